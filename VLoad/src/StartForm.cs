/*
 * Builds the designer layout, then shows Global.version in the name label and, when possible, sets
 * its font from Global.pfc; errors there are caught and ignored.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Drawing.Imaging;

namespace VLoad
{
    /// <summary>
    ///  Start Form
    /// </summary>
    public partial class StartForm : DevExpress.XtraEditors.XtraForm
    {
        public StartForm()
        {
            InitializeComponent();

            try
            {
                labelControlName.Text = Global.version;
                // Index 2 needs at least three loaded families; with fewer, the designer font
                // stays.
                if (Global.pfc.Families.Length > 2)
                {
                    labelControlName.Font = new System.Drawing.Font(Global.pfc.Families[2], 22);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
