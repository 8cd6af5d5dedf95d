using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace VLoad
{
    /// <summary>
    /// Status User Control
    /// </summary>
    public partial class StatusControl : DevExpress.XtraEditors.XtraUserControl
    {
        public StatusControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set status message and background color
        /// </summary>
        /// <param name="msg">message</param>
        /// <param name="color">background color</param>
        public void SetStatus(string msg, System.Drawing.Color color)
        {
            // Failures are swallowed, so the previous message or colour may stay visible without
            // any error.
            try
            {
                // The label allows HTML strings, so markup in msg is rendered as formatting and
                // long text wraps.
                labelControlMsg.Text = msg;
                this.BackColor = color;
            }
            catch (Exception)
            {
            }
        }
    }
}
