// Stand-in for the DevComponents DotNetBar Metro color generator parameters (outside library that can't be had).
using System.Drawing;

namespace DevComponents.DotNetBar.Metro.ColorTables
{
    /// <summary>The canvas and base colors a Metro color table is built from.</summary>
    public class MetroColorGeneratorParameters
    {
        public MetroColorGeneratorParameters(Color canvasColor, Color baseColor) { CanvasColor = canvasColor; BaseColor = baseColor; }
        public Color CanvasColor { get; private set; }
        public Color BaseColor { get; private set; }
        public static readonly MetroColorGeneratorParameters Orange = new MetroColorGeneratorParameters(Color.White, Color.FromArgb(230, 126, 34));
    }
}
