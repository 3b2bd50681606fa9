// Stand-in for the DevComponents DotNetBar library (which can't be had): the forms, panels, buttons,
// labels, message box, balloons, tooltips and wizard of DevComponents.DotNetBar, on their WinForms
// counterparts.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// A plain Form; the library's Office 2007 frame and colour scheme are not drawn here.
    /// </summary>
    public class Office2007Form : Form { }

    public class Office2007RibbonForm : Office2007Form
    {
        /// <summary>
        /// EnableGlass is only stored; no glass frame is drawn.
        /// </summary>
        public bool EnableGlass { get; set; }
    }

    /// <summary>A panel that also draws its Text.</summary>
    public class PanelEx : Panel
    {
        private readonly ItemStyle style = new ItemStyle();
        public PanelEx() { ResizeRedraw = true; }
        public ItemStyle Style { get { return style; } }
        /// <summary>
        /// Of Style, only Alignment, MarginLeft and MarginRight are used, in OnPaint. Its colours,
        /// gradients and borders, together with CanvasColor, ColorSchemeStyle and
        /// TextDockConstrained, don't change the drawing here as they do in the library's panel.
        /// </summary>
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public bool TextDockConstrained { get; set; }

        [Browsable(true)]
        public override string Text { get { return base.Text; } set { base.Text = value; Invalidate(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (string.IsNullOrEmpty(Text)) return;
            TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak
                | (style.Alignment == StringAlignment.Center ? TextFormatFlags.HorizontalCenter
                : style.Alignment == StringAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.Left);
            Rectangle r = ClientRectangle;
            r.X += style.MarginLeft; r.Width -= style.MarginLeft + style.MarginRight;
            TextRenderer.DrawText(e.Graphics, Text, Font, r, ForeColor, flags);
        }
    }

    /// <summary>The panel a DockContainerItem shows.</summary>
    public class PanelDockContainer : PanelEx { }

    /// <summary>
    /// A button; with sub-items, a click on its drop-down part at the right edge, or anywhere with
    /// AutoExpandOnClick, opens them as a menu.
    /// </summary>
    public class ButtonX : Button
    {
        private const int DropDownWidth = 14;
        private readonly SubItemsCollection subItems;
        private int mouseUpX = -1;
        public ButtonX() { subItems = new SubItemsCollection(this); }
        public SubItemsCollection SubItems { get { return subItems; } }
        public bool AntiAlias { get; set; }
        public bool AutoExpandOnClick { get; set; }
        /// <summary>
        /// ColorTable, Style and AntiAlias are only stored. The button is drawn as a system Button
        /// plus the drop-down arrow, not with the library's colour tables.
        /// </summary>
        public eButtonColor ColorTable { get; set; }
        public object CommandParameter { get; set; }
        public eDotNetBarStyle Style { get; set; }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            mouseUpX = e.X;
            try { base.OnMouseUp(e); } finally { mouseUpX = -1; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (subItems.Count == 0) return;
            int x = Width - DropDownWidth, y = Height / 2;
            if (!AutoExpandOnClick) e.Graphics.DrawLine(SystemPens.ControlDark, x, 3, x, Height - 4);
            e.Graphics.FillPolygon(SystemBrushes.ControlText, new[] { new Point(x + 4, y - 1), new Point(x + 11, y - 1), new Point(x + 7, y + 3) });
        }

        /// <summary>
        /// Mono's Button closes a modal form as soon as it sets the form's DialogResult, before Click
        /// runs; here Click runs first, as on .NET, so a handler can still keep the dialog open.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            if (subItems.Count > 0 && (AutoExpandOnClick || mouseUpX >= Width - DropDownWidth)) { ItemViews.ShowMenu(subItems, PointToScreen(new Point(0, Height))); return; }
            Form form = FindForm();
            DialogResult result = DialogResult;
            System.Reflection.FieldInfo field = typeof(Form).GetField("dialog_result", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            if (result == DialogResult.None || form == null || !form.Modal || field == null) { base.OnClick(e); return; }
            DialogResult = DialogResult.None;
            field.SetValue(form, result);
            try { base.OnClick(e); } finally { DialogResult = result; }
            if (form.DialogResult == result) { field.SetValue(form, DialogResult.None); form.DialogResult = result; }
        }
    }

    /// <summary>A label with DotNetBar's text alignment properties.</summary>
    public class LabelX : Label
    {
        private readonly ElementStyle backgroundStyle = new ElementStyle();
        private StringAlignment textAlignment = StringAlignment.Near, textLineAlignment = StringAlignment.Center;
        private int paddingTop, paddingRight;

        public LabelX() { Align(); }
        public ElementStyle BackgroundStyle { get { return backgroundStyle; } }
        public object CommandParameter { get; set; }
        public eDotNetBarStyle Style { get; set; }
        /// <summary>
        /// WordWrap is only stored; it doesn't switch text wrapping as the library's LabelX does.
        /// </summary>
        public bool WordWrap { get; set; }
        public int PaddingTop { get { return paddingTop; } set { paddingTop = value; Padding = new Padding(Padding.Left, value, Padding.Right, Padding.Bottom); } }
        public int PaddingRight { get { return paddingRight; } set { paddingRight = value; Padding = new Padding(Padding.Left, Padding.Top, value, Padding.Bottom); } }
        public StringAlignment TextAlignment { get { return textAlignment; } set { textAlignment = value; Align(); } }
        public StringAlignment TextLineAlignment { get { return textLineAlignment; } set { textLineAlignment = value; Align(); } }

        private void Align()
        {
            int row = textLineAlignment == StringAlignment.Near ? 0 : textLineAlignment == StringAlignment.Center ? 1 : 2;
            int col = textAlignment == StringAlignment.Near ? 0 : textAlignment == StringAlignment.Center ? 1 : 2;
            TextAlign = (ContentAlignment)(1 << (row * 4 + col));
        }
    }

    /// <summary>Shows a standard message box and returns the answer.</summary>
    public class MessageBoxEx
    {
        /// <summary>
        /// UseSystemLocalizedString is only stored. Every Show overload opens the standard WinForms
        /// MessageBox rather than the library's styled one.
        /// </summary>
        public static bool UseSystemLocalizedString { get; set; }
        public static DialogResult Show(string text) { return MessageBox.Show(text); }
        public static DialogResult Show(string text, string caption) { return MessageBox.Show(text, caption); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(text, caption, buttons); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(text, caption, buttons, icon); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            return MessageBox.Show(text, caption, buttons, icon, defaultButton);
        }
        public static DialogResult Show(IWin32Window owner, string text) { return MessageBox.Show(owner, text); }
        public static DialogResult Show(IWin32Window owner, string text, string caption) { return MessageBox.Show(owner, text, caption); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(owner, text, caption, buttons, icon);
        }
    }

    /// <summary>A borderless popup window that closes itself after AutoCloseTimeOut seconds.</summary>
    public class Balloon : Form
    {
        private readonly Timer closeTimer = new Timer();
        private readonly Label closeBox = new Label { Text = "\u00D7", AutoSize = true, Cursor = Cursors.Hand, BackColor = Color.Transparent };
        private bool showFocus;

        public Balloon()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.Manual;
            ShowInTaskbar = false;
            TopMost = true;
            AutoClose = true;
            AutoCloseTimeOut = 5;
            // Mono ignores Close on a form that a modal dialog has disabled, so the timer tries again
            // until the balloon is enabled and closes.
            closeTimer.Tick += delegate
            {
                if (!AutoClose) closeTimer.Stop();
                else if (Enabled) { closeTimer.Stop(); Close(); }
                else closeTimer.Interval = 250;
            };
            closeBox.Click += delegate { Close(); };
            Controls.Add(closeBox);
        }

        public bool AutoClose { get; set; }
        public int AutoCloseTimeOut { get; set; }
        /// <summary>
        /// AlertAnimationDuration, AntiAlias, BackColor2, BorderColor, CaptionFont and Style are
        /// only stored. The balloon shows without the animation, gradient, border, caption font or
        /// balloon shape that the library draws from them.
        /// </summary>
        public int AlertAnimationDuration { get; set; }
        public bool AntiAlias { get; set; }
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public Font CaptionFont { get; set; }
        public eBallonStyle Style { get; set; }

        protected override bool ShowWithoutActivation { get { return !showFocus; } }

        /// <summary>Shows the balloon; balloonFocus gives it the focus.</summary>
        public void Show(bool balloonFocus)
        {
            showFocus = balloonFocus;
            base.Show();
            // Mono scales the form as it shows it, after its place was worked out from the unscaled
            // size, so it is moved back inside the working area.
            Rectangle area = Screen.GetWorkingArea(this);
            Location = new Point(Math.Max(area.Left, Math.Min(Left, area.Right - Width)), Math.Max(area.Top, Math.Min(Top, area.Bottom - Height)));
            closeBox.Location = new Point(ClientSize.Width - closeBox.PreferredWidth - 4, 2);
            closeBox.BringToFront();
            if (AutoClose && AutoCloseTimeOut > 0) { closeTimer.Interval = AutoCloseTimeOut * 1000; closeTimer.Start(); }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) closeTimer.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>Shows a balloon with a caption and text when the mouse rests on a control.</summary>
    public class BalloonTip : Component
    {
        private readonly Dictionary<Control, string[]> texts = new Dictionary<Control, string[]>();
        private readonly Timer delay = new Timer();
        private Control pending;

        public event EventHandler BalloonDisplaying;

        public BalloonTip()
        {
            AutoCloseTimeOut = 5;
            InitialDelay = 500;
            delay.Tick += delegate { delay.Stop(); if (pending != null) ShowBalloon(pending); };
        }

        public int AutoCloseTimeOut { get; set; }
        public int InitialDelay { get; set; }
        /// <summary>The balloon shown at present (null when none).</summary>
        public Balloon BalloonControl { get; private set; }

        public void SetBalloonCaption(Control control, string caption) { Entry(control)[0] = caption; }
        public void SetBalloonText(Control control, string text) { Entry(control)[1] = text; }

        private string[] Entry(Control control)
        {
            string[] entry;
            if (texts.TryGetValue(control, out entry)) return entry;
            texts[control] = entry = new string[2];
            control.MouseEnter += delegate { pending = control; delay.Interval = Math.Max(1, InitialDelay); delay.Start(); };
            control.MouseLeave += delegate { pending = null; delay.Stop(); };
            return entry;
        }

        private void ShowBalloon(Control control)
        {
            if (BalloonControl != null && !BalloonControl.IsDisposed) BalloonControl.Close();
            string[] entry = texts[control];
            Balloon balloon = new Balloon { AutoCloseTimeOut = AutoCloseTimeOut, BackColor = SystemColors.Info, Size = new Size(220, 80) };
            balloon.Controls.Add(new Label { Dock = DockStyle.Fill, Text = entry[1], Padding = new Padding(4) });
            balloon.Controls.Add(new Label { Dock = DockStyle.Top, Text = entry[0], Font = new Font(control.Font, FontStyle.Bold), Padding = new Padding(4, 4, 16, 0) });
            balloon.FormClosed += delegate { if (BalloonControl == balloon) BalloonControl = null; };
            BalloonControl = balloon;
            if (BalloonDisplaying != null) BalloonDisplaying(this, EventArgs.Empty);
            balloon.Location = control.PointToScreen(new Point(0, control.Height));
            balloon.Show(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) delay.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>Shows the text of a SuperTooltipInfo as the tooltip of a control, an item or a provider's area.</summary>
    public class SuperTooltip : Component
    {
        private readonly ToolTip tip = new ToolTip();
        private readonly Dictionary<ISuperTooltipInfoProvider, SuperTooltipInfo> providers = new Dictionary<ISuperTooltipInfoProvider, SuperTooltipInfo>();
        private Balloon window;

        public string LicenseKey { get; set; }
        public bool ShowTooltipImmediately { get { return tip.InitialDelay == 0; } set { tip.InitialDelay = value ? 0 : 500; } }

        public void SetSuperTooltip(IComponent component, SuperTooltipInfo info)
        {
            // The SuperTooltipInfo is turned into plain text by ToText and shown in a WinForms
            // ToolTip or a Balloon. The library's formatted header, body, footer and images are
            // therefore not rendered.
            string text = info == null ? null : info.ToText();
            BaseItem item = component as BaseItem;
            Control control = component as Control;
            ISuperTooltipInfoProvider provider = component as ISuperTooltipInfoProvider;
            if (item != null) { item.tooltipText = text; item.UpdateViews(); }
            else if (control != null) tip.SetToolTip(control, text);
            else if (provider != null)
            {
                if (!providers.ContainsKey(provider))
                {
                    provider.DisplayTooltip += delegate { ShowAt(provider); };
                    provider.HideTooltip += delegate { if (window != null) window.Close(); };
                }
                providers[provider] = info;
            }
        }

        private void ShowAt(ISuperTooltipInfoProvider provider)
        {
            if (window != null) window.Close();
            SuperTooltipInfo info = providers[provider];
            if (info == null) return;
            Rectangle area = provider.ComponentRectangle;
            window = new Balloon { AutoClose = false, BackColor = SystemColors.Info, Location = new Point(area.Left, area.Bottom + 2) };
            Label label = new Label { AutoSize = true, Text = info.ToText(), Padding = new Padding(4), MaximumSize = new Size(320, 0) };
            window.Controls.Add(label);
            window.ClientSize = label.PreferredSize;
            window.FormClosed += delegate(object s, FormClosedEventArgs e) { if (window == s) window = null; };
            window.Show(false);
        }
    }

    /// <summary>Pages of a wizard; adding one puts it into the wizard.</summary>
    public class WizardPageCollection : Collection<WizardPage>
    {
        private readonly Wizard owner;
        internal WizardPageCollection(Wizard owner) { this.owner = owner; }
        public new int Add(WizardPage page) { base.Add(page); return Count - 1; }
        public void AddRange(WizardPage[] pages) { foreach (WizardPage page in pages) base.Add(page); }
        protected override void InsertItem(int index, WizardPage item) { base.InsertItem(index, item); owner.PageAdded(item); }
    }

    /// <summary>One page of a wizard; the Next/Back/Finish/Cancel events can cancel the step.</summary>
    public class WizardPage : PanelControl
    {
        public event CancelEventHandler NextButtonClick;
        public event CancelEventHandler BackButtonClick;
        public event CancelEventHandler FinishButtonClick;
        public event CancelEventHandler CancelButtonClick;

        public bool AntiAlias { get; set; }
        /// <summary>
        /// InteriorPage is only stored. Every page here gets the same header and layout, while the
        /// library lays out exterior pages differently.
        /// </summary>
        public bool InteriorPage { get; set; }
        public Image PageHeaderImage { get; set; }
        public string PageTitle { get; set; }
        public string PageDescription { get; set; }

        internal bool Raise(CancelEventHandler handler)
        {
            CancelEventArgs e = new CancelEventArgs();
            if (handler != null) handler(this, e);
            return !e.Cancel;
        }
        internal bool OnNext() { return Raise(NextButtonClick); }
        internal bool OnBack() { return Raise(BackButtonClick); }
        internal bool OnFinish() { return Raise(FinishButtonClick); }
        internal bool OnCancel() { return Raise(CancelButtonClick); }
    }

    /// <summary>Shows one WizardPage at a time with a header and Back/Next/Finish/Cancel buttons.</summary>
    public class Wizard : UserControl
    {
        private readonly WizardPageCollection pages;
        private readonly Panel header = new Panel { Dock = DockStyle.Top, Height = 56, BackColor = Color.Transparent };
        private readonly PictureBox headerImage = new PictureBox { Dock = DockStyle.Left, Width = 48, SizeMode = PictureBoxSizeMode.CenterImage };
        private readonly Label headerTitle = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft, BackColor = Color.Transparent };
        private readonly FlowLayoutPanel footer = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft, BackColor = Color.Transparent };
        private readonly Button back = new Button { Text = "< Back" }, next = new Button { Text = "Next >" },
            finish = new Button { Text = "Finish" }, cancel = new Button { Text = "Cancel" }, help = new Button { Text = "Help", Visible = false };
        private readonly ElementStyle headerStyle = new ElementStyle(), footerStyle = new ElementStyle();
        private int selectedIndex = -1;

        public event CancelEventHandler CancelButtonClick;
        public event CancelEventHandler FinishButtonClick;

        public Wizard()
        {
            pages = new WizardPageCollection(this);
            header.Controls.Add(headerTitle);
            header.Controls.Add(headerImage);
            footer.Controls.AddRange(new Control[] { help, cancel, finish, next, back });
            back.Click += delegate { if (SelectedPage != null && SelectedPage.OnBack()) SelectedPageIndex = selectedIndex - 1; };
            next.Click += delegate { if (SelectedPage != null && SelectedPage.OnNext()) SelectedPageIndex = selectedIndex + 1; };
            finish.Click += delegate { Finish(); };
            cancel.Click += delegate { Cancel(); };
            Controls.Add(header);
            Controls.Add(footer);
            Dock = DockStyle.Fill;
        }

        public WizardPageCollection WizardPages { get { return pages; } }
        public ElementStyle HeaderStyle { get { return headerStyle; } }
        public ElementStyle FooterStyle { get { return footerStyle; } }
        /// <summary>
        /// ButtonStyle, FinishButtonTabIndex, the header description settings,
        /// HeaderImageAlignment, HeaderImageSize and HeaderTitleIndent are only stored. The header
        /// shows just the page title and image, and a page's PageDescription is never shown.
        /// </summary>
        public eWizardStyle ButtonStyle { get; set; }
        public int FinishButtonTabIndex { get; set; }
        public Font HeaderCaptionFont { get { return headerTitle.Font; } set { headerTitle.Font = value; } }
        public Font HeaderDescriptionFont { get; set; }
        public int HeaderDescriptionIndent { get; set; }
        public bool HeaderDescriptionVisible { get; set; }
        public eWizardTitleImageAlignment HeaderImageAlignment { get; set; }
        public Size HeaderImageSize { get; set; }
        public int HeaderTitleIndent { get; set; }
        public bool HelpButtonVisible { get { return help.Visible; } set { help.Visible = value; } }
        public string LicenseKey { get; set; }

        public WizardPage SelectedPage
        {
            get { return selectedIndex >= 0 && selectedIndex < pages.Count ? pages[selectedIndex] : null; }
            set { SelectedPageIndex = pages.IndexOf(value); }
        }

        public int SelectedPageIndex
        {
            get { return selectedIndex; }
            set
            {
                if (value < 0 || value >= pages.Count) return;
                selectedIndex = value;
                for (int i = 0; i < pages.Count; i++) pages[i].Visible = i == value;
                WizardPage page = pages[value];
                page.BringToFront();
                headerTitle.Text = page.PageTitle ?? page.Text;
                headerImage.Image = page.PageHeaderImage;
                back.Enabled = value > 0;
                next.Enabled = value < pages.Count - 1;
                finish.Enabled = value == pages.Count - 1;
            }
        }

        internal void PageAdded(WizardPage page)
        {
            page.Dock = DockStyle.Fill;
            Controls.Add(page);
            header.SendToBack();
            footer.SendToBack();
            SelectedPageIndex = selectedIndex < 0 ? 0 : selectedIndex;
        }

        private void Finish()
        {
            if (SelectedPage == null || !SelectedPage.OnFinish()) return;
            CancelEventArgs e = new CancelEventArgs();
            if (FinishButtonClick != null) FinishButtonClick(this, e);
        }

        /// <summary>Cancel closes the form that holds the wizard, unless a handler cancels.</summary>
        private void Cancel()
        {
            if (SelectedPage != null && !SelectedPage.OnCancel()) return;
            CancelEventArgs e = new CancelEventArgs();
            if (CancelButtonClick != null) CancelButtonClick(this, e);
            Form form = FindForm();
            if (e.Cancel || form == null) return;
            if (form.Modal) form.DialogResult = DialogResult.Cancel;
            else form.Close();
        }
    }
}
