/*
 * Builds a report section that lists required and chosen reinforcement (Pos. 1 to 5) in a table,
 * together with two generated drawings. The constructor sets up the designer controls and styles
 * the caption. FillTables must be called afterwards: it renders the images, finds the selected
 * profile in the global database, computes the areas, bar counts and fifth-column values from
 * global project and evidence data, and writes them as rows into a table inside the panel. The
 * calculation has two branches selected by the fixing flag, and each branch produces a different
 * set of rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using DevExpress.XtraPrinting;

using DevExpress.XtraReports.UI;
using reportGeneration;
using VLoad.Properties;



namespace VLoad
{
    /// <summary>
    /// Report section showing the chosen reinforcement.
    /// </summary>
    public class Report_Dimensioning_choise : EmptyReportArial
    {


        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Builds the designer controls and then styles the caption. Any exception from the font or
        /// bookmark setup is swallowed, so the caption keeps its designer defaults.
        /// </summary>
        public Report_Dimensioning_choise()
        {
            //
            // Required for designer support
            //
            InitializeComponent();

            try
            {
                // Must run after InitializeComponent, because xrLabelCaption is created there.
                xrLabelCaption.Font = GetReportFont(EmptyReport.ReportFont.XProtokollueberschrift1);
                SetBookmark(xrLabelCaption, ReportText.Rgs_DimensioningChoise);
            }
            catch (Exception e)
            {
            }
        }


        /// Shows necessary Reinforcement in a Table
        public void FillTables()
        {
            try
            {
                // Both images are requested at twice the box size, and the ZoomImage sizing scales
                // them back down to fit the box.
                DynamicDrawing drawing = new DynamicDrawing();

                int magnify = 2;

                xrPictureBoxTop.Image = drawing.GetImage(DrawingType.BewehrungQuerschnitt, xrPictureBoxTop.Width * magnify, xrPictureBoxTop.Height * magnify);
                xrPictureBoxBottom.Image = drawing.GetImage(DrawingType.BewehrungDraufsicht, xrPictureBoxBottom.Width * magnify, xrPictureBoxBottom.Height * magnify);

                

                // Without a plan-view image the bottom caption label has nothing to describe, so
                // it is hidden.
                if (xrPictureBoxBottom.Image == null)
                {
                    xrLabelPictureBottom.Visible = false;
                }


                List<List<object>> rows = new List<List<object>>();

                List<ReportColumnParams> col = new List<ReportColumnParams>();

                // Five columns, one for each of the five cells that every row adds: label,
                // required value, chosen bar description, chosen area and the value shown under
                // the kg/m unit. The numeric columns use the format strings f2, and f1 for the
                // last.
                col.Add(new ReportColumnParams("", "", "l", "", 200, true));
                col.Add(new ReportColumnParams(ReportText.Erforderliche_Bewehrung, "", "c", "f2", 400));
                col.Add(new ReportColumnParams(ReportText.Gewaehlte_Bewehrung, "", "c", "f2", 400));
                col.Add(new ReportColumnParams(ReportText.Gewaehlt_cm, "[cm²/m], [cm²]", "c", "f2", 400));
                col.Add(new ReportColumnParams("", "[kg/m]", "c", "f1", 400));

                // Only the header of the first column is centred; its cells keep the left
                // alignment passed above.
                col[0]._headerFormat = "c";

                List<object> row;

                List<string> profileNames = new List<string>();

                // Collects profile names for the project's profile type in database order;
                // profileForm is then used as an index into this filtered list.
                foreach (DBEdit.DbEntry e in Global.cdb.entryList)
                {
                    if (e.profileType == Global.project.profileType)
                        profileNames.Add(e.profileName);
                    
                }

                DBEdit.DbEntry profile = null;

                // The first entry whose name matches is used. An out-of-range profileForm throws
                // here, and the outer catch stops all further filling.
                foreach (DBEdit.DbEntry e in Global.cdb.entryList)
                {
                    if (e.profileName == profileNames[Global.project.profileForm])
                    {
                        profile = e;
                        break;
                    }
                }

                // A profile with an empty point list gets a note appended to the bottom picture
                // caption.
                if (profile != null && profile._profileForm.pointList.Count == 0)
                    xrLabelPictureBottom.Text += VLoad.Properties. Common.No_profile_data;

                // The fixing branch produces Pos. 1 to 5. The other branch produces Pos. 1 to 4,
                // and its Pos. 2 row can be blank.
                if (Global.project.fixing)
                {
                    // Diameters from d_list are divided by 10 before use; the labels further down
                    // print the undivided list values.
                    double d1 = Global.d_list[Global.project.pos1d] / 10;
                    double d2 = Global.d_list[Global.project.pos2d] / 10;
                    double d3 = Global.d_list[Global.project.pos3d] / 10;
                    double d4 = Global.d_list[Global.project.pos4d] / 10;
                    double d5 = Global.d_list[Global.project.pos5d] / 10;
                    double b = Global.project.b;
                    double h = Global.project.h;
                    double bf = profile.h / 10;
                    // Width left on each side of the profile, for example b = 40 and bf = 20 give
                    // 10.
                    double bf_rest = (b - bf) / 2;


                    double cvL = Global.project.cnom / 10;
                    double Le = Global.project.Le;

                    // Truncation drops the fractional part, so the inner dimensions are whole
                    // numbers; h_neu_2 is always 6 less than h_neu.
                    double b_neu = Math.Truncate(Global.project.b - 2 * Global.project.cnom / 10 - 2 * d2 - d1);
                    double h_neu = Math.Truncate(Global.project.h - 2 * Global.project.cnom / 10 - d1);
                    double h_neu_2 = h_neu - 6;
                    double bf_rest_neu = Math.Truncate(bf_rest - cvL - d1 - cvL);
                    double bf_rest_neu_2 = Math.Truncate(bf_rest + bf - cvL - d1 - profile._t_F / 10 - cvL);

                    //for pos1 development length is not apllied (stiffness-table- > sigma 5 !)
                    double a_s1_req = Global.evidence.a_Bue_K;

                    //Regelungen Mindestbewehrung Gültig ab 2011
                    // Für Bemessungen bis zum Datum des Inkrafttretens von [DIN4] werden die bisherigen Ansätze zur Mindestbewehrung beibehalten.
                    //nach 2011:
                    a_s1_req = Math.Max(a_s1_req, 5.24); //nach Neuerung nicht aktuelle Querschnittsbezogen sondern vereinfacht: 0.15% Mindestbewehrung
                    double a_s2_req = Global.evidence.a_SpQ + Global.evidence.delta_a_SpQ; //=Schubbewehrung, +Torsionsbewehrung als Ersatz DIN EN 2-1-1 NA (nach 1991)
                    a_s2_req = Math.Max(a_s2_req, 5.24); //nach Neuerung nicht aktuelle Querschnittsbezogen sondern vereinfacht: 0.15% Mindestbewehrung
                    double a_s3_req = Global.evidence.A_SpL; //Längsbiegebewehrung
                    a_s3_req = Math.Max(a_s3_req, 2.36); //Mindestbewehrung 0.1% DIN EN 1992-1-1:2011 

                    // Area per metre of one bar at the chosen spacing, e.g. d1 = 1.0 and spacing
                    // 10: 0.785 / 0.1 = 7.85.
                    double a_s1w = Math.Pow(d1 / 2, 2) * Math.PI / (Global.s_list2[Global.project.pos1s] / 100);

                    // Pos. 2 uses the Pos. 1 spacing index, and its label below shows the same
                    // spacing. With pos2n == 1 it is counted as two layers.
                    double a_s2w = Math.Pow(d2 / 2, 2) * Math.PI / (Global.s_list2[Global.project.pos1s] / 100);
                    if (Global.project.pos2n == 1)
                        a_s2w *= 2;

                    // Pos. 3 is a total area: the area of one bar times the chosen bar count.
                    double a_s3w = Math.Pow(d3 / 2, 2) * Math.PI * Global.n_list[Global.project.pos3n];
                    
                    double bugel_length = Le + d4 + d2 / 2;
                    double bugel_length_long = h - cvL - d1 - d4 / 2;
                    double bugel_length_short = bugel_length - d4 / 2 - d2 / 2;

                    // These give the positions of the first and last outer top bars across the
                    // width b. The loop below divides the distance between them.
                    double abstandI1 = (b - b_neu) / 2 + d1 / 2 + d4 / 2;
                    double abstandI2 = b - (b - b_neu) / 2 - d1 / 2 - d4 / 2;


                    int schnitte_oben = 0;
                    int zAbst = 3;
                    //1. außen Oben
                    double abstandI;
                    // Adjusts the number of gaps until each is between 5 and 15, never going below
                    // one gap. For a span of 50, 3 gaps give 16.7, so 4 gaps give 12.5, which adds
                    // 5 bars (gaps + 1).
                    abstandI = (abstandI2 - abstandI1) / zAbst;
                    while ((abstandI < 5 && zAbst > 1) || abstandI > 15)
                    {
                        if (abstandI < 5)
                            zAbst--;
                        else if (abstandI > 15)
                            zAbst++;
                        abstandI = (abstandI2 - abstandI1) / zAbst;
                    }
                    schnitte_oben += zAbst + 1;

                    //2. innen
                    zAbst = 1;
                    // The inner span starts at one gap. Each gap on each side adds a bar, hence 2
                    // * zAbst.
                    double abstand1 = bugel_length_long - bugel_length_short;
                    abstandI = abstand1 / zAbst;
                    while ((abstandI < 5 && zAbst > 1) || abstandI > 15)
                    {
                        if (abstandI < 5)
                            zAbst--;
                        else if (abstandI > 15)
                            zAbst++;
                        abstandI = abstand1 / zAbst;
                    }
                    schnitte_oben += 2 * zAbst;

                    //2.5 Seiten
                    double a_oben = Math.Pow(d4 / 2, 2) * Math.PI * schnitte_oben;


                    //Längsstabbewehrung
                    int anzlaengsunten = 4;
                    // The base case is 4 longitudinal bottom bars. Extra bars are added only when
                    // the clear width exceeds 15.
                    double laengsu1 = bf_rest_neu - d1 - d5;
                    zAbst = 1;
                    double laengsuu = laengsu1;
                    if (laengsuu > 15)
                    {
                        abstandI = laengsuu / zAbst;
                        // The span is above 15 and zAbst starts at 1, so only the increasing
                        // branch runs. For example, 20 becomes 2 gaps of 10, and 2 * (2 - 1) = 2
                        // bars are added, giving 6.
                        while (abstandI < 5 || abstandI > 15)
                        {
                            if (abstandI < 5)
                                zAbst--;
                            else if (abstandI > 15)
                                zAbst++;
                            abstandI = laengsuu / zAbst;
                        }
                        anzlaengsunten += (zAbst - 1) * 2;
                    }

                    double a_unten = Math.Pow(d5 / 2, 2) * Math.PI * anzlaengsunten; //naturally only for one class = anz_laengs_u

                    //1.Schleife: von hier Bügel bestimmen:

                    double quer_length = b_neu + d2 + d1;

                    // The summed lengths divided by the spacing in metres, times one bar's area
                    // and the factor 0.00785, give the fifth-column value for Pos. 1.
                    double a_Bue_BWK_z = (b_neu + 2 * h_neu + 2 * h_neu_2 + bf_rest_neu + bf_rest_neu_2) / (Global.s_list2[Global.project.pos1s] / 100) * (d1 / 2 * d1 / 2 * Math.PI * 0.00785);

                    // Same pattern for Pos. 2: the cross length plus one spacing, divided by the
                    // spacing in metres.
                    double a_Quer = (quer_length + Global.s_list2[Global.project.pos1s]) / (Global.s_list2[Global.project.pos1s] / 100) * (d2 / 2 * d2 / 2 * Math.PI * 0.00785);


                    // Each row holds, in column order: label, required value, chosen bar text,
                    // chosen area, fifth-column value.
                    row = new List<object>();
                    row.Add("Pos. 1 [cm²/m]");
                    row.Add(a_s1_req);
                    row.Add("Ø" + Global.d_list[Global.project.pos1d] + "/" + Global.s_list2[Global.project.pos1s]);
                    row.Add(a_s1w);
                    row.Add(a_Bue_BWK_z);
                    rows.Add(row);

                    string zusatz = "";
                    // Two layers double the fifth-column value here; a_s2w was already doubled
                    // above.
                    if (Global.project.pos2n == 1)
                    {
                        zusatz = ReportText.zwei_lagig;
                        a_Quer *= 2;
                    }

                    row = new List<object>();
                    row.Add("Pos. 2 [cm²/m]");
                    row.Add(a_s2_req);
                    row.Add("Ø" + Global.d_list[Global.project.pos2d] + "/" + Global.s_list2[Global.project.pos1s] + " " + zusatz);
                    row.Add(a_s2w);
                    row.Add(a_Quer);
                    rows.Add(row);

                    row = new List<object>();
                    row.Add("Pos. 3 [cm²]");
                    row.Add(a_s3_req);
                    row.Add(Global.n_list[Global.project.pos3n] + " Ø " + Global.d_list[Global.project.pos3d]);
                    row.Add(a_s3w);
                    // For Pos. 3 to 5 the fifth column is area × 0.00785 × 100.
                    row.Add(a_s3w * 0.00785 * 100);
                    rows.Add(row);

                    row = new List<object>();
                    row.Add("Pos. 4 [cm²]");
                    row.Add(ReportText.Konstruktiv);
                    // The Pos. 4 text shows the computed count of top bars.
                    row.Add(schnitte_oben + " Ø " + Global.d_list[Global.project.pos4d]);
                    row.Add(a_oben);
                    row.Add(a_oben * 0.00785 * 100);
                    rows.Add(row);

                    row = new List<object>();
                    row.Add("Pos. 5 [cm²]");
                    row.Add(ReportText.Konstruktiv);
                    row.Add(anzlaengsunten + " Ø " + Global.d_list[Global.project.pos5d]);
                    row.Add(a_unten);
                    row.Add(a_unten * 0.00785 * 100);
                    rows.Add(row);
                }
                else
                {
                    //Regelungen Mindestbewehrung Gültig ab 2011
                    // Für Bemessungen bis zum Datum des Inkrafttretens von [DIN4] werden die bisherigen Ansätze zur Mindestbewehrung beibehalten.
                    //nach 2011:
                    double a_s1_req = 5.24; //nach Neuerung nicht aktuelle Querschnittsbezogen sondern vereinfacht: 0.15% Mindestbewehrung
                    // In this branch the required Pos. 2 value excludes delta_a_SpQ and has no
                    // lower limit here. It is reduced by a_s1w further down.
                    double a_s2_req = Global.evidence.a_SpQ; //=Schubbewehrung
                    double a_s3_req = Global.evidence.A_SpL;
                    a_s3_req = Math.Max(a_s3_req, 2.36); //nach Neuerung nicht aktuelle Querschnittsbezogen sondern vereinfacht: 0.1% Mindestbewehrung


                    double d1 = Global.d_list[Global.project.pos1d] / 10;
                    // d2 stays 0 when Pos. 2 is switched off, so b_neu then ignores it.
                    double d2 = 0;
                    double d3 = Global.d_list[Global.project.pos3d] / 10;
                    double d4 = Global.d_list[Global.project.pos4d] / 10;

                    double b = Global.project.b;
                    double h = Global.project.h;
                    double bf = profile.h / 10;
                    double bf_rest = (b - bf) / 2;

                    double cvL = Global.project.cnom / 10;

                    if (!Global.project.noPos2)
                        d2 = Global.d_list[Global.project.pos2d] / 10;
                    double b_neu = Math.Truncate(Global.project.b - 2 * Global.project.cnom / 10 - 2 * d2 - d1);
                    // Unlike the fixing branch, the height here is also reduced by Le and counts
                    // the cover twice through cnom and cvL.
                    double h_neu = Math.Truncate(Global.project.h - Global.project.cnom / 10 - Global.project.Le - d1 - cvL);

                    // This branch takes spacings from s_list, not s_list2, for every position.
                    double a_s1w = Math.Pow(d1 / 2, 2) * Math.PI / (Global.s_list[Global.project.pos1s] / 100);
                    double a_s3w = Math.Pow(d3 / 2, 2) * Math.PI * Global.n_list[Global.project.pos3n];

                    // The closed perimeter 2h + 2b plus a constant 40 in length, per metre of
                    // spacing.
                    double a_Bue_BWK_z = (2 * h_neu + 2 * b_neu + 40) / (Global.s_list[Global.project.pos1s] / 100) * (d1 / 2 * d1 / 2 * Math.PI * 0.00785);

                    row = new List<object>();
                    row.Add("Pos. 1 [cm²/m]");
                    row.Add(a_s1_req);
                    row.Add("Ø" + Global.d_list[Global.project.pos1d] + "/" + Global.s_list[Global.project.pos1s]);
                    row.Add(a_s1w);
                    row.Add(a_Bue_BWK_z);
                    rows.Add(row);

                    //2.Schleife von unten
                    int schnitteunten = 0;
                    //1. außen oben
                    int zAbst;
                    // v1 and v2 bound the inner vertical span that the second loop divides.
                    double v1 = h - cvL - d1 - d4 / 2;
                    double v2 = h - h_neu - cvL + d4 / 2;

                    zAbst = 3;
                    // Outer top bars are spaced across the width exactly as in the fixing branch.
                    double abstandIU = (b - b_neu) / 2 + d1 / 2 + d4 / 2;
                    double abstandIO = b - (b - b_neu) / 2 - d1 / 2 - d4 / 2;
                    double abstandIA;
                    abstandIA = (abstandIO - abstandIU) / zAbst;
                    while ((abstandIA < 5 && zAbst > 1) || abstandIA > 15)
                    {
                        if (abstandIA < 5)
                            zAbst--;
                        else if (abstandIA > 15)
                            zAbst++;
                        abstandIA = (abstandIO - abstandIU) / zAbst;
                    }
                    schnitteunten += zAbst + 1;
                   



                    //2 innen Oben
                    zAbst = 1;
                    double abstandHU2 = v1;
                    double abstandHO2 = v2;
                    double abstandHA = abstandHU2 - abstandHO2;
                    abstandIA = abstandHA / zAbst;
                    while ((abstandIA < 5 && zAbst > 1) || abstandIA > 15)
                    {
                        if (abstandIA < 5)
                            zAbst--;
                        else if (abstandIA > 15)
                            zAbst++;
                        abstandIA = abstandHA / zAbst;
                    }
                    schnitteunten += 2 * zAbst;

                    //2.5 Versatz für innere Bügel setzen
                    abstandIA = profile.h / 10 / (Global.n_list[Global.project.pos3n] - 1);
                    // The bar pitch over the profile height is rounded to a whole value only when
                    // it exceeds 5.
                    if (abstandIA > 5)
                        abstandIA = Math.Round(abstandIA, 0);
                    // Half of the profile width not covered by the bar group; it shifts the group
                    // to the centre.
                    double versatz = (bf - (Global.n_list[Global.project.pos3n] - 1) * abstandIA) / 2;
                    // Extra inner bars only when the side span exceeds 15. 2 * zAbst - 2 counts
                    // only the interior points on both sides, e.g. a span of 24 gives 2 gaps and
                    // adds 2 bars.
                    if (bf_rest + versatz - abstandIU > 15)
                    {
                        zAbst = 1;
                        abstandIA = (bf_rest + versatz - abstandIU) / zAbst;
                        while (abstandIA < 5 || abstandIA > 15)
                        {
                            if (abstandIA < 5)
                                zAbst--;
                            else if (abstandIA > 15)
                                zAbst++;
                            abstandIA = (bf_rest + versatz - abstandIU) / zAbst;
                        }
                        schnitteunten += 2 * zAbst - 2;
                    }


                    // Area of all counted bars with diameter d4 for the Pos. 4 row.
                    double a_unten3 = Math.Pow(d4 / 2, 2) * Math.PI * schnitteunten;

                    // With Pos. 2 off, the row is kept as dashes so the table keeps the same row
                    // positions.
                    if (Global.project.noPos2)
                    {
                        row = new List<object>();
                        row.Add("Pos. 2 [cm²/m]");
                        row.Add("-");
                        row.Add("-");
                        row.Add("-");
                        row.Add("-");
                        rows.Add(row);
                    }
                    else
                    {
                        // Here both a_s2w and a_Quer are doubled for two layers in the same step.
                        double a_Quer = (b_neu + d2 + d1 + Global.s_list[Global.project.pos1s]) / (Global.s_list[Global.project.pos1s] / 100) * (d2 / 2 * d2 / 2 * Math.PI * 0.00785);
                        double a_s2w = Math.Pow(d2 / 2, 2) * Math.PI / (Global.s_list[Global.project.pos1s] / 100);

                        string zusatz = ""; 

                        if(Global.project.pos2n == 1)
                        {
                            zusatz = ReportText.zwei_lagig;
                            a_s2w *= 2;
                            a_Quer *= 2;
                        }

                        row = new List<object>();
                        row.Add("Pos. 2 [cm²/m]");
                        // Required Pos. 2 is what remains after the Pos. 1 area, floored at 0. For
                        // example, 6 − 7.85 gives 0.
                        a_s2_req = Math.Max(a_s2_req - a_s1w, 0);
                        row.Add(a_s2_req);
                        row.Add("Ø" + Global.d_list[Global.project.pos2d] + "/" + Global.s_list[Global.project.pos1s] + " " + zusatz);
                        row.Add(a_s2w);
                        row.Add(a_Quer);
                        rows.Add(row);
                    }

                    row = new List<object>();
                    row.Add("Pos. 3 [cm²]");
                    row.Add(a_s3_req);
                    row.Add("" + Global.n_list[Global.project.pos3n] + " Ø " + Global.d_list[Global.project.pos3d]);
                    row.Add(a_s3w);
                    row.Add(a_s3w * 0.00785 * 100);
                    rows.Add(row);

                    row = new List<object>();
                    row.Add("Pos. 4 [cm²]");
                    row.Add(ReportText.Konstruktiv);
                    row.Add(schnitteunten + " Ø " + Global.d_list[Global.project.pos4d]);
                    row.Add(a_unten3);
                    row.Add(a_unten3 * 0.00785 * 100);
                    rows.Add(row);

                }

                // The finished table is placed inside xrPanelDimTable. The returned table's bottom
                // edge and width position the notes that follow.
                XRTable table = ReportGeneration.FillNonExTable(col, rows, 0, (xrPanelDimTable).Controls, ReportGeneration.boldSmallArial, ReportGeneration.normalSmallArial, ReportGeneration.normalSmallArialGray, false);

                XRLabel label = new XRLabel();
                label.Text = ReportText.Bewehrungswahl_hinweis;
                xrPanelDimTable.Controls.Add(label);
                // The note is added 5 units below the table with the table's width, and wraps
                // instead of widening.
                label.TopF = table.BottomF + 5;
                label.Font = ReportGeneration.normalSmallArial.font;
                label.WidthF = table.WidthF;
                label.WordWrap = true;
                label.Multiline = true;
                label.AutoWidth = false;

                // The error note only appears when dimensioning failed, stacked 5 units below the
                // first note.
                if (!Global.dimensioningOk)
                {
                    XRLabel errorTextLabel = new XRLabel();
                    errorTextLabel.Text = ReportText.Dimensioning_Error_Intro + Global.dimensioningErrorText; ;

                    xrPanelDimTable.Controls.Add(errorTextLabel);
                    errorTextLabel.TopF = label.BottomF + 5;
                    errorTextLabel.Font = ReportGeneration.boldNormalArial.font;
                    errorTextLabel.WidthF = table.WidthF;
                    errorTextLabel.WordWrap = true;
                    errorTextLabel.Multiline = true;
                    errorTextLabel.AutoWidth = false;
                }

            }
            catch (Exception e)
            {
            }
        }

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the base report disposes its own
            // bands.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-created controls; FillTables fills the panel and the picture boxes and changes
        /// the bottom label.
        /// </summary>
        private XRLabel xrLabelCaption;
        private XRPanel xrPanelDimTable;
        private XRLabel xrLabelPictureBottom;
        private XRLabel xrLabelPictureTop;
        private XRPictureBox xrPictureBoxBottom;
        private XRPictureBox xrPictureBoxTop;
        
        #endregion

        /// <summary>
        /// Creates the six controls, applies their layout from the resource file and adds them to
        /// the Detail band. It must run before any of these fields is used.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Report_Dimensioning_choise));
            this.xrLabelCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanelDimTable = new DevExpress.XtraReports.UI.XRPanel();
            this.xrPictureBoxTop = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBoxBottom = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrLabelPictureTop = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelPictureBottom = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelPictureBottom,
            this.xrLabelPictureTop,
            this.xrPictureBoxBottom,
            this.xrPictureBoxTop,
            this.xrPanelDimTable,
            this.xrLabelCaption});
            resources.ApplyResources(this.Detail, "Detail");
            this.Detail.StylePriority.UseFont = false;
            //
            // xrLabelCaption
            // 
            resources.ApplyResources(this.xrLabelCaption, "xrLabelCaption");
            this.xrLabelCaption.Name = "xrLabelCaption";
            this.xrLabelCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // xrPanelDimTable
            // 
            resources.ApplyResources(this.xrPanelDimTable, "xrPanelDimTable");
            this.xrPanelDimTable.Name = "xrPanelDimTable";
            // 
            // xrPictureBoxTop
            // 
            resources.ApplyResources(this.xrPictureBoxTop, "xrPictureBoxTop");
            this.xrPictureBoxTop.Name = "xrPictureBoxTop";
            this.xrPictureBoxTop.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBoxBottom
            // 
            resources.ApplyResources(this.xrPictureBoxBottom, "xrPictureBoxBottom");
            this.xrPictureBoxBottom.Name = "xrPictureBoxBottom";
            this.xrPictureBoxBottom.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrLabelPictureTop
            // 
            resources.ApplyResources(this.xrLabelPictureTop, "xrLabelPictureTop");
            this.xrLabelPictureTop.Name = "xrLabelPictureTop";
            this.xrLabelPictureTop.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // xrLabelPictureBottom
            // 
            resources.ApplyResources(this.xrLabelPictureBottom, "xrLabelPictureBottom");
            this.xrLabelPictureBottom.Name = "xrLabelPictureBottom";
            this.xrLabelPictureBottom.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // Report_Dimensioning_choise
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Version = "11.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

    }

}
