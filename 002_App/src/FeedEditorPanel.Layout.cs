/*
 * Builds the panel's tabbed form of labelled fields in scroll boxes, with a vertical toolbar, and
 * routes field edits to shared change handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.AdvTree;
using branolix.Common.Gui;
using branolix.FeedParser;

namespace App
{
    public partial class FeedEditorPanel : UserControl
    {
        /// <summary>
        /// Layout stays suspended on every container until all resource-applied properties are set,
        /// then resumes once for each.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FeedEditorPanel));
            this.generalScroll = new branolix.Common.Gui.ScrollBox();
            this.categoryPanel = new System.Windows.Forms.Panel();
            this.idLabel = new DevComponents.DotNetBar.LabelX();
            this.idTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.languagePanel = new System.Windows.Forms.Panel();
            this.languageLabel = new DevComponents.DotNetBar.LabelX();
            this.languageComboBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.pubDatePanel = new System.Windows.Forms.Panel();
            this.pubDateLabel = new DevComponents.DotNetBar.LabelX();
            this.pubDateInput = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.copyrightPanel = new System.Windows.Forms.Panel();
            this.copyrightLabel = new DevComponents.DotNetBar.LabelX();
            this.copyrightTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.titlePanel = new System.Windows.Forms.Panel();
            this.linkTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.titleLabel = new DevComponents.DotNetBar.LabelX();
            this.descriptionPanel = new System.Windows.Forms.Panel();
            this.descriptionLabel = new DevComponents.DotNetBar.LabelX();
            this.descriptionTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.linkPanel = new System.Windows.Forms.Panel();
            this.linkLabel = new DevComponents.DotNetBar.LabelX();
            this.titleTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.imageScroll = new branolix.Common.Gui.ScrollBox();
            this.imageDescriptionPanel = new System.Windows.Forms.Panel();
            this.imageLinkLabel = new DevComponents.DotNetBar.LabelX();
            this.imageLinkTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.imageLinkPanel = new System.Windows.Forms.Panel();
            this.imageDescriptionLabel = new DevComponents.DotNetBar.LabelX();
            this.imageDescriptionTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.imageUrlPanel = new System.Windows.Forms.Panel();
            this.imageUrlLabel = new DevComponents.DotNetBar.LabelX();
            this.imageUrlTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.imageTitlePanel = new System.Windows.Forms.Panel();
            this.imageTitleLabel = new DevComponents.DotNetBar.LabelX();
            this.imageTitleTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.previewPanel = new DevComponents.DotNetBar.PanelEx();
            this.imagePictureBox = new System.Windows.Forms.PictureBox();
            this.skipScroll = new branolix.Common.Gui.ScrollBox();
            this.webMasterPanel = new System.Windows.Forms.Panel();
            this.webMasterLabel = new DevComponents.DotNetBar.LabelX();
            this.webMasterTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.managingEditorPanel = new System.Windows.Forms.Panel();
            this.managingEditorLabel = new DevComponents.DotNetBar.LabelX();
            this.managingEditorTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.categoryScroll = new branolix.Common.Gui.ScrollBox();
            this.podcastFlagsPanel = new System.Windows.Forms.Panel();
            this.blockCheckBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.explicitCheckBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.podcastCategoryPanel = new System.Windows.Forms.Panel();
            this.podcastCategoryLabel = new DevComponents.DotNetBar.LabelX();
            this.podcastCategoryTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.podcastImagePanel = new System.Windows.Forms.Panel();
            this.podcastImageLabel = new DevComponents.DotNetBar.LabelX();
            this.podcastImageTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.podcastKeywordsPanel = new System.Windows.Forms.Panel();
            this.podcastKeywordsLabel = new DevComponents.DotNetBar.LabelX();
            this.podcastKeywordsTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.podcastDurationPanel = new System.Windows.Forms.Panel();
            this.podcastDurationLabel = new DevComponents.DotNetBar.LabelX();
            this.podcastDurationTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.podcastAuthorPanel = new System.Windows.Forms.Panel();
            this.podcastAuthorLabel = new DevComponents.DotNetBar.LabelX();
            this.podcastAuthorTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.podcastSummaryPanel = new System.Windows.Forms.Panel();
            this.podcastSummaryLabel = new DevComponents.DotNetBar.LabelX();
            this.podcastSummaryTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.podcastSubtitlePanel = new System.Windows.Forms.Panel();
            this.podcastSubtitleLabel = new DevComponents.DotNetBar.LabelX();
            this.podcastSubtitleTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.podcastScroll = new branolix.Common.Gui.ScrollBox();
            this.podcastPanel = new System.Windows.Forms.Panel();
            this.categoryEditor = new App.FeedCategoryEditor();
            this.categoryLabel = new DevComponents.DotNetBar.LabelX();
            this.categoryTreePanel = new System.Windows.Forms.Panel();
            this.categoryTreeLabel = new DevComponents.DotNetBar.LabelX();
            this.skipDaysTree = new DevComponents.DotNetBar.Controls.ComboTree();
            this.sundayNode = new DevComponents.AdvTree.Node();
            this.mondayNode = new DevComponents.AdvTree.Node();
            this.tuesdayNode = new DevComponents.AdvTree.Node();
            this.wednesdayNode = new DevComponents.AdvTree.Node();
            this.thursdayNode = new DevComponents.AdvTree.Node();
            this.fridayNode = new DevComponents.AdvTree.Node();
            this.saturdayNode = new DevComponents.AdvTree.Node();
            this.skipHoursPanel = new System.Windows.Forms.Panel();
            this.skipHoursLabel = new DevComponents.DotNetBar.LabelX();
            this.skipHoursTree = new DevComponents.DotNetBar.Controls.ComboTree();
            this.hour0Node = new DevComponents.AdvTree.Node();
            this.hour1Node = new DevComponents.AdvTree.Node();
            this.hour2Node = new DevComponents.AdvTree.Node();
            this.hour3Node = new DevComponents.AdvTree.Node();
            this.hour4Node = new DevComponents.AdvTree.Node();
            this.hour5Node = new DevComponents.AdvTree.Node();
            this.hour6Node = new DevComponents.AdvTree.Node();
            this.hour7Node = new DevComponents.AdvTree.Node();
            this.hour8Node = new DevComponents.AdvTree.Node();
            this.hour9Node = new DevComponents.AdvTree.Node();
            this.hour10Node = new DevComponents.AdvTree.Node();
            this.hour11Node = new DevComponents.AdvTree.Node();
            this.hour12Node = new DevComponents.AdvTree.Node();
            this.hour13Node = new DevComponents.AdvTree.Node();
            this.hour14Node = new DevComponents.AdvTree.Node();
            this.hour15Node = new DevComponents.AdvTree.Node();
            this.hour16Node = new DevComponents.AdvTree.Node();
            this.hour17Node = new DevComponents.AdvTree.Node();
            this.hour18Node = new DevComponents.AdvTree.Node();
            this.hour19Node = new DevComponents.AdvTree.Node();
            this.hour20Node = new DevComponents.AdvTree.Node();
            this.hour21Node = new DevComponents.AdvTree.Node();
            this.hour22Node = new DevComponents.AdvTree.Node();
            this.hour23Node = new DevComponents.AdvTree.Node();
            this.styleSheetPanel = new System.Windows.Forms.Panel();
            this.styleSheetUrlLabel = new DevComponents.DotNetBar.LabelX();
            this.styleSheetTypeLabel = new DevComponents.DotNetBar.LabelX();
            this.styleSheetUrlComboBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.styleSheetTypeComboBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cssStyleItem = new DevComponents.Editors.ComboItem();
            this.xslStyleItem = new DevComponents.Editors.ComboItem();
            this.toolbar = new DevComponents.DotNetBar.ItemPanel();
            this.saveButton = new DevComponents.DotNetBar.ButtonItem();
            this.previewButton = new DevComponents.DotNetBar.ButtonItem();
            this.addButton = new DevComponents.DotNetBar.ButtonItem();
            this.removeButton = new DevComponents.DotNetBar.ButtonItem();
            this.podcastButton = new DevComponents.DotNetBar.ButtonItem();
            this.headerPanel = new System.Windows.Forms.Panel();
            this.bodyPanel = new System.Windows.Forms.Panel();
            this.tabPanel = new branolix.Common.Gui.TabbedPanel();
            this.generalTab = new branolix.Common.Gui.TabbedPanelTab();
            this.imageTab = new branolix.Common.Gui.TabbedPanelTab();
            this.skipTab = new branolix.Common.Gui.TabbedPanelTab();
            this.podcastTab = new branolix.Common.Gui.TabbedPanelTab();
            this.categoryTab = new branolix.Common.Gui.TabbedPanelTab();
            this.generalPanel = new DevComponents.DotNetBar.PanelEx();
            this.generalTabPanel = new branolix.Common.Gui.TabbedPanel();
            this.imageTabPanel = new branolix.Common.Gui.TabbedPanel();
            this.skipTabPanel = new branolix.Common.Gui.TabbedPanel();
            this.podcastTabPanel = new branolix.Common.Gui.TabbedPanel();
            this.generalScroll.ContainerPanel.SuspendLayout();
            this.generalScroll.SuspendLayout();
            this.categoryPanel.SuspendLayout();
            this.languagePanel.SuspendLayout();
            this.pubDatePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pubDateInput)).BeginInit();
            this.copyrightPanel.SuspendLayout();
            this.titlePanel.SuspendLayout();
            this.descriptionPanel.SuspendLayout();
            this.linkPanel.SuspendLayout();
            this.imageScroll.ContainerPanel.SuspendLayout();
            this.imageScroll.SuspendLayout();
            this.imageDescriptionPanel.SuspendLayout();
            this.imageLinkPanel.SuspendLayout();
            this.imageUrlPanel.SuspendLayout();
            this.imageTitlePanel.SuspendLayout();
            this.previewPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imagePictureBox)).BeginInit();
            this.skipScroll.ContainerPanel.SuspendLayout();
            this.skipScroll.SuspendLayout();
            this.webMasterPanel.SuspendLayout();
            this.managingEditorPanel.SuspendLayout();
            this.categoryScroll.ContainerPanel.SuspendLayout();
            this.categoryScroll.SuspendLayout();
            this.podcastFlagsPanel.SuspendLayout();
            this.podcastCategoryPanel.SuspendLayout();
            this.podcastImagePanel.SuspendLayout();
            this.podcastKeywordsPanel.SuspendLayout();
            this.podcastDurationPanel.SuspendLayout();
            this.podcastAuthorPanel.SuspendLayout();
            this.podcastSummaryPanel.SuspendLayout();
            this.podcastSubtitlePanel.SuspendLayout();
            this.podcastScroll.ContainerPanel.SuspendLayout();
            this.podcastScroll.SuspendLayout();
            this.podcastPanel.SuspendLayout();
            this.categoryTreePanel.SuspendLayout();
            this.skipHoursPanel.SuspendLayout();
            this.styleSheetPanel.SuspendLayout();
            this.bodyPanel.SuspendLayout();
            this.tabPanel.SuspendLayout();
            this.generalTab.SuspendLayout();
            this.imageTab.SuspendLayout();
            this.skipTab.SuspendLayout();
            this.podcastTab.SuspendLayout();
            this.categoryTab.SuspendLayout();
            this.SuspendLayout();
            // generalScroll
            this.generalScroll.BackColor = System.Drawing.Color.Black;
            this.generalScroll.BorderColor = System.Drawing.Color.Black;
            this.generalScroll.BorderSize = new System.Windows.Forms.Padding(1, 0, 1, 1);
            resources.ApplyResources(this.generalScroll.ContainerPanel, "cf7508be37582cd13ec4d322fb643d026.ContainerPanel");
            this.generalScroll.ContainerPanel.BackColor = System.Drawing.SystemColors.Window;
            this.generalScroll.ContainerPanel.Controls.Add(this.categoryPanel);
            this.generalScroll.ContainerPanel.Controls.Add(this.languagePanel);
            this.generalScroll.ContainerPanel.Controls.Add(this.pubDatePanel);
            this.generalScroll.ContainerPanel.Controls.Add(this.copyrightPanel);
            this.generalScroll.ContainerPanel.Controls.Add(this.titlePanel);
            this.generalScroll.ContainerPanel.Controls.Add(this.descriptionPanel);
            this.generalScroll.ContainerPanel.Controls.Add(this.linkPanel);
            this.generalScroll.ContainerPanel.Name = "ContainerPanel";
            resources.ApplyResources(this.generalScroll, "cf7508be37582cd13ec4d322fb643d026");
            this.generalScroll.Name = "cf7508be37582cd13ec4d322fb643d026";
            // categoryPanel
            this.categoryPanel.Controls.Add(this.idLabel);
            this.categoryPanel.Controls.Add(this.idTextBox);
            resources.ApplyResources(this.categoryPanel, "cfb6cc5cfa77cbfcbd5ed43b5f609e70c");
            this.categoryPanel.Name = "cfb6cc5cfa77cbfcbd5ed43b5f609e70c";
            // idLabel
            resources.ApplyResources(this.idLabel, "cc6705d4332f94a4fa5ec72a5f9a2c4bf");
            this.idLabel.Name = "cc6705d4332f94a4fa5ec72a5f9a2c4bf";
            this.idLabel.PaddingTop = 3;
            // idTextBox
            this.idTextBox.Border.Class = "TextBoxBorder";
            resources.ApplyResources(this.idTextBox, "cc54d761a674982bd012048ab1d3baa17");
            this.idTextBox.Name = "cc54d761a674982bd012048ab1d3baa17";
            this.idTextBox.ModifiedChanged += new System.EventHandler(this.OnTextBoxName_ContentChanged);
            // languagePanel
            this.languagePanel.Controls.Add(this.languageLabel);
            this.languagePanel.Controls.Add(this.languageComboBox);
            resources.ApplyResources(this.languagePanel, "c933d29b37ed9fa8f92e467e76f2b048b");
            this.languagePanel.Name = "c933d29b37ed9fa8f92e467e76f2b048b";
            // languageLabel
            resources.ApplyResources(this.languageLabel, "c1569b7621d74ebf437fe12a75fd00108");
            this.languageLabel.Name = "c1569b7621d74ebf437fe12a75fd00108";
            this.languageLabel.PaddingTop = 3;
            // languageComboBox
            this.languageComboBox.DisplayMember = "Text";
            this.languageComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.languageComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.languageComboBox, "cf93025d65103256ab836f4458557ef73");
            this.languageComboBox.Name = "cf93025d65103256ab836f4458557ef73";
            this.languageComboBox.SelectedIndexChanged += new System.EventHandler(this.OnSelectedIndexChanged);
            this.languageComboBox.TextChanged += new System.EventHandler(this.OnSelectedIndexChanged);
            // pubDatePanel
            this.pubDatePanel.Controls.Add(this.pubDateLabel);
            this.pubDatePanel.Controls.Add(this.pubDateInput);
            resources.ApplyResources(this.pubDatePanel, "c54302491a2fa7b1c7c9059d1f8d7aa87");
            this.pubDatePanel.Name = "c54302491a2fa7b1c7c9059d1f8d7aa87";
            // pubDateLabel
            resources.ApplyResources(this.pubDateLabel, "cf37c9efaf6dc23bf74e0737ec2983a6b");
            this.pubDateLabel.Name = "cf37c9efaf6dc23bf74e0737ec2983a6b";
            this.pubDateLabel.PaddingTop = 3;
            // pubDateInput
            this.pubDateInput.AutoAdvance = true;
            this.pubDateInput.BackgroundStyle.Class = "DateTimeInputBackground";
            this.pubDateInput.ButtonCustom.Text = resources.GetString("c6779dd947541a7384f6a20e4f62aa707.ButtonCustom.Text");
            this.pubDateInput.ButtonCustom.Visible = true;
            this.pubDateInput.ButtonDropDown.DisplayPosition = ((int)(resources.GetObject("c6779dd947541a7384f6a20e4f62aa707.ButtonDropDown.DisplayPosition")));
            this.pubDateInput.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDownArrow;
            this.pubDateInput.ButtonDropDown.Visible = true;
            resources.ApplyResources(this.pubDateInput, "c6779dd947541a7384f6a20e4f62aa707");
            this.pubDateInput.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
            this.pubDateInput.MonthCalendar.AnnuallyMarkedDates = ((System.DateTime[])(resources.GetObject("c6779dd947541a7384f6a20e4f62aa707.MonthCalendar.AnnuallyMarkedDates")));
            this.pubDateInput.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.pubDateInput.MonthCalendar.ClearButtonVisible = true;
            this.pubDateInput.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.pubDateInput.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.pubDateInput.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.pubDateInput.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pubDateInput.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.pubDateInput.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.pubDateInput.MonthCalendar.DisplayMonth = new System.DateTime(2009, 7, 1, 0, 0, 0, 0);
            this.pubDateInput.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.pubDateInput.MonthCalendar.MarkedDates = ((System.DateTime[])(resources.GetObject("c6779dd947541a7384f6a20e4f62aa707.MonthCalendar.MarkedDates")));
            this.pubDateInput.MonthCalendar.MonthlyMarkedDates = ((System.DateTime[])(resources.GetObject("c6779dd947541a7384f6a20e4f62aa707.MonthCalendar.MonthlyMarkedDates")));
            this.pubDateInput.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pubDateInput.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.pubDateInput.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pubDateInput.MonthCalendar.TodayButtonVisible = true;
            this.pubDateInput.MonthCalendar.WeeklyMarkedDays = ((System.DayOfWeek[])(resources.GetObject("c6779dd947541a7384f6a20e4f62aa707.MonthCalendar.WeeklyMarkedDays")));
            this.pubDateInput.Name = "c6779dd947541a7384f6a20e4f62aa707";
            this.pubDateInput.ShowCheckBox = true;
            this.pubDateInput.ShowUpDown = true;
            this.pubDateInput.Value = new System.DateTime(2009, 7, 22, 12, 8, 2, 0);
            this.pubDateInput.ValueChanged += new System.EventHandler(this.OnValueChanged);
            this.pubDateInput.LockUpdateChanged += new System.EventHandler(this.OnUpdateNeeded);
            this.pubDateInput.ButtonCustomClick += new System.EventHandler(this.OnPubDateNow_Click);
            // copyrightPanel
            this.copyrightPanel.Controls.Add(this.copyrightLabel);
            this.copyrightPanel.Controls.Add(this.copyrightTextBox);
            resources.ApplyResources(this.copyrightPanel, "c894fecf8c86f4b1f092503b89854150c");
            this.copyrightPanel.Name = "c894fecf8c86f4b1f092503b89854150c";
            // copyrightLabel
            resources.ApplyResources(this.copyrightLabel, "c1827ca881bdd615537bdade04ed8b158");
            this.copyrightLabel.Name = "c1827ca881bdd615537bdade04ed8b158";
            this.copyrightLabel.PaddingTop = 3;
            // copyrightTextBox
            this.copyrightTextBox.Border.Class = "TextBoxBorder";
            this.copyrightTextBox.Border.CornerDiameter = 0;
            resources.ApplyResources(this.copyrightTextBox, "c6c919ad04e98d4bea4c8b9eeed7cecca");
            this.copyrightTextBox.Name = "c6c919ad04e98d4bea4c8b9eeed7cecca";
            this.copyrightTextBox.ModifiedChanged += new System.EventHandler(this.OnTextBoxName_ContentChanged);
            // titlePanel
            this.titlePanel.Controls.Add(this.linkTextBox);
            this.titlePanel.Controls.Add(this.titleLabel);
            resources.ApplyResources(this.titlePanel, "cdae1731b01dffe2d7b259ae3f9c4d078");
            this.titlePanel.Name = "cdae1731b01dffe2d7b259ae3f9c4d078";
            // linkTextBox
            this.linkTextBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.linkTextBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.AllUrl;
            this.linkTextBox.Border.Class = "TextBoxBorder";
            this.linkTextBox.Border.CornerDiameter = 0;
            resources.ApplyResources(this.linkTextBox, "c19cb1af74fcbf31c4481caeb60d80c82");
            this.linkTextBox.Name = "c19cb1af74fcbf31c4481caeb60d80c82";
            this.linkTextBox.ModifiedChanged += new System.EventHandler(this.OnTextBoxName_ContentChanged);
            // titleLabel
            resources.ApplyResources(this.titleLabel, "ce3b714e58341c3c3c651bc83f3f11e0f");
            this.titleLabel.Name = "ce3b714e58341c3c3c651bc83f3f11e0f";
            this.titleLabel.PaddingTop = 3;
            // descriptionPanel
            this.descriptionPanel.Controls.Add(this.descriptionLabel);
            this.descriptionPanel.Controls.Add(this.descriptionTextBox);
            resources.ApplyResources(this.descriptionPanel, "cf83643bf4f7ef8f20cda71ec71fc8b97");
            this.descriptionPanel.Name = "cf83643bf4f7ef8f20cda71ec71fc8b97";
            // descriptionLabel
            resources.ApplyResources(this.descriptionLabel, "cd070c6976edab05f5a93ec45ef756b1f");
            this.descriptionLabel.Name = "cd070c6976edab05f5a93ec45ef756b1f";
            this.descriptionLabel.PaddingTop = 3;
            // descriptionTextBox
            this.descriptionTextBox.Border.Class = "TextBoxBorder";
            this.descriptionTextBox.Border.CornerDiameter = 0;
            resources.ApplyResources(this.descriptionTextBox, "cc8c981b296a51244ffdb3d7c00d689e8");
            this.descriptionTextBox.Name = "cc8c981b296a51244ffdb3d7c00d689e8";
            this.descriptionTextBox.ModifiedChanged += new System.EventHandler(this.OnTextBoxName_ContentChanged);
            // linkPanel
            this.linkPanel.Controls.Add(this.linkLabel);
            this.linkPanel.Controls.Add(this.titleTextBox);
            resources.ApplyResources(this.linkPanel, "c1e270863db364455a0a85cc5fad35962");
            this.linkPanel.Name = "c1e270863db364455a0a85cc5fad35962";
            // linkLabel
            resources.ApplyResources(this.linkLabel, "c6079f3d2cc9fd4a52872bbd0d4a653a7");
            this.linkLabel.Name = "c6079f3d2cc9fd4a52872bbd0d4a653a7";
            this.linkLabel.PaddingTop = 3;
            // titleTextBox
            this.titleTextBox.Border.Class = "TextBoxBorder";
            this.titleTextBox.Border.CornerDiameter = 0;
            resources.ApplyResources(this.titleTextBox, "c394ea38311b6f4a45dfaa0021e7c33fb");
            this.titleTextBox.Name = "c394ea38311b6f4a45dfaa0021e7c33fb";
            this.titleTextBox.ModifiedChanged += new System.EventHandler(this.OnTextBoxName_ContentChanged);
            // imageScroll
            this.imageScroll.BackColor = System.Drawing.Color.Black;
            this.imageScroll.BorderColor = System.Drawing.Color.Black;
            this.imageScroll.BorderSize = new System.Windows.Forms.Padding(1, 0, 1, 1);
            resources.ApplyResources(this.imageScroll.ContainerPanel, "c5f33411999d09dc6236a6165e4742cf9.ContainerPanel");
            this.imageScroll.ContainerPanel.BackColor = System.Drawing.SystemColors.Window;
            this.imageScroll.ContainerPanel.Controls.Add(this.imageDescriptionPanel);
            this.imageScroll.ContainerPanel.Controls.Add(this.imageLinkPanel);
            this.imageScroll.ContainerPanel.Controls.Add(this.imageUrlPanel);
            this.imageScroll.ContainerPanel.Controls.Add(this.imageTitlePanel);
            this.imageScroll.ContainerPanel.Controls.Add(this.previewPanel);
            this.imageScroll.ContainerPanel.Name = "ContainerPanel";
            resources.ApplyResources(this.imageScroll, "c5f33411999d09dc6236a6165e4742cf9");
            this.imageScroll.Name = "c5f33411999d09dc6236a6165e4742cf9";
            // imageDescriptionPanel
            this.imageDescriptionPanel.Controls.Add(this.imageLinkLabel);
            this.imageDescriptionPanel.Controls.Add(this.imageLinkTextBox);
            resources.ApplyResources(this.imageDescriptionPanel, "c545540e0f3b2fc1e1bae704f029b2c09");
            this.imageDescriptionPanel.Name = "c545540e0f3b2fc1e1bae704f029b2c09";
            // imageLinkLabel
            resources.ApplyResources(this.imageLinkLabel, "c56aff04f306728db049b454b6704d9cd");
            this.imageLinkLabel.Name = "c56aff04f306728db049b454b6704d9cd";
            this.imageLinkLabel.PaddingTop = 3;
            // imageLinkTextBox
            this.imageLinkTextBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.imageLinkTextBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.AllUrl;
            this.imageLinkTextBox.Border.Class = "TextBoxBorder";
            this.imageLinkTextBox.ButtonCustom.Image = global::App.AppResources.earth_connection;
            this.imageLinkTextBox.ButtonCustom.Visible = true;
            this.imageLinkTextBox.ButtonCustom2.Image = global::App.AppResources.earth_view;
            this.imageLinkTextBox.ButtonCustom2.Visible = true;
            resources.ApplyResources(this.imageLinkTextBox, "cace11e6278eb3c8f2790704b94f07c32");
            this.imageLinkTextBox.Name = "cace11e6278eb3c8f2790704b94f07c32";
            this.imageLinkTextBox.ButtonCustom2Click += new System.EventHandler(this.OnTextBoxName_LinkClicked);
            this.imageLinkTextBox.ModifiedChanged += new System.EventHandler(this.OnTextBoxName_ContentChanged);
            this.imageLinkTextBox.ButtonCustomClick += new System.EventHandler(this.OnTextBoxName_ValidateClicked);
            // imageLinkPanel
            this.imageLinkPanel.Controls.Add(this.imageDescriptionLabel);
            this.imageLinkPanel.Controls.Add(this.imageDescriptionTextBox);
            resources.ApplyResources(this.imageLinkPanel, "cfd5c0dc2b006ad078a10e198830e9368");
            this.imageLinkPanel.Name = "cfd5c0dc2b006ad078a10e198830e9368";
            // imageDescriptionLabel
            resources.ApplyResources(this.imageDescriptionLabel, "c8e084a286a428b5635ac0c21a72f54a9");
            this.imageDescriptionLabel.Name = "c8e084a286a428b5635ac0c21a72f54a9";
            this.imageDescriptionLabel.PaddingTop = 3;
            // imageDescriptionTextBox
            this.imageDescriptionTextBox.Border.Class = "TextBoxBorder";
            resources.ApplyResources(this.imageDescriptionTextBox, "c6fb2a30eb3a93cb6237628c43af41523");
            this.imageDescriptionTextBox.Name = "c6fb2a30eb3a93cb6237628c43af41523";
            this.imageDescriptionTextBox.ModifiedChanged += new System.EventHandler(this.OnTextBoxName_ContentChanged);
            // imageUrlPanel
            this.imageUrlPanel.Controls.Add(this.imageUrlLabel);
            this.imageUrlPanel.Controls.Add(this.imageUrlTextBox);
            resources.ApplyResources(this.imageUrlPanel, "c161847b8f3c87c9927e729244233d413");
            this.imageUrlPanel.Name = "c161847b8f3c87c9927e729244233d413";
            // imageUrlLabel
            resources.ApplyResources(this.imageUrlLabel, "cd6727c13098887162a1b7b61e4e91aed");
            this.imageUrlLabel.Name = "cd6727c13098887162a1b7b61e4e91aed";
            this.imageUrlLabel.PaddingTop = 3;
            // imageUrlTextBox
            this.imageUrlTextBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.imageUrlTextBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.AllUrl;
            this.imageUrlTextBox.Border.Class = "TextBoxBorder";
            this.imageUrlTextBox.ButtonCustom.Image = global::App.AppResources.earth_connection;
            this.imageUrlTextBox.ButtonCustom.Visible = true;
            this.imageUrlTextBox.ButtonCustom2.Image = global::App.AppResources.earth_view;
            this.imageUrlTextBox.ButtonCustom2.Visible = true;
            resources.ApplyResources(this.imageUrlTextBox, "ccc7ca4e583d56047b0f09d3e20004375");
            this.imageUrlTextBox.Name = "ccc7ca4e583d56047b0f09d3e20004375";
            this.imageUrlTextBox.ButtonCustom2Click += new System.EventHandler(this.OnTextBoxName_LinkClicked);
            this.imageUrlTextBox.ModifiedChanged += new System.EventHandler(this.OnTextBoxName_ContentChanged);
            this.imageUrlTextBox.Leave += new System.EventHandler(this.OnValidateFeedImageButton_Click);
            this.imageUrlTextBox.ButtonCustomClick += new System.EventHandler(this.OnTextBoxName_ValidateClicked);
            // imageTitlePanel
            this.imageTitlePanel.Controls.Add(this.imageTitleLabel);
            this.imageTitlePanel.Controls.Add(this.imageTitleTextBox);
            resources.ApplyResources(this.imageTitlePanel, "c5fca081d6b06aa2aade25ad3c458deca");
            this.imageTitlePanel.Name = "c5fca081d6b06aa2aade25ad3c458deca";
            // imageTitleLabel
            resources.ApplyResources(this.imageTitleLabel, "c10d9ebedac08b755a4d0a4e200e85e6c");
            this.imageTitleLabel.Name = "c10d9ebedac08b755a4d0a4e200e85e6c";
            this.imageTitleLabel.PaddingTop = 3;
            // imageTitleTextBox
            this.imageTitleTextBox.Border.Class = "TextBoxBorder";
            resources.ApplyResources(this.imageTitleTextBox, "c99e34f925f558f09f44484a9c3fda445");
            this.imageTitleTextBox.Name = "c99e34f925f558f09f44484a9c3fda445";
            this.imageTitleTextBox.ModifiedChanged += new System.EventHandler(this.OnTextBoxName_ContentChanged);
            // previewPanel
            this.previewPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.previewPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.previewPanel.Controls.Add(this.imagePictureBox);
            resources.ApplyResources(this.previewPanel, "c0d52582d63a5aee9a1a3f60ad2fb2953");
            this.previewPanel.Name = "c0d52582d63a5aee9a1a3f60ad2fb2953";
            this.previewPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.previewPanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.previewPanel.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.previewPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.previewPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.previewPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.previewPanel.Style.GradientAngle = 90;
            this.previewPanel.TextDockConstrained = false;
            // imagePictureBox
            this.imagePictureBox.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.imagePictureBox, "cf1e5c72c077ddd46638274663164c86f");
            this.imagePictureBox.Name = "cf1e5c72c077ddd46638274663164c86f";
            this.imagePictureBox.TabStop = false;
            // skipScroll
            this.skipScroll.BackColor = System.Drawing.Color.Black;
            this.skipScroll.BorderColor = System.Drawing.Color.Black;
            this.skipScroll.BorderSize = new System.Windows.Forms.Padding(1, 0, 1, 1);
            resources.ApplyResources(this.skipScroll.ContainerPanel, "c4d3babe0004350fff561e09125e09046.ContainerPanel");
            this.skipScroll.ContainerPanel.BackColor = System.Drawing.SystemColors.Window;
            this.skipScroll.ContainerPanel.Controls.Add(this.webMasterPanel);
            this.skipScroll.ContainerPanel.Controls.Add(this.managingEditorPanel);
            this.skipScroll.ContainerPanel.Name = "ContainerPanel";
            resources.ApplyResources(this.skipScroll, "c4d3babe0004350fff561e09125e09046");
            this.skipScroll.Name = "c4d3babe0004350fff561e09125e09046";
            // webMasterPanel
            this.webMasterPanel.Controls.Add(this.webMasterLabel);
            this.webMasterPanel.Controls.Add(this.webMasterTextBox);
            resources.ApplyResources(this.webMasterPanel, "cb89adb23b3c9b61fe5c2b1ecc9dabe45");
            this.webMasterPanel.Name = "cb89adb23b3c9b61fe5c2b1ecc9dabe45";
            // webMasterLabel
            resources.ApplyResources(this.webMasterLabel, "c5eaf694ba2f9dbecff0ad65ca0f24b62");
            this.webMasterLabel.Name = "c5eaf694ba2f9dbecff0ad65ca0f24b62";
            this.webMasterLabel.PaddingTop = 3;
            // webMasterTextBox
            this.webMasterTextBox.Border.Class = "TextBoxBorder";
            resources.ApplyResources(this.webMasterTextBox, "c3f4841e1408c5a3a24f5a6b3179e9d36");
            this.webMasterTextBox.Name = "c3f4841e1408c5a3a24f5a6b3179e9d36";
            this.webMasterTextBox.ModifiedChanged += new System.EventHandler(this.OnTextBoxName_ContentChanged);
            // managingEditorPanel
            this.managingEditorPanel.Controls.Add(this.managingEditorLabel);
            this.managingEditorPanel.Controls.Add(this.managingEditorTextBox);
            resources.ApplyResources(this.managingEditorPanel, "c1f541d52a1586c807a20e539f4e84e42");
            this.managingEditorPanel.Name = "c1f541d52a1586c807a20e539f4e84e42";
            // managingEditorLabel
            resources.ApplyResources(this.managingEditorLabel, "cc202a5c9006dcf68ca59dbbdfa823bf8");
            this.managingEditorLabel.Name = "cc202a5c9006dcf68ca59dbbdfa823bf8";
            this.managingEditorLabel.PaddingTop = 3;
            // managingEditorTextBox
            this.managingEditorTextBox.Border.Class = "TextBoxBorder";
            resources.ApplyResources(this.managingEditorTextBox, "cbda20c305a173a3b4295c235b8e95eae");
            this.managingEditorTextBox.Name = "cbda20c305a173a3b4295c235b8e95eae";
            this.managingEditorTextBox.ModifiedChanged += new System.EventHandler(this.OnTextBoxName_ContentChanged);
            // categoryScroll
            this.categoryScroll.BackColor = System.Drawing.Color.Black;
            this.categoryScroll.BorderColor = System.Drawing.Color.Black;
            this.categoryScroll.BorderSize = new System.Windows.Forms.Padding(1, 0, 1, 1);
            resources.ApplyResources(this.categoryScroll.ContainerPanel, "c55eab0ae76959b773145ce0bf0ab8ec2.ContainerPanel");
            this.categoryScroll.ContainerPanel.BackColor = System.Drawing.SystemColors.Window;
            this.categoryScroll.ContainerPanel.Controls.Add(this.podcastFlagsPanel);
            this.categoryScroll.ContainerPanel.Controls.Add(this.podcastCategoryPanel);
            this.categoryScroll.ContainerPanel.Controls.Add(this.podcastImagePanel);
            this.categoryScroll.ContainerPanel.Controls.Add(this.podcastKeywordsPanel);
            this.categoryScroll.ContainerPanel.Controls.Add(this.podcastDurationPanel);
            this.categoryScroll.ContainerPanel.Controls.Add(this.podcastAuthorPanel);
            this.categoryScroll.ContainerPanel.Controls.Add(this.podcastSummaryPanel);
            this.categoryScroll.ContainerPanel.Controls.Add(this.podcastSubtitlePanel);
            this.categoryScroll.ContainerPanel.Name = "ContainerPanel";
            resources.ApplyResources(this.categoryScroll, "c55eab0ae76959b773145ce0bf0ab8ec2");
            this.categoryScroll.Name = "c55eab0ae76959b773145ce0bf0ab8ec2";
            // podcastFlagsPanel
            this.podcastFlagsPanel.Controls.Add(this.blockCheckBox);
            this.podcastFlagsPanel.Controls.Add(this.explicitCheckBox);
            resources.ApplyResources(this.podcastFlagsPanel, "c7962a025a7a2d0ff364fc35b8cb63d9a");
            this.podcastFlagsPanel.Name = "c7962a025a7a2d0ff364fc35b8cb63d9a";
            // blockCheckBox
            resources.ApplyResources(this.blockCheckBox, "c04a0713ca8924999e306c0efcca9a179");
            this.blockCheckBox.Name = "c04a0713ca8924999e306c0efcca9a179";
            this.blockCheckBox.CheckedChanged += new System.EventHandler(this.OnCheckedChanged);
            // explicitCheckBox
            resources.ApplyResources(this.explicitCheckBox, "ca0d5b96f47cda4b5bd66760ebe8b9371");
            this.explicitCheckBox.Name = "ca0d5b96f47cda4b5bd66760ebe8b9371";
            this.explicitCheckBox.CheckedChanged += new System.EventHandler(this.OnCheckedChanged);
            // podcastCategoryPanel
            this.podcastCategoryPanel.Controls.Add(this.podcastCategoryLabel);
            this.podcastCategoryPanel.Controls.Add(this.podcastCategoryTextBox);
            resources.ApplyResources(this.podcastCategoryPanel, "c2f1ff2152b9cf7770e22d39d383d6fc0");
            this.podcastCategoryPanel.Name = "c2f1ff2152b9cf7770e22d39d383d6fc0";
            // podcastCategoryLabel
            resources.ApplyResources(this.podcastCategoryLabel, "cf7511dd5fe35c88ad17d7c79309acfc1");
            this.podcastCategoryLabel.Name = "cf7511dd5fe35c88ad17d7c79309acfc1";
            this.podcastCategoryLabel.PaddingTop = 3;
            // podcastCategoryTextBox
            this.podcastCategoryTextBox.Border.Class = "TextBoxBorder";
            resources.ApplyResources(this.podcastCategoryTextBox, "c30eca4d3f1debc8931fb46ca1465b441");
            this.podcastCategoryTextBox.Name = "c30eca4d3f1debc8931fb46ca1465b441";
            this.podcastCategoryTextBox.ModifiedChanged += new System.EventHandler(this.OnTextBoxName_ContentChanged);
            // podcastImagePanel
            this.podcastImagePanel.Controls.Add(this.podcastImageLabel);
            this.podcastImagePanel.Controls.Add(this.podcastImageTextBox);
            resources.ApplyResources(this.podcastImagePanel, "c0c5c01d1abb7ccc1e8d4036fdc05ac1c");
            this.podcastImagePanel.Name = "c0c5c01d1abb7ccc1e8d4036fdc05ac1c";
            // podcastImageLabel
            resources.ApplyResources(this.podcastImageLabel, "c5cd6133356cf83c1ec8f9bdfea08a002");
            this.podcastImageLabel.Name = "c5cd6133356cf83c1ec8f9bdfea08a002";
            this.podcastImageLabel.PaddingTop = 3;
            // podcastImageTextBox
            this.podcastImageTextBox.Border.Class = "TextBoxBorder";
            resources.ApplyResources(this.podcastImageTextBox, "c478a3e5022414bff6b06d9a65ae15e1d");
            this.podcastImageTextBox.Name = "c478a3e5022414bff6b06d9a65ae15e1d";
            this.podcastImageTextBox.ModifiedChanged += new System.EventHandler(this.OnTextBoxName_ContentChanged);
            // podcastKeywordsPanel
            this.podcastKeywordsPanel.Controls.Add(this.podcastKeywordsLabel);
            this.podcastKeywordsPanel.Controls.Add(this.podcastKeywordsTextBox);
            resources.ApplyResources(this.podcastKeywordsPanel, "c19919a091c6cae1d162828da0e1b2621");
            this.podcastKeywordsPanel.Name = "c19919a091c6cae1d162828da0e1b2621";
            // podcastKeywordsLabel
            resources.ApplyResources(this.podcastKeywordsLabel, "cbda424bbcdf45ea37598d337270da337");
            this.podcastKeywordsLabel.Name = "cbda424bbcdf45ea37598d337270da337";
            this.podcastKeywordsLabel.PaddingTop = 3;
            // podcastKeywordsTextBox
            this.podcastKeywordsTextBox.Border.Class = "TextBoxBorder";
            resources.ApplyResources(this.podcastKeywordsTextBox, "c09c62e074a13cdf58f10c66d5f46b297");
            this.podcastKeywordsTextBox.Name = "c09c62e074a13cdf58f10c66d5f46b297";
            this.podcastKeywordsTextBox.ModifiedChanged += new System.EventHandler(this.OnTextBoxName_ContentChanged);
            // podcastDurationPanel
            this.podcastDurationPanel.Controls.Add(this.podcastDurationLabel);
            this.podcastDurationPanel.Controls.Add(this.podcastDurationTextBox);
            resources.ApplyResources(this.podcastDurationPanel, "cbe745b0b88a7bf73994d2f44e7e4768c");
            this.podcastDurationPanel.Name = "cbe745b0b88a7bf73994d2f44e7e4768c";
            // podcastDurationLabel
            resources.ApplyResources(this.podcastDurationLabel, "c1bca2ae11fe0b6895ad0e75078cba494");
            this.podcastDurationLabel.Name = "c1bca2ae11fe0b6895ad0e75078cba494";
            this.podcastDurationLabel.PaddingTop = 3;
            // podcastDurationTextBox
            this.podcastDurationTextBox.Border.Class = "TextBoxBorder";
            resources.ApplyResources(this.podcastDurationTextBox, "ce6b038609c4d285384bce66714f8518a");
            this.podcastDurationTextBox.Name = "ce6b038609c4d285384bce66714f8518a";
            this.podcastDurationTextBox.ModifiedChanged += new System.EventHandler(this.OnTextBoxName_ContentChanged);
            // podcastAuthorPanel
            this.podcastAuthorPanel.Controls.Add(this.podcastAuthorLabel);
            this.podcastAuthorPanel.Controls.Add(this.podcastAuthorTextBox);
            resources.ApplyResources(this.podcastAuthorPanel, "cb24f3cbaf324755c9b84b6a12d2affa9");
            this.podcastAuthorPanel.Name = "cb24f3cbaf324755c9b84b6a12d2affa9";
            // podcastAuthorLabel
            resources.ApplyResources(this.podcastAuthorLabel, "c57cf05d98f38e846cf518a1ee6cc8ba8");
            this.podcastAuthorLabel.Name = "c57cf05d98f38e846cf518a1ee6cc8ba8";
            this.podcastAuthorLabel.PaddingTop = 3;
            // podcastAuthorTextBox
            this.podcastAuthorTextBox.Border.Class = "TextBoxBorder";
            resources.ApplyResources(this.podcastAuthorTextBox, "cd06a9d2690e7573b6b3f76bcaf973093");
            this.podcastAuthorTextBox.Name = "cd06a9d2690e7573b6b3f76bcaf973093";
            this.podcastAuthorTextBox.ModifiedChanged += new System.EventHandler(this.OnTextBoxName_ContentChanged);
            // podcastSummaryPanel
            this.podcastSummaryPanel.Controls.Add(this.podcastSummaryLabel);
            this.podcastSummaryPanel.Controls.Add(this.podcastSummaryTextBox);
            resources.ApplyResources(this.podcastSummaryPanel, "c5855793ec6d011784573801bf25376a2");
            this.podcastSummaryPanel.Name = "c5855793ec6d011784573801bf25376a2";
            // podcastSummaryLabel
            resources.ApplyResources(this.podcastSummaryLabel, "c82bfc3ba56ea3e2b855530dbd6765d41");
            this.podcastSummaryLabel.Name = "c82bfc3ba56ea3e2b855530dbd6765d41";
            this.podcastSummaryLabel.PaddingTop = 3;
            // podcastSummaryTextBox
            this.podcastSummaryTextBox.Border.Class = "TextBoxBorder";
            resources.ApplyResources(this.podcastSummaryTextBox, "c95d14c0c41a347689574bfbb531b1206");
            this.podcastSummaryTextBox.Name = "c95d14c0c41a347689574bfbb531b1206";
            this.podcastSummaryTextBox.ModifiedChanged += new System.EventHandler(this.OnTextBoxName_ContentChanged);
            // podcastSubtitlePanel
            this.podcastSubtitlePanel.Controls.Add(this.podcastSubtitleLabel);
            this.podcastSubtitlePanel.Controls.Add(this.podcastSubtitleTextBox);
            resources.ApplyResources(this.podcastSubtitlePanel, "cc7b5ad5e66e1a5f30783d2d75e2f4e71");
            this.podcastSubtitlePanel.Name = "cc7b5ad5e66e1a5f30783d2d75e2f4e71";
            // podcastSubtitleLabel
            resources.ApplyResources(this.podcastSubtitleLabel, "c6968886cc5d13f185b61fd2881f34ee8");
            this.podcastSubtitleLabel.Name = "c6968886cc5d13f185b61fd2881f34ee8";
            this.podcastSubtitleLabel.PaddingTop = 3;
            // podcastSubtitleTextBox
            this.podcastSubtitleTextBox.Border.Class = "TextBoxBorder";
            resources.ApplyResources(this.podcastSubtitleTextBox, "caf56d5a4ca1fcd443aa8bbd2b3b5c062");
            this.podcastSubtitleTextBox.Name = "caf56d5a4ca1fcd443aa8bbd2b3b5c062";
            this.podcastSubtitleTextBox.ModifiedChanged += new System.EventHandler(this.OnTextBoxName_ContentChanged);
            // podcastScroll
            this.podcastScroll.BackColor = System.Drawing.Color.Black;
            this.podcastScroll.BorderColor = System.Drawing.Color.Black;
            this.podcastScroll.BorderSize = new System.Windows.Forms.Padding(1, 0, 1, 1);
            resources.ApplyResources(this.podcastScroll.ContainerPanel, "c8ca9248b542b636183bf644c4a58303a.ContainerPanel");
            this.podcastScroll.ContainerPanel.BackColor = System.Drawing.SystemColors.Window;
            this.podcastScroll.ContainerPanel.Controls.Add(this.podcastPanel);
            this.podcastScroll.ContainerPanel.Controls.Add(this.categoryTreePanel);
            this.podcastScroll.ContainerPanel.Controls.Add(this.skipHoursPanel);
            this.podcastScroll.ContainerPanel.Controls.Add(this.styleSheetPanel);
            this.podcastScroll.ContainerPanel.Name = "ContainerPanel";
            resources.ApplyResources(this.podcastScroll, "c8ca9248b542b636183bf644c4a58303a");
            this.podcastScroll.Name = "c8ca9248b542b636183bf644c4a58303a";
            // podcastPanel
            this.podcastPanel.Controls.Add(this.categoryEditor);
            this.podcastPanel.Controls.Add(this.categoryLabel);
            resources.ApplyResources(this.podcastPanel, "c8225ba784136e986f78e6e8e6f8cff5c");
            this.podcastPanel.Name = "c8225ba784136e986f78e6e8e6f8cff5c";
            // categoryEditor
            resources.ApplyResources(this.categoryEditor, "c7ca4bbb703ae8044ab2eeb5185bb9293");
            this.categoryEditor.Categories = (System.Collections.Generic.List<branolix.FeedParser.FeedCategory>)(resources.GetObject("c7ca4bbb703ae8044ab2eeb5185bb9293.c0ec577883d1942526a0396fffff3ca99"));
            this.categoryEditor.Name = "c7ca4bbb703ae8044ab2eeb5185bb9293";
            this.categoryEditor.CategoriesChanged += new App.FeedCategoryEditor.CategoriesChangedHandler(this.OnTimeBox_ValueChanged);
            // categoryLabel
            resources.ApplyResources(this.categoryLabel, "c370be41110c87cab6e622df78bdda53a");
            this.categoryLabel.Name = "c370be41110c87cab6e622df78bdda53a";
            // categoryTreePanel
            this.categoryTreePanel.Controls.Add(this.categoryTreeLabel);
            this.categoryTreePanel.Controls.Add(this.skipDaysTree);
            resources.ApplyResources(this.categoryTreePanel, "cec3cc1b25785262e9dc3da17de12cdd9");
            this.categoryTreePanel.Name = "cec3cc1b25785262e9dc3da17de12cdd9";
            // categoryTreeLabel
            resources.ApplyResources(this.categoryTreeLabel, "cef17121133afb2b7ed1bb99dcae7039c");
            this.categoryTreeLabel.Name = "cef17121133afb2b7ed1bb99dcae7039c";
            // skipDaysTree
            this.skipDaysTree.AntiAlias = true;
            this.skipDaysTree.BackColor = System.Drawing.SystemColors.Window;
            this.skipDaysTree.BackgroundStyle.Class = "TextBoxBorder";
            this.skipDaysTree.ButtonClear.Visible = true;
            this.skipDaysTree.ButtonDropDown.Visible = true;
            this.skipDaysTree.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            resources.ApplyResources(this.skipDaysTree, "c5c4bc3daf24456cbfbc5e1659799acd2");
            this.skipDaysTree.Name = "c5c4bc3daf24456cbfbc5e1659799acd2";
            this.skipDaysTree.Nodes.AddRange(new DevComponents.AdvTree.Node[] {
            this.sundayNode,
            this.mondayNode,
            this.tuesdayNode,
            this.wednesdayNode,
            this.thursdayNode,
            this.fridayNode,
            this.saturdayNode});
            this.skipDaysTree.SelectionBoxStyle = DevComponents.AdvTree.eSelectionStyle.FullRowSelect;
            this.skipDaysTree.SelectionClosesPopup = false;
            this.skipDaysTree.ButtonClearClick += new System.ComponentModel.CancelEventHandler(this.OnComboBoxItemsCategories_BeforeCollapse);
            // sundayNode
            this.sundayNode.CheckBoxVisible = true;
            this.sundayNode.Editable = false;
            this.sundayNode.Name = "cdc3b16975481681b254b61410a3b7f38";
            this.sundayNode.Selectable = false;
            resources.ApplyResources(this.sundayNode, "cdc3b16975481681b254b61410a3b7f38");
            // mondayNode
            this.mondayNode.CheckBoxVisible = true;
            this.mondayNode.Editable = false;
            this.mondayNode.Name = "cf920dff845dc2458363f04b541c4d19d";
            this.mondayNode.Selectable = false;
            resources.ApplyResources(this.mondayNode, "cf920dff845dc2458363f04b541c4d19d");
            // tuesdayNode
            this.tuesdayNode.CheckBoxVisible = true;
            this.tuesdayNode.Editable = false;
            this.tuesdayNode.Name = "c33053f4b81687b23520d23bc966813e0";
            this.tuesdayNode.Selectable = false;
            resources.ApplyResources(this.tuesdayNode, "c33053f4b81687b23520d23bc966813e0");
            // wednesdayNode
            this.wednesdayNode.CheckBoxVisible = true;
            this.wednesdayNode.Editable = false;
            this.wednesdayNode.Name = "cad48c14c6696ab4888774e04cb72a3b7";
            this.wednesdayNode.Selectable = false;
            resources.ApplyResources(this.wednesdayNode, "cad48c14c6696ab4888774e04cb72a3b7");
            // thursdayNode
            this.thursdayNode.CheckBoxVisible = true;
            this.thursdayNode.Editable = false;
            this.thursdayNode.Name = "c47187fe80fd6e8528c4714a4c57c7a71";
            this.thursdayNode.Selectable = false;
            resources.ApplyResources(this.thursdayNode, "c47187fe80fd6e8528c4714a4c57c7a71");
            // fridayNode
            this.fridayNode.CheckBoxVisible = true;
            this.fridayNode.Editable = false;
            this.fridayNode.Name = "c8d5a418cb2a27123c120696e3f3b04e4";
            this.fridayNode.Selectable = false;
            resources.ApplyResources(this.fridayNode, "c8d5a418cb2a27123c120696e3f3b04e4");
            // saturdayNode
            this.saturdayNode.CheckBoxVisible = true;
            this.saturdayNode.Editable = false;
            this.saturdayNode.Name = "c858dc25ffeb79b7e67aab7c228e2a7d6";
            this.saturdayNode.Selectable = false;
            resources.ApplyResources(this.saturdayNode, "c858dc25ffeb79b7e67aab7c228e2a7d6");
            // skipHoursPanel
            this.skipHoursPanel.Controls.Add(this.skipHoursLabel);
            this.skipHoursPanel.Controls.Add(this.skipHoursTree);
            resources.ApplyResources(this.skipHoursPanel, "c75c883d910d80a751b2d6bed5d375ba0");
            this.skipHoursPanel.Name = "c75c883d910d80a751b2d6bed5d375ba0";
            // skipHoursLabel
            resources.ApplyResources(this.skipHoursLabel, "c7e2758215e6c4f7ceb2b26978c08da12");
            this.skipHoursLabel.Name = "c7e2758215e6c4f7ceb2b26978c08da12";
            // skipHoursTree
            this.skipHoursTree.AntiAlias = true;
            this.skipHoursTree.BackColor = System.Drawing.SystemColors.Window;
            this.skipHoursTree.BackgroundStyle.Class = "TextBoxBorder";
            this.skipHoursTree.ButtonClear.Visible = true;
            this.skipHoursTree.ButtonDropDown.Visible = true;
            this.skipHoursTree.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            resources.ApplyResources(this.skipHoursTree, "c608d1569dd511e00f94b63a44308c7fc");
            this.skipHoursTree.Name = "c608d1569dd511e00f94b63a44308c7fc";
            this.skipHoursTree.Nodes.AddRange(new DevComponents.AdvTree.Node[] {
            this.hour0Node,
            this.hour1Node,
            this.hour2Node,
            this.hour3Node,
            this.hour4Node,
            this.hour5Node,
            this.hour6Node,
            this.hour7Node,
            this.hour8Node,
            this.hour9Node,
            this.hour10Node,
            this.hour11Node,
            this.hour12Node,
            this.hour13Node,
            this.hour14Node,
            this.hour15Node,
            this.hour16Node,
            this.hour17Node,
            this.hour18Node,
            this.hour19Node,
            this.hour20Node,
            this.hour21Node,
            this.hour22Node,
            this.hour23Node});
            this.skipHoursTree.SelectionBoxStyle = DevComponents.AdvTree.eSelectionStyle.FullRowSelect;
            this.skipHoursTree.SelectionClosesPopup = false;
            this.skipHoursTree.ButtonClearClick += new System.ComponentModel.CancelEventHandler(this.OnComboBoxItemsCategories_BeforeCollapse);
            // hour0Node
            this.hour0Node.CheckBoxVisible = true;
            this.hour0Node.Editable = false;
            this.hour0Node.Name = "c9b711d2fbc53661b7f0925acfa546743";
            this.hour0Node.Selectable = false;
            resources.ApplyResources(this.hour0Node, "c9b711d2fbc53661b7f0925acfa546743");
            // hour1Node
            this.hour1Node.CheckBoxVisible = true;
            this.hour1Node.Editable = false;
            this.hour1Node.Name = "c522de195541309c0f6456d3b30ef29ba";
            this.hour1Node.Selectable = false;
            resources.ApplyResources(this.hour1Node, "c522de195541309c0f6456d3b30ef29ba");
            // hour2Node
            this.hour2Node.CheckBoxVisible = true;
            this.hour2Node.Editable = false;
            this.hour2Node.Name = "cc51efeb99f17ef000a0ae9ec774332d1";
            this.hour2Node.Selectable = false;
            resources.ApplyResources(this.hour2Node, "cc51efeb99f17ef000a0ae9ec774332d1");
            // hour3Node
            this.hour3Node.CheckBoxVisible = true;
            this.hour3Node.Editable = false;
            this.hour3Node.Name = "cfc7959c2cf916d2d876f83402a6c6ff5";
            this.hour3Node.Selectable = false;
            resources.ApplyResources(this.hour3Node, "cfc7959c2cf916d2d876f83402a6c6ff5");
            // hour4Node
            this.hour4Node.CheckBoxVisible = true;
            this.hour4Node.Editable = false;
            this.hour4Node.Name = "c7bdfab3a0389ba2c3316892635cd8721";
            this.hour4Node.Selectable = false;
            resources.ApplyResources(this.hour4Node, "c7bdfab3a0389ba2c3316892635cd8721");
            // hour5Node
            this.hour5Node.CheckBoxVisible = true;
            this.hour5Node.Editable = false;
            this.hour5Node.Name = "c005db7587c28bde05d65bfb7bda03d99";
            this.hour5Node.Selectable = false;
            resources.ApplyResources(this.hour5Node, "c005db7587c28bde05d65bfb7bda03d99");
            // hour6Node
            this.hour6Node.CheckBoxVisible = true;
            this.hour6Node.Editable = false;
            this.hour6Node.Name = "c60425c100e9a108109217896d18b0067";
            this.hour6Node.Selectable = false;
            resources.ApplyResources(this.hour6Node, "c60425c100e9a108109217896d18b0067");
            // hour7Node
            this.hour7Node.CheckBoxVisible = true;
            this.hour7Node.Editable = false;
            this.hour7Node.Name = "c3bcf85bedab5cd9cc1fb6a1cb617d074";
            this.hour7Node.Selectable = false;
            resources.ApplyResources(this.hour7Node, "c3bcf85bedab5cd9cc1fb6a1cb617d074");
            // hour8Node
            this.hour8Node.CheckBoxVisible = true;
            this.hour8Node.Editable = false;
            this.hour8Node.Name = "c1453a150ef9a92d81cf5552b75fc0e02";
            this.hour8Node.Selectable = false;
            resources.ApplyResources(this.hour8Node, "c1453a150ef9a92d81cf5552b75fc0e02");
            // hour9Node
            this.hour9Node.CheckBoxVisible = true;
            this.hour9Node.Editable = false;
            this.hour9Node.Name = "c8f441e4db605227b949aed812360f6ca";
            this.hour9Node.Selectable = false;
            resources.ApplyResources(this.hour9Node, "c8f441e4db605227b949aed812360f6ca");
            // hour10Node
            this.hour10Node.CheckBoxVisible = true;
            this.hour10Node.Editable = false;
            this.hour10Node.Name = "cac3a73f3806c1b699f2e5de3df93c906";
            this.hour10Node.Selectable = false;
            resources.ApplyResources(this.hour10Node, "cac3a73f3806c1b699f2e5de3df93c906");
            // hour11Node
            this.hour11Node.CheckBoxVisible = true;
            this.hour11Node.Editable = false;
            this.hour11Node.Name = "cb770ce8bf205b8e454059273178d833c";
            this.hour11Node.Selectable = false;
            resources.ApplyResources(this.hour11Node, "cb770ce8bf205b8e454059273178d833c");
            // hour12Node
            this.hour12Node.CheckBoxVisible = true;
            this.hour12Node.Editable = false;
            this.hour12Node.Name = "c1470b2ba44baa6632286580164c60b13";
            this.hour12Node.Selectable = false;
            resources.ApplyResources(this.hour12Node, "c1470b2ba44baa6632286580164c60b13");
            // hour13Node
            this.hour13Node.CheckBoxVisible = true;
            this.hour13Node.Editable = false;
            this.hour13Node.Name = "cedab0ca0ca74896cf3432096b3ad2445";
            this.hour13Node.Selectable = false;
            resources.ApplyResources(this.hour13Node, "cedab0ca0ca74896cf3432096b3ad2445");
            // hour14Node
            this.hour14Node.CheckBoxVisible = true;
            this.hour14Node.Editable = false;
            this.hour14Node.Name = "ce692a8b7b6bd616fef48a64205543eb1";
            this.hour14Node.Selectable = false;
            resources.ApplyResources(this.hour14Node, "ce692a8b7b6bd616fef48a64205543eb1");
            // hour15Node
            this.hour15Node.CheckBoxVisible = true;
            this.hour15Node.Editable = false;
            this.hour15Node.Name = "c989ae1f9aed529a26007b7ca821b0280";
            this.hour15Node.Selectable = false;
            resources.ApplyResources(this.hour15Node, "c989ae1f9aed529a26007b7ca821b0280");
            // hour16Node
            this.hour16Node.CheckBoxVisible = true;
            this.hour16Node.Editable = false;
            this.hour16Node.Name = "c0af787b041641b6b82d33bf2b386e337";
            this.hour16Node.Selectable = false;
            resources.ApplyResources(this.hour16Node, "c0af787b041641b6b82d33bf2b386e337");
            // hour17Node
            this.hour17Node.CheckBoxVisible = true;
            this.hour17Node.Editable = false;
            this.hour17Node.Name = "c4b265c621ff51d0ca66920c271023111";
            this.hour17Node.Selectable = false;
            resources.ApplyResources(this.hour17Node, "c4b265c621ff51d0ca66920c271023111");
            // hour18Node
            this.hour18Node.CheckBoxVisible = true;
            this.hour18Node.Editable = false;
            this.hour18Node.Name = "cadd4b6b4cd5e5bdf51274a64518ce555";
            this.hour18Node.Selectable = false;
            resources.ApplyResources(this.hour18Node, "cadd4b6b4cd5e5bdf51274a64518ce555");
            // hour19Node
            this.hour19Node.CheckBoxVisible = true;
            this.hour19Node.Editable = false;
            this.hour19Node.Name = "c050fc254f3969cfeb76648b5fe10e292";
            this.hour19Node.Selectable = false;
            resources.ApplyResources(this.hour19Node, "c050fc254f3969cfeb76648b5fe10e292");
            // hour20Node
            this.hour20Node.CheckBoxVisible = true;
            this.hour20Node.Editable = false;
            this.hour20Node.Name = "c4107c6800c6a6572a65a695db4995969";
            this.hour20Node.Selectable = false;
            resources.ApplyResources(this.hour20Node, "c4107c6800c6a6572a65a695db4995969");
            // hour21Node
            this.hour21Node.CheckBoxVisible = true;
            this.hour21Node.Editable = false;
            this.hour21Node.Name = "c360e0781a8c0fd6be62622f63558d988";
            this.hour21Node.Selectable = false;
            resources.ApplyResources(this.hour21Node, "c360e0781a8c0fd6be62622f63558d988");
            // hour22Node
            this.hour22Node.CheckBoxVisible = true;
            this.hour22Node.Editable = false;
            this.hour22Node.Name = "cca417736fb0b28101f5a6aaecbc1544c";
            this.hour22Node.Selectable = false;
            resources.ApplyResources(this.hour22Node, "cca417736fb0b28101f5a6aaecbc1544c");
            // hour23Node
            this.hour23Node.CheckBoxVisible = true;
            this.hour23Node.Editable = false;
            this.hour23Node.Name = "c8169dac4c4356ac24ca1cce4dca7cb29";
            this.hour23Node.Selectable = false;
            resources.ApplyResources(this.hour23Node, "c8169dac4c4356ac24ca1cce4dca7cb29");
            // styleSheetPanel
            this.styleSheetPanel.Controls.Add(this.styleSheetUrlLabel);
            this.styleSheetPanel.Controls.Add(this.styleSheetTypeLabel);
            this.styleSheetPanel.Controls.Add(this.styleSheetUrlComboBox);
            this.styleSheetPanel.Controls.Add(this.styleSheetTypeComboBox);
            resources.ApplyResources(this.styleSheetPanel, "ca47d83bcc6d9c04e1fa41768be1ab523");
            this.styleSheetPanel.Name = "ca47d83bcc6d9c04e1fa41768be1ab523";
            // styleSheetUrlLabel
            resources.ApplyResources(this.styleSheetUrlLabel, "cac82803bf831b3111ef66de9972fa869");
            this.styleSheetUrlLabel.Name = "cac82803bf831b3111ef66de9972fa869";
            this.styleSheetUrlLabel.PaddingTop = 3;
            // styleSheetTypeLabel
            resources.ApplyResources(this.styleSheetTypeLabel, "c789eb2c6611cc2cc20a102d2a32153eb");
            this.styleSheetTypeLabel.Name = "c789eb2c6611cc2cc20a102d2a32153eb";
            this.styleSheetTypeLabel.PaddingTop = 3;
            // styleSheetUrlComboBox
            this.styleSheetUrlComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.styleSheetUrlComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.AllUrl;
            this.styleSheetUrlComboBox.DisplayMember = "Text";
            this.styleSheetUrlComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.styleSheetUrlComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.styleSheetUrlComboBox, "ca6f7491fc4a2d8b7d98f0ad2695bfddf");
            this.styleSheetUrlComboBox.Name = "ca6f7491fc4a2d8b7d98f0ad2695bfddf";
            this.styleSheetUrlComboBox.SelectedIndexChanged += new System.EventHandler(this.OnSelectedIndexChanged);
            this.styleSheetUrlComboBox.TextChanged += new System.EventHandler(this.OnSelectedIndexChanged);
            // styleSheetTypeComboBox
            this.styleSheetTypeComboBox.DisplayMember = "Text";
            this.styleSheetTypeComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.styleSheetTypeComboBox.FormattingEnabled = true;
            this.styleSheetTypeComboBox.Items.AddRange(new object[] {
            this.cssStyleItem,
            this.xslStyleItem});
            resources.ApplyResources(this.styleSheetTypeComboBox, "c2df6f6b371fc9aed3e76fa963bc55cb6");
            this.styleSheetTypeComboBox.Name = "c2df6f6b371fc9aed3e76fa963bc55cb6";
            this.styleSheetTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.OnSelectedIndexChanged);
            this.styleSheetTypeComboBox.TextChanged += new System.EventHandler(this.OnSelectedIndexChanged);
            // cssStyleItem
            resources.ApplyResources(this.cssStyleItem, "c8331cc2295221de2ea387f7c88db5419");
            // xslStyleItem
            resources.ApplyResources(this.xslStyleItem, "cb4d9552cc3dec858cf9c5312cdc4a99b");
            // toolbar
            this.toolbar.BackgroundStyle.BackColor = System.Drawing.Color.White;
            this.toolbar.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.toolbar.BackgroundStyle.BorderBottomWidth = 1;
            this.toolbar.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.toolbar.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.toolbar.BackgroundStyle.BorderLeftWidth = 1;
            this.toolbar.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.toolbar.BackgroundStyle.BorderRightWidth = 1;
            this.toolbar.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.toolbar.BackgroundStyle.BorderTopWidth = 1;
            this.toolbar.BackgroundStyle.PaddingBottom = 1;
            this.toolbar.BackgroundStyle.PaddingLeft = 1;
            this.toolbar.BackgroundStyle.PaddingRight = 1;
            this.toolbar.BackgroundStyle.PaddingTop = 1;
            this.toolbar.ContainerControlProcessDialogKey = true;
            resources.ApplyResources(this.toolbar, "c709266a70812f8da631c357ac3358ed8");
            this.toolbar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.saveButton,
            this.previewButton,
            this.addButton,
            this.removeButton,
            this.podcastButton});
            this.toolbar.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.toolbar.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.toolbar.Name = "c709266a70812f8da631c357ac3358ed8";
            // saveButton
            this.saveButton.AutoCheckOnClick = true;
            this.saveButton.Checked = true;
            this.saveButton.FontBold = true;
            this.saveButton.HotFontBold = true;
            this.saveButton.Name = "cb78573bf8c5d2d1aaaf4cd9b6448336e";
            this.saveButton.OptionGroup = "cce6c4c67f2a18b122d4384c963417644";
            resources.ApplyResources(this.saveButton, "cb78573bf8c5d2d1aaaf4cd9b6448336e");
            this.saveButton.Click += new System.EventHandler(this.OnButtonBrowse_Click);
            // previewButton
            this.previewButton.AutoCheckOnClick = true;
            this.previewButton.FontBold = true;
            this.previewButton.HotFontBold = true;
            this.previewButton.Name = "c4dff29c1718f498ac6fe00eb30f1478e";
            this.previewButton.OptionGroup = "cce6c4c67f2a18b122d4384c963417644";
            resources.ApplyResources(this.previewButton, "c4dff29c1718f498ac6fe00eb30f1478e");
            this.previewButton.Click += new System.EventHandler(this.OnButtonLink_Click);
            // addButton
            this.addButton.AutoCheckOnClick = true;
            this.addButton.FontBold = true;
            this.addButton.HotFontBold = true;
            this.addButton.Name = "cfdf453053cf4157f210fa59e82fd4beb";
            this.addButton.OptionGroup = "cce6c4c67f2a18b122d4384c963417644";
            resources.ApplyResources(this.addButton, "cfdf453053cf4157f210fa59e82fd4beb");
            this.addButton.Click += new System.EventHandler(this.OnButtonChannelImageBrowse_Click);
            // removeButton
            this.removeButton.AutoCheckOnClick = true;
            this.removeButton.FontBold = true;
            this.removeButton.HotFontBold = true;
            this.removeButton.Name = "c1e734bb6913429ea6c4043eb8e29fa5c";
            this.removeButton.OptionGroup = "cce6c4c67f2a18b122d4384c963417644";
            resources.ApplyResources(this.removeButton, "c1e734bb6913429ea6c4043eb8e29fa5c");
            this.removeButton.Click += new System.EventHandler(this.OnButtonEntities_Click);
            // podcastButton
            this.podcastButton.AutoCheckOnClick = true;
            this.podcastButton.FontBold = true;
            this.podcastButton.HotFontBold = true;
            this.podcastButton.Name = "c1b1d28244834f3f918bc5532bf20c149";
            this.podcastButton.OptionGroup = "cce6c4c67f2a18b122d4384c963417644";
            resources.ApplyResources(this.podcastButton, "c1b1d28244834f3f918bc5532bf20c149");
            this.podcastButton.Visible = false;
            this.podcastButton.Click += new System.EventHandler(this.OnButtonImageLink_Click);
            // headerPanel
            resources.ApplyResources(this.headerPanel, "c8c157d76b49f42143e59ef9975956ce4");
            this.headerPanel.Name = "c8c157d76b49f42143e59ef9975956ce4";
            // bodyPanel
            this.bodyPanel.Controls.Add(this.tabPanel);
            this.bodyPanel.Controls.Add(this.generalPanel);
            resources.ApplyResources(this.bodyPanel, "c75ddd9575ac17bff3c0a3a7a44223abd");
            this.bodyPanel.Name = "c75ddd9575ac17bff3c0a3a7a44223abd";
            // tabPanel
            this.tabPanel.BackColor = System.Drawing.SystemColors.Window;
            this.tabPanel.Controls.Add(this.generalTab);
            this.tabPanel.Controls.Add(this.imageTab);
            this.tabPanel.Controls.Add(this.skipTab);
            this.tabPanel.Controls.Add(this.podcastTab);
            this.tabPanel.Controls.Add(this.categoryTab);
            resources.ApplyResources(this.tabPanel, "c56575197a0917e9b85347c6fe64cfc9f");
            this.tabPanel.Name = "c56575197a0917e9b85347c6fe64cfc9f";
            this.tabPanel.SelectedTab = this.generalTab;
            // generalTab
            resources.ApplyResources(this.generalTab, "ca72804560f04eae05085105029f09551");
            this.generalTab.Controls.Add(this.generalScroll);
            this.generalTab.Name = "ca72804560f04eae05085105029f09551";
            // imageTab
            this.imageTab.Controls.Add(this.imageScroll);
            this.imageTab.Name = "c8719456dada934815012e56b431297e6";
            resources.ApplyResources(this.imageTab, "c8719456dada934815012e56b431297e6");
            // skipTab
            this.skipTab.Controls.Add(this.skipScroll);
            this.skipTab.Name = "c9f96802c3386b072509ad1feeefbc6d6";
            resources.ApplyResources(this.skipTab, "c9f96802c3386b072509ad1feeefbc6d6");
            // podcastTab
            this.podcastTab.Controls.Add(this.podcastScroll);
            this.podcastTab.Name = "ccac7f567e345b0c04fa7d91d8a91ce3a";
            resources.ApplyResources(this.podcastTab, "ccac7f567e345b0c04fa7d91d8a91ce3a");
            // categoryTab
            this.categoryTab.Controls.Add(this.categoryScroll);
            this.categoryTab.Name = "ca35ec21653286d9eb4efe6ed99f49f62";
            resources.ApplyResources(this.categoryTab, "ca35ec21653286d9eb4efe6ed99f49f62");
            // generalPanel
            this.generalPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.generalPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            resources.ApplyResources(this.generalPanel, "cba1729f2ae7277c283d084e1543668ee");
            this.generalPanel.Name = "cba1729f2ae7277c283d084e1543668ee";
            this.generalPanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.generalPanel.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.generalPanel.Style.Border = DevComponents.DotNetBar.eBorderType.Bump;
            this.generalPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.generalPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.generalPanel.Style.GradientAngle = 90;
            this.generalPanel.Style.MarginLeft = 10;
            // generalTabPanel
            this.generalTabPanel.AllowDrop = true;
            resources.ApplyResources(this.generalTabPanel, "cbf2e6c9c0e148d25cc03e83c272730fa");
            this.generalTabPanel.Name = "cbf2e6c9c0e148d25cc03e83c272730fa";
            this.generalTabPanel.SelectedTab = null;
            // imageTabPanel
            this.imageTabPanel.AllowDrop = true;
            resources.ApplyResources(this.imageTabPanel, "cb8b8bd6bc8814534322689b6b8bf1c06");
            this.imageTabPanel.Name = "cb8b8bd6bc8814534322689b6b8bf1c06";
            this.imageTabPanel.SelectedTab = null;
            // skipTabPanel
            this.skipTabPanel.AllowDrop = true;
            resources.ApplyResources(this.skipTabPanel, "cbb6787ffa31da3f3d8c10c4fcc44d2e3");
            this.skipTabPanel.Name = "cbb6787ffa31da3f3d8c10c4fcc44d2e3";
            this.skipTabPanel.SelectedTab = null;
            // podcastTabPanel
            this.podcastTabPanel.AllowDrop = true;
            resources.ApplyResources(this.podcastTabPanel, "cc45c87fbce4c084fccbd2ca22b9622e5");
            this.podcastTabPanel.Name = "cc45c87fbce4c084fccbd2ca22b9622e5";
            this.podcastTabPanel.SelectedTab = null;
            // FeedEditorPanel
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.bodyPanel);
            this.Controls.Add(this.headerPanel);
            this.Controls.Add(this.toolbar);
            this.DoubleBuffered = true;
            this.Name = "Settings";
            this.Load += new System.EventHandler(this.OnSettingsLoaded);
            this.generalScroll.ContainerPanel.ResumeLayout(false);
            this.generalScroll.ResumeLayout(false);
            this.categoryPanel.ResumeLayout(false);
            this.categoryPanel.PerformLayout();
            this.languagePanel.ResumeLayout(false);
            this.languagePanel.PerformLayout();
            this.pubDatePanel.ResumeLayout(false);
            this.pubDatePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pubDateInput)).EndInit();
            this.copyrightPanel.ResumeLayout(false);
            this.copyrightPanel.PerformLayout();
            this.titlePanel.ResumeLayout(false);
            this.titlePanel.PerformLayout();
            this.descriptionPanel.ResumeLayout(false);
            this.descriptionPanel.PerformLayout();
            this.linkPanel.ResumeLayout(false);
            this.linkPanel.PerformLayout();
            this.imageScroll.ContainerPanel.ResumeLayout(false);
            this.imageScroll.ResumeLayout(false);
            this.imageDescriptionPanel.ResumeLayout(false);
            this.imageDescriptionPanel.PerformLayout();
            this.imageLinkPanel.ResumeLayout(false);
            this.imageLinkPanel.PerformLayout();
            this.imageUrlPanel.ResumeLayout(false);
            this.imageUrlPanel.PerformLayout();
            this.imageTitlePanel.ResumeLayout(false);
            this.imageTitlePanel.PerformLayout();
            this.previewPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imagePictureBox)).EndInit();
            this.skipScroll.ContainerPanel.ResumeLayout(false);
            this.skipScroll.ResumeLayout(false);
            this.webMasterPanel.ResumeLayout(false);
            this.webMasterPanel.PerformLayout();
            this.managingEditorPanel.ResumeLayout(false);
            this.managingEditorPanel.PerformLayout();
            this.categoryScroll.ContainerPanel.ResumeLayout(false);
            this.categoryScroll.ResumeLayout(false);
            this.podcastFlagsPanel.ResumeLayout(false);
            this.podcastFlagsPanel.PerformLayout();
            this.podcastCategoryPanel.ResumeLayout(false);
            this.podcastCategoryPanel.PerformLayout();
            this.podcastImagePanel.ResumeLayout(false);
            this.podcastImagePanel.PerformLayout();
            this.podcastKeywordsPanel.ResumeLayout(false);
            this.podcastKeywordsPanel.PerformLayout();
            this.podcastDurationPanel.ResumeLayout(false);
            this.podcastDurationPanel.PerformLayout();
            this.podcastAuthorPanel.ResumeLayout(false);
            this.podcastAuthorPanel.PerformLayout();
            this.podcastSummaryPanel.ResumeLayout(false);
            this.podcastSummaryPanel.PerformLayout();
            this.podcastSubtitlePanel.ResumeLayout(false);
            this.podcastSubtitlePanel.PerformLayout();
            this.podcastScroll.ContainerPanel.ResumeLayout(false);
            this.podcastScroll.ResumeLayout(false);
            this.podcastPanel.ResumeLayout(false);
            this.podcastPanel.PerformLayout();
            this.categoryTreePanel.ResumeLayout(false);
            this.categoryTreePanel.PerformLayout();
            this.skipHoursPanel.ResumeLayout(false);
            this.skipHoursPanel.PerformLayout();
            this.styleSheetPanel.ResumeLayout(false);
            this.styleSheetPanel.PerformLayout();
            this.bodyPanel.ResumeLayout(false);
            this.tabPanel.ResumeLayout(false);
            this.generalTab.ResumeLayout(false);
            this.imageTab.ResumeLayout(false);
            this.skipTab.ResumeLayout(false);
            this.podcastTab.ResumeLayout(false);
            this.categoryTab.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
