namespace VLoad
{
    partial class LoadControl
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoadControl));
            this.labelControlAlwaysVertLoad = new DevExpress.XtraEditors.LabelControl();
            this.labelControlEgNote = new DevExpress.XtraEditors.LabelControl();
            this.gridControlAlwaysVert = new DevExpress.XtraGrid.GridControl();
            this.gridViewAlwaysVert = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnAlwaysVertDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnAlwaysVertG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnAlwaysVertEx = new DevExpress.XtraGrid.Columns.GridColumn();
            this.buttonEditAlwaysVertAdd = new DevExpress.XtraEditors.ButtonEdit();
            this.buttonEditAlwaysVertDel = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControlAlwaysHorLoad = new DevExpress.XtraEditors.LabelControl();
            this.buttonEditAlwaysHorDel = new DevExpress.XtraEditors.ButtonEdit();
            this.buttonEditAlwaysHorAdd = new DevExpress.XtraEditors.ButtonEdit();
            this.gridControlAlwaysHor = new DevExpress.XtraGrid.GridControl();
            this.gridViewAlwaysHor = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnAlwaysHorDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnAlwaysHorG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnAlwaysHorEy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.buttonEditVariableVertDel = new DevExpress.XtraEditors.ButtonEdit();
            this.buttonEditVariableVertAdd = new DevExpress.XtraEditors.ButtonEdit();
            this.gridControlVariableVert = new DevExpress.XtraGrid.GridControl();
            this.gridViewVariableVert = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnVariableVertDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnVariableVertQ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnVariableVertQNr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnVariableVertEx = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnVariableVertPsi0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnVariableVertPsi1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnVariableVertPsi2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditVariableVert = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.labelControlVariableVert = new DevExpress.XtraEditors.LabelControl();
            this.buttonEditVariableHorDel = new DevExpress.XtraEditors.ButtonEdit();
            this.buttonEditVariableHorAdd = new DevExpress.XtraEditors.ButtonEdit();
            this.gridControlVariableHor = new DevExpress.XtraGrid.GridControl();
            this.gridViewVariableHor = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnVariableHorDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnVariableHorQ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnVariableHorEy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnVariableHorPsi0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnVariableHorPsi1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnVariableHorPsi2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditVariableHor = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.labelControlVariableHor = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAlwaysVert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAlwaysVert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditAlwaysVertAdd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditAlwaysVertDel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditAlwaysHorDel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditAlwaysHorAdd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAlwaysHor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAlwaysHor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditVariableVertDel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditVariableVertAdd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVariableVert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVariableVert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditVariableVert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditVariableHorDel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditVariableHorAdd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVariableHor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVariableHor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditVariableHor)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlAlwaysVertLoad
            // 
            resources.ApplyResources(this.labelControlAlwaysVertLoad, "labelControlAlwaysVertLoad");
            this.labelControlAlwaysVertLoad.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("labelControlAlwaysVertLoad.Appearance.DisabledImage")));
            this.labelControlAlwaysVertLoad.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlAlwaysVertLoad.Appearance.Font")));
            this.labelControlAlwaysVertLoad.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControlAlwaysVertLoad.Appearance.GradientMode")));
            this.labelControlAlwaysVertLoad.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("labelControlAlwaysVertLoad.Appearance.HoverImage")));
            this.labelControlAlwaysVertLoad.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControlAlwaysVertLoad.Appearance.Image")));
            this.labelControlAlwaysVertLoad.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("labelControlAlwaysVertLoad.Appearance.PressedImage")));
            this.labelControlAlwaysVertLoad.Name = "labelControlAlwaysVertLoad";
            // 
            // labelControlEgNote
            // 
            resources.ApplyResources(this.labelControlEgNote, "labelControlEgNote");
            this.labelControlEgNote.Name = "labelControlEgNote";
            // 
            // gridControlAlwaysVert
            // 
            resources.ApplyResources(this.gridControlAlwaysVert, "gridControlAlwaysVert");
            // 
            // 
            // 
            this.gridControlAlwaysVert.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControlAlwaysVert.EmbeddedNavigator.AccessibleDescription");
            this.gridControlAlwaysVert.EmbeddedNavigator.AccessibleName = resources.GetString("gridControlAlwaysVert.EmbeddedNavigator.AccessibleName");
            this.gridControlAlwaysVert.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlAlwaysVert.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControlAlwaysVert.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlAlwaysVert.EmbeddedNavigator.Anchor")));
            this.gridControlAlwaysVert.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControlAlwaysVert.EmbeddedNavigator.BackgroundImage")));
            this.gridControlAlwaysVert.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlAlwaysVert.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControlAlwaysVert.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlAlwaysVert.EmbeddedNavigator.ImeMode")));
            this.gridControlAlwaysVert.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlAlwaysVert.EmbeddedNavigator.TextLocation")));
            this.gridControlAlwaysVert.EmbeddedNavigator.ToolTip = resources.GetString("gridControlAlwaysVert.EmbeddedNavigator.ToolTip");
            this.gridControlAlwaysVert.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlAlwaysVert.EmbeddedNavigator.ToolTipIconType")));
            this.gridControlAlwaysVert.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControlAlwaysVert.EmbeddedNavigator.ToolTipTitle");
            this.gridControlAlwaysVert.MainView = this.gridViewAlwaysVert;
            this.gridControlAlwaysVert.Name = "gridControlAlwaysVert";
            this.gridControlAlwaysVert.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAlwaysVert});
            // 
            // gridViewAlwaysVert
            // 
            resources.ApplyResources(this.gridViewAlwaysVert, "gridViewAlwaysVert");
            this.gridViewAlwaysVert.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnAlwaysVertDesc,
            this.gridColumnAlwaysVertG,
            this.gridColumnAlwaysVertEx});
            this.gridViewAlwaysVert.GridControl = this.gridControlAlwaysVert;
            this.gridViewAlwaysVert.Name = "gridViewAlwaysVert";
            this.gridViewAlwaysVert.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridViewAlwaysVert.OptionsView.AllowHtmlDrawHeaders = true;
            this.gridViewAlwaysVert.OptionsView.ShowGroupPanel = false;
            this.gridViewAlwaysVert.OptionsView.ShowIndicator = false;
            this.gridViewAlwaysVert.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewAlwaysVert_CellValueChanged);
            // 
            // gridColumnAlwaysVertDesc
            // 
            resources.ApplyResources(this.gridColumnAlwaysVertDesc, "gridColumnAlwaysVertDesc");
            this.gridColumnAlwaysVertDesc.FieldName = "Desc";
            this.gridColumnAlwaysVertDesc.Name = "gridColumnAlwaysVertDesc";
            this.gridColumnAlwaysVertDesc.OptionsColumn.AllowMove = false;
            this.gridColumnAlwaysVertDesc.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gridColumnAlwaysVertG
            // 
            resources.ApplyResources(this.gridColumnAlwaysVertG, "gridColumnAlwaysVertG");
            this.gridColumnAlwaysVertG.FieldName = "G";
            this.gridColumnAlwaysVertG.Name = "gridColumnAlwaysVertG";
            this.gridColumnAlwaysVertG.OptionsColumn.AllowMove = false;
            this.gridColumnAlwaysVertG.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gridColumnAlwaysVertEx
            // 
            resources.ApplyResources(this.gridColumnAlwaysVertEx, "gridColumnAlwaysVertEx");
            this.gridColumnAlwaysVertEx.FieldName = "E";
            this.gridColumnAlwaysVertEx.Name = "gridColumnAlwaysVertEx";
            this.gridColumnAlwaysVertEx.OptionsColumn.AllowMove = false;
            this.gridColumnAlwaysVertEx.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            // 
            // buttonEditAlwaysVertAdd
            // 
            resources.ApplyResources(this.buttonEditAlwaysVertAdd, "buttonEditAlwaysVertAdd");
            this.buttonEditAlwaysVertAdd.Name = "buttonEditAlwaysVertAdd";
            this.buttonEditAlwaysVertAdd.Properties.AccessibleDescription = resources.GetString("buttonEditAlwaysVertAdd.Properties.AccessibleDescription");
            this.buttonEditAlwaysVertAdd.Properties.AccessibleName = resources.GetString("buttonEditAlwaysVertAdd.Properties.AccessibleName");
            this.buttonEditAlwaysVertAdd.Properties.AutoHeight = ((bool)(resources.GetObject("buttonEditAlwaysVertAdd.Properties.AutoHeight")));
            this.buttonEditAlwaysVertAdd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("buttonEditAlwaysVertAdd.Properties.Buttons"))))});
            this.buttonEditAlwaysVertAdd.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("buttonEditAlwaysVertAdd.Properties.Mask.AutoComplete")));
            this.buttonEditAlwaysVertAdd.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("buttonEditAlwaysVertAdd.Properties.Mask.BeepOnError")));
            this.buttonEditAlwaysVertAdd.Properties.Mask.EditMask = resources.GetString("buttonEditAlwaysVertAdd.Properties.Mask.EditMask");
            this.buttonEditAlwaysVertAdd.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("buttonEditAlwaysVertAdd.Properties.Mask.IgnoreMaskBlank")));
            this.buttonEditAlwaysVertAdd.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("buttonEditAlwaysVertAdd.Properties.Mask.MaskType")));
            this.buttonEditAlwaysVertAdd.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("buttonEditAlwaysVertAdd.Properties.Mask.PlaceHolder")));
            this.buttonEditAlwaysVertAdd.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("buttonEditAlwaysVertAdd.Properties.Mask.SaveLiteral")));
            this.buttonEditAlwaysVertAdd.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("buttonEditAlwaysVertAdd.Properties.Mask.ShowPlaceHolders")));
            this.buttonEditAlwaysVertAdd.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("buttonEditAlwaysVertAdd.Properties.Mask.UseMaskAsDisplayFormat")));
            this.buttonEditAlwaysVertAdd.Properties.NullValuePrompt = resources.GetString("buttonEditAlwaysVertAdd.Properties.NullValuePrompt");
            this.buttonEditAlwaysVertAdd.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("buttonEditAlwaysVertAdd.Properties.NullValuePromptShowForEmptyValue")));
            this.buttonEditAlwaysVertAdd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.buttonEditAlwaysVertAdd.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditAlwaysVertAdd_ButtonClick);
            // 
            // buttonEditAlwaysVertDel
            // 
            resources.ApplyResources(this.buttonEditAlwaysVertDel, "buttonEditAlwaysVertDel");
            this.buttonEditAlwaysVertDel.Name = "buttonEditAlwaysVertDel";
            this.buttonEditAlwaysVertDel.Properties.AccessibleDescription = resources.GetString("buttonEditAlwaysVertDel.Properties.AccessibleDescription");
            this.buttonEditAlwaysVertDel.Properties.AccessibleName = resources.GetString("buttonEditAlwaysVertDel.Properties.AccessibleName");
            this.buttonEditAlwaysVertDel.Properties.AutoHeight = ((bool)(resources.GetObject("buttonEditAlwaysVertDel.Properties.AutoHeight")));
            this.buttonEditAlwaysVertDel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("buttonEditAlwaysVertDel.Properties.Buttons"))))});
            this.buttonEditAlwaysVertDel.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("buttonEditAlwaysVertDel.Properties.Mask.AutoComplete")));
            this.buttonEditAlwaysVertDel.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("buttonEditAlwaysVertDel.Properties.Mask.BeepOnError")));
            this.buttonEditAlwaysVertDel.Properties.Mask.EditMask = resources.GetString("buttonEditAlwaysVertDel.Properties.Mask.EditMask");
            this.buttonEditAlwaysVertDel.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("buttonEditAlwaysVertDel.Properties.Mask.IgnoreMaskBlank")));
            this.buttonEditAlwaysVertDel.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("buttonEditAlwaysVertDel.Properties.Mask.MaskType")));
            this.buttonEditAlwaysVertDel.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("buttonEditAlwaysVertDel.Properties.Mask.PlaceHolder")));
            this.buttonEditAlwaysVertDel.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("buttonEditAlwaysVertDel.Properties.Mask.SaveLiteral")));
            this.buttonEditAlwaysVertDel.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("buttonEditAlwaysVertDel.Properties.Mask.ShowPlaceHolders")));
            this.buttonEditAlwaysVertDel.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("buttonEditAlwaysVertDel.Properties.Mask.UseMaskAsDisplayFormat")));
            this.buttonEditAlwaysVertDel.Properties.NullValuePrompt = resources.GetString("buttonEditAlwaysVertDel.Properties.NullValuePrompt");
            this.buttonEditAlwaysVertDel.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("buttonEditAlwaysVertDel.Properties.NullValuePromptShowForEmptyValue")));
            this.buttonEditAlwaysVertDel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.buttonEditAlwaysVertDel.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditAlwaysVertDel_ButtonClick);
            // 
            // labelControlAlwaysHorLoad
            // 
            resources.ApplyResources(this.labelControlAlwaysHorLoad, "labelControlAlwaysHorLoad");
            this.labelControlAlwaysHorLoad.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("labelControlAlwaysHorLoad.Appearance.DisabledImage")));
            this.labelControlAlwaysHorLoad.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlAlwaysHorLoad.Appearance.Font")));
            this.labelControlAlwaysHorLoad.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControlAlwaysHorLoad.Appearance.GradientMode")));
            this.labelControlAlwaysHorLoad.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("labelControlAlwaysHorLoad.Appearance.HoverImage")));
            this.labelControlAlwaysHorLoad.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControlAlwaysHorLoad.Appearance.Image")));
            this.labelControlAlwaysHorLoad.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("labelControlAlwaysHorLoad.Appearance.PressedImage")));
            this.labelControlAlwaysHorLoad.Name = "labelControlAlwaysHorLoad";
            // 
            // buttonEditAlwaysHorDel
            // 
            resources.ApplyResources(this.buttonEditAlwaysHorDel, "buttonEditAlwaysHorDel");
            this.buttonEditAlwaysHorDel.Name = "buttonEditAlwaysHorDel";
            this.buttonEditAlwaysHorDel.Properties.AccessibleDescription = resources.GetString("buttonEditAlwaysHorDel.Properties.AccessibleDescription");
            this.buttonEditAlwaysHorDel.Properties.AccessibleName = resources.GetString("buttonEditAlwaysHorDel.Properties.AccessibleName");
            this.buttonEditAlwaysHorDel.Properties.AutoHeight = ((bool)(resources.GetObject("buttonEditAlwaysHorDel.Properties.AutoHeight")));
            this.buttonEditAlwaysHorDel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("buttonEditAlwaysHorDel.Properties.Buttons"))))});
            this.buttonEditAlwaysHorDel.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("buttonEditAlwaysHorDel.Properties.Mask.AutoComplete")));
            this.buttonEditAlwaysHorDel.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("buttonEditAlwaysHorDel.Properties.Mask.BeepOnError")));
            this.buttonEditAlwaysHorDel.Properties.Mask.EditMask = resources.GetString("buttonEditAlwaysHorDel.Properties.Mask.EditMask");
            this.buttonEditAlwaysHorDel.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("buttonEditAlwaysHorDel.Properties.Mask.IgnoreMaskBlank")));
            this.buttonEditAlwaysHorDel.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("buttonEditAlwaysHorDel.Properties.Mask.MaskType")));
            this.buttonEditAlwaysHorDel.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("buttonEditAlwaysHorDel.Properties.Mask.PlaceHolder")));
            this.buttonEditAlwaysHorDel.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("buttonEditAlwaysHorDel.Properties.Mask.SaveLiteral")));
            this.buttonEditAlwaysHorDel.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("buttonEditAlwaysHorDel.Properties.Mask.ShowPlaceHolders")));
            this.buttonEditAlwaysHorDel.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("buttonEditAlwaysHorDel.Properties.Mask.UseMaskAsDisplayFormat")));
            this.buttonEditAlwaysHorDel.Properties.NullValuePrompt = resources.GetString("buttonEditAlwaysHorDel.Properties.NullValuePrompt");
            this.buttonEditAlwaysHorDel.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("buttonEditAlwaysHorDel.Properties.NullValuePromptShowForEmptyValue")));
            this.buttonEditAlwaysHorDel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.buttonEditAlwaysHorDel.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditAlwaysHorDel_ButtonClick);
            // 
            // buttonEditAlwaysHorAdd
            // 
            resources.ApplyResources(this.buttonEditAlwaysHorAdd, "buttonEditAlwaysHorAdd");
            this.buttonEditAlwaysHorAdd.Name = "buttonEditAlwaysHorAdd";
            this.buttonEditAlwaysHorAdd.Properties.AccessibleDescription = resources.GetString("buttonEditAlwaysHorAdd.Properties.AccessibleDescription");
            this.buttonEditAlwaysHorAdd.Properties.AccessibleName = resources.GetString("buttonEditAlwaysHorAdd.Properties.AccessibleName");
            this.buttonEditAlwaysHorAdd.Properties.AutoHeight = ((bool)(resources.GetObject("buttonEditAlwaysHorAdd.Properties.AutoHeight")));
            this.buttonEditAlwaysHorAdd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("buttonEditAlwaysHorAdd.Properties.Buttons"))))});
            this.buttonEditAlwaysHorAdd.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("buttonEditAlwaysHorAdd.Properties.Mask.AutoComplete")));
            this.buttonEditAlwaysHorAdd.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("buttonEditAlwaysHorAdd.Properties.Mask.BeepOnError")));
            this.buttonEditAlwaysHorAdd.Properties.Mask.EditMask = resources.GetString("buttonEditAlwaysHorAdd.Properties.Mask.EditMask");
            this.buttonEditAlwaysHorAdd.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("buttonEditAlwaysHorAdd.Properties.Mask.IgnoreMaskBlank")));
            this.buttonEditAlwaysHorAdd.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("buttonEditAlwaysHorAdd.Properties.Mask.MaskType")));
            this.buttonEditAlwaysHorAdd.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("buttonEditAlwaysHorAdd.Properties.Mask.PlaceHolder")));
            this.buttonEditAlwaysHorAdd.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("buttonEditAlwaysHorAdd.Properties.Mask.SaveLiteral")));
            this.buttonEditAlwaysHorAdd.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("buttonEditAlwaysHorAdd.Properties.Mask.ShowPlaceHolders")));
            this.buttonEditAlwaysHorAdd.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("buttonEditAlwaysHorAdd.Properties.Mask.UseMaskAsDisplayFormat")));
            this.buttonEditAlwaysHorAdd.Properties.NullValuePrompt = resources.GetString("buttonEditAlwaysHorAdd.Properties.NullValuePrompt");
            this.buttonEditAlwaysHorAdd.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("buttonEditAlwaysHorAdd.Properties.NullValuePromptShowForEmptyValue")));
            this.buttonEditAlwaysHorAdd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.buttonEditAlwaysHorAdd.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditAlwaysHorAdd_ButtonClick);
            // 
            // gridControlAlwaysHor
            // 
            resources.ApplyResources(this.gridControlAlwaysHor, "gridControlAlwaysHor");
            // 
            // 
            // 
            this.gridControlAlwaysHor.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControlAlwaysHor.EmbeddedNavigator.AccessibleDescription");
            this.gridControlAlwaysHor.EmbeddedNavigator.AccessibleName = resources.GetString("gridControlAlwaysHor.EmbeddedNavigator.AccessibleName");
            this.gridControlAlwaysHor.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlAlwaysHor.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControlAlwaysHor.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlAlwaysHor.EmbeddedNavigator.Anchor")));
            this.gridControlAlwaysHor.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControlAlwaysHor.EmbeddedNavigator.BackgroundImage")));
            this.gridControlAlwaysHor.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlAlwaysHor.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControlAlwaysHor.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlAlwaysHor.EmbeddedNavigator.ImeMode")));
            this.gridControlAlwaysHor.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlAlwaysHor.EmbeddedNavigator.TextLocation")));
            this.gridControlAlwaysHor.EmbeddedNavigator.ToolTip = resources.GetString("gridControlAlwaysHor.EmbeddedNavigator.ToolTip");
            this.gridControlAlwaysHor.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlAlwaysHor.EmbeddedNavigator.ToolTipIconType")));
            this.gridControlAlwaysHor.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControlAlwaysHor.EmbeddedNavigator.ToolTipTitle");
            this.gridControlAlwaysHor.MainView = this.gridViewAlwaysHor;
            this.gridControlAlwaysHor.Name = "gridControlAlwaysHor";
            this.gridControlAlwaysHor.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAlwaysHor});
            // 
            // gridViewAlwaysHor
            // 
            resources.ApplyResources(this.gridViewAlwaysHor, "gridViewAlwaysHor");
            this.gridViewAlwaysHor.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnAlwaysHorDesc,
            this.gridColumnAlwaysHorG,
            this.gridColumnAlwaysHorEy});
            this.gridViewAlwaysHor.GridControl = this.gridControlAlwaysHor;
            this.gridViewAlwaysHor.Name = "gridViewAlwaysHor";
            this.gridViewAlwaysHor.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridViewAlwaysHor.OptionsView.AllowHtmlDrawHeaders = true;
            this.gridViewAlwaysHor.OptionsView.ShowGroupPanel = false;
            this.gridViewAlwaysHor.OptionsView.ShowIndicator = false;
            this.gridViewAlwaysHor.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewAlwaysHor_CellValueChanged);
            // 
            // gridColumnAlwaysHorDesc
            // 
            resources.ApplyResources(this.gridColumnAlwaysHorDesc, "gridColumnAlwaysHorDesc");
            this.gridColumnAlwaysHorDesc.FieldName = "Desc";
            this.gridColumnAlwaysHorDesc.Name = "gridColumnAlwaysHorDesc";
            this.gridColumnAlwaysHorDesc.OptionsColumn.AllowMove = false;
            this.gridColumnAlwaysHorDesc.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gridColumnAlwaysHorG
            // 
            resources.ApplyResources(this.gridColumnAlwaysHorG, "gridColumnAlwaysHorG");
            this.gridColumnAlwaysHorG.FieldName = "G";
            this.gridColumnAlwaysHorG.Name = "gridColumnAlwaysHorG";
            this.gridColumnAlwaysHorG.OptionsColumn.AllowMove = false;
            this.gridColumnAlwaysHorG.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gridColumnAlwaysHorEy
            // 
            resources.ApplyResources(this.gridColumnAlwaysHorEy, "gridColumnAlwaysHorEy");
            this.gridColumnAlwaysHorEy.FieldName = "E";
            this.gridColumnAlwaysHorEy.Name = "gridColumnAlwaysHorEy";
            this.gridColumnAlwaysHorEy.OptionsColumn.AllowMove = false;
            this.gridColumnAlwaysHorEy.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            // 
            // buttonEditVariableVertDel
            // 
            resources.ApplyResources(this.buttonEditVariableVertDel, "buttonEditVariableVertDel");
            this.buttonEditVariableVertDel.Name = "buttonEditVariableVertDel";
            this.buttonEditVariableVertDel.Properties.AccessibleDescription = resources.GetString("buttonEditVariableVertDel.Properties.AccessibleDescription");
            this.buttonEditVariableVertDel.Properties.AccessibleName = resources.GetString("buttonEditVariableVertDel.Properties.AccessibleName");
            this.buttonEditVariableVertDel.Properties.AutoHeight = ((bool)(resources.GetObject("buttonEditVariableVertDel.Properties.AutoHeight")));
            this.buttonEditVariableVertDel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("buttonEditVariableVertDel.Properties.Buttons"))))});
            this.buttonEditVariableVertDel.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("buttonEditVariableVertDel.Properties.Mask.AutoComplete")));
            this.buttonEditVariableVertDel.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("buttonEditVariableVertDel.Properties.Mask.BeepOnError")));
            this.buttonEditVariableVertDel.Properties.Mask.EditMask = resources.GetString("buttonEditVariableVertDel.Properties.Mask.EditMask");
            this.buttonEditVariableVertDel.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("buttonEditVariableVertDel.Properties.Mask.IgnoreMaskBlank")));
            this.buttonEditVariableVertDel.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("buttonEditVariableVertDel.Properties.Mask.MaskType")));
            this.buttonEditVariableVertDel.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("buttonEditVariableVertDel.Properties.Mask.PlaceHolder")));
            this.buttonEditVariableVertDel.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("buttonEditVariableVertDel.Properties.Mask.SaveLiteral")));
            this.buttonEditVariableVertDel.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("buttonEditVariableVertDel.Properties.Mask.ShowPlaceHolders")));
            this.buttonEditVariableVertDel.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("buttonEditVariableVertDel.Properties.Mask.UseMaskAsDisplayFormat")));
            this.buttonEditVariableVertDel.Properties.NullValuePrompt = resources.GetString("buttonEditVariableVertDel.Properties.NullValuePrompt");
            this.buttonEditVariableVertDel.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("buttonEditVariableVertDel.Properties.NullValuePromptShowForEmptyValue")));
            this.buttonEditVariableVertDel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.buttonEditVariableVertDel.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditVariableVertDel_ButtonClick);
            // 
            // buttonEditVariableVertAdd
            // 
            resources.ApplyResources(this.buttonEditVariableVertAdd, "buttonEditVariableVertAdd");
            this.buttonEditVariableVertAdd.Name = "buttonEditVariableVertAdd";
            this.buttonEditVariableVertAdd.Properties.AccessibleDescription = resources.GetString("buttonEditVariableVertAdd.Properties.AccessibleDescription");
            this.buttonEditVariableVertAdd.Properties.AccessibleName = resources.GetString("buttonEditVariableVertAdd.Properties.AccessibleName");
            this.buttonEditVariableVertAdd.Properties.AutoHeight = ((bool)(resources.GetObject("buttonEditVariableVertAdd.Properties.AutoHeight")));
            this.buttonEditVariableVertAdd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("buttonEditVariableVertAdd.Properties.Buttons"))))});
            this.buttonEditVariableVertAdd.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("buttonEditVariableVertAdd.Properties.Mask.AutoComplete")));
            this.buttonEditVariableVertAdd.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("buttonEditVariableVertAdd.Properties.Mask.BeepOnError")));
            this.buttonEditVariableVertAdd.Properties.Mask.EditMask = resources.GetString("buttonEditVariableVertAdd.Properties.Mask.EditMask");
            this.buttonEditVariableVertAdd.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("buttonEditVariableVertAdd.Properties.Mask.IgnoreMaskBlank")));
            this.buttonEditVariableVertAdd.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("buttonEditVariableVertAdd.Properties.Mask.MaskType")));
            this.buttonEditVariableVertAdd.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("buttonEditVariableVertAdd.Properties.Mask.PlaceHolder")));
            this.buttonEditVariableVertAdd.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("buttonEditVariableVertAdd.Properties.Mask.SaveLiteral")));
            this.buttonEditVariableVertAdd.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("buttonEditVariableVertAdd.Properties.Mask.ShowPlaceHolders")));
            this.buttonEditVariableVertAdd.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("buttonEditVariableVertAdd.Properties.Mask.UseMaskAsDisplayFormat")));
            this.buttonEditVariableVertAdd.Properties.NullValuePrompt = resources.GetString("buttonEditVariableVertAdd.Properties.NullValuePrompt");
            this.buttonEditVariableVertAdd.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("buttonEditVariableVertAdd.Properties.NullValuePromptShowForEmptyValue")));
            this.buttonEditVariableVertAdd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.buttonEditVariableVertAdd.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditVariableVertAdd_ButtonClick);
            // 
            // gridControlVariableVert
            // 
            resources.ApplyResources(this.gridControlVariableVert, "gridControlVariableVert");
            // 
            // 
            // 
            this.gridControlVariableVert.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControlVariableVert.EmbeddedNavigator.AccessibleDescription");
            this.gridControlVariableVert.EmbeddedNavigator.AccessibleName = resources.GetString("gridControlVariableVert.EmbeddedNavigator.AccessibleName");
            this.gridControlVariableVert.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlVariableVert.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControlVariableVert.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlVariableVert.EmbeddedNavigator.Anchor")));
            this.gridControlVariableVert.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControlVariableVert.EmbeddedNavigator.BackgroundImage")));
            this.gridControlVariableVert.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlVariableVert.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControlVariableVert.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlVariableVert.EmbeddedNavigator.ImeMode")));
            this.gridControlVariableVert.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlVariableVert.EmbeddedNavigator.TextLocation")));
            this.gridControlVariableVert.EmbeddedNavigator.ToolTip = resources.GetString("gridControlVariableVert.EmbeddedNavigator.ToolTip");
            this.gridControlVariableVert.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlVariableVert.EmbeddedNavigator.ToolTipIconType")));
            this.gridControlVariableVert.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControlVariableVert.EmbeddedNavigator.ToolTipTitle");
            this.gridControlVariableVert.MainView = this.gridViewVariableVert;
            this.gridControlVariableVert.Name = "gridControlVariableVert";
            this.gridControlVariableVert.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEditVariableVert});
            this.gridControlVariableVert.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewVariableVert});
            // 
            // gridViewVariableVert
            // 
            this.gridViewVariableVert.Appearance.HeaderPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewVariableVert.Appearance.HeaderPanel.GradientMode")));
            this.gridViewVariableVert.Appearance.HeaderPanel.Image = ((System.Drawing.Image)(resources.GetObject("gridViewVariableVert.Appearance.HeaderPanel.Image")));
            this.gridViewVariableVert.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewVariableVert.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.gridViewVariableVert, "gridViewVariableVert");
            this.gridViewVariableVert.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnVariableVertDesc,
            this.gridColumnVariableVertQ,
            this.gridColumnVariableVertQNr,
            this.gridColumnVariableVertEx,
            this.gridColumnVariableVertPsi0,
            this.gridColumnVariableVertPsi1,
            this.gridColumnVariableVertPsi2});
            this.gridViewVariableVert.GridControl = this.gridControlVariableVert;
            this.gridViewVariableVert.Name = "gridViewVariableVert";
            this.gridViewVariableVert.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridViewVariableVert.OptionsView.AllowHtmlDrawHeaders = true;
            this.gridViewVariableVert.OptionsView.ShowGroupPanel = false;
            this.gridViewVariableVert.OptionsView.ShowIndicator = false;
            this.gridViewVariableVert.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewVariableVert_CellValueChanged);
            // 
            // gridColumnVariableVertDesc
            // 
            resources.ApplyResources(this.gridColumnVariableVertDesc, "gridColumnVariableVertDesc");
            this.gridColumnVariableVertDesc.FieldName = "Desc";
            this.gridColumnVariableVertDesc.Name = "gridColumnVariableVertDesc";
            this.gridColumnVariableVertDesc.OptionsColumn.AllowMove = false;
            this.gridColumnVariableVertDesc.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gridColumnVariableVertQ
            // 
            resources.ApplyResources(this.gridColumnVariableVertQ, "gridColumnVariableVertQ");
            this.gridColumnVariableVertQ.FieldName = "Q";
            this.gridColumnVariableVertQ.Name = "gridColumnVariableVertQ";
            this.gridColumnVariableVertQ.OptionsColumn.AllowMove = false;
            this.gridColumnVariableVertQ.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gridColumnVariableVertQNr
            // 
            resources.ApplyResources(this.gridColumnVariableVertQNr, "gridColumnVariableVertQNr");
            this.gridColumnVariableVertQNr.FieldName = "QNr";
            this.gridColumnVariableVertQNr.Name = "gridColumnVariableVertQNr";
            this.gridColumnVariableVertQNr.OptionsColumn.AllowMove = false;
            this.gridColumnVariableVertQNr.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnVariableVertQNr.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // gridColumnVariableVertEx
            // 
            resources.ApplyResources(this.gridColumnVariableVertEx, "gridColumnVariableVertEx");
            this.gridColumnVariableVertEx.FieldName = "E";
            this.gridColumnVariableVertEx.Name = "gridColumnVariableVertEx";
            this.gridColumnVariableVertEx.OptionsColumn.AllowMove = false;
            this.gridColumnVariableVertEx.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gridColumnVariableVertPsi0
            // 
            resources.ApplyResources(this.gridColumnVariableVertPsi0, "gridColumnVariableVertPsi0");
            this.gridColumnVariableVertPsi0.FieldName = "Psi0";
            this.gridColumnVariableVertPsi0.Name = "gridColumnVariableVertPsi0";
            // 
            // gridColumnVariableVertPsi1
            // 
            resources.ApplyResources(this.gridColumnVariableVertPsi1, "gridColumnVariableVertPsi1");
            this.gridColumnVariableVertPsi1.FieldName = "Psi1";
            this.gridColumnVariableVertPsi1.Name = "gridColumnVariableVertPsi1";
            // 
            // gridColumnVariableVertPsi2
            // 
            resources.ApplyResources(this.gridColumnVariableVertPsi2, "gridColumnVariableVertPsi2");
            this.gridColumnVariableVertPsi2.FieldName = "Psi2";
            this.gridColumnVariableVertPsi2.Name = "gridColumnVariableVertPsi2";
            // 
            // repositoryItemLookUpEditVariableVert
            // 
            resources.ApplyResources(this.repositoryItemLookUpEditVariableVert, "repositoryItemLookUpEditVariableVert");
            this.repositoryItemLookUpEditVariableVert.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemLookUpEditVariableVert.Buttons"))))});
            this.repositoryItemLookUpEditVariableVert.Name = "repositoryItemLookUpEditVariableVert";
            // 
            // labelControlVariableVert
            // 
            resources.ApplyResources(this.labelControlVariableVert, "labelControlVariableVert");
            this.labelControlVariableVert.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("labelControlVariableVert.Appearance.DisabledImage")));
            this.labelControlVariableVert.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlVariableVert.Appearance.Font")));
            this.labelControlVariableVert.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControlVariableVert.Appearance.GradientMode")));
            this.labelControlVariableVert.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("labelControlVariableVert.Appearance.HoverImage")));
            this.labelControlVariableVert.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControlVariableVert.Appearance.Image")));
            this.labelControlVariableVert.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("labelControlVariableVert.Appearance.PressedImage")));
            this.labelControlVariableVert.Name = "labelControlVariableVert";
            // 
            // buttonEditVariableHorDel
            // 
            resources.ApplyResources(this.buttonEditVariableHorDel, "buttonEditVariableHorDel");
            this.buttonEditVariableHorDel.Name = "buttonEditVariableHorDel";
            this.buttonEditVariableHorDel.Properties.AccessibleDescription = resources.GetString("buttonEditVariableHorDel.Properties.AccessibleDescription");
            this.buttonEditVariableHorDel.Properties.AccessibleName = resources.GetString("buttonEditVariableHorDel.Properties.AccessibleName");
            this.buttonEditVariableHorDel.Properties.AutoHeight = ((bool)(resources.GetObject("buttonEditVariableHorDel.Properties.AutoHeight")));
            this.buttonEditVariableHorDel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("buttonEditVariableHorDel.Properties.Buttons"))))});
            this.buttonEditVariableHorDel.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("buttonEditVariableHorDel.Properties.Mask.AutoComplete")));
            this.buttonEditVariableHorDel.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("buttonEditVariableHorDel.Properties.Mask.BeepOnError")));
            this.buttonEditVariableHorDel.Properties.Mask.EditMask = resources.GetString("buttonEditVariableHorDel.Properties.Mask.EditMask");
            this.buttonEditVariableHorDel.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("buttonEditVariableHorDel.Properties.Mask.IgnoreMaskBlank")));
            this.buttonEditVariableHorDel.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("buttonEditVariableHorDel.Properties.Mask.MaskType")));
            this.buttonEditVariableHorDel.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("buttonEditVariableHorDel.Properties.Mask.PlaceHolder")));
            this.buttonEditVariableHorDel.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("buttonEditVariableHorDel.Properties.Mask.SaveLiteral")));
            this.buttonEditVariableHorDel.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("buttonEditVariableHorDel.Properties.Mask.ShowPlaceHolders")));
            this.buttonEditVariableHorDel.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("buttonEditVariableHorDel.Properties.Mask.UseMaskAsDisplayFormat")));
            this.buttonEditVariableHorDel.Properties.NullValuePrompt = resources.GetString("buttonEditVariableHorDel.Properties.NullValuePrompt");
            this.buttonEditVariableHorDel.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("buttonEditVariableHorDel.Properties.NullValuePromptShowForEmptyValue")));
            this.buttonEditVariableHorDel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.buttonEditVariableHorDel.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditVariableHorDel_ButtonClick);
            // 
            // buttonEditVariableHorAdd
            // 
            resources.ApplyResources(this.buttonEditVariableHorAdd, "buttonEditVariableHorAdd");
            this.buttonEditVariableHorAdd.Name = "buttonEditVariableHorAdd";
            this.buttonEditVariableHorAdd.Properties.AccessibleDescription = resources.GetString("buttonEditVariableHorAdd.Properties.AccessibleDescription");
            this.buttonEditVariableHorAdd.Properties.AccessibleName = resources.GetString("buttonEditVariableHorAdd.Properties.AccessibleName");
            this.buttonEditVariableHorAdd.Properties.AutoHeight = ((bool)(resources.GetObject("buttonEditVariableHorAdd.Properties.AutoHeight")));
            this.buttonEditVariableHorAdd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("buttonEditVariableHorAdd.Properties.Buttons"))))});
            this.buttonEditVariableHorAdd.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("buttonEditVariableHorAdd.Properties.Mask.AutoComplete")));
            this.buttonEditVariableHorAdd.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("buttonEditVariableHorAdd.Properties.Mask.BeepOnError")));
            this.buttonEditVariableHorAdd.Properties.Mask.EditMask = resources.GetString("buttonEditVariableHorAdd.Properties.Mask.EditMask");
            this.buttonEditVariableHorAdd.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("buttonEditVariableHorAdd.Properties.Mask.IgnoreMaskBlank")));
            this.buttonEditVariableHorAdd.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("buttonEditVariableHorAdd.Properties.Mask.MaskType")));
            this.buttonEditVariableHorAdd.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("buttonEditVariableHorAdd.Properties.Mask.PlaceHolder")));
            this.buttonEditVariableHorAdd.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("buttonEditVariableHorAdd.Properties.Mask.SaveLiteral")));
            this.buttonEditVariableHorAdd.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("buttonEditVariableHorAdd.Properties.Mask.ShowPlaceHolders")));
            this.buttonEditVariableHorAdd.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("buttonEditVariableHorAdd.Properties.Mask.UseMaskAsDisplayFormat")));
            this.buttonEditVariableHorAdd.Properties.NullValuePrompt = resources.GetString("buttonEditVariableHorAdd.Properties.NullValuePrompt");
            this.buttonEditVariableHorAdd.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("buttonEditVariableHorAdd.Properties.NullValuePromptShowForEmptyValue")));
            this.buttonEditVariableHorAdd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.buttonEditVariableHorAdd.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditVariableHorAdd_ButtonClick);
            // 
            // gridControlVariableHor
            // 
            resources.ApplyResources(this.gridControlVariableHor, "gridControlVariableHor");
            // 
            // 
            // 
            this.gridControlVariableHor.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControlVariableHor.EmbeddedNavigator.AccessibleDescription");
            this.gridControlVariableHor.EmbeddedNavigator.AccessibleName = resources.GetString("gridControlVariableHor.EmbeddedNavigator.AccessibleName");
            this.gridControlVariableHor.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlVariableHor.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControlVariableHor.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlVariableHor.EmbeddedNavigator.Anchor")));
            this.gridControlVariableHor.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControlVariableHor.EmbeddedNavigator.BackgroundImage")));
            this.gridControlVariableHor.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlVariableHor.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControlVariableHor.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlVariableHor.EmbeddedNavigator.ImeMode")));
            this.gridControlVariableHor.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlVariableHor.EmbeddedNavigator.TextLocation")));
            this.gridControlVariableHor.EmbeddedNavigator.ToolTip = resources.GetString("gridControlVariableHor.EmbeddedNavigator.ToolTip");
            this.gridControlVariableHor.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlVariableHor.EmbeddedNavigator.ToolTipIconType")));
            this.gridControlVariableHor.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControlVariableHor.EmbeddedNavigator.ToolTipTitle");
            this.gridControlVariableHor.MainView = this.gridViewVariableHor;
            this.gridControlVariableHor.Name = "gridControlVariableHor";
            this.gridControlVariableHor.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEditVariableHor});
            this.gridControlVariableHor.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewVariableHor});
            // 
            // gridViewVariableHor
            // 
            this.gridViewVariableHor.Appearance.HeaderPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewVariableHor.Appearance.HeaderPanel.GradientMode")));
            this.gridViewVariableHor.Appearance.HeaderPanel.Image = ((System.Drawing.Image)(resources.GetObject("gridViewVariableHor.Appearance.HeaderPanel.Image")));
            this.gridViewVariableHor.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewVariableHor.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.gridViewVariableHor, "gridViewVariableHor");
            this.gridViewVariableHor.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnVariableHorDesc,
            this.gridColumnVariableHorQ,
            this.gridColumnVariableHorEy,
            this.gridColumnVariableHorPsi0,
            this.gridColumnVariableHorPsi1,
            this.gridColumnVariableHorPsi2});
            this.gridViewVariableHor.GridControl = this.gridControlVariableHor;
            this.gridViewVariableHor.Name = "gridViewVariableHor";
            this.gridViewVariableHor.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridViewVariableHor.OptionsView.AllowHtmlDrawHeaders = true;
            this.gridViewVariableHor.OptionsView.ShowGroupPanel = false;
            this.gridViewVariableHor.OptionsView.ShowIndicator = false;
            this.gridViewVariableHor.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewVariableHor_CellValueChanged);
            // 
            // gridColumnVariableHorDesc
            // 
            resources.ApplyResources(this.gridColumnVariableHorDesc, "gridColumnVariableHorDesc");
            this.gridColumnVariableHorDesc.FieldName = "Desc";
            this.gridColumnVariableHorDesc.Name = "gridColumnVariableHorDesc";
            this.gridColumnVariableHorDesc.OptionsColumn.AllowMove = false;
            this.gridColumnVariableHorDesc.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gridColumnVariableHorQ
            // 
            resources.ApplyResources(this.gridColumnVariableHorQ, "gridColumnVariableHorQ");
            this.gridColumnVariableHorQ.FieldName = "Q";
            this.gridColumnVariableHorQ.Name = "gridColumnVariableHorQ";
            this.gridColumnVariableHorQ.OptionsColumn.AllowMove = false;
            this.gridColumnVariableHorQ.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gridColumnVariableHorEy
            // 
            resources.ApplyResources(this.gridColumnVariableHorEy, "gridColumnVariableHorEy");
            this.gridColumnVariableHorEy.FieldName = "E";
            this.gridColumnVariableHorEy.Name = "gridColumnVariableHorEy";
            this.gridColumnVariableHorEy.OptionsColumn.AllowMove = false;
            this.gridColumnVariableHorEy.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gridColumnVariableHorPsi0
            // 
            resources.ApplyResources(this.gridColumnVariableHorPsi0, "gridColumnVariableHorPsi0");
            this.gridColumnVariableHorPsi0.FieldName = "Psi0";
            this.gridColumnVariableHorPsi0.Name = "gridColumnVariableHorPsi0";
            // 
            // gridColumnVariableHorPsi1
            // 
            resources.ApplyResources(this.gridColumnVariableHorPsi1, "gridColumnVariableHorPsi1");
            this.gridColumnVariableHorPsi1.FieldName = "Psi1";
            this.gridColumnVariableHorPsi1.Name = "gridColumnVariableHorPsi1";
            // 
            // gridColumnVariableHorPsi2
            // 
            resources.ApplyResources(this.gridColumnVariableHorPsi2, "gridColumnVariableHorPsi2");
            this.gridColumnVariableHorPsi2.FieldName = "Psi2";
            this.gridColumnVariableHorPsi2.Name = "gridColumnVariableHorPsi2";
            // 
            // repositoryItemLookUpEditVariableHor
            // 
            resources.ApplyResources(this.repositoryItemLookUpEditVariableHor, "repositoryItemLookUpEditVariableHor");
            this.repositoryItemLookUpEditVariableHor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemLookUpEditVariableHor.Buttons"))))});
            this.repositoryItemLookUpEditVariableHor.Name = "repositoryItemLookUpEditVariableHor";
            // 
            // labelControlVariableHor
            // 
            resources.ApplyResources(this.labelControlVariableHor, "labelControlVariableHor");
            this.labelControlVariableHor.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("labelControlVariableHor.Appearance.DisabledImage")));
            this.labelControlVariableHor.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlVariableHor.Appearance.Font")));
            this.labelControlVariableHor.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControlVariableHor.Appearance.GradientMode")));
            this.labelControlVariableHor.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("labelControlVariableHor.Appearance.HoverImage")));
            this.labelControlVariableHor.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControlVariableHor.Appearance.Image")));
            this.labelControlVariableHor.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("labelControlVariableHor.Appearance.PressedImage")));
            this.labelControlVariableHor.Name = "labelControlVariableHor";
            // 
            // LoadControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonEditVariableHorDel);
            this.Controls.Add(this.buttonEditVariableHorAdd);
            this.Controls.Add(this.gridControlVariableHor);
            this.Controls.Add(this.labelControlVariableHor);
            this.Controls.Add(this.buttonEditVariableVertDel);
            this.Controls.Add(this.buttonEditVariableVertAdd);
            this.Controls.Add(this.gridControlVariableVert);
            this.Controls.Add(this.labelControlVariableVert);
            this.Controls.Add(this.buttonEditAlwaysHorDel);
            this.Controls.Add(this.buttonEditAlwaysHorAdd);
            this.Controls.Add(this.gridControlAlwaysHor);
            this.Controls.Add(this.labelControlAlwaysHorLoad);
            this.Controls.Add(this.buttonEditAlwaysVertDel);
            this.Controls.Add(this.buttonEditAlwaysVertAdd);
            this.Controls.Add(this.gridControlAlwaysVert);
            this.Controls.Add(this.labelControlEgNote);
            this.Controls.Add(this.labelControlAlwaysVertLoad);
            this.Name = "LoadControl";
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAlwaysVert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAlwaysVert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditAlwaysVertAdd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditAlwaysVertDel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditAlwaysHorDel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditAlwaysHorAdd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAlwaysHor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAlwaysHor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditVariableVertDel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditVariableVertAdd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVariableVert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVariableVert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditVariableVert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditVariableHorDel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditVariableHorAdd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVariableHor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVariableHor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditVariableHor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControlAlwaysVertLoad;
        private DevExpress.XtraEditors.LabelControl labelControlEgNote;
        private DevExpress.XtraGrid.GridControl gridControlAlwaysVert;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAlwaysVert;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAlwaysVertDesc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAlwaysVertG;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAlwaysVertEx;
        private DevExpress.XtraEditors.ButtonEdit buttonEditAlwaysVertAdd;
        private DevExpress.XtraEditors.ButtonEdit buttonEditAlwaysVertDel;
        private DevExpress.XtraEditors.LabelControl labelControlAlwaysHorLoad;
        private DevExpress.XtraEditors.ButtonEdit buttonEditAlwaysHorDel;
        private DevExpress.XtraEditors.ButtonEdit buttonEditAlwaysHorAdd;
        private DevExpress.XtraGrid.GridControl gridControlAlwaysHor;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAlwaysHor;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAlwaysHorDesc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAlwaysHorG;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAlwaysHorEy;
        private DevExpress.XtraEditors.ButtonEdit buttonEditVariableVertDel;
        private DevExpress.XtraEditors.ButtonEdit buttonEditVariableVertAdd;
        private DevExpress.XtraGrid.GridControl gridControlVariableVert;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewVariableVert;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnVariableVertDesc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnVariableVertQ;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnVariableVertEx;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnVariableVertPsi0;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnVariableVertPsi1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnVariableVertPsi2;
        private DevExpress.XtraEditors.LabelControl labelControlVariableVert;
        private DevExpress.XtraEditors.ButtonEdit buttonEditVariableHorDel;
        private DevExpress.XtraEditors.ButtonEdit buttonEditVariableHorAdd;
        private DevExpress.XtraGrid.GridControl gridControlVariableHor;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewVariableHor;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnVariableHorDesc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnVariableHorQ;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnVariableHorEy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnVariableHorPsi0;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnVariableHorPsi1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnVariableHorPsi2;
        private DevExpress.XtraEditors.LabelControl labelControlVariableHor;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditVariableVert;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditVariableHor;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnVariableVertQNr;
    }
}
