namespace common
{
    /// <summary>
    /// Scale of a diagram axis (DiagramConfig.xType/yType).
    /// </summary>
    public enum AxisType
    {
        Linear,
        Log
    }
}
