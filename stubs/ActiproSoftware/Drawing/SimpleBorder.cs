// Stand-in for the ActiproSoftware.Drawing SimpleBorder (outside library that can't be had).
using System.Drawing;

namespace ActiproSoftware.Drawing
{
    public enum SimpleBorderStyle { None, Solid }

    public class SimpleBorder
    {
        public SimpleBorder(SimpleBorderStyle style, Color color) { Style = style; Color = color; }
        public SimpleBorderStyle Style { get; set; }
        public Color Color { get; set; }
    }
}
