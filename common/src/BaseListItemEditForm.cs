/*
 * Base dialog for editing one list item, with OK and Cancel buttons set as AcceptButton and
 * CancelButton so that Enter and Escape close it modally with those results, plus a caption label;
 * text and layout come from the form's resources.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace common
{
    public partial class BaseListItemEditForm : XtraForm
    {
        public BaseListItemEditForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Virtual so derived forms can extend it; an override must call this base to keep the
        /// shared form icon, which is applied only after Common.formIcon has been assigned.
        /// </summary>
        protected virtual void BaseListItemEditForm_Load(object sender, EventArgs e)
        {
            try
            {
                if (common.Common.formIcon != null)
                {
                    Icon = common.Common.formIcon;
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

        private IContainer components;
        protected SimpleButton simpleButtonOk;
        protected SimpleButton simpleButtonCancel;
        protected LabelControl labelControlCaption;

        #region Vom Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseListItemEditForm));
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlCaption = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // simpleButtonOk
            // 
            resources.ApplyResources(this.simpleButtonOk, "simpleButtonOk");
            this.simpleButtonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButtonOk.Name = "simpleButtonOk";
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            // 
            // labelControlCaption
            // 
            resources.ApplyResources(this.labelControlCaption, "labelControlCaption");
            this.labelControlCaption.Name = "labelControlCaption";
            // 
            // BaseListItemEditForm
            // 
            this.AcceptButton = this.simpleButtonOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.Controls.Add(this.labelControlCaption);
            this.Controls.Add(this.simpleButtonCancel);
            this.Controls.Add(this.simpleButtonOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BaseListItemEditForm";
            this.Load += new System.EventHandler(this.BaseListItemEditForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
