/*
 * Creates, opens and tracks the feed editor windows inside the main MDI form, and also opens
 * project files. New feeds are written to disk first, either as a copy of a template emptied of
 * its items or as a blank feed of the chosen type, and then reopened through OpenDocument. Every
 * editor that OpenDocument creates is added to the static OpenDocuments list; GetDocumentsExcept
 * reads that list and RemoveDocument takes an editor out of it and out of the shared parser.
 * Successful opens and creations record the path in the recent-files list and save it to the
 * application settings.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

using DevComponents.DotNetBar;

using branolix.Common.Gui;
using branolix.FeedParser;

namespace App
{
    public partial class MainForm : Office2007RibbonForm, ISingleInstanceForm
    {
        #region Custom Functions

        public string AddNewFeedToProject()
        {
            // Stays empty when the dialog is cancelled. It is null when creating the feed
            // fails, and the target path otherwise.
            string filePath = string.Empty;
            ProjectDialog dialog = new ProjectDialog();
            // The dialog is put into view-feed mode and given the current project, so the new feed
            // becomes a page of that project.
            dialog.ApplyMode(ProjectDialog.ViewFeedMode);
            dialog.Project = CurrentProject;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                ItemRecord page = new ItemRecord();
                page.Name = dialog.FeedName;
                page.Title = dialog.SelectedTemplate;
                // The feed name is appended to the project folder, so the new file always lands
                // inside the project folder, whatever folder the dialog offers.
                string targetPath = CurrentProject.ProjectFolder + ResourceStrings.ReadPackedString(315) + page.Name;

                if (dialog.IsTemplateSelected)
                {
                    try
                    {
                        Parser template = Project.FindOrAddFeed(dialog.SelectedTemplate);
                        List<FeedItem> templateItems = null;
                        // The template's items are cloned before the Clear below, so they survive
                        // and are handed to the editor as its starting content. An empty template
                        // leaves templateItems null, which is the same as calling the overload
                        // with no items.
                        if (template.FeedItems.Count > 0)
                        {
                            templateItems = new List<FeedItem>();
                            foreach (FeedItem templateItem in template.FeedItems)
                            {
                                templateItems.Add(templateItem.Clone());
                            }
                        }
                        template.FeedItems.Clear();
                        // Because the items were just cleared, the file on disk holds only the
                        // template's feed-level data. The items reach the editor only through
                        // templateItems.
                        template.Save(targetPath);
                        filePath = targetPath;
                        // isLocked is true for project pages, so OpenDocument colours their tab
                        // yellow instead of green.
                        OpenDocument(targetPath, false, true, FeedEditorForm.EditorMode.New, templateItems);
                    }
                    catch
                    {
                        MessageBox.Show(this, AppResources.strErrorWhileOpeningTheTemplate, AppResources.strError, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
                else
                {
                    try
                    {
                        FeedParser parser = new FeedParser();
                        parser.CreateFeed(FeedParser.GetFeedTypeByString(dialog.SelectedTemplate));
                        parser.Feeds[0].Save(targetPath);
                        filePath = targetPath;
                        OpenDocument(targetPath, false, true, FeedEditorForm.EditorMode.New);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                        return null;
                    }
                }

                // This is reached only when the feed was saved, because both failure branches
                // return first. The page is added, the project is marked dirty, and the project
                // tree and its tooltips are rebuilt to show the new page.
                CurrentProject.Pages.Add(page);
                CurrentProject.IsDirty = true;
                CurrentProject.BuildTree(ref ProjectTree, ref tooltip);
            }
            return filePath;
        }

        public FeedEditorForm CreateDocument()
        {
            FeedEditorForm editor = null;
            ProjectDialog dialog = new ProjectDialog();
            dialog.ApplyMode(ProjectDialog.NewFeedMode);
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // The target path is the folder chosen in the dialog plus the feed name. A file
                // already at that path is overwritten by the Save calls below.
                string targetPath = dialog.LocationPath + ResourceStrings.ReadPackedString(315) + dialog.FeedName;

                // An editor that already has the target file open is marked through its Tag and
                // closed before the file is rewritten. Only the first match is closed.
                foreach (FeedEditorForm openEditor in OpenDocuments)
                {
                    if (openEditor.FilePath == targetPath)
                    {
                        openEditor.Tag = ResourceStrings.ReadPackedString(27608);
                        openEditor.Close();
                        break;
                    }
                }

                if (dialog.IsTemplateSelected)
                {
                    try
                    {
                        Parser template = Project.FindOrAddFeed(dialog.SelectedTemplate);
                        List<FeedItem> templateItems = null;
                        if (template.FeedItems.Count > 0)
                        {
                            templateItems = new List<FeedItem>();
                            foreach (FeedItem templateItem in template.FeedItems)
                            {
                                templateItems.Add(templateItem.Clone());
                            }
                        }
                        template.FeedItems.Clear();
                        template.Save(targetPath);
                        // The editor is not locked, so its tab will be green. If opening fails,
                        // OpenDocument returns null and editor stays null.
                        editor = OpenDocument(targetPath, false, false, FeedEditorForm.EditorMode.New, templateItems);
                    }
                    catch
                    {
                        MessageBox.Show(this, AppResources.strErrorWhileOpeningTheTemplate, AppResources.strError, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                }
                else
                {
                    try
                    {
                        FeedParser parser = new FeedParser();
                        parser.CreateFeed(FeedParser.GetFeedTypeByString(dialog.SelectedTemplate));
                        parser.Feeds[0].Save(targetPath);
                        editor = OpenDocument(targetPath, false, false, FeedEditorForm.EditorMode.New);
                    }
                    catch (Exception ex)
                    {
                        // Only this branch returns early. A failed template copy shows its message
                        // and still goes on to the recent-files update below.
                        MessageBox.Show(this, ex.Message, AppResources.strError, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }

                RecentFiles.AddFile(targetPath);
                // The whole recent-files list is written into the MRUList setting and saved at
                // once, so it persists after a restart.
                branolix.FeedWriter.Properties.Settings.Default.MRUList = RecentFiles.SaveFileListToString();
                branolix.FeedWriter.Properties.Settings.Default.Save();
            }
            return editor;
        }

        /// <summary>
        /// Convenience overload with no initial items. It behaves like the main overload given
        /// null.
        /// </summary>
        public FeedEditorForm OpenDocument(string filePath, bool isRemote, bool isLocked, FeedEditorForm.EditorMode mode)
        {
            return OpenDocument(filePath, isRemote, isLocked, mode, null);
        }

        public FeedEditorForm OpenDocument(string filePath, bool isRemote, bool isLocked, FeedEditorForm.EditorMode mode, List<FeedItem> initialItems)
        {
            FeedEditorForm editor = null;
            try
            {
                // The editor receives the main form's status and hint labels and the status bar,
                // so it can report to the shared status area.
                editor = new FeedEditorForm(filePath, isRemote, isLocked, StatusLabel, HintLabel, statusBar, mode, this, initialItems);
                editor.MdiParent = this;
                // The editor is registered before Show, so GetDocumentsExcept and RemoveDocument
                // can find it from the moment it appears.
                OpenDocuments.Add(editor);
                editor.Show();
                // Setting Normal first means the switch to Maximized is always a real state
                // change, even if the new child already counted as maximized.
                editor.WindowState = FormWindowState.Normal;
                editor.WindowState = FormWindowState.Maximized;
                // The selected tab is assumed to belong to the editor just shown: yellow marks
                // locked project pages, green marks free documents.
                if (isLocked)
                {
                    tabStrip.SelectedTab.PredefinedColor = eTabItemColor.Yellow;
                }
                else
                {
                    tabStrip.SelectedTab.PredefinedColor = eTabItemColor.Green;
                }
            }
            catch (Exception ex)
            {
                // Any failure, from construction to tab colouring, is reported with the exception
                // message appended, and null is returned.
                MessageBox.Show(this, AppResources.strUnableToOpenFile + ResourceStrings.ReadPackedString(5069) + ex.Message, AppResources.strError, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return null;
            }
            return editor;
        }

        public void OpenFile(string fileName)
        {
            string projectExtension = ResourceStrings.ReadPackedString(27846);
            bool isUrl = branolix.Common.Helper.IsValidUrl(fileName);

            // A path counts as a project only if it has the project extension and is not a URL. A
            // URL with that extension is opened as a remote feed instead.
            if (Path.GetExtension(fileName) == projectExtension && !isUrl)
            {
                // An open project must agree to close before it is replaced. If it refuses,
                // nothing is opened and no recent entry is added.
                if (CurrentProject != null && !CanClose())
                {
                    return;
                }
                CurrentProject = new Project(fileName, this);
                // A project that fails validation has its paths normalized against its own file
                // location, and the user gets a balloon saying it was repaired. Loading then goes
                // ahead.
                if (!CurrentProject.IsValid(fileName))
                {
                    CurrentProject.NormalizePaths(fileName);
                    NotificationBalloon balloon = new NotificationBalloon(AppResources.strProjectFileRepaired, AppResources.strProjectRepairSuccess);
                    balloon.Show(false);
                }
                LoadProject(ref CurrentProject);
            }
            else if (!isUrl)
            {
                // If the file is already open in a tab, that tab is brought forward and the method
                // returns, so the recent-files list is left unchanged.
                if (SelectFeedTab(fileName, FeedEditorForm.EditorMode.Open))
                {
                    return;
                }
                OpenDocument(fileName, false, false, FeedEditorForm.EditorMode.Open);
            }
            else
            {
                if (SelectFeedTab(fileName, FeedEditorForm.EditorMode.Open))
                {
                    return;
                }
                // The second argument, true, tells the editor it is working on a remote URL rather
                // than a local file.
                OpenDocument(fileName, true, false, FeedEditorForm.EditorMode.Open);
            }

            // A file is recorded here even when OpenDocument failed and returned null.
            RecentFiles.AddFile(fileName);
            branolix.FeedWriter.Properties.Settings.Default.MRUList = RecentFiles.SaveFileListToString();
            branolix.FeedWriter.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Paths are compared with plain string equality, which is case-sensitive. The result is a
        /// new list, so the caller may change it without touching OpenDocuments. It is empty when
        /// no documents are open.
        /// </summary>
        public static List<FeedEditorForm> GetDocumentsExcept(string filePath)
        {
            List<FeedEditorForm> documents = new List<FeedEditorForm>();
            foreach (FeedEditorForm document in OpenDocuments)
            {
                if (document.FilePath != filePath)
                {
                    documents.Add(document);
                }
            }
            return documents;
        }

        public static void RemoveDocument(FeedEditorForm document)
        {
            // The editor's feed is removed from the shared parser before the editor leaves the
            // open list, so the two stay consistent.
            Project.SharedFeedParser.Feeds.Remove(document.CurrentFeed);
            OpenDocuments.Remove(document);
        }

        /// <summary>
        /// The command string is compared with packed resource strings. A match raises the Click of
        /// the matching menu item, which runs the same handler as a user click. A command that
        /// matches nothing is ignored.
        /// </summary>
        public void ExecuteCommand(string command)
        {
            if (command == ResourceStrings.ReadPackedString(27861))
            {
                helpItem.RaiseClick();
            }
            else if (command == ResourceStrings.ReadPackedString(27888))
            {
                productPageItem.RaiseClick();
            }
            else if (command == ResourceStrings.ReadPackedString(27921))
            {
                supportPageItem.RaiseClick();
            }
            else if (command == ResourceStrings.ReadPackedString(27954))
            {
                updatePageItem.RaiseClick();
            }
        }

        #endregion
    }
}
