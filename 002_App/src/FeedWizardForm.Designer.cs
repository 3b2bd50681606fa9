namespace App {
    partial class FeedWizardForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FeedWizardForm));
            this.wizardFeedOptions = new DevComponents.DotNetBar.Wizard();
            this.wizardWelcome = new DevComponents.DotNetBar.WizardPage();
            this.reflectionImage1 = new DevComponents.DotNetBar.Controls.ReflectionImage();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.wizardAddFeedType = new DevComponents.DotNetBar.WizardPage();
            this.lstFiles = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.clmHeaderFile = new System.Windows.Forms.ColumnHeader();
            this.clmHeaderFeedTitle = new System.Windows.Forms.ColumnHeader();
            this.optFile = new System.Windows.Forms.RadioButton();
            this.optWebFeed = new System.Windows.Forms.RadioButton();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.cboFeedType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cboFeedTypeItem1 = new DevComponents.Editors.ComboItem();
            this.cboFeedTypeItem2 = new DevComponents.Editors.ComboItem();
            this.cboFeedTypeItem3 = new DevComponents.Editors.ComboItem();
            this.cboFeedTypeItem4 = new DevComponents.Editors.ComboItem();
            this.cboFeedTypeItem5 = new DevComponents.Editors.ComboItem();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.wizardAddFeedProperties = new DevComponents.DotNetBar.WizardPage();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.txtTitle = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cboLanguage = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.txtCopyright = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.txtLink = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.txtDescription = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.superTooltip1 = new DevComponents.DotNetBar.SuperTooltip();
            this.wizardFeedOptions.SuspendLayout();
            this.wizardWelcome.SuspendLayout();
            this.wizardAddFeedType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.wizardAddFeedProperties.SuspendLayout();
            this.SuspendLayout();
            // 
            // wizardFeedOptions
            // 
            resources.ApplyResources(this.wizardFeedOptions, "wizardFeedOptions");
            this.wizardFeedOptions.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(229)))), ((int)(((byte)(253)))));
            this.wizardFeedOptions.ButtonStyle = DevComponents.DotNetBar.eWizardStyle.Office2007;
            this.wizardFeedOptions.Cursor = System.Windows.Forms.Cursors.Default;
            this.wizardFeedOptions.FinishButtonTabIndex = 3;
            // 
            // 
            // 
            this.wizardFeedOptions.FooterStyle.BackColor = System.Drawing.Color.Transparent;
            this.wizardFeedOptions.FooterStyle.Class = "";
            this.wizardFeedOptions.FooterStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardFeedOptions.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(57)))), ((int)(((byte)(129)))));
            this.wizardFeedOptions.HeaderCaptionFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.wizardFeedOptions.HeaderDescriptionFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wizardFeedOptions.HeaderDescriptionIndent = 46;
            this.wizardFeedOptions.HeaderDescriptionVisible = false;
            this.wizardFeedOptions.HeaderImageAlignment = DevComponents.DotNetBar.eWizardTitleImageAlignment.Left;
            this.wizardFeedOptions.HeaderImageSize = new System.Drawing.Size(32, 32);
            // 
            // 
            // 
            this.wizardFeedOptions.HeaderStyle.BackColor = System.Drawing.Color.Transparent;
            this.wizardFeedOptions.HeaderStyle.BackColorGradientAngle = 90;
            this.wizardFeedOptions.HeaderStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.wizardFeedOptions.HeaderStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(121)))), ((int)(((byte)(157)))), ((int)(((byte)(182)))));
            this.wizardFeedOptions.HeaderStyle.BorderBottomWidth = 1;
            this.wizardFeedOptions.HeaderStyle.BorderColor = System.Drawing.SystemColors.Control;
            this.wizardFeedOptions.HeaderStyle.BorderLeftWidth = 1;
            this.wizardFeedOptions.HeaderStyle.BorderRightWidth = 1;
            this.wizardFeedOptions.HeaderStyle.BorderTopWidth = 1;
            this.wizardFeedOptions.HeaderStyle.Class = "";
            this.wizardFeedOptions.HeaderStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardFeedOptions.HeaderStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.wizardFeedOptions.HeaderStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.wizardFeedOptions.HeaderTitleIndent = 46;
            this.wizardFeedOptions.HelpButtonVisible = false;
            this.wizardFeedOptions.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1E";
            this.wizardFeedOptions.Name = "wizardFeedOptions";
            this.wizardFeedOptions.WizardPages.AddRange(new DevComponents.DotNetBar.WizardPage[] {
            this.wizardWelcome,
            this.wizardAddFeedType,
            this.wizardAddFeedProperties});
            // 
            // wizardWelcome
            // 
            resources.ApplyResources(this.wizardWelcome, "wizardWelcome");
            this.wizardWelcome.BackColor = System.Drawing.Color.Transparent;
            this.wizardWelcome.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.wizardWelcome.Controls.Add(this.reflectionImage1);
            this.wizardWelcome.Controls.Add(this.label4);
            this.wizardWelcome.Controls.Add(this.label3);
            this.wizardWelcome.Controls.Add(this.label6);
            this.wizardWelcome.InteriorPage = false;
            this.wizardWelcome.Name = "wizardWelcome";
            // 
            // 
            // 
            this.wizardWelcome.Style.Class = "";
            this.wizardWelcome.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.wizardWelcome.StyleMouseDown.Class = "";
            this.wizardWelcome.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.wizardWelcome.StyleMouseOver.Class = "";
            this.wizardWelcome.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // reflectionImage1
            // 
            // 
            // 
            // 
            this.reflectionImage1.BackgroundStyle.Class = "";
            this.reflectionImage1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.reflectionImage1.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.reflectionImage1.Image = global::App.AppResources.wizard;
            resources.ApplyResources(this.reflectionImage1, "reflectionImage1");
            this.reflectionImage1.Name = "reflectionImage1";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Name = "label3";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Name = "label6";
            // 
            // wizardAddFeedType
            // 
            resources.ApplyResources(this.wizardAddFeedType, "wizardAddFeedType");
            this.wizardAddFeedType.BackColor = System.Drawing.Color.Transparent;
            this.wizardAddFeedType.Controls.Add(this.lstFiles);
            this.wizardAddFeedType.Controls.Add(this.optFile);
            this.wizardAddFeedType.Controls.Add(this.optWebFeed);
            this.wizardAddFeedType.Controls.Add(this.labelX4);
            this.wizardAddFeedType.Controls.Add(this.pictureBox1);
            this.wizardAddFeedType.Controls.Add(this.cboFeedType);
            this.wizardAddFeedType.Controls.Add(this.labelX1);
            this.wizardAddFeedType.Controls.Add(this.labelX3);
            this.wizardAddFeedType.Name = "wizardAddFeedType";
            this.wizardAddFeedType.PageHeaderImage = global::App.AppResources.feed_wiz;
            // 
            // 
            // 
            this.wizardAddFeedType.Style.Class = "";
            this.wizardAddFeedType.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.wizardAddFeedType.StyleMouseDown.Class = "";
            this.wizardAddFeedType.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.wizardAddFeedType.StyleMouseOver.Class = "";
            this.wizardAddFeedType.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardAddFeedType.NextButtonClick += new System.ComponentModel.CancelEventHandler(this.wizardPage1_NextButtonClick);
            // 
            // lstFiles
            // 
            // 
            // 
            // 
            this.lstFiles.Border.Class = "ListViewBorder";
            this.lstFiles.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lstFiles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.clmHeaderFile,
            this.clmHeaderFeedTitle});
            resources.ApplyResources(this.lstFiles, "lstFiles");
            this.lstFiles.FullRowSelect = true;
            this.lstFiles.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lstFiles.Name = "lstFiles";
            this.lstFiles.UseCompatibleStateImageBehavior = false;
            this.lstFiles.View = System.Windows.Forms.View.Details;
            // 
            // clmHeaderFile
            // 
            resources.ApplyResources(this.clmHeaderFile, "clmHeaderFile");
            // 
            // clmHeaderFeedTitle
            // 
            resources.ApplyResources(this.clmHeaderFeedTitle, "clmHeaderFeedTitle");
            // 
            // optFile
            // 
            resources.ApplyResources(this.optFile, "optFile");
            this.optFile.Name = "optFile";
            this.optFile.TabStop = true;
            this.optFile.UseVisualStyleBackColor = true;
            this.optFile.CheckedChanged += new System.EventHandler(this.optFile_CheckedChanged);
            // 
            // optWebFeed
            // 
            resources.ApplyResources(this.optWebFeed, "optWebFeed");
            this.optWebFeed.Name = "optWebFeed";
            this.optWebFeed.TabStop = true;
            this.optWebFeed.UseVisualStyleBackColor = true;
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.labelX4, "labelX4");
            this.labelX4.Name = "labelX4";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::App.AppResources.HelpImage;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.superTooltip1.SetSuperTooltip(this.pictureBox1, new DevComponents.DotNetBar.SuperTooltipInfo(((string)(resources.GetObject("pictureBox1.SuperTooltip.Header"))), ((string)(resources.GetObject("pictureBox1.SuperTooltip.BodyText"))), ((string)(resources.GetObject("pictureBox1.SuperTooltip.FooterText"))), null, null, ((DevComponents.DotNetBar.eTooltipColor)(resources.GetObject("pictureBox1.SuperTooltip.Color"))), ((bool)(resources.GetObject("pictureBox1.SuperTooltip.HasCloseButton"))), ((bool)(resources.GetObject("pictureBox1.SuperTooltip.SupportMarkup"))), ((System.Drawing.Size)(resources.GetObject("pictureBox1.SuperTooltip.Size")))));
            this.pictureBox1.TabStop = false;
            // 
            // cboFeedType
            // 
            this.cboFeedType.DisplayMember = "Text";
            this.cboFeedType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboFeedType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFeedType.FormattingEnabled = true;
            resources.ApplyResources(this.cboFeedType, "cboFeedType");
            this.cboFeedType.Items.AddRange(new object[] {
            this.cboFeedTypeItem1,
            this.cboFeedTypeItem2,
            this.cboFeedTypeItem3,
            this.cboFeedTypeItem4,
            this.cboFeedTypeItem5});
            this.cboFeedType.Name = "cboFeedType";
            // 
            // cboFeedTypeItem1
            // 
            resources.ApplyResources(this.cboFeedTypeItem1, "cboFeedTypeItem1");
            // 
            // cboFeedTypeItem2
            // 
            resources.ApplyResources(this.cboFeedTypeItem2, "cboFeedTypeItem2");
            // 
            // cboFeedTypeItem3
            // 
            resources.ApplyResources(this.cboFeedTypeItem3, "cboFeedTypeItem3");
            // 
            // cboFeedTypeItem4
            // 
            resources.ApplyResources(this.cboFeedTypeItem4, "cboFeedTypeItem4");
            // 
            // cboFeedTypeItem5
            // 
            resources.ApplyResources(this.cboFeedTypeItem5, "cboFeedTypeItem5");
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.labelX1, "labelX1");
            this.labelX1.Name = "labelX1";
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.labelX3, "labelX3");
            this.labelX3.Name = "labelX3";
            // 
            // wizardAddFeedProperties
            // 
            resources.ApplyResources(this.wizardAddFeedProperties, "wizardAddFeedProperties");
            this.wizardAddFeedProperties.AntiAlias = false;
            this.wizardAddFeedProperties.BackColor = System.Drawing.Color.Transparent;
            this.wizardAddFeedProperties.Controls.Add(this.labelX7);
            this.wizardAddFeedProperties.Controls.Add(this.txtTitle);
            this.wizardAddFeedProperties.Controls.Add(this.cboLanguage);
            this.wizardAddFeedProperties.Controls.Add(this.labelX14);
            this.wizardAddFeedProperties.Controls.Add(this.txtCopyright);
            this.wizardAddFeedProperties.Controls.Add(this.labelX6);
            this.wizardAddFeedProperties.Controls.Add(this.txtLink);
            this.wizardAddFeedProperties.Controls.Add(this.labelX5);
            this.wizardAddFeedProperties.Controls.Add(this.txtDescription);
            this.wizardAddFeedProperties.Controls.Add(this.labelX2);
            this.wizardAddFeedProperties.Name = "wizardAddFeedProperties";
            this.wizardAddFeedProperties.PageHeaderImage = global::App.AppResources.feed_wiz;
            // 
            // 
            // 
            this.wizardAddFeedProperties.Style.Class = "";
            this.wizardAddFeedProperties.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.wizardAddFeedProperties.StyleMouseDown.Class = "";
            this.wizardAddFeedProperties.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.wizardAddFeedProperties.StyleMouseOver.Class = "";
            this.wizardAddFeedProperties.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardAddFeedProperties.FinishButtonClick += new System.ComponentModel.CancelEventHandler(this.wizardPage2_FinishButtonClick);
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.labelX7, "labelX7");
            this.labelX7.Name = "labelX7";
            // 
            // 
            // 
            this.txtTitle.Border.Class = "TextBoxBorder";
            this.txtTitle.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.txtTitle, "txtTitle");
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTitle_KeyPress);
            this.txtTitle.TextChanged += new System.EventHandler(this.txtTitle_TextChanged);
            // 
            // cboLanguage
            // 
            this.cboLanguage.DisplayMember = "Text";
            this.cboLanguage.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboLanguage.FormattingEnabled = true;
            resources.ApplyResources(this.cboLanguage, "cboLanguage");
            this.cboLanguage.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2});
            this.cboLanguage.Name = "cboLanguage";
            // 
            // comboItem1
            // 
            resources.ApplyResources(this.comboItem1, "comboItem1");
            // 
            // comboItem2
            // 
            resources.ApplyResources(this.comboItem2, "comboItem2");
            // 
            // 
            // 
            this.labelX14.BackgroundStyle.Class = "";
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.labelX14, "labelX14");
            this.labelX14.Name = "labelX14";
            // 
            // 
            // 
            this.txtCopyright.Border.Class = "TextBoxBorder";
            this.txtCopyright.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.txtCopyright, "txtCopyright");
            this.txtCopyright.Name = "txtCopyright";
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.labelX6, "labelX6");
            this.labelX6.Name = "labelX6";
            // 
            // txtLink
            // 
            this.txtLink.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txtLink.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.AllUrl;
            // 
            // 
            // 
            this.txtLink.Border.Class = "TextBoxBorder";
            this.txtLink.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.txtLink, "txtLink");
            this.txtLink.Name = "txtLink";
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.labelX5, "labelX5");
            this.labelX5.Name = "labelX5";
            // 
            // 
            // 
            this.txtDescription.Border.Class = "TextBoxBorder";
            this.txtDescription.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.txtDescription, "txtDescription");
            this.txtDescription.Name = "txtDescription";
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.labelX2, "labelX2");
            this.labelX2.Name = "labelX2";
            // 
            // superTooltip1
            // 
            this.superTooltip1.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1E";
            this.superTooltip1.ShowTooltipImmediately = true;
            // 
            // FeedWizardForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.wizardFeedOptions);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WizAddFeed";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.WizAddFeed_Load);
            this.wizardFeedOptions.ResumeLayout(false);
            this.wizardWelcome.ResumeLayout(false);
            this.wizardAddFeedType.ResumeLayout(false);
            this.wizardAddFeedType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.wizardAddFeedProperties.ResumeLayout(false);
            this.wizardAddFeedProperties.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        private DevComponents.DotNetBar.Wizard wizardFeedOptions;
        private DevComponents.DotNetBar.WizardPage wizardWelcome;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private DevComponents.DotNetBar.WizardPage wizardAddFeedType;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboFeedType;
        private DevComponents.Editors.ComboItem cboFeedTypeItem1;
        private DevComponents.Editors.ComboItem cboFeedTypeItem2;
        private DevComponents.Editors.ComboItem cboFeedTypeItem3;
        private DevComponents.Editors.ComboItem cboFeedTypeItem4;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.SuperTooltip superTooltip1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.RadioButton optWebFeed;
        private DevComponents.DotNetBar.LabelX labelX4;
        private System.Windows.Forms.RadioButton optFile;
        private DevComponents.DotNetBar.Controls.ListViewEx lstFiles;
        private System.Windows.Forms.ColumnHeader clmHeaderFile;
        private System.Windows.Forms.ColumnHeader clmHeaderFeedTitle;
        private DevComponents.DotNetBar.WizardPage wizardAddFeedProperties;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCopyright;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.TextBoxX txtLink;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDescription;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboLanguage;
        private DevComponents.Editors.ComboItem cboFeedTypeItem5;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTitle;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.DotNetBar.Controls.ReflectionImage reflectionImage1;
    }
}
