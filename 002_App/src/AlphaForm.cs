using System.Drawing;
using System.Windows.Forms;

namespace branolix.Common.Gui
{
    /// <summary>
    /// A borderless window that shows an image in the middle of the screen while the program starts.
    /// </summary>
    public class AlphaForm : Form
    {
        public AlphaForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            TopMost = true;
        }

        public void ShowAsSplashScreen(Image image)
        {
            // Without an image there is nothing to show.
            if (image == null)
            {
                return;
            }
            BackgroundImage = image;
            ClientSize = image.Size;
            Show();
            Refresh();
        }
    }
}
