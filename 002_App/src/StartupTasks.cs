namespace App
{
    /// <summary>
    /// Work done once at program start, before the main window is built.
    /// </summary>
    internal static class StartupTasks
    {
        /// <summary>
        /// The start-up work the program needs (settings upgrade, UI language, default folder,
        /// profiles, licence session) is done by MainForm while it loads, so nothing is left to do
        /// here.
        /// </summary>
        public static void Run()
        {
        }
    }
}
