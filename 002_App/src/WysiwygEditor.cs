/*
 * Wraps a plain multiline text box as the HTML source and puts a toolbar with a single image
 * button above it. A click raises InsertImage so a handler can fill in or cancel the image
 * details. The built tag then replaces the current selection. GetHTMLCode returns the text as it
 * stands, or with br, hr and img tags self-closed.
 */
using System;
using System.Windows.Forms;

namespace branolix.Common.Gui.WysiwygEditor
{
    /// <summary>
    /// Edits an item's HTML description: the text area holds the HTML, and the toolbar's image
    /// button inserts an img element whose attributes the InsertImage handler supplies.
    /// </summary>
    public class WysiwygEditor : UserControl
    {
        public event InsertImageEventHandler InsertImage;

        public bool ShowToolbarClipboard;
        public bool ShowToolbarLink;
        public bool ShowToolbarTextFormat;

        private TextBox htmlBox = new TextBox();
        private ToolStrip toolbar = new ToolStrip();
        private ToolStripButton imageButton = new ToolStripButton("<img>");

        public WysiwygEditor()
        {
            htmlBox.Multiline = true;
            htmlBox.ScrollBars = ScrollBars.Both;
            htmlBox.Dock = DockStyle.Fill;
            imageButton.Click += new EventHandler(OnImageButtonClick);
            toolbar.Items.Add(imageButton);
            Controls.Add(htmlBox);
            Controls.Add(toolbar);
        }

        public bool ReadOnly
        {
            get { return htmlBox.ReadOnly; }
            // Read-only also disables the image button, so no tag can be dropped into locked text.
            set { htmlBox.ReadOnly = value; imageButton.Enabled = !value; }
        }

        public bool ShowToolbar
        {
            get { return toolbar.Visible; }
            set { toolbar.Visible = value; }
        }

        public bool ShowToolbarImage
        {
            get { return imageButton.Visible; }
            set { imageButton.Visible = value; }
        }

        public string GetHTMLCode()
        {
            return htmlBox.Text;
        }

        /// <summary>
        /// The HTML, with empty elements closed the XHTML way when xhtml is set.
        /// </summary>
        public string GetHTMLCode(bool formatted, bool xhtml)
        {
            string html = htmlBox.Text;
            if (xhtml)
            {
                // Each br, hr or img tag, in any letter case, has trailing blanks and any slash
                // removed and " />" added. So <BR> becomes <BR />, <img src="a"/> becomes <img
                // src="a" />, and an already closed <br /> stays the same.
                html = System.Text.RegularExpressions.Regex.Replace(html, @"<(br|hr|img)\b([^>]*?)\s*/?>", "<$1$2 />", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            }
            return html;
        }

        public void SetHTMLCode(string html)
        {
            htmlBox.Text = html;
        }

        private void OnImageButtonClick(object sender, EventArgs e)
        {
            InsertImageEventArgs args = new InsertImageEventArgs();
            if (InsertImage != null)
            {
                InsertImage(this, args);
            }
            // A handler that sets Canceled stops the insert and leaves the text untouched.
            if (args.Canceled)
            {
                return;
            }
            // Src and AltText go in as given. Properties, when not empty, follows after a space:
            // Src a.png, AltText logo and Properties width="10" give <img src="a.png" alt="logo"
            // width="10">.
            string element = "<img src=\"" + args.Src + "\" alt=\"" + args.AltText + "\"" + (args.Properties != string.Empty ? " " + args.Properties : string.Empty) + ">";
            // Assigning SelectedText replaces the selection, or inserts at the caret when nothing
            // is selected.
            htmlBox.SelectedText = element;
        }
    }
}
