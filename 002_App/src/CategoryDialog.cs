using System;
using System.Windows.Forms;

namespace App
{
    /// <summary>
    /// Asks for a category: its name and the URL of its domain.
    /// </summary>
    public class CategoryDialog : Form
    {
        private TextBox categoryBox = new TextBox();
        private TextBox urlBox = new TextBox();

        public CategoryDialog()
        {
            Text = "Category";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(330, 110);
            AddRow("Name", categoryBox, 10);
            AddRow("URL", urlBox, 40);
            AcceptButton = AddButton("OK", DialogResult.OK, 160);
            CancelButton = AddButton(AppResources.strCancel, DialogResult.Cancel, 245);
        }

        public string Category
        {
            get { return categoryBox.Text; }
        }

        public string Url
        {
            get { return urlBox.Text; }
        }

        private void AddRow(string caption, TextBox box, int top)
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
            button.SetBounds(left, 75, 75, 25);
            Controls.Add(button);
            return button;
        }
    }
}
