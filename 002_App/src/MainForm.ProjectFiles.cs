/*
 * Project-file actions of the main window: adding style sheets, aggregators and enclosures,
 * removing the selected tree entry, converting enclosure images, saving the project and bookmarks,
 * and opening pages and project settings. Most changes edit the lists held by CurrentProject, mark
 * it dirty and then rebuild ProjectTree and its tooltip with BuildTree, so the tree shows the
 * edited lists. Paths on disk join ProjectFolder or, for enclosures, EnclosureFolder with packed
 * string 315 and the bare file name, which also serves as the key in the project's lists. Every
 * method logs its arguments and locals through ErrorReporter and rethrows, so the caller still
 * sees the failure.
 */
using System;
using System.IO;
using System.Windows.Forms;
using branolix.Common.Gui;

namespace App
{
    public partial class MainForm : DevComponents.DotNetBar.Office2007RibbonForm, branolix.Common.Gui.ISingleInstanceForm
    {
        /// <summary>
        /// Copies a chosen style sheet into the project folder and lists it in the project, e.g.
        /// C:\src\site.css becomes an entry named site.css. The user is asked before anything is
        /// replaced, both when the name is already listed and when only a file of that name lies in
        /// the folder. Answering No leaves the list and the disk untouched.
        /// </summary>
        private void AddStyleSheet(string fileNameFull)
        {
            // These locals sit outside the try so the catch can log how far the method got;
            // overwriteFile starts true, so with no clash nothing is asked.
            bool overwriteFile = true;
            string fileName = null;
            string destinationFile = null;
            bool exists = false;

            try
            {
                fileName = Path.GetFileName(fileNameFull);
                destinationFile = CurrentProject.ProjectFolder + ResourceStrings.ReadPackedString(315) + fileName;
                exists = CurrentProject.ContainsStylesheet(fileName);

                if ((exists == true) || (File.Exists(destinationFile) == true))
                {
                    if (MessageBox.Show(AppResources.strStyleSheetFileAlreadyExists, AppResources.strWarning, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                    {
                        overwriteFile = false;
                    }
                }

                if (overwriteFile == true)
                {
                    CurrentProject.AddStylesheet(fileName);
                    // A source that already is the target path is not copied onto itself, though
                    // the entry is still added; the test is an exact, case-sensitive string
                    // comparison.
                    if (fileNameFull != destinationFile)
                    {
                        CopyFile(fileNameFull, destinationFile);
                    }
                    // The project is marked dirty before the tree is rebuilt from the updated
                    // lists.
                    CurrentProject.IsDirty = true;
                    CurrentProject.BuildTree(ref ProjectTree, ref tooltip);
                }
            }
            catch (Exception ex)
            {
                // The inputs and the locals reached so far are logged, then the same exception is
                // rethrown.
                ErrorReporter.LogErrorWithState(ex, this, fileNameFull, overwriteFile, fileName, destinationFile, exists);
                throw;
            }
        }

        /// <summary>
        /// Same steps as AddStyleSheet for an aggregator: clash check against the list and the
        /// project folder, an overwrite prompt with its own text, AddAggregator, then a copy into
        /// ProjectFolder.
        /// </summary>
        private void AddAggregator(string fileNameFull)
        {
            bool overwriteFile = true;
            string fileName = null;
            string destinationFile = null;
            bool exists = false;

            try
            {
                fileName = Path.GetFileName(fileNameFull);
                destinationFile = CurrentProject.ProjectFolder + ResourceStrings.ReadPackedString(315) + fileName;
                exists = CurrentProject.ContainsAggregator(fileName);

                if ((exists == true) || (File.Exists(destinationFile) == true))
                {
                    if (MessageBox.Show(AppResources.strAggregatorFileAlreadyExists, AppResources.strWarning, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                    {
                        overwriteFile = false;
                    }
                }

                if (overwriteFile == true)
                {
                    CurrentProject.AddAggregator(fileName);
                    if (fileNameFull != destinationFile)
                    {
                        CopyFile(fileNameFull, destinationFile);
                    }
                    CurrentProject.IsDirty = true;
                    CurrentProject.BuildTree(ref ProjectTree, ref tooltip);
                }
            }
            catch (Exception ex)
            {
                ErrorReporter.LogErrorWithState(ex, this, fileNameFull, overwriteFile, fileName, destinationFile, exists);
                throw;
            }
        }

        /// <summary>
        /// Adds an enclosure under the given title. Unlike style sheets and aggregators, the clash
        /// check, the copy target and the folder creation all use EnclosureFolder.
        /// </summary>
        private void AddEnclosure(string title, string fileNameFull)
        {
            bool overwriteFile = true;
            string fileName = null;
            string destinationFile = null;
            bool exists = false;

            try
            {
                fileName = Path.GetFileName(fileNameFull);
                // Enclosures are stored under EnclosureFolder, not ProjectFolder. ConfirmImageOptions
                // and the remove path use the same base.
                destinationFile = CurrentProject.EnclosureFolder + ResourceStrings.ReadPackedString(315) + fileName;
                exists = CurrentProject.ContainsEnclosure(fileName);

                if ((exists == true) || (File.Exists(destinationFile) == true))
                {
                    if (MessageBox.Show(AppResources.strEnclosureFileAlreadyExists, AppResources.strWarning, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                    {
                        overwriteFile = false;
                    }
                }

                if (overwriteFile == true)
                {
                    // The entry is added before the copy, so a copy that throws leaves it listed
                    // while the exception still reaches the caller.
                    CurrentProject.AddEnclosure(fileName, title);

                    // The enclosure folder may not exist yet; CreateDirectory makes it and any
                    // missing parents and does nothing when it exists, so the copy below has a
                    // target folder.
                    Directory.CreateDirectory(CurrentProject.EnclosureFolder);
                    if (fileNameFull != destinationFile)
                    {
                        CopyFile(fileNameFull, destinationFile);
                    }

                    CurrentProject.IsDirty = true;
                    CurrentProject.BuildTree(ref ProjectTree, ref tooltip);
                }
            }
            catch (Exception ex)
            {
                ErrorReporter.LogErrorWithDetails(ex, this, title, fileNameFull, overwriteFile, fileName, destinationFile, exists);
                throw;
            }
        }

        /// <summary>
        /// Removes the selected tree entry from the project and, for the delete choice, also its
        /// file. The node's level and the Label of its LabeledData tag choose the list: level 1
        /// with the page label is a page, and level 2 with one of three labels is an enclosure, a
        /// style sheet or an aggregator. A level-1 node without the page label returns at once. For
        /// any other unmatched node, or a name not found (index -1), nothing is removed but the
        /// button is still disabled and the tree rebuilt.
        /// </summary>
        private void RemoveSelectedFile()
        {
            // Declared outside the try with neutral values so the catch can log all of them.
            int result = 0;
            string fileName = "";
            string destinationFileName = "";
            int indexOfItem = 0;
            string fileNameFull = "";
            int indexOfImageItem = 0;
            string currentFileName = "";
            int indexOfCSSItem = 0;
            string currentCSSFileName = "";
            int indexOfXSLItem = 0;
            string currentXSLFileName = "";

            try
            {
                if (ProjectTree.SelectedNode != null)
                {
                    // The three command buttons come from one concatenated text in the order
                    // remove only, remove and delete, cancel; packed strings 5069 and 27605 join
                    // its parts.
                    TaskDialog.ShowTaskDialogBox(
                        this,
                        AppResources.strRemoveFile,
                        AppResources.strRemoveSelectedFile,
                        AppResources.strChooseAnOption,
                        "",
                        "",
                        "",
                        "",
                        string.Concat(AppResources.strRemoveOnly, ResourceStrings.ReadPackedString(5069), AppResources.strFileOnlyRemovedFromProject, ResourceStrings.ReadPackedString(27605), AppResources.strRemoveAndDelete, ResourceStrings.ReadPackedString(5069), AppResources.strFileRemovedAndDeleteFromProject, ResourceStrings.ReadPackedString(27605), AppResources.strCancel),
                        eTaskDialogButtons.None,
                        eSysIcons.Question,
                        eSysIcons.Question
                        );
                    // Only results 0 and 1 act; 1 alone also deletes the file from disk, so 0
                    // keeps it there.
                    result = TaskDialog.CommandButtonResult;
                    if ((result == 0) || (result == 1))
                    {
                        if (ProjectTree.SelectedNode.Level == 1)
                        {
                            fileName = (ProjectTree.SelectedNode.Tag as LabeledData).Label;
                            // A level-1 node counts as a page only when its label equals packed
                            // string 23586.
                            if (fileName != ResourceStrings.ReadPackedString(23586))
                            {
                                return;
                            }

                            currentFileName = ProjectTree.SelectedNode.Text;

                            indexOfItem = CurrentProject.IndexOfPage(currentFileName);
                            if (indexOfItem != -1)
                            {
                                // The file is deleted before the entry is removed, so if Delete
                                // throws the list stays as it was.
                                if (result == 1)
                                {
                                    System.IO.File.Delete(CurrentProject.ProjectFolder + ResourceStrings.ReadPackedString(315) + currentFileName);
                                }

                                // Close the tab if it remains open
                                fileNameFull = CurrentProject.ProjectFolder + ResourceStrings.ReadPackedString(315) + currentFileName;
                                foreach (DevComponents.DotNetBar.TabItem tbi in tabStrip.Tabs)
                                {
                                    if (tbi.AttachedControl is FeedEditorForm)
                                    {
                                        // Only the first editor tab whose FilePath equals the
                                        // joined path is closed; its form gets packed string 27608
                                        // as its Tag just before Close.
                                        if (((FeedEditorForm)tbi.AttachedControl).FilePath == fileNameFull)
                                        {
                                            ((FeedEditorForm)tbi.AttachedControl).Tag = ResourceStrings.ReadPackedString(27608);
                                            ((FeedEditorForm)tbi.AttachedControl).Close();
                                            break;
                                        }
                                    }
                                }

                                CurrentProject.Pages.RemoveAt(indexOfItem);
                                CurrentProject.IsDirty = true;
                            }
                        }
                        else if (ProjectTree.SelectedNode.Level == 2)
                        {
                            fileName = (ProjectTree.SelectedNode.Tag as LabeledData).Label;

                            // Level-2 nodes are told apart by label: 27617 goes with the enclosure
                            // calls, 27584 with the style sheet calls and 22082 with the
                            // aggregator calls.
                            if (fileName == ResourceStrings.ReadPackedString(27617))
                            {
                                destinationFileName = ProjectTree.SelectedNode.Text;

                                indexOfImageItem = CurrentProject.IndexOfEnclosure(destinationFileName);
                                if (indexOfImageItem != -1)
                                {
                                    if (result == 1)
                                    {
                                        // Enclosure files are deleted from under EnclosureFolder, the
                                        // same base AddEnclosure and ConfirmImageOptions write to.
                                        System.IO.File.Delete(CurrentProject.EnclosureFolder + ResourceStrings.ReadPackedString(315) + destinationFileName);
                                    }

                                    CurrentProject.Enclosures.RemoveAt(indexOfImageItem);
                                    CurrentProject.IsDirty = true;
                                }
                            }
                            else if (fileName == ResourceStrings.ReadPackedString(27584))
                            {
                                currentCSSFileName = ProjectTree.SelectedNode.Text;

                                indexOfCSSItem = CurrentProject.IndexOfStylesheet(currentCSSFileName);
                                if (indexOfCSSItem != -1)
                                {
                                    if (result == 1)
                                    {
                                        System.IO.File.Delete(CurrentProject.ProjectFolder + ResourceStrings.ReadPackedString(315) + currentCSSFileName);
                                    }

                                    CurrentProject.Stylesheets.RemoveAt(indexOfCSSItem);
                                    CurrentProject.IsDirty = true;
                                }
                            }
                            else if (fileName == ResourceStrings.ReadPackedString(22082))
                            {
                                currentXSLFileName = ProjectTree.SelectedNode.Text;

                                indexOfXSLItem = CurrentProject.IndexOfAggregator(currentXSLFileName);
                                if (indexOfXSLItem != -1)
                                {
                                    if (result == 1)
                                    {
                                        System.IO.File.Delete(CurrentProject.ProjectFolder + ResourceStrings.ReadPackedString(315) + currentXSLFileName);
                                    }

                                    CurrentProject.Aggregators.RemoveAt(indexOfXSLItem);
                                    CurrentProject.IsDirty = true;
                                }
                            }
                        }

                        removeFileButton.Enabled = false;    //as soon as something is removed, disable the button.
                        // The tree is rebuilt after any acted choice, even when no entry was
                        // found.
                        CurrentProject.BuildTree(ref ProjectTree, ref tooltip);
                    }
                }
            }
            catch (Exception ex)
            {
                // The form and every local are logged before the exception is rethrown.
                ErrorReporter.LogErrorWithValues(ex, new object[] { this, result, fileName, destinationFileName, indexOfItem, fileNameFull, indexOfImageItem, currentFileName, indexOfCSSItem, currentCSSFileName, indexOfXSLItem, currentXSLFileName });
                throw;
            }
        }

        /// <summary>
        /// Saves the project together with its feeds; the overload below does the work.
        /// </summary>
        private void SaveProject()
        {
            try
            {
                SaveProject(true);
            }
            catch (Exception ex)
            {
                ErrorReporter.LogError(ex, this);
                throw;
            }
        }

        /// <summary>
        /// Writes the project file, storing as active each page that has a locked editor tab; with
        /// saveFeeds, SaveFeeds runs after the project file is written and the tree rebuilt.
        /// </summary>
        private void SaveProject(bool saveFeeds)
        {
            try
            {
                // All pages are set inactive first, so a page whose tab is closed or unlocked is
                // not stored as active.
                foreach (ItemRecord page in CurrentProject.Pages)
                {
                    page.IsActive = false;
                }

                foreach (DevComponents.DotNetBar.TabItem tbi in tabStrip.Tabs)
                {
                    if (tbi.AttachedControl is FeedEditorForm)
                    {
                        FeedEditorForm pane = (FeedEditorForm)tbi.AttachedControl;
                        // Only locked editors count; the page is found by file name without its
                        // folder, so e.g. C:\proj\news.xml matches the page named news.xml.
                        if (pane.IsLocked == true)
                        {
                            string fileName = Path.GetFileName(pane.FilePath);
                            int indexOfItem = CurrentProject.IndexOfPage(fileName);
                            // A page not listed (index -1) is skipped, and the upper bound is
                            // checked as well before indexing.
                            if (indexOfItem >= 0)
                            {
                                if (indexOfItem < CurrentProject.Pages.Count)
                                {
                                    CurrentProject.Pages[indexOfItem].IsActive = true;
                                }
                            }
                        }
                    }
                    else if (tbi.AttachedControl is FtpProfileForm)
                    {
                        FtpProfileForm editor = (FtpProfileForm)tbi.AttachedControl;
                        // Profile forms of new profiles save their changes while the tabs are
                        // walked, which is before SaveFile writes the project file; other profile
                        // forms are left as they are.
                        if (editor.IsNewProfile == true)
                        {
                            editor.SaveChanges();
                        }
                    }
                }
                CurrentProject.SaveFile(CurrentProject.FilePath);
                CurrentProject.BuildTree(ref ProjectTree, ref tooltip);
                if (saveFeeds == true)
                {
                    SaveFeeds();
                }
            }
            catch (Exception ex)
            {
                ErrorReporter.LogErrorWithValues(ex, new object[] { this, saveFeeds });
                throw;
            }
        }

        private void OpenProjectSettings()
        {
            FtpProfileForm settingsForm = default(FtpProfileForm);

            try
            {
                // When SelectProjectSettingsTab reports true, no second profile form is created.
                if (SelectProjectSettingsTab() == true)
                {
                    return;
                }

                // The form receives CurrentProject, ProjectTree, tooltip and FtpSession by
                // reference and opens as an MDI child of this window.
                settingsForm = new FtpProfileForm(ref CurrentProject, ref ProjectTree, ref tooltip, true, ref FtpSession);

                settingsForm.MdiParent = this;  
                settingsForm.Show();

                // The tab selected once the form is shown is coloured purple.
                tabStrip.SelectedTab.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Purple;
            }
            catch (Exception ex)
            {
                // The form is passed along with the exception; it is still null when the failure
                // came before it was created.
                ErrorReporter.LogDisposeError(ex, this, settingsForm);
                throw;
            }
        }

        /// <summary>
        /// Lets the user convert an existing enclosure image. Choice 0 converts and, when the saved
        /// name differs from the old one, deletes the old file and its entry; choice 1 converts and
        /// keeps the original. For example, photo.bmp saved as photo.jpg: ConfirmImageOptions lists
        /// and saves photo.jpg, then photo.bmp is deleted and unlisted. Any other choice does
        /// nothing.
        /// </summary>
        private void ConvertImage(string fileNameFull)
        {
            int result = 0;
            ImageConvertForm frmImagePreview = default(ImageConvertForm);

            String currentFileName = default(String);
            String fileName = default(String);
            int indexOfItem = 0;
            // Each choice has its own form variable, and the catch logs both.
            ImageConvertForm frmImagePreview1 = default(ImageConvertForm);

            try
            {
                TaskDialog.ShowTaskDialogBox(
                    this,
                    AppResources.strConvertImage,
                    AppResources.strConvertImageQuery,
                    AppResources.strChooseAnOption,
                    "",
                    "",
                    "",
                    "",
                    AppResources.strImageConvertOptions,
                    eTaskDialogButtons.None,
                    eSysIcons.Question,
                    eSysIcons.Question
                    );
                result = TaskDialog.CommandButtonResult;
                if (result == 0)
                {
                    frmImagePreview = new ImageConvertForm(ImageConvertForm.ModeExisting, fileNameFull);

                    if (frmImagePreview.ShowDialog() == DialogResult.OK)
                    {
                        // Nothing is deleted unless the converted image was saved; a declined
                        // overwrite returns false and leaves the original as it is.
                        if (ConfirmImageOptions(ref frmImagePreview) == true)
                        {
                            fileName = Path.GetFileName(fileNameFull);
                            currentFileName = frmImagePreview.DestinationName;
                            // With an unchanged name the existing entry is kept, and nothing is
                            // deleted or removed.
                            if (fileName != currentFileName)
                            {
                                File.Delete(fileNameFull);

                                // The old entry is looked up by the original's bare name after
                                // ConfirmImageOptions has added the new one.
                                indexOfItem = CurrentProject.IndexOfEnclosure(fileName);
                                CurrentProject.Enclosures.RemoveAt(indexOfItem);
                                CurrentProject.IsDirty = true;

                                CurrentProject.BuildTree(ref ProjectTree, ref tooltip);
                            }
                        }
                    }
                }
                else if (result == 1)
                {
                    frmImagePreview1 = new ImageConvertForm(ImageConvertForm.ModeExisting, fileNameFull);

                    if (frmImagePreview1.ShowDialog() == DialogResult.OK)
                    {
                        // The result is not used here: the original stays whether or not the
                        // converted copy was saved.
                        ConfirmImageOptions(ref frmImagePreview1);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorReporter.LogErrorWithContext(ex, this, fileNameFull, result, frmImagePreview, fileName, currentFileName, indexOfItem, frmImagePreview1);
                throw;
            }
        }

        /// <summary>
        /// Saves the converted image into EnclosureFolder under its DestinationName and returns
        /// true only when it was written. A name already listed or already on disk asks first, and
        /// No returns false with nothing written.
        /// </summary>
        private bool ConfirmImageOptions(ref ImageConvertForm imagePreview)
        {
            bool overwriteFile = true;
            bool exists = false;
            bool imageSaved = false;
            DetailedItem item = null;

            try
            {
                exists = CurrentProject.ContainsEnclosure(imagePreview.DestinationName);

                if ((exists == true) || (File.Exists(CurrentProject.EnclosureFolder + ResourceStrings.ReadPackedString(315) + imagePreview.DestinationName) == true))
                {
                    if (DevComponents.DotNetBar.MessageBoxEx.Show(AppResources.strEnclosureAlreadyExists, AppResources.strWarning, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                    {
                        overwriteFile = false;
                    }
                }

                if (overwriteFile == true)
                {
                    Directory.CreateDirectory(CurrentProject.EnclosureFolder);
                    // A new DetailedItem is listed only for a name not yet listed, so overwriting
                    // a listed image keeps a single entry; its title is packed string 4977.
                    if (exists == false)
                    {
                        item = new DetailedItem();
                        item.Name = imagePreview.DestinationName;
                        item.Title = ResourceStrings.ReadPackedString(4977);
                        CurrentProject.Enclosures.Add(item);
                    }

                    // The save comes after the folder is created above, and the tree is rebuilt
                    // from the updated enclosure list afterwards.
                    imagePreview.SaveImage(CurrentProject.EnclosureFolder + ResourceStrings.ReadPackedString(315) + imagePreview.DestinationName);

                    CurrentProject.BuildTree(ref ProjectTree, ref tooltip);

                    imageSaved = true;
                }

                return imageSaved;
            }
            catch (Exception ex)
            {
                ErrorReporter.LogErrorWithState(ex, this, imagePreview, overwriteFile, exists, imageSaved, item);
                throw;
            }
        }

        /// <summary>
        /// Opens the page shown by a tree node in the given editor mode. When SelectFeedTab returns
        /// true nothing more happens; otherwise OpenDocument opens the file. A null node does
        /// nothing.
        /// </summary>
        private void OpenNode(TreeNode treeNode, FeedEditorForm.EditorMode editorMode)
        {
            int indexOfItem = 0;
            ItemRecord item = null;
            string currentFileName = null;

            try
            {
                if (treeNode == null)
                {
                    return;
                }

                // The page is found by the node's text, but the file path is built from the page
                // record's Name.
                indexOfItem = CurrentProject.IndexOfPage(treeNode.Text);
                item = CurrentProject.Pages[indexOfItem];
                currentFileName = CurrentProject.ProjectFolder + ResourceStrings.ReadPackedString(315) + item.Name;
                if (SelectFeedTab(currentFileName, editorMode) == true)
                {
                    return;
                }

                OpenDocument(currentFileName, false, true, editorMode);
            }
            catch (Exception ex)
            {
                ErrorReporter.LogErrorWithState(ex, this, treeNode, editorMode, indexOfItem, item, currentFileName);
                throw;
            }
        }

        /// <summary>
        /// Serializes the bookmarks tree into an XML document and stores its text in the user
        /// settings.
        /// </summary>
        private void SaveBookmarks()
        {
            System.Xml.XmlDocument bookmarkDoc = default(System.Xml.XmlDocument);

            try
            {
                bookmarkDoc = new System.Xml.XmlDocument();
                bookmarksTree.Save(bookmarkDoc);
                branolix.FeedWriter.Properties.Settings.Default.Bookmarks = bookmarkDoc.OuterXml;
                // Save writes the settings to disk; setting the property alone changes only the
                // value in memory.
                branolix.FeedWriter.Properties.Settings.Default.Save();
            }
            catch (Exception ex)
            {
                ErrorReporter.LogDisposeError(ex, this, bookmarkDoc);
                throw;
            }
        }

    }



}
