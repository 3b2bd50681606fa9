namespace branolix.Common.Gui
{
    /// <summary>
    /// A main window that takes the command line of a later launch of the program.
    /// </summary>
    public interface ISingleInstanceForm
    {
        void SecondInstanceStarted(string[] args);
    }
}
