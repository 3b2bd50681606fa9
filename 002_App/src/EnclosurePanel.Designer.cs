namespace App
{
    public partial class EnclosurePanel : System.Windows.Forms.UserControl
    {
        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnclosurePanel));
            ActiproSoftware.SyntaxEditor.Document document1 = new ActiproSoftware.SyntaxEditor.Document();
            ActiproSoftware.SyntaxEditor.EditorViewButtonCommand editorViewButtonCommand1 = new ActiproSoftware.SyntaxEditor.EditorViewButtonCommand();
            this.mainTabs = new DevComponents.DotNetBar.TabControl();
            this.mainTabPanel = new DevComponents.DotNetBar.TabControlPanel();
            this.linkNavBack = new DoubleBufferedTablePanel();
            this.titleLabel = new DevComponents.DotNetBar.LabelX();
            this.titleBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.linkLabel = new DevComponents.DotNetBar.LabelX();
            this.linkBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.descriptionLabel = new DevComponents.DotNetBar.LabelX();
            this.detailTabs = new DevComponents.DotNetBar.TabControl();
            this.detailTabPanel = new DevComponents.DotNetBar.TabControlPanel();
            this.syntaxEditor = new ActiproSoftware.SyntaxEditor.SyntaxEditor();
            this.editorTab = new DevComponents.DotNetBar.TabItem(this.components);
            this.contentTabPanel = new DevComponents.DotNetBar.TabControlPanel();
            this.descriptionEditor = new branolix.Common.Gui.WysiwygEditor.WysiwygEditor();
            this.feedTab = new DevComponents.DotNetBar.TabItem(this.components);
            this.categoriesTab = new DevComponents.DotNetBar.TabItem(this.components);
            this.podcastTabPanel = new DevComponents.DotNetBar.TabControlPanel();
            this.linkNavHome = new DoubleBufferedTablePanel();
            this.enclosureLabel = new DevComponents.DotNetBar.LabelX();
            this.enclosureSizeLabel = new DevComponents.DotNetBar.LabelX();
            this.enclosureUrlBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.enclosureSizeBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.enclosureUrlLabel = new DevComponents.DotNetBar.LabelX();
            this.contentTypeComboBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.mediaTypeItem10 = new DevComponents.Editors.ComboItem();
            this.mediaTypeItem01 = new DevComponents.Editors.ComboItem();
            this.mediaTypeItem09 = new DevComponents.Editors.ComboItem();
            this.mediaTypeItem19 = new DevComponents.Editors.ComboItem();
            this.mediaTypeItem12 = new DevComponents.Editors.ComboItem();
            this.mediaTypeItem11 = new DevComponents.Editors.ComboItem();
            this.mediaTypeItem02 = new DevComponents.Editors.ComboItem();
            this.mediaTypeItem03 = new DevComponents.Editors.ComboItem();
            this.mediaTypeItem06 = new DevComponents.Editors.ComboItem();
            this.mediaTypeItem08 = new DevComponents.Editors.ComboItem();
            this.mediaTypeItem15 = new DevComponents.Editors.ComboItem();
            this.mediaTypeItem04 = new DevComponents.Editors.ComboItem();
            this.mediaTypeItem05 = new DevComponents.Editors.ComboItem();
            this.mediaTypeItem13 = new DevComponents.Editors.ComboItem();
            this.mediaTypeItem14 = new DevComponents.Editors.ComboItem();
            this.mediaTypeItem22 = new DevComponents.Editors.ComboItem();
            this.mediaTypeItem16 = new DevComponents.Editors.ComboItem();
            this.mediaTypeItem18 = new DevComponents.Editors.ComboItem();
            this.mediaTypeItem21 = new DevComponents.Editors.ComboItem();
            this.mediaTypeItem07 = new DevComponents.Editors.ComboItem();
            this.mediaTypeItem20 = new DevComponents.Editors.ComboItem();
            this.mediaTypeItem17 = new DevComponents.Editors.ComboItem();
            this.browseButton = new DevComponents.DotNetBar.ButtonX();
            this.toolBar = new DevComponents.DotNetBar.Bar();
            this.menuNewItem = new DevComponents.DotNetBar.ButtonItem();
            this.menuOpenItem = new DevComponents.DotNetBar.ButtonItem();
            this.menuSaveItem = new DevComponents.DotNetBar.ButtonItem();
            this.menuCloseItem = new DevComponents.DotNetBar.ButtonItem();
            this.openButton = new DevComponents.DotNetBar.ButtonItem();
            this.statusLabelItem = new DevComponents.DotNetBar.LabelItem();
            this.toolContainerA = new DevComponents.DotNetBar.ItemContainer();
            this.toolLabelItemA = new DevComponents.DotNetBar.LabelItem();
            this.toolContainerB = new DevComponents.DotNetBar.ItemContainer();
            this.toolLabelItemB = new DevComponents.DotNetBar.LabelItem();
            this.toolContainerC = new DevComponents.DotNetBar.ItemContainer();
            this.closeButton = new DevComponents.DotNetBar.ButtonItem();
            this.sourceTab = new DevComponents.DotNetBar.TabItem(this.components);
            this.enclosureTabPanel = new DevComponents.DotNetBar.TabControlPanel();
            this.enclosurePanel = new DevComponents.DotNetBar.PanelEx();
            this.podcastBlockCheck = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.podcastExplicitCheck = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.keywordsPanel = new DevComponents.DotNetBar.PanelEx();
            this.keywordsLabel = new DevComponents.DotNetBar.LabelX();
            this.podcastKeywordsBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.categoryPanel = new DevComponents.DotNetBar.PanelEx();
            this.categoryLabel = new DevComponents.DotNetBar.LabelX();
            this.podcastCategoryBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.durationPanel = new DevComponents.DotNetBar.PanelEx();
            this.durationLabel = new DevComponents.DotNetBar.LabelX();
            this.podcastDurationBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.imagePanel = new DevComponents.DotNetBar.PanelEx();
            this.imageLabel = new DevComponents.DotNetBar.LabelX();
            this.podcastImageBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.authorPanel = new DevComponents.DotNetBar.PanelEx();
            this.podcastAuthorLabel = new DevComponents.DotNetBar.LabelX();
            this.podcastAuthorBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.summaryPanel = new DevComponents.DotNetBar.PanelEx();
            this.summaryLabel = new DevComponents.DotNetBar.LabelX();
            this.podcastSummaryBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.subtitlePanel = new DevComponents.DotNetBar.PanelEx();
            this.subtitleLabel = new DevComponents.DotNetBar.LabelX();
            this.podcastSubtitleBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.footerPanel = new DevComponents.DotNetBar.PanelEx();
            this.enclosureTab = new DevComponents.DotNetBar.TabItem(this.components);
            this.categoriesTabPanel = new DevComponents.DotNetBar.TabControlPanel();
            this.linkNavForward = new DoubleBufferedTablePanel();
            this.guidLabel = new DevComponents.DotNetBar.LabelX();
            this.pubDateLabel = new DevComponents.DotNetBar.LabelX();
            this.authorLabel = new DevComponents.DotNetBar.LabelX();
            this.pubDateInput = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.authorBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.guidBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.isPermaLinkCheck = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.commentsBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.sourceNameBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.commentsLabel = new DevComponents.DotNetBar.LabelX();
            this.sourceNameLabel = new DevComponents.DotNetBar.LabelX();
            this.sourceUrlLabel = new DevComponents.DotNetBar.LabelX();
            this.sourceUrlBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.categoriesLabel = new DevComponents.DotNetBar.LabelX();
            this.categoryEditor = new FeedCategoryEditor();
            this.podcastTab = new DevComponents.DotNetBar.TabItem(this.components);
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.mainTabs)).BeginInit();
            this.mainTabs.SuspendLayout();
            this.mainTabPanel.SuspendLayout();
            this.linkNavBack.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.detailTabs)).BeginInit();
            this.detailTabs.SuspendLayout();
            this.detailTabPanel.SuspendLayout();
            this.contentTabPanel.SuspendLayout();
            this.podcastTabPanel.SuspendLayout();
            this.linkNavHome.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toolBar)).BeginInit();
            this.enclosureTabPanel.SuspendLayout();
            this.enclosurePanel.SuspendLayout();
            this.keywordsPanel.SuspendLayout();
            this.categoryPanel.SuspendLayout();
            this.durationPanel.SuspendLayout();
            this.imagePanel.SuspendLayout();
            this.authorPanel.SuspendLayout();
            this.summaryPanel.SuspendLayout();
            this.subtitlePanel.SuspendLayout();
            this.categoriesTabPanel.SuspendLayout();
            this.linkNavForward.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pubDateInput)).BeginInit();
            this.SuspendLayout();
            // 
            // mainTabs
            // 
            this.mainTabs.AccessibleDescription = null;
            this.mainTabs.AccessibleName = null;
            resources.ApplyResources(this.mainTabs, ResourceStrings.ReadPackedString(5072));
            this.mainTabs.AntiAlias = true;
            this.mainTabs.BackColor = System.Drawing.Color.Transparent;
            this.mainTabs.BackgroundImage = null;
            this.mainTabs.CanReorderTabs = false;
            // 
            // 
            // 
            this.mainTabs.ColorScheme.TabBackground = System.Drawing.Color.Transparent;
            this.mainTabs.ColorScheme.TabBackground2 = System.Drawing.Color.Transparent;
            this.mainTabs.ColorScheme.TabItemBackgroundColorBlend.AddRange(new DevComponents.DotNetBar.BackgroundColorBlend[] {
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(230)))), ((int)(((byte)(249))))), 0F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(220)))), ((int)(((byte)(248))))), 0.45F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(208)))), ((int)(((byte)(245))))), 0.45F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(229)))), ((int)(((byte)(247))))), 1F)});
            this.mainTabs.ColorScheme.TabItemHotBackgroundColorBlend.AddRange(new DevComponents.DotNetBar.BackgroundColorBlend[] {
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(253)))), ((int)(((byte)(235))))), 0F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(236)))), ((int)(((byte)(168))))), 0.45F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(218)))), ((int)(((byte)(89))))), 0.45F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(141))))), 1F)});
            this.mainTabs.ColorScheme.TabItemSelectedBackgroundColorBlend.AddRange(new DevComponents.DotNetBar.BackgroundColorBlend[] {
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.White, 0F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254))))), 0.45F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254))))), 0.45F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254))))), 1F)});
            this.mainTabs.Controls.Add(this.podcastTabPanel);
            this.mainTabs.Controls.Add(this.mainTabPanel);
            this.mainTabs.Controls.Add(this.enclosureTabPanel);
            this.mainTabs.Controls.Add(this.categoriesTabPanel);
            this.mainTabs.Font = null;
            this.mainTabs.Name = ResourceStrings.ReadPackedString(5072);
            this.mainTabs.SelectedTabFont = new System.Drawing.Font(ResourceStrings.ReadPackedString(356), 8.25F, System.Drawing.FontStyle.Bold);
            this.mainTabs.SelectedTabIndex = 0;
            this.mainTabs.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Dock;
            this.mainTabs.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.mainTabs.Tabs.Add(this.categoriesTab);
            this.mainTabs.Tabs.Add(this.podcastTab);
            this.mainTabs.Tabs.Add(this.sourceTab);
            this.mainTabs.Tabs.Add(this.enclosureTab);
            // 
            // mainTabPanel
            // 
            this.mainTabPanel.AccessibleDescription = null;
            this.mainTabPanel.AccessibleName = null;
            resources.ApplyResources(this.mainTabPanel, ResourceStrings.ReadPackedString(5095));
            this.mainTabPanel.Controls.Add(this.linkNavBack);
            this.mainTabPanel.Font = null;
            this.mainTabPanel.Name = ResourceStrings.ReadPackedString(5095);
            this.mainTabPanel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.mainTabPanel.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.mainTabPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.mainTabPanel.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.mainTabPanel.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.mainTabPanel.Style.GradientAngle = 90;
            this.mainTabPanel.TabItem = this.categoriesTab;
            // 
            // linkNavBack
            // 
            this.linkNavBack.AccessibleDescription = null;
            this.linkNavBack.AccessibleName = null;
            resources.ApplyResources(this.linkNavBack, ResourceStrings.ReadPackedString(5140));
            this.linkNavBack.BackColor = System.Drawing.Color.Transparent;
            this.linkNavBack.BackgroundImage = null;
            this.linkNavBack.Controls.Add(this.titleLabel, 0, 4);
            this.linkNavBack.Controls.Add(this.titleBox, 1, 0);
            this.linkNavBack.Controls.Add(this.linkLabel, 0, 0);
            this.linkNavBack.Controls.Add(this.linkBox, 1, 2);
            this.linkNavBack.Controls.Add(this.descriptionLabel, 0, 2);
            this.linkNavBack.Controls.Add(this.detailTabs, 1, 4);
            this.linkNavBack.Font = null;
            this.linkNavBack.Name = ResourceStrings.ReadPackedString(5140);
            // 
            // titleLabel
            // 
            this.titleLabel.AccessibleDescription = null;
            this.titleLabel.AccessibleName = null;
            resources.ApplyResources(this.titleLabel, ResourceStrings.ReadPackedString(5187));
            this.titleLabel.BackgroundImage = null;
            // 
            // 
            // 
            this.titleLabel.BackgroundStyle.Class = "";
            this.titleLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.titleLabel.CommandParameter = null;
            this.titleLabel.Font = null;
            this.titleLabel.Name = ResourceStrings.ReadPackedString(5187);
            this.titleLabel.PaddingTop = 3;
            // 
            // titleBox
            // 
            this.titleBox.AccessibleDescription = null;
            this.titleBox.AccessibleName = null;
            resources.ApplyResources(this.titleBox, ResourceStrings.ReadPackedString(5220));
            this.titleBox.BackgroundImage = null;
            // 
            // 
            // 
            this.titleBox.Border.Class = ResourceStrings.ReadPackedString(131);
            this.titleBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.titleBox.ButtonCustom.DisplayPosition = ((int)(resources.GetObject(ResourceStrings.ReadPackedString(5245))));
            this.titleBox.ButtonCustom.Image = null;
            this.titleBox.ButtonCustom.Text = resources.GetString(ResourceStrings.ReadPackedString(5328));
            this.titleBox.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject(ResourceStrings.ReadPackedString(5389))));
            this.titleBox.ButtonCustom2.Image = null;
            this.titleBox.ButtonCustom2.Text = resources.GetString(ResourceStrings.ReadPackedString(5474));
            this.titleBox.Font = null;
            this.titleBox.Name = ResourceStrings.ReadPackedString(5220);
            // 
            // linkLabel
            // 
            this.linkLabel.AccessibleDescription = null;
            this.linkLabel.AccessibleName = null;
            resources.ApplyResources(this.linkLabel, ResourceStrings.ReadPackedString(5537));
            this.linkLabel.BackgroundImage = null;
            // 
            // 
            // 
            this.linkLabel.BackgroundStyle.Class = "";
            this.linkLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.linkLabel.CommandParameter = null;
            this.linkLabel.Font = null;
            this.linkLabel.Name = ResourceStrings.ReadPackedString(5537);
            this.linkLabel.PaddingTop = 3;
            // 
            // linkBox
            // 
            this.linkBox.AccessibleDescription = null;
            this.linkBox.AccessibleName = null;
            resources.ApplyResources(this.linkBox, ResourceStrings.ReadPackedString(5558));
            this.linkBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.linkBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.AllUrl;
            this.linkBox.BackgroundImage = null;
            // 
            // 
            // 
            this.linkBox.Border.Class = ResourceStrings.ReadPackedString(131);
            this.linkBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.linkBox.ButtonCustom.DisplayPosition = ((int)(resources.GetObject(ResourceStrings.ReadPackedString(5581))));
            this.linkBox.ButtonCustom.Image = AppResources.earth_connection;
            this.linkBox.ButtonCustom.Text = resources.GetString(ResourceStrings.ReadPackedString(5662));
            this.linkBox.ButtonCustom.Visible = true;
            this.linkBox.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject(ResourceStrings.ReadPackedString(5721))));
            this.linkBox.ButtonCustom2.Image = AppResources.earth_view;
            this.linkBox.ButtonCustom2.Text = resources.GetString(ResourceStrings.ReadPackedString(5804));
            this.linkBox.ButtonCustom2.Visible = true;
            this.linkBox.Font = null;
            this.linkBox.Name = ResourceStrings.ReadPackedString(5558);
            this.linkBox.ButtonCustom2Click += new System.EventHandler(this.OpenUrlInBrowser);
            this.linkBox.ButtonCustomClick += new System.EventHandler(this.CheckUrlAccessible);
            // 
            // descriptionLabel
            // 
            this.descriptionLabel.AccessibleDescription = null;
            this.descriptionLabel.AccessibleName = null;
            resources.ApplyResources(this.descriptionLabel, ResourceStrings.ReadPackedString(5865));
            this.descriptionLabel.BackgroundImage = null;
            // 
            // 
            // 
            this.descriptionLabel.BackgroundStyle.Class = "";
            this.descriptionLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.descriptionLabel.CommandParameter = null;
            this.descriptionLabel.Font = null;
            this.descriptionLabel.Name = ResourceStrings.ReadPackedString(5865);
            this.descriptionLabel.PaddingTop = 3;
            // 
            // detailTabs
            // 
            this.detailTabs.AccessibleDescription = null;
            this.detailTabs.AccessibleName = null;
            resources.ApplyResources(this.detailTabs, ResourceStrings.ReadPackedString(5884));
            this.detailTabs.AntiAlias = true;
            this.detailTabs.BackColor = System.Drawing.Color.Transparent;
            this.detailTabs.BackgroundImage = null;
            this.detailTabs.CanReorderTabs = false;
            // 
            // 
            // 
            this.detailTabs.ColorScheme.TabBackground = System.Drawing.Color.Transparent;
            this.detailTabs.ColorScheme.TabBackground2 = System.Drawing.Color.Transparent;
            this.detailTabs.ColorScheme.TabItemBackgroundColorBlend.AddRange(new DevComponents.DotNetBar.BackgroundColorBlend[] {
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(230)))), ((int)(((byte)(249))))), 0F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(220)))), ((int)(((byte)(248))))), 0.45F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(208)))), ((int)(((byte)(245))))), 0.45F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(229)))), ((int)(((byte)(247))))), 1F)});
            this.detailTabs.ColorScheme.TabItemHotBackgroundColorBlend.AddRange(new DevComponents.DotNetBar.BackgroundColorBlend[] {
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(253)))), ((int)(((byte)(235))))), 0F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(236)))), ((int)(((byte)(168))))), 0.45F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(218)))), ((int)(((byte)(89))))), 0.45F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(141))))), 1F)});
            this.detailTabs.ColorScheme.TabItemSelectedBackgroundColorBlend.AddRange(new DevComponents.DotNetBar.BackgroundColorBlend[] {
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.White, 0F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254))))), 0.45F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254))))), 0.45F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254))))), 1F)});
            this.detailTabs.Controls.Add(this.detailTabPanel);
            this.detailTabs.Controls.Add(this.contentTabPanel);
            this.detailTabs.Font = null;
            this.detailTabs.Name = ResourceStrings.ReadPackedString(5884);
            this.detailTabs.SelectedTabFont = new System.Drawing.Font(ResourceStrings.ReadPackedString(356), 8.25F, System.Drawing.FontStyle.Bold);
            this.detailTabs.SelectedTabIndex = 0;
            this.detailTabs.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Dock;
            this.detailTabs.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.detailTabs.Tabs.Add(this.editorTab);
            this.detailTabs.Tabs.Add(this.feedTab);
            this.detailTabs.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.OnTabChanged);
            // 
            // detailTabPanel
            // 
            this.detailTabPanel.AccessibleDescription = null;
            this.detailTabPanel.AccessibleName = null;
            resources.ApplyResources(this.detailTabPanel, ResourceStrings.ReadPackedString(5917));
            this.detailTabPanel.Controls.Add(this.syntaxEditor);
            this.detailTabPanel.Font = null;
            this.detailTabPanel.Name = ResourceStrings.ReadPackedString(5917);
            this.detailTabPanel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.detailTabPanel.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.detailTabPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.detailTabPanel.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.detailTabPanel.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.detailTabPanel.Style.GradientAngle = 90;
            this.detailTabPanel.TabItem = this.editorTab;
            // 
            // syntaxEditor
            // 
            this.syntaxEditor.AccessibleDescription = null;
            this.syntaxEditor.AccessibleName = null;
            resources.ApplyResources(this.syntaxEditor, ResourceStrings.ReadPackedString(5968));
            this.syntaxEditor.CurrentLineHighlightingVisible = true;
            this.syntaxEditor.Document = document1;
            this.syntaxEditor.IndicatorMarginVisible = false;
            this.syntaxEditor.LineNumberMarginWidth = 30;
            this.syntaxEditor.Name = ResourceStrings.ReadPackedString(5968);
            editorViewButtonCommand1.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.ReadPackedString(5987))));
            editorViewButtonCommand1.Name = ResourceStrings.ReadPackedString(4887);
            this.syntaxEditor.ScrollBarTopButtons.Add(editorViewButtonCommand1);
            this.syntaxEditor.SelectionMarginWidth = 2;
            this.syntaxEditor.SplitType = ActiproSoftware.SyntaxEditor.SyntaxEditorSplitType.None;
            this.syntaxEditor.WordWrap = ActiproSoftware.SyntaxEditor.WordWrapType.Word;
            this.syntaxEditor.ViewButtonLinkClicked += new ActiproSoftware.SyntaxEditor.EditorViewButtonLinkEventHandler(this.ToggleWordWrap);
            // 
            // editorTab
            // 
            this.editorTab.AttachedControl = this.detailTabPanel;
            this.editorTab.Image = AppResources.document_text;
            this.editorTab.Name = ResourceStrings.ReadPackedString(6048);
            resources.ApplyResources(this.editorTab, ResourceStrings.ReadPackedString(6048));
            // 
            // contentTabPanel
            // 
            this.contentTabPanel.AccessibleDescription = null;
            this.contentTabPanel.AccessibleName = null;
            resources.ApplyResources(this.contentTabPanel, ResourceStrings.ReadPackedString(6083));
            this.contentTabPanel.Controls.Add(this.descriptionEditor);
            this.contentTabPanel.Font = null;
            this.contentTabPanel.Name = ResourceStrings.ReadPackedString(6083);
            this.contentTabPanel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.contentTabPanel.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.contentTabPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.contentTabPanel.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.contentTabPanel.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.contentTabPanel.Style.GradientAngle = 90;
            this.contentTabPanel.TabItem = this.feedTab;
            // 
            // descriptionEditor
            // 
            this.descriptionEditor.AccessibleDescription = null;
            this.descriptionEditor.AccessibleName = null;
            resources.ApplyResources(this.descriptionEditor, ResourceStrings.ReadPackedString(6140));
            this.descriptionEditor.BackgroundImage = null;
            this.descriptionEditor.Font = null;
            this.descriptionEditor.Name = ResourceStrings.ReadPackedString(6140);
            this.descriptionEditor.ReadOnly = false;
            this.descriptionEditor.ShowToolbar = true;
            this.descriptionEditor.ShowToolbarClipboard = false;
            this.descriptionEditor.ShowToolbarImage = true;
            this.descriptionEditor.ShowToolbarLink = true;
            this.descriptionEditor.ShowToolbarTextFormat = true;
            this.descriptionEditor.InsertImage += new branolix.Common.Gui.WysiwygEditor.InsertImageEventHandler(this.InsertImage);
            // 
            // feedTab
            // 
            this.feedTab.AttachedControl = this.contentTabPanel;
            this.feedTab.Image = AppResources.drawing_utensils;
            this.feedTab.Name = ResourceStrings.ReadPackedString(6167);
            resources.ApplyResources(this.feedTab, ResourceStrings.ReadPackedString(6167));
            // 
            // categoriesTab
            // 
            this.categoriesTab.AttachedControl = this.mainTabPanel;
            this.categoriesTab.Image = AppResources.pencil2;
            this.categoriesTab.Name = ResourceStrings.ReadPackedString(6208);
            resources.ApplyResources(this.categoriesTab, ResourceStrings.ReadPackedString(6208));
            // 
            // podcastTabPanel
            // 
            this.podcastTabPanel.AccessibleDescription = null;
            this.podcastTabPanel.AccessibleName = null;
            resources.ApplyResources(this.podcastTabPanel, ResourceStrings.ReadPackedString(6237));
            this.podcastTabPanel.Controls.Add(this.linkNavHome);
            this.podcastTabPanel.Controls.Add(this.toolBar);
            this.podcastTabPanel.Font = null;
            this.podcastTabPanel.Name = ResourceStrings.ReadPackedString(6237);
            this.podcastTabPanel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.podcastTabPanel.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.podcastTabPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.podcastTabPanel.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.podcastTabPanel.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.podcastTabPanel.Style.GradientAngle = 90;
            this.podcastTabPanel.TabItem = this.sourceTab;
            // 
            // linkNavHome
            // 
            this.linkNavHome.AccessibleDescription = null;
            this.linkNavHome.AccessibleName = null;
            resources.ApplyResources(this.linkNavHome, ResourceStrings.ReadPackedString(6286));
            this.linkNavHome.BackColor = System.Drawing.Color.Transparent;
            this.linkNavHome.BackgroundImage = null;
            this.linkNavHome.Controls.Add(this.enclosureLabel, 0, 4);
            this.linkNavHome.Controls.Add(this.enclosureSizeLabel, 0, 2);
            this.linkNavHome.Controls.Add(this.enclosureUrlBox, 1, 2);
            this.linkNavHome.Controls.Add(this.enclosureSizeBox, 1, 4);
            this.linkNavHome.Controls.Add(this.enclosureUrlLabel, 0, 6);
            this.linkNavHome.Controls.Add(this.contentTypeComboBox, 1, 6);
            this.linkNavHome.Controls.Add(this.browseButton, 1, 10);
            this.linkNavHome.Font = null;
            this.linkNavHome.Name = ResourceStrings.ReadPackedString(6286);
            // 
            // enclosureLabel
            // 
            this.enclosureLabel.AccessibleDescription = null;
            this.enclosureLabel.AccessibleName = null;
            resources.ApplyResources(this.enclosureLabel, ResourceStrings.ReadPackedString(6321));
            this.enclosureLabel.BackgroundImage = null;
            // 
            // 
            // 
            this.enclosureLabel.BackgroundStyle.Class = "";
            this.enclosureLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.enclosureLabel.CommandParameter = null;
            this.enclosureLabel.Font = null;
            this.enclosureLabel.Name = ResourceStrings.ReadPackedString(6321);
            this.enclosureLabel.PaddingTop = 3;
            // 
            // enclosureSizeLabel
            // 
            this.enclosureSizeLabel.AccessibleDescription = null;
            this.enclosureSizeLabel.AccessibleName = null;
            resources.ApplyResources(this.enclosureSizeLabel, ResourceStrings.ReadPackedString(6358));
            this.enclosureSizeLabel.BackgroundImage = null;
            // 
            // 
            // 
            this.enclosureSizeLabel.BackgroundStyle.Class = "";
            this.enclosureSizeLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.enclosureSizeLabel.CommandParameter = null;
            this.enclosureSizeLabel.Font = null;
            this.enclosureSizeLabel.Name = ResourceStrings.ReadPackedString(6358);
            this.enclosureSizeLabel.PaddingTop = 3;
            // 
            // enclosureUrlBox
            // 
            this.enclosureUrlBox.AccessibleDescription = null;
            this.enclosureUrlBox.AccessibleName = null;
            resources.ApplyResources(this.enclosureUrlBox, ResourceStrings.ReadPackedString(6393));
            this.enclosureUrlBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.enclosureUrlBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.AllUrl;
            this.enclosureUrlBox.BackgroundImage = null;
            // 
            // 
            // 
            this.enclosureUrlBox.Border.Class = ResourceStrings.ReadPackedString(131);
            this.enclosureUrlBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.enclosureUrlBox.ButtonCustom.DisplayPosition = ((int)(resources.GetObject(ResourceStrings.ReadPackedString(6432))));
            this.enclosureUrlBox.ButtonCustom.Image = AppResources.earth_connection;
            this.enclosureUrlBox.ButtonCustom.Text = resources.GetString(ResourceStrings.ReadPackedString(6529));
            this.enclosureUrlBox.ButtonCustom.Visible = true;
            this.enclosureUrlBox.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject(ResourceStrings.ReadPackedString(6604))));
            this.enclosureUrlBox.ButtonCustom2.Image = AppResources.earth_view;
            this.enclosureUrlBox.ButtonCustom2.Text = resources.GetString(ResourceStrings.ReadPackedString(6703));
            this.enclosureUrlBox.ButtonCustom2.Visible = true;
            this.enclosureUrlBox.Font = null;
            this.enclosureUrlBox.Name = ResourceStrings.ReadPackedString(6393);
            this.enclosureUrlBox.ButtonCustom2Click += new System.EventHandler(this.OpenUrlInBrowser);
            this.enclosureUrlBox.ButtonCustomClick += new System.EventHandler(this.CheckUrlAccessible);
            // 
            // enclosureSizeBox
            // 
            this.enclosureSizeBox.AccessibleDescription = null;
            this.enclosureSizeBox.AccessibleName = null;
            resources.ApplyResources(this.enclosureSizeBox, ResourceStrings.ReadPackedString(6780));
            this.enclosureSizeBox.BackgroundImage = null;
            // 
            // 
            // 
            this.enclosureSizeBox.Border.Class = ResourceStrings.ReadPackedString(131);
            this.enclosureSizeBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.enclosureSizeBox.ButtonCustom.DisplayPosition = ((int)(resources.GetObject(ResourceStrings.ReadPackedString(6821))));
            this.enclosureSizeBox.ButtonCustom.Image = AppResources.calculator;
            this.enclosureSizeBox.ButtonCustom.Text = resources.GetString(ResourceStrings.ReadPackedString(6920));
            this.enclosureSizeBox.ButtonCustom.Visible = true;
            this.enclosureSizeBox.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject(ResourceStrings.ReadPackedString(6997))));
            this.enclosureSizeBox.ButtonCustom2.Image = null;
            this.enclosureSizeBox.ButtonCustom2.Text = resources.GetString(ResourceStrings.ReadPackedString(7098));
            this.enclosureSizeBox.Font = null;
            this.enclosureSizeBox.Name = ResourceStrings.ReadPackedString(6780);
            this.enclosureSizeBox.ButtonCustomClick += new System.EventHandler(this.ShowDurationDialog);
            // 
            // enclosureUrlLabel
            // 
            this.enclosureUrlLabel.AccessibleDescription = null;
            this.enclosureUrlLabel.AccessibleName = null;
            resources.ApplyResources(this.enclosureUrlLabel, ResourceStrings.ReadPackedString(7177));
            this.enclosureUrlLabel.BackgroundImage = null;
            // 
            // 
            // 
            this.enclosureUrlLabel.BackgroundStyle.Class = "";
            this.enclosureUrlLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.enclosureUrlLabel.CommandParameter = null;
            this.enclosureUrlLabel.Font = null;
            this.enclosureUrlLabel.Name = ResourceStrings.ReadPackedString(7177);
            this.enclosureUrlLabel.PaddingTop = 3;
            // 
            // contentTypeComboBox
            // 
            this.contentTypeComboBox.AccessibleDescription = null;
            this.contentTypeComboBox.AccessibleName = null;
            resources.ApplyResources(this.contentTypeComboBox, ResourceStrings.ReadPackedString(7214));
            this.contentTypeComboBox.BackgroundImage = null;
            this.contentTypeComboBox.CommandParameter = null;
            this.contentTypeComboBox.DisplayMember = ResourceStrings.ReadPackedString(1161);
            this.contentTypeComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.contentTypeComboBox.Font = null;
            this.contentTypeComboBox.Items.AddRange(new object[] {
            this.mediaTypeItem10,
            this.mediaTypeItem01,
            this.mediaTypeItem09,
            this.mediaTypeItem19,
            this.mediaTypeItem12,
            this.mediaTypeItem11,
            this.mediaTypeItem02,
            this.mediaTypeItem03,
            this.mediaTypeItem06,
            this.mediaTypeItem08,
            this.mediaTypeItem15,
            this.mediaTypeItem04,
            this.mediaTypeItem05,
            this.mediaTypeItem13,
            this.mediaTypeItem14,
            this.mediaTypeItem22,
            this.mediaTypeItem16,
            this.mediaTypeItem18,
            this.mediaTypeItem21,
            this.mediaTypeItem07,
            this.mediaTypeItem20,
            this.mediaTypeItem17});
            this.contentTypeComboBox.Name = ResourceStrings.ReadPackedString(7214);
            // 
            // mediaTypeItem10
            // 
            this.mediaTypeItem10.Image = null;
            resources.ApplyResources(this.mediaTypeItem10, ResourceStrings.ReadPackedString(7257));
            // 
            // mediaTypeItem01
            // 
            this.mediaTypeItem01.Image = null;
            resources.ApplyResources(this.mediaTypeItem01, ResourceStrings.ReadPackedString(1494));
            // 
            // mediaTypeItem09
            // 
            this.mediaTypeItem09.Image = null;
            resources.ApplyResources(this.mediaTypeItem09, ResourceStrings.ReadPackedString(7280));
            // 
            // mediaTypeItem19
            // 
            this.mediaTypeItem19.Image = null;
            resources.ApplyResources(this.mediaTypeItem19, ResourceStrings.ReadPackedString(7301));
            // 
            // mediaTypeItem12
            // 
            this.mediaTypeItem12.Image = null;
            resources.ApplyResources(this.mediaTypeItem12, ResourceStrings.ReadPackedString(7324));
            // 
            // mediaTypeItem11
            // 
            this.mediaTypeItem11.Image = null;
            resources.ApplyResources(this.mediaTypeItem11, ResourceStrings.ReadPackedString(7347));
            // 
            // mediaTypeItem02
            // 
            this.mediaTypeItem02.Image = null;
            resources.ApplyResources(this.mediaTypeItem02, ResourceStrings.ReadPackedString(1515));
            // 
            // mediaTypeItem03
            // 
            this.mediaTypeItem03.Image = null;
            resources.ApplyResources(this.mediaTypeItem03, ResourceStrings.ReadPackedString(7370));
            // 
            // mediaTypeItem06
            // 
            this.mediaTypeItem06.Image = null;
            resources.ApplyResources(this.mediaTypeItem06, ResourceStrings.ReadPackedString(7391));
            // 
            // mediaTypeItem08
            // 
            this.mediaTypeItem08.Image = null;
            resources.ApplyResources(this.mediaTypeItem08, ResourceStrings.ReadPackedString(7412));
            // 
            // mediaTypeItem15
            // 
            this.mediaTypeItem15.Image = null;
            resources.ApplyResources(this.mediaTypeItem15, ResourceStrings.ReadPackedString(7433));
            // 
            // mediaTypeItem04
            // 
            this.mediaTypeItem04.Image = null;
            resources.ApplyResources(this.mediaTypeItem04, ResourceStrings.ReadPackedString(7456));
            // 
            // mediaTypeItem05
            // 
            this.mediaTypeItem05.Image = null;
            resources.ApplyResources(this.mediaTypeItem05, ResourceStrings.ReadPackedString(7477));
            // 
            // mediaTypeItem13
            // 
            this.mediaTypeItem13.Image = null;
            resources.ApplyResources(this.mediaTypeItem13, ResourceStrings.ReadPackedString(7498));
            // 
            // mediaTypeItem14
            // 
            this.mediaTypeItem14.Image = null;
            resources.ApplyResources(this.mediaTypeItem14, ResourceStrings.ReadPackedString(7521));
            // 
            // mediaTypeItem22
            // 
            this.mediaTypeItem22.Image = null;
            resources.ApplyResources(this.mediaTypeItem22, ResourceStrings.ReadPackedString(7544));
            // 
            // mediaTypeItem16
            // 
            this.mediaTypeItem16.Image = null;
            resources.ApplyResources(this.mediaTypeItem16, ResourceStrings.ReadPackedString(7567));
            // 
            // mediaTypeItem18
            // 
            this.mediaTypeItem18.Image = null;
            resources.ApplyResources(this.mediaTypeItem18, ResourceStrings.ReadPackedString(7590));
            // 
            // mediaTypeItem21
            // 
            this.mediaTypeItem21.Image = null;
            resources.ApplyResources(this.mediaTypeItem21, ResourceStrings.ReadPackedString(7613));
            // 
            // mediaTypeItem07
            // 
            this.mediaTypeItem07.Image = null;
            resources.ApplyResources(this.mediaTypeItem07, ResourceStrings.ReadPackedString(7636));
            // 
            // mediaTypeItem20
            // 
            this.mediaTypeItem20.Image = null;
            resources.ApplyResources(this.mediaTypeItem20, ResourceStrings.ReadPackedString(7657));
            // 
            // mediaTypeItem17
            // 
            this.mediaTypeItem17.Image = null;
            resources.ApplyResources(this.mediaTypeItem17, ResourceStrings.ReadPackedString(7680));
            // 
            // browseButton
            // 
            this.browseButton.AccessibleDescription = null;
            this.browseButton.AccessibleName = null;
            this.browseButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.browseButton, ResourceStrings.ReadPackedString(7703));
            this.browseButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.browseButton.CommandParameter = null;
            this.browseButton.Font = null;
            this.browseButton.Name = ResourceStrings.ReadPackedString(7703);
            this.browseButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.browseButton.Click += new System.EventHandler(this.FetchUrlInfo);
            // 
            // toolBar
            // 
            this.toolBar.AccessibleDescription = null;
            this.toolBar.AccessibleName = null;
            resources.ApplyResources(this.toolBar, ResourceStrings.ReadPackedString(7750));
            this.toolBar.BackgroundImage = null;
            this.toolBar.DockSide = DevComponents.DotNetBar.eDockSide.Document;
            this.toolBar.FadeEffect = true;
            this.toolBar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.menuNewItem,
            this.openButton,
            this.closeButton});
            this.toolBar.Name = ResourceStrings.ReadPackedString(7750);
            this.toolBar.RoundCorners = false;
            this.toolBar.Stretch = true;
            this.toolBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.toolBar.TabStop = false;
            // 
            // menuNewItem
            // 
            resources.ApplyResources(this.menuNewItem, ResourceStrings.ReadPackedString(7759));
            this.menuNewItem.AutoExpandOnClick = true;
            this.menuNewItem.CommandParameter = null;
            this.menuNewItem.Image = AppResources.AddImage;
            this.menuNewItem.Name = ResourceStrings.ReadPackedString(7759);
            this.menuNewItem.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.menuOpenItem,
            this.menuSaveItem,
            this.menuCloseItem});
            // 
            // menuOpenItem
            // 
            resources.ApplyResources(this.menuOpenItem, ResourceStrings.ReadPackedString(7790));
            this.menuOpenItem.CommandParameter = null;
            this.menuOpenItem.Image = AppResources.music;
            this.menuOpenItem.Name = ResourceStrings.ReadPackedString(7790);
            this.menuOpenItem.Click += new System.EventHandler(this.AddMusicToProject);
            // 
            // menuSaveItem
            // 
            resources.ApplyResources(this.menuSaveItem, ResourceStrings.ReadPackedString(7813));
            this.menuSaveItem.CommandParameter = null;
            this.menuSaveItem.Image = AppResources.FilmImage;
            this.menuSaveItem.Name = ResourceStrings.ReadPackedString(7813);
            this.menuSaveItem.Click += new System.EventHandler(this.AddVideoToProject);
            // 
            // menuCloseItem
            // 
            resources.ApplyResources(this.menuCloseItem, ResourceStrings.ReadPackedString(7836));
            this.menuCloseItem.CommandParameter = null;
            this.menuCloseItem.Image = AppResources.photo_scenery;
            this.menuCloseItem.Name = ResourceStrings.ReadPackedString(7836);
            this.menuCloseItem.Click += new System.EventHandler(this.AddEnclosureClick);
            // 
            // openButton
            // 
            resources.ApplyResources(this.openButton, ResourceStrings.ReadPackedString(7859));
            this.openButton.AutoExpandOnClick = true;
            this.openButton.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.openButton.CommandParameter = null;
            this.openButton.Image = AppResources.paperclip_add;
            this.openButton.Name = ResourceStrings.ReadPackedString(7859);
            this.openButton.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.statusLabelItem,
            this.toolContainerA,
            this.toolLabelItemA,
            this.toolContainerB,
            this.toolLabelItemB,
            this.toolContainerC});
            this.openButton.PopupOpen += new DevComponents.DotNetBar.DotNetBarManager.PopupOpenEventHandler(this.PopulateMenuItems);
            // 
            // statusLabelItem
            // 
            this.statusLabelItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
            this.statusLabelItem.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.statusLabelItem.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            resources.ApplyResources(this.statusLabelItem, ResourceStrings.ReadPackedString(7910));
            this.statusLabelItem.CommandParameter = null;
            this.statusLabelItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(21)))), ((int)(((byte)(110)))));
            this.statusLabelItem.Name = ResourceStrings.ReadPackedString(7910);
            this.statusLabelItem.PaddingBottom = 1;
            this.statusLabelItem.PaddingLeft = 10;
            this.statusLabelItem.PaddingTop = 1;
            this.statusLabelItem.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            // 
            // toolContainerA
            // 
            // 
            // 
            // 
            this.toolContainerA.BackgroundStyle.Class = "";
            this.toolContainerA.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.toolContainerA, ResourceStrings.ReadPackedString(7931));
            this.toolContainerA.CommandParameter = null;
            this.toolContainerA.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.toolContainerA.Name = ResourceStrings.ReadPackedString(7931);
            // 
            // toolLabelItemA
            // 
            this.toolLabelItemA.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
            this.toolLabelItemA.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.toolLabelItemA.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            resources.ApplyResources(this.toolLabelItemA, ResourceStrings.ReadPackedString(7948));
            this.toolLabelItemA.CommandParameter = null;
            this.toolLabelItemA.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(21)))), ((int)(((byte)(110)))));
            this.toolLabelItemA.Name = ResourceStrings.ReadPackedString(7948);
            this.toolLabelItemA.PaddingBottom = 1;
            this.toolLabelItemA.PaddingLeft = 10;
            this.toolLabelItemA.PaddingTop = 1;
            this.toolLabelItemA.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            // 
            // toolContainerB
            // 
            // 
            // 
            // 
            this.toolContainerB.BackgroundStyle.Class = "";
            this.toolContainerB.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.toolContainerB, ResourceStrings.ReadPackedString(7969));
            this.toolContainerB.CommandParameter = null;
            this.toolContainerB.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.toolContainerB.Name = ResourceStrings.ReadPackedString(7969);
            // 
            // toolLabelItemB
            // 
            this.toolLabelItemB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
            this.toolLabelItemB.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.toolLabelItemB.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            resources.ApplyResources(this.toolLabelItemB, ResourceStrings.ReadPackedString(7986));
            this.toolLabelItemB.CommandParameter = null;
            this.toolLabelItemB.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(21)))), ((int)(((byte)(110)))));
            this.toolLabelItemB.Name = ResourceStrings.ReadPackedString(7986);
            this.toolLabelItemB.PaddingBottom = 1;
            this.toolLabelItemB.PaddingLeft = 10;
            this.toolLabelItemB.PaddingTop = 1;
            this.toolLabelItemB.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            // 
            // toolContainerC
            // 
            // 
            // 
            // 
            this.toolContainerC.BackgroundStyle.Class = "";
            this.toolContainerC.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.toolContainerC, ResourceStrings.ReadPackedString(8007));
            this.toolContainerC.CommandParameter = null;
            this.toolContainerC.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.toolContainerC.Name = ResourceStrings.ReadPackedString(8007);
            // 
            // closeButton
            // 
            resources.ApplyResources(this.closeButton, ResourceStrings.ReadPackedString(8024));
            this.closeButton.BeginGroup = true;
            this.closeButton.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.closeButton.CommandParameter = null;
            this.closeButton.Image = AppResources.microphone2;
            this.closeButton.Name = ResourceStrings.ReadPackedString(8024);
            this.closeButton.Click += new System.EventHandler(this.OpenAudioRecorder);
            // 
            // sourceTab
            // 
            this.sourceTab.AttachedControl = this.podcastTabPanel;
            this.sourceTab.Image = AppResources.paperclip;
            this.sourceTab.Name = ResourceStrings.ReadPackedString(8071);
            resources.ApplyResources(this.sourceTab, ResourceStrings.ReadPackedString(8071));
            // 
            // enclosureTabPanel
            // 
            this.enclosureTabPanel.AccessibleDescription = null;
            this.enclosureTabPanel.AccessibleName = null;
            resources.ApplyResources(this.enclosureTabPanel, ResourceStrings.ReadPackedString(8104));
            this.enclosureTabPanel.Controls.Add(this.enclosurePanel);
            this.enclosureTabPanel.Controls.Add(this.keywordsPanel);
            this.enclosureTabPanel.Controls.Add(this.categoryPanel);
            this.enclosureTabPanel.Controls.Add(this.durationPanel);
            this.enclosureTabPanel.Controls.Add(this.imagePanel);
            this.enclosureTabPanel.Controls.Add(this.authorPanel);
            this.enclosureTabPanel.Controls.Add(this.summaryPanel);
            this.enclosureTabPanel.Controls.Add(this.subtitlePanel);
            this.enclosureTabPanel.Controls.Add(this.footerPanel);
            this.enclosureTabPanel.Font = null;
            this.enclosureTabPanel.Name = ResourceStrings.ReadPackedString(8104);
            this.enclosureTabPanel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.enclosureTabPanel.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.enclosureTabPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.enclosureTabPanel.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.enclosureTabPanel.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.enclosureTabPanel.Style.GradientAngle = 90;
            this.enclosureTabPanel.TabItem = this.enclosureTab;
            // 
            // enclosurePanel
            // 
            this.enclosurePanel.AccessibleDescription = null;
            this.enclosurePanel.AccessibleName = null;
            resources.ApplyResources(this.enclosurePanel, ResourceStrings.ReadPackedString(8149));
            this.enclosurePanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.enclosurePanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.enclosurePanel.Controls.Add(this.podcastBlockCheck);
            this.enclosurePanel.Controls.Add(this.podcastExplicitCheck);
            this.enclosurePanel.Font = null;
            this.enclosurePanel.Name = ResourceStrings.ReadPackedString(8149);
            this.enclosurePanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.enclosurePanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.enclosurePanel.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.enclosurePanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.enclosurePanel.Style.GradientAngle = 90;
            // 
            // podcastBlockCheck
            // 
            this.podcastBlockCheck.AccessibleDescription = null;
            this.podcastBlockCheck.AccessibleName = null;
            resources.ApplyResources(this.podcastBlockCheck, ResourceStrings.ReadPackedString(8166));
            this.podcastBlockCheck.BackgroundImage = null;
            // 
            // 
            // 
            this.podcastBlockCheck.BackgroundStyle.Class = "";
            this.podcastBlockCheck.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.podcastBlockCheck.CommandParameter = null;
            this.podcastBlockCheck.Font = null;
            this.podcastBlockCheck.Name = ResourceStrings.ReadPackedString(8166);
            // 
            // podcastExplicitCheck
            // 
            this.podcastExplicitCheck.AccessibleDescription = null;
            this.podcastExplicitCheck.AccessibleName = null;
            resources.ApplyResources(this.podcastExplicitCheck, ResourceStrings.ReadPackedString(8207));
            this.podcastExplicitCheck.BackgroundImage = null;
            // 
            // 
            // 
            this.podcastExplicitCheck.BackgroundStyle.Class = "";
            this.podcastExplicitCheck.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.podcastExplicitCheck.CommandParameter = null;
            this.podcastExplicitCheck.Font = null;
            this.podcastExplicitCheck.Name = ResourceStrings.ReadPackedString(8207);
            // 
            // keywordsPanel
            // 
            this.keywordsPanel.AccessibleDescription = null;
            this.keywordsPanel.AccessibleName = null;
            resources.ApplyResources(this.keywordsPanel, ResourceStrings.ReadPackedString(8254));
            this.keywordsPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.keywordsPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.keywordsPanel.Controls.Add(this.keywordsLabel);
            this.keywordsPanel.Controls.Add(this.podcastKeywordsBox);
            this.keywordsPanel.Font = null;
            this.keywordsPanel.Name = ResourceStrings.ReadPackedString(8254);
            this.keywordsPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.keywordsPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.keywordsPanel.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.keywordsPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.keywordsPanel.Style.GradientAngle = 90;
            // 
            // keywordsLabel
            // 
            this.keywordsLabel.AccessibleDescription = null;
            this.keywordsLabel.AccessibleName = null;
            resources.ApplyResources(this.keywordsLabel, ResourceStrings.ReadPackedString(8271));
            this.keywordsLabel.BackgroundImage = null;
            // 
            // 
            // 
            this.keywordsLabel.BackgroundStyle.Class = "";
            this.keywordsLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.keywordsLabel.CommandParameter = null;
            this.keywordsLabel.Font = null;
            this.keywordsLabel.Name = ResourceStrings.ReadPackedString(8271);
            this.keywordsLabel.PaddingTop = 3;
            // 
            // podcastKeywordsBox
            // 
            this.podcastKeywordsBox.AccessibleDescription = null;
            this.podcastKeywordsBox.AccessibleName = null;
            resources.ApplyResources(this.podcastKeywordsBox, ResourceStrings.ReadPackedString(8312));
            this.podcastKeywordsBox.BackgroundImage = null;
            // 
            // 
            // 
            this.podcastKeywordsBox.Border.Class = ResourceStrings.ReadPackedString(131);
            this.podcastKeywordsBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.podcastKeywordsBox.ButtonCustom.DisplayPosition = ((int)(resources.GetObject(ResourceStrings.ReadPackedString(8357))));
            this.podcastKeywordsBox.ButtonCustom.Image = null;
            this.podcastKeywordsBox.ButtonCustom.Text = resources.GetString(ResourceStrings.ReadPackedString(8460));
            this.podcastKeywordsBox.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject(ResourceStrings.ReadPackedString(8541))));
            this.podcastKeywordsBox.ButtonCustom2.Image = null;
            this.podcastKeywordsBox.ButtonCustom2.Text = resources.GetString(ResourceStrings.ReadPackedString(8646));
            this.podcastKeywordsBox.Font = null;
            this.podcastKeywordsBox.Name = ResourceStrings.ReadPackedString(8312);
            // 
            // categoryPanel
            // 
            this.categoryPanel.AccessibleDescription = null;
            this.categoryPanel.AccessibleName = null;
            resources.ApplyResources(this.categoryPanel, ResourceStrings.ReadPackedString(8729));
            this.categoryPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.categoryPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.categoryPanel.Controls.Add(this.categoryLabel);
            this.categoryPanel.Controls.Add(this.podcastCategoryBox);
            this.categoryPanel.Font = null;
            this.categoryPanel.Name = ResourceStrings.ReadPackedString(8729);
            this.categoryPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.categoryPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.categoryPanel.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.categoryPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.categoryPanel.Style.GradientAngle = 90;
            // 
            // categoryLabel
            // 
            this.categoryLabel.AccessibleDescription = null;
            this.categoryLabel.AccessibleName = null;
            resources.ApplyResources(this.categoryLabel, ResourceStrings.ReadPackedString(8746));
            this.categoryLabel.BackgroundImage = null;
            // 
            // 
            // 
            this.categoryLabel.BackgroundStyle.Class = "";
            this.categoryLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.categoryLabel.CommandParameter = null;
            this.categoryLabel.Font = null;
            this.categoryLabel.Name = ResourceStrings.ReadPackedString(8746);
            this.categoryLabel.PaddingTop = 3;
            // 
            // podcastCategoryBox
            // 
            this.podcastCategoryBox.AccessibleDescription = null;
            this.podcastCategoryBox.AccessibleName = null;
            resources.ApplyResources(this.podcastCategoryBox, ResourceStrings.ReadPackedString(8787));
            this.podcastCategoryBox.BackgroundImage = null;
            // 
            // 
            // 
            this.podcastCategoryBox.Border.Class = ResourceStrings.ReadPackedString(131);
            this.podcastCategoryBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.podcastCategoryBox.ButtonCustom.DisplayPosition = ((int)(resources.GetObject(ResourceStrings.ReadPackedString(8832))));
            this.podcastCategoryBox.ButtonCustom.Image = null;
            this.podcastCategoryBox.ButtonCustom.Text = resources.GetString(ResourceStrings.ReadPackedString(8935));
            this.podcastCategoryBox.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject(ResourceStrings.ReadPackedString(9016))));
            this.podcastCategoryBox.ButtonCustom2.Image = null;
            this.podcastCategoryBox.ButtonCustom2.Text = resources.GetString(ResourceStrings.ReadPackedString(9121));
            this.podcastCategoryBox.Font = null;
            this.podcastCategoryBox.Name = ResourceStrings.ReadPackedString(8787);
            // 
            // durationPanel
            // 
            this.durationPanel.AccessibleDescription = null;
            this.durationPanel.AccessibleName = null;
            resources.ApplyResources(this.durationPanel, ResourceStrings.ReadPackedString(9204));
            this.durationPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.durationPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.durationPanel.Controls.Add(this.durationLabel);
            this.durationPanel.Controls.Add(this.podcastDurationBox);
            this.durationPanel.Font = null;
            this.durationPanel.Name = ResourceStrings.ReadPackedString(9204);
            this.durationPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.durationPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.durationPanel.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.durationPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.durationPanel.Style.GradientAngle = 90;
            // 
            // durationLabel
            // 
            this.durationLabel.AccessibleDescription = null;
            this.durationLabel.AccessibleName = null;
            resources.ApplyResources(this.durationLabel, ResourceStrings.ReadPackedString(9221));
            this.durationLabel.BackgroundImage = null;
            // 
            // 
            // 
            this.durationLabel.BackgroundStyle.Class = "";
            this.durationLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.durationLabel.CommandParameter = null;
            this.durationLabel.Font = null;
            this.durationLabel.Name = ResourceStrings.ReadPackedString(9221);
            this.durationLabel.PaddingTop = 3;
            // 
            // podcastDurationBox
            // 
            this.podcastDurationBox.AccessibleDescription = null;
            this.podcastDurationBox.AccessibleName = null;
            resources.ApplyResources(this.podcastDurationBox, ResourceStrings.ReadPackedString(9262));
            this.podcastDurationBox.BackgroundImage = null;
            // 
            // 
            // 
            this.podcastDurationBox.Border.Class = ResourceStrings.ReadPackedString(131);
            this.podcastDurationBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.podcastDurationBox.ButtonCustom.DisplayPosition = ((int)(resources.GetObject(ResourceStrings.ReadPackedString(9307))));
            this.podcastDurationBox.ButtonCustom.Image = null;
            this.podcastDurationBox.ButtonCustom.Text = resources.GetString(ResourceStrings.ReadPackedString(9410));
            this.podcastDurationBox.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject(ResourceStrings.ReadPackedString(9491))));
            this.podcastDurationBox.ButtonCustom2.Image = null;
            this.podcastDurationBox.ButtonCustom2.Text = resources.GetString(ResourceStrings.ReadPackedString(9596));
            this.podcastDurationBox.Font = null;
            this.podcastDurationBox.Name = ResourceStrings.ReadPackedString(9262);
            // 
            // imagePanel
            // 
            this.imagePanel.AccessibleDescription = null;
            this.imagePanel.AccessibleName = null;
            resources.ApplyResources(this.imagePanel, ResourceStrings.ReadPackedString(9679));
            this.imagePanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.imagePanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.imagePanel.Controls.Add(this.imageLabel);
            this.imagePanel.Controls.Add(this.podcastImageBox);
            this.imagePanel.Font = null;
            this.imagePanel.Name = ResourceStrings.ReadPackedString(9679);
            this.imagePanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.imagePanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.imagePanel.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.imagePanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.imagePanel.Style.GradientAngle = 90;
            // 
            // imageLabel
            // 
            this.imageLabel.AccessibleDescription = null;
            this.imageLabel.AccessibleName = null;
            resources.ApplyResources(this.imageLabel, ResourceStrings.ReadPackedString(9696));
            this.imageLabel.BackgroundImage = null;
            // 
            // 
            // 
            this.imageLabel.BackgroundStyle.Class = "";
            this.imageLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.imageLabel.CommandParameter = null;
            this.imageLabel.Font = null;
            this.imageLabel.Name = ResourceStrings.ReadPackedString(9696);
            this.imageLabel.PaddingTop = 3;
            // 
            // podcastImageBox
            // 
            this.podcastImageBox.AccessibleDescription = null;
            this.podcastImageBox.AccessibleName = null;
            resources.ApplyResources(this.podcastImageBox, ResourceStrings.ReadPackedString(9731));
            this.podcastImageBox.BackgroundImage = null;
            // 
            // 
            // 
            this.podcastImageBox.Border.Class = ResourceStrings.ReadPackedString(131);
            this.podcastImageBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.podcastImageBox.ButtonCustom.DisplayPosition = ((int)(resources.GetObject(ResourceStrings.ReadPackedString(9770))));
            this.podcastImageBox.ButtonCustom.Image = null;
            this.podcastImageBox.ButtonCustom.Text = resources.GetString(ResourceStrings.ReadPackedString(9867));
            this.podcastImageBox.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject(ResourceStrings.ReadPackedString(9942))));
            this.podcastImageBox.ButtonCustom2.Image = null;
            this.podcastImageBox.ButtonCustom2.Text = resources.GetString(ResourceStrings.ReadPackedString(10041));
            this.podcastImageBox.Font = null;
            this.podcastImageBox.Name = ResourceStrings.ReadPackedString(9731);
            // 
            // authorPanel
            // 
            this.authorPanel.AccessibleDescription = null;
            this.authorPanel.AccessibleName = null;
            resources.ApplyResources(this.authorPanel, ResourceStrings.ReadPackedString(10118));
            this.authorPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.authorPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.authorPanel.Controls.Add(this.podcastAuthorLabel);
            this.authorPanel.Controls.Add(this.podcastAuthorBox);
            this.authorPanel.Font = null;
            this.authorPanel.Name = ResourceStrings.ReadPackedString(10118);
            this.authorPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.authorPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.authorPanel.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.authorPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.authorPanel.Style.GradientAngle = 90;
            // 
            // podcastAuthorLabel
            // 
            this.podcastAuthorLabel.AccessibleDescription = null;
            this.podcastAuthorLabel.AccessibleName = null;
            resources.ApplyResources(this.podcastAuthorLabel, ResourceStrings.ReadPackedString(10135));
            this.podcastAuthorLabel.BackgroundImage = null;
            // 
            // 
            // 
            this.podcastAuthorLabel.BackgroundStyle.Class = "";
            this.podcastAuthorLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.podcastAuthorLabel.CommandParameter = null;
            this.podcastAuthorLabel.Font = null;
            this.podcastAuthorLabel.Name = ResourceStrings.ReadPackedString(10135);
            this.podcastAuthorLabel.PaddingTop = 3;
            // 
            // podcastAuthorBox
            // 
            this.podcastAuthorBox.AccessibleDescription = null;
            this.podcastAuthorBox.AccessibleName = null;
            resources.ApplyResources(this.podcastAuthorBox, ResourceStrings.ReadPackedString(10172));
            this.podcastAuthorBox.BackgroundImage = null;
            // 
            // 
            // 
            this.podcastAuthorBox.Border.Class = ResourceStrings.ReadPackedString(131);
            this.podcastAuthorBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.podcastAuthorBox.ButtonCustom.DisplayPosition = ((int)(resources.GetObject(ResourceStrings.ReadPackedString(10213))));
            this.podcastAuthorBox.ButtonCustom.Image = null;
            this.podcastAuthorBox.ButtonCustom.Text = resources.GetString(ResourceStrings.ReadPackedString(10312));
            this.podcastAuthorBox.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject(ResourceStrings.ReadPackedString(10389))));
            this.podcastAuthorBox.ButtonCustom2.Image = null;
            this.podcastAuthorBox.ButtonCustom2.Text = resources.GetString(ResourceStrings.ReadPackedString(10490));
            this.podcastAuthorBox.Font = null;
            this.podcastAuthorBox.Name = ResourceStrings.ReadPackedString(10172);
            // 
            // summaryPanel
            // 
            this.summaryPanel.AccessibleDescription = null;
            this.summaryPanel.AccessibleName = null;
            resources.ApplyResources(this.summaryPanel, ResourceStrings.ReadPackedString(10569));
            this.summaryPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.summaryPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.summaryPanel.Controls.Add(this.summaryLabel);
            this.summaryPanel.Controls.Add(this.podcastSummaryBox);
            this.summaryPanel.Font = null;
            this.summaryPanel.Name = ResourceStrings.ReadPackedString(10569);
            this.summaryPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.summaryPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.summaryPanel.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.summaryPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.summaryPanel.Style.GradientAngle = 90;
            // 
            // summaryLabel
            // 
            this.summaryLabel.AccessibleDescription = null;
            this.summaryLabel.AccessibleName = null;
            resources.ApplyResources(this.summaryLabel, ResourceStrings.ReadPackedString(10586));
            this.summaryLabel.BackgroundImage = null;
            // 
            // 
            // 
            this.summaryLabel.BackgroundStyle.Class = "";
            this.summaryLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.summaryLabel.CommandParameter = null;
            this.summaryLabel.Font = null;
            this.summaryLabel.Name = ResourceStrings.ReadPackedString(10586);
            this.summaryLabel.PaddingTop = 3;
            // 
            // podcastSummaryBox
            // 
            this.podcastSummaryBox.AccessibleDescription = null;
            this.podcastSummaryBox.AccessibleName = null;
            resources.ApplyResources(this.podcastSummaryBox, ResourceStrings.ReadPackedString(10625));
            this.podcastSummaryBox.BackgroundImage = null;
            // 
            // 
            // 
            this.podcastSummaryBox.Border.Class = ResourceStrings.ReadPackedString(131);
            this.podcastSummaryBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.podcastSummaryBox.ButtonCustom.DisplayPosition = ((int)(resources.GetObject(ResourceStrings.ReadPackedString(10668))));
            this.podcastSummaryBox.ButtonCustom.Image = null;
            this.podcastSummaryBox.ButtonCustom.Text = resources.GetString(ResourceStrings.ReadPackedString(10769));
            this.podcastSummaryBox.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject(ResourceStrings.ReadPackedString(10848))));
            this.podcastSummaryBox.ButtonCustom2.Image = null;
            this.podcastSummaryBox.ButtonCustom2.Text = resources.GetString(ResourceStrings.ReadPackedString(10951));
            this.podcastSummaryBox.Font = null;
            this.podcastSummaryBox.Name = ResourceStrings.ReadPackedString(10625);
            // 
            // subtitlePanel
            // 
            this.subtitlePanel.AccessibleDescription = null;
            this.subtitlePanel.AccessibleName = null;
            resources.ApplyResources(this.subtitlePanel, ResourceStrings.ReadPackedString(11032));
            this.subtitlePanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.subtitlePanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.subtitlePanel.Controls.Add(this.subtitleLabel);
            this.subtitlePanel.Controls.Add(this.podcastSubtitleBox);
            this.subtitlePanel.Font = null;
            this.subtitlePanel.Name = ResourceStrings.ReadPackedString(11032);
            this.subtitlePanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.subtitlePanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.subtitlePanel.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.subtitlePanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.subtitlePanel.Style.GradientAngle = 90;
            // 
            // subtitleLabel
            // 
            this.subtitleLabel.AccessibleDescription = null;
            this.subtitleLabel.AccessibleName = null;
            resources.ApplyResources(this.subtitleLabel, ResourceStrings.ReadPackedString(11049));
            this.subtitleLabel.BackgroundImage = null;
            // 
            // 
            // 
            this.subtitleLabel.BackgroundStyle.Class = "";
            this.subtitleLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.subtitleLabel.CommandParameter = null;
            this.subtitleLabel.Font = null;
            this.subtitleLabel.Name = ResourceStrings.ReadPackedString(11049);
            this.subtitleLabel.PaddingTop = 3;
            // 
            // podcastSubtitleBox
            // 
            this.podcastSubtitleBox.AccessibleDescription = null;
            this.podcastSubtitleBox.AccessibleName = null;
            resources.ApplyResources(this.podcastSubtitleBox, ResourceStrings.ReadPackedString(11090));
            this.podcastSubtitleBox.BackgroundImage = null;
            // 
            // 
            // 
            this.podcastSubtitleBox.Border.Class = ResourceStrings.ReadPackedString(131);
            this.podcastSubtitleBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.podcastSubtitleBox.ButtonCustom.DisplayPosition = ((int)(resources.GetObject(ResourceStrings.ReadPackedString(11135))));
            this.podcastSubtitleBox.ButtonCustom.Image = null;
            this.podcastSubtitleBox.ButtonCustom.Text = resources.GetString(ResourceStrings.ReadPackedString(11238));
            this.podcastSubtitleBox.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject(ResourceStrings.ReadPackedString(11319))));
            this.podcastSubtitleBox.ButtonCustom2.Image = null;
            this.podcastSubtitleBox.ButtonCustom2.Text = resources.GetString(ResourceStrings.ReadPackedString(11424));
            this.podcastSubtitleBox.Font = null;
            this.podcastSubtitleBox.Name = ResourceStrings.ReadPackedString(11090);
            // 
            // footerPanel
            // 
            this.footerPanel.AccessibleDescription = null;
            this.footerPanel.AccessibleName = null;
            resources.ApplyResources(this.footerPanel, ResourceStrings.ReadPackedString(11507));
            this.footerPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.footerPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.footerPanel.Font = null;
            this.footerPanel.Name = ResourceStrings.ReadPackedString(11507);
            this.footerPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.footerPanel.Style.BackColor1.Color = System.Drawing.SystemColors.Info;
            this.footerPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.footerPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.footerPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.footerPanel.Style.GradientAngle = 90;
            // 
            // enclosureTab
            // 
            this.enclosureTab.AttachedControl = this.enclosureTabPanel;
            this.enclosureTab.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.ReadPackedString(11540))));
            this.enclosureTab.Name = ResourceStrings.ReadPackedString(11581);
            resources.ApplyResources(this.enclosureTab, ResourceStrings.ReadPackedString(11581));
            this.enclosureTab.Visible = false;
            // 
            // categoriesTabPanel
            // 
            this.categoriesTabPanel.AccessibleDescription = null;
            this.categoriesTabPanel.AccessibleName = null;
            resources.ApplyResources(this.categoriesTabPanel, ResourceStrings.ReadPackedString(11610));
            this.categoriesTabPanel.Controls.Add(this.linkNavForward);
            this.categoriesTabPanel.Font = null;
            this.categoriesTabPanel.Name = ResourceStrings.ReadPackedString(11610);
            this.categoriesTabPanel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.categoriesTabPanel.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.categoriesTabPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.categoriesTabPanel.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.categoriesTabPanel.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.categoriesTabPanel.Style.GradientAngle = 90;
            this.categoriesTabPanel.TabItem = this.podcastTab;
            // 
            // linkNavForward
            // 
            this.linkNavForward.AccessibleDescription = null;
            this.linkNavForward.AccessibleName = null;
            resources.ApplyResources(this.linkNavForward, ResourceStrings.ReadPackedString(11661));
            this.linkNavForward.BackColor = System.Drawing.Color.Transparent;
            this.linkNavForward.BackgroundImage = null;
            this.linkNavForward.Controls.Add(this.guidLabel, 0, 4);
            this.linkNavForward.Controls.Add(this.pubDateLabel, 0, 0);
            this.linkNavForward.Controls.Add(this.authorLabel, 0, 2);
            this.linkNavForward.Controls.Add(this.pubDateInput, 1, 0);
            this.linkNavForward.Controls.Add(this.authorBox, 1, 2);
            this.linkNavForward.Controls.Add(this.guidBox, 1, 4);
            this.linkNavForward.Controls.Add(this.isPermaLinkCheck, 1, 5);
            this.linkNavForward.Controls.Add(this.commentsBox, 1, 6);
            this.linkNavForward.Controls.Add(this.sourceNameBox, 1, 7);
            this.linkNavForward.Controls.Add(this.commentsLabel, 0, 6);
            this.linkNavForward.Controls.Add(this.sourceNameLabel, 0, 7);
            this.linkNavForward.Controls.Add(this.sourceUrlLabel, 0, 9);
            this.linkNavForward.Controls.Add(this.sourceUrlBox, 1, 9);
            this.linkNavForward.Controls.Add(this.categoriesLabel, 0, 10);
            this.linkNavForward.Controls.Add(this.categoryEditor, 1, 10);
            this.linkNavForward.Font = null;
            this.linkNavForward.Name = ResourceStrings.ReadPackedString(11661);
            // 
            // guidLabel
            // 
            this.guidLabel.AccessibleDescription = null;
            this.guidLabel.AccessibleName = null;
            resources.ApplyResources(this.guidLabel, ResourceStrings.ReadPackedString(11696));
            this.guidLabel.BackgroundImage = null;
            // 
            // 
            // 
            this.guidLabel.BackgroundStyle.Class = "";
            this.guidLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.guidLabel.CommandParameter = null;
            this.guidLabel.Font = null;
            this.guidLabel.Name = ResourceStrings.ReadPackedString(11696);
            this.guidLabel.PaddingTop = 3;
            // 
            // pubDateLabel
            // 
            this.pubDateLabel.AccessibleDescription = null;
            this.pubDateLabel.AccessibleName = null;
            resources.ApplyResources(this.pubDateLabel, ResourceStrings.ReadPackedString(11715));
            this.pubDateLabel.BackgroundImage = null;
            // 
            // 
            // 
            this.pubDateLabel.BackgroundStyle.Class = "";
            this.pubDateLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pubDateLabel.CommandParameter = null;
            this.pubDateLabel.Font = null;
            this.pubDateLabel.Name = ResourceStrings.ReadPackedString(11715);
            this.pubDateLabel.PaddingTop = 3;
            // 
            // authorLabel
            // 
            this.authorLabel.AccessibleDescription = null;
            this.authorLabel.AccessibleName = null;
            resources.ApplyResources(this.authorLabel, ResourceStrings.ReadPackedString(11734));
            this.authorLabel.BackgroundImage = null;
            // 
            // 
            // 
            this.authorLabel.BackgroundStyle.Class = "";
            this.authorLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.authorLabel.CommandParameter = null;
            this.authorLabel.Font = null;
            this.authorLabel.Name = ResourceStrings.ReadPackedString(11734);
            this.authorLabel.PaddingTop = 3;
            // 
            // pubDateInput
            // 
            this.pubDateInput.AccessibleDescription = null;
            this.pubDateInput.AccessibleName = null;
            this.pubDateInput.AllowEmptyState = false;
            resources.ApplyResources(this.pubDateInput, ResourceStrings.ReadPackedString(11757));
            this.pubDateInput.AntiAlias = true;
            this.pubDateInput.AutoAdvance = true;
            this.pubDateInput.AutoSelectDate = true;
            this.pubDateInput.BackgroundImage = null;
            // 
            // 
            // 
            this.pubDateInput.BackgroundStyle.Class = ResourceStrings.ReadPackedString(11780);
            this.pubDateInput.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pubDateInput.ButtonClear.DisplayPosition = ((int)(resources.GetObject(ResourceStrings.ReadPackedString(11827))));
            this.pubDateInput.ButtonClear.Image = null;
            this.pubDateInput.ButtonClear.Text = resources.GetString(ResourceStrings.ReadPackedString(11906));
            this.pubDateInput.ButtonCustom.DisplayPosition = ((int)(resources.GetObject(ResourceStrings.ReadPackedString(11963))));
            this.pubDateInput.ButtonCustom.Image = null;
            this.pubDateInput.ButtonCustom.Text = resources.GetString(ResourceStrings.ReadPackedString(12044));
            this.pubDateInput.ButtonCustom.Visible = true;
            this.pubDateInput.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject(ResourceStrings.ReadPackedString(12103))));
            this.pubDateInput.ButtonCustom2.Image = null;
            this.pubDateInput.ButtonCustom2.Text = resources.GetString(ResourceStrings.ReadPackedString(12186));
            this.pubDateInput.ButtonDropDown.DisplayPosition = ((int)(resources.GetObject(ResourceStrings.ReadPackedString(12247))));
            this.pubDateInput.ButtonDropDown.Image = null;
            this.pubDateInput.ButtonDropDown.Text = resources.GetString(ResourceStrings.ReadPackedString(12332));
            this.pubDateInput.ButtonDropDown.Visible = true;
            this.pubDateInput.ButtonFreeText.DisplayPosition = ((int)(resources.GetObject(ResourceStrings.ReadPackedString(12395))));
            this.pubDateInput.ButtonFreeText.Image = null;
            this.pubDateInput.ButtonFreeText.Text = resources.GetString(ResourceStrings.ReadPackedString(12480));
            this.pubDateInput.CommandParameter = null;
            this.pubDateInput.Font = null;
            this.pubDateInput.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
            this.pubDateInput.MonthCalendar.AnnuallyMarkedDates = ((System.DateTime[])(resources.GetObject(ResourceStrings.ReadPackedString(12543))));
            // 
            // 
            // 
            this.pubDateInput.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.pubDateInput.MonthCalendar.BackgroundStyle.Class = "";
            this.pubDateInput.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pubDateInput.MonthCalendar.Category = resources.GetString(ResourceStrings.ReadPackedString(12634));
            this.pubDateInput.MonthCalendar.ClearButtonVisible = true;
            this.pubDateInput.MonthCalendar.CommandParameter = null;
            // 
            // 
            // 
            this.pubDateInput.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.pubDateInput.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.pubDateInput.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.pubDateInput.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pubDateInput.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.pubDateInput.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.pubDateInput.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.pubDateInput.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pubDateInput.MonthCalendar.DayNames = null;
            this.pubDateInput.MonthCalendar.Description = resources.GetString(ResourceStrings.ReadPackedString(12703));
            this.pubDateInput.MonthCalendar.DisplayMonth = new System.DateTime(2008, 6, 1, 0, 0, 0, 0);
            this.pubDateInput.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.pubDateInput.MonthCalendar.MarkedDates = ((System.DateTime[])(resources.GetObject(ResourceStrings.ReadPackedString(12778))));
            this.pubDateInput.MonthCalendar.MonthlyMarkedDates = ((System.DateTime[])(resources.GetObject(ResourceStrings.ReadPackedString(12853))));
            // 
            // 
            // 
            this.pubDateInput.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pubDateInput.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.pubDateInput.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pubDateInput.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.pubDateInput.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pubDateInput.MonthCalendar.Tag = resources.GetString(ResourceStrings.ReadPackedString(12942));
            this.pubDateInput.MonthCalendar.Text = resources.GetString(ResourceStrings.ReadPackedString(13001));
            this.pubDateInput.MonthCalendar.TodayButtonVisible = true;
            this.pubDateInput.MonthCalendar.Tooltip = resources.GetString(ResourceStrings.ReadPackedString(13062));
            this.pubDateInput.MonthCalendar.WeeklyMarkedDays = ((System.DayOfWeek[])(resources.GetObject(ResourceStrings.ReadPackedString(13129))));
            this.pubDateInput.Name = ResourceStrings.ReadPackedString(11757);
            this.pubDateInput.ShowCheckBox = true;
            this.pubDateInput.ShowUpDown = true;
            this.pubDateInput.ButtonCustomClick += new System.EventHandler(this.SetPubDateToNow);
            // 
            // authorBox
            // 
            this.authorBox.AccessibleDescription = null;
            this.authorBox.AccessibleName = null;
            resources.ApplyResources(this.authorBox, ResourceStrings.ReadPackedString(13214));
            this.authorBox.BackgroundImage = null;
            // 
            // 
            // 
            this.authorBox.Border.Class = ResourceStrings.ReadPackedString(131);
            this.authorBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.authorBox.ButtonCustom.DisplayPosition = ((int)(resources.GetObject(ResourceStrings.ReadPackedString(13235))));
            this.authorBox.ButtonCustom.Image = null;
            this.authorBox.ButtonCustom.Text = resources.GetString(ResourceStrings.ReadPackedString(13314));
            this.authorBox.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject(ResourceStrings.ReadPackedString(13371))));
            this.authorBox.ButtonCustom2.Image = null;
            this.authorBox.ButtonCustom2.Text = resources.GetString(ResourceStrings.ReadPackedString(13452));
            this.authorBox.Font = null;
            this.authorBox.Name = ResourceStrings.ReadPackedString(13214);
            // 
            // guidBox
            // 
            this.guidBox.AccessibleDescription = null;
            this.guidBox.AccessibleName = null;
            resources.ApplyResources(this.guidBox, ResourceStrings.ReadPackedString(13511));
            this.guidBox.BackgroundImage = null;
            // 
            // 
            // 
            this.guidBox.Border.Class = ResourceStrings.ReadPackedString(131);
            this.guidBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.guidBox.ButtonCustom.DisplayPosition = ((int)(resources.GetObject(ResourceStrings.ReadPackedString(13528))));
            this.guidBox.ButtonCustom.Image = null;
            this.guidBox.ButtonCustom.Text = resources.GetString(ResourceStrings.ReadPackedString(13603));
            this.guidBox.ButtonCustom.Visible = true;
            this.guidBox.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject(ResourceStrings.ReadPackedString(13656))));
            this.guidBox.ButtonCustom2.Image = null;
            this.guidBox.ButtonCustom2.Text = resources.GetString(ResourceStrings.ReadPackedString(13733));
            this.guidBox.Font = null;
            this.guidBox.Name = ResourceStrings.ReadPackedString(13511);
            this.guidBox.ButtonCustomClick += new System.EventHandler(this.GenerateGuid);
            // 
            // isPermaLinkCheck
            // 
            this.isPermaLinkCheck.AccessibleDescription = null;
            this.isPermaLinkCheck.AccessibleName = null;
            resources.ApplyResources(this.isPermaLinkCheck, ResourceStrings.ReadPackedString(13788));
            this.isPermaLinkCheck.BackgroundImage = null;
            // 
            // 
            // 
            this.isPermaLinkCheck.BackgroundStyle.Class = "";
            this.isPermaLinkCheck.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.isPermaLinkCheck.CommandParameter = null;
            this.isPermaLinkCheck.Font = null;
            this.isPermaLinkCheck.Name = ResourceStrings.ReadPackedString(13788);
            // 
            // commentsBox
            // 
            this.commentsBox.AccessibleDescription = null;
            this.commentsBox.AccessibleName = null;
            resources.ApplyResources(this.commentsBox, ResourceStrings.ReadPackedString(13835));
            this.commentsBox.BackgroundImage = null;
            // 
            // 
            // 
            this.commentsBox.Border.Class = ResourceStrings.ReadPackedString(131);
            this.commentsBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.commentsBox.ButtonCustom.DisplayPosition = ((int)(resources.GetObject(ResourceStrings.ReadPackedString(13866))));
            this.commentsBox.ButtonCustom.Image = null;
            this.commentsBox.ButtonCustom.Text = resources.GetString(ResourceStrings.ReadPackedString(13955));
            this.commentsBox.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject(ResourceStrings.ReadPackedString(14022))));
            this.commentsBox.ButtonCustom2.Image = null;
            this.commentsBox.ButtonCustom2.Text = resources.GetString(ResourceStrings.ReadPackedString(14113));
            this.commentsBox.Font = null;
            this.commentsBox.Name = ResourceStrings.ReadPackedString(13835);
            // 
            // sourceNameBox
            // 
            this.sourceNameBox.AccessibleDescription = null;
            this.sourceNameBox.AccessibleName = null;
            resources.ApplyResources(this.sourceNameBox, ResourceStrings.ReadPackedString(14182));
            this.sourceNameBox.BackgroundImage = null;
            // 
            // 
            // 
            this.sourceNameBox.Border.Class = ResourceStrings.ReadPackedString(131);
            this.sourceNameBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.sourceNameBox.ButtonCustom.DisplayPosition = ((int)(resources.GetObject(ResourceStrings.ReadPackedString(14211))));
            this.sourceNameBox.ButtonCustom.Image = null;
            this.sourceNameBox.ButtonCustom.Text = resources.GetString(ResourceStrings.ReadPackedString(14298));
            this.sourceNameBox.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject(ResourceStrings.ReadPackedString(14363))));
            this.sourceNameBox.ButtonCustom2.Image = null;
            this.sourceNameBox.ButtonCustom2.Text = resources.GetString(ResourceStrings.ReadPackedString(14452));
            this.sourceNameBox.Font = null;
            this.sourceNameBox.Name = ResourceStrings.ReadPackedString(14182);
            // 
            // commentsLabel
            // 
            this.commentsLabel.AccessibleDescription = null;
            this.commentsLabel.AccessibleName = null;
            resources.ApplyResources(this.commentsLabel, ResourceStrings.ReadPackedString(14519));
            this.commentsLabel.BackgroundImage = null;
            // 
            // 
            // 
            this.commentsLabel.BackgroundStyle.Class = "";
            this.commentsLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.commentsLabel.CommandParameter = null;
            this.commentsLabel.Font = null;
            this.commentsLabel.Name = ResourceStrings.ReadPackedString(14519);
            this.commentsLabel.PaddingTop = 3;
            // 
            // sourceNameLabel
            // 
            this.sourceNameLabel.AccessibleDescription = null;
            this.sourceNameLabel.AccessibleName = null;
            resources.ApplyResources(this.sourceNameLabel, ResourceStrings.ReadPackedString(14552));
            this.sourceNameLabel.BackgroundImage = null;
            // 
            // 
            // 
            this.sourceNameLabel.BackgroundStyle.Class = "";
            this.sourceNameLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.sourceNameLabel.CommandParameter = null;
            this.sourceNameLabel.Font = null;
            this.sourceNameLabel.Name = ResourceStrings.ReadPackedString(14552);
            this.sourceNameLabel.PaddingTop = 3;
            // 
            // sourceUrlLabel
            // 
            this.sourceUrlLabel.AccessibleDescription = null;
            this.sourceUrlLabel.AccessibleName = null;
            resources.ApplyResources(this.sourceUrlLabel, ResourceStrings.ReadPackedString(14583));
            this.sourceUrlLabel.BackgroundImage = null;
            // 
            // 
            // 
            this.sourceUrlLabel.BackgroundStyle.Class = "";
            this.sourceUrlLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.sourceUrlLabel.CommandParameter = null;
            this.sourceUrlLabel.Font = null;
            this.sourceUrlLabel.Name = ResourceStrings.ReadPackedString(14583);
            this.sourceUrlLabel.PaddingTop = 3;
            // 
            // sourceUrlBox
            // 
            this.sourceUrlBox.AccessibleDescription = null;
            this.sourceUrlBox.AccessibleName = null;
            resources.ApplyResources(this.sourceUrlBox, ResourceStrings.ReadPackedString(14612));
            this.sourceUrlBox.BackgroundImage = null;
            // 
            // 
            // 
            this.sourceUrlBox.Border.Class = ResourceStrings.ReadPackedString(131);
            this.sourceUrlBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.sourceUrlBox.ButtonCustom.DisplayPosition = ((int)(resources.GetObject(ResourceStrings.ReadPackedString(14639))));
            this.sourceUrlBox.ButtonCustom.Image = null;
            this.sourceUrlBox.ButtonCustom.Text = resources.GetString(ResourceStrings.ReadPackedString(14724));
            this.sourceUrlBox.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject(ResourceStrings.ReadPackedString(14787))));
            this.sourceUrlBox.ButtonCustom2.Image = null;
            this.sourceUrlBox.ButtonCustom2.Text = resources.GetString(ResourceStrings.ReadPackedString(14874));
            this.sourceUrlBox.Font = null;
            this.sourceUrlBox.Name = ResourceStrings.ReadPackedString(14612);
            // 
            // categoriesLabel
            // 
            this.categoriesLabel.AccessibleDescription = null;
            this.categoriesLabel.AccessibleName = null;
            resources.ApplyResources(this.categoriesLabel, ResourceStrings.ReadPackedString(14939));
            this.categoriesLabel.BackgroundImage = null;
            // 
            // 
            // 
            this.categoriesLabel.BackgroundStyle.Class = "";
            this.categoriesLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.categoriesLabel.CommandParameter = null;
            this.categoriesLabel.Font = null;
            this.categoriesLabel.Name = ResourceStrings.ReadPackedString(14939);
            this.categoriesLabel.PaddingTop = 3;
            // 
            // categoryEditor
            // 
            this.categoryEditor.AccessibleDescription = null;
            this.categoryEditor.AccessibleName = null;
            resources.ApplyResources(this.categoryEditor, ResourceStrings.ReadPackedString(14970));
            this.categoryEditor.BackgroundImage = null;
            this.categoryEditor.Categories = ((System.Collections.Generic.List<branolix.FeedParser.FeedCategory>)(resources.GetObject(ResourceStrings.ReadPackedString(15003))));
            this.categoryEditor.Font = null;
            this.categoryEditor.Name = ResourceStrings.ReadPackedString(14970);
            // 
            // podcastTab
            // 
            this.podcastTab.AttachedControl = this.categoriesTabPanel;
            this.podcastTab.Image = AppResources.preferences;
            this.podcastTab.Name = ResourceStrings.ReadPackedString(15058);
            resources.ApplyResources(this.podcastTab, ResourceStrings.ReadPackedString(15058));
            // 
            // openFileDialog
            // 
            resources.ApplyResources(this.openFileDialog, ResourceStrings.ReadPackedString(15093));
            // 
            // EnclosurePanel
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            resources.ApplyResources(this, ResourceStrings.ReadPackedString(264));
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = null;
            this.Controls.Add(this.mainTabs);
            this.DoubleBuffered = true;
            this.Font = null;
            this.Name = ResourceStrings.ReadPackedString(15138);
            ((System.ComponentModel.ISupportInitialize)(this.mainTabs)).EndInit();
            this.mainTabs.ResumeLayout(false);
            this.mainTabPanel.ResumeLayout(false);
            this.linkNavBack.ResumeLayout(false);
            this.linkNavBack.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.detailTabs)).EndInit();
            this.detailTabs.ResumeLayout(false);
            this.detailTabPanel.ResumeLayout(false);
            this.contentTabPanel.ResumeLayout(false);
            this.podcastTabPanel.ResumeLayout(false);
            this.linkNavHome.ResumeLayout(false);
            this.linkNavHome.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toolBar)).EndInit();
            this.enclosureTabPanel.ResumeLayout(false);
            this.enclosureTabPanel.PerformLayout();
            this.enclosurePanel.ResumeLayout(false);
            this.enclosurePanel.PerformLayout();
            this.keywordsPanel.ResumeLayout(false);
            this.keywordsPanel.PerformLayout();
            this.categoryPanel.ResumeLayout(false);
            this.categoryPanel.PerformLayout();
            this.durationPanel.ResumeLayout(false);
            this.durationPanel.PerformLayout();
            this.imagePanel.ResumeLayout(false);
            this.imagePanel.PerformLayout();
            this.authorPanel.ResumeLayout(false);
            this.authorPanel.PerformLayout();
            this.summaryPanel.ResumeLayout(false);
            this.summaryPanel.PerformLayout();
            this.subtitlePanel.ResumeLayout(false);
            this.subtitlePanel.PerformLayout();
            this.categoriesTabPanel.ResumeLayout(false);
            this.linkNavForward.ResumeLayout(false);
            this.linkNavForward.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pubDateInput)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
