namespace VLoad
{
    partial class Report_Dimensioning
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VLoad.Report_Dimensioning));
            this.xrLabelCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelDimCaption1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelDimCaption2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelDim1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelDim2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelDim3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelDim4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelDim5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelDim1Res = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelDim2Res = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelDim3Res = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelDim4Res = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelDim5Res = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelNote = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelPos1Note = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelPos1Note,
            this.xrLabel3,
            this.xrLabelNote,
            this.xrLabelDim5Res,
            this.xrLabelDim4Res,
            this.xrLabelDim3Res,
            this.xrLabelDim2Res,
            this.xrLabelDim1Res,
            this.xrLabelDim5,
            this.xrLabelDim4,
            this.xrLabelDim3,
            this.xrLabelDim2,
            this.xrLabelDim1,
            this.xrLabelDimCaption2,
            this.xrLabelDimCaption1,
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
            // xrLabelDimCaption1
            // 
            resources.ApplyResources(this.xrLabelDimCaption1, "xrLabelDimCaption1");
            this.xrLabelDimCaption1.Name = "xrLabelDimCaption1";
            this.xrLabelDimCaption1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelDimCaption1.StylePriority.UseFont = false;
            // 
            // xrLabelDimCaption2
            // 
            resources.ApplyResources(this.xrLabelDimCaption2, "xrLabelDimCaption2");
            this.xrLabelDimCaption2.Name = "xrLabelDimCaption2";
            this.xrLabelDimCaption2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelDimCaption2.StylePriority.UseFont = false;
            // 
            // xrLabelDim1
            // 
            resources.ApplyResources(this.xrLabelDim1, "xrLabelDim1");
            this.xrLabelDim1.Name = "xrLabelDim1";
            this.xrLabelDim1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelDim1.StylePriority.UseFont = false;
            // 
            // xrLabelDim2
            // 
            resources.ApplyResources(this.xrLabelDim2, "xrLabelDim2");
            this.xrLabelDim2.Multiline = true;
            this.xrLabelDim2.Name = "xrLabelDim2";
            this.xrLabelDim2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelDim2.StylePriority.UseFont = false;
            // 
            // xrLabelDim3
            // 
            resources.ApplyResources(this.xrLabelDim3, "xrLabelDim3");
            this.xrLabelDim3.Multiline = true;
            this.xrLabelDim3.Name = "xrLabelDim3";
            this.xrLabelDim3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelDim3.StylePriority.UseFont = false;
            // 
            // xrLabelDim4
            // 
            resources.ApplyResources(this.xrLabelDim4, "xrLabelDim4");
            this.xrLabelDim4.Name = "xrLabelDim4";
            this.xrLabelDim4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelDim4.StylePriority.UseFont = false;
            // 
            // xrLabelDim5
            // 
            resources.ApplyResources(this.xrLabelDim5, "xrLabelDim5");
            this.xrLabelDim5.Name = "xrLabelDim5";
            this.xrLabelDim5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelDim5.StylePriority.UseFont = false;
            // 
            // xrLabelDim1Res
            // 
            resources.ApplyResources(this.xrLabelDim1Res, "xrLabelDim1Res");
            this.xrLabelDim1Res.Name = "xrLabelDim1Res";
            this.xrLabelDim1Res.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // xrLabelDim2Res
            // 
            resources.ApplyResources(this.xrLabelDim2Res, "xrLabelDim2Res");
            this.xrLabelDim2Res.Name = "xrLabelDim2Res";
            this.xrLabelDim2Res.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // xrLabelDim3Res
            // 
            resources.ApplyResources(this.xrLabelDim3Res, "xrLabelDim3Res");
            this.xrLabelDim3Res.Name = "xrLabelDim3Res";
            this.xrLabelDim3Res.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // xrLabelDim4Res
            // 
            resources.ApplyResources(this.xrLabelDim4Res, "xrLabelDim4Res");
            this.xrLabelDim4Res.Name = "xrLabelDim4Res";
            this.xrLabelDim4Res.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // xrLabelDim5Res
            // 
            resources.ApplyResources(this.xrLabelDim5Res, "xrLabelDim5Res");
            this.xrLabelDim5Res.Name = "xrLabelDim5Res";
            this.xrLabelDim5Res.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // xrLabelNote
            // 
            resources.ApplyResources(this.xrLabelNote, "xrLabelNote");
            this.xrLabelNote.Name = "xrLabelNote";
            this.xrLabelNote.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelNote.StylePriority.UseFont = false;
            // 
            // xrLabel3
            // 
            resources.ApplyResources(this.xrLabel3, "xrLabel3");
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel3.StylePriority.UseFont = false;
            // 
            // xrLabelPos1Note
            // 
            resources.ApplyResources(this.xrLabelPos1Note, "xrLabelPos1Note");
            this.xrLabelPos1Note.Name = "xrLabelPos1Note";
            this.xrLabelPos1Note.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelPos1Note.StylePriority.UseFont = false;
            // 
            // Report_Dimensioning
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Version = "17.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.XRLabel xrLabelCaption;
        private DevExpress.XtraReports.UI.XRLabel xrLabelDimCaption1;
        private DevExpress.XtraReports.UI.XRLabel xrLabelDimCaption2;
        private DevExpress.XtraReports.UI.XRLabel xrLabelDim1;
        private DevExpress.XtraReports.UI.XRLabel xrLabelDim5;
        private DevExpress.XtraReports.UI.XRLabel xrLabelDim4;
        private DevExpress.XtraReports.UI.XRLabel xrLabelDim3;
        private DevExpress.XtraReports.UI.XRLabel xrLabelDim2;
        private DevExpress.XtraReports.UI.XRLabel xrLabelDim5Res;
        private DevExpress.XtraReports.UI.XRLabel xrLabelDim4Res;
        private DevExpress.XtraReports.UI.XRLabel xrLabelDim3Res;
        private DevExpress.XtraReports.UI.XRLabel xrLabelDim2Res;
        private DevExpress.XtraReports.UI.XRLabel xrLabelDim1Res;
        private DevExpress.XtraReports.UI.XRLabel xrLabelNote;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabelPos1Note;
    }
}
