// Stand-in for the DevComponents DotNetBar GroupPanel, ListViewEx, ReflectionImage and Slider controls
// (outside library that can't be had): the WinForms controls they resemble, with their style properties.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>A group box showing its Text as caption.</summary>
    public class GroupPanel : GroupBox
    {
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public ElementStyle Style { get; } = new ElementStyle();
        public ElementStyle StyleMouseDown { get; } = new ElementStyle();
        public ElementStyle StyleMouseOver { get; } = new ElementStyle();
    }

    public class ListViewEx : ListView
    {
        public ElementStyle Border { get; } = new ElementStyle();
    }

    public class ReflectionImage : PictureBox
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
    }

    /// <summary>A track bar from 0 to 100, as the slider's default range is.</summary>
    public class Slider : TrackBar
    {
        public Slider() { Maximum = 100; TickFrequency = 10; }
        public int Step { get { return SmallChange; } set { SmallChange = value; } }
        public object CommandParameter { get; set; }
        public bool FocusCuesEnabled { get; set; }
        public bool LabelVisible { get; set; }
        public int LabelWidth { get; set; }
        public Color TextColor { get; set; }
    }
}
