// Stand-in for DevExpress XtraReports (no registry serves it), written from the project's callers.
// A report control keeps what the code sets; there is no layout or drawing engine. Positions and
// sizes are plain numbers in report units (0.1 mm by default, see XtraReport.Dpi).
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    /// <summary>
    /// Only None is declared here; the DevExpress enum also has Left, Right and Both.
    /// </summary>
    public enum HorizontalAnchorStyles
    {
        None = 0
    }

    /// <summary>
    /// Only Both (3) is declared here; the DevExpress enum also has None, Top and Bottom.
    /// </summary>
    public enum VerticalAnchorStyles
    {
        Both = 3
    }

    public class StylePriority
    {
        public bool UseBorders { get; set; } = true;
        public bool UseFont { get; set; } = true;
        public bool UsePadding { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
    }

    /// <summary>
    /// Binds a property (e.g. "Text") to a field of a data source. The stand-in reads no data
    /// source, so the binding is taken and nothing of it is kept or shown.
    /// </summary>
    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember)
        {
        }
    }

    public class XRBindingCollection : CollectionBase
    {
        public int Add(XRBinding binding)
        {
            return List.Add(binding);
        }
    }

    public class XRControl : Component
    {
        float left;
        float top;
        float width = 254f;
        float height = 58.4f;
        Font font;
        string text = "";

        public XRControl()
        {
            Controls = new XRControlCollection(this);
        }

        public string Name { get; set; }

        /// <summary>
        /// The control, band or report whose Controls holds this control.
        /// </summary>
        public XRControl Parent { get; internal set; }

        public XRControlCollection Controls { get; }

        public virtual string Text
        {
            get { return text; }
            set { text = value ?? ""; }
        }

        public bool Visible { get; set; } = true;

        // Position and size (report units)
        public PointFloat LocationFloat
        {
            get { return new PointFloat(left, top); }
            set { left = value.X; top = value.Y; }
        }

        public PointF LocationF
        {
            get { return new PointF(left, top); }
            set { left = value.X; top = value.Y; }
        }

        public Point Location
        {
            get { return new Point((int)Math.Round(left), (int)Math.Round(top)); }
            set { left = value.X; top = value.Y; }
        }

        public SizeF SizeF
        {
            get { return new SizeF(width, height); }
            set { width = value.Width; height = value.Height; }
        }

        public Size Size
        {
            get { return new Size((int)Math.Round(width), (int)Math.Round(height)); }
            set { width = value.Width; height = value.Height; }
        }

        public float TopF { get { return top; } set { top = value; } }
        public virtual float WidthF { get { return width; } set { width = value; } }
        public virtual float HeightF { get { return height; } set { height = value; } }
        public float BottomF { get { return top + height; } }

        public int Top { get { return (int)Math.Round(top); } set { top = value; } }
        public int Width { get { return (int)Math.Round(WidthF); } set { WidthF = value; } }
        public int Height { get { return (int)Math.Round(HeightF); } set { HeightF = value; } }
        public int Bottom { get { return (int)Math.Round(BottomF); } }

        public float Dpi { get; set; } = 254f;

        // Appearance (kept only)
        /// <summary>
        /// The font set on this control, else the parent's, else the report default.
        /// </summary>
        public Font Font
        {
            get { return font ?? (Parent != null ? Parent.Font : XtraReport.DefaultFont); }
            set { font = value; }
        }

        /// <summary>
        /// Unlike Font, these appearance values keep a fixed default and never consult Parent,
        /// StyleName or the report's StyleSheet. In DevExpress, a control takes an unset colour,
        /// border, padding or alignment from its style or its parent.
        /// </summary>
        public Color BackColor { get; set; } = Color.Transparent;
        public Color ForeColor { get; set; } = Color.Black;
        public Color BorderColor { get; set; } = Color.Black;
        public BorderSide Borders { get; set; } = BorderSide.None;
        public float BorderWidth { get; set; } = 1f;
        public PaddingInfo Padding { get; set; }
        public TextAlignment TextAlignment { get; set; } = TextAlignment.TopLeft;
        public StylePriority StylePriority { get; } = new StylePriority();
        public string StyleName { get; set; }
        public bool WordWrap { get; set; } = true;
        public bool CanGrow { get; set; } = true;
        public bool CanShrink { get; set; }
        public bool KeepTogether { get; set; }
        public HorizontalAnchorStyles AnchorHorizontal { get; set; }
        public VerticalAnchorStyles AnchorVertical { get; set; }
        public XRBindingCollection DataBindings { get; } = new XRBindingCollection();

        // Document map (kept only)
        public string Bookmark { get; set; }
        public XRControl BookmarkParent { get; set; }

        public void ResetTextAlignment()
        {
            TextAlignment = TextAlignment.TopLeft;
        }

        public virtual void BeginInit()
        {
        }

        public virtual void EndInit()
        {
        }
    }

    /// <summary>
    /// Child controls in the order added; adding a control sets its Parent.
    /// </summary>
    public class XRControlCollection : CollectionBase
    {
        readonly XRControl owner;

        public XRControlCollection(XRControl owner)
        {
            this.owner = owner;
        }

        public XRControl this[int index]
        {
            get { return (XRControl)List[index]; }
        }

        public int Add(XRControl control)
        {
            return List.Add(control);
        }

        public void AddRange(XRControl[] controls)
        {
            foreach (XRControl control in controls)
            {
                Add(control);
            }
        }

        public bool Contains(XRControl control)
        {
            return List.Contains(control);
        }

        public int IndexOf(XRControl control)
        {
            return List.IndexOf(control);
        }

        public void SetChildIndex(XRControl control, int index)
        {
            if (!List.Contains(control))
            {
                return;
            }
            InnerList.Remove(control);
            InnerList.Insert(Math.Max(0, Math.Min(index, InnerList.Count)), control);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            ((XRControl)value).Parent = owner;
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            ((XRControl)value).Parent = null;
        }

        protected override void OnClear()
        {
            foreach (XRControl control in InnerList)
            {
                control.Parent = null;
            }
        }
    }
}
