// Stand-in for the DevComponents DotNetBar library (which can't be had): the tabs of
// DevComponents.DotNetBar. TabControl shows the panel of the selected tab; TabStrip is a row of tabs,
// which with MdiForm set holds one tab per MDI child form. Tabs are shown as button-like CheckBoxes.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>One tab; AttachedControl is the panel or form it shows.</summary>
    public class TabItem : Component
    {
        private string text = "";
        private bool visible = true;
        private Image image;
        private eTabItemColor predefinedColor;
        internal CheckBox view;
        internal Control owner;

        public TabItem() { }
        public TabItem(IContainer container) { if (container != null) container.Add(this); }

        public string Name { get; set; }
        public object Tag { get; set; }
        public Control AttachedControl { get; set; }
        public string Text { get { return text; } set { text = value ?? ""; Apply(); } }
        public bool Visible { get { return visible; } set { visible = value; Apply(); } }
        public Image Image { get { return image; } set { image = value; Apply(); } }
        public eTabItemColor PredefinedColor { get { return predefinedColor; } set { predefinedColor = value; Apply(); } }

        /// <summary>Bounds of the tab in the client coordinates of its TabStrip or TabControl.</summary>
        public Rectangle DisplayRectangle
        {
            get
            {
                if (view == null || owner == null || view.Parent == null) return Rectangle.Empty;
                return owner.RectangleToClient(view.Parent.RectangleToScreen(view.Bounds));
            }
        }

        internal CheckBox CreateView(Action<TabItem> select)
        {
            view = new CheckBox { Appearance = Appearance.Button, AutoCheck = false, AutoSize = true, Margin = new Padding(1, 2, 1, 0) };
            view.Click += delegate { select(this); };
            Apply();
            return view;
        }

        private void Apply()
        {
            if (view == null) return;
            view.Text = text;
            view.Image = image;
            view.TextImageRelation = TextImageRelation.ImageBeforeText;
            view.Visible = visible;
            view.BackColor = predefinedColor == eTabItemColor.Yellow ? Color.LightYellow
                : predefinedColor == eTabItemColor.Green ? Color.Honeydew
                : predefinedColor == eTabItemColor.Purple ? Color.Lavender : SystemColors.Control;
            view.UseVisualStyleBackColor = predefinedColor == eTabItemColor.Default;
        }
    }

    /// <summary>Tabs of a TabStrip or TabControl. Add returns the index.</summary>
    public class TabsCollection : Collection<TabItem>
    {
        internal event EventHandler Changed;
        public new int Add(TabItem tab) { base.Add(tab); return Count - 1; }
        protected override void InsertItem(int index, TabItem item) { base.InsertItem(index, item); OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); OnChanged(); }
        private void OnChanged() { if (Changed != null) Changed(this, EventArgs.Empty); }
    }

    /// <summary>A row of tabs.</summary>
    public class TabStrip : Control
    {
        public delegate void SelectedTabChangedEventHandler(object sender, TabStripTabChangedEventArgs e);

        private readonly TabsCollection tabs = new TabsCollection();
        internal readonly FlowLayoutPanel header = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, Margin = new Padding(0) };
        private readonly Button closeButton = new Button { Dock = DockStyle.Right, Width = 22, Text = "x", Visible = false };
        private TabItem selected;
        private Form mdiForm;

        public event SelectedTabChangedEventHandler SelectedTabChanged;

        public TabStrip()
        {
            tabs.Changed += delegate { FillHeader(); };
            closeButton.Click += delegate { if (selected != null && selected.AttachedControl is Form) ((Form)selected.AttachedControl).Close(); };
            header.MouseUp += ForwardMouseUp;
            Controls.Add(header);
            Controls.Add(closeButton);
            Dock = DockStyle.Top;
            Height = 26;
        }

        public TabsCollection Tabs { get { return tabs; } }
        /// <summary>
        /// AntiAlias, CanReorderTabs, CloseButtonOnTabsVisible, CloseButtonPosition,
        /// SelectedTabFont, Style, TabAlignment and TabLayoutType are only stored in this stub and
        /// change nothing on screen, so tabs cannot be dragged to reorder. In DotNetBar these
        /// settings drive how the tabs are drawn and dragged.
        /// </summary>
        public bool AntiAlias { get; set; }
        public bool AutoSelectAttachedControl { get; set; }
        public bool CanReorderTabs { get; set; }
        public bool CloseButtonOnTabsVisible { get; set; }
        public eTabCloseButtonPosition CloseButtonPosition { get; set; }
        public bool CloseButtonVisible { get { return closeButton.Visible; } set { closeButton.Visible = value; } }
        public bool MdiTabbedDocuments { get; set; }
        public Font SelectedTabFont { get; set; }
        public eTabStripStyle Style { get; set; }
        public eTabStripAlignment TabAlignment { get; set; }
        public eTabLayoutType TabLayoutType { get; set; }

        /// <summary>The MDI parent whose child forms are shown as tabs.</summary>
        public Form MdiForm
        {
            get { return mdiForm; }
            set
            {
                if (mdiForm != null) mdiForm.MdiChildActivate -= OnMdiChildActivate;
                mdiForm = value;
                if (mdiForm != null) mdiForm.MdiChildActivate += OnMdiChildActivate;
            }
        }

        public TabItem SelectedTab
        {
            get { return selected; }
            set
            {
                if (selected == value) return;
                TabItem old = selected;
                selected = value;
                foreach (TabItem tab in tabs) if (tab.view != null) tab.view.Checked = tab == value;
                if (value != null && value.AttachedControl is Form)
                {
                    Form form = (Form)value.AttachedControl;
                    if (form.IsMdiChild && form.MdiParent.ActiveMdiChild != form) form.Activate();
                }
                // Dropping the selection (its tab was closed) hides nothing: the MDI windows left
                // must stay visible to become active.
                else if (AutoSelectAttachedControl && value != null)
                    foreach (TabItem tab in tabs) if (tab.AttachedControl != null) tab.AttachedControl.Visible = tab == value;
                if (SelectedTabChanged != null) SelectedTabChanged(this, new TabStripTabChangedEventArgs(old, value));
            }
        }

        private void FillHeader()
        {
            header.SuspendLayout();
            while (header.Controls.Count > 0) header.Controls[0].Dispose();
            foreach (TabItem tab in tabs)
            {
                tab.owner = this;
                header.Controls.Add(tab.CreateView(delegate(TabItem t) { SelectedTab = t; }));
                tab.view.Checked = tab == selected;
                tab.view.MouseUp += ForwardMouseUp;
            }
            header.ResumeLayout();
            if (selected != null && !tabs.Contains(selected)) SelectedTab = null;
        }

        /// <summary>A mouse-up on a tab counts as one on the strip, so a context menu set on the strip opens.</summary>
        private void ForwardMouseUp(object sender, MouseEventArgs e)
        {
            Point p = PointToClient(((Control)sender).PointToScreen(e.Location));
            OnMouseUp(new MouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta));
        }

        /// <summary>Adds a tab for each new MDI child, drops the tabs of closed ones and selects
        /// the tab of the active child.</summary>
        private void OnMdiChildActivate(object sender, EventArgs e)
        {
            if (!MdiTabbedDocuments) return;
            foreach (Form child in mdiForm.MdiChildren)
            {
                bool known = false;
                foreach (TabItem tab in tabs) if (tab.AttachedControl == child) known = true;
                if (known) continue;
                TabItem item = new TabItem { Text = child.Text, AttachedControl = child };
                Form form = child;
                form.TextChanged += delegate { item.Text = form.Text; };
                form.FormClosed += delegate { tabs.Remove(item); };
                tabs.Add(item);
            }
            Form active = mdiForm.ActiveMdiChild;
            foreach (TabItem tab in tabs)
                if (tab.AttachedControl == active && active != null) SelectedTab = tab;
        }
    }

    /// <summary>Tabs with a panel each; a TabStrip on top shows the tabs, the selected tab's panel fills the rest.</summary>
    public class TabControl : Control, ISupportInitialize
    {
        private readonly TabStrip strip = new TabStrip { AutoSelectAttachedControl = true };
        private readonly TabColorScheme colorScheme = new TabColorScheme();
        private eTabStripAlignment tabAlignment;
        private int pendingIndex = -1;

        public event TabStrip.SelectedTabChangedEventHandler SelectedTabChanged;

        public TabControl()
        {
            // The item editor's designer code gives it a transparent background.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            strip.SelectedTabChanged += delegate(object sender, TabStripTabChangedEventArgs e)
            {
                if (SelectedTabChanged != null) SelectedTabChanged(this, e);
            };
            Controls.Add(strip);
        }

        public TabsCollection Tabs { get { return strip.Tabs; } }
        public TabColorScheme ColorScheme { get { return colorScheme; } }
        public bool AntiAlias { get; set; }
        public bool CanReorderTabs { get; set; }
        public Font SelectedTabFont { get; set; }
        public eTabStripStyle Style { get; set; }
        public eTabLayoutType TabLayoutType { get; set; }
        public TabItem SelectedTab { get { return strip.SelectedTab; } set { strip.SelectedTab = value; } }

        public eTabStripAlignment TabAlignment
        {
            get { return tabAlignment; }
            // This stub handles only Bottom; Left and Right still dock the tabs at the top.
            // DotNetBar places the tabs along the chosen side.
            set { tabAlignment = value; strip.Dock = value == eTabStripAlignment.Bottom ? DockStyle.Bottom : DockStyle.Top; }
        }

        public int SelectedTabIndex
        {
            get { return Tabs.IndexOf(SelectedTab); }
            set { pendingIndex = value; if (value >= 0 && value < Tabs.Count) SelectedTab = Tabs[value]; }
        }

        public void BeginInit() { }

        public void EndInit()
        {
            if (SelectedTab == null && Tabs.Count > 0) SelectedTab = Tabs[pendingIndex >= 0 && pendingIndex < Tabs.Count ? pendingIndex : 0];
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control == strip) return;
            e.Control.Dock = DockStyle.Fill;
            e.Control.Visible = SelectedTab != null && SelectedTab.AttachedControl == e.Control;
            strip.SendToBack();
        }
    }

    /// <summary>The panel of a TabControl tab.</summary>
    public class TabControlPanel : PanelEx
    {
        private TabItem tabItem;
        public TabItem TabItem
        {
            get { return tabItem; }
            set { tabItem = value; if (value != null && value.AttachedControl == null) value.AttachedControl = this; }
        }
    }
}
