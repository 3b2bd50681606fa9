using System;
using System.Windows.Forms;

namespace App
{
    /// <summary>
    /// Asks for a category: its name and the URL of its domain.
    /// </summary>
    public class CategoryDialog : SmallInputDialog
    {
        private TextBox categoryBox = new TextBox();
        private TextBox urlBox = new TextBox();

        public CategoryDialog()
            : base("Category", 330, 110)
        {
            AddRow("Name", categoryBox, 10);
            AddRow("URL", urlBox, 40);
            AddOkCancel();
        }

        public string Category
        {
            get { return categoryBox.Text; }
        }

        public string Url
        {
            get { return urlBox.Text; }
        }
    }
}
