using System;
using System.Linq;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Drawing2D
{
    /// <summary>
    /// Class for drawing line
    /// </summary>
    public class Line : DrawBase
    {
        protected float x1;                         //point1
        protected float y1;
        protected float x2;                         //point2
        protected float y2;

        // ************************************************************
        // Constructors
        // ************************************************************

        /// <summary>
        /// Constructor
        /// </summary>
        public Line()
        { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="p1">Start point</param>
        /// <param name="p2">End point</param>
        public Line(PointF p1, PointF p2)
        {
            x1 = p1.X;
            y1 = p1.Y;
            x2 = p2.X;
            y2 = p2.Y;

            // Every constructor that takes endpoints ends with this call, so a new Line always
            // satisfies the ordering.
            CheckXY();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="p1">Start point</param>
        /// <param name="p2">End point</param>
        /// <param name="color">Color</param>
        /// <param name="width">Width</param>
        public Line(PointF p1, PointF p2, Color color, float width)
        {
            x1 = p1.X;
            y1 = p1.Y;
            x2 = p2.X;
            y2 = p2.Y;
            this.color = color;
            this.width = width;

            CheckXY();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="x1">Start point X</param>
        /// <param name="y1">Start point Y</param>
        /// <param name="x2">End point X</param>
        /// <param name="y2">End point Y</param>
        public Line(float x1, float y1, float x2, float y2)
        {
            this.x1 = x1;
            this.y1 = y1;
            this.x2 = x2;
            this.y2 = y2;

            CheckXY();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="x1">Start point X</param>
        /// <param name="y1">Start point Y</param>
        /// <param name="x2">End point X</param>
        /// <param name="y2">End point Y</param>
        public Line(double x1, double y1, double x2, double y2)
        {
            // The double values are narrowed to float, so precision beyond about 7 significant
            // digits is lost.
            this.x1 = (float) x1;
            this.y1 = (float)y1;
            this.x2 = (float)x2;
            this.y2 = (float)y2;

            CheckXY();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="x1">Start point X</param>
        /// <param name="y1">Start point Y</param>
        /// <param name="x2">End point X</param>
        /// <param name="y2">End point Y</param>
        /// <param name="color">Color</param>
        /// <param name="width">Width</param>
        public Line(float x1, float y1, float x2, float y2, Color color, float width)
        {
            this.x1 = x1;
            this.y1 = y1;
            this.x2 = x2;
            this.y2 = y2;
            this.color = color;
            this.width = width;

            CheckXY();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="x1">Start point X</param>
        /// <param name="y1">Start point Y</param>
        /// <param name="x2">End point X</param>
        /// <param name="y2">End point Y</param>
        /// <param name="color">Color</param>
        /// <param name="width">Width</param>
        public Line(double x1, double y1, double x2, double y2, Color color, double width)
        {
            this.x1 = (float)x1;
            this.y1 = (float)y1;
            this.x2 = (float)x2;
            this.y2 = (float)y2;
            this.color = color;
            this.width = (float) width;

            CheckXY();
        }

        /// <summary>
        /// Check XY
        /// </summary>
        protected void CheckXY()
        {
            // Normalises the endpoints so that x1 <= x2, and for a vertical line y1 <= y2.
            // Example: (5,1)-(2,4) becomes (2,4)-(5,1), with both points swapped as whole pairs. A
            // non-vertical line keeps whatever y order its points give.
            if(x1 < x2)
            {
                // Already ordered left to right; the y values are left as given even when y1 > y2.
                return;
            }
            else if(x1 == x2)
            {
                // A vertical line has no x order, so it is ordered by y instead. Arrow relies on
                // y2 > y1 versus y2 < y1 to pick the arrowhead direction.
                if(y2 < y1)
                {
                    float y = y2;
                    y2 = y1;
                    y1 = y;
                }
            }
            else if(x1 > x2)
            {
                // Swap whole points, not just x, so the segment keeps its slope.
                float x = x2;
                x2 = x1;
                x1 = x;
                float y = y2;
                y2 = y1;
                y1 = y;
            }

            // If either coordinate is NaN, no branch matches and the points stay as given.
            return;
        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        /// <param name="orig">Original object</param>
        public Line(Line orig)
            : base(orig)
        {
            // These fields are copied as they stand, without normalising again; the original
            // already satisfied the ordering unless the public setters changed it.
            x1 = orig.x1;
            y1 = orig.y1;
            x2 = orig.x2;
            y2 = orig.y2;
        }

        // ************************************************************
        // Min Max
        // ************************************************************

        /// <summary>
        /// Min X
        /// </summary>
        /// <returns>Min X</returns>
        public override float MinX()
        {
            return Math.Min(x1, x2);
        }

        /// <summary>
        /// Min Y
        /// </summary>
        /// <returns>Min Y</returns>
        public override float MinY()
        {
            return Math.Min(y1, y2);
        }

        /// <summary>
        /// Max X
        /// </summary>
        /// <returns>Max X</returns>
        public override float MaxX()
        {
            return Math.Max(x1, x2);
        }

        /// <summary>
        /// Max Y
        /// </summary>
        /// <returns>Max Y</returns>
        public override float MaxY()
        {
            return Math.Max(y1, y2);
        }

        // ************************************************************
        // Properties
        // ************************************************************

        /// <summary>
        /// X1
        /// </summary>
        public float X1
        {
            // The setters bypass CheckXY, so after a set x1 may exceed x2. MinX and MaxX still use
            // Min and Max for that reason.
            set { x1 = value; }
            get { return x1; }
        }

        /// <summary>
        /// X2
        /// </summary>
        public float X2
        {
            set { x2 = value; }
            get { return x2; }
        }

        /// <summary>
        /// Y1
        /// </summary>
        public float Y1
        {
            set { y1 = value; }
            get { return y1; }
        }

        /// <summary>
        /// Y2
        /// </summary>
        public float Y2
        {
            set { y2 = value; }
            get { return y2; }
        }

        // ************************************************************
        // Drawing
        // ************************************************************

        /// <summary>
        /// Drawing on the canvas Graphics
        /// </summary>
        /// <param name="g">Graphics</param>
        public override void Draw(Graphics g)
        {
            // Any exception from GDI+ is swallowed, so a bad width or a disposed Graphics draws
            // nothing and raises no error.
            try
            {
                Pen p = new Pen(color, width);
                p.DashStyle = dashStyle;
                g.DrawLine(p, x1, y1, x2, y2);
                // This is skipped if DrawLine throws, and the pen is then left for finalisation.
                p.Dispose();
            }
            catch (Exception)
            {
            }
        }
    }
}
