/*
 * Builds an empty A4 report with detail and margin bands that callers fill at run time by stacking
 * labels and subreports down the Detail band, each placed below the control added before it. A
 * static font table, indexed through the ReportFont enum, gives callers a shared set of Times New
 * Roman and Arial fonts. SetBookmark overloads set bookmark text, and optionally a bookmark
 * parent, on a given control or on the first control in the detail band. Errors raised while
 * adding controls or setting bookmarks are caught and dropped, so callers get no signal of them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraReports.UI;

namespace reportGeneration {

    public class EmptyReport: XtraReport
    {
        private System.ComponentModel.IContainer components;
        public DetailBand Detail;
        public TopMarginBand TopMargin;
        public BottomMarginBand BottomMargin;

        /// <summary>
        /// Values 0 to 9 are positions in stdReportFonts, so the enum and the list must keep the
        /// same order; the alias names share values, e.g. ReportTitle and Bold resolve to 6 and 8,
        /// the 16pt bold underlined Arial and the 12pt bold Arial.
        /// </summary>
        public enum ReportFont : int { NormalTNR = 0, BigBoldUnderlineTNR = 1, MiddleUnderlineTNR=2, NormalBoldTNR=3, SmallTNR = 4, NormalArial=5, BigBoldUnderlineArial=6, MiddleUnderlineArial=7, NormalBoldArial=8, SmallArial=9,
            ReportHeaderForReportCaption=6, XProtokollueberschrift1=6, Report=6, BoldLarge=6, PageHeader=6, headline=6, ReportTitle=6, Bold=8, boldMedium=8};
        /// <summary>
        /// Entries 0 to 4 are Times New Roman and 5 to 9 repeat the same sizes and styles in Arial.
        /// </summary>
        public static List<Font> stdReportFonts = new List<Font>{ new Font("Times New Roman",12,FontStyle.Regular),
                                                                  new Font("Times New Roman",16, FontStyle.Bold |FontStyle.Underline),
                                                                  new Font("Times New Roman",14.25f, FontStyle.Underline) ,
                                                                  new Font("Times New Roman",12, FontStyle.Bold) ,
                                                                  new Font("Times New Roman",8.25f, FontStyle.Regular) ,
                                                                  new Font("Arial",12,FontStyle.Regular),
                                                                  new Font("Arial",16, FontStyle.Bold |FontStyle.Underline),
                                                                  new Font("Arial",14.25f, FontStyle.Underline) ,
                                                                  new Font("Arial",12, FontStyle.Bold) ,
                                                                  new Font("Arial",8.25f, FontStyle.Regular)
                                                                };

        public EmptyReport()
        {
            InitializeComponent();
        }

        public virtual void SetBookmark(String bookmark)
        {
            // Only the first control of the detail band is bookmarked; with no controls the call
            // does nothing.
            if (Bands.GetBandByType(typeof(DetailBand)).Controls.Count > 0)
            {
                try
                {
                    Bands.GetBandByType(typeof(DetailBand)).Controls[0].Bookmark = bookmark;
                }
                catch (Exception bookmarkException)
                {
                }
            }
        }

        public virtual void SetBookmark(XRControl control, String bookmark)
        {
            try
            {
                control.Bookmark = bookmark;
            }
            catch (Exception bookmarkException)
            {
            }
        }
        /// <summary>
        /// Differs from the one-string overload only in also setting BookmarkParent; the parameter
        /// order, not the types, tells it apart from the control-first overload.
        /// </summary>
        public virtual void SetBookmark(String bookmark, XRControl parent)
        {
            if (Bands.GetBandByType(typeof(DetailBand)).Controls.Count > 0)
            {
                try
                {
                    Bands.GetBandByType(typeof(DetailBand)).Controls[0].Bookmark = bookmark;
                    Bands.GetBandByType(typeof(DetailBand)).Controls[0].BookmarkParent = parent;
                }
                catch (Exception bookmarkException)
                {
                }
            }
        }

        public virtual void SetBookmark(XRControl control, String bookmark, XRControl parent)
        {
            try
            {
                control.Bookmark = bookmark;
                control.BookmarkParent = parent;
            }
            catch (Exception bookmarkException)
            {
            }
        }

        /// <summary>
        /// Casts the enum to its list index, e.g. ReportFont.SmallArial is 9, giving Arial 8.25pt
        /// regular.
        /// </summary>
        public Font GetReportFont(ReportFont f)
        {
            return stdReportFonts[(int)f];
        }

        public void AddLabel(String caption,float distance)
        {
            try
            {
                XRLabel xlabel = new XRLabel();
                this.Detail.Controls.Add(xlabel);
                // The new label is already in the collection, so the control before it sits at
                // Count - 2; the first control keeps its default top.
                if (this.Detail.Controls.Count > 1)
                {
                    // With the previous control ending at 100 and distance 20, the label starts at
                    // 120.
                    xlabel.TopF = this.Detail.Controls[this.Detail.Controls.Count - 2].BottomF + distance;
                }
                xlabel.Text = caption;
                // The page is 2101 wide with 150 margins on each side, leaving 1801, so a width of
                // 1799 fits inside the printable area.
                xlabel.Width = 1799;
                xlabel.CanShrink = true;
                xlabel.CanGrow = true;
                xlabel.WordWrap = true;

            }
            catch (Exception header)
            {
            }
        }

        public void AddSubreport(XtraReport report, float distance)
        {
            try
            {
                XRSubreport sb = new XRSubreport();
                sb.ReportSource = report;
                // Added before positioning, so Count - 2 again points at the previously added
                // control.
                this.Detail.Controls.Add(sb);
                if (this.Detail.Controls.Count > 1)
                {
                    sb.TopF = this.Detail.Controls[this.Detail.Controls.Count - 2].BottomF + distance;
                }
            }
            catch (Exception header)
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Band layout and page settings are applied between BeginInit and EndInit, with resources
        /// read from the EmptyReport resource file.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EmptyReport));
            this.Detail = new DetailBand();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            resources.ApplyResources(this.Detail, "Detail");
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.StylePriority.UseFont = false;
            // 
            // TopMargin
            // 
            resources.ApplyResources(this.TopMargin, "TopMargin");
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            // 
            // BottomMargin
            // 
            resources.ApplyResources(this.BottomMargin, "BottomMargin");
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            // 
            // EmptyReport
            // 
            this.Bands.AddRange(new Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            resources.ApplyResources(this, "$this");
            this.Margins = new System.Drawing.Printing.Margins(150, 150, 50, 50);
            this.PageHeight = 2969;
            this.PageWidth = 2101;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Version = "11.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

    }
}
