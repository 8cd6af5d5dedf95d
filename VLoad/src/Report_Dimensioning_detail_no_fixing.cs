/*
 * Builds a report page of dimensioning results and fills it from the shared Global state: project,
 * profile database and evidence. The constructor lays out the controls and styles the caption.
 * FillTable must run after that. It looks up the selected profile and computes a required area for
 * each load combination. It writes three tables through ReportGeneration.FillNonExTable and puts
 * the largest values into text templates. RemoveFormat and SetFormat wrap each string.Format call
 * so the {_ _} markers are not read as format placeholders.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using reportGeneration;

namespace VLoad
{
  public class Report_Dimensioning_detail_no_fixing : EmptyReportArial
  {
    /// <summary>
    /// Stays null unless something assigns it; Dispose releases it only when set.
    /// </summary>
    private System.ComponentModel.IContainer components = (IContainer) null;
    private XRRichText xrRichTextklf;
    private XRRichText xrRichTextkqf;
    private XRLabel xrLabelCaption;
    private XRLabel xrLabel2;
    private XRRichText xrRichTextpos1_note;
    private XRLabel xrLabelPos1;
    private XRRichText xrRichTextpos2_aspq2;
    private XRRichText xrRichTextpos2_max_aspq;
    private XRRichText xrRichTextpos2_aspq1;
    private XRLabel xrLabelPos2;
    private XRRichText xrRichTextpos2_note;
    private XRPanel xrPanelpos2_tab1;
    private XRRichText xrRichTextpos1_konstr;
    private XRRichText xrRichTextpos3_max_aspl;
    private XRPanel xrPanelpos3_tab1;
    private XRRichText xrRichTextpos3_note;
    private XRRichText xrRichTextpos3_aspl2;
    private XRLabel xrLabelPos3;
    private XRRichText xrRichTextpos3_aspl1;
    private XRPanel xrPanelpos2_tab2;

    public Report_Dimensioning_detail_no_fixing()
    {
      // Controls must exist before the caption font and bookmark are set below.
      this.InitializeComponent();
      try
      {
        // If setting the font or bookmark throws, the exception is discarded and the caption keeps
        // its resource layout.
        this.xrLabelCaption.Font = this.GetReportFont(EmptyReport.ReportFont.BoldLarge);
        this.SetBookmark((XRControl) this.xrLabelCaption, Properties.ReportText.Rgs_DimensioningDetail);
      }
      catch (Exception ex)
      {
      }
    }

    /// <summary>
    /// Reads Global.cdb, Global.project and Global.evidence, so those must be loaded first. Any
    /// exception is rethrown unchanged after the catch, so the caller sees the original error and
    /// stack.
    /// </summary>
    public void FillTable()
    {
      try
      {
        // Holds the names of matching profile type in database order. Global.project.profileForm
        // indexes this filtered list, not the full entry list.
        List<string> list = new List<string>();
        foreach (DBEdit.DbEntry entry in Global.cdb.entryList)
        {
          if (entry.profileType == Global.project.profileType)
            list.Add(entry.profileName);
        }
        // Takes the first entry with that name. If none matches, dbEntry stays null; it is only
        // read in the second table's loop.
        DBEdit.DbEntry dbEntry = (DBEdit.DbEntry) null;
        foreach (DBEdit.DbEntry entry in Global.cdb.entryList)
        {
          if (entry.profileName == list[Global.project.profileForm])
          {
            dbEntry = entry;
            break;
          }
        }
        // The doubled braces escape string.Format, so the text holds the literal marker "k{_LF_}"
        // followed by the value with two decimals.
        this.xrRichTextklf.Text = string.Format("k{{_LF_}} = {0:f2} cm²/(MN/m)", (object) Global.evidence.k_LF);
        this.xrRichTextkqf.Text = string.Format("k{{_QF_}} = {0:f2} (cm²/m)/(MN/m)", (object) Global.evidence.k_QF);
        // Text is set first because Global.SetRichtext is given the control and its result
        // replaces the Rtf.
        this.xrRichTextklf.Rtf = Global.SetRichtext(this.xrRichTextklf);
        this.xrRichTextkqf.Rtf = Global.SetRichtext(this.xrRichTextkqf);
        this.xrRichTextpos1_note.Text = Properties.ReportText.dim_fix_note;
        this.xrRichTextpos2_note.Text = Properties.ReportText.dim_fix_note;
        this.xrRichTextpos3_note.Text = Properties.ReportText.dim_fix_note;
        this.xrRichTextpos1_konstr.Text = Properties.ReportText.dim_no_fix_pos1_konstr;
        this.xrRichTextpos1_note.Rtf = Global.SetRichtext(this.xrRichTextpos1_note);
        this.xrRichTextpos2_note.Rtf = Global.SetRichtext(this.xrRichTextpos2_note);
        this.xrRichTextpos3_note.Rtf = Global.SetRichtext(this.xrRichTextpos3_note);
        this.xrRichTextpos1_konstr.Rtf = Global.SetRichtext(this.xrRichTextpos1_konstr);
        // tab1
        // header
        List<List<object>> _dataRowsList1 = new List<List<object>>();
        List<ReportColumnParams> _columnParamsList1 = new List<ReportColumnParams>();

        _columnParamsList1.Add(new ReportColumnParams(Properties.ReportText.LFK, "", "l", "", 200, true));
        _columnParamsList1.Add(new ReportColumnParams("F{_d_}", "kN/m", "c", "f2", 200));
        _columnParamsList1.Add(new ReportColumnParams(Properties.ReportText.tab_header_req + " a{_SpQ1_}", "cm²/m", "c", "f2", 300));
        // The header of the first column is centred while its cells keep the "l" setting from the
        // constructor argument.
        _columnParamsList1[0]._headerFormat = "c";

        // entries
        List<object> _dataRowList1 = new List<object>();
        // Starting at double.MinValue lets the first value win. With no combinations, MinValue
        // reaches the Math.Max at the end.
        double max_W1 = double.MinValue;
        foreach (LoadCase comb in Global.evidence.combList)
        {
          double maxM = 0;
          // Piecewise limit that peaks at M_Rd_S when F is half of F_Rd_m. With F_Rd_m=100,
          // M_Rd_S=10: F=30 gives 2*10*30/100=6, and F=80 gives 2*10*(1-0.8)=4.
          if (comb.F <= ((double)Global.evidence.F_Rd_m / 2))
            maxM = 2 * Global.evidence.M_Rd_S * comb.F / Global.evidence.F_Rd_m;
          else
            maxM = 2 * Global.evidence.M_Rd_S * (1 - comb.F / Global.evidence.F_Rd_m);
          double m = 0;
          if (Math.Abs(comb.M) <= maxM)
            m = Math.Abs(comb.M);
          else
          {
            m = maxM;
          }
          double H = Math.Abs(comb.H);
          // Required area from the axial force, for example k_QF=2, F=500 gives 1.00.
          double aq1 = Global.evidence.k_QF * comb.F / 1000;
          max_W1 = Math.Max(max_W1, aq1);

          // A new list for each row, so rows never share one list.
          _dataRowList1 = new List<object>();
          // Substring(0, 4) throws when desc is shorter than four characters. This ends the whole
          // fill, and the error is passed on to the caller.
          _dataRowList1.Add(comb.desc.Substring(0, 4));
          _dataRowList1.Add(comb.F);
          _dataRowList1.Add(aq1);
          _dataRowsList1.Add(_dataRowList1);
        }

        // tab2
        // header
        List<List<object>> _dataRowsList2 = new List<List<object>>();
        List<ReportColumnParams> _columnParamsList2 = new List<ReportColumnParams>();

        _columnParamsList2.Add(new ReportColumnParams(Properties.ReportText.LFK, "", "l", "", 200, true));
        _columnParamsList2.Add(new ReportColumnParams("F{_d_}*", "kN/m", "c", "f2", 200));
        _columnParamsList2.Add(new ReportColumnParams("M{_d,S_}*", "kNm/m", "c", "f2", 200));
        _columnParamsList2.Add(new ReportColumnParams("M{_d,K_}*", "kNm/m", "c", "f2", 200));
        _columnParamsList2.Add(new ReportColumnParams(Properties.ReportText.tab_header_req + " a{_SpQ2_}", "cm²/m", "c", "f2", 200));
        _columnParamsList2[0]._headerFormat = "c";

        // entries
        List<object> _dataRowList2 = new List<object>();
        double max_W2 = double.MinValue;
        // Walks combListFreqNr by index and reads combListFreq at the same index, so combListFreq
        // needs at least as many entries.
        for (int i = 0; i < Global.evidence.combListFreqNr.Count; i++)
        {
          // |M| times the fixed factor 6.21; it is split into the two moment columns below.
          double Freq = Math.Abs(Global.evidence.combListFreqNr[i].M) * 6.21;

          // Ratio of F/A + |M|/W between the paired combinations. With A=10 and W=2, F=10, M=2
          // over F=20, M=4 gives (1+1)/(2+2)=0.5. A zero denominator gives Infinity or NaN rather
          // than an exception.
          double Nrel = (Global.evidence.combListFreqNr[i].F / dbEntry.A +
            Math.Abs(Global.evidence.combListFreqNr[i].M) / dbEntry.W) /
            (Global.evidence.combListFreq[i].F / dbEntry.A +
                Math.Abs(Global.evidence.combListFreq[i].M) / dbEntry.W);

          // With k_c=1.72 and Nrel=0.5 the factor is 1.72/1.72=1.0. It scales both F_Rd_m and
          // M_Rd_S.
          double kc1 = Global.evidence.k_c / (1.22 + Nrel);
          double F_Rd_S = kc1 * Global.evidence.F_Rd_m;

          // Moment ratio of the pair; 0/0 yields NaN.
          double Md1 = Math.Abs(Global.evidence.combListFreqNr[i].M) / Math.Abs(Global.evidence.combListFreq[i].M);
          double M_Rd_K = Global.evidence.k_c / (1.22 + Md1) * Global.evidence.M_Rd_K;

          double M_Rd_S = kc1 * Global.evidence.M_Rd_S;

          double v1 = Global.evidence.combListFreq[i].F / F_Rd_S;

          // Same piecewise limit as the first table, but with the reduced resistances.
          double maxM = 0;
          if (Global.evidence.combListFreq[i].F <= (F_Rd_S / 2))
            maxM = 2 * M_Rd_S * Global.evidence.combListFreq[i].F / F_Rd_S;
          else
            maxM = 2 * M_Rd_S * (1 - Global.evidence.combListFreq[i].F / F_Rd_S);
          double Freq1 = 0;
          double Freq2 = 0;

          // Freq2 is the part up to 6.21*maxM and Freq1 is the excess. With maxM=2 the cap is
          // 12.42. Freq=15 gives Freq2=12.42 and Freq1=2.58, while Freq=10 gives Freq2=10 and
          // Freq1=0.
          Freq2 = 6.21 * maxM;
          if (Freq <= 6.21 * maxM)
          {
            Freq1 = 0;
            Freq2 = Freq;
          }
          else
            Freq1 = Freq - Freq2;

          // Shown in the F_d* column; the required area uses this value, not the raw force.
          double aq2 = Global.evidence.combListFreqNr[i].F * 6.21;
          double kqk = Global.evidence.k_QK;
          double aq2Req = Global.evidence.k_QF * aq2 / 1000;
          max_W2 = Math.Max(max_W2, aq2Req);

          _dataRowList2 = new List<object>();
          _dataRowList2.Add(Global.evidence.combListFreqNr[i].desc.Substring(0, 4));
          _dataRowList2.Add(aq2);
          // Freq2 fills the M_d,S* column and Freq1 the M_d,K* column, matching the header order.
          _dataRowList2.Add(Freq2);
          _dataRowList2.Add(Freq1);
          _dataRowList2.Add(aq2Req);
          _dataRowsList2.Add(_dataRowList2);
        }

        // The first two tables are written into their panels before the third table is built.
        ReportGeneration.FillNonExTable(_columnParamsList1, _dataRowsList1, 0, this.xrPanelpos2_tab1.Controls, ReportGeneration.boldSmallArial, ReportGeneration.normalSmallArial, ReportGeneration.normalSmallArialGray, false);
        ReportGeneration.FillNonExTable(_columnParamsList2, _dataRowsList2, 0, this.xrPanelpos2_tab2.Controls, ReportGeneration.boldSmallArial, ReportGeneration.normalSmallArial, ReportGeneration.normalSmallArialGray, false);

        // tab POs3
        // header
        List<List<object>> _dataRowsList3 = new List<List<object>>();
        List<ReportColumnParams> _columnParamsList3 = new List<ReportColumnParams>();

        _columnParamsList3.Add(new ReportColumnParams(Properties.ReportText.LFK, "", "l", "", 200, true));
        _columnParamsList3.Add(new ReportColumnParams("F{_d_}", "kN/m", "c", "f2", 200));
        _columnParamsList3.Add(new ReportColumnParams("F{_d_}*", "kN/m", "c", "f2", 200));
        _columnParamsList3.Add(new ReportColumnParams(Properties.ReportText.tab_header_req + " A{_SpL1_}", "cm²", "c", "f2", 200));
        _columnParamsList3.Add(new ReportColumnParams(Properties.ReportText.tab_header_req + " A{_SpL2_}", "cm²", "c", "f2", 200));
        _columnParamsList3[0]._headerFormat = "c";

        // entries
        List<object> _dataRowList3 = new List<object>();
        double max_WL1 = double.MinValue;
        double max_WL2 = double.MinValue;
        // Rows from combList come first, then rows from combListFreqNr. A "-" fills the force and
        // area columns that do not apply to each kind of row.
        foreach (var comb in Global.evidence.combList)
        {
          double LF = Global.evidence.k_LF * comb.F / 1000;

          _dataRowList3 = new List<object>();
          _dataRowList3.Add(comb.desc.Substring(0, 4));
          _dataRowList3.Add(comb.F);
          _dataRowList3.Add("-");
          _dataRowList3.Add(LF);
          _dataRowList3.Add("-");
          _dataRowsList3.Add(_dataRowList3);
          // The two maxima are tracked apart and joined only when the template is formatted.
          max_WL1 = Math.Max(max_WL1, LF);
        }
        foreach (var combFreq in Global.evidence.combListFreqNr)
        {
          double Freq = combFreq.F * 6.21;
          double LF = Global.evidence.k_LF * Freq / 1000;

          _dataRowList3 = new List<object>();
          _dataRowList3.Add(combFreq.desc.Substring(0, 4));
          _dataRowList3.Add("-");
          _dataRowList3.Add(Freq);
          _dataRowList3.Add("-");
          _dataRowList3.Add(LF);
          _dataRowsList3.Add(_dataRowList3);
          max_WL2 = Math.Max(max_WL2, LF);
        }

        ReportGeneration.FillNonExTable(_columnParamsList3, _dataRowsList3, 0, this.xrPanelpos3_tab1.Controls, ReportGeneration.boldSmallArial, ReportGeneration.normalSmallArial, ReportGeneration.normalSmallArialGray, false);

        this.xrRichTextpos2_aspq1.Text = Properties.ReportText.dim_no_fix_aspq1;
        this.xrRichTextpos2_aspq2.Text = Properties.ReportText.dim_no_fix_aspq2;
        this.xrRichTextpos2_max_aspq.Text = Properties.ReportText.dim_no_fix_max_aspq;
        // Swaps {_ and _} for other characters so string.Format sees only numbered placeholders.
        // SetFormat then turns them back, and any ° or # already in the template also become
        // markers.
        RemoveFormat(xrRichTextpos2_max_aspq);
        // With both lists empty, double.MinValue is what gets formatted here.
        this.xrRichTextpos2_max_aspq.Text = string.Format(this.xrRichTextpos2_max_aspq.Text, Math.Max(max_W1, max_W2));
        SetFormat(xrRichTextpos2_max_aspq);

        this.xrRichTextpos3_aspl1.Text = Properties.ReportText.dim_no_fix_aspl1;
        this.xrRichTextpos3_aspl2.Text = Properties.ReportText.dim_no_fix_aspl2;
        this.xrRichTextpos3_max_aspl.Text = Properties.ReportText.dim_no_fix_max_aspl;
        RemoveFormat(xrRichTextpos3_max_aspl);
        this.xrRichTextpos3_max_aspl.Text = string.Format(this.xrRichTextpos3_max_aspl.Text, Math.Max(max_WL1, max_WL2));
        SetFormat(xrRichTextpos3_max_aspl);

        // The Rtf is built only after the markers are restored, so SetRichtext receives the {_ _}
        // form.
        this.xrRichTextpos2_aspq1.Rtf = Global.SetRichtext(this.xrRichTextpos2_aspq1);
        this.xrRichTextpos2_aspq2.Rtf = Global.SetRichtext(this.xrRichTextpos2_aspq2);
        this.xrRichTextpos2_max_aspq.Rtf = Global.SetRichtext(this.xrRichTextpos2_max_aspq);
        this.xrRichTextpos3_aspl1.Rtf = Global.SetRichtext(this.xrRichTextpos3_aspl1);
        this.xrRichTextpos3_aspl2.Rtf = Global.SetRichtext(this.xrRichTextpos3_aspl2);
        this.xrRichTextpos3_max_aspl.Rtf = Global.SetRichtext(this.xrRichTextpos3_max_aspl);
      }
      catch (Exception ex)
      {
        throw;
      }
    }

    /// <summary>
    /// "{_" is replaced before "_}". If the text is null or a replace throws, the exception is
    /// discarded and the text stays as it was.
    /// </summary>
    private void RemoveFormat(XRRichText rt)
    {
      try
      {
        rt.Text = rt.Text.Replace("{_", "°");
        rt.Text = rt.Text.Replace("_}", "#");
      }
      catch (Exception ex)
      {
      }
    }

    /// <summary>
    /// Reverses RemoveFormat by mapping ° and # back to the markers.
    /// </summary>
    private void SetFormat(XRRichText rt)
    {
      try
      {
        rt.Text = rt.Text.Replace("°", "{_");
        rt.Text = rt.Text.Replace("#", "_}");
      }
      catch (Exception ex)
      {
      }
    }

    /// <summary>
    /// The components container is released first, then the base report.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Creates every control, loads layout and rich text from the resources by name, then adds them
    /// to the Detail band. The BeginInit and EndInit calls bracket the setup so each control
    /// applies its settings together.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof (Report_Dimensioning_detail_no_fixing));
      this.xrLabelCaption = new XRLabel();
      this.xrRichTextkqf = new XRRichText();
      this.xrRichTextklf = new XRRichText();
      this.xrLabel2 = new XRLabel();
      this.xrLabelPos1 = new XRLabel();
      this.xrRichTextpos1_note = new XRRichText();
      this.xrLabelPos2 = new XRLabel();
      this.xrRichTextpos2_note = new XRRichText();
      this.xrRichTextpos2_aspq1 = new XRRichText();
      this.xrRichTextpos2_aspq2 = new XRRichText();
      this.xrRichTextpos2_max_aspq = new XRRichText();
      this.xrPanelpos2_tab1 = new XRPanel();
      this.xrRichTextpos3_aspl2 = new XRRichText();
      this.xrLabelPos3 = new XRLabel();
      this.xrRichTextpos3_aspl1 = new XRRichText();
      this.xrRichTextpos3_max_aspl = new XRRichText();
      this.xrPanelpos3_tab1 = new XRPanel();
      this.xrRichTextpos3_note = new XRRichText();
      this.xrRichTextpos1_konstr = new XRRichText();
      this.xrPanelpos2_tab2 = new XRPanel();
      ((ISupportInitialize) this.xrRichTextkqf).BeginInit();
      ((ISupportInitialize) this.xrRichTextklf).BeginInit();
      ((ISupportInitialize) this.xrRichTextpos1_note).BeginInit();
      ((ISupportInitialize) this.xrRichTextpos2_note).BeginInit();
      ((ISupportInitialize) this.xrRichTextpos2_aspq1).BeginInit();
      ((ISupportInitialize) this.xrRichTextpos2_aspq2).BeginInit();
      ((ISupportInitialize) this.xrRichTextpos2_max_aspq).BeginInit();
      ((ISupportInitialize) this.xrRichTextpos3_aspl2).BeginInit();
      ((ISupportInitialize) this.xrRichTextpos3_aspl1).BeginInit();
      ((ISupportInitialize) this.xrRichTextpos3_max_aspl).BeginInit();
      ((ISupportInitialize) this.xrRichTextpos3_note).BeginInit();
      ((ISupportInitialize) this.xrRichTextpos1_konstr).BeginInit();
      ((ISupportInitialize) this).BeginInit();
      this.Detail.Controls.AddRange(
        new XRControl[20]
          {
            (XRControl) this.xrPanelpos2_tab2,
            (XRControl) this.xrRichTextpos1_konstr,
            (XRControl) this.xrRichTextpos3_max_aspl,
            (XRControl) this.xrPanelpos3_tab1,
            (XRControl) this.xrRichTextpos3_note,
            (XRControl) this.xrRichTextpos3_aspl2,
            (XRControl) this.xrLabelPos3,
            (XRControl) this.xrRichTextpos3_aspl1,
            (XRControl) this.xrPanelpos2_tab1,
            (XRControl) this.xrRichTextpos2_aspq2,
            (XRControl) this.xrRichTextpos2_max_aspq,
            (XRControl) this.xrRichTextpos2_aspq1,
            (XRControl) this.xrLabelPos2,
            (XRControl) this.xrRichTextpos2_note,
            (XRControl) this.xrRichTextpos1_note,
            (XRControl) this.xrLabelPos1,
            (XRControl) this.xrLabel2,
            (XRControl) this.xrRichTextklf,
            (XRControl) this.xrRichTextkqf,
            (XRControl) this.xrLabelCaption
          });
      resources.ApplyResources((object) this.Detail, "Detail");
      this.Detail.StylePriority.UseFont = false;
      resources.ApplyResources((object) this.xrLabelCaption, "xrLabelCaption");
      this.xrLabelCaption.Name = "xrLabelCaption";
      this.xrLabelCaption.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
      this.xrRichTextkqf.SerializableRtfString = resources.GetString("xrRichTextkqf.SerializableRtfString");
      this.xrRichTextklf.SerializableRtfString = resources.GetString("xrRichTextklf.SerializableRtfString");
      resources.ApplyResources((object) this.xrRichTextkqf, "xrRichTextkqf");
      this.xrRichTextkqf.Name = "xrRichTextkqf";
      resources.ApplyResources((object) this.xrRichTextklf, "xrRichTextklf");
      this.xrRichTextklf.Name = "xrRichTextklf";
      resources.ApplyResources((object) this.xrLabel2, "xrLabel2");
      this.xrLabel2.Multiline = true;
      this.xrLabel2.Name = "xrLabel2";
      this.xrLabel2.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
      resources.ApplyResources((object) this.xrLabelPos1, "xrLabelPos1");
      this.xrLabelPos1.Name = "xrLabelPos1";
      this.xrLabelPos1.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
      this.xrLabelPos1.StylePriority.UseFont = false;
      this.xrRichTextpos1_note.SerializableRtfString = resources.GetString("xrRichTextpos1_note.SerializableRtfString");
      resources.ApplyResources((object) this.xrRichTextpos1_note, "xrRichTextpos1_note");
      this.xrRichTextpos1_note.Name = "xrRichTextpos1_note";
      resources.ApplyResources((object) this.xrLabelPos2, "xrLabelPos2");
      this.xrLabelPos2.Name = "xrLabelPos2";
      this.xrLabelPos2.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
      this.xrLabelPos2.StylePriority.UseFont = false;
      this.xrRichTextpos2_note.SerializableRtfString = resources.GetString("xrRichTextpos2_note.SerializableRtfString");
      resources.ApplyResources((object) this.xrRichTextpos2_note, "xrRichTextpos2_note");
      this.xrRichTextpos2_note.Name = "xrRichTextpos2_note";
      this.xrRichTextpos2_aspq1.SerializableRtfString = resources.GetString("xrRichTextpos2_aspq1.SerializableRtfString");
      resources.ApplyResources((object) this.xrRichTextpos2_aspq1, "xrRichTextpos2_aspq1");
      this.xrRichTextpos2_aspq1.Name = "xrRichTextpos2_aspq1";
      this.xrRichTextpos2_aspq2.SerializableRtfString = resources.GetString("xrRichTextpos2_aspq2.SerializableRtfString");
      resources.ApplyResources((object) this.xrRichTextpos2_aspq2, "xrRichTextpos2_aspq2");
      this.xrRichTextpos2_aspq2.Name = "xrRichTextpos2_aspq2";
      this.xrRichTextpos2_max_aspq.SerializableRtfString = resources.GetString("xrRichTextpos2_max_aspq.SerializableRtfString");
      resources.ApplyResources((object) this.xrRichTextpos2_max_aspq, "xrRichTextpos2_max_aspq");
      this.xrRichTextpos2_max_aspq.Name = "xrRichTextpos2_max_aspq";
      resources.ApplyResources((object) this.xrPanelpos2_tab1, "xrPanelpos2_tab1");
      this.xrPanelpos2_tab1.Name = "xrPanelpos2_tab1";
      this.xrRichTextpos3_aspl2.SerializableRtfString = resources.GetString("xrRichTextpos3_aspl2.SerializableRtfString");
      resources.ApplyResources((object) this.xrRichTextpos3_aspl2, "xrRichTextpos3_aspl2");
      this.xrRichTextpos3_aspl2.Name = "xrRichTextpos3_aspl2";
      resources.ApplyResources((object) this.xrLabelPos3, "xrLabelPos3");
      this.xrLabelPos3.Name = "xrLabelPos3";
      this.xrLabelPos3.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
      this.xrLabelPos3.StylePriority.UseFont = false;
      this.xrRichTextpos3_aspl1.SerializableRtfString = resources.GetString("xrRichTextpos3_aspl1.SerializableRtfString");
      resources.ApplyResources((object) this.xrRichTextpos3_aspl1, "xrRichTextpos3_aspl1");
      this.xrRichTextpos3_aspl1.Name = "xrRichTextpos3_aspl1";
      this.xrRichTextpos3_max_aspl.SerializableRtfString = resources.GetString("xrRichTextpos3_max_aspl.SerializableRtfString");
      resources.ApplyResources((object) this.xrRichTextpos3_max_aspl, "xrRichTextpos3_max_aspl");
      this.xrRichTextpos3_max_aspl.Name = "xrRichTextpos3_max_aspl";
      resources.ApplyResources((object) this.xrPanelpos3_tab1, "xrPanelpos3_tab1");
      this.xrPanelpos3_tab1.Name = "xrPanelpos3_tab1";
      this.xrRichTextpos3_note.SerializableRtfString = resources.GetString("xrRichTextpos3_note.SerializableRtfString");
      resources.ApplyResources((object) this.xrRichTextpos3_note, "xrRichTextpos3_note");
      this.xrRichTextpos3_note.Name = "xrRichTextpos3_note";
      this.xrRichTextpos1_konstr.SerializableRtfString = resources.GetString("xrRichTextpos1_konstr.SerializableRtfString");
      resources.ApplyResources((object) this.xrRichTextpos1_konstr, "xrRichTextpos1_konstr");
      this.xrRichTextpos1_konstr.Name = "xrRichTextpos1_konstr";
      resources.ApplyResources((object) this.xrPanelpos2_tab2, "xrPanelpos2_tab2");
      this.xrPanelpos2_tab2.Name = "xrPanelpos2_tab2";
      this.Bands.AddRange(new Band[3]
      {
        (Band) this.Detail,
        (Band) this.TopMargin,
        (Band) this.BottomMargin
      });
      this.Version = "11.2";
      ((ISupportInitialize) this.xrRichTextkqf).EndInit();
      ((ISupportInitialize) this.xrRichTextklf).EndInit();
      ((ISupportInitialize) this.xrRichTextpos1_note).EndInit();
      ((ISupportInitialize) this.xrRichTextpos2_note).EndInit();
      ((ISupportInitialize) this.xrRichTextpos2_aspq1).EndInit();
      ((ISupportInitialize) this.xrRichTextpos2_aspq2).EndInit();
      ((ISupportInitialize) this.xrRichTextpos2_max_aspq).EndInit();
      ((ISupportInitialize) this.xrRichTextpos3_aspl2).EndInit();
      ((ISupportInitialize) this.xrRichTextpos3_aspl1).EndInit();
      ((ISupportInitialize) this.xrRichTextpos3_max_aspl).EndInit();
      ((ISupportInitialize) this.xrRichTextpos3_note).EndInit();
      ((ISupportInitialize) this.xrRichTextpos1_konstr).EndInit();
      ((ISupportInitialize) this).EndInit();
    }
  }
}
