// Stand-in for the DevComponents DotNetBar ComboBoxEx control (outside library that can't be had):
// a WinForms ComboBox that draws its items (ComboItem text and image) itself when owner-drawn.
using System.Drawing;
using System.Windows.Forms;
using DevComponents.Editors;

namespace DevComponents.DotNetBar.Controls
{
    public class ComboBoxEx : ComboBox
    {
        public object CommandParameter { get; set; }
        public eDotNetBarStyle Style { get; set; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < Items.Count)
            {
                object item = Items[e.Index];
                ComboItem combo = item as ComboItem;
                Rectangle r = e.Bounds;
                if (combo != null && combo.Image != null)
                {
                    e.Graphics.DrawImage(combo.Image, r.Left + 1, r.Top + (r.Height - combo.Image.Height) / 2);
                    r = new Rectangle(r.Left + combo.Image.Width + 3, r.Top, r.Width - combo.Image.Width - 3, r.Height);
                }
                TextRenderer.DrawText(e.Graphics, GetItemText(item), e.Font, r, e.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }
}
