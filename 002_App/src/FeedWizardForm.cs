/*
 * Runs a three-page dialog for adding a feed to a project: a welcome page, a page choosing the
 * feed type and whether to start from an existing project file, and a page of feed properties. On
 * load, the file list gets one row per project page with the feed title read through
 * Project.FindOrAddFeed. Next on the type page checks the choices and, for an existing file, reads
 * it into the property fields. Title edits rebuild the link and block file-name-invalid
 * characters. After Finish, callers read SelectedFeed, UseExistingFeed and SelectedFeedFileName.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Rendering;
using branolix.Common.Gui;
using branolix.FeedParser;

namespace App {
    public partial class FeedWizardForm : DevComponents.DotNetBar.Office2007Form {

        /// <summary>
        /// Supplies both the pages listed on load and the folder that file paths are built from.
        /// </summary>
        Project _catalog;
        #region Constructors
        /// <summary>
        /// Constructor of the feed wizard dialog.
        /// </summary>
        public FeedWizardForm(Project project) {
            InitializeComponent();
            FormFont.SetGuiFont(this);
            Catalog = project;
            MainForm.PopulateComboBox(cboLanguage);
            Office2007Renderer renderer = GlobalManager.Renderer as Office2007Renderer;
            // Outside the Blue color scheme, the wizard background is turned to gray by averaging
            // each pixel's channels with integer division, e.g. (30, 60, 90) gives 60 for all
            // three. The three-argument FromArgb makes every pixel opaque.
            if (renderer.ColorTable.InitialColorScheme != eOffice2007ColorScheme.Blue) {
                Bitmap bmp = (Bitmap)this.wizardFeedOptions.BackgroundImage;
                int w = bmp.Size.Width;
                int h = bmp.Size.Height;
                for (int y = 0; y < h; ++y) {
                    for (int x = 0; x < w; ++x) {
                        Color pixel = bmp.GetPixel(x, y);
                        bmp.SetPixel(x, y, Color.FromArgb((pixel.R + pixel.G + pixel.B) / 3, (pixel.R + pixel.G + pixel.B) / 3, (pixel.R + pixel.G + pixel.B) / 3));
                    }
                }
                this.wizardFeedOptions.BackgroundImage = bmp;
            }
        }
        #endregion

        #region Accessors
        /// <summary>
        /// Gets or sets the project.
        /// </summary>
       public Project Catalog {
            get { return _catalog; }
            set { _catalog = value; }
        }
        /// <summary>
        /// Builds a new parser on every read, so changes made to a returned object do not carry
        /// over. A feed type must be selected: a null SelectedItem casts to null and .Text then
        /// throws.
        /// </summary>
        public FeedParser SelectedFeed {
            get {
                FeedParser feed = new FeedParser();
                feed.CreateFeed(FeedParser.GetFeedTypeByString(((DevComponents.Editors.ComboItem)cboFeedType.SelectedItem).Text));
                feed.Feeds[0].FeedInfos.Title = txtTitle.Text;
                feed.Feeds[0].FeedInfos.Description = txtDescription.Text;
                feed.Feeds[0].FeedInfos.Link = txtLink.Text;
                feed.Feeds[0].FeedInfos.Language = cboLanguage.Text;
                feed.Feeds[0].FeedInfos.Copyright = txtCopyright.Text;
                return feed;
            }
        }
        /// <summary>
        /// Gets whether an existing feed file is used.
        /// </summary>
        public bool UseExistingFeed {
            get { return optFile.Checked; }
        }
        /// <summary>
        /// Gets the selected file.
        /// </summary>
        public string SelectedFeedFileName {
            // When the file option is checked, a row must be selected, or indexing
            // SelectedItems[0] throws; Inputted checks for exactly one row before the wizard
            // leaves the type page.
            get {
                if (this.UseExistingFeed) {
                    return lstFiles.SelectedItems[0].Text;
                } else {
                    return string.Empty;
                }
            }
        }
        #endregion

        private void optFile_CheckedChanged(object sender, EventArgs e) {
            lstFiles.Enabled = optFile.Checked;
        }

        
        private void WizAddFeed_Load(object sender, EventArgs e) {
            lstFiles.Items.Clear();
            foreach (ItemRecord fi in Catalog.Pages) {
                ListViewItem item = new ListViewItem();
                // Paths are made by joining the project folder and the page name with a backslash,
                // the same way the Next handler opens the file.
                Parser feedP = Project.FindOrAddFeed(Catalog.ProjectFolder + @"\" + fi.Name);
                              
                item.Text = fi.Name;
                item.SubItems.Add(feedP.FeedInfos.Title);

                lstFiles.Items.Add(item);
            }
        }

        /// <summary>
        /// True only when a feed type is chosen and either the web-feed option is checked or the
        /// file option is checked with exactly one row selected; with neither option checked it is
        /// false.
        /// </summary>
        private bool Inputted() {
            if (this.optWebFeed.Checked) {
                if (cboFeedType.SelectedItem != null) {
                    return true;
                }
            }
            if (optFile.Checked) {
                if (lstFiles.SelectedItems.Count == 1) {
                     if (cboFeedType.SelectedItem != null) {
                        return true;
                    }
                }
                
                return false;
            }
            return false;
        }
        private void wizardPage1_NextButtonClick(object sender, CancelEventArgs e) {
            bool bInputted = this.Inputted();;
            if (!bInputted) {
                MessageBoxEx.Show(AppResources.strPleaseCheckInput, AppResources.strWarning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            } else {
               
                    if (this.optFile.Checked) {
                        if (txtTitle.Text == string.Empty) {
                            txtTitle.Text = lstFiles.SelectedItems[0].SubItems[1].Text;
                        }
                        FeedParser feedP = new FeedParser();
                        try {
                            // If opening or parsing fails, the message is shown and the page
                            // change is cancelled, so the user stays on the type page.
                            FileStream stream = new FileStream(Catalog.ProjectFolder + @"\" + lstFiles.SelectedItems[0].Text, FileMode.Open);
                            feedP.AddFeed(stream);
                            stream.Close();
                            // The title is set before the link on purpose: setting it fires
                            // txtTitle_TextChanged, which rewrites txtLink, and the next
                            // assignment puts back the link read from the file.
                            txtTitle.Text = feedP.Feeds[0].FeedInfos.Title;
                            txtDescription.Text = feedP.Feeds[0].FeedInfos.Description;
                            txtLink.Text = feedP.Feeds[0].FeedInfos.Link;
                            cboLanguage.Text = feedP.Feeds[0].FeedInfos.Language;
                            txtCopyright.Text = feedP.Feeds[0].FeedInfos.Copyright;
                        } catch (Exception ex) {
                            MessageBox.Show(ex.Message);
                            e.Cancel = true;
                        }
                    }
             
            }
            // Keeps any cancel set by a failed read and adds one when the check failed, so the
            // wizard moves on only with valid input.
            e.Cancel = e.Cancel || !bInputted;
        }
        
        void txtTitle_TextChanged(object sender, EventArgs e) {
            string strOLD = txtLink.Text;
            // Keeps the link up to and including its last "/" and appends the title, lower-cased
            // and without spaces, plus "/index.xml". For example, "a/b/c" with the title "My News"
            // becomes "a/b/mynews/index.xml". If there is no "/", the whole link is replaced by
            // "mynews/index.xml". A link made so before has its title part replaced.
            if (strOLD.EndsWith(@"/index.xml")) {
                strOLD = strOLD.Remove(strOLD.Length - @"/index.xml".Length);
            }
            txtLink.Text = strOLD.Remove(strOLD.LastIndexOf(@"/") + 1, strOLD.Length - strOLD.LastIndexOf(@"/") - 1) + txtTitle.Text.Replace(" ", string.Empty).ToLower() + @"/index.xml";
        }

        private void wizardPage2_FinishButtonClick(object sender, CancelEventArgs e) {
            if (this.txtTitle.Text != string.Empty) {
                this.DialogResult = DialogResult.OK;
            } else {
                MessageBoxEx.Show(AppResources.strPleaseCheckInput, AppResources.strWarning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // DialogResult None keeps the dialog open so the title can be filled in.
                this.DialogResult = DialogResult.None;
            }
        }

        private void txtTitle_KeyPress(object sender, KeyPressEventArgs e) {
            // Backspace is exempted because the invalid file-name set includes control characters;
            // every other key in that set is swallowed by marking it handled, so the title stays
            // usable as a folder name in the link.
            if (e.KeyChar != (Char)8) { // backspace
                char[] invalidFileChars = System.IO.Path.GetInvalidFileNameChars();
                foreach (char c in invalidFileChars) {
                    if(e.KeyChar.CompareTo(c)==0)
                        e.Handled = true;
                }
            }
        }




    }
}
