/*
 * The main ribbon window of the application. Its constructor applies the saved UI language,
 * configures the shared license manager, builds the ribbon and then checks whether this process is
 * the first instance; only the first instance keeps its command-line files, shows the splash
 * screen and hooks idle-time item updates. Loading a project fills the project tree and reopens
 * its active pages as editor windows, and the import dialog sends the chosen file to a handler
 * picked by a command string. Open editors, the FTP connection and copy source and target are
 * static, so every part of the process shares them. Each method reports failures through
 * ErrorReporter with its local state and then rethrows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using branolix.Common;
using branolix.Common.Ftp;
using branolix.Common.Gui;
using branolix.LicenseManager;
using branolix.FeedWriter.Properties;

namespace App
{
	/// <summary>
	/// Main FeedWriter-window.
	/// </summary>
	public partial class MainForm : Office2007RibbonForm, ISingleInstanceForm
	{
		/// <summary>
		/// Backing field of the Instance property.
		/// </summary>
		private SingleInstance singleInstance;
		/// <summary>
		/// Command-line arguments, kept only when this process turns out to be the first instance.
		/// </summary>
		private string[] pendingFiles;
		private branolix.LicenseManager.LicenseManager licenseManager;
		public Project CurrentProject;
		public MruFilesManager RecentFiles;
		/// <summary>
		/// Static, so one copy source and one copy target are shared by all windows in the process.
		/// </summary>
		public static string CopySource;
		public static string CopyTarget;
		private TreeNode hoveredNode;
		private IContainer components;
		private RibbonControl ribbon;
		private RibbonPanel homePanel;
		private RibbonPanel feedsPanel;
		private RibbonTabItem homeTab;
		private RibbonTabItem documentTab;
		private Office2007StartButton startButton;
		private ItemContainer fileMenuContainer;
		private ItemContainer exportContainer;
		private ItemContainer toolsContainer;
		private ButtonItem newButton;
		private ButtonItem openButton;
		private ButtonItem saveButton;
		private ButtonItem closeButton;
		private LabelItem statusLabel;
		private ItemContainer recentContainer;
		private ButtonItem settingsMenuButton;
		private ButtonItem exitMenuButton;
		private Bar statusBar;
		private TabStrip tabStrip;
		private DockSite dockTop;
		private DockSite dockBottom;
		private DockSite dockLeft;
		private DockSite dockRight;
		private DockSite dockOuterTop;
		private DockSite dockOuterBottom;
		private DockSite dockOuterLeft;
		private DockSite dockOuterRight;
		private DotNetBarManager barManager;
		private Bar sidePanelBar;
		private PanelDockContainer sidePanelContainer;
		private DockContainerItem projectDock;
		private TreeView ProjectTree;
		private DevComponents.DotNetBar.RibbonBar fileRibbonBar;
		private ButtonItem newProjectRibbonButton;
		private ButtonItem openProjectRibbonButton;
		private ImageList iconList;
		private PanelEx feedPanel2;
		private ButtonX addToProjectButton;
		private ButtonItem addExistingFeedPanelItem;
		private ButtonItem addImagePanelItem;
		private ButtonItem addNewFeedPanelItem;
		private OpenFileDialog importDialog;
		private System.Windows.Forms.Timer hoverTimer;
		private ButtonX refreshTreeButton;
		private ButtonItem addMusicPanelItem;
		private ButtonItem addVideoPanelItem;
		private ButtonX removeFileButton;
		private OpenFileDialog openProjectDialog;
		private SaveFileDialog exportDialog;
		private ButtonItem projectContextMenu;
		private ButtonItem projectSettingsMenuItem;
		private ButtonItem ftpDisconnectItem;
		private ButtonItem StyleOption1;
		private ButtonItem StyleOption2;
		private ButtonItem StyleOption3;
		private PanelDockContainer logPanelContainer;
		private DockContainerItem feedsDock;
		private ButtonItem enclosureContextMenu;
		private ButtonItem viewEnclosureMenuItem;
		private ButtonItem enclosureMenuItem;
		private ButtonItem removeEnclosureMenuItem;
		private DevComponents.DotNetBar.RibbonBar ftpRibbonBar;
		private ButtonItem addImageRibbonItem;
		private ButtonItem addMusicRibbonItem;
		private ButtonItem addVideoRibbonItem;
		private ButtonItem feedContextMenu;
		private ButtonItem viewFeedMenuItem;
		private LabelItem StatusLabel;
		private LabelItem ftpSizeLabel;
		private DevComponents.AdvTree.AdvTree bookmarksTree;
		private NodeConnector feedNodeConnector;
		private DevComponents.DotNetBar.ElementStyle feedNodeStyle;
		private PanelEx feedPanel;
		private ButtonX removeBookmarkButton;
		private ButtonX addBookmarkButton;
		private ButtonItem feedMenuItem;
		private RibbonTabItemGroup contextualTabGroup;
		private DevComponents.DotNetBar.RibbonBar clipboardRibbonBar;
		private ButtonItem settingsRibbonItem;
		private RibbonPanel contentPanel;
		private DevComponents.DotNetBar.RibbonBar formatRibbonBar;
		private DevComponents.DotNetBar.RibbonBar insertRibbonBar;
		private DevComponents.DotNetBar.RibbonBar viewRibbonBar;
		private RibbonTabItem settingsTab;
		private DevComponents.DotNetBar.RibbonBar toolsRibbonBar;
		private ButtonItem addNewFeedRibbonItem;
		private ButtonItem addExistingFeedRibbonItem;
		private ButtonItem supportPageItem;
		private ButtonItem faqPageItem;
		private ButtonItem productPageItem;
		private ButtonItem helpItem;
		private ButtonItem aboutItem;
		private ItemContainer layoutContainer;
		private ButtonItem welcomePageItem;
		private ButtonItem updatePageItem;
		private ButtonItem licenseWizardItem;
		private ButtonItem layoutRightItem;
		private LabelItem HintLabel;
		private ButtonItem feedWizardItem;
		private ButtonX projectSettingsButton;
		private DevComponents.DotNetBar.RibbonBar helpRibbonBar;
		private ButtonItem openLocalFeedRibbonItem;
		private ButtonItem openFeedFromServerRibbonItem;
		private ButtonX uploadProjectButton;
		private ButtonItem newProjectQuickItem;
		private ButtonX openBookmarkButton;
		private ButtonItem openFeedFromUrlRibbonItem;
		private ButtonItem openProjectQuickItem;
		private ButtonItem addNewFeedQuickItem;
		private ButtonItem trialItem;
		private ButtonItem openLocalFeedMenuItem;
		private ButtonItem openFeedFromServerMenuItem;
		private ButtonItem openFeedFromUrlMenuItem;
		private ButtonItem newFeedRibbonItem;
		private ButtonItem newFeedQuickItem;
		private ButtonItem newFeedMenuItem;
		private ButtonItem addNewFeedMenuItem;
		private DevComponents.DotNetBar.RibbonBar languageRibbonBar;
		private ButtonItem uploadProjectRibbonItem;
		private ButtonItem projectSettingsRibbonItem;
		private ButtonItem addStyleSheetPanelItem;
		private ButtonItem sizeItem;
		private ButtonItem boldItem;
		private ButtonItem italicItem;
		private ButtonItem underlineItem;
		private ButtonItem alignLeftItem;
		private ButtonItem alignCenterItem;
		private ButtonItem alignRightItem;
		private LabelItem infoLabel;
		private LabelItem versionLabel;
		private DevComponents.DotNetBar.RibbonBar infoRibbonBar;
		private ButtonItem saveProjectRibbonItem;
		private ButtonItem closeProjectRibbonItem;
		private ButtonItem addStyleSheetRibbonItem;
		private ButtonItem updatesInfoItem;
		private ItemContainer contextContainer;
		public ContextMenuBar TreeContextMenu;
		private ButtonItem cutItem;
		private ButtonItem renameEnclosureMenuItem;
		private ButtonItem renameItem;
		private ButtonItem deleteItem;
		private ButtonItem tabContextMenu;
		private ButtonItem closeActiveChildItem;
		private ButtonItem closeAllChildrenItem;
		private ButtonItem closeOtherChildrenItem;
		private ButtonItem StyleOption4;
		private ItemContainer nodeContainer;
		private SuperTooltip tooltip;
		private ButtonItem StyleOption5;
		private ItemContainer recentFilesContainer;
		private ItemContainer ftpContainer;
		private SuperTooltip ftpTooltip;
		private LabelItem licenseLabel;
		private ButtonItem forceUploadProjectMenuItem;
		private ButtonItem uploadProjectMenuItem;
		private ButtonItem StyleOption6;
		/// <summary>
		/// Created with the form but shown only by the first instance, after the single-instance
		/// check.
		/// </summary>
		private AlphaForm splashForm = new AlphaForm();
		/// <summary>
		/// Named system mutex requested with initial ownership as the form is constructed; this
		/// constructor overload does not report whether ownership was actually granted.
		/// </summary>
		private Mutex instanceMutex = new Mutex(true, "{2E1Nf3STrbQbmbEcTcKg}");
		/// <summary>
		/// One feed parser per main form.
		/// </summary>
		public branolix.FeedParser.FeedParser ActiveParser = new branolix.FeedParser.FeedParser();

		/// <summary>
		/// Static list of open editor windows, shared by all code in the process.
		/// </summary>
		public static List<FeedEditorForm> OpenDocuments = new List<FeedEditorForm>();
		/// <summary>
		/// One FTP client shared by the whole process rather than one per document.
		/// </summary>
		public static FtpClient FtpSession = new FtpClient();

		/// <summary>Constructor</summary>
		public MainForm(string[] cmdArgs)
		{
			// An empty setting leaves the thread's current UI culture as it is. Setting it here,
			// before any resources are read, makes AppResources and the ribbon load in the chosen
			// language.
			if (Settings.Default.UiLanguage != string.Empty)
			{
				// An unknown culture name makes CultureInfo throw, and the exception leaves the
				// constructor.
				Thread.CurrentThread.CurrentUICulture = new CultureInfo(Settings.Default.UiLanguage);
			}
			// The license manager is a singleton, so these settings apply process-wide and must be
			// made before any license dialog can appear.
			licenseManager = branolix.LicenseManager.LicenseManager.Instance;
			licenseManager.ApplicationId = "APPLICATION_ID_PLACEHOLDER";
			licenseManager.ProductName = AppResources.strApplicationTitle;
			var version = Assembly.GetExecutingAssembly().GetName().Version;
			licenseManager.SetProductVersion(version.Major, version.Minor, version.Build);
			licenseManager.CoLicenseAppId = "CO_LICENSE_APP_ID_PLACEHOLDER";
			// The co-license version is fixed at 10.0.0 rather than taken from an assembly.
			licenseManager.SetCoLicenseProductVersion(10, 0, 0);
			licenseManager.CoLicenseTargetConfiguration = (byte)2; // Pro
			licenseManager.CoLicenseAcceptedConfigurations.Add((byte)2); // Pro
			licenseManager.CoLicenseAcceptedConfigurations.Add((byte)3); // Ultimate
			licenseManager.CountEffectiveUseDaysOnly = false;
			licenseManager.ProductImage = AppResources.packshot;
			licenseManager.BillboardImage = AppResources.billboard;
			licenseManager.BillboardWaitTime = 3;
			licenseManager.PurchasingUrl = AppResources.urlPurchase;
			licenseManager.SupportUrl = AppResources.urlSupport;
			licenseManager.FreeUpdatesUntilPeriodRenewalUrl = "http://www.vendor.example/updates.htm";
			licenseManager.TrialPeriodLength = 14;
			licenseManager.OwnerWindow = this;
			// Lets the license manager restart or close the application through
			// OnRestartRequested.
			licenseManager.ApplicationRestartRequested += OnRestartRequested;
			// Runs before the single-instance check, so a second instance also builds its ribbon
			// layout before returning.
			BuildRibbonLayout();

			// single instance management
			Instance = new SingleInstance(this, cmdArgs);
			// A non-first instance stops here: no pending files are stored, no splash is shown and
			// no idle handler is attached.
			if (!Instance.First)
			{
				return; // No more processing (this instance will no be shown).
			}
			pendingFiles = cmdArgs;
			FormFont.SetGuiFont(this);
			MessageBoxEx.UseSystemLocalizedString = true;
			splashForm.ShowAsSplashScreen(AppResources.splash);
			// Application.Idle is raised each time the message queue empties, so UpdateItemStates
			// runs again and again. Because the event is static, it also keeps this form
			// referenced.
			Application.Idle += UpdateItemStates;
			Refresh();
		}

		/// <summary>
		/// Plain wrapper around singleInstance whose getter and setter log any exception through
		/// ErrorReporter and rethrow it.
		/// </summary>
		public SingleInstance Instance
		{
			set {
				try {
					this.singleInstance = value;
				} catch (Exception exceptionFromState) {
					ErrorReporter.LogDisposeError(exceptionFromState, this, value);
					throw;
				}
			}
			get {
				try {
					return this.singleInstance;
				} catch (Exception exceptionFromState) {
					ErrorReporter.LogError(exceptionFromState, this);
					throw;
				}
			}
		}

		private void OnRestartRequested(object sender, ApplicationRestartRequestedEventArgs e)
		{
			try
			{
				// Restart modes other than these two are ignored.
				if (e.RestartMode == RestartMode.RestartApplication)
				{
					// Application.Restart closes the application and starts a new instance.
					Application.Restart();
				}
				else if (e.RestartMode == RestartMode.CloseApplication)
				{
					Application.Exit();
				}
			}
			catch (Exception exceptionFromState)
			{
				ErrorReporter.LogEventError(exceptionFromState, this, sender, e);
				throw;
			}
		}

		/// <summary>
		/// Returns the code from Helper.GetLanguage(true), except that "ENU" becomes "DEU" when no
		/// Feedwriter folder exists beside the executable. For example, with the executable in
		/// D:\Tools, "ENU" stays "ENU" only if D:\Tools\Feedwriter exists. Other codes are returned
		/// unchanged.
		/// </summary>
		private static string DetectLanguage()
		{
			string result = default(string);
			try
			{
				result = Helper.GetLanguage(true);
				if (result == "ENU")
				{
					if (!Directory.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "\\Feedwriter"))
					{
						result = "DEU";
					}
				}
				return result;
			}
			catch (Exception exceptionFromState)
			{
				// result is still null here if GetLanguage itself threw.
				ErrorReporter.LogError(exceptionFromState, result);
				throw;
			}
		}

		/// <summary>Colouring all child-windows in the defined background color.</summary>
		private void ApplyMdiBackColor()
		{
			// Declared outside the try so the catch can report it; it stays null if the failure
			// happens before an MdiClient is found.
			MdiClient mdiClient = null;
			try
			{
				// Only the first MdiClient found is coloured.
				foreach (System.Windows.Forms.Control control in Controls)
				{
					if (control is MdiClient)
					{
						mdiClient = (MdiClient)control;
						mdiClient.BackColor = BackColor;
						break;
					}
				}
				// Child windows are coloured whether or not an MdiClient was found.
				foreach (Form child in MdiChildren)
				{
					child.BackColor = BackColor;
				}
			}
			catch (Exception exceptionFromState)
			{
				ErrorReporter.LogControlError(exceptionFromState, this, mdiClient);
				throw;
			}
		}

		/// <summary>Loads a project into the tree and opens its active pages.</summary>
		/// <param name="project">The project to load.</param>
		private void LoadProject(ref Project project)
		{
			// Kept outside the try so the error report names the page being opened when the
			// failure happened; null if BuildTree failed.
			ItemRecord page = null;
			try
			{
				// The fields are passed by ref, so BuildTree can replace the ProjectTree and
				// tooltip instances themselves.
				project.BuildTree(ref ProjectTree, ref tooltip);
				ribbon.SelectedRibbonTabItem = documentTab;
				BarUtilities.SetDockContainerVisible(projectDock, true);
				projectDock.Selected = true;
				// Only pages marked active are reopened. Their path joins folder and name with a
				// forward slash, so "C:\Proj" and "news.xml" become "C:\Proj/news.xml".
				foreach (ItemRecord item in project.Pages)
				{
					page = item;
					if (page.IsActive)
					{
						OpenDocument(project.ProjectFolder + "/" + page.Name, false, true, FeedEditorForm.EditorMode.Normal);
					}
				}
				// Redraws the ribbon once after all tab and dock changes and page openings.
				ribbon.Refresh();
			}
			catch (Exception linex)
			{
				ErrorReporter.LogProjectError(linex, this, project, page);
				throw;
			}
		}

		/// <summary>Opens a file selection dialog.</summary>
		/// <param name="pFilter">File type filter.</param>
		/// <param name="pTitle">Dialog title</param>
		/// <param name="pCommand">String command indicating which action should be performed.</param>
		/// <remarks>"pFilter" and "pTitle" define the visual filter and dialog title.</remarks>
		private void ImportFromDialog(string pFilter, string pTitle, string pCommand)
		{
			// Declared outside the try so the catch can log which command was being run.
			string command = default(string);
			try
			{
				importDialog.Filter = pFilter;
				importDialog.Title = pTitle;
				// Clears the previous selection so the dialog does not preselect the last imported
				// file.
				importDialog.FileName = "";
				// Cancelling the dialog does nothing.
				if (importDialog.ShowDialog() == DialogResult.OK)
				{
					// Stores the command for the error log. Any command not listed below is
					// ignored without notice.
					switch (command = pCommand)
					{
					// Both base64 commands pass the command itself on to AddEnclosure, which
					// receives it along with the file.
					case "encode-TOBASE64":
						AddEnclosure(pCommand, importDialog.FileName);
						break;
					case "encode-TOBASE64-add":
						AddEnclosure(pCommand, importDialog.FileName);
						break;
					case "encode-local-save":
						AddStyleSheet(importDialog.FileName);
						break;
					case "encode-local-import-preview":
						AddAggregator(importDialog.FileName);
						break;
					}
				}
			}
			catch (Exception e)
			{
				// Logs the filter, title, requested command and the command actually being handled
				// before rethrowing.
				ErrorReporter.LogStateError(e, this, pFilter, pTitle, pCommand, command);
				throw;
			}
		}
	}
}
