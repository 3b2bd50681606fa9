using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace App
{
    /// <summary>
    /// Picks the image to insert into an item's description: its source (one of the given
    /// addresses or one typed in), its alternative text and an optional width.
    /// </summary>
    public class SelectionDialog : SmallInputDialog
    {
        private ComboBox sourceBox = new ComboBox();
        private TextBox textBox = new TextBox();
        private TextBox widthBox = new TextBox();

        public SelectionDialog(List<string> sources)
            : base(AppResources.strPreview, 330, 140)
        {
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
            AddOkCancel();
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
    }
}
