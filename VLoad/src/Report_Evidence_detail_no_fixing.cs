/*
 * An XtraReports section that prints the detailed evidence results for the "no fixing" case. The
 * constructor styles and bookmarks the caption. FillTable, which must run after the evidence has
 * been calculated, writes F_Rd_m and the maximum design load into rich text boxes and converts
 * their markers with Global.SetRichtext. When Global.evidence.ErmuedungsEvidence() returns true,
 * it builds a table with one row per frequent load combination and bolds the ratio cell of the row
 * with the highest ratio. Otherwise it hides the panel that holds that table.
 */
namespace VLoad
{
    using DBEdit;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using reportGeneration;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using VLoad.Properties;

    public class Report_Evidence_detail_no_fixing : EmptyReportArial
    {
        private IContainer components;
        private XRRichText xrRichTextFdmax;
        private XRRichText xrRichTextFdrm;
        private XRLabel xrLabelNote;
        private XRLabel xrLabelCaption;
        private XRPanel xrPanelFdfreq;
        private XRPanel xrPanelErmuedung;
        private XRLabel xrLabel2;
        private XRLabel xrLabel1;
        private XRRichText xrRichTextFrdm_mod;

        public Report_Evidence_detail_no_fixing()
        {
            InitializeComponent();
            try
            {
                // Styling failures are swallowed, so the report still builds with the resource
                // font.
                xrLabelCaption.Font = base.GetReportFont(ReportFont.boldMedium);
                base.SetBookmark(this.xrLabelCaption, ReportText.Rgs_EvidenceDetail);
            }
            catch (Exception )
            {
            }
        }

        /// <summary>
        /// Reads all values from Global.evidence, so the evidence must be calculated before this is
        /// called. Any exception aborts the filling and is passed on to the caller.
        /// </summary>
        public void FillTable()
        {
            try
            {
                // Collects the profile names whose profileType matches the project, in database
                // order; project.profileForm is used as an index into this filtered list.
                List<string> list = new List<string>();
                foreach (DbEntry entry in Global.cdb.entryList)
                {
                    if (entry.profileType == Global.project.profileType)
                    {
                        list.Add(entry.profileName);
                    }
                }
                // The matching entry is found but not used; the loop only throws, and so aborts the
                // filling, when profileForm is outside the range of the filtered list.
                foreach (DbEntry entry2 in Global.cdb.entryList)
                {
                    if (entry2.profileName == list[Global.project.profileForm])
                    {
                        break;
                    }
                }
                // The doubled braces in the format string produce literal braces, giving for
                // example F{_Rd,m_} = 12.3 kN/m, which SetRichtext then turns into a subscript.
                // Text must be set before converting, because the converter reads the Rtf that
                // setting Text produces.
                this.xrRichTextFdrm.Text = string.Format("F{{_Rd,m_}} = {0:f1} kN/m", Global.evidence.F_Rd_m);
                this.xrRichTextFdrm.Rtf = Global.SetRichtext(this.xrRichTextFdrm);
                this.xrRichTextFdmax.Text = string.Format("F{{_d_}} = {0:f1} kN/m ({1})", Global.evidence.F_d_max, Global.evidence.F_d_max_LC);
                this.xrRichTextFrdm_mod.Text = string.Format("F{{_Rd,m_}} = {0:f1} kN/m", Global.evidence.F_Rd_m);
                this.xrRichTextFrdm_mod.Rtf = Global.SetRichtext(this.xrRichTextFrdm_mod);
                this.xrRichTextFdmax.Rtf = Global.SetRichtext(this.xrRichTextFdmax);
                // These empty lists are replaced inside the branch and stay unused when it is
                // skipped.
                List<List<object>> rows = new List<List<object>>();
                List<ReportColumnParams> columnList = new List<ReportColumnParams>();
                if (Global.evidence.ErmuedungsEvidence())
                {
                    rows = new List<List<object>>();
                    columnList = new List<ReportColumnParams>();
                    // Seven columns; each row built below adds its seven values in the same order.
                    columnList.Add(new ReportColumnParams(ReportText.LFK, "", "l", "", 200, true));
                    columnList.Add(new ReportColumnParams("F{_d,freq_}", "kN/m", "c", "f1", 200));
                    columnList.Add(new ReportColumnParams("F{_d,freq,NR_}", "kN/m", "c", "f1", 200));
                    columnList.Add(new ReportColumnParams("n{_NR,FM_}", "", "c", "f2", 200));
                    columnList.Add(new ReportColumnParams("r{_fat,FM_}", "", "c", "f2", 200));
                    columnList.Add(new ReportColumnParams("F{_Rd,m,fat_}", "kN/m", "c", "f1", 200));
                    columnList.Add(new ReportColumnParams("F{_d,freq_} / F{_Rd,m,fat_}", "", "c", "f2", 200));
                    // Tracks the highest F_d,freq / F_Rd,m,fat ratio and its row. Starting at
                    // double.MinValue means the first row always takes it, and rowNr stays 0 if
                    // there are no rows.
                    double num = double.MinValue;
                    int rowNr = 0;
                    for (int i = 0; i < Global.evidence.combListFreq.Count; i++)
                    {
                        // The two combination lists are read pairwise by index, so combListFreqNr
                        // needs at least as many entries as combListFreq.
                        LoadCase case2 = Global.evidence.combListFreq[i];
                        LoadCase case3 = Global.evidence.combListFreqNr[i];
                        // Worked example: F_d,freq = 10 and F_d,freq,NR = 5 give n = 0.5. With k_c
                        // = 1.0, r = 1 / 1.72 ≈ 0.581. With F_Rd_m = 30, F_Rd,m,fat ≈ 17.44, so
                        // the ratio is 10 / 17.44 ≈ 0.57.
                        double num4 = case3.F / case2.F;
                        double num5 = Global.evidence.k_c / (1.22 + num4);
                        double num6 = num5 * Global.evidence.F_Rd_m;
                        // The comparison is strict, so when rows tie, the earliest keeps the bold
                        // mark.
                        if ((case2.F / num6) > num)
                        {
                            num = case2.F / num6;
                            rowNr = i;
                        }
                        List<object> item = new List<object>();
                        // Uses the first four characters of the description as the row label; a
                        // shorter description throws and aborts the whole filling.
                        item.Add(case2.desc.Substring(0, 4));
                        item.Add(case2.F);
                        item.Add(case3.F);
                        item.Add(num4);
                        item.Add(num5);
                        item.Add(num6);
                        item.Add(case2.F / num6);
                        rows.Add(item);
                    }
                    // Bolds cell 6, the last, ratio column, in the table row addressed as rowNr +
                    // 2 for the row with the highest ratio.
                    XRTableCell cell = ReportGeneration.FillNonExTable(columnList, rows, 0, this.xrPanelFdfreq.Controls, ReportGeneration.boldSmallArial, ReportGeneration.normalSmallArial, ReportGeneration.normalSmallArialGray, false).Rows[rowNr + 2].Cells[6];
                    Font font = ReportGeneration.boldSmallArial.font;
                    cell.Font = font;
                }
                else
                {
                    // xrPanelFdfreq and xrLabel2 sit inside this panel, so hiding it removes the
                    // whole block.
                    this.xrPanelErmuedung.Visible = false;
                }
            }
            catch (Exception )
            {
                // Rethrows with the original stack trace intact.
                throw;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The rich text boxes get initial RTF from resources, which FillTable overwrites. The
        /// fatigue table is generated into xrPanelFdfreq, nested inside xrPanelErmuedung.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Report_Evidence_detail_no_fixing));
            this.xrLabelCaption = new XRLabel();
            this.xrLabelNote = new XRLabel();
            this.xrRichTextFdrm = new XRRichText();
            this.xrLabel1 = new XRLabel();
            this.xrRichTextFdmax = new XRRichText();
            this.xrRichTextFrdm_mod = new XRRichText();
            this.xrPanelErmuedung = new XRPanel();
            this.xrPanelFdfreq = new XRPanel();
            this.xrLabel2 = new XRLabel();
            ((ISupportInitialize)this.xrRichTextFdrm).BeginInit();
            ((ISupportInitialize)this.xrRichTextFdmax).BeginInit();
            ((ISupportInitialize)this.xrRichTextFrdm_mod).BeginInit();
            ((ISupportInitialize)this).BeginInit();
            this.Detail.Controls.AddRange(new XRControl[] { this.xrRichTextFrdm_mod, this.xrRichTextFdmax, this.xrPanelErmuedung, this.xrLabel1, this.xrRichTextFdrm, this.xrLabelNote, this.xrLabelCaption });
            resources.ApplyResources(this.Detail, "Detail");
            this.Detail.StylePriority.UseFont = false;
            resources.ApplyResources(this.TopMargin, "TopMargin");
            resources.ApplyResources(this.BottomMargin, "BottomMargin");
            resources.ApplyResources(this.xrLabelCaption, "xrLabelCaption");
            this.xrLabelCaption.Name = "xrLabelCaption";
            this.xrLabelCaption.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            resources.ApplyResources(this.xrLabelNote, "xrLabelNote");
            this.xrLabelNote.Multiline = true;
            this.xrLabelNote.Name = "xrLabelNote";
            this.xrLabelNote.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabelNote.StylePriority.UseFont = false;
            resources.ApplyResources(this.xrRichTextFdrm, "xrRichTextFdrm");
            this.xrRichTextFdrm.Name = "xrRichTextFdrm";
            this.xrRichTextFdrm.SerializableRtfString = resources.GetString("xrRichTextFdrm.SerializableRtfString");
            resources.ApplyResources(this.xrLabel1, "xrLabel1");
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel1.StylePriority.UseFont = false;
            resources.ApplyResources(this.xrRichTextFdmax, "xrRichTextFdmax");
            this.xrRichTextFdmax.Name = "xrRichTextFdmax";
            this.xrRichTextFdmax.SerializableRtfString = resources.GetString("xrRichTextFdmax.SerializableRtfString");
            resources.ApplyResources(this.xrRichTextFrdm_mod, "xrRichTextFrdm_mod");
            this.xrRichTextFrdm_mod.Name = "xrRichTextFrdm_mod";
            this.xrRichTextFrdm_mod.SerializableRtfString = resources.GetString("xrRichTextFrdm_mod.SerializableRtfString");
            this.xrPanelErmuedung.Controls.AddRange(new XRControl[] { this.xrPanelFdfreq, this.xrLabel2 });
            resources.ApplyResources(this.xrPanelErmuedung, "xrPanelErmuedung");
            this.xrPanelErmuedung.Name = "xrPanelErmuedung";
            resources.ApplyResources(this.xrPanelFdfreq, "xrPanelFdfreq");
            this.xrPanelFdfreq.Name = "xrPanelFdfreq";
            resources.ApplyResources(this.xrLabel2, "xrLabel2");
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel2.StylePriority.UseFont = false;
            base.Bands.AddRange(new Band[] { this.Detail, this.TopMargin, this.BottomMargin });
            resources.ApplyResources(this, "$this");
            base.Version = "11.2";
            ((ISupportInitialize)this.xrRichTextFdrm).EndInit();
            ((ISupportInitialize)this.xrRichTextFdmax).EndInit();
            ((ISupportInitialize)this.xrRichTextFrdm_mod).EndInit();
            ((ISupportInitialize)this).EndInit();
        }
    }
}
