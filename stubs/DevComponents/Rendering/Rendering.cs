// Stand-in for the DevComponents DotNetBar.Rendering global renderer and its Office 2007 color table
// (outside library that can't be had).
namespace DevComponents.DotNetBar.Rendering
{
    public enum eOffice2007ColorScheme { Blue, Silver, Black, VistaGlass }

    public static class GlobalManager
    {
        private static readonly Office2007Renderer renderer = new Office2007Renderer();
        public static Office2007Renderer Renderer { get { return renderer; } }
    }

    public class Office2007Renderer
    {
        public Office2007ColorTable ColorTable { get; } = new Office2007ColorTable();
    }

    public class Office2007ColorTable
    {
        public eOffice2007ColorScheme InitialColorScheme { get; set; }
        public ColorScheme LegacyColors { get; } = new ColorScheme();
    }
}
