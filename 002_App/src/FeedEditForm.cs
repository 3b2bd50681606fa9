/*
 * A dialog that collects a feed URL and a title, and enables OK only while both text boxes hold
 * text. Each edit to either box re-runs that check. The URL box has two inline buttons: one checks
 * whether the URL can be reached, and the other opens it as a web page. The title box's button
 * fetches the feed at the typed URL and copies the feed's title into the title box. Every method
 * except the constructor logs any exception through ErrorReporter, with the form as context, and
 * then rethrows it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.AdvTree;


namespace App
{
    using branolix.FeedParser;
    
    
    public partial class FeedEditForm : DevComponents.DotNetBar.Office2007Form
    {
        
        
        public FeedEditForm()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the font is applied to a form whose child
            // controls are already created and attached.
            branolix.Common.Gui.FormFont.SetGuiFont(this);
        }
        
        /// <summary>
        /// Returns the URL text exactly as typed, with no trimming or validation.
        /// </summary>
        public string Url
        {
            get
            {
                try
                {
                    return this.urlTextBox.Text;
                }
                catch (Exception ex)
                {
                    ErrorReporter.LogError(ex, this);
                    throw;
                }
            }
        }
        
        public string Title
        {
            get
            {
                try
                {
                    return this.titleTextBox.Text;
                }
                catch (Exception ex)
                {
                    ErrorReporter.LogError(ex, this);
                    throw;
                }
            }
        }
        
        private void OnLoad(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                ErrorReporter.LogEventError(ex, this, sender, e);
                throw;
            }
        }
        
        /// <summary>
        /// Any character counts, so a title made only of spaces still enables OK. For example, a
        /// URL of "a" with a title of "" leaves OK disabled, and typing "b" into the title enables
        /// it. The `&amp;` evaluates both comparisons.
        /// </summary>
        private void UpdateOkButton()
        {
            try
            {
                if (((this.urlTextBox.Text != string.Empty) 
                            & (this.titleTextBox.Text != string.Empty)))
                {
                    this.okButton.Enabled = true;
                }
                else
                {
                    this.okButton.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                ErrorReporter.LogError(ex, this);
                throw;
            }
        }
        
        /// <summary>
        /// Clearing either box disables OK at once, because this runs on every edit.
        /// </summary>
        private void urlTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                this.UpdateOkButton();
            }
            catch (Exception ex)
            {
                ErrorReporter.LogEventError(ex, this, sender, e);
                throw;
            }
        }
        
        private void titleTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                this.UpdateOkButton();
            }
            catch (Exception ex)
            {
                ErrorReporter.LogEventError(ex, this, sender, e);
                throw;
            }
        }
        
        /// <summary>
        /// The sender is cast to TextBoxX, which holds because InitializeComponent wires this
        /// handler only to the URL box. An empty URL skips the reachability check.
        /// </summary>
        private void urlTextBox_ButtonCustomClick(object sender, EventArgs e)
        {
            try
            {
                if ((((DevComponents.DotNetBar.Controls.TextBoxX)(sender)).Text != string.Empty))
                {
                    System.Boolean bConnected = branolix.Common.Helper.IsUrlAccessable(((DevComponents.DotNetBar.Controls.TextBoxX)(sender)).Text, true);
                }
            }
            catch (Exception ex)
            {
                ErrorReporter.LogEventError(ex, this, sender, e);
                throw;
            }
        }
        
        /// <summary>
        /// The second inline button passes the typed URL to OpenWebPage, and does nothing when the
        /// box is empty.
        /// </summary>
        private void urlTextBox_ButtonCustom2Click(object sender, EventArgs e)
        {
            try
            {
                if ((((DevComponents.DotNetBar.Controls.TextBoxX)(sender)).Text != string.Empty))
                {
                    System.Boolean bOpen = branolix.Common.Helper.OpenWebPage(((DevComponents.DotNetBar.Controls.TextBoxX)(sender)).Text);
                }
            }
            catch (Exception ex)
            {
                ErrorReporter.LogEventError(ex, this, sender, e);
                throw;
            }
        }
        
        private void titleTextBox_ButtonCustomClick(object sender, EventArgs e)
        {
            // Declared outside the try so the catch can report it as state. It stays null if
            // FetchFeed throws.
            Parser oParse = default(Parser);
            try
            {
                if ((this.urlTextBox.Text != string.Empty))
                {
                    oParse = Project.FetchFeed(this.urlTextBox.Text);
                    // A null result leaves the current title unchanged.
                    if ((oParse != null))
                    {
                        // Changing Text raises TextChanged, which re-runs UpdateOkButton.
                        this.titleTextBox.Text = oParse.FeedInfos.Title;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorReporter.LogEventErrorWithState(ex, this, sender, e, oParse);
                throw;
            }
        }
        
        /// <summary>
        /// The component container is disposed only on explicit disposal, when disposing is true.
        /// On the finalizer path only the base class runs.
        /// </summary>
        protected override void Dispose(System.Boolean disposing)
        {
            try
            {
                if (disposing)
                {
                    if ((this.components != null))
                    {
                        this.components.Dispose();
                    }
                }
                base.Dispose(disposing);
            }
            catch (Exception ex)
            {
                ErrorReporter.LogDisposeError(ex, this, disposing);
                throw;
            }
        }
        
        /// <summary>
        /// Layout is suspended on the button panel and the form, and the tree is held in BeginInit,
        /// until every property is set. They are then resumed in reverse. Each control's resources
        /// are applied under the same key as its Name. AcceptButton and CancelButton map Enter and
        /// Esc to the OK and Cancel buttons, whose DialogResult values close the dialog.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = default(System.ComponentModel.ComponentResourceManager);
            DevComponents.DotNetBar.BaseItem[] subItems = default(DevComponents.DotNetBar.BaseItem[]);
            try
            {
                resources = new System.ComponentModel.ComponentResourceManager(typeof(FeedEditForm));
                this.headerPanel = new DevComponents.DotNetBar.PanelEx();
                this.buttonPanel = new DevComponents.DotNetBar.PanelEx();
                this.dropDownButton = new DevComponents.DotNetBar.ButtonX();
                this.dropDownContainerItem = new DevComponents.DotNetBar.ControlContainerItem();
                this.okButton = new DevComponents.DotNetBar.ButtonX();
                this.cancelButton = new DevComponents.DotNetBar.ButtonX();
                this.captionLabel1 = new DevComponents.DotNetBar.LabelX();
                this.captionLabel2 = new DevComponents.DotNetBar.LabelX();
                this.titleTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
                this.urlTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
                this.feedTree = new DevComponents.AdvTree.AdvTree();
                this.treeNodeConnector = new DevComponents.AdvTree.NodeConnector();
                this.treeNodeStyle = new DevComponents.DotNetBar.ElementStyle();
                this.buttonPanel.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.feedTree)).BeginInit();
                this.SuspendLayout();
                this.headerPanel.AccessibleDescription = null;
                this.headerPanel.AccessibleName = null;
                resources.ApplyResources(this.headerPanel, ResourceStrings.ReadPackedString(15284));
                this.headerPanel.CanvasColor = System.Drawing.SystemColors.Control;
                this.headerPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
                this.headerPanel.Name = ResourceStrings.ReadPackedString(15284);
                this.headerPanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
                this.headerPanel.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
                this.headerPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
                this.headerPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
                this.headerPanel.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
                this.headerPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
                this.headerPanel.Style.GradientAngle = 90;
                this.headerPanel.Style.MarginLeft = 8;
                this.buttonPanel.AccessibleDescription = null;
                this.buttonPanel.AccessibleName = null;
                resources.ApplyResources(this.buttonPanel, ResourceStrings.ReadPackedString(2007));
                this.buttonPanel.CanvasColor = System.Drawing.SystemColors.Control;
                this.buttonPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
                this.buttonPanel.Controls.Add(this.dropDownButton);
                this.buttonPanel.Controls.Add(this.okButton);
                this.buttonPanel.Controls.Add(this.cancelButton);
                this.buttonPanel.Font = null;
                this.buttonPanel.Name = ResourceStrings.ReadPackedString(2007);
                this.buttonPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
                this.buttonPanel.Style.BackColor1.Color = System.Drawing.Color.WhiteSmoke;
                this.buttonPanel.Style.BackColor2.Color = System.Drawing.Color.WhiteSmoke;
                this.buttonPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
                this.buttonPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
                this.buttonPanel.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Top;
                this.buttonPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
                this.buttonPanel.Style.GradientAngle = 90;
                this.dropDownButton.AccessibleDescription = null;
                this.dropDownButton.AccessibleName = null;
                this.dropDownButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
                resources.ApplyResources(this.dropDownButton, ResourceStrings.ReadPackedString(39565));
                this.dropDownButton.AntiAlias = true;
                this.dropDownButton.AutoExpandOnClick = true;
                this.dropDownButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
                this.dropDownButton.CommandParameter = null;
                this.dropDownButton.Font = null;
                this.dropDownButton.Name = ResourceStrings.ReadPackedString(39565);
                DevComponents.DotNetBar.SubItemsCollection subItemsCollection = this.dropDownButton.SubItems;
                subItems = new DevComponents.DotNetBar.BaseItem[] {
                        this.dropDownContainerItem};
                subItemsCollection.AddRange(subItems);
                this.dropDownContainerItem.AllowItemResize = false;
                resources.ApplyResources(this.dropDownContainerItem, ResourceStrings.ReadPackedString(39584));
                this.dropDownContainerItem.CommandParameter = null;
                this.dropDownContainerItem.GlobalItem = false;
                this.dropDownContainerItem.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
                this.dropDownContainerItem.Name = ResourceStrings.ReadPackedString(39584);
                this.okButton.AccessibleDescription = null;
                this.okButton.AccessibleName = null;
                this.okButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
                resources.ApplyResources(this.okButton, ResourceStrings.ReadPackedString(22422));
                this.okButton.AntiAlias = true;
                this.okButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
                this.okButton.CommandParameter = null;
                this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.okButton.Font = null;
                this.okButton.Name = ResourceStrings.ReadPackedString(22422);
                this.cancelButton.AccessibleDescription = null;
                this.cancelButton.AccessibleName = null;
                this.cancelButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
                resources.ApplyResources(this.cancelButton, ResourceStrings.ReadPackedString(2055));
                this.cancelButton.AntiAlias = true;
                this.cancelButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
                this.cancelButton.CommandParameter = null;
                this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                this.cancelButton.Font = null;
                this.cancelButton.Name = ResourceStrings.ReadPackedString(2055);
                this.captionLabel1.AccessibleDescription = null;
                this.captionLabel1.AccessibleName = null;
                resources.ApplyResources(this.captionLabel1, ResourceStrings.ReadPackedString(15217));
                this.captionLabel1.BackgroundImage = null;
                this.captionLabel1.CommandParameter = null;
                this.captionLabel1.Font = null;
                this.captionLabel1.Name = ResourceStrings.ReadPackedString(15217);
                this.captionLabel2.AccessibleDescription = null;
                this.captionLabel2.AccessibleName = null;
                resources.ApplyResources(this.captionLabel2, ResourceStrings.ReadPackedString(15173));
                this.captionLabel2.BackgroundImage = null;
                this.captionLabel2.CommandParameter = null;
                this.captionLabel2.Font = null;
                this.captionLabel2.Name = ResourceStrings.ReadPackedString(15173);
                this.titleTextBox.AccessibleDescription = null;
                this.titleTextBox.AccessibleName = null;
                resources.ApplyResources(this.titleTextBox, ResourceStrings.ReadPackedString(1426));
                this.titleTextBox.BackgroundImage = null;
                this.titleTextBox.Border.Class = ResourceStrings.ReadPackedString(131);
                this.titleTextBox.ButtonCustom.DisplayPosition = ((int)(resources.GetObject(ResourceStrings.ReadPackedString(39631))));
                this.titleTextBox.ButtonCustom.Image = ((System.Drawing.Image)(AppResources.earth_preferences));
                this.titleTextBox.ButtonCustom.Text = resources.GetString(ResourceStrings.ReadPackedString(39720));
                this.titleTextBox.ButtonCustom.Visible = true;
                this.titleTextBox.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject(ResourceStrings.ReadPackedString(39787))));
                this.titleTextBox.ButtonCustom2.Image = null;
                this.titleTextBox.ButtonCustom2.Text = resources.GetString(ResourceStrings.ReadPackedString(39878));
                this.titleTextBox.Font = null;
                this.titleTextBox.Name = ResourceStrings.ReadPackedString(1426);
                this.titleTextBox.ButtonCustomClick += new System.EventHandler(this.titleTextBox_ButtonCustomClick);
                this.titleTextBox.TextChanged += new System.EventHandler(this.titleTextBox_TextChanged);
                this.urlTextBox.AccessibleDescription = null;
                this.urlTextBox.AccessibleName = null;
                resources.ApplyResources(this.urlTextBox, ResourceStrings.ReadPackedString(1607));
                this.urlTextBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
                this.urlTextBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.AllUrl;
                this.urlTextBox.BackgroundImage = null;
                this.urlTextBox.Border.Class = ResourceStrings.ReadPackedString(131);
                this.urlTextBox.ButtonCustom.DisplayPosition = ((int)(resources.GetObject(ResourceStrings.ReadPackedString(15326))));
                this.urlTextBox.ButtonCustom.Image = ((System.Drawing.Image)(AppResources.earth_connection));
                this.urlTextBox.ButtonCustom.Text = resources.GetString(ResourceStrings.ReadPackedString(15413));
                this.urlTextBox.ButtonCustom.Visible = true;
                this.urlTextBox.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject(ResourceStrings.ReadPackedString(15478))));
                this.urlTextBox.ButtonCustom2.Image = ((System.Drawing.Image)(AppResources.earth_view));
                this.urlTextBox.ButtonCustom2.Text = resources.GetString(ResourceStrings.ReadPackedString(15567));
                this.urlTextBox.ButtonCustom2.Visible = true;
                this.urlTextBox.Font = null;
                this.urlTextBox.Name = ResourceStrings.ReadPackedString(1607);
                this.urlTextBox.ButtonCustom2Click += new System.EventHandler(this.urlTextBox_ButtonCustom2Click);
                this.urlTextBox.ButtonCustomClick += new System.EventHandler(this.urlTextBox_ButtonCustomClick);
                this.urlTextBox.TextChanged += new System.EventHandler(this.urlTextBox_TextChanged);
                this.feedTree.AccessibleDescription = null;
                this.feedTree.AccessibleName = null;
                this.feedTree.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
                this.feedTree.AllowDrop = true;
                resources.ApplyResources(this.feedTree, ResourceStrings.ReadPackedString(39947));
                this.feedTree.BackColor = System.Drawing.SystemColors.Window;
                this.feedTree.BackgroundImage = null;
                this.feedTree.BackgroundStyle.Class = ResourceStrings.ReadPackedString(38257);
                this.feedTree.ExpandButtonType = DevComponents.AdvTree.eExpandButtonType.Triangle;
                this.feedTree.Font = null;
                this.feedTree.LicenseKey = ResourceStrings.ReadPackedString(397);
                this.feedTree.Name = ResourceStrings.ReadPackedString(39947);
                this.feedTree.NodesConnector = this.treeNodeConnector;
                this.feedTree.NodeStyle = this.treeNodeStyle;
                this.feedTree.PathSeparator = ResourceStrings.ReadPackedString(38317);
                int styleIndex = this.feedTree.Styles.Add(this.treeNodeStyle);
                this.treeNodeConnector.LineColor = System.Drawing.SystemColors.ControlText;
                this.treeNodeStyle.Name = ResourceStrings.ReadPackedString(38320);
                this.treeNodeStyle.TextColor = System.Drawing.SystemColors.ControlText;
                this.AcceptButton = this.okButton;
                this.AccessibleDescription = null;
                this.AccessibleName = null;
                resources.ApplyResources(this, ResourceStrings.ReadPackedString(264));
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.BackColor = System.Drawing.SystemColors.Window;
                this.BackgroundImage = null;
                this.CancelButton = this.cancelButton;
                this.Controls.Add(this.urlTextBox);
                this.Controls.Add(this.titleTextBox);
                this.Controls.Add(this.captionLabel2);
                this.Controls.Add(this.captionLabel1);
                this.Controls.Add(this.buttonPanel);
                this.Controls.Add(this.headerPanel);
                this.Controls.Add(this.feedTree);
                this.DoubleBuffered = true;
                this.Font = null;
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
                this.Icon = null;
                this.MaximizeBox = false;
                this.MinimizeBox = false;
                this.Name = ResourceStrings.ReadPackedString(39974);
                this.ShowInTaskbar = false;
                this.Load += new System.EventHandler(this.OnLoad);
                this.buttonPanel.ResumeLayout(false);
                ((System.ComponentModel.ISupportInitialize)(this.feedTree)).EndInit();
                this.ResumeLayout(false);
                this.PerformLayout();
            }
            catch (Exception ex)
            {
                ErrorReporter.LogEventError(ex, this, resources, subItems);
                throw;
            }
        }
    }
}
