namespace VLoad
{
    partial class DimensioningControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DimensioningControl));
            this.labelControlCaption_n = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditPos1d = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditPos1s = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlCaption_s = new DevExpress.XtraEditors.LabelControl();
            this.labelControlCaption_d = new DevExpress.XtraEditors.LabelControl();
            this.labelControlPos1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlPos2 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditPos2d = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlPos3 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditPos3n = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditPos3d = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlPos4 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditPos4d = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlPos5 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditPos5d = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkEditNoPos2 = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButtonDimensioningAuto = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlManualSelection = new DevExpress.XtraEditors.LabelControl();
            this.labelControlPos1selected = new DevExpress.XtraEditors.LabelControl();
            this.labelControlPos2selected = new DevExpress.XtraEditors.LabelControl();
            this.labelControlPos3selected = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditPos2n = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPos1d.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPos1s.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPos2d.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPos3n.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPos3d.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPos4d.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPos5d.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNoPos2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPos2n.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlCaption_n
            // 
            resources.ApplyResources(this.labelControlCaption_n, "labelControlCaption_n");
            this.labelControlCaption_n.Name = "labelControlCaption_n";
            // 
            // comboBoxEditPos1d
            // 
            resources.ApplyResources(this.comboBoxEditPos1d, "comboBoxEditPos1d");
            this.comboBoxEditPos1d.Name = "comboBoxEditPos1d";
            this.comboBoxEditPos1d.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditPos1d.Properties.Buttons"))))});
            this.comboBoxEditPos1d.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditPos1d.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditPos1d_SelectedIndexChanged);
            // 
            // comboBoxEditPos1s
            // 
            resources.ApplyResources(this.comboBoxEditPos1s, "comboBoxEditPos1s");
            this.comboBoxEditPos1s.Name = "comboBoxEditPos1s";
            this.comboBoxEditPos1s.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditPos1s.Properties.Buttons"))))});
            this.comboBoxEditPos1s.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditPos1s.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditPos1s_SelectedIndexChanged);
            // 
            // labelControlCaption_s
            // 
            resources.ApplyResources(this.labelControlCaption_s, "labelControlCaption_s");
            this.labelControlCaption_s.Name = "labelControlCaption_s";
            // 
            // labelControlCaption_d
            // 
            resources.ApplyResources(this.labelControlCaption_d, "labelControlCaption_d");
            this.labelControlCaption_d.Name = "labelControlCaption_d";
            // 
            // labelControlPos1
            // 
            resources.ApplyResources(this.labelControlPos1, "labelControlPos1");
            this.labelControlPos1.Name = "labelControlPos1";
            // 
            // labelControlPos2
            // 
            resources.ApplyResources(this.labelControlPos2, "labelControlPos2");
            this.labelControlPos2.Name = "labelControlPos2";
            // 
            // comboBoxEditPos2d
            // 
            resources.ApplyResources(this.comboBoxEditPos2d, "comboBoxEditPos2d");
            this.comboBoxEditPos2d.Name = "comboBoxEditPos2d";
            this.comboBoxEditPos2d.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditPos2d.Properties.Buttons"))))});
            this.comboBoxEditPos2d.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditPos2d.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditPos2d_SelectedIndexChanged);
            // 
            // labelControlPos3
            // 
            resources.ApplyResources(this.labelControlPos3, "labelControlPos3");
            this.labelControlPos3.Name = "labelControlPos3";
            // 
            // comboBoxEditPos3n
            // 
            resources.ApplyResources(this.comboBoxEditPos3n, "comboBoxEditPos3n");
            this.comboBoxEditPos3n.Name = "comboBoxEditPos3n";
            this.comboBoxEditPos3n.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditPos3n.Properties.Buttons"))))});
            this.comboBoxEditPos3n.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditPos3n.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditPos3n_SelectedIndexChanged);
            // 
            // comboBoxEditPos3d
            // 
            resources.ApplyResources(this.comboBoxEditPos3d, "comboBoxEditPos3d");
            this.comboBoxEditPos3d.Name = "comboBoxEditPos3d";
            this.comboBoxEditPos3d.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditPos3d.Properties.Buttons"))))});
            this.comboBoxEditPos3d.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditPos3d.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditPos3d_SelectedIndexChanged);
            // 
            // labelControlPos4
            // 
            resources.ApplyResources(this.labelControlPos4, "labelControlPos4");
            this.labelControlPos4.Name = "labelControlPos4";
            // 
            // comboBoxEditPos4d
            // 
            resources.ApplyResources(this.comboBoxEditPos4d, "comboBoxEditPos4d");
            this.comboBoxEditPos4d.Name = "comboBoxEditPos4d";
            this.comboBoxEditPos4d.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditPos4d.Properties.Buttons"))))});
            this.comboBoxEditPos4d.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditPos4d.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditPos4d_SelectedIndexChanged);
            // 
            // labelControlPos5
            // 
            resources.ApplyResources(this.labelControlPos5, "labelControlPos5");
            this.labelControlPos5.Name = "labelControlPos5";
            // 
            // comboBoxEditPos5d
            // 
            resources.ApplyResources(this.comboBoxEditPos5d, "comboBoxEditPos5d");
            this.comboBoxEditPos5d.Name = "comboBoxEditPos5d";
            this.comboBoxEditPos5d.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditPos5d.Properties.Buttons"))))});
            this.comboBoxEditPos5d.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditPos5d.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditPos5d_SelectedIndexChanged);
            // 
            // checkEditNoPos2
            // 
            resources.ApplyResources(this.checkEditNoPos2, "checkEditNoPos2");
            this.checkEditNoPos2.Name = "checkEditNoPos2";
            this.checkEditNoPos2.Properties.Caption = resources.GetString("checkEditNoPos2.Properties.Caption");
            this.checkEditNoPos2.CheckedChanged += new System.EventHandler(this.checkEditNoPos2_CheckedChanged);
            // 
            // simpleButtonDimensioningAuto
            // 
            resources.ApplyResources(this.simpleButtonDimensioningAuto, "simpleButtonDimensioningAuto");
            this.simpleButtonDimensioningAuto.Name = "simpleButtonDimensioningAuto";
            this.simpleButtonDimensioningAuto.Click += new System.EventHandler(this.simpleButtonDimensioningAuto_Click);
            // 
            // labelControlManualSelection
            // 
            this.labelControlManualSelection.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlManualSelection.Appearance.Font")));
            resources.ApplyResources(this.labelControlManualSelection, "labelControlManualSelection");
            this.labelControlManualSelection.Name = "labelControlManualSelection";
            // 
            // labelControlPos1selected
            // 
            resources.ApplyResources(this.labelControlPos1selected, "labelControlPos1selected");
            this.labelControlPos1selected.Name = "labelControlPos1selected";
            // 
            // labelControlPos2selected
            // 
            resources.ApplyResources(this.labelControlPos2selected, "labelControlPos2selected");
            this.labelControlPos2selected.Name = "labelControlPos2selected";
            // 
            // labelControlPos3selected
            // 
            resources.ApplyResources(this.labelControlPos3selected, "labelControlPos3selected");
            this.labelControlPos3selected.Name = "labelControlPos3selected";
            // 
            // comboBoxEditPos2n
            // 
            resources.ApplyResources(this.comboBoxEditPos2n, "comboBoxEditPos2n");
            this.comboBoxEditPos2n.Name = "comboBoxEditPos2n";
            this.comboBoxEditPos2n.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditPos2n.Properties.Buttons"))))});
            this.comboBoxEditPos2n.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditPos2n.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditPos2n_SelectedIndexChanged);
            // 
            // DimensioningControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboBoxEditPos2n);
            this.Controls.Add(this.labelControlPos3selected);
            this.Controls.Add(this.labelControlPos2selected);
            this.Controls.Add(this.labelControlPos1selected);
            this.Controls.Add(this.labelControlManualSelection);
            this.Controls.Add(this.simpleButtonDimensioningAuto);
            this.Controls.Add(this.checkEditNoPos2);
            this.Controls.Add(this.labelControlPos5);
            this.Controls.Add(this.comboBoxEditPos5d);
            this.Controls.Add(this.labelControlPos4);
            this.Controls.Add(this.comboBoxEditPos4d);
            this.Controls.Add(this.labelControlPos3);
            this.Controls.Add(this.comboBoxEditPos3n);
            this.Controls.Add(this.comboBoxEditPos3d);
            this.Controls.Add(this.labelControlPos2);
            this.Controls.Add(this.comboBoxEditPos2d);
            this.Controls.Add(this.labelControlPos1);
            this.Controls.Add(this.labelControlCaption_d);
            this.Controls.Add(this.labelControlCaption_s);
            this.Controls.Add(this.comboBoxEditPos1s);
            this.Controls.Add(this.comboBoxEditPos1d);
            this.Controls.Add(this.labelControlCaption_n);
            this.Name = "DimensioningControl";
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPos1d.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPos1s.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPos2d.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPos3n.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPos3d.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPos4d.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPos5d.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNoPos2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPos2n.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControlCaption_n;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditPos1d;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditPos1s;
        private DevExpress.XtraEditors.LabelControl labelControlCaption_s;
        private DevExpress.XtraEditors.LabelControl labelControlCaption_d;
        private DevExpress.XtraEditors.LabelControl labelControlPos1;
        private DevExpress.XtraEditors.LabelControl labelControlPos2;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditPos2d;
        private DevExpress.XtraEditors.LabelControl labelControlPos3;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditPos3n;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditPos3d;
        private DevExpress.XtraEditors.LabelControl labelControlPos4;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditPos4d;
        private DevExpress.XtraEditors.LabelControl labelControlPos5;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditPos5d;
        private DevExpress.XtraEditors.CheckEdit checkEditNoPos2;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDimensioningAuto;
        private DevExpress.XtraEditors.LabelControl labelControlManualSelection;
        public DevExpress.XtraEditors.LabelControl labelControlPos1selected;
        public DevExpress.XtraEditors.LabelControl labelControlPos2selected;
        public DevExpress.XtraEditors.LabelControl labelControlPos3selected;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditPos2n;
    }
}
