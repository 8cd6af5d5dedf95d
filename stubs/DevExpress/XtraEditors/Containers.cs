// Stand-in for DevExpress (no registry serves it), written from the project's callers:
// labels, buttons, panels, group boxes, split containers, forms and the message box, all on
// their Windows Forms counterparts.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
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

    /// <summary>Zero is Default. Vertical: the label keeps its width and takes the height of its wrapped text.</summary>
    public enum LabelAutoSizeMode
    {
        Vertical = 2
    }

    /// <summary>
    /// Draws its Text. With AllowHtmlString the tags are left out of the drawn text, and a click
    /// on the text of a &lt;href=link&gt; raises HyperlinkClick with that link as written.
    /// </summary>
    public class LabelControl : BaseStyleControl
    {
        static readonly Regex Tag = new Regex("<[^>]*>");
        static readonly Regex Href = new Regex("^<href\\s*=\\s*(.*?)\\s*>$", RegexOptions.IgnoreCase);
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

        public LabelAutoSizeMode AutoSizeMode { get; set; }

        public event HyperlinkClickEventHandler HyperlinkClick;

        /// <summary>The text as drawn: without tags when AllowHtmlString is set.</summary>
        string DisplayText
        {
            get { return Parse(null); }
        }

        /// <summary>
        /// The text as drawn; links, when given, gets each link's value as written in its href
        /// (quotes included) and the characters of the drawn text that it covers.
        /// </summary>
        string Parse(List<KeyValuePair<string, CharacterRange>> links)
        {
            string text = Text ?? "";
            if (!allowHtmlString)
                return text;
            // Unlike the library, which renders formatting tags such as bold, italic and color,
            // this stub drops every tag and acts only on line breaks and href links.
            StringBuilder shown = new StringBuilder();
            string link = null;
            int start = 0, at = 0;
            foreach (Match tag in Tag.Matches(text))
            {
                shown.Append(Decode(text.Substring(at, tag.Index - at)));
                at = tag.Index + tag.Length;
                Match href = Href.Match(tag.Value);
                if (Regex.IsMatch(tag.Value, "^<br\\s*/?>$", RegexOptions.IgnoreCase))
                {
                    shown.Append('\n');
                }
                else if (href.Success)
                {
                    link = href.Groups[1].Value;
                    start = shown.Length;
                }
                else if (link != null && tag.Value.StartsWith("</href", StringComparison.OrdinalIgnoreCase))
                {
                    if (links != null)
                        links.Add(new KeyValuePair<string, CharacterRange>(link, new CharacterRange(start, shown.Length - start)));
                    link = null;
                }
            }
            return shown.Append(Decode(text.Substring(at))).ToString();
        }

        static string Decode(string text)
        {
            return text.Replace("&lt;", "<").Replace("&gt;", ">").Replace("&amp;", "&");
        }

        bool Wraps
        {
            get { return Appearance.TextOptions.WordWrap == WordWrap.Wrap; }
        }

        Rectangle TextArea
        {
            get { return new Rectangle(Padding.Left, Padding.Top, Width - Padding.Horizontal, Height - Padding.Vertical); }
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

        /// <summary>
        /// Unwrapped labels widen to show their whole text; a label with vertical auto-size takes
        /// the height of its text wrapped at its width.
        /// </summary>
        void GrowToText()
        {
            if (AutoSizeMode == LabelAutoSizeMode.Vertical)
            {
                Size text = TextRenderer.MeasureText(DisplayText, Font, new Size(TextArea.Width, int.MaxValue), TextFormatFlags.WordBreak | TextFormatFlags.NoPrefix);
                Height = Math.Max(text.Height, Font.Height) + Padding.Vertical;
                return;
            }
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
            Color color = Enabled ? ForeColor : SystemColors.GrayText;
            List<KeyValuePair<string, CharacterRange>> links = new List<KeyValuePair<string, CharacterRange>>();
            string shown = Parse(links);
            if (links.Count == 0)
            {
                TextFormatFlags flags = TextFormatFlags.Left | TextFormatFlags.Top | TextFormatFlags.NoPrefix;
                if (Wraps)
                    flags |= TextFormatFlags.WordBreak;
                TextRenderer.DrawText(e.Graphics, shown, Font, TextArea, color, flags);
                return;
            }
            // Text with links is drawn as it is measured for a click on a link.
            using (StringFormat format = LinkFormat())
            using (Brush brush = new SolidBrush(Enabled ? Color.Blue : color))
                e.Graphics.DrawString(shown, Font, brush, TextArea, format);
        }

        StringFormat LinkFormat()
        {
            return new StringFormat(Wraps ? 0 : StringFormatFlags.NoWrap) { HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None };
        }

        /// <summary>A click on the text of a link raises HyperlinkClick with that link.</summary>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            List<KeyValuePair<string, CharacterRange>> links = new List<KeyValuePair<string, CharacterRange>>();
            string shown = Parse(links);
            if (HyperlinkClick == null || links.Count == 0)
                return;
            using (Graphics g = CreateGraphics())
            using (StringFormat format = LinkFormat())
            {
                for (int i = 0; i < links.Count; i++)
                {
                    format.SetMeasurableCharacterRanges(new[] { links[i].Value });
                    if (g.MeasureCharacterRanges(shown, Font, TextArea, format)[0].IsVisible(e.Location))
                    {
                        HyperlinkClick(this, new HyperlinkClickEventArgs { Link = links[i].Key });
                        return;
                    }
                }
            }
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
        /// <summary>
        /// Only the Image property below puts an image on the button. An image or SVG image set
        /// straight on ImageOptions is kept here but not drawn, whereas the library draws those.
        /// </summary>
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
                // The value is only stored, and the first panel keeps SplitterPosition on every
                // resize whatever is set here; in the library this setting chooses which panel
                // keeps its size.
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

        /// <summary>
        /// allowHtmlText is ignored, so the text is shown as written with any tags in it, unlike
        /// the library, which formats HTML tags when it is true.
        /// </summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, DefaultBoolean allowHtmlText)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }
}
