namespace branolix.Common.Gui
{
    /// <summary>
    /// The system icons a task dialog can show.
    /// </summary>
    public enum eSysIcons
    {
        None,
        Information,
        Question,
        Warning,
        Error
    }
}
