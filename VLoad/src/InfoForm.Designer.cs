using VLoad.Properties;
namespace VLoad
{
	partial class InfoForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources =  new System.ComponentModel.ComponentResourceManager(typeof(InfoForm));
			this.labelControlTalrivexDesc = new DevExpress.XtraEditors.LabelControl();
			this.labelControlName = new DevExpress.XtraEditors.LabelControl();
			this.labelControlInfo = new DevExpress.XtraEditors.LabelControl();
			this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.pictureEditFenlevikLogo = new DevExpress.XtraEditors.PictureEdit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureEditFenlevikLogo.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// labelControlTalrivexDesc
			// 
			resources.ApplyResources(this.labelControlTalrivexDesc, "labelControlTalrivexDesc");
			this.labelControlTalrivexDesc.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("labelControlTalrivexDesc.Appearance.DisabledImage")));
			this.labelControlTalrivexDesc.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControlTalrivexDesc.Appearance.ForeColor")));
			this.labelControlTalrivexDesc.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControlTalrivexDesc.Appearance.GradientMode")));
			this.labelControlTalrivexDesc.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("labelControlTalrivexDesc.Appearance.HoverImage")));
			this.labelControlTalrivexDesc.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControlTalrivexDesc.Appearance.Image")));
			this.labelControlTalrivexDesc.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("labelControlTalrivexDesc.Appearance.PressedImage")));
			this.labelControlTalrivexDesc.Name = "labelControlTalrivexDesc";
			// 
			// labelControlName
			// 
			resources.ApplyResources(this.labelControlName, "labelControlName");
			this.labelControlName.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("labelControlName.Appearance.DisabledImage")));
			this.labelControlName.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlName.Appearance.Font")));
			this.labelControlName.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControlName.Appearance.ForeColor")));
			this.labelControlName.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControlName.Appearance.GradientMode")));
			this.labelControlName.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("labelControlName.Appearance.HoverImage")));
			this.labelControlName.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControlName.Appearance.Image")));
			this.labelControlName.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("labelControlName.Appearance.PressedImage")));
			this.labelControlName.Name = "labelControlName";
			// 
			// labelControlInfo
			// 
			resources.ApplyResources(this.labelControlInfo, "labelControlInfo");
			this.labelControlInfo.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("labelControlInfo.Appearance.DisabledImage")));
			this.labelControlInfo.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControlInfo.Appearance.ForeColor")));
			this.labelControlInfo.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControlInfo.Appearance.GradientMode")));
			this.labelControlInfo.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("labelControlInfo.Appearance.HoverImage")));
			this.labelControlInfo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControlInfo.Appearance.Image")));
			this.labelControlInfo.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("labelControlInfo.Appearance.PressedImage")));
			this.labelControlInfo.Name = "labelControlInfo";
			// 
			// simpleButtonOk
			// 
			resources.ApplyResources(this.simpleButtonOk, "simpleButtonOk");
			this.simpleButtonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.simpleButtonOk.Name = "simpleButtonOk";
			// 
			// panelControl1
			// 
			resources.ApplyResources(this.panelControl1, "panelControl1");
			this.panelControl1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControl1.Appearance.BackColor")));
			this.panelControl1.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("panelControl1.Appearance.GradientMode")));
			this.panelControl1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("panelControl1.Appearance.Image")));
			this.panelControl1.Appearance.Options.UseBackColor = true;
			this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl1.Controls.Add(this.labelControlName);
			this.panelControl1.Controls.Add(this.labelControlTalrivexDesc);
			this.panelControl1.Controls.Add(this.pictureEditFenlevikLogo);
			this.panelControl1.Name = "panelControl1";
			// 
			// pictureEditFenlevikLogo
			// 
			resources.ApplyResources(this.pictureEditFenlevikLogo, "pictureEditFenlevikLogo");
			this.pictureEditFenlevikLogo.EditValue = global::VLoad.Properties.Resources.AM_w;
			this.pictureEditFenlevikLogo.Name = "pictureEditFenlevikLogo";
			this.pictureEditFenlevikLogo.Properties.AccessibleDescription = resources.GetString("pictureEditFenlevikLogo.Properties.AccessibleDescription");
			this.pictureEditFenlevikLogo.Properties.AccessibleName = resources.GetString("pictureEditFenlevikLogo.Properties.AccessibleName");
			this.pictureEditFenlevikLogo.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pictureEditFenlevikLogo.Properties.Appearance.BackColor")));
			this.pictureEditFenlevikLogo.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("pictureEditFenlevikLogo.Properties.Appearance.GradientMode")));
			this.pictureEditFenlevikLogo.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("pictureEditFenlevikLogo.Properties.Appearance.Image")));
			this.pictureEditFenlevikLogo.Properties.Appearance.Options.UseBackColor = true;
			this.pictureEditFenlevikLogo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pictureEditFenlevikLogo.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
			// 
			// InfoForm
			// 
			this.AcceptButton = this.simpleButtonOk;
			resources.ApplyResources(this, "$this");
			this.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("InfoForm.Appearance.BackColor")));
			this.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("InfoForm.Appearance.GradientMode")));
			this.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("InfoForm.Appearance.Image")));
			this.Appearance.Options.UseBackColor = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panelControl1);
			this.Controls.Add(this.simpleButtonOk);
			this.Controls.Add(this.labelControlInfo);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "InfoForm";
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.InfoForm_Paint);
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			this.panelControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureEditFenlevikLogo.Properties)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
		private DevExpress.XtraEditors.LabelControl labelControlTalrivexDesc;
		private DevExpress.XtraEditors.PictureEdit pictureEditFenlevikLogo;
		private DevExpress.XtraEditors.LabelControl labelControlName;
		private DevExpress.XtraEditors.LabelControl labelControlInfo;
		private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
		private DevExpress.XtraEditors.PanelControl panelControl1;
	}
}
