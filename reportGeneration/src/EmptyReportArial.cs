using DevExpress.XtraReports.UI;

namespace reportGeneration
{
    /// <summary>
    /// EmptyReport with Arial bands; the base of the VLoad section reports (Report_*).
    /// </summary>
    public class EmptyReportArial : EmptyReport
    {
        public EmptyReportArial()
        {
            // The base constructor has already run, so the resources applied here replace the base
            // band settings they cover.
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(EmptyReportArial));
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            resources.ApplyResources(this.Detail, "Detail");
            this.Detail.StylePriority.UseFont = false;
            // 
            // TopMargin
            // 
            resources.ApplyResources(this.TopMargin, "TopMargin");
            // 
            // BottomMargin
            // 
            resources.ApplyResources(this.BottomMargin, "BottomMargin");
            // 
            // EmptyReportArial
            // 
            resources.ApplyResources(this, "$this");
            this.Version = "11.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        /// <summary>
        /// Disposes the designer container before the base report.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        System.ComponentModel.IContainer components;
    }
}
