/*
 * Runs feed validation, keeps the status bar and item labels current, asks about unsaved changes
 * on close, copies selected items into other open documents, and handles save-as and upload.
 * RunValidation shows a worker dialog that calls DoValidationWork. That method turns the current
 * feed into a string, passes it to a new FeedValidator, and stores any exception message in
 * lastError. RunValidation then fills the error and warning lists from the validator and uses
 * those lists and lastError to choose a message box. BuildRecentFilesMenu tags each menu entry
 * with another open form, and OpenRecentFile passes that form to ImportFeedItems, which clones the
 * selected items to the top of its feed.
 */
namespace App
{
    using DevComponents.DotNetBar;
    using branolix.Common.Gui;
    using branolix.FeedParser;
    using branolix.FeedWriter.Properties;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Windows.Forms;

    public partial class FeedEditorForm : MdiChildForm
    {
        /// <summary>
        /// The result lists are rebuilt only when WorkerDialog.ShowDialog returns true. After that,
        /// resultsBar is shown whenever either list has entries. For example, 0 errors and 2
        /// warnings show resultsBar and no success box.
        /// </summary>
        private void RunValidation(object sender, EventArgs e)
        {
            string infoText = null;
            try
            {
                // lastError is a field that outlives each run, and DoValidationWork sets it only
                // when something throws. Without this reset, an error from an earlier validation
                // would bring up the error box again.
                this.lastError = string.Empty;
                // DoValidationWork runs through the dialog. The validator it creates is read below
                // only inside this branch.
                if (WorkerDialog.ShowDialog(AppResources.strFeedValidation, AppResources.strPleaseWait, false, false, new DoWorkEventHandler(this.DoValidationWork)))
                {
                    this.errorsListView.Items.Clear();
                    this.warningsListView.Items.Clear();
                    // Hidden for now and set again after the branch from the list counts.
                    this.resultsBar.Visible = false;
                    infoText = string.Empty;
                    this.errorsListView.Items.Clear();
                    this.warningsListView.Items.Clear();
                    // Errors go to errorsListView and warnings go to warningsListView. Infos are
                    // only gathered into a string, which is not displayed here.
                    if (this.validator.Errors.Count > 0)
                    {
                        foreach (ValidationMessage error in this.validator.Errors)
                        {
                            ListViewItem item = new ListViewItem();
                            item.Text = error.Kind.ToString();
                            item.SubItems.Add(error.Text);
                            item.SubItems.Add(error.Line.ToString());
                            item.SubItems.Add(error.Column.ToString());
                            this.errorsListView.Items.Add(item);
                        }
                    }
                    if (this.validator.Warnings.Count > 0)
                    {
                        foreach (ValidationMessage warning in this.validator.Warnings)
                        {
                            ListViewItem item2 = new ListViewItem();
                            item2.Text = warning.Kind.ToString();
                            item2.SubItems.Add(warning.Text);
                            item2.SubItems.Add(warning.Line.ToString());
                            item2.SubItems.Add(warning.Column.ToString());
                            this.warningsListView.Items.Add(item2);
                        }
                    }
                    if (this.validator.Infos.Count > 0)
                    {
                        foreach (ValidationMessage info in this.validator.Infos)
                        {
                            // Each info becomes kind, line, column and text, joined by packed
                            // resource separators. The accumulated string reaches the error log in
                            // the catch block.
                            infoText = infoText + info.Kind.ToString() + ResourceStrings.ReadPackedString(307) + info.Line.ToString() + ResourceStrings.ReadPackedString(16006) + info.Column.ToString() + ResourceStrings.ReadPackedString(15682) + info.Text + ResourceStrings.ReadPackedString(16009);
                        }
                    }
                    // The count sits between two packed strings. With 3 errors, the tab reads
                    // strErrors, a separator, "3" and a closing string.
                    this.errorsTab.Text = AppResources.strErrors + ResourceStrings.ReadPackedString(307) + this.validator.Errors.Count.ToString() + ResourceStrings.ReadPackedString(312);
                    this.warningsTab.Text = AppResources.strWarnings + ResourceStrings.ReadPackedString(307) + this.validator.Warnings.Count.ToString() + ResourceStrings.ReadPackedString(312);
                }
                // Visibility comes from the list contents, not from the validator. If ShowDialog
                // returned false, the lists from the previous run decide it.
                this.resultsBar.Visible = (this.errorsListView.Items.Count > 0) || (this.warningsListView.Items.Count > 0);
                // The success box needs empty lists and an empty lastError, and the error box
                // needs a non-empty lastError. The two never appear together, and with results but
                // no error neither appears.
                if (!this.resultsBar.Visible && (this.lastError == string.Empty))
                {
                    MessageBoxEx.Show(AppResources.strValidationSuccess, AppResources.strFeedValidationResults, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                if (this.lastError != string.Empty)
                {
                    MessageBoxEx.Show(AppResources.strAnErrorOccured + ResourceStrings.ReadPackedString(16014) + this.lastError, AppResources.strFeedValidationResults, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            catch (Exception exception)
            {
                // Logs the form, the event arguments and the info text gathered so far, padded
                // with null and zero entries, then rethrows.
                ErrorReporter.LogError(exception, new object[] { this, sender, e, infoText, null, null, null, null, null, null, 0, 0, null, 0, 0, null, null, null, 0, 0, 0, 0 });
                throw;
            }
        }

        /// <summary>
        /// A fresh validator is created on every run, so messages from an earlier run cannot carry
        /// over. Exceptions from serializing or validating are caught by the inner handler, which
        /// keeps only their message in lastError for RunValidation to show. The outer handler logs
        /// with the feed text and the caught exception, then rethrows.
        /// </summary>
        public void DoValidationWork(object sender, DoWorkEventArgs e)
        {
            string feedText = null;
            Exception exception = null;
            try
            {
                try
                {
                    this.validator = new FeedValidator();
                    // The validator URL is read from settings on each run, so a changed setting
                    // applies to the next validation.
                    this.validator.ValidatorUrl = Settings.Default.FeedValidatorUrl;
                    // The validator receives the text produced from currentFeed, not the file at
                    // FilePath.
                    this.currentFeed.SaveToString(out feedText);
                    this.validator.SetFeedContent(feedText);
                    this.validator.Validate();
                }
                catch (Exception exception2)
                {
                    exception = exception2;
                    this.lastError = exception.Message;
                }
            }
            catch (Exception exception3)
            {
                ErrorReporter.LogStateError(exception3, this, sender, e, feedText, exception);
                throw;
            }
        }

        /// <summary>
        /// Sets the bottom label to the feed's type string, then refreshes both status bar
        /// counters.
        /// </summary>
        private void UpdateFeedTypeLabel(object sender, EventArgs e)
        {
            try
            {
                this.bottomLabel.Text = this.currentFeed.GetFeedTypeAsString();
                this.UpdateStatusBar();
            }
            catch (Exception exception)
            {
                ErrorReporter.LogEventError(exception, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Both counts come from the item tree: its selected nodes and its Nodes collection. The
        /// locals are declared outside the try so the log gets whatever was reached. For example,
        /// if the second lookup fails, selectedCount holds the real selection and itemCount is
        /// still 0.
        /// </summary>
        private void UpdateStatusBar()
        {
            int selectedCount = 0;
            int itemCount = 0;
            try
            {
                selectedCount = this.feedItemsView.GetTree().SelectedNodes.Count;
                this.statusBar.Items[ResourceStrings.ReadPackedString(16019)].Text = AppResources.strSelectedItems + ResourceStrings.ReadPackedString(294) + selectedCount.ToString();
                itemCount = this.feedItemsView.GetTree().Nodes.Count;
                this.statusBar.Items[ResourceStrings.ReadPackedString(16078)].Text = AppResources.strItems + ResourceStrings.ReadPackedString(294) + itemCount.ToString();
                // Requests a repaint so the new counter texts appear at once.
                this.statusBar.Invalidate();
            }
            catch (Exception exception)
            {
                ErrorReporter.LogEventError(exception, this, selectedCount, itemCount);
                throw;
            }
        }

        /// <summary>
        /// Sets the bottom label and both status bar counters back to fixed packed-resource texts
        /// instead of numbers.
        /// </summary>
        private void ResetItemLabels(object sender, EventArgs e)
        {
            try
            {
                this.bottomLabel.Text = ResourceStrings.ReadPackedString(16121);
                this.statusBar.Items[ResourceStrings.ReadPackedString(16078)].Text = AppResources.strItems + ResourceStrings.ReadPackedString(16124);
                this.statusBar.Items[ResourceStrings.ReadPackedString(16019)].Text = AppResources.strSelectedItems + ResourceStrings.ReadPackedString(16124);
                this.statusBar.Invalidate();
            }
            catch (Exception exception)
            {
                ErrorReporter.LogEventError(exception, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// The save prompt appears only when the form's Tag equals a specific packed string and
        /// IsDirty is true. Any other Tag forces e.Cancel to false. The form is removed from
        /// MainForm only if the close goes ahead, so a cancelled close keeps it registered.
        /// </summary>
        private void HandleFormClosing(object sender, FormClosingEventArgs e)
        {
            int choice = 0;
            try
            {
                if (((string)base.Tag) == ResourceStrings.ReadPackedString(16129))
                {
                    if (this.IsDirty)
                    {
                        branolix.Common.Gui.TaskDialog.ShowTaskDialogBox(this, AppResources.strSaveChanges, string.Format(AppResources.strUnsavedChanges, Path.GetFileName(this.FilePath)), AppResources.strQueryOnClosing, string.Empty, string.Empty, string.Empty, string.Empty, AppResources.strSaveFeedOptions, branolix.Common.Gui.eTaskDialogButtons.None, branolix.Common.Gui.eSysIcons.Warning, branolix.Common.Gui.eSysIcons.Warning);
                        // Command button 0 saves and then closes, 2 cancels the close, and any
                        // other value closes without saving.
                        choice = branolix.Common.Gui.TaskDialog.CommandButtonResult;
                        if (choice == 0)
                        {
                            // If SaveFeed throws, the catch logs and rethrows, and RemoveDocument
                            // is not reached.
                            this.SaveFeed();
                        }
                        else if (choice == 2)
                        {
                            e.Cancel = true;
                        }
                    }
                }
                else
                {
                    e.Cancel = false;
                }
                if (!e.Cancel)
                {
                    MainForm.RemoveDocument(this);
                }
            }
            catch (Exception exception)
            {
                ErrorReporter.LogUiError(exception, this, sender, e, choice);
                throw;
            }
        }

        /// <summary>
        /// SetViewState runs only when the mode actually changes, so repeated clicks in Source mode
        /// do nothing.
        /// </summary>
        private void OnSourceModeClick(object sender, EventArgs e)
        {
            try
            {
                if (this.editorMode != FeedEditorForm.EditorMode.Source)
                {
                    this.SetViewState(FeedEditorForm.EditorMode.Source);
                }
            }
            catch (Exception exception)
            {
                ErrorReporter.LogEventError(exception, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Runs each time the popup opens. It first removes the document entries added on earlier
        /// openings, then adds one entry for each persisted document other than this one.
        /// </summary>
        private void BuildRecentFilesMenu(object sender, PopupOpenEventArgs e)
        {
            ButtonItem item = null;
            int index = 0;
            List<FeedEditorForm> list = null;
            int addedCount = 0;
            FeedEditorForm document = null;
            ButtonItem item2 = null;
            Parser parser = null;
            string helpText = null;
            try
            {
                item = sender as ButtonItem;
                // Walks backwards so removing by index does not shift entries still to be checked.
                // Index 0 is never examined or removed.
                for (index = item.SubItems.Count - 1; index >= 1; index--)
                {
                    // Only entries carrying this packed category are removed, which is the
                    // category given to added entries below. Other sub-items stay.
                    if (item.SubItems[index].Category == ResourceStrings.ReadPackedString(16152))
                    {
                        item.SubItems.Remove(index);
                    }
                }
                list = MainForm.GetDocumentsExcept(this.FilePath);
                addedCount = 0;
                foreach (FeedEditorForm form in list)
                {
                    document = form;
                    // Only persisted documents are offered. addedCount counts just these, so the group
                    // separator goes on the first one actually added.
                    if (document.IsPersisted)
                    {
                        addedCount++;
                        item2 = new ButtonItem();
                        parser = document.CurrentFeed;
                        // An empty or null title falls back to the file name. A feed with no title
                        // stored as news.xml shows "news.xml".
                        if ((parser.FeedInfos.Title == string.Empty) || (parser.FeedInfos.Title == null))
                        {
                            item2.Text = Path.GetFileName(document.FilePath);
                        }
                        else
                        {
                            item2.Text = parser.FeedInfos.Title;
                        }
                        if (addedCount == 1)
                        {
                            item2.BeginGroup = true;
                        }
                        item2.Category = ResourceStrings.ReadPackedString(16152);
                        // The tooltip is the document path after three replacements using packed
                        // resource strings.
                        helpText = document.FilePath.Replace(ResourceStrings.ReadPackedString(16157), ResourceStrings.ReadPackedString(16162)).Replace(ResourceStrings.ReadPackedString(16169), ResourceStrings.ReadPackedString(16174)).Replace(ResourceStrings.ReadPackedString(16181), ResourceStrings.ReadPackedString(16186));
                        item2.Tooltip = helpText;
                        // The tag carries the target form for OpenRecentFile. Each opening builds
                        // new items with their own Click handler, because the old items were
                        // removed above.
                        item2.Tag = document;
                        item2.Click += new EventHandler(this.OpenRecentFile);
                        item.SubItems.Add(item2);
                    }
                }
            }
            catch (Exception exception)
            {
                ErrorReporter.LogError(exception, new object[] { this, sender, e, item, index, list, addedCount, document, item2, parser, helpText, null });
                throw;
            }
        }

        /// <summary>
        /// Ignores clicks from items whose Tag is not a FeedEditorForm. Items flow from this form
        /// into the tagged form, not the other way.
        /// </summary>
        private void OpenRecentFile(object sender, EventArgs e)
        {
            FeedEditorForm target = null;
            try
            {
                if (!(((BaseItem)sender).Tag is FeedEditorForm))
                {
                    return;
                }
                target = ((BaseItem)sender).Tag as FeedEditorForm;
                this.ImportFeedItems(target);
            }
            catch (Exception exception)
            {
                ErrorReporter.LogUiError(exception, this, sender, e, target);
                throw;
            }
        }

        /// <summary>
        /// The target receives the results of Clone, not this form's own item objects. The target's
        /// view is reloaded and marked modified only if something was inserted, so an empty
        /// selection leaves it unchanged.
        /// </summary>
        private void ImportFeedItems(FeedEditorForm target)
        {
            bool inserted = false;
            List<FeedItem> list = null;
            FeedItem item = null;
            FeedItem item2 = null;
            try
            {
                inserted = false;
                list = this.feedItemsView.GetSelectedItems();
                // Reversing before inserting each item at index 0 keeps the original order at the
                // top. Selection A, B, C is reversed to C, B, A. Inserting C, then B ahead of it,
                // then A yields A, B, C.
                list.Reverse();
                foreach (FeedItem selected in list)
                {
                    item = selected;
                    item2 = item.Clone();
                    target.currentFeed.FeedItems.Insert(0, item2);
                    inserted = true;
                }
                if (inserted)
                {
                    target.feedItemsView.LoadFeed(target.currentFeed);
                    target.SetModified(true);
                }
            }
            catch (Exception exception)
            {
                ErrorReporter.LogActionError(exception, this, target, inserted, list, item, item2);
                throw;
            }
        }

        /// <summary>
        /// For a persisted document the dialog starts in its current folder, otherwise in the
        /// default location from settings. Either way the file name is preset from FilePath. After
        /// OK, FilePath and Caption take the chosen name before SaveFeed runs, so the save writes
        /// to the new path.
        /// </summary>
        private void SaveFileAs(object sender, EventArgs e)
        {
            try
            {
                if (this.IsPersisted)
                {
                    this.exportDialog.InitialDirectory = Path.GetDirectoryName(this.FilePath);
                    this.exportDialog.FileName = Path.GetFileName(this.FilePath);
                }
                else
                {
                    this.exportDialog.InitialDirectory = Settings.Default.DefaultLocationPath;
                    this.exportDialog.FileName = Path.GetFileName(this.FilePath);
                }
                if (this.exportDialog.ShowDialog() == DialogResult.OK)
                {
                    this.FilePath = this.exportDialog.FileName;
                    this.Caption = Path.GetFileNameWithoutExtension(this.FilePath);
                    this.SaveFeed();
                    // If the document still reports as not persisted after saving, this form
                    // closes and the data source reopens the saved path in Items mode.
                    if (!this.IsPersisted)
                    {
                        base.Close();
                        this.dataSource.OpenDocument(this.FilePath, false, false, FeedEditorForm.EditorMode.Items);
                    }
                    // The path joins the recent files list, which is then written back to settings
                    // and saved, including when the form was just closed and reopened.
                    this.dataSource.RecentFiles.AddFile(this.FilePath);
                    Settings.Default.MRUList = this.dataSource.RecentFiles.SaveFileListToString();
                    Settings.Default.Save();
                }
            }
            catch (Exception exception)
            {
                ErrorReporter.LogEventError(exception, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Continues only if profile management returns true. A session stuck in the insecure
        /// connecting state is disconnected before connecting with the selected profile.
        /// </summary>
        private void UploadToServer(object sender, EventArgs e)
        {
            string remotePath = null;
            string originalPath = null;
            try
            {
                if (MainForm.FtpSession.ManageProfiles(true, true))
                {
                    if (MainForm.FtpSession.State == WeOnlyDo.Client.States.InsecureConnectingInProgress)
                    {
                        MainForm.FtpSession.Disconnect();
                    }
                    if (MainForm.FtpSession.Connect(MainForm.FtpSession.Profiles[MainForm.FtpSession.SelectedProfileIndex]))
                    {
                        remotePath = MainForm.FtpSession.SelectFileDialog(false, true);
                        // An empty remote path from the file dialog skips the upload, but the
                        // session is still disconnected below.
                        if (remotePath != string.Empty)
                        {
                            if (this.IsPersisted)
                            {
                                // Saving first means the uploaded file contains the current edits.
                                this.SaveFeed();
                                MainForm.FtpSession.UploadFile(this.FilePath, remotePath);
                            }
                            else
                            {
                                originalPath = this.FilePath;
                                // A document not yet persisted is saved to a random name in the
                                // temp folder, uploaded from there, and then given back its
                                // original FilePath.
                                this.FilePath = Path.GetTempPath() + Path.GetRandomFileName();
                                this.SaveFeed();
                                MainForm.FtpSession.UploadFile(this.FilePath, remotePath);
                                this.FilePath = originalPath;
                            }
                        }
                        // Disconnect is reached only after a successful Connect, whether or not a
                        // file was uploaded.
                        MainForm.FtpSession.Disconnect();
                    }
                }
            }
            catch (Exception exception)
            {
                ErrorReporter.LogStateError(exception, this, sender, e, remotePath, originalPath);
                throw;
            }
        }
    }
}
