/*
 * Report section for the help chapter: after the designer layout is built, the caption gets a bold
 * font and a bookmark from ReportText.Rgs_Help, with any failure there ignored.
 */
using reportGeneration;
using System;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using VLoad.Properties;

namespace VLoad
{
    public partial class Report_Help : EmptyReportArial
    {
        public Report_Help()
        {
            InitializeComponent();
            try
            {
                // Define caption font and bookmark
                xrLabelCaption.Font = GetReportFont(ReportFont.Bold);
                SetBookmark(xrLabelCaption, VLoad.Properties.ReportText.Rgs_Help);
            }
            catch (Exception) { }
        }
    }
}
