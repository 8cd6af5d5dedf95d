/*
 * Draws an arrow as a straight line from (x1, y1) to (x2, y2) with an open two-stroke head at (x2,
 * y2), plus optional text beside it, and reports bounds that take the head and text into account.
 * Heads, text and widened bounds exist only for vertical (x1 == x2) or horizontal (y1 == y2)
 * arrows; any other arrow draws just its shaft and uses plain endpoint bounds. Text is split by
 * SplitText and rendered by DrawStrings under a temporary transform that is saved and restored
 * around it. The bound methods read textSize but never set it, so the text extent they add is
 * whatever the base holds at that moment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Drawing2D
{
    /// <summary>
    /// Class for drawing arrow
    /// </summary>
    public class Arrow : Line
    {
        /// <summary>
        /// When set, text on a horizontal arrow is turned a quarter turn so it runs along drawing
        /// Y, and the Y bounds then use the text's width instead of its height.
        /// </summary>
        protected bool rotateHorText;                               //Flag on rotation of the horizontal text

        /// <summary>
        /// Distance from the tip back along the shaft to the barb ends; Draw also trims this amount
        /// off the span the text is centred on, so the text is centred on the shaft without the
        /// head.
        /// </summary>
        protected float arrowLength = 2f;                           //Arrow length
        /// <summary>
        /// Sideways spread of each barb as a fraction of arrowLength: with the defaults a barb ends
        /// 2 * 0.7 = 1.4 units off the shaft, and the bounds pad by the same product.
        /// </summary>
        protected float angleFactor = 0.7f;                         //Angle factor

        /// <summary>
        /// Left, Middle or Right placement of text beside a vertical arrow; horizontal arrows
        /// ignore it.
        /// </summary>
        protected VertTextType vertType = VertTextType.Middle;      //Vertical placement of text
        /// <summary>
        /// Top, Middle or Bottom placement of text beside a horizontal arrow; vertical arrows
        /// ignore it.
        /// </summary>
        protected HorTextType horType = HorTextType.Middle;         //Horizontal placement of text

        // ************************************************************
        // Constructors
        // ************************************************************

        /// <summary>
        /// Constructor
        /// </summary>
        public Arrow()
        { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="p1">Start point</param>
        /// <param name="p2">End point</param>
        public Arrow(PointF p1, PointF p2)
        {
            // Coordinates are stored as given, without the base's CheckXY, which would swap the
            // points when x1 > x2 and so move the head to the other end; keeping the order lets
            // Draw put the head at the second point.
            x1 = p1.X;
            y1 = p1.Y;
            x2 = p2.X;
            y2 = p2.Y;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="p1">Start point</param>
        /// <param name="p2">End point</param>
        /// <param name="color">Color</param>
        /// <param name="width">Width</param>
        public Arrow(PointF p1, PointF p2, Color color, float width)
        {
            x1 = p1.X;
            y1 = p1.Y;
            x2 = p2.X;
            y2 = p2.Y;
            this.color = color;
            this.width = width;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="x1">Start point X</param>
        /// <param name="y1">Start point Y</param>
        /// <param name="x2">End point X</param>
        /// <param name="y2">End point Y</param>
        public Arrow(float x1, float y1, float x2, float y2)
        {
            this.x1 = x1;
            this.y1 = y1;
            this.x2 = x2;
            this.y2 = y2;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="x1">Start point X</param>
        /// <param name="y1">Start point Y</param>
        /// <param name="x2">End point X</param>
        /// <param name="y2">End point Y</param>
        public Arrow(double x1, double y1, double x2, double y2)
        {
            // The doubles are narrowed to float, so values beyond float precision are rounded.
            this.x1 = (float)x1;
            this.y1 = (float)y1;
            this.x2 = (float)x2;
            this.y2 = (float)y2;
        }

        /// <summary>
        /// Copying constructor
        /// </summary>
        /// <param name="orig">Original object</param>
        public Arrow(Arrow orig)
            : base(orig)
        {
            // These fields are copied by this constructor, and color, width and dashStyle come
            // from the base copy.
            arrowLength = orig.arrowLength;
            angleFactor = orig.angleFactor;
            vertType = orig.vertType;
            horType = orig.horType;
            rotateHorText = orig.rotateHorText;
            font = orig.font;
            fontSize = orig.fontSize;
            fontColor = orig.fontColor;
        }

        // ============================================================
        // Properties
        // ============================================================

        /// <summary>
        /// Arrow length
        /// </summary>
        public float ArrowLength
        {
            set { arrowLength = value; }
            get { return arrowLength; }
        }

        /// <summary>
        /// Angle factor
        /// </summary>
        public float AngleFactor
        {
            set { angleFactor = value; }
            get { return angleFactor; }
        }

        /// <summary>
        /// Vertical placement of text
        /// </summary>
        public VertTextType VertType
        {
            set { vertType = value; }
            get { return vertType; }
        }

        /// <summary>
        /// Horizontal placement of text
        /// </summary>
        public HorTextType HorType
        {
            set { horType = value; }
            get { return horType; }
        }

        /// <summary>
        /// Flag on rotation of the horizontal text
        /// </summary>
        public bool RotateHorText
        {
            set { rotateHorText = value; }
            get { return rotateHorText; }
        }

        // ============================================================
        // Min Max
        // ============================================================

        /// <summary>
        /// Min X
        /// </summary>
        /// <returns>Min X</returns>
        public override float MinX()
        {
            // A vertical arrow widens leftward by whatever sits on that side: Left text spans x1 -
            // width to x1, Middle text is centred on x1, and Right text leaves only the left barb
            // at x1 - arrowLength * angleFactor.
            if (x1 == x2)
            {
                if (vertType == VertTextType.Left)
                {
                    return x1 - textSize.Width;
                }
                else if (vertType == VertTextType.Middle)
                {
                    return x1 - textSize.Width / 2;
                }
                else if (vertType == VertTextType.Right)
                {
                    return x1 - arrowLength * angleFactor;
                }
            }

            // Reached for non-vertical arrows and for any vertType other than the three handled,
            // giving the plain endpoint minimum.
            return Math.Min(x1, x2);
        }

        /// <summary>
        /// Min Y
        /// </summary>
        /// <returns>Min Y</returns>
        public override float MinY()
        {
            // For a vertical arrow only the endpoints are used; head and text add nothing to the Y
            // range here.
            if (x1 == x2)
            {
                return Math.Min(y1, y2);
            }
            else if (y1 == y2)
            {
                // Bottom text sits below a horizontal line, so the minimum is the lower of the
                // barb end and the text's far edge, which reaches down by the text height, or by
                // its width when rotateHorText turns it. Example: y1 = 10, defaults, height 5
                // gives min(8.6, 5) = 5.
                if (horType == HorTextType.Bottom)
                {
                    if (!rotateHorText)
                    {
                        return Math.Min(y1 - arrowLength * angleFactor, y1 - textSize.Height);
                    }
                    return Math.Min(y1 - arrowLength * angleFactor, y1 - textSize.Width);
                }
                else if (horType == HorTextType.Middle)
                {
                    return Math.Min(y1 - arrowLength * angleFactor, y1 - textSize.Height / 2);
                }
                else if (horType == HorTextType.Top)
                {
                    // Top text lies above the line, leaving only the lower barb to extend the
                    // minimum.
                    return (y1 - arrowLength * angleFactor);
                }
            }

            return Math.Min(y1, y2);
        }

        /// <summary>
        /// Max X
        /// </summary>
        /// <returns>Max X</returns>
        public override float MaxX()
        {
            // Mirror of MinX: Left text leaves only the right barb past x1, while Right text
            // reaches x1 + width.
            if (x1 == x2)
            {
                if (vertType == VertTextType.Left)
                {
                    return x1 + arrowLength * angleFactor;
                }
                else if (vertType == VertTextType.Middle)
                {
                    return x1 + textSize.Width / 2;
                }
                else if (vertType == VertTextType.Right)
                {
                    return x1 + textSize.Width;
                }
            }
            else if (y1 == y2)
            {
                return Math.Max(x1, x2);
            }

            return Math.Max(x1, x2);
        }

        /// <summary>
        /// Max Y
        /// </summary>
        /// <returns>Max Y</returns>
        public override float MaxY()
        {
            if (x1 == x2)
            {
                return Math.Max(y1, y2);
            }
            else if (y1 == y2)
            {
                // Bottom text is below the line, so only the upper barb at y1 + arrowLength *
                // angleFactor raises the maximum.
                if (horType == HorTextType.Bottom)
                {
                    return y1 + arrowLength * angleFactor;
                }
                else if (horType == HorTextType.Middle)
                {
                    return Math.Max(y1 + arrowLength * angleFactor, y1 + textSize.Height / 2);
                }
                else if (horType == HorTextType.Top)
                {
                    // Top text reaches up by its height, or by its width when rotateHorText turns
                    // it on end.
                    if (!rotateHorText)
                    {
                        return Math.Max(y1 + arrowLength * angleFactor, y1 + textSize.Height);
                    }
                    return Math.Max(y1 + arrowLength * angleFactor, y1 + textSize.Width);
                }
            }

            return Math.Max(y1, y2);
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
            // Any exception while drawing is caught and discarded below, so Draw returns normally
            // and a failure leaves the shape partly drawn.
            try
            {
                // The same dashed pen draws the shaft and the head strokes, so the head follows
                // the dash style too.
                Pen p = new Pen(color, width);
                p.DashStyle = dashStyle;
                g.DrawLine(p, x1, y1, x2, y2);

                // *** VERTICAL ARROW ***
                if (x1 == x2)
                {
                    PointF a = new PointF(x2, y2);
                    // Each barb runs from one unit short of the tip, back by arrowLength and out
                    // by arrowLength * angleFactor; for a head at (5, 20) above (5, 0) with
                    // defaults, the strokes go from (5, 19) to (3.6, 18) and (6.4, 18).
                    if (y2 > y1)
                    {
                        g.DrawLine(p, a.X, a.Y - 1f, (a.X - arrowLength * angleFactor), a.Y - arrowLength);
                        g.DrawLine(p, a.X, a.Y - 1f, (a.X + arrowLength * angleFactor), a.Y - arrowLength);
                    }
                    else
                    {
                        // For a downward arrow the offsets change sign, so the barbs trail back
                        // toward larger y.
                        g.DrawLine(p, a.X, a.Y + 1f, (a.X - arrowLength * angleFactor), a.Y + arrowLength);
                        g.DrawLine(p, a.X, a.Y + 1f, (a.X + arrowLength * angleFactor), a.Y + arrowLength);
                    }

                    if (text != "")
                    {
                        List<TextBlock> block = null;
                        // SplitText fills block through its ref argument, and DrawStrings later
                        // renders those pieces with the two fonts.
                        SplitText(text, ref block);

                        Font bigfont = new Font(font, fontSize);
                        // A fontSize of 2 or less makes this size non-positive, which Font rejects
                        // with an exception; the catch then ends Draw with no text drawn.
                        Font smallfont = new Font(font, fontSize - 2f);
                        System.Drawing.Brush brush = new SolidBrush(fontColor);

                        SizeF lSize = g.MeasureString("H", bigfont);                // Used to position text next to the line.
                        float yMin, yMax;
                        // The span excludes the head: for y1 = 0, y2 = 20 and arrowLength 2 it
                        // runs 0 to 18, so the text is centred at 9 rather than 10.
                        if (y2 > y1)
                        {
                            yMin = y1;
                            yMax = y2 - arrowLength;
                        }
                        else
                        {
                            yMin = y2;
                            yMax = y1 + arrowLength;
                        }

                        // Saving the state lets Restore undo the transform change below, so later
                        // shapes draw with the caller's transform.
                        GraphicsState stackState = g.Save();
                        // Maps a local point (x, y) to (x, c - y), with c the span middle plus
                        // half an 'H' height; the mirror makes the text extend toward smaller y,
                        // so a line one 'H' tall is centred on the span.
                        Matrix matrix = new Matrix(1f, 0f, 0f, -1f, 0f, yMin + ((yMax - yMin) / 2) + lSize.Height / 2);

                        // Translate is prepended, so it shifts local x before the mirror: Middle
                        // centres the text on x1, Left ends it a third of an 'H' width past x1,
                        // and Right starts it 2 units right of x1.
                        if (vertType == VertTextType.Middle)
                        {
                            matrix.Translate(x1 - textSize.Width / 2, 0f);
                        }
                        else if (vertType == VertTextType.Left)
                        {
                            matrix.Translate(x1 - textSize.Width + lSize.Width / 3.0f, 0f);
                        }
                        else if (vertType == VertTextType.Right)
                        {
                            matrix.Translate(x1 + 2, 0f);
                        }

                        // Multiply prepends by default, so the new matrix acts first and the
                        // existing transform of g is applied after it.
                        Matrix resMatrix = g.Transform.Clone();
                        resMatrix.Multiply(matrix);
                        g.Transform = resMatrix;

                        DrawStrings(block, g, brush, bigfont, smallfont);
                        brush.Dispose();
                        bigfont.Dispose();
                        smallfont.Dispose();

                        g.Restore(stackState);
                    }
                }
                // *** HORIZONTAL ARROW ***
                else if (y1 == y2)
                {
                    PointF a = new PointF(x2, y2);
                    // For a rightward arrow the barbs end arrowLength left of the tip and
                    // arrowLength * angleFactor above and below the line.
                    if (x2 > x1)
                    {
                        g.DrawLine(p, a.X - 1f, a.Y, a.X - arrowLength, a.Y + arrowLength * angleFactor);
                        g.DrawLine(p, a.X - 1f, a.Y, a.X - arrowLength, a.Y - arrowLength * angleFactor);
                    }
                    else
                    {
                        g.DrawLine(p, a.X + 1f, a.Y, a.X + arrowLength, a.Y + arrowLength * angleFactor);
                        g.DrawLine(p, a.X + 1f, a.Y, a.X + arrowLength, a.Y - arrowLength * angleFactor);
                    }

                    if (text != "")
                    {
                        List<TextBlock> block = null;
                        SplitText(text, ref block);

                        Font bigfont = new Font(font, fontSize);
                        Font smallfont = new Font(font, fontSize - 2f);
                        System.Drawing.Brush brush = new SolidBrush(fontColor);

                        SizeF lSize = g.MeasureString("H", bigfont);                // Used to position text next to the line.
                        float xMin, xMax;
                        // The head end is left out the same way: x1 = 0, x2 = 20 gives 0 to 18,
                        // while a leftward arrow drops the first arrowLength after x2.
                        if (x2 > x1)
                        {
                            xMin = x1;
                            xMax = x2 - arrowLength;
                        }
                        else
                        {
                            xMin = x2 + arrowLength;
                            xMax = x1;
                        }

                        GraphicsState stackState = g.Save();
                        Matrix matrix = null;

                        if (!rotateHorText)
                        {
                            // Unrotated text is centred on the span middle, nudged right by 0.3 of
                            // an 'H' width; the prepended Y shifts below put its origin at y1 +
                            // height / 2, y1 + height + 2 or y1 - 2, and the mirror extends it
                            // toward smaller y, so Top occupies y1 + 2 to y1 + height + 2.
                            matrix = new Matrix(1f, 0f, 0f, -1f, xMin + (xMax - xMin) / 2 - textSize.Width / 2 + lSize.Width * 0.3f, 0f);

                            if (horType == HorTextType.Middle)
                            {
                                matrix.Translate(0f, -y1 - textSize.Height / 2);
                            }
                            else if (horType == HorTextType.Top)
                            {
                                matrix.Translate(0f, -y1 - textSize.Height - 2);
                            }
                            else if (horType == HorTextType.Bottom)
                            {
                                matrix.Translate(0f, -y1 + 2);
                            }
                        }
                        else
                        {
                            // Rotated text is offset by half its height in X, since after the turn
                            // its height lies along X.
                            matrix = new Matrix(1f, 0f, 0f, -1f, xMin + ((xMax - xMin) / 2) - textSize.Height / 2, 0f);

                            // With the turn applied first, the string runs toward larger y: Top
                            // covers y1 + 2 to y1 + 2 + width, Middle is centred on y1, and Bottom
                            // ends at y1.
                            if (horType == HorTextType.Top)
                            {
                                matrix.Translate(0f, -y1 - 2f);
                            }
                            else if (horType == HorTextType.Middle)
                            {
                                matrix.Translate(0f, -y1 + textSize.Width / 2);
                            }
                            else if (horType == HorTextType.Bottom)
                            {
                                matrix.Translate(0f, -y1 + textSize.Width);
                            }

                            // Prepend rotates the text in its own space before the flip and
                            // translation, so the offset above stays in drawing coordinates.
                            // Middle centres the text's width on the line.
                            matrix.Rotate(-90.0f, MatrixOrder.Prepend);
                        }

                        Matrix resMatrix = g.Transform.Clone();
                        resMatrix.Multiply(matrix);
                        g.Transform = resMatrix;

                        DrawStrings(block, g, brush, bigfont, smallfont);
                        brush.Dispose();
                        bigfont.Dispose();
                        smallfont.Dispose();

                        g.Restore(stackState);
                    }
                }

                p.Dispose();
            }
            catch (Exception)
            {
            }
        }
    }
}
