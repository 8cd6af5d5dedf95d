using DevExpress.XtraReports.UI;

namespace reportGeneration
{
    public partial class BaseReport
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
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.Detail.StylePriority.UseFont = false;
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
				this.Detail,
				this.TopMargin,
				this.BottomMargin});
			this.Version = "11.2";
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
	}
}
