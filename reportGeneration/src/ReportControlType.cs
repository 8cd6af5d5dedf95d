namespace reportGeneration
{
    /// <summary>
    /// Kind of a control placed by ReportDinA4; the pair of kinds selects the distance between
    /// two controls (ControlTypePair, ReportStyleDefinition.controlDistList).
    /// </summary>
    public enum ReportControlType
    {
        Other,
        PageHeader,
        ChapterHeader,
        SectionHeader,
        Caption,
        TableCaption,
        Text,
        Footnote,
        Table,
        Chart,
        Picture,
        Line,
        Spacer,
        PageBreak,
        SubReport
    }
}
