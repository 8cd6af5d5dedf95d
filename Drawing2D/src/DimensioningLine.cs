/*
 * Draws a dimension line for a vertical or horizontal segment: the segment split around a gap, a
 * cross bar and a filled triangular head at each end, and the segment's length printed in the gap
 * with two decimals. Constructors that pass coordinates to the base go through its CheckXY, so the
 * printed difference y2 - y1 or x2 - x1 is non-negative as constructed; the parameterless one
 * skips that. A diagonal segment draws nothing. The number is placed under a temporary transform
 * that is saved and restored.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Drawing2D
{
    /// <summary>
    /// Class for dimensioning line
    /// </summary>
    public class DimensioningLine : Line
    {
        /// <summary>
        /// Length of the bar at the line ends
        /// </summary>
        protected float barLength = 2f;

        // ************************************************************
        // Constructors
        // ************************************************************

        /// <summary>
        /// Constructor
        /// </summary>
        public DimensioningLine()
        {
            // Colour for the strokes and bars; the heads and number use fontColor instead.
            color = Color.DarkGray;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="p1">Start point</param>
        /// <param name="p2">End point</param>
        public DimensioningLine(PointF p1, PointF p2)
            : base(p1, p2)
        {
            color = Color.DarkGray;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="x1">Start point X</param>
        /// <param name="y1">Start point Y</param>
        /// <param name="x2">End point X</param>
        /// <param name="y2">End point Y</param>
        public DimensioningLine(float x1, float y1, float x2, float y2)
            : base(x1, y1, x2, y2)
        {
            color = Color.DarkGray;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="x1">Start point X</param>
        /// <param name="y1">Start point Y</param>
        /// <param name="x2">End point X</param>
        /// <param name="y2">End point Y</param>
        public DimensioningLine(double x1, double y1, double x2, double y2)
            : base(x1, y1, x2, y2)
        {
            color = Color.DarkGray;
        }

        /// <summary>
        /// Copying constructor
        /// </summary>
        /// <param name="orig">Original object</param>
        public DimensioningLine(DimensioningLine orig)
            : base(orig)
        {
            barLength = orig.barLength;
            font = orig.font;
            fontSize = orig.fontSize;
            fontColor = orig.fontColor;
        }

        // ============================================================
        // Properties
        // ============================================================

        /// <summary>
        /// Length of the bar at the line ends
        /// </summary>
        public float BarLength
        {
            set { barLength = value; }
            get { return barLength; }
        }

        // ============================================================
        // Drawing
        // ============================================================

        /// <summary>
        /// Drawing on the canvas Graphics
        /// </summary>
        /// <param name="g">Graphics</param>
        public override void Draw(Graphics g)
        {
            try
            {
                if (x1 == x2)               //*** Vertical Dimension ***//
                {
                    Font font = new Font(this.font, fontSize);
                    System.Drawing.Brush brush = new SolidBrush(fontColor);

                    // This local text holds the measured length in the current culture with two
                    // decimals and hides the base's text, so only the length is printed; y1 = 10,
                    // y2 = 42.5 gives 32.50.
                    String text = (y2 - y1).ToString("f2");
                    Pen p = new Pen(color, width);
                    // Length of each stroke beside the centred text, (span - text width) / 2: for
                    // span 40 and width 10 it is 15, so the start stroke ends at y1 + 13 and the
                    // end stroke at y2 - 18. Text wider than the span makes it negative.
                    float textInterv = (y2 - y1 - textSize.Width) / 2;
                    float textAngleOffset = 3;
                    g.DrawLine(p, x1, y1, x1, y1 + textInterv - 2);             // START Line1
                    g.DrawLine(p, x1, y2, x1, y2 - textInterv - textAngleOffset);           // END   Line1
                    g.DrawLine(p, x1 - barLength, y1, x1 + barLength, y1);      // START Bar Line1
                    g.DrawLine(p, x1 - barLength, y2, x1 + barLength, y2);      // END   Bar Line1

                    // Each triangle has its tip on an endpoint and its base barLength * 2 back
                    // along the segment, so both heads point outward.
                    PointF[] points = {
	                        new PointF(x1 - barLength, y2 - barLength * 2),
                            new PointF(x1, y2),
                            new PointF(x1 + barLength, y2 - barLength * 2)
                        };
                    g.FillPolygon(brush, points, FillMode.Alternate);

                    PointF[] points2 = {
	                        new PointF(x1 - barLength, y1 + barLength * 2),
                            new PointF(x1, y1),
                            new PointF(x1 + barLength, y1 + barLength * 2)
                        };
                    g.FillPolygon(brush, points2, FillMode.Alternate);

                    p.Dispose();

                    GraphicsState stackState = g.Save();
                    // With the rotation set below prepended, a local point (x, y) lands at (x1 -
                    // height / 2 + y, y1 + textInterv + x): the string runs toward larger y,
                    // centred on the span, and its height is centred across the line.
                    Matrix matrix = new Matrix(1f, 0f, 0f, -1f, x1 - (textSize.Height / 2), (y2 - y1 - textSize.Width) / 2 + y1);
                    Matrix resMatrix = g.Transform.Clone().Clone();
                    resMatrix.Multiply(matrix);
                    resMatrix.Rotate(-90);
                    g.Transform = resMatrix;
                    // GenericTypographic leaves out the padding a default StringFormat adds, so
                    // the glyphs start at the origin the matrix places.
                    g.DrawString(text, font, brush, 0, 0, StringFormat.GenericTypographic);

                    brush.Dispose();
                    font.Dispose();

                    g.Restore(stackState);
                }
                else if (y1 == y2)          //*** Horizontal Dimension ***//
                {
                    Font font = new Font(this.font, fontSize);
                    System.Drawing.Brush brush = new SolidBrush(fontColor);

                    // The horizontal case repeats the vertical layout along X, with x2 - x1 as the
                    // printed value.
                    String text = (x2 - x1).ToString("f2");
                    Pen p = new Pen(color, width);
                    float textInterv = (x2 - x1 - textSize.Width) / 2;
                    float textAngleOffset = 3;
                    g.DrawLine(p, x1, y1, x1 + textInterv - 2, y2);             // START Line1
                    g.DrawLine(p, x2, y1, x2 - textInterv - textAngleOffset, y2);           // END   Line1
                    g.DrawLine(p, x1, y1 - barLength, x1, y1 + barLength);      // START Bar Line1
                    g.DrawLine(p, x2, y1 - barLength, x2, y1 + barLength);      // END   Bar Line1

                    PointF[] points = {
	                        new PointF(x2 - barLength * 2, y1 + barLength),
                            new PointF(x2, y1),
                            new PointF(x2 - barLength * 2, y1 - barLength)
                        };
                    g.FillPolygon(brush, points, FillMode.Alternate);

                    PointF[] points2 = {
	                        new PointF(x1 + barLength * 2, y1 + barLength),
                            new PointF(x1, y1),
                            new PointF(x1 + barLength * 2, y1 - barLength)
                        };
                    g.FillPolygon(brush, points2, FillMode.Alternate);

                    p.Dispose();

                    GraphicsState stackState = g.Save();
                    // The number is centred on the span in X; the mirror puts its origin at y1 +
                    // height / 2 and extends it toward smaller y, so it straddles the line without
                    // being turned.
                    Matrix matrix = new Matrix(1f, 0f, 0f, -1f, (x2 - x1) / 2 + x1 - textSize.Width / 2, y1 + (textSize.Height / 2));
                    Matrix resMatrix = g.Transform.Clone().Clone();
                    resMatrix.Multiply(matrix);
                    g.Transform = resMatrix;
                    g.DrawString(text, font, brush, 0, 0, StringFormat.GenericTypographic);

                    brush.Dispose();
                    font.Dispose();

                    g.Restore(stackState);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
