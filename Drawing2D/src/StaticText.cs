using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Drawing2D
{
    public class StaticText : DrawBase
    {
        protected float x1;
        protected float y1;

        public StaticText() : base()
        {
        }
        public StaticText(float x1, float y1, string text)
            : base()
        {
            this.text = text;
            this.x1 = x1;
            this.y1 = y1;
        }
        public StaticText(double x1, double y1, string text)
            : base()
        {
            this.text = text;
            this.x1 = (float)x1;
            this.y1 = (float)y1;
        }
        public StaticText(float x1, float y1, string text, Color color, string font, float fontSize)
            : base()
        {
            this.text = text;
            this.x1 = x1;
            this.y1 = y1;
            this.color = color;
            this.font = font;
            this.fontSize = fontSize;
        }
        public StaticText(double x1, double y1, string text, Color color, string font, double fontSize)
            : base()
        {
            this.text = text;
            this.x1 = (float)x1;
            this.y1 = (float)y1;
            this.color = color;
            this.font = font;
            this.fontSize = (float)fontSize;
        }
        public StaticText(StaticText orig) : base((DrawBase)orig)
        {
            text = orig.text;
            font = orig.font;
            fontSize = orig.fontSize;
            x1 = orig.x1;
            y1 = orig.y1;
        }
        public override float MaxX()
        {
            return 0;
        }
        public override float MaxY()
        {
            return 0;
        }
        public override float MinX()
        {
            return 0;
        }
        public override float MinY()
        {
            return 0;
        }
        public override void Draw(Graphics g)
        {
            try
            {
                Font f = new Font(font, fontSize);
                SizeF tsize = g.MeasureString(text, f);
                GraphicsState state = g.Save();
                Matrix tMatrix = new Matrix(1, 0, 0, -1, x1, y1 + tsize.Height - 3);
                Matrix currentMT = g.Transform.Clone().Clone();
                currentMT.Multiply(tMatrix);
                g.Transform = currentMT;
                Brush b = new SolidBrush(color);
                g.DrawString(text, f, b, 0, 0, StringFormat.GenericTypographic);
                g.Restore(state);
            }
            catch (Exception e)
            {
#if DEBUG
                Console.WriteLine(e.Message);
                Console.WriteLine(e.StackTrace);
#endif
            }
        }
    }
}
