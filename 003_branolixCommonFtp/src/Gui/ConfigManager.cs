using System.Windows.Forms;

namespace branolix.Common.Gui
{
    /// <summary>
    /// Applies the settings shared by the dialogs of the program.
    /// </summary>
    public class ConfigManager
    {
        /// <summary>
        /// Sets up a dialog: centred on its owner, without its own taskbar button.
        /// </summary>
        public static void InitializeForm(Form form)
        {
            form.StartPosition = FormStartPosition.CenterParent;
            form.ShowInTaskbar = false;
        }
    }
}
