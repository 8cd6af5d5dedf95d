using System;
using System.Linq;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Drawing2D
{
    /// <summary>
    /// Class for drawing rectangle
    /// </summary>
    public class Rectangle : DrawBase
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
        public Rectangle()
        { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="p1">Start point</param>
        /// <param name="p2">End point</param>
        public Rectangle(PointF p1, PointF p2)
        {
            x1 = p1.X;
            y1 = p1.Y;
            x2 = p2.X;
            y2 = p2.Y;

            CheckXY();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="p1">Start point</param>
        /// <param name="p2">End point</param>
        /// <param name="color">Color</param>
        /// <param name="width">Width</param>
        public Rectangle(PointF p1, PointF p2, Color color, float width)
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
        public Rectangle(float x1, float y1, float x2, float y2)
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
        public Rectangle(double x1, double y1, double x2, double y2)
        {
            this.x1 = (float)x1;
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
        public Rectangle(float x1, float y1, float x2, float y2, Color color, float width)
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
        public Rectangle(double x1, double y1, double x2, double y2, Color color, double width)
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
        /// Copy constructor
        /// </summary>
        /// <param name="orig">Original object</param>
        public Rectangle(Rectangle orig)
            : base(orig)
        {
            x1 = orig.x1;
            y1 = orig.y1;
            x2 = orig.x2;
            y2 = orig.y2;

            // The copy normalises again because the original's setters may have left the corners
            // unordered.
            CheckXY();
        }

        /// <summary>
        /// Check XY
        /// </summary>
        protected void CheckXY()
        {
            // Unlike Line, x and y are ordered independently, so (x1,y1) is always the top-left
            // corner in a y-down system. Example: (5,1)-(2,4) becomes (2,1)-(5,4).
            if(x1 > x2)
            {
                float x = x2;
                x2 = x1;
                x1 = x;
            }

            if(y1 > y2)
            {
                float y = y2;
                y2 = y1;
                y1 = y;
            }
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
            // Min and Max keep the extents correct even after the setters break the ordering.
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
            // The setters bypass CheckXY. Draw does not depend on the corner order, but the X1/Y1
            // values read back may no longer be the minimum corner.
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
            // Exceptions are swallowed, so a failed draw produces no output and no error.
            try
            {
                Pen p = new Pen(color, width);
                p.DashStyle = dashStyle;
                // The outline is drawn as four separate lines instead of DrawRectangle.
                // DrawRectangle would need a width and height, and a reversed corner would give it
                // a negative size.
                g.DrawLine(p, x1, y1, x2, y1);
                g.DrawLine(p, x1, y2, x2, y2);
                g.DrawLine(p, x1, y1, x1, y2);
                g.DrawLine(p, x2, y1, x2, y2);
                p.Dispose();
            }
            catch (Exception)
            {
            }
        }
    }
}
