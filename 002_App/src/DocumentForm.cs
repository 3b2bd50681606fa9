using System.Windows.Forms;

namespace branolix.Common.Gui
{
    /// <summary>
    /// A document window that shows a web page.
    /// </summary>
    public class DocumentForm : Form
    {
        public WebBrowser Browser { get; private set; }

        public DocumentForm()
        {
            Browser = new WebBrowser();
            Browser.Dock = DockStyle.Fill;
            Controls.Add(Browser);
        }
    }
}
