/*
 * Builds a DevExpress report page that breaks required areas, in cm² and cm²/m, down into three
 * positions of a fixing. Each position gets a table per load-case list and a summary line. The
 * constructor lays out the page and sets the caption. FillTable must be called after construction
 * and reads all its inputs from Global.evidence, Global.cdb and Global.project. For each position
 * it computes one row per load case, passes the rows and column headers to
 * ReportGeneration.FillNonExTable for the matching panel, and keeps maxima that are written into
 * the summary rich-text fields. Those fields go through RemoveFormat, string.Format, SetFormat and
 * then Global.SetRichtext, in that order.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DevExpress.XtraReports.UI;

namespace VLoad
{
	/// <summary>
	/// Detail, TopMargin, BottomMargin, GetReportFont and SetBookmark are used here without being
	/// declared, so they come from the reportGeneration.EmptyReportArial base.
	/// </summary>
	public class Report_Dimensioning_detail_fixing : reportGeneration.EmptyReportArial
	{
		#region Form Designer


        /// <summary>
        /// Heading label; the constructor replaces its designer font and registers it as a
        /// bookmark.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabelCaption;
		/// <summary>
		/// The seven k-coefficient fields each receive one formatted line from Global.evidence at
		/// the start of FillTable.
		/// </summary>
		private DevExpress.XtraReports.UI.XRRichText xrRichTextklf;
        private DevExpress.XtraReports.UI.XRRichText xrRichTextkqk;
		private DevExpress.XtraReports.UI.XRRichText xrRichTextkbm;
		private DevExpress.XtraReports.UI.XRRichText xrRichTextkqf;
		private DevExpress.XtraReports.UI.XRRichText xrRichTextkbh;
		private DevExpress.XtraReports.UI.XRRichText xrRichTextkqm;
		private DevExpress.XtraReports.UI.XRRichText xrRichTextkqh;
		private DevExpress.XtraReports.UI.XRLabel xrLabel2;
		private DevExpress.XtraReports.UI.XRLabel xrLabelPos3;
		private DevExpress.XtraReports.UI.XRLabel xrLabelPos2;
		private DevExpress.XtraReports.UI.XRLabel xrLabelPos1;
		/// <summary>
		/// Container from the designer pattern; Dispose releases it when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// The panels are empty in the layout; FillTable adds the generated table controls to their
		/// Controls collections.
		/// </summary>
		private DevExpress.XtraReports.UI.XRPanel xrPanelpos1_tab2;
		private DevExpress.XtraReports.UI.XRPanel xrPanelpos1_tab1;
		/// <summary>
		/// Summary and explanation fields for the three positions; the summary fields hold resource
		/// text with placeholders that FillTable fills with computed maxima.
		/// </summary>
		private DevExpress.XtraReports.UI.XRRichText xrRichTextpos1_max_abuek;
		private DevExpress.XtraReports.UI.XRRichText xrRichTextpos1_abuek2;
		private DevExpress.XtraReports.UI.XRRichText xrRichTextpos1_abuek1;
		private DevExpress.XtraReports.UI.XRPanel xrPanelpos2_tab2;
		private DevExpress.XtraReports.UI.XRPanel xrPanelpos2_tab1;
		private DevExpress.XtraReports.UI.XRRichText xrRichTextpos2_delta_aspq2;
		private DevExpress.XtraReports.UI.XRRichText xrRichTextpos2_delta_aspq1;
		private DevExpress.XtraReports.UI.XRRichText xrRichTextpos2_aspq2;
		private DevExpress.XtraReports.UI.XRRichText xrRichTextpos2_aspq1;
		private DevExpress.XtraReports.UI.XRPanel xrPanelpos3_tab1;
		private DevExpress.XtraReports.UI.XRRichText xrRichTextpos3_max_aspl;
		private DevExpress.XtraReports.UI.XRRichText xrRichTextpos3_aspl1;
		private DevExpress.XtraReports.UI.XRRichText xrRichTextpos3_aspl2;
		private DevExpress.XtraReports.UI.XRRichText xrRichTextpos2_max_aspq_ges;
		private DevExpress.XtraReports.UI.XRRichText xrRichTextpos3_note;
		private DevExpress.XtraReports.UI.XRRichText xrRichTextpos2_note;
		private DevExpress.XtraReports.UI.XRRichText xrRichTextpos1_note;
        #endregion

        /// <summary>
        /// InitializeComponent must run first so that xrLabelCaption exists. An exception from
        /// setting the font or bookmark is swallowed, so the report is still created with the
        /// caption's designer settings.
        /// </summary>
        public Report_Dimensioning_detail_fixing()
		{
			InitializeComponent();
            try
            {
                xrLabelCaption.Font = GetReportFont(ReportFont.Report);
                //Design: erste Überschrift
                SetBookmark(xrLabelCaption, VLoad.Properties.ReportText.Rgs_DimensioningDetail);
			}
			catch (Exception) 
			{}
		}
        /// <summary>
        /// Einsetzen des dynamischen Textes in die einzelnen Textfelder.
        /// </summary>		
		public void FillTable()
		{
			// Any exception aborts the rest of the filling and is passed on to the caller.
			// Controls that are not reached keep their designer content.
			try
			{
				// Collects, in entryList order, the names of all database entries whose
				// profileType matches the project. Global.project.profileForm is then used as an
				// index into this list, so an index outside it throws and aborts the filling.
				List<string> ProfForm = new List<string>();
				foreach (DBEdit.DbEntry dbe in Global.cdb.entryList)
				{
					if (dbe.profileType == Global.project.profileType)
						ProfForm.Add(dbe.profileName);
				}

				// profForm supplies the section values A and W used for the stress ratio in tables
				// 1.2 and 2.2.
				DBEdit.DbEntry profForm = null;
				foreach (DBEdit.DbEntry dbe in Global.cdb.entryList)
				{
					// The first entry with a matching name is taken. If no match is found,
					// profForm stays null and the A/W access in table 1.2 throws, which aborts the
					// filling.
					if (dbe.profileName == ProfForm[Global.project.profileForm])
					{
						profForm = dbe;
						break;
					}
				}

                //Seite Detailierter Nachweis der Zerlegung 
				xrRichTextklf.Text = string.Format("k{{_LF_}} = {0:f2} cm²/(MN/m)", Global.evidence.k_LF);
				xrRichTextkqf.Text = string.Format("k{{_QF_}} = {0:f2} (cm²/m)/(MN/m)", Global.evidence.k_QF);
				xrRichTextkqh.Text = string.Format("k{{_QH_}} = {0:f3} (cm²/m)/(kN/m)", Global.evidence.k_QH);
				xrRichTextkqm.Text = string.Format("k{{_QM_}} = {0:f3} (cm²/m)/(kNm/m)", Global.evidence.k_QM);
				xrRichTextkqk.Text = string.Format("k{{_QK_}} = {0:f3} (cm²/m)/(kNm/m)", Global.evidence.k_QK);
				xrRichTextkbh.Text = string.Format("k{{_BH_}} = {0:f3} (cm²/m)/(kN/m)", Global.evidence.k_BH);
				xrRichTextkbm.Text = string.Format("k{{_BM_}} = {0:f3} (cm²/m)/(kNm/m)", Global.evidence.k_BM);

				// Rtf is built from each control only after its Text has been set above.
				xrRichTextklf.Rtf = Global.SetRichtext(xrRichTextklf);
				xrRichTextkqf.Rtf = Global.SetRichtext(xrRichTextkqf);
				xrRichTextkqh.Rtf = Global.SetRichtext(xrRichTextkqh);
				xrRichTextkqm.Rtf = Global.SetRichtext(xrRichTextkqm);
				xrRichTextkqk.Rtf = Global.SetRichtext(xrRichTextkqk);
				xrRichTextkbh.Rtf = Global.SetRichtext(xrRichTextkbh);
				xrRichTextkbm.Rtf = Global.SetRichtext(xrRichTextkbm);

                //Anmerkungen RTF
				xrRichTextpos1_note.Text = VLoad.Properties.ReportText.dim_fix_note;
				xrRichTextpos2_note.Text = VLoad.Properties.ReportText.dim_fix_note;
				xrRichTextpos3_note.Text = VLoad.Properties.ReportText.dim_fix_note;
				xrRichTextpos1_note.Rtf = Global.SetRichtext(xrRichTextpos1_note);
				xrRichTextpos2_note.Rtf = Global.SetRichtext(xrRichTextpos2_note);
				xrRichTextpos3_note.Rtf = Global.SetRichtext(xrRichTextpos3_note);

                //Position 1

                //Tabelle 1.1
				List<List<object>> table11 = new List<List<object>>();

				// Five header columns; every row added below must supply exactly five values in
				// the same order.
				List<reportGeneration.ReportColumnParams> hp11 = new List<reportGeneration.ReportColumnParams>();
				hp11.Add(new reportGeneration.ReportColumnParams(VLoad.Properties.ReportText.LFK, "", "l", "", 200, true));
				hp11.Add(new reportGeneration.ReportColumnParams("M{_d_} ≤ M{_Rd,S_}(F{_d_})", "", "c", "", 200));
				hp11.Add(new reportGeneration.ReportColumnParams("M{_d,K_}", "kNm/m", "c", "f2", 200));
                hp11.Add(new reportGeneration.ReportColumnParams("H{_d_}", "kN/m", "c", "f2", 200));
                hp11.Add(new reportGeneration.ReportColumnParams(VLoad.Properties.ReportText.tab_header_req +  " a{_Bü,K1_}", "cm²/m", "c", "f2", 200));
				hp11[0]._headerFormat = "c";

				List<object> rp11;

				// Starts at double.MinValue so that the first row always replaces it; with an
				// empty combList it stays at that value and is printed as such.
				double max_abuek11 = double.MinValue;

				foreach (LoadCase lc in Global.evidence.combList)
				{
					double m_rd = 0;
					// Resisting moment as a function of F, rising linearly to M_Rd_S at F_Rd_m/2
					// and falling back to zero at F_Rd_m. With M_Rd_S = 10 and F_Rd_m = 100: F =
					// 30 gives 20·30/100 = 6, and F = 80 gives 20·(1 − 0.8) = 4.
					if (lc.F <= Global.evidence.F_Rd_m / 2)
					{
						m_rd = (2 * Global.evidence.M_Rd_S) * lc.F / Global.evidence.F_Rd_m;
					}
					else
					{
						m_rd = (2 * Global.evidence.M_Rd_S) * (1 - lc.F / Global.evidence.F_Rd_m);
					}

					double md = 0;
					double mdk = 0;
					double hd = 0;

					// Splits |M| into the part the section carries (md, capped at m_rd) and the
					// excess mdk. For |M| = 8 and m_rd = 6 this gives md = 6 and mdk = 2; for |M|
					// = 5 it gives md = 5 and mdk = 0.
					if (Math.Abs(lc.M) <= m_rd)
					{
						md = Math.Abs(lc.M);
						mdk = 0;
					}
					else
					{
						md = m_rd;
						mdk = Math.Abs(lc.M) - md;
					}

					hd = Math.Abs(lc.H);

					rp11 = new List<object>();
					// Rows are labelled with the first four characters of the description, so
					// every desc must have at least 4 characters, or Substring throws and the filling
					// is aborted.
					rp11.Add(lc.desc.Substring(0, 4));
					// Uses the same comparison as the split above, so "yes" rows always show mdk =
					// 0.
					if (Math.Abs(lc.M) <= m_rd)
						rp11.Add(VLoad.Properties.ReportText.Table_yes);
					else
						rp11.Add(VLoad.Properties.ReportText.Table_no);
					rp11.Add(mdk);
					rp11.Add(hd);
					// Required area from the excess moment and the horizontal force. With k_BM =
					// 0.5, mdk = 2, k_BH = 0.1 and |H| = 10 it is 1 + 1 = 2.
					rp11.Add(Global.evidence.k_BM * mdk + Global.evidence.k_BH * hd);
					max_abuek11 = Math.Max(max_abuek11, Global.evidence.k_BM * mdk + Global.evidence.k_BH * hd);

					table11.Add(rp11);
				}

                //Tabelle 1.2
				List<List<object>> table12 = new List<List<object>>();

				List<reportGeneration.ReportColumnParams> hp12 = new List<reportGeneration.ReportColumnParams>();
				hp12.Add(new reportGeneration.ReportColumnParams(VLoad.Properties.ReportText.LFK, "", "l", "", 200, true));
				hp12.Add(new reportGeneration.ReportColumnParams("M{_d_}*", "kNm/m", "c", "f2", 200));
				hp12.Add(new reportGeneration.ReportColumnParams("M{_Rd,S,fat_}(F{_d,freq_})", "kNm/m", "c", "f2", 400));
				hp12.Add(new reportGeneration.ReportColumnParams("M{_d_}* ≤ 6,21 * M{_Rd,S,fat_}(F{_d,freq_})", "", "c", "", 400));
				hp12.Add(new reportGeneration.ReportColumnParams("M{_d,K_}*", "kNm/m", "c", "f2", 200));
                hp12.Add(new reportGeneration.ReportColumnParams(VLoad.Properties.ReportText.tab_header_req +  " a{_Bü,K2_}", "cm²/m", "c", "f2", 200));
				hp12[0]._headerFormat = "c";

				List<object> rp12;

				double max_abuek12 = double.MinValue;

				// One row per non-repeated frequent load case; combListFreq entries are paired
				// with these by index.
				for (int i = 0; i <Global.evidence.combListFreqNr.Count; i++)
				{
					// The moment is multiplied by 6.21, the same factor written in the check
					// column header.
					double m_freq = Math.Abs(Global.evidence.combListFreqNr[i].M) * 6.21;
					// Ratio of the edge stress F/A + |M·100|/W of the non-repeated frequent case
					// to that of the frequent case with the same index. The factor 100 scales M to
					// match profForm.W. combListFreq must have at least as many entries as
					// combListFreqNr, or the index throws and the filling is aborted.
					double f_freq = (Global.evidence.combListFreqNr[i].F / profForm.A + Math.Abs(Global.evidence.combListFreqNr[i].M * 100) / profForm.W) / (Global.evidence.combListFreq[i].F / profForm.A + Math.Abs(Global.evidence.combListFreq[i].M * 100) / profForm.W);
					// Reduction factor for the fatigue resistances. For example, k_c = 1 and
					// f_freq = 0.78 give k_cf = 0.5, so f_rds and m_rds below are half of F_Rd_m
					// and M_Rd_S.
					double k_cf = (Global.evidence.k_c / (1.22 + f_freq));
				
					double f_rds = k_cf * Global.evidence.F_Rd_m;
					// When both moments are zero the division is 0/0 = NaN, and mrk is set to 0
					// instead.
					double mrk = Math.Abs(Global.evidence.combListFreqNr[i].M)/Math.Abs(Global.evidence.combListFreq[i].M);

					if (double.IsNaN(mrk))
						mrk = 0;
				
					double md = Global.evidence.k_c / (1.22 + mrk) * Global.evidence.M_Rd_K;			

					double m_rds = k_cf * Global.evidence.M_Rd_S;			
				
					double f_freq2 = Global.evidence.combListFreq[i].F / f_rds;
					double m_rd = 0;

					// Same interaction curve as table 1.1, but built on the reduced f_rds and
					// m_rds and evaluated at the force of the paired combListFreq case.
					if (Global.evidence.combListFreq[i].F <= f_rds / 2)
					{
						m_rd = (2 * m_rds) * (Global.evidence.combListFreq[i].F) / f_rds;
					}
					else
					{
						m_rd = (2 * m_rds) * (1 - Global.evidence.combListFreq[i].F / f_rds);
					}
					
					double mds = 0;
					double mdk = 0;

					// The limit is 6.21·m_rd, and mds is whatever m_freq exceeds it by. For m_rd =
					// 2 the limit is 12.42; m_freq = 15 gives mds = 2.58, and m_freq = 10 gives
					// mds = 0.
					mdk = 6.21 * m_rd;
					if (m_freq <= (6.21 * m_rd))
					{
						mds = 0;
					}
					else
					{
						mds = m_freq - mdk;
					}

					rp12 = new List<object>();
					rp12.Add(Global.evidence.combListFreqNr[i].desc.Substring(0, 4));
					rp12.Add(m_freq);
					rp12.Add(m_rd);
					if (m_freq <= (6.21 * m_rd))
					{
						rp12.Add(VLoad.Properties.ReportText.Table_yes);
					}
					else
					{
						rp12.Add(VLoad.Properties.ReportText.Table_no);
					}
					rp12.Add(mds);
					// Only the excess moment enters the position-1 fatigue area, through k_BM.
					rp12.Add(Global.evidence.k_BM * mds);
					max_abuek12 = Math.Max(max_abuek12, Global.evidence.k_BM * mds);

					table12.Add(rp12);
				}

				// Both position-1 tables are rendered only after both have been computed. Any
				// exception above leaves the panels empty.
				reportGeneration.ReportGeneration.FillNonExTable(hp11, table11, 0, xrPanelpos1_tab1.Controls, reportGeneration.ReportGeneration.boldSmallArial, reportGeneration.ReportGeneration.normalSmallArial, reportGeneration.ReportGeneration.normalSmallArialGray, false);
				reportGeneration.ReportGeneration.FillNonExTable(hp12, table12, 0, xrPanelpos1_tab2.Controls, reportGeneration.ReportGeneration.boldSmallArial, reportGeneration.ReportGeneration.normalSmallArial, reportGeneration.ReportGeneration.normalSmallArialGray, false);

				//Position 2

                //Tabelle 2.1
				List<List<object>> table21 = new List<List<object>>();

				List<reportGeneration.ReportColumnParams> hp21 = new List<reportGeneration.ReportColumnParams>();
				hp21.Add(new reportGeneration.ReportColumnParams(VLoad.Properties.ReportText.LFK, "", "l", "", 200, true));
				hp21.Add(new reportGeneration.ReportColumnParams("M{_d_} ≤ M{_Rd,S_}(F{_d_})", "", "c", "", 200));
				hp21.Add(new reportGeneration.ReportColumnParams("M{_d,S_}", "kNm/m", "c", "f2", 200));
				hp21.Add(new reportGeneration.ReportColumnParams("M{_d,K_}", "kNm/m", "c", "f2", 200));
				hp21.Add(new reportGeneration.ReportColumnParams("F{_d_}", "kN/m", "c", "f2", 200));
                hp21.Add(new reportGeneration.ReportColumnParams("H{_d_}", "kN/m", "c", "f2", 200));
                hp21.Add(new reportGeneration.ReportColumnParams(VLoad.Properties.ReportText.tab_header_req +  " a{_SpQ1_}", "cm²/m", "c", "f2", 300));
				hp21.Add(new reportGeneration.ReportColumnParams(VLoad.Properties.ReportText.tab_header_req +  " delta a{_SpQ1_}", "cm²/m", "c", "f2", 300));
				hp21[0]._headerFormat = "c";

				List<object> rp21;

				// Tracks the row of table 2.1 with the largest total asp1 + asp2, together with
				// its two parts, for the position-2 summary.
				double ges_as_spq11 = double.MinValue;
				double ges_as_spq12 = double.MinValue;
				double ges_as_spq1g = double.MinValue;

				foreach (LoadCase lc in Global.evidence.combList)
				{
					double m_rd = 0;
					if (lc.F <= Global.evidence.F_Rd_m / 2)
					{
						m_rd = (2 * Global.evidence.M_Rd_S) * lc.F / Global.evidence.F_Rd_m;
					}
					else
					{
						m_rd = (2 * Global.evidence.M_Rd_S) * (1 - lc.F / Global.evidence.F_Rd_m);
					}

					double md = 0;
					double mdk = 0;
					double hd = 0;

					if (Math.Abs(lc.M) <= m_rd)
					{
						md = Math.Abs(lc.M);
						mdk = 0;
					}
					else
					{
						md = m_rd;
						mdk = Math.Abs(lc.M) - md;

					}

					hd = Math.Abs(lc.H);

					// Force values are in kN/m while k_QF is given per MN/m, hence the division by
					// 1000. asp1 uses the excess moment and H; asp2 uses the force and the carried
					// moment md.
					double asp1 = Global.evidence.k_QK * mdk + Global.evidence.k_QH * hd;
					double asp2 = Global.evidence.k_QF * lc.F / 1000 + Global.evidence.k_QM * md;

					// The strict comparison keeps the first row when totals are equal.
					if ((asp2 + asp1) > ges_as_spq1g)
					{
						ges_as_spq1g = asp2 + asp1;
						ges_as_spq11 = asp2;
						ges_as_spq12 = asp1;
					}

					rp21 = new List<object>();
					rp21.Add(lc.desc.Substring(0, 4));
					if (Math.Abs(lc.M) <= m_rd)
						rp21.Add(VLoad.Properties.ReportText.Table_yes);
					else
						rp21.Add(VLoad.Properties.ReportText.Table_no);
					rp21.Add(md);
					rp21.Add(mdk);
					rp21.Add(lc.F);
					rp21.Add(hd);
					// The a_SpQ1 column shows asp2 and the delta column shows asp1, matching the
					// order of the summary placeholders filled later.
					rp21.Add(asp2);
					rp21.Add(asp1);

					table21.Add(rp21);
				}
                //Tabelle 2.2
                List<List<object>> table22 = new List<List<object>>();

				List<reportGeneration.ReportColumnParams> hp22 = new List<reportGeneration.ReportColumnParams>();
				hp22.Add(new reportGeneration.ReportColumnParams(VLoad.Properties.ReportText.LFK, "", "l", "", 200, true));
				hp22.Add(new reportGeneration.ReportColumnParams("F{_d_}*", "kN/m", "c", "f2", 200));
				hp22.Add(new reportGeneration.ReportColumnParams("M{_d_}*", "kNm/m" ,"c", "f2", 200));
				hp22.Add(new reportGeneration.ReportColumnParams("M{_Rd,S,fat_}(F{_d,freq_})", "kNm/m" ,"c", "f2", 200));
				hp22.Add(new reportGeneration.ReportColumnParams("M{_d_}* ≤ 6,21 * M{_Rd,S,fat_}(F{_d,freq_})", "", "c", "", 200));
				hp22.Add(new reportGeneration.ReportColumnParams("M{_d,S_}*", "kNm/m", "c", "f2", 200));				
				hp22.Add(new reportGeneration.ReportColumnParams("M{_d,K_}*", "kNm/m", "c", "f2", 200));
                hp22.Add(new reportGeneration.ReportColumnParams(VLoad.Properties.ReportText.tab_header_req +  " a{_SpQ2_}", "cm²/m", "c", "f2", 200));
				hp22.Add(new reportGeneration.ReportColumnParams(VLoad.Properties.ReportText.tab_header_req +  " delta a{_SpQ2_}", "cm²/m", "c", "f2", 200));
				hp22[0]._headerFormat = "c";

				List<object> rp22;

                double ges_as_spq21 = double.MinValue;
                double ges_as_spq22 = double.MinValue;
                double ges_as_spq2g = double.MinValue;

				// Repeats the reduced-resistance calculation of table 1.2 for the same index
				// pairing and the same preconditions.
				for (int i = 0; i < Global.evidence.combListFreqNr.Count; i++)
				{
					double m_freq = Math.Abs(Global.evidence.combListFreqNr[i].M) * 6.21;
					double f_freq = (Global.evidence.combListFreqNr[i].F / profForm.A + Math.Abs(Global.evidence.combListFreqNr[i].M * 100) / profForm.W) / (Global.evidence.combListFreq[i].F / profForm.A + Math.Abs(Global.evidence.combListFreq[i].M * 100) / profForm.W);
					double k_cf = (Global.evidence.k_c / (1.22 + f_freq));

					double f_rds = k_cf * Global.evidence.F_Rd_m;
					double mrk = Math.Abs(Global.evidence.combListFreqNr[i].M) / Math.Abs(Global.evidence.combListFreq[i].M);
					
					if(double.IsNaN(mrk))
						mrk = 0;

					double md = Global.evidence.k_c / (1.22 + mrk) * Global.evidence.M_Rd_K;

					double m_rds = k_cf * Global.evidence.M_Rd_S;
					
					double f_freq2 = Global.evidence.combListFreq[i].F / f_rds;
					double m_rd = 0;

					if (Global.evidence.combListFreq[i].F <= f_rds / 2)
					{
						m_rd = (2 * m_rds ) * (Global.evidence.combListFreq[i].F) / f_rds;
					}
					else
					{
						m_rd = (2 * m_rds ) * (1 - Global.evidence.combListFreq[i].F / f_rds);
					}

					double mds = 0;
					double mdk = 0;

					// Unlike table 1.2, the carried moment mdk becomes m_freq itself when within
					// the limit. For m_rd = 2 and m_freq = 10 this gives mdk = 10 and mds = 0; for
					// m_freq = 15 it gives mdk = 12.42 and mds = 2.58.
					mdk = 6.21 * m_rd;
					if (m_freq <= (6.21 * m_rd))
					{
						mds = 0;
						mdk = m_freq;
					}
					else
					{
						mds = m_freq - mdk;
					}

					// The force is scaled by the same factor 6.21 as the moment.
					double fds = Global.evidence.combListFreqNr[i].F * 6.21;

					// asp1 uses only the excess moment; asp2 uses the scaled force (kN to MN) and
					// the carried moment.
					double asp1 = Global.evidence.k_QK * mds;
					double asp2 = Global.evidence.k_QF * fds / 1000 + Global.evidence.k_QM * mdk;

					if ((asp2 + asp1) > ges_as_spq2g)
					{
						ges_as_spq2g = asp2 + asp1;
						ges_as_spq21 = asp2;
						ges_as_spq22 = asp1;
					}

					rp22 = new List<object>();
					rp22.Add(Global.evidence.combListFreqNr[i].desc.Substring(0, 4));
					rp22.Add(fds);
					rp22.Add(m_freq);
					rp22.Add(m_rd);
					if (m_freq <= 6.21 * m_rd)
					{
						rp22.Add(VLoad.Properties.ReportText.Table_yes);
					}
					else
					{
						rp22.Add(VLoad.Properties.ReportText.Table_no);
					}
					rp22.Add(mdk);
					rp22.Add(mds);
					rp22.Add(asp2);
					rp22.Add(asp1);

					table22.Add(rp22);
                }

                reportGeneration.ReportGeneration.FillNonExTable(hp21, table21, 0, xrPanelpos2_tab1.Controls, reportGeneration.ReportGeneration.boldSmallArial, reportGeneration.ReportGeneration.normalSmallArial, reportGeneration.ReportGeneration.normalSmallArialGray, false);
                reportGeneration.ReportGeneration.FillNonExTable(hp22, table22, 0, xrPanelpos2_tab2.Controls, reportGeneration.ReportGeneration.boldSmallArial, reportGeneration.ReportGeneration.normalSmallArial, reportGeneration.ReportGeneration.normalSmallArialGray, false);

				//Position 3

                //Tabelle 3.1
				List<List<object>> table3 = new List<List<object>>();

				List<reportGeneration.ReportColumnParams> hp3 = new List<reportGeneration.ReportColumnParams>();
				hp3.Add(new reportGeneration.ReportColumnParams(VLoad.Properties.ReportText.LFK, "", "l", "", 200, true));
				hp3.Add(new reportGeneration.ReportColumnParams("F{_d_}", "kN/m", "c", "f2", 200));
				hp3.Add(new reportGeneration.ReportColumnParams("F{_d_}*", "kN/m", "c", "f2", 200));
                hp3.Add(new reportGeneration.ReportColumnParams(VLoad.Properties.ReportText.tab_header_req +  " A{_SpL1_}", "cm²", "c", "f2", 200));
                hp3.Add(new reportGeneration.ReportColumnParams(VLoad.Properties.ReportText.tab_header_req +  " A{_SpL2_}", "cm²", "c", "f2", 200));
				hp3[0]._headerFormat = "c";

				List<object> rp3;

				// One combined table: combList rows fill only the F_d and A_SpL1 columns, frequent
				// rows fill only F_d* and A_SpL2, and "-" marks the unused column in each row.
				double max_aspl3 = double.MinValue;
				foreach (LoadCase lc in Global.evidence.combList)
				{
                    double asp1 = Global.evidence.k_LF * lc.F / 1000;
					rp3 = new List<object>();
					rp3.Add(lc.desc.Substring(0, 4));
					rp3.Add(lc.F);
					rp3.Add("-");
					rp3.Add(asp1);
					rp3.Add("-");

					table3.Add(rp3);

					max_aspl3 = Math.Max(max_aspl3, asp1);
				}
				foreach (LoadCase lc in Global.evidence.combListFreqNr)
				{
					// For example, F = 100 kN/m gives f_ges = 621 and, with k_LF = 2, asp1 =
					// 2·621/1000 = 1.242 cm².
					double f_ges = lc.F * 6.21;

					double asp1 = Global.evidence.k_LF * f_ges / 1000;

					rp3 = new List<object>();
					rp3.Add(lc.desc.Substring(0, 4));
					rp3.Add("-");
					rp3.Add(f_ges);
					rp3.Add("-");
					rp3.Add(asp1);

					table3.Add(rp3);

					// One maximum is kept over both lists, so the summary shows the larger of
					// A_SpL1 and A_SpL2.
					max_aspl3 = Math.Max(max_aspl3, asp1);
				}

				reportGeneration.ReportGeneration.FillNonExTable(hp3, table3, 0, xrPanelpos3_tab1.Controls, reportGeneration.ReportGeneration.boldSmallArial, reportGeneration.ReportGeneration.normalSmallArial, reportGeneration.ReportGeneration.normalSmallArialGray, false);

                //RTF-Format der Erläuterungstexte für die Nachweise
				xrRichTextpos1_abuek1.Text = VLoad.Properties.ReportText.dim_fix_abuek1;
				xrRichTextpos1_abuek2.Text = VLoad.Properties.ReportText.dim_fix_abuek2;
				xrRichTextpos1_max_abuek.Text = VLoad.Properties.ReportText.dim_fix_max_abuek;
				// The {_..._} markers must be hidden before string.Format, which would otherwise
				// read "{_" as an invalid format item and throw. SetFormat restores them
				// afterwards.
				RemoveFormat(xrRichTextpos1_max_abuek);
				// Reports the larger maximum of tables 1.1 and 1.2.
				xrRichTextpos1_max_abuek.Text = string.Format(xrRichTextpos1_max_abuek.Text, Math.Max(max_abuek11, max_abuek12));
                SetFormat(xrRichTextpos1_max_abuek);

				xrRichTextpos2_aspq1.Text = VLoad.Properties.ReportText.dim_fix_aspq1;
				xrRichTextpos2_aspq2.Text = VLoad.Properties.ReportText.dim_fix_aspq2;
				xrRichTextpos2_delta_aspq1.Text = VLoad.Properties.ReportText.dim_fix_delta_aspq1;
				xrRichTextpos2_delta_aspq2.Text = VLoad.Properties.ReportText.dim_fix_delta_aspq2;
				xrRichTextpos2_max_aspq_ges.Text = VLoad.Properties.ReportText.dim_fix_max_aspq_ges;
				RemoveFormat(xrRichTextpos2_max_aspq_ges);
                // Takes the parts and total from whichever of tables 2.1 and 2.2 has the larger
                // total; on a tie, table 2.1 is used.
                if (ges_as_spq1g >= ges_as_spq2g)
                { 
                    xrRichTextpos2_max_aspq_ges.Text = string.Format(xrRichTextpos2_max_aspq_ges.Text, ges_as_spq11, ges_as_spq12, ges_as_spq1g);
                }
                else
                {
                    xrRichTextpos2_max_aspq_ges.Text = string.Format(xrRichTextpos2_max_aspq_ges.Text, ges_as_spq21, ges_as_spq22, ges_as_spq2g);
                }
                SetFormat(xrRichTextpos2_max_aspq_ges);

				xrRichTextpos3_aspl1.Text = VLoad.Properties.ReportText.dim_fix_aspl1;
				xrRichTextpos3_aspl2.Text = VLoad.Properties.ReportText.dim_fix_aspl2;
				xrRichTextpos3_max_aspl.Text = VLoad.Properties.ReportText.dim_fix_max_aspl;
				RemoveFormat(xrRichTextpos3_max_aspl);
				xrRichTextpos3_max_aspl.Text = string.Format(xrRichTextpos3_max_aspl.Text, max_aspl3);
				SetFormat(xrRichTextpos3_max_aspl);

                //RichText füllen
				xrRichTextpos1_abuek1.Rtf = Global.SetRichtext(xrRichTextpos1_abuek1);
				xrRichTextpos1_abuek2.Rtf = Global.SetRichtext(xrRichTextpos1_abuek2);
				xrRichTextpos1_max_abuek.Rtf = Global.SetRichtext(xrRichTextpos1_max_abuek);

				xrRichTextpos2_aspq1.Rtf = Global.SetRichtext(xrRichTextpos2_aspq1);
				xrRichTextpos2_aspq2.Rtf = Global.SetRichtext(xrRichTextpos2_aspq2);
				xrRichTextpos2_delta_aspq1.Rtf = Global.SetRichtext(xrRichTextpos2_delta_aspq1);
				xrRichTextpos2_delta_aspq2.Rtf = Global.SetRichtext(xrRichTextpos2_delta_aspq2);
				xrRichTextpos2_max_aspq_ges.Rtf = Global.SetRichtext(xrRichTextpos2_max_aspq_ges);

				xrRichTextpos3_aspl1.Rtf = Global.SetRichtext(xrRichTextpos3_aspl1);
				xrRichTextpos3_aspl2.Rtf = Global.SetRichtext(xrRichTextpos3_aspl2);
				xrRichTextpos3_max_aspl.Rtf = Global.SetRichtext(xrRichTextpos3_max_aspl);
			}
			catch (Exception) { throw; }
		}

        /// <summary>
        /// entfernt Formatangaben
        /// </summary>
        /// <param name="rt">Objekt des Richtext-Controls</param>
        private void RemoveFormat(DevExpress.XtraReports.UI.XRRichText rt)
		{
			// Any exception is swallowed, leaving rt.Text unchanged or only partly replaced.
			try
			{
				// Every "{_" becomes "°" and every "_}" becomes "#". For example, "a{_Bü_} =
				// {0:f2}" becomes "a°Bü# = {0:f2}", so only the real format item remains.
				rt.Text = rt.Text.Replace("{_", "°");
				rt.Text = rt.Text.Replace("_}", "#");
			}
			catch (Exception) { }
		}
        /// <summary>
        /// fügt Formatangaben ein
        /// </summary>
        /// <param name="rt">Objekt des Richtext-Controls</param>
        private void SetFormat(DevExpress.XtraReports.UI.XRRichText rt)
		{
			// Reverses RemoveFormat by turning every "°" and "#" back into markers, so the
			// formatted values and the resource text must contain neither character unless it is
			// meant as a marker.
			try
			{
				rt.Text = rt.Text.Replace("°", "{_");
				rt.Text = rt.Text.Replace("#", "_}");
			}
			catch (Exception) { }
		}

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			// Managed components are released only when called with disposing true; the base class
			// is disposed in either case.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Report_Dimensioning_detail_fixing));
            this.xrLabelCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRichTextkbh = new DevExpress.XtraReports.UI.XRRichText();
            this.xrRichTextkqf = new DevExpress.XtraReports.UI.XRRichText();
            this.xrRichTextkqh = new DevExpress.XtraReports.UI.XRRichText();
            this.xrRichTextkqm = new DevExpress.XtraReports.UI.XRRichText();
            this.xrRichTextkqk = new DevExpress.XtraReports.UI.XRRichText();
            this.xrRichTextklf = new DevExpress.XtraReports.UI.XRRichText();
            this.xrRichTextkbm = new DevExpress.XtraReports.UI.XRRichText();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelPos1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelPos2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelPos3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRichTextpos1_abuek1 = new DevExpress.XtraReports.UI.XRRichText();
            this.xrRichTextpos1_abuek2 = new DevExpress.XtraReports.UI.XRRichText();
            this.xrRichTextpos1_max_abuek = new DevExpress.XtraReports.UI.XRRichText();
            this.xrPanelpos1_tab1 = new DevExpress.XtraReports.UI.XRPanel();
            this.xrPanelpos1_tab2 = new DevExpress.XtraReports.UI.XRPanel();
            this.xrRichTextpos2_aspq1 = new DevExpress.XtraReports.UI.XRRichText();
            this.xrRichTextpos2_aspq2 = new DevExpress.XtraReports.UI.XRRichText();
            this.xrRichTextpos2_delta_aspq1 = new DevExpress.XtraReports.UI.XRRichText();
            this.xrRichTextpos2_delta_aspq2 = new DevExpress.XtraReports.UI.XRRichText();
            this.xrPanelpos2_tab1 = new DevExpress.XtraReports.UI.XRPanel();
            this.xrPanelpos2_tab2 = new DevExpress.XtraReports.UI.XRPanel();
            this.xrRichTextpos3_aspl1 = new DevExpress.XtraReports.UI.XRRichText();
            this.xrRichTextpos3_aspl2 = new DevExpress.XtraReports.UI.XRRichText();
            this.xrRichTextpos3_max_aspl = new DevExpress.XtraReports.UI.XRRichText();
            this.xrPanelpos3_tab1 = new DevExpress.XtraReports.UI.XRPanel();
            this.xrRichTextpos2_max_aspq_ges = new DevExpress.XtraReports.UI.XRRichText();
            this.xrRichTextpos1_note = new DevExpress.XtraReports.UI.XRRichText();
            this.xrRichTextpos2_note = new DevExpress.XtraReports.UI.XRRichText();
            this.xrRichTextpos3_note = new DevExpress.XtraReports.UI.XRRichText();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextkbh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextkqf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextkqh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextkqm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextkqk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextklf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextkbm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextpos1_abuek1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextpos1_abuek2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextpos1_max_abuek)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextpos2_aspq1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextpos2_aspq2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextpos2_delta_aspq1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextpos2_delta_aspq2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextpos3_aspl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextpos3_aspl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextpos3_max_aspl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextpos2_max_aspq_ges)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextpos1_note)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextpos2_note)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextpos3_note)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrRichTextpos3_note,
            this.xrRichTextpos2_note,
            this.xrRichTextpos1_note,
            this.xrRichTextpos2_max_aspq_ges,
            this.xrPanelpos3_tab1,
            this.xrRichTextpos3_max_aspl,
            this.xrRichTextpos3_aspl1,
            this.xrPanelpos2_tab2,
            this.xrPanelpos2_tab1,
            this.xrRichTextpos2_delta_aspq2,
            this.xrRichTextpos2_delta_aspq1,
            this.xrRichTextpos2_aspq2,
            this.xrRichTextpos2_aspq1,
            this.xrPanelpos1_tab2,
            this.xrPanelpos1_tab1,
            this.xrRichTextpos1_max_abuek,
            this.xrRichTextpos1_abuek2,
            this.xrRichTextpos1_abuek1,
            this.xrLabelPos3,
            this.xrLabelPos2,
            this.xrLabelPos1,
            this.xrLabel2,
            this.xrRichTextklf,
            this.xrRichTextkqk,
            this.xrRichTextkbm,
            this.xrRichTextkqf,
            this.xrRichTextkbh,
            this.xrRichTextkqm,
            this.xrRichTextkqh,
            this.xrLabelCaption,
            this.xrRichTextpos3_aspl2});
            resources.ApplyResources(this.Detail, "Detail");
            this.Detail.StylePriority.UseFont = false;
            // 
            // BottomMargin
            // 
            resources.ApplyResources(this.BottomMargin, "BottomMargin");
            // 
            // xrLabelCaption
            // 
            resources.ApplyResources(this.xrLabelCaption, "xrLabelCaption");
            this.xrLabelCaption.Name = "xrLabelCaption";
            this.xrLabelCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // xrRichTextkbh
            // 
            resources.ApplyResources(this.xrRichTextkbh, "xrRichTextkbh");
            this.xrRichTextkbh.Name = "xrRichTextkbh";
            this.xrRichTextkbh.SerializableRtfString = resources.GetString("xrRichTextkbh.SerializableRtfString");
            // 
            // xrRichTextkqf
            // 
            resources.ApplyResources(this.xrRichTextkqf, "xrRichTextkqf");
            this.xrRichTextkqf.Name = "xrRichTextkqf";
            this.xrRichTextkqf.SerializableRtfString = resources.GetString("xrRichTextkqf.SerializableRtfString");
            // 
            // xrRichTextkqh
            // 
            resources.ApplyResources(this.xrRichTextkqh, "xrRichTextkqh");
            this.xrRichTextkqh.Name = "xrRichTextkqh";
            this.xrRichTextkqh.SerializableRtfString = resources.GetString("xrRichTextkqh.SerializableRtfString");
            // 
            // xrRichTextkqm
            // 
            resources.ApplyResources(this.xrRichTextkqm, "xrRichTextkqm");
            this.xrRichTextkqm.Name = "xrRichTextkqm";
            this.xrRichTextkqm.SerializableRtfString = resources.GetString("xrRichTextkqm.SerializableRtfString");
            // 
            // xrRichTextkqk
            // 
            resources.ApplyResources(this.xrRichTextkqk, "xrRichTextkqk");
            this.xrRichTextkqk.Name = "xrRichTextkqk";
            this.xrRichTextkqk.SerializableRtfString = resources.GetString("xrRichTextkqk.SerializableRtfString");
            // 
            // xrRichTextklf
            // 
            resources.ApplyResources(this.xrRichTextklf, "xrRichTextklf");
            this.xrRichTextklf.Name = "xrRichTextklf";
            this.xrRichTextklf.SerializableRtfString = resources.GetString("xrRichTextklf.SerializableRtfString");
            // 
            // xrRichTextkbm
            // 
            resources.ApplyResources(this.xrRichTextkbm, "xrRichTextkbm");
            this.xrRichTextkbm.Name = "xrRichTextkbm";
            this.xrRichTextkbm.SerializableRtfString = resources.GetString("xrRichTextkbm.SerializableRtfString");
            // 
            // xrLabel2
            // 
            resources.ApplyResources(this.xrLabel2, "xrLabel2");
            this.xrLabel2.Multiline = true;
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // xrLabelPos1
            // 
            resources.ApplyResources(this.xrLabelPos1, "xrLabelPos1");
            this.xrLabelPos1.Name = "xrLabelPos1";
            this.xrLabelPos1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelPos1.StylePriority.UseFont = false;
            // 
            // xrLabelPos2
            // 
            resources.ApplyResources(this.xrLabelPos2, "xrLabelPos2");
            this.xrLabelPos2.Name = "xrLabelPos2";
            this.xrLabelPos2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelPos2.StylePriority.UseFont = false;
            // 
            // xrLabelPos3
            // 
            resources.ApplyResources(this.xrLabelPos3, "xrLabelPos3");
            this.xrLabelPos3.Name = "xrLabelPos3";
            this.xrLabelPos3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelPos3.StylePriority.UseFont = false;
            // 
            // xrRichTextpos1_abuek1
            // 
            resources.ApplyResources(this.xrRichTextpos1_abuek1, "xrRichTextpos1_abuek1");
            this.xrRichTextpos1_abuek1.Name = "xrRichTextpos1_abuek1";
            this.xrRichTextpos1_abuek1.SerializableRtfString = resources.GetString("xrRichTextpos1_abuek1.SerializableRtfString");
            // 
            // xrRichTextpos1_abuek2
            // 
            resources.ApplyResources(this.xrRichTextpos1_abuek2, "xrRichTextpos1_abuek2");
            this.xrRichTextpos1_abuek2.Name = "xrRichTextpos1_abuek2";
            this.xrRichTextpos1_abuek2.SerializableRtfString = resources.GetString("xrRichTextpos1_abuek2.SerializableRtfString");
            // 
            // xrRichTextpos1_max_abuek
            // 
            resources.ApplyResources(this.xrRichTextpos1_max_abuek, "xrRichTextpos1_max_abuek");
            this.xrRichTextpos1_max_abuek.Name = "xrRichTextpos1_max_abuek";
            this.xrRichTextpos1_max_abuek.SerializableRtfString = resources.GetString("xrRichTextpos1_max_abuek.SerializableRtfString");
            // 
            // xrPanelpos1_tab1
            // 
            resources.ApplyResources(this.xrPanelpos1_tab1, "xrPanelpos1_tab1");
            this.xrPanelpos1_tab1.Name = "xrPanelpos1_tab1";
            // 
            // xrPanelpos1_tab2
            // 
            resources.ApplyResources(this.xrPanelpos1_tab2, "xrPanelpos1_tab2");
            this.xrPanelpos1_tab2.Name = "xrPanelpos1_tab2";
            // 
            // xrRichTextpos2_aspq1
            // 
            resources.ApplyResources(this.xrRichTextpos2_aspq1, "xrRichTextpos2_aspq1");
            this.xrRichTextpos2_aspq1.Name = "xrRichTextpos2_aspq1";
            this.xrRichTextpos2_aspq1.SerializableRtfString = resources.GetString("xrRichTextpos2_aspq1.SerializableRtfString");
            // 
            // xrRichTextpos2_aspq2
            // 
            resources.ApplyResources(this.xrRichTextpos2_aspq2, "xrRichTextpos2_aspq2");
            this.xrRichTextpos2_aspq2.Name = "xrRichTextpos2_aspq2";
            this.xrRichTextpos2_aspq2.SerializableRtfString = resources.GetString("xrRichTextpos2_aspq2.SerializableRtfString");
            // 
            // xrRichTextpos2_delta_aspq1
            // 
            resources.ApplyResources(this.xrRichTextpos2_delta_aspq1, "xrRichTextpos2_delta_aspq1");
            this.xrRichTextpos2_delta_aspq1.Name = "xrRichTextpos2_delta_aspq1";
            this.xrRichTextpos2_delta_aspq1.SerializableRtfString = resources.GetString("xrRichTextpos2_delta_aspq1.SerializableRtfString");
            // 
            // xrRichTextpos2_delta_aspq2
            // 
            resources.ApplyResources(this.xrRichTextpos2_delta_aspq2, "xrRichTextpos2_delta_aspq2");
            this.xrRichTextpos2_delta_aspq2.Name = "xrRichTextpos2_delta_aspq2";
            this.xrRichTextpos2_delta_aspq2.SerializableRtfString = resources.GetString("xrRichTextpos2_delta_aspq2.SerializableRtfString");
            // 
            // xrPanelpos2_tab1
            // 
            resources.ApplyResources(this.xrPanelpos2_tab1, "xrPanelpos2_tab1");
            this.xrPanelpos2_tab1.Name = "xrPanelpos2_tab1";
            // 
            // xrPanelpos2_tab2
            // 
            resources.ApplyResources(this.xrPanelpos2_tab2, "xrPanelpos2_tab2");
            this.xrPanelpos2_tab2.Name = "xrPanelpos2_tab2";
            // 
            // xrRichTextpos3_aspl1
            // 
            resources.ApplyResources(this.xrRichTextpos3_aspl1, "xrRichTextpos3_aspl1");
            this.xrRichTextpos3_aspl1.Name = "xrRichTextpos3_aspl1";
            this.xrRichTextpos3_aspl1.SerializableRtfString = resources.GetString("xrRichTextpos3_aspl1.SerializableRtfString");
            // 
            // xrRichTextpos3_aspl2
            // 
            resources.ApplyResources(this.xrRichTextpos3_aspl2, "xrRichTextpos3_aspl2");
            this.xrRichTextpos3_aspl2.Name = "xrRichTextpos3_aspl2";
            this.xrRichTextpos3_aspl2.SerializableRtfString = resources.GetString("xrRichTextpos3_aspl2.SerializableRtfString");
            // 
            // xrRichTextpos3_max_aspl
            // 
            resources.ApplyResources(this.xrRichTextpos3_max_aspl, "xrRichTextpos3_max_aspl");
            this.xrRichTextpos3_max_aspl.Name = "xrRichTextpos3_max_aspl";
            this.xrRichTextpos3_max_aspl.SerializableRtfString = resources.GetString("xrRichTextpos3_max_aspl.SerializableRtfString");
            // 
            // xrPanelpos3_tab1
            // 
            resources.ApplyResources(this.xrPanelpos3_tab1, "xrPanelpos3_tab1");
            this.xrPanelpos3_tab1.Name = "xrPanelpos3_tab1";
            // 
            // xrRichTextpos2_max_aspq_ges
            // 
            resources.ApplyResources(this.xrRichTextpos2_max_aspq_ges, "xrRichTextpos2_max_aspq_ges");
            this.xrRichTextpos2_max_aspq_ges.Name = "xrRichTextpos2_max_aspq_ges";
            this.xrRichTextpos2_max_aspq_ges.SerializableRtfString = resources.GetString("xrRichTextpos2_max_aspq_ges.SerializableRtfString");
            // 
            // xrRichTextpos1_note
            // 
            resources.ApplyResources(this.xrRichTextpos1_note, "xrRichTextpos1_note");
            this.xrRichTextpos1_note.Name = "xrRichTextpos1_note";
            this.xrRichTextpos1_note.SerializableRtfString = resources.GetString("xrRichTextpos1_note.SerializableRtfString");
            // 
            // xrRichTextpos2_note
            // 
            resources.ApplyResources(this.xrRichTextpos2_note, "xrRichTextpos2_note");
            this.xrRichTextpos2_note.Name = "xrRichTextpos2_note";
            this.xrRichTextpos2_note.SerializableRtfString = resources.GetString("xrRichTextpos2_note.SerializableRtfString");
            // 
            // xrRichTextpos3_note
            // 
            resources.ApplyResources(this.xrRichTextpos3_note, "xrRichTextpos3_note");
            this.xrRichTextpos3_note.Name = "xrRichTextpos3_note";
            this.xrRichTextpos3_note.SerializableRtfString = resources.GetString("xrRichTextpos3_note.SerializableRtfString");
            // 
            // Report_Dimensioning_detail_fixing
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Margins = new System.Drawing.Printing.Margins(150, 150, 50, 177);
            this.Version = "11.2";
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextkbh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextkqf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextkqh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextkqm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextkqk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextklf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextkbm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextpos1_abuek1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextpos1_abuek2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextpos1_max_abuek)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextpos2_aspq1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextpos2_aspq2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextpos2_delta_aspq1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextpos2_delta_aspq2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextpos3_aspl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextpos3_aspl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextpos3_max_aspl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextpos2_max_aspq_ges)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextpos1_note)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextpos2_note)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextpos3_note)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
	}	
}
