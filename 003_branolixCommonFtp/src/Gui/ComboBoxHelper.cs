using System.Windows.Forms;

namespace branolix.Common.Gui
{
    public class ComboBoxHelper
    {
        /// <summary>
        /// Returns a drop-down width wide enough for the longest item text, and never narrower
        /// than the combo box itself. A vertical scroll bar is allowed for when the items do not
        /// all fit into the drop-down.
        /// </summary>
        public static int CalculateDropDownWidth(ComboBox comboBox)
        {
            int width = comboBox.Width;
            int scrollBarWidth = (comboBox.Items.Count > comboBox.MaxDropDownItems) ? SystemInformation.VerticalScrollBarWidth : 0;
            foreach (object item in comboBox.Items)
            {
                int itemWidth = TextRenderer.MeasureText(comboBox.GetItemText(item), comboBox.Font).Width + scrollBarWidth;
                if (itemWidth > width)
                {
                    width = itemWidth;
                }
            }
            return width;
        }
    }
}
