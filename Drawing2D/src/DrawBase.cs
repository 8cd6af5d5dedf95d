using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Drawing2D
{
    /// <summary>
    /// Basis interface. Declares all methods which are available in all DrawObjects
    /// </summary>
    public abstract class DrawBase
    {
        /// <summary>
        /// Resulted color of the object
        /// </summary>
        protected Color color = Color.Black;
        /// <summary>
        /// Resulted fillcolor of the object
        /// </summary>
        protected Color fillColor = Color.Black;
        /// <summary>
        /// Linewidth of the object (1 by default)
        /// </summary>
        protected float width = 1;
        /// <summary>
        /// for e Vector
        /// </summary>
        protected DashStyle dashStyle;
        /// <summary>
        /// Scalefactor
        /// </summary>
        protected double scaleX = 1;
        /// <summary>
        /// Scalefactor
        /// </summary>
        protected double scaleY = 1;
        /// <summary>
        /// Height of the drawing area in pixels. Draw copies the Drawing2D height into it before
        /// each paint.
        /// </summary>
        protected float controlHeight;
        /// <summary>
        /// The last visible right coordinate smaller than MaxX.<para> Invisible objects are not painted</para>
        /// </summary>
        protected float controlWidth;
        /// <summary>
        /// Applied x-translation while drawing. This is used for capsulation reasons only. To rotate or move objects use Matrix objects from System.Drawing.Drawing2D
        /// </summary>
        protected float translateX;
        /// <summary>
        /// Applied x-translate while drawing. This is used for capsulation reasons only. To rotate or move objects use Matrix objects from System.Drawing.Drawing2D
        /// </summary>
        protected float translateY;
        /// <summary>
        /// text to paint
        /// </summary>
        protected string text = "";
        /// <summary>
        /// font of the text
        /// </summary>
        protected string font = "Arial";
        /// <summary>
        /// size of the font
        /// </summary>
        protected float fontSize = 7;
        /// <summary>
        /// sized drawn stringsize
        /// </summary>
        protected SizeF textSize;
        /// <summary>
        /// color of the font
        /// </summary>
        protected Color fontColor = Color.Black;
        //to ignore this object while calculating the size of the Drawing2D object
        protected bool ignoreMinMax = false;

        /// <summary>
        /// Leaves every field at its declared default: black colours, line width 1, scale 1, Arial
        /// 7, empty text.
        /// </summary>
        public DrawBase()
        {

        }
        /// <summary>
        /// Copies only colour, fill colour, width and dash style. Text, font, scales and
        /// translations keep their defaults. A null orig is swallowed by the catch and yields a
        /// default object.
        /// </summary>
        public DrawBase(DrawBase orig)
        {
            try
            {
                this.color = orig.color;
                this.fillColor = orig.fillColor;
                this.width = orig.width;
                this.dashStyle = orig.dashStyle;
            }
            catch (Exception) { }
        }
        public Color Color
        {
            get { return color; }
            set { color = value; }
        }
        public Color FillColor
        {
            get { return fillColor; }
            set { fillColor = value; }
        }
        public float Width
        {
            get { return width; }
            set { width = value; }
        }
        public DashStyle DashStyle
        {
            get { return dashStyle; }
            set { dashStyle = value; }
        }
        /// <summary>
        /// In contrast to Matrix.Scale scalefactor
        /// </summary>
        public double ScaleX
        {
            get { return scaleX; }
            set { scaleX = value; }
        }
        /// <summary>
        /// In contrast to Matrix.Scale scalefactor
        /// </summary>
        public double ScaleY
        {
            get { return scaleY; }
            set { scaleY = value; }
        }
        public float ControlHeight
        {
            get { return controlHeight; }
            set { controlHeight = value; }
        }
        public float ControlWidth
        {
            get { return controlWidth; }
            set { controlWidth = value; }
        }
        public float TranslateX
        {
            get { return translateX; }
            set { translateX = value; }
        }
        public float TranslateY
        {
            get { return translateY; }
            set { translateY = value; }
        }
        public SizeF TextSize
        {
            get { return textSize; }
            set { textSize = value; }
        }
        /// <summary>
        /// Font of the text to draw
        /// </summary>
        public string Font
        {
            get { return font; }
            set { font = value; }
        }
        /// <summary>
        /// Fontsize of the text to draw (normal size, not lower size)
        /// </summary>
        public float FontSize
        {
            get { return fontSize; }
            set { fontSize = value; }
        }
        /// <summary>
        /// The text to draw on the string. For lower font it is possible to encapsulate text with {_ ... _} numbers should normally always be written this way
        /// </summary>
        public string Text
        {
            get { return text; }
            set { text = value; }
        }
        /// <summary>
        /// Whether to ignore or inlucde this object while calculating the minimal and maximal coordinates of a Drawing2D object
        /// </summary>
        public bool IgnoreMinMax
        {
            get { return ignoreMinMax; }
            set { this.ignoreMinMax = value; }
        }
        /// <summary>
        /// Fontcolor when drawing the text. Normally the graphics.Color is used.
        /// </summary>
        public Color FontColor
        {
            get { return fontColor; }
            set { this.fontColor = value; }
        }
        /// <summary>
        /// Calculate the size of the text as font normal size will be used
        /// </summary>
        /// <param name="g">graphics object</param>
        public void CalcTextSize(Graphics g)
        {
            try
            {
                // An empty text returns early, so textSize keeps its previous value rather than
                // being reset to zero.
                if (text == "") return;
                List<TextBlock> blocklist = null;
                // SplitText always replaces blocklist with a new list. If the markup is unbalanced
                // it returns false, but the blocks found up to that point are still measured.
                SplitText(text, ref blocklist);
                //Get the sizes
                System.Drawing.Font f = new System.Drawing.Font(font, fontSize);
                // The lower font is two points smaller than the normal one. A fontSize of 2 or
                // less gives a size of zero or below, the Font constructor throws, and the catch
                // leaves textSize unchanged.
                System.Drawing.Font fo = new System.Drawing.Font(font, fontSize - 2);
                textSize = GetTextSize(blocklist, g, f, fo);
                f.Dispose();
                fo.Dispose();
            }
            catch (Exception) { }
        }
        /// <summary>
        /// If you want to define a size of your own object please override the method and calculate the size 
        /// </summary>
        /// <param name="g">Graphics object</param>
        public virtual void CalcCustomSize(Graphics g) { }
        /// <summary>
        /// One piece of split text. When lower is true the piece is drawn in the smaller font,
        /// shifted down.
        /// </summary>
        public class TextBlock
        {
            public bool lower = false;
            public string text = "";
        }
        /// <summary>
        /// Bounds in drawing units. Drawing2D.Draw uses them to find the extent of all objects that
        /// do not set IgnoreMinMax, so they must be valid after CalcTextSize and CalcCustomSize
        /// have run.
        /// </summary>
        public abstract float MinX();
        public abstract float MinY();
        public abstract float MaxX();
        public abstract float MaxY();
        /// <summary>
        /// Draws the object on the graphics object.
        /// </summary>
        /// <param name="g">Graphics object</param>
        public abstract void Draw(Graphics g);
        #region private methods
        /// <summary>
        ///Splits the given Text to blocks into one block with lower font size, and on block with normal fonsize. the method returns true on success
        ///Encapsulate lower parts with {_ ...Text... _}
        /// </summary>
        /// <param name="text">text to split</param>
        /// <param name="blocklist">list to save the generated blocks</param>
        /// <returns></returns>
        public bool SplitText(string text, ref List<TextBlock> blocklist)
        {
            try
            {
                blocklist = new List<TextBlock>();
                // Text without an opening tag becomes a single normal block, even when it contains
                // a stray "_}".
                if (!text.Contains("{_"))
                {
                    //normal text
                    TextBlock tb = new TextBlock();
                    tb.text = text;
                    blocklist.Add(tb);
                }
                else
                {
                    int indexOfLower = text.IndexOf("{_");
                    while (indexOfLower != -1)
                    {
                        //closing tag must exist
                        int indexOfLowerClose = text.IndexOf("_}");
                        // Also returns false when no closing tag exists, because IndexOf gives -1.
                        // Example: "a_}{_b" finds the close at 1 and the open at 3, so it fails.
                        if (indexOfLowerClose < indexOfLower) return false;
                        if (indexOfLower > 0)
                        {
                            TextBlock tbNormal = new TextBlock();
                            tbNormal.text = text.Substring(0, indexOfLower);
                            tbNormal.lower = false;
                            blocklist.Add(tbNormal);
                        }
                        //add lower part
                        TextBlock tbLower = new TextBlock();
                        // The lower text lies between the two-character tags. For "H{_2_}O" the
                        // open is at 1 and the close at 4, so this is Substring(3, 1) = "2".
                        tbLower.text = text.Substring(indexOfLower + 2, indexOfLowerClose - indexOfLower - 2);
                        tbLower.lower = true;
                        blocklist.Add(tbLower);
                        // Keeps only the text after the closing tag. For "H{_2_}O" this leaves
                        // "O".
                        text = text.Substring(indexOfLowerClose + 2);
                        //look for following lower parts
                        indexOfLower = text.IndexOf("{_");
                        //save rest of text
                        if (indexOfLower == -1 && text != "")
                        {
                            TextBlock tb = new TextBlock();
                            tb.text = text;
                            tb.lower = false;
                            blocklist.Add(tb);
                        }
                    }
                }
                return true;
            }
            catch (Exception) { return false; }
        }
        /// <summary>
        /// Get the textsize a Drawing2D.DrawBase object with it's properties has and the string doesn't contains any lower blocks.
        /// The normal font is used with fontSize + 2
        /// </summary>
        /// <param name="blocklist">text generated with SplittText. Created and saved to this blocklist</param>
        /// <param name="g">Graphics object to paint the text on</param>
        /// <param name="normal">Font for normal text</param>
        /// <param name="small">Font for lower part of the text</param>
        /// <returns>Size of the text to paint with the given parameters</returns>
        public SizeF GetTextSize(List<TextBlock> blocklist, Graphics g, System.Drawing.Font normal, System.Drawing.Font small)
        {
            try
            {
                SizeF sMax = new SizeF();
                // Widths add up from left to right. Height is the tallest block; the downward
                // shift of lower blocks in DrawStrings is not counted.
                foreach (TextBlock b in blocklist)
                {
                    if (b.lower)
                    {
                        SizeF sSmall = g.MeasureString(b.text, small);
                        sMax.Width += sSmall.Width;
                        sMax.Height = Math.Max(sMax.Height, sSmall.Height);
                    }
                    else
                    {
                        SizeF sBig = g.MeasureString(b.text, normal);
                        sMax.Width += sBig.Width;
                        sMax.Height = Math.Max(sMax.Height, sBig.Height);
                    }
                }
                // A single block gets a third of the width of a "2" added as padding. With several
                // blocks there is no padding, so their measured widths overlap with the spacing
                // DrawStrings uses.
                if (blocklist.Count == 1)
                {
                    if (blocklist[0].lower)
                    {
                        SizeF sNumb = g.MeasureString("2", small);
                        sMax.Width += sNumb.Width / 3;
                    }
                    else
                    {
                        SizeF sNumb = g.MeasureString("2", normal);
                        sMax.Width += sNumb.Width / 3;
                    }
                }
                return sMax;
            }
            catch (Exception) { return new SizeF(); }
        }
        /// <summary>
        /// Paints the given text blocks on an Graphics object
        /// </summary>
        /// <param name="blocklist">Text to paint generated with SplitText</param>
        /// <param name="g">The graphics object to paint the text on</param>
        /// <param name="b">The brush to use</param>
        /// <param name="normal">normal font to draw</param>
        /// <param name="small">smaller font to draw</param>
        public void DrawStrings(List<TextBlock> blocklist, Graphics g, Brush b, System.Drawing.Font normal, System.Drawing.Font small)
        {
            try
            {
                SizeF widthaccu = new SizeF();
                // A third of the width of a "2" in each font is subtracted after every block. This
                // cancels the extra space MeasureString adds around a string, since
                // GenericTypographic is used for drawing.
                SizeF numbsizesmall = g.MeasureString("2", small);
                SizeF numbsizebig = g.MeasureString("2", normal);
                foreach (TextBlock t in blocklist)
                {
                    if (t.lower)
                    {
                        // Lower text is shifted down by a third of the small font's height. Its y
                        // is measured from the top of the text origin.
                        g.DrawString(t.text, small, b, widthaccu.Width, numbsizesmall.Height / 3, StringFormat.GenericTypographic);
                        SizeF currentsize = g.MeasureString(t.text, small);
                        widthaccu.Width += currentsize.Width - numbsizesmall.Width / 3;
                    }
                    else
                    {
                        // All blocks share one x run. Callers position the text by setting the
                        // Graphics transform before this call.
                        g.DrawString(t.text, normal, b, widthaccu.Width, 0, StringFormat.GenericTypographic);
                        SizeF currentsize = g.MeasureString(t.text, normal);
                        widthaccu.Width += currentsize.Width - numbsizebig.Width / 3;
                    }
                }
            }
            catch (Exception) { }
        }
        #endregion
    }
}
