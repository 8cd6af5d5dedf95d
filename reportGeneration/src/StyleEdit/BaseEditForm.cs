using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace reportGeneration.StyleEdit
{
    /// <summary>
    /// Base of the style edit dialogs: an OK and a Cancel button that close the dialog with
    /// DialogResult.OK or Cancel. Derived forms place the buttons and read back their own fields.
    /// </summary>
    public partial class BaseEditForm : XtraForm
    {
        public BaseEditForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The shared form icon is applied only when one is set. Any exception while assigning it
        /// is swallowed, so the dialog always opens. Derived dialogs can override this handler.
        /// </summary>
        protected virtual void BaseEditForm_Load(object sender, EventArgs e)
        {
            try
            {
                if (ReportGeneration.formIcon != null)
                {
                    Icon = ReportGeneration.formIcon;
                }
            }
            catch (Exception) { }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components = null;
        protected SimpleButton simpleButtonOk;
        protected SimpleButton simpleButtonCancel;

        /// <summary>
        /// AcceptButton and CancelButton link Enter to OK and Escape to Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // simpleButtonOk
            // 
            this.simpleButtonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButtonOk.Location = new System.Drawing.Point(12, 12);
            this.simpleButtonOk.Name = "simpleButtonOk";
            this.simpleButtonOk.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonOk.TabIndex = 0;
            this.simpleButtonOk.Text = "OK";
            // 
            // simpleButtonCancel
            // 
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Location = new System.Drawing.Point(93, 12);
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonCancel.TabIndex = 1;
            this.simpleButtonCancel.Text = "Abbrechen";
            // 
            // BaseEditForm
            // 
            this.AcceptButton = this.simpleButtonOk;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.Controls.Add(this.simpleButtonCancel);
            this.Controls.Add(this.simpleButtonOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BaseEditForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.BaseEditForm_Load);
            this.ResumeLayout(false);
        }
    }
}
