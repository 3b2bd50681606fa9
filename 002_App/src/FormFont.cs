using System.Drawing;
using System.Windows.Forms;

namespace branolix.Common.Gui
{
    public static class FormFont
    {
        /// <summary>
        /// Gives the form the system's dialog font; the controls that keep the default font
        /// follow it.
        /// </summary>
        public static void SetGuiFont(Form form)
        {
            form.Font = SystemFonts.MessageBoxFont;
        }
    }
}
