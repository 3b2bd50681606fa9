/*
 * Handles the main window's ribbon, menu and tree commands. Every handler wraps one user action in
 * a try block; on failure it logs the exception through ErrorReporter with the sender, the event
 * args and the locals it has filled so far, then rethrows it. Most handlers hand the real work to
 * other MainForm members such as OpenNode, OpenDocument, SaveBookmarks and UploadProject. They
 * share the current project, the project and bookmark trees, the tab strip, the FTP session and
 * the user settings. The handlers that change bookmarks, the recent-file list or window state save
 * them at once.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using DevComponents.DotNetBar;
using DevComponents.AdvTree;
using branolix.Common;
using branolix.Common.Gui;
using branolix.Common.Ftp;
using WeOnlyDo.Client;
using System.Diagnostics;
using System.IO;
namespace App
{
	public partial class MainForm : DevComponents.DotNetBar.Office2007RibbonForm, ISingleInstanceForm
	{
        #region Methods
        /// <summary>
        /// Does nothing when no node is selected or the node is not at level 2. strUrl is declared
        /// outside the try so the error log gets the path if it was built, and null if the failure
        /// came earlier.
        /// </summary>
        private void ConvertSelectedImage(object sender, EventArgs e)
        {
            string strUrl = null;
            try
            {
                if (ProjectTree.SelectedNode == null) return;
                // Only nodes at level 2 of the project tree are passed to ConvertImage. The path
                // is CurrentProject.EnclosureFolder, a backslash, then the node text.
                if (ProjectTree.SelectedNode.Level == 2)
                {
                    strUrl = CurrentProject.EnclosureFolder + "\\" + this.ProjectTree.SelectedNode.Text;
                    ConvertImage(strUrl);
                }
            }
            catch (Exception ex)
            {
                ErrorReporter.LogValueError(ex, this, sender, e, strUrl);
                throw;
            }
        }

 //**********************************************************

        private void ViewSelectedFeed(object sender, EventArgs e)
        {
            try
            {
                // The selected node is passed as is, even when nothing is selected. View mode is
                // the only thing that sets this apart from EditSelectedFeed.
                OpenNode(ProjectTree.SelectedNode, FeedEditorForm.EditorMode.View);
            }
            catch (Exception ex)
            {
                ErrorReporter.LogEventError(ex, this, sender, e);
                throw;
            }
        }

 //**********************************************************

		private void SaveSettingsOnClosing(object sender, FormClosingEventArgs e)
		{
            // Declared before the try so the log can show which style was read when saving failed.
            DevComponents.DotNetBar.eStyle theStyle = default(DevComponents.DotNetBar.eStyle);
            try
            {
                // Only the first instance checks the project, saves settings and drops the FTP
                // connection. Any other instance closes without touching the shared settings.
                if (Instance.First)
                {
                    if (CurrentProject != null)
                    {
                        // The open project is asked whether it can close. A false answer cancels
                        // the form's closing and returns before any setting is written, so a
                        // cancelled close saves nothing. With no project open, this check is
                        // skipped.
                        if (CanClose(false, true) == false)
                        {
                            e.Cancel = true;
                            return;
                        }
                    }

                    theStyle = DevComponents.DotNetBar.StyleManager.Style;
                    // Maps the current style to the integer kept in WindowStyle; for example
                    // Office2010Black stores 1. A style with no case leaves WindowStyle at its
                    // previously stored value.
                    switch (theStyle)
                    {
                        case (DevComponents.DotNetBar.eStyle.Office2010Blue):
                            branolix.FeedWriter.Properties.Settings.Default.WindowStyle = 0; break;
                        case (DevComponents.DotNetBar.eStyle.Office2010Black):
                            branolix.FeedWriter.Properties.Settings.Default.WindowStyle = 1; break;
                        case (DevComponents.DotNetBar.eStyle.Office2010Silver):
                            branolix.FeedWriter.Properties.Settings.Default.WindowStyle = 2; break;
                        case (DevComponents.DotNetBar.eStyle.Windows7Blue):
                            branolix.FeedWriter.Properties.Settings.Default.WindowStyle = 5; break;
                        case (DevComponents.DotNetBar.eStyle.VisualStudio2010Blue):
                            branolix.FeedWriter.Properties.Settings.Default.WindowStyle = 6; break;
                        case (DevComponents.DotNetBar.eStyle.Metro):
                            branolix.FeedWriter.Properties.Settings.Default.WindowStyle = 7; break;
                    }
                    branolix.FeedWriter.Properties.Settings.Default.Style = this.ribbon.Style;
                    branolix.FeedWriter.Properties.Settings.Default.FormState = this.WindowState;
                    branolix.FeedWriter.Properties.Settings.Default.FormSize = this.Size;
                    // DesktopBounds is a rectangle, so this keeps both the position and the size
                    // of the window.
                    branolix.FeedWriter.Properties.Settings.Default.FormLocation = this.DesktopBounds;
                    // The FTP profiles are turned into a settings value here so that the single
                    // Save below writes them together with the window state.
                    branolix.FeedWriter.Properties.Settings.Default.FTPProfiles = FtpSession.SaveProfiles();
                    // Save has to come after all the assignments above, or the later values would
                    // not be written.
                    branolix.FeedWriter.Properties.Settings.Default.Save();
                    // Disconnects only after the profiles have been saved, so nothing about the
                    // session is lost on shutdown.
                    FtpSession.Disconnect();
                }
            }
            catch (Exception ex)
            {
                ErrorReporter.LogValueError(ex, this, sender, e, theStyle);
                throw;
            }
        }

 //**********************************************************

		private void AddBookmark(object sender, EventArgs e)
		{
            // Both are declared outside the try so the error log can show the dialog and the
            // half-built node.
            FeedEditForm addfeed = null;
            DevComponents.AdvTree.Node node = null;
            try
            { 
                addfeed = new FeedEditForm();

                // A node is created only when the dialog ends with OK. On cancel the bookmarks
                // tree and the saved bookmarks stay unchanged.
                if (addfeed.ShowDialog() == DialogResult.OK)
                {
                    node = new DevComponents.AdvTree.Node();
                    node.Text = addfeed.Title;
                    node.Image = AppResources.rss_icon;
                    // The node shows the title, while Tag carries the feed URL for later use.
                    node.Tag = addfeed.Url;
                    this.bookmarksTree.Nodes.Add(node);
                    // Saves right after the node is added, so the new bookmark survives even if
                    // the program ends abnormally later.
                    SaveBookmarks();
                }
            }
            catch (Exception ex)
            {
                ErrorReporter.LogStateError(ex, this, sender, e, addfeed, node);
                throw;
            }
            finally
            {
                // Under Mono a dialog left to the finalizer lays out its owner on the finalizer
                // thread, which ends the program.
                if (addfeed != null)
                {
                    addfeed.Dispose();
                }
            }
		}

 //**********************************************************

		private void ShowLicenseWizard(object sender, EventArgs e)
		{
            try
            {
                // Both flags are passed as false. Their meaning belongs to the license manager.
                licenseManager.ShowLicenseWizard(false, false);
            }
            catch (Exception ex)
            {
                ErrorReporter.LogEventError(ex, this, sender, e);
                throw;
            }
		}

 //**********************************************************

		private void ShowAbout(object sender, EventArgs e)
		{
            AboutForm about = null;
            try
            {
                // The main form is passed to the About dialog's constructor, and the dialog is
                // shown modally.
                about = new AboutForm(this);
                about.ShowDialog();
            }
            catch (Exception ex)
            {
                ErrorReporter.LogValueError(ex, this, sender, e, about);
                throw;
            }
		}

 //**********************************************************

        private void OpenSupportPage(object sender, EventArgs e)
        {
            try
            {
                // The support address comes from the license manager rather than from the app
                // resources used by the FAQ and product pages.
                bool b = Helper.OpenWebPage(licenseManager.SupportUrl);
            }
            catch (Exception ex)
            {
                ErrorReporter.LogEventError(ex, this, sender, e);
                throw;
            }
        }

 //**********************************************************

        private void OpenFaqPage(object sender, EventArgs e)
        {
            try
            {
                Helper.OpenWebPage(AppResources.urlFaqPage);
            }
            catch (Exception ex)
            {
                ErrorReporter.LogEventError(ex, this, sender, e);
                throw;
            }
        }

 //**********************************************************

		private void OpenProductPage(object sender, EventArgs e)
		{
            try
            {
                Helper.OpenWebPage(AppResources.urlProductPage);
            }
            catch (Exception ex)
            {
                ErrorReporter.LogEventError(ex, this, sender, e);
                throw;
            }
		}
 
 //**********************************************************

		private void ShowWelcomePage(object sender, EventArgs e)
        {
            // The loop index is kept outside the try so a failure report shows which MDI child was
            // being checked.
            DocumentForm mainwindow = null;
            int i = 0;
            try
            {
                mainwindow = null;
                // Reuses the first MDI child that is a DocumentForm. Only when there is none is a
                // new one created as a child of this form.
                for (i = 0; i < this.MdiChildren.Length; i++)
                {
                    if (this.MdiChildren[i] is DocumentForm)
                    {
                        mainwindow = this.MdiChildren[i] as DocumentForm;
                        break;
                    }
                }
                if (mainwindow == null)
                {
                    mainwindow = new DocumentForm() { MdiParent = this };
                }
                // Navigates the browser with the application id, product version, configuration as
                // an int, detected language and remaining trial period. The welcome page is loaded
                // before the window is shown.
                bool b = branolix.Common.Gui.UpdateSystem.NavigateWelcomePage(
                    mainwindow.Browser,
                    licenseManager.ApplicationId,
                    licenseManager.ProductVersion, (int) licenseManager.Configuration, DetectLanguage(),
                    licenseManager.RemainingTrialPeriodLength, "");
                mainwindow.Show();
                // Maximized after Show, so a newly created child opens filling the MDI area.
                mainwindow.WindowState = FormWindowState.Maximized;

            }
            catch (Exception ex)
            {
                ErrorReporter.LogStateError(ex, this, sender, e, mainwindow, i);
                throw;
            }
        }

 //**********************************************************

		private void RenameSelectedNodeClicked(object sender, EventArgs e)
		{
            try
            {
                // All the renaming logic is in RenameSelectedNode; this handler only adds error
                // logging.
                RenameSelectedNode();
            }
            catch (Exception ex)
            {
                ErrorReporter.LogEventError(ex, this, sender, e);
                throw;
            }
		}

 //**********************************************************

		private void RemoveFeedMenuClicked(object sender, EventArgs e)
		{
            try
            {
                // The removal itself is done by RemoveSelectedFile, which works on the current
                // selection.
                RemoveSelectedFile();
            }
            catch (Exception ex)
            {
                ErrorReporter.LogEventError(ex, this, sender, e);
                throw;
            }
		}

 //**********************************************************

		private void OpenHelp(object sender, EventArgs e)
		{
            string strPath = null;
            ProcessStartInfo startInfo = null;
            try
            {
                // The help file is looked for in the folder that holds the executable.
                strPath = Path.GetDirectoryName(Application.ExecutablePath);
                // If the local help file is missing, the online help page is opened instead and
                // the method returns.
                if (!File.Exists(Path.Combine(strPath, ResourceStrings.ReadPackedString(28018))))
                {
                    Helper.OpenWebPage(AppResources.urlOnlineHelp);
                    return;
                }
                startInfo = new ProcessStartInfo();
                startInfo.FileName = Path.Combine(strPath, ResourceStrings.ReadPackedString(28018));
                // With shell execute the file is opened by the program associated with its type,
                // not started as an executable.
                startInfo.UseShellExecute = true;
                Process.Start(startInfo);
            }
            catch (Exception ex)
            {
                ErrorReporter.LogStateError(ex, this, sender, e, strPath, startInfo);
                throw;
            }
		}

 //**********************************************************

		private void CloseMainForm(object sender, EventArgs e)
		{
            try
            {
                // Close raises FormClosing, where a handler can cancel it, so the form may still
                // be open after this call.
                this.Close();
            }
            catch (Exception ex)
            {
                ErrorReporter.LogEventError(ex, this, sender, e);
                throw;
            }
		}

 //**********************************************************

        private void RemoveSelectedBookmark(object sender, EventArgs e)
        {
            try
            {
                // Nothing happens without a selection. After a removal the bookmark list is saved
                // at once, as in AddBookmark.
                if (this.bookmarksTree.SelectedNode != null)
                {
                    this.bookmarksTree.SelectedNode.Remove();
                    SaveBookmarks();
                }
            }
            catch (Exception ex)
            {
                ErrorReporter.LogEventError(ex, this, sender, e);
                throw;
            }
        }

 //**********************************************************

		void EnableFeedButtons(object sender, AdvTreeNodeEventArgs e)
        {
            bool fVal = false;
            try
            {
                // The chained assignment puts the same value into fVal and both buttons, so the
                // logged value matches what was being applied. DisableFeedButtons mirrors this
                // with false.
                openBookmarkButton.Enabled = fVal = true;
                removeBookmarkButton.Enabled = fVal;
            }
            catch (Exception ex)
            {
                ErrorReporter.LogValueError(ex, this, sender, e, fVal);
                throw;
            }
		}

 //**********************************************************

		void DisableFeedButtons(object sender, AdvTreeNodeEventArgs e)
        {
            bool fVal = false;
            try
            {
                openBookmarkButton.Enabled = fVal = false;
                removeBookmarkButton.Enabled = fVal;
            }
            catch (Exception ex)
            {
                ErrorReporter.LogValueError(ex, this, sender, e, fVal);
                throw;
            }
		}

 //**********************************************************

        private void EditSelectedFeed(object sender, EventArgs e)
        {
            try
            {
                // Same as ViewSelectedFeed except that the editor opens in Edit mode.
                OpenNode(ProjectTree.SelectedNode, FeedEditorForm.EditorMode.Edit);
            }
            catch (Exception ex)
            {
                ErrorReporter.LogEventError(ex, this, sender, e);
                throw;
            }
        }

 //**********************************************************

        private void OpenLocalFeed(object sender, EventArgs e)
        {
            try
            {
                this.importDialog.Filter = AppResources.strFeedFilterString;
                this.importDialog.Title = AppResources.strOpenLocalFeed;
                // Cleared so the dialog does not preselect the file chosen last time.
                this.importDialog.FileName = "";
                if (this.importDialog.ShowDialog() == DialogResult.OK)
                {
                    // If the file is already open in a tab, that tab is selected and the method
                    // returns. In that case the file is not opened again and the recent-file list
                    // is not updated.
                    if (SelectFeedTab(this.importDialog.FileName, FeedEditorForm.EditorMode.Edit))
                    {
                        return;
                    }
                    OpenDocument(importDialog.FileName, false, false, FeedEditorForm.EditorMode.Edit);
                    // The recent-file list is written into the settings and saved at once, not
                    // only when the form closes.
                    RecentFiles.AddFile(importDialog.FileName);
                    branolix.FeedWriter.Properties.Settings.Default.MRUList = RecentFiles.SaveFileListToString();
                    branolix.FeedWriter.Properties.Settings.Default.Save();
                }
            }
            catch (Exception ex)
            {
                ErrorReporter.LogEventError(ex, this, sender, e);
                throw;
            }
        }

 //**********************************************************

		private void CreateFeed(object sender, EventArgs e)
        {
            // All state is declared before the try so the single error report in the outer catch
            // can include every stage.
            FeedWizardForm wizard = null;
            ItemRecord record = null;
            branolix.FeedParser.FeedParser parser = null;
            ItemRecord page = null;
            string strPath = null;
            DevComponents.DotNetBar.TabItem item = null;
            Exception exSave = null;
            try  
            {
                wizard = new FeedWizardForm(CurrentProject);
                if (wizard.ShowDialog() == DialogResult.OK)
                {
                    record = new ItemRecord();
                    parser = wizard.SelectedFeed;
                    // The file name comes from the first feed's title with a resource string
                    // removed, made lower case, and with a second resource string appended.
                    record.Name = parser.Feeds[0].FeedInfos.Title.Replace(ResourceStrings.ReadPackedString(294), String.Empty).ToLower() + ResourceStrings.ReadPackedString(326);
                    record.Title = parser.Feeds[0].GetFeedTypeAsString();
                    // When replacing an existing feed, the page with the chosen name is found. Its
                    // open editor tab, matched by full path, is closed, and the page is removed
                    // before the new one is saved.
                    if (wizard.UseExistingFeed)
                    {
                        foreach (ItemRecord existing in CurrentProject.Pages)
                        {
                            page = existing;
                            if (page.Name == wizard.SelectedFeedFileName)
                            {
                                strPath = CurrentProject.ProjectFolder + "\\" + wizard.SelectedFeedFileName;
                                foreach (DevComponents.DotNetBar.TabItem tab in tabStrip.Tabs)
                                {
                                    item = tab;
                                    if (item.AttachedControl is FeedEditorForm)
                                    {
                                        if (((FeedEditorForm)item.AttachedControl).FilePath == strPath)
                                        {
                                            ((FeedEditorForm)item.AttachedControl).Tag = ResourceStrings.ReadPackedString(27608);
                                            ((FeedEditorForm)item.AttachedControl).Close();
                                            // Only the first editor whose path matches is closed.
                                            break;
                                        }
                                    }
                                }
                                CurrentProject.Pages.Remove(page);
                                // The loop stops right after the removal, so enumeration does not
                                // go on over the changed Pages collection.
                                break;
                            }
                        }
                    }
                    // Failures while saving or opening the new feed are shown to the user and not
                    // rethrown. The exception is kept in exSave so that a later outer failure
                    // still reports it.
                    try
                    {
                        // The feed is written to disk before the page is added. If writing fails,
                        // the project is left without the new record.
                        parser.Feeds[0].Save(CurrentProject.ProjectFolder + "\\" + record.Name);
                        CurrentProject.Pages.Add(record);
                        CurrentProject.IsDirty = true;
                        // The project tree and its tooltips are rebuilt from Pages, so the new
                        // record appears before its editor opens.
                        CurrentProject.BuildTree(ref ProjectTree, ref tooltip);
                        OpenDocument(CurrentProject.ProjectFolder + "\\" + record.Name, false, true, FeedEditorForm.EditorMode.Edit);
                    }
                    catch (Exception ex1)
                    {
                        exSave = ex1;
                        MessageBox.Show(this, exSave.Message,
                            AppResources.strError, MessageBoxButtons.OK,
                            MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            catch (Exception ex)
            {
                // Every local is passed in the order they were declared. Any that were never
                // assigned show up as null.
                ErrorReporter.LogErrorDetails(ex,
                    new object[] { this, sender, e, wizard, record, parser, page, strPath, item, exSave });
                throw;
            }
        }

 //**********************************************************

		private void ShowUpdatePage(object sender, EventArgs e)
		{
            DocumentForm window = null;
            DevComponents.DotNetBar.TabItem item = null;
            try
            {
                window = null;
                // The loop does not break, so when several tabs hold a DocumentForm the last one
                // ends up selected and is used.
                foreach (DevComponents.DotNetBar.TabItem tab in tabStrip.Tabs)
                {
                    item = tab;
                    if (item.AttachedControl is DocumentForm)
                    {
                        tabStrip.SelectedTab = item;
                        window = (DocumentForm)item.AttachedControl;
                    }
                }
                // A new window is shown and maximized before navigation, which is the reverse of
                // the order in ShowWelcomePage.
                if (window == null)
                {
                    window = new DocumentForm() { MdiParent = this };
                    window.Show();
                    window.WindowState = FormWindowState.Maximized;
                }
                // Compared with the welcome page, the license key is sent here in place of the
                // remaining trial period.
                bool b = branolix.Common.Gui.UpdateSystem.NavigateUpdateSystem(
                    window.Browser,
                    licenseManager.ApplicationId,
                    licenseManager.ProductVersion, (int) licenseManager.Configuration, DetectLanguage(),
                    licenseManager.LicenseKey, "");
            }
            catch (Exception ex)
            {
                ErrorReporter.LogEnumerationError(ex, this, sender, e, window, item, null, null);
                throw;
            }
		}

 //**********************************************************

		private void ShowSettings(object sender, EventArgs e)
        {
            SettingsForm dlgServerSettings = null;
            try
            {
                dlgServerSettings = new SettingsForm();

                // The settings dialog is shown modally, and its result is not checked here.
                dlgServerSettings.ShowDialog();
            }
            catch (Exception ex)
            {
                ErrorReporter.LogValueError(ex, this, sender, e, dlgServerSettings);
                throw;
            }
        }

 //**********************************************************

		private void DownloadRemoteFeed(object sender, EventArgs e)
		{
            string strFilename = null;
            string strPath = null;
            try
            {
                // The profile manager must return true before anything else happens. Otherwise the
                // handler does nothing.
                if (FtpSession.ManageProfiles(true, true) == true)
                {
                    // Any open connection is dropped so that Connect uses the profile that was
                    // just selected.
                    if (FtpSession.State == States.Connected)
                    {
                        FtpSession.Disconnect();
                    }
                    // On a failed connect the method returns without calling Disconnect.
                    if (!(FtpSession.Connect(FtpSession.Profiles[FtpSession.SelectedProfileIndex])))
                    {
                        return;
                    }
                    strFilename = FtpSession.SelectFileDialog(false, false);
                    // An empty name means no file was picked. The session is still disconnected
                    // below.
                    if (strFilename != string.Empty)
                    {
                        // A random folder under the temp path keeps downloads with the same name
                        // apart. The trailing separator is needed because the file name is
                        // appended by plain concatenation.
                        strPath = Path.GetTempPath() + Path.GetRandomFileName() + Path.DirectorySeparatorChar;
                        Directory.CreateDirectory(strPath);
                        FtpSession.DownloadFile(strFilename, strPath);
                        // The local path is the temp folder plus the last part of the remote name;
                        // for example a remote name of /feeds/news.xml gives the temp folder
                        // followed by news.xml.
                        strPath = strPath + Path.GetFileName(strFilename);
                        // The downloaded copy is opened for editing from its temp location.
                        OpenDocument(strPath, false, false, FeedEditorForm.EditorMode.Edit);

                    }
                    FtpSession.Disconnect();
                }
            }
            catch (Exception ex)
            {
                ErrorReporter.LogStateError(ex, this, sender, e, strFilename, strPath);
                throw;
            }
		}

 //**********************************************************

		private void UploadProjectClicked(object sender, EventArgs e)
		{
            try
            {
                // The whole upload is done by UploadProject. This handler only adds error logging.
                UploadProject();
            }
            catch (Exception ex)
            {
                ErrorReporter.LogEventError(ex, this, sender, e);
                throw;
            }
		}
        #endregion
    }
}
