using System.Drawing;
using System.Windows.Forms;

namespace branolix.Common.Gui
{
    /// <summary>
    /// A small modal dialog that asks for one line of text.
    /// </summary>
    public class Prompt
    {
        /// <summary>
        /// Shows the dialog with value as the starting text. Returns true on OK, and value then
        /// holds the text entered; on Cancel value is left as it was.
        /// </summary>
        public static bool ShowDialog(string title, string message, ref string value)
        {
            Form frm = new Form();
            frm.Text = title;
            frm.FormBorderStyle = FormBorderStyle.FixedDialog;
            frm.MinimizeBox = frm.MaximizeBox = false;
            frm.ShowInTaskbar = false;
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ClientSize = new Size(360, 110);

            Label label = new Label();
            label.SetBounds(10, 10, 340, 20);
            label.Text = message;
            TextBox textBox = new TextBox();
            textBox.SetBounds(10, 35, 340, 20);
            textBox.Text = value;
            Button btnOK = new Button();
            btnOK.SetBounds(194, 72, 75, 25);
            btnOK.Text = "OK";
            btnOK.DialogResult = DialogResult.OK;
            Button btnCancel = new Button();
            btnCancel.SetBounds(275, 72, 75, 25);
            btnCancel.Text = Language.WordCancel;
            btnCancel.DialogResult = DialogResult.Cancel;

            frm.Controls.AddRange(new Control[] { label, textBox, btnOK, btnCancel });
            frm.AcceptButton = btnOK;
            frm.CancelButton = btnCancel;

            bool ok = (frm.ShowDialog() == DialogResult.OK);
            if (ok)
            {
                value = textBox.Text;
            }
            frm.Dispose();
            return ok;
        }
    }
}
