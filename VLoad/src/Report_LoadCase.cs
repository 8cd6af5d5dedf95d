/*
 * Builds the load-combination page of the report. The constructor styles and bookmarks the header
 * label. FillTable turns the three combination lists of Global.evidence into one table inside
 * xrPanelLoadCase, followed by a legend label. The table is assembled as rows of objects whose
 * positions must match the four column definitions, then handed to
 * ReportGeneration.FillNonExTable, whose returned XRTable is used to place the legend. FillTable
 * reads Global.evidence when it runs, so the lists must be filled before it is called.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.Drawing;
using reportGeneration;

namespace VLoad
{
    public partial class Report_LoadCase : reportGeneration.EmptyReportArial
    {
        public Report_LoadCase()
        {
            InitializeComponent();
            // Any exception from the font or bookmark step is caught here, so the report is still
            // constructed and keeps whatever was applied before the failure.
            try
            {
                xrLabelLoadcaseHeader.Font = GetReportFont(reportGeneration.EmptyReport.ReportFont.headline);
                SetBookmark(xrLabelLoadcaseHeader, Properties.ReportText.Rgs_LoadCase);
            }
            catch (Exception e)
            {
            }
        }

        public void FillTable()
        {
            try
            {
                List<List<object>> table = new List<List<object>>();
                List<ReportColumnParams> reportColumns = new List<ReportColumnParams>();
                // One text column and three numeric columns with "f1" formatting; every row added
                // below must carry exactly four cells in this order.
                reportColumns.Add(new ReportColumnParams(Properties.ReportText.Lastfall, "", "l", "",1200,true));
                reportColumns.Add(new ReportColumnParams("F", "kN/m", "c", "f1", 200));
                reportColumns.Add(new ReportColumnParams("H", "kN/m", "c", "f1", 200));
                reportColumns.Add(new ReportColumnParams("M", "kN/m", "c", "f1", 200));
                // The first column's header gets "c" while its cells keep the "l" passed to the
                // constructor above.
                reportColumns[0]._headerFormat = "c";

                List<object> row;
                // Group heading row: the label text goes in the first cell and the three value
                // cells are empty strings.
                row = new List<object>();
                row.Add(Properties.ReportText.Loadcase_staendig);
                row.Add("");
                row.Add("");
                row.Add("");
                table.Add(row);

                // Every entry of combList is listed, with no ignore check, and each row shows all
                // three values.
                foreach (LoadCase lc in Global.evidence.combList)
                {
                    row = new List<object>();
                    row.Add(lc.desc);
                    row.Add(lc.F);
                    row.Add(lc.H);
                    row.Add(lc.M);
                    table.Add(row);
                }
                // An all-empty row separates one group from the next.
                row = new List<object>();
                row.Add("");
                row.Add("");
                row.Add("");
                row.Add("");
                table.Add(row);

                row = new List<object>();
                row.Add(Properties.ReportText.Loadcase_haeufig);
                row.Add("");
                row.Add("");
                row.Add("");
                table.Add(row);
                // Entries whose ignore flag is set are left out, and the H cell is filled with "-"
                // instead of a value.
                foreach (LoadCase lc in Global.evidence.combListFreq)
                {
                    if (!lc.ignore)
                    {
                      row = new List<object>();
                      row.Add(lc.desc);
                      row.Add(lc.F);
                      row.Add("-");
                      row.Add(lc.M);
                      table.Add(row);
                    }
                }

                row = new List<object>();
                row.Add("");
                row.Add("");
                row.Add("");
                row.Add("");
                table.Add(row);

                row = new List<object>();
                row.Add(Properties.ReportText.Loadcase_nichtruhend);
                row.Add("");
                row.Add("");
                row.Add("");
                table.Add(row);
                // Same pattern for combListFreqNr: ignored entries are skipped and H shows "-".
                foreach (LoadCase lc in Global.evidence.combListFreqNr)
                {
                    if (!lc.ignore)
                    {
                        row = new List<object>();
                        row.Add(lc.desc);
                        row.Add(lc.F);
                        row.Add("-");
                        row.Add(lc.M);
                        table.Add(row);
                    }
                }
                // Builds the table into the panel's controls and returns it, so the legend below
                // can be positioned relative to it.
                XRTable reportTable = ReportGeneration.FillNonExTable(reportColumns, table, 0, xrPanelLoadCase.Controls, ReportGeneration.boldSmallArial, ReportGeneration.normalSmallArial, ReportGeneration.normalSmallArialGray, false);

                XRLabel legend = new XRLabel();
                legend.Text = Properties.ReportText.Loadcase_Legende;
                xrPanelLoadCase.Controls.Add(legend);
                // The legend sits 5 units under the table, e.g. a table bottom of 300 puts the
                // legend top at 305. It takes the table's width, and AutoWidth off keeps that
                // width fixed while the text wraps.
                legend.TopF = reportTable.BottomF + 5;
                legend.Font = ReportGeneration.normalSmallArial.font;
                legend.WidthF = reportTable.WidthF;
                legend.WordWrap = true;
                legend.Multiline = true;
                legend.AutoWidth = false;
            }
            catch(Exception e)
            { }
        }
    }
}
