/*
 * Builds a fixed dialog with one text box and OK and Cancel buttons. The caller shows it modally
 * and reads Url after OK.
 */
using System;
using System.Windows.Forms;

namespace branolix.Common.Gui
{
    /// <summary>
    /// Asks for the address of a feed on the web.
    /// </summary>
    public class UrlInputForm : Form
    {
        private readonly TextBox urlBox = new TextBox();

        public string Url
        {
            // Blanks are trimmed only on read, so pasted text with leading or trailing spaces
            // comes back without them while the box keeps them.
            get { return urlBox.Text.Trim(); }
            set { urlBox.Text = value; }
        }

        public UrlInputForm()
        {
            Text = "URL";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new System.Drawing.Size(420, 70);
            urlBox.SetBounds(10, 10, 400, 20);
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            ok.SetBounds(250, 40, 75, 23);
            cancel.SetBounds(335, 40, 75, 23);
            Controls.AddRange(new Control[] { urlBox, ok, cancel });
            // Enter and Esc close the dialog through the buttons' DialogResult values.
            AcceptButton = ok;
            CancelButton = cancel;
        }
    }
}
