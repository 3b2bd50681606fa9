namespace App
{
    partial class FtpProfileForm 
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

       protected override void Dispose(bool disposing)
        {
            try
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
            catch (System.Exception ex)
            {
                ErrorReporter.LogDisposeError(ex, this, disposing);
                throw;
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = null;
            try
            {
                resources = new System.ComponentModel.ComponentResourceManager(typeof(FtpProfileForm));
                this.box = new branolix.Common.Gui.ScrollBox();
                this.tbDefaultDTSDir = new DevComponents.DotNetBar.Controls.TextBoxX();
                this.lblDefaultDir = new DevComponents.DotNetBar.LabelX();
                this.lblProgramFiles = new DevComponents.DotNetBar.LabelX();
                this.tbDefaultWorkDir = new DevComponents.DotNetBar.Controls.TextBoxX();
                this.lblFTPSite1 = new DevComponents.DotNetBar.LabelX();
                this.lblFTP = new DevComponents.DotNetBar.LabelX();
                this.tbFTPSite1 = new DevComponents.DotNetBar.Controls.TextBoxX();
                this.tbFTPSite2 = new DevComponents.DotNetBar.Controls.TextBoxX();
                this.tpgCreateContent = new branolix.Common.Gui.ScrollBox();
                this.btnDeleteSite = new DevComponents.DotNetBar.ButtonX();
                this.cbFTPProfilesTo = new DevComponents.DotNetBar.Controls.ComboBoxEx();
                this.lblFTPSites = new DevComponents.DotNetBar.LabelX();
                this.labelX1 = new DevComponents.DotNetBar.LabelX();
                this.cbFTPProfiles = new DevComponents.DotNetBar.Controls.ComboBoxEx();
                this.tpgPickContent = new branolix.Common.Gui.ScrollBox();
                this.labelX8 = new DevComponents.DotNetBar.LabelX();
                this.lblWindowsDirectory = new DevComponents.DotNetBar.LabelX();
                this.tbDefaultDWHHotFolder = new DevComponents.DotNetBar.Controls.TextBoxX();
                this.lblCopyright = new DevComponents.DotNetBar.LabelX();
                this.tbCopyright = new DevComponents.DotNetBar.Controls.TextBoxX();
                this.mvPnlOptionsContent = new System.Windows.Forms.Panel();
                this.pnlContent = new System.Windows.Forms.Panel();
                this.tbMain = new branolix.Common.Gui.TabbedPanel();
                this.tpgCreate = new branolix.Common.Gui.TabbedPanelTab();
                this.tpgPick = new branolix.Common.Gui.TabbedPanelTab();
                this.tpgUpload = new branolix.Common.Gui.TabbedPanelTab();
                this.panelEx = new DevComponents.DotNetBar.PanelEx();
                this.pnlOptionsContainer = new System.Windows.Forms.Panel();
                this.bar = new DevComponents.DotNetBar.ItemPanel();
                this.btnCreate = new DevComponents.DotNetBar.ButtonItem();
                this.btnPick = new DevComponents.DotNetBar.ButtonItem();
                this.btnUpload = new DevComponents.DotNetBar.ButtonItem();
                this.tbMainOptions = new branolix.Common.Gui.TabbedPanel();
                this.warningBox1 = new DevComponents.DotNetBar.Controls.WarningBox();
                this.box.ContainerPanel.SuspendLayout();
                this.box.SuspendLayout();
                this.tpgCreateContent.ContainerPanel.SuspendLayout();
                this.tpgCreateContent.SuspendLayout();
                this.tpgPickContent.ContainerPanel.SuspendLayout();
                this.tpgPickContent.SuspendLayout();
                this.mvPnlOptionsContent.SuspendLayout();
                this.pnlContent.SuspendLayout();
                this.tbMain.SuspendLayout();
                this.tpgCreate.SuspendLayout();
                this.tpgPick.SuspendLayout();
                this.tpgUpload.SuspendLayout();
                this.SuspendLayout();
                // 
                // box
                // 
                this.box.AccessibleDescription = null;
                this.box.AccessibleName = null;
                resources.ApplyResources(this.box, "box");
                this.box.BackColor = System.Drawing.Color.Black;
                this.box.BackgroundImage = null;
                this.box.BorderColor = System.Drawing.Color.Black;
                this.box.BorderSize = new System.Windows.Forms.Padding(1, 0, 1, 1);
                // 
                // box.ContainerPanel
                // 
                this.box.ContainerPanel.AccessibleDescription = null;
                this.box.ContainerPanel.AccessibleName = null;
                resources.ApplyResources(this.box.ContainerPanel, "box.ContainerPanel");
                this.box.ContainerPanel.BackColor = System.Drawing.SystemColors.Window;
                this.box.ContainerPanel.BackgroundImage = null;
                this.box.ContainerPanel.Controls.Add(this.tbDefaultDTSDir);
                this.box.ContainerPanel.Controls.Add(this.lblDefaultDir);
                this.box.ContainerPanel.Controls.Add(this.lblProgramFiles);
                this.box.ContainerPanel.Controls.Add(this.tbDefaultWorkDir);
                this.box.ContainerPanel.Controls.Add(this.lblFTPSite1);
                this.box.ContainerPanel.Controls.Add(this.lblFTP);
                this.box.ContainerPanel.Controls.Add(this.tbFTPSite1);
                this.box.ContainerPanel.Controls.Add(this.tbFTPSite2);
                this.box.ContainerPanel.Font = null;
                this.box.ContainerPanel.Name = "box.ContainerPanel";
                this.box.Font = null;
                this.box.Name = "box";
                // 
                // tbDefaultDTSDir
                // 
                this.tbDefaultDTSDir.AccessibleDescription = null;
                this.tbDefaultDTSDir.AccessibleName = null;
                resources.ApplyResources(this.tbDefaultDTSDir, "tbDefaultDTSDir");
                this.tbDefaultDTSDir.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
                this.tbDefaultDTSDir.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystemDirectories;
                this.tbDefaultDTSDir.BackgroundImage = null;
                // 
                // 
                // 
                this.tbDefaultDTSDir.Border.Class = "TextBoxBorder";
                this.tbDefaultDTSDir.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.tbDefaultDTSDir.ButtonCustom.DisplayPosition = ((int)(resources.GetObject("tbDefaultDTSDir.ButtonCustom.DisplayPosition")));
                this.tbDefaultDTSDir.ButtonCustom.Image = null;
                this.tbDefaultDTSDir.ButtonCustom.Text = resources.GetString("tbDefaultDTSDir.ButtonCustom.Text");
                this.tbDefaultDTSDir.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject("tbDefaultDTSDir.ButtonCustom2.DisplayPosition")));
                this.tbDefaultDTSDir.ButtonCustom2.Image = null;
                this.tbDefaultDTSDir.ButtonCustom2.Text = resources.GetString("tbDefaultDTSDir.ButtonCustom2.Text");
                this.tbDefaultDTSDir.Font = null;
                this.tbDefaultDTSDir.Name = "tbDefaultDTSDir";
                this.tbDefaultDTSDir.ReadOnly = true;
                this.tbDefaultDTSDir.DoubleClick += new System.EventHandler(this.tbFTPSite_DoubleClick);
                // 
                // lblDefaultDir
                // 
                this.lblDefaultDir.AccessibleDescription = null;
                this.lblDefaultDir.AccessibleName = null;
                resources.ApplyResources(this.lblDefaultDir, "lblDefaultDir");
                this.lblDefaultDir.BackgroundImage = null;
                // 
                // 
                // 
                this.lblDefaultDir.BackgroundStyle.Class = "";
                this.lblDefaultDir.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.lblDefaultDir.CommandParameter = null;
                this.lblDefaultDir.Font = null;
                this.lblDefaultDir.Name = "lblDefaultDir";
                // 
                // lblProgramFiles
                // 
                this.lblProgramFiles.AccessibleDescription = null;
                this.lblProgramFiles.AccessibleName = null;
                resources.ApplyResources(this.lblProgramFiles, "lblProgramFiles");
                this.lblProgramFiles.BackgroundImage = null;
                // 
                // 
                // 
                this.lblProgramFiles.BackgroundStyle.Class = "";
                this.lblProgramFiles.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.lblProgramFiles.CommandParameter = null;
                this.lblProgramFiles.Font = null;
                this.lblProgramFiles.Name = "lblProgramFiles";
                // 
                // tbDefaultWorkDir
                // 
                this.tbDefaultWorkDir.AccessibleDescription = null;
                this.tbDefaultWorkDir.AccessibleName = null;
                resources.ApplyResources(this.tbDefaultWorkDir, "tbDefaultWorkDir");
                this.tbDefaultWorkDir.BackgroundImage = null;
                // 
                // 
                // 
                this.tbDefaultWorkDir.Border.Class = "TextBoxBorder";
                this.tbDefaultWorkDir.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.tbDefaultWorkDir.ButtonCustom.DisplayPosition = ((int)(resources.GetObject("tbDefaultWorkDir.ButtonCustom.DisplayPosition")));
                this.tbDefaultWorkDir.ButtonCustom.Image = null;
                this.tbDefaultWorkDir.ButtonCustom.Text = resources.GetString("tbDefaultWorkDir.ButtonCustom.Text");
                this.tbDefaultWorkDir.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject("tbDefaultWorkDir.ButtonCustom2.DisplayPosition")));
                this.tbDefaultWorkDir.ButtonCustom2.Image = null;
                this.tbDefaultWorkDir.ButtonCustom2.Text = resources.GetString("tbDefaultWorkDir.ButtonCustom2.Text");
                this.tbDefaultWorkDir.Font = null;
                this.tbDefaultWorkDir.Name = "tbDefaultWorkDir";
                this.tbDefaultWorkDir.ReadOnly = true;
                this.tbDefaultWorkDir.DoubleClick += new System.EventHandler(this.tbFTPSite_DoubleClick);
                // 
                // lblFTPSite1
                // 
                this.lblFTPSite1.AccessibleDescription = null;
                this.lblFTPSite1.AccessibleName = null;
                resources.ApplyResources(this.lblFTPSite1, "lblFTPSite1");
                this.lblFTPSite1.BackgroundImage = null;
                // 
                // 
                // 
                this.lblFTPSite1.BackgroundStyle.Class = "";
                this.lblFTPSite1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.lblFTPSite1.CommandParameter = null;
                this.lblFTPSite1.Font = null;
                this.lblFTPSite1.Name = "lblFTPSite1";
                // 
                // lblFTP
                // 
                this.lblFTP.AccessibleDescription = null;
                this.lblFTP.AccessibleName = null;
                resources.ApplyResources(this.lblFTP, "lblFTP");
                this.lblFTP.BackgroundImage = null;
                // 
                // 
                // 
                this.lblFTP.BackgroundStyle.Class = "";
                this.lblFTP.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.lblFTP.CommandParameter = null;
                this.lblFTP.Font = null;
                this.lblFTP.Name = "lblFTP";
                // 
                // tbFTPSite1
                // 
                this.tbFTPSite1.AccessibleDescription = null;
                this.tbFTPSite1.AccessibleName = null;
                resources.ApplyResources(this.tbFTPSite1, "tbFTPSite1");
                this.tbFTPSite1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
                this.tbFTPSite1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystemDirectories;
                this.tbFTPSite1.BackgroundImage = null;
                // 
                // 
                // 
                this.tbFTPSite1.Border.Class = "TextBoxBorder";
                this.tbFTPSite1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.tbFTPSite1.ButtonCustom.DisplayPosition = ((int)(resources.GetObject("tbFTPSite1.ButtonCustom.DisplayPosition")));
                this.tbFTPSite1.ButtonCustom.Image = null;
                this.tbFTPSite1.ButtonCustom.Text = resources.GetString("tbFTPSite1.ButtonCustom.Text");
                this.tbFTPSite1.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject("tbFTPSite1.ButtonCustom2.DisplayPosition")));
                this.tbFTPSite1.ButtonCustom2.Image = null;
                this.tbFTPSite1.ButtonCustom2.Text = resources.GetString("tbFTPSite1.ButtonCustom2.Text");
                this.tbFTPSite1.Font = null;
                this.tbFTPSite1.Name = "tbFTPSite1";
                this.tbFTPSite1.ReadOnly = true;
                this.tbFTPSite1.DoubleClick += new System.EventHandler(this.tbFTPSite_DoubleClick);
                // 
                // tbFTPSite2
                // 
                this.tbFTPSite2.AccessibleDescription = null;
                this.tbFTPSite2.AccessibleName = null;
                resources.ApplyResources(this.tbFTPSite2, "tbFTPSite2");
                this.tbFTPSite2.BackgroundImage = null;
                // 
                // 
                // 
                this.tbFTPSite2.Border.Class = "TextBoxBorder";
                this.tbFTPSite2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.tbFTPSite2.ButtonCustom.DisplayPosition = ((int)(resources.GetObject("tbFTPSite2.ButtonCustom.DisplayPosition")));
                this.tbFTPSite2.ButtonCustom.Image = null;
                this.tbFTPSite2.ButtonCustom.Text = resources.GetString("tbFTPSite2.ButtonCustom.Text");
                this.tbFTPSite2.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject("tbFTPSite2.ButtonCustom2.DisplayPosition")));
                this.tbFTPSite2.ButtonCustom2.Image = null;
                this.tbFTPSite2.ButtonCustom2.Text = resources.GetString("tbFTPSite2.ButtonCustom2.Text");
                this.tbFTPSite2.Font = null;
                this.tbFTPSite2.Name = "tbFTPSite2";
                this.tbFTPSite2.ReadOnly = true;
                // 
                // tpgCreateContent
                // 
                this.tpgCreateContent.AccessibleDescription = null;
                this.tpgCreateContent.AccessibleName = null;
                resources.ApplyResources(this.tpgCreateContent, "tpgCreateContent");
                this.tpgCreateContent.BackColor = System.Drawing.Color.Black;
                this.tpgCreateContent.BackgroundImage = null;
                this.tpgCreateContent.BorderColor = System.Drawing.Color.Black;
                this.tpgCreateContent.BorderSize = new System.Windows.Forms.Padding(1, 0, 1, 1);
                // 
                // tpgCreateContent.ContainerPanel
                // 
                this.tpgCreateContent.ContainerPanel.AccessibleDescription = null;
                this.tpgCreateContent.ContainerPanel.AccessibleName = null;
                resources.ApplyResources(this.tpgCreateContent.ContainerPanel, "tpgCreateContent.ContainerPanel");
                this.tpgCreateContent.ContainerPanel.BackColor = System.Drawing.SystemColors.Window;
                this.tpgCreateContent.ContainerPanel.BackgroundImage = null;
                this.tpgCreateContent.ContainerPanel.Controls.Add(this.btnDeleteSite);
                this.tpgCreateContent.ContainerPanel.Controls.Add(this.cbFTPProfilesTo);
                this.tpgCreateContent.ContainerPanel.Controls.Add(this.lblFTPSites);
                this.tpgCreateContent.ContainerPanel.Controls.Add(this.labelX1);
                this.tpgCreateContent.ContainerPanel.Controls.Add(this.cbFTPProfiles);
                this.tpgCreateContent.ContainerPanel.Font = null;
                this.tpgCreateContent.ContainerPanel.Name = "box.ContainerPanel";
                this.tpgCreateContent.Font = null;
                this.tpgCreateContent.Name = "tpgCreateContent";
                // 
                // btnDeleteSite
                // 
                this.btnDeleteSite.AccessibleDescription = null;
                this.btnDeleteSite.AccessibleName = null;
                this.btnDeleteSite.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
                resources.ApplyResources(this.btnDeleteSite, "btnDeleteSite");
                this.btnDeleteSite.AntiAlias = true;
                this.btnDeleteSite.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
                this.btnDeleteSite.CommandParameter = null;
                this.btnDeleteSite.Font = null;
                this.btnDeleteSite.Name = "btnDeleteSite";
                this.btnDeleteSite.Click += new System.EventHandler(this.btnGetFTPSites_Click);
                // 
                // cbFTPProfilesTo
                // 
                this.cbFTPProfilesTo.AccessibleDescription = null;
                this.cbFTPProfilesTo.AccessibleName = null;
                resources.ApplyResources(this.cbFTPProfilesTo, "cbFTPProfilesTo");
                this.cbFTPProfilesTo.BackgroundImage = null;
                this.cbFTPProfilesTo.CommandParameter = null;
                this.cbFTPProfilesTo.DisplayMember = "Text";
                this.cbFTPProfilesTo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
                this.cbFTPProfilesTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.cbFTPProfilesTo.Font = null;
                this.cbFTPProfilesTo.FormattingEnabled = true;
                this.cbFTPProfilesTo.Name = "cbFTPProfilesTo";
                // 
                // lblFTPSites
                // 
                this.lblFTPSites.AccessibleDescription = null;
                this.lblFTPSites.AccessibleName = null;
                resources.ApplyResources(this.lblFTPSites, "lblFTPSites");
                this.lblFTPSites.BackgroundImage = null;
                // 
                // 
                // 
                this.lblFTPSites.BackgroundStyle.Class = "";
                this.lblFTPSites.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.lblFTPSites.CommandParameter = null;
                this.lblFTPSites.Font = null;
                this.lblFTPSites.Name = "lblFTPSites";
                // 
                // labelX1
                // 
                this.labelX1.AccessibleDescription = null;
                this.labelX1.AccessibleName = null;
                resources.ApplyResources(this.labelX1, "labelX1");
                this.labelX1.BackgroundImage = null;
                // 
                // 
                // 
                this.labelX1.BackgroundStyle.Class = "";
                this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.labelX1.CommandParameter = null;
                this.labelX1.Font = null;
                this.labelX1.Name = "labelX1";
                // 
                // cbFTPProfiles
                // 
                this.cbFTPProfiles.AccessibleDescription = null;
                this.cbFTPProfiles.AccessibleName = null;
                resources.ApplyResources(this.cbFTPProfiles, "cbFTPProfiles");
                this.cbFTPProfiles.BackgroundImage = null;
                this.cbFTPProfiles.CommandParameter = null;
                this.cbFTPProfiles.DisplayMember = "Text";
                this.cbFTPProfiles.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
                this.cbFTPProfiles.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.cbFTPProfiles.Font = null;
                this.cbFTPProfiles.FormattingEnabled = true;
                this.cbFTPProfiles.Name = "cbFTPProfiles";
                // 
                // tpgPickContent
                // 
                this.tpgPickContent.AccessibleDescription = null;
                this.tpgPickContent.AccessibleName = null;
                resources.ApplyResources(this.tpgPickContent, "tpgPickContent");
                this.tpgPickContent.BackColor = System.Drawing.Color.Black;
                this.tpgPickContent.BackgroundImage = null;
                this.tpgPickContent.BorderColor = System.Drawing.Color.Black;
                this.tpgPickContent.BorderSize = new System.Windows.Forms.Padding(1, 0, 1, 1);
                // 
                // tpgPickContent.ContainerPanel
                // 
                this.tpgPickContent.ContainerPanel.AccessibleDescription = null;
                this.tpgPickContent.ContainerPanel.AccessibleName = null;
                resources.ApplyResources(this.tpgPickContent.ContainerPanel, "tpgPickContent.ContainerPanel");
                this.tpgPickContent.ContainerPanel.BackColor = System.Drawing.SystemColors.Window;
                this.tpgPickContent.ContainerPanel.BackgroundImage = null;
                this.tpgPickContent.ContainerPanel.Controls.Add(this.labelX8);
                this.tpgPickContent.ContainerPanel.Controls.Add(this.lblWindowsDirectory);
                this.tpgPickContent.ContainerPanel.Controls.Add(this.tbDefaultDWHHotFolder);
                this.tpgPickContent.ContainerPanel.Controls.Add(this.lblCopyright);
                this.tpgPickContent.ContainerPanel.Controls.Add(this.tbCopyright);
                this.tpgPickContent.ContainerPanel.Font = null;
                this.tpgPickContent.ContainerPanel.Name = "box.ContainerPanel";
                this.tpgPickContent.Font = null;
                this.tpgPickContent.Name = "tpgPickContent";
                // 
                // labelX8
                // 
                this.labelX8.AccessibleDescription = null;
                this.labelX8.AccessibleName = null;
                resources.ApplyResources(this.labelX8, "labelX8");
                this.labelX8.BackgroundImage = null;
                // 
                // 
                // 
                this.labelX8.BackgroundStyle.Class = "";
                this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.labelX8.CommandParameter = null;
                this.labelX8.Font = null;
                this.labelX8.Name = "labelX8";
                this.labelX8.TextLineAlignment = System.Drawing.StringAlignment.Near;
                this.labelX8.WordWrap = true;
                // 
                // lblWindowsDirectory
                // 
                this.lblWindowsDirectory.AccessibleDescription = null;
                this.lblWindowsDirectory.AccessibleName = null;
                resources.ApplyResources(this.lblWindowsDirectory, "lblWindowsDirectory");
                this.lblWindowsDirectory.BackgroundImage = null;
                // 
                // 
                // 
                this.lblWindowsDirectory.BackgroundStyle.Class = "";
                this.lblWindowsDirectory.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.lblWindowsDirectory.CommandParameter = null;
                this.lblWindowsDirectory.Font = null;
                this.lblWindowsDirectory.Name = "lblWindowsDirectory";
                // 
                // tbDefaultDWHHotFolder
                // 
                this.tbDefaultDWHHotFolder.AccessibleDescription = null;
                this.tbDefaultDWHHotFolder.AccessibleName = null;
                resources.ApplyResources(this.tbDefaultDWHHotFolder, "tbDefaultDWHHotFolder");
                this.tbDefaultDWHHotFolder.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
                this.tbDefaultDWHHotFolder.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.AllUrl;
                this.tbDefaultDWHHotFolder.BackgroundImage = null;
                // 
                // 
                // 
                this.tbDefaultDWHHotFolder.Border.Class = "TextBoxBorder";
                this.tbDefaultDWHHotFolder.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.tbDefaultDWHHotFolder.ButtonCustom.DisplayPosition = ((int)(resources.GetObject("tbDefaultDWHHotFolder.ButtonCustom.DisplayPosition")));
                this.tbDefaultDWHHotFolder.ButtonCustom.Image = null;
                this.tbDefaultDWHHotFolder.ButtonCustom.Text = resources.GetString("tbDefaultDWHHotFolder.ButtonCustom.Text");
                this.tbDefaultDWHHotFolder.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject("tbDefaultDWHHotFolder.ButtonCustom2.DisplayPosition")));
                this.tbDefaultDWHHotFolder.ButtonCustom2.Image = null;
                this.tbDefaultDWHHotFolder.ButtonCustom2.Text = resources.GetString("tbDefaultDWHHotFolder.ButtonCustom2.Text");
                this.tbDefaultDWHHotFolder.Font = null;
                this.tbDefaultDWHHotFolder.Name = "tbDefaultDWHHotFolder";
                // 
                // lblCopyright
                // 
                this.lblCopyright.AccessibleDescription = null;
                this.lblCopyright.AccessibleName = null;
                resources.ApplyResources(this.lblCopyright, "lblCopyright");
                this.lblCopyright.BackgroundImage = null;
                // 
                // 
                // 
                this.lblCopyright.BackgroundStyle.Class = "";
                this.lblCopyright.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.lblCopyright.CommandParameter = null;
                this.lblCopyright.Font = null;
                this.lblCopyright.Name = "lblCopyright";
                // 
                // tbCopyright
                // 
                this.tbCopyright.AccessibleDescription = null;
                this.tbCopyright.AccessibleName = null;
                resources.ApplyResources(this.tbCopyright, "tbCopyright");
                this.tbCopyright.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
                this.tbCopyright.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.AllUrl;
                this.tbCopyright.BackgroundImage = null;
                // 
                // 
                // 
                this.tbCopyright.Border.Class = "TextBoxBorder";
                this.tbCopyright.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.tbCopyright.ButtonCustom.DisplayPosition = ((int)(resources.GetObject("tbCopyright.ButtonCustom.DisplayPosition")));
                this.tbCopyright.ButtonCustom.Image = null;
                this.tbCopyright.ButtonCustom.Text = resources.GetString("tbCopyright.ButtonCustom.Text");
                this.tbCopyright.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject("tbCopyright.ButtonCustom2.DisplayPosition")));
                this.tbCopyright.ButtonCustom2.Image = null;
                this.tbCopyright.ButtonCustom2.Text = resources.GetString("tbCopyright.ButtonCustom2.Text");
                this.tbCopyright.Font = null;
                this.tbCopyright.Name = "tbCopyright";
                // 
                // mvPnlOptionsContent
                // 
                this.mvPnlOptionsContent.AccessibleDescription = null;
                this.mvPnlOptionsContent.AccessibleName = null;
                resources.ApplyResources(this.mvPnlOptionsContent, "mvPnlOptionsContent");
                this.mvPnlOptionsContent.BackgroundImage = null;
                this.mvPnlOptionsContent.Controls.Add(this.pnlContent);
                this.mvPnlOptionsContent.Controls.Add(this.pnlOptionsContainer);
                this.mvPnlOptionsContent.Controls.Add(this.bar);
                this.mvPnlOptionsContent.Font = null;
                this.mvPnlOptionsContent.Name = "mvPnlOptionsContent";
                // 
                // pnlContent
                // 
                this.pnlContent.AccessibleDescription = null;
                this.pnlContent.AccessibleName = null;
                resources.ApplyResources(this.pnlContent, "pnlContent");
                this.pnlContent.BackgroundImage = null;
                this.pnlContent.Controls.Add(this.tbMain);
                this.pnlContent.Controls.Add(this.panelEx);
                this.pnlContent.Font = null;
                this.pnlContent.Name = "pnlContent";
                // 
                // tbMain
                // 
                this.tbMain.AccessibleDescription = null;
                this.tbMain.AccessibleName = null;
                resources.ApplyResources(this.tbMain, "tbMain");
                this.tbMain.BackColor = System.Drawing.SystemColors.Window;
                this.tbMain.BackgroundImage = null;
                this.tbMain.Controls.Add(this.tpgCreate);
                this.tbMain.Controls.Add(this.tpgPick);
                this.tbMain.Controls.Add(this.tpgUpload);
                this.tbMain.Font = null;
                this.tbMain.Name = "tbMain";
                this.tbMain.SelectedTab = this.tpgCreate;
                // 
                // tpgCreate
                // 
                this.tpgCreate.AccessibleDescription = null;
                this.tpgCreate.AccessibleName = null;
                resources.ApplyResources(this.tpgCreate, "tpgCreate");
                this.tpgCreate.BackgroundImage = null;
                this.tpgCreate.Controls.Add(this.box);
                this.tpgCreate.Font = null;
                this.tpgCreate.Name = "tpgCreate";
                // 
                // tpgPick
                // 
                this.tpgPick.AccessibleDescription = null;
                this.tpgPick.AccessibleName = null;
                resources.ApplyResources(this.tpgPick, "tpgPick");
                this.tpgPick.BackgroundImage = null;
                this.tpgPick.Controls.Add(this.tpgCreateContent);
                this.tpgPick.Font = null;
                this.tpgPick.Name = "tpgPick";
                // 
                // tpgUpload
                // 
                this.tpgUpload.AccessibleDescription = null;
                this.tpgUpload.AccessibleName = null;
                resources.ApplyResources(this.tpgUpload, "tpgUpload");
                this.tpgUpload.BackgroundImage = null;
                this.tpgUpload.Controls.Add(this.tpgPickContent);
                this.tpgUpload.Font = null;
                this.tpgUpload.Name = "tpgUpload";
                // 
                // panelEx
                // 
                this.panelEx.AccessibleDescription = null;
                this.panelEx.AccessibleName = null;
                resources.ApplyResources(this.panelEx, "panelEx");
                this.panelEx.CanvasColor = System.Drawing.SystemColors.Control;
                this.panelEx.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
                this.panelEx.Name = "panelEx";
                this.panelEx.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
                this.panelEx.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
                this.panelEx.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
                this.panelEx.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
                this.panelEx.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
                this.panelEx.Style.GradientAngle = 90;
                this.panelEx.Style.MarginLeft = 10;
                // 
                // pnlOptionsContainer
                // 
                this.pnlOptionsContainer.AccessibleDescription = null;
                this.pnlOptionsContainer.AccessibleName = null;
                resources.ApplyResources(this.pnlOptionsContainer, "pnlOptionsContainer");
                this.pnlOptionsContainer.BackgroundImage = null;
                this.pnlOptionsContainer.Font = null;
                this.pnlOptionsContainer.Name = "pnlOptionsContainer";
                // 
                // bar
                // 
                this.bar.AccessibleDescription = null;
                this.bar.AccessibleName = null;
                resources.ApplyResources(this.bar, "bar");
                this.bar.BackgroundImage = null;
                // 
                // 
                // 
                this.bar.BackgroundStyle.BackColor = System.Drawing.Color.White;
                this.bar.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
                this.bar.BackgroundStyle.BorderBottomWidth = 1;
                this.bar.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
                this.bar.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
                this.bar.BackgroundStyle.BorderLeftWidth = 1;
                this.bar.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
                this.bar.BackgroundStyle.BorderRightWidth = 1;
                this.bar.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
                this.bar.BackgroundStyle.BorderTopWidth = 1;
                this.bar.BackgroundStyle.Class = "";
                this.bar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.bar.BackgroundStyle.PaddingBottom = 1;
                this.bar.BackgroundStyle.PaddingLeft = 1;
                this.bar.BackgroundStyle.PaddingRight = 1;
                this.bar.BackgroundStyle.PaddingTop = 1;
                this.bar.ContainerControlProcessDialogKey = true;
                this.bar.Font = null;
                this.bar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                this.btnCreate,
                this.btnPick,
                this.btnUpload});
                this.bar.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
                this.bar.LicenseKey = "F962CEC7-CD8F-4911-A98C-5C0B01B29B9F";
                this.bar.Name = "bar";
                // 
                // btnCreate
                // 
                resources.ApplyResources(this.btnCreate, "btnCreate");
                this.btnCreate.AutoCheckOnClick = true;
                this.btnCreate.Checked = true;
                this.btnCreate.CommandParameter = null;
                this.btnCreate.FontBold = true;
                this.btnCreate.HotFontBold = true;
                this.btnCreate.Name = "btnCreate";
                this.btnCreate.OptionGroup = "BUP";
                this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
                // 
                // btnPick
                // 
                resources.ApplyResources(this.btnPick, "btnPick");
                this.btnPick.AutoCheckOnClick = true;
                this.btnPick.CommandParameter = null;
                this.btnPick.FontBold = true;
                this.btnPick.HotFontBold = true;
                this.btnPick.Name = "btnPick";
                this.btnPick.OptionGroup = "BUP";
                this.btnPick.Click += new System.EventHandler(this.btnPick_Click);
                // 
                // btnUpload
                // 
                resources.ApplyResources(this.btnUpload, "btnUpload");
                this.btnUpload.AutoCheckOnClick = true;
                this.btnUpload.CommandParameter = null;
                this.btnUpload.FontBold = true;
                this.btnUpload.HotFontBold = true;
                this.btnUpload.Name = "btnUpload";
                this.btnUpload.OptionGroup = "BUP";
                this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
                // 
                // tbMainOptions
                // 
                this.tbMainOptions.AccessibleDescription = null;
                this.tbMainOptions.AccessibleName = null;
                this.tbMainOptions.AllowDrop = true;
                resources.ApplyResources(this.tbMainOptions, "tbMainOptions");
                this.tbMainOptions.BackgroundImage = null;
                this.tbMainOptions.Font = null;
                this.tbMainOptions.Name = "tbMainOptions";
                this.tbMainOptions.SelectedTab = null;
                // 
                // warningBox1
                // 
                this.warningBox1.AccessibleDescription = null;
                this.warningBox1.AccessibleName = null;
                resources.ApplyResources(this.warningBox1, "warningBox1");
                this.warningBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(229)))), ((int)(((byte)(184)))));
                this.warningBox1.BackgroundImage = null;
                this.warningBox1.CloseButtonVisible = false;
                this.warningBox1.ColorScheme = DevComponents.DotNetBar.Controls.eWarningBoxColorScheme.Green;
                this.warningBox1.Font = null;
                this.warningBox1.Name = "warningBox1";
                this.warningBox1.OptionsClick += new System.EventHandler(this.btnClose_Click);
                // 
                // FtpProfileForm
                // 
                this.AccessibleDescription = null;
                this.AccessibleName = null;
                resources.ApplyResources(this, "$this");
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.BackgroundImage = null;
                this.ControlBox = false;
                this.Controls.Add(this.mvPnlOptionsContent);
                this.Controls.Add(this.warningBox1);
                this.DoubleBuffered = true;
                this.Font = null;
                this.Name = "frmOptions";
                this.ShowInTaskbar = false;
                this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
                this.Load += new System.EventHandler(this.FtpProfileForm_Load);
                this.box.ContainerPanel.ResumeLayout(false);
                this.box.ContainerPanel.PerformLayout();
                this.box.ResumeLayout(false);
                this.tpgCreateContent.ContainerPanel.ResumeLayout(false);
                this.tpgCreateContent.ContainerPanel.PerformLayout();
                this.tpgCreateContent.ResumeLayout(false);
                this.tpgPickContent.ContainerPanel.ResumeLayout(false);
                this.tpgPickContent.ContainerPanel.PerformLayout();
                this.tpgPickContent.ResumeLayout(false);
                this.mvPnlOptionsContent.ResumeLayout(false);
                this.pnlContent.ResumeLayout(false);
                this.tbMain.ResumeLayout(false);
                this.tpgCreate.ResumeLayout(false);
                this.tpgPick.ResumeLayout(false);
                this.tpgUpload.ResumeLayout(false);
                this.ResumeLayout(false);
            }
            catch (System.Exception ex)
            {
                ErrorReporter.LogEventError(ex, this, resources);
                throw;
            }
        }
        #endregion

        #region Properties

        private DevComponents.DotNetBar.ItemPanel bar;
        private DevComponents.DotNetBar.Controls.WarningBox warningBox1;

        private branolix.Common.Gui.ScrollBox box;
        private branolix.Common.Gui.TabbedPanel tbMain;
        private branolix.Common.Gui.TabbedPanelTab tpgCreate;
        private branolix.Common.Gui.TabbedPanelTab tpgPick;
        private branolix.Common.Gui.TabbedPanelTab tpgUpload;
        private DevComponents.DotNetBar.ButtonItem btnCreate;
        private DevComponents.DotNetBar.ButtonItem btnPick;
        private DevComponents.DotNetBar.ButtonItem btnUpload;
        private DevComponents.DotNetBar.PanelEx panelEx;
        private branolix.Common.Gui.TabbedPanel tbMainOptions;
        private System.Windows.Forms.Panel mvPnlOptionsContent;
        private System.Windows.Forms.Panel pnlOptionsContainer;
        private System.Windows.Forms.Panel pnlContent;
        private branolix.Common.Gui.ScrollBox tpgCreateContent;
        private DevComponents.DotNetBar.Controls.TextBoxX tbFTPSite1;
        private DevComponents.DotNetBar.Controls.TextBoxX tbFTPSite2;
        private DevComponents.DotNetBar.LabelX lblFTPSite1;
        private DevComponents.DotNetBar.LabelX lblFTP;
        private DevComponents.DotNetBar.Controls.TextBoxX tbDefaultDTSDir;
        private DevComponents.DotNetBar.Controls.TextBoxX tbDefaultWorkDir;
        private DevComponents.DotNetBar.LabelX lblDefaultDir;
        private DevComponents.DotNetBar.LabelX lblProgramFiles;
        private branolix.Common.Gui.ScrollBox tpgPickContent;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX lblWindowsDirectory;
        private DevComponents.DotNetBar.Controls.TextBoxX tbDefaultDWHHotFolder;
        private DevComponents.DotNetBar.LabelX lblCopyright;
        private DevComponents.DotNetBar.Controls.TextBoxX tbCopyright;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbFTPProfilesTo;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbFTPProfiles;
        private DevComponents.DotNetBar.LabelX lblFTPSites;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonX btnDeleteSite;

        #endregion Properties
    }
}
