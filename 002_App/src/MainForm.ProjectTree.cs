/*
 * Event handlers that keep the project tree, its files and the MDI editor windows in step with the
 * user's actions. Adding or removing enclosures and stylesheets changes CurrentProject, and the
 * handler then calls BuildTree to redraw ProjectTree. Handlers tell node kinds apart by tree level
 * (0 for the root, 1 for pages and group headings, 2 for files) and by the text or LabeledData tag
 * of the node. Each handler logs through ErrorReporter with the locals it has set so far and then
 * rethrows, so the exception still reaches the caller.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using DevComponents.DotNetBar;
using branolix.Common.Gui;
using branolix.FeedParser;
using WeOnlyDo.Client.FTP;


namespace App
{
    public partial class MainForm : DevComponents.DotNetBar.Office2007RibbonForm, branolix.Common.Gui.ISingleInstanceForm
    {
        private void AddEnclosureClicked(object sender, EventArgs e)
        {
            // Locals are declared before the try block so the catch can pass whatever values they
            // have reached to LogDetailedError.
            ImageConvertForm frmAddEn = null;
            bool CancelSaving = false;
            bool FileExists = false;
            DetailedItem Enclosure = null;

            try
            {
                frmAddEn = new ImageConvertForm();

                if (frmAddEn.ShowDialog() == DialogResult.OK)
                {
                    CancelSaving = false;
                    // Records only whether the project already lists an enclosure with this name;
                    // the disk check below is kept out of this flag, so a file found only on disk
                    // still gets a new list entry.
                    FileExists = CurrentProject.ContainsEnclosure(frmAddEn.DestinationName);

                    // The single | evaluates both checks, so the enclosure counts as existing if
                    // the project already lists it or a file of that name is already on disk under
                    // EnclosureFolder. Either case asks the user before overwriting.
                    if (FileExists | System.IO.File.Exists(CurrentProject.EnclosureFolder + ResourceStrings.ReadPackedString(315) + frmAddEn.DestinationName))
                    {
                        if (MessageBox.Show(AppResources.strEnclosureFileAlreadyExists, AppResources.strWarning, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                        {
                            // Answering No skips creating the folder, adding the entry, saving and
                            // rebuilding the tree, so neither the project nor the disk changes.
                            CancelSaving = true;
                        }
                    }

                    if (CancelSaving == false)
                    {
                        System.IO.DirectoryInfo Dir;
                        // CreateDirectory does nothing when the folder already exists, so
                        // SaveImage below always has a target folder, even for a new project.
                        Dir = Directory.CreateDirectory(CurrentProject.EnclosureFolder);
                        if (FileExists == false)
                        {
                            Enclosure = new DetailedItem();
                            Enclosure.Name = frmAddEn.DestinationName;
                            // This title marks enclosures added through this dialog;
                            // TreeNodeRightClick enables enclosureMenuItem only for enclosures
                            // whose Title equals this same packed string 4977.
                            Enclosure.Title = ResourceStrings.ReadPackedString(4977);
                            CurrentProject.Enclosures.Add(Enclosure);
                        }
                        // The image is written even when the name was already listed, replacing
                        // the file the user agreed to overwrite; the path is EnclosureFolder, then
                        // packed string 315, then the name.
                        frmAddEn.SaveImage(CurrentProject.EnclosureFolder + ResourceStrings.ReadPackedString(315) + frmAddEn.DestinationName);

                        // Marks the project as changed and then rebuilds the tree so the new
                        // enclosure node shows up.
                        CurrentProject.IsDirty = true;
                        CurrentProject.BuildTree(ref ProjectTree, ref tooltip);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorReporter.LogDetailedError(ex, this, sender, e, frmAddEn, CancelSaving, FileExists, Enclosure);
                throw;
            }
        }

        private void RefreshTreeClicked(object sender, EventArgs e)
        {
            try
            {
                // Shares RefreshTree with code outside this handler; the click adds only event
                // logging around it.
                RefreshTree();
            }
            catch (Exception ex)
            {
                ErrorReporter.LogEventError(ex, this, sender, e);
                throw;
            }
        }

        public void RefreshTree()
        {
            try
            {
                // BuildTree takes the tree and tooltip by ref and repopulates them from the
                // current project state.
                CurrentProject.BuildTree(ref ProjectTree, ref tooltip);
            }
            catch (Exception ex)
            {
                ErrorReporter.LogError(ex, this);
                throw;
            }
        }

        private void AddMusicClicked(object sender, EventArgs e)
        {
            // Music and video imports differ only in the filter, caption and media kind passed to
            // ImportFromDialog.
            string Filter = null, Caption = null, MediaKind = null;
            try
            {
                Filter = AppResources.strMusicFilterString;
                Caption = AppResources.strAddMusicToProjectCaption;
                // The media kind is taken from packed string 4955; AddVideoClicked uses 4966
                // instead.
                MediaKind = ResourceStrings.ReadPackedString(4955);
                ImportFromDialog(Filter, Caption, MediaKind);
            }
            catch (Exception ex)
            {
                ErrorReporter.LogValuesError(ex, this, sender, e, Filter, Caption, MediaKind);
                throw;
            }
        }

        private void AddVideoClicked(object sender, EventArgs e)
        {
            string Filter = null, Caption = null, MediaKind = null;
            try
            {
                Filter = AppResources.strVideoFilterString;
                Caption = AppResources.strAddVideoToProjectCaption;
                MediaKind = ResourceStrings.ReadPackedString(4966);
                ImportFromDialog(Filter, Caption, MediaKind);
            }
            catch (Exception ex)
            {
                ErrorReporter.LogValuesError(ex, this, sender, e, Filter, Caption, MediaKind);
                throw;
            }
        }

        private void OpenProjectClicked(object sender, EventArgs e)
        {
            NotificationBalloon balloon = null;
            try
            {
                // An already open project must agree to close first; if CanClose refuses, the
                // current project stays loaded and no dialog appears.
                if (CurrentProject != null)
                {
                    if (!CanClose())
                    {
                        return;
                    }
                }

                if (openProjectDialog.ShowDialog() == DialogResult.OK)
                {
                    // The new Project replaces CurrentProject before the validity check, so the
                    // repair below works on the newly opened project.
                    CurrentProject = new Project(openProjectDialog.FileName, this);
                    if (!CurrentProject.IsValid(openProjectDialog.FileName))
                    {
                        // An invalid file has its paths normalized, and a balloon tells the user
                        // that the file was repaired; loading then continues with the repaired
                        // project.
                        CurrentProject.NormalizePaths(openProjectDialog.FileName);
                        balloon = new NotificationBalloon(AppResources.strProjectFileRepaired, AppResources.strProjectRepairSuccess);
                        balloon.Show(false);
                    }
                    LoadProject(ref CurrentProject);
                    // Only after a successful load is the file added to the recent list, and that
                    // list is written to the application settings right away.
                    RecentFiles.AddFile(openProjectDialog.FileName);
                    branolix.FeedWriter.Properties.Settings.Default.MRUList = RecentFiles.SaveFileListToString();
                    branolix.FeedWriter.Properties.Settings.Default.Save();
                }
            }
            catch (Exception ex)
            {
                ErrorReporter.LogValueError(ex, this, sender, e, balloon);
                throw;
            }
        }

        private void TreeAfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                // The root and the three group headings cannot take the action, and every other
                // node enables removeFileButton. The single | evaluates all four tests.
                if ((e.Node.Level == 0) | (e.Node.Text == AppResources.strEnclosuresPathSegment) | (e.Node.Text == AppResources.strStylesSheets)
                     | (e.Node.Text == AppResources.strAggregators))
                {
                    // For example, selecting the Enclosures heading at level 1 disables the
                    // button, while a file node at level 2 enables it.
                    removeFileButton.Enabled = false;
                }
                else
                {
                    removeFileButton.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                ErrorReporter.LogEventError(ex, this, sender, e);
                throw;
            }
        }

        private void RemoveSelectedFileClicked(object sender, EventArgs e)
        {
            try
            {
                RemoveSelectedFile();
            }
            catch (Exception ex)
            {
                ErrorReporter.LogEventError(ex, this, sender, e);
                throw;
            }
        }

        private void OpenProjectSettingsClicked(object sender, EventArgs e)
        {
            try
            {
                OpenProjectSettings();
            }
            catch (Exception ex)
            {
                ErrorReporter.LogEventError(ex, this, sender, e);
                throw;
            }
        }

        private void ApplyStyle5Clicked(object sender, EventArgs e)
        {
            try
            {
                ApplyStyle(eStyle.Windows7Blue);
            }
            catch (Exception ex)
            {
                ErrorReporter.LogEventError(ex, this, sender, e);
                throw;
            }
        }

        private void ApplyStyle6Clicked(object sender, EventArgs e)
        {
            try
            {
                ApplyStyle(eStyle.Office2010Blue);
            }
            catch (Exception ex)
            {
                ErrorReporter.LogEventError(ex, this, sender, e);
                throw;
            }
        }

        private void ApplyStyle4Clicked(object sender, EventArgs e)
        {
            try
            {
                ApplyStyle(eStyle.Office2010Silver);
            }
            catch (Exception ex)
            {
                ErrorReporter.LogEventError(ex, this, sender, e);
                throw;
            }
        }

        private void ViewEnclosureClicked(object sender, EventArgs e)
        {
            int i = 0;
            string FileName = null;
            try
            {
                // Only level 2 nodes are files; a selected page, heading or root does nothing
                // here.
                if (ProjectTree.SelectedNode != null)
                {
                    if (ProjectTree.SelectedNode.Level == 2)
                    {
                        i = CurrentProject.IndexOfEnclosure(ProjectTree.SelectedNode.Text);
                        // IndexOfEnclosure returns -1 when no enclosure name matches the node
                        // text, and then nothing is opened.
                        if (i != -1)
                        {
                            FileName = CurrentProject.EnclosureFolder + ResourceStrings.ReadPackedString(315) + CurrentProject.Enclosures[i].Name;
                            // ShellLauncher is given the full enclosure path and this form's
                            // window handle.
                            ShellLauncher launcher = new ShellLauncher(FileName, this.Handle);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorReporter.LogStateError(ex, this, sender, e, i, FileName);
                throw;
            }
        }

        private void SaveClicked(object sender, EventArgs e)
        {
            try
            {
                SaveProject();
            }
            catch (Exception ex)
            {
                ErrorReporter.LogEventError(ex, this, sender, e);
                throw;
            }
        }

        private void ProjectNodeDoubleClicked(object sender, TreeNodeMouseClickEventArgs e)
        {
            int i = 0;
            ItemRecord feed = null;
            string FileName = null, Suffix = null;
            int index = 0;
            string EnclosureFileName = null;
            int ret = 0;
            int index1 = 0;
            string StyleSheetFileName = null;
            int ret1 = 0;
            try
            {
                // Level 1 nodes are pages, except for the three group headings, which a
                // double-click ignores.
                if ((e.Node.Level == 1))
                {
                    // The single & evaluates all three comparisons; the node opens only when its
                    // text matches none of the headings.
                    if ((e.Node.Text != AppResources.strEnclosuresPathSegment) & (e.Node.Text != AppResources.strStylesSheets)
                     & (e.Node.Text != AppResources.strAggregators))
                    {
                        // The page is found by the node's display text, and its file path is built
                        // from ProjectFolder and the page's Name.
                        i = CurrentProject.IndexOfPage(e.Node.Text);
                        feed = CurrentProject.Pages[i];
                        FileName = CurrentProject.ProjectFolder + ResourceStrings.ReadPackedString(315) + feed.Name;
                        // An editor tab already open for this file is brought forward, so a second
                        // editor for the same page is not created.
                        if (SelectFeedTab(FileName, FeedEditorForm.EditorMode.Feed))
                        {
                            return;
                        }
                        else
                        {
                            OpenDocument(FileName, false, true, FeedEditorForm.EditorMode.Feed);
                            return;
                        }
                    }
                }

                if ((e.Node.Level == 2))
                {
                    // File nodes carry a LabeledData tag, and its Label tells an enclosure node
                    // from a stylesheet node.
                    Suffix = (e.Node.Tag as LabeledData).Label;
                    if (Suffix == ResourceStrings.ReadPackedString(27617))
                    {
                        index = CurrentProject.IndexOfEnclosure(e.Node.Text);
                        try
                        {
                            // Enclosures are resolved under EnclosureFolder, while stylesheets
                            // below are resolved under ProjectFolder.
                            EnclosureFileName = CurrentProject.EnclosureFolder + ResourceStrings.ReadPackedString(315) + CurrentProject.Enclosures[index].Name;
                            Process.Start(EnclosureFileName);
                        }
                        catch
                        {
                            TaskDialog.ShowTaskDialogBox(this, AppResources.strErrorWhileOpeningEnclosure,
                            AppResources.strEnclosureNotFound, AppResources.strChooseAnOption,
                            "", "", "", "", AppResources.strRemoveEnclosureOptions,
                            eTaskDialogButtons.Cancel, eSysIcons.Error, eSysIcons.Error);

                            ret = TaskDialog.CommandButtonResult;
                            // A command button result of 0 drops the enclosure from the project
                            // list and rebuilds the tree; any other result leaves the project
                            // unchanged.
                            if (ret == 0)
                            {
                                CurrentProject.Enclosures.RemoveAt(index);
                                CurrentProject.BuildTree(ref ProjectTree, ref tooltip);
                            }
                        }
                    }
                    else if (Suffix == ResourceStrings.ReadPackedString(27584))
                    {
                        // This branch mirrors the enclosure branch for stylesheets, using the
                        // label from packed string 27584 and the Stylesheets list.
                        index1 = CurrentProject.IndexOfStylesheet(e.Node.Text);
                        try
                        {
                            StyleSheetFileName = CurrentProject.ProjectFolder + ResourceStrings.ReadPackedString(315) + CurrentProject.Stylesheets[index1].Name;
                            Process.Start(StyleSheetFileName);
                        }
                        catch
                        {
                            TaskDialog.ShowTaskDialogBox(this, AppResources.strErrorWhileOpeningStylesheet,
                            AppResources.strStylesheetNotFound, AppResources.strChooseAnOption,
                            "", "", "", "", AppResources.strRemoveStylesheetOptions,
                            eTaskDialogButtons.Cancel, eSysIcons.Error, eSysIcons.Error);

                            ret1 = TaskDialog.CommandButtonResult;
                            // As with enclosures, a result of 0 removes the stylesheet entry and
                            // redraws the tree.
                            if (ret1 == 0)
                            {
                                CurrentProject.Stylesheets.RemoveAt(index1);
                                CurrentProject.BuildTree(ref ProjectTree, ref tooltip);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Every local goes into the log, and unset ones keep their initial null or 0,
                // which shows how far the handler got.
                ErrorReporter.LogErrorArgs(ex, new object[] { this, sender, e, i, feed, FileName, Suffix, index,
                EnclosureFileName, ret, index1, StyleSheetFileName, ret1 });
                throw;
            }
        }

        private void TreeNodeRightClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            string Suffix = null;
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    // The right-clicked node is selected first, so commands in the menu that
                    // opens, such as RemoveSelectedFile, act on this node rather than the earlier
                    // selection.
                    ProjectTree.SelectedNode = e.Node;

                    if (e.Node.Level == 0)
                    {
                        // e.X and e.Y are relative to the tree, so PointToScreen converts them to
                        // screen coordinates for the popup.
                        projectContextMenu.Popup(ProjectTree.PointToScreen(new Point(e.X, e.Y)));
                    }

                    if (e.Node.Level == 1)
                    {
                        // Group headings at level 1 get no menu; only page nodes open
                        // feedContextMenu.
                        if ((e.Node.Text != AppResources.strEnclosuresPathSegment) & (e.Node.Text != AppResources.strAggregators)
                     & (e.Node.Text != AppResources.strStylesSheets))
                        {
                            feedContextMenu.Popup(ProjectTree.PointToScreen(new Point(e.X, e.Y)));
                        }
                    }

                    if (e.Node.Level == 2)
                    {
                        Suffix = (e.Node.Tag as LabeledData).Label;
                        // Only enclosure nodes at level 2 open a menu; stylesheet nodes get none.
                        if (Suffix == ResourceStrings.ReadPackedString(27617))
                        {
                            // The item is enabled only when the enclosure's Title equals packed
                            // string 4977, the title AddEnclosureClicked gives to enclosures it
                            // adds.
                            enclosureMenuItem.Enabled = CurrentProject.Enclosures[CurrentProject.IndexOfEnclosure(e.Node.Text)].Title == ResourceStrings.ReadPackedString(4977) ? true : false;
                            enclosureContextMenu.Popup(ProjectTree.PointToScreen(new Point(e.X, e.Y)));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorReporter.LogValueError(ex, this, sender, e, Suffix);
                throw;
            }
        }

        private void CloseActiveChildClicked(object sender, EventArgs e)
        {
            try
            {
                this.ActiveMdiChild.Close();
            }
            catch (Exception ex)
            {
                ErrorReporter.LogEventError(ex, this, sender, e);
                throw;
            }
        }

        private void CloseAllChildrenClicked(object sender, EventArgs e)
        {
            int i = 0;
            try
            {
                // Form.MdiChildren returns a new array on each access, and closing a child
                // shortens it. Counting down keeps each index valid: with three children, index 2
                // is closed first, and index 1 still exists in the shorter array.
                for (i = this.MdiChildren.Length - 1; i >= 0; i--)
                {
                    this.MdiChildren[i].Close();
                }
            }
            catch (Exception ex)
            {
                ErrorReporter.LogValueError(ex, this, sender, e, i);
                throw;
            }
        }

        private void CloseOtherChildrenClicked(object sender, EventArgs e)
        {
            int i = 0;
            Form ActiveMDIChild;
            try
            {
                ActiveMDIChild = this.ActiveMdiChild;
                // This loop counts down for the same reason as in CloseAllChildrenClicked, and on
                // each pass it skips the form that is active at that moment.
                for (i = this.MdiChildren.Length - 1; i >= 0; i--)
                {
                    if (this.MdiChildren[i] != this.ActiveMdiChild)
                    {
                        this.MdiChildren[i].Close();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorReporter.LogValueError(ex, this, sender, e, i);
                throw;
            }
        }

        private void ApplyStyle4AltClicked(object sender, EventArgs e)
        {
            try
            {
                // Applies the same Office2010Silver style as ApplyStyle4Clicked, for a second
                // control.
                ApplyStyle(eStyle.Office2010Silver);
            }
            catch (Exception ex)
            {
                ErrorReporter.LogEventError(ex, this, sender, e);
                throw;
            }
        }

        private void ApplyStyle7Clicked(object sender, EventArgs e)
        {
            try
            {
                ApplyStyle(eStyle.Office2010Black);
            }
            catch (Exception ex)
            {
                ErrorReporter.LogEventError(ex, this, sender, e);
                throw;
            }
        }

        private void PlaceholderClicked(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                ErrorReporter.LogEventError(ex, this, sender, e);
                throw;
            }
        }

        private void SpareClicked(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                ErrorReporter.LogEventError(ex, this, sender, e);
                throw;
            }
        }

        private void RemoveEnclosureMenuClicked(object sender, EventArgs e)
        {
            try
            {
                // Enclosures are removed through the same RemoveSelectedFile as the toolbar
                // button; TreeNodeRightClick has already selected the node the menu was opened on.
                RemoveSelectedFile();
            }
            catch (Exception ex)
            {
                ErrorReporter.LogEventError(ex, this, sender, e);
                throw;
            }
        }
    }
}
