namespace VLoad
{
    partial class AboutForm
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutForm));
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlLinkMelvolin = new DevExpress.XtraEditors.LabelControl();
            this.labelControlName = new DevExpress.XtraEditors.LabelControl();
            this.labelControlLinkFenlevik = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTalrivexDesc = new DevExpress.XtraEditors.LabelControl();
            this.labelControlInfo1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlInfo2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlMelvolinInfo = new DevExpress.XtraEditors.LabelControl();
            this.labelControlMelvolinEmail = new DevExpress.XtraEditors.LabelControl();
            this.labelControlSpundwandEmail = new DevExpress.XtraEditors.LabelControl();
            this.labelControlSpundwandLink = new DevExpress.XtraEditors.LabelControl();
            this.labelControlCopyright = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonHaftung = new DevExpress.XtraEditors.SimpleButton();
            this.panelControlTalrivex = new DevExpress.XtraEditors.PanelControl();
            this.pictureEditFenlevikLogo = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEditMelvolinLogo = new DevExpress.XtraEditors.PictureEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlTalrivex)).BeginInit();
            this.panelControlTalrivex.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditFenlevikLogo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditMelvolinLogo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // simpleButtonOk
            // 
            resources.ApplyResources(this.simpleButtonOk, "simpleButtonOk");
            this.simpleButtonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButtonOk.Name = "simpleButtonOk";
            // 
            // labelControlLinkMelvolin
            // 
            resources.ApplyResources(this.labelControlLinkMelvolin, "labelControlLinkMelvolin");
            this.labelControlLinkMelvolin.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlLinkMelvolin.Appearance.Font")));
            this.labelControlLinkMelvolin.Appearance.FontSizeDelta = ((int)(resources.GetObject("labelControlLinkMelvolin.Appearance.FontSizeDelta")));
            this.labelControlLinkMelvolin.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("labelControlLinkMelvolin.Appearance.FontStyleDelta")));
            this.labelControlLinkMelvolin.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControlLinkMelvolin.Appearance.ForeColor")));
            this.labelControlLinkMelvolin.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControlLinkMelvolin.Appearance.GradientMode")));
            this.labelControlLinkMelvolin.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControlLinkMelvolin.Appearance.Image")));
            this.labelControlLinkMelvolin.Appearance.Options.UseFont = true;
            this.labelControlLinkMelvolin.Appearance.Options.UseForeColor = true;
            this.labelControlLinkMelvolin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControlLinkMelvolin.Name = "labelControlLinkMelvolin";
            this.labelControlLinkMelvolin.Click += new System.EventHandler(this.labelControlLinkMelvolin_Click);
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
            // labelControlLinkFenlevik
            // 
            resources.ApplyResources(this.labelControlLinkFenlevik, "labelControlLinkFenlevik");
            this.labelControlLinkFenlevik.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlLinkFenlevik.Appearance.Font")));
            this.labelControlLinkFenlevik.Appearance.FontSizeDelta = ((int)(resources.GetObject("labelControlLinkFenlevik.Appearance.FontSizeDelta")));
            this.labelControlLinkFenlevik.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("labelControlLinkFenlevik.Appearance.FontStyleDelta")));
            this.labelControlLinkFenlevik.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControlLinkFenlevik.Appearance.ForeColor")));
            this.labelControlLinkFenlevik.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControlLinkFenlevik.Appearance.GradientMode")));
            this.labelControlLinkFenlevik.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControlLinkFenlevik.Appearance.Image")));
            this.labelControlLinkFenlevik.Appearance.Options.UseFont = true;
            this.labelControlLinkFenlevik.Appearance.Options.UseForeColor = true;
            this.labelControlLinkFenlevik.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControlLinkFenlevik.Name = "labelControlLinkFenlevik";
            this.labelControlLinkFenlevik.Click += new System.EventHandler(this.labelControlLinkFenlevik_Click);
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
            // labelControlInfo1
            // 
            resources.ApplyResources(this.labelControlInfo1, "labelControlInfo1");
            this.labelControlInfo1.Appearance.FontSizeDelta = ((int)(resources.GetObject("labelControlInfo1.Appearance.FontSizeDelta")));
            this.labelControlInfo1.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("labelControlInfo1.Appearance.FontStyleDelta")));
            this.labelControlInfo1.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControlInfo1.Appearance.ForeColor")));
            this.labelControlInfo1.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControlInfo1.Appearance.GradientMode")));
            this.labelControlInfo1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControlInfo1.Appearance.Image")));
            this.labelControlInfo1.Appearance.Options.UseForeColor = true;
            this.labelControlInfo1.Name = "labelControlInfo1";
            // 
            // labelControlInfo2
            // 
            resources.ApplyResources(this.labelControlInfo2, "labelControlInfo2");
            this.labelControlInfo2.Appearance.FontSizeDelta = ((int)(resources.GetObject("labelControlInfo2.Appearance.FontSizeDelta")));
            this.labelControlInfo2.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("labelControlInfo2.Appearance.FontStyleDelta")));
            this.labelControlInfo2.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControlInfo2.Appearance.ForeColor")));
            this.labelControlInfo2.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControlInfo2.Appearance.GradientMode")));
            this.labelControlInfo2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControlInfo2.Appearance.Image")));
            this.labelControlInfo2.Appearance.Options.UseForeColor = true;
            this.labelControlInfo2.Name = "labelControlInfo2";
            // 
            // labelControlMelvolinInfo
            // 
            resources.ApplyResources(this.labelControlMelvolinInfo, "labelControlMelvolinInfo");
            this.labelControlMelvolinInfo.Appearance.FontSizeDelta = ((int)(resources.GetObject("labelControlMelvolinInfo.Appearance.FontSizeDelta")));
            this.labelControlMelvolinInfo.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("labelControlMelvolinInfo.Appearance.FontStyleDelta")));
            this.labelControlMelvolinInfo.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControlMelvolinInfo.Appearance.ForeColor")));
            this.labelControlMelvolinInfo.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControlMelvolinInfo.Appearance.GradientMode")));
            this.labelControlMelvolinInfo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControlMelvolinInfo.Appearance.Image")));
            this.labelControlMelvolinInfo.Appearance.Options.UseForeColor = true;
            this.labelControlMelvolinInfo.Name = "labelControlMelvolinInfo";
            // 
            // labelControlMelvolinEmail
            // 
            resources.ApplyResources(this.labelControlMelvolinEmail, "labelControlMelvolinEmail");
            this.labelControlMelvolinEmail.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlMelvolinEmail.Appearance.Font")));
            this.labelControlMelvolinEmail.Appearance.FontSizeDelta = ((int)(resources.GetObject("labelControlMelvolinEmail.Appearance.FontSizeDelta")));
            this.labelControlMelvolinEmail.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("labelControlMelvolinEmail.Appearance.FontStyleDelta")));
            this.labelControlMelvolinEmail.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControlMelvolinEmail.Appearance.ForeColor")));
            this.labelControlMelvolinEmail.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControlMelvolinEmail.Appearance.GradientMode")));
            this.labelControlMelvolinEmail.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControlMelvolinEmail.Appearance.Image")));
            this.labelControlMelvolinEmail.Appearance.Options.UseFont = true;
            this.labelControlMelvolinEmail.Appearance.Options.UseForeColor = true;
            this.labelControlMelvolinEmail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControlMelvolinEmail.Name = "labelControlMelvolinEmail";
            this.labelControlMelvolinEmail.Click += new System.EventHandler(this.labelControlMelvolinEmail_Click);
            // 
            // labelControlSpundwandEmail
            // 
            resources.ApplyResources(this.labelControlSpundwandEmail, "labelControlSpundwandEmail");
            this.labelControlSpundwandEmail.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlSpundwandEmail.Appearance.Font")));
            this.labelControlSpundwandEmail.Appearance.FontSizeDelta = ((int)(resources.GetObject("labelControlSpundwandEmail.Appearance.FontSizeDelta")));
            this.labelControlSpundwandEmail.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("labelControlSpundwandEmail.Appearance.FontStyleDelta")));
            this.labelControlSpundwandEmail.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControlSpundwandEmail.Appearance.ForeColor")));
            this.labelControlSpundwandEmail.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControlSpundwandEmail.Appearance.GradientMode")));
            this.labelControlSpundwandEmail.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControlSpundwandEmail.Appearance.Image")));
            this.labelControlSpundwandEmail.Appearance.Options.UseFont = true;
            this.labelControlSpundwandEmail.Appearance.Options.UseForeColor = true;
            this.labelControlSpundwandEmail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControlSpundwandEmail.Name = "labelControlSpundwandEmail";
            this.labelControlSpundwandEmail.Click += new System.EventHandler(this.labelControlSpundwandEmail_Click);
            // 
            // labelControlSpundwandLink
            // 
            resources.ApplyResources(this.labelControlSpundwandLink, "labelControlSpundwandLink");
            this.labelControlSpundwandLink.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlSpundwandLink.Appearance.Font")));
            this.labelControlSpundwandLink.Appearance.FontSizeDelta = ((int)(resources.GetObject("labelControlSpundwandLink.Appearance.FontSizeDelta")));
            this.labelControlSpundwandLink.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("labelControlSpundwandLink.Appearance.FontStyleDelta")));
            this.labelControlSpundwandLink.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControlSpundwandLink.Appearance.ForeColor")));
            this.labelControlSpundwandLink.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControlSpundwandLink.Appearance.GradientMode")));
            this.labelControlSpundwandLink.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControlSpundwandLink.Appearance.Image")));
            this.labelControlSpundwandLink.Appearance.Options.UseFont = true;
            this.labelControlSpundwandLink.Appearance.Options.UseForeColor = true;
            this.labelControlSpundwandLink.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControlSpundwandLink.Name = "labelControlSpundwandLink";
            this.labelControlSpundwandLink.Click += new System.EventHandler(this.labelControlSpundwandLink_Click);
            // 
            // labelControlCopyright
            // 
            resources.ApplyResources(this.labelControlCopyright, "labelControlCopyright");
            this.labelControlCopyright.Appearance.FontSizeDelta = ((int)(resources.GetObject("labelControlCopyright.Appearance.FontSizeDelta")));
            this.labelControlCopyright.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("labelControlCopyright.Appearance.FontStyleDelta")));
            this.labelControlCopyright.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControlCopyright.Appearance.ForeColor")));
            this.labelControlCopyright.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControlCopyright.Appearance.GradientMode")));
            this.labelControlCopyright.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControlCopyright.Appearance.Image")));
            this.labelControlCopyright.Appearance.Options.UseForeColor = true;
            this.labelControlCopyright.Name = "labelControlCopyright";
            // 
            // simpleButtonHaftung
            // 
            resources.ApplyResources(this.simpleButtonHaftung, "simpleButtonHaftung");
            this.simpleButtonHaftung.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButtonHaftung.Name = "simpleButtonHaftung";
            this.simpleButtonHaftung.Click += new System.EventHandler(this.simpleButtonHaftung_Click);
            // 
            // panelControlTalrivex
            // 
            resources.ApplyResources(this.panelControlTalrivex, "panelControlTalrivex");
            this.panelControlTalrivex.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControlTalrivex.Appearance.BackColor")));
            this.panelControlTalrivex.Appearance.FontSizeDelta = ((int)(resources.GetObject("panelControlTalrivex.Appearance.FontSizeDelta")));
            this.panelControlTalrivex.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("panelControlTalrivex.Appearance.FontStyleDelta")));
            this.panelControlTalrivex.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("panelControlTalrivex.Appearance.GradientMode")));
            this.panelControlTalrivex.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("panelControlTalrivex.Appearance.Image")));
            this.panelControlTalrivex.Appearance.Options.UseBackColor = true;
            this.panelControlTalrivex.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlTalrivex.Controls.Add(this.labelControlName);
            this.panelControlTalrivex.Controls.Add(this.labelControlTalrivexDesc);
            this.panelControlTalrivex.Controls.Add(this.pictureEditFenlevikLogo);
            this.panelControlTalrivex.Name = "panelControlTalrivex";
            // 
            // pictureEditFenlevikLogo
            // 
            resources.ApplyResources(this.pictureEditFenlevikLogo, "pictureEditFenlevikLogo");
            this.pictureEditFenlevikLogo.EditValue = global::VLoad.Properties.Resources.AM_w;
            this.pictureEditFenlevikLogo.Name = "pictureEditFenlevikLogo";
            this.pictureEditFenlevikLogo.Properties.AccessibleDescription = resources.GetString("pictureEditFenlevikLogo.Properties.AccessibleDescription");
            this.pictureEditFenlevikLogo.Properties.AccessibleName = resources.GetString("pictureEditFenlevikLogo.Properties.AccessibleName");
            this.pictureEditFenlevikLogo.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pictureEditFenlevikLogo.Properties.Appearance.BackColor")));
            this.pictureEditFenlevikLogo.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("pictureEditFenlevikLogo.Properties.Appearance.FontSizeDelta")));
            this.pictureEditFenlevikLogo.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("pictureEditFenlevikLogo.Properties.Appearance.FontStyleDelta")));
            this.pictureEditFenlevikLogo.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("pictureEditFenlevikLogo.Properties.Appearance.GradientMode")));
            this.pictureEditFenlevikLogo.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("pictureEditFenlevikLogo.Properties.Appearance.Image")));
            this.pictureEditFenlevikLogo.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEditFenlevikLogo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEditFenlevikLogo.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // pictureEditMelvolinLogo
            // 
            resources.ApplyResources(this.pictureEditMelvolinLogo, "pictureEditMelvolinLogo");
            this.pictureEditMelvolinLogo.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureEditMelvolinLogo.EditValue = global::VLoad.Properties.Resources.logo_melvolin_neu1;
            this.pictureEditMelvolinLogo.Name = "pictureEditMelvolinLogo";
            this.pictureEditMelvolinLogo.Properties.AccessibleDescription = resources.GetString("pictureEditMelvolinLogo.Properties.AccessibleDescription");
            this.pictureEditMelvolinLogo.Properties.AccessibleName = resources.GetString("pictureEditMelvolinLogo.Properties.AccessibleName");
            this.pictureEditMelvolinLogo.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pictureEditMelvolinLogo.Properties.Appearance.BackColor")));
            this.pictureEditMelvolinLogo.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("pictureEditMelvolinLogo.Properties.Appearance.FontSizeDelta")));
            this.pictureEditMelvolinLogo.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("pictureEditMelvolinLogo.Properties.Appearance.FontStyleDelta")));
            this.pictureEditMelvolinLogo.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("pictureEditMelvolinLogo.Properties.Appearance.GradientMode")));
            this.pictureEditMelvolinLogo.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("pictureEditMelvolinLogo.Properties.Appearance.Image")));
            this.pictureEditMelvolinLogo.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEditMelvolinLogo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEditMelvolinLogo.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            // 
            // panelControl1
            // 
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControl1.Appearance.BackColor")));
            this.panelControl1.Appearance.FontSizeDelta = ((int)(resources.GetObject("panelControl1.Appearance.FontSizeDelta")));
            this.panelControl1.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("panelControl1.Appearance.FontStyleDelta")));
            this.panelControl1.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("panelControl1.Appearance.ForeColor")));
            this.panelControl1.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("panelControl1.Appearance.GradientMode")));
            this.panelControl1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("panelControl1.Appearance.Image")));
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.Appearance.Options.UseForeColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.pictureEditMelvolinLogo);
            this.panelControl1.Name = "panelControl1";
            // 
            // AboutForm
            // 
            this.AcceptButton = this.simpleButtonOk;
            resources.ApplyResources(this, "$this");
            this.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("AboutForm.Appearance.BackColor")));
            this.Appearance.FontSizeDelta = ((int)(resources.GetObject("AboutForm.Appearance.FontSizeDelta")));
            this.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("AboutForm.Appearance.FontStyleDelta")));
            this.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("AboutForm.Appearance.GradientMode")));
            this.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("AboutForm.Appearance.Image")));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControlTalrivex);
            this.Controls.Add(this.simpleButtonHaftung);
            this.Controls.Add(this.labelControlCopyright);
            this.Controls.Add(this.labelControlSpundwandLink);
            this.Controls.Add(this.labelControlSpundwandEmail);
            this.Controls.Add(this.labelControlMelvolinEmail);
            this.Controls.Add(this.labelControlMelvolinInfo);
            this.Controls.Add(this.labelControlInfo2);
            this.Controls.Add(this.labelControlInfo1);
            this.Controls.Add(this.labelControlLinkFenlevik);
            this.Controls.Add(this.labelControlLinkMelvolin);
            this.Controls.Add(this.simpleButtonOk);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "AboutForm";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.AboutForm_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlTalrivex)).EndInit();
            this.panelControlTalrivex.ResumeLayout(false);
            this.panelControlTalrivex.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditFenlevikLogo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditMelvolinLogo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
        private DevExpress.XtraEditors.PictureEdit pictureEditMelvolinLogo;
        private DevExpress.XtraEditors.LabelControl labelControlLinkMelvolin;
        private DevExpress.XtraEditors.LabelControl labelControlName;
        private DevExpress.XtraEditors.PictureEdit pictureEditFenlevikLogo;
        private DevExpress.XtraEditors.LabelControl labelControlLinkFenlevik;
        private DevExpress.XtraEditors.LabelControl labelControlTalrivexDesc;
        private DevExpress.XtraEditors.LabelControl labelControlInfo1;
        private DevExpress.XtraEditors.LabelControl labelControlInfo2;
        private DevExpress.XtraEditors.LabelControl labelControlMelvolinInfo;
        private DevExpress.XtraEditors.LabelControl labelControlMelvolinEmail;
        private DevExpress.XtraEditors.LabelControl labelControlSpundwandEmail;
        private DevExpress.XtraEditors.LabelControl labelControlSpundwandLink;
        private DevExpress.XtraEditors.LabelControl labelControlCopyright;
        private DevExpress.XtraEditors.SimpleButton simpleButtonHaftung;
        private DevExpress.XtraEditors.PanelControl panelControlTalrivex;
        private DevExpress.XtraEditors.PanelControl panelControl1;
    }
}
