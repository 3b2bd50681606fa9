using System.Diagnostics;

namespace branolix.Common.Gui
{
    public class Tools
    {
        /// <summary>
        /// Opens the address in the default browser of the system.
        /// </summary>
        public static void OpenUrl(string url)
        {
            Process.Start(url);
        }
    }
}
