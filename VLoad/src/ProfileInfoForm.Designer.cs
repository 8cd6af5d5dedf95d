namespace VLoad
{
    partial class ProfileInfoForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProfileInfoForm));
            this.labelControlM_Rdk = new DevExpress.XtraEditors.LabelControl();
            this.textEditM_Rdk = new DevExpress.XtraEditors.TextEdit();
            this.labelControlM_Rds = new DevExpress.XtraEditors.LabelControl();
            this.textEditM_Rds = new DevExpress.XtraEditors.TextEdit();
            this.labelControlF_Rdm = new DevExpress.XtraEditors.LabelControl();
            this.textEditF_Rdm = new DevExpress.XtraEditors.TextEdit();
            this.labelControlH_Rdk = new DevExpress.XtraEditors.LabelControl();
            this.textEditH_Rdk = new DevExpress.XtraEditors.TextEdit();
            this.labelControlk_qm = new DevExpress.XtraEditors.LabelControl();
            this.textEditk_qm = new DevExpress.XtraEditors.TextEdit();
            this.labelControlk_qh = new DevExpress.XtraEditors.LabelControl();
            this.textEditk_qh = new DevExpress.XtraEditors.TextEdit();
            this.labelControlk_qf = new DevExpress.XtraEditors.LabelControl();
            this.textEditk_qf = new DevExpress.XtraEditors.TextEdit();
            this.labelControlk_lf = new DevExpress.XtraEditors.LabelControl();
            this.textEditk_lf = new DevExpress.XtraEditors.TextEdit();
            this.labelControlk_bm = new DevExpress.XtraEditors.LabelControl();
            this.textEditk_bm = new DevExpress.XtraEditors.TextEdit();
            this.labelControlk_bh = new DevExpress.XtraEditors.LabelControl();
            this.textEditk_bh = new DevExpress.XtraEditors.TextEdit();
            this.labelControlk_qk = new DevExpress.XtraEditors.LabelControl();
            this.textEditk_qk = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlNote = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.textEditM_Rdk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditM_Rds.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditF_Rdm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditH_Rdk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditk_qm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditk_qh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditk_qf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditk_lf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditk_bm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditk_bh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditk_qk.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlM_Rdk
            // 
            resources.ApplyResources(this.labelControlM_Rdk, "labelControlM_Rdk");
            this.labelControlM_Rdk.AllowHtmlString = true;
            this.labelControlM_Rdk.Appearance.FontSizeDelta = ((int)(resources.GetObject("labelControlM_Rdk.Appearance.FontSizeDelta")));
            this.labelControlM_Rdk.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("labelControlM_Rdk.Appearance.FontStyleDelta")));
            this.labelControlM_Rdk.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControlM_Rdk.Appearance.GradientMode")));
            this.labelControlM_Rdk.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControlM_Rdk.Appearance.Image")));
            this.labelControlM_Rdk.Appearance.Options.UseTextOptions = true;
            this.labelControlM_Rdk.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControlM_Rdk.Name = "labelControlM_Rdk";
            // 
            // textEditM_Rdk
            // 
            resources.ApplyResources(this.textEditM_Rdk, "textEditM_Rdk");
            this.textEditM_Rdk.Name = "textEditM_Rdk";
            this.textEditM_Rdk.Properties.AccessibleDescription = resources.GetString("textEditM_Rdk.Properties.AccessibleDescription");
            this.textEditM_Rdk.Properties.AccessibleName = resources.GetString("textEditM_Rdk.Properties.AccessibleName");
            this.textEditM_Rdk.Properties.AutoHeight = ((bool)(resources.GetObject("textEditM_Rdk.Properties.AutoHeight")));
            this.textEditM_Rdk.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEditM_Rdk.Properties.Mask.AutoComplete")));
            this.textEditM_Rdk.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEditM_Rdk.Properties.Mask.BeepOnError")));
            this.textEditM_Rdk.Properties.Mask.EditMask = resources.GetString("textEditM_Rdk.Properties.Mask.EditMask");
            this.textEditM_Rdk.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditM_Rdk.Properties.Mask.IgnoreMaskBlank")));
            this.textEditM_Rdk.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditM_Rdk.Properties.Mask.MaskType")));
            this.textEditM_Rdk.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEditM_Rdk.Properties.Mask.PlaceHolder")));
            this.textEditM_Rdk.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditM_Rdk.Properties.Mask.SaveLiteral")));
            this.textEditM_Rdk.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditM_Rdk.Properties.Mask.ShowPlaceHolders")));
            this.textEditM_Rdk.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditM_Rdk.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditM_Rdk.Properties.NullValuePrompt = resources.GetString("textEditM_Rdk.Properties.NullValuePrompt");
            this.textEditM_Rdk.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEditM_Rdk.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControlM_Rds
            // 
            resources.ApplyResources(this.labelControlM_Rds, "labelControlM_Rds");
            this.labelControlM_Rds.AllowHtmlString = true;
            this.labelControlM_Rds.Appearance.FontSizeDelta = ((int)(resources.GetObject("labelControlM_Rds.Appearance.FontSizeDelta")));
            this.labelControlM_Rds.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("labelControlM_Rds.Appearance.FontStyleDelta")));
            this.labelControlM_Rds.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControlM_Rds.Appearance.GradientMode")));
            this.labelControlM_Rds.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControlM_Rds.Appearance.Image")));
            this.labelControlM_Rds.Appearance.Options.UseTextOptions = true;
            this.labelControlM_Rds.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControlM_Rds.Name = "labelControlM_Rds";
            // 
            // textEditM_Rds
            // 
            resources.ApplyResources(this.textEditM_Rds, "textEditM_Rds");
            this.textEditM_Rds.Name = "textEditM_Rds";
            this.textEditM_Rds.Properties.AccessibleDescription = resources.GetString("textEditM_Rds.Properties.AccessibleDescription");
            this.textEditM_Rds.Properties.AccessibleName = resources.GetString("textEditM_Rds.Properties.AccessibleName");
            this.textEditM_Rds.Properties.AutoHeight = ((bool)(resources.GetObject("textEditM_Rds.Properties.AutoHeight")));
            this.textEditM_Rds.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEditM_Rds.Properties.Mask.AutoComplete")));
            this.textEditM_Rds.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEditM_Rds.Properties.Mask.BeepOnError")));
            this.textEditM_Rds.Properties.Mask.EditMask = resources.GetString("textEditM_Rds.Properties.Mask.EditMask");
            this.textEditM_Rds.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditM_Rds.Properties.Mask.IgnoreMaskBlank")));
            this.textEditM_Rds.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditM_Rds.Properties.Mask.MaskType")));
            this.textEditM_Rds.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEditM_Rds.Properties.Mask.PlaceHolder")));
            this.textEditM_Rds.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditM_Rds.Properties.Mask.SaveLiteral")));
            this.textEditM_Rds.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditM_Rds.Properties.Mask.ShowPlaceHolders")));
            this.textEditM_Rds.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditM_Rds.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditM_Rds.Properties.NullValuePrompt = resources.GetString("textEditM_Rds.Properties.NullValuePrompt");
            this.textEditM_Rds.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEditM_Rds.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControlF_Rdm
            // 
            resources.ApplyResources(this.labelControlF_Rdm, "labelControlF_Rdm");
            this.labelControlF_Rdm.AllowHtmlString = true;
            this.labelControlF_Rdm.Appearance.FontSizeDelta = ((int)(resources.GetObject("labelControlF_Rdm.Appearance.FontSizeDelta")));
            this.labelControlF_Rdm.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("labelControlF_Rdm.Appearance.FontStyleDelta")));
            this.labelControlF_Rdm.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControlF_Rdm.Appearance.GradientMode")));
            this.labelControlF_Rdm.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControlF_Rdm.Appearance.Image")));
            this.labelControlF_Rdm.Appearance.Options.UseTextOptions = true;
            this.labelControlF_Rdm.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControlF_Rdm.Name = "labelControlF_Rdm";
            // 
            // textEditF_Rdm
            // 
            resources.ApplyResources(this.textEditF_Rdm, "textEditF_Rdm");
            this.textEditF_Rdm.Name = "textEditF_Rdm";
            this.textEditF_Rdm.Properties.AccessibleDescription = resources.GetString("textEditF_Rdm.Properties.AccessibleDescription");
            this.textEditF_Rdm.Properties.AccessibleName = resources.GetString("textEditF_Rdm.Properties.AccessibleName");
            this.textEditF_Rdm.Properties.AutoHeight = ((bool)(resources.GetObject("textEditF_Rdm.Properties.AutoHeight")));
            this.textEditF_Rdm.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEditF_Rdm.Properties.Mask.AutoComplete")));
            this.textEditF_Rdm.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEditF_Rdm.Properties.Mask.BeepOnError")));
            this.textEditF_Rdm.Properties.Mask.EditMask = resources.GetString("textEditF_Rdm.Properties.Mask.EditMask");
            this.textEditF_Rdm.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditF_Rdm.Properties.Mask.IgnoreMaskBlank")));
            this.textEditF_Rdm.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditF_Rdm.Properties.Mask.MaskType")));
            this.textEditF_Rdm.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEditF_Rdm.Properties.Mask.PlaceHolder")));
            this.textEditF_Rdm.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditF_Rdm.Properties.Mask.SaveLiteral")));
            this.textEditF_Rdm.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditF_Rdm.Properties.Mask.ShowPlaceHolders")));
            this.textEditF_Rdm.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditF_Rdm.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditF_Rdm.Properties.NullValuePrompt = resources.GetString("textEditF_Rdm.Properties.NullValuePrompt");
            this.textEditF_Rdm.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEditF_Rdm.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControlH_Rdk
            // 
            resources.ApplyResources(this.labelControlH_Rdk, "labelControlH_Rdk");
            this.labelControlH_Rdk.AllowHtmlString = true;
            this.labelControlH_Rdk.Appearance.FontSizeDelta = ((int)(resources.GetObject("labelControlH_Rdk.Appearance.FontSizeDelta")));
            this.labelControlH_Rdk.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("labelControlH_Rdk.Appearance.FontStyleDelta")));
            this.labelControlH_Rdk.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControlH_Rdk.Appearance.GradientMode")));
            this.labelControlH_Rdk.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControlH_Rdk.Appearance.Image")));
            this.labelControlH_Rdk.Appearance.Options.UseTextOptions = true;
            this.labelControlH_Rdk.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControlH_Rdk.Name = "labelControlH_Rdk";
            // 
            // textEditH_Rdk
            // 
            resources.ApplyResources(this.textEditH_Rdk, "textEditH_Rdk");
            this.textEditH_Rdk.Name = "textEditH_Rdk";
            this.textEditH_Rdk.Properties.AccessibleDescription = resources.GetString("textEditH_Rdk.Properties.AccessibleDescription");
            this.textEditH_Rdk.Properties.AccessibleName = resources.GetString("textEditH_Rdk.Properties.AccessibleName");
            this.textEditH_Rdk.Properties.AutoHeight = ((bool)(resources.GetObject("textEditH_Rdk.Properties.AutoHeight")));
            this.textEditH_Rdk.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEditH_Rdk.Properties.Mask.AutoComplete")));
            this.textEditH_Rdk.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEditH_Rdk.Properties.Mask.BeepOnError")));
            this.textEditH_Rdk.Properties.Mask.EditMask = resources.GetString("textEditH_Rdk.Properties.Mask.EditMask");
            this.textEditH_Rdk.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditH_Rdk.Properties.Mask.IgnoreMaskBlank")));
            this.textEditH_Rdk.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditH_Rdk.Properties.Mask.MaskType")));
            this.textEditH_Rdk.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEditH_Rdk.Properties.Mask.PlaceHolder")));
            this.textEditH_Rdk.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditH_Rdk.Properties.Mask.SaveLiteral")));
            this.textEditH_Rdk.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditH_Rdk.Properties.Mask.ShowPlaceHolders")));
            this.textEditH_Rdk.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditH_Rdk.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditH_Rdk.Properties.NullValuePrompt = resources.GetString("textEditH_Rdk.Properties.NullValuePrompt");
            this.textEditH_Rdk.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEditH_Rdk.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControlk_qm
            // 
            resources.ApplyResources(this.labelControlk_qm, "labelControlk_qm");
            this.labelControlk_qm.AllowHtmlString = true;
            this.labelControlk_qm.Appearance.FontSizeDelta = ((int)(resources.GetObject("labelControlk_qm.Appearance.FontSizeDelta")));
            this.labelControlk_qm.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("labelControlk_qm.Appearance.FontStyleDelta")));
            this.labelControlk_qm.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControlk_qm.Appearance.GradientMode")));
            this.labelControlk_qm.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControlk_qm.Appearance.Image")));
            this.labelControlk_qm.Appearance.Options.UseTextOptions = true;
            this.labelControlk_qm.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControlk_qm.Name = "labelControlk_qm";
            // 
            // textEditk_qm
            // 
            resources.ApplyResources(this.textEditk_qm, "textEditk_qm");
            this.textEditk_qm.Name = "textEditk_qm";
            this.textEditk_qm.Properties.AccessibleDescription = resources.GetString("textEditk_qm.Properties.AccessibleDescription");
            this.textEditk_qm.Properties.AccessibleName = resources.GetString("textEditk_qm.Properties.AccessibleName");
            this.textEditk_qm.Properties.AutoHeight = ((bool)(resources.GetObject("textEditk_qm.Properties.AutoHeight")));
            this.textEditk_qm.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEditk_qm.Properties.Mask.AutoComplete")));
            this.textEditk_qm.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEditk_qm.Properties.Mask.BeepOnError")));
            this.textEditk_qm.Properties.Mask.EditMask = resources.GetString("textEditk_qm.Properties.Mask.EditMask");
            this.textEditk_qm.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditk_qm.Properties.Mask.IgnoreMaskBlank")));
            this.textEditk_qm.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditk_qm.Properties.Mask.MaskType")));
            this.textEditk_qm.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEditk_qm.Properties.Mask.PlaceHolder")));
            this.textEditk_qm.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditk_qm.Properties.Mask.SaveLiteral")));
            this.textEditk_qm.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditk_qm.Properties.Mask.ShowPlaceHolders")));
            this.textEditk_qm.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditk_qm.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditk_qm.Properties.NullValuePrompt = resources.GetString("textEditk_qm.Properties.NullValuePrompt");
            this.textEditk_qm.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEditk_qm.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControlk_qh
            // 
            resources.ApplyResources(this.labelControlk_qh, "labelControlk_qh");
            this.labelControlk_qh.AllowHtmlString = true;
            this.labelControlk_qh.Appearance.FontSizeDelta = ((int)(resources.GetObject("labelControlk_qh.Appearance.FontSizeDelta")));
            this.labelControlk_qh.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("labelControlk_qh.Appearance.FontStyleDelta")));
            this.labelControlk_qh.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControlk_qh.Appearance.GradientMode")));
            this.labelControlk_qh.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControlk_qh.Appearance.Image")));
            this.labelControlk_qh.Appearance.Options.UseTextOptions = true;
            this.labelControlk_qh.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControlk_qh.Name = "labelControlk_qh";
            // 
            // textEditk_qh
            // 
            resources.ApplyResources(this.textEditk_qh, "textEditk_qh");
            this.textEditk_qh.Name = "textEditk_qh";
            this.textEditk_qh.Properties.AccessibleDescription = resources.GetString("textEditk_qh.Properties.AccessibleDescription");
            this.textEditk_qh.Properties.AccessibleName = resources.GetString("textEditk_qh.Properties.AccessibleName");
            this.textEditk_qh.Properties.AutoHeight = ((bool)(resources.GetObject("textEditk_qh.Properties.AutoHeight")));
            this.textEditk_qh.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEditk_qh.Properties.Mask.AutoComplete")));
            this.textEditk_qh.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEditk_qh.Properties.Mask.BeepOnError")));
            this.textEditk_qh.Properties.Mask.EditMask = resources.GetString("textEditk_qh.Properties.Mask.EditMask");
            this.textEditk_qh.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditk_qh.Properties.Mask.IgnoreMaskBlank")));
            this.textEditk_qh.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditk_qh.Properties.Mask.MaskType")));
            this.textEditk_qh.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEditk_qh.Properties.Mask.PlaceHolder")));
            this.textEditk_qh.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditk_qh.Properties.Mask.SaveLiteral")));
            this.textEditk_qh.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditk_qh.Properties.Mask.ShowPlaceHolders")));
            this.textEditk_qh.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditk_qh.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditk_qh.Properties.NullValuePrompt = resources.GetString("textEditk_qh.Properties.NullValuePrompt");
            this.textEditk_qh.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEditk_qh.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControlk_qf
            // 
            resources.ApplyResources(this.labelControlk_qf, "labelControlk_qf");
            this.labelControlk_qf.AllowHtmlString = true;
            this.labelControlk_qf.Appearance.FontSizeDelta = ((int)(resources.GetObject("labelControlk_qf.Appearance.FontSizeDelta")));
            this.labelControlk_qf.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("labelControlk_qf.Appearance.FontStyleDelta")));
            this.labelControlk_qf.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControlk_qf.Appearance.GradientMode")));
            this.labelControlk_qf.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControlk_qf.Appearance.Image")));
            this.labelControlk_qf.Appearance.Options.UseTextOptions = true;
            this.labelControlk_qf.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControlk_qf.Name = "labelControlk_qf";
            // 
            // textEditk_qf
            // 
            resources.ApplyResources(this.textEditk_qf, "textEditk_qf");
            this.textEditk_qf.Name = "textEditk_qf";
            this.textEditk_qf.Properties.AccessibleDescription = resources.GetString("textEditk_qf.Properties.AccessibleDescription");
            this.textEditk_qf.Properties.AccessibleName = resources.GetString("textEditk_qf.Properties.AccessibleName");
            this.textEditk_qf.Properties.AutoHeight = ((bool)(resources.GetObject("textEditk_qf.Properties.AutoHeight")));
            this.textEditk_qf.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEditk_qf.Properties.Mask.AutoComplete")));
            this.textEditk_qf.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEditk_qf.Properties.Mask.BeepOnError")));
            this.textEditk_qf.Properties.Mask.EditMask = resources.GetString("textEditk_qf.Properties.Mask.EditMask");
            this.textEditk_qf.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditk_qf.Properties.Mask.IgnoreMaskBlank")));
            this.textEditk_qf.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditk_qf.Properties.Mask.MaskType")));
            this.textEditk_qf.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEditk_qf.Properties.Mask.PlaceHolder")));
            this.textEditk_qf.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditk_qf.Properties.Mask.SaveLiteral")));
            this.textEditk_qf.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditk_qf.Properties.Mask.ShowPlaceHolders")));
            this.textEditk_qf.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditk_qf.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditk_qf.Properties.NullValuePrompt = resources.GetString("textEditk_qf.Properties.NullValuePrompt");
            this.textEditk_qf.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEditk_qf.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControlk_lf
            // 
            resources.ApplyResources(this.labelControlk_lf, "labelControlk_lf");
            this.labelControlk_lf.AllowHtmlString = true;
            this.labelControlk_lf.Appearance.FontSizeDelta = ((int)(resources.GetObject("labelControlk_lf.Appearance.FontSizeDelta")));
            this.labelControlk_lf.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("labelControlk_lf.Appearance.FontStyleDelta")));
            this.labelControlk_lf.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControlk_lf.Appearance.GradientMode")));
            this.labelControlk_lf.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControlk_lf.Appearance.Image")));
            this.labelControlk_lf.Appearance.Options.UseTextOptions = true;
            this.labelControlk_lf.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControlk_lf.Name = "labelControlk_lf";
            // 
            // textEditk_lf
            // 
            resources.ApplyResources(this.textEditk_lf, "textEditk_lf");
            this.textEditk_lf.Name = "textEditk_lf";
            this.textEditk_lf.Properties.AccessibleDescription = resources.GetString("textEditk_lf.Properties.AccessibleDescription");
            this.textEditk_lf.Properties.AccessibleName = resources.GetString("textEditk_lf.Properties.AccessibleName");
            this.textEditk_lf.Properties.AutoHeight = ((bool)(resources.GetObject("textEditk_lf.Properties.AutoHeight")));
            this.textEditk_lf.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEditk_lf.Properties.Mask.AutoComplete")));
            this.textEditk_lf.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEditk_lf.Properties.Mask.BeepOnError")));
            this.textEditk_lf.Properties.Mask.EditMask = resources.GetString("textEditk_lf.Properties.Mask.EditMask");
            this.textEditk_lf.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditk_lf.Properties.Mask.IgnoreMaskBlank")));
            this.textEditk_lf.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditk_lf.Properties.Mask.MaskType")));
            this.textEditk_lf.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEditk_lf.Properties.Mask.PlaceHolder")));
            this.textEditk_lf.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditk_lf.Properties.Mask.SaveLiteral")));
            this.textEditk_lf.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditk_lf.Properties.Mask.ShowPlaceHolders")));
            this.textEditk_lf.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditk_lf.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditk_lf.Properties.NullValuePrompt = resources.GetString("textEditk_lf.Properties.NullValuePrompt");
            this.textEditk_lf.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEditk_lf.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControlk_bm
            // 
            resources.ApplyResources(this.labelControlk_bm, "labelControlk_bm");
            this.labelControlk_bm.AllowHtmlString = true;
            this.labelControlk_bm.Appearance.FontSizeDelta = ((int)(resources.GetObject("labelControlk_bm.Appearance.FontSizeDelta")));
            this.labelControlk_bm.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("labelControlk_bm.Appearance.FontStyleDelta")));
            this.labelControlk_bm.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControlk_bm.Appearance.GradientMode")));
            this.labelControlk_bm.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControlk_bm.Appearance.Image")));
            this.labelControlk_bm.Appearance.Options.UseTextOptions = true;
            this.labelControlk_bm.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControlk_bm.Name = "labelControlk_bm";
            // 
            // textEditk_bm
            // 
            resources.ApplyResources(this.textEditk_bm, "textEditk_bm");
            this.textEditk_bm.Name = "textEditk_bm";
            this.textEditk_bm.Properties.AccessibleDescription = resources.GetString("textEditk_bm.Properties.AccessibleDescription");
            this.textEditk_bm.Properties.AccessibleName = resources.GetString("textEditk_bm.Properties.AccessibleName");
            this.textEditk_bm.Properties.AutoHeight = ((bool)(resources.GetObject("textEditk_bm.Properties.AutoHeight")));
            this.textEditk_bm.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEditk_bm.Properties.Mask.AutoComplete")));
            this.textEditk_bm.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEditk_bm.Properties.Mask.BeepOnError")));
            this.textEditk_bm.Properties.Mask.EditMask = resources.GetString("textEditk_bm.Properties.Mask.EditMask");
            this.textEditk_bm.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditk_bm.Properties.Mask.IgnoreMaskBlank")));
            this.textEditk_bm.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditk_bm.Properties.Mask.MaskType")));
            this.textEditk_bm.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEditk_bm.Properties.Mask.PlaceHolder")));
            this.textEditk_bm.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditk_bm.Properties.Mask.SaveLiteral")));
            this.textEditk_bm.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditk_bm.Properties.Mask.ShowPlaceHolders")));
            this.textEditk_bm.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditk_bm.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditk_bm.Properties.NullValuePrompt = resources.GetString("textEditk_bm.Properties.NullValuePrompt");
            this.textEditk_bm.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEditk_bm.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControlk_bh
            // 
            resources.ApplyResources(this.labelControlk_bh, "labelControlk_bh");
            this.labelControlk_bh.AllowHtmlString = true;
            this.labelControlk_bh.Appearance.FontSizeDelta = ((int)(resources.GetObject("labelControlk_bh.Appearance.FontSizeDelta")));
            this.labelControlk_bh.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("labelControlk_bh.Appearance.FontStyleDelta")));
            this.labelControlk_bh.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControlk_bh.Appearance.GradientMode")));
            this.labelControlk_bh.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControlk_bh.Appearance.Image")));
            this.labelControlk_bh.Appearance.Options.UseTextOptions = true;
            this.labelControlk_bh.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControlk_bh.Name = "labelControlk_bh";
            // 
            // textEditk_bh
            // 
            resources.ApplyResources(this.textEditk_bh, "textEditk_bh");
            this.textEditk_bh.Name = "textEditk_bh";
            this.textEditk_bh.Properties.AccessibleDescription = resources.GetString("textEditk_bh.Properties.AccessibleDescription");
            this.textEditk_bh.Properties.AccessibleName = resources.GetString("textEditk_bh.Properties.AccessibleName");
            this.textEditk_bh.Properties.AutoHeight = ((bool)(resources.GetObject("textEditk_bh.Properties.AutoHeight")));
            this.textEditk_bh.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEditk_bh.Properties.Mask.AutoComplete")));
            this.textEditk_bh.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEditk_bh.Properties.Mask.BeepOnError")));
            this.textEditk_bh.Properties.Mask.EditMask = resources.GetString("textEditk_bh.Properties.Mask.EditMask");
            this.textEditk_bh.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditk_bh.Properties.Mask.IgnoreMaskBlank")));
            this.textEditk_bh.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditk_bh.Properties.Mask.MaskType")));
            this.textEditk_bh.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEditk_bh.Properties.Mask.PlaceHolder")));
            this.textEditk_bh.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditk_bh.Properties.Mask.SaveLiteral")));
            this.textEditk_bh.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditk_bh.Properties.Mask.ShowPlaceHolders")));
            this.textEditk_bh.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditk_bh.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditk_bh.Properties.NullValuePrompt = resources.GetString("textEditk_bh.Properties.NullValuePrompt");
            this.textEditk_bh.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEditk_bh.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControlk_qk
            // 
            resources.ApplyResources(this.labelControlk_qk, "labelControlk_qk");
            this.labelControlk_qk.AllowHtmlString = true;
            this.labelControlk_qk.Appearance.FontSizeDelta = ((int)(resources.GetObject("labelControlk_qk.Appearance.FontSizeDelta")));
            this.labelControlk_qk.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("labelControlk_qk.Appearance.FontStyleDelta")));
            this.labelControlk_qk.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControlk_qk.Appearance.GradientMode")));
            this.labelControlk_qk.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControlk_qk.Appearance.Image")));
            this.labelControlk_qk.Appearance.Options.UseTextOptions = true;
            this.labelControlk_qk.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControlk_qk.Name = "labelControlk_qk";
            // 
            // textEditk_qk
            // 
            resources.ApplyResources(this.textEditk_qk, "textEditk_qk");
            this.textEditk_qk.Name = "textEditk_qk";
            this.textEditk_qk.Properties.AccessibleDescription = resources.GetString("textEditk_qk.Properties.AccessibleDescription");
            this.textEditk_qk.Properties.AccessibleName = resources.GetString("textEditk_qk.Properties.AccessibleName");
            this.textEditk_qk.Properties.AutoHeight = ((bool)(resources.GetObject("textEditk_qk.Properties.AutoHeight")));
            this.textEditk_qk.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEditk_qk.Properties.Mask.AutoComplete")));
            this.textEditk_qk.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEditk_qk.Properties.Mask.BeepOnError")));
            this.textEditk_qk.Properties.Mask.EditMask = resources.GetString("textEditk_qk.Properties.Mask.EditMask");
            this.textEditk_qk.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditk_qk.Properties.Mask.IgnoreMaskBlank")));
            this.textEditk_qk.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditk_qk.Properties.Mask.MaskType")));
            this.textEditk_qk.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEditk_qk.Properties.Mask.PlaceHolder")));
            this.textEditk_qk.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditk_qk.Properties.Mask.SaveLiteral")));
            this.textEditk_qk.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditk_qk.Properties.Mask.ShowPlaceHolders")));
            this.textEditk_qk.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditk_qk.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditk_qk.Properties.NullValuePrompt = resources.GetString("textEditk_qk.Properties.NullValuePrompt");
            this.textEditk_qk.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEditk_qk.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // simpleButtonOk
            // 
            resources.ApplyResources(this.simpleButtonOk, "simpleButtonOk");
            this.simpleButtonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButtonOk.Name = "simpleButtonOk";
            // 
            // labelControlNote
            // 
            resources.ApplyResources(this.labelControlNote, "labelControlNote");
            this.labelControlNote.Appearance.FontSizeDelta = ((int)(resources.GetObject("labelControlNote.Appearance.FontSizeDelta")));
            this.labelControlNote.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("labelControlNote.Appearance.FontStyleDelta")));
            this.labelControlNote.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControlNote.Appearance.GradientMode")));
            this.labelControlNote.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControlNote.Appearance.Image")));
            this.labelControlNote.Appearance.Options.UseTextOptions = true;
            this.labelControlNote.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControlNote.Name = "labelControlNote";
            // 
            // ProfileInfoForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControlNote);
            this.Controls.Add(this.simpleButtonOk);
            this.Controls.Add(this.labelControlk_bm);
            this.Controls.Add(this.textEditk_bm);
            this.Controls.Add(this.labelControlk_bh);
            this.Controls.Add(this.textEditk_bh);
            this.Controls.Add(this.labelControlk_qk);
            this.Controls.Add(this.textEditk_qk);
            this.Controls.Add(this.labelControlk_qm);
            this.Controls.Add(this.textEditk_qm);
            this.Controls.Add(this.labelControlk_qh);
            this.Controls.Add(this.textEditk_qh);
            this.Controls.Add(this.labelControlk_qf);
            this.Controls.Add(this.textEditk_qf);
            this.Controls.Add(this.labelControlk_lf);
            this.Controls.Add(this.textEditk_lf);
            this.Controls.Add(this.labelControlH_Rdk);
            this.Controls.Add(this.textEditH_Rdk);
            this.Controls.Add(this.labelControlM_Rdk);
            this.Controls.Add(this.textEditM_Rdk);
            this.Controls.Add(this.labelControlM_Rds);
            this.Controls.Add(this.textEditM_Rds);
            this.Controls.Add(this.labelControlF_Rdm);
            this.Controls.Add(this.textEditF_Rdm);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "ProfileInfoForm";
            ((System.ComponentModel.ISupportInitialize)(this.textEditM_Rdk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditM_Rds.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditF_Rdm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditH_Rdk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditk_qm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditk_qh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditk_qf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditk_lf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditk_bm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditk_bh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditk_qk.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControlM_Rdk;
        private DevExpress.XtraEditors.TextEdit textEditM_Rdk;
        private DevExpress.XtraEditors.LabelControl labelControlM_Rds;
        private DevExpress.XtraEditors.TextEdit textEditM_Rds;
        private DevExpress.XtraEditors.LabelControl labelControlF_Rdm;
        private DevExpress.XtraEditors.TextEdit textEditF_Rdm;
        private DevExpress.XtraEditors.LabelControl labelControlH_Rdk;
        private DevExpress.XtraEditors.TextEdit textEditH_Rdk;
        private DevExpress.XtraEditors.LabelControl labelControlk_qm;
        private DevExpress.XtraEditors.TextEdit textEditk_qm;
        private DevExpress.XtraEditors.LabelControl labelControlk_qh;
        private DevExpress.XtraEditors.TextEdit textEditk_qh;
        private DevExpress.XtraEditors.LabelControl labelControlk_qf;
        private DevExpress.XtraEditors.TextEdit textEditk_qf;
        private DevExpress.XtraEditors.LabelControl labelControlk_lf;
        private DevExpress.XtraEditors.TextEdit textEditk_lf;
        private DevExpress.XtraEditors.LabelControl labelControlk_bm;
        private DevExpress.XtraEditors.TextEdit textEditk_bm;
        private DevExpress.XtraEditors.LabelControl labelControlk_bh;
        private DevExpress.XtraEditors.TextEdit textEditk_bh;
        private DevExpress.XtraEditors.LabelControl labelControlk_qk;
        private DevExpress.XtraEditors.TextEdit textEditk_qk;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
        private DevExpress.XtraEditors.LabelControl labelControlNote;
    }
}
