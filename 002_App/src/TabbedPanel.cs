using System.Windows.Forms;

namespace branolix.Common.Gui
{
    /// <summary>
    /// Shows one of its TabbedPanelTab pages at a time, the SelectedTab, filling the panel; the
    /// pages are switched by the code, not by tab headers.
    /// </summary>
    public class TabbedPanel : Panel
    {
        private TabbedPanelTab selectedTab;

        public TabbedPanelTab SelectedTab
        {
            get { return selectedTab; }
            set
            {
                selectedTab = value;
                foreach (Control page in Controls)
                {
                    page.Visible = page == value;
                }
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            e.Control.Dock = DockStyle.Fill;
            e.Control.Visible = e.Control == selectedTab;
            base.OnControlAdded(e);
        }
    }
}
