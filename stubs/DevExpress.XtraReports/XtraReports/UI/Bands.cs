// Stand-in for DevExpress XtraReports (no registry serves it), written from the project's callers.
// Bands are report sections holding controls; they are kept in the report's Controls.
using System;

namespace DevExpress.XtraReports.UI
{
    public enum BandKind
    {
        TopMargin,
        PageHeader,
        GroupHeader,
        Detail,
        PageFooter,
        BottomMargin
    }

    public enum PageBreak
    {
        BeforeBandExceptFirstEntry = 2,
        AfterBand = 3
    }

    public class Band : XRControl
    {
        public Band()
        {
            HeightF = 254f;
        }

        public PageBreak PageBreak { get; set; }

        /// <summary>
        /// Position of the band in the document, from top to bottom.
        /// </summary>
        internal virtual BandKind Kind
        {
            get { return BandKind.Detail; }
        }
    }

    public class TopMarginBand : Band
    {
        internal override BandKind Kind { get { return BandKind.TopMargin; } }
    }

    public class PageHeaderBand : Band
    {
        internal override BandKind Kind { get { return BandKind.PageHeader; } }
    }

    public class GroupHeaderBand : Band
    {
        public bool RepeatEveryPage { get; set; }

        internal override BandKind Kind { get { return BandKind.GroupHeader; } }
    }

    public class DetailBand : Band
    {
        internal override BandKind Kind { get { return BandKind.Detail; } }
    }

    public class PageFooterBand : Band
    {
        internal override BandKind Kind { get { return BandKind.PageFooter; } }
    }

    public class BottomMarginBand : Band
    {
        internal override BandKind Kind { get { return BandKind.BottomMargin; } }
    }

    /// <summary>
    /// The bands of a report: a view of the report's Controls.
    /// </summary>
    public class BandCollection
    {
        readonly XtraReport report;

        internal BandCollection(XtraReport report)
        {
            this.report = report;
        }

        public Band this[BandKind kind]
        {
            get
            {
                foreach (XRControl control in report.Controls)
                {
                    Band band = control as Band;
                    if (band != null && band.Kind == kind)
                    {
                        return band;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Adds the bands not in the report yet (designers of derived reports list inherited bands again).
        /// </summary>
        public void AddRange(Band[] bands)
        {
            foreach (Band band in bands)
            {
                Add(band);
            }
        }

        public void Add(Band band)
        {
            if (!report.Controls.Contains(band))
            {
                report.Controls.Add(band);
            }
        }

        public Band GetBandByType(Type bandType)
        {
            foreach (XRControl control in report.Controls)
            {
                if (bandType.IsInstanceOfType(control))
                {
                    return (Band)control;
                }
            }
            return null;
        }
    }
}
