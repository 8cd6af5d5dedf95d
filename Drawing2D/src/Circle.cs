using System;
using System.Drawing;

namespace Drawing2D
{
    public class Circle : DrawBase
    {
        protected float x1;
        protected float y1;
        protected float r;

        public Circle()
            : base()
        {
        }
        public Circle(PointF p, float r)
            : base()
        {
            x1 = p.X;
            y1 = p.Y;
            this.r = r;
        }
        public Circle(PointF p, float r, Color color, float width)
            : base()
        {
            x1 = p.X;
            y1 = p.Y;
            this.r = r;
            this.color = color;
            this.width = width;
        }
        public Circle(float x1, float y1, float r)
        {
            this.x1 = x1;
            this.y1 = y1;
            this.r = r;
        }
        public Circle(double x1, double y1, double r)
        {
            this.x1 = (float)x1;
            this.y1 = (float)y1;
            this.r = (float)r;
        }
        public Circle(float x1, float y1, float r, Color color, float width)
        {
            this.x1 = x1;
            this.y1 = y1;
            this.r = r;
            this.color = color;
            this.width = width;
        }
        public Circle(double x1, double y1, double r, Color color, double width)
        {
            this.x1 = (float)x1;
            this.y1 = (float)y1;
            this.r = (float)r;
            this.color = color;
            this.width = (float)width;
        }
        public Circle(Circle orig)
            : base(orig)
        {
            x1 = orig.x1;
            y1 = orig.y1;
            r = orig.r;
        }
        public override float MinX()
        {
            return x1 - r;
        }
        public override float MinY()
        {
            return y1 - r;
        }
        public override float MaxX()
        {
            return x1 + r;
        }
        public override float MaxY()
        {
            return y1 + r;
        }
        public override void Draw(Graphics g)
        {
            try
            {
           Pen p = new Pen(color,width);
            p.DashStyle = dashStyle;
            g.DrawEllipse(p, x1-r, y1-r, 2*r, 2*r);
            p.Dispose();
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
