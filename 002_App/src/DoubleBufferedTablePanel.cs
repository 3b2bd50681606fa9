using System.Windows.Forms;

namespace App
{
    /// <summary>
    /// A table layout panel that paints double-buffered, so the item editor's fields don't
    /// flicker while it is resized.
    /// </summary>
    public class DoubleBufferedTablePanel : TableLayoutPanel
    {
        public DoubleBufferedTablePanel()
        {
            DoubleBuffered = true;
        }
    }
}
