/*
 * Registers the report sections that MainForm can generate and supplies the generator for each.
 * FillReportAvailableSettings first lets reportContentControl fill the shared Global report lists
 * and dictionaries. It then appends ten ReportGenerationSetting entries and maps each id to a
 * GenerateSubreport delegate in Global.genSubDict. Each generator takes the BaseReport being
 * assembled, builds one subreport object, loads that object's data where the type has a loader,
 * appends it and adds a page break. Exceptions are swallowed throughout, so a failing section is
 * simply left out.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using reportGeneration;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraNavBar;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;

namespace VLoad
{
    public partial class MainForm : DevExpress.XtraEditors.XtraForm
    {
        #region Methods
        private void FillReportAvailableSettings()
        {
            try
            {
                // The Global collections are passed by ref, so the control can fill or reassign
                // them before the sections below are appended to them.
                reportContentControl.FillReportAvailableSettings(ref Global.availableReportSettings, ref Global.reportSettings, ref Global.excludeReportGenerationSettingsIds, ref Global.genSubDict, ref Global.editSubDict, ref Global.verifySubDict);
                // Each block creates a fresh setting with a long and a short text from
                // Properties.ReportText and an id. The id is the key for its generator, so it must
                // not already be present in genSubDict.
                ReportGenerationSetting rgs = null;
                rgs = new ReportGenerationSetting();
                rgs.longDescription = Properties.ReportText.Rgs_Project_long;
                rgs.shortDescription = Properties.ReportText.Rgs_Project;
                rgs.id = "Project";
                Global.availableReportSettings.Add(rgs);
                // Dictionary.Add throws ArgumentException if the id is already a key, for example
                // when this method runs a second time. The catch below then skips every later
                // section, including the exclude entries.
                Global.genSubDict.Add(rgs.id, new GenerateSubreport(GenerateProjectDataReport));

                rgs = new ReportGenerationSetting();
                rgs.longDescription = Properties.ReportText.Rgs_Help_long;
                rgs.shortDescription = Properties.ReportText.Rgs_Help;
                rgs.id = "Help";
                Global.availableReportSettings.Add(rgs);
                // Help is registered second, right after Project; its generator is the only one
                // that makes no fill call.
                Global.genSubDict.Add(rgs.id, new GenerateSubreport(GenerateHelpReport));

                rgs = new ReportGenerationSetting();
                rgs.longDescription = Properties.ReportText.Rgs_System_long;
                rgs.shortDescription = Properties.ReportText.Rgs_System;
                rgs.id = "SystemData";
                Global.availableReportSettings.Add(rgs);
                Global.genSubDict.Add(rgs.id, new GenerateSubreport(GenerateSystemdataReport));

                rgs = new ReportGenerationSetting();
                rgs.longDescription = Properties.ReportText.Rgs_Loads_long;
                rgs.shortDescription = Properties.ReportText.Rgs_Loads;
                rgs.id = "Loads";
                Global.availableReportSettings.Add(rgs);
                Global.genSubDict.Add(rgs.id, new GenerateSubreport(GenerateLoadsReport));

                rgs = new ReportGenerationSetting();
                rgs.longDescription = Properties.ReportText.Rgs_LoadCase_long;
                rgs.shortDescription = Properties.ReportText.Rgs_LoadCase;
                rgs.id = "LoadCase";
                Global.availableReportSettings.Add(rgs);
                Global.genSubDict.Add(rgs.id, new GenerateSubreport(GenerateLoadcaseReport));

                rgs = new ReportGenerationSetting();
                rgs.longDescription = Properties.ReportText.Rgs_EvidenceDetail_long;
                rgs.shortDescription = Properties.ReportText.Rgs_EvidenceDetail;
                rgs.id = "EvidenceDetail";
                Global.availableReportSettings.Add(rgs);
                Global.genSubDict.Add(rgs.id, new GenerateSubreport(GenerateEvidenceDetailReport));

                rgs = new ReportGenerationSetting();
                rgs.longDescription = Properties.ReportText.Rgs_Evidence_long;
                rgs.shortDescription = Properties.ReportText.Rgs_Evidence;
                rgs.id = "Evidence";
                Global.availableReportSettings.Add(rgs);
                Global.genSubDict.Add(rgs.id, new GenerateSubreport(GenerateEvidenceReport));

                rgs = new ReportGenerationSetting();
                rgs.longDescription = Properties.ReportText.Rgs_DimensioningDetail_long;
                rgs.shortDescription = Properties.ReportText.Rgs_DimensioningDetail;
                rgs.id = "DimensioningDetail";
                Global.availableReportSettings.Add(rgs);
                Global.genSubDict.Add(rgs.id, new GenerateSubreport(GenerateDimensioningDetailReport));

                rgs = new ReportGenerationSetting();
                rgs.longDescription = Properties.ReportText.Rgs_Dimensioning_long;
                rgs.shortDescription = Properties.ReportText.Rgs_Dimensioning;
                rgs.id = "Dimensioning";
                Global.availableReportSettings.Add(rgs);
                Global.genSubDict.Add(rgs.id, new GenerateSubreport(GenerateDimensioningReport));

                rgs = new ReportGenerationSetting();
                rgs.longDescription = Properties.ReportText.Rgs_DimensioningChoise_long;
                rgs.shortDescription = Properties.ReportText.Rgs_DimensioningChoise;
                rgs.id = "DimensioningChoise";
                Global.availableReportSettings.Add(rgs);
                Global.genSubDict.Add(rgs.id, new GenerateSubreport(GenerateDimensioningChoiseReport));

                // LoadCase and DimensioningDetail stay registered with generators in genSubDict;
                // they only gain an entry in the exclude id list.
                Global.excludeReportGenerationSettingsIds.Add("LoadCase");
                Global.excludeReportGenerationSettingsIds.Add("DimensioningDetail");
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Every generator ignores its rgs argument, which is there to match GenerateSubreport. If
        /// construction or FillData throws, nothing is added to br, not even the page break.
        /// </summary>
        private void GenerateProjectDataReport(BaseReport br, ReportGenerationSetting rgs)
        {
            try
            {
                Report_ProjectData rsd = new Report_ProjectData();
                rsd.FillData();
                // AddSubReport and AddPageBrake both receive 0.0f here, the same value that every
                // section in this file passes.
                br.AddSubReport(rsd, 0.0f);

                br.AddPageBrake(0.0f);
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Registered under the LoadCase id, which FillReportAvailableSettings also puts on the
        /// exclude list; this generator itself does no such check.
        /// </summary>
        private void GenerateLoadcaseReport(BaseReport br, ReportGenerationSetting rgs)
        {
            try
            {
                Report_LoadCase rloadc = new Report_LoadCase();
                rloadc.FillTable();
                br.AddSubReport(rloadc, 0.0f);

                br.AddPageBrake(0.0f);
            }
            catch (Exception)
            { }
        }

        private void GenerateEvidenceDetailReport(BaseReport br, ReportGenerationSetting rgs)
        {
            try
            {
                // The project's fixing flag chooses between two subreport types; both branches
                // then run the same fill, add and page-break steps.
                if (Global.project.fixing)
                {
                    Report_Evidence_detail_fixing rloadc = new Report_Evidence_detail_fixing();
                    rloadc.FillTable();
                    br.AddSubReport(rloadc, 0.0f);

                    br.AddPageBrake(0.0f);
                }
                else
                {
                    Report_Evidence_detail_no_fixing rloadc = new Report_Evidence_detail_no_fixing();
                    rloadc.FillTable();
                    br.AddSubReport(rloadc, 0.0f);

                    br.AddPageBrake(0.0f);
                }
            }
            catch (Exception)
            { }
        }
        /// <summary>
        /// Registered under DimensioningDetail, which is also on the exclude list;
        /// Global.project.fixing selects the subreport type, as in the evidence detail section.
        /// </summary>
        private void GenerateDimensioningDetailReport(BaseReport br, ReportGenerationSetting rgs)
        {
            try
            {
                if (Global.project.fixing)
                {
                    Report_Dimensioning_detail_fixing rloadc = new Report_Dimensioning_detail_fixing();
                    rloadc.FillTable();
                    br.AddSubReport(rloadc, 0.0f);

                    br.AddPageBrake(0.0f);
                }
                else
                {
                    Report_Dimensioning_detail_no_fixing rloadc = new Report_Dimensioning_detail_no_fixing();
                    rloadc.FillTable();
                    br.AddSubReport(rloadc, 0.0f);

                    br.AddPageBrake(0.0f);
                }
            }
            catch (Exception)
            { }
        }
        private void GenerateEvidenceReport(BaseReport br, ReportGenerationSetting rgs)
        {
            try
            {
                Report_Evidence rloadc = new Report_Evidence();
                rloadc.FillTable();
                br.AddSubReport(rloadc, 0.0f);

                br.AddPageBrake(0.0f);
            }
            catch (Exception)
            { }
        }

        private void GenerateSystemdataReport(BaseReport br, ReportGenerationSetting rgs)
        {
            try
            {
                // Loads through FillData, like the project section; the other sections call
                // FillTable or FillTables, except for Help.
                Report_SystemData rsd = new Report_SystemData();
                rsd.FillData();
                br.AddSubReport(rsd, 0.0f);

                br.AddPageBrake(0.0f);
            }
            catch (Exception)
            { }
        }

        private void GenerateLoadsReport(BaseReport br, ReportGenerationSetting rgs)
        {
            try
            {
                Report_Loads rl = new Report_Loads();
                rl.FillTables();
                br.AddSubReport(rl, 0.0f);

                br.AddPageBrake(0.0f);
            }
            catch (Exception)
            { }
        }

        private void GenerateDimensioningReport(BaseReport br, ReportGenerationSetting rgs)
        {
            try
            {
                Report_Dimensioning rd = new Report_Dimensioning();
                rd.FillTables();
                br.AddSubReport(rd, 0.0f);

                br.AddPageBrake(0.0f);
            }
            catch (Exception)
            { }
        }

        private void GenerateDimensioningChoiseReport(BaseReport br, ReportGenerationSetting rgs)
        {
            try
            {
                // Loads through FillTables like the plain dimensioning section, but uses a
                // separate subreport type under its own id.
                Report_Dimensioning_choise rd = new Report_Dimensioning_choise();
                rd.FillTables();
                br.AddSubReport(rd, 0.0f);

                br.AddPageBrake(0.0f);
            }
            catch (Exception)
            { }
        }

        private void GenerateHelpReport(BaseReport br, ReportGenerationSetting rgs)
        {
            try
            {
                // The help subreport gets no fill call and is added as constructed.
                Report_Help rd = new Report_Help();
                br.AddSubReport(rd, 0.0f);

                br.AddPageBrake(0.0f);
            }
            catch (Exception)
            { }
        }
        #endregion
    }
}
