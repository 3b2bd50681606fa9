namespace App
{
    partial class FeedExporter
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FeedExporter));
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btnNo = new DevComponents.DotNetBar.ButtonX();
            this.panel1 = new System.Windows.Forms.Panel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txtChannelInlink = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.chkLimitFeedItems = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnCopyToClipboard = new DevComponents.DotNetBar.ButtonX();
            this.btnSaveToFile = new DevComponents.DotNetBar.ButtonX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.lblPleaseWriteFeed = new DevComponents.DotNetBar.LabelX();
            this.txtYourRSSFeed = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.optRssFeedDotDotNetManual = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.optRssFeedChannelURI = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.reflectionImage2 = new DevComponents.DotNetBar.Controls.ReflectionImage();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.warningBox1 = new DevComponents.DotNetBar.Controls.WarningBox();
            this.FeedSaveDialog = new System.Windows.Forms.SaveFileDialog();
            this.panelEx1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            resources.ApplyResources(this.panelEx1, "panelEx1");
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.btnNo);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.WhiteSmoke;
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.WhiteSmoke;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelEx1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Top;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            // 
            // btnNo
            // 
            resources.ApplyResources(this.btnNo, "btnNo");
            this.btnNo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNo.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnNo.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnNo.Name = "btnNo";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.linkLabel1);
            this.panel1.Controls.Add(this.labelX3);
            this.panel1.Controls.Add(this.txtChannelInlink);
            this.panel1.Controls.Add(this.chkLimitFeedItems);
            this.panel1.Controls.Add(this.btnCopyToClipboard);
            this.panel1.Controls.Add(this.btnSaveToFile);
            this.panel1.Controls.Add(this.labelX2);
            this.panel1.Controls.Add(this.lblPleaseWriteFeed);
            this.panel1.Controls.Add(this.txtYourRSSFeed);
            this.panel1.Controls.Add(this.labelX6);
            this.panel1.Controls.Add(this.labelX1);
            this.panel1.Controls.Add(this.optRssFeedDotDotNetManual);
            this.panel1.Controls.Add(this.optRssFeedChannelURI);
            this.panel1.Controls.Add(this.reflectionImage2);
            this.panel1.Controls.Add(this.labelX4);
            this.panel1.Name = "panel1";
            // 
            // linkLabel1
            // 
            resources.ApplyResources(this.linkLabel1, "linkLabel1");
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.TabStop = true;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // labelX3
            // 
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.labelX3, "labelX3");
            this.labelX3.Name = "labelX3";
            // 
            // txtChannelInlink
            // 
            resources.ApplyResources(this.txtChannelInlink, "txtChannelInlink");
            this.txtChannelInlink.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.AllUrl;
            // 
            // 
            // 
            this.txtChannelInlink.Border.Class = "TextBoxBorder";
            this.txtChannelInlink.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtChannelInlink.ButtonCustom.DisplayPosition = ((int)(resources.GetObject("txtChannelInlink.ButtonCustom.DisplayPosition")));
            this.txtChannelInlink.ButtonCustom.Image = null;
            this.txtChannelInlink.ButtonCustom.Text = resources.GetString("txtChannelInlink.ButtonCustom.Text");
            this.txtChannelInlink.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject("txtChannelInlink.ButtonCustom2.DisplayPosition")));
            this.txtChannelInlink.ButtonCustom2.Image = null;
            this.txtChannelInlink.ButtonCustom2.Text = resources.GetString("txtChannelInlink.ButtonCustom2.Text");
            this.txtChannelInlink.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.txtChannelInlink.Name = "txtChannelInlink";
            this.txtChannelInlink.TextChanged += new System.EventHandler(this.txtChannelInlink_TextChanged);
            // 
            // chkLimitFeedItems
            // 
            // 
            // 
            // 
            this.chkLimitFeedItems.BackgroundStyle.Class = "";
            this.chkLimitFeedItems.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.chkLimitFeedItems, "chkLimitFeedItems");
            this.chkLimitFeedItems.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkLimitFeedItems.Name = "chkLimitFeedItems";
            this.chkLimitFeedItems.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkLimitFeedItems.CheckedChanged += new System.EventHandler(this.optRssFeedSelectionChanged);
            // 
            // btnCopyToClipboard
            // 
            resources.ApplyResources(this.btnCopyToClipboard, "btnCopyToClipboard");
            this.btnCopyToClipboard.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCopyToClipboard.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnCopyToClipboard.Image = AppResources.copy1;
            this.btnCopyToClipboard.Name = "btnCopyToClipboard";
            this.btnCopyToClipboard.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCopyToClipboard.Click += new System.EventHandler(this.btnCopyToClipboard_Click);
            // 
            // btnSaveToFile
            // 
            resources.ApplyResources(this.btnSaveToFile, "btnSaveToFile");
            this.btnSaveToFile.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSaveToFile.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnSaveToFile.Image = AppResources.disk_blue1;
            this.btnSaveToFile.Name = "btnSaveToFile";
            this.btnSaveToFile.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSaveToFile.Click += new System.EventHandler(this.btnSaveToFile_Click);
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.labelX2, "labelX2");
            this.labelX2.Name = "labelX2";
            // 
            // lblPleaseWriteFeed
            // 
            // 
            // 
            // 
            this.lblPleaseWriteFeed.BackgroundStyle.Class = "";
            this.lblPleaseWriteFeed.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.lblPleaseWriteFeed, "lblPleaseWriteFeed");
            this.lblPleaseWriteFeed.Name = "lblPleaseWriteFeed";
            // 
            // txtYourRSSFeed
            // 
            // 
            // 
            // 
            this.txtYourRSSFeed.Border.Class = "TextBoxBorder";
            this.txtYourRSSFeed.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtYourRSSFeed.ButtonCustom.DisplayPosition = ((int)(resources.GetObject("txtYourRSSFeed.ButtonCustom.DisplayPosition")));
            this.txtYourRSSFeed.ButtonCustom.Image = null;
            this.txtYourRSSFeed.ButtonCustom.Text = resources.GetString("txtYourRSSFeed.ButtonCustom.Text");
            this.txtYourRSSFeed.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject("txtYourRSSFeed.ButtonCustom2.DisplayPosition")));
            this.txtYourRSSFeed.ButtonCustom2.Image = null;
            this.txtYourRSSFeed.ButtonCustom2.Text = resources.GetString("txtYourRSSFeed.ButtonCustom2.Text");
            resources.ApplyResources(this.txtYourRSSFeed, "txtYourRSSFeed");
            this.txtYourRSSFeed.Name = "txtYourRSSFeed";
            this.txtYourRSSFeed.ReadOnly = true;
            // 
            // labelX6
            // 
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.labelX6, "labelX6");
            this.labelX6.Name = "labelX6";
            this.labelX6.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.labelX6.WordWrap = true;
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.labelX1, "labelX1");
            this.labelX1.Name = "labelX1";
            this.labelX1.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.labelX1.WordWrap = true;
            // 
            // optRssFeedDotDotNetManual
            // 
            // 
            // 
            // 
            this.optRssFeedDotDotNetManual.BackgroundStyle.Class = "";
            this.optRssFeedDotDotNetManual.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.optRssFeedDotDotNetManual, "optRssFeedDotDotNetManual");
            this.optRssFeedDotDotNetManual.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.optRssFeedDotDotNetManual.Checked = true;
            this.optRssFeedDotDotNetManual.CheckState = System.Windows.Forms.CheckState.Checked;
            this.optRssFeedDotDotNetManual.CheckValue = "Y";
            this.optRssFeedDotDotNetManual.Name = "optRssFeedDotDotNetManual";
            this.optRssFeedDotDotNetManual.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.optRssFeedDotDotNetManual.CheckedChanged += new System.EventHandler(this.optRssFeedSelectionChanged);
            // 
            // optRssFeedChannelURI
            // 
            // 
            // 
            // 
            this.optRssFeedChannelURI.BackgroundStyle.Class = "";
            this.optRssFeedChannelURI.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.optRssFeedChannelURI, "optRssFeedChannelURI");
            this.optRssFeedChannelURI.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.optRssFeedChannelURI.EnableMarkup = false;
            this.optRssFeedChannelURI.Name = "optRssFeedChannelURI";
            this.optRssFeedChannelURI.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.optRssFeedChannelURI.CheckedChanged += new System.EventHandler(this.optRssFeedSelectionChanged);
            // 
            // reflectionImage2
            // 
            resources.ApplyResources(this.reflectionImage2, "reflectionImage2");
            // 
            // 
            // 
            this.reflectionImage2.BackgroundStyle.Class = "";
            this.reflectionImage2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.reflectionImage2.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.reflectionImage2.Image = AppResources.wizard;
            this.reflectionImage2.Name = "reflectionImage2";
            // 
            // labelX4
            // 
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.labelX4, "labelX4");
            this.labelX4.Name = "labelX4";
            this.labelX4.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.labelX4.WordWrap = true;
            // 
            // warningBox1
            // 
            resources.ApplyResources(this.warningBox1, "warningBox1");
            this.warningBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(159)))));
            this.warningBox1.CloseButtonVisible = false;
            this.warningBox1.ColorScheme = DevComponents.DotNetBar.Controls.eWarningBoxColorScheme.Yellow;
            this.warningBox1.Name = "warningBox1";
            this.warningBox1.OptionsButtonVisible = false;
            // 
            // FeedSaveDialog
            // 
            this.FeedSaveDialog.DefaultExt = "xml";
            resources.ApplyResources(this.FeedSaveDialog, "saveFileDialog1");
            // 
            // FeedExporter
            // 
            this.AcceptButton = this.btnNo;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.warningBox1);
            this.Controls.Add(this.panelEx1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRssFeed";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.panelEx1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ButtonX btnNo;
        private DevComponents.DotNetBar.ButtonX btnCopyToClipboard;
        private DevComponents.DotNetBar.ButtonX btnSaveToFile;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.CheckBoxX optRssFeedDotDotNetManual;
        private DevComponents.DotNetBar.Controls.ReflectionImage reflectionImage2;
        private System.Windows.Forms.SaveFileDialog FeedSaveDialog;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkLimitFeedItems;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtChannelInlink;
        private DevComponents.DotNetBar.Controls.TextBoxX txtYourRSSFeed;
        private DevComponents.DotNetBar.Controls.CheckBoxX optRssFeedChannelURI;
        private DevComponents.DotNetBar.LabelX lblPleaseWriteFeed;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.DotNetBar.Controls.WarningBox warningBox1;

    }
}
