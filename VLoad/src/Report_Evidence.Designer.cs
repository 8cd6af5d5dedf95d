using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;

namespace VLoad {
	partial class Report_Evidence {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Report_Evidence));
			this.xrLabelEvidenceHeader = new XRLabel();
			this.xrLabelEvidence1Caption = new XRLabel();
			this.xrLabelEvidence2Caption = new XRLabel();
			this.xrRichText1 = new XRRichText();
			this.xrRichText2 = new XRRichText();
			this.xrRichText3 = new XRRichText();
			this.xrRichText4 = new XRRichText();
			this.xrRichText5 = new XRRichText();
			this.xrLabelEvidence1 = new XRLabel();
			this.xrLabelEvidence2 = new XRLabel();
			this.xrLabelEvidence3 = new XRLabel();
			this.xrLabelEvidence4 = new XRLabel();
			this.xrLabelEvidence5 = new XRLabel();
			((System.ComponentModel.ISupportInitialize)(this.xrRichText1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrRichText2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrRichText3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrRichText4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrRichText5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.Controls.AddRange(new XRControl[] {
				this.xrLabelEvidence5,
				this.xrLabelEvidence4,
				this.xrLabelEvidence3,
				this.xrLabelEvidence2,
				this.xrLabelEvidence1,
				this.xrRichText5,
				this.xrRichText4,
				this.xrRichText3,
				this.xrRichText2,
				this.xrRichText1,
				this.xrLabelEvidence2Caption,
				this.xrLabelEvidence1Caption,
				this.xrLabelEvidenceHeader});
			resources.ApplyResources(this.Detail, "Detail");
			this.Detail.StylePriority.UseFont = false;
			// 
			// xrLabelEvidenceHeader
			// 
			resources.ApplyResources(this.xrLabelEvidenceHeader, "xrLabelEvidenceHeader");
			this.xrLabelEvidenceHeader.Name = "xrLabelEvidenceHeader";
			this.xrLabelEvidenceHeader.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
			this.xrLabelEvidenceHeader.StylePriority.UsePadding = false;
			// 
			// xrLabelEvidence1Caption
			// 
			resources.ApplyResources(this.xrLabelEvidence1Caption, "xrLabelEvidence1Caption");
			this.xrLabelEvidence1Caption.Name = "xrLabelEvidence1Caption";
			this.xrLabelEvidence1Caption.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
			this.xrLabelEvidence1Caption.StylePriority.UseFont = false;
			this.xrLabelEvidence1Caption.StylePriority.UsePadding = false;
			// 
			// xrLabelEvidence2Caption
			// 
			resources.ApplyResources(this.xrLabelEvidence2Caption, "xrLabelEvidence2Caption");
			this.xrLabelEvidence2Caption.Name = "xrLabelEvidence2Caption";
			this.xrLabelEvidence2Caption.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
			this.xrLabelEvidence2Caption.StylePriority.UseFont = false;
			this.xrLabelEvidence2Caption.StylePriority.UsePadding = false;
			// 
			// xrRichText1
			// 
			resources.ApplyResources(this.xrRichText1, "xrRichText1");
			this.xrRichText1.Name = "xrRichText1";
			this.xrRichText1.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
			this.xrRichText1.SerializableRtfString = resources.GetString("xrRichText1.SerializableRtfString");
			this.xrRichText1.StylePriority.UseFont = false;
			this.xrRichText1.StylePriority.UsePadding = false;
			// 
			// xrRichText2
			// 
			resources.ApplyResources(this.xrRichText2, "xrRichText2");
			this.xrRichText2.Name = "xrRichText2";
			this.xrRichText2.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
			this.xrRichText2.SerializableRtfString = resources.GetString("xrRichText2.SerializableRtfString");
			this.xrRichText2.StylePriority.UseFont = false;
			this.xrRichText2.StylePriority.UsePadding = false;
			// 
			// xrRichText3
			// 
			resources.ApplyResources(this.xrRichText3, "xrRichText3");
			this.xrRichText3.Name = "xrRichText3";
			this.xrRichText3.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
			this.xrRichText3.SerializableRtfString = resources.GetString("xrRichText3.SerializableRtfString");
			this.xrRichText3.StylePriority.UseFont = false;
			this.xrRichText3.StylePriority.UsePadding = false;
			// 
			// xrRichText4
			// 
			resources.ApplyResources(this.xrRichText4, "xrRichText4");
			this.xrRichText4.Name = "xrRichText4";
			this.xrRichText4.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
			this.xrRichText4.SerializableRtfString = resources.GetString("xrRichText4.SerializableRtfString");
			this.xrRichText4.StylePriority.UseFont = false;
			this.xrRichText4.StylePriority.UsePadding = false;
			// 
			// xrRichText5
			// 
			resources.ApplyResources(this.xrRichText5, "xrRichText5");
			this.xrRichText5.Name = "xrRichText5";
			this.xrRichText5.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
			this.xrRichText5.SerializableRtfString = resources.GetString("xrRichText5.SerializableRtfString");
			this.xrRichText5.StylePriority.UseFont = false;
			this.xrRichText5.StylePriority.UsePadding = false;
			// 
			// xrLabelEvidence1
			// 
			resources.ApplyResources(this.xrLabelEvidence1, "xrLabelEvidence1");
			this.xrLabelEvidence1.Name = "xrLabelEvidence1";
			this.xrLabelEvidence1.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
			this.xrLabelEvidence1.StylePriority.UsePadding = false;
			// 
			// xrLabelEvidence2
			// 
			resources.ApplyResources(this.xrLabelEvidence2, "xrLabelEvidence2");
			this.xrLabelEvidence2.Name = "xrLabelEvidence2";
			this.xrLabelEvidence2.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
			this.xrLabelEvidence2.StylePriority.UsePadding = false;
			// 
			// xrLabelEvidence3
			// 
			resources.ApplyResources(this.xrLabelEvidence3, "xrLabelEvidence3");
			this.xrLabelEvidence3.Name = "xrLabelEvidence3";
			this.xrLabelEvidence3.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
			this.xrLabelEvidence3.StylePriority.UsePadding = false;
			// 
			// xrLabelEvidence4
			// 
			resources.ApplyResources(this.xrLabelEvidence4, "xrLabelEvidence4");
			this.xrLabelEvidence4.Name = "xrLabelEvidence4";
			this.xrLabelEvidence4.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
			this.xrLabelEvidence4.StylePriority.UsePadding = false;
			// 
			// xrLabelEvidence5
			// 
			resources.ApplyResources(this.xrLabelEvidence5, "xrLabelEvidence5");
			this.xrLabelEvidence5.Name = "xrLabelEvidence5";
			this.xrLabelEvidence5.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
			this.xrLabelEvidence5.StylePriority.UsePadding = false;
			// 
			// Report_Evidence
			// 
			this.Bands.AddRange(new Band[] {
				this.Detail,
				this.TopMargin,
				this.BottomMargin});
			this.Version = "11.2";
			((System.ComponentModel.ISupportInitialize)(this.xrRichText1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrRichText2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrRichText3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrRichText4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrRichText5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}

		private XRLabel xrLabelEvidenceHeader;
		private XRLabel xrLabelEvidence1Caption;
		private XRLabel xrLabelEvidence2Caption;
		private XRRichText xrRichText1;
		private XRRichText xrRichText3;
		private XRRichText xrRichText2;
		private XRRichText xrRichText5;
		private XRRichText xrRichText4;
		private XRLabel xrLabelEvidence5;
		private XRLabel xrLabelEvidence4;
		private XRLabel xrLabelEvidence3;
		private XRLabel xrLabelEvidence2;
		private XRLabel xrLabelEvidence1;
	}
}
