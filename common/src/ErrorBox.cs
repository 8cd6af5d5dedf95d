/*
 * Fixed-size error dialog with the system error icon, a word-wrapped label and an OK button. The
 * constructor grows the form by however much the label's size changes once its text is set, then
 * centres the button horizontally.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace common
{
    public partial class ErrorBox : XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
        private DevExpress.XtraEditors.LabelControl labelControlText;
        private DevExpress.XtraEditors.PictureEdit pictureEditError;

        public ErrorBox(string caption, string text) {
            InitializeComponent();

            try
            {
                Icon i = SystemIcons.Error;
                Bitmap x = Bitmap.FromHicon(i.Handle);
                pictureEditError.Image = x;
                i.Dispose();

                Text = caption;

                // The label is measured before and after its text is set. Height only grows, but
                // width follows the change in either direction: a 200x20 label that becomes 260x40
                // makes the form 60 wider and 20 taller.
                int cx = labelControlText.Width;
                int cy = labelControlText.Height;
                labelControlText.Text = text;
                if (labelControlText.Height > cy) {
                    Height = Height + labelControlText.Height - cy;
                }
                Width = Width + labelControlText.Width - cx;

                // Centres the button on the form's outer width, for example (400 - 80) / 2 = 160.
                int r = Width - simpleButtonOk.Width;
                r = r / 2;
                simpleButtonOk.Left = r;
            }
            catch (Exception)
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ErrorBox));
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlText = new DevExpress.XtraEditors.LabelControl();
            this.pictureEditError = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditError.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonOk
            // 
            resources.ApplyResources(this.simpleButtonOk, "simpleButtonOk");
            this.simpleButtonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButtonOk.Name = "simpleButtonOk";
            // 
            // labelControlText
            // 
            this.labelControlText.AllowHtmlString = true;
            resources.ApplyResources(this.labelControlText, "labelControlText");
            this.labelControlText.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControlText.Name = "labelControlText";
            // 
            // pictureEditError
            // 
            resources.ApplyResources(this.pictureEditError, "pictureEditError");
            this.pictureEditError.Name = "pictureEditError";
            this.pictureEditError.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pictureEditError.Properties.Appearance.BackColor")));
            this.pictureEditError.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEditError.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // 
            // ErrorBox
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pictureEditError);
            this.Controls.Add(this.labelControlText);
            this.Controls.Add(this.simpleButtonOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ErrorBox";
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditError.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
