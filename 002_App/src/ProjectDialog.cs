/*
 * A Windows Forms dialog that collects a project name, a feed file name, a target folder and a
 * template, in one of three modes. The caller sets Project where needed and calls ApplyMode before
 * the form loads, because the Load handler reads _Mode to fill defaults and to add saved template
 * files from the settings. Every text or selection change runs VerifyButtonStates, which decides
 * whether OK is enabled. The OK handler then creates the folder and checks for name clashes, and
 * it keeps the dialog open by setting DialogResult to None. Designer items are tagged "builtin",
 * while file-based templates carry their file path as the tag.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using branolix.Common.Gui;
using branolix.FeedWriter;
using branolix.FeedWriter.Properties;
using System.IO;

namespace App
{
    public partial class ProjectDialog : Office2007Form
    {
        #region Constants

        /// <summary>
        /// Mode values passed to ApplyMode and stored in _Mode; Load, VerifyButtonStates and
        /// ButtonOK_Click each branch on them.
        /// </summary>
        public const int NewProjectMode = 0;
        public const int ViewFeedMode = 1;
        public const int NewFeedMode = 2;

        #endregion

        #region Instance Fields
        /// <summary>
        /// Starts as 0, which equals NewProjectMode, so a dialog shown without ApplyMode behaves as
        /// a new-project dialog in Load and the OK checks.
        /// </summary>
        private int _Mode = 0;
        /// <summary>
        /// Read only in ViewFeedMode: Load copies its root folder and name into the fields, and OK
        /// searches its Pages for a duplicate feed name. When it is null, both steps are skipped.
        /// </summary>
        public Project Project;

        #endregion

        public ProjectDialog()
        {
            InitializeComponent();
            FormFont.SetGuiFont(this);
            // Every designer item is tagged "builtin", so later code can tell them from file-based
            // templates, whose tag is the file path.
            listviewTemplates.Items[0].Selected = true;
            foreach (ListViewItem lvItem in listviewTemplates.Items)
            {
                lvItem.Tag = "builtin";
            }
        }

        #region Properties

        public string LocationPath
        {
            get { return ComboboxLocation.Text; }
        }

        public string ProjectName
        {
            get { return TextboxProjectName.Text; }
        }
        public string FeedName
        {
            get { return TextboxFeedName.Text; }
        }

        /// <summary>
        /// For a built-in item this returns the item text, and for a file-based item it returns the
        /// stored file path. Both branches read SelectedItems[0], so with nothing selected this
        /// throws.
        /// </summary>
        public string SelectedTemplate
        {
            get 
            {
                if (!this.IsTemplateSelected)
                {
                    return listviewTemplates.SelectedItems[0].Text;
                }
                else
                {
                    return listviewTemplates.SelectedItems[0].Tag as string;
                }
            }
        }

        /// <summary>
        /// True for any item whose tag is not "builtin", which here means items added by
        /// buildFileBasedFeedTemplates. An item with a null tag also yields true.
        /// </summary>
        public bool IsTemplateSelected
        {
            get 
            {
                return (listviewTemplates.SelectedItems[0].Tag as string) != "builtin";
            }
        }


        #endregion


        /// <summary>
        /// Stores the mode and sets the title, the header text and which inputs are enabled.
        /// ViewFeedMode disables location, project name and browse. NewFeedMode disables only the
        /// project name and shows the custom button in the feed name box. An unknown value is still
        /// stored but leaves the controls as they were.
        /// </summary>
        public void ApplyMode(int Mode)
        {

            this._Mode = Mode;
            switch(Mode)
            {
                case NewProjectMode:
                    Text = AppResources.strNewProject;
                    panelEx1.Text = AppResources.strCreateANewProject;
                    LabelTemplate.Enabled = true;
                    ComboboxLocation.Enabled = true;
                    LabelProjectName.Enabled = true;
                    TextboxProjectName.Enabled = true;
                    ButtonBrowsePath.Enabled = true;
                    TextboxFeedName.ButtonCustom.Visible = false;
                    break;
                case ViewFeedMode:
                    Text = AppResources.strNewFeed;
                    panelEx1.Text = AppResources.strAddANewFeed;
                    LabelTemplate.Enabled = false;
                    ComboboxLocation.Enabled = false;
                    LabelProjectName.Enabled = false;
                    TextboxProjectName.Enabled = false;
                    ButtonBrowsePath.Enabled = false;
                    TextboxFeedName.ButtonCustom.Visible = false;
                    break;
                case NewFeedMode:
                    Text = AppResources.strNewFeed;
                    panelEx1.Text = AppResources.strCreateANewFeed;
                    LabelTemplate.Enabled = true;
                    ComboboxLocation.Enabled = true;
                    LabelProjectName.Enabled = false;
                    TextboxProjectName.Enabled = false;
                    ButtonBrowsePath.Enabled = true;
                    TextboxFeedName.ButtonCustom.Visible = true;
                    break;
            }
        }
        /// <summary>
        /// In NewFeedMode, OK needs a selected template and a feed name and location that are not
        /// blank after trimming. Other modes also need a project name. For example, a location of "
        /// " trims to empty, so OK is disabled. The inner Count == 1 test means OK is enabled only
        /// with exactly one item selected.
        /// </summary>
        private void VerifyButtonStates()
        {
            if (_Mode == ProjectDialog.NewFeedMode)
            {
                if (listviewTemplates.SelectedItems.Count > 0)
                    if (TextboxFeedName.Text.Trim() != string.Empty)
                        if (ComboboxLocation.Text.Trim() != string.Empty)
                        {
                            if (listviewTemplates.SelectedItems.Count == 1)
                                ButtonOK.Enabled = true;
                            else
                                ButtonOK.Enabled = false;
                            return;
                        }
            
                ButtonOK.Enabled = false;
            }
            else
            {
                if (listviewTemplates.SelectedItems.Count > 0)
                    if (TextboxFeedName.Text.Trim() != string.Empty)
                        if (ComboboxLocation.Text.Trim() != string.Empty)
                            if (TextboxProjectName.Text.Trim() != string.Empty)
                            {
                                if (listviewTemplates.SelectedItems.Count == 1)
                                    ButtonOK.Enabled = true;
                                else
                                    ButtonOK.Enabled = false;
                                return;
                            }
                ButtonOK.Enabled = false;
            }
        }

        #region Event Handlers

        /// <summary>
        /// Runs for the project name box. Until the user edits the feed name box, its Modified flag
        /// stays false and the feed name follows the project name, so "My Project" gives
        /// "myproject.feed". Setting Text in code leaves Modified false, so the name keeps
        /// following. The assignment also raises the feed box's own TextChanged, which runs Change.
        /// </summary>
        private void TextChanged(object sender, EventArgs e)
        {
            if (!TextboxFeedName.Modified)
                TextboxFeedName.Text = TextboxProjectName.Text.Replace(" ", string.Empty).ToLower() + ".feed";
            VerifyButtonStates();
        }

        /// <summary>
        /// Shared by the feed name box and the location combo.
        /// </summary>
        private void Change(object sender, EventArgs e)
        {
            VerifyButtonStates();
        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            VerifyButtonStates();
        }

        /// <summary>
        /// Selects the first item again, so a built-in template is always preselected. In
        /// NewProjectMode and ViewFeedMode, setting the project name raises TextChanged, which
        /// derives the feed name from it. In NewFeedMode the project name stays empty, so Modified
        /// on the feed box decides nothing there.
        /// </summary>
        private void AddNewProjectDialog_Load(object sender, EventArgs e)
        {
            BackColor = Color.White;
            listviewTemplates.Items[0].Selected = true;
            if (_Mode == ProjectDialog.NewProjectMode)
            {
                ComboboxLocation.Text = Settings.Default.DefaultLocationPath;
                TextboxProjectName.Text = AppResources.strDefaultProjectName;
            }
            else if (_Mode == ProjectDialog.ViewFeedMode)
            {
                if (Project != null)
                {
                    ComboboxLocation.Text = Project.rootFolder;
                    TextboxProjectName.Text = Project.ProjectName;
                    this.buildFileBasedFeedTemplates();
                }
            }
            else if (_Mode == ProjectDialog.NewFeedMode)
            {
                TextboxFeedName.Text = AppResources.strDefaultFeedName;
                ComboboxLocation.Text = Settings.Default.DefaultLocationPath;
                this.buildFileBasedFeedTemplates();
            }
        }


        /// <summary>
        /// Adds the file based templates stored in the settings
        /// </summary>
        private void buildFileBasedFeedTemplates()
        {
            // With no saved list, only the designer templates are shown.
            if (Settings.Default.FeedTemplates == null)
                return;
            foreach(string filePath in Settings.Default.FeedTemplates)
            {
                ListViewItem lvItem = new ListViewItem();
                // The path is shown without folder or extension, so "C:\t\news.xml" is listed as
                // "news", but the full path is kept in Tag.
                lvItem.Text = Path.GetFileNameWithoutExtension(filePath);
                lvItem.Tag = filePath;
                // Saved templates go into the second designer group and use image 2,
                // "default.bmp". The image is set first: under Mono an item in a group but not
                // yet in the list can't be redrawn.
                lvItem.ImageIndex = 2;
                lvItem.Group = listviewTemplates.Groups[1];
                listviewTemplates.Items.Add(lvItem);
            }
        }
        private void ButtonBrowsePath_Click(object sender, EventArgs e)
        {
            // The browser starts at whatever the combo currently holds; if the user cancels, the
            // location is left unchanged.
            folderBrowserDialog.SelectedPath = ComboboxLocation.Text;
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                ComboboxLocation.Text = folderBrowserDialog.SelectedPath;
            }
        }

        /// <summary>
        /// ButtonOK has DialogResult OK, so the form closes after this handler unless a branch sets
        /// DialogResult to None. The folder is created before any mode check, so it remains even
        /// when a later check keeps the dialog open.
        /// </summary>
        private void ButtonOK_Click(object sender, EventArgs e)
        {
            bool bFeedExists = false;
            int responseCode = 0;
            DialogResult dialogResult;
            List<ItemRecord>.Enumerator enumerator;

            try
            {
                // This does nothing if the folder exists. If creation fails, the error is shown
                // and the dialog stays open.
                Directory.CreateDirectory(LocationPath);
            }
            catch
            {
                MessageBoxEx.Show(AppResources.strUnableToCreateDirectory + "\r\n" + LocationPath, AppResources.strError, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.DialogResult = DialogResult.None;
                return;
            }
            if (_Mode == ViewFeedMode)
            {
                bFeedExists = false;
                if (Project != null)
                {
                    // Same as a foreach with disposal. It stops at the first page whose Name
                    // matches the feed name exactly, so the comparison is case-sensitive.
                    enumerator = Project.Pages.GetEnumerator();

                    try
                    {
                        while (enumerator.MoveNext())
                        {
                            ItemRecord ff = enumerator.Current;
                            if (ff.Name == TextboxFeedName.Text)
                            {
                                bFeedExists = true;
                                break;
                            }
                        }

                    }
                    finally
                    {
                        enumerator.Dispose();
                    }
                    
                    if (bFeedExists)
                    {
                        MessageBoxEx.Show(AppResources.strFeedNameAlreadyExists);
                        this.DialogResult = DialogResult.None;
                        return;
                    }
                }
                
            }
            else if (_Mode == NewProjectMode)
            {

                // The path is built with a backslash separator, for example "C:\Work" + "\" +
                // "Demo".
                if (System.IO.Directory.Exists(LocationPath + "\\" + ProjectName))
                {
                    dialogResult = branolix.Common.Gui.TaskDialog.ShowTaskDialogBox(
                        this,
                        AppResources.strPathAlreadyExists,
                        AppResources.strPathAlreadyExistsInstruction,
                        AppResources.strChooseAnOption,
                        string.Empty,
                        string.Empty,
                        string.Empty,
                        string.Empty,
                        AppResources.strPathAlreadyExsitsOptions,
                        branolix.Common.Gui.eTaskDialogButtons.Cancel,
                        branolix.Common.Gui.eSysIcons.Warning,
                        branolix.Common.Gui.eSysIcons.Warning);

                    // The chosen option is read from a static result after the task dialog
                    // returns. 0 deletes the existing folder and everything in it, 1 keeps this
                    // dialog open, and any other value proceeds with the existing folder as it is.
                    responseCode = branolix.Common.Gui.TaskDialog.CommandButtonResult;

                    if (responseCode == 0)
                    {
                        System.IO.Directory.Delete(LocationPath + "\\" + ProjectName, true);
                    }
                    else if(responseCode == 1)
                    {
                        this.DialogResult = DialogResult.None;
                        return;
                    }
                    
                }
            }
            else if (_Mode == NewFeedMode)
            {
                if (System.IO.File.Exists(LocationPath + "\\" + FeedName))
                {
                    // Yes lets the dialog close with OK. No keeps it open.
                    dialogResult = MessageBoxEx.Show(AppResources.strOverwriteExiststingFeed, AppResources.strOverwriteFeed, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (dialogResult == DialogResult.No)
                    {
                        this.DialogResult = DialogResult.None;
                    }
                }
            }
        }

        /// <summary>
        /// FeedSaveDialog has OverwritePrompt off, so picking an existing file is allowed here, and
        /// the overwrite question comes later in the OK handler. The chosen path is split into the
        /// feed name and its folder.
        /// </summary>
        private void btnOpenFeedFile_Click(object sender, EventArgs e)
        {
            if (FeedSaveDialog.ShowDialog() == DialogResult.OK)
            {
                TextboxFeedName.Text = System.IO.Path.GetFileName(FeedSaveDialog.FileName);
                ComboboxLocation.Text = System.IO.Path.GetDirectoryName(FeedSaveDialog.FileName);
            }
        }

        /// <summary>
        /// The popup is cancelled unless exactly one file-based template is selected, so Delete can
        /// only be used on those.
        /// </summary>
        private void menuItemTemplates_PopupOpen(object sender, PopupOpenEventArgs e)
        {
            e.Cancel = (!((listviewTemplates.SelectedItems.Count == 1) && (listviewTemplates.SelectedItems[0].Tag as string != "builtin")));
        }

        private void menuItemDelete_Click(object sender, EventArgs e)
        {
            if (listviewTemplates.SelectedItems.Count != 1)
                return;

            // The default button is No (Button2), so pressing Enter does not delete.
            if (System.Windows.Forms.MessageBox.Show(this, AppResources.strAreYouSureYouWantToDeleteThisTemplate, AppResources.strDeleteTemplate, MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // The file is deleted first. If that throws, the settings list and the list view
                // stay unchanged. The path is then removed from the settings, the settings are
                // saved, and the item is dropped from the view.
                File.Delete(listviewTemplates.SelectedItems[0].Tag as string);
                Settings.Default.FeedTemplates.Remove(listviewTemplates.SelectedItems[0].Tag as string);
                Settings.Default.Save();
                listviewTemplates.Items.Remove(listviewTemplates.SelectedItems[0]);
            }
        }
        #endregion

        /// <summary>
        /// Holds the set of invalid file name characters, which is refilled on each key press.
        /// </summary>
        char[] s;
        /// <summary>
        /// Filters typing in the feed name box. Backspace (char 8) always passes, and any key whose
        /// character is in Path.GetInvalidFileNameChars is swallowed by setting Handled.
        /// </summary>
        private void textbox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)8)
            {
                s = Path.GetInvalidFileNameChars();
                foreach (char c in s)
                {
                    if (e.KeyChar.CompareTo(c) == 0)
                    {
                        e.Handled = true;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Releases the designer's component container, which owns the ImageList, before the base
        /// form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }


    }
}
