using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Drawing2D
{
    public class DimensioningLineText : Line
    {
        protected float barLength;
        protected VertTextType vertType;
        protected HorTextType horType;
        protected Color arrowColor;

        public DimensioningLineText()
            : base()
        {
            barLength = 2;
            vertType = VertTextType.Middle;
            horType = HorTextType.Middle;
            color = Color.DarkGray;
            arrowColor = Color.Black;
        }
        public DimensioningLineText(PointF p1, PointF p2)
            : base(p1, p2)
        {
            barLength = 2;
            vertType = VertTextType.Middle;
            horType = HorTextType.Middle;
            color = Color.DarkGray;
            arrowColor = Color.Black;
        }
        public DimensioningLineText(float x1, float y1, float x2, float y2)
            : base(x1, y1, x2, y2)
        {
            barLength = 2;
            vertType = VertTextType.Middle;
            horType = HorTextType.Middle;
            color = Color.DarkGray;
            arrowColor = Color.Black;
        }
        public DimensioningLineText(double x1, double y1, double x2, double y2)
            : base(x1, y1, x2, y2)
        {
            barLength = 2;
            vertType = VertTextType.Middle;
            horType = HorTextType.Middle;
            color = Color.DarkGray;
            arrowColor = Color.Black;
        }
        public DimensioningLineText(DimensioningLineText orig)
            : base(orig)
        {
            vertType = orig.vertType;
            horType = orig.horType;
            arrowColor = orig.arrowColor;
            barLength = orig.barLength;
            font = orig.font;
            fontSize = orig.fontSize;
            fontColor = orig.fontColor;
        }
        public float BarLength
        {
            get { return barLength; }
            set { barLength = value; }
        }
        public VertTextType VertType
        {
            get { return vertType; }
            set { vertType = value; }
        }
        public HorTextType HorType
        {
            get { return horType; }
            set { horType = value; }
        }
        public Color ArrowColor
        {
            get { return arrowColor; }
            set { arrowColor = value; }
        }

        public override void Draw(Graphics g)
        {
            try
            {
                if (x1 == x2)//Vertical
                {
                    List<TextBlock> list = null;
                    SplitText(text, ref list);
                    Font f = new Font(font, fontSize);
                    Font f2 = new Font(font, fontSize - 2);
                    Brush b = new SolidBrush(fontColor);
                    Brush bArrow = new SolidBrush(arrowColor);
                    Pen pen = new Pen(color, width);

                    float tSize5 = (y2 - y1 - textSize.Width) / 2;
                    if (VertType == VertTextType.Middle)
                    {
                        g.DrawLine(pen, x1, y1, x1, y1 + tSize5 - 2);
                        g.DrawLine(pen, x1, y2, x1, y2 - tSize5 - 3);
                    }
                    else
                        g.DrawLine(pen, x1, y1, x2, y2);
                    g.DrawLine(pen, x1 - barLength, y1, x1 + barLength, y1);
                    g.DrawLine(pen, x1 - barLength, y2, x1 + barLength, y2);

                    g.FillPolygon(bArrow, new[] {new PointF(x1 - barLength, y2-barLength*2), 
                                                new PointF(x1, y2), 
                                                new PointF(x1 + barLength, y2-barLength*2)}, FillMode.Alternate);
                    g.FillPolygon(bArrow, new[] {new PointF(x1 - barLength, y1+barLength*2), 
                                                new PointF(x1, y1), 
                                                new PointF(x1 + barLength, y1+barLength*2)}, FillMode.Alternate);
                    pen.Dispose();

                    SizeF tmpSize = g.MeasureString("H", f);
                    float tmpy1 = 0;
                    float tmpy2 = 0;
                    if (y2 > y1)
                    {
                        tmpy1 = y1;
                        tmpy2 = y2;
                    }
                    else
                    {
                        tmpy1 = y2;
                        tmpy2 = y1;
                    }
                    GraphicsState state;
                    state = g.Save();
                    Matrix tMatrix22 = new Matrix(1, 0, 0, -1, 0, tmpy1 + (tmpy2 - tmpy1) / 2 + tmpSize.Height / 2);
                    if (vertType == VertTextType.Middle)
                        tMatrix22.Translate(x1 - textSize.Width / 2, 0);
                    else if (vertType == VertTextType.Left)
                        tMatrix22.Translate(x1 - textSize.Width + tmpSize.Width / 3, 0);
                    else if (vertType == VertTextType.Right)
                        tMatrix22.Translate(x1 + 2, 0);

                    Matrix currentMT22 = g.Transform.Clone();
                    currentMT22.Multiply(tMatrix22);
                    g.Transform = currentMT22;
                    DrawStrings(list, g, b, f, f2);
                    b.Dispose();
                    bArrow.Dispose();
                    f.Dispose();
                    f2.Dispose();
                    g.Restore(state);

                }
                else if (y1 == y2)//Horizontal
                {
                    List<TextBlock> list = null;
                    SplitText(text, ref list);
                    Font f = new Font(font, fontSize);
                    Font f2 = new Font(font, fontSize - 2);
                    Brush b = new SolidBrush(fontColor);
                    Brush bArrow = new SolidBrush(arrowColor);
                    Pen pen = new Pen(color, width);

                    float tSize5 = (x2 - x1 - textSize.Width) / 2;
                    if (HorType == HorTextType.Middle)
                    {
                        g.DrawLine(pen, x1, y1, x1 + tSize5 - 2, y2);
                        g.DrawLine(pen, x2, y1, x2 - tSize5 - 3, y2);
                    }
                    else
                        g.DrawLine(pen, x1, y1, x2, y2);
                    g.DrawLine(pen, x1, y1 - barLength, x1, y1 + barLength);
                    g.DrawLine(pen, x2, y1 - barLength, x2, y1 + barLength);

                    g.FillPolygon(bArrow, new[] {new PointF(x2 - barLength*2, y1+barLength), 
                                                new PointF(x2, y1), 
                                                new PointF(x2 - barLength*2, y1-barLength)}, FillMode.Alternate);
                    g.FillPolygon(bArrow, new[] {new PointF(x1 + barLength*2, y1+barLength), 
                                                new PointF(x1, y1), 
                                                new PointF(x1 + barLength*2, y1-barLength)}, FillMode.Alternate);
                    pen.Dispose();

                    //Draw the text
                    SizeF tmpSize = g.MeasureString("H", f);
                    float tmpx1 = 0;
                    float tmpx2 = 0;
                    if (x2 > x1)
                    {
                        tmpx1 = x1;
                        tmpx2 = x2;
                    }
                    else
                    {
                        tmpx1 = x2;
                        tmpx2 = x1;
                    }
                    GraphicsState state;
                    state = g.Save();
                    Matrix tMatrix22 = new Matrix(1, 0, 0, -1, tmpx1 + (tmpx2 - tmpx1) / 2 - textSize.Width / 2 + tmpSize.Width * 0.3f, 0);
                    if (horType == HorTextType.Middle)
                        tMatrix22.Translate(0, -y1 - textSize.Height / 2);
                    else if (horType == HorTextType.Top)
                        tMatrix22.Translate(0, -y1 - textSize.Height - 2);
                    else if (horType == HorTextType.Bottom)
                        tMatrix22.Translate(0, -y1 + 2);

                    Matrix currentMT22 = g.Transform.Clone();
                    currentMT22.Multiply(tMatrix22);
                    g.Transform = currentMT22;
                    DrawStrings(list, g, b, f, f2);
                    b.Dispose();
                    bArrow.Dispose();
                    f.Dispose();
                    f2.Dispose();
                    g.Restore(state);
                }
            }
            catch (Exception e)
            {
#if DEBUG
                Console.WriteLine(e.Message);
                Console.WriteLine(e.StackTrace);
#endif
            }
        }
        public override float MinX()
        {
            if (x1 == x2)
            {
                if (vertType == VertTextType.Left)
                    return x1 - textSize.Width;
                else if (vertType == VertTextType.Middle)
                    return x1 - textSize.Width / 2;
                else if (vertType == VertTextType.Right)
                    return x1 - barLength;
                else
                    return Math.Min(x1, x2);
            }
            else if (y1 == y2)
            {
                return Math.Min(x1, x2);
            }
            else
                return Math.Min(x1, x2);
        }
        public override float MinY()
        {
            if (x1 == x2)
                return Math.Min(y1, y2);
            else if (y1 == y2)
            {
                if (horType == HorTextType.Bottom)
                    return Math.Min(y1 - barLength, y1 - textSize.Height);
                if (horType == HorTextType.Middle)
                    return Math.Min(y1 - barLength, y1 - textSize.Height / 2);
                else if (horType == HorTextType.Top)
                    return y1 - barLength;
                else
                    return Math.Min(y1, y2);
            }
            else
                return Math.Min(y1, y2);
        }
        public override float MaxX()
        {
            if (x1 == x2)
            {
                if (vertType == VertTextType.Left)
                    return x1 + barLength;
                else if (vertType == VertTextType.Middle)
                    return x1 + textSize.Width / 2;
                else if (vertType == VertTextType.Right)
                    return x1 + textSize.Width;
                else
                    return Math.Max(x1, x2);
            }
            else if (y1 == y2)
                return Math.Max(x1, x2);
            else
                return Math.Max(x1, x2);
        }
        public override float MaxY()
        {
            if (x1 == x2)
                return Math.Max(y1, y2);
            else if (y1 == y2)
            {
                if (horType == HorTextType.Bottom)
                    return y1 + barLength;
                if (horType == HorTextType.Middle)
                    return Math.Max(y1 + barLength, y1 + textSize.Height / 2);
                else if (horType == HorTextType.Top)
                    return Math.Max(y1 + barLength, y1 + textSize.Height);
                else
                    return Math.Max(y1, y2);
            }
            else
                return Math.Max(y1, y2);
        }
    }
}
