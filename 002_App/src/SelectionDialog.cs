using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace App
{
    /// <summary>
    /// Picks the image to insert into an item's description: its source (one of the given
    /// addresses or one typed in), its alternative text and an optional width.
    /// </summary>
    public class SelectionDialog : Form
    {
        private ComboBox sourceBox = new ComboBox();
        private TextBox textBox = new TextBox();
        private TextBox widthBox = new TextBox();

        public SelectionDialog(List<string> sources)
        {
            Text = AppResources.strPreview;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(330, 140);
            if (sources != null)
            {
                foreach (string source in sources)
                {
                    sourceBox.Items.Add(source);
                }
            }
            AddRow("URL", sourceBox, 10);
            AddRow("Text", textBox, 40);
            AddRow("Width", widthBox, 70);
            AcceptButton = AddButton("OK", DialogResult.OK, 160);
            CancelButton = AddButton(AppResources.strCancel, DialogResult.Cancel, 245);
        }

        public string SourceSelection
        {
            get { return sourceBox.Text; }
        }

        public string EnteredText
        {
            get { return textBox.Text; }
        }

        /// <summary>The width typed in, or an empty string.</summary>
        public string ChosenOption
        {
            get { return widthBox.Text.Trim(); }
        }

        private void AddRow(string caption, Control box, int top)
        {
            Label label = new Label();
            label.Text = caption;
            label.SetBounds(10, top + 3, 60, 20);
            box.SetBounds(75, top, 245, 20);
            Controls.Add(label);
            Controls.Add(box);
        }

        private Button AddButton(string text, DialogResult result, int left)
        {
            Button button = new Button();
            button.Text = text;
            button.DialogResult = result;
            button.SetBounds(left, 105, 75, 25);
            Controls.Add(button);
            return button;
        }
    }
}
