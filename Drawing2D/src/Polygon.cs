/*
 * Stores a polygon as an array of points and draws its outline, first filling the interior with
 * fillColor when the fill flag is set; the bound methods scan every point for the extreme
 * coordinates. Both constructors build a new array, while the Points setter keeps the very array
 * it is given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;

namespace Drawing2D
{
    /// <summary>
    /// Class for drawing Polygon
    /// </summary>
    public class Polygon : DrawBase
    {
        /// <summary>
        /// Null after the parameterless constructor until Points is set; Draw then draws nothing,
        /// as its catch absorbs the failure, and the bound methods throw when foreach meets the
        /// null.
        /// </summary>
        protected PointF[] points;                  //points of polygon
        /// <summary>
        /// Off by default; when on, the fill is painted before the outline, so the outline stays on
        /// top.
        /// </summary>
        protected bool fill;                        //flag of filling polygon

        // ************************************************************
        // Constructors
        // ************************************************************

        /// <summary>
        /// Constructor
        /// </summary>
        public Polygon()
        { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="points"></param>
        /// <param name="width">Width</param>
        public Polygon(PointF[] points, float width)
        {
            // Each point is copied into a fresh array, so later changes to the caller's array
            // don't reach this polygon.
            this.points = new PointF[points.Length];
            for (int i=0; i<points.Length; i++)
            {
                this.points[i] = new PointF(points[i].X, points[i].Y);
            }
            this.width = width;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="points"></param>
        /// <param name="width">Width</param>
        public Polygon(List<PointF> points, float width)
        {
            // ToArray also builds a new array, detaching the polygon from later edits to the list.
            this.points = points.ToArray();
            this.width = width;
        }

        // ************************************************************
        // Properties
        // ************************************************************

        /// <summary>
        /// Points
        /// </summary>
        public PointF[] Points
        {
            // The setter stores the caller's array itself, so later edits to it change what is
            // drawn and measured.
            set { points = value; }
            get { return points; }
        }

        /// <summary>
        /// Flag of filling
        /// </summary>
        public bool Fill
        {
            set { fill = value; }
            get { return fill; }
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
            try
            {
                if(fill)
                {
                    System.Drawing.Brush b = new SolidBrush(fillColor);
                    g.FillPolygon(b, points);
                    b.Dispose();
                }
                Pen p = new Pen(color, width);
                // DrawPolygon closes the shape from the last point back to the first.
                g.DrawPolygon(p, points);
                p.Dispose();
            }
            catch (Exception)
            {
            }
        }

        // ************************************************************
        // MinMaxXY
        // ************************************************************
        /// <summary>
        /// Max X
        /// </summary>
        /// <returns>Max X</returns>
        public override float MaxX()
        {
            // Starting at float.MinValue lets the first point replace it; for points (1, 2) and
            // (4, -3) the result is 4, and an empty array returns float.MinValue itself.
            float maxX = float.MinValue;

            foreach(PointF point in points)
                maxX = Math.Max(maxX, point.X);

            return maxX;
        }

        /// <summary>
        /// Max Y
        /// </summary>
        /// <returns>Max Y</returns>
        public override float MaxY()
        {
            float maxY = float.MinValue;

            foreach(PointF point in points)
                maxY = Math.Max(maxY, point.Y);

            return maxY;
        }

        /// <summary>
        /// Min X
        /// </summary>
        /// <returns>Min X</returns>
        public override float MinX()
        {
            // Starting at float.MaxValue lets the first point replace it, so an empty array
            // returns float.MaxValue.
            float minX = float.MaxValue;

            foreach(PointF point in points)
                minX = Math.Min(minX, point.X);

            return minX;
        }

        /// <summary>
        /// Min Y
        /// </summary>
        /// <returns>Min Y</returns>
        public override float MinY()
        {
            float minY = float.MaxValue;

            foreach(PointF point in points)
                minY = Math.Min(minY, point.Y);

            return minY;
        }
    }
}
