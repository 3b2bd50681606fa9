/*
 * Shows the channel-level fields of a parsed feed in editable controls: text fields, image and
 * stylesheet, skip days and hours, categories, editor addresses and podcast tags. The constructor
 * stores the parser, read-only flag and project, routes both skip trees' check events to one
 * handler, and raises the save button's click. LoadFeed copies each value from Parser.FeedInfos
 * into its control, loads the image preview, and hides panels that the feed type does not use. The
 * public suppressEvents flag starts true, is false while LoadFeed fills the controls, and is set
 * back to true at its end.
 */
namespace App
{
    using DevComponents.AdvTree;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.Editors;
    using DevComponents.Editors.DateTimeAdv;
    using branolix.Common.Gui;
    using branolix.FeedParser;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class FeedEditorPanel : UserControl
    {
        /// <summary>
        /// Backing delegate for the Changed event; the add and remove accessors combine subscribers
        /// into it and remove them from it.
        /// </summary>
        private ChangeHandler changedHandler;
        /// <summary>
        /// Passed to ApplyReadOnly once settings have loaded, not at construction.
        /// </summary>
        public bool readOnly;
        /// <summary>
        /// Holds the feed source; LoadFeed replaces it and reads FeedInfos from it.
        /// </summary>
        public Parser Parser;
        private Project context;
        private IContainer components;
        private ItemPanel toolbar;
        private ButtonItem saveButton;
        private ButtonItem previewButton;
        private ButtonItem addButton;
        private ButtonItem removeButton;
        private ButtonItem podcastButton;
        private Panel headerPanel;
        private Panel bodyPanel;
        private TabbedPanel tabPanel;
        private TabbedPanelTab generalTab;
        private PanelEx generalPanel;
        private TabbedPanelTab imageTab;
        private TabbedPanelTab skipTab;
        private TabbedPanelTab podcastTab;
        private TabbedPanelTab categoryTab;
        private TabbedPanel generalTabPanel;
        private TabbedPanel imageTabPanel;
        private TabbedPanel skipTabPanel;
        private TabbedPanel podcastTabPanel;
        private ScrollBox generalScroll;
        private Panel categoryPanel;
        private LabelX idLabel;
        private TextBoxX idTextBox;
        private Panel languagePanel;
        private LabelX languageLabel;
        private ComboBoxEx languageComboBox;
        private Panel pubDatePanel;
        private LabelX pubDateLabel;
        private DateTimeInput pubDateInput;
        private Panel copyrightPanel;
        private LabelX copyrightLabel;
        private TextBoxX copyrightTextBox;
        private Panel titlePanel;
        private LabelX titleLabel;
        private TextBoxX titleTextBox;
        private Panel descriptionPanel;
        private LabelX descriptionLabel;
        private TextBoxX descriptionTextBox;
        private Panel linkPanel;
        private TextBoxX linkTextBox;
        private LabelX linkLabel;
        private ScrollBox imageScroll;
        private Panel imageTitlePanel;
        private LabelX imageTitleLabel;
        private TextBoxX imageTitleTextBox;
        private Panel imageLinkPanel;
        private LabelX imageDescriptionLabel;
        private TextBoxX imageDescriptionTextBox;
        private Panel imageDescriptionPanel;
        private LabelX imageLinkLabel;
        private TextBoxX imageLinkTextBox;
        private Panel imageUrlPanel;
        private LabelX imageUrlLabel;
        private TextBoxX imageUrlTextBox;
        private PictureBox imagePictureBox;
        private PanelEx previewPanel;
        private ScrollBox skipScroll;
        private Panel webMasterPanel;
        private LabelX webMasterLabel;
        private TextBoxX webMasterTextBox;
        private Panel managingEditorPanel;
        private LabelX managingEditorLabel;
        private TextBoxX managingEditorTextBox;
        private ScrollBox categoryScroll;
        private Panel podcastFlagsPanel;
        private DevComponents.DotNetBar.Controls.CheckBoxX blockCheckBox;
        private DevComponents.DotNetBar.Controls.CheckBoxX explicitCheckBox;
        private Panel podcastCategoryPanel;
        private LabelX podcastCategoryLabel;
        private TextBoxX podcastCategoryTextBox;
        private Panel podcastImagePanel;
        private LabelX podcastImageLabel;
        private TextBoxX podcastImageTextBox;
        private Panel podcastKeywordsPanel;
        private LabelX podcastKeywordsLabel;
        private TextBoxX podcastKeywordsTextBox;
        private Panel podcastDurationPanel;
        private LabelX podcastDurationLabel;
        private TextBoxX podcastDurationTextBox;
        private Panel podcastAuthorPanel;
        private LabelX podcastAuthorLabel;
        private TextBoxX podcastAuthorTextBox;
        private Panel podcastSummaryPanel;
        private LabelX podcastSummaryLabel;
        private TextBoxX podcastSummaryTextBox;
        private Panel podcastSubtitlePanel;
        private LabelX podcastSubtitleLabel;
        private TextBoxX podcastSubtitleTextBox;
        private ScrollBox podcastScroll;
        private Panel podcastPanel;
        private FeedCategoryEditor categoryEditor;
        private LabelX categoryLabel;
        private Panel categoryTreePanel;
        private LabelX categoryTreeLabel;
        /// <summary>
        /// LoadFeed matches these nodes to feed.SkipDays by position, so Nodes[i] takes
        /// SkipDays[i]; the tree needs at least as many nodes as the list has entries.
        /// </summary>
        private ComboTree skipDaysTree;
        private Node sundayNode;
        private Node mondayNode;
        private Node tuesdayNode;
        private Node wednesdayNode;
        private Node thursdayNode;
        private Node fridayNode;
        private Node saturdayNode;
        private Panel skipHoursPanel;
        private LabelX skipHoursLabel;
        /// <summary>
        /// The 24 hour nodes are filled by position from feed.SkipHours, so index 0 maps to
        /// hour0Node and index 23 to hour23Node.
        /// </summary>
        private ComboTree skipHoursTree;
        private Node hour0Node;
        private Node hour1Node;
        private Node hour2Node;
        private Node hour3Node;
        private Node hour4Node;
        private Node hour5Node;
        private Node hour6Node;
        private Node hour7Node;
        private Node hour8Node;
        private Node hour9Node;
        private Node hour10Node;
        private Node hour11Node;
        private Node hour12Node;
        private Node hour13Node;
        private Node hour14Node;
        private Node hour15Node;
        private Node hour16Node;
        private Node hour17Node;
        private Node hour18Node;
        private Node hour19Node;
        private Node hour20Node;
        private Node hour21Node;
        private Node hour22Node;
        private Node hour23Node;
        private Panel styleSheetPanel;
        private LabelX styleSheetUrlLabel;
        private LabelX styleSheetTypeLabel;
        private ComboBoxEx styleSheetUrlComboBox;
        private ComboBoxEx styleSheetTypeComboBox;
        private ComboItem cssStyleItem;
        private ComboItem xslStyleItem;
        /// <summary>
        /// Starts true; LoadFeed sets it to false before filling the controls and back to true at
        /// the end.
        /// </summary>
        public bool suppressEvents = true;

        /// <summary>
        /// InitializeComponent must run first because every control field used below, such as the
        /// skip trees and the scroll boxes, is created there.
        /// </summary>
        public FeedEditorPanel(ref Parser parser, bool readOnly, Project project)
        {
            InitializeComponent();
            Parser = parser;
            this.readOnly = readOnly;
            context = project;
            // Both trees report check changes to the same handler, so it serves day nodes and hour
            // nodes alike.
            skipDaysTree.AdvTree.AfterCheck += new AdvTreeCellEventHandler(OnTimeBox_Checkeds);
            skipHoursTree.AdvTree.AfterCheck += new AdvTreeCellEventHandler(OnTimeBox_Checkeds);
            // Gives all five tab scroll boxes the toolbar's border colour so the tabs match.
            generalScroll.BorderColor = podcastScroll.BorderColor = skipScroll.BorderColor = imageScroll.BorderColor = categoryScroll.BorderColor = toolbar.BackgroundStyle.BorderColor;
            // Runs the save button's click handlers as if it had been clicked, during construction
            // and before any feed is loaded.
            saveButton.RaiseClick();
        }

        public event ChangeHandler Changed
        {
            add { changedHandler += value; }
            remove { changedHandler -= value; }
        }

        /// <summary>
        /// Replaces Parser and fills every control from its FeedInfos. Presentation steps come
        /// after the values are set: first the image preview, then the panel visibility for the
        /// feed type, then ApplyTreeChecks.
        /// </summary>
        public void LoadFeed(Parser parser)
        {
            suppressEvents = false;
            Parser = parser;
            Feed feed = Parser.FeedInfos;
            titleTextBox.Text = feed.Title;
            descriptionTextBox.Text = feed.Description;
            linkTextBox.Text = feed.Link;
            copyrightTextBox.Text = feed.Copyright;
            languageComboBox.Text = feed.Language;
            imageUrlTextBox.Text = feed.Image.URL;
            imageTitleTextBox.Text = feed.Image.Title;
            imageLinkTextBox.Text = feed.Image.Link;
            imageDescriptionTextBox.Text = feed.Image.Description;
            styleSheetUrlComboBox.Text = feed.StyleSheet.URL;
            styleSheetTypeComboBox.Text = feed.StyleSheet.Type;
            // Copies flags by index, so only as many day nodes are changed as SkipDays has
            // entries.
            for (int i = 0; i < feed.SkipDays.Count; i++)
            {
                skipDaysTree.Nodes[i].Checked = feed.SkipDays[i];
            }
            for (int j = 0; j < feed.SkipHours.Count; j++)
            {
                skipHoursTree.Nodes[j].Checked = feed.SkipHours[j];
            }
            // W3CDateTime.MinValue stands for no date. A real date is shown with LockUpdateChecked
            // true. Otherwise the input shows the current time with LockUpdateChecked false, so
            // the two cases can still be told apart.
            if (feed.pubDate != branolix.W3CDateTime.W3CDateTime.MinValue)
            {
                pubDateInput.Value = feed.pubDate.DateTime;
                pubDateInput.LockUpdateChecked = true;
            }
            else
            {
                pubDateInput.Value = DateTime.Now;
                pubDateInput.LockUpdateChecked = false;
            }
            // The editor receives the feed's Categories collection as is.
            categoryEditor.Categories = feed.Categories;
            managingEditorTextBox.Text = feed.managingEditor;
            webMasterTextBox.Text = feed.webMaster;
            idTextBox.Text = feed.ID;
            podcastCategoryTextBox.Text = feed.Podcast.Category;
            podcastDurationTextBox.Text = feed.Podcast.Duration;
            podcastKeywordsTextBox.Text = feed.Podcast.Keywords;
            podcastSubtitleTextBox.Text = feed.Podcast.Subtitle;
            podcastSummaryTextBox.Text = feed.Podcast.Summary;
            podcastImageTextBox.Text = feed.Podcast.Image;
            podcastAuthorTextBox.Text = feed.Podcast.Author;
            blockCheckBox.Checked = feed.Podcast.Block;
            explicitCheckBox.Checked = feed.Podcast.Explicit;
            // Uses the image URL just written to the text box; a missing or unloadable image
            // leaves the placeholder text.
            LoadImagePreview(feed.Image.URL);
            // Reads Type through Parser.FeedInfos, which is the same object as feed above.
            ApplyFeedType(Parser.FeedInfos.Type);
            // Runs after the check states have been copied, so it works on the loaded values.
            ApplyTreeChecks();
            suppressEvents = true;
        }

        /// <summary>
        /// Loads the image from url into the picture box and picks a size mode. A null or empty
        /// url, or any exception from loading, leaves previewPanel showing AppResources.strPreview.
        /// </summary>
        private void LoadImagePreview(string url)
        {
            if (url != string.Empty && url != null)
            {
                try
                {
                    // Clears the previous image first, so a failed load does not leave the old
                    // feed's picture on screen.
                    imagePictureBox.Image = null;
                    imagePictureBox.Load(url);
                    // Zoom is used if the image is larger than the box in either dimension. For
                    // example, a 400x100 image in a 200x150 box is wider, so it is zoomed; a
                    // 100x80 image fits and is centred at full size.
                    if (imagePictureBox.Image.Width > imagePictureBox.Width || imagePictureBox.Image.Height > imagePictureBox.Height)
                    {
                        imagePictureBox.SizeMode = PictureBoxSizeMode.Zoom;
                    }
                    else
                    {
                        imagePictureBox.SizeMode = PictureBoxSizeMode.CenterImage;
                    }
                    // Removes the placeholder text once an image is shown.
                    previewPanel.Text = string.Empty;
                }
                catch
                {
                    previewPanel.Text = AppResources.strPreview;
                }
            }
            else
            {
                previewPanel.Text = AppResources.strPreview;
            }
        }

        /// <summary>
        /// Fills the language list before applying the read-only state, so the combo box has its
        /// items whether or not it ends up editable.
        /// </summary>
        private void OnSettingsLoaded(object sender, EventArgs e)
        {
            MainForm.PopulateComboBox(languageComboBox);
            ApplyReadOnly(readOnly);
        }

        /// <summary>
        /// Only hides panels; the one thing shown is podcastButton, for RSS 2.0. A later call with
        /// another type therefore does not bring back panels hidden by an earlier call.
        /// </summary>
        public void ApplyFeedType(FeedType type)
        {
            switch (type)
            {
                case FeedType.xtAtom:
                    webMasterPanel.Visible = false;
                    copyrightPanel.Visible = false;
                    languagePanel.Visible = false;
                    imageLinkPanel.Visible = false;
                    imageDescriptionPanel.Visible = false;
                    imageTitlePanel.Visible = false;
                    skipHoursPanel.Visible = false;
                    categoryTreePanel.Visible = false;
                    podcastPanel.Visible = false;
                    break;
                // RSS 2.0 hides categoryPanel and shows the podcast button; the podcast panel
                // stays as it was.
                case FeedType.xtRSS20:
                    categoryPanel.Visible = false;
                    podcastButton.Visible = true;
                    break;
                // RDF and RSS 0.91 share one branch: both hide categoryPanel and the podcast
                // panel.
                case FeedType.xtRDF:
                case FeedType.xtRSS091:
                    categoryPanel.Visible = false;
                    podcastPanel.Visible = false;
                    break;
                // RSS 0.92 hides only categoryPanel.
                case FeedType.xtRSS092:
                    categoryPanel.Visible = false;
                    break;
                // An unknown type leaves all panels as they are.
                case FeedType.xtUnknown:
                    break;
            }
        }
    }
}
