namespace VLoad {
    partial class Report_LoadCase {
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

        #region Designer generated code

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Report_LoadCase));
            this.xrLabelLoadcaseHeader = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanelLoadCase = new DevExpress.XtraReports.UI.XRPanel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanelLoadCase,
            this.xrLabelLoadcaseHeader});
            resources.ApplyResources(this.Detail, "Detail");
            this.Detail.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBand;
            this.Detail.StylePriority.UseFont = false;
            // 
            // xrLabelLoadcaseHeader
            // 
            resources.ApplyResources(this.xrLabelLoadcaseHeader, "xrLabelLoadcaseHeader");
            this.xrLabelLoadcaseHeader.Name = "xrLabelLoadcaseHeader";
            this.xrLabelLoadcaseHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // xrPanelLoadCase
            // 
            resources.ApplyResources(this.xrPanelLoadCase, "xrPanelLoadCase");
            this.xrPanelLoadCase.Name = "xrPanelLoadCase";
            // 
            // Report_LoadCase
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Version = "11.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.XRLabel xrLabelLoadcaseHeader;
        private DevExpress.XtraReports.UI.XRPanel xrPanelLoadCase;
    }
}
