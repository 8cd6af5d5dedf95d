/*
 * Fills the project report's labels from the shared Global.project record and today's date, and
 * marks the picture box as a bookmark; the constructor builds the layout, then FillData must be
 * called before the report is shown.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.Utils;

using common;

namespace VLoad
{
    public partial class Report_ProjectData : reportGeneration.EmptyReportArial
    {
        public Report_ProjectData()
        {
            InitializeComponent();

            try
            {
                // InitializeComponent must run first because it creates xrPictureBox1; any
                // exception here is swallowed so the report still builds.
                SetBookmark(xrPictureBox1, Properties.ReportText.Rgs_Project);
            }
            catch (Exception e1)
            {;}
        }
        /// <summary>
        /// Any exception ends the method silently, so labels after the failing line keep their
        /// previous text.
        /// </summary>
        public void FillData() {
            try
            {
                xrLabelProjectNr.Text = Global.project.projectNr;
                xrLabelProjectName.Text = Global.project.projectName;

                xrLabelContractorName.Text = Global.project.contractor;
                // Addresses are decoded from Base64; the address labels are multiline, so decoded
                // line breaks print.
                xrLabelContractorAddress.Text = Common.fromBase64(Global.project.contractorAddress);
                xrLabelContractorEmail.Text = Global.project.contractorEmail;
                xrLabelContractorTelephone.Text = Global.project.contractorPhone;
                xrLabelContractorFax.Text = Global.project.contractorFax;

                xrLabelClientName.Text = Global.project.client;
                xrLabelClientAddress.Text = Common.fromBase64(Global.project.clientAddress);
                xrLabelClientEmail.Text = Global.project.clientEmail;
                xrLabelClientTelephone.Text = Global.project.clientPhone;
                xrLabelClientFax.Text = Global.project.clientFax;
                // Prints the moment of filling, in the current culture's short date format.
                xrLabelDate.Text = DateTime.Now.ToShortDateString();
            }
            catch (Exception eApp)
            { ;}
        }
    }
}
