using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace common
{
    /// <summary>
    /// Information dialog: the ErrorBox, which resizes itself to its text, with the information
    /// icon in place of the error icon.
    /// </summary>
    public class InfoBox : ErrorBox
    {
        public InfoBox(string caption, string text) : base(caption, text)
        {
            foreach (Control c in Controls)
            {
                if (c is PictureEdit)
                {
                    ((PictureEdit)c).Image = Bitmap.FromHicon(SystemIcons.Information.Handle);
                }
            }
        }
    }
}
