// Stand-in for the DevComponents DotNetBar library (which can't be had): the bars of
// DevComponents.DotNetBar (Bar, ContextMenuBar, RibbonControl, RibbonBar, ItemPanel), the dock sites
// and the bar manager. Each bar shows its items as WinForms controls in a FlowLayoutPanel.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>A tool bar, status bar or dock window (LayoutType DockContainer shows the panel of
    /// the selected DockContainerItem, with a caption that can close the bar).</summary>
    public class Bar : Control, ISupportInitialize
    {
        private readonly SubItemsCollection items;
        internal readonly FlowLayoutPanel strip = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, Margin = new Padding(0) };
        private readonly Panel caption = new Panel { Dock = DockStyle.Top, Height = 24, Visible = false };
        private readonly Label captionLabel = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft };
        private readonly Label closeButton = new Label { Dock = DockStyle.Right, Width = 20, Text = "x", TextAlign = ContentAlignment.MiddleCenter, Cursor = Cursors.Hand };
        private eBarType barType;
        private eLayoutType layoutType;
        private eGrabHandleStyle grabHandleStyle;
        private bool initializing;
        internal bool wantVisible = true;

        public event DotNetBarManager.BarClosingEventHandler Closing;

        public Bar()
        {
            items = new SubItemsCollection(this);
            items.Changed += delegate { RecalcLayout(); };
            closeButton.Click += delegate { CloseBar(); };
            caption.Controls.Add(captionLabel);
            caption.Controls.Add(closeButton);
            Controls.Add(strip);
            Controls.Add(caption);
            Height = 26;
        }

        public SubItemsCollection Items { get { return items; } }
        /// <summary>
        /// These docking flags (CanAutoHide, CanCustomize, CanDock*, CanHide, CanReorderTabs,
        /// CanUndock) and the look settings down to ThemeAware are only stored. Bars in this stub
        /// can't be dragged, undocked, auto-hidden or customized, and the caption's close button
        /// shows regardless of CanHide; in the library these flags govern all of that.
        /// </summary>
        public bool AntiAlias { get; set; }
        public bool AutoSyncBarCaption { get; set; }
        public bool CanAutoHide { get; set; }
        public bool CanCustomize { get; set; }
        public bool CanDockBottom { get; set; }
        public bool CanDockLeft { get; set; }
        public bool CanDockRight { get; set; }
        public bool CanDockTab { get; set; }
        public bool CanDockTop { get; set; }
        public bool CanHide { get; set; }
        public bool CanReorderTabs { get; set; }
        public bool CanUndock { get; set; }
        public eOrientation DockOrientation { get; set; }
        public eDockSide DockSide { get; set; }
        public bool FadeEffect { get; set; }
        public int PaddingLeft { get; set; }
        public int PaddingTop { get; set; }
        public bool RoundCorners { get; set; }
        public Color SingleLineColor { get; set; }
        public bool Stretch { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public bool ThemeAware { get; set; }

        public eBarType BarType
        {
            get { return barType; }
            set { barType = value; if (value == eBarType.StatusBar) { Dock = DockStyle.Bottom; Height = 24; } }
        }

        public eLayoutType LayoutType { get { return layoutType; } set { layoutType = value; RecalcLayout(); } }
        public eGrabHandleStyle GrabHandleStyle { get { return grabHandleStyle; } set { grabHandleStyle = value; RecalcLayout(); } }

        /// <summary>Index of the selected DockContainerItem among the items.</summary>
        public int SelectedDockTab
        {
            get
            {
                for (int i = 0; i < items.Count; i++)
                    if (items[i] is DockContainerItem && ((DockContainerItem)items[i]).Selected) return i;
                return -1;
            }
            set { if (value >= 0 && value < items.Count && items[value] is DockContainerItem) ((DockContainerItem)items[value]).Selected = true; }
        }

        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; RecalcLayout(); }

        /// <summary>Shows the items again after they changed. In a dock window the panel of the
        /// selected dock item fills the bar and the others are hidden; the items' tabs show at the
        /// bottom when more than one is visible.</summary>
        public void RecalcLayout()
        {
            if (initializing) return;
            bool dockWindow = layoutType == eLayoutType.DockContainer;
            DockContainerItem selected = null;
            int docks = 0;
            foreach (BaseItem item in items)
            {
                DockContainerItem dock = item as DockContainerItem;
                if (dock == null || !dock.Visible) continue;
                docks++;
                if (dock.Selected || selected == null) selected = dock;
            }
            foreach (BaseItem item in items)
            {
                DockContainerItem dock = item as DockContainerItem;
                if (dock != null && dock.Control != null) { dock.Control.Dock = DockStyle.Fill; dock.Control.Visible = dock == selected; }
            }
            caption.Visible = dockWindow || grabHandleStyle == eGrabHandleStyle.Caption;
            captionLabel.Text = AutoSyncBarCaption && selected != null ? selected.Text : Text;
            strip.Dock = dockWindow ? DockStyle.Bottom : DockStyle.Fill;
            if (dockWindow) strip.Height = docks > 1 ? 26 : 0;
            ItemViews.Fill(strip, items);
            strip.SendToBack();
            caption.SendToBack();
        }

        private void CloseBar()
        {
            BarClosingEventArgs e = new BarClosingEventArgs();
            if (Closing != null) Closing(this, e);
            if (!e.Cancel) Visible = false;
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); captionLabel.Text = Text; }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is PanelDockContainer) RecalcLayout();
        }

        protected override void SetVisibleCore(bool value)
        {
            wantVisible = value;
            base.SetVisibleCore(value);
            DockSite site = Parent as DockSite;
            if (site != null) site.FitToBars();
        }
    }

    /// <summary>Holds popup menus; SetContextMenuEx opens one on a right click in a control.</summary>
    public class ContextMenuBar : Bar
    {
        private readonly Dictionary<Control, BaseItem> menus = new Dictionary<Control, BaseItem>();
        public event DotNetBarManager.PopupOpenEventHandler PopupOpen;

        public ContextMenuBar() { Size = Size.Empty; Visible = false; }

        public void SetContextMenuEx(Control control, BaseItem menu)
        {
            if (!menus.ContainsKey(control))
                control.MouseUp += delegate(object sender, MouseEventArgs e)
                {
                    ButtonItem button = menus[control] as ButtonItem;
                    if (e.Button == MouseButtons.Right && button != null) button.Popup(control.PointToScreen(e.Location));
                };
            menus[control] = menu;
        }

        internal void RaisePopupOpen(BaseItem item, PopupOpenEventArgs e)
        {
            if (PopupOpen != null) PopupOpen(item, e);
        }

        protected override void SetVisibleCore(bool value) { base.SetVisibleCore(false); }
    }

    /// <summary>A titled group of items on a ribbon panel.</summary>
    public class RibbonBar : Control
    {
        private readonly SubItemsCollection items;
        private readonly FlowLayoutPanel strip = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = true, Margin = new Padding(0) };
        private readonly Label title = new Label { Dock = DockStyle.Bottom, Height = 16, TextAlign = ContentAlignment.MiddleCenter };
        private readonly ElementStyle backgroundStyle = new ElementStyle(), backgroundMouseOverStyle = new ElementStyle(),
            titleStyle = new ElementStyle(), titleStyleMouseOver = new ElementStyle();

        public RibbonBar()
        {
            items = new SubItemsCollection(this);
            items.Changed += delegate { ItemViews.Fill(strip, items); FitWidth(); };
            strip.Layout += delegate { FitWidth(); };
            Controls.Add(strip);
            Controls.Add(title);
            Dock = DockStyle.Left;
        }

        public SubItemsCollection Items { get { return items; } }
        /// <summary>
        /// AutoOverflowEnabled is only stored. FitWidth widens the bar to hold every visible item,
        /// so the bar never collapses into an overflow button as the library's ribbon bar does when
        /// space runs short.
        /// </summary>
        public bool AutoOverflowEnabled { get; set; }
        public bool ContainerControlProcessDialogKey { get; set; }
        public string LicenseKey { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public ElementStyle BackgroundStyle { get { return backgroundStyle; } }
        public ElementStyle BackgroundMouseOverStyle { get { return backgroundMouseOverStyle; } }
        public ElementStyle TitleStyle { get { return titleStyle; } }
        public ElementStyle TitleStyleMouseOver { get { return titleStyleMouseOver; } }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); title.Text = Text; FitWidth(); }

        private void FitWidth()
        {
            int width = 8;
            foreach (Control view in strip.Controls)
                if (!(view.Tag is BaseItem) || ((BaseItem)view.Tag).Visible) width += view.GetPreferredSize(Size.Empty).Width + view.Margin.Horizontal;
            width = Math.Max(width, TextRenderer.MeasureText(Text ?? "", title.Font).Width + 12);
            if (Dock == DockStyle.Left || Dock == DockStyle.Right || Dock == DockStyle.None) { if (Width != width) Width = width; }
        }
    }

    /// <summary>A panel that lays out items in a row or column.</summary>
    public class ItemPanel : FlowLayoutPanel
    {
        private readonly SubItemsCollection items;
        private readonly ElementStyle backgroundStyle = new ElementStyle();
        private eOrientation orientation;

        public ItemPanel()
        {
            items = new SubItemsCollection(this);
            items.Changed += delegate { ItemViews.Fill(this, items); };
            AutoScroll = true;
            WrapContents = false;
        }

        public SubItemsCollection Items { get { return items; } }
        public ElementStyle BackgroundStyle { get { return backgroundStyle; } }
        public bool ContainerControlProcessDialogKey { get; set; }
        public string LicenseKey { get; set; }
        public eOrientation LayoutOrientation
        {
            get { return orientation; }
            set { orientation = value; FlowDirection = value == eOrientation.Vertical ? FlowDirection.TopDown : FlowDirection.LeftToRight; }
        }
    }

    /// <summary>The ribbon: a strip with the quick-access items and the tabs, and below it the panel
    /// of the selected RibbonTabItem.</summary>
    public class RibbonControl : Control
    {
        private readonly SubItemsCollection items, quickToolbarItems;
        private readonly FlowLayoutPanel strip = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 30, WrapContents = false, Margin = new Padding(0) };
        private readonly ElementStyle backgroundStyle = new ElementStyle();
        private readonly RibbonLocalization systemText = new RibbonLocalization();
        private readonly RibbonTabItemGroupCollection tabGroups = new RibbonTabItemGroupCollection();
        private RibbonTabItem selected;
        private Font ribbonStripFont;
        private string titleText;

        public RibbonControl()
        {
            items = new SubItemsCollection(this);
            quickToolbarItems = new SubItemsCollection(this);
            items.Changed += delegate { FillStrip(); };
            quickToolbarItems.Changed += delegate { FillStrip(); };
            Controls.Add(strip);
            Dock = DockStyle.Top;
            Height = 140;
        }

        public SubItemsCollection Items { get { return items; } }
        public SubItemsCollection QuickToolbarItems { get { return quickToolbarItems; } }
        public ElementStyle BackgroundStyle { get { return backgroundStyle; } }
        public RibbonLocalization SystemText { get { return systemText; } }
        public RibbonTabItemGroupCollection TabGroups { get { return tabGroups; } }
        /// <summary>
        /// These settings are only stored, and the TabGroups collection is never drawn. So this
        /// stub shows no key tips, customize menu, caption bar, MDI system item or tab groups, all
        /// of which the library draws from these settings.
        /// </summary>
        public bool CanCustomize { get; set; }
        public bool CaptionVisible { get; set; }
        public Font KeyTipsFont { get; set; }
        public bool MdiSystemItemVisible { get; set; }
        public int TabGroupHeight { get; set; }
        public bool TabGroupsVisible { get; set; }
        public bool UseCustomizeDialog { get; set; }
        public eDotNetBarStyle Style { get; set; }

        public Font RibbonStripFont
        {
            get { return ribbonStripFont; }
            set { ribbonStripFont = value; strip.Font = value ?? Font; }
        }

        /// <summary>The caption text; shown as the title of the form that holds the ribbon.</summary>
        public string TitleText
        {
            get { return titleText; }
            set { titleText = value; Form form = FindForm(); if (form != null) form.Text = value; }
        }

        public RibbonTabItem SelectedRibbonTabItem
        {
            get { return selected; }
            set
            {
                selected = value;
                foreach (BaseItem item in items)
                    if (item is RibbonTabItem) ((RibbonTabItem)item).Checked = item == value;
                ShowSelectedPanel();
            }
        }

        internal void ShowSelectedPanel()
        {
            foreach (Control control in Controls)
                if (control is RibbonPanel) control.Visible = selected != null && selected.Panel == control;
            if (selected != null && selected.Panel != null) selected.Panel.BringToFront();
        }

        private void FillStrip()
        {
            ItemViews.Fill(strip, quickToolbarItems);
            foreach (BaseItem item in items)
            {
                Control view = item.CreateView();
                if (view != null) strip.Controls.Add(view);
            }
            if (selected == null)
                foreach (BaseItem item in items)
                    if (item is RibbonTabItem && (((RibbonTabItem)item).Checked || selected == null)) selected = (RibbonTabItem)item;
            if (selected != null) SelectedRibbonTabItem = selected;
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (!(e.Control is RibbonPanel)) return;
            e.Control.Dock = DockStyle.Fill;
            strip.SendToBack();
            ShowSelectedPanel();
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (titleText != null) TitleText = titleText;
        }
    }

    /// <summary>Panel with the three element styles of DotNetBar panels.</summary>
    public class PanelControl : Panel
    {
        private readonly ElementStyle style = new ElementStyle(), styleMouseDown = new ElementStyle(), styleMouseOver = new ElementStyle();
        public ElementStyle Style { get { return style; } }
        public ElementStyle StyleMouseDown { get { return styleMouseDown; } }
        public ElementStyle StyleMouseOver { get { return styleMouseOver; } }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
    }

    /// <summary>The panel of a ribbon tab; it holds RibbonBars.</summary>
    public class RibbonPanel : PanelControl { }

    /// <summary>Ribbon bars of an MDI child; shown at the top of the child form.</summary>
    public class RibbonBarMergeContainer : RibbonPanel
    {
        public RibbonBarMergeContainer() { Dock = DockStyle.Top; Height = 100; RibbonTabText = ""; }
        /// <summary>
        /// The library merges these bars into the MDI parent's ribbon while the child is active.
        /// Here MergeRibbonTabItemIndex, RibbonTabColorTable and RibbonTabText are only stored, and
        /// the bars stay docked at the top of the child form.
        /// </summary>
        public int MergeRibbonTabItemIndex { get; set; }
        public eRibbonTabColor RibbonTabColorTable { get; set; }
        public string RibbonTabText { get; set; }
    }

    /// <summary>An edge of the form where bars dock; it takes the size of its visible bars.</summary>
    public class DockSite : Panel
    {
        private DocumentDockContainer documentDockContainer;

        public DockSite() { Size = Size.Empty; }

        public DocumentDockContainer DocumentDockContainer
        {
            get { return documentDockContainer; }
            set { documentDockContainer = value; FitToBars(); }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            e.Control.Dock = DockStyle.Fill;
            FitToBars();
        }

        protected override void OnDockChanged(EventArgs e) { base.OnDockChanged(e); FitToBars(); }

        internal void FitToBars()
        {
            Size size = Size.Empty;
            foreach (Control control in Controls)
            {
                Bar bar = control as Bar;
                if (bar == null || !bar.wantVisible) continue;
                size = new Size(Math.Max(size.Width, bar.Width), Math.Max(size.Height, bar.Height));
                if (documentDockContainer != null)
                    foreach (DocumentBaseContainer doc in documentDockContainer.Documents)
                        if (doc is DocumentBarContainer && ((DocumentBarContainer)doc).Bar == bar) size = ((DocumentBarContainer)doc).LayoutBounds;
            }
            if (Dock == DockStyle.Left || Dock == DockStyle.Right) Width = size.Width;
            else if (Dock == DockStyle.Top || Dock == DockStyle.Bottom) Height = size.Height;
        }
    }

    /// <summary>Places the dock sites at the edges of the form.</summary>
    public class DotNetBarManager : Component
    {
        public delegate void PopupOpenEventHandler(object sender, PopupOpenEventArgs e);
        public delegate void BarClosingEventHandler(object sender, BarClosingEventArgs e);

        private readonly ShortcutsCollection autoDispatchShortcuts = new ShortcutsCollection();
        private DockSite left, right, top, bottom, toolbarLeft, toolbarRight, toolbarTop, toolbarBottom;

        public DotNetBarManager() { }
        public DotNetBarManager(IContainer container) { if (container != null) container.Add(this); }

        public ShortcutsCollection AutoDispatchShortcuts { get { return autoDispatchShortcuts; } }
        /// <summary>
        /// AutoDispatchShortcuts, EnableFullSizeDock, ParentForm and Style are only stored. This
        /// manager sends no keyboard shortcuts to items and does no docking layout of its own
        /// beyond setting each site's Dock to its edge.
        /// </summary>
        public bool EnableFullSizeDock { get; set; }
        public string LicenseKey { get; set; }
        public Form ParentForm { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public DockSite LeftDockSite { get { return left; } set { left = Place(value, DockStyle.Left); } }
        public DockSite RightDockSite { get { return right; } set { right = Place(value, DockStyle.Right); } }
        public DockSite TopDockSite { get { return top; } set { top = Place(value, DockStyle.Top); } }
        public DockSite BottomDockSite { get { return bottom; } set { bottom = Place(value, DockStyle.Bottom); } }
        public DockSite ToolbarLeftDockSite { get { return toolbarLeft; } set { toolbarLeft = Place(value, DockStyle.Left); } }
        public DockSite ToolbarRightDockSite { get { return toolbarRight; } set { toolbarRight = Place(value, DockStyle.Right); } }
        public DockSite ToolbarTopDockSite { get { return toolbarTop; } set { toolbarTop = Place(value, DockStyle.Top); } }
        public DockSite ToolbarBottomDockSite { get { return toolbarBottom; } set { toolbarBottom = Place(value, DockStyle.Bottom); } }

        private static DockSite Place(DockSite site, DockStyle dock)
        {
            if (site != null) site.Dock = dock;
            return site;
        }
    }

    public class BarUtilities
    {
        /// <summary>Shows or hides a dock item, and its bar with it.</summary>
        public static void SetDockContainerVisible(DockContainerItem item, bool visible)
        {
            item.Visible = visible;
            Bar bar = item.ContainerControl as Bar;
            if (bar == null) return;
            if (visible) bar.Visible = true;
            bar.RecalcLayout();
        }
    }
}
