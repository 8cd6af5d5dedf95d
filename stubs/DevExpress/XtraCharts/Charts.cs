// Stand-in for DevExpress (no registry serves it), written from the project's callers:
// charts are a renderer, so ChartControl is a plain Control keeping what the code sets
// (Series, Diagram, Titles, Legend, ...) and drawing only its titles and series legend.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public enum DashStyle
    {
        Solid = 1,
        DashDot = 4,
        DashDotDot = 5
    }

    public enum LegendAlignmentHorizontal
    {
        Left = 0
    }

    public enum LegendAlignmentVertical
    {
        TopOutside = 1
    }

    public enum LegendDirection
    {
        LeftToRight = 2
    }

    public enum ResolveOverlappingMode
    {
        Default = 1
    }

    public enum ScaleType
    {
        Numerical = 1
    }

    public class AxisLabel
    {
        public string TextPattern { get; set; }
    }

    public class AxisTitle
    {
        public string Text { get; set; }
        public DefaultBoolean Visibility { get; set; }
    }

    public class Range
    {
        public Range()
        {
            Auto = true;
        }

        public bool Auto { get; set; }
        public bool AutoSideMargins { get; set; }
        public object MaxValue { get; set; }
        public object MinValue { get; set; }
        public double SideMarginsValue { get; set; }
    }

    public class LineStyle
    {
        public LineStyle()
        {
            Thickness = 1;
            DashStyle = DashStyle.Solid;
        }

        public DashStyle DashStyle { get; set; }
        public LineJoin LineJoin { get; set; }
        public int Thickness { get; set; }
    }

    public class ConstantLine
    {
        public ConstantLine()
        {
            LineStyle = new LineStyle();
            ShowInLegend = true;
        }

        public object AxisValue { get; set; }
        public string LegendText { get; set; }
        public LineStyle LineStyle { get; private set; }
        public bool ShowInLegend { get; set; }
    }

    public class ConstantLineCollection : CollectionBase
    {
        public int Add(ConstantLine line)
        {
            return List.Add(line);
        }
    }

    public class Axis2D
    {
        public Axis2D()
        {
            ConstantLines = new ConstantLineCollection();
            Label = new AxisLabel();
            Title = new AxisTitle();
            VisualRange = new Range();
            WholeRange = new Range();
        }

        public ConstantLineCollection ConstantLines { get; private set; }
        public AxisLabel Label { get; private set; }
        public bool Logarithmic { get; set; }
        public int MinorCount { get; set; }
        public AxisTitle Title { get; private set; }
        public Range VisualRange { get; private set; }
        public Range WholeRange { get; private set; }
    }

    public class AxisX : Axis2D
    {
    }

    public class AxisY : Axis2D
    {
    }

    public class Diagram
    {
    }

    public class XYDiagram : Diagram
    {
        public XYDiagram()
        {
            AxisX = new AxisX();
            AxisY = new AxisY();
        }

        public AxisX AxisX { get; private set; }
        public AxisY AxisY { get; private set; }
    }

    public class ChartTitle
    {
        public ChartTitle()
        {
            Alignment = StringAlignment.Center;
        }

        public StringAlignment Alignment { get; set; }
        public string Text { get; set; }
    }

    public class ChartTitleCollection : CollectionBase
    {
        public int Add(ChartTitle title)
        {
            return List.Add(title);
        }
    }

    public class Legend
    {
        public LegendAlignmentHorizontal AlignmentHorizontal { get; set; }
        public LegendAlignmentVertical AlignmentVertical { get; set; }
        public LegendDirection Direction { get; set; }
        public DefaultBoolean Visibility { get; set; }
    }

    public class PaletteEntry
    {
        public PaletteEntry(Color color)
        {
            Color = color;
        }

        public Color Color { get; private set; }
    }

    public class SeriesViewBase
    {
        public Color Color { get; set; }
    }

    public class LineSeriesView : SeriesViewBase
    {
        public LineSeriesView()
        {
            LineStyle = new LineStyle();
        }

        public LineStyle LineStyle { get; private set; }
    }

    public class ScatterLineSeriesView : LineSeriesView
    {
        public DefaultBoolean EnableAntialiasing { get; set; }
        public DefaultBoolean MarkerVisibility { get; set; }
    }

    public class PieSeriesView : SeriesViewBase
    {
    }

    public class SeriesLabelBase
    {
        public ResolveOverlappingMode ResolveOverlappingMode { get; set; }
        public string TextPattern { get; set; }
    }

    public class SeriesPoint
    {
        public SeriesPoint()
        {
            Values = new double[0];
        }

        public SeriesPoint(double argument, params double[] values)
        {
            NumericalArgument = argument;
            Values = values ?? new double[0];
        }

        public double NumericalArgument { get; set; }
        public double[] Values { get; set; }
    }

    public class SeriesPointCollection : CollectionBase
    {
        public void AddRange(SeriesPoint[] points)
        {
            foreach (SeriesPoint point in points)
                List.Add(point);
        }
    }

    public class Series
    {
        public Series()
        {
            Label = new SeriesLabelBase();
            Points = new SeriesPointCollection();
            View = new LineSeriesView();
        }

        public ScaleType ArgumentScaleType { get; set; }
        public ScaleType ValueScaleType { get; set; }
        public SeriesLabelBase Label { get; private set; }
        public DefaultBoolean LabelsVisibility { get; set; }
        public string LegendText { get; set; }
        public SeriesPointCollection Points { get; private set; }
        public SeriesViewBase View { get; set; }
    }

    public class SeriesCollection : CollectionBase
    {
        public int Add(Series series)
        {
            return List.Add(series);
        }

        public bool Contains(Series series)
        {
            return List.Contains(series);
        }

        public int IndexOf(Series series)
        {
            return List.IndexOf(series);
        }
    }

    public class DrawOptions
    {
        public DrawOptions(Color color)
        {
            Color = color;
        }

        public Color Color { get; private set; }
    }

    public class CustomDrawSeriesEventArgs : EventArgs
    {
        public CustomDrawSeriesEventArgs(DrawOptions drawOptions, Size legendMarkerSize)
        {
            SeriesDrawOptions = drawOptions;
            LegendMarkerSize = legendMarkerSize;
        }

        public DrawOptions SeriesDrawOptions { get; private set; }
        public Size LegendMarkerSize { get; private set; }
        public Image LegendMarkerImage { get; set; }
        public bool DisposeLegendMarkerImage { get; set; }
    }

    public delegate void CustomDrawSeriesEventHandler(object sender, CustomDrawSeriesEventArgs e);

    public class CrosshairLegendElement
    {
        public CrosshairLegendElement(Color markerColor, Size markerSize)
        {
            MarkerColor = markerColor;
            MarkerSize = markerSize;
        }

        public Color MarkerColor { get; private set; }
        public Size MarkerSize { get; private set; }
        public Image MarkerImage { get; set; }
    }

    public class CrosshairElement
    {
        public CrosshairElement(CrosshairLegendElement labelElement)
        {
            LabelElement = labelElement;
        }

        public CrosshairLegendElement LabelElement { get; private set; }
    }

    public class CrosshairElementGroup
    {
        public CrosshairElementGroup()
        {
            CrosshairElements = new List<CrosshairElement>();
        }

        public IList<CrosshairElement> CrosshairElements { get; private set; }
    }

    public class CustomDrawCrosshairEventArgs : EventArgs
    {
        public CustomDrawCrosshairEventArgs()
        {
            CrosshairElementGroups = new List<CrosshairElementGroup>();
        }

        public IList<CrosshairElementGroup> CrosshairElementGroups { get; private set; }
    }

    public delegate void CustomDrawCrosshairEventHandler(object sender, CustomDrawCrosshairEventArgs e);

    public class ChartControl : Control, System.ComponentModel.ISupportInitialize
    {
        public ChartControl()
        {
            Diagram = new XYDiagram();
            Legend = new Legend();
            Series = new SeriesCollection();
            Titles = new ChartTitleCollection();
            BackColor = Color.White;
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
        }

        public Diagram Diagram { get; set; }
        public Legend Legend { get; private set; }
        public SeriesCollection Series { get; private set; }
        public ChartTitleCollection Titles { get; private set; }

        public event CustomDrawSeriesEventHandler CustomDrawSeries;
        /// <summary>
        /// This stub never raises CustomDrawCrosshair because it draws no crosshair; the library
        /// raises it while drawing the crosshair cursor and its labels.
        /// </summary>
        public event CustomDrawCrosshairEventHandler CustomDrawCrosshair;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Invalidate();
        }

        /// <summary>Draws the titles and one legend line per series (the handler may supply the marker image).</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            // Unlike DevExpress, which draws the diagram, axes, series points and a legend placed
            // by the Legend alignment and direction settings, this stub paints only the titles
            // stacked from the top and a legend list under them at the left. CustomDrawSeries is
            // raised once per series on each paint, only to get a legend marker.
            base.OnPaint(e);
            int y = 4;
            foreach (ChartTitle title in Titles)
            {
                TextRenderer.DrawText(e.Graphics, title.Text, new Font(Font, FontStyle.Bold), new Rectangle(0, y, Width, 20), ForeColor,
                    TextFormatFlags.HorizontalCenter);
                y += 22;
            }
            if (Legend.Visibility == DefaultBoolean.False)
                return;
            foreach (Series series in Series)
            {
                CustomDrawSeriesEventArgs args = new CustomDrawSeriesEventArgs(new DrawOptions(series.View != null ? series.View.Color : ForeColor), new Size(16, 10));
                if (CustomDrawSeries != null)
                    CustomDrawSeries(this, args);
                if (args.LegendMarkerImage != null)
                {
                    e.Graphics.DrawImage(args.LegendMarkerImage, 8, y + 2, 16, 10);
                    if (args.DisposeLegendMarkerImage)
                        args.LegendMarkerImage.Dispose();
                }
                TextRenderer.DrawText(e.Graphics, series.LegendText, Font, new Point(28, y), ForeColor);
                y += 18;
            }
        }
    }
}
