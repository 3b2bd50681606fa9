// Stand-in for the DevComponents DotNetBar library (which can't be had): the items (BaseItem,
// ButtonItem, LabelItem, ItemContainer, ...) and their collection. Each item is shown by the bar that
// holds it as a plain WinForms control (a button-like CheckBox or a Label); its sub-items open as a
// ContextMenuStrip. Clicking either raises the item's Click.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>Items of a bar or sub-items of an item. Add returns the index.</summary>
    public class SubItemsCollection : Collection<BaseItem>
    {
        private readonly BaseItem ownerItem;
        private readonly Control ownerControl;
        private bool batch;
        internal event EventHandler Changed;

        public SubItemsCollection(BaseItem owner) { ownerItem = owner; }
        internal SubItemsCollection(Control owner) { ownerControl = owner; }

        internal Control OwnerControl { get { return ownerControl; } }

        public new int Add(BaseItem item) { base.Add(item); return Count - 1; }

        public void AddRange(BaseItem[] items)
        {
            batch = true;
            try { foreach (BaseItem item in items) base.Add(item); }
            finally { batch = false; }
            OnChanged();
        }

        public void Remove(int index) { RemoveAt(index); }

        public BaseItem this[string name]
        {
            get
            {
                foreach (BaseItem item in this)
                    if (item.Name == name) return item;
                return null;
            }
        }

        protected override void InsertItem(int index, BaseItem item)
        {
            base.InsertItem(index, item);
            item.parentItem = ownerItem;
            item.collection = this;
            OnChanged();
        }

        protected override void RemoveItem(int index)
        {
            this[index].collection = null;
            base.RemoveItem(index);
            OnChanged();
        }

        protected override void ClearItems()
        {
            foreach (BaseItem item in this) item.collection = null;
            base.ClearItems();
            OnChanged();
        }

        private void OnChanged()
        {
            if (!batch && Changed != null) Changed(this, EventArgs.Empty);
        }
    }

    /// <summary>Builds the controls and menus that show items.</summary>
    internal static class ItemViews
    {
        internal static readonly ToolTip Tips = new ToolTip();
        private static ContextMenuStrip lastMenu;

        /// <summary>Replaces the controls of host by views of items.</summary>
        internal static void Fill(Control host, SubItemsCollection items)
        {
            host.SuspendLayout();
            while (host.Controls.Count > 0) host.Controls[0].Dispose();
            foreach (BaseItem item in items)
            {
                Control view = item.CreateView();
                if (view == null) continue;
                // In a bar, BeginGroup only widens the view's left margin to 12 pixels, where
                // DotNetBar draws a separator line before the item.
                if (item.BeginGroup) view.Margin = new Padding(12, view.Margin.Top, view.Margin.Right, view.Margin.Bottom);
                host.Controls.Add(view);
            }
            host.ResumeLayout();
        }

        /// <summary>Adds menu entries for items; item containers are flattened.</summary>
        internal static void FillMenu(ToolStripItemCollection target, SubItemsCollection items)
        {
            foreach (BaseItem item in items)
            {
                if (item is ItemContainer)
                {
                    if (target.Count > 0) target.Add(new ToolStripSeparator());
                    FillMenu(target, item.SubItems);
                    continue;
                }
                ToolStripItem entry = item.CreateMenuItem();
                if (entry == null) continue;
                if (item.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                target.Add(entry);
            }
        }

        internal static void ShowMenu(SubItemsCollection items, Point screen)
        {
            if (lastMenu != null) lastMenu.Dispose();
            lastMenu = new ContextMenuStrip();
            FillMenu(lastMenu.Items, items);
            if (lastMenu.Items.Count > 0) lastMenu.Show(screen);
        }
    }

    /// <summary>Base of all DotNetBar items.</summary>
    public class BaseItem : Component
    {
        private string text = "";
        private bool visible = true, enabled = true;
        private Image image;
        private readonly SubItemsCollection subItems;
        internal BaseItem parentItem;
        internal SubItemsCollection collection;
        internal readonly List<Control> views = new List<Control>();
        internal string tooltipText;

        public BaseItem()
        {
            subItems = new SubItemsCollection(this);
            subItems.Changed += delegate { OnSubItemsChanged(); };
        }

        public string Name { get; set; }
        public object Tag { get; set; }
        public string Category { get; set; }
        public object CommandParameter { get; set; }
        public bool GlobalItem { get; set; }
        public bool CanCustomize { get; set; }
        public bool BeginGroup { get; set; }
        public bool Stretch { get; set; }
        public eItemAlignment ItemAlignment { get; set; }
        public SubItemsCollection SubItems { get { return subItems; } }

        public virtual string Text { get { return text; } set { text = value ?? ""; UpdateViews(); } }
        public bool Visible { get { return visible; } set { visible = value; UpdateViews(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; UpdateViews(); } }
        public Image Image { get { return image; } set { image = value; UpdateViews(); } }

        /// <summary>The bar or other control whose item collection holds this item or its parent.</summary>
        public Control ContainerControl
        {
            get
            {
                BaseItem item = this;
                while (item.parentItem != null) item = item.parentItem;
                return item.collection == null ? null : item.collection.OwnerControl;
            }
        }

        public virtual BaseItem Copy()
        {
            BaseItem copy = (BaseItem)Activator.CreateInstance(GetType());
            CopyToItem(copy);
            return copy;
        }

        protected virtual void CopyToItem(BaseItem copy)
        {
            copy.Name = Name; copy.Text = Text; copy.Tag = Tag; copy.Category = Category; copy.Image = Image;
            copy.Visible = Visible; copy.Enabled = Enabled; copy.BeginGroup = BeginGroup; copy.tooltipText = tooltipText;
            foreach (BaseItem sub in SubItems) copy.SubItems.Add(sub.Copy());
        }

        /// <summary>Creates a control showing this item in a bar; null when it has none.</summary>
        internal virtual Control CreateView()
        {
            return Track(new Label { AutoSize = true, TextAlign = ContentAlignment.MiddleLeft });
        }

        internal virtual ToolStripItem CreateMenuItem()
        {
            return new ToolStripLabel(Text) { Visible = Visible, Enabled = Enabled };
        }

        internal Control Track(Control view)
        {
            views.Add(view);
            view.Tag = this;
            view.Disposed += delegate { views.Remove(view); };
            ApplyToView(view);
            return view;
        }

        internal virtual void ApplyToView(Control view)
        {
            view.Text = Text;
            view.Visible = Visible;
            view.Enabled = Enabled;
            ItemViews.Tips.SetToolTip(view, tooltipText);
        }

        internal void UpdateViews()
        {
            foreach (Control view in views.ToArray()) ApplyToView(view);
        }

        internal virtual void OnSubItemsChanged() { UpdateViews(); }
    }

    /// <summary>A command button; with sub-items it opens them as a menu.</summary>
    public class ButtonItem : BaseItem
    {
        private bool isChecked;
        private string tooltip;
        public event EventHandler Click;
        public event EventHandler CheckedChanged;
        public event EventHandler PopupShowing;
        public event DotNetBarManager.PopupOpenEventHandler PopupOpen;

        public bool AutoCheckOnClick { get; set; }
        public bool AutoExpandOnClick { get; set; }
        /// <summary>
        /// ButtonStyle, ColorTable, FontBold, HotFontBold and SubItemsExpandWidth are only stored
        /// and change nothing shown, while DotNetBar uses them when it paints the button.
        /// </summary>
        public eButtonStyle ButtonStyle { get; set; }
        public eButtonColor ColorTable { get; set; }
        public bool FontBold { get; set; }
        public bool HotFontBold { get; set; }
        public string GlobalName { get; set; }
        public eImagePosition ImagePosition { get; set; }
        public Image ImageSmall { get; set; }
        public bool UseSmallImage { get; set; }
        public int SubItemsExpandWidth { get; set; }
        public string OptionGroup { get; set; }
        public string Tooltip { get { return tooltip; } set { tooltip = value; tooltipText = value; UpdateViews(); } }

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                if (value && !string.IsNullOrEmpty(OptionGroup) && collection != null)
                    foreach (BaseItem other in collection)
                    {
                        ButtonItem button = other as ButtonItem;
                        if (button != null && button != this && button.OptionGroup == OptionGroup) button.Checked = false;
                    }
                UpdateViews();
                OnCheckedChanged();
            }
        }

        protected virtual void OnCheckedChanged()
        {
            if (CheckedChanged != null) CheckedChanged(this, EventArgs.Empty);
        }

        /// <summary>Clicks the item as the user would: checks it if it checks on click, then raises Click.</summary>
        public virtual void RaiseClick()
        {
            if (!Enabled) return;
            if (AutoCheckOnClick) Checked = string.IsNullOrEmpty(OptionGroup) ? !Checked : true;
            if (Click != null) Click(this, EventArgs.Empty);
        }

        /// <summary>Opens the sub-items as a menu at the given screen point.</summary>
        public void Popup(Point screenPoint)
        {
            if (!RaisePopupOpen()) return;
            if (PopupShowing != null) PopupShowing(this, EventArgs.Empty);
            ItemViews.ShowMenu(SubItems, screenPoint);
        }

        internal bool RaisePopupOpen()
        {
            PopupOpenEventArgs e = new PopupOpenEventArgs();
            if (PopupOpen != null) PopupOpen(this, e);
            ContextMenuBar bar = ContainerControl as ContextMenuBar;
            if (bar != null) bar.RaisePopupOpen(this, e);
            return !e.Cancel;
        }

        protected override void CopyToItem(BaseItem copy)
        {
            base.CopyToItem(copy);
            ButtonItem b = (ButtonItem)copy;
            b.AutoCheckOnClick = AutoCheckOnClick; b.AutoExpandOnClick = AutoExpandOnClick; b.OptionGroup = OptionGroup;
            b.isChecked = isChecked; b.tooltip = tooltip; b.ImageSmall = ImageSmall; b.ImagePosition = ImagePosition;
            b.Click += Click;
        }

        private bool HasPopup { get { return SubItems.Count > 0 || PopupOpen != null; } }

        internal override Control CreateView()
        {
            CheckBox view = new CheckBox { Appearance = Appearance.Button, AutoCheck = false, AutoSize = true, TextAlign = ContentAlignment.MiddleCenter };
            view.Click += delegate { OnViewClick(view); };
            return Track(view);
        }

        /// <summary>A click on the button: opens the sub-items when it expands on click, has no
        /// Click handler or the arrow part was hit; raises Click otherwise.</summary>
        internal virtual void OnViewClick(Control view)
        {
            bool onArrow = view.PointToClient(Control.MousePosition).X > view.Width - 16;
            if (HasPopup && (AutoExpandOnClick || Click == null || onArrow))
                Popup(view.PointToScreen(new Point(0, view.Height)));
            else
                RaiseClick();
        }

        internal override void ApplyToView(Control view)
        {
            base.ApplyToView(view);
            // Sub-items are marked only by a down-pointing triangle appended to the text, where
            // DotNetBar paints a separate expand arrow.
            if (HasPopup) view.Text = Text + " \u25BE";
            CheckBox box = view as CheckBox;
            if (box == null) return;
            box.Checked = Checked;
            box.Image = UseSmallImage && ImageSmall != null ? ImageSmall : Image;
            box.TextImageRelation = ImagePosition == eImagePosition.Top ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText;
        }

        internal override ToolStripItem CreateMenuItem()
        {
            ToolStripMenuItem entry = new ToolStripMenuItem(Text, UseSmallImage && ImageSmall != null ? ImageSmall : Image);
            entry.Visible = Visible; entry.Enabled = Enabled; entry.Checked = Checked; entry.ToolTipText = tooltipText;
            if (HasPopup)
            {
                ItemViews.FillMenu(entry.DropDownItems, SubItems);
                if (entry.DropDownItems.Count == 0) entry.DropDownItems.Add(new ToolStripSeparator());
                entry.DropDownOpening += delegate
                {
                    entry.DropDownItems.Clear();
                    if (RaisePopupOpen()) ItemViews.FillMenu(entry.DropDownItems, SubItems);
                };
            }
            else
                entry.Click += delegate { RaiseClick(); };
            return entry;
        }
    }

    /// <summary>A text label in a bar; a link in its markup raises MarkupLinkClick.</summary>
    public class LabelItem : BaseItem
    {
        private static readonly Regex tags = new Regex("<[^>]*>"), link = new Regex("<a\\s+href\\s*=\\s*[\"']?([^\"'>]*)", RegexOptions.IgnoreCase);
        public event MarkupLinkClickEventHandler MarkupLinkClick;

        public LabelItem() { }
        public LabelItem(string name, string text) { Name = name; Text = text; }

        public bool AutoCollapseOnClick { get; set; }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
        /// <summary>
        /// BorderSide, BorderType and SingleLineColor are stored without effect, unlike DotNetBar,
        /// which draws the label's border from them.
        /// </summary>
        public eBorderSide BorderSide { get; set; }
        public eBorderType BorderType { get; set; }
        public int PaddingLeft { get; set; }
        public int PaddingRight { get; set; }
        public int PaddingTop { get; set; }
        public int PaddingBottom { get; set; }
        public Color SingleLineColor { get; set; }
        public int Width { get; set; }

        internal override Control CreateView()
        {
            LinkLabel view = new ItemLinkLabel { AutoSize = true, TextAlign = ContentAlignment.MiddleLeft };
            view.LinkClicked += delegate
            {
                // Only the first anchor's href is matched, so a label with several links always
                // reports the first one, whereas DotNetBar tells each link apart.
                Match m = link.Match(Text);
                if (m.Success && MarkupLinkClick != null) MarkupLinkClick(this, new MarkupLinkClickEventArgs(m.Groups[1].Value));
            };
            return Track(view);
        }

        internal override void ApplyToView(Control view)
        {
            base.ApplyToView(view);
            // The markup is not rendered here: tags are simply stripped, and if any anchor exists
            // the whole plain text becomes a single link area, while DotNetBar draws the
            // formatting and each link separately.
            view.Text = tags.Replace(Text, "");
            LinkLabel label = (LinkLabel)view;
            label.LinkArea = link.IsMatch(Text) ? new LinkArea(0, view.Text.Length) : new LinkArea(0, 0);
            if (!ForeColor.IsEmpty) view.ForeColor = ForeColor;
            if (!BackColor.IsEmpty) view.BackColor = BackColor;
            if (Font != null) view.Font = Font;
            view.Padding = new Padding(PaddingLeft, PaddingTop, PaddingRight, PaddingBottom);
            if (Width > 0) { label.AutoSize = false; view.Width = Width; }
        }

        internal override ToolStripItem CreateMenuItem()
        {
            return new ToolStripLabel(tags.Replace(Text, "")) { Visible = Visible, Enabled = Enabled };
        }
    }

    /// <summary>Mono's LinkLabel has no link pieces while its text is empty and fails on the mouse.</summary>
    internal sealed class ItemLinkLabel : LinkLabel
    {
        protected override void OnMouseDown(MouseEventArgs e) { if (Text.Length > 0) base.OnMouseDown(e); }
        protected override void OnMouseMove(MouseEventArgs e) { if (Text.Length > 0) base.OnMouseMove(e); }
        protected override void OnMouseUp(MouseEventArgs e) { if (Text.Length > 0) base.OnMouseUp(e); }
    }

    /// <summary>Lays out its sub-items in a row or column.</summary>
    public class ItemContainer : BaseItem
    {
        private readonly ElementStyle backgroundStyle = new ElementStyle(), titleStyle = new ElementStyle();
        public ElementStyle BackgroundStyle { get { return backgroundStyle; } }
        public ElementStyle TitleStyle { get { return titleStyle; } }
        /// <summary>
        /// The alignments, ItemSpacing, MinimumSize and both styles are only stored; the
        /// FlowLayoutPanel view ignores them, while DotNetBar uses them to lay out and paint the
        /// container.
        /// </summary>
        public eHorizontalItemsAlignment HorizontalItemAlignment { get; set; }
        public eVerticalItemsAlignment VerticalItemAlignment { get; set; }
        public int ItemSpacing { get; set; }
        public eOrientation LayoutOrientation { get; set; }
        public Size MinimumSize { get; set; }

        internal override Control CreateView()
        {
            FlowLayoutPanel view = new FlowLayoutPanel { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false, Margin = new Padding(0) };
            ItemViews.Fill(view, SubItems);
            return Track(view);
        }

        internal override void ApplyToView(Control view)
        {
            view.Visible = Visible;
            view.Enabled = Enabled;
            ((FlowLayoutPanel)view).FlowDirection = LayoutOrientation == eOrientation.Vertical ? FlowDirection.TopDown : FlowDirection.LeftToRight;
        }

        internal override void OnSubItemsChanged()
        {
            foreach (Control view in views.ToArray()) ItemViews.Fill(view, SubItems);
        }
    }

    /// <summary>Hosts a control in a bar or menu.</summary>
    public class ControlContainerItem : BaseItem
    {
        public bool AllowItemResize { get; set; }
        public eMenuVisibility MenuVisibility { get; set; }
        public Control Control { get; set; }

        /// <summary>
        /// With no view, the hosted control shows up only when the item is placed in a menu, never
        /// in a bar, unlike DotNetBar, which also shows it in bars.
        /// </summary>
        internal override Control CreateView() { return null; }

        internal override ToolStripItem CreateMenuItem()
        {
            return Control == null ? null : new ToolStripControlHost(Control);
        }
    }

    /// <summary>A tab of a dock bar that shows one panel.</summary>
    public class DockContainerItem : BaseItem
    {
        private Control control;
        private bool selected;

        public Control Control { get { return control; } set { control = value; Refresh(); } }

        public bool Selected
        {
            get { return selected; }
            set
            {
                selected = value;
                if (value && collection != null)
                    foreach (BaseItem other in collection)
                        if (other != this && other is DockContainerItem) ((DockContainerItem)other).selected = false;
                Refresh();
            }
        }

        private void Refresh()
        {
            Bar bar = ContainerControl as Bar;
            if (bar != null) bar.RecalcLayout();
        }

        internal override Control CreateView()
        {
            CheckBox tab = new CheckBox { Appearance = Appearance.Button, AutoCheck = false, AutoSize = true };
            tab.Click += delegate { Selected = true; };
            return Track(tab);
        }

        internal override void ApplyToView(Control view) { base.ApplyToView(view); ((CheckBox)view).Checked = selected; }
    }

    /// <summary>The application button of the ribbon; its sub-items form the start menu.</summary>
    public class Office2007StartButton : ButtonItem
    {
        public event EventHandler DoubleClick;
        public Office2007StartButton() { AutoExpandOnClick = true; }
        public eHotTrackingStyle HotTrackingStyle { get; set; }
        public int ImagePaddingHorizontal { get; set; }
        public int ImagePaddingVertical { get; set; }
        public bool ShowSubItems { get; set; }

        /// <summary>Draws attention to the button by selecting its views once.</summary>
        public void Pulse()
        {
            // Pulse only gives focus to each view; it runs none of the pulsing animation that
            // DotNetBar shows.
            foreach (Control view in views) view.Focus();
        }

        internal override Control CreateView()
        {
            Control view = base.CreateView();
            view.MouseDoubleClick += delegate { if (DoubleClick != null) DoubleClick(this, EventArgs.Empty); };
            return view;
        }
    }

    /// <summary>A tab of the ribbon; selecting it shows its panel.</summary>
    public class RibbonTabItem : ButtonItem
    {
        private RibbonPanel panel;
        public new eRibbonTabColor ColorTable { get; set; }

        public RibbonPanel Panel
        {
            get { return panel; }
            set { panel = value; RibbonControl ribbon = ContainerControl as RibbonControl; if (ribbon != null) ribbon.ShowSelectedPanel(); }
        }

        public void Select()
        {
            RibbonControl ribbon = ContainerControl as RibbonControl;
            if (ribbon != null) ribbon.SelectedRibbonTabItem = this;
            else Checked = true;
        }

        protected override void OnCheckedChanged()
        {
            base.OnCheckedChanged();
            RibbonControl ribbon = ContainerControl as RibbonControl;
            if (Checked && ribbon != null && ribbon.SelectedRibbonTabItem != this) ribbon.SelectedRibbonTabItem = this;
        }

        internal override void OnViewClick(Control view) { Select(); RaiseClick(); }
    }

    /// <summary>A coloured group of ribbon tabs (only stored).</summary>
    public class RibbonTabItemGroup : Component
    {
        private readonly ElementStyle style = new ElementStyle();
        public string Name { get; set; }
        public string GroupTitle { get; set; }
        public eRibbonTabGroupColor Color { get; set; }
        public ElementStyle Style { get { return style; } }
    }
    public class RibbonTabItemGroupCollection : List<RibbonTabItemGroup> { }
}
