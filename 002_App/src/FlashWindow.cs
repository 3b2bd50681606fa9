using System.Windows.Forms;

namespace branolix.Common.Gui
{
    /// <summary>
    /// Draws the user's attention to a window: restores it if minimised and brings it to front.
    /// </summary>
    public static class FlashWindow
    {
        public static void Flash(Form form)
        {
            if (form.WindowState == FormWindowState.Minimized)
            {
                form.WindowState = FormWindowState.Normal;
            }
            form.Activate();
            form.BringToFront();
        }
    }
}
