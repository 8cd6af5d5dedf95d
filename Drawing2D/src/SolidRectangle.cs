using System;
using System.Drawing;

namespace Drawing2D
{
    public class SolidRectangle : Rectangle
    {
      public SolidRectangle():base()
        {
        }
      public SolidRectangle(PointF p1,PointF p2):base(p1,p2)
      {
      }
      public SolidRectangle(PointF p1, PointF p2, Color color, float width):base(p1,p2,color,width)
      {
      }
      public SolidRectangle(float x1, float y1, float x2, float y2):base(x1,y1,x2,y2)
        {
        }
      public SolidRectangle(double x1, double y1, double x2, double y2) : base(x1, y1, x2, y2)
      {
      }
      public SolidRectangle(float x1, float y1, float x2, float y2,Color color,float width)
          : base(x1, y1, x2, y2, color, width)
        {
        }
      public SolidRectangle(double x1, double y1, double x2, double y2, Color color, double width)
          : base(x1, y1, x2, y2, color, width)
      {
      }
      public override void Draw(Graphics g)
        {
            try
            {
                Pen pen = new Pen(color, width);
                Brush brush = new SolidBrush(fillColor);
                g.FillRectangle(brush, x1, y1, x2 - x1, y2 - y1);
                pen.DashStyle = dashStyle;
                g.DrawLine(pen, x1, y1, x2, y1);
                g.DrawLine(pen, x1, y2, x2, y2);
                g.DrawLine(pen, x1, y1, x1, y2);
                g.DrawLine(pen, x2, y1, x2, y2);
                pen.Dispose();
                brush.Dispose();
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
