/*
 * Builds the fixing check section of the report from static data in Global: the constructor only
 * styles the caption, and FillTable must be called afterwards, once Global.cdb, Global.project and
 * Global.evidence hold the current profile database, project and results. FillTable writes the
 * resistances into rich-text lines, then fills a table over evidence.combList that compares each
 * moment with a resistance depending on the axial force, and bolds the highest ratio. When
 * evidence.ErmuedungsEvidence() returns true, three fatigue tables are built from combListFreq and
 * combListFreqNr, paired by index, using the A and W values of the selected profile; otherwise the
 * fatigue panel is hidden.
 */
using reportGeneration;
using System;
using System.Collections.Generic;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using System.Drawing;
using DBEdit;

namespace VLoad
{
    /// <summary>
    /// Objekt für Prüfbericht Fixierung.
    /// </summary>
    public partial class Report_Evidence_detail_fixing : EmptyReportArial
    {
        /// <summary>
        /// Konstruktor.
        /// Defniert die Überschrift.
        /// </summary>
        public Report_Evidence_detail_fixing()
        {
            // InitializeComponent creates xrLabelCaption, so it runs before the try; a failure
            // while setting the font or bookmark is swallowed and the report is still constructed.
            InitializeComponent();
            try
            {
                // Define caption font and bookmark
                xrLabelCaption.Font = GetReportFont(ReportFont.Bold);
                SetBookmark(xrLabelCaption, VLoad.Properties.ReportText.Rgs_EvidenceDetail);
            }
            catch (Exception) { }
        }
    
        /// <summary>
        /// Befüllung des Ermüdungstabelle und der normalen Tabelle.
        /// </summary>
        public void FillTable()
        {
            // Any exception aborts the filling and is passed on to the caller.
            try
            {   
                //Profile name list
                List<string> cur_list = new List<string>();
                // Names of all profiles whose type equals the project's, kept in entryList order,
                // including any duplicates.
                foreach (DbEntry curEntry in Global.cdb.entryList)
                {
                    if (curEntry.profileType == Global.project.profileType)
                        cur_list.Add(curEntry.profileName);
                }
                // Every name in cur_list comes from entryList, so a match exists whenever the
                // index is in range; the search below does not check the type, so the first entry
                // with that name is taken even if it has another profile type.
                DbEntry entry = null;
                foreach (DbEntry curEntry in Global.cdb.entryList)
                {
                    // The profile is found by name at position profileForm among profiles of the
                    // project's profile type, so profileForm is an index into that filtered list,
                    // not into entryList; an index out of range aborts FillTable.
                    if (curEntry.profileName == cur_list[Global.project.profileForm])
                    {
                        entry = curEntry;
                        break;
                    }
                }
                // Doubled braces in the format string become single braces, so the text reads e.g.
                // "F{_Rd,m_} = 123.5 kN/m", with f1 giving one decimal; the brace markup is left
                // for Global.SetRichtext.
                xrRichTextFdrm.Text = String.Format("F{{_Rd,m_}} = {0:f1} kN/m", Global.evidence.F_Rd_m);
                xrRichTextMrdk.Text = String.Format("M{{_Rd,K_}} = {0:f1} kNm/m", Global.evidence.M_Rd_K);
                xrRichTextMrds.Text = String.Format("M{{_Rd,S_}} = {0:f1} kNm/m", Global.evidence.M_Rd_S);
                xrRichTextHrdk.Text = String.Format("H{{_RD,K_}} = {0:f1} kN/m", Global.evidence.H_Rdk);

                // Global.SetRichtext receives the control itself, so each Rtf assignment must come
                // after that control's Text has been set.
                xrRichTextFdrm.Rtf = Global.SetRichtext(xrRichTextFdrm);
                xrRichTextMrdk.Rtf = Global.SetRichtext(xrRichTextMrdk);
                xrRichTextMrds.Rtf = Global.SetRichtext(xrRichTextMrds);
                xrRichTextHrdk.Rtf = Global.SetRichtext(xrRichTextHrdk);

                // The design force is shown with its load case label from F_d_max_LC in
                // parentheses, next to a second copy of F_Rd_m; the H lines below follow the same
                // pattern.
                xrRichTextFdmax.Text = String.Format("F{{_d_}} = {0:f1} kN/m ({1})", Global.evidence.F_d_max, Global.evidence.F_d_max_LC);
                xrRichTextFrdm_mod.Text = String.Format("F{{_Rd,m_}} = {0:f1} kN/m", Global.evidence.F_Rd_m);
                xrRichTextFrdm_mod.Rtf = Global.SetRichtext(xrRichTextFrdm_mod);
                xrRichTextFdmax.Rtf = Global.SetRichtext(xrRichTextFdmax);

                xrRichTextHdmax.Text = String.Format("H{{_d_}} = {0:f1} kN/m ({1})", Global.evidence.H_d, Global.evidence.H_d_LC);
                xrRichTextHrdk_mod.Text = String.Format("H{{_RD,K_}} = {0:f1} kN/m", Global.evidence.H_Rdk);
                xrRichTextHdmax.Rtf = Global.SetRichtext(xrRichTextHdmax);
                xrRichTextHrdk_mod.Rtf = Global.SetRichtext(xrRichTextHrdk_mod);

                List<List<object>> xtraTableData = new List<List<object>>();
                List<ReportColumnParams> columns = new List<ReportColumnParams>();
                // Seven columns, one per value added to each row below and in the same order; the
                // labels use the same brace markup as the rich-text lines.
                columns.Add(new ReportColumnParams(Properties.ReportText.LFK, "", "l", "", 200, true));
                columns.Add(new ReportColumnParams("F{_d_}", "kN/m", "c", "f1", 200));
                columns.Add(new ReportColumnParams("M{_d_}", "kNm/m", "c", "f1", 200));
                columns.Add(new ReportColumnParams("M{_Rd,K_}(F{_d_})", "kNm/m", "c", "f1", 200));
                columns.Add(new ReportColumnParams("M{_Rd,S_}(F{_d_})", "kNm/m", "c", "f1", 200));
                columns.Add(new ReportColumnParams("M{_Rd_}(F{_d_})", "kNm/m", "c", "f1", 200));
                columns.Add(new ReportColumnParams("M{_d_} / M{_Rd_}(F{_d_})", "", "c", "f2", 200));

                // Only the header of the first column is switched to "c"; its cells keep the "l"
                // given above.
                columns[0]._headerFormat = "c";
                List<object> curRow = new List<object>();
                // Starting at double.MinValue lets the first row set the maximum; the strict
                // comparison keeps the earlier row on ties, and a NaN ratio never becomes the
                // maximum.
                double curMax = double.MinValue;
                int curMaxIndex = -1;
                foreach (LoadCase lc in Global.evidence.combList)
                {
                    curRow = new List<object>();
                    // Only the first four characters of the description are shown; a shorter
                    // description makes Substring throw and aborts FillTable.
                    curRow.Add(lc.desc.Substring(0, 4));
                    curRow.Add(lc.F);
                    // The moment enters as its absolute value, so its sign never changes the
                    // ratio, while F keeps its sign.
                    curRow.Add(Math.Abs(lc.M));
                    double curM_RdK = 0, curM_RdS = 0;
                    // The K part falls linearly from M_Rd_K at F = 0 to zero at F = F_Rd_m; with
                    // M_Rd_K = 10 and F_Rd_m = 100, F = 25 gives 10 * 0.75 = 7.5.
                    double v1 = Global.evidence.M_Rd_K * (1 - lc.F / Global.evidence.F_Rd_m);
                    // The S part rises linearly to M_Rd_S at half of F_Rd_m and falls back to zero
                    // at F_Rd_m; with M_Rd_S = 4 and F_Rd_m = 100, both F = 25 and F = 75 give 2,
                    // and F = 50 gives 4. Above F_Rd_m both parts turn negative.
                    if (lc.F <= Global.evidence.F_Rd_m / 2)
                    {
                        curM_RdS = 2 * Global.evidence.M_Rd_S * lc.F / Global.evidence.F_Rd_m;
                    }
                    else
                    {
                        curM_RdS = 2 * Global.evidence.M_Rd_S * (1 - lc.F / Global.evidence.F_Rd_m);
                    }
                    curRow.Add(v1);
                    curRow.Add(curM_RdS);
                    // With the numbers above, F = 25 gives M_Rd = 7.5 + 2 = 9.5, and a moment of 8
                    // gives a ratio of about 0.84.
                    curRow.Add(v1 + curM_RdS);
                    curRow.Add(Math.Abs(lc.M) / (v1 + curM_RdS));
                    xtraTableData.Add(curRow);
                    if (Math.Abs(lc.M) / (v1 + curM_RdS) > curMax)
                    {
                        curMax = Math.Abs(lc.M) / (v1 + curM_RdS);
                        // IndexOf returns the first position of lc in combList, which equals the
                        // row's position in xtraTableData when each load case appears once.
                        curMaxIndex = Global.evidence.combList.IndexOf(lc);
                    }
                }
                // The table header occupies two rows, so the governing combination is bolded at
                // row curMaxIndex + 2; an empty combList leaves curMaxIndex at -1 and the row
                // lookup throws and aborts the filling.
                ReportGeneration.FillNonExTable(columns, xtraTableData, 0, xrPanelLfkTable.Controls, ReportGeneration.boldSmallArial, ReportGeneration.normalSmallArial, ReportGeneration.normalSmallArialGray, false).Rows[curMaxIndex + 2].Cells[6].Font = ReportGeneration.boldSmallArial.font;
                // Ermüdung nachweisen
                if(Global.evidence.ErmuedungsEvidence())
                {
                    // Ermüdung Spannung bestimmen
                    List<List<object>> xtraTableErm = new List<List<object>>();
                    List<ReportColumnParams> columnsErm = new List<ReportColumnParams>();
                    columnsErm.Add(new ReportColumnParams(Properties.ReportText.LFK, "", "l", "", 200, true));
                    columnsErm.Add(new ReportColumnParams("F{_d,freq_}", "kN/m", "c", "f1", 200));
                    columnsErm.Add(new ReportColumnParams("F{_d,freq,NR_}", "kN/m", "c", "f1", 200));
                    columnsErm.Add(new ReportColumnParams("n{_NR,FM_}", "", "c", "f2", 200));
                    columnsErm.Add(new ReportColumnParams("r{_fat,FM_}", "", "c", "f2", 200));
                    columnsErm.Add(new ReportColumnParams("F{_Rd,m,fat_}", "kN/m", "c", "f1", 200));
                    columnsErm.Add(new ReportColumnParams("F{_d,freq_} / F{_Rd,m,fat_}", "", "c", "f2", 200));
                    List<object> curRowErm = new List<object>();
                    curMax = double.MinValue;
                    // combListFreq and combListFreqNr are read at the same index, so the second
                    // list must hold at least as many entries as the first.
                    for (int i = 0; i < Global.evidence.combListFreq.Count; ++i)
                    {
                        LoadCase lcFreq = Global.evidence.combListFreq[i];
                        LoadCase lcFreqNr = Global.evidence.combListFreqNr[i];
                        // Nachweis der Normalkraft
                        // Addition der Normal- und Biegespannungen zur Reduktion
                        double v_kl = ((lcFreqNr.F / entry.A + Math.Abs(lcFreqNr.M*100) / entry.W) / 
                            (lcFreq.F / entry.A + Math.Abs(lcFreq.M*100) / entry.W));
                        // v_kl divides the stress F/A + |M*100|/W of combListFreqNr[i] by that of
                        // combListFreq[i]; if it is 0.5 and k_c is 1, k_f = 1 / 1.72 ≈ 0.58 and
                        // F_Rd_m_fat ≈ 0.58 * F_Rd_m.
                        double k_f = Global.evidence.k_c / (1.22 + v_kl);
                        double F_Rd_m_fat = k_f *  Global.evidence.F_Rd_m;
                        // Prüfung Tragfähigkeit
                        if (lcFreq.F / F_Rd_m_fat > curMax)
                        {
                            curMax = lcFreq.F / F_Rd_m_fat;
                            curMaxIndex = i;
                        }
                        curRowErm = new List<object>();
                        curRowErm.Add(lcFreq.desc.Substring(0, 4));
                        curRowErm.Add(lcFreq.F);
                        curRowErm.Add(lcFreqNr.F);
                        curRowErm.Add(v_kl);
                        curRowErm.Add(k_f);
                        curRowErm.Add(F_Rd_m_fat);
                        curRowErm.Add(lcFreq.F / F_Rd_m_fat);
                        xtraTableErm.Add(curRowErm);
                    }
                    ReportGeneration.FillNonExTable(columnsErm, xtraTableErm, 0, xrPanelFdfreq.Controls, ReportGeneration.boldSmallArial, ReportGeneration.normalSmallArial, ReportGeneration.normalSmallArialGray, false).Rows[curMaxIndex + 2].Cells[6].Font = ReportGeneration.boldSmallArial.font;
                    // columns and xtraTableData are emptied and refilled for the separate table in
                    // xrPanelErmued.
                    xtraTableData.Clear();
                    columns.Clear();
                    
                    // Nachweis der Biege- und der Querkraftbeanspruchung getrennt
                    columns.Add(new ReportColumnParams(Properties.ReportText.LFK, "", "l", "", 200, true));
                    // Nine columns: the label, then four values for the K part and four for the S
                    // part, matching the nine entries of curRowErm below.
                    columns.Add(new ReportColumnParams("n{_NR,MK_}", "", "c", "f2", 200));
                    columns.Add(new ReportColumnParams("r{_fat,MK_}", "", "c", "f2", 200));
                    columns.Add(new ReportColumnParams("M{_Rd,K,fat_}", "kNm/m", "c", "f1", 200));
                    columns.Add(new ReportColumnParams("M{_Rd,K,fat_} (F{_d,freq_})", "kNm/m", "c", "f1", 200));
                    columns.Add(new ReportColumnParams("n{_NR,FM_}", "", "c", "f2", 200));
                    columns.Add(new ReportColumnParams("r{_fat,FM_}", "", "c", "f2", 200));
                    columns.Add(new ReportColumnParams("M{_Rd,S,fat_}", "kNm/m", "c", "f1", 200));
                    columns.Add(new ReportColumnParams("M{_Rd,S,fat_} (F{_d,freq_})", "kNm/m", "c", "f1", 200));
                    columns[0]._headerFormat = "c";
                    List<List<object>> xtraTableDataErm = new List<List<object>>();
                    List<ReportColumnParams> columnsErm2 = new List<ReportColumnParams>();
                    // Four columns for xrPanelErmued2, matching curRowErmued2: label, |M|, fatigue
                    // resistance M_Rd and their ratio.
                    columnsErm2.Add(new ReportColumnParams(Properties.ReportText.LFK, "", "l", "", 160, true));
                    columnsErm2.Add(new ReportColumnParams("M{_d,freq_} (F{_d,freq_})", "kNm/m", "c", "f1", 260));
                    columnsErm2.Add(new ReportColumnParams("M{_Rd,fat_} (F{_d,freq_})", "kNm/m", "c", "f1", 260));
                    columnsErm2.Add(new ReportColumnParams("M{_d,freq_} (F{_d,freq_}) / M{_Rd,fat_} (F{_d,freq_})", "", "c", "f2", 360));

                    List<object> curRowErmued2 = new List<object>();
                    curMax = double.MinValue;
                    curMaxIndex = -1;
                    for (int i = 0; i < Global.evidence.combListFreq.Count; ++i)
                    {
                        LoadCase lcFreq = Global.evidence.combListFreq[i];
                        curRowErm = new List<object>();
                        curRowErmued2 = new List<object>();
                        curRowErm.Add(lcFreq.desc.Substring(0, 4));
                        curRowErmued2.Add(lcFreq.desc.Substring(0, 4));
                        //Ermüdung Normalkraftanteil:
                        double v_kl = ((Global.evidence.combListFreqNr[i].F / entry.A + Math.Abs(Global.evidence.combListFreqNr[i].M * 100) / entry.W) / 
                            (Global.evidence.combListFreq[i].F / entry.A + Math.Abs(Global.evidence.combListFreq[i].M * 100) / entry.W));
                        // k_f and F_Rd_m_fat are recomputed exactly as in the first fatigue loop
                        // for the same index.
                        double k_f = Global.evidence.k_c / (1.22 + v_kl);
                        double F_Rd_m_fat = k_f * Global.evidence.F_Rd_m;
                        //Ermüdung Biegeanteil:
                        double v_klb = Math.Abs(Global.evidence.combListFreqNr[i].M) / Math.Abs(Global.evidence.combListFreq[i].M);
                        // The bending ratio uses moments only: when both moments are zero, 0/0
                        // gives NaN and it is set to 0; when only combListFreq[i].M is zero, the
                        // ratio is infinite and k_fb becomes 0.
                        if (Double.IsNaN(v_klb))
                        {
                            v_klb = 0;
                        }
                        // k_fb, from moments alone, reduces only the K resistance, while k_f, from
                        // combined stresses, reduces the S resistance and F_Rd_m_fat.
                        double k_fb = Global.evidence.k_c / (1.22 + v_klb);
                        double M_Rd_K_fat = k_fb * Global.evidence.M_Rd_K;
                        double M_Rd_S_fat = k_f * Global.evidence.M_Rd_S;
                        // Same interaction as the main table, with F_Rd_m_fat, M_Rd_K_fat and
                        // M_Rd_S_fat in place of the design resistances.
                        double v1 = M_Rd_K_fat * (1 - lcFreq.F / F_Rd_m_fat);
                        double curM_RdS = 0;
                        if (lcFreq.F <= F_Rd_m_fat / 2)
                        {
                            curM_RdS = 2 * M_Rd_S_fat * lcFreq.F / F_Rd_m_fat;
                        }
                        else
                        {
                            curM_RdS = 2 * M_Rd_S_fat * (1 - lcFreq.F / F_Rd_m_fat);
                        }
                        double M_Rd = v1 + curM_RdS;
                        // ggf. Schreiben in Table für Ermüdung getrennt Tragfähigkeit
                        curRowErm.Add(v_klb);
                        curRowErm.Add(k_fb);
                        curRowErm.Add(M_Rd_K_fat);
                        curRowErm.Add(v1);
                        curRowErm.Add(v_kl);
                        curRowErm.Add(k_f);
                        curRowErm.Add(M_Rd_S_fat);
                        curRowErm.Add(curM_RdS);
                        // The row with the highest |M| / M_Rd is bolded in the fourth column (cell
                        // 3) of the xrPanelErmued2 table.
                        if (Math.Abs(lcFreq.M) / M_Rd > curMax)
                        {
                            curMax = Math.Abs(lcFreq.M) / M_Rd;
                            curMaxIndex = i;
                        }
                        xtraTableData.Add(curRowErm);

                        curRowErmued2.Add(Math.Abs(lcFreq.M));
                        curRowErmued2.Add(M_Rd);
                        curRowErmued2.Add(Math.Abs(lcFreq.M) / M_Rd);
                        xtraTableDataErm.Add(curRowErmued2);
                    }
                    // The xrPanelErmued table gets no bold cell; only the summary table below
                    // marks its governing row.
                    ReportGeneration.FillNonExTable(columns, xtraTableData, 0, xrPanelErmued.Controls, ReportGeneration.boldSmallArial, ReportGeneration.normalSmallArial, ReportGeneration.normalSmallArialGray, false);
                    ReportGeneration.FillNonExTable(columnsErm2, xtraTableDataErm, 0, xrPanelErmued2.Controls, ReportGeneration.boldSmallArial, ReportGeneration.normalSmallArial, ReportGeneration.normalSmallArialGray, false).Rows[curMaxIndex + 2].Cells[3].Font = ReportGeneration.boldSmallArial.font;
                }
                else
                {
                    // Hiding xrPanelErmuedung also hides the panels and xrLabel2 placed inside it
                    // by the designer.
                    xrPanelErmuedung.Visible = false;
                }
            }
            catch (Exception) { throw; }
        }
    }
}
