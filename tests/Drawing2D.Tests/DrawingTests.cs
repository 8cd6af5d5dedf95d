/*
 * Renders Drawing2D shapes into 300 x 300 bitmaps and checks both the pictures and the computed
 * bounds. The tests cover where dimensioning text lands relative to its line, how the text side
 * widens the X bounds of vertical lines, and whether a filled polygon paints its inside. Pictures
 * are read back by exact colour match, so each test paints what it looks for in a colour that
 * nothing else in the scene uses.
 */
using System.Drawing;
using Xunit;
using D2 = Drawing2D;

namespace Drawing2D.Tests
{
    public class DrawingTests
    {
        // Draws the list into a bitmap the way the program's sketches do and returns the picture.
        private static Bitmap Render(params D2.DrawBase[] items)
        {
            var d = new D2.Drawing2D();
            d.BackColor = Color.White;
            d.AutoScale = true;
            d.DrawList.AddRange(items);
            // The red-pixel threshold in the fill test is measured against this 300 x 300 size:
            // 300 * 300 / 20 is 4500 pixels.
            d.Init(300, 300);
            return (Bitmap)d.Screenshot;
        }

        // Mean screen row of the pixels in the given colour, or -1 when there is none.
        private static double MeanRow(Bitmap bmp, Color c)
        {
            double sum = 0; int n = 0;
            for (int y = 0; y < bmp.Height; y++)
                for (int x = 0; x < bmp.Width; x++)
                    if (bmp.GetPixel(x, y).ToArgb() == c.ToArgb()) { sum += y; n++; }
            return n == 0 ? -1 : sum / n;
        }

        private static D2.DimensioningLineText Dim(D2.HorTextType hor)
        {
            var l = new D2.DimensioningLineText(0f, 0f, 200f, 0f);
            l.Text = "HHH"; l.FontSize = 20; l.FontColor = Color.Blue; l.Color = Color.Black; l.HorType = hor;
            return l;
        }

        [Fact]
        public void HorizontalDimensioningTextSitsAboveOrBelowItsLine()
        {
            // The frame spans y -100 to 100 around the line, so the drawing's bounds reach well
            // above and below it; its white outline matches the background and adds no coloured
            // pixels.
            var frame = new D2.Polygon(new[] { new PointF(0, -100), new PointF(200, -100), new PointF(200, 100), new PointF(0, 100) }, 1f);
            frame.Color = Color.White;
            double top = MeanRow(Render(frame, Dim(D2.HorTextType.Top)), Color.Blue);
            double bottom = MeanRow(Render(frame, Dim(D2.HorTextType.Bottom)), Color.Blue);
            double middle = MeanRow(Render(frame, Dim(D2.HorTextType.Middle)), Color.Blue);
            // Each mean must be positive, because MeanRow gives -1 when no blue pixel was drawn at
            // all.
            Assert.True(top > 0 && bottom > 0 && middle > 0);
            // The y axis points up, so text above the line has the smaller screen row.
            Assert.True(top < middle && middle < bottom, $"top {top}, middle {middle}, bottom {bottom}");
        }

        [Fact]
        public void TextSideWidensTheBoundsOfVerticalLines()
        {
            // The bitmap only supplies a Graphics for measuring the text; nothing is drawn into
            // it.
            var g = Graphics.FromImage(new Bitmap(10, 10));
            foreach (D2.Line l in new D2.Line[] { new D2.DimensioningLineText(50f, 0f, 50f, 100f), new D2.Arrow(50f, 0f, 50f, 100f) })
            {
                l.Text = "Text"; l.FontSize = 12;
                l.CalcTextSize(g);
                float w = l.TextSize.Width;
                Assert.True(w > 0);
                // With a text width w of 30, Left puts MinX at 20, Right puts MaxX at 80 and
                // Middle puts MinX at 35, each checked to three decimals, while the Y bounds stay
                // at the line's 0 to 100.
                SetVert(l, D2.VertTextType.Left);
                Assert.Equal(50 - w, l.MinX(), 3);
                Assert.True(l.MaxX() < 50 + w);
                SetVert(l, D2.VertTextType.Right);
                Assert.Equal(50 + w, l.MaxX(), 3);
                Assert.True(l.MinX() > 50 - w);
                SetVert(l, D2.VertTextType.Middle);
                Assert.Equal(50 - w / 2, l.MinX(), 3);
                Assert.Equal(0, l.MinY(), 3);
                Assert.Equal(100, l.MaxY(), 3);
            }
        }

        private static void SetVert(D2.Line l, D2.VertTextType v)
        {
            if (l is D2.Arrow a) a.VertType = v; else ((D2.DimensioningLineText)l).VertType = v;
        }

        [Fact]
        public void FilledPolygonCoversItsInsideAndSetsTheBounds()
        {
            var p = new D2.Polygon(new[] { new PointF(10, 20), new PointF(110, 20), new PointF(110, 70), new PointF(10, 70) }, 1f);
            p.Fill = true; p.FillColor = Color.Red; p.Color = Color.Black;
            Assert.Equal(10, p.MinX()); Assert.Equal(110, p.MaxX());
            Assert.Equal(20, p.MinY()); Assert.Equal(70, p.MaxY());
            Bitmap bmp = Render(p);
            int red = 0;
            for (int y = 0; y < bmp.Height; y++)
                for (int x = 0; x < bmp.Width; x++)
                    if (bmp.GetPixel(x, y).ToArgb() == Color.Red.ToArgb()) red++;
            // Auto scaling fits the 100 x 50 rectangle into the picture: a large red area, not a sliver.
            Assert.True(red > 300 * 300 / 20, "red pixels: " + red);
            // Without fill, not a single red pixel may remain, so MeanRow must give -1.
            p.Fill = false;
            Bitmap outline = Render(p);
            Assert.Equal(-1, MeanRow(outline, Color.Red));
        }
    }
}
