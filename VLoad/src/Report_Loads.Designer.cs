namespace VLoad {
    partial class Report_Loads {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Report_Loads));
            this.xrLabelCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanelAlwaysVert = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabelAlwaysVert = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanelAlwaysHor = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabelAlwaysHor = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanelVariableVert = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabelVariableVert = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanelVariableHor = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabelVariableHor = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPictureBoxTop = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBoxBottom = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelEGNote = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelEGNote,
            this.xrLabel4,
            this.xrLabel3,
            this.xrPictureBoxBottom,
            this.xrLabel2,
            this.xrLabel1,
            this.xrPictureBoxTop,
            this.xrPanelVariableHor,
            this.xrLabelVariableHor,
            this.xrPanelVariableVert,
            this.xrLabelVariableVert,
            this.xrLabelAlwaysHor,
            this.xrPanelAlwaysHor,
            this.xrLabelAlwaysVert,
            this.xrPanelAlwaysVert,
            this.xrLabelCaption});
            resources.ApplyResources(this.Detail, "Detail");
            this.Detail.StylePriority.UseFont = false;
            // 
            // xrLabelCaption
            // 
            resources.ApplyResources(this.xrLabelCaption, "xrLabelCaption");
            this.xrLabelCaption.Name = "xrLabelCaption";
            this.xrLabelCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // xrPanelAlwaysVert
            // 
            resources.ApplyResources(this.xrPanelAlwaysVert, "xrPanelAlwaysVert");
            this.xrPanelAlwaysVert.Name = "xrPanelAlwaysVert";
            // 
            // xrLabelAlwaysVert
            // 
            resources.ApplyResources(this.xrLabelAlwaysVert, "xrLabelAlwaysVert");
            this.xrLabelAlwaysVert.Name = "xrLabelAlwaysVert";
            this.xrLabelAlwaysVert.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // xrPanelAlwaysHor
            // 
            resources.ApplyResources(this.xrPanelAlwaysHor, "xrPanelAlwaysHor");
            this.xrPanelAlwaysHor.Name = "xrPanelAlwaysHor";
            // 
            // xrLabelAlwaysHor
            // 
            resources.ApplyResources(this.xrLabelAlwaysHor, "xrLabelAlwaysHor");
            this.xrLabelAlwaysHor.Name = "xrLabelAlwaysHor";
            this.xrLabelAlwaysHor.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // xrPanelVariableVert
            // 
            resources.ApplyResources(this.xrPanelVariableVert, "xrPanelVariableVert");
            this.xrPanelVariableVert.Name = "xrPanelVariableVert";
            // 
            // xrLabelVariableVert
            // 
            resources.ApplyResources(this.xrLabelVariableVert, "xrLabelVariableVert");
            this.xrLabelVariableVert.Name = "xrLabelVariableVert";
            this.xrLabelVariableVert.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // xrPanelVariableHor
            // 
            resources.ApplyResources(this.xrPanelVariableHor, "xrPanelVariableHor");
            this.xrPanelVariableHor.Name = "xrPanelVariableHor";
            // 
            // xrLabelVariableHor
            // 
            resources.ApplyResources(this.xrLabelVariableHor, "xrLabelVariableHor");
            this.xrLabelVariableHor.Name = "xrLabelVariableHor";
            this.xrLabelVariableHor.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // xrLabel1
            // 
            resources.ApplyResources(this.xrLabel1, "xrLabel1");
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // xrPictureBoxTop
            // 
            resources.ApplyResources(this.xrPictureBoxTop, "xrPictureBoxTop");
            this.xrPictureBoxTop.Name = "xrPictureBoxTop";
            this.xrPictureBoxTop.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrPictureBoxBottom
            // 
            resources.ApplyResources(this.xrPictureBoxBottom, "xrPictureBoxBottom");
            this.xrPictureBoxBottom.Name = "xrPictureBoxBottom";
            this.xrPictureBoxBottom.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrLabel2
            // 
            resources.ApplyResources(this.xrLabel2, "xrLabel2");
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // xrLabel3
            // 
            resources.ApplyResources(this.xrLabel3, "xrLabel3");
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel3.StylePriority.UseFont = false;
            // 
            // xrLabel4
            // 
            resources.ApplyResources(this.xrLabel4, "xrLabel4");
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel4.StylePriority.UseFont = false;
            // 
            // xrLabelEGNote
            // 
            resources.ApplyResources(this.xrLabelEGNote, "xrLabelEGNote");
            this.xrLabelEGNote.Name = "xrLabelEGNote";
            this.xrLabelEGNote.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrLabelEGNote.StylePriority.UsePadding = false;
            // 
            // Report_Loads
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Version = "11.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.XRPanel xrPanelVariableHor;
        private DevExpress.XtraReports.UI.XRLabel xrLabelVariableHor;
        private DevExpress.XtraReports.UI.XRPanel xrPanelVariableVert;
        private DevExpress.XtraReports.UI.XRLabel xrLabelVariableVert;
        private DevExpress.XtraReports.UI.XRLabel xrLabelAlwaysHor;
        private DevExpress.XtraReports.UI.XRPanel xrPanelAlwaysHor;
        private DevExpress.XtraReports.UI.XRLabel xrLabelAlwaysVert;
        private DevExpress.XtraReports.UI.XRPanel xrPanelAlwaysVert;
        private DevExpress.XtraReports.UI.XRLabel xrLabelCaption;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBoxBottom;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBoxTop;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabelEGNote;
    }
}
