/*
 * Startup and command handling for the main window, driven by form and ribbon events.
 * RestoreSession runs once at load: it closes a second instance, upgrades and reads user settings
 * to apply the style, bookmarks, recent files and FTP profiles, starts the license session,
 * restores window bounds, optionally shows the welcome page, and finally opens files queued in
 * pendingFiles. UpdateItemStates toggles ribbon and menu items depending on whether CurrentProject
 * is set. NewProject and AddExistingFeed both change CurrentProject and then call OpenDocument so
 * the new or imported feed appears in an editor.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using DevComponents.DotNetBar;
using branolix.Common;
using branolix.Common.Gui;
using branolix.LicenseManager.BuildDateAttribute;
using Properties = branolix.FeedWriter.Properties;

namespace App
{
    public partial class MainForm : Office2007RibbonForm, ISingleInstanceForm
    {
        private void RestoreSession(object sender, EventArgs e)
        {
            // When Instance.First is false the form closes before any settings are read or saved,
            // so a second instance leaves the first one's stored state untouched.
            if (!Instance.First)
            {
                // there is another instance, exit program
                this.Close();
                return;
            }

            Helper.CalcDefaultRibbonHeight(this.ribbon);
            this.ribbon.SelectedRibbonTabItem = this.homeTab;

            // The open document list is emptied before anything below can call OpenDocument, such
            // as the welcome page or the pending files.
            OpenDocuments.Clear();

            // migrate user settings to new version
            if (Properties.Settings.Default.CallUpgrade)
            {
                // Upgrade copies settings over from an earlier install; clearing CallUpgrade makes
                // this happen only on the first run that sees the flag, once the value is saved
                // later in this method.
                Properties.Settings.Default.Upgrade();
                Properties.Settings.Default.CallUpgrade = false;
            }

            // set window style
            switch (Properties.Settings.Default.WindowStyle)
            {
                // Values 3 and 4 have no case, so they fall to the default branch; for example, a
                // stored WindowStyle of 4 applies VisualStudio2010Blue and checks StyleOption2,
                // the same as 1.
                case 0:
                    this.ApplyStyle(DevComponents.DotNetBar.eStyle.Windows7Blue);
                    StyleOption1.Checked = true;
                    break;
                case 1:
                    this.ApplyStyle(DevComponents.DotNetBar.eStyle.VisualStudio2010Blue);
                    StyleOption2.Checked = true;
                    break;
                case 2:
                    this.ApplyStyle(DevComponents.DotNetBar.eStyle.Office2010Silver);
                    StyleOption3.Checked = true;
                    break;
                case 5:
                    this.ApplyStyle(DevComponents.DotNetBar.eStyle.Office2010Blue);
                    this.StyleOption4.Checked = true;
                    break;
                case 6:
                    this.ApplyStyle(DevComponents.DotNetBar.eStyle.Office2010Black);
                    this.StyleOption5.Checked = true;
                    break;
                case 7:
                    this.ApplyStyle(DevComponents.DotNetBar.eStyle.Metro);
                    this.StyleOption6.Checked = true;
                    break;
                default:
                    this.ApplyStyle(DevComponents.DotNetBar.eStyle.VisualStudio2010Blue);
                    StyleOption2.Checked = true;
                    break;
            }

            // load bookmarks
            XmlDocument doc = new XmlDocument();
            // The Bookmarks setting must hold well-formed XML; LoadXml throws XmlException
            // otherwise, and nothing here catches it, so the rest of startup would not run.
            doc.LoadXml(Properties.Settings.Default.Bookmarks);
            this.bookmarksTree.Load(doc);

            // load User setting for default create project version
            if (Properties.Settings.Default.DefaultLocationPath == String.Empty)
            {
                // An empty path is replaced by the user's Personal folder joined with
                // strMyFeedsFolder and saved at once, so later dialogs always get a usable default
                // location.
                Properties.Settings.Default.DefaultLocationPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) +
                    @"\" + AppResources.strMyFeedsFolder;
                Properties.Settings.Default.Save();
            }

            // create a MRU list handler
            RecentFiles = new MruFilesManager(10, 40, this.recentFilesContainer, HandleButtonTagClick);
            // The manager is created first, with the container and the click handler, and then
            // filled from the comma-free string stored in MRUList.
            RecentFiles.LoadFileListFromString(Properties.Settings.Default.MRUList);

            // initialize FTP profiles
            if (Properties.Settings.Default.FTPProfiles != String.Empty)
            {
                // Profiles are loaded only when the stored string is non-empty.
                FtpSession.LoadProfiles(Properties.Settings.Default.FTPProfiles);
            }
            #region Licensing

            this.splashForm.Close();

            try
            {
                // Any exception from starting the session or reading the license values is handed
                // to HandleLicenseManagerException with true, and startup continues with the
                // window bounds below.
                licenseManager.StartSession(splashForm, BuildDateAttribute.GetAssemblyBuildDate());

                // A Configuration of 1 shows a warning, but execution carries on to the title and
                // label update below.
                if (licenseManager.Configuration == 1)
                {
                    MessageBoxEx.Show(this, AppResources.strFreewareNotAvailable, ResourceStrings.ReadPackedString(27985), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                // update titlebar / remaining licensing time
                if (licenseManager.Configuration == 2)
                {
                    licenseLabel.Visible = false;
                }
                else
                {
                    this.ribbon.TitleText += " - " + AppResources.strEvaluationVersionCaption + ResourceStrings.ReadPackedString(312);
                    this.licenseLabel.Text = this.licenseLabel.Text.Replace(ResourceStrings.ReadPackedString(2349), licenseManager.RemainingTrialPeriodLength.ToString());
                }
            }
            catch (Exception ex)
            {
                licenseManager.HandleLicenseManagerException(ex, true);
            }

            #endregion

            // set form size and location
            this.Size = Properties.Settings.Default.FormSize;
            // A maximized stored state skips the location logic; otherwise the saved bounds are
            // used only if they are non-empty and still visible.
            if (Properties.Settings.Default.FormState == FormWindowState.Maximized)
                WindowState = FormWindowState.Maximized;
            else
            {
                this.WindowState = FormWindowState.Normal;
                this.Size = Properties.Settings.Default.FormSize;
                if (Properties.Settings.Default.FormLocation != Rectangle.Empty)
                {
                    // Checking the screens keeps the window from opening where no monitor is
                    // present; when the check fails, Windows picks the position.
                    if (IsOnScreen(Properties.Settings.Default.FormLocation))
                    {
                        this.StartPosition = FormStartPosition.Manual;
                        this.DesktopBounds = Properties.Settings.Default.FormLocation;
                    }
                    else
                    {
                        this.StartPosition = FormStartPosition.WindowsDefaultLocation;
                    }
                }
                else
                {
                    this.StartPosition = FormStartPosition.WindowsDefaultLocation;
                }
            }

            // open welcome page
            if (Properties.Settings.Default.ShowWelcomePageOnStartup)
            {
                DocumentForm frmWP = new DocumentForm();
                frmWP.MdiParent = this;
                // The welcome page is built from license and language values, then shown maximized
                // inside the MDI parent.
                bool bResult = UpdateSystem.NavigateWelcomePage(frmWP.Browser,
                    licenseManager.ApplicationId,
                    licenseManager.ProductVersion,
                    licenseManager.Configuration, DetectLanguage(),
                    licenseManager.RemainingTrialPeriodLength, "");
                frmWP.Show();
                frmWP.WindowState = FormWindowState.Maximized;
            }

            // show Pulse on first start
            if (Properties.Settings.Default.IsFirstStart)
            {
                this.startButton.Pulse();
            }
            // IsFirstStart is cleared and saved on every run, so the start button pulses only the
            // first time the program is launched.
            Properties.Settings.Default.IsFirstStart = false;
            Properties.Settings.Default.Save();

            // show default dock windows
            BarUtilities.SetDockContainerVisible(feedsDock, true);
            projectDock.Selected = true;
            feedsDock.Selected = true;

            // Files queued in pendingFiles are opened last, after the docks and any welcome page
            // are set up.
            if (pendingFiles.Length > 0)
            {
                OpenFiles(pendingFiles);
            }
        }

        /// <summary>
        /// Returns true when any screen's working area overlaps the rectangle, even in part; for
        /// example, bounds at x=3000 on a single 1920-pixel-wide screen overlap nothing, so the
        /// result is false.
        /// </summary>
        private bool IsOnScreen(Rectangle ptFormLocation)
        {
            Screen[] s = Screen.AllScreens;
            foreach (Screen scr in s)
            {
                Rectangle bounds = scr.WorkingArea;
                if (bounds.IntersectsWith(ptFormLocation))
                {
                    return true;
                }
            }
            return false;
        }

        private void UpdateItemStates(object sender, EventArgs e)
        {
            bool bChanged = false;
            // Nothing is updated while the form is hidden.
            if (this.Visible)
            {
                if (CurrentProject != null)
                {
                    // bChanged is set only when closeProjectRibbonItem flips state, so the ribbon is refreshed
                    // just when a project appears or goes away, not on every call.
                    if (closeProjectRibbonItem.Enabled == false)
                        bChanged = true;

                    documentTab.Visible = true;
                    projectSettingsRibbonItem.Enabled = true;
                    uploadProjectRibbonItem.Enabled = true;
                    addNewFeedMenuItem.Visible = true;
                    addNewFeedQuickItem.Visible = true;
                    saveButton.Enabled = true;
                    closeButton.Enabled = true;
                    closeProjectRibbonItem.Enabled = true;
                    saveProjectRibbonItem.Enabled = true;
                    feedPanel2.Enabled = true;
                    newFeedRibbonItem.Enabled = false;
                    newFeedMenuItem.Visible = false;
                    newFeedQuickItem.Visible = false;
                }
                else
                {
                    if (closeProjectRibbonItem.Enabled == true)
                        bChanged = true;

                    documentTab.Visible = false;
                    projectSettingsRibbonItem.Enabled = false;
                    uploadProjectRibbonItem.Enabled = false;
                    addNewFeedMenuItem.Visible = false;
                    addNewFeedQuickItem.Visible = false;
                    saveButton.Enabled = false;
                    closeButton.Enabled = false;
                    closeProjectRibbonItem.Enabled = false;
                    saveProjectRibbonItem.Enabled = false;
                    feedPanel2.Enabled = false;
                    newFeedRibbonItem.Enabled = true;
                    newFeedMenuItem.Visible = true;
                    newFeedQuickItem.Visible = true;
                }

                if (bChanged)
                {
                    this.ribbon.Refresh();
                }
            }
        }

        /// <summary>
        /// Creates a project folder with an enclosure subfolder, writes a new feed file from the
        /// chosen template, then opens it in an editor with the project settings and saves the
        /// project.
        /// </summary>
        private void NewProject(object sender, EventArgs e)
        {
            ProjectDialog dlgProject;
            ItemRecord tfi;
            branolix.FeedParser.FeedParser fp;
            string strSeparator = ResourceStrings.ReadPackedString(315);

            // An open project must first pass CanClose; if the user declines, no dialog is shown
            // and the current project stays.
            if (CurrentProject != null)
            {
                if (!CanClose())
                {
                    return;
                }
            }

            dlgProject = new ProjectDialog();
            BarUtilities.SetDockContainerVisible(projectDock, true);
            projectDock.Selected = true;
            dlgProject.ApplyMode(ProjectDialog.NewProjectMode);
            if (dlgProject.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    CurrentProject = new Project(this);
                    // Paths are joined with the separator read at the start; for example, with
                    // ProjectName Demo, FilePath is ProjectFolder plus the separator, then Demo
                    // plus a fixed extension string.
                    CurrentProject.ProjectName = dlgProject.ProjectName;
                    CurrentProject.rootFolder = dlgProject.LocationPath;
                    CurrentProject.ProjectFolder = CurrentProject.rootFolder + strSeparator + CurrentProject.ProjectName;
                    CurrentProject.EnclosureFolder = CurrentProject.ProjectFolder + strSeparator + AppResources.strEnclosuresPathSegment;
                    CurrentProject.FilePath = CurrentProject.ProjectFolder + strSeparator + CurrentProject.ProjectName + ResourceStrings.ReadPackedString(27846);

                    tfi = new ItemRecord();
                    tfi.Name = dlgProject.FeedName;
                    tfi.Title = dlgProject.SelectedTemplate;
                    // The feed record is added before LoadProject, so the loaded project already
                    // lists the feed.
                    CurrentProject.Pages.Add(tfi);
                    LoadProject(ref CurrentProject);

                    Directory.CreateDirectory(CurrentProject.ProjectFolder);
                    Directory.CreateDirectory(CurrentProject.EnclosureFolder);

                    fp = new branolix.FeedParser.FeedParser();
                    // tfi.Title holds the selected template text, which GetFeedTypeByString turns
                    // into the feed type used for the new feed.
                    fp.CreateFeed(branolix.FeedParser.FeedParser.GetFeedTypeByString(tfi.Title));
                    // The feed file is written to disk before OpenDocument, which opens it from
                    // this path.
                    fp.Feeds[0].Save(CurrentProject.ProjectFolder + strSeparator + tfi.Name);

                    OpenDocument(CurrentProject.ProjectFolder + strSeparator + tfi.Name, false, true, FeedEditorForm.EditorMode.Create);
                    OpenProjectSettings();
                    SaveProject();
                }
                catch (Exception ex)
                {
                    // On a failure at any step, CanClose(true, false) is called and the message
                    // shown; folders or files already written are not removed here.
                    CanClose(true, false);
                    MessageBox.Show(this, ex.Message, AppResources.strError, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }
        }

        private void AddNewFeedClicked(object sender, EventArgs e)
        {
            AddNewFeedToProject();
        }

        /// <summary>
        /// Lets the user pick a feed file, adds it to the current project and copies it into the
        /// project folder when needed, then opens it in an editor.
        /// </summary>
        private void AddExistingFeed(object sender, EventArgs e)
        {
            ItemRecord tfi = null;
            string strFileName;
            string strTmp;

            this.importDialog.Filter = AppResources.strFeedFilterString;
            this.importDialog.Title = AppResources.strAddFeedToProjectCaption;
            this.importDialog.FileName = "";
            if (this.importDialog.ShowDialog() == DialogResult.OK)
            {
                #region add Feed
                tfi = new ItemRecord();
                tfi.Name = Path.GetFileName(importDialog.FileName);
                tfi.Title = AppResources.strUnknownFeedType;
                // The record is added only when Project.FindOrAddFeed returns non-null; otherwise
                // the code falls through to the error message below.
                if (Project.FindOrAddFeed(importDialog.FileName) != null)
                {
                    CurrentProject.Pages.Add(tfi);

                    strFileName = Path.GetFileName(importDialog.FileName);
                    strTmp = CurrentProject.ProjectFolder + @"\" + strFileName;
                    // The comparison is an exact string match, so a file already in the project
                    // folder is not copied onto itself, while a path differing only in letter case
                    // is copied.
                    if (importDialog.FileName != strTmp)
                    {
                        CopyFile(importDialog.FileName, strTmp);
                    }
                    CurrentProject.IsDirty = true;
                    // The project is marked dirty and its tree rebuilt so the new feed shows up
                    // and a later close prompts to save.
                    CurrentProject.BuildTree(ref ProjectTree, ref tooltip);

                    OpenDocument(CurrentProject.ProjectFolder + @"\" + tfi.Name, false, true, FeedEditorForm.EditorMode.Open);
                    return;
                }
                #endregion

                MessageBox.Show(this, AppResources.strUnableToOpenFile + ResourceStrings.ReadPackedString(5069) + importDialog.FileName);
            }
        }
    }
}
