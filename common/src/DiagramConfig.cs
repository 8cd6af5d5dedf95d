/*
 * Holds the display settings for a DevExpress XY chart and applies them to a ChartControl in one
 * pass through InitDiagram. The settings come from the constructors, including a copy constructor,
 * or from direct writes to the public fields. InitDiagram sets the title, the legend, the axis
 * titles and scale types, the margins, the label patterns, the ranges and the line thickness. If
 * useCustomLegendHeight is set, it also hooks two draw handlers. Those handlers replace the legend
 * and crosshair markers with a horizontal band customLegendHeight pixels tall, centred in the
 * marker.
 */
using System;
using System.Drawing;
using System.Linq;

using DevExpress;
using DevExpress.XtraCharts;

namespace common {
    /// <summary>
    /// Plain settings object with public fields. Nothing is checked when a field is written; ranges
    /// are checked only when InitDiagram applies them.
    /// </summary>
    public class DiagramConfig {
        // diagram X (Y) axis type, can be linear or logarithmic, values from LinLog
        public AxisType xType;
        public AxisType yType;

        // diagram X (Y) margin in percent(%)
        public double xMargin;
        public double yMargin;

        // diagram X (Y) axis manual range min
        public double xLinMin;
        /// <summary>
        /// Linear and logarithmic axes keep separate manual limits. InitDiagram reads only the pair
        /// that matches the axis type, so switching type restores that type's last range.
        /// </summary>
        public double xLogMin;
        public double yLinMin;
        public double yLogMin;

        public bool showDiagramTitle;
        /// <summary>
        /// Off by default, so the custom marker handlers are not attached unless a caller turns
        /// this on.
        /// </summary>
        public bool useCustomLegendHeight;

        // diagram X (Y) axis title
        public string xTitle = "";
        public string yTitle = "";

        // show diagram X (Y) axis title
        public bool showTitleX = true;
        public bool showTitleY = true;

        // diagram X (Y) axis auto scale
        public bool xAutoRange = true;
        public bool yAutoRange = true;

        // diagram X (Y) axis label pattern for scale, like:
        // {V:#,###.##} - the value of a data item displayed using a fixed-point number format with a kilo separator and 2 decimal digits.
        // {V:e2} - the value of a data item displayed using an exponential number format with 2 decimal digits.
        // {V:c2} - the value of a data item displayed using a currency format with 2 decimal digits.
        // {V:c0} - the value of a data item displayed using a currency format with 0 decimal digits.
        // {V:p2} - the value of a data item displayed using a percent format with 2 decimal digits.
        // {V:p0} - the value of a data item displayed using a percent format with 0 decimal digits.
        public string xPattern = "";
        public string yPattern = "";

        // diagram X (Y) axis manual range max
        public double xLinMax = 1;

        public double xLogMax = 1;

        public double yLinMax = 1;

        public double yLogMax = 1;

        // diagram X (Y) axis minor number of scale
        public int xMinor = 10;
        public int yMinor = 10;

        public string diagramTitle = "";

        // show legend after diagram 
        public bool showLegend = true;

        // Thickness of series lines
        public int seriesThickness = 1;

        
        /// <summary>
        /// Band height in pixels used by both marker handlers. It only takes effect when
        /// useCustomLegendHeight is true.
        /// </summary>
        public int customLegendHeight = 1;
        

        public DiagramConfig() {
        }

        /// <summary>
        /// Fields not set here keep their initialisers: auto range on, lin and log max 1, minor
        /// count 10, and mins and margins 0.
        /// </summary>
        public DiagramConfig(string xTitle, string yTitle, bool showLegend) {
            this.xTitle = xTitle;
            this.yTitle = yTitle;
            this.showLegend = showLegend;
        }

        public DiagramConfig(string xTitle, string yTitle, bool showLegend, double xMargin, double yMargin) {
            this.xTitle = xTitle;
            this.yTitle = yTitle;
            this.showLegend = showLegend;
            this.xMargin = xMargin;
            this.yMargin = yMargin;
        }

        #region (==) Copy Constructor
        /// <summary>
        /// Copies every field of orig, so the two configs can then be changed independently; the
        /// strings are immutable and safe to share.
        /// </summary>
        public DiagramConfig(DiagramConfig orig) {
            this.xTitle = orig.xTitle;
            this.yTitle = orig.yTitle;

            this.showTitleX = orig.showTitleX;
            this.showTitleY = orig.showTitleY;

            this.xType = orig.xType;
            this.yType = orig.yType;

            this.xAutoRange = orig.xAutoRange;
            this.yAutoRange = orig.yAutoRange;

            this.xMargin = orig.xMargin;
            this.yMargin = orig.yMargin;

            this.xPattern = orig.xPattern;
            this.yPattern = orig.yPattern;

            this.xLinMin = orig.xLinMin;
            this.xLinMax = orig.xLinMax;
            this.xLogMin = orig.xLogMin;
            this.xLogMax = orig.xLogMax;

            this.yLinMin = orig.yLinMin;
            this.yLinMax = orig.yLinMax;
            this.yLogMin = orig.yLogMin;
            this.yLogMax = orig.yLogMax;

            this.xMinor = orig.xMinor;
            this.yMinor = orig.yMinor;

            this.showDiagramTitle = orig.showDiagramTitle;
            this.diagramTitle = orig.diagramTitle;

            this.showLegend = orig.showLegend;

            this.seriesThickness = orig.seriesThickness;

            this.useCustomLegendHeight = orig.useCustomLegendHeight;
            this.customLegendHeight = orig.customLegendHeight;
        }
        #endregion

        #region (-) pub InitDiagram
        /// <summary>
        /// Applies the settings to chart and may be called again after they change. The catch
        /// swallows every exception, so a failure partway leaves the earlier steps applied and the
        /// rest skipped, with no error reported.
        /// </summary>
        public void InitDiagram(ChartControl chart) {
            try {
                // A null chart is ignored rather than reported.
                if (chart == null)
                    return;

				// Init diagram title
				chart.Titles.Clear();
				// Titles are cleared first, so turning showDiagramTitle off removes the title
				// added by an earlier call.
				if (showDiagramTitle) {
					ChartTitle diagramTitle = new ChartTitle();
					diagramTitle.Text = this.diagramTitle;
					chart.Titles.Add(diagramTitle);
				}

				// Show or hide legend
				if (showLegend) {
                    chart.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
                } else {
                    chart.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
                }

                // The cast throws if the diagram is not an XYDiagram. The catch then ends the
                // method after the title and legend steps.
                XYDiagram chartDiagram = (XYDiagram)chart.Diagram;
                if (chartDiagram == null)
                    return;

                // Init axis title
                chartDiagram.AxisX.Title.Text = xTitle;
                chartDiagram.AxisY.Title.Text = yTitle;

                if (showTitleX) {
                    chartDiagram.AxisX.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;
                } else {
                    chartDiagram.AxisX.Title.Visibility = DevExpress.Utils.DefaultBoolean.False;
                }

                if (showTitleY) {
                    chartDiagram.AxisY.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;
                } else {
                    chartDiagram.AxisY.Title.Visibility = DevExpress.Utils.DefaultBoolean.False;
                }

                // Init axis log/lin type
                if (xType == AxisType.Linear) {
                    chartDiagram.AxisX.Logarithmic = false;
                } else {
                    chartDiagram.AxisX.Logarithmic = true;
                }

                if (yType == AxisType.Linear) {
                    chartDiagram.AxisY.Logarithmic = false;
                } else {
                    chartDiagram.AxisY.Logarithmic = true;
                }

                chartDiagram.AxisX.MinorCount = xMinor;
                chartDiagram.AxisY.MinorCount = yMinor;

                chartDiagram.AxisX.WholeRange.SideMarginsValue = xMargin;
                chartDiagram.AxisY.WholeRange.SideMarginsValue = yMargin;

                chartDiagram.AxisX.Label.TextPattern = xPattern;
                chartDiagram.AxisY.Label.TextPattern = yPattern;

                // With auto range on, the stored min and max are not written, so the chart picks
                // its own range.
                if (xAutoRange) {
                    chartDiagram.AxisX.WholeRange.Auto = true;
                } else {
                    chartDiagram.AxisX.WholeRange.Auto = false;

                    if (xType == AxisType.Linear) {
                        chartDiagram.AxisX.WholeRange.MinValue = xLinMin;

                        // A max that is not above the min is replaced by min + 1, so the axis
                        // always gets a non-empty range. For example, xLinMin 5 and xLinMax 2 give
                        // a range of 5 to 6. The defaults, min 0 and max 1, pass the check
                        // unchanged.
                        if (xLinMax > xLinMin) {
                            chartDiagram.AxisX.WholeRange.MaxValue = xLinMax;
                        }
                        else {
                            chartDiagram.AxisX.WholeRange.MaxValue = xLinMin + 1;
                        }
                    }
                    else {
                        chartDiagram.AxisX.WholeRange.MinValue = xLogMin;

                        if (xLogMax > xLogMin) {
                            chartDiagram.AxisX.WholeRange.MaxValue = xLogMax;
                        }
                        else {
                            chartDiagram.AxisX.WholeRange.MaxValue = xLogMin + 1;
                        }
                    }
                }

                // Same rules as the X axis: auto range skips the limits, and a max not above the
                // min becomes min + 1.
                if (yAutoRange) {
                    chartDiagram.AxisY.WholeRange.Auto = true;
                } else {
                    chartDiagram.AxisY.WholeRange.Auto = false;

                    if (yType == AxisType.Linear) {
                        chartDiagram.AxisY.WholeRange.MinValue = yLinMin;

                        if (yLinMax > yLinMin) {
                            chartDiagram.AxisY.WholeRange.MaxValue = yLinMax;
                        } else {
                            chartDiagram.AxisY.WholeRange.MaxValue = yLinMin + 1;
                        }
                    } else {
                        chartDiagram.AxisY.WholeRange.MinValue = yLogMin;

                        if (yLogMax > yLogMin) {
                            chartDiagram.AxisY.WholeRange.MaxValue = yLogMax;
                        }
                        else {
                            chartDiagram.AxisY.WholeRange.MaxValue = yLogMin + 1;
                        }
                    }
                }

                foreach (DevExpress.XtraCharts.Series s in chart.Series) {
                    // This is an exact type comparison, so views derived from LineSeriesView do
                    // not match and keep their own thickness. Non-line series are left alone.
                    if (s.View.GetType() == typeof(DevExpress.XtraCharts.LineSeriesView)) {
                        ((DevExpress.XtraCharts.LineSeriesView)s.View).LineStyle.Thickness = seriesThickness;
                    }
                }


                // The removal calls for both event names come before the conditional subscription.
                // The handlers are therefore attached only in the step below, and only when the
                // flag is set.
                EventHelper.RemoveEventHandler(chart, "CustomDrawSeries");
                EventHelper.RemoveEventHandler(chart, "CustomDrawCrosshair");

                // Both handlers read customLegendHeight when they draw, not when they are
                // attached, so later changes to the field show at the next redraw.
                if (useCustomLegendHeight) {
					chart.CustomDrawSeries += Chart_CustomDrawSeries;
					chart.CustomDrawCrosshair += Chart_CustomDrawCrosshair;

				}

            } catch (Exception) {

            }
        }
        #endregion

        #region (-) +Chart_CustomDrawCrosshair 
        /// <summary>
        /// Replaces each crosshair label marker with a bitmap of the same size. The bitmap is
        /// transparent except for a centred band in the marker colour, matching the legend markers
        /// drawn by Chart_CustomDrawSeries.
        /// </summary>
        private void Chart_CustomDrawCrosshair(object sender, CustomDrawCrosshairEventArgs e) {

			try {
				foreach (CrosshairElementGroup group in e.CrosshairElementGroups) {
					foreach (CrosshairElement element in group.CrosshairElements) {
						// A new bitmap is made on every crosshair draw, once per element.
						System.Drawing.Bitmap img = new System.Drawing.Bitmap(element.LabelElement.MarkerSize.Width, element.LabelElement.MarkerSize.Height);
						using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(img))
						{
							// Integer division centres the band. For example, a marker 12 high
							// with customLegendHeight 3 gives vert = (12 - 3) / 2 = 4, so rows 4
							// to 6 are filled.
							int vert = (img.Height - customLegendHeight) / 2;
							System.Drawing.Region rg = new System.Drawing.Region(new System.Drawing.Rectangle(0, vert, img.Width, customLegendHeight));
							g.FillRegion(new System.Drawing.SolidBrush(element.LabelElement.MarkerColor), rg);
						}
						// The image replaces the chart's own marker for this label only.
						element.LabelElement.MarkerImage = img;
					}
				}
			} catch (Exception) {

			}

		}
        #endregion

        #region (-) pub Chart_CustomDrawSeries
        /// <summary>
        /// Draws each series' legend marker as a band customLegendHeight pixels tall in the series
        /// colour, using the same centring as the crosshair handler.
        /// </summary>
        public void Chart_CustomDrawSeries(object sender, CustomDrawSeriesEventArgs e) {
            try {
                System.Drawing.Bitmap img = new System.Drawing.Bitmap(e.LegendMarkerSize.Width, e.LegendMarkerSize.Height);

                using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(img)) {
                    // For example, a marker 10 high with customLegendHeight 1 gives vert 4, so
                    // only row 4 is filled.
                    int vert = (img.Height - customLegendHeight) / 2;
                    System.Drawing.Region rg = new System.Drawing.Region(new System.Drawing.Rectangle(0, vert, img.Width, customLegendHeight));
                    g.FillRegion(new System.Drawing.SolidBrush(e.SeriesDrawOptions.Color), rg);
                }

                // DisposeLegendMarkerImage hands the new bitmap to the chart to dispose once it
                // has drawn it.
                e.LegendMarkerImage = img;
                e.DisposeLegendMarkerImage = true;
            } catch (Exception) {

            }
        }
        #endregion
	}
}
