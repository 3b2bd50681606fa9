/*
 * Lays out a fixed-size dialog from the client width and height the subclass passes in. The
 * constructor stores that size first, so that AddRow and AddOkCancel can place their controls
 * against it. Rows go at whatever top the caller chooses, and the buttons are pinned 35 pixels
 * above the bottom edge.
 */
using System;
using System.Windows.Forms;

namespace App
{
    /// <summary>
    /// Base of the small fixed dialogs that ask for a few values: rows of a caption beside its
    /// input, and OK and Cancel at the bottom right.
    /// </summary>
    public class SmallInputDialog : Form
    {
        private readonly int width;
        private readonly int height;

        protected SmallInputDialog(string title, int width, int height)
        {
            this.width = width;
            this.height = height;
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(width, height);
        }

        protected void AddRow(string caption, Control box, int top)
        {
            Label label = new Label();
            label.Text = caption;
            label.SetBounds(10, top + 3, 60, 20);
            // The input starts at x 75 and ends 10 pixels short of the right edge, so a width of
            // 300 gives a 215-wide box.
            box.SetBounds(75, top, width - 85, 20);
            Controls.Add(label);
            Controls.Add(box);
        }

        protected void AddOkCancel()
        {
            // OK sits 170 pixels left of the right edge and Cancel 85. With 75-wide buttons this
            // leaves a 10-pixel gap after each.
            AcceptButton = AddButton("OK", DialogResult.OK, width - 170);
            CancelButton = AddButton(AppResources.strCancel, DialogResult.Cancel, width - 85);
        }

        private Button AddButton(string text, DialogResult result, int left)
        {
            Button button = new Button();
            button.Text = text;
            button.DialogResult = result;
            button.SetBounds(left, height - 35, 75, 25);
            Controls.Add(button);
            return button;
        }
    }
}
