namespace common
{
    /// <summary>
    /// System icon shown in an AlertPopup.
    /// </summary>
    public enum AlertIcon
    {
        Error,
        Exclamation,
        Information,
        Question,
        Warning
    }
}
