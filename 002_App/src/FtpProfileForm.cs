using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Diagnostics;
using branolix.Common;
using branolix.Common.Gui;
using branolix.Common.Ftp;
using DevComponents.DotNetBar;
using System.Drawing;
using DevComponents.DotNetBar.Controls;

namespace App
{
    public partial class FtpProfileForm : MdiChildForm
    {
        /// <summary>
        /// Project, tree view and tooltip are kept so that SaveChanges can write back to the
        /// project and rebuild the same tree later.
        /// </summary>
        private Project mvSettings;
        private TreeView mvTreeview;

        private SuperTooltip mvOptionsSuperTooltip;

        public bool IsNewProfile;

        /// <summary>
        /// the reference to the ftp client
        /// it is required here to go thru the ftp site profiles
        /// </summary>
        private FtpClient mvFtpClient;

        #region Construction/Destruction

        /// <summary>
        /// parameterless form constructor as required by designer, no real use here
        /// </summary>
        public FtpProfileForm()
        {
            // Only loads the layout; the project, tree and FTP client fields stay unset and no
            // profiles are loaded.
            InitializeComponent();
        }

        /// <summary>
        /// form constructor
        /// </summary>
        public FtpProfileForm(ref Project pSettings, ref TreeView pTreeView, ref SuperTooltip pSuperTooltip, bool pSetDefaults, ref FtpClient pFTPClient)
        {

            #region Start

            InitializeComponent();

            #endregion Start

            #region References into menu

            this.mvSettings = pSettings;
            this.mvTreeview = pTreeView;

            // put settings into ui
            tbFTPSite2.Text = this.mvSettings.ProjectName;
            tbFTPSite1.Text = this.mvSettings.ProjectFolder;
            tbDefaultDTSDir.Text = this.mvSettings.EnclosureFolder;
            tbDefaultWorkDir.Text = this.mvSettings.rootFolder;
            tbDefaultDWHHotFolder.Text = this.mvSettings.Homepage;
            tbCopyright.Text = this.mvSettings.Copyright;

            this.mvOptionsSuperTooltip = pSuperTooltip;

            // defaults
            this.IsNewProfile = pSetDefaults;

            // Must be assigned before CheckFTPSites, which reads both mvFtpClient and mvSettings.
            this.mvFtpClient = pFTPClient;
            #endregion References into menu
            CheckFTPSites();
        }

        /// <summary>
        /// let the user manage the ftp profiles, store them into the settings
        /// update combobox items
        /// </summary>
        void btnGetFTPSites_Click(object sender, EventArgs e)
        {
            // Wired to btnDeleteSite's Click. After the profiles are managed, they are serialized
            // into the application settings and saved, then both combo boxes are refilled so they
            // show the current list.
            try
            {
                // Get ftp profiles
                mvFtpClient.ManageProfiles(true, false);

                // Save to settings
                branolix.FeedWriter.Properties.Settings.Default.FTPProfiles = mvFtpClient.SaveProfiles();
                branolix.FeedWriter.Properties.Settings.Default.Save();

                // Update combo boxes
                CheckFTPSites();
            }
            catch (Exception err)
            {
                ErrorReporter.LogEventError(err, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Wired to the read-only folder boxes; double-clicking passes the box's text to
        /// Process.Start, so a folder path opens in the shell.
        /// </summary>
        void tbFTPSite_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (sender is TextBoxX)
                {
                    System.Diagnostics.Process.Start(((TextBoxX)sender).Text);
                }
            }
            catch (Exception err)
            {
                ErrorReporter.LogEventError(err, this, sender, e);
                throw;
            }

        }

        /// <summary>
        /// Wired to the warning box's OptionsClick; the form closes only if SaveChanges does not
        /// throw.
        /// </summary>
        void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // Save settings
                SaveChanges();

                // Close
                this.Close();
            }
            catch (Exception err)
            {
                ErrorReporter.LogEventError(err, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// The three bar buttons share one option group, so checking one clears the others; each
        /// selects its tab and copies its caption into the header panel.
        /// </summary>
        void btnCreate_Click(object sender, EventArgs e)
        {
            try
            {
                this.tbMain.SelectedTab = this.tpgCreate;
                this.panelEx.Text = this.btnCreate.Text;
            }
            catch (Exception err)
            {
                ErrorReporter.LogEventError(err, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// The Pick tab hosts the panel with the two FTP profile combo boxes.
        /// </summary>
        void btnPick_Click(object sender, EventArgs e)
        {
            try
            {
                this.tbMain.SelectedTab = this.tpgPick;
                this.panelEx.Text = this.btnPick.Text;
            }
            catch (Exception err)
            {
                ErrorReporter.LogEventError(err, this, sender, e);
                throw;
            }
        }

        void btnUpload_Click(object sender, EventArgs e)
        {
            try
            {
                this.tbMain.SelectedTab = this.tpgUpload;
                this.panelEx.Text = this.btnUpload.Text;
            }
            catch (Exception err)
            {
                ErrorReporter.LogEventError(err, this, sender, e);
                throw;
            }
        }

        void FtpProfileForm_Load(object sender, EventArgs e)
        {
            // Declared outside the try so the catch can log the colour that was read.
            Color lBorderColor = Color.Empty;

            try
            {
                // Style boarders
                ScrollBox CreateColors = this.box;
                ScrollBox UploadColors = this.tpgCreateContent;
                ScrollBox PickColors = this.tpgPickContent;

                // All three scroll boxes take the bar's border colour so the page frames match the
                // option bar.
                lBorderColor = this.bar.BackgroundStyle.BorderColor;
                CreateColors.BorderColor = PickColors.BorderColor = UploadColors.BorderColor = lBorderColor;

                // Start with Create
                this.tbMain.SelectedTab = this.tpgCreate;
                this.btnCreate.Checked = true;

                this.panelEx.Text = this.btnCreate.Text;
            }
            catch (Exception err)
            {
                ErrorReporter.LogStateError(err, this, sender, e, lBorderColor);
                throw;
            }
        }
        #endregion Construction/Destruction

        #region methods

        public void SaveChanges()
        {
            try
            {
                // The Text of each combo box is the selected profile name, stored as the key and
                // value of the project's Lists entry.
                this.mvSettings.Lists.Key = this.cbFTPProfiles.Text;
                this.mvSettings.Lists.Value = this.cbFTPProfilesTo.Text;
                this.mvSettings.Copyright = this.tbCopyright.Text;
                this.mvSettings.Homepage = this.tbDefaultDWHHotFolder.Text;

                // Mark the project as changed and rebuild the tree
                this.mvSettings.IsDirty = true;
                // Passes the stored tree view and tooltip so the project redraws into the same
                // controls it was built with.
                this.mvSettings.BuildTree(ref this.mvTreeview, ref this.mvOptionsSuperTooltip);
            }
            catch (Exception err)
            {
                ErrorReporter.LogError(err, this);
                throw;
            }
        }

        /// <summary>
        /// method to load the current available ftp-sites into the comboboxes
        /// </summary>
        private void CheckFTPSites()
        {
            // Held outside the loop so the catch can log the profile being handled when the
            // failure happened; it stays default if no profile was reached.
            FtpProfile lItem = default(FtpProfile);

            try
            {
                // First clean-up
                this.cbFTPProfiles.Items.Clear();
                // Clearing first keeps repeated calls, such as after managing profiles, from
                // adding duplicate names.
                this.cbFTPProfilesTo.Items.Clear();

                // Add items, and point to the default site
                foreach (FtpProfile lItem_loopVariable in mvFtpClient.Profiles)
                {
                    lItem = lItem_loopVariable;
                    this.cbFTPProfiles.Items.Add(lItem.ProfileName);
                    this.cbFTPProfilesTo.Items.Add(lItem.ProfileName);
                }

                // Set after the items are added so the stored names can match entries in the
                // drop-down lists.
                this.cbFTPProfiles.Text = mvSettings.Lists.Key;
                this.cbFTPProfilesTo.Text = mvSettings.Lists.Value;
            }
            catch (Exception err)
            {
                ErrorReporter.LogEventError(err, this, lItem);
                throw;
            } 
        }

        #endregion
    }
}
