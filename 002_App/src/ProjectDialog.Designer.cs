namespace App
{
    partial class ProjectDialog
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProjectDialog));
            this.listviewTemplates = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.cxmMenu = new DevComponents.DotNetBar.ContextMenuBar();
            this.menuItemTemplates = new DevComponents.DotNetBar.ButtonItem();
            this.menuItemDelete = new DevComponents.DotNetBar.ButtonItem();
            this.imageListLargeIcons = new System.Windows.Forms.ImageList(this.components);
            this.labelCreationMessage = new System.Windows.Forms.Label();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.TextboxProjectName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.LabelProjectName = new System.Windows.Forms.Label();
            this.LabelLocation = new System.Windows.Forms.Label();
            this.TextboxFeedName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.LabelTemplate = new System.Windows.Forms.Label();
            this.ComboboxLocation = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.ButtonBrowsePath = new DevComponents.DotNetBar.ButtonX();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.ButtonOK = new DevComponents.DotNetBar.ButtonX();
            this.ButtonCancel = new DevComponents.DotNetBar.ButtonX();
            this.FeedSaveDialog = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.cxmMenu)).BeginInit();
            this.panelEx2.SuspendLayout();
            this.SuspendLayout();
            // 
            // listviewTemplates
            // 
            resources.ApplyResources(this.listviewTemplates, "listviewTemplates");
            // 
            // 
            // 
            this.listviewTemplates.Border.Class = "ListViewBorder";
            this.listviewTemplates.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cxmMenu.SetContextMenuEx(this.listviewTemplates, this.menuItemTemplates);
            this.listviewTemplates.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            ((System.Windows.Forms.ListViewGroup)(resources.GetObject("resource"))),
            ((System.Windows.Forms.ListViewGroup)(resources.GetObject("resource1")))});
            this.listviewTemplates.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("resource2"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("resource3"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("resource4"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("resource5"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("resource6")))});
            this.listviewTemplates.LargeImageList = this.imageListLargeIcons;
            this.listviewTemplates.MultiSelect = false;
            this.listviewTemplates.Name = "listviewTemplates";
            this.listviewTemplates.UseCompatibleStateImageBehavior = false;
            this.listviewTemplates.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
            // 
            // cxmMenu
            // 
            this.cxmMenu.AntiAlias = true;
            this.cxmMenu.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.menuItemTemplates});
            resources.ApplyResources(this.cxmMenu, "cxmMenu");
            this.cxmMenu.Name = "cxmMenu";
            this.cxmMenu.Stretch = true;
            this.cxmMenu.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.cxmMenu.TabStop = false;
            // 
            // menuItemTemplates
            // 
            this.menuItemTemplates.AutoExpandOnClick = true;
            this.menuItemTemplates.Name = "menuItemTemplates";
            this.menuItemTemplates.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.menuItemDelete});
            resources.ApplyResources(this.menuItemTemplates, "menuItemTemplates");
            this.menuItemTemplates.PopupOpen += new DevComponents.DotNetBar.DotNetBarManager.PopupOpenEventHandler(this.menuItemTemplates_PopupOpen);
            // 
            // buttonItemDelete
            // 
            this.menuItemDelete.Name = "menuItemDelete";
            resources.ApplyResources(this.menuItemDelete, "buttonItemDelete");
            this.menuItemDelete.Click += new System.EventHandler(this.menuItemDelete_Click);
            // 
            // imageListLargeIcons
            // 
            this.imageListLargeIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListLargeIcons.ImageStream")));
            this.imageListLargeIcons.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListLargeIcons.Images.SetKeyName(0, "new-project.bmp");
            this.imageListLargeIcons.Images.SetKeyName(1, "new-feed.bmp");
            this.imageListLargeIcons.Images.SetKeyName(2, "default.bmp");
            // 
            // labelCreationMessage
            // 
            resources.ApplyResources(this.labelCreationMessage, "labelCreationMessage");
            this.labelCreationMessage.Name = "labelCreationMessage";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            resources.ApplyResources(this.panelEx1, "panelEx1");
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.Style.MarginLeft = 8;
            // 
            // TextboxProjectName
            // 
            // 
            // 
            // 
            this.TextboxProjectName.Border.Class = "TextBoxBorder";
            this.TextboxProjectName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.TextboxProjectName, "TextboxProjectName");
            this.TextboxProjectName.Name = "TextboxProjectName";
            this.TextboxProjectName.TextChanged += new System.EventHandler(this.TextChanged);
            // 
            // LabelProjectName
            // 
            resources.ApplyResources(this.LabelProjectName, "LabelProjectName");
            this.LabelProjectName.Name = "LabelProjectName";
            // 
            // LabelLocation
            // 
            resources.ApplyResources(this.LabelLocation, "LabelLocation");
            this.LabelLocation.Name = "LabelLocation";
            // 
            // TextboxFeedName
            // 
            // 
            // 
            // 
            this.TextboxFeedName.Border.Class = "TextBoxBorder";
            this.TextboxFeedName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TextboxFeedName.ButtonCustom.Visible = true;
            resources.ApplyResources(this.TextboxFeedName, "TextboxFeedName");
            this.TextboxFeedName.Name = "TextboxFeedName";
            this.TextboxFeedName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textbox_KeyPress);
            this.TextboxFeedName.ButtonCustomClick += new System.EventHandler(this.btnOpenFeedFile_Click);
            this.TextboxFeedName.TextChanged += new System.EventHandler(this.Change);
            // 
            // LabelTemplate
            // 
            resources.ApplyResources(this.LabelTemplate, "LabelTemplate");
            this.LabelTemplate.Name = "LabelTemplate";
            // 
            // ComboboxLocation
            // 
            this.ComboboxLocation.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.ComboboxLocation.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystemDirectories;
            this.ComboboxLocation.DisplayMember = "Text";
            this.ComboboxLocation.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ComboboxLocation.FormattingEnabled = true;
            resources.ApplyResources(this.ComboboxLocation, "ComboboxLocation");
            this.ComboboxLocation.Name = "ComboboxLocation";
            this.ComboboxLocation.TextChanged += new System.EventHandler(this.Change);
            // 
            // ButtonBrowsePath
            // 
            this.ButtonBrowsePath.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.ButtonBrowsePath, "ButtonBrowsePath");
            this.ButtonBrowsePath.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.ButtonBrowsePath.Name = "ButtonBrowsePath";
            this.ButtonBrowsePath.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ButtonBrowsePath.Click += new System.EventHandler(this.ButtonBrowsePath_Click);
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx2.Controls.Add(this.ButtonOK);
            this.panelEx2.Controls.Add(this.ButtonCancel);
            resources.ApplyResources(this.panelEx2, "panelEx2");
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.Color = System.Drawing.Color.WhiteSmoke;
            this.panelEx2.Style.BackColor2.Color = System.Drawing.Color.WhiteSmoke;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Top;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            // 
            // ButtonOK
            // 
            this.ButtonOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonOK.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.ButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.ButtonOK, "ButtonOK");
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ButtonOK.Click += new System.EventHandler(this.ButtonOK_Click);
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.ButtonCancel, "ButtonCancel");
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // FeedSaveDialog
            // 
            this.FeedSaveDialog.DefaultExt = "*.rss";
            resources.ApplyResources(this.FeedSaveDialog, "openFileDialog1");
            this.FeedSaveDialog.OverwritePrompt = false;
            // 
            // ProjectDialog
            // 
            this.AcceptButton = this.ButtonOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.CancelButton = this.ButtonCancel;
            this.Controls.Add(this.cxmMenu);
            this.Controls.Add(this.ButtonBrowsePath);
            this.Controls.Add(this.ComboboxLocation);
            this.Controls.Add(this.LabelTemplate);
            this.Controls.Add(this.LabelLocation);
            this.Controls.Add(this.TextboxFeedName);
            this.Controls.Add(this.LabelProjectName);
            this.Controls.Add(this.TextboxProjectName);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.labelCreationMessage);
            this.Controls.Add(this.listviewTemplates);
            this.Controls.Add(this.panelEx2);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddNewProjectDialog";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.AddNewProjectDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cxmMenu)).EndInit();
            this.panelEx2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevComponents.DotNetBar.Controls.ListViewEx listviewTemplates;
        private System.Windows.Forms.Label labelCreationMessage;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Controls.TextBoxX TextboxProjectName;
        private System.Windows.Forms.Label LabelProjectName;
        private System.Windows.Forms.ImageList imageListLargeIcons;
        private System.Windows.Forms.Label LabelLocation;
        private DevComponents.DotNetBar.Controls.TextBoxX TextboxFeedName;
        private System.Windows.Forms.Label LabelTemplate;
        private DevComponents.DotNetBar.Controls.ComboBoxEx ComboboxLocation;
        private DevComponents.DotNetBar.ButtonX ButtonBrowsePath;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.ButtonX ButtonOK;
        private DevComponents.DotNetBar.ButtonX ButtonCancel;
        private System.Windows.Forms.SaveFileDialog FeedSaveDialog;
        private DevComponents.DotNetBar.ContextMenuBar cxmMenu;
        private DevComponents.DotNetBar.ButtonItem menuItemTemplates;
        private DevComponents.DotNetBar.ButtonItem menuItemDelete;
    }
}
