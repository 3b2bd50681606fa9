/*
 * Builds the whole main window in one method: ribbon tabs and bars, the start menu, the
 * quick-access items, the status bar, the docked side panels with their two trees, the context
 * menus and the file dialogs, and it subscribes the form's handlers to their events. Texts,
 * images, sizes and positions come from MainForm's resources through a ComponentResourceManager,
 * and the names and resource keys come from ResourceStrings.ReadPackedString. Most commands have
 * several entry points, such as a ribbon item, a start-menu item, a quick-access item, a panel
 * button and a context-menu item, each wired to one shared handler. This code decides only where a
 * command appears and which handler it calls. The handlers hold the behaviour.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using branolix.Common;

namespace App
{
	public partial class MainForm : DevComponents.DotNetBar.Office2007RibbonForm, branolix.Common.Gui.ISingleInstanceForm{
		/// <summary>
		/// Builds every ribbon, start-menu, status-bar, dock, tree and context-menu component of
		/// the main window and wires their events. The steps run in a fixed order: construct all
		/// objects, suspend layout and begin init, configure each object, add the top-level
		/// controls to the form, then end init and resume layout. All objects are constructed
		/// before any is configured because the configuration cross-references items whose own
		/// sections come later. For example, the tab strip takes tabContextMenu as its context menu,
		/// and tooltips are attached to items through ftpTooltip before ftpTooltip itself is
		/// configured.
		/// </summary>
		private void BuildRibbonLayout(){
			// barManager, iconList and hoverTimer each take this container in their constructors,
			// which registers those three components with it. No other object created here is
			// passed to it.
			this.components = new System.ComponentModel.Container();
			// Every ApplyResources, GetString and GetObject call below goes through this manager.
			// ApplyResources(obj, key) copies each resource entry stored under that key onto the
			// object's matching property, for the current UI culture. That is why almost every
			// object's Name and its ApplyResources key use the same packed-string index. If one of
			// the two indexes changes, the object silently stops picking up its localized texts
			// and sizes.
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			// Construction only: nothing is configured until every field below exists. A later
			// section can read any of them, for example a tab's Panel, a container's SubItems or
			// ftpTooltip.SetSuperTooltip. Moving a constructor below its first use would hand null
			// into an AddRange or a property setter.
			this.ribbon = new DevComponents.DotNetBar.RibbonControl();
			this.homePanel = new DevComponents.DotNetBar.RibbonPanel();
			this.clipboardRibbonBar = new DevComponents.DotNetBar.RibbonBar();
			this.settingsRibbonItem = new DevComponents.DotNetBar.ButtonItem();
			this.helpRibbonBar = new DevComponents.DotNetBar.RibbonBar();
			this.newFeedRibbonItem = new DevComponents.DotNetBar.ButtonItem();
			this.openLocalFeedRibbonItem = new DevComponents.DotNetBar.ButtonItem();
			this.openFeedFromServerRibbonItem = new DevComponents.DotNetBar.ButtonItem();
			this.openFeedFromUrlRibbonItem = new DevComponents.DotNetBar.ButtonItem();
			this.fileRibbonBar = new DevComponents.DotNetBar.RibbonBar();
			this.newProjectRibbonButton = new DevComponents.DotNetBar.ButtonItem();
			this.openProjectRibbonButton = new DevComponents.DotNetBar.ButtonItem();
			this.feedsPanel = new DevComponents.DotNetBar.RibbonPanel();
			this.languageRibbonBar = new DevComponents.DotNetBar.RibbonBar();
			this.uploadProjectRibbonItem = new DevComponents.DotNetBar.ButtonItem();
			this.projectSettingsRibbonItem = new DevComponents.DotNetBar.ButtonItem();
			this.ftpRibbonBar = new DevComponents.DotNetBar.RibbonBar();
			this.addMusicRibbonItem = new DevComponents.DotNetBar.ButtonItem();
			this.addImageRibbonItem = new DevComponents.DotNetBar.ButtonItem();
			this.addVideoRibbonItem = new DevComponents.DotNetBar.ButtonItem();
			this.toolsRibbonBar = new DevComponents.DotNetBar.RibbonBar();
			this.addNewFeedRibbonItem = new DevComponents.DotNetBar.ButtonItem();
			this.addExistingFeedRibbonItem = new DevComponents.DotNetBar.ButtonItem();
			this.feedWizardItem = new DevComponents.DotNetBar.ButtonItem();
			this.contextContainer = new DevComponents.DotNetBar.ItemContainer();
			this.addStyleSheetRibbonItem = new DevComponents.DotNetBar.ButtonItem();
			this.updatesInfoItem = new DevComponents.DotNetBar.ButtonItem();
			this.infoRibbonBar = new DevComponents.DotNetBar.RibbonBar();
			this.saveProjectRibbonItem = new DevComponents.DotNetBar.ButtonItem();
			this.closeProjectRibbonItem = new DevComponents.DotNetBar.ButtonItem();
			this.contentPanel = new DevComponents.DotNetBar.RibbonPanel();
			this.formatRibbonBar = new DevComponents.DotNetBar.RibbonBar();
			this.layoutContainer = new DevComponents.DotNetBar.ItemContainer();
			this.welcomePageItem = new DevComponents.DotNetBar.ButtonItem();
			this.updatePageItem = new DevComponents.DotNetBar.ButtonItem();
			this.licenseWizardItem = new DevComponents.DotNetBar.ButtonItem();
			this.insertRibbonBar = new DevComponents.DotNetBar.RibbonBar();
			this.supportPageItem = new DevComponents.DotNetBar.ButtonItem();
			this.faqPageItem = new DevComponents.DotNetBar.ButtonItem();
			this.productPageItem = new DevComponents.DotNetBar.ButtonItem();
			this.viewRibbonBar = new DevComponents.DotNetBar.RibbonBar();
			this.helpItem = new DevComponents.DotNetBar.ButtonItem();
			this.aboutItem = new DevComponents.DotNetBar.ButtonItem();
			this.boldItem = new DevComponents.DotNetBar.ButtonItem();
			this.italicItem = new DevComponents.DotNetBar.ButtonItem();
			this.underlineItem = new DevComponents.DotNetBar.ButtonItem();
			this.alignLeftItem = new DevComponents.DotNetBar.ButtonItem();
			this.alignCenterItem = new DevComponents.DotNetBar.ButtonItem();
			this.alignRightItem = new DevComponents.DotNetBar.ButtonItem();
			this.homeTab = new DevComponents.DotNetBar.RibbonTabItem();
			this.documentTab = new DevComponents.DotNetBar.RibbonTabItem();
			this.settingsTab = new DevComponents.DotNetBar.RibbonTabItem();
			this.licenseLabel = new DevComponents.DotNetBar.LabelItem();
			this.layoutRightItem = new DevComponents.DotNetBar.ButtonItem();
			this.ftpDisconnectItem = new DevComponents.DotNetBar.ButtonItem();
			this.StyleOption1 = new DevComponents.DotNetBar.ButtonItem();
			this.StyleOption2 = new DevComponents.DotNetBar.ButtonItem();
			this.StyleOption3 = new DevComponents.DotNetBar.ButtonItem();
			this.StyleOption4 = new DevComponents.DotNetBar.ButtonItem();
			this.StyleOption5 = new DevComponents.DotNetBar.ButtonItem();
			this.StyleOption6 = new DevComponents.DotNetBar.ButtonItem();
			// The start button is the first quick-access item and the root of the start menu. Its
			// sub-item tree is built in the startButton section.
			this.startButton = new DevComponents.DotNetBar.Office2007StartButton();
			this.fileMenuContainer = new DevComponents.DotNetBar.ItemContainer();
			this.exportContainer = new DevComponents.DotNetBar.ItemContainer();
			this.toolsContainer = new DevComponents.DotNetBar.ItemContainer();
			this.newButton = new DevComponents.DotNetBar.ButtonItem();
			this.openButton = new DevComponents.DotNetBar.ButtonItem();
			this.saveButton = new DevComponents.DotNetBar.ButtonItem();
			this.closeButton = new DevComponents.DotNetBar.ButtonItem();
			this.newFeedMenuItem = new DevComponents.DotNetBar.ButtonItem();
			this.addNewFeedMenuItem = new DevComponents.DotNetBar.ButtonItem();
			this.trialItem = new DevComponents.DotNetBar.ButtonItem();
			this.openLocalFeedMenuItem = new DevComponents.DotNetBar.ButtonItem();
			this.openFeedFromServerMenuItem = new DevComponents.DotNetBar.ButtonItem();
			this.openFeedFromUrlMenuItem = new DevComponents.DotNetBar.ButtonItem();
			this.ftpContainer = new DevComponents.DotNetBar.ItemContainer();
			this.statusLabel = new DevComponents.DotNetBar.LabelItem();
			this.recentFilesContainer = new DevComponents.DotNetBar.ItemContainer();
			this.recentContainer = new DevComponents.DotNetBar.ItemContainer();
			this.settingsMenuButton = new DevComponents.DotNetBar.ButtonItem();
			this.exitMenuButton = new DevComponents.DotNetBar.ButtonItem();
			this.newProjectQuickItem = new DevComponents.DotNetBar.ButtonItem();
			this.openProjectQuickItem = new DevComponents.DotNetBar.ButtonItem();
			this.addNewFeedQuickItem = new DevComponents.DotNetBar.ButtonItem();
			this.newFeedQuickItem = new DevComponents.DotNetBar.ButtonItem();
			this.contextualTabGroup = new DevComponents.DotNetBar.RibbonTabItemGroup();
			this.statusBar = new DevComponents.DotNetBar.Bar();
			// StatusLabel, with a capital S, is the status-bar label. statusLabel, created above,
			// is the label inside the start menu. C# treats them as two separate fields, so check
			// the case before editing either one.
			this.StatusLabel = new DevComponents.DotNetBar.LabelItem();
			this.HintLabel = new DevComponents.DotNetBar.LabelItem();
			this.infoLabel = new DevComponents.DotNetBar.LabelItem();
			this.versionLabel = new DevComponents.DotNetBar.LabelItem();
			this.nodeContainer = new DevComponents.DotNetBar.ItemContainer();
			this.ftpSizeLabel = new DevComponents.DotNetBar.LabelItem();
			this.tabStrip = new DevComponents.DotNetBar.TabStrip();
			// The bar manager gets this.components, so it is registered with the container
			// alongside iconList and hoverTimer.
			this.barManager = new DevComponents.DotNetBar.DotNetBarManager(this.components);
			this.dockRight = new DevComponents.DotNetBar.DockSite();
			this.dockBottom = new DevComponents.DotNetBar.DockSite();
			this.dockTop = new DevComponents.DotNetBar.DockSite();
			this.sidePanelBar = new DevComponents.DotNetBar.Bar();
			this.sidePanelContainer = new DevComponents.DotNetBar.PanelDockContainer();
			// ProjectTree is a plain WinForms TreeView, while bookmarksTree further down is an
			// AdvTree. Their events use different delegate and node types, so handlers can't be
			// swapped between the two trees.
			this.ProjectTree = new System.Windows.Forms.TreeView();
			this.iconList = new System.Windows.Forms.ImageList(this.components);
			this.feedPanel2 = new DevComponents.DotNetBar.PanelEx();
			this.uploadProjectButton = new DevComponents.DotNetBar.ButtonX();
			this.forceUploadProjectMenuItem = new DevComponents.DotNetBar.ButtonItem();
			this.uploadProjectMenuItem = new DevComponents.DotNetBar.ButtonItem();
			this.projectSettingsButton = new DevComponents.DotNetBar.ButtonX();
			this.removeFileButton = new DevComponents.DotNetBar.ButtonX();
			this.refreshTreeButton = new DevComponents.DotNetBar.ButtonX();
			this.addToProjectButton = new DevComponents.DotNetBar.ButtonX();
			this.addNewFeedPanelItem = new DevComponents.DotNetBar.ButtonItem();
			this.addExistingFeedPanelItem = new DevComponents.DotNetBar.ButtonItem();
			this.addMusicPanelItem = new DevComponents.DotNetBar.ButtonItem();
			this.addImagePanelItem = new DevComponents.DotNetBar.ButtonItem();
			this.addVideoPanelItem = new DevComponents.DotNetBar.ButtonItem();
			this.addStyleSheetPanelItem = new DevComponents.DotNetBar.ButtonItem();
			this.sizeItem = new DevComponents.DotNetBar.ButtonItem();
			this.logPanelContainer = new DevComponents.DotNetBar.PanelDockContainer();
			this.bookmarksTree = new DevComponents.AdvTree.AdvTree();
			this.feedNodeConnector = new DevComponents.AdvTree.NodeConnector();
			this.feedNodeStyle = new DevComponents.DotNetBar.ElementStyle();
			this.feedPanel = new DevComponents.DotNetBar.PanelEx();
			this.openBookmarkButton = new DevComponents.DotNetBar.ButtonX();
			this.removeBookmarkButton = new DevComponents.DotNetBar.ButtonX();
			this.addBookmarkButton = new DevComponents.DotNetBar.ButtonX();
			this.projectDock = new DevComponents.DotNetBar.DockContainerItem();
			this.feedsDock = new DevComponents.DotNetBar.DockContainerItem();
			this.dockOuterRight = new DevComponents.DotNetBar.DockSite();
			this.dockOuterTop = new DevComponents.DotNetBar.DockSite();
			this.dockOuterBottom = new DevComponents.DotNetBar.DockSite();
			this.dockOuterLeft = new DevComponents.DotNetBar.DockSite();
			this.dockLeft = new DevComponents.DotNetBar.DockSite();
			this.importDialog = new System.Windows.Forms.OpenFileDialog();
			// One ContextMenuBar holds four root popup items: project, enclosure, feed and tab.
			// Each popup's commands are that root item's SubItems, and HandlePopupOpen receives
			// the PopupOpen event for this bar.
			this.TreeContextMenu = new DevComponents.DotNetBar.ContextMenuBar();
			this.tabContextMenu = new DevComponents.DotNetBar.ButtonItem();
			this.closeActiveChildItem = new DevComponents.DotNetBar.ButtonItem();
			this.closeAllChildrenItem = new DevComponents.DotNetBar.ButtonItem();
			this.closeOtherChildrenItem = new DevComponents.DotNetBar.ButtonItem();
			this.projectContextMenu = new DevComponents.DotNetBar.ButtonItem();
			this.projectSettingsMenuItem = new DevComponents.DotNetBar.ButtonItem();
			this.enclosureContextMenu = new DevComponents.DotNetBar.ButtonItem();
			this.enclosureMenuItem = new DevComponents.DotNetBar.ButtonItem();
			this.removeEnclosureMenuItem = new DevComponents.DotNetBar.ButtonItem();
			this.renameEnclosureMenuItem = new DevComponents.DotNetBar.ButtonItem();
			this.viewEnclosureMenuItem = new DevComponents.DotNetBar.ButtonItem();
			this.feedContextMenu = new DevComponents.DotNetBar.ButtonItem();
			this.feedMenuItem = new DevComponents.DotNetBar.ButtonItem();
			this.viewFeedMenuItem = new DevComponents.DotNetBar.ButtonItem();
			this.cutItem = new DevComponents.DotNetBar.ButtonItem();
			this.deleteItem = new DevComponents.DotNetBar.ButtonItem();
			this.renameItem = new DevComponents.DotNetBar.ButtonItem();
			// Built with the components container like iconList. Its Interval and Tick handler are
			// set in the hoverTimer section.
			this.hoverTimer = new System.Windows.Forms.Timer(this.components);
			this.openProjectDialog = new System.Windows.Forms.OpenFileDialog();
			this.exportDialog = new System.Windows.Forms.SaveFileDialog();
			// Two SuperTooltip components are created. Only ftpTooltip receives SetSuperTooltip
			// calls in this method.
			this.tooltip = new DevComponents.DotNetBar.SuperTooltip();
			this.ftpTooltip = new DevComponents.DotNetBar.SuperTooltip();
			// Layout is suspended on the ribbon, its three panels, dockTop, sidePanelBar, the two
			// dock containers, both button panels and the form. BeginInit runs on statusBar,
			// sidePanelBar, bookmarksTree and TreeContextMenu. Each call is matched at the end of
			// the method in the same order, so the many property changes in between don't each
			// cause a layout pass.
			this.ribbon.SuspendLayout();
			this.homePanel.SuspendLayout();
			this.feedsPanel.SuspendLayout();
			this.contentPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.statusBar)).BeginInit();
			this.dockTop.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.sidePanelBar)).BeginInit();
			// sidePanelBar gets both BeginInit and SuspendLayout, and at the end it gets EndInit
			// before ResumeLayout, mirroring this order.
			this.sidePanelBar.SuspendLayout();
			this.sidePanelContainer.SuspendLayout();
			this.feedPanel2.SuspendLayout();
			this.logPanelContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bookmarksTree)).BeginInit();
			this.feedPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.TreeContextMenu)).BeginInit();
			this.SuspendLayout();
			//
			// ribbon
			//
			this.ribbon.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// With CanCustomize off here and UseCustomizeDialog off below, the user can't
			// rearrange the ribbon. The layout built in this method is the layout shown.
			this.ribbon.CanCustomize = false;
			this.ribbon.CaptionVisible = true;
			// All three panels belong to the ribbon's Controls. Which one is visible is decided by
			// the tab whose Panel property points at it: homeTab to homePanel, documentTab to
			// feedsPanel and settingsTab to contentPanel.
			this.ribbon.Controls.Add(this.homePanel);
			this.ribbon.Controls.Add(this.feedsPanel);
			this.ribbon.Controls.Add(this.contentPanel);
			resources.ApplyResources(this.ribbon, ResourceStrings.ReadPackedString(28117));
			this.ribbon.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.homeTab,
            this.documentTab,
            this.settingsTab,
            this.licenseLabel,
            this.layoutRightItem,
            this.ftpDisconnectItem});
			// Key tips use a 7-point font whose family name is read from the packed strings.
			this.ribbon.KeyTipsFont = new System.Drawing.Font(ResourceStrings.ReadPackedString(21604), 7F);
			// Hides the ribbon's system item for maximized MDI children. MDI children are handled
			// by tabStrip, which shows one tab per child.
			this.ribbon.MdiSystemItemVisible = false;
			this.ribbon.Name = ResourceStrings.ReadPackedString(28117);
			// The start button comes first in the quick-access items. The other four are small
			// copies of commands found elsewhere, each wired to the same handler as its larger
			// counterpart: NewProject, OpenProjectClicked, AddNewFeedClicked and HandleNewDocument.
			this.ribbon.QuickToolbarItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.startButton,
            this.newProjectQuickItem,
            this.openProjectQuickItem,
            this.addNewFeedQuickItem,
            this.newFeedQuickItem});
			// The ribbon, its panels and its bars are StyleManagerControlled. The status bar, the
			// side bar, the bar manager and the context-menu bar are fixed to Office2007 instead.
			this.ribbon.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			// The ribbon's built-in texts for minimizing, maximizing and the quick-access
			// customisation are read from resources, so they follow the UI culture like the rest
			// of the form.
			this.ribbon.SystemText.MaximizeRibbonText = resources.GetString(ResourceStrings.ReadPackedString(28144));
			this.ribbon.SystemText.MinimizeRibbonText = resources.GetString(ResourceStrings.ReadPackedString(28231));
			this.ribbon.SystemText.QatAddItemText = resources.GetString(ResourceStrings.ReadPackedString(28318));
			this.ribbon.SystemText.QatCustomizeMenuLabel = resources.GetString(ResourceStrings.ReadPackedString(28397));
			this.ribbon.SystemText.QatCustomizeText = resources.GetString(ResourceStrings.ReadPackedString(28490));
			this.ribbon.SystemText.QatDialogAddButton = resources.GetString(ResourceStrings.ReadPackedString(28573));
			this.ribbon.SystemText.QatDialogCancelButton = resources.GetString(ResourceStrings.ReadPackedString(28660));
			this.ribbon.SystemText.QatDialogCaption = resources.GetString(ResourceStrings.ReadPackedString(28753));
			this.ribbon.SystemText.QatDialogCategoriesLabel = resources.GetString(ResourceStrings.ReadPackedString(28836));
			this.ribbon.SystemText.QatDialogOkButton = resources.GetString(ResourceStrings.ReadPackedString(28935));
			this.ribbon.SystemText.QatDialogPlacementCheckbox = resources.GetString(ResourceStrings.ReadPackedString(29020));
			this.ribbon.SystemText.QatDialogRemoveButton = resources.GetString(ResourceStrings.ReadPackedString(29123));
			this.ribbon.SystemText.QatPlaceAboveRibbonText = resources.GetString(ResourceStrings.ReadPackedString(29216));
			this.ribbon.SystemText.QatPlaceBelowRibbonText = resources.GetString(ResourceStrings.ReadPackedString(29313));
			this.ribbon.SystemText.QatRemoveItemText = resources.GetString(ResourceStrings.ReadPackedString(29410));
			// A 14-pixel strip is kept above the tabs for tab groups. contextualTabGroup is the
			// only group registered, and no tab is assigned to it in this method.
			this.ribbon.TabGroupHeight = 14;
			this.ribbon.TabGroups.AddRange(new DevComponents.DotNetBar.RibbonTabItemGroup[] {
            this.contextualTabGroup});
			this.ribbon.TabGroupsVisible = true;
			// The window's title text comes from the packed strings rather than from resources, so
			// it isn't localized by ApplyResources.
			this.ribbon.TitleText = ResourceStrings.ReadPackedString(29495);
			this.ribbon.UseCustomizeDialog = false;
			//
			// homePanel
			//
			this.homePanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			// homePanel holds three ribbon bars: the settings bar, the four feed-opening items and
			// the project new/open pair.
			this.homePanel.Controls.Add(this.clipboardRibbonBar);
			this.homePanel.Controls.Add(this.helpRibbonBar);
			this.homePanel.Controls.Add(this.fileRibbonBar);
			resources.ApplyResources(this.homePanel, ResourceStrings.ReadPackedString(29536));
			this.homePanel.Name = ResourceStrings.ReadPackedString(29536);
			// Square corners are set on the normal, mouse-down and mouse-over styles. Every panel,
			// bar and container in this method repeats the same three-state pattern.
			this.homePanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.homePanel.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.homePanel.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			//
			// clipboardRibbonBar
			//
			this.clipboardRibbonBar.AutoOverflowEnabled = true;
			this.clipboardRibbonBar.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.clipboardRibbonBar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.clipboardRibbonBar.ContainerControlProcessDialogKey = true;
			resources.ApplyResources(this.clipboardRibbonBar, ResourceStrings.ReadPackedString(29567));
			this.clipboardRibbonBar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.settingsRibbonItem});
			// Each ribbon bar, the bar manager, bookmarksTree and both tooltips read their
			// LicenseKey from the same packed-string entry.
			this.clipboardRibbonBar.LicenseKey = ResourceStrings.ReadPackedString(397);
			this.clipboardRibbonBar.Name = ResourceStrings.ReadPackedString(29567);
			this.clipboardRibbonBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.clipboardRibbonBar.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.clipboardRibbonBar.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			//
			// settingsRibbonItem
			//
			this.settingsRibbonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			// settingsRibbonItem shares its GlobalName with settingsMenuButton in the start menu, and both run
			// ShowSettings. Neither turns GlobalItem off, so DotNetBar's global-item mechanism
			// treats them as one command.
			this.settingsRibbonItem.GlobalName = ResourceStrings.ReadPackedString(29606);
			this.settingsRibbonItem.Image = AppResources.settings;
			this.settingsRibbonItem.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			this.settingsRibbonItem.Name = ResourceStrings.ReadPackedString(29641);
			this.settingsRibbonItem.SubItemsExpandWidth = 14;
			// The tooltip info is built from three resource strings, the same AppResources image
			// the button shows, plus an image, a tooltip colour, two flags and a size taken as
			// objects from resources. Seven home-tab items get such a tooltip, all through
			// ftpTooltip. None of the feeds-tab or settings-tab items get one.
			this.ftpTooltip.SetSuperTooltip(this.settingsRibbonItem, new DevComponents.DotNetBar.SuperTooltipInfo(resources.GetString(ResourceStrings.ReadPackedString(29678)), resources.GetString(ResourceStrings.ReadPackedString(29741)), resources.GetString(ResourceStrings.ReadPackedString(29806)), AppResources.settings, ((System.Drawing.Image)(resources.GetObject(ResourceStrings.ReadPackedString(29871)))), ((DevComponents.DotNetBar.eTooltipColor)(resources.GetObject(ResourceStrings.ReadPackedString(29936)))), ((bool)(resources.GetObject(ResourceStrings.ReadPackedString(30001)))), ((bool)(resources.GetObject(ResourceStrings.ReadPackedString(30066)))), ((System.Drawing.Size)(resources.GetObject(ResourceStrings.ReadPackedString(30131))))));
			resources.ApplyResources(this.settingsRibbonItem, ResourceStrings.ReadPackedString(29641));
			// ShowSettings is also the handler of settingsMenuButton in the start menu.
			this.settingsRibbonItem.Click += new System.EventHandler(this.ShowSettings);
			//
			// helpRibbonBar
			//
			this.helpRibbonBar.AutoOverflowEnabled = true;
			this.helpRibbonBar.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.helpRibbonBar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.helpRibbonBar.ContainerControlProcessDialogKey = true;
			resources.ApplyResources(this.helpRibbonBar, ResourceStrings.ReadPackedString(30196));
			this.helpRibbonBar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.newFeedRibbonItem,
            this.openLocalFeedRibbonItem,
            this.openFeedFromServerRibbonItem,
            this.openFeedFromUrlRibbonItem});
			this.helpRibbonBar.LicenseKey = ResourceStrings.ReadPackedString(397);
			this.helpRibbonBar.Name = ResourceStrings.ReadPackedString(30196);
			this.helpRibbonBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.helpRibbonBar.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.helpRibbonBar.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// helpRibbonBar and fileRibbonBar are the only ribbon bars with mouse handlers. Each
			// pairs a MouseLeave handler with a MouseHover handler, and the two bars use different
			// handler pairs.
			this.helpRibbonBar.MouseLeave += new System.EventHandler(this.HandleIdleEventOne);
			this.helpRibbonBar.MouseHover += new System.EventHandler(this.SpareClicked);
			//
			// newFeedRibbonItem
			//
			this.newFeedRibbonItem.Image = AppResources.feed_new;
			this.newFeedRibbonItem.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			this.newFeedRibbonItem.Name = ResourceStrings.ReadPackedString(30241);
			this.newFeedRibbonItem.SubItemsExpandWidth = 14;
			this.ftpTooltip.SetSuperTooltip(this.newFeedRibbonItem, new DevComponents.DotNetBar.SuperTooltipInfo(resources.GetString(ResourceStrings.ReadPackedString(30288)), resources.GetString(ResourceStrings.ReadPackedString(30361)), resources.GetString(ResourceStrings.ReadPackedString(30436)), AppResources.feed_new, ((System.Drawing.Image)(resources.GetObject(ResourceStrings.ReadPackedString(30511)))), ((DevComponents.DotNetBar.eTooltipColor)(resources.GetObject(ResourceStrings.ReadPackedString(30586)))), ((bool)(resources.GetObject(ResourceStrings.ReadPackedString(30661)))), ((bool)(resources.GetObject(ResourceStrings.ReadPackedString(30736)))), ((System.Drawing.Size)(resources.GetObject(ResourceStrings.ReadPackedString(30811))))));
			resources.ApplyResources(this.newFeedRibbonItem, ResourceStrings.ReadPackedString(30241));
			this.newFeedRibbonItem.Click += new System.EventHandler(this.HandleNewDocument);
			//
			// openLocalFeedRibbonItem
			//
			this.openLocalFeedRibbonItem.BeginGroup = true;
			this.openLocalFeedRibbonItem.Image = AppResources.open_local;
			this.openLocalFeedRibbonItem.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			this.openLocalFeedRibbonItem.Name = ResourceStrings.ReadPackedString(30886);
			this.openLocalFeedRibbonItem.SubItemsExpandWidth = 14;
			this.ftpTooltip.SetSuperTooltip(this.openLocalFeedRibbonItem, new DevComponents.DotNetBar.SuperTooltipInfo(resources.GetString(ResourceStrings.ReadPackedString(30933)), resources.GetString(ResourceStrings.ReadPackedString(31006)), resources.GetString(ResourceStrings.ReadPackedString(31081)), AppResources.open_local, ((System.Drawing.Image)(resources.GetObject(ResourceStrings.ReadPackedString(31156)))), ((DevComponents.DotNetBar.eTooltipColor)(resources.GetObject(ResourceStrings.ReadPackedString(31231)))), ((bool)(resources.GetObject(ResourceStrings.ReadPackedString(31306)))), ((bool)(resources.GetObject(ResourceStrings.ReadPackedString(31381)))), ((System.Drawing.Size)(resources.GetObject(ResourceStrings.ReadPackedString(31456))))));
			resources.ApplyResources(this.openLocalFeedRibbonItem, ResourceStrings.ReadPackedString(30886));
			// OpenLocalFeed, DownloadRemoteFeed and OpenFeedFromUrl each have two entry points:
			// these ribbon items and the matching sub-items of trialItem in the start menu.
			this.openLocalFeedRibbonItem.Click += new System.EventHandler(this.OpenLocalFeed);
			//
			// openFeedFromServerRibbonItem
			//
			this.openFeedFromServerRibbonItem.Image = AppResources.open_server;
			this.openFeedFromServerRibbonItem.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			this.openFeedFromServerRibbonItem.Name = ResourceStrings.ReadPackedString(31531);
			this.openFeedFromServerRibbonItem.SubItemsExpandWidth = 14;
			this.ftpTooltip.SetSuperTooltip(this.openFeedFromServerRibbonItem, new DevComponents.DotNetBar.SuperTooltipInfo(resources.GetString(ResourceStrings.ReadPackedString(31580)), resources.GetString(ResourceStrings.ReadPackedString(31655)), resources.GetString(ResourceStrings.ReadPackedString(31732)), AppResources.open_server, ((System.Drawing.Image)(resources.GetObject(ResourceStrings.ReadPackedString(31809)))), ((DevComponents.DotNetBar.eTooltipColor)(resources.GetObject(ResourceStrings.ReadPackedString(31886)))), ((bool)(resources.GetObject(ResourceStrings.ReadPackedString(31963)))), ((bool)(resources.GetObject(ResourceStrings.ReadPackedString(32040)))), ((System.Drawing.Size)(resources.GetObject(ResourceStrings.ReadPackedString(32117))))));
			resources.ApplyResources(this.openFeedFromServerRibbonItem, ResourceStrings.ReadPackedString(31531));
			this.openFeedFromServerRibbonItem.Click += new System.EventHandler(this.DownloadRemoteFeed);
			//
			// openFeedFromUrlRibbonItem
			//
			this.openFeedFromUrlRibbonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.openFeedFromUrlRibbonItem.Image = AppResources.open_url;
			this.openFeedFromUrlRibbonItem.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			this.openFeedFromUrlRibbonItem.Name = ResourceStrings.ReadPackedString(32194);
			this.openFeedFromUrlRibbonItem.SubItemsExpandWidth = 14;
			this.ftpTooltip.SetSuperTooltip(this.openFeedFromUrlRibbonItem, new DevComponents.DotNetBar.SuperTooltipInfo(resources.GetString(ResourceStrings.ReadPackedString(32245)), resources.GetString(ResourceStrings.ReadPackedString(32322)), resources.GetString(ResourceStrings.ReadPackedString(32401)), AppResources.open_url, ((System.Drawing.Image)(resources.GetObject(ResourceStrings.ReadPackedString(32480)))), ((DevComponents.DotNetBar.eTooltipColor)(resources.GetObject(ResourceStrings.ReadPackedString(32559)))), ((bool)(resources.GetObject(ResourceStrings.ReadPackedString(32638)))), ((bool)(resources.GetObject(ResourceStrings.ReadPackedString(32717)))), ((System.Drawing.Size)(resources.GetObject(ResourceStrings.ReadPackedString(32796))))));
			resources.ApplyResources(this.openFeedFromUrlRibbonItem, ResourceStrings.ReadPackedString(32194));
			this.openFeedFromUrlRibbonItem.Click += new System.EventHandler(this.OpenFeedFromUrl);
			//
			// fileRibbonBar
			//
			this.fileRibbonBar.AutoOverflowEnabled = true;
			this.fileRibbonBar.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.fileRibbonBar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.fileRibbonBar.ContainerControlProcessDialogKey = true;
			resources.ApplyResources(this.fileRibbonBar, ResourceStrings.ReadPackedString(32875));
			this.fileRibbonBar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.newProjectRibbonButton,
            this.openProjectRibbonButton});
			this.fileRibbonBar.LicenseKey = ResourceStrings.ReadPackedString(397);
			this.fileRibbonBar.Name = ResourceStrings.ReadPackedString(32875);
			this.fileRibbonBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.fileRibbonBar.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.fileRibbonBar.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.fileRibbonBar.MouseLeave += new System.EventHandler(this.HandleIdleEventTwo);
			this.fileRibbonBar.MouseHover += new System.EventHandler(this.PlaceholderClicked);
			//
			// newProjectRibbonButton
			//
			this.newProjectRibbonButton.GlobalItem = false;
			this.newProjectRibbonButton.GlobalName = ResourceStrings.ReadPackedString(32908);
			this.newProjectRibbonButton.Image = AppResources.project_new;
			this.newProjectRibbonButton.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			this.newProjectRibbonButton.Name = ResourceStrings.ReadPackedString(32935);
			this.newProjectRibbonButton.SubItemsExpandWidth = 14;
			this.ftpTooltip.SetSuperTooltip(this.newProjectRibbonButton, new DevComponents.DotNetBar.SuperTooltipInfo(resources.GetString(ResourceStrings.ReadPackedString(32976)), resources.GetString(ResourceStrings.ReadPackedString(33043)), resources.GetString(ResourceStrings.ReadPackedString(33112)), AppResources.project_new, ((System.Drawing.Image)(resources.GetObject(ResourceStrings.ReadPackedString(33181)))), ((DevComponents.DotNetBar.eTooltipColor)(resources.GetObject(ResourceStrings.ReadPackedString(33250)))), ((bool)(resources.GetObject(ResourceStrings.ReadPackedString(33319)))), ((bool)(resources.GetObject(ResourceStrings.ReadPackedString(33388)))), ((System.Drawing.Size)(resources.GetObject(ResourceStrings.ReadPackedString(33457))))));
			resources.ApplyResources(this.newProjectRibbonButton, ResourceStrings.ReadPackedString(32935));
			// NewProject has three entry points: this button, newButton in the start menu and
			// newProjectQuickItem.
			this.newProjectRibbonButton.Click += new System.EventHandler(this.NewProject);
			//
			// openProjectRibbonButton
			//
			this.openProjectRibbonButton.BeginGroup = true;
			this.openProjectRibbonButton.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			// Same arrangement as the new-project pair: GlobalItem is off here, and the GlobalName
			// is shared with openButton in the start menu.
			this.openProjectRibbonButton.GlobalItem = false;
			this.openProjectRibbonButton.GlobalName = ResourceStrings.ReadPackedString(33526);
			this.openProjectRibbonButton.Image = AppResources.project_open;
			this.openProjectRibbonButton.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			this.openProjectRibbonButton.Name = ResourceStrings.ReadPackedString(33555);
			this.openProjectRibbonButton.SubItemsExpandWidth = 14;
			this.ftpTooltip.SetSuperTooltip(this.openProjectRibbonButton, new DevComponents.DotNetBar.SuperTooltipInfo(resources.GetString(ResourceStrings.ReadPackedString(33598)), resources.GetString(ResourceStrings.ReadPackedString(33667)), resources.GetString(ResourceStrings.ReadPackedString(33738)), AppResources.project_open, ((System.Drawing.Image)(resources.GetObject(ResourceStrings.ReadPackedString(33809)))), ((DevComponents.DotNetBar.eTooltipColor)(resources.GetObject(ResourceStrings.ReadPackedString(33880)))), ((bool)(resources.GetObject(ResourceStrings.ReadPackedString(33951)))), ((bool)(resources.GetObject(ResourceStrings.ReadPackedString(34022)))), ((System.Drawing.Size)(resources.GetObject(ResourceStrings.ReadPackedString(34093))))));
			resources.ApplyResources(this.openProjectRibbonButton, ResourceStrings.ReadPackedString(33555));
			// OpenProjectClicked has three entry points: this button, openButton and
			// openProjectQuickItem.
			this.openProjectRibbonButton.Click += new System.EventHandler(this.OpenProjectClicked);
			//
			// feedsPanel
			//
			this.feedsPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.feedsPanel.Controls.Add(this.languageRibbonBar);
			this.feedsPanel.Controls.Add(this.ftpRibbonBar);
			this.feedsPanel.Controls.Add(this.toolsRibbonBar);
			this.feedsPanel.Controls.Add(this.infoRibbonBar);
			resources.ApplyResources(this.feedsPanel, ResourceStrings.ReadPackedString(34164));
			this.feedsPanel.Name = ResourceStrings.ReadPackedString(34164);
			this.feedsPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.feedsPanel.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.feedsPanel.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			//
			// languageRibbonBar
			//
			this.languageRibbonBar.AutoOverflowEnabled = true;
			this.languageRibbonBar.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.languageRibbonBar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.languageRibbonBar.ContainerControlProcessDialogKey = true;
			resources.ApplyResources(this.languageRibbonBar, ResourceStrings.ReadPackedString(34201));
			this.languageRibbonBar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.uploadProjectRibbonItem,
            this.projectSettingsRibbonItem});
			this.languageRibbonBar.LicenseKey = ResourceStrings.ReadPackedString(397);
			this.languageRibbonBar.Name = ResourceStrings.ReadPackedString(34201);
			this.languageRibbonBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.languageRibbonBar.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.languageRibbonBar.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			//
			// uploadProjectRibbonItem
			//
			this.uploadProjectRibbonItem.Image = AppResources.project_upload;
			this.uploadProjectRibbonItem.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			this.uploadProjectRibbonItem.Name = ResourceStrings.ReadPackedString(34234);
			this.uploadProjectRibbonItem.SubItemsExpandWidth = 14;
			resources.ApplyResources(this.uploadProjectRibbonItem, ResourceStrings.ReadPackedString(34234));
			this.uploadProjectRibbonItem.Click += new System.EventHandler(this.UploadProjectClicked);
			//
			// projectSettingsRibbonItem
			//
			this.projectSettingsRibbonItem.Image = AppResources.gear_preferences1;
			this.projectSettingsRibbonItem.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			this.projectSettingsRibbonItem.Name = ResourceStrings.ReadPackedString(34269);
			this.projectSettingsRibbonItem.SubItemsExpandWidth = 14;
			resources.ApplyResources(this.projectSettingsRibbonItem, ResourceStrings.ReadPackedString(34269));
			this.projectSettingsRibbonItem.Click += new System.EventHandler(this.OpenProjectSettingsClicked);
			//
			// ftpRibbonBar
			//
			this.ftpRibbonBar.AutoOverflowEnabled = true;
			this.ftpRibbonBar.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ftpRibbonBar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ftpRibbonBar.ContainerControlProcessDialogKey = true;
			resources.ApplyResources(this.ftpRibbonBar, ResourceStrings.ReadPackedString(34312));
			this.ftpRibbonBar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.addMusicRibbonItem,
            this.addImageRibbonItem,
            this.addVideoRibbonItem});
			this.ftpRibbonBar.LicenseKey = ResourceStrings.ReadPackedString(397);
			this.ftpRibbonBar.Name = ResourceStrings.ReadPackedString(34312);
			this.ftpRibbonBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.ftpRibbonBar.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ftpRibbonBar.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			//
			// addMusicRibbonItem
			//
			this.addMusicRibbonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.addMusicRibbonItem.Image = AppResources.resource_music;
			this.addMusicRibbonItem.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			this.addMusicRibbonItem.Name = ResourceStrings.ReadPackedString(34355);
			this.addMusicRibbonItem.SubItemsExpandWidth = 14;
			resources.ApplyResources(this.addMusicRibbonItem, ResourceStrings.ReadPackedString(34355));
			this.addMusicRibbonItem.Click += new System.EventHandler(this.AddMusicClicked);
			//
			// addImageRibbonItem
			//
			this.addImageRibbonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.addImageRibbonItem.Image = AppResources.resource_picture;
			this.addImageRibbonItem.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			this.addImageRibbonItem.Name = ResourceStrings.ReadPackedString(34394);
			this.addImageRibbonItem.SubItemsExpandWidth = 14;
			resources.ApplyResources(this.addImageRibbonItem, ResourceStrings.ReadPackedString(34394));
			// AddEnclosureClicked serves both image entry points: this item and addImagePanelItem.
			this.addImageRibbonItem.Click += new System.EventHandler(this.AddEnclosureClicked);
			//
			// addVideoRibbonItem
			//
			this.addVideoRibbonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.addVideoRibbonItem.Image = AppResources.resource_video;
			this.addVideoRibbonItem.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			this.addVideoRibbonItem.Name = ResourceStrings.ReadPackedString(34433);
			this.addVideoRibbonItem.SubItemsExpandWidth = 14;
			resources.ApplyResources(this.addVideoRibbonItem, ResourceStrings.ReadPackedString(34433));
			this.addVideoRibbonItem.Click += new System.EventHandler(this.AddVideoClicked);
			//
			// toolsRibbonBar
			//
			this.toolsRibbonBar.AutoOverflowEnabled = true;
			this.toolsRibbonBar.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.toolsRibbonBar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.toolsRibbonBar.ContainerControlProcessDialogKey = true;
			resources.ApplyResources(this.toolsRibbonBar, ResourceStrings.ReadPackedString(16330));
			this.toolsRibbonBar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.addNewFeedRibbonItem,
            this.addExistingFeedRibbonItem,
            this.feedWizardItem,
            this.contextContainer});
			this.toolsRibbonBar.LicenseKey = ResourceStrings.ReadPackedString(397);
			this.toolsRibbonBar.Name = ResourceStrings.ReadPackedString(16330);
			this.toolsRibbonBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.toolsRibbonBar.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.toolsRibbonBar.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			//
			// addNewFeedRibbonItem
			//
			this.addNewFeedRibbonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.addNewFeedRibbonItem.Image = AppResources.feed_new;
			this.addNewFeedRibbonItem.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			this.addNewFeedRibbonItem.Name = ResourceStrings.ReadPackedString(34472);
			this.addNewFeedRibbonItem.SubItemsExpandWidth = 14;
			resources.ApplyResources(this.addNewFeedRibbonItem, ResourceStrings.ReadPackedString(34472));
			// AddNewFeedClicked has four entry points: this item, addNewFeedMenuItem,
			// addNewFeedQuickItem and addNewFeedPanelItem.
			this.addNewFeedRibbonItem.Click += new System.EventHandler(this.AddNewFeedClicked);
			//
			// addExistingFeedRibbonItem
			//
			this.addExistingFeedRibbonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.addExistingFeedRibbonItem.Image = AppResources.feed_add;
			this.addExistingFeedRibbonItem.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			this.addExistingFeedRibbonItem.Name = ResourceStrings.ReadPackedString(34515);
			this.addExistingFeedRibbonItem.SubItemsExpandWidth = 14;
			resources.ApplyResources(this.addExistingFeedRibbonItem, ResourceStrings.ReadPackedString(34515));
			this.addExistingFeedRibbonItem.Click += new System.EventHandler(this.AddExistingFeed);
			//
			// feedWizardItem
			//
			this.feedWizardItem.BeginGroup = true;
			this.feedWizardItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.feedWizardItem.Image = AppResources.feed_wiz;
			this.feedWizardItem.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			this.feedWizardItem.Name = ResourceStrings.ReadPackedString(34552);
			this.feedWizardItem.SubItemsExpandWidth = 14;
			resources.ApplyResources(this.feedWizardItem, ResourceStrings.ReadPackedString(34552));
			// CreateFeed is wired only here, so the wizard can be reached only from the feeds tab.
			this.feedWizardItem.Click += new System.EventHandler(this.CreateFeed);
			//
			// contextContainer
			//
			this.contextContainer.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// Vertical layout stacks addStyleSheetRibbonItem above updatesInfoItem. Because
			// updatesInfoItem is hidden, only one small button shows.
			this.contextContainer.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.contextContainer.Name = ResourceStrings.ReadPackedString(34593);
			this.contextContainer.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.addStyleSheetRibbonItem,
            this.updatesInfoItem});
			this.contextContainer.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			//
			// addStyleSheetRibbonItem
			//
			this.addStyleSheetRibbonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.addStyleSheetRibbonItem.Image = AppResources.form_yellow;
			this.addStyleSheetRibbonItem.Name = ResourceStrings.ReadPackedString(34622);
			resources.ApplyResources(this.addStyleSheetRibbonItem, ResourceStrings.ReadPackedString(34622));
			// HandleAddStyleSheet also runs for addStyleSheetPanelItem in the side-panel add menu.
			this.addStyleSheetRibbonItem.Click += new System.EventHandler(this.HandleAddStyleSheet);
			//
			// updatesInfoItem
			//
			this.updatesInfoItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.updatesInfoItem.Image = AppResources.gears_run;
			this.updatesInfoItem.Name = ResourceStrings.ReadPackedString(34671);
			resources.ApplyResources(this.updatesInfoItem, ResourceStrings.ReadPackedString(34671));
			this.updatesInfoItem.Visible = false;
			//
			// infoRibbonBar
			//
			this.infoRibbonBar.AutoOverflowEnabled = true;
			this.infoRibbonBar.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.infoRibbonBar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.infoRibbonBar.ContainerControlProcessDialogKey = true;
			resources.ApplyResources(this.infoRibbonBar, ResourceStrings.ReadPackedString(34720));
			this.infoRibbonBar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.saveProjectRibbonItem,
            this.closeProjectRibbonItem});
			this.infoRibbonBar.LicenseKey = ResourceStrings.ReadPackedString(397);
			this.infoRibbonBar.Name = ResourceStrings.ReadPackedString(34720);
			this.infoRibbonBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.infoRibbonBar.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.infoRibbonBar.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			//
			// saveProjectRibbonItem
			//
			this.saveProjectRibbonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			// Starts disabled, like saveButton in the start menu, and both run SaveClicked. This
			// item has no GlobalName while saveButton has one, so enabling one does not enable the
			// other through a shared name.
			this.saveProjectRibbonItem.Enabled = false;
			this.saveProjectRibbonItem.Image = AppResources.project_save;
			this.saveProjectRibbonItem.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			this.saveProjectRibbonItem.Name = ResourceStrings.ReadPackedString(34755);
			resources.ApplyResources(this.saveProjectRibbonItem, ResourceStrings.ReadPackedString(34755));
			this.saveProjectRibbonItem.Click += new System.EventHandler(this.SaveClicked);
			//
			// closeProjectRibbonItem
			//
			this.closeProjectRibbonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			// Starts disabled with GlobalItem off. closeButton in the start menu shares its
			// GlobalName, runs the same CloseProjectClicked and also starts disabled, so both have
			// to be enabled separately.
			this.closeProjectRibbonItem.Enabled = false;
			this.closeProjectRibbonItem.GlobalItem = false;
			this.closeProjectRibbonItem.GlobalName = ResourceStrings.ReadPackedString(34798);
			this.closeProjectRibbonItem.Image = AppResources.project_close;
			this.closeProjectRibbonItem.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			this.closeProjectRibbonItem.Name = ResourceStrings.ReadPackedString(34829);
			resources.ApplyResources(this.closeProjectRibbonItem, ResourceStrings.ReadPackedString(34829));
			this.closeProjectRibbonItem.Click += new System.EventHandler(this.CloseProjectClicked);
			//
			// contentPanel
			//
			this.contentPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.contentPanel.Controls.Add(this.formatRibbonBar);
			this.contentPanel.Controls.Add(this.insertRibbonBar);
			this.contentPanel.Controls.Add(this.viewRibbonBar);
			resources.ApplyResources(this.contentPanel, ResourceStrings.ReadPackedString(34874));
			this.contentPanel.Name = ResourceStrings.ReadPackedString(34874);
			this.contentPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.contentPanel.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.contentPanel.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			//
			// formatRibbonBar
			//
			this.formatRibbonBar.AutoOverflowEnabled = true;
			this.formatRibbonBar.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.formatRibbonBar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.formatRibbonBar.ContainerControlProcessDialogKey = true;
			resources.ApplyResources(this.formatRibbonBar, ResourceStrings.ReadPackedString(34905));
			this.formatRibbonBar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.layoutContainer});
			this.formatRibbonBar.LicenseKey = ResourceStrings.ReadPackedString(397);
			this.formatRibbonBar.Name = ResourceStrings.ReadPackedString(34905);
			this.formatRibbonBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.formatRibbonBar.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.formatRibbonBar.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			//
			// layoutContainer
			//
			this.layoutContainer.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.layoutContainer.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.layoutContainer.Name = ResourceStrings.ReadPackedString(34936);
			this.layoutContainer.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.welcomePageItem,
            this.updatePageItem,
            this.licenseWizardItem});
			this.layoutContainer.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.layoutContainer.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
			//
			// welcomePageItem
			//
			this.welcomePageItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.welcomePageItem.Image = AppResources.HomeImage;
			this.welcomePageItem.Name = ResourceStrings.ReadPackedString(34965);
			resources.ApplyResources(this.welcomePageItem, ResourceStrings.ReadPackedString(34965));
			// ShowWelcomePage, ShowUpdatePage and ShowLicenseWizard are each wired only once in
			// this method.
			this.welcomePageItem.Click += new System.EventHandler(this.ShowWelcomePage);
			//
			// updatePageItem
			//
			this.updatePageItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.updatePageItem.Image = AppResources.earth_view;
			this.updatePageItem.Name = ResourceStrings.ReadPackedString(35008);
			resources.ApplyResources(this.updatePageItem, ResourceStrings.ReadPackedString(35008));
			this.updatePageItem.Click += new System.EventHandler(this.ShowUpdatePage);
			//
			// licenseWizardItem
			//
			this.licenseWizardItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.licenseWizardItem.Image = AppResources.KeyImage;
			this.licenseWizardItem.Name = ResourceStrings.ReadPackedString(35053);
			resources.ApplyResources(this.licenseWizardItem, ResourceStrings.ReadPackedString(35053));
			this.licenseWizardItem.Click += new System.EventHandler(this.ShowLicenseWizard);
			//
			// insertRibbonBar
			//
			this.insertRibbonBar.AutoOverflowEnabled = true;
			this.insertRibbonBar.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.insertRibbonBar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.insertRibbonBar.ContainerControlProcessDialogKey = true;
			resources.ApplyResources(this.insertRibbonBar, ResourceStrings.ReadPackedString(35088));
			// The three web-link buttons each call their own handler: OpenSupportPage, OpenFaqPage
			// and OpenProductPage.
			this.insertRibbonBar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.supportPageItem,
            this.faqPageItem,
            this.productPageItem});
			this.insertRibbonBar.LicenseKey = ResourceStrings.ReadPackedString(397);
			this.insertRibbonBar.Name = ResourceStrings.ReadPackedString(35088);
			this.insertRibbonBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.insertRibbonBar.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.insertRibbonBar.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			//
			// supportPageItem
			//
			this.supportPageItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.supportPageItem.Image = AppResources.lifebelt;
			this.supportPageItem.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			this.supportPageItem.Name = ResourceStrings.ReadPackedString(35121);
			this.supportPageItem.SubItemsExpandWidth = 14;
			resources.ApplyResources(this.supportPageItem, ResourceStrings.ReadPackedString(35121));
			this.supportPageItem.Click += new System.EventHandler(this.OpenSupportPage);
			//
			// faqPageItem
			//
			this.faqPageItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.faqPageItem.Image = AppResources.lightbulb_on;
			this.faqPageItem.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			this.faqPageItem.Name = ResourceStrings.ReadPackedString(35168);
			this.faqPageItem.SubItemsExpandWidth = 14;
			resources.ApplyResources(this.faqPageItem, ResourceStrings.ReadPackedString(35168));
			this.faqPageItem.Click += new System.EventHandler(this.OpenFaqPage);
			//
			// productPageItem
			//
			this.productPageItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.productPageItem.Image = AppResources.earth2;
			this.productPageItem.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			this.productPageItem.Name = ResourceStrings.ReadPackedString(35195);
			this.productPageItem.SubItemsExpandWidth = 14;
			resources.ApplyResources(this.productPageItem, ResourceStrings.ReadPackedString(35195));
			this.productPageItem.Click += new System.EventHandler(this.OpenProductPage);
			//
			// viewRibbonBar
			//
			this.viewRibbonBar.AutoOverflowEnabled = true;
			this.viewRibbonBar.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.viewRibbonBar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.viewRibbonBar.ContainerControlProcessDialogKey = true;
			resources.ApplyResources(this.viewRibbonBar, ResourceStrings.ReadPackedString(35232));
			this.viewRibbonBar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.helpItem,
            this.aboutItem,
            this.boldItem});
			this.viewRibbonBar.LicenseKey = ResourceStrings.ReadPackedString(397);
			this.viewRibbonBar.Name = ResourceStrings.ReadPackedString(35232);
			this.viewRibbonBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.viewRibbonBar.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.viewRibbonBar.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			//
			// helpItem
			//
			this.helpItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			// helpItem is the only ribbon button whose image comes from the resource manager. All
			// the others use AppResources properties.
			this.helpItem.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.ReadPackedString(35259))));
			this.helpItem.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			this.helpItem.Name = ResourceStrings.ReadPackedString(35312);
			this.helpItem.SubItemsExpandWidth = 14;
			resources.ApplyResources(this.helpItem, ResourceStrings.ReadPackedString(35312));
			this.helpItem.Click += new System.EventHandler(this.OpenHelp);
			//
			// aboutItem
			//
			this.aboutItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.aboutItem.Image = AppResources.about;
			this.aboutItem.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			this.aboutItem.Name = ResourceStrings.ReadPackedString(35353);
			this.aboutItem.SubItemsExpandWidth = 14;
			resources.ApplyResources(this.aboutItem, ResourceStrings.ReadPackedString(35353));
			this.aboutItem.Click += new System.EventHandler(this.ShowAbout);
			//
			// boldItem
			//
			this.boldItem.AutoExpandOnClick = true;
			this.boldItem.BeginGroup = true;
			this.boldItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.boldItem.Image = AppResources.books;
			this.boldItem.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			this.boldItem.Name = ResourceStrings.ReadPackedString(35384);
			this.boldItem.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.italicItem,
            this.underlineItem,
            this.alignLeftItem,
            this.alignCenterItem,
            this.alignRightItem});
			this.boldItem.SubItemsExpandWidth = 14;
			resources.ApplyResources(this.boldItem, ResourceStrings.ReadPackedString(35384));
			//
			// italicItem
			//
			this.italicItem.Name = ResourceStrings.ReadPackedString(35407);
			resources.ApplyResources(this.italicItem, ResourceStrings.ReadPackedString(35407));
			this.italicItem.Click += new System.EventHandler(this.HandleOpenWebPageClick);
			//
			// underlineItem
			//
			this.underlineItem.Name = ResourceStrings.ReadPackedString(35448);
			resources.ApplyResources(this.underlineItem, ResourceStrings.ReadPackedString(35448));
			this.underlineItem.Click += new System.EventHandler(this.HandleOpenWebPageClick);
			//
			// alignLeftItem
			//
			this.alignLeftItem.Name = ResourceStrings.ReadPackedString(35485);
			resources.ApplyResources(this.alignLeftItem, ResourceStrings.ReadPackedString(35485));
			this.alignLeftItem.Click += new System.EventHandler(this.HandleOpenWebPageClick);
			//
			// alignCenterItem
			//
			this.alignCenterItem.BeginGroup = true;
			this.alignCenterItem.Name = ResourceStrings.ReadPackedString(35528);
			resources.ApplyResources(this.alignCenterItem, ResourceStrings.ReadPackedString(35528));
			this.alignCenterItem.Click += new System.EventHandler(this.HandleOpenWebPageClick);
			//
			// alignRightItem
			//
			this.alignRightItem.Name = ResourceStrings.ReadPackedString(35573);
			resources.ApplyResources(this.alignRightItem, ResourceStrings.ReadPackedString(35573));
			this.alignRightItem.Click += new System.EventHandler(this.HandleOpenWebPageClick);
			//
			// homeTab
			//
			this.homeTab.Checked = true;
			this.homeTab.Name = ResourceStrings.ReadPackedString(35612);
			this.homeTab.Panel = this.homePanel;
			resources.ApplyResources(this.homeTab, ResourceStrings.ReadPackedString(35612));
			//
			// documentTab
			//
			this.documentTab.ColorTable = DevComponents.DotNetBar.eRibbonTabColor.Orange;
			this.documentTab.Name = ResourceStrings.ReadPackedString(35639);
			this.documentTab.Panel = this.feedsPanel;
			resources.ApplyResources(this.documentTab, ResourceStrings.ReadPackedString(35639));
			this.documentTab.Visible = false;
			//
			// settingsTab
			//
			this.settingsTab.Name = ResourceStrings.ReadPackedString(35680);
			this.settingsTab.Panel = this.contentPanel;
			resources.ApplyResources(this.settingsTab, ResourceStrings.ReadPackedString(35680));
			//
			// licenseLabel
			//
			this.licenseLabel.AutoCollapseOnClick = false;
			// A red background with the warning image; the label's text comes from resources under
			// its Name key.
			this.licenseLabel.BackColor = System.Drawing.Color.Red;
			this.licenseLabel.CanCustomize = false;
			this.licenseLabel.Image = AppResources.warning;
			this.licenseLabel.Name = ResourceStrings.ReadPackedString(35707);
			this.licenseLabel.PaddingBottom = 2;
			this.licenseLabel.PaddingLeft = 5;
			this.licenseLabel.PaddingRight = 5;
			this.licenseLabel.PaddingTop = 2;
			resources.ApplyResources(this.licenseLabel, ResourceStrings.ReadPackedString(35707));
			this.licenseLabel.MarkupLinkClick += new DevComponents.DotNetBar.MarkupLinkClickEventHandler(this.HandlePurchaseLinkClick);
			//
			// layoutRightItem
			//
			this.layoutRightItem.Image = AppResources.HelpImage;
			this.layoutRightItem.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
			this.layoutRightItem.Name = ResourceStrings.ReadPackedString(35738);
			resources.ApplyResources(this.layoutRightItem, ResourceStrings.ReadPackedString(35738));
			// HandleShowSettingsTab is wired only here.
			this.layoutRightItem.Click += new System.EventHandler(this.HandleShowSettingsTab);
			//
			// ftpDisconnectItem
			//
			this.ftpDisconnectItem.AutoExpandOnClick = true;
			this.ftpDisconnectItem.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
			this.ftpDisconnectItem.Name = ResourceStrings.ReadPackedString(35775);
			this.ftpDisconnectItem.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.StyleOption1,
            this.StyleOption2,
            this.StyleOption3,
            this.StyleOption4,
            this.StyleOption5,
            this.StyleOption6});
			resources.ApplyResources(this.ftpDisconnectItem, ResourceStrings.ReadPackedString(35775));
			//
			// StyleOption1
			//
			this.StyleOption1.AutoCheckOnClick = true;
			this.StyleOption1.Name = ResourceStrings.ReadPackedString(35806);
			this.StyleOption1.OptionGroup = ResourceStrings.ReadPackedString(16863);
			resources.ApplyResources(this.StyleOption1, ResourceStrings.ReadPackedString(35806));
			this.StyleOption1.Click += new System.EventHandler(this.ApplyStyle5Clicked);
			//
			// StyleOption2
			//
			this.StyleOption2.AutoCheckOnClick = true;
			this.StyleOption2.Name = ResourceStrings.ReadPackedString(35845);
			this.StyleOption2.OptionGroup = ResourceStrings.ReadPackedString(16863);
			resources.ApplyResources(this.StyleOption2, ResourceStrings.ReadPackedString(35845));
			this.StyleOption2.Click += new System.EventHandler(this.ApplyStyle6Clicked);
			//
			// StyleOption3
			//
			this.StyleOption3.AutoCheckOnClick = true;
			this.StyleOption3.Name = ResourceStrings.ReadPackedString(35886);
			this.StyleOption3.OptionGroup = ResourceStrings.ReadPackedString(16863);
			resources.ApplyResources(this.StyleOption3, ResourceStrings.ReadPackedString(35886));
			this.StyleOption3.Click += new System.EventHandler(this.ApplyStyle4Clicked);
			//
			// StyleOption4
			//
			this.StyleOption4.AutoCheckOnClick = true;
			// Separators before options 4 and 6 split the six into groups of three, two and one.
			this.StyleOption4.BeginGroup = true;
			this.StyleOption4.Name = ResourceStrings.ReadPackedString(35929);
			this.StyleOption4.OptionGroup = ResourceStrings.ReadPackedString(16863);
			resources.ApplyResources(this.StyleOption4, ResourceStrings.ReadPackedString(35929));
			this.StyleOption4.Click += new System.EventHandler(this.ApplyStyle7Clicked);
			//
			// StyleOption5
			//
			this.StyleOption5.AutoCheckOnClick = true;
			this.StyleOption5.Name = ResourceStrings.ReadPackedString(35976);
			this.StyleOption5.OptionGroup = ResourceStrings.ReadPackedString(16863);
			resources.ApplyResources(this.StyleOption5, ResourceStrings.ReadPackedString(35976));
			this.StyleOption5.Click += new System.EventHandler(this.HandleApplyStyleEight);
			//
			// StyleOption6
			//
			this.StyleOption6.AutoCheckOnClick = true;
			this.StyleOption6.BeginGroup = true;
			this.StyleOption6.Name = ResourceStrings.ReadPackedString(36031);
			this.StyleOption6.OptionGroup = ResourceStrings.ReadPackedString(16863);
			resources.ApplyResources(this.StyleOption6, ResourceStrings.ReadPackedString(36031));
			this.StyleOption6.Click += new System.EventHandler(this.HandleApplyStyleNine);
			//
			// startButton
			//
			this.startButton.AutoExpandOnClick = true;
			this.startButton.CanCustomize = false;
			this.startButton.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
			this.startButton.Image = AppResources.Icon32Image;
			this.startButton.ImagePaddingHorizontal = 2;
			this.startButton.ImagePaddingVertical = 2;
			this.startButton.Name = ResourceStrings.ReadPackedString(36072);
			this.startButton.ShowSubItems = false;
			this.startButton.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.fileMenuContainer});
			resources.ApplyResources(this.startButton, ResourceStrings.ReadPackedString(36072));
			// A double-click on the start button runs CloseMainForm. The exit button inside the
			// menu runs a different handler, HandleCloseClick.
			this.startButton.DoubleClick += new System.EventHandler(this.CloseMainForm);
			//
			// fileMenuContainer
			//
			this.fileMenuContainer.BackgroundStyle.Class = ResourceStrings.ReadPackedString(36117);
			this.fileMenuContainer.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.fileMenuContainer.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.fileMenuContainer.Name = ResourceStrings.ReadPackedString(17442);
			this.fileMenuContainer.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.exportContainer,
            this.recentContainer});
			this.fileMenuContainer.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			//
			// exportContainer
			//
			this.exportContainer.BackgroundStyle.Class = ResourceStrings.ReadPackedString(36164);
			this.exportContainer.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.exportContainer.ItemSpacing = 0;
			this.exportContainer.Name = ResourceStrings.ReadPackedString(16560);
			this.exportContainer.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.toolsContainer,
            this.ftpContainer});
			this.exportContainer.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			//
			// toolsContainer
			//
			this.toolsContainer.BackgroundStyle.Class = ResourceStrings.ReadPackedString(36229);
			this.toolsContainer.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.toolsContainer.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.toolsContainer.MinimumSize = new System.Drawing.Size(120, 0);
			this.toolsContainer.Name = ResourceStrings.ReadPackedString(17277);
			this.toolsContainer.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.newButton,
            this.openButton,
            this.saveButton,
            this.closeButton,
            this.newFeedMenuItem,
            this.addNewFeedMenuItem,
            this.trialItem});
			this.toolsContainer.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			//
			// newButton
			//
			this.newButton.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			// Same GlobalName as newProjectRibbonButton, with the default GlobalItem kept on this
			// side.
			this.newButton.GlobalName = ResourceStrings.ReadPackedString(32908);
			this.newButton.Image = AppResources.project_new;
			this.newButton.Name = ResourceStrings.ReadPackedString(17388);
			this.newButton.SubItemsExpandWidth = 24;
			resources.ApplyResources(this.newButton, ResourceStrings.ReadPackedString(17388));
			this.newButton.Click += new System.EventHandler(this.NewProject);
			//
			// openButton
			//
			this.openButton.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.openButton.GlobalName = ResourceStrings.ReadPackedString(33526);
			this.openButton.Image = AppResources.project_open;
			this.openButton.Name = ResourceStrings.ReadPackedString(16760);
			this.openButton.SubItemsExpandWidth = 24;
			resources.ApplyResources(this.openButton, ResourceStrings.ReadPackedString(16760));
			this.openButton.Click += new System.EventHandler(this.OpenProjectClicked);
			//
			// saveButton
			//
			this.saveButton.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			// Starts disabled, like saveProjectRibbonItem. Whatever enables saving has to enable
			// both items.
			this.saveButton.Enabled = false;
			this.saveButton.GlobalName = ResourceStrings.ReadPackedString(36294);
			this.saveButton.Image = AppResources.project_save;
			this.saveButton.Name = ResourceStrings.ReadPackedString(36323);
			this.saveButton.SubItemsExpandWidth = 24;
			resources.ApplyResources(this.saveButton, ResourceStrings.ReadPackedString(36323));
			this.saveButton.Click += new System.EventHandler(this.SaveClicked);
			//
			// closeButton
			//
			this.closeButton.BeginGroup = true;
			this.closeButton.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.closeButton.Enabled = false;
			this.closeButton.GlobalName = ResourceStrings.ReadPackedString(34798);
			this.closeButton.Image = AppResources.project_close;
			this.closeButton.Name = ResourceStrings.ReadPackedString(36368);
			this.closeButton.SubItemsExpandWidth = 24;
			resources.ApplyResources(this.closeButton, ResourceStrings.ReadPackedString(36368));
			this.closeButton.Click += new System.EventHandler(this.CloseProjectClicked);
			//
			// newFeedMenuItem
			//
			this.newFeedMenuItem.BeginGroup = true;
			this.newFeedMenuItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.newFeedMenuItem.Image = AppResources.feed_new;
			this.newFeedMenuItem.Name = ResourceStrings.ReadPackedString(36415);
			resources.ApplyResources(this.newFeedMenuItem, ResourceStrings.ReadPackedString(36415));
			this.newFeedMenuItem.Click += new System.EventHandler(this.HandleNewDocument);
			//
			// addNewFeedMenuItem
			//
			this.addNewFeedMenuItem.BeginGroup = true;
			this.addNewFeedMenuItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.addNewFeedMenuItem.Image = AppResources.feed_new;
			this.addNewFeedMenuItem.Name = ResourceStrings.ReadPackedString(36448);
			resources.ApplyResources(this.addNewFeedMenuItem, ResourceStrings.ReadPackedString(36448));
			this.addNewFeedMenuItem.Click += new System.EventHandler(this.AddNewFeedClicked);
			//
			// trialItem
			//
			this.trialItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.trialItem.Image = AppResources.open_feed;
			this.trialItem.Name = ResourceStrings.ReadPackedString(17596);
			// This sub-menu holds the three open commands, local, server and URL. They are wired
			// to the same handlers as openLocalFeedRibbonItem, openFeedFromServerRibbonItem and openFeedFromUrlRibbonItem on the home tab.
			this.trialItem.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.openLocalFeedMenuItem,
            this.openFeedFromServerMenuItem,
            this.openFeedFromUrlMenuItem});
			resources.ApplyResources(this.trialItem, ResourceStrings.ReadPackedString(17596));
			//
			// openLocalFeedMenuItem
			//
			this.openLocalFeedMenuItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.openLocalFeedMenuItem.Image = AppResources.open_local;
			this.openLocalFeedMenuItem.Name = ResourceStrings.ReadPackedString(17573);
			resources.ApplyResources(this.openLocalFeedMenuItem, ResourceStrings.ReadPackedString(17573));
			this.openLocalFeedMenuItem.Click += new System.EventHandler(this.OpenLocalFeed);
			//
			// openFeedFromServerMenuItem
			//
			this.openFeedFromServerMenuItem.BeginGroup = true;
			this.openFeedFromServerMenuItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.openFeedFromServerMenuItem.Image = AppResources.open_server;
			this.openFeedFromServerMenuItem.Name = ResourceStrings.ReadPackedString(16737);
			resources.ApplyResources(this.openFeedFromServerMenuItem, ResourceStrings.ReadPackedString(16737));
			this.openFeedFromServerMenuItem.Click += new System.EventHandler(this.DownloadRemoteFeed);
			//
			// openFeedFromUrlMenuItem
			//
			this.openFeedFromUrlMenuItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.openFeedFromUrlMenuItem.Image = AppResources.open_url;
			this.openFeedFromUrlMenuItem.Name = ResourceStrings.ReadPackedString(17619);
			resources.ApplyResources(this.openFeedFromUrlMenuItem, ResourceStrings.ReadPackedString(17619));
			this.openFeedFromUrlMenuItem.Click += new System.EventHandler(this.OpenFeedFromUrl);
			//
			// ftpContainer
			//
			this.ftpContainer.BackgroundStyle.Class = ResourceStrings.ReadPackedString(36483);
			this.ftpContainer.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ftpContainer.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.ftpContainer.Name = ResourceStrings.ReadPackedString(36548);
			this.ftpContainer.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.statusLabel,
            this.recentFilesContainer});
			this.ftpContainer.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			//
			// statusLabel
			//
			this.statusLabel.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
			this.statusLabel.BorderType = DevComponents.DotNetBar.eBorderType.Etched;
			this.statusLabel.CanCustomize = false;
			this.statusLabel.Name = ResourceStrings.ReadPackedString(36577);
			this.statusLabel.PaddingBottom = 2;
			this.statusLabel.PaddingTop = 2;
			this.statusLabel.Stretch = true;
			resources.ApplyResources(this.statusLabel, ResourceStrings.ReadPackedString(36577));
			//
			// recentFilesContainer
			//
			this.recentFilesContainer.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.recentFilesContainer.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.recentFilesContainer.MinimumSize = new System.Drawing.Size(220, 240);
			this.recentFilesContainer.Name = ResourceStrings.ReadPackedString(36598);
			this.recentFilesContainer.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			//
			// recentContainer
			//
			this.recentContainer.BackgroundStyle.Class = ResourceStrings.ReadPackedString(36645);
			this.recentContainer.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// Right alignment puts settingsMenuButton and exitMenuButton at the right edge of the row
			// below the two menu columns.
			this.recentContainer.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Right;
			this.recentContainer.Name = ResourceStrings.ReadPackedString(16394);
			this.recentContainer.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.settingsMenuButton,
            this.exitMenuButton});
			this.recentContainer.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			//
			// settingsMenuButton
			//
			this.settingsMenuButton.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.settingsMenuButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.settingsMenuButton.GlobalName = ResourceStrings.ReadPackedString(29606);
			this.settingsMenuButton.Image = AppResources.settings_small;
			this.settingsMenuButton.Name = ResourceStrings.ReadPackedString(17713);
			this.settingsMenuButton.SubItemsExpandWidth = 24;
			resources.ApplyResources(this.settingsMenuButton, ResourceStrings.ReadPackedString(17713));
			this.settingsMenuButton.Click += new System.EventHandler(this.ShowSettings);
			//
			// exitMenuButton
			//
			this.exitMenuButton.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.exitMenuButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.exitMenuButton.Image = AppResources.ExitImage;
			this.exitMenuButton.Name = ResourceStrings.ReadPackedString(17738);
			this.exitMenuButton.SubItemsExpandWidth = 24;
			resources.ApplyResources(this.exitMenuButton, ResourceStrings.ReadPackedString(17738));
			this.exitMenuButton.Click += new System.EventHandler(this.HandleCloseClick);
			//
			// newProjectQuickItem
			//
			this.newProjectQuickItem.Image = AppResources.project_new_small;
			this.newProjectQuickItem.Name = ResourceStrings.ReadPackedString(36704);
			resources.ApplyResources(this.newProjectQuickItem, ResourceStrings.ReadPackedString(36704));
			this.newProjectQuickItem.Click += new System.EventHandler(this.NewProject);
			//
			// openProjectQuickItem
			//
			this.openProjectQuickItem.Image = AppResources.project_open_small;
			this.openProjectQuickItem.Name = ResourceStrings.ReadPackedString(36737);
			resources.ApplyResources(this.openProjectQuickItem, ResourceStrings.ReadPackedString(36737));
			this.openProjectQuickItem.Click += new System.EventHandler(this.OpenProjectClicked);
			//
			// addNewFeedQuickItem
			//
			this.addNewFeedQuickItem.Image = AppResources.feed_new_small;
			this.addNewFeedQuickItem.Name = ResourceStrings.ReadPackedString(36772);
			resources.ApplyResources(this.addNewFeedQuickItem, ResourceStrings.ReadPackedString(36772));
			this.addNewFeedQuickItem.Click += new System.EventHandler(this.AddNewFeedClicked);
			//
			// newFeedQuickItem
			//
			this.newFeedQuickItem.Image = AppResources.feed_new_small;
			this.newFeedQuickItem.Name = ResourceStrings.ReadPackedString(36813);
			resources.ApplyResources(this.newFeedQuickItem, ResourceStrings.ReadPackedString(36813));
			this.newFeedQuickItem.Click += new System.EventHandler(this.HandleNewDocument);
			//
			// contextualTabGroup
			//
			this.contextualTabGroup.Color = DevComponents.DotNetBar.eRibbonTabGroupColor.Green;
			resources.ApplyResources(this.contextualTabGroup, ResourceStrings.ReadPackedString(36852));
			this.contextualTabGroup.Name = ResourceStrings.ReadPackedString(36852);
			this.contextualTabGroup.Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(109)))), ((int)(((byte)(148)))));
			this.contextualTabGroup.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(72)))), ((int)(((byte)(123)))));
			this.contextualTabGroup.Style.BackColorGradientAngle = 90;
			this.contextualTabGroup.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.contextualTabGroup.Style.BorderBottomWidth = 1;
			this.contextualTabGroup.Style.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(58)))), ((int)(((byte)(59)))));
			this.contextualTabGroup.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.contextualTabGroup.Style.BorderLeftWidth = 1;
			this.contextualTabGroup.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.contextualTabGroup.Style.BorderRightWidth = 1;
			this.contextualTabGroup.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.contextualTabGroup.Style.BorderTopWidth = 1;
			this.contextualTabGroup.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.contextualTabGroup.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.contextualTabGroup.Style.TextColor = System.Drawing.Color.White;
			this.contextualTabGroup.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.contextualTabGroup.Style.TextShadowColor = System.Drawing.Color.Black;
			this.contextualTabGroup.Style.TextShadowOffset = new System.Drawing.Point(1, 1);
			//
			// statusBar
			//
			resources.ApplyResources(this.statusBar, ResourceStrings.ReadPackedString(36897));
			this.statusBar.AccessibleRole = System.Windows.Forms.AccessibleRole.StatusBar;
			this.statusBar.AntiAlias = true;
			// StatusBar bar type with a resize-handle grip gives the bottom strip the usual
			// window-corner sizing grip.
			this.statusBar.BarType = DevComponents.DotNetBar.eBarType.StatusBar;
			this.statusBar.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.ResizeHandle;
			// Left to right: the status text, a 60-pixel hint label, a 75-pixel info label, a
			// stretching version label, then a container holding ftpSizeLabel.
			this.statusBar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.StatusLabel,
            this.HintLabel,
            this.infoLabel,
            this.versionLabel,
            this.nodeContainer});
			this.statusBar.Name = ResourceStrings.ReadPackedString(36897);
			this.statusBar.PaddingLeft = 4;
			this.statusBar.PaddingTop = 6;
			this.statusBar.Stretch = true;
			this.statusBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.statusBar.TabStop = false;
			//
			// StatusLabel
			//
			this.StatusLabel.Name = ResourceStrings.ReadPackedString(36916);
			resources.ApplyResources(this.StatusLabel, ResourceStrings.ReadPackedString(36916));
			//
			// HintLabel
			//
			this.HintLabel.Name = ResourceStrings.ReadPackedString(36959);
			resources.ApplyResources(this.HintLabel, ResourceStrings.ReadPackedString(36959));
			// This line runs after ApplyResources, so the 60-pixel width overrides any width in
			// the resources. The same code-after-resources order decides which value wins
			// elsewhere: removeFileButton's image and the Visible flags of updatesInfoItem, sizeItem
			// and documentTab also come from code.
			this.HintLabel.Width = 60;
			//
			// infoLabel
			//
			this.infoLabel.Name = ResourceStrings.ReadPackedString(16078);
			resources.ApplyResources(this.infoLabel, ResourceStrings.ReadPackedString(16078));
			// As with HintLabel, the width is set after ApplyResources, so 75 pixels wins over any
			// width in the resources.
			this.infoLabel.Width = 75;
			//
			// versionLabel
			//
			this.versionLabel.Name = ResourceStrings.ReadPackedString(16019);
			// Stretch makes versionLabel take up the leftover width of the bar, which pushes
			// nodeContainer to the right edge.
			this.versionLabel.Stretch = true;
			resources.ApplyResources(this.versionLabel, ResourceStrings.ReadPackedString(16019));
			//
			// nodeContainer
			//
			this.nodeContainer.BackgroundStyle.Class = ResourceStrings.ReadPackedString(36994);
			this.nodeContainer.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.nodeContainer.Name = ResourceStrings.ReadPackedString(16708);
			this.nodeContainer.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ftpSizeLabel});
			this.nodeContainer.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			//
			// ftpSizeLabel
			//
			this.ftpSizeLabel.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
			this.ftpSizeLabel.Name = ResourceStrings.ReadPackedString(37055);
			resources.ApplyResources(this.ftpSizeLabel, ResourceStrings.ReadPackedString(37055));
			//
			// tabStrip
			//
			this.tabStrip.AntiAlias = true;
			this.tabStrip.AutoSelectAttachedControl = true;
			this.tabStrip.CanReorderTabs = true;
			// A close button on each tab, while CloseButtonVisible off hides the strip-wide close
			// button, so children are closed per tab or through the tab context menu.
			this.tabStrip.CloseButtonOnTabsVisible = true;
			this.tabStrip.CloseButtonPosition = DevComponents.DotNetBar.eTabCloseButtonPosition.Right;
			this.tabStrip.CloseButtonVisible = false;
			// Right-clicking the strip opens tabContextMenu's sub-items, which close the active, all,
			// or the other child windows. This works only because tabContextMenu is also one of the
			// root items added to TreeContextMenu.Items further down.
			this.TreeContextMenu.SetContextMenuEx(this.tabStrip, this.tabContextMenu);
			resources.ApplyResources(this.tabStrip, ResourceStrings.ReadPackedString(37092));
			this.tabStrip.MdiForm = this;
			this.tabStrip.MdiTabbedDocuments = true;
			this.tabStrip.Name = ResourceStrings.ReadPackedString(37092);
			// No tab is selected at startup; until one is picked, HandleTabChanged has not fired.
			this.tabStrip.SelectedTab = null;
			this.tabStrip.SelectedTabFont = new System.Drawing.Font(ResourceStrings.ReadPackedString(356), 8.25F, System.Drawing.FontStyle.Bold);
			this.tabStrip.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Document;
			this.tabStrip.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Top;
			// Tabs keep a fixed layout with scroll buttons rather than shrinking when there are
			// many. CanReorderTabs lets the user drag them into a new order.
			this.tabStrip.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithButtons;
			this.tabStrip.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.HandleTabChanged);
			//
			// barManager
			//
			this.barManager.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.F1);
			this.barManager.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlC);
			this.barManager.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlA);
			this.barManager.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlV);
			this.barManager.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlX);
			this.barManager.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlZ);
			this.barManager.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlY);
			this.barManager.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.Del);
			this.barManager.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.Ins);
			// Each of the eight DockSite fields is given to one of the manager's eight dock-site
			// slots, four for dock bars and four for toolbars. This block is the only place that
			// sets which field fills which slot, so check it before moving a bar between sides.
			this.barManager.BottomDockSite = this.dockRight;
			this.barManager.EnableFullSizeDock = false;
			this.barManager.LeftDockSite = this.dockBottom;
			this.barManager.LicenseKey = ResourceStrings.ReadPackedString(397);
			// ParentForm ties the manager to this form.
			this.barManager.ParentForm = this;
			this.barManager.RightDockSite = this.dockTop;
			this.barManager.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.barManager.ToolbarBottomDockSite = this.dockOuterRight;
			this.barManager.ToolbarLeftDockSite = this.dockOuterTop;
			this.barManager.ToolbarRightDockSite = this.dockOuterBottom;
			this.barManager.ToolbarTopDockSite = this.dockOuterLeft;
			this.barManager.TopDockSite = this.dockLeft;
			//
			// dockRight
			//
			this.dockRight.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
			resources.ApplyResources(this.dockRight, ResourceStrings.ReadPackedString(17845));
			// The dockRight, dockBottom and dockLeft sites get empty document dock containers. The
			// four outer sites get none.
			this.dockRight.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
			this.dockRight.Name = ResourceStrings.ReadPackedString(17845);
			this.dockRight.TabStop = false;
			//
			// dockBottom
			//
			this.dockBottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
			resources.ApplyResources(this.dockBottom, ResourceStrings.ReadPackedString(18618));
			this.dockBottom.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
			this.dockBottom.Name = ResourceStrings.ReadPackedString(18618);
			this.dockBottom.TabStop = false;
			//
			// dockTop
			//
			this.dockTop.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
			// dockTop is the only site that holds a bar in this method, the side-panel bar.
			this.dockTop.Controls.Add(this.sidePanelBar);
			resources.ApplyResources(this.dockTop, ResourceStrings.ReadPackedString(37119));
			// The side bar starts as one horizontally arranged document container with a layout
			// size of 227 by 502.
			this.dockTop.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer(new DevComponents.DotNetBar.DocumentBaseContainer[] {
            ((DevComponents.DotNetBar.DocumentBaseContainer)(new DevComponents.DotNetBar.DocumentBarContainer(this.sidePanelBar, 227, 502)))}, DevComponents.DotNetBar.eOrientation.Horizontal);
			this.dockTop.Name = ResourceStrings.ReadPackedString(37119);
			this.dockTop.TabStop = false;
			//
			// sidePanelBar
			//
			resources.ApplyResources(this.sidePanelBar, ResourceStrings.ReadPackedString(37152));
			this.sidePanelBar.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
			this.sidePanelBar.AntiAlias = true;
			// AutoSyncBarCaption keeps the bar's caption text in line with the selected dock item.
			this.sidePanelBar.AutoSyncBarCaption = true;
			// Docking to the top or bottom is disallowed, and with a vertical dock orientation the
			// panel can only be placed on a side.
			this.sidePanelBar.CanDockBottom = false;
			this.sidePanelBar.CanDockTop = false;
			this.sidePanelBar.Controls.Add(this.sidePanelContainer);
			this.sidePanelBar.Controls.Add(this.logPanelContainer);
			this.sidePanelBar.DockOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.sidePanelBar.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.Caption;
			// Two dock items become two tabs in the bar. projectDock shows sidePanelContainer and
			// feedsDock shows logPanelContainer; both containers are also in the bar's Controls.
			this.sidePanelBar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.projectDock,
            this.feedsDock});
			this.sidePanelBar.LayoutType = DevComponents.DotNetBar.eLayoutType.DockContainer;
			this.sidePanelBar.Name = ResourceStrings.ReadPackedString(37152);
			// Index 0 is projectDock, so the project tree is the side tab shown at startup.
			this.sidePanelBar.SelectedDockTab = 0;
			this.sidePanelBar.Stretch = true;
			this.sidePanelBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.sidePanelBar.TabStop = false;
			//
			// sidePanelContainer
			//
			this.sidePanelContainer.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.sidePanelContainer.Controls.Add(this.ProjectTree);
			this.sidePanelContainer.Controls.Add(this.feedPanel2);
			resources.ApplyResources(this.sidePanelContainer, ResourceStrings.ReadPackedString(37173));
			this.sidePanelContainer.Name = ResourceStrings.ReadPackedString(37173);
			this.sidePanelContainer.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.sidePanelContainer.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.sidePanelContainer.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
			this.sidePanelContainer.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
			this.sidePanelContainer.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.sidePanelContainer.Style.GradientAngle = 90;
			//
			// ProjectTree
			//
			resources.ApplyResources(this.ProjectTree, ResourceStrings.ReadPackedString(37224));
			// HideSelection off keeps the selected node highlighted after the tree loses focus,
			// for example while a ribbon command acts on it.
			this.ProjectTree.HideSelection = false;
			// Nodes pick their icons from iconList, by index or by the keys set in the iconList
			// section.
			this.ProjectTree.ImageList = this.iconList;
			// LabelEdit lets the user rename nodes in place. HandleNodeLabelEdit runs in
			// BeforeLabelEdit, where it can cancel an edit before it starts.
			this.ProjectTree.LabelEdit = true;
			this.ProjectTree.Name = ResourceStrings.ReadPackedString(37224);
			this.ProjectTree.ShowRootLines = false;
			this.ProjectTree.BeforeLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.HandleNodeLabelEdit);
			this.ProjectTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TreeAfterSelect);
			// NodeMouseClick fires for every mouse button, not only the right one, so
			// TreeNodeRightClick has to check which button was pressed.
			this.ProjectTree.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TreeNodeRightClick);
			this.ProjectTree.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.ProjectNodeDoubleClicked);
			// ProjectTreeMouseDown also receives clicks on empty space, which NodeMouseClick does
			// not report.
			this.ProjectTree.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ProjectTreeMouseDown);
			// MouseMove, MouseLeave and hoverTimer's Tick together make up the hover behaviour.
			// The timer is not started in this method.
			this.ProjectTree.MouseLeave += new System.EventHandler(this.HandleHoverStop);
			this.ProjectTree.MouseMove += new System.Windows.Forms.MouseEventHandler(this.HandleTreeMouseMove);
			//
			// iconList
			//
			this.iconList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(ResourceStrings.ReadPackedString(37255))));
			this.iconList.TransparentColor = System.Drawing.Color.Transparent;
			// Keys are assigned to images 0 to 9, so these calls must run after ImageStream is
			// set. If the stream held fewer than ten images, the later calls would refer to
			// indexes that don't exist.
			this.iconList.Images.SetKeyName(0, ResourceStrings.ReadPackedString(37328));
			this.iconList.Images.SetKeyName(1, ResourceStrings.ReadPackedString(37363));
			this.iconList.Images.SetKeyName(2, ResourceStrings.ReadPackedString(37402));
			this.iconList.Images.SetKeyName(3, ResourceStrings.ReadPackedString(37435));
			this.iconList.Images.SetKeyName(4, ResourceStrings.ReadPackedString(37470));
			this.iconList.Images.SetKeyName(5, ResourceStrings.ReadPackedString(37489));
			this.iconList.Images.SetKeyName(6, ResourceStrings.ReadPackedString(37506));
			this.iconList.Images.SetKeyName(7, ResourceStrings.ReadPackedString(37541));
			this.iconList.Images.SetKeyName(8, ResourceStrings.ReadPackedString(37572));
			this.iconList.Images.SetKeyName(9, ResourceStrings.ReadPackedString(37607));
			//
			// feedPanel2
			//
			resources.ApplyResources(this.feedPanel2, ResourceStrings.ReadPackedString(37642));
			this.feedPanel2.CanvasColor = System.Drawing.SystemColors.Control;
			this.feedPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.feedPanel2.Controls.Add(this.uploadProjectButton);
			this.feedPanel2.Controls.Add(this.projectSettingsButton);
			this.feedPanel2.Controls.Add(this.removeFileButton);
			this.feedPanel2.Controls.Add(this.refreshTreeButton);
			this.feedPanel2.Controls.Add(this.addToProjectButton);
			this.feedPanel2.Name = ResourceStrings.ReadPackedString(37642);
			this.feedPanel2.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.feedPanel2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.feedPanel2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.feedPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.feedPanel2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.feedPanel2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.feedPanel2.Style.GradientAngle = 90;
			//
			// uploadProjectButton
			//
			this.uploadProjectButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.uploadProjectButton.AntiAlias = true;
			this.uploadProjectButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			// Here the Image is set before ApplyResources, so an Image entry for this button in
			// the resources would replace project_small_upload. removeFileButton, further down, sets
			// its image after ApplyResources and keeps it.
			this.uploadProjectButton.Image = AppResources.project_small_upload;
			resources.ApplyResources(this.uploadProjectButton, ResourceStrings.ReadPackedString(37671));
			this.uploadProjectButton.Name = ResourceStrings.ReadPackedString(37671);
			// AutoExpandOnClick is left off here, so a click on the button face runs
			// UploadProjectClicked and the sub-items open from the drop-down part. uploadProjectMenuItem runs the
			// same handler; forceUploadProjectMenuItem runs ForceUploadProjectClicked.
			this.uploadProjectButton.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.forceUploadProjectMenuItem,
            this.uploadProjectMenuItem});
			this.uploadProjectButton.Click += new System.EventHandler(this.UploadProjectClicked);
			//
			// forceUploadProjectMenuItem
			//
			this.forceUploadProjectMenuItem.GlobalItem = false;
			this.forceUploadProjectMenuItem.Name = ResourceStrings.ReadPackedString(37704);
			resources.ApplyResources(this.forceUploadProjectMenuItem, ResourceStrings.ReadPackedString(37704));
			this.forceUploadProjectMenuItem.Click += new System.EventHandler(this.ForceUploadProjectClicked);
			//
			// uploadProjectMenuItem
			//
			this.uploadProjectMenuItem.GlobalItem = false;
			this.uploadProjectMenuItem.Name = ResourceStrings.ReadPackedString(37739);
			resources.ApplyResources(this.uploadProjectMenuItem, ResourceStrings.ReadPackedString(37739));
			this.uploadProjectMenuItem.Click += new System.EventHandler(this.UploadProjectClicked);
			//
			// projectSettingsButton
			//
			this.projectSettingsButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.projectSettingsButton.AntiAlias = true;
			this.projectSettingsButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.projectSettingsButton.Image = AppResources.gear_preferences;
			resources.ApplyResources(this.projectSettingsButton, ResourceStrings.ReadPackedString(37782));
			this.projectSettingsButton.Name = ResourceStrings.ReadPackedString(37782);
			this.projectSettingsButton.Click += new System.EventHandler(this.OpenProjectSettingsClicked);
			//
			// removeFileButton
			//
			this.removeFileButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.removeFileButton.AntiAlias = true;
			this.removeFileButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			resources.ApplyResources(this.removeFileButton, ResourceStrings.ReadPackedString(37825));
			this.removeFileButton.Image = AppResources.delete2;
			this.removeFileButton.Name = ResourceStrings.ReadPackedString(37825);
			// RemoveSelectedFileClicked is wired only to this button.
			this.removeFileButton.Click += new System.EventHandler(this.RemoveSelectedFileClicked);
			//
			// refreshTreeButton
			//
			this.refreshTreeButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			resources.ApplyResources(this.refreshTreeButton, ResourceStrings.ReadPackedString(37880));
			this.refreshTreeButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.refreshTreeButton.Image = AppResources.refresh;
			this.refreshTreeButton.Name = ResourceStrings.ReadPackedString(37880);
			// refreshTreeButton runs RefreshTreeClicked, while cutItem in the feed context menu
			// runs a different handler, HandleRefreshTree.
			this.refreshTreeButton.Click += new System.EventHandler(this.RefreshTreeClicked);
			//
			// addToProjectButton
			//
			this.addToProjectButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.addToProjectButton.AntiAlias = true;
			this.addToProjectButton.AutoExpandOnClick = true;
			resources.ApplyResources(this.addToProjectButton, ResourceStrings.ReadPackedString(37921));
			this.addToProjectButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.addToProjectButton.Image = AppResources.AddImage;
			this.addToProjectButton.Name = ResourceStrings.ReadPackedString(37921);
			// The menu uses the same handlers as the feeds-tab ribbon items: AddNewFeedClicked,
			// AddExistingFeed, AddMusicClicked, AddEnclosureClicked, AddVideoClicked and
			// HandleAddStyleSheet. sizeItem stays hidden.
			this.addToProjectButton.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.addNewFeedPanelItem,
            this.addExistingFeedPanelItem,
            this.addMusicPanelItem,
            this.addImagePanelItem,
            this.addVideoPanelItem,
            this.addStyleSheetPanelItem,
            this.sizeItem});
			//
			// addNewFeedPanelItem
			//
			this.addNewFeedPanelItem.Image = AppResources.feed_new_small;
			this.addNewFeedPanelItem.Name = ResourceStrings.ReadPackedString(37958);
			resources.ApplyResources(this.addNewFeedPanelItem, ResourceStrings.ReadPackedString(37958));
			this.addNewFeedPanelItem.Click += new System.EventHandler(this.AddNewFeedClicked);
			//
			// addExistingFeedPanelItem
			//
			this.addExistingFeedPanelItem.Image = AppResources.feed_add_small;
			this.addExistingFeedPanelItem.Name = ResourceStrings.ReadPackedString(37999);
			resources.ApplyResources(this.addExistingFeedPanelItem, ResourceStrings.ReadPackedString(37999));
			this.addExistingFeedPanelItem.Click += new System.EventHandler(this.AddExistingFeed);
			//
			// addMusicPanelItem
			//
			this.addMusicPanelItem.BeginGroup = true;
			this.addMusicPanelItem.GlobalItem = false;
			this.addMusicPanelItem.Image = AppResources.music;
			this.addMusicPanelItem.Name = ResourceStrings.ReadPackedString(38034);
			resources.ApplyResources(this.addMusicPanelItem, ResourceStrings.ReadPackedString(38034));
			this.addMusicPanelItem.Click += new System.EventHandler(this.AddMusicClicked);
			//
			// addImagePanelItem
			//
			this.addImagePanelItem.Image = AppResources.photo_scenery;
			this.addImagePanelItem.Name = ResourceStrings.ReadPackedString(17763);
			resources.ApplyResources(this.addImagePanelItem, ResourceStrings.ReadPackedString(17763));
			this.addImagePanelItem.Click += new System.EventHandler(this.AddEnclosureClicked);
			//
			// addVideoPanelItem
			//
			this.addVideoPanelItem.GlobalItem = false;
			this.addVideoPanelItem.Image = AppResources.FilmImage;
			this.addVideoPanelItem.Name = ResourceStrings.ReadPackedString(38071);
			resources.ApplyResources(this.addVideoPanelItem, ResourceStrings.ReadPackedString(38071));
			this.addVideoPanelItem.Click += new System.EventHandler(this.AddVideoClicked);
			//
			// addStyleSheetPanelItem
			//
			this.addStyleSheetPanelItem.BeginGroup = true;
			this.addStyleSheetPanelItem.GlobalItem = false;
			this.addStyleSheetPanelItem.Image = AppResources.form_yellow;
			this.addStyleSheetPanelItem.Name = ResourceStrings.ReadPackedString(38108);
			resources.ApplyResources(this.addStyleSheetPanelItem, ResourceStrings.ReadPackedString(38108));
			this.addStyleSheetPanelItem.Click += new System.EventHandler(this.HandleAddStyleSheet);
			//
			// sizeItem
			//
			this.sizeItem.Image = AppResources.gears_run;
			this.sizeItem.Name = ResourceStrings.ReadPackedString(38155);
			resources.ApplyResources(this.sizeItem, ResourceStrings.ReadPackedString(38155));
			this.sizeItem.Visible = false;
			//
			// logPanelContainer
			//
			this.logPanelContainer.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.logPanelContainer.Controls.Add(this.bookmarksTree);
			this.logPanelContainer.Controls.Add(this.feedPanel);
			resources.ApplyResources(this.logPanelContainer, ResourceStrings.ReadPackedString(38202));
			this.logPanelContainer.Name = ResourceStrings.ReadPackedString(38202);
			this.logPanelContainer.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.logPanelContainer.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.logPanelContainer.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
			this.logPanelContainer.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
			this.logPanelContainer.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.logPanelContainer.Style.GradientAngle = 90;
			//
			// bookmarksTree
			//
			this.bookmarksTree.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
			// AllowDrop lets the control accept drops, while DragDropEnabled off turns off the
			// tree's own node dragging. No drag handler is attached to the tree in this method.
			this.bookmarksTree.AllowDrop = true;
			this.bookmarksTree.BackColor = System.Drawing.SystemColors.Window;
			this.bookmarksTree.BackgroundStyle.Class = ResourceStrings.ReadPackedString(38257);
			this.bookmarksTree.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// CellEdit allows in-place editing of node cells. Finished edits reach HandleCellEdit
			// through AfterCellEditComplete.
			this.bookmarksTree.CellEdit = true;
			resources.ApplyResources(this.bookmarksTree, ResourceStrings.ReadPackedString(38284));
			this.bookmarksTree.DragDropEnabled = false;
			this.bookmarksTree.ExpandWidth = 16;
			this.bookmarksTree.LicenseKey = ResourceStrings.ReadPackedString(397);
			this.bookmarksTree.Name = ResourceStrings.ReadPackedString(38284);
			// The connector draws the lines between nodes. feedNodeStyle is both the default node
			// style and an entry in the tree's Styles collection.
			this.bookmarksTree.NodesConnector = this.feedNodeConnector;
			this.bookmarksTree.NodeStyle = this.feedNodeStyle;
			this.bookmarksTree.PathSeparator = ResourceStrings.ReadPackedString(38317);
			this.bookmarksTree.Styles.Add(this.feedNodeStyle);
			this.bookmarksTree.AfterCellEditComplete += new DevComponents.AdvTree.CellEditEventHandler(this.HandleCellEdit);
			// Selecting a node calls EnableFeedButtons and deselecting calls DisableFeedButtons,
			// so the bookmark buttons follow the selection. Their starting Enabled state is not
			// set here.
			this.bookmarksTree.AfterNodeSelect += new DevComponents.AdvTree.AdvTreeNodeEventHandler(this.EnableFeedButtons);
			this.bookmarksTree.AfterNodeDeselect += new DevComponents.AdvTree.AdvTreeNodeEventHandler(this.DisableFeedButtons);
			// Double-clicking a node runs OpenBookmark, while openBookmarkButton runs
			// OpenSelectedBookmark. The two are separate handlers.
			this.bookmarksTree.NodeDoubleClick += new DevComponents.AdvTree.TreeNodeMouseEventHandler(this.OpenBookmark);
			//
			// feedNodeConnector
			//
			this.feedNodeConnector.LineColor = System.Drawing.SystemColors.ControlText;
			//
			// feedNodeStyle
			//
			this.feedNodeStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.feedNodeStyle.Name = ResourceStrings.ReadPackedString(38320);
			this.feedNodeStyle.TextColor = System.Drawing.SystemColors.ControlText;
			//
			// feedPanel
			//
			resources.ApplyResources(this.feedPanel, ResourceStrings.ReadPackedString(10569));
			this.feedPanel.CanvasColor = System.Drawing.SystemColors.Control;
			this.feedPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.feedPanel.Controls.Add(this.openBookmarkButton);
			this.feedPanel.Controls.Add(this.removeBookmarkButton);
			this.feedPanel.Controls.Add(this.addBookmarkButton);
			this.feedPanel.Name = ResourceStrings.ReadPackedString(10569);
			this.feedPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.feedPanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.feedPanel.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.feedPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.feedPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.feedPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.feedPanel.Style.GradientAngle = 90;
			//
			// openBookmarkButton
			//
			this.openBookmarkButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.openBookmarkButton.AntiAlias = true;
			resources.ApplyResources(this.openBookmarkButton, ResourceStrings.ReadPackedString(38347));
			this.openBookmarkButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.openBookmarkButton.Image = AppResources.open_url_small;
			this.openBookmarkButton.Name = ResourceStrings.ReadPackedString(38347);
			this.openBookmarkButton.Click += new System.EventHandler(this.OpenSelectedBookmark);
			//
			// removeBookmarkButton
			//
			this.removeBookmarkButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.removeBookmarkButton.AntiAlias = true;
			resources.ApplyResources(this.removeBookmarkButton, ResourceStrings.ReadPackedString(38378));
			this.removeBookmarkButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.removeBookmarkButton.Image = AppResources.delete2;
			this.removeBookmarkButton.Name = ResourceStrings.ReadPackedString(38378);
			// This button runs RemoveSelectedBookmark and shows the delete image. addBookmarkButton,
			// below, runs AddBookmark with the add image.
			this.removeBookmarkButton.Click += new System.EventHandler(this.RemoveSelectedBookmark);
			//
			// addBookmarkButton
			//
			this.addBookmarkButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.addBookmarkButton.AntiAlias = true;
			// addBookmarkButton sets AutoExpandOnClick and also has a Click handler. No sub-items
			// are added to it in this method.
			this.addBookmarkButton.AutoExpandOnClick = true;
			resources.ApplyResources(this.addBookmarkButton, ResourceStrings.ReadPackedString(38413));
			this.addBookmarkButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.addBookmarkButton.Image = AppResources.AddImage;
			this.addBookmarkButton.Name = ResourceStrings.ReadPackedString(38413);
			this.addBookmarkButton.Click += new System.EventHandler(this.AddBookmark);
			//
			// projectDock
			//
			this.projectDock.Control = this.sidePanelContainer;
			this.projectDock.Image = AppResources.project_small;
			this.projectDock.Name = ResourceStrings.ReadPackedString(38442);
			resources.ApplyResources(this.projectDock, ResourceStrings.ReadPackedString(38442));
			//
			// feedsDock
			//
			this.feedsDock.Control = this.logPanelContainer;
			this.feedsDock.Image = AppResources.star_yellow;
			this.feedsDock.Name = ResourceStrings.ReadPackedString(38491);
			resources.ApplyResources(this.feedsDock, ResourceStrings.ReadPackedString(38491));
			//
			// dockOuterRight
			//
			this.dockOuterRight.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
			resources.ApplyResources(this.dockOuterRight, ResourceStrings.ReadPackedString(18656));
			this.dockOuterRight.Name = ResourceStrings.ReadPackedString(18656);
			this.dockOuterRight.TabStop = false;
			//
			// dockOuterTop
			//
			this.dockOuterTop.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
			resources.ApplyResources(this.dockOuterTop, ResourceStrings.ReadPackedString(18675));
			this.dockOuterTop.Name = ResourceStrings.ReadPackedString(18675);
			this.dockOuterTop.TabStop = false;
			//
			// dockOuterBottom
			//
			this.dockOuterBottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
			resources.ApplyResources(this.dockOuterBottom, ResourceStrings.ReadPackedString(18694));
			this.dockOuterBottom.Name = ResourceStrings.ReadPackedString(18694);
			this.dockOuterBottom.TabStop = false;
			//
			// dockOuterLeft
			//
			this.dockOuterLeft.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
			resources.ApplyResources(this.dockOuterLeft, ResourceStrings.ReadPackedString(18713));
			this.dockOuterLeft.Name = ResourceStrings.ReadPackedString(18713);
			this.dockOuterLeft.TabStop = false;
			//
			// dockLeft
			//
			this.dockLeft.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
			resources.ApplyResources(this.dockLeft, ResourceStrings.ReadPackedString(18732));
			this.dockLeft.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
			this.dockLeft.Name = ResourceStrings.ReadPackedString(18732);
			this.dockLeft.TabStop = false;
			//
			// TreeContextMenu
			//
			resources.ApplyResources(this.TreeContextMenu, ResourceStrings.ReadPackedString(24287));
			// Of the four root popups in this context-menu bar, only tabContextMenu is attached to a
			// control in this method, through SetContextMenuEx on the tab strip.
			this.TreeContextMenu.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.projectContextMenu,
            this.enclosureContextMenu,
            this.feedContextMenu,
            this.tabContextMenu});
			this.TreeContextMenu.Name = ResourceStrings.ReadPackedString(24287);
			// A ContextMenuBar is not a visible toolbar; its root items serve as popups that are
			// opened on demand.
			this.TreeContextMenu.Stretch = true;
			this.TreeContextMenu.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.TreeContextMenu.TabStop = false;
			// HandlePopupOpen runs when any of the four popups opens, so that handler has to work
			// out which root item is opening.
			this.TreeContextMenu.PopupOpen += new DevComponents.DotNetBar.DotNetBarManager.PopupOpenEventHandler(this.HandlePopupOpen);
			//
			// tabContextMenu
			//
			this.tabContextMenu.AutoExpandOnClick = true;
			this.tabContextMenu.Name = ResourceStrings.ReadPackedString(38544);
			this.tabContextMenu.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.closeActiveChildItem,
            this.closeAllChildrenItem,
            this.closeOtherChildrenItem});
			resources.ApplyResources(this.tabContextMenu, ResourceStrings.ReadPackedString(38544));
			//
			// closeActiveChildItem
			//
			this.closeActiveChildItem.Name = ResourceStrings.ReadPackedString(38573);
			resources.ApplyResources(this.closeActiveChildItem, ResourceStrings.ReadPackedString(38573));
			this.closeActiveChildItem.Click += new System.EventHandler(this.CloseActiveChildClicked);
			//
			// closeAllChildrenItem
			//
			this.closeAllChildrenItem.BeginGroup = true;
			this.closeAllChildrenItem.Name = ResourceStrings.ReadPackedString(38598);
			resources.ApplyResources(this.closeAllChildrenItem, ResourceStrings.ReadPackedString(38598));
			this.closeAllChildrenItem.Click += new System.EventHandler(this.CloseAllChildrenClicked);
			//
			// closeOtherChildrenItem
			//
			this.closeOtherChildrenItem.Name = ResourceStrings.ReadPackedString(38621);
			resources.ApplyResources(this.closeOtherChildrenItem, ResourceStrings.ReadPackedString(38621));
			this.closeOtherChildrenItem.Click += new System.EventHandler(this.CloseOtherChildrenClicked);
			//
			// projectContextMenu
			//
			this.projectContextMenu.AutoExpandOnClick = true;
			this.projectContextMenu.Name = ResourceStrings.ReadPackedString(38664);
			this.projectContextMenu.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.projectSettingsMenuItem});
			resources.ApplyResources(this.projectContextMenu, ResourceStrings.ReadPackedString(38664));
			//
			// projectSettingsMenuItem
			//
			this.projectSettingsMenuItem.Image = AppResources.gear_preferences;
			this.projectSettingsMenuItem.Name = ResourceStrings.ReadPackedString(38701);
			resources.ApplyResources(this.projectSettingsMenuItem, ResourceStrings.ReadPackedString(38701));
			this.projectSettingsMenuItem.Click += new System.EventHandler(this.OpenProjectSettingsClicked);
			//
			// enclosureContextMenu
			//
			this.enclosureContextMenu.AutoExpandOnClick = true;
			this.enclosureContextMenu.Name = ResourceStrings.ReadPackedString(38750);
			this.enclosureContextMenu.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.enclosureMenuItem,
            this.removeEnclosureMenuItem,
            this.renameEnclosureMenuItem,
            this.viewEnclosureMenuItem});
			resources.ApplyResources(this.enclosureContextMenu, ResourceStrings.ReadPackedString(38750));
			//
			// enclosureMenuItem
			//
			this.enclosureMenuItem.Image = AppResources.gears;
			this.enclosureMenuItem.Name = ResourceStrings.ReadPackedString(38789);
			resources.ApplyResources(this.enclosureMenuItem, ResourceStrings.ReadPackedString(38789));
			this.enclosureMenuItem.Click += new System.EventHandler(this.ConvertSelectedImage);
			//
			// removeEnclosureMenuItem
			//
			this.removeEnclosureMenuItem.BeginGroup = true;
			this.removeEnclosureMenuItem.Image = AppResources.delete2;
			this.removeEnclosureMenuItem.Name = ResourceStrings.ReadPackedString(38828);
			resources.ApplyResources(this.removeEnclosureMenuItem, ResourceStrings.ReadPackedString(38828));
			this.removeEnclosureMenuItem.Click += new System.EventHandler(this.RemoveEnclosureMenuClicked);
			//
			// renameEnclosureMenuItem
			//
			this.renameEnclosureMenuItem.Name = ResourceStrings.ReadPackedString(38893);
			resources.ApplyResources(this.renameEnclosureMenuItem, ResourceStrings.ReadPackedString(38893));
			// RenameSelectedNodeClicked is shared by renameEnclosureMenuItem and renameItem in the
			// feed popup, so it has to act on whichever node is selected.
			this.renameEnclosureMenuItem.Click += new System.EventHandler(this.RenameSelectedNodeClicked);
			//
			// viewEnclosureMenuItem
			//
			this.viewEnclosureMenuItem.BeginGroup = true;
			this.viewEnclosureMenuItem.Image = AppResources.preferences;
			this.viewEnclosureMenuItem.Name = ResourceStrings.ReadPackedString(38926);
			resources.ApplyResources(this.viewEnclosureMenuItem, ResourceStrings.ReadPackedString(38926));
			this.viewEnclosureMenuItem.Click += new System.EventHandler(this.ViewEnclosureClicked);
			//
			// feedContextMenu
			//
			this.feedContextMenu.AutoExpandOnClick = true;
			this.feedContextMenu.Name = ResourceStrings.ReadPackedString(38983);
			this.feedContextMenu.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.feedMenuItem,
            this.viewFeedMenuItem,
            this.cutItem,
            this.deleteItem,
            this.renameItem});
			resources.ApplyResources(this.feedContextMenu, ResourceStrings.ReadPackedString(38983));
			//
			// feedMenuItem
			//
			this.feedMenuItem.Image = AppResources.feed_items_small;
			this.feedMenuItem.Name = ResourceStrings.ReadPackedString(39014);
			resources.ApplyResources(this.feedMenuItem, ResourceStrings.ReadPackedString(39014));
			this.feedMenuItem.Click += new System.EventHandler(this.EditSelectedFeed);
			//
			// viewFeedMenuItem
			//
			this.viewFeedMenuItem.Image = AppResources.feed_properties_small;
			this.viewFeedMenuItem.Name = ResourceStrings.ReadPackedString(39061);
			resources.ApplyResources(this.viewFeedMenuItem, ResourceStrings.ReadPackedString(39061));
			this.viewFeedMenuItem.Click += new System.EventHandler(this.ViewSelectedFeed);
			//
			// cutItem
			//
			this.cutItem.Image = AppResources.feed_base_small_scroll;
			this.cutItem.Name = ResourceStrings.ReadPackedString(39118);
			resources.ApplyResources(this.cutItem, ResourceStrings.ReadPackedString(39118));
			// HandleRefreshTree is wired only to cutItem.
			this.cutItem.Click += new System.EventHandler(this.HandleRefreshTree);
			//
			// deleteItem
			//
			this.deleteItem.BeginGroup = true;
			this.deleteItem.Image = AppResources.delete2;
			this.deleteItem.Name = ResourceStrings.ReadPackedString(39167);
			resources.ApplyResources(this.deleteItem, ResourceStrings.ReadPackedString(39167));
			this.deleteItem.Click += new System.EventHandler(this.RemoveFeedMenuClicked);
			//
			// renameItem
			//
			this.renameItem.Name = ResourceStrings.ReadPackedString(39202);
			resources.ApplyResources(this.renameItem, ResourceStrings.ReadPackedString(39202));
			this.renameItem.Click += new System.EventHandler(this.RenameSelectedNodeClicked);
			//
			// hoverTimer
			//
			this.hoverTimer.Interval = 1000;
			this.hoverTimer.Tick += new System.EventHandler(this.HandleHoverTick);
			//
			// openProjectDialog
			//
			this.openProjectDialog.DefaultExt = ResourceStrings.ReadPackedString(39237);
			resources.ApplyResources(this.openProjectDialog, ResourceStrings.ReadPackedString(39254));
			//
			// exportDialog
			//
			this.exportDialog.DefaultExt = ResourceStrings.ReadPackedString(39237);
			resources.ApplyResources(this.exportDialog, ResourceStrings.ReadPackedString(39289));
			//
			// tooltip
			//
			this.tooltip.LicenseKey = ResourceStrings.ReadPackedString(397);
			//
			// ftpTooltip
			//
			this.ftpTooltip.LicenseKey = ResourceStrings.ReadPackedString(397);
			//
			// MainForm
			//
			this.AllowDrop = true;
			resources.ApplyResources(this, ResourceStrings.ReadPackedString(264));
			// Font scaling resizes the form's controls when the system font differs from the one
			// the layout was made with.
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			// WinForms docks controls from the last one in Controls to the first. So the outer
			// dock sites, added last, claim the window edges before the inner sites, the ribbon
			// and the status bar, and tabStrip, added second, gets whatever space is left.
			// Changing this order changes which control takes an edge first.
			this.Controls.Add(this.TreeContextMenu);
			this.Controls.Add(this.tabStrip);
			this.Controls.Add(this.dockTop);
			this.Controls.Add(this.dockBottom);
			this.Controls.Add(this.statusBar);
			this.Controls.Add(this.ribbon);
			this.Controls.Add(this.dockLeft);
			this.Controls.Add(this.dockRight);
			this.Controls.Add(this.dockOuterTop);
			this.Controls.Add(this.dockOuterBottom);
			this.Controls.Add(this.dockOuterLeft);
			this.Controls.Add(this.dockOuterRight);
			// The form becomes an MDI container here, after tabStrip has been pointed at it as its
			// MdiForm.
			this.IsMdiContainer = true;
			this.Name = ResourceStrings.ReadPackedString(39324);
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			// SaveSettingsOnClosing runs while closing can still be cancelled. HandleFormClosed
			// runs after the form has closed, and RestoreSession runs when the form loads.
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SaveSettingsOnClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.HandleFormClosed);
			this.Load += new System.EventHandler(this.RestoreSession);
			this.DragDrop += new System.Windows.Forms.DragEventHandler(this.HandleDragDrop);
			this.DragEnter += new System.Windows.Forms.DragEventHandler(this.HandleDragEnter);
			// Layout resumes in the order it was suspended. ResumeLayout(false) does not lay out
			// at once, so the ribbon, the side containers and both button panels get an explicit
			// PerformLayout.
			this.ribbon.ResumeLayout(false);
			this.ribbon.PerformLayout();
			this.homePanel.ResumeLayout(false);
			this.feedsPanel.ResumeLayout(false);
			this.contentPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.statusBar)).EndInit();
			this.dockTop.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.sidePanelBar)).EndInit();
			this.sidePanelBar.ResumeLayout(false);
			this.sidePanelContainer.ResumeLayout(false);
			this.sidePanelContainer.PerformLayout();
			this.feedPanel2.ResumeLayout(false);
			this.feedPanel2.PerformLayout();
			this.logPanelContainer.ResumeLayout(false);
			this.logPanelContainer.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.bookmarksTree)).EndInit();
			this.feedPanel.ResumeLayout(false);
			this.feedPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.TreeContextMenu)).EndInit();
			// Resuming the form last, without forcing a layout, leaves one full layout pass for
			// when the form is shown.
			this.ResumeLayout(false);
		}
	}
}
