/*
 * Implements an MDI child window that edits one feed document and switches among three panels: an
 * items tree (feedItemsView), a channel editor (channelView) and an XML source view (sourcePanel).
 * The constructor keeps the status labels, bar, parent window and item list it is handed, then
 * loads the feed with TryLoadFeed and throws if that fails. SetViewState shows one panel, sets
 * ribbon button states from the chosen mode and from IsPersisted, and hands currentFeed to the
 * visible panel. The add-item popup is rebuilt from copies of ribbon buttons each time it opens.
 * The event handlers shown log any exception through ErrorReporter together with their inputs and
 * then rethrow it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

using branolix.FeedParser;
using branolix.Common;
using branolix.Common.Gui;

namespace App
{
    public partial class FeedEditorForm : MdiChildForm
    {
        #region FormFeed

        #region Variables

        /// <summary>
        /// Parser handed to whichever panel SetViewState shows, and returned by CurrentFeed.
        /// </summary>
        private Parser                          currentFeed;
        public bool                             IsDirty;
        public string                           FilePath;
        public bool                             IsLocked;
        public string                           Caption;

        private LabelItem                       topLabel;
        private LabelItem                       bottomLabel;
        private Bar                             statusBar;

        /// <summary>
        /// Last mode applied by SetViewState; the mode click handlers compare against it so that
        /// clicking the current mode does nothing.
        /// </summary>
        private EditorMode                      editorMode;

        private FeedEditorPanel                 channelView;
        private FeedItemsPanel                  feedItemsView;
        private FeedXmlEditor                   sourcePanel;
        private MainForm                        dataSource;

        /// <summary>
        /// List supplied by the caller as lstSaveTempFeedItems; the form stores the reference it
        /// was given.
        /// </summary>
        private List<FeedItem>                  feedItems;
        private FeedValidator                   validator;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel      contentPanel;
        private RibbonBarMergeContainer         ribbonMergeContainer;
        private RibbonBar                       fileRibbonBar;
        private ButtonItem                      itemsModeButton;
        private ButtonItem                      channelModeButton;
        private RibbonBar                       editRibbonBar;
        private ButtonItem                      newItemButton;
        private ButtonItem                      deleteItemsButton;
        private RibbonBar                       actionRibbonBar;
        private ButtonItem                      exportButton;
        private ButtonItem                      validateButton;
        private ButtonItem                      moveUpButton;
        private ButtonItem                      moveDownButton;
        private ItemContainer                   groupContainer;
        private ItemContainer                   toolsContainer;
        private ButtonItem                      sourceModeButton;
        private ButtonItem                      deleteButton;
        private ButtonItem                      copyButton;
        private ButtonItem                      pasteButton;
        private ButtonItem                      openButton;
        private ButtonItem                      closeButton;
        private ButtonItem                      saveButton;
        private ButtonItem                      undoButton;
        private ButtonItem                      redoButton;
        private ButtonItem                      printButton;
        private ButtonItem                      helpButton;
        private ButtonItem                      aboutButton;
        private ButtonItem                      saveAsButton;
        private SaveFileDialog                  exportDialog;
        private ButtonItem                      uploadButton;
        private DotNetBarManager                barManager;
        private DockSite                        topDockSite;
        private DockSite                        bottomDockSite;
        private DockSite                        leftDockSite;
        private DockSite                        rightDockSite;
        private DockSite                        ribbonDockSite;
        private DockSite                        statusDockSite;
        private DockSite                        panelDockSite;
        private DockSite                        floatingDockSite;
        private Bar                             resultsBar;
        private PanelDockContainer              dockPanel;
        private DockContainerItem               dockItem;
        private DevComponents.DotNetBar.TabControl mainTabs;
        private TabControlPanel                 warningsTabPanel;
        private TabItem                         warningsTab;
        private TabControlPanel                 errorsTabPanel;
        private TabItem                         errorsTab;
        private ListViewEx                      errorsListView;
        private System.Windows.Forms.ColumnHeader titleColumn;
        private System.Windows.Forms.ColumnHeader urlColumn;
        private System.Windows.Forms.ColumnHeader dateColumn;
        private System.Windows.Forms.ColumnHeader statusColumn;
        private ListViewEx                      warningsListView;
        private System.Windows.Forms.ColumnHeader nameColumn;
        private System.Windows.Forms.ColumnHeader sizeColumn;
        private System.Windows.Forms.ColumnHeader typeColumn;
        private System.Windows.Forms.ColumnHeader lengthColumn;
        private ButtonItem                      copyToFeedButton;
        private ButtonItem                      copyToNewFeedButton;
        private ItemContainer                   contextContainer;
        private ButtonItem                      previewButton;
        private ItemContainer                   contextGroup;
        private WarningBox                      feedWarningBox;
        private WarningBox                      sourceWarningBox;
        private ContextMenuBar                  contextMenuBar;
        private ButtonItem                      messageMenu;
        private ButtonItem                      copyMessageButton;
        private ButtonItem                      goToMessageButton;
        private ButtonItem                      duplicateButton;
        private ButtonItem                      feedTypeButton;
        private ButtonItem                      rss20Button;
        private ButtonItem                      rss092Button;
        private ButtonItem                      rss091Button;
        private ButtonItem                      podcastButton;
        private ButtonItem                      atomButton;
        private ButtonItem                      addItemMenu;
        private ButtonItem                      reloadButton;
        private ButtonItem                      editItemButton;
        private RibbonBar                       contextRibbonBar;
        private ButtonItem                      saveAsTemplateButton;
        private ItemContainer                   exportContainer;
        private ButtonItem                      exportItemButton;

        private XmlDocument                     feedXml = new XmlDocument();

        private List<FeedItem>                  pendingItems = new List<FeedItem>();
      
        private Feed                            currentFeed2 = new Feed();

        public bool                             IsSourceLocked = true;                  
        /// <summary>
        /// Stays false while the constructor runs TryLoadFeed and becomes true only after a
        /// successful load.
        /// </summary>
        public bool                             IsActive = true;

        private string                          lastError = string.Empty;

        /// <summary>
        /// False for a new file. While false, the feed type button is disabled, the item editing
        /// buttons are not enabled in items mode, and both warning boxes stay hidden.
        /// </summary>
        private bool                            IsPersisted = true;

        #endregion Variables

        #region ctor

        /// <summary>
        /// Builds an editor for one feed file. Throws if the feed cannot be loaded, so the caller
        /// never gets a half-built form. A new file is treated as not yet persisted, which limits
        /// feed type changes and entry editing until it is saved.
        /// </summary>
        public FeedEditorForm(string file, bool bNewFile, bool bReadOnly, LabelItem lblInfo, LabelItem lblModified, Bar barFileOptions, EditorMode EditView, MainForm ParentWindow, List<FeedItem> lstSaveTempFeedItems)
        {
            // Must run first, because later lines set properties and events on designer-created
            // controls such as editItemButton, saveAsButton and addItemMenu.
            InitializeComponent();

            IsPersisted = !bNewFile;

            bottomLabel = lblModified;
            topLabel    = lblInfo;
            statusBar   = barFileOptions;

            FilePath    = file;
            IsLocked    = bReadOnly;
            dataSource  = ParentWindow;
            editorMode  = EditView;
            feedItems   = lstSaveTempFeedItems;
            IsActive    = false;

            // A false result from the load aborts construction with an exception that carries no
            // message, so no form object reaches the caller.
            if (false == TryLoadFeed())
            {
                throw new Exception();
            }

            IsActive = true;

            // Tag holds a string read from ResourceStrings by numeric id.
            Tag = ResourceStrings.ReadPackedString(16129);

            // A saved file gets only its file name as the caption, so a path such as
            // C:\feeds\news.xml shows as news.xml. A new file shows the string it was given
            // unchanged and uses the view label on the edit button instead of the edit label.
            if (false == bNewFile)
            {
                this.Text = Path.GetFileName(file);
                editItemButton.Text = AppResources.strEditFeedItem;
            }
            else
            {
                this.Text = file;
                editItemButton.Text = AppResources.strViewFeedItem;
            }

            // A read-only document can be edited in the form but never saved under a new name from it.
            saveAsButton.Enabled = !bReadOnly;

            // Attaches addItemMenu as the context menu of the tree inside feedItemsView, so the
            // same popup serves both the ribbon and a right-click on the tree.
            AttachContextMenu();

            // The popup has no fixed entries; OnAddMenuPopupOpen fills it each time it opens.
            addItemMenu.PopupOpen += new DotNetBarManager.PopupOpenEventHandler(OnAddMenuPopupOpen);
            // Under the Metro style the merged ribbon tab caption is shown in upper case, so
            // "Feed" becomes "FEED".
            if (DevComponents.DotNetBar.StyleManager.Style == DevComponents.DotNetBar.eStyle.Metro)
            {
                ribbonMergeContainer.RibbonTabText = ribbonMergeContainer.RibbonTabText.ToUpper();
            }
        }
        #endregion ctor

        #region Methods

        /// <summary>
        /// Returns currentFeed. Any exception is logged against this form and rethrown.
        /// </summary>
        public Parser CurrentFeed
        {
            get
            {
                try
                {
                    return currentFeed;
                }
                catch (Exception ex)
                {
                    ErrorReporter.LogError(ex, this);
                    throw;
                }
            }
        }

        #endregion Methods

        #region EventHandler

        /// <summary>
        /// Rebuilds the popup in this order: new, delete, copy to feed, duplicate, move up, move
        /// down. Clearing first keeps repeated openings from adding the same entries again.
        /// </summary>
        private void OnAddMenuPopupOpen(object s0, PopupOpenEventArgs e1)
        {
            // Declared outside the try so the catch can report whichever copied item was being
            // built when the failure happened.
            ButtonItem item = null;

            try
            {
                addItemMenu.SubItems.Clear();

                item = newItemButton.Copy() as ButtonItem;

                item.UseSmallImage = true;

                addItemMenu.SubItems.Add(item);

                item = deleteItemsButton.Copy() as ButtonItem;

                // BeginGroup puts a separator above the delete entry, which splits adding from
                // removing; the same is done for move up.
                item.BeginGroup = true;

                addItemMenu.SubItems.Add(item);

                item = copyToFeedButton.Copy() as ButtonItem;

                // The handler is attached to the copy, so its submenu is filled by
                // BuildRecentFilesMenu when it opens inside this popup.
                item.PopupOpen += new DotNetBarManager.PopupOpenEventHandler(BuildRecentFilesMenu);

                addItemMenu.SubItems.Add(item);

                item = duplicateButton.Copy() as ButtonItem;

                addItemMenu.SubItems.Add(item);

                item = moveUpButton.Copy() as ButtonItem;

                item.BeginGroup = true;

                addItemMenu.SubItems.Add(item);

                item = moveDownButton.Copy() as ButtonItem;

                addItemMenu.SubItems.Add(item);
            }
            catch (Exception ex)
            {
                ErrorReporter.LogStateError(ex, this, s0, e1, item);
                throw;
            }
        }

        /// <summary>
        /// Public so it can be called again after construction; it binds addItemMenu to the tree
        /// that feedItemsView currently returns.
        /// </summary>
        public void AttachContextMenu()
        {
            try
            {
                contextMenuBar.SetContextMenuEx(feedItemsView.GetTree(), addItemMenu);
            }
            catch (Exception ex)
            {
                ErrorReporter.LogError(ex, this);
                throw;
            }
        }

        /// <summary>
        /// Convenience overload that passes true for bPopulate; on failure it logs the requested
        /// mode with LogDisposeError and rethrows.
        /// </summary>
        public void SetViewState(EditorMode EditView)
        {
            try
            {
                SetViewState(EditView, true);
            }
            catch (Exception ex)
            {
                ErrorReporter.LogDisposeError(ex, this, EditView);
                throw;
            }
        }

        public void SetViewState(EditorMode EditView, bool bPopulate)
        {
            // Kept outside the try so the catch can log the value the switch was working on next
            // to the arguments.
            EditorMode nullEditView = default(EditorMode);

            try
            {
                // Changing the feed type is offered only for a document that has been saved.
                feedTypeButton.Enabled = IsPersisted;

                nullEditView = EditView;
                switch (nullEditView)
                {
                    // Shows the items tree. Copy to feed and edit are always enabled here. The
                    // new, delete, move and duplicate buttons are enabled only for a saved
                    // document; otherwise they keep whatever state an earlier mode gave them.
                    case EditorMode.XmlViewerAlignWithText:
                        feedItemsView.Visible       = true;
                        channelView.Visible      = false;
                        sourcePanel.Visible       = false;

                        itemsModeButton.Checked      = true;

                        copyToFeedButton.Enabled      = true;
                        editItemButton.Enabled      = true;

                        if (IsPersisted)
                        {
                            newItemButton.Enabled   = true;
                            deleteItemsButton.Enabled = true;
                            moveDownButton.Enabled  = true;
                            moveUpButton.Enabled    = true;
                            duplicateButton.Enabled = true;
                        }

                        feedWarningBox.Visible      = false;
                        sourceWarningBox.Visible  = false;

                        // The tree is reloaded from currentFeed on every switch into this mode,
                        // and UpdateButtonStates runs only after that load.
                        feedItemsView.LoadFeed(currentFeed);

                        UpdateButtonStates();
                        break;
                    // Shows the channel editor and disables every item-level button, because no
                    // item selection exists in this view.
                    case EditorMode.Feed:
                        channelModeButton.Checked       = true;

                        feedItemsView.Visible       = false;
                        sourcePanel.Visible       = false;
                        channelView.Visible      = true;

                        deleteItemsButton.Enabled     = false;
                        newItemButton.Enabled       = false;
                        moveDownButton.Enabled      = false;
                        moveUpButton.Enabled        = false;
                        duplicateButton.Enabled     = false;
                        editItemButton.Enabled      = false;

                        // The feed warning appears only when the document is saved and the
                        // ShowFeedWarningBox user setting is on; a new document never shows it.
                        if (IsPersisted)
                        {
                            feedWarningBox.Visible  = branolix.FeedWriter.Properties.Settings.Default.ShowFeedWarningBox;
                        }
                        else
                        {
                            feedWarningBox.Visible  = false;
                        }

                        copyToFeedButton.Enabled      = false;
                        sourceWarningBox.Visible  = false;

                        channelView.LoadFeed(currentFeed);
                        break;
                    // Shows the XML source and disables every item editing and copy button, so no
                    // edits can be made through the items panel while the source is visible.
                    case EditorMode.XmlViewerWindow:
                        sourceModeButton.Checked  = true;

                        sourcePanel.Visible       = true;
                        feedItemsView.Visible       = false;
                        channelView.Visible      = false;

                        deleteItemsButton.Enabled     = false;
                        newItemButton.Enabled       = false;
                        moveDownButton.Enabled      = false;
                        moveUpButton.Enabled        = false;
                        duplicateButton.Enabled     = false;

                        feedWarningBox.Visible      = false;
                        copyToFeedButton.Enabled      = false;
                        editItemButton.Enabled      = false;
                        // The source warning appears only for a saved document.
                        sourceWarningBox.Visible  = IsPersisted;

                        sourcePanel.ShowParser(currentFeed);
                        break;
                }

                // Recorded only after the switch finishes without an exception, so a failed switch
                // leaves the previous mode in place. A value with no case changes no panel but is
                // still recorded.
                editorMode = EditView;
            }
            catch (Exception ex)
            {
                ErrorReporter.LogStateError(ex, this, EditView, bPopulate, nullEditView);
                throw;
            }
        }

        #endregion EventHandler

        #region ToolstripEventHandlers

        /// <summary>
        /// Returns early when the tree is already shown, which avoids reloading it and resetting
        /// its state on a redundant click.
        /// </summary>
        private void OnItemsModeClick(object s0, EventArgs e1)
        {
            try
            {
                if (editorMode == EditorMode.XmlViewerAlignWithText)
                {
                    return;
                }

                SetViewState(EditorMode.XmlViewerAlignWithText);
            }
            catch (Exception ex)
            {
                ErrorReporter.LogEventError(ex, this, s0, e1);
                throw;
            }
        }

        /// <summary>
        /// Same early return for the channel view, so channelView.LoadFeed is not called again
        /// while it is already visible.
        /// </summary>
        private void OnChannelModeClick(object s0, EventArgs e1)
        {
            try
            {
                if (EditorMode.Feed == editorMode)
                {
                    return;
                }

                SetViewState(EditorMode.Feed);
            }
            catch (Exception ex)
            {
                ErrorReporter.LogEventError(ex, this, s0, e1);
                throw;
            }
        }

        /// <summary>
        /// Adds a new item through the items panel; this form does no checks of its own before the
        /// call.
        /// </summary>
        private void OnNewItemClick(object s0, EventArgs e1)
        {
            try
            {
                feedItemsView.AddItem();
            }
            catch (Exception ex)
            {
                ErrorReporter.LogEventError(ex, this, s0, e1);
                throw;
            }
        }

        /// <summary>
        /// Deletes whatever is selected in the items panel; any exception is logged with the sender
        /// and arguments and then rethrown.
        /// </summary>
        private void OnDeleteItemsClick(object s0, EventArgs e1)
        {
            try
            {
                feedItemsView.DeleteSelected();
            }
            catch (Exception ex)
            {
                ErrorReporter.LogEventError(ex, this, s0, e1);
                throw;
            }
        }

        #endregion ToolstripEventHandlers
    }

    #endregion FormFeed
}
