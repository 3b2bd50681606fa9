using System.Drawing;
using System.Windows.Forms;

namespace branolix.Common.Gui
{
    /// <summary>
    /// A framed, scrolling area: the controls go into ContainerPanel, which fills the box inside a
    /// border of BorderSize drawn in BorderColor.
    /// </summary>
    public class ScrollBox : Panel
    {
        private Panel containerPanel = new Panel();

        public ScrollBox()
        {
            containerPanel.AutoScroll = true;
            containerPanel.Dock = DockStyle.Fill;
            Controls.Add(containerPanel);
        }

        public Panel ContainerPanel
        {
            get { return containerPanel; }
        }

        /// <summary>The border is the box's own background showing around ContainerPanel.</summary>
        public Color BorderColor
        {
            get { return BackColor; }
            set { BackColor = value; }
        }

        public Padding BorderSize
        {
            get { return Padding; }
            set { Padding = value; }
        }
    }
}
