/*
 * Runs a modal dialog that browses a remote server through an FtpClient and picks one or more
 * files, or a folder, on it. The dialog sets the client's FtpDLX component to blocking mode and
 * listens to its Done event. Every listing request first sets m_changingPath, and the Done handler
 * rebuilds the list view only while that flag is set and the client is connected, then clears it.
 * Navigation and the create, delete, rename and permission actions build remote paths by joining
 * lblPath, which normally ends in "/", with an entry name. btnOK_Click fills SelectedItems and
 * records in m_buttonActionProcessed whether the choice is valid, and FormClosing reads that flag
 * to keep the dialog open.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using branolix.Common.Gui;
using branolix.Common.Language;
using WeOnlyDo.Client;

namespace branolix.Common.Ftp
{
    public class BrowserForm
        : Office2007Form
    {
        #region Constructors

        /// <summary>
        /// Takes the connection to browse. m_ftp is the same component as ftpClient.WodFtpDLX, so
        /// the two names are used interchangeably below.
        /// </summary>
        public BrowserForm(FtpClient ftpClient)
        {
            InitializeComponent();

            LanguageManager.UpdateLanguage(this);

            m_browserClient = ftpClient;

            m_ftp = ftpClient.WodFtpDLX;

            // In blocking mode calls such as ListDir wait for the operation, so the try/catch
            // blocks around them can report failures at once. The list itself is still filled by
            // m_ftp_Done.
            m_ftp.Blocking = true;

            // Removed again in FormClosing once a close is allowed.
            m_ftp.Done += new FtpDLX.DoneDelegate(m_ftp_Done);

            LanguageManager.UpdateLanguage(this, false);

            m_selectedFiles = new List<string>();

            m_fileMustExist = false;

            m_overwritePrompt = false;

            m_changingPath = false;

            // Shows the server name in the status bar.
            lblHostName.Text = m_ftp.Hostname;
        }

        #endregion

        #region Public Properties

        public bool ShowOnlyDirectories
        {
            get { return m_showOnlyDirectories; }

            // Before the window handle exists no listing is made here, because BrowserForm_Load
            // lists the folder anyway. In folder mode the Folders/Files groups are hidden and the
            // name box is labelled as a folder name.
            set
            {
                m_showOnlyDirectories = value;

                if (IsHandleCreated)
                {
                    RefreshList();
                }

                lvwItemList.ShowGroups = (m_showOnlyDirectories == false);

                if (m_showOnlyDirectories == true)
                {
                    lblFileName.Text = Strings.LblFolderName;
                }
                else
                {
                    lblFileName.Text = Strings.LblFileName;
                }
            }
        }

        /// <summary>
        /// Passed straight through to the list view; OK handles more than one selection separately.
        /// </summary>
        public bool MultiSelect
        {
            get { return lvwItemList.MultiSelect; }

            set { lvwItemList.MultiSelect = value; }
        }

        /// <summary>
        /// Returns the live list that btnOK_Click clears and refills with full remote paths, so
        /// read it after the dialog closes.
        /// </summary>
        public List<string> SelectedItems
        {
            get { return m_selectedFiles; }
        }

        /// <summary>
        /// When set, OK accepts only paths that DirectoryExists or FileExists confirms, and
        /// FormClosing shows a not-found message otherwise.
        /// </summary>
        public bool FileMustExist
        {
            set { m_fileMustExist = value; }
        }

        /// <summary>
        /// Checked only when a single name is confirmed; multi-selection never prompts.
        /// </summary>
        public bool OverwritePrompt
        {
            get { return m_overwritePrompt; }
            set { m_overwritePrompt = value; }
        }

        /// <summary>
        /// Shown in the name box on load and after each navigation into a folder, unless it is
        /// empty.
        /// </summary>
        public string DefaultFileName
        {
            get { return m_fileName; }
            set { m_fileName = value; }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Rebuilds the list view from m_ftp.DirItems after a listing. Done also fires for MakeDir,
        /// DeleteFile, Rename and SetAttributes, which do not set m_changingPath, so those
        /// completions leave the list untouched.
        /// </summary>
        private void m_ftp_Done(object sender, FtpDoneArgs args)
        {
            if (m_browserClient.State == States.Connected)
            {
                // Done can be raised off the UI thread; the call is re-posted with the same
                // arguments and this method runs again on the form's thread.
                if (lvwItemList.InvokeRequired)
                {
                    this.BeginInvoke(new ListingDoneHandler(m_ftp_Done), new object[] { sender, args });
                    return;
                }

                if (m_changingPath == true)
                {
                    UpdatePathLabel(m_ftp.Path);

                    // BeginUpdate/EndUpdate bracket the rebuild so the list repaints once.
                    lvwItemList.BeginUpdate();

                    lblStatus.Text = Strings.LblLoading;

                    lvwItemList.Items.Clear();

                    // A ".." row is added except at the root. It uses image 0 and the folder
                    // group, so double-click treats it like a folder and hands it to btnUp_Click.
                    if (lblPath.Text != "/")
                    {
                        ListViewItem parentItem = new ListViewItem();

                        parentItem.Text = "..";

                        parentItem.ImageIndex = 0;

                        parentItem.Group = lvwItemList.Groups[0];

                        lvwItemList.Items.Add(parentItem);
                    }

                    // The server's own "." and ".." entries are skipped; only the synthetic ".."
                    // row above stands for the parent.
                    for (int i = 0; i < m_ftp.DirItems.Count; i++)
                    {
                        if (m_ftp.DirItems[i].Name != ".")
                        {
                            if (m_ftp.DirItems[i].Name != "..")
                            {
                                ListViewItem showItem = new ListViewItem();

                                showItem.Text = m_ftp.DirItems[i].Name;

                                // ImageIndex encodes the entry kind for the rest of the form: 0
                                // folder, 1 file, 3 link, -1 unknown. Double-click opens 0 and 3,
                                // while selection and OK treat any index above 0 as a file.
                                switch (m_ftp.DirItems[i].Type)
                                {
                                    case DirItemTypes.Directory:

                                        showItem.ImageIndex = 0;

                                        showItem.Group = lvwItemList.Groups[0];

                                        break;

                                    case DirItemTypes.File:

                                        showItem.ImageIndex = 1;

                                        showItem.Group = lvwItemList.Groups[1];

                                        break;

                                    case DirItemTypes.Link:

                                        try
                                        {
                                            if (!string.IsNullOrEmpty(m_ftp.DirItems[i].Name))
                                            {
                                                showItem.ImageIndex = 3;

                                                showItem.Group = lvwItemList.Groups[0];
                                            }
                                        }
                                        catch { }

                                        break;

                                    default:

                                        showItem.ImageIndex = -1;

                                        showItem.Group = lvwItemList.Groups[1];

                                        break;
                                }

                                showItem.SubItems.Add(m_ftp.DirItems[i].Size.ToString());

                                showItem.SubItems.Add(m_ftp.DirItems[i].Date.ToString());

                                showItem.SubItems.Add(m_ftp.DirItems[i].Permissions);

                                showItem.SubItems.Add(string.Concat(m_ftp.DirItems[i].Owner,
                                    "/", m_ftp.DirItems[i].Group));

                                // The DirItem kept in Tag is what delete, rename and properties
                                // read back later.
                                showItem.Tag = m_ftp.DirItems[i];

                                // In folder mode rows are still built for files, but only folders
                                // and links are added.
                                if (m_showOnlyDirectories == true)
                                {
                                    if (m_ftp.DirItems[i].Type == DirItemTypes.Directory || m_ftp.DirItems[i].Type == DirItemTypes.Link)
                                    {
                                        lvwItemList.Items.Add(showItem);
                                    }
                                }
                                else
                                {
                                    lvwItemList.Items.Add(showItem);
                                }
                            }
                        }
                    }

                    lblStatus.Text = Strings.LblReady;

                    lvwItemList.EndUpdate();

                    // Clearing the flag here means a later unrelated Done event will not redraw
                    // the list.
                    m_changingPath = false;
                }
            }
        }

        /// <summary>
        /// Lists the folder shown in lblPath again, the same as RefreshList.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            m_changingPath = true;

            m_browserClient.WodFtpDLX.ListDir(lblPath.Text);
        }

        private void btnDetails_Click(object sender, EventArgs e)
        {
            lvwItemList.View = View.Details;
        }

        private void btnList_Click(object sender, EventArgs e)
        {
            lvwItemList.View = View.List;
        }

        private void btnLargeIcons_Click(object sender, EventArgs e)
        {
            lvwItemList.View = View.LargeIcon;
        }

        /// <summary>
        /// Moves to the parent of lblPath. For "/pub/docs/" the trailing slash is removed to give
        /// "/pub/docs", then everything from the last '/' is cut to give "/pub". For "/pub/" the
        /// cut leaves an empty string, which becomes "/". At "/" the path is empty after the first
        /// step and nothing happens.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            // Saved so a failed listing can return to the folder that was showing.
            m_previousPath = m_ftp.Path;

            string path;

            // The length check keeps Remove from throwing on an empty label.
            if (lblPath.Text.Length >= 1)
            {
                path = lblPath.Text.Remove(lblPath.Text.Length - 1);
            }
            else
            {
                path = lblPath.Text;
            }

            if (path != string.Empty)
            {
                if (path.Contains("/"))
                {
                    path = path.Remove(path.LastIndexOf('/'));
                }

                if (path == string.Empty)
                {
                    path = "/";
                }

                m_ftp.Path = path;

                m_changingPath = true;

                try
                {
                    m_ftp.ListDir();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message, Strings.LblErrors,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Hand);

                    m_ftp.Path = m_previousPath;

                    UpdatePathLabel(m_ftp.Path);

                    m_ftp.ListDir(lblPath.Text);
                }
            }
        }

        /// <summary>
        /// Opens a folder or link on double-click and confirms a file. Works only when exactly one
        /// row is selected.
        /// </summary>
        private void lvwItemList_DoubleClick(object sender, EventArgs e)
        {
            m_previousPath = m_ftp.Path;

            if (lvwItemList.SelectedItems.Count == 1)
            {
                if (lvwItemList.SelectedItems[0].ImageIndex == 0 || lvwItemList.SelectedItems[0].ImageIndex == 3)
                {
                    if (lvwItemList.SelectedItems[0].Text == "..")
                    {
                        // Goes up one level, then puts the default name back in the name box or
                        // clears it.
                        btnUp_Click(sender, e);

                        if (m_fileName != string.Empty)
                        {
                            txtPath.Text = m_fileName;
                        }
                        else
                        {
                            txtPath.Text = string.Empty;
                        }
                    }
                    else
                    {
                        // The new path is the label path plus the entry name, e.g. "/pub/" and
                        // "docs" give "/pub/docs".
                        m_ftp.Path = string.Concat(lblPath.Text, lvwItemList.SelectedItems[0].Text);

                        m_changingPath = true;

                        try
                        {
                            m_ftp.ListDir();

                            if (m_fileName != string.Empty)
                            {
                                txtPath.Text = m_fileName;
                            }
                            else
                            {
                                txtPath.Text = string.Empty;
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(this, ex.Message, Strings.LblErrors,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Hand);

                            m_ftp.Path = m_previousPath;

                            UpdatePathLabel(m_ftp.Path);

                            m_ftp.ListDir(lblPath.Text);

                            if (m_fileName != string.Empty)
                            {
                                txtPath.Text = m_fileName;
                            }
                            else
                            {
                                txtPath.Text = string.Empty;
                            }
                        }
                    }
                }
                else
                {
                    // A file row triggers the OK button, so the same checks as clicking it apply.
                    btnOK.PerformClick();
                }
            }
        }

        /// <summary>
        /// Sets lblPath so it ends with "/". A path without a trailing slash is kept and given one
        /// if the server reports it as a directory. Otherwise the last segment is treated as a file
        /// name and cut, so "/pub/readme.txt" becomes "/pub/". A path with no '/' at all leaves an
        /// empty label.
        /// </summary>
        private void UpdatePathLabel(string path)
        {
            if (!path.EndsWith("/"))
            {
                if (m_browserClient.DirectoryExists(path))
                {
                    lblPath.Text = string.Concat(path, "/");
                    return;
                }

                lblPath.Text = path.Remove(path.LastIndexOf('/') + 1);
                return;
            }

            lblPath.Text = path;
        }

        /// <summary>
        /// Shows the component's current path and lists it. If that first listing fails the dialog
        /// closes, since nothing can be browsed.
        /// </summary>
        private void BrowserForm_Load(object sender, EventArgs e)
        {
            UpdatePathLabel(m_ftp.Path);

            if (m_fileName != string.Empty)
            {
                txtPath.Text = m_fileName;
            }

            m_changingPath = true;

            try
            {
                m_ftp.ListDir();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Strings.LblErrors,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);

                Close();
            }
        }

        /// <summary>
        /// Edits the permissions of the one selected entry through FilePropertiesForm and applies
        /// them to the server.
        /// </summary>
        private void btnProperties_Click(object sender, EventArgs e)
        {
            if (lvwItemList.SelectedItems.Count == 1)
            {
                FilePropertiesForm propertiesForm = new FilePropertiesForm();

                propertiesForm.FtpDirItem = lvwItemList.SelectedItems[0].Tag as DirItem;

                if (propertiesForm.FtpDirItem != null)
                {
                    if (propertiesForm.ShowDialog() == DialogResult.OK)
                    {
                        long permissions;

                        // The octal digit string is read as decimal for FTP and as base 8 for any
                        // other protocol. "755" becomes 755 for FTP and 493 otherwise.
                        if (m_browserClient.WodFtpDLX.Protocol == Protocols.FTP)
                        {
                            permissions = Convert.ToInt64(propertiesForm.NewPermissionOctal);
                        }
                        else
                        {
                            permissions = Convert.ToInt64(propertiesForm.NewPermissionOctal, 8);
                        }

                        m_ftp.SetAttributes(string.Concat(lblPath.Text, lvwItemList.SelectedItems[0].Text), permissions);

                        // Relists so the new permissions appear in the list.
                        RefreshList();
                    }
                }
            }
        }

        /// <summary>
        /// Enables delete for any selection and the single-item actions for exactly one. It also
        /// mirrors the selection into the name box.
        /// </summary>
        private void lvwItemList_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            bool singleSelection = (lvwItemList.SelectedItems.Count == 1);
            bool anySelection = (lvwItemList.SelectedItems.Count >= 1);

            btnDelete.Enabled = mnuDelete.Enabled = anySelection;
            btnProperties.Enabled = mnuProperties.Enabled = mnuRename.Enabled = btnRename.Enabled = singleSelection;

            string quote = string.Empty;

            // With several rows each name is quoted, so "a.txt" and "b.txt" become "a.txt" "b.txt"
            // after the final Trim removes the trailing space.
            if (lvwItemList.SelectedItems.Count > 1)
            {
                quote = "\"";
            }

            txtPath.Text = string.Empty;

            for (int i = 0; i < lvwItemList.SelectedItems.Count; i++)
            {
                // In file mode only rows with ImageIndex above 0 are copied, which means files and
                // links; folders, ".." and unknown entries are left out. In folder mode every row
                // except ".." is copied.
                if (!m_showOnlyDirectories)
                {
                    if (lvwItemList.SelectedItems[i].ImageIndex > 0)
                    {
                        txtPath.Text = string.Concat(txtPath.Text, quote, lvwItemList.SelectedItems[i].Text, quote, " ");
                    }
                }
                else if (lvwItemList.SelectedItems[i].Text != "..")
                {
                    txtPath.Text = string.Concat(txtPath.Text, quote, lvwItemList.SelectedItems[i].Text, quote, " ");
                }
            }

            txtPath.Text = txtPath.Text.Trim();
        }

        /// <summary>
        /// Asks for a name, creates the folder under the current path and relists. A cancelled
        /// prompt or an empty name does nothing.
        /// </summary>
        private void btnNewFolder_Click(object sender, EventArgs e)
        {
            string folderName = Strings.LblNewFolderName;

            if (Prompt.ShowDialog(Strings.LblFolderName, Strings.LblNewFolderMessage, ref folderName) == true)
            {
                if (folderName != string.Empty)
                {
                    try
                    {
                        m_ftp.MakeDir(string.Concat(lblPath.Text, folderName));

                        m_changingPath = true;

                        m_ftp.ListDir(lblPath.Text);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(this, ex.Message, Strings.LblErrors,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Hand);
                    }
                }
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Only Yes deletes; No and Cancel both leave everything as it is.
            if (MessageBox.Show(this, Strings.LblDeleteMessageText, Strings.LblDeleteMessage,
                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The ".." row is skipped. Each item is deleted through its DirItem tag.
                // Directories use RemoveDir and every other type is deleted as a file. A failure
                // is reported and the loop moves on to the next item. The list is refreshed once,
                // after the loop, because a refresh clears the selection the loop walks.
                for (int i = 0; (i < lvwItemList.SelectedItems.Count); i++)
                {
                    if (lvwItemList.SelectedItems[i].Text != "..")
                    {
                        try
                        {
                            DirItem deleteItem = lvwItemList.SelectedItems[i].Tag as DirItem;

                            if (deleteItem.Type == DirItemTypes.Directory)
                            {
                                m_ftp.RemoveDir(string.Concat(lblPath.Text, deleteItem.Name));
                            }
                            else
                            {
                                m_ftp.DeleteFile(string.Concat(lblPath.Text, deleteItem.Name));
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(this, ex.Message, Strings.LblErrors, MessageBoxButtons.OK,
                                MessageBoxIcon.Hand);
                        }
                    }
                }

                RefreshList();
            }
        }

        /// <summary>
        /// Builds SelectedItems from the name box or the selection. m_buttonActionProcessed starts
        /// true and is set false by any check that fails, so FormClosing can keep the dialog open.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            m_buttonActionProcessed = true;
            // Paths added by an earlier OK whose close was cancelled are dropped.
            m_selectedFiles.Clear();

            // In folder mode the name box is joined to the current path and given a trailing
            // slash. "/pub/" and "docs" give "/pub/docs/", and an empty box selects the current
            // folder "/pub/".
            if (m_showOnlyDirectories)
            {
                string folderName = string.Concat(lblPath.Text, txtPath.Text);

                if (folderName.LastIndexOf('/') != folderName.Length - 1)
                {
                    folderName = string.Concat(folderName, "/");
                }

                if (m_fileMustExist == true)
                {
                    if (m_browserClient.DirectoryExists(folderName) == true)
                    {
                        m_selectedFiles.Add(folderName);
                        return;
                    }

                    m_buttonActionProcessed = false;
                    return;
                }

                m_selectedFiles.Add(folderName);
                return;
            }

            string fileName;

            // With zero or one selected row the typed name is used as it is, joined to the current
            // path.
            if (lvwItemList.SelectedItems.Count <= 1)
            {
                fileName = string.Concat(lblPath.Text, txtPath.Text);

                // The overwrite question comes before the existence check. Any answer but Yes
                // marks the action unprocessed, so the close is cancelled without a not-found
                // message.
                if (m_overwritePrompt == true)
                {
                    if (m_browserClient.FileExists(fileName) == true)
                    {
                        if (MessageBox.Show(this, Strings.LblOverwriteMessage, Strings.LblOverwriteTitle,
                            MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation) != DialogResult.Yes)
                        {
                            m_buttonActionProcessed = false;
                            return;
                        }
                    }
                }

                if (m_fileMustExist == true)
                {
                    if (m_browserClient.FileExists(fileName) == true)
                    {
                        m_selectedFiles.Add(fileName);
                        return;
                    }

                    m_buttonActionProcessed = false;
                    return;
                }

                m_selectedFiles.Add(fileName);
                return;
            }

            // With several rows, each row with ImageIndex above 0 becomes a full path. A missing
            // file marks the action unprocessed but the others are still added, so the list can
            // hold some of the choice until the next OK clears it.
            for (int i = 0; (i < lvwItemList.SelectedItems.Count); i++)
            {
                if (lvwItemList.SelectedItems[i].ImageIndex > 0)
                {
                    fileName = string.Concat(lblPath.Text, lvwItemList.SelectedItems[i].Text);

                    if (m_fileMustExist == true)
                    {
                        if (m_browserClient.FileExists(fileName) == true)
                        {
                            m_selectedFiles.Add(fileName);
                        }
                        else
                        {
                            m_buttonActionProcessed = false;
                        }
                    }
                    else
                    {
                        m_selectedFiles.Add(fileName);
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the dialog open when OK did not produce a valid choice or, in file mode, when the
        /// name box is empty.
        /// </summary>
        private void BrowserForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.DialogResult == DialogResult.OK)
            {
                if (!m_buttonActionProcessed)
                {
                    // The not-found message is shown only when existence was required; a refused
                    // overwrite cancels silently.
                    if (m_fileMustExist)
                    {
                        if (m_showOnlyDirectories)
                        {
                            MessageBox.Show(this, Strings.LblFolderNotFound, Strings.LblFolderNotFoundTitle,
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        else
                        {
                            MessageBox.Show(this, Strings.LblFileNotFound, Strings.LblFileNotFoundTitle,
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }

                    e.Cancel = true;
                }
            }

            // Any close in file mode with an empty name box, other than a Cancel result, is
            // refused with a message.
            if (!e.Cancel && !m_showOnlyDirectories)
            {
                if (txtPath.Text == string.Empty)
                {
                    if (this.DialogResult != DialogResult.Cancel)
                    {
                        MessageBox.Show(this, Strings.LblNoFileSelected, Strings.LblNoFileSelectedTitle,
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                        e.Cancel = true;
                    }
                }
            }

            // A closed picker stops following the connection, whose later Done events may come
            // from a transfer thread.
            if (!e.Cancel)
            {
                m_ftp.Done -= new FtpDLX.DoneDelegate(m_ftp_Done);
            }
        }

        /// <summary>
        /// Prompts for a new name for the one selected entry, starting from its current name. Both
        /// names are joined to the current path before Rename is called, then the folder is
        /// relisted.
        /// </summary>
        private void btnRename_Click(object sender, EventArgs e)
        {
            if (lvwItemList.SelectedItems.Count == 1)
            {
                DirItem renameItem = lvwItemList.SelectedItems[0].Tag as DirItem;

                if (renameItem == null)
                {
                    return;
                }

                string oldName;
                string newName = oldName = renameItem.Name;

                if (Prompt.ShowDialog(Strings.LblFileName, Strings.LblRenameMessage, ref newName) == true)
                {
                    m_ftp.Rename(string.Concat(lblPath.Text, newName), string.Concat(lblPath.Text, oldName));

                    RefreshList();
                }
            }
        }

        /// <summary>
        /// The Delete key runs the same confirmed delete as the toolbar button, but only when
        /// something is selected.
        /// </summary>
        private void lvwItemList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (lvwItemList.SelectedItems.Count > 0)
                {
                    btnDelete_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Sets the flag before listing so the Done handler redraws the list for the path in
        /// lblPath.
        /// </summary>
        private void RefreshList()
        {
            m_changingPath = true;

            m_browserClient.WodFtpDLX.ListDir(lblPath.Text);
        }

        /// <summary>
        /// Disposes the designer container, which owns the two image lists.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// Has the same signature as m_ftp_Done so BeginInvoke can post the handler back to the UI
        /// thread.
        /// </summary>
        private delegate void ListingDoneHandler(object Sender, FtpDoneArgs Args);

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BrowserForm));
            this.statusBar = new DevComponents.DotNetBar.Bar();
            this.lblConnection = new DevComponents.DotNetBar.LabelItem();
            this.lblHostName = new DevComponents.DotNetBar.LabelItem();
            this.lblStatusCaption = new DevComponents.DotNetBar.LabelItem();
            this.lblStatus = new DevComponents.DotNetBar.LabelItem();
            this.toolBar = new DevComponents.DotNetBar.Bar();
            this.btnNewFolder = new DevComponents.DotNetBar.ButtonItem();
            this.btnDelete = new DevComponents.DotNetBar.ButtonItem();
            this.btnProperties = new DevComponents.DotNetBar.ButtonItem();
            this.btnRename = new DevComponents.DotNetBar.ButtonItem();
            this.btnRefresh = new DevComponents.DotNetBar.ButtonItem();
            this.btnViews = new DevComponents.DotNetBar.ButtonItem();
            this.btnLargeIcons = new DevComponents.DotNetBar.ButtonItem();
            this.btnList = new DevComponents.DotNetBar.ButtonItem();
            this.btnDetails = new DevComponents.DotNetBar.ButtonItem();
            this.lblPathCaption = new DevComponents.DotNetBar.LabelItem();
            this.lblPath = new DevComponents.DotNetBar.LabelItem();
            this.btnUp = new DevComponents.DotNetBar.ButtonItem();
            this.menuPanel = new DevComponents.DotNetBar.PanelEx();
            this.lblFileName = new DevComponents.DotNetBar.LabelX();
            this.txtPath = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.lvwItemList = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.ImageList1 = new System.Windows.Forms.ImageList(this.components);
            this.lvwItemArrow = new System.Windows.Forms.ImageList(this.components);
            this.ctmMenu = new DevComponents.DotNetBar.ContextMenuBar();
            this.mnuContext = new DevComponents.DotNetBar.ButtonItem();
            this.mnuProperties = new DevComponents.DotNetBar.ButtonItem();
            this.mnuDelete = new DevComponents.DotNetBar.ButtonItem();
            this.mnuRename = new DevComponents.DotNetBar.ButtonItem();
            this.mnuNewFolder = new DevComponents.DotNetBar.ButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.statusBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolBar)).BeginInit();
            this.menuPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctmMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // statusBar
            // 
            resources.ApplyResources(this.statusBar, "statusBar");
            this.statusBar.AccessibleRole = System.Windows.Forms.AccessibleRole.StatusBar;
            this.statusBar.BarType = DevComponents.DotNetBar.eBarType.StatusBar;
            this.statusBar.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.ResizeHandle;
            this.statusBar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.lblConnection,
            this.lblHostName,
            this.lblStatusCaption,
            this.lblStatus});
            this.statusBar.Name = "statusBar";
            this.statusBar.Stretch = true;
            this.statusBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.statusBar.TabStop = false;
            // 
            // lblConnection
            // 
            this.lblConnection.Image = Properties.Resources.Connected;
            this.lblConnection.Name = "lblConnection";
            resources.ApplyResources(this.lblConnection, "lblConnection");
            // 
            // lblHostName
            // 
            this.lblHostName.Name = "lblHostName";
            resources.ApplyResources(this.lblHostName, "lblHostName");
            // 
            // lblStatusCaption
            // 
            this.lblStatusCaption.BeginGroup = true;
            this.lblStatusCaption.Name = "lblStatusCaption";
            this.lblStatusCaption.PaddingLeft = 3;
            resources.ApplyResources(this.lblStatusCaption, "lblStatusCaption");
            // 
            // lblStatus
            // 
            this.lblStatus.Name = "lblStatus";
            resources.ApplyResources(this.lblStatus, "lblStatus");
            // 
            // toolBar
            // 
            resources.ApplyResources(this.toolBar, "toolBar");
            this.toolBar.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.toolBar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnNewFolder,
            this.btnDelete,
            this.btnProperties,
            this.btnRename,
            this.btnRefresh,
            this.btnViews,
            this.lblPathCaption,
            this.lblPath,
            this.btnUp});
            this.toolBar.Name = "toolBar";
            this.toolBar.RoundCorners = false;
            this.toolBar.SingleLineColor = System.Drawing.Color.Transparent;
            this.toolBar.Stretch = true;
            this.toolBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.toolBar.TabStop = false;
            // 
            // btnNewFolder
            // 
            this.btnNewFolder.BeginGroup = true;
            this.btnNewFolder.Image = Properties.Resources.FolderNew;
            this.btnNewFolder.Name = "btnNewFolder";
            resources.ApplyResources(this.btnNewFolder, "btnNewFolder");
            this.btnNewFolder.Click += new System.EventHandler(this.btnNewFolder_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = Properties.Resources.Delete;
            this.btnDelete.Name = "btnDelete";
            resources.ApplyResources(this.btnDelete, "btnDelete");
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnProperties
            // 
            this.btnProperties.Image = Properties.Resources.FileProperties;
            this.btnProperties.Name = "btnProperties";
            resources.ApplyResources(this.btnProperties, "btnProperties");
            this.btnProperties.Click += new System.EventHandler(this.btnProperties_Click);
            // 
            // btnRename
            // 
            this.btnRename.Image = ((System.Drawing.Image)(resources.GetObject("btnRename.Image")));
            this.btnRename.Name = "btnRename";
            resources.ApplyResources(this.btnRename, "btnRename");
            this.btnRename.Click += new System.EventHandler(this.btnRename_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.BeginGroup = true;
            this.btnRefresh.Image = Properties.Resources.Refresh;
            this.btnRefresh.Name = "btnRefresh";
            resources.ApplyResources(this.btnRefresh, "btnRefresh");
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnViews
            // 
            this.btnViews.AutoExpandOnClick = true;
            this.btnViews.Image = Properties.Resources.Views;
            this.btnViews.Name = "btnViews";
            this.btnViews.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnLargeIcons,
            this.btnList,
            this.btnDetails});
            resources.ApplyResources(this.btnViews, "btnViews");
            // 
            // btnLargeIcons
            // 
            this.btnLargeIcons.AutoCheckOnClick = true;
            this.btnLargeIcons.Name = "btnLargeIcons";
            this.btnLargeIcons.OptionGroup = "views";
            resources.ApplyResources(this.btnLargeIcons, "btnLargeIcons");
            this.btnLargeIcons.Click += new System.EventHandler(this.btnLargeIcons_Click);
            // 
            // btnList
            // 
            this.btnList.AutoCheckOnClick = true;
            this.btnList.Name = "btnList";
            this.btnList.OptionGroup = "views";
            resources.ApplyResources(this.btnList, "btnList");
            this.btnList.Click += new System.EventHandler(this.btnList_Click);
            // 
            // btnDetails
            // 
            this.btnDetails.AutoCheckOnClick = true;
            this.btnDetails.Checked = true;
            this.btnDetails.Name = "btnDetails";
            this.btnDetails.OptionGroup = "views";
            resources.ApplyResources(this.btnDetails, "btnDetails");
            this.btnDetails.Click += new System.EventHandler(this.btnDetails_Click);
            // 
            // lblPathCaption
            // 
            this.lblPathCaption.BeginGroup = true;
            this.lblPathCaption.Name = "lblPathCaption";
            this.lblPathCaption.PaddingLeft = 3;
            resources.ApplyResources(this.lblPathCaption, "lblPathCaption");
            // 
            // lblPath
            // 
            this.lblPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPath.Name = "lblPath";
            this.lblPath.PaddingLeft = 3;
            resources.ApplyResources(this.lblPath, "lblPath");
            // 
            // btnUp
            // 
            this.btnUp.BeginGroup = true;
            this.btnUp.Image = Properties.Resources.FolderUp;
            this.btnUp.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btnUp.Name = "btnUp";
            resources.ApplyResources(this.btnUp, "btnUp");
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // menuPanel
            // 
            this.menuPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.menuPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.menuPanel.Controls.Add(this.lblFileName);
            this.menuPanel.Controls.Add(this.txtPath);
            this.menuPanel.Controls.Add(this.btnOK);
            this.menuPanel.Controls.Add(this.btnCancel);
            resources.ApplyResources(this.menuPanel, "menuPanel");
            this.menuPanel.Name = "menuPanel";
            this.menuPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.menuPanel.Style.BackColor1.Alpha = 0;
            this.menuPanel.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.menuPanel.Style.BackColor2.Alpha = 0;
            this.menuPanel.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.menuPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.menuPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.menuPanel.Style.GradientAngle = 90;
            // 
            // lblFileName
            // 
            resources.ApplyResources(this.lblFileName, "lblFileName");
            // 
            // 
            // 
            this.lblFileName.BackgroundStyle.Class = "";
            this.lblFileName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // txtPath
            // 
            resources.ApplyResources(this.txtPath, "txtPath");
            // 
            // 
            // 
            this.txtPath.Border.Class = "TextBoxBorder";
            this.txtPath.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPath.Name = "txtPath";
            // 
            // btnOK
            // 
            this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Name = "btnOK";
            this.btnOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // lvwItemList
            // 
            // 
            // 
            // 
            this.lvwItemList.Border.Class = "ListViewBorder";
            this.lvwItemList.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lvwItemList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
            this.ctmMenu.SetContextMenuEx(this.lvwItemList, this.mnuContext);
            resources.ApplyResources(this.lvwItemList, "lvwItemList");
            this.lvwItemList.FullRowSelect = true;
            // The .resx holds no serialized objects, so the two groups are made from their header texts.
            this.lvwItemList.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            new System.Windows.Forms.ListViewGroup(resources.GetString("lvwItemList.Groups")),
            new System.Windows.Forms.ListViewGroup(resources.GetString("lvwItemList.Groups1"))});
            this.lvwItemList.LargeImageList = this.ImageList1;
            this.lvwItemList.Name = "lvwItemList";
            this.lvwItemList.SmallImageList = this.lvwItemArrow;
            this.lvwItemList.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvwItemList.UseCompatibleStateImageBehavior = false;
            this.lvwItemList.View = System.Windows.Forms.View.Details;
            this.lvwItemList.DoubleClick += new System.EventHandler(this.lvwItemList_DoubleClick);
            this.lvwItemList.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvwItemList_ItemSelectionChanged);
            this.lvwItemList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvwItemList_KeyDown);
            // 
            // columnHeader1
            // 
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
            // 
            // columnHeader2
            // 
            resources.ApplyResources(this.columnHeader2, "columnHeader2");
            // 
            // columnHeader3
            // 
            resources.ApplyResources(this.columnHeader3, "columnHeader3");
            // 
            // columnHeader4
            // 
            resources.ApplyResources(this.columnHeader4, "columnHeader4");
            // 
            // columnHeader5
            // 
            resources.ApplyResources(this.columnHeader5, "columnHeader5");
            // 
            // ImageList1
            // 
            // The .resx holds no images: a blank strip gives four blank placeholder images.
            this.ImageList1.Images.AddStrip(new System.Drawing.Bitmap(64, 16));
            this.ImageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.ImageList1.Images.SetKeyName(0, "Document_16x.png");
            this.ImageList1.Images.SetKeyName(1, "Folder_32x.png");
            this.ImageList1.Images.SetKeyName(2, "FileOptions_32x.png");
            this.ImageList1.Images.SetKeyName(3, "Document_256x.png");
            // 
            // lvwItemArrow
            // 
            // The .resx holds no images: a blank strip gives four blank placeholder images.
            this.lvwItemArrow.Images.AddStrip(new System.Drawing.Bitmap(64, 16));
            this.lvwItemArrow.TransparentColor = System.Drawing.Color.Transparent;
            this.lvwItemArrow.Images.SetKeyName(0, "Document_16x.png");
            this.lvwItemArrow.Images.SetKeyName(1, "Folder_32x.png");
            this.lvwItemArrow.Images.SetKeyName(2, "FileOptions_32x.png");
            this.lvwItemArrow.Images.SetKeyName(3, "Document_256x.png");
            // 
            // ctmMenu
            // 
            this.ctmMenu.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.mnuContext});
            resources.ApplyResources(this.ctmMenu, "ctmMenu");
            this.ctmMenu.Name = "ctmMenu";
            this.ctmMenu.Stretch = true;
            this.ctmMenu.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ctmMenu.TabStop = false;
            // 
            // mnuContext
            // 
            this.mnuContext.AutoExpandOnClick = true;
            this.mnuContext.Name = "mnuContext";
            this.mnuContext.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.mnuProperties,
            this.mnuDelete,
            this.mnuRename,
            this.mnuNewFolder});
            resources.ApplyResources(this.mnuContext, "mnuContext");
            // 
            // mnuProperties
            // 
            this.mnuProperties.Image = Properties.Resources.FileProperties;
            this.mnuProperties.Name = "mnuProperties";
            resources.ApplyResources(this.mnuProperties, "mnuProperties");
            this.mnuProperties.Click += new System.EventHandler(this.btnProperties_Click);
            // 
            // mnuDelete
            // 
            this.mnuDelete.BeginGroup = true;
            this.mnuDelete.Image = Properties.Resources.Delete;
            this.mnuDelete.Name = "mnuDelete";
            resources.ApplyResources(this.mnuDelete, "mnuDelete");
            this.mnuDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // mnuRename
            // 
            this.mnuRename.Image = Properties.Resources.Rename;
            this.mnuRename.Name = "mnuRename";
            resources.ApplyResources(this.mnuRename, "mnuRename");
            this.mnuRename.Click += new System.EventHandler(this.btnRename_Click);
            // 
            // mnuNewFolder
            // 
            this.mnuNewFolder.BeginGroup = true;
            this.mnuNewFolder.Image = Properties.Resources.FolderNew;
            this.mnuNewFolder.Name = "mnuNewFolder";
            resources.ApplyResources(this.mnuNewFolder, "mnuNewFolder");
            this.mnuNewFolder.Click += new System.EventHandler(this.btnNewFolder_Click);
            // 
            // BrowserForm
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.ctmMenu);
            this.Controls.Add(this.lvwItemList);
            this.Controls.Add(this.menuPanel);
            this.Controls.Add(this.toolBar);
            this.Controls.Add(this.statusBar);
            this.DoubleBuffered = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BrowserForm";
            this.Load += new System.EventHandler(this.BrowserForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BrowserForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.statusBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolBar)).EndInit();
            this.menuPanel.ResumeLayout(false);
            this.menuPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctmMenu)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Supplies the connection state checked in m_ftp_Done and the DirectoryExists and
        /// FileExists checks.
        /// </summary>
        private FtpClient m_browserClient;

        private FtpDLX m_ftp;

        private bool m_showOnlyDirectories;

        /// <summary>
        /// Filled only by btnOK_Click and exposed as SelectedItems.
        /// </summary>
        private List<string> m_selectedFiles;

        private bool m_fileMustExist;

        private bool m_overwritePrompt;

        /// <summary>
        /// Set by every listing request and cleared by m_ftp_Done, so only Done events that follow
        /// a listing rebuild the list.
        /// </summary>
        private bool m_changingPath;

        /// <summary>
        /// The folder to return to when a navigation listing throws.
        /// </summary>
        private string m_previousPath;

        /// <summary>
        /// Written by btnOK_Click and read by FormClosing to decide whether a close with the OK
        /// result may go ahead.
        /// </summary>
        private bool m_buttonActionProcessed;

        /// <summary>
        /// Default name written back into the name box after loading and navigation.
        /// </summary>
        private string m_fileName;

        private System.ComponentModel.IContainer components;

        private DevComponents.DotNetBar.Bar statusBar;

        private DevComponents.DotNetBar.Bar toolBar;

        private DevComponents.DotNetBar.PanelEx menuPanel;

        private DevComponents.DotNetBar.ButtonX btnOK;

        private DevComponents.DotNetBar.ButtonX btnCancel;

        private DevComponents.DotNetBar.LabelX lblFileName;

        private DevComponents.DotNetBar.Controls.TextBoxX txtPath;

        private DevComponents.DotNetBar.Controls.ListViewEx lvwItemList;

        private DevComponents.DotNetBar.ButtonItem btnUp;

        private DevComponents.DotNetBar.ButtonItem btnNewFolder;

        private DevComponents.DotNetBar.ButtonItem btnDelete;

        private DevComponents.DotNetBar.ButtonItem btnRefresh;

        private DevComponents.DotNetBar.ButtonItem btnViews;

        private DevComponents.DotNetBar.ButtonItem btnProperties;

        private DevComponents.DotNetBar.ButtonItem btnRename;

        private DevComponents.DotNetBar.ButtonItem btnLargeIcons;

        private DevComponents.DotNetBar.ButtonItem btnList;

        private DevComponents.DotNetBar.ButtonItem btnDetails;

        private DevComponents.DotNetBar.LabelItem lblConnection;

        private DevComponents.DotNetBar.LabelItem lblHostName;

        private DevComponents.DotNetBar.LabelItem lblStatusCaption;

        private DevComponents.DotNetBar.LabelItem lblStatus;

        private System.Windows.Forms.ColumnHeader columnHeader1;

        private System.Windows.Forms.ColumnHeader columnHeader2;

        private System.Windows.Forms.ColumnHeader columnHeader3;

        private System.Windows.Forms.ColumnHeader columnHeader4;

        private System.Windows.Forms.ColumnHeader columnHeader5;

        private System.Windows.Forms.ImageList lvwItemArrow;

        private System.Windows.Forms.ImageList ImageList1;

        private DevComponents.DotNetBar.LabelItem lblPathCaption;

        /// <summary>
        /// Holds the current remote folder, normally ending in "/". Every remote path in the form
        /// is this text plus an entry name.
        /// </summary>
        private DevComponents.DotNetBar.LabelItem lblPath;

        private DevComponents.DotNetBar.ContextMenuBar ctmMenu;

        private DevComponents.DotNetBar.ButtonItem mnuContext;

        private DevComponents.DotNetBar.ButtonItem mnuProperties;

        private DevComponents.DotNetBar.ButtonItem mnuDelete;

        private DevComponents.DotNetBar.ButtonItem mnuRename;

        private DevComponents.DotNetBar.ButtonItem mnuNewFolder;
    }
}
