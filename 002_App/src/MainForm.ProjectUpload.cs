/*
 * Part of the main form that finds and selects editor tabs, closes the current project after
 * asking whether to save, and uploads changed project files over FTP. CanClose walks the tab strip
 * to collect locked feed editors and new profile forms, offers save choices, then drops the
 * project's feeds from the shared parser and resets the ribbon and project tree. UploadProject
 * compares each page, stylesheet and enclosure against the MD5 checksum stored in its Description
 * and passes the changed paths to UploadFileList. UploadFileList connects FtpSession with the
 * chosen profile, uploads, then calls UpdateChecksums, which writes the new checksums back and
 * saves the project file.
 */
namespace App {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;
    using branolix.Common;
    using branolix.Common.Ftp;
    using branolix.Common.Gui;
    using WeOnlyDo.Client;
    using TaskDialog = branolix.Common.Gui.TaskDialog;

    public partial class MainForm : Office2007RibbonForm, ISingleInstanceForm {
        /// <summary>
        /// Matches the editor by exact string comparison of FilePath and only looks at tabs hosting
        /// a FeedEditorForm; the first match gets the requested view state and focus. Returns false
        /// when no open tab edits that file, so the caller can open a new one.
        /// </summary>
        private bool SelectFeedTab(string filePath, FeedEditorForm.EditorMode mode) {
            foreach (TabItem tabItem in tabStrip.Tabs) {
                if (tabItem.AttachedControl is FeedEditorForm) {
                    if (((FeedEditorForm)tabItem.AttachedControl).FilePath == filePath) {
                        ((FeedEditorForm)tabItem.AttachedControl).SetViewState(mode);
                        tabStrip.SelectedTab = tabItem;
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Selects the first tab hosting an FtpProfileForm, whatever profile it shows; returns
        /// false if none is open.
        /// </summary>
        private bool SelectProjectSettingsTab() {
            foreach (TabItem tabItem in tabStrip.Tabs) {
                if (tabItem.AttachedControl is FtpProfileForm) {
                    tabStrip.SelectedTab = tabItem;
                    return true;
                }
            }
            return false;
        }

        private bool CanClose() {
            return CanClose(false, false);
        }

        /// <summary>
        /// Returns true with nothing changed when no project is open. Otherwise it asks about
        /// unsaved work unless silent, and returns false only when the user picks the cancel
        /// button. On success it clears CurrentProject and the tree. With silent set, no dialog
        /// appears, nothing is saved and the recent-files list is left alone, so dirty changes are
        /// dropped. With keepForms set, the collected editor and profile forms stay open.
        /// </summary>
        private bool CanClose(bool silent, bool keepForms) {
            if (CurrentProject == null) {
                return true;
            }
            bool hasDirtyFeeds = false;
            List<Form> openForms = new List<Form>();
            foreach (TabItem tabItem in tabStrip.Tabs) {
                // Only locked editors are collected and counted as dirty, the same test
                // HasUnsavedFeeds and SaveFeeds use; an unlocked dirty editor is ignored here.
                if (tabItem.AttachedControl is FeedEditorForm) {
                    FeedEditorForm feedEditor = (FeedEditorForm)tabItem.AttachedControl;
                    if (feedEditor.IsLocked) {
                        openForms.Add(feedEditor);
                        if (feedEditor.IsDirty) {
                            hasDirtyFeeds = true;
                        }
                        // The Tag is set on every locked editor, dirty or not, before any dialog,
                        // so it is already changed even if the user then cancels.
                        feedEditor.Tag = ResourceStrings.ReadPackedString(27634);
                    }
                } else if (tabItem.AttachedControl is FtpProfileForm) {
                    FtpProfileForm profileForm = (FtpProfileForm)tabItem.AttachedControl;
                    if (profileForm.IsNewProfile) {
                        openForms.Add(profileForm);
                    }
                }
            }
            // Three exclusive cases pick the dialog: dirty feeds and dirty project, only dirty
            // feeds, or only a dirty project. In this first dialog button 0 saves the project with
            // no argument, 1 saves it passing false, 2 saves only the feeds, 4 cancels, and any
            // other button, such as 3, goes on closing without saving.
            if (hasDirtyFeeds && CurrentProject.IsDirty && !silent) {
                TaskDialog.ShowTaskDialogBox(this, AppResources.strSaveChanges, AppResources.strUnsavedFilesInstruction, AppResources.strQueryOnClosing, string.Empty, string.Empty, string.Empty, string.Empty, AppResources.strExitsOptions, eTaskDialogButtons.None, eSysIcons.Warning, eSysIcons.Warning);
                int choice = TaskDialog.CommandButtonResult;
                if (choice == 0) {
                    SaveProject();
                } else if (choice == 1) {
                    SaveProject(false);
                } else if (choice == 2) {
                    SaveFeeds();
                } else if (choice == 4) {
                    return false;
                }
            } else if (hasDirtyFeeds && !CurrentProject.IsDirty && !silent) {
                TaskDialog.ShowTaskDialogBox(this, AppResources.strSaveChanges, AppResources.strUnsavedFeeds, AppResources.strQueryOnClosing, string.Empty, string.Empty, string.Empty, string.Empty, AppResources.strSaveFeedsOptions, eTaskDialogButtons.None, eSysIcons.Warning, eSysIcons.Warning);
                // Button 0 saves the feeds, 2 cancels the close, and any other button closes
                // without saving them.
                int choice = TaskDialog.CommandButtonResult;
                if (choice == 0) {
                    SaveFeeds();
                } else if (choice == 2) {
                    return false;
                }
            } else if (CurrentProject.IsDirty && !hasDirtyFeeds && !silent) {
                TaskDialog.ShowTaskDialogBox(this, AppResources.strSaveChanges, AppResources.strUnsavedProjectInstructions, AppResources.strQueryOnClosing, string.Empty, string.Empty, string.Empty, string.Empty, AppResources.strSaveProjectOptions, eTaskDialogButtons.None, eSysIcons.Warning, eSysIcons.Warning);
                // Button 0 saves the project passing false, 2 cancels, and any other button closes
                // without saving.
                int choice = TaskDialog.CommandButtonResult;
                if (choice == 0) {
                    SaveProject(false);
                } else if (choice == 2) {
                    return false;
                }
            }
            foreach (Form form in openForms) {
                if (!keepForms) {
                    form.Close();
                }
            }
            foreach (ItemRecord page in CurrentProject.Pages) {
                string feedPath = CurrentProject.ProjectFolder
                    + ResourceStrings.ReadPackedString(315)
                    + page.Name;
                // Runs backwards so RemoveAt does not shift an unvisited entry into the current
                // index; null entries are skipped, and a feed is removed only when its Tag equals
                // the page's full path built the same way as in UploadProject.
                for (int index = Project.SharedFeedParser.Feeds.Count - 1; index >= 0; index--) {
                    if (Project.SharedFeedParser.Feeds[index] != null) {
                        if (feedPath == Project.SharedFeedParser.Feeds[index].Tag) {
                            Project.SharedFeedParser.Feeds.RemoveAt(index);
                        }
                    }
                }
            }
            // The project path goes into the recent-files list and the list is saved to the
            // settings only on a normal, non-silent close.
            if (!silent) {
                RecentFiles.AddFile(CurrentProject.FilePath);
                branolix.FeedWriter.Properties.Settings.Default.MRUList
                    = RecentFiles.SaveFileListToString();
                branolix.FeedWriter.Properties.Settings.Default.Save();
            }
            // Cleared last, after the feed cleanup and recent-files update have read
            // CurrentProject.
            CurrentProject = null;
            ribbon.SelectedRibbonTabItem = homeTab;
            ribbon.Update();
            ProjectTree.Nodes.Clear();
            return true;
        }

        private bool HasUnsavedFeeds() {
            foreach (TabItem tabItem in tabStrip.Tabs) {
                if (tabItem.AttachedControl is FeedEditorForm) {
                    FeedEditorForm feedEditor = (FeedEditorForm)tabItem.AttachedControl;
                    if (feedEditor.IsDirty && feedEditor.IsLocked) {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Saves only editors that are both dirty and locked, matching what HasUnsavedFeeds
        /// reports.
        /// </summary>
        private void SaveFeeds() {
            foreach (TabItem tabItem in tabStrip.Tabs) {
                if (tabItem.AttachedControl is FeedEditorForm) {
                    FeedEditorForm feedEditor = (FeedEditorForm)tabItem.AttachedControl;
                    if (feedEditor.IsDirty && feedEditor.IsLocked) {
                        feedEditor.SaveFeed();
                    }
                }
            }
        }

        private void UploadProject() {
            UploadProject(false);
        }

        /// <summary>
        /// With forceUpload false only files whose MD5 checksum differs from the stored Description
        /// are sent; with true every listed file is sent. Pages and stylesheets go to the profile
        /// named by CurrentProject.Lists.Key, enclosures to the one named by
        /// CurrentProject.Lists.Value. If the project has no pages, stylesheets or enclosures,
        /// uploaded stays false and the error balloon is shown.
        /// </summary>
        private void UploadProject(bool forceUpload) {
            if (CurrentProject.IsDirty || HasUnsavedFeeds()) {
                TaskDialog.ShowTaskDialogBox(this, AppResources.strSaveProject, AppResources.strSaveProjectBeforeUploading, AppResources.strChooseAnOption, string.Empty, string.Empty, string.Empty, string.Empty, AppResources.strUploadProjectOptions, eTaskDialogButtons.None, eSysIcons.Question, eSysIcons.Question);
                int choice = TaskDialog.CommandButtonResult;
                // Only button 0 saves and goes on; every other button ends the upload with nothing
                // sent.
                if (choice == 0) {
                    SaveProject();
                } else {
                    return;
                }
            }
            bool uploaded = false;
            bool profileFound = false;
            bool enclosureProfileFound = false;
            FtpProfile profile = default(FtpProfile);
            FtpProfile enclosureProfile = default(FtpProfile);
            int changedCount = 0;
            if (CurrentProject.Pages.Count > 0 ||
                CurrentProject.Stylesheets.Count > 0) {
                if (CurrentProject.Lists.Key != string.Empty) {
                    // Profiles are matched by exact name and the first match wins; an empty name
                    // skips the search, so the warning below is shown and the settings opened.
                    foreach (FtpProfile candidate in FtpSession.Profiles) {
                        if (candidate.ProfileName == CurrentProject.Lists.Key) {
                            profile = candidate;
                            profileFound = true;
                            break;
                        }
                    }
                }
                if (!profileFound) {
                    MessageBoxEx.Show(AppResources.strFtpProfile, AppResources.strFTPProfileRequired, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    OpenProjectSettings();
                    return;
                }
                List<string> pageFiles = new List<string>();
                List<string> stylesheetFiles = new List<string>();
                foreach (ItemRecord page in CurrentProject.Pages) {
                    // A file whose checksum cannot be read shows the exception message and is left
                    // out of the upload and out of changedCount, while the loop goes on with the
                    // next file.
                    try {
                        string checksum = Helper.GetMd5FileChecksum(CurrentProject.ProjectFolder
                            + ResourceStrings.ReadPackedString(315) + page.Name);
                        if (page.Description != checksum || forceUpload) {
                            pageFiles.Add(CurrentProject.ProjectFolder
                                + ResourceStrings.ReadPackedString(315) + page.Name);
                            changedCount++;
                        }
                    } catch (Exception ex) {
                        MessageBox.Show(ex.Message);
                    }
                }
                // Pages are uploaded before the stylesheet checksums are read, and a successful
                // upload already saves the project file through UpdateChecksums.
                uploaded = UploadFileList(pageFiles, profile);
                foreach (TitledItem stylesheet in CurrentProject.Stylesheets) {
                    try {
                        string checksum = Helper.GetMd5FileChecksum(CurrentProject.ProjectFolder
                            + ResourceStrings.ReadPackedString(315) + stylesheet.Name);
                        if (stylesheet.Description != checksum || forceUpload) {
                            stylesheetFiles.Add(CurrentProject.ProjectFolder
                                + ResourceStrings.ReadPackedString(315) + stylesheet.Name);
                            changedCount++;
                        }
                    } catch (Exception ex) {
                        MessageBox.Show(ex.Message);
                    }
                }
                // Stylesheets are uploaded even when the page upload failed, but the &= keeps
                // uploaded false in that case.
                uploaded &= UploadFileList(stylesheetFiles, profile);
            }
            if (CurrentProject.Enclosures.Count > 0) {
                if (CurrentProject.Lists.Value != string.Empty) {
                    foreach (FtpProfile candidate in FtpSession.Profiles) {
                        if (candidate.ProfileName == CurrentProject.Lists.Value) {
                            enclosureProfile = candidate;
                            enclosureProfileFound = true;
                            break;
                        }
                    }
                }
                // Returning here can leave pages and stylesheets already uploaded, with no balloon
                // shown for them.
                if (!enclosureProfileFound) {
                    MessageBoxEx.Show(AppResources.strFtpProfileEnc, AppResources.strFTPProfileRequired, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    OpenProjectSettings();
                    return;
                }
                List<string> enclosureFiles = new List<string>();
                foreach (DetailedItem enclosure in CurrentProject.Enclosures) {
                    try {
                        string checksum = Helper.GetMd5FileChecksum(CurrentProject.EnclosureFolder
                            + ResourceStrings.ReadPackedString(315) + enclosure.Name);
                        if (enclosure.Description != checksum || forceUpload) {
                            enclosureFiles.Add(CurrentProject.EnclosureFolder
                                + ResourceStrings.ReadPackedString(315) + enclosure.Name);
                            changedCount++;
                        }
                    } catch (Exception ex) {
                        MessageBox.Show(ex.Message);
                    }
                }
                // Pages and stylesheets, where there were any, must have gone up as well.
                uploaded = UploadFileList(enclosureFiles, enclosureProfile) && (uploaded || !profileFound);
            }
            // An empty file list counts as a successful upload, so when nothing changed uploaded
            // is true and changedCount is 0, and the user is asked whether to send everything
            // anyway.
            if (uploaded) {
                if (changedCount == 0) {
                    DialogResult result = MessageBox.Show(AppResources.strProjectUploadNeedless, AppResources.strInformation, MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                    if (result == DialogResult.Yes) {
                        // The repeat call passes forceUpload true, so every readable file is
                        // queued and changedCount is above zero unless no file could be read;
                        // answering No ends without a balloon.
                        UploadProject(true);
                        return;
                    }
                } else {
                    NotificationBalloon successBalloon = new NotificationBalloon(
                        AppResources.strProjectUpload,
                        AppResources.strProjectUploadSuccess);
                    successBalloon.Show(false);
                    return;
                }
            } else {
                NotificationBalloon errorBalloon = new NotificationBalloon(
                    AppResources.strProjectUpload,
                    AppResources.strProjectUploadError);
                errorBalloon.Show(false);
            }
        }

        /// <summary>
        /// Returns true without connecting when the list is empty, false when the connection fails
        /// or an exception is thrown, and otherwise the result of FtpSession.UploadFiles.
        /// </summary>
        private bool UploadFileList(List<string> files, FtpProfile profile) {
            if (files.Count == 0) {
                return true;
            }
            // A session already in state 4 is disconnected before the new profile is connected.
            if (FtpSession.State == (States)4) {
                FtpSession.Disconnect();
            }
            if (!FtpSession.Connect(profile)) {
                return false;
            }
            bool success = true;
            try {
                success = FtpSession.UploadFiles(files);
                // After a successful upload the stored checksums are refreshed and the project file
                // saved here, so the next upload compares against these values; after a failed one
                // the files count as changed and are sent again.
                if (success) {
                    UpdateChecksums(files);
                }
            } catch {
                return false;
            }
            FtpSession.Disconnect();
            return success;
        }

        /// <summary>
        /// Files are matched to project items by file name alone, checking pages first, then
        /// enclosures, then stylesheets; a name found in more than one collection updates only the
        /// first. The checksum is read again from disk after the upload. The project file is saved
        /// on every call, even when no name matched.
        /// </summary>
        private void UpdateChecksums(List<string> files) {
            foreach (string file in files) {
                int pageIndex = CurrentProject.IndexOfPage(Path.GetFileName(file));
                int enclosureIndex = CurrentProject.IndexOfEnclosure(Path.GetFileName(file));
                int stylesheetIndex = CurrentProject.IndexOfStylesheet(Path.GetFileName(file));
                if (pageIndex != -1) {
                    CurrentProject.Pages[pageIndex].Description = Helper.GetMd5FileChecksum(file);
                } else if (enclosureIndex != -1) {
                    CurrentProject.Enclosures[enclosureIndex].Description = Helper.GetMd5FileChecksum(file);
                } else if (stylesheetIndex != -1) {
                    CurrentProject.Stylesheets[stylesheetIndex].Description = Helper.GetMd5FileChecksum(file);
                }
            }
            CurrentProject.SaveFile(CurrentProject.FilePath);
        }
    }
}
