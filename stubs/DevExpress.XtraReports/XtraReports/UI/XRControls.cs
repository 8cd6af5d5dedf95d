// Stand-in for DevExpress XtraReports (no registry serves it), written from the project's callers.
// The plain report controls: they keep what the code sets.
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class XRLabel : XRControl
    {
        public bool AutoWidth { get; set; }
        public bool Multiline { get; set; }
    }

    public class XRPanel : XRControl
    {
    }

    public class XRLine : XRControl
    {
    }

    public class XRPageBreak : XRControl
    {
        public XRPageBreak()
        {
            HeightF = 0f;
        }
    }

    /// <summary>
    /// Shows the page number; Format takes {0} = page and {1} = page count (the preview has no
    /// pages, so it shows the page as "#").
    /// </summary>
    public class XRPageInfo : XRControl
    {
        public string Format { get; set; }
    }

    public class XRPictureBox : XRControl
    {
        public Image Image { get; set; }
        public ImageSizeMode Sizing { get; set; }
    }

    public class XRSubreport : XRControl
    {
        public XtraReport ReportSource { get; set; }
    }

    public class XRControlStyle
    {
        public string Name { get; set; }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
    }

    public class XRControlStyleSheet : CollectionBase
    {
        public int Add(XRControlStyle style)
        {
            return List.Add(style);
        }
    }
}
