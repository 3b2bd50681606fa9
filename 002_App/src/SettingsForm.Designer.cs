namespace App
{
    partial class SettingsForm
    {
        private bool ManualLanguageSelectionChanged = false;
        
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxFeedvalidatorUrl;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxShowWelcomePage;
        private DevComponents.DotNetBar.ButtonX btnProfileManager;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDefLocationPath;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAudioRecorderPath;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbxURLAutoCompletion;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbxMetaOverview;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbxShowTipsFields;
        private System.Windows.Forms.FolderBrowserDialog brwsDefLoc;
        private System.Windows.Forms.OpenFileDialog brwsAudio;
        private System.Windows.Forms.LinkLabel linkResetToDefault;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbUILanguage;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbxShowOtherTooltips;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbxXMLLanguage;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbxAutoAddDate;
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingsForm));
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.linkResetToDefault = new System.Windows.Forms.LinkLabel();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.textBoxFeedvalidatorUrl = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.checkBoxShowWelcomePage = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnProfileManager = new DevComponents.DotNetBar.ButtonX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.txtDefLocationPath = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtAudioRecorderPath = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.cbxURLAutoCompletion = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbxMetaOverview = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbxShowTipsFields = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.brwsDefLoc = new System.Windows.Forms.FolderBrowserDialog();
            this.brwsAudio = new System.Windows.Forms.OpenFileDialog();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.cmbUILanguage = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.cbxShowOtherTooltips = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbxXMLLanguage = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbxAutoAddDate = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.panelEx2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.AccessibleDescription = null;
            this.panelEx1.AccessibleName = null;
            resources.ApplyResources(this.panelEx1, "panelEx1");
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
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
            // panelEx2
            // 
            this.panelEx2.AccessibleDescription = null;
            this.panelEx2.AccessibleName = null;
            resources.ApplyResources(this.panelEx2, "panelEx2");
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx2.Controls.Add(this.linkResetToDefault);
            this.panelEx2.Controls.Add(this.buttonX1);
            this.panelEx2.Controls.Add(this.buttonX2);
            this.panelEx2.Font = null;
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
            // linkResetToDefault
            // 
            this.linkResetToDefault.AccessibleDescription = null;
            this.linkResetToDefault.AccessibleName = null;
            resources.ApplyResources(this.linkResetToDefault, "linkResetToDefault");
            this.linkResetToDefault.Font = null;
            this.linkResetToDefault.Name = "linkResetToDefault";
            this.linkResetToDefault.TabStop = true;
            this.linkResetToDefault.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ResetToDefaultSettings);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleDescription = null;
            this.buttonX1.AccessibleName = null;
            resources.ApplyResources(this.buttonX1, "buttonX1");
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.CommandParameter = null;
            this.buttonX1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonX1.Font = null;
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleDescription = null;
            this.buttonX2.AccessibleName = null;
            resources.ApplyResources(this.buttonX2, "buttonX2");
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.CommandParameter = null;
            this.buttonX2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonX2.Font = null;
            this.buttonX2.Name = "buttonX2";
            // 
            // textBoxFeedvalidatorUrl
            // 
            this.textBoxFeedvalidatorUrl.AccessibleDescription = null;
            this.textBoxFeedvalidatorUrl.AccessibleName = null;
            resources.ApplyResources(this.textBoxFeedvalidatorUrl, "textBoxFeedvalidatorUrl");
            this.textBoxFeedvalidatorUrl.BackgroundImage = null;
            this.textBoxFeedvalidatorUrl.Border.Class = "TextBoxBorder";
            this.textBoxFeedvalidatorUrl.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxFeedvalidatorUrl.ButtonCustom.DisplayPosition = ((int)(resources.GetObject("textBoxFeedvalidatorUrl.ButtonCustom.DisplayPosition")));
            this.textBoxFeedvalidatorUrl.ButtonCustom.Image = null;
            this.textBoxFeedvalidatorUrl.ButtonCustom.Text = resources.GetString("textBoxFeedvalidatorUrl.ButtonCustom.Text");
            this.textBoxFeedvalidatorUrl.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject("textBoxFeedvalidatorUrl.ButtonCustom2.DisplayPosition")));
            this.textBoxFeedvalidatorUrl.ButtonCustom2.Image = null;
            this.textBoxFeedvalidatorUrl.ButtonCustom2.Text = resources.GetString("textBoxFeedvalidatorUrl.ButtonCustom2.Text");
            this.textBoxFeedvalidatorUrl.Font = null;
            this.textBoxFeedvalidatorUrl.Name = "textBoxFeedvalidatorUrl";
            // 
            // labelX1
            // 
            this.labelX1.AccessibleDescription = null;
            this.labelX1.AccessibleName = null;
            resources.ApplyResources(this.labelX1, "labelX1");
            this.labelX1.BackgroundImage = null;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.CommandParameter = null;
            this.labelX1.Font = null;
            this.labelX1.Name = "labelX1";
            // 
            // checkBoxShowWelcomePage
            // 
            this.checkBoxShowWelcomePage.AccessibleDescription = null;
            this.checkBoxShowWelcomePage.AccessibleName = null;
            resources.ApplyResources(this.checkBoxShowWelcomePage, "checkBoxShowWelcomePage");
            this.checkBoxShowWelcomePage.BackgroundImage = null;
            this.checkBoxShowWelcomePage.BackgroundStyle.Class = "";
            this.checkBoxShowWelcomePage.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxShowWelcomePage.Checked = true;
            this.checkBoxShowWelcomePage.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxShowWelcomePage.CheckValue = "Y";
            this.checkBoxShowWelcomePage.CommandParameter = null;
            this.checkBoxShowWelcomePage.Font = null;
            this.checkBoxShowWelcomePage.Name = "checkBoxShowWelcomePage";
            // 
            // btnProfileManager
            // 
            this.btnProfileManager.AccessibleDescription = null;
            this.btnProfileManager.AccessibleName = null;
            resources.ApplyResources(this.btnProfileManager, "btnProfileManager");
            this.btnProfileManager.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnProfileManager.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnProfileManager.CommandParameter = null;
            this.btnProfileManager.Font = null;
            this.btnProfileManager.Name = "btnProfileManager";
            this.btnProfileManager.Click += new System.EventHandler(this.ManageProfiles);
            // 
            // labelX5
            // 
            this.labelX5.AccessibleDescription = null;
            this.labelX5.AccessibleName = null;
            resources.ApplyResources(this.labelX5, "labelX5");
            this.labelX5.BackgroundImage = null;
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.CommandParameter = null;
            this.labelX5.Font = null;
            this.labelX5.Name = "labelX5";
            // 
            // txtDefLocationPath
            // 
            this.txtDefLocationPath.AccessibleDescription = null;
            this.txtDefLocationPath.AccessibleName = null;
            resources.ApplyResources(this.txtDefLocationPath, "txtDefLocationPath");
            this.txtDefLocationPath.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txtDefLocationPath.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystemDirectories;
            this.txtDefLocationPath.BackgroundImage = null;
            this.txtDefLocationPath.Border.Class = "TextBoxBorder";
            this.txtDefLocationPath.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDefLocationPath.ButtonCustom.DisplayPosition = ((int)(resources.GetObject("txtDefLocationPath.ButtonCustom.DisplayPosition")));
            this.txtDefLocationPath.ButtonCustom.Image = null;
            this.txtDefLocationPath.ButtonCustom.Text = resources.GetString("txtDefLocationPath.ButtonCustom.Text");
            this.txtDefLocationPath.ButtonCustom.Visible = true;
            this.txtDefLocationPath.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject("txtDefLocationPath.ButtonCustom2.DisplayPosition")));
            this.txtDefLocationPath.ButtonCustom2.Image = null;
            this.txtDefLocationPath.ButtonCustom2.Text = resources.GetString("txtDefLocationPath.ButtonCustom2.Text");
            this.txtDefLocationPath.Font = null;
            this.txtDefLocationPath.Name = "txtDefLocationPath";
            this.txtDefLocationPath.ButtonCustomClick += new System.EventHandler(this.BrowseForDefLoc);
            // 
            // txtAudioRecorderPath
            // 
            this.txtAudioRecorderPath.AccessibleDescription = null;
            this.txtAudioRecorderPath.AccessibleName = null;
            resources.ApplyResources(this.txtAudioRecorderPath, "txtAudioRecorderPath");
            this.txtAudioRecorderPath.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txtAudioRecorderPath.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystem;
            this.txtAudioRecorderPath.BackgroundImage = null;
            this.txtAudioRecorderPath.Border.Class = "TextBoxBorder";
            this.txtAudioRecorderPath.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAudioRecorderPath.ButtonCustom.DisplayPosition = ((int)(resources.GetObject("txtAudioRecorderPath.ButtonCustom.DisplayPosition")));
            this.txtAudioRecorderPath.ButtonCustom.Image = null;
            this.txtAudioRecorderPath.ButtonCustom.Text = resources.GetString("txtAudioRecorderPath.ButtonCustom.Text");
            this.txtAudioRecorderPath.ButtonCustom.Visible = true;
            this.txtAudioRecorderPath.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject("txtAudioRecorderPath.ButtonCustom2.DisplayPosition")));
            this.txtAudioRecorderPath.ButtonCustom2.Image = null;
            this.txtAudioRecorderPath.ButtonCustom2.Text = resources.GetString("txtAudioRecorderPath.ButtonCustom2.Text");
            this.txtAudioRecorderPath.Font = null;
            this.txtAudioRecorderPath.Name = "txtAudioRecorderPath";
            this.txtAudioRecorderPath.ButtonCustomClick += new System.EventHandler(this.BrowseForAudioRecorder);
            // 
            // labelX3
            // 
            this.labelX3.AccessibleDescription = null;
            this.labelX3.AccessibleName = null;
            resources.ApplyResources(this.labelX3, "labelX3");
            this.labelX3.BackgroundImage = null;
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.CommandParameter = null;
            this.labelX3.Font = null;
            this.labelX3.Name = "labelX3";
            // 
            // cbxURLAutoCompletion
            // 
            this.cbxURLAutoCompletion.AccessibleDescription = null;
            this.cbxURLAutoCompletion.AccessibleName = null;
            resources.ApplyResources(this.cbxURLAutoCompletion, "cbxURLAutoCompletion");
            this.cbxURLAutoCompletion.BackgroundImage = null;
            this.cbxURLAutoCompletion.BackgroundStyle.Class = "";
            this.cbxURLAutoCompletion.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxURLAutoCompletion.CommandParameter = null;
            this.cbxURLAutoCompletion.Font = null;
            this.cbxURLAutoCompletion.Name = "cbxURLAutoCompletion";
            // 
            // cbxMetaOverview
            // 
            this.cbxMetaOverview.AccessibleDescription = null;
            this.cbxMetaOverview.AccessibleName = null;
            resources.ApplyResources(this.cbxMetaOverview, "cbxMetaOverview");
            this.cbxMetaOverview.BackgroundImage = null;
            this.cbxMetaOverview.BackgroundStyle.Class = "";
            this.cbxMetaOverview.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxMetaOverview.CommandParameter = null;
            this.cbxMetaOverview.Font = null;
            this.cbxMetaOverview.Name = "cbxMetaOverview";
            // 
            // cbxShowTipsFields
            // 
            this.cbxShowTipsFields.AccessibleDescription = null;
            this.cbxShowTipsFields.AccessibleName = null;
            resources.ApplyResources(this.cbxShowTipsFields, "cbxShowTipsFields");
            this.cbxShowTipsFields.BackgroundImage = null;
            this.cbxShowTipsFields.BackgroundStyle.Class = "";
            this.cbxShowTipsFields.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxShowTipsFields.CommandParameter = null;
            this.cbxShowTipsFields.Font = null;
            this.cbxShowTipsFields.Name = "cbxShowTipsFields";
            // 
            // brwsDefLoc
            // 
            resources.ApplyResources(this.brwsDefLoc, ResourceStrings.ReadPackedString(21143));
            // 
            // brwsAudio
            // 
            this.brwsAudio.DefaultExt = ResourceStrings.ReadPackedString(21182);
            resources.ApplyResources(this.brwsAudio, ResourceStrings.ReadPackedString(21189));
            // 
            // labelX2
            // 
            this.labelX2.AccessibleDescription = null;
            this.labelX2.AccessibleName = null;
            resources.ApplyResources(this.labelX2, "labelX2");
            this.labelX2.BackgroundImage = null;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.CommandParameter = null;
            this.labelX2.Font = null;
            this.labelX2.Name = "labelX2";
            // 
            // cmbUILanguage
            // 
            this.cmbUILanguage.AccessibleDescription = null;
            this.cmbUILanguage.AccessibleName = null;
            resources.ApplyResources(this.cmbUILanguage, "cmbUILanguage");
            this.cmbUILanguage.BackgroundImage = null;
            this.cmbUILanguage.CommandParameter = null;
            this.cmbUILanguage.DisplayMember = "Text";
            this.cmbUILanguage.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbUILanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUILanguage.Font = null;
            this.cmbUILanguage.FormattingEnabled = true;
            this.cmbUILanguage.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem3,
            this.comboItem2});
            this.cmbUILanguage.Name = "cmbUILanguage";
            this.cmbUILanguage.SelectedIndexChanged += new System.EventHandler(this.cmbUILanguage_SelectedIndexChanged);
            // 
            // comboItem1
            // 
            this.comboItem1.Image = null;
            resources.ApplyResources(this.comboItem1, "comboItem1");
            // 
            // comboItem3
            // 
            this.comboItem3.Image = null;
            resources.ApplyResources(this.comboItem3, "comboItem3");
            // 
            // comboItem2
            // 
            this.comboItem2.Image = null;
            resources.ApplyResources(this.comboItem2, "comboItem2");
            // 
            // cbxShowOtherTooltips
            // 
            this.cbxShowOtherTooltips.AccessibleDescription = null;
            this.cbxShowOtherTooltips.AccessibleName = null;
            resources.ApplyResources(this.cbxShowOtherTooltips, "cbxShowOtherTooltips");
            this.cbxShowOtherTooltips.BackgroundImage = null;
            this.cbxShowOtherTooltips.BackgroundStyle.Class = "";
            this.cbxShowOtherTooltips.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxShowOtherTooltips.Checked = global::branolix.FeedWriter.Properties.Settings.Default.ShowTooltips;
            this.cbxShowOtherTooltips.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxShowOtherTooltips.CheckValue = "Y";
            this.cbxShowOtherTooltips.CommandParameter = null;
            this.cbxShowOtherTooltips.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::branolix.FeedWriter.Properties.Settings.Default, "ShowTooltips", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbxShowOtherTooltips.Font = null;
            this.cbxShowOtherTooltips.Name = "cbxShowOtherTooltips";
            this.cbxShowOtherTooltips.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // cbxXMLLanguage
            // 
            this.cbxXMLLanguage.AccessibleDescription = null;
            this.cbxXMLLanguage.AccessibleName = null;
            resources.ApplyResources(this.cbxXMLLanguage, "cbxXMLLanguage");
            this.cbxXMLLanguage.BackgroundImage = null;
            this.cbxXMLLanguage.BackgroundStyle.Class = "";
            this.cbxXMLLanguage.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxXMLLanguage.CommandParameter = null;
            this.cbxXMLLanguage.Font = null;
            this.cbxXMLLanguage.Name = "cbxXMLLanguage";
            this.cbxXMLLanguage.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // cbxAutoAddDate
            // 
            this.cbxAutoAddDate.AccessibleDescription = null;
            this.cbxAutoAddDate.AccessibleName = null;
            resources.ApplyResources(this.cbxAutoAddDate, "cbxAutoAddDate");
            this.cbxAutoAddDate.BackgroundImage = null;
            this.cbxAutoAddDate.BackgroundStyle.Class = "";
            this.cbxAutoAddDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxAutoAddDate.CommandParameter = null;
            this.cbxAutoAddDate.Font = null;
            this.cbxAutoAddDate.Name = "cbxAutoAddDate";
            this.cbxAutoAddDate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // SettingsForm
            // 
            this.AcceptButton = this.buttonX1;
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.SystemColors.Window;
            this.BackgroundImage = null;
            this.CancelButton = this.buttonX2;
            this.Controls.Add(this.cbxAutoAddDate);
            this.Controls.Add(this.cbxXMLLanguage);
            this.Controls.Add(this.cbxShowOtherTooltips);
            this.Controls.Add(this.cmbUILanguage);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.cbxShowTipsFields);
            this.Controls.Add(this.cbxMetaOverview);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.cbxURLAutoCompletion);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.txtAudioRecorderPath);
            this.Controls.Add(this.txtDefLocationPath);
            this.Controls.Add(this.btnProfileManager);
            this.Controls.Add(this.checkBoxShowWelcomePage);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.textBoxFeedvalidatorUrl);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.panelEx2);
            this.DoubleBuffered = true;
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LocalOptionsManager";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.LoadSettingValues);
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
