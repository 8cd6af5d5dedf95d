// Stand-in for DevExpress (no registry serves it), written from the project's callers:
// appearance settings, tri-state booleans and small Utils types the designers set.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DevExpress.Utils
{
    /// <summary>Zero is Default, so a resx value 0 keeps the control's default.</summary>
    public enum DefaultBoolean
    {
        Default = 0,
        True = 1,
        False = 2
    }

    public enum WordWrap
    {
        Wrap = 1,
        NoWrap = 2
    }

    public enum ToolTipIconType
    {
        None = 0
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public WordWrap WordWrap { get; set; }
    }

    /// <summary>
    /// Plain storage of appearance values; the owning control applies BackColor, ForeColor
    /// and Font when they are set, through the Changed event.
    /// </summary>
    public class AppearanceObject
    {
        Color backColor = Color.Empty;
        Color foreColor = Color.Empty;
        Font font;

        public event EventHandler Changed;

        public AppearanceObject()
        {
            Options = new AppearanceOptions();
            TextOptions = new TextOptions();
        }

        public Color BackColor
        {
            get { return backColor; }
            set { backColor = value; OnChanged(); }
        }

        public Color ForeColor
        {
            get { return foreColor; }
            set { foreColor = value; OnChanged(); }
        }

        public Font Font
        {
            get { return font; }
            set { font = value; OnChanged(); }
        }

        public int FontSizeDelta { get; set; }
        public FontStyle FontStyleDelta { get; set; }
        public LinearGradientMode GradientMode { get; set; }
        public Image Image { get; set; }
        public Image DisabledImage { get; set; }
        public Image HoverImage { get; set; }
        public Image PressedImage { get; set; }
        public AppearanceOptions Options { get; private set; }
        public TextOptions TextOptions { get; private set; }

        void OnChanged()
        {
            if (Changed != null)
                Changed(this, EventArgs.Empty);
        }
    }

    public class HyperlinkClickEventArgs : EventArgs
    {
        public string Link { get; set; }
    }

    public delegate void HyperlinkClickEventHandler(object sender, HyperlinkClickEventArgs e);
}

namespace DevExpress.Utils.Svg
{
    /// <summary>Vector images are not drawn by the stand-in; resx leaves them out (null).</summary>
    public class SvgImage
    {
    }
}

namespace DevExpress.Utils.Menu
{
    /// <summary>Marks the bar manager as the editors' context-menu provider.</summary>
    public interface IDXMenuManager
    {
    }
}
