/*
 * Application-wide static state shared by forms and reports: the open project and its file name,
 * flags for save, loading and check results, the profile database, the evidence calculation
 * object, report settings and fixed lookup lists. The static constructor sets the defaults and
 * fills d_list, s_list and n_list with constant values. setNeedSave is the central change
 * notification. It marks the project as changed and makes the main form refresh and recheck its
 * data. It can also reset the evidence so a new calculation is needed. The other members are
 * message box helpers, an RTF markup converter used by the reports and a list builder for profile
 * spacing values.
 */
namespace VLoad
{
    using common;
    using DBEdit;
    using DevExpress.XtraEditors;
    using DevExpress.XtraReports.UI;
    using reportGeneration;
    using System;
    using System.Collections.Generic;
    using System.Drawing.Text;
    using System.Windows.Forms;
    using VLoad.Properties;

    public static class Global
    {
        public static Project project;
        public static String filename;
        public static Boolean needSave;
        public static MainForm mf;
        /// <summary>
        /// While true, setNeedSave returns at once, so changes made during loading neither mark the
        /// project as changed nor trigger rechecks.
        /// </summary>
        public static Boolean loading;
        public static Boolean dataOk;
        public static Boolean dimensioningOk;
        public static String dimensioningErrorText;
        public static Boolean evidenceOk;
        public static ProfileDb cdb;
        /// <summary>
        /// setNeedSave(true) sets its newCalcNeeded flag, and the reports read its results.
        /// </summary>
        public static Evidence evidence;
        public static string version;
        public static Dictionary<string, GenerateSubreport> genSubDict;
        public static Dictionary<string, EditSubreportOptions> editSubDict;
        public static Dictionary<string, VerifySubreportOptions> verifySubDict;

        public static List<ReportGenerationSetting> availableReportSettings;
        public static List<ReportGenerationSetting> reportSettings;
        public static List<string> excludeReportGenerationSettingsIds;
        public static List<string> allowedReportGenerationSettingsIds;

        public static PrivateFontCollection pfc;

        public static List<double> d_list;
        public static List<double> s_list;
        public static List<int> n_list;
        /// <summary>
        /// Rebuilt from a profile entry by UpdateProfile_s_list. Unlike s_list, it has no fixed
        /// contents.
        /// </summary>
        public static List<double> s_list2;
        public static UserOptions options;

        public static string settingsPath;
        public static int fileVersion;

        static Global()
        {
            project = null;
            filename = "";
            needSave = false;
            mf = null;
            loading = false;
            dataOk = false;
            dimensioningOk = false;
            dimensioningErrorText = "";
            evidenceOk = false;
            cdb = new ProfileDb();
            evidence = new Evidence(null);
            version = "VLoad 2.2";
            genSubDict = new Dictionary<string, GenerateSubreport>();
            editSubDict = new Dictionary<string, EditSubreportOptions>();
            verifySubDict = new Dictionary<string, VerifySubreportOptions>();
            availableReportSettings = new List<ReportGenerationSetting>();
            reportSettings = new List<ReportGenerationSetting>();
            excludeReportGenerationSettingsIds = new List<string>();
            allowedReportGenerationSettingsIds = new List<string>();
            pfc = new PrivateFontCollection();
            d_list = new List<Double>();
            s_list = new List<Double>();
            n_list = new List<int>();
            s_list2 = new List<Double>();
            options = new UserOptions();
            settingsPath = "";
            fileVersion = 2;
            // Fills the fixed lists: d_list with 10, 12, 14 and 16 (four values), s_list with 9 to
            // 15 (seven values) and n_list with 3 to 10 (eight values).
            try
            {
                d_list.Clear();
                d_list.Add(10);
                d_list.Add(12);
                d_list.Add(14);
                d_list.Add(16);
                s_list.Clear();
                s_list.Add(9);
                s_list.Add(10);
                s_list.Add(11);
                s_list.Add(12);
                s_list.Add(13);
                s_list.Add(14);
                s_list.Add(15);
                n_list.Clear();
                n_list.Add(3);
                n_list.Add(4);
                n_list.Add(5);
                n_list.Add(6);
                n_list.Add(7);
                n_list.Add(8);
                n_list.Add(9);
                n_list.Add(10);
            }
            catch (Exception )
            {
            }
        }

        /// <summary>
        /// Same as setNeedSave(true), so it also requests a new evidence calculation.
        /// </summary>
        public static void setNeedSave()
        {
            setNeedSave(true);
        }

        /// <summary>
        /// Turns inline markers into RTF control words: {^ ... ^} becomes superscript, {_ ... _}
        /// subscript and {% ... %} bold. The patterns contain a backslash before each brace because
        /// RTF writes literal braces escaped. Example: the text F{_Rd,m_} appears in Rtf as
        /// F\{_Rd,m_\} and becomes F\sub Rd,m\nosupersub, a subscripted Rd,m. The box's text must
        /// be set before calling this, since it reads box.Rtf.
        /// </summary>
        public static String SetRichtext(XRRichText box)
        {
            try
            {
                return box.Rtf
                        .Replace("\\{^", @"\super ")
                        .Replace("^\\}", @"\nosupersub ")
                        .Replace("\\{_", @"\sub ")
                        .Replace("_\\}", @"\nosupersub ")
                        .Replace("\\{%", @"\b ")
                        .Replace("%\\}", @"\b0 ");
            }
            catch (Exception )
            {
                // Falls back to plain text, without formatting, if reading or converting the RTF
                // throws.
                return box.Text;
            }
        }

        /// <summary>
        /// When mf is null, only the needSave flag is set. Otherwise the main form is refreshed and
        /// checked in this fixed order, and with newCalcNeeded the shown evidence result is reset
        /// and a recalculation is flagged. Exceptions are swallowed, so a failing check leaves the
        /// later steps undone.
        /// </summary>
        public static void setNeedSave(Boolean newCalcNeeded)
        {
            try
            {
                if (loading) return;
                needSave = true;
                if (mf != null)
                {
                    mf.UpdateView();
                    mf.CheckDimensioningData();
                    mf.CheckInputData();
                    mf.UpdateSelectedDimensioningData();
                    if (newCalcNeeded)
                    {
                        mf.ResetEvidenceResult();
                        evidence.newCalcNeeded = true;
                    }
                }
            }
            catch (Exception )
            {
            }
        }

        /// <summary>
        /// Turns off automatic scaling for a Form or UserControl; any other object is ignored.
        /// </summary>
        public static void SetScale(object o)
        {
            try
            {
                if (o is Form)
                    ((Form)o).AutoScaleMode = AutoScaleMode.None;
                else if (o is UserControl)
                    ((UserControl)o).AutoScaleMode = AutoScaleMode.None;
            }
            catch (Exception )
            {
            }
        }
        public static void Error(String msg, String caption)
        {
            XtraMessageBox.Show(msg, caption,
                MessageBoxButtons.OK,
                MessageBoxIcon.Error);
        }
        /// <summary>
        /// The error box takes the caption first and the message second, the reverse of this
        /// method's parameters. The box is shown modally.
        /// </summary>
        public static void ErrorForm(String msg, String caption)
        {
            ErrorBox f = new ErrorBox(caption, msg);
            f.ShowDialog();
        }
        public static void InfoForm(String msg, String caption)
        {
            InfoBox f = new InfoBox(caption, msg);
            f.ShowDialog();
        }
        public static void Info(String msg, String caption)
        {
            XtraMessageBox.Show(msg, caption,
                MessageBoxButtons.OK,
                MessageBoxIcon.Information);
        }
        /// <summary>
        /// Returns DialogResult.Yes or DialogResult.No from a modal box.
        /// </summary>
        public static DialogResult Question(String msg, String caption)
        {
            return XtraMessageBox.Show(msg, caption,
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question);
        }
        /// <summary>
        /// Like Question, but with a Cancel button, so DialogResult.Cancel is also possible.
        /// </summary>
        public static DialogResult CancelQuestion(String msg, String caption)
        {
            return XtraMessageBox.Show(msg, caption,
                MessageBoxButtons.YesNoCancel,
                MessageBoxIcon.Question);
        }

        /// <summary>
        /// Rebuilds s_list2 from entry._B / 10 divided by each whole number from maxBueg down to
        /// minBueg, rounded to one decimal. Because the divisor falls, the values rise. Example: _B
        /// = 600, maxBueg = 6, minBueg = 4 gives b1 = 60 and the list 10.0, 12.0, 15.0. If maxBueg
        /// is below minBueg, the list stays empty.
        /// </summary>
        public static void UpdateProfile_s_list(DbEntry entry)
        {
            try
            {
                s_list2.Clear();
                Double b1 = entry._B / 10.0;
                for (Int32 i = entry.maxBueg; i >= entry.minBueg; i--)
                {
                    s_list2.Add(Math.Round(b1 / i, 1));
                }
            }
            catch (Exception )
            {
            }
        }

    }
}
