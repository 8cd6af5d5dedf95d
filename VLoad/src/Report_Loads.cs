/*
 * Builds the loads page of the report. It produces up to four tables from the alwaysVert,
 * alwaysHor, variableVert and variableHor lists of Global.project, two drawings, and a note about
 * missing profile data. Each table is a list of object rows whose cell order must match its column
 * list, and Global.project.fixing adds an eccentricity column to the columns and to every row in
 * step. The first table always appears because it starts with a computed row. The other three are
 * skipped, with their labels hidden, when their lists are empty.
 */
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using reportGeneration;
using DBEdit;
using DevExpress.XtraPrinting;

namespace VLoad {
    public partial class Report_Loads : reportGeneration.EmptyReportArial {

        public Report_Loads() {
            InitializeComponent();
            // An exception while setting the caption's font or bookmark is caught, so construction
            // still completes.
            try {
                xrLabelCaption.Font = GetReportFont(reportGeneration.EmptyReport.ReportFont.headline);
                SetBookmark(xrLabelCaption, Properties.ReportText.Rgs_Loads);
            } catch (Exception e) {
            }
        }

        public void FillTables() {
            // Any exception anywhere below ends FillTables without a message, leaving the tables
            // and pictures built up to that point in place.
            try {
                #region read project loads
            List<List<object>> table = new List<List<object>>();
            List<ReportColumnParams> reportColumns = new List<ReportColumnParams>();
            reportColumns.Add(new ReportColumnParams(Properties.ReportText.Belastung, "", "l", "", 1200, true));
            reportColumns.Add(new ReportColumnParams("G", "kN/m", "c", "f1", 200));
            // With fixing on, an "e" column is added here, and the rows at 423 and 432 add the
            // matching cell so the cell counts stay equal.
            if (Global.project.fixing) {
                reportColumns.Add(new ReportColumnParams("e{_x_}", "cm", "c", "f0", 200));
            }
            reportColumns[0]._headerFormat = "c";

            List<object> row;
            row = new List<object>();
            row.Add(Properties.ReportText.Load_Eigengewicht);
            // Computed first row: b/100 * h/100 * 25, e.g. b = 30 and h = 50 give 0.3 * 0.5 * 25 =
            // 3.75.
            row.Add(Global.project.b / 100.0 * Global.project.h / 100.0 * 25);
            if (Global.project.fixing) {
                // This computed row gets an eccentricity of 0 when the e column is present.
                row.Add(0);
            }
            table.Add(row);

            foreach (AlwaysLoad l in Global.project.alwaysVert) {
                row = new List<object>();
                row.Add(l.desc);
                row.Add(l.g);
                if (Global.project.fixing) {
                    row.Add(l.e);
                }
                table.Add(row);
            }

            // The table is placed into xrPanelAlwaysVert's controls; unlike the other sections,
            // there is no empty-list branch because the computed row is always present.
            ReportGeneration.FillNonExTable(reportColumns, table, 0, xrPanelAlwaysVert.Controls, ReportGeneration.boldSmallArial, ReportGeneration.normalSmallArial, ReportGeneration.normalSmallArialGray, false);
            
            //alwaysHor
            if (Global.project.alwaysHor.Count == 0) {
                // With no loads, the label is given the no-load text but then hidden, and the
                // panel stays empty, so the section shows nothing.
                xrLabelAlwaysHor.Text = Properties.ReportText.No_alwaysHor_load;
                xrLabelAlwaysHor.Visible = false;
            } else {
                table = new List<List<object>>();
                reportColumns = new List<ReportColumnParams>();
                reportColumns.Add(new ReportColumnParams(Properties.ReportText.Belastung, "", "l", "", 1200, true));
                reportColumns.Add(new ReportColumnParams("G", "kN/m", "c", "f1", 200));
                if (Global.project.fixing) {
                    // Horizontal tables label the optional column "e{_y_}", while vertical tables
                    // use "e{_x_}".
                    reportColumns.Add(new ReportColumnParams("e{_y_}", "cm", "c", "f0", 200));
                }
                reportColumns[0]._headerFormat = "c";

                row = new List<object>();
                foreach (AlwaysLoad l in Global.project.alwaysHor) {
                    row = new List<object>();
                    row.Add(l.desc);
                    row.Add(l.g);
                    if (Global.project.fixing) {
                        row.Add(l.e);
                    }
                    table.Add(row);
                }

                ReportGeneration.FillNonExTable(reportColumns, table, 0, xrPanelAlwaysHor.Controls, ReportGeneration.boldSmallArial, ReportGeneration.normalSmallArial, ReportGeneration.normalSmallArialGray, false);
            }

            //variableVert
            if (Global.project.variableVert.Count == 0) {
                xrLabelVariableVert.Text = Properties.ReportText.No_variableVert_load;
                xrLabelVariableVert.Visible = false;
            } else {
                table = new List<List<object>>();
                reportColumns = new List<ReportColumnParams>();
                // Narrower widths than the permanent tables make room for more columns: 800 + 6 ×
                // 100 = 1400 without fixing, or 1500 with it.
                reportColumns.Add(new ReportColumnParams(Properties.ReportText.Belastung, "", "l", "", 800, true));
                reportColumns.Add(new ReportColumnParams("Q",  "kN/m", "c", "f1", 100));
                reportColumns.Add(new ReportColumnParams("Q NR", "kN/m", "c", "f1", 100));
                if (Global.project.fixing) {
                    reportColumns.Add(new ReportColumnParams("e{_x_}", "cm", "c", "f0", 100));
                }
                // The ψ columns come after the optional e column, matching the cell order at
                // 494–496.
                reportColumns.Add(new ReportColumnParams("ψ0", "", "c", "f1", 100));
                reportColumns.Add(new ReportColumnParams("ψ1", "", "c", "f1", 100));
                reportColumns.Add(new ReportColumnParams("ψ2", "", "c", "f1", 100));
                reportColumns[0]._headerFormat = "c";

                row = new List<object>();
                foreach (VariableLoad l in Global.project.variableVert) {
                    row = new List<object>();
                    row.Add(l.desc);
                    row.Add(l.q);
                    row.Add(l.qNr);
                    if (Global.project.fixing) {
                        row.Add(l.e);
                    }
                    row.Add(l.psi0);
                    row.Add(l.psi1);
                    row.Add(l.psi2);
                    table.Add(row);
                }

                ReportGeneration.FillNonExTable(reportColumns, table, 0, xrPanelVariableVert.Controls, ReportGeneration.boldSmallArial, ReportGeneration.normalSmallArial, ReportGeneration.normalSmallArialGray, false);
            }

            //variableHor
            if (Global.project.variableHor.Count == 0) {
                // Same empty-list handling as the other sections: the text is set, the label is
                // hidden, and no table is built.
                xrLabelVariableHor.Text = Properties.ReportText.No_variableHor_load;
                xrLabelVariableHor.Visible = false;
            } else {
                table = new List<List<object>>();
                reportColumns = new List<ReportColumnParams>();
                // Unlike variableVert, this table has no "Q NR" column, and the rows at 523–530
                // mirror that.
                reportColumns.Add(new ReportColumnParams(Properties.ReportText.Belastung, "", "l", "", 800, true));
                reportColumns.Add(new ReportColumnParams("Q", "kN/m", "c", "f1", 100));
                if (Global.project.fixing) {
                    reportColumns.Add(new ReportColumnParams("e{_y_}", "cm", "c", "f0",100));
                }
                reportColumns.Add(new ReportColumnParams("ψ0", "", "c", "f1", 100));
                reportColumns.Add(new ReportColumnParams("ψ1", "", "c", "f1", 100));
                reportColumns.Add(new ReportColumnParams("ψ2", "", "c", "f1", 100));
                reportColumns[0]._headerFormat = "c";

                row = new List<object>();
                foreach (VariableLoad l in Global.project.variableHor) {
                    row = new List<object>();
                    row.Add(l.desc);
                    row.Add(l.q);
                    if (Global.project.fixing) {
                        row.Add(l.e);
                    }
                    row.Add(l.psi0);
                    row.Add(l.psi1);
                    row.Add(l.psi2);
                    table.Add(row);
                }

                ReportGeneration.FillNonExTable(reportColumns, table, 0, xrPanelVariableHor.Controls, ReportGeneration.boldSmallArial, ReportGeneration.normalSmallArial, ReportGeneration.normalSmallArialGray, false);
            }
            #endregion



            #region pictures
            DynamicDrawing drawing = new DynamicDrawing();
            int aa = 2;//antialiasing
            // The image is requested at twice the box size, e.g. a 300×200 box asks for 600×400.
            // The designer's StretchImage sizing then fits it back into the box.
            xrPictureBoxTop.Image = drawing.GetImage(DrawingType.BelastungQuerschnitt, xrPictureBoxTop.Width * aa, xrPictureBoxTop.Height * aa);
            xrPictureBoxBottom.Image = drawing.GetImage(DrawingType.BelastungDraufsicht, xrPictureBoxBottom.Width * aa, xrPictureBoxBottom.Height * aa);

            // Collects the names of the cdb entries that share the project's profileType, in list
            // order, so profileForm counts only among those matching entries.
            List<string> nameList = new List<string>();
            foreach (DbEntry ent in Global.cdb.entryList) {
                if (ent.profileType == Global.project.profileType) {
                    nameList.Add(ent.profileName);
                }
            }//foreach cdb entries which have the same profile type
            DbEntry entry = null;
            foreach (DbEntry ent in Global.cdb.entryList) {
                // profileForm must be a valid index into nameList; otherwise the indexer throws,
                // and the outer catch ends FillTables after the pictures are already set. The
                // search itself runs over all entries and takes the first one with that name,
                // whatever its type.
                if (ent.profileName == nameList[Global.project.profileForm]) {
                    entry = ent;
                    break;
                }
            }
            // xrLabel2 is hidden when no bottom drawing was produced.
            if (xrPictureBoxBottom.Image == null) {
                xrLabel2.Visible = false;
            }
            // The note is appended only when a matching entry exists and its profile has no
            // points. The += keeps the label's designer text in front of the note.
            if (entry != null && entry._profileForm.pointList.Count == 0) {
                xrLabel2.Text += Properties.Common.No_profile_data;
            }
            #endregion
            } catch (Exception e1) {
            }
        }
    }
}
