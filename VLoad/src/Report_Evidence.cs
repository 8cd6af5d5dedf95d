using reportGeneration;
using System;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraReports.UI;
using System.Diagnostics;

namespace VLoad {
	public partial class Report_Evidence : EmptyReportArial {
		public Report_Evidence() {
			InitializeComponent();
			try {
				xrLabelEvidenceHeader.Font = base.GetReportFont(EmptyReport.ReportFont.PageHeader);
				SetBookmark(xrLabelEvidenceHeader, Properties.ReportText.Rgs_Evidence);

				xrRichText1.Rtf = Global.SetRichtext(xrRichText1);
				xrRichText2.Rtf = Global.SetRichtext(xrRichText2);
				xrRichText3.Rtf = Global.SetRichtext(xrRichText3);
				xrRichText4.Rtf = Global.SetRichtext(xrRichText4);
				xrRichText5.Rtf = Global.SetRichtext(xrRichText5);
			} catch (System.Exception ex) {
				#if DEBUG
				Trace.WriteLine(ex.Message);
				#endif
							
				return;
			}
		}

		public void FillTable() {
			try {
				if (Global.project.fixing) {
					if (Global.evidence.F_d_max <= Global.evidence.F_Rd_m)  {
						xrLabelEvidence1.Text = String.Format("{0:f2} ≤ {1:f2}", Global.evidence.F_d_max, Global.evidence.F_Rd_m);
						xrLabelEvidence1.BackColor = Color.LightGreen;
					} else {
						xrLabelEvidence1.Text = String.Format("{0:f2} > {1:f2}", Global.evidence.F_d_max, Global.evidence.F_Rd_m);
						xrLabelEvidence1.BackColor = Color.LightCoral;
					}

					if (Global.evidence.H_d <= Global.evidence.H_Rdk)  {
						xrLabelEvidence2.Text = String.Format("{0:f2} ≤ {1:f2}", Global.evidence.H_d, Global.evidence.H_Rdk);
						xrLabelEvidence2.BackColor = Color.LightGreen;
					} else {
						xrLabelEvidence2.Text = String.Format("{0:f2} > {1:f2}", Global.evidence.H_d, Global.evidence.H_Rdk);
						xrLabelEvidence2.BackColor = Color.LightCoral;
					}

					if (Global.evidence.M_d_max <= Global.evidence.M_Rd_Fd_max)  {
						xrLabelEvidence3.Text = String.Format("{0:f2} ≤ {1:f2}", Global.evidence.M_d_max, Global.evidence.M_Rd_Fd_max);
						xrLabelEvidence3.BackColor = Color.LightGreen;
					} else {
						xrLabelEvidence3.Text = String.Format("{0:f2} > {1:f2}", Global.evidence.M_d_max, Global.evidence.M_Rd_Fd_max);
						xrLabelEvidence3.BackColor = Color.LightCoral;
					}

					double evidenceValue = Global.evidence.F_d_freq_max;
					if (Global.evidence.ErmuedungsEvidence()) {
						if (evidenceValue <= Global.evidence.F_Rd_m_fat)  {
							xrLabelEvidence4.Text = String.Format("{0:f2} ≤ {1:f2}", evidenceValue, Global.evidence.F_Rd_m_fat);
							xrLabelEvidence4.BackColor = Color.LightGreen;
						} else {
							xrLabelEvidence4.Text = String.Format("{0:f2} > {1:f2}", evidenceValue, Global.evidence.F_Rd_m_fat);
							xrLabelEvidence4.BackColor = Color.LightCoral;
						}
					} else {
						xrLabelEvidence4.Text = Properties.Common.EvidenceNotNeeded;
					}

					double Md_fat_Ni_max = 0;
					double Md_fat_Ni_max_grenz = 0;

					double _ratioValue = double.MinValue;
					if (Global.evidence.combListFreq.Count == Global.evidence.M_Rd_fat_Fd_freq.Count) {
						for (int i = 0; i < Global.evidence.combListFreq.Count; i++)	{
							double MEEd = Math.Abs(Global.evidence.combListFreq[i].M);
							if (MEEd / Global.evidence.M_Rd_fat_Fd_freq[i] > _ratioValue)	{
								_ratioValue = MEEd / Global.evidence.M_Rd_fat_Fd_freq[i];
								Md_fat_Ni_max = MEEd;
								Md_fat_Ni_max_grenz = Global.evidence.M_Rd_fat_Fd_freq[i];
							}
						}
					}

					if (Global.evidence.ErmuedungsEvidence()) {
						if (Md_fat_Ni_max <= Md_fat_Ni_max_grenz) {
							xrLabelEvidence5.Text = String.Format("{0:f2} ≤ {1:f2}", Md_fat_Ni_max, Md_fat_Ni_max_grenz);
							xrLabelEvidence5.BackColor = Color.LightGreen;
						} else {
							xrLabelEvidence5.Text = String.Format("{0:f2} > {1:f2}", Md_fat_Ni_max, Md_fat_Ni_max_grenz);
							xrLabelEvidence5.BackColor = Color.LightCoral;
						}
					} else {
						xrLabelEvidence5.Text = Properties.Common.EvidenceNotNeeded;
					}
				} else {
					xrLabelEvidence2.Visible = false;
					xrRichText2.Visible = false;
					xrLabelEvidence3.Visible = false;
					xrRichText3.Visible = false;
					xrLabelEvidence5.Visible = false;
					xrRichText5.Visible = false;

					if (Global.evidence.F_d_max <= Global.evidence.F_Rd_m)  {
						xrLabelEvidence1.Text = String.Format("{0:f2} ≤ {1:f2}", Global.evidence.F_d_max, Global.evidence.F_Rd_m);
						xrLabelEvidence1.BackColor = Color.LightGreen;
					} else {
						xrLabelEvidence1.Text = String.Format("{0:f2} > {1:f2}", Global.evidence.F_d_max, Global.evidence.F_Rd_m);
						xrLabelEvidence1.BackColor = Color.LightCoral;
					}

					if (Global.evidence.ErmuedungsEvidence()) {
						if (Global.evidence.F_d_freq_max <= Global.evidence.F_Rd_m_fat)  {
							xrLabelEvidence4.Text = String.Format("{0:f2} ≤ {1:f2}", Global.evidence.F_d_freq_max, Global.evidence.F_Rd_m_fat);
							xrLabelEvidence4.BackColor = Color.LightGreen;
						} else {
							xrLabelEvidence4.Text = String.Format("{0:f2} > {1:f2}", Global.evidence.F_d_freq_max, Global.evidence.F_Rd_m_fat);
							xrLabelEvidence4.BackColor = Color.LightCoral;
						}
					} else {
						xrLabelEvidence4.Text = Properties.Common.EvidenceNotNeeded;
					}
				}
			} catch (System.Exception ex) {
				#if DEBUG
				Trace.WriteLine(ex.Message);
				#endif

				return;
			}
		}
	}
}
