using System;
using System.Drawing;

namespace Drawing2D
{
    public class SolidCircle : Circle
    {
        public SolidCircle() : base() {
        }
        public SolidCircle(PointF p, float r) : base(p,r) {
        }
        public SolidCircle(PointF p, float r, Color color, float width) : base(p,r,color,width) {
        }
        public SolidCircle(float x1, float y1, float r) : base(x1,y1,r) {
        }
        public SolidCircle(double x1, double y1, double r) : base(x1,y1,r) {
        }
        public SolidCircle(float x1, float y1, float r, Color color, float width) : base(x1,y1,r,color,width) {
        }
        public SolidCircle(double x1, double y1, double r, Color color, double width) : base(x1, y1, r, color, width) {
        }
        public SolidCircle(SolidCircle orig) : base(orig) {
        }
        
        public override void Draw(Graphics g) {
            try {
		        Pen p = new Pen(color,width);
		        p.DashStyle = dashStyle;
		        Brush brush = new SolidBrush(fillColor);
		        g.FillEllipse(brush,x1-r, y1-r, 2*r, 2*r);
		        g.DrawEllipse(p,x1-r, y1-r, 2*r, 2*r);
                p.Dispose();
                brush.Dispose();
            }
            catch (Exception e) {
#if DEBUG
                Console.WriteLine(e.Message);
                Console.WriteLine(e.StackTrace);
#endif
            }
        }
    }
}
