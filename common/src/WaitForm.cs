/*
 * A top-most tool window without a control box, showing a marquee progress bar; the constructors
 * optionally set the caption label's text and the window title after the designer layout is built.
 */
using System.Windows.Forms;
namespace common
{
    public partial class WaitForm : DevExpress.XtraEditors.XtraForm
    {
        public WaitForm()
        {
            InitializeComponent();
        }

        public WaitForm(string labelText)
        {
            InitializeComponent();

            labelControlCaption.Text = labelText;
        }

        public WaitForm(string labelText, string caption)
        {
            InitializeComponent();

            labelControlCaption.Text = labelText;
            this.Text = caption;
        }
    }
}
