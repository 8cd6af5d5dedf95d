using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Drawing2D
{
    public class DimensioningDesc : Line
    {
        protected SizeF textSize2;
        protected float dist;
        protected List<PointF> pointList;
        protected float circleWidth;
        protected float lineLength;
        protected string text2;
        protected bool text2right;

        public DimensioningDesc()
            : base()
        {
            dist = 2;
            pointList = new List<PointF>();
            circleWidth = 2;
            lineLength = 2;
            text2 = "";
            text2right = true;
        }
        public DimensioningDesc(PointF p1, PointF p2)
            : base(p1, p2)
        {
            dist = 2;
            pointList = new List<PointF>();
            circleWidth = 2;
            lineLength = 2;
            text2 = "";
            text2right = true;
        }
        public DimensioningDesc(float x1, float y1, float x2, float y2)
            : base(x1, y1, x2, y2)
        {
            dist = 2;
            pointList = new List<PointF>();
            circleWidth = 2;
            lineLength = 2;
            text2 = "";
            text2right = true;
        }
        public DimensioningDesc(double x1, double y1, double x2, double y2)
            : base(x1, y1, x2, y2)
        {
            dist = 2;
            pointList = new List<PointF>();
            circleWidth = 2;
            lineLength = 2;
            text2 = "";
            text2right = true;
        }
        public DimensioningDesc(DimensioningDesc orig)
            : base(orig)
        {
            dist = orig.dist;
            pointList = new List<PointF>(orig.pointList);
            circleWidth = orig.circleWidth;
            lineLength = orig.lineLength;
            text2 = orig.text2;
            text2right = orig.text2right;
            font = orig.font;
            fontSize = orig.fontSize;
            fontColor = orig.fontColor;
        }

        public float Dist
        {
            get { return dist; }
            set { dist = value; }
        }
        public List<PointF> PointList
        {
            get { return pointList; }
            set { pointList = value; }
        }
        public float CircleWidth
        {
            get { return circleWidth; }
            set { circleWidth = value; }
        }
        public float LineLength
        {
            get { return lineLength; }
            set { lineLength = value; }
        }

        public string Text2
        {
            get { return text2; }
            set { text2 = value; }
        }
        public override void CalcCustomSize(Graphics g)
        {
            try
            {
                List<TextBlock> list2 = null;
                SplitText(text2, ref list2);
                Font f2 = new Font(font, fontSize - 2);
                Font f4 = new Font(font, fontSize - 4);
                textSize2 = GetTextSize(list2, g, f2, f4);
                f2.Dispose();
                f4.Dispose();
            }
            catch (Exception e)
            {
#if DEBUG
                Console.WriteLine(e.Message);
                Console.WriteLine(e.StackTrace);
#endif
            }

        }
        public bool Text2Right
        {
            get { return text2right; }
            set { text2right = value; }
        }


        public override void Draw(Graphics g)
        {
            try
            {
                List<TextBlock> list = null;
                SplitText(text, ref list);
                Font f = new Font(font, fontSize);
                Font f2 = new Font(font, fontSize - 2);
                bool t;
                Brush b = new SolidBrush(fontColor);
                if (x1 == x2)
                {
                    t = false;
                    Pen pen = new Pen(color, width);
                    Pen pen2 = new Pen(color, circleWidth);
                    g.DrawLine(pen, x1, y1, x2, y2);

                    if (pointList.Count > 0)
                    {
                        if (pointList[0].X != x1)
                        {
                            if (pointList[0].X < x1)
                                t = false;
                            else
                                t = true;
                            foreach (PointF p in pointList)
                            {
                                g.DrawLine(pen, p.X, p.Y, x1, p.Y);
                            }
                        }
                    }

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
                    Matrix tMatrix2 = new Matrix(1, 0, 0, -1, 0, tmpy1 + (tmpy2 - tmpy1) / 2);
                    if (t)
                        tMatrix2.Translate(x1 - dist, -textSize.Height / 2);
                    else
                        tMatrix2.Translate(x1 + dist, -textSize.Height / 2);

                    Matrix currentMT2 = g.Transform.Clone();
                    currentMT2.Multiply(tMatrix2);
                    g.Transform = currentMT2;
                    DrawStrings(list, g, b, f, f2);

                    g.DrawEllipse(pen2, -textSize.Height / 4, -textSize.Height / 16, textSize.Height, textSize.Height);

                    if (text2 != "")
                    {
                        SplitText(text2, ref list);
                        f = new Font(font, fontSize - 2);
                        f2 = new Font(font, fontSize - 4);
                        currentMT2 = g.Transform.Clone();
                        tMatrix2 = new Matrix();
                        if (text2right)
                            tMatrix2.Translate(textSize.Width, 0);
                        else
                            tMatrix2.Translate(-textSize2.Width, 0);
                        currentMT2.Multiply(tMatrix2);
                        g.Transform = currentMT2;
                        DrawStrings(list, g, b, f, f2);
                    }

                    pen.Dispose();
                    pen2.Dispose();
                    g.Restore(state);
                }
                else if (y1 == y2)
                {
                    bool above = false;
                    bool left = false;
                    Pen pen = new Pen(color, width);
                    Pen pen2 = new Pen(color, circleWidth);
                    g.DrawLine(pen, x1, y1, x2, y2);

                    if (pointList.Count > 0)
                    {
                        if (pointList[0].Y != y1)
                        {
                            if (pointList[0].Y > y1)
                                above = false;
                            else
                                above = true;
                            foreach (PointF p in pointList)
                            {
                                g.DrawLine(pen, p.X, p.Y, p.X, y1);
                            }
                        }
                        else if (pointList[0].Y == y1)
                        {
                            left = true;
                            foreach (PointF p in pointList)
                            {
                                g.DrawLine(pen, p.X - lineLength, p.Y - lineLength, p.X + lineLength, p.Y + lineLength);
                            }
                        }
                    }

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
                    Matrix tMatrix2;
                    if (!left)
                    {
                        tMatrix2 = new Matrix(1, 0, 0, -1, tmpx1 + (tmpx2 - tmpx1) / 2 - textSize.Width / 2, 0);
                        if (above)
                            tMatrix2.Translate(textSize.Width / 4, -y1 - textSize.Height - 2 - dist);
                        else
                            tMatrix2.Translate(textSize.Width / 4, -y1 + 2 + dist);
                    }
                    else if (x2 > x1)
                    {
                        tMatrix2 = new Matrix(1, 0, 0, -1, x2, 0);
                        tMatrix2.Translate(dist, -y1 - textSize.Height / 2);
                    }
                    else
                    {
                        tMatrix2 = new Matrix(1, 0, 0, -1, x2, 0);
                        tMatrix2.Translate(-dist, -y1 - textSize.Height / 2);
                    }

                    Matrix currentMT2 = g.Transform.Clone();
                    currentMT2.Multiply(tMatrix2);
                    g.Transform = currentMT2;
                    DrawStrings(list, g, b, f, f2);
                    g.DrawEllipse(pen2, -textSize.Height / 4, -textSize.Height / 16, textSize.Height, textSize.Height);

                    if (text2 != "")
                    {
                        SplitText(text2, ref list);
                        f = new Font(font, fontSize - 2);
                        f2 = new Font(font, fontSize - 4);
                        currentMT2 = g.Transform.Clone();
                        tMatrix2 = new Matrix();
                        if (text2right)
                            tMatrix2.Translate(textSize.Width, 0);
                        else
                        {
                            textSize = GetTextSize(list, g, f, f2);
                            tMatrix2.Translate(-textSize.Width, 0);
                        }
                        currentMT2.Multiply(tMatrix2);
                        g.Transform = currentMT2;
                        DrawStrings(list, g, b, f, f2);
                    }

                    g.Restore(state);
                    pen.Dispose();
                    pen2.Dispose();
                }
                f.Dispose();
                f2.Dispose();
                b.Dispose();
            }
            catch (Exception e)
            {
#if DEBUG
                Console.WriteLine(e.Message);
                Console.WriteLine(e.StackTrace);
#endif
            }
        }
        public override float MaxX()
        {
            if (x1 == x2)
            {
                if (pointList.Count > 0)
                {
                    if (pointList[0].X < x1)
                        return x1 + dist + textSize.Width + textSize2.Width;
                    else
                        return pointList[0].X;
                }
                else
                    return base.MaxX();
            }
            else if (y1 == y2)
            {
                if (pointList.Count > 0)
                {
                    if (pointList[0].Y == y1)
                        return x2 + dist + textSize.Width + textSize2.Width;
                    else
                        return base.MaxX();
                }
                else
                    return base.MaxX();
            }
            else
                return base.MaxX();
        }
        public override float MinX()
        {
            if (x1 == x2)
            {
                if (pointList.Count > 0)
                {
                    if (pointList[0].X < x1)
                        return pointList[0].X;
                    else
                        return x1 - dist - textSize2.Width;
                }
                else
                    return base.MinX();
            }
            else
                return base.MinX();
        }
        public override float MaxY()
        {
            if (y1 == y2)
            {
                if (pointList.Count > 0)
                {
                    if (pointList[0].Y < y1)
                        return y1 + dist + textSize.Height;
                    else if (pointList[0].Y == y1)
                        return y1 + textSize.Height;
                    else
                        return pointList[0].Y;
                }
                else
                    return base.MaxY();
            }
            else
                return base.MaxY();
        }
    }
}
