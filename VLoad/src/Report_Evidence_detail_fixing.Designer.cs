namespace VLoad
{
    partial class Report_Evidence_detail_fixing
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Report_Evidence_detail_fixing));
            this.xrLabelCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelNote = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRichTextFdrm = new DevExpress.XtraReports.UI.XRRichText();
            this.xrRichTextMrds = new DevExpress.XtraReports.UI.XRRichText();
            this.xrRichTextMrdk = new DevExpress.XtraReports.UI.XRRichText();
            this.xrRichTextHrdk = new DevExpress.XtraReports.UI.XRRichText();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRichTextFdmax = new DevExpress.XtraReports.UI.XRRichText();
            this.xrRichTextFrdm_mod = new DevExpress.XtraReports.UI.XRRichText();
            this.xrRichTextHdmax = new DevExpress.XtraReports.UI.XRRichText();
            this.xrRichTextHrdk_mod = new DevExpress.XtraReports.UI.XRRichText();
            this.xrPanelLfkTable = new DevExpress.XtraReports.UI.XRPanel();
            this.xrPanelErmuedung = new DevExpress.XtraReports.UI.XRPanel();
            this.xrPanelFdfreq = new DevExpress.XtraReports.UI.XRPanel();
            this.xrPanelErmued2 = new DevExpress.XtraReports.UI.XRPanel();
            this.xrPanelErmued = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextFdrm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextMrds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextMrdk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextHrdk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextFdmax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextFrdm_mod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextHdmax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextHrdk_mod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanelErmuedung,
            this.xrPanelLfkTable,
            this.xrRichTextHrdk_mod,
            this.xrRichTextHdmax,
            this.xrRichTextFrdm_mod,
            this.xrRichTextFdmax,
            this.xrLabel1,
            this.xrRichTextHrdk,
            this.xrRichTextMrdk,
            this.xrRichTextMrds,
            this.xrRichTextFdrm,
            this.xrLabelNote,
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
            // xrLabelNote
            // 
            resources.ApplyResources(this.xrLabelNote, "xrLabelNote");
            this.xrLabelNote.Multiline = true;
            this.xrLabelNote.Name = "xrLabelNote";
            this.xrLabelNote.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelNote.StylePriority.UseFont = false;
            // 
            // xrRichTextFdrm
            // 
            resources.ApplyResources(this.xrRichTextFdrm, "xrRichTextFdrm");
            this.xrRichTextFdrm.Name = "xrRichTextFdrm";
            this.xrRichTextFdrm.SerializableRtfString = resources.GetString("xrRichTextFdrm.SerializableRtfString");
            // 
            // xrRichTextMrds
            // 
            resources.ApplyResources(this.xrRichTextMrds, "xrRichTextMrds");
            this.xrRichTextMrds.Name = "xrRichTextMrds";
            this.xrRichTextMrds.SerializableRtfString = resources.GetString("xrRichTextMrds.SerializableRtfString");
            // 
            // xrRichTextMrdk
            // 
            resources.ApplyResources(this.xrRichTextMrdk, "xrRichTextMrdk");
            this.xrRichTextMrdk.Name = "xrRichTextMrdk";
            this.xrRichTextMrdk.SerializableRtfString = resources.GetString("xrRichTextMrdk.SerializableRtfString");
            // 
            // xrRichTextHrdk
            // 
            resources.ApplyResources(this.xrRichTextHrdk, "xrRichTextHrdk");
            this.xrRichTextHrdk.Name = "xrRichTextHrdk";
            this.xrRichTextHrdk.SerializableRtfString = resources.GetString("xrRichTextHrdk.SerializableRtfString");
            // 
            // xrLabel1
            // 
            resources.ApplyResources(this.xrLabel1, "xrLabel1");
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1.StylePriority.UseFont = false;
            // 
            // xrRichTextFdmax
            // 
            resources.ApplyResources(this.xrRichTextFdmax, "xrRichTextFdmax");
            this.xrRichTextFdmax.Name = "xrRichTextFdmax";
            this.xrRichTextFdmax.SerializableRtfString = resources.GetString("xrRichTextFdmax.SerializableRtfString");
            // 
            // xrRichTextFrdm_mod
            // 
            resources.ApplyResources(this.xrRichTextFrdm_mod, "xrRichTextFrdm_mod");
            this.xrRichTextFrdm_mod.Name = "xrRichTextFrdm_mod";
            this.xrRichTextFrdm_mod.SerializableRtfString = resources.GetString("xrRichTextFrdm_mod.SerializableRtfString");
            // 
            // xrRichTextHdmax
            // 
            resources.ApplyResources(this.xrRichTextHdmax, "xrRichTextHdmax");
            this.xrRichTextHdmax.Name = "xrRichTextHdmax";
            this.xrRichTextHdmax.SerializableRtfString = resources.GetString("xrRichTextHdmax.SerializableRtfString");
            // 
            // xrRichTextHrdk_mod
            // 
            resources.ApplyResources(this.xrRichTextHrdk_mod, "xrRichTextHrdk_mod");
            this.xrRichTextHrdk_mod.Name = "xrRichTextHrdk_mod";
            this.xrRichTextHrdk_mod.SerializableRtfString = resources.GetString("xrRichTextHrdk_mod.SerializableRtfString");
            // 
            // xrPanelLfkTable
            // 
            resources.ApplyResources(this.xrPanelLfkTable, "xrPanelLfkTable");
            this.xrPanelLfkTable.Name = "xrPanelLfkTable";
            // 
            // xrPanelErmuedung
            // 
            this.xrPanelErmuedung.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanelFdfreq,
            this.xrPanelErmued2,
            this.xrPanelErmued,
            this.xrLabel2});
            resources.ApplyResources(this.xrPanelErmuedung, "xrPanelErmuedung");
            this.xrPanelErmuedung.Name = "xrPanelErmuedung";
            // 
            // xrPanelFdfreq
            // 
            resources.ApplyResources(this.xrPanelFdfreq, "xrPanelFdfreq");
            this.xrPanelFdfreq.Name = "xrPanelFdfreq";
            // 
            // xrPanelErmued2
            // 
            resources.ApplyResources(this.xrPanelErmued2, "xrPanelErmued2");
            this.xrPanelErmued2.Name = "xrPanelErmued2";
            // 
            // xrPanelErmued
            // 
            resources.ApplyResources(this.xrPanelErmued, "xrPanelErmued");
            this.xrPanelErmued.Name = "xrPanelErmued";
            // 
            // xrLabel2
            // 
            resources.ApplyResources(this.xrLabel2, "xrLabel2");
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel2.StylePriority.UseFont = false;
            // 
            // Report_Evidence_detail_fixing
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Version = "17.2";
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextFdrm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextMrds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextMrdk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextHrdk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextFdmax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextFrdm_mod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextHdmax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextHrdk_mod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        private DevExpress.XtraReports.UI.XRLabel xrLabelNote;
        private DevExpress.XtraReports.UI.XRLabel xrLabelCaption;
        private DevExpress.XtraReports.UI.XRRichText xrRichTextHrdk;
        private DevExpress.XtraReports.UI.XRRichText xrRichTextMrdk;
        private DevExpress.XtraReports.UI.XRRichText xrRichTextMrds;
        private DevExpress.XtraReports.UI.XRRichText xrRichTextFdrm;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRRichText xrRichTextFdmax;
        private DevExpress.XtraReports.UI.XRRichText xrRichTextFrdm_mod;
        private DevExpress.XtraReports.UI.XRRichText xrRichTextHrdk_mod;
        private DevExpress.XtraReports.UI.XRRichText xrRichTextHdmax;
        private DevExpress.XtraReports.UI.XRPanel xrPanelLfkTable;
        private DevExpress.XtraReports.UI.XRPanel xrPanelErmuedung;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRPanel xrPanelErmued;
        private DevExpress.XtraReports.UI.XRPanel xrPanelErmued2;
        private DevExpress.XtraReports.UI.XRPanel xrPanelFdfreq;
    }
}
