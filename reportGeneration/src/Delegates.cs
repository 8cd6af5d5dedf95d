using DevExpress.XtraReports.UI;

namespace reportGeneration
{
    /// <summary>
    /// Adds the part described by rgs to the report (ReportContentControl.genSubDict).
    /// </summary>
    public delegate void GenerateSubreport(BaseReport br, ReportGenerationSetting rgs);

    /// <summary>
    /// Edits the options of rgs; true if the user confirmed (ReportContentControl.editSubDict).
    /// </summary>
    public delegate bool EditSubreportOptions(ref ReportGenerationSetting rgs);

    /// <summary>
    /// True if the options of rgs are still valid (ReportContentControl.verifySubDict).
    /// </summary>
    public delegate bool VerifySubreportOptions(ReportGenerationSetting rgs);

    /// <summary>
    /// Fills a data cell of a TableReport itself (ColDesc.customCell).
    /// </summary>
    public delegate void CustomCellHandler(XRTableCell cell, object data);
}
