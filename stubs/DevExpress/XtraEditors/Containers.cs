// Stand-in for DevExpress (no registry serves it), written from the project's callers:
// labels, buttons, panels, group boxes, split containers, forms and the message box, all on
// their Windows Forms counterparts.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation
    {
        TopLeft = 2,
        MiddleCenter = 4,
        MiddleLeft = 5
    }

    /// <summary>Zero is None.</summary>
    public enum NavigatorButtonsTextLocation
    {
        Center = 1
    }

    public enum SplitFixedPanel
    {
        None = 0
    }

    /// <summary>
    /// Draws its Text. With AllowHtmlString the tags are left out of the drawn text, and a click
    /// on a label holding &lt;href=link&gt; raises HyperlinkClick with that link.
    /// </summary>
    public class LabelControl : BaseStyleControl
    {
        static readonly Regex Tag = new Regex("<[^>]*>");
        static readonly Regex Href = new Regex("<href\\s*=\\s*\"?([^\">]*)\"?\\s*>", RegexOptions.IgnoreCase);
        bool allowHtmlString;

        public LabelControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.Selectable, false);
            BackColor = Color.Transparent;
            TabStop = false;
            Size = new Size(63, 13);
        }

        public bool AllowHtmlString
        {
            get { return allowHtmlString; }
            set { allowHtmlString = value; Invalidate(); }
        }

        public event HyperlinkClickEventHandler HyperlinkClick;

        /// <summary>The text as drawn: without tags when AllowHtmlString is set.</summary>
        string DisplayText
        {
            get
            {
                string text = Text ?? "";
                if (!allowHtmlString)
                    return text;
                text = Regex.Replace(text, "<br\\s*/?>", "\n", RegexOptions.IgnoreCase);
                text = Tag.Replace(text, "");
                return text.Replace("&lt;", "<").Replace("&gt;", ">").Replace("&amp;", "&");
            }
        }

        bool Wraps
        {
            get { return Appearance.TextOptions.WordWrap == WordWrap.Wrap; }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            GrowToText();
            Invalidate();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            GrowToText();
        }

        /// <summary>Unwrapped labels widen to show their whole text.</summary>
        void GrowToText()
        {
            if (Wraps || Dock != DockStyle.None || (Anchor & (AnchorStyles.Left | AnchorStyles.Right)) == (AnchorStyles.Left | AnchorStyles.Right))
                return;
            Size needed = TextRenderer.MeasureText(DisplayText, Font) + new Size(Padding.Horizontal, Padding.Vertical);
            if (needed.Width > Width)
                Width = needed.Width;
            if (needed.Height > Height)
                Height = needed.Height;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle area = new Rectangle(Padding.Left, Padding.Top, Width - Padding.Horizontal, Height - Padding.Vertical);
            TextFormatFlags flags = TextFormatFlags.Left | TextFormatFlags.Top | TextFormatFlags.NoPrefix;
            if (Wraps)
                flags |= TextFormatFlags.WordBreak;
            Color color = Enabled ? ForeColor : SystemColors.GrayText;
            if (allowHtmlString && Href.IsMatch(Text ?? ""))
                color = Color.Blue;
            TextRenderer.DrawText(e.Graphics, DisplayText, Font, area, color, flags);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (!allowHtmlString || HyperlinkClick == null)
                return;
            Match match = Href.Match(Text ?? "");
            if (match.Success)
                HyperlinkClick(this, new HyperlinkClickEventArgs { Link = match.Groups[1].Value });
        }
    }

    public class SimpleButtonImageOptions
    {
        public Image Image { get; set; }
        public int ImageIndex { get; set; }
        public ImageLocation Location { get; set; }
        public SvgImage SvgImage { get; set; }
    }

    /// <summary>A real Button, so it serves as a form's AcceptButton/CancelButton.</summary>
    public class SimpleButton : Button
    {
        readonly SimpleButtonImageOptions imageOptions = new SimpleButtonImageOptions();

        public SimpleButtonImageOptions ImageOptions
        {
            get { return imageOptions; }
        }

        public ImageLocation ImageLocation
        {
            get { return imageOptions.Location; }
            set
            {
                imageOptions.Location = value;
                ImageAlign = value == ImageLocation.MiddleLeft ? ContentAlignment.MiddleLeft
                    : value == ImageLocation.TopLeft ? ContentAlignment.TopLeft : ContentAlignment.MiddleCenter;
                if (value == ImageLocation.MiddleLeft)
                    TextImageRelation = TextImageRelation.ImageBeforeText;
            }
        }

        public new Image Image
        {
            get { return base.Image; }
            set { base.Image = value; imageOptions.Image = value; }
        }
    }

    /// <summary>A Panel with a DevExpress-style border setting.</summary>
    public class PanelControl : Panel, ISupportInitialize
    {
        BorderStyles borderStyle;

        public PanelControl()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += delegate
            {
                if (!Appearance.BackColor.IsEmpty)
                    BackColor = Appearance.BackColor;
                if (!Appearance.ForeColor.IsEmpty)
                    ForeColor = Appearance.ForeColor;
                if (Appearance.Font != null)
                    Font = Appearance.Font;
            };
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public AppearanceObject Appearance { get; private set; }

        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; Invalidate(); }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (borderStyle != BorderStyles.NoBorder)
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }
    }

    /// <summary>A panel with its Text drawn as a caption bar above the children.</summary>
    public class GroupControl : PanelControl
    {
        const int CaptionHeight = 20;

        public GroupControl()
        {
            Padding = new Padding(2, CaptionHeight + 2, 2, 2);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle caption = new Rectangle(0, 0, Width, CaptionHeight);
            using (Brush brush = new SolidBrush(SystemColors.ControlLight))
                e.Graphics.FillRectangle(brush, caption);
            TextRenderer.DrawText(e.Graphics, Text, new Font(Font, FontStyle.Bold), new Rectangle(4, 0, Width - 8, CaptionHeight),
                ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }
    }

    public class SplitGroupPanel : PanelControl
    {
        public SplitGroupPanel()
        {
            BorderStyle = BorderStyles.NoBorder;
            Dock = DockStyle.Fill;
        }
    }

    /// <summary>
    /// An inner SplitContainer holding Panel1 and Panel2; Horizontal puts them side by side,
    /// SplitterPosition is the size of the first panel.
    /// </summary>
    public class SplitContainerControl : PanelControl
    {
        readonly SplitContainer split;
        readonly SplitGroupPanel panel1 = new SplitGroupPanel();
        readonly SplitGroupPanel panel2 = new SplitGroupPanel();
        bool horizontal = true;
        int splitterPosition = 100;
        SplitFixedPanel fixedPanel;

        public SplitContainerControl()
        {
            BorderStyle = BorderStyles.NoBorder;
            split = new SplitContainer();
            split.Dock = DockStyle.Fill;
            split.Orientation = Orientation.Vertical;
            split.Panel1.Controls.Add(panel1);
            split.Panel2.Controls.Add(panel2);
            split.SplitterMoved += delegate { splitterPosition = split.SplitterDistance; };
            Controls.Add(split);
        }

        public SplitGroupPanel Panel1
        {
            get { return panel1; }
        }

        public SplitGroupPanel Panel2
        {
            get { return panel2; }
        }

        public bool Horizontal
        {
            get { return horizontal; }
            set
            {
                horizontal = value;
                split.Orientation = value ? Orientation.Vertical : Orientation.Horizontal;
                ApplySplitter();
            }
        }

        public int SplitterPosition
        {
            get { return splitterPosition; }
            set { splitterPosition = value; ApplySplitter(); }
        }

        public SplitFixedPanel FixedPanel
        {
            get { return fixedPanel; }
            set
            {
                fixedPanel = value;
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            split.Bounds = DisplayRectangle;
            ApplySplitter();
        }

        void ApplySplitter()
        {
            int length = horizontal ? split.Width : split.Height;
            int position = Math.Max(split.Panel1MinSize, Math.Min(splitterPosition, length - split.Panel2MinSize - split.SplitterWidth));
            if (position > 0 && position != split.SplitterDistance)
            {
                try
                {
                    int keep = splitterPosition;
                    split.SplitterDistance = position;
                    splitterPosition = keep;
                }
                catch (InvalidOperationException)
                {
                }
                catch (ArgumentException)
                {
                }
            }
        }
    }

    public class XtraForm : Form
    {
        public XtraForm()
        {
            Appearance = new AppearanceObject();
        }

        public AppearanceObject Appearance { get; private set; }
    }

    public class XtraUserControl : UserControl
    {
        public XtraUserControl()
        {
            Appearance = new AppearanceObject();
        }

        public AppearanceObject Appearance { get; private set; }
    }

    /// <summary>Shows a plain MessageBox.</summary>
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, DefaultBoolean allowHtmlText)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }
}
