using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Drawing2D
{
    /// <summary>
    /// Renders drawList onto a bitmap created by Init. Draw does nothing until Init has succeeded,
    /// because g is null before that.
    /// </summary>
    public class Drawing2D
    {
        /// <summary>
        /// A list with all objects which should be drawn on the background. Objects are drawn by order
        /// </summary>
        protected List<DrawBase> drawList = new List<DrawBase>();
        /// <summary>
        /// The complete list of all drawn objects. Can be changed.
        /// </summary>
        public List<DrawBase> DrawList
        {
            // Replacing or changing the list does not redraw. Call Draw afterwards.
            get { return drawList; }
            set { drawList = value; }
        }
        /// <summary>
        /// The background color
        /// </summary>
        protected Color backColor = Color.White;
        /// <summary>
        /// Zoom factor
        /// </summary>
        protected float zoom = 1f;
        /// <summary>
        /// Scalefactor on zooming in or out the drawing
        /// </summary>
        protected float scale = 1f;
        /// <summary>
        /// Allow the drawing to be moved to negative coordinates (to the left, button...). This may result to the object being not shown.
        /// </summary>
        protected bool moveNegative = true;
        /// <summary>
        /// The drawing should be centered on the given x-coordinate. Use -1 to disable.
        /// </summary>
        protected float centerX = -1;
        /// <summary>
        /// Font of the axis
        /// </summary>
        protected string axisFont = "Arial";
        /// <summary>
        /// Fontsize of the axis
        /// </summary>
        protected float axisFontSize = 10f;
        /// <summary>
        /// Whether to display the axis.
        /// </summary>
        protected bool showAxis = true;
        /// <summary>
        /// A minimal x-offset, if the calculated graph has not any boundaries. Depends on scale and zoom
        /// </summary>
        protected float axisOffsetX = 10f;
        /// <summary>
        /// A minimal y-offset, if the calculated graph has not any boundaries. Depends on scale and zoom
        /// </summary>
        protected float axisOffsetY = 10f;
        /// <summary>
        /// Color of the font of the axis-labels
        /// </summary>
        protected Color axisFontColor = Color.Black;
        /// <summary>
        /// Color of the axis itself
        /// </summary>
        protected Color axisColor = Color.Black;
        /// <summary>
        /// Length of the axis in pixels
        /// </summary>
        protected float axisLength = 35f;
        /// <summary>
        /// The length of the arror in pixels
        /// </summary>
        protected float axisArrowLength = 7f;
        /// <summary>
        /// The width of the arrow in pixel
        /// </summary>
        protected float axisArrowWidth = 3f;
        /// <summary>
        /// True, if the axis should be displayed with the same scalefactor as the graph.
        /// True is a bit slower, but nearly no difference is seen (specially for small axis lengths)
        /// </summary>
        protected bool axisScale = true;

        protected Graphics g;
        /// <summary>
        /// The complete height of the drawing area in pixel
        /// </summary>
        protected int height = 100;
        /// <summary>
        /// Bitmap, at which the super class is drawing (pixelbase)
        /// </summary>
        protected Image image;
        /// <summary>
        /// The graphics object of the image to draw on. To draw own figures use this object. Give coordinates on paint
        /// </summary>
        public Graphics Graphics
        {
            get { return g; }
        }
        /// <summary>
        /// The complete width of the drawing area in pixel
        /// </summary>
        protected int width = 100;
        /// <summary>
        /// Paintoffset of controls 
        /// </summary>
        protected PointF paintOffset;
        /// <summary>
        /// Call Init before
        /// </summary>
        /// <param name="width">width of the drawing area</param>
        /// <param name="height">height of the drawing area</param>
        public void Init(int width, int height)
        {
            try
            {
                this.width = width;
                this.height = height;
                // A width or height of zero or below makes Bitmap throw; the catch then leaves any
                // earlier image and graphics in place.
                image = new Bitmap(width, height);
                g = Graphics.FromImage(image);
                // The first render happens here. Property setters that call Draw before Init have
                // no visible effect.
                Draw();
            }
            catch (Exception) { }
        }
        /// <summary>
        /// The Backgroundcolor of the picture
        /// </summary>
        public Color BackColor
        {
            get { return backColor; }
            // Most setters redraw at once. Center and CenterX do not, and take effect only on the
            // next Draw.
            set { backColor = value; Draw(); }
        }
        /// <summary>
        /// Sets the scaleFactor directly during the creation process.
        /// </summary>
        protected bool autoScale;
        /// <summary>
        /// Sets the scaleFactor directly during the creation process. 
        /// NOTE: May perform long calculation!
        /// </summary>
        public bool AutoScale
        {
            get { return autoScale; }
            set { autoScale = value; Draw(); }
        }
        /// <summary>
        /// Factor how to scale the whole drawing. If the bounderies exceed, the objects is not shown
        /// </summary>
        public float Scale
        {
            get { return scale; }
            set { scale = value; Draw(); }
        }
        /// <summary>
        /// Allows the object to be moved to the left or to the bottom (if >0 translated left or down)
        /// </summary>
        public bool MoveNegative
        {
            get { return moveNegative; }
            set { moveNegative = value; Draw(); }
        }
        protected bool center;
        /// <summary>
        /// If set true the drawing is translated to the center of the picture or to the center value of CenterX. Values equal
        /// to negative CenterX are translated to right and not to the left.
        /// </summary>
        public bool Center
        {
            get { return center; }
            // No redraw here; call Draw after changing it.
            set { center = value; }
        }
        /// <summary>
        /// Do not translate the center automatically, but use this value. Use -1 to disable this fature.
        /// </summary>
        public float CenterX
        {
            get { return centerX; }
            set { centerX = value; }
        }
        /// <summary>
        /// The offset applied by the last givePanelDrawMatrix call with bounds. Draw hands it to
        /// each object before drawing.
        /// </summary>
        protected float translateX;
        protected float translateY;
        /// <summary>
        /// Draws all elements with the given properties on the background
        /// </summary>
        public void Draw()
        {
            try
            {
                if (g != null)
                {
                    g.Clear(backColor);
                    //Find the minimal and maximal coordinates which should be drawn.
                    float minX = float.MaxValue;
                    float minY = float.MaxValue;
                    float maxX = float.MinValue;
                    float maxY = float.MinValue;
                    //if no objects are given, take a minimal default distance
                    if (drawList.Count == 0)
                    {
                        // An empty list still gets a 600 by 600 extent, so that auto scaling and
                        // the grid have a range.
                        minX = 0; minY = 0; maxX = 600; maxY = 600;
                    }
                    else
                    {
                        //Calculate the minimal and maximal coordinates
                        foreach (DrawBase d in drawList)
                        {
                            if (!d.IgnoreMinMax)
                            {
                                // Text and custom sizes must be computed before MinX to MaxY are
                                // read, because shapes may include the text in their bounds.
                                d.CalcTextSize(g);
                                d.CalcCustomSize(g);
                                minX = Math.Min(minX, d.MinX());
                                minY = Math.Min(minY, d.MinY());
                                maxX = Math.Max(maxX, d.MaxX());
                                maxY = Math.Max(maxY, d.MaxY());
                            }
                        }
                    }
                    //unless centerX is -1 center it
                    if (centerX != -1)
                    {
                        // cX is the middle of the current extent. The extent is widened so that
                        // centerX becomes its middle. Example: minX 0, maxX 100, centerX 80 gives
                        // cX 50, so maxX becomes 160.
                        float cX = (maxX - minX) / 2 + minX;
                        if (centerX != cX)
                        {
                            // Below the middle, only minX is lowered, by (cX - centerX) * 2. Example:
                            // minX 0, maxX 100, centerX 20 gives minX -60, so the middle is 20.
                            if (centerX > cX) maxX += (centerX - cX) * 2; else minX -= (cX - centerX) * 2;
                        }
                    }
                    //Scale the complete object
                    if (autoScale)
                    {
                        //Over the complete boundaries, offsets are set to have objects not in the edge
                        float overallMaxX = maxX;
                        float overallMaxY = maxY;
                        overallMaxX += axisOffsetX;
                        overallMaxY += axisOffsetY;
                        if (moveNegative)
                        {
                            // With moveNegative the drawing is shifted so negative minimums become
                            // zero. The absolute minimum is added to the extent that has to fit.
                            if (minY < 0) overallMaxY += (float)Math.Abs(minY);
                            if (minX < 0) overallMaxX += (float)Math.Abs(minX);
                        }
                        // Example: width 100, axisOffsetX 10, maxX 80 gives overallMaxX 90 and
                        // scaleX 1.0. A zero or negative overallMaxX gives an infinite or negative
                        // scale.
                        float scaleX = (float)(width - axisOffsetX) / overallMaxX;
                        float scaleY = (float)(height - axisOffsetY) / overallMaxY;
                        //The smaller scalefactor is used
                        float newscale = Math.Min(scaleX, scaleY) / scale;
                        this.zoom = newscale;
                    }
                    else this.zoom = 1f;
                    //set automatic scalefactors to the given objects to keep object size in all scales
                    foreach (DrawBase line in drawList)
                    {
                        // Every object gets the combined factor, including those that ignore
                        // min/max.
                        line.ScaleX = this.zoom * scale;
                        line.ScaleY = this.zoom * scale;
                        line.ControlHeight = height;
                        line.ControlWidth = width;
                    }
                    Matrix m = null;
                    //First draw the grid with a clear matrix, as the grid extends control boundaries
                    m = givePanelDrawMatrix(true);
                    g.Transform = m;
                    if (showGrid) DrawGrid();
                    // This call also sets translateX and translateY, which the loop below passes
                    // to each object. It must come before that loop.
                    m = givePanelDrawMatrix(true, minX, minY, maxX, maxY);
                    g.Transform = m;
                    //draw all objects
                    foreach (DrawBase o in drawList)
                    {
                        o.TranslateX = this.translateX;
                        o.TranslateY = this.translateY;
                        o.Draw(g);
                    }
                    //Draw the axis
                    m = givePanelDrawMatrix(this.axisScale);
                    g.Transform = m;
                    if (showAxis) DrawAxis();
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Font of the axis, i.e. the font on the numbers and the x/y - letters
        /// </summary>
        public string AxisFont
        {
            get { return axisFont; }
            set { this.axisFont = value; Draw(); }
        }
        /// <summary>
        /// The size of the font at the axis
        /// </summary>
        public float AxisFontSize
        {
            get { return axisFontSize; }
            set { this.axisFontSize = value; Draw(); }
        }
        /// <summary>
        /// Illustrate the axis or not
        /// </summary>
        public bool ShowAxis
        {
            get { return showAxis; }
            set { this.showAxis = value; Draw(); }
        }
        /// <summary>
        /// The color of the drawn axis
        /// </summary>
        public Color AxisColor
        {
            get { return axisColor; }
            set { this.axisColor = value; Draw(); }
        }
        /// <summary>
        /// Color of the numbers and the x/y letters on the axis.
        /// </summary>
        public Color AxisFontColor
        {
            get { return axisFontColor; }
            set { this.axisFontColor = value; Draw(); }
        }
        /// <summary>
        /// whether the axis should be scaled with the same scalefactor as the objects on the background.
        /// </summary>
        public bool AxisScale
        {
            get { return axisScale; }
            set { this.axisScale = value; Draw(); }
        }
        /// <summary>
        /// for internal use, for helpline drawing purposes
        /// </summary>
        /// <param name="zoomed"></param>
        /// <returns></returns>
        protected Matrix givePanelDrawMatrix(bool zoomed, double minX, double minY, double maxX, double maxY)
        {
            // Flips the y axis; with the following translate by -height, y = 0 lands on the bottom
            // edge of the bitmap and y grows upwards.
            Matrix m = new Matrix(1, 0, 0, -1, 0, 0);
            m.Translate(0, -1 * height);
            // Offsets are applied after the flip and in pixels, so the origin sits axisOffsetX
            // right and axisOffsetY up from the bottom left corner.
            m.Translate(axisOffsetX, axisOffsetY);
            translateX = axisOffsetX;
            translateY = axisOffsetY;
            //if center, translate to the screen center
            if (center)
            {
                // The centring shift is in pixels and is applied before the scale. Example: an
                // extent of 0 to 100 at zoom * scale 1 on a 200 pixel width with offset 10 gives
                // (180 / 2) - 50 = 40.
                float xTrans = (float)(maxX - minX);
                float yTrans = (float)(maxY - minY);
                xTrans /= 2;
                yTrans /= 2;
                xTrans *= zoom * scale;
                yTrans *= zoom * scale;
                float xRest = width;
                float yRest = height;
                xRest -= axisOffsetX * 2;
                yRest -= axisOffsetY * 2;
                xRest /= 2;
                yRest /= 2;
                xRest -= xTrans; yRest -= yTrans;
                m.Translate(xRest, yRest);
                translateX += xRest;
                translateY += yRest;
            }
            float transX = 0f;
            float transY = 0f;
            if (moveNegative)
            {
                if (minY < 0) transY += (float)Math.Abs(minY);
                if (minX < 0) transX += (float)Math.Abs(minX);
            }
            // The scale comes before the negative shift, so transX and transY are in drawing
            // units. translateX and translateY still add them unscaled to pixel offsets.
            if (zoomed) m.Scale(zoom * scale, zoom * scale);
            m.Translate(transX, transY);
            translateX += transX;
            translateY += transY;
            return m;
        }
        /// <summary>
        /// for internal use, for helpline drawing purposes
        /// </summary>
        /// <param name="zoomed"></param>
        /// <returns></returns>
        protected Matrix givePanelDrawMatrix(bool zoomed)
        {
            // Same base as the overload with bounds, but without centring or negative shift, and
            // without changing translateX or translateY.
            Matrix m = new Matrix(1, 0, 0, -1, 0, 0);
            m.Translate(0, -1 * height);
            m.Translate(axisOffsetX, axisOffsetY);
            if (zoomed) m.Scale(zoom * scale, zoom * scale);
            return m;
        }

        /// <summary>
        /// Draws the axis on the buffer, cleared margins are used
        /// </summary>
        protected void DrawAxis()
        {
            try
            {
                Font font = new Font(axisFont, axisFontSize);
                Pen p = new Pen(axisColor);
                // Drawn in the current transform, which has y pointing up: the x arrow points
                // right and the y arrow points up from the origin.
                g.DrawLine(p, 0, 0, axisLength, 0);
                g.DrawLine(p, axisLength, 0, axisLength - axisArrowLength, -axisArrowWidth);
                g.DrawLine(p, axisLength, 0, axisLength - axisArrowLength, axisArrowWidth);
                g.DrawLine(p, 0, 0, 0, axisLength);
                g.DrawLine(p, 0, axisLength, -axisArrowWidth, axisLength - axisArrowLength);
                g.DrawLine(p, 0, axisLength, axisArrowWidth, axisLength - axisArrowLength);
                p.Dispose();
                GraphicsState gs = g.Save();
                // The second flip cancels the y inversion of the panel matrix, so the labels are
                // not drawn upside down. The label sits past the arrow tip.
                Matrix transx =
                    new Matrix(1, 0, 0, -1, axisLength + axisArrowWidth, (float)(font.Height / 2 + 1));
                Matrix transy = new Matrix(1, 0, 0, -1, -4, axisLength + axisArrowWidth + font.Height);
                Matrix backup = g.Transform.Clone();
                Matrix multx = backup.Clone();
                multx.Multiply(transx);
                g.Transform = multx;
                Brush b = new SolidBrush(axisFontColor);
                g.DrawString("x", font, b, 0, 0, StringFormat.GenericTypographic);
                Matrix multy = backup.Clone();
                multy.Multiply(transy);
                g.Transform = multy;
                g.DrawString("y", font, b, 0, 0, StringFormat.GenericTypographic);
                b.Dispose();
                // Restores the transform saved before the label matrices were set.
                g.Restore(gs);
                font.Dispose();
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Draws the grid on the buffer, margins are cleared
        /// </summary>
        protected void DrawGrid()
        {
            try
            {
                PointF topr;
                PointF bottr;
                // Maps the bitmap corners back into grid units. Because y is flipped, pixel (0,0)
                // gives the top left with the largest y, and (width, height) gives the bottom
                // right.
                topr = TranformPoint(new PointF(0, 0));
                bottr = TranformPoint(new PointF(width, height));
                // Widens the range by 10 units on each side, so that lines reach past the edges.
                topr = PointF.Subtract(topr, new SizeF(10, -10));
                bottr = PointF.Add(bottr, new SizeF(10, -10));
                // Example: a width of 100, an offset of 10 and zoom 1 give an x range from -20 to
                // 100, so px = 13 with gridSize 10. A gridSize of zero makes this infinite and the
                // int cast gives an undefined count.
                int px = (int)((bottr.X - topr.X) / gridSize) + 1;
                int py = (int)((topr.Y - bottr.Y) / gridSize) + 1;
                Pen p = new Pen(gridColor);
                Pen p2 = new Pen(gridSecondColor);
                if (!gridUseSecondColor)
                {
                    p2.Dispose();
                    p2 = new Pen(gridColor);
                }
                for (int i = 0; i < px; i++)
                {
                    float xcoord = (float)(i * gridSize);
                    // Lines start at 0 and only go right and up, so negative areas are never
                    // gridded.
                    if (xcoord >= 0)
                    {
                        // Minor lines are drawn first and every gridModfactor-th line afterwards,
                        // so major lines end up on top. A gridModfactor of 0 throws
                        // DivideByZeroException, which the catch swallows, so no grid is drawn.
                        if (i % gridModfactor != 0) g.DrawLine(p, xcoord, topr.Y, xcoord, Math.Max(0, bottr.Y));
                    }
                }
                for (int i = 0; i < py; i++)
                {
                    float ycoord = (float)(i * gridSize);
                    if (ycoord >= 0)
                    {
                        if (i % gridModfactor != 0) g.DrawLine(p, Math.Max(0, topr.X), ycoord, bottr.X, ycoord);
                    }
                }
                for (int i = 0; i < px; i++)
                {
                    float xcoord = (float)(i * gridSize);
                    if (xcoord >= 0)
                    {
                        if (i % gridModfactor == 0) g.DrawLine(p2, xcoord, topr.Y, xcoord, Math.Max(0, bottr.Y));
                    }
                }
                for (int i = 0; i < py; i++)
                {
                    float ycoord = (float)(i * gridSize);
                    if (ycoord >= 0)
                    {
                        if (i % gridModfactor == 0) g.DrawLine(p2, Math.Max(0, topr.X), ycoord, bottr.X, ycoord);
                    }
                }
                p.Dispose(); p2.Dispose();
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Transforms given pointf in the drawinformations to pointf in normal coordinates
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        protected PointF TranformPoint(PointF p)
        {
            try
            {
                // Uses the same matrix as the grid. Its inverse turns pixels into grid
                // coordinates; if the inverse fails, (0,0) is returned.
                Matrix m = givePanelDrawMatrix(true);
                m.Invert();
                PointF[] pb = new PointF[] { p };
                m.TransformPoints(pb);
                return pb[0];
            }
            catch (Exception) { return new PointF(); }
        }
        protected float gridSize = 10f;
        /// <summary>
        /// Size of the grid. No neg. values
        /// </summary>
        public float GridSize
        {
            get { return gridSize; }
            set { this.gridSize = value; Draw(); }
        }
        protected bool showGrid = true;
        public bool ShowGrid
        {
            get { return showGrid; }
            set { this.showGrid = value; Draw(); }
        }
        protected Color gridColor = Color.Gainsboro;
        public Color GridColor
        {
            get { return gridColor; }
            set { this.gridColor = value; Draw(); }
        }
        protected Color gridSecondColor = Color.Gray;
        public Color GridSecondColor
        {
            get { return gridSecondColor; }
            set { this.gridSecondColor = value; Draw(); }
        }
        public bool GridUseSecondColor
        {
            get { return gridUseSecondColor; }
            set { this.gridUseSecondColor = value; Draw(); }
        }
        protected int gridModfactor = 4;
        protected bool gridUseSecondColor = true;
        /// <summary>
        /// >0; After x lines, a line with the color of gridSecondColor will be drawn
        /// </summary>
        public int GridModFactor
        {
            get { return gridModfactor; }
            set { this.gridModfactor = value; Draw(); }
        }
        /// <summary>
        /// The bitmap itself is returned; later Draw calls paint over it.
        /// </summary>
        public Image Screenshot
        {
            get { return image; }
        }
    }
}
