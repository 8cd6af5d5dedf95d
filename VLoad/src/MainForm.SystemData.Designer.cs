using DevExpress.XtraEditors;
namespace VLoad
{
    public partial class MainForm : XtraForm
    {
        void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.textEditProjectNr.MenuManager = this.barManagerMain;
            this.textEditProjectNr.Name = "textEditProjectNr";
            this.textEditProjectNr.Properties.AccessibleDescription = resources.GetString("textEditProjectNr.Properties.AccessibleDescription");
            this.textEditProjectNr.Properties.AccessibleName = resources.GetString("textEditProjectNr.Properties.AccessibleName");
            this.textEditProjectNr.Properties.AutoHeight = ((bool)(resources.GetObject("textEditProjectNr.Properties.AutoHeight")));
            this.textEditProjectNr.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEditProjectNr.Properties.Mask.AutoComplete")));
            this.textEditProjectNr.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEditProjectNr.Properties.Mask.BeepOnError")));
            this.textEditProjectNr.Properties.Mask.EditMask = resources.GetString("textEditProjectNr.Properties.Mask.EditMask");
            this.textEditProjectNr.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditProjectNr.Properties.Mask.IgnoreMaskBlank")));
            this.textEditProjectNr.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditProjectNr.Properties.Mask.MaskType")));
            this.textEditProjectNr.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEditProjectNr.Properties.Mask.PlaceHolder")));
            this.textEditProjectNr.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditProjectNr.Properties.Mask.SaveLiteral")));
            this.textEditProjectNr.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditProjectNr.Properties.Mask.ShowPlaceHolders")));
            this.textEditProjectNr.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditProjectNr.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditProjectNr.Properties.NullValuePrompt = resources.GetString("textEditProjectNr.Properties.NullValuePrompt");
            this.textEditProjectNr.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEditProjectNr.Properties.NullValuePromptShowForEmptyValue")));
            this.textEditProjectNr.EditValueChanged += new System.EventHandler(this.textEditProjectNr_EditValueChanged);
            // 
            // labelControlProjectNr
            // 
            resources.ApplyResources(this.labelControlProjectNr, "labelControlProjectNr");
            this.labelControlProjectNr.Name = "labelControlProjectNr";
            // 
            // navBarGroupControlContainerSystemData
            // 
            resources.ApplyResources(this.navBarGroupControlContainerSystemData, "navBarGroupControlContainerSystemData");
            this.navBarGroupControlContainerSystemData.Controls.Add(this.infoButton);
            this.navBarGroupControlContainerSystemData.Controls.Add(this.spinEditCnom);
            this.navBarGroupControlContainerSystemData.Controls.Add(this.textEditfck);
            this.navBarGroupControlContainerSystemData.Controls.Add(this.labelControlfck);
            this.navBarGroupControlContainerSystemData.Controls.Add(this.textEditExpClass);
            this.navBarGroupControlContainerSystemData.Controls.Add(this.labelControlExpClass);
            this.navBarGroupControlContainerSystemData.Controls.Add(this.labelControlCnom);
            this.navBarGroupControlContainerSystemData.Controls.Add(this.simpleButtonExpClass);
            this.navBarGroupControlContainerSystemData.Controls.Add(this.labelControlConcrete);
            this.navBarGroupControlContainerSystemData.Controls.Add(this.comboBoxEditConcrete);
            this.navBarGroupControlContainerSystemData.Controls.Add(this.labelControlMaterial);
            this.navBarGroupControlContainerSystemData.Controls.Add(this.spinEditGeometry_Le);
            this.navBarGroupControlContainerSystemData.Controls.Add(this.labelControlGeometry_Le);
            this.navBarGroupControlContainerSystemData.Controls.Add(this.spinEditGeometry_h);
            this.navBarGroupControlContainerSystemData.Controls.Add(this.labelControlGeometry_h);
            this.navBarGroupControlContainerSystemData.Controls.Add(this.spinEditGeometry_b);
            this.navBarGroupControlContainerSystemData.Controls.Add(this.labelControlGeometry_b);
            this.navBarGroupControlContainerSystemData.Controls.Add(this.labelControlGeometry);
            this.navBarGroupControlContainerSystemData.Controls.Add(this.radioGroupFixing);
            this.navBarGroupControlContainerSystemData.Name = "navBarGroupControlContainerSystemData";
            // 
            // infoButton
            // 
            resources.ApplyResources(this.infoButton, "infoButton");
            this.infoButton.Cursor = System.Windows.Forms.Cursors.Help;
            this.infoButton.ImageOptions.Image = global::VLoad.Properties.Resources.information_icon_stuart_klein;
            this.infoButton.ImageOptions.ImageIndex = ((int)(resources.GetObject("infoButton.ImageOptions.ImageIndex")));
            this.infoButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.infoButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("infoButton.ImageOptions.SvgImage")));
            this.infoButton.Name = "infoButton";
            this.infoButton.Click += new System.EventHandler(this.infoButton_Click);
            // 
            // spinEditCnom
            // 
            resources.ApplyResources(this.spinEditCnom, "spinEditCnom");
            this.spinEditCnom.MenuManager = this.barManagerMain;
            this.spinEditCnom.Name = "spinEditCnom";
            this.spinEditCnom.Properties.AccessibleDescription = resources.GetString("spinEditCnom.Properties.AccessibleDescription");
            this.spinEditCnom.Properties.AccessibleName = resources.GetString("spinEditCnom.Properties.AccessibleName");
            this.spinEditCnom.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditCnom.Properties.AutoHeight")));
            this.spinEditCnom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditCnom.Properties.IsFloatValue = false;
            this.spinEditCnom.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditCnom.Properties.Mask.AutoComplete")));
            this.spinEditCnom.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditCnom.Properties.Mask.BeepOnError")));
            this.spinEditCnom.Properties.Mask.EditMask = resources.GetString("spinEditCnom.Properties.Mask.EditMask");
            this.spinEditCnom.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditCnom.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditCnom.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditCnom.Properties.Mask.MaskType")));
            this.spinEditCnom.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditCnom.Properties.Mask.PlaceHolder")));
            this.spinEditCnom.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditCnom.Properties.Mask.SaveLiteral")));
            this.spinEditCnom.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditCnom.Properties.Mask.ShowPlaceHolders")));
            this.spinEditCnom.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditCnom.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditCnom.Properties.MaxValue = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.spinEditCnom.Properties.MinValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.spinEditCnom.Properties.NullValuePrompt = resources.GetString("spinEditCnom.Properties.NullValuePrompt");
            this.spinEditCnom.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditCnom.Properties.NullValuePromptShowForEmptyValue")));
            this.spinEditCnom.EditValueChanged += new System.EventHandler(this.spinEditCnom_EditValueChanged);
            // 
            // textEditfck
            // 
            resources.ApplyResources(this.textEditfck, "textEditfck");
            this.textEditfck.MenuManager = this.barManagerMain;
            this.textEditfck.Name = "textEditfck";
            this.textEditfck.Properties.AccessibleDescription = resources.GetString("textEditfck.Properties.AccessibleDescription");
            this.textEditfck.Properties.AccessibleName = resources.GetString("textEditfck.Properties.AccessibleName");
            this.textEditfck.Properties.AutoHeight = ((bool)(resources.GetObject("textEditfck.Properties.AutoHeight")));
            this.textEditfck.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEditfck.Properties.Mask.AutoComplete")));
            this.textEditfck.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEditfck.Properties.Mask.BeepOnError")));
            this.textEditfck.Properties.Mask.EditMask = resources.GetString("textEditfck.Properties.Mask.EditMask");
            this.textEditfck.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditfck.Properties.Mask.IgnoreMaskBlank")));
            this.textEditfck.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditfck.Properties.Mask.MaskType")));
            this.textEditfck.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEditfck.Properties.Mask.PlaceHolder")));
            this.textEditfck.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditfck.Properties.Mask.SaveLiteral")));
            this.textEditfck.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditfck.Properties.Mask.ShowPlaceHolders")));
            this.textEditfck.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditfck.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditfck.Properties.NullValuePrompt = resources.GetString("textEditfck.Properties.NullValuePrompt");
            this.textEditfck.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEditfck.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControlfck
            // 
            resources.ApplyResources(this.labelControlfck, "labelControlfck");
            this.labelControlfck.AllowHtmlString = true;
            this.labelControlfck.Name = "labelControlfck";
            // 
            // textEditExpClass
            // 
            resources.ApplyResources(this.textEditExpClass, "textEditExpClass");
            this.textEditExpClass.MenuManager = this.barManagerMain;
            this.textEditExpClass.Name = "textEditExpClass";
            this.textEditExpClass.Properties.AccessibleDescription = resources.GetString("textEditExpClass.Properties.AccessibleDescription");
            this.textEditExpClass.Properties.AccessibleName = resources.GetString("textEditExpClass.Properties.AccessibleName");
            this.textEditExpClass.Properties.AutoHeight = ((bool)(resources.GetObject("textEditExpClass.Properties.AutoHeight")));
            this.textEditExpClass.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEditExpClass.Properties.Mask.AutoComplete")));
            this.textEditExpClass.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEditExpClass.Properties.Mask.BeepOnError")));
            this.textEditExpClass.Properties.Mask.EditMask = resources.GetString("textEditExpClass.Properties.Mask.EditMask");
            this.textEditExpClass.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditExpClass.Properties.Mask.IgnoreMaskBlank")));
            this.textEditExpClass.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditExpClass.Properties.Mask.MaskType")));
            this.textEditExpClass.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEditExpClass.Properties.Mask.PlaceHolder")));
            this.textEditExpClass.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditExpClass.Properties.Mask.SaveLiteral")));
            this.textEditExpClass.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditExpClass.Properties.Mask.ShowPlaceHolders")));
            this.textEditExpClass.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditExpClass.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditExpClass.Properties.NullValuePrompt = resources.GetString("textEditExpClass.Properties.NullValuePrompt");
            this.textEditExpClass.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEditExpClass.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControlExpClass
            // 
            resources.ApplyResources(this.labelControlExpClass, "labelControlExpClass");
            this.labelControlExpClass.AllowHtmlString = true;
            this.labelControlExpClass.Name = "labelControlExpClass";
            // 
            // labelControlCnom
            // 
            resources.ApplyResources(this.labelControlCnom, "labelControlCnom");
            this.labelControlCnom.AllowHtmlString = true;
            this.labelControlCnom.Name = "labelControlCnom";
            // 
            // simpleButtonExpClass
            // 
            resources.ApplyResources(this.simpleButtonExpClass, "simpleButtonExpClass");
            this.simpleButtonExpClass.ImageOptions.ImageIndex = ((int)(resources.GetObject("simpleButtonExpClass.ImageOptions.ImageIndex")));
            this.simpleButtonExpClass.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonExpClass.ImageOptions.SvgImage")));
            this.simpleButtonExpClass.Name = "simpleButtonExpClass";
            this.simpleButtonExpClass.Click += new System.EventHandler(this.simpleButtonExpClass_Click);
            // 
            // labelControlConcrete
            // 
            resources.ApplyResources(this.labelControlConcrete, "labelControlConcrete");
            this.labelControlConcrete.AllowHtmlString = true;
            this.labelControlConcrete.Name = "labelControlConcrete";
            // 
            // comboBoxEditConcrete
            // 
            resources.ApplyResources(this.comboBoxEditConcrete, "comboBoxEditConcrete");
            this.comboBoxEditConcrete.MenuManager = this.barManagerMain;
            this.comboBoxEditConcrete.Name = "comboBoxEditConcrete";
            this.comboBoxEditConcrete.Properties.AccessibleDescription = resources.GetString("comboBoxEditConcrete.Properties.AccessibleDescription");
            this.comboBoxEditConcrete.Properties.AccessibleName = resources.GetString("comboBoxEditConcrete.Properties.AccessibleName");
            this.comboBoxEditConcrete.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditConcrete.Properties.AutoHeight")));
            this.comboBoxEditConcrete.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditConcrete.Properties.Buttons"))))});
            this.comboBoxEditConcrete.Properties.NullValuePrompt = resources.GetString("comboBoxEditConcrete.Properties.NullValuePrompt");
            this.comboBoxEditConcrete.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("comboBoxEditConcrete.Properties.NullValuePromptShowForEmptyValue")));
            this.comboBoxEditConcrete.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditConcrete.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditConcrete_SelectedIndexChanged);
            // 
            // labelControlMaterial
            // 
            resources.ApplyResources(this.labelControlMaterial, "labelControlMaterial");
            this.labelControlMaterial.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlMaterial.Appearance.Font")));
            this.labelControlMaterial.Appearance.FontSizeDelta = ((int)(resources.GetObject("labelControlMaterial.Appearance.FontSizeDelta")));
            this.labelControlMaterial.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("labelControlMaterial.Appearance.FontStyleDelta")));
            this.labelControlMaterial.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControlMaterial.Appearance.GradientMode")));
            this.labelControlMaterial.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControlMaterial.Appearance.Image")));
            this.labelControlMaterial.Appearance.Options.UseFont = true;
            this.labelControlMaterial.Name = "labelControlMaterial";
            // 
            // spinEditGeometry_Le
            // 
            resources.ApplyResources(this.spinEditGeometry_Le, "spinEditGeometry_Le");
            this.spinEditGeometry_Le.MenuManager = this.barManagerMain;
            this.spinEditGeometry_Le.Name = "spinEditGeometry_Le";
            this.spinEditGeometry_Le.Properties.AccessibleDescription = resources.GetString("spinEditGeometry_Le.Properties.AccessibleDescription");
            this.spinEditGeometry_Le.Properties.AccessibleName = resources.GetString("spinEditGeometry_Le.Properties.AccessibleName");
            this.spinEditGeometry_Le.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditGeometry_Le.Properties.AutoHeight")));
            this.spinEditGeometry_Le.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditGeometry_Le.Properties.IsFloatValue = false;
            this.spinEditGeometry_Le.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditGeometry_Le.Properties.Mask.AutoComplete")));
            this.spinEditGeometry_Le.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditGeometry_Le.Properties.Mask.BeepOnError")));
            this.spinEditGeometry_Le.Properties.Mask.EditMask = resources.GetString("spinEditGeometry_Le.Properties.Mask.EditMask");
            this.spinEditGeometry_Le.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditGeometry_Le.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditGeometry_Le.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditGeometry_Le.Properties.Mask.MaskType")));
            this.spinEditGeometry_Le.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditGeometry_Le.Properties.Mask.PlaceHolder")));
            this.spinEditGeometry_Le.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditGeometry_Le.Properties.Mask.SaveLiteral")));
            this.spinEditGeometry_Le.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditGeometry_Le.Properties.Mask.ShowPlaceHolders")));
            this.spinEditGeometry_Le.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditGeometry_Le.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditGeometry_Le.Properties.MaxValue = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.spinEditGeometry_Le.Properties.MinValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.spinEditGeometry_Le.Properties.NullValuePrompt = resources.GetString("spinEditGeometry_Le.Properties.NullValuePrompt");
            this.spinEditGeometry_Le.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditGeometry_Le.Properties.NullValuePromptShowForEmptyValue")));
            this.spinEditGeometry_Le.EditValueChanged += new System.EventHandler(this.spinEditGeometry_Le_EditValueChanged);
            // 
            // labelControlGeometry_Le
            // 
            resources.ApplyResources(this.labelControlGeometry_Le, "labelControlGeometry_Le");
            this.labelControlGeometry_Le.AllowHtmlString = true;
            this.labelControlGeometry_Le.Name = "labelControlGeometry_Le";
            // 
            // spinEditGeometry_h
            // 
            resources.ApplyResources(this.spinEditGeometry_h, "spinEditGeometry_h");
            this.spinEditGeometry_h.MenuManager = this.barManagerMain;
            this.spinEditGeometry_h.Name = "spinEditGeometry_h";
            this.spinEditGeometry_h.Properties.AccessibleDescription = resources.GetString("spinEditGeometry_h.Properties.AccessibleDescription");
            this.spinEditGeometry_h.Properties.AccessibleName = resources.GetString("spinEditGeometry_h.Properties.AccessibleName");
            this.spinEditGeometry_h.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditGeometry_h.Properties.AutoHeight")));
            this.spinEditGeometry_h.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditGeometry_h.Properties.IsFloatValue = false;
            this.spinEditGeometry_h.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditGeometry_h.Properties.Mask.AutoComplete")));
            this.spinEditGeometry_h.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditGeometry_h.Properties.Mask.BeepOnError")));
            this.spinEditGeometry_h.Properties.Mask.EditMask = resources.GetString("spinEditGeometry_h.Properties.Mask.EditMask");
            this.spinEditGeometry_h.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditGeometry_h.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditGeometry_h.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditGeometry_h.Properties.Mask.MaskType")));
            this.spinEditGeometry_h.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditGeometry_h.Properties.Mask.PlaceHolder")));
            this.spinEditGeometry_h.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditGeometry_h.Properties.Mask.SaveLiteral")));
            this.spinEditGeometry_h.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditGeometry_h.Properties.Mask.ShowPlaceHolders")));
            this.spinEditGeometry_h.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditGeometry_h.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditGeometry_h.Properties.MaxValue = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.spinEditGeometry_h.Properties.MinValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.spinEditGeometry_h.Properties.NullValuePrompt = resources.GetString("spinEditGeometry_h.Properties.NullValuePrompt");
            this.spinEditGeometry_h.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditGeometry_h.Properties.NullValuePromptShowForEmptyValue")));
            this.spinEditGeometry_h.EditValueChanged += new System.EventHandler(this.spinEditGeometry_h_EditValueChanged);
            // 
            // labelControlGeometry_h
            // 
            resources.ApplyResources(this.labelControlGeometry_h, "labelControlGeometry_h");
            this.labelControlGeometry_h.AllowHtmlString = true;
            this.labelControlGeometry_h.Name = "labelControlGeometry_h";
            // 
            // spinEditGeometry_b
            // 
            resources.ApplyResources(this.spinEditGeometry_b, "spinEditGeometry_b");
            this.spinEditGeometry_b.MenuManager = this.barManagerMain;
            this.spinEditGeometry_b.Name = "spinEditGeometry_b";
            this.spinEditGeometry_b.Properties.AccessibleDescription = resources.GetString("spinEditGeometry_b.Properties.AccessibleDescription");
            this.spinEditGeometry_b.Properties.AccessibleName = resources.GetString("spinEditGeometry_b.Properties.AccessibleName");
            this.spinEditGeometry_b.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditGeometry_b.Properties.AutoHeight")));
            this.spinEditGeometry_b.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditGeometry_b.Properties.IsFloatValue = false;
            this.spinEditGeometry_b.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditGeometry_b.Properties.Mask.AutoComplete")));
            this.spinEditGeometry_b.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditGeometry_b.Properties.Mask.BeepOnError")));
            this.spinEditGeometry_b.Properties.Mask.EditMask = resources.GetString("spinEditGeometry_b.Properties.Mask.EditMask");
            this.spinEditGeometry_b.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditGeometry_b.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditGeometry_b.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditGeometry_b.Properties.Mask.MaskType")));
            this.spinEditGeometry_b.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditGeometry_b.Properties.Mask.PlaceHolder")));
            this.spinEditGeometry_b.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditGeometry_b.Properties.Mask.SaveLiteral")));
            this.spinEditGeometry_b.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditGeometry_b.Properties.Mask.ShowPlaceHolders")));
            this.spinEditGeometry_b.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditGeometry_b.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditGeometry_b.Properties.MaxValue = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.spinEditGeometry_b.Properties.MinValue = new decimal(new int[] {
            70,
            0,
            0,
            0});
            this.spinEditGeometry_b.Properties.NullValuePrompt = resources.GetString("spinEditGeometry_b.Properties.NullValuePrompt");
            this.spinEditGeometry_b.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditGeometry_b.Properties.NullValuePromptShowForEmptyValue")));
            this.spinEditGeometry_b.EditValueChanged += new System.EventHandler(this.spinEditGeometry_b_EditValueChanged);
            // 
            // labelControlGeometry_b
            // 
            resources.ApplyResources(this.labelControlGeometry_b, "labelControlGeometry_b");
            this.labelControlGeometry_b.AllowHtmlString = true;
            this.labelControlGeometry_b.Name = "labelControlGeometry_b";
            // 
            // labelControlGeometry
            // 
            resources.ApplyResources(this.labelControlGeometry, "labelControlGeometry");
            this.labelControlGeometry.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlGeometry.Appearance.Font")));
            this.labelControlGeometry.Appearance.FontSizeDelta = ((int)(resources.GetObject("labelControlGeometry.Appearance.FontSizeDelta")));
            this.labelControlGeometry.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("labelControlGeometry.Appearance.FontStyleDelta")));
            this.labelControlGeometry.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControlGeometry.Appearance.GradientMode")));
            this.labelControlGeometry.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControlGeometry.Appearance.Image")));
            this.labelControlGeometry.Appearance.Options.UseFont = true;
            this.labelControlGeometry.Name = "labelControlGeometry";
            // 
            // radioGroupFixing
            // 
            resources.ApplyResources(this.radioGroupFixing, "radioGroupFixing");
            this.radioGroupFixing.MenuManager = this.barManagerMain;
            this.radioGroupFixing.Name = "radioGroupFixing";
            this.radioGroupFixing.Properties.AccessibleDescription = resources.GetString("radioGroupFixing.Properties.AccessibleDescription");
            this.radioGroupFixing.Properties.AccessibleName = resources.GetString("radioGroupFixing.Properties.AccessibleName");
            this.radioGroupFixing.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroupFixing.Properties.Items"))), resources.GetString("radioGroupFixing.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroupFixing.Properties.Items2"))), resources.GetString("radioGroupFixing.Properties.Items3"))});
            this.radioGroupFixing.SelectedIndexChanged += new System.EventHandler(this.radioGroupFixing_SelectedIndexChanged);
            // 
            // navBarGroupControlContainerLoads
            // 
            resources.ApplyResources(this.navBarGroupControlContainerLoads, "navBarGroupControlContainerLoads");
            this.navBarGroupControlContainerLoads.Controls.Add(this.loadControlMain);
            this.navBarGroupControlContainerLoads.Name = "navBarGroupControlContainerLoads";
            // 
            // loadControlMain
            // 
            resources.ApplyResources(this.loadControlMain, "loadControlMain");
            this.loadControlMain.Name = "loadControlMain";
            // 
            // navBarGroupProjectData
            // 
            resources.ApplyResources(this.navBarGroupProjectData, "navBarGroupProjectData");
            this.navBarGroupProjectData.ControlContainer = this.navBarGroupControlContainerProjectData;
            this.navBarGroupProjectData.GroupClientHeight = 423;
            this.navBarGroupProjectData.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroupProjectData.Name = "navBarGroupProjectData";
            // 
            // navBarGroupSystemData
            // 
            resources.ApplyResources(this.navBarGroupSystemData, "navBarGroupSystemData");
            this.navBarGroupSystemData.ControlContainer = this.navBarGroupControlContainerSystemData;
            this.navBarGroupSystemData.GroupClientHeight = 399;
            this.navBarGroupSystemData.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroupSystemData.Name = "navBarGroupSystemData";
            // 
            // navBarGroupLoad
            // 
            resources.ApplyResources(this.navBarGroupLoad, "navBarGroupLoad");
            this.navBarGroupLoad.ControlContainer = this.navBarGroupControlContainerLoads;
            this.navBarGroupLoad.GroupClientHeight = 423;
            this.navBarGroupLoad.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroupLoad.Name = "navBarGroupLoad";
            // 
            // panelControlLeft
            // 
            resources.ApplyResources(this.panelControlLeft, "panelControlLeft");
            this.panelControlLeft.Controls.Add(this.xtraTabControlLeftMenu);
            this.panelControlLeft.Controls.Add(this.statusControl1);
            this.panelControlLeft.Name = "panelControlLeft";
            // 
            // xtraTabControlLeftMenu
            // 
            resources.ApplyResources(this.xtraTabControlLeftMenu, "xtraTabControlLeftMenu");
            this.xtraTabControlLeftMenu.Name = "xtraTabControlLeftMenu";
            this.xtraTabControlLeftMenu.SelectedTabPage = this.xtraTabPageInput;
            this.xtraTabControlLeftMenu.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageInput,
            this.xtraTabPageEvidence,
            this.xtraTabPageReport});
            this.xtraTabControlLeftMenu.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControlLeftMenu_SelectedPageChanged);
            // 
            // xtraTabPageInput
            // 
            resources.ApplyResources(this.xtraTabPageInput, "xtraTabPageInput");
            this.xtraTabPageInput.Controls.Add(this.navBarControlInput);
            this.xtraTabPageInput.Name = "xtraTabPageInput";
            // 
            // xtraTabPageEvidence
            // 
            resources.ApplyResources(this.xtraTabPageEvidence, "xtraTabPageEvidence");
            this.xtraTabPageEvidence.Controls.Add(this.navBarControlEvidence);
            this.xtraTabPageEvidence.Name = "xtraTabPageEvidence";
            // 
            // navBarControlEvidence
            // 
            resources.ApplyResources(this.navBarControlEvidence, "navBarControlEvidence");
            this.navBarControlEvidence.ActiveGroup = this.navBarGroupDimensioning;
            this.navBarControlEvidence.Appearance.ButtonHotTracked.BackColor = ((System.Drawing.Color)(resources.GetObject("navBarControlEvidence.Appearance.ButtonHotTracked.BackColor")));
            this.navBarControlEvidence.Appearance.ButtonHotTracked.FontSizeDelta = ((int)(resources.GetObject("navBarControlEvidence.Appearance.ButtonHotTracked.FontSizeDelta")));
            this.navBarControlEvidence.Appearance.ButtonHotTracked.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("navBarControlEvidence.Appearance.ButtonHotTracked.FontStyleDelta")));
            this.navBarControlEvidence.Appearance.ButtonHotTracked.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("navBarControlEvidence.Appearance.ButtonHotTracked.GradientMode")));
            this.navBarControlEvidence.Appearance.ButtonHotTracked.Image = ((System.Drawing.Image)(resources.GetObject("navBarControlEvidence.Appearance.ButtonHotTracked.Image")));
            this.navBarControlEvidence.Appearance.ButtonHotTracked.Options.UseBackColor = true;
            this.navBarControlEvidence.Appearance.GroupHeader.BackColor = ((System.Drawing.Color)(resources.GetObject("navBarControlEvidence.Appearance.GroupHeader.BackColor")));
            this.navBarControlEvidence.Appearance.GroupHeader.FontSizeDelta = ((int)(resources.GetObject("navBarControlEvidence.Appearance.GroupHeader.FontSizeDelta")));
            this.navBarControlEvidence.Appearance.GroupHeader.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("navBarControlEvidence.Appearance.GroupHeader.FontStyleDelta")));
            this.navBarControlEvidence.Appearance.GroupHeader.ForeColor = ((System.Drawing.Color)(resources.GetObject("navBarControlEvidence.Appearance.GroupHeader.ForeColor")));
            this.navBarControlEvidence.Appearance.GroupHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("navBarControlEvidence.Appearance.GroupHeader.GradientMode")));
            this.navBarControlEvidence.Appearance.GroupHeader.Image = ((System.Drawing.Image)(resources.GetObject("navBarControlEvidence.Appearance.GroupHeader.Image")));
            this.navBarControlEvidence.Appearance.GroupHeader.Options.UseBackColor = true;
            this.navBarControlEvidence.Appearance.GroupHeader.Options.UseForeColor = true;
            this.navBarControlEvidence.Appearance.GroupHeaderActive.BackColor = ((System.Drawing.Color)(resources.GetObject("navBarControlEvidence.Appearance.GroupHeaderActive.BackColor")));
            this.navBarControlEvidence.Appearance.GroupHeaderActive.FontSizeDelta = ((int)(resources.GetObject("navBarControlEvidence.Appearance.GroupHeaderActive.FontSizeDelta")));
            this.navBarControlEvidence.Appearance.GroupHeaderActive.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("navBarControlEvidence.Appearance.GroupHeaderActive.FontStyleDelta")));
            this.navBarControlEvidence.Appearance.GroupHeaderActive.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("navBarControlEvidence.Appearance.GroupHeaderActive.GradientMode")));
            this.navBarControlEvidence.Appearance.GroupHeaderActive.Image = ((System.Drawing.Image)(resources.GetObject("navBarControlEvidence.Appearance.GroupHeaderActive.Image")));
            this.navBarControlEvidence.Appearance.GroupHeaderActive.Options.UseBackColor = true;
            this.navBarControlEvidence.Appearance.GroupHeaderHotTracked.BackColor = ((System.Drawing.Color)(resources.GetObject("navBarControlEvidence.Appearance.GroupHeaderHotTracked.BackColor")));
            this.navBarControlEvidence.Appearance.GroupHeaderHotTracked.FontSizeDelta = ((int)(resources.GetObject("navBarControlEvidence.Appearance.GroupHeaderHotTracked.FontSizeDelta")));
            this.navBarControlEvidence.Appearance.GroupHeaderHotTracked.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("navBarControlEvidence.Appearance.GroupHeaderHotTracked.FontStyleDelta")));
            this.navBarControlEvidence.Appearance.GroupHeaderHotTracked.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("navBarControlEvidence.Appearance.GroupHeaderHotTracked.GradientMode")));
            this.navBarControlEvidence.Appearance.GroupHeaderHotTracked.Image = ((System.Drawing.Image)(resources.GetObject("navBarControlEvidence.Appearance.GroupHeaderHotTracked.Image")));
            this.navBarControlEvidence.Appearance.GroupHeaderHotTracked.Options.UseBackColor = true;
            this.navBarControlEvidence.Appearance.ItemHotTracked.BackColor = ((System.Drawing.Color)(resources.GetObject("navBarControlEvidence.Appearance.ItemHotTracked.BackColor")));
            this.navBarControlEvidence.Appearance.ItemHotTracked.FontSizeDelta = ((int)(resources.GetObject("navBarControlEvidence.Appearance.ItemHotTracked.FontSizeDelta")));
            this.navBarControlEvidence.Appearance.ItemHotTracked.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("navBarControlEvidence.Appearance.ItemHotTracked.FontStyleDelta")));
            this.navBarControlEvidence.Appearance.ItemHotTracked.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("navBarControlEvidence.Appearance.ItemHotTracked.GradientMode")));
            this.navBarControlEvidence.Appearance.ItemHotTracked.Image = ((System.Drawing.Image)(resources.GetObject("navBarControlEvidence.Appearance.ItemHotTracked.Image")));
            this.navBarControlEvidence.Appearance.ItemHotTracked.Options.UseBackColor = true;
            this.navBarControlEvidence.Controls.Add(this.navBarGroupControlContainerEvidenceResult);
            this.navBarControlEvidence.Controls.Add(this.navBarGroupControlContainerDimensioning);
            this.navBarControlEvidence.Controls.Add(this.navBarGroupControlContainerDimensioningDetail);
            this.navBarControlEvidence.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroupEvidence,
            this.navBarGroupEvidenceResult,
            this.navBarGroupDimensioning,
            this.navBarGroupDimensioningSpecifications});
            this.navBarControlEvidence.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.navBarItemStartEvidence});
            this.navBarControlEvidence.Name = "navBarControlEvidence";
            this.navBarControlEvidence.OptionsNavPane.CollapsedWidth = ((int)(resources.GetObject("resource.CollapsedWidth1")));
            this.navBarControlEvidence.OptionsNavPane.ExpandedWidth = ((int)(resources.GetObject("resource.ExpandedWidth1")));
            this.navBarControlEvidence.View = new DevExpress.XtraNavBar.ViewInfo.Office3ViewInfoRegistrator();
            // 
            // navBarGroupDimensioning
            // 
            resources.ApplyResources(this.navBarGroupDimensioning, "navBarGroupDimensioning");
            this.navBarGroupDimensioning.ControlContainer = this.navBarGroupControlContainerDimensioning;
            this.navBarGroupDimensioning.Expanded = true;
            this.navBarGroupDimensioning.GroupClientHeight = 395;
            this.navBarGroupDimensioning.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroupDimensioning.Name = "navBarGroupDimensioning";
            // 
            // navBarGroupControlContainerDimensioning
            // 
            resources.ApplyResources(this.navBarGroupControlContainerDimensioning, "navBarGroupControlContainerDimensioning");
            this.navBarGroupControlContainerDimensioning.Controls.Add(this.memoEditDimensioning1);
            this.navBarGroupControlContainerDimensioning.Controls.Add(this.memoEditDimensioning4);
            this.navBarGroupControlContainerDimensioning.Controls.Add(this.labelControlDimCaption2);
            this.navBarGroupControlContainerDimensioning.Controls.Add(this.labelControlDimCaption1);
            this.navBarGroupControlContainerDimensioning.Controls.Add(this.textEditDimensioning5);
            this.navBarGroupControlContainerDimensioning.Controls.Add(this.labelControlDimensioning5);
            this.navBarGroupControlContainerDimensioning.Controls.Add(this.labelControlDimensioning4);
            this.navBarGroupControlContainerDimensioning.Controls.Add(this.textEditDimensioning3);
            this.navBarGroupControlContainerDimensioning.Controls.Add(this.labelControlDimensioning3);
            this.navBarGroupControlContainerDimensioning.Controls.Add(this.textEditDimensioning2);
            this.navBarGroupControlContainerDimensioning.Controls.Add(this.labelControlDimensioning2);
            this.navBarGroupControlContainerDimensioning.Controls.Add(this.labelControlDimensioning1);
            this.navBarGroupControlContainerDimensioning.Name = "navBarGroupControlContainerDimensioning";
            // 
            // memoEditDimensioning1
            // 
            resources.ApplyResources(this.memoEditDimensioning1, "memoEditDimensioning1");
            this.memoEditDimensioning1.MenuManager = this.barManagerMain;
            this.memoEditDimensioning1.Name = "memoEditDimensioning1";
            this.memoEditDimensioning1.Properties.AccessibleDescription = resources.GetString("memoEditDimensioning1.Properties.AccessibleDescription");
            this.memoEditDimensioning1.Properties.AccessibleName = resources.GetString("memoEditDimensioning1.Properties.AccessibleName");
            this.memoEditDimensioning1.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.memoEditDimensioning1.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("memoEditDimensioning1.Properties.Appearance.Font")));
            this.memoEditDimensioning1.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("memoEditDimensioning1.Properties.Appearance.FontSizeDelta")));
            this.memoEditDimensioning1.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("memoEditDimensioning1.Properties.Appearance.FontStyleDelta")));
            this.memoEditDimensioning1.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("memoEditDimensioning1.Properties.Appearance.GradientMode")));
            this.memoEditDimensioning1.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("memoEditDimensioning1.Properties.Appearance.Image")));
            this.memoEditDimensioning1.Properties.Appearance.Options.UseFont = true;
            this.memoEditDimensioning1.Properties.Appearance.Options.UseTextOptions = true;
            this.memoEditDimensioning1.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.memoEditDimensioning1.Properties.AppearanceDisabled.FontSizeDelta = ((int)(resources.GetObject("memoEditDimensioning1.Properties.AppearanceDisabled.FontSizeDelta")));
            this.memoEditDimensioning1.Properties.AppearanceDisabled.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("memoEditDimensioning1.Properties.AppearanceDisabled.FontStyleDelta")));
            this.memoEditDimensioning1.Properties.AppearanceDisabled.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("memoEditDimensioning1.Properties.AppearanceDisabled.GradientMode")));
            this.memoEditDimensioning1.Properties.AppearanceDisabled.Image = ((System.Drawing.Image)(resources.GetObject("memoEditDimensioning1.Properties.AppearanceDisabled.Image")));
            this.memoEditDimensioning1.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.memoEditDimensioning1.Properties.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.memoEditDimensioning1.Properties.AppearanceFocused.FontSizeDelta = ((int)(resources.GetObject("memoEditDimensioning1.Properties.AppearanceFocused.FontSizeDelta")));
            this.memoEditDimensioning1.Properties.AppearanceFocused.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("memoEditDimensioning1.Properties.AppearanceFocused.FontStyleDelta")));
            this.memoEditDimensioning1.Properties.AppearanceFocused.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("memoEditDimensioning1.Properties.AppearanceFocused.GradientMode")));
            this.memoEditDimensioning1.Properties.AppearanceFocused.Image = ((System.Drawing.Image)(resources.GetObject("memoEditDimensioning1.Properties.AppearanceFocused.Image")));
            this.memoEditDimensioning1.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.memoEditDimensioning1.Properties.AppearanceFocused.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.memoEditDimensioning1.Properties.AppearanceReadOnly.FontSizeDelta = ((int)(resources.GetObject("memoEditDimensioning1.Properties.AppearanceReadOnly.FontSizeDelta")));
            this.memoEditDimensioning1.Properties.AppearanceReadOnly.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("memoEditDimensioning1.Properties.AppearanceReadOnly.FontStyleDelta")));
            this.memoEditDimensioning1.Properties.AppearanceReadOnly.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("memoEditDimensioning1.Properties.AppearanceReadOnly.GradientMode")));
            this.memoEditDimensioning1.Properties.AppearanceReadOnly.Image = ((System.Drawing.Image)(resources.GetObject("memoEditDimensioning1.Properties.AppearanceReadOnly.Image")));
            this.memoEditDimensioning1.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.memoEditDimensioning1.Properties.AppearanceReadOnly.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.memoEditDimensioning1.Properties.NullValuePrompt = resources.GetString("memoEditDimensioning1.Properties.NullValuePrompt");
            this.memoEditDimensioning1.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("memoEditDimensioning1.Properties.NullValuePromptShowForEmptyValue")));
            this.memoEditDimensioning1.Properties.ReadOnly = true;
            this.memoEditDimensioning1.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            // 
            // memoEditDimensioning4
            // 
            resources.ApplyResources(this.memoEditDimensioning4, "memoEditDimensioning4");
            this.memoEditDimensioning4.MenuManager = this.barManagerMain;
            this.memoEditDimensioning4.Name = "memoEditDimensioning4";
            this.memoEditDimensioning4.Properties.AccessibleDescription = resources.GetString("memoEditDimensioning4.Properties.AccessibleDescription");
            this.memoEditDimensioning4.Properties.AccessibleName = resources.GetString("memoEditDimensioning4.Properties.AccessibleName");
            this.memoEditDimensioning4.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.memoEditDimensioning4.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("memoEditDimensioning4.Properties.Appearance.Font")));
            this.memoEditDimensioning4.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("memoEditDimensioning4.Properties.Appearance.FontSizeDelta")));
            this.memoEditDimensioning4.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("memoEditDimensioning4.Properties.Appearance.FontStyleDelta")));
            this.memoEditDimensioning4.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("memoEditDimensioning4.Properties.Appearance.GradientMode")));
            this.memoEditDimensioning4.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("memoEditDimensioning4.Properties.Appearance.Image")));
            this.memoEditDimensioning4.Properties.Appearance.Options.UseFont = true;
            this.memoEditDimensioning4.Properties.Appearance.Options.UseTextOptions = true;
            this.memoEditDimensioning4.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.memoEditDimensioning4.Properties.AppearanceDisabled.FontSizeDelta = ((int)(resources.GetObject("memoEditDimensioning4.Properties.AppearanceDisabled.FontSizeDelta")));
            this.memoEditDimensioning4.Properties.AppearanceDisabled.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("memoEditDimensioning4.Properties.AppearanceDisabled.FontStyleDelta")));
            this.memoEditDimensioning4.Properties.AppearanceDisabled.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("memoEditDimensioning4.Properties.AppearanceDisabled.GradientMode")));
            this.memoEditDimensioning4.Properties.AppearanceDisabled.Image = ((System.Drawing.Image)(resources.GetObject("memoEditDimensioning4.Properties.AppearanceDisabled.Image")));
            this.memoEditDimensioning4.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.memoEditDimensioning4.Properties.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.memoEditDimensioning4.Properties.AppearanceFocused.FontSizeDelta = ((int)(resources.GetObject("memoEditDimensioning4.Properties.AppearanceFocused.FontSizeDelta")));
            this.memoEditDimensioning4.Properties.AppearanceFocused.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("memoEditDimensioning4.Properties.AppearanceFocused.FontStyleDelta")));
            this.memoEditDimensioning4.Properties.AppearanceFocused.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("memoEditDimensioning4.Properties.AppearanceFocused.GradientMode")));
            this.memoEditDimensioning4.Properties.AppearanceFocused.Image = ((System.Drawing.Image)(resources.GetObject("memoEditDimensioning4.Properties.AppearanceFocused.Image")));
            this.memoEditDimensioning4.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.memoEditDimensioning4.Properties.AppearanceFocused.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.memoEditDimensioning4.Properties.AppearanceReadOnly.FontSizeDelta = ((int)(resources.GetObject("memoEditDimensioning4.Properties.AppearanceReadOnly.FontSizeDelta")));
            this.memoEditDimensioning4.Properties.AppearanceReadOnly.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("memoEditDimensioning4.Properties.AppearanceReadOnly.FontStyleDelta")));
            this.memoEditDimensioning4.Properties.AppearanceReadOnly.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("memoEditDimensioning4.Properties.AppearanceReadOnly.GradientMode")));
            this.memoEditDimensioning4.Properties.AppearanceReadOnly.Image = ((System.Drawing.Image)(resources.GetObject("memoEditDimensioning4.Properties.AppearanceReadOnly.Image")));
            this.memoEditDimensioning4.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.memoEditDimensioning4.Properties.AppearanceReadOnly.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.memoEditDimensioning4.Properties.NullValuePrompt = resources.GetString("memoEditDimensioning4.Properties.NullValuePrompt");
            this.memoEditDimensioning4.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("memoEditDimensioning4.Properties.NullValuePromptShowForEmptyValue")));
            this.memoEditDimensioning4.Properties.ReadOnly = true;
            this.memoEditDimensioning4.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            // 
            // labelControlDimCaption2
            // 
            resources.ApplyResources(this.labelControlDimCaption2, "labelControlDimCaption2");
            this.labelControlDimCaption2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlDimCaption2.Appearance.Font")));
            this.labelControlDimCaption2.Appearance.FontSizeDelta = ((int)(resources.GetObject("labelControlDimCaption2.Appearance.FontSizeDelta")));
            this.labelControlDimCaption2.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("labelControlDimCaption2.Appearance.FontStyleDelta")));
            this.labelControlDimCaption2.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControlDimCaption2.Appearance.GradientMode")));
            this.labelControlDimCaption2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControlDimCaption2.Appearance.Image")));
            this.labelControlDimCaption2.Appearance.Options.UseFont = true;
            this.labelControlDimCaption2.Name = "labelControlDimCaption2";
        }
    }
}
