namespace VLoad {
    partial class StartForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StartForm));
            this.simpleButtonYes = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonNo = new DevExpress.XtraEditors.SimpleButton();
            this.memoEditInfo = new DevExpress.XtraEditors.MemoEdit();
            this.labelControlInfo = new DevExpress.XtraEditors.LabelControl();
            this.labelControlName = new DevExpress.XtraEditors.LabelControl();
            this.pictureEditLogo = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEditSplash = new DevExpress.XtraEditors.PictureEdit();
            this.labelControlTalrivexDesc = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditLogo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditSplash.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // simpleButtonYes
            // 
            resources.ApplyResources(this.simpleButtonYes, "simpleButtonYes");
            this.simpleButtonYes.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.simpleButtonYes.Name = "simpleButtonYes";
            // 
            // simpleButtonNo
            // 
            resources.ApplyResources(this.simpleButtonNo, "simpleButtonNo");
            this.simpleButtonNo.DialogResult = System.Windows.Forms.DialogResult.No;
            this.simpleButtonNo.Name = "simpleButtonNo";
            // 
            // memoEditInfo
            // 
            resources.ApplyResources(this.memoEditInfo, "memoEditInfo");
            this.memoEditInfo.Name = "memoEditInfo";
            this.memoEditInfo.Properties.AccessibleDescription = resources.GetString("memoEditInfo.Properties.AccessibleDescription");
            this.memoEditInfo.Properties.AccessibleName = resources.GetString("memoEditInfo.Properties.AccessibleName");
            this.memoEditInfo.Properties.NullValuePrompt = resources.GetString("memoEditInfo.Properties.NullValuePrompt");
            this.memoEditInfo.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("memoEditInfo.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControlInfo
            // 
            resources.ApplyResources(this.labelControlInfo, "labelControlInfo");
            this.labelControlInfo.Appearance.FontSizeDelta = ((int)(resources.GetObject("labelControlInfo.Appearance.FontSizeDelta")));
            this.labelControlInfo.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("labelControlInfo.Appearance.FontStyleDelta")));
            this.labelControlInfo.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControlInfo.Appearance.ForeColor")));
            this.labelControlInfo.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControlInfo.Appearance.GradientMode")));
            this.labelControlInfo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControlInfo.Appearance.Image")));
            this.labelControlInfo.Appearance.Options.UseForeColor = true;
            this.labelControlInfo.Name = "labelControlInfo";
            // 
            // labelControlName
            // 
            resources.ApplyResources(this.labelControlName, "labelControlName");
            this.labelControlName.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlName.Appearance.Font")));
            this.labelControlName.Appearance.FontSizeDelta = ((int)(resources.GetObject("labelControlName.Appearance.FontSizeDelta")));
            this.labelControlName.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("labelControlName.Appearance.FontStyleDelta")));
            this.labelControlName.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControlName.Appearance.ForeColor")));
            this.labelControlName.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControlName.Appearance.GradientMode")));
            this.labelControlName.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControlName.Appearance.Image")));
            this.labelControlName.Appearance.Options.UseFont = true;
            this.labelControlName.Appearance.Options.UseForeColor = true;
            this.labelControlName.Name = "labelControlName";
            // 
            // pictureEditLogo
            // 
            resources.ApplyResources(this.pictureEditLogo, "pictureEditLogo");
            this.pictureEditLogo.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureEditLogo.EditValue = global::VLoad.Properties.Resources.AM_w;
            this.pictureEditLogo.Name = "pictureEditLogo";
            this.pictureEditLogo.Properties.AccessibleDescription = resources.GetString("pictureEditLogo.Properties.AccessibleDescription");
            this.pictureEditLogo.Properties.AccessibleName = resources.GetString("pictureEditLogo.Properties.AccessibleName");
            this.pictureEditLogo.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pictureEditLogo.Properties.Appearance.BackColor")));
            this.pictureEditLogo.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("pictureEditLogo.Properties.Appearance.FontSizeDelta")));
            this.pictureEditLogo.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("pictureEditLogo.Properties.Appearance.FontStyleDelta")));
            this.pictureEditLogo.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("pictureEditLogo.Properties.Appearance.GradientMode")));
            this.pictureEditLogo.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("pictureEditLogo.Properties.Appearance.Image")));
            this.pictureEditLogo.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEditLogo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEditLogo.Properties.ReadOnly = true;
            this.pictureEditLogo.Properties.ShowMenu = false;
            this.pictureEditLogo.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            // 
            // pictureEditSplash
            // 
            resources.ApplyResources(this.pictureEditSplash, "pictureEditSplash");
            this.pictureEditSplash.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureEditSplash.EditValue = global::VLoad.Properties.Resources.splash_sw;
            this.pictureEditSplash.Name = "pictureEditSplash";
            this.pictureEditSplash.Properties.AccessibleDescription = resources.GetString("pictureEditSplash.Properties.AccessibleDescription");
            this.pictureEditSplash.Properties.AccessibleName = resources.GetString("pictureEditSplash.Properties.AccessibleName");
            this.pictureEditSplash.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pictureEditSplash.Properties.Appearance.BackColor")));
            this.pictureEditSplash.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("pictureEditSplash.Properties.Appearance.FontSizeDelta")));
            this.pictureEditSplash.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("pictureEditSplash.Properties.Appearance.FontStyleDelta")));
            this.pictureEditSplash.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("pictureEditSplash.Properties.Appearance.GradientMode")));
            this.pictureEditSplash.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("pictureEditSplash.Properties.Appearance.Image")));
            this.pictureEditSplash.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEditSplash.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEditSplash.Properties.ReadOnly = true;
            this.pictureEditSplash.Properties.ShowMenu = false;
            this.pictureEditSplash.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            // 
            // labelControlTalrivexDesc
            // 
            resources.ApplyResources(this.labelControlTalrivexDesc, "labelControlTalrivexDesc");
            this.labelControlTalrivexDesc.Appearance.FontSizeDelta = ((int)(resources.GetObject("labelControlTalrivexDesc.Appearance.FontSizeDelta")));
            this.labelControlTalrivexDesc.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("labelControlTalrivexDesc.Appearance.FontStyleDelta")));
            this.labelControlTalrivexDesc.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControlTalrivexDesc.Appearance.ForeColor")));
            this.labelControlTalrivexDesc.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControlTalrivexDesc.Appearance.GradientMode")));
            this.labelControlTalrivexDesc.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControlTalrivexDesc.Appearance.Image")));
            this.labelControlTalrivexDesc.Appearance.Options.UseForeColor = true;
            this.labelControlTalrivexDesc.Name = "labelControlTalrivexDesc";
            // 
            // panelControl1
            // 
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControl1.Appearance.BackColor")));
            this.panelControl1.Appearance.FontSizeDelta = ((int)(resources.GetObject("panelControl1.Appearance.FontSizeDelta")));
            this.panelControl1.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("panelControl1.Appearance.FontStyleDelta")));
            this.panelControl1.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("panelControl1.Appearance.GradientMode")));
            this.panelControl1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("panelControl1.Appearance.Image")));
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.labelControlName);
            this.panelControl1.Controls.Add(this.pictureEditLogo);
            this.panelControl1.Controls.Add(this.labelControlTalrivexDesc);
            this.panelControl1.Name = "panelControl1";
            // 
            // StartForm
            // 
            resources.ApplyResources(this, "$this");
            this.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("StartForm.Appearance.BackColor")));
            this.Appearance.FontSizeDelta = ((int)(resources.GetObject("StartForm.Appearance.FontSizeDelta")));
            this.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("StartForm.Appearance.FontStyleDelta")));
            this.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("StartForm.Appearance.GradientMode")));
            this.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("StartForm.Appearance.Image")));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.pictureEditSplash);
            this.Controls.Add(this.labelControlInfo);
            this.Controls.Add(this.memoEditInfo);
            this.Controls.Add(this.simpleButtonNo);
            this.Controls.Add(this.simpleButtonYes);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "StartForm";
            ((System.ComponentModel.ISupportInitialize)(this.memoEditInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditLogo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditSplash.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private DevExpress.XtraEditors.SimpleButton simpleButtonYes;
        private DevExpress.XtraEditors.SimpleButton simpleButtonNo;
        private DevExpress.XtraEditors.MemoEdit memoEditInfo;
        private DevExpress.XtraEditors.LabelControl labelControlInfo;
        private DevExpress.XtraEditors.LabelControl labelControlName;
        private DevExpress.XtraEditors.PictureEdit pictureEditSplash;
        private DevExpress.XtraEditors.PictureEdit pictureEditLogo;
        private DevExpress.XtraEditors.LabelControl labelControlTalrivexDesc;
        private DevExpress.XtraEditors.PanelControl panelControl1;
    }
}
