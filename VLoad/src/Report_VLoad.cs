/*
 * Sets the page header and footer texts of the report frame from global project data when the
 * report is created.
 */
using System;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Serialization;

using MessageBox = System.Windows.Forms.MessageBox;
using VLoad.Properties;
using reportGeneration;
using VLoad.Generate_Reports;
using VLoad.Resources;

namespace VLoad
{
    public partial class Report : BaseReportArial
    {
        #region Constructors
        public Report()
        {
            // Creates the header and footer labels, so it has to run before their texts are set.
            InitializeComponent();

            try
            {
                // Any exception here, such as Global.project being null, is swallowed, and both
                // labels keep their resource texts.
                xrLabelHeaderTop.Text = string.Format(VLoad.Properties.ReportText.Report_TopHeader, Global.project.projectName, 
                    Global.project.projectNr);
                xrLabelPageFooter.Text = Global.version;
            }
            catch (Exception)
            { }
        }
        #endregion
    }
}
