/*
 * Presents one feed item for editing in a WinForms user control. LoadItem copies the item's
 * description, link, title, date, author, GUID, comments, source, categories, enclosure and
 * podcast values into the child controls and keeps the item as currentItem. ApplyFeedType hides
 * the fields a given feed format lacks, and the write-only IsReadOnly switches the editing
 * controls between locked and editable. SetLink replaces just the link text. Each public member
 * logs a failure through ErrorReporter and rethrows it, so callers still receive the exception.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;

using ActiproSoftware.Drawing;
using ActiproSoftware.SyntaxEditor;

using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

using branolix.FeedParser;


namespace App
{
    public partial class EnclosurePanel : UserControl
    {



        #region Constructor

        /// <summary>
        /// Standardkonstruktor
        /// </summary>
        public EnclosurePanel()
        {
            // InitializeComponent creates the child controls, so it has to run before syntaxEditor
            // is used below; until then syntaxEditor is still null.
            InitializeComponent();
            //Sets the value of the DoubleBuffered property to the specified value. 
            this.DoubleBuffered = true;
            //Creates a visual studio 2005 syntax document renderer and sets
            //it as to the Renderer property of syntaxEditor.
            syntaxEditor.Renderer = new VisualStudio2005SyntaxEditorRenderer();
            //Sets the border style of this rendered to a solid black border.
            (syntaxEditor.Renderer as VisualStudio2005SyntaxEditorRenderer).Border = new SimpleBorder(SimpleBorderStyle.Solid, Color.Black);
        }

        #endregion //Constructor



        #region Methods

        /// <summary>
        /// Blendet die Felder aus, die der Feedtyp nicht kennt.
        /// </summary>
        /// <param name="Type"></param>
        public void ApplyFeedType(FeedType Type)
        {
            //--
            try
            {
                //--
                switch (Type)
                {
                    // The switch only hides controls, and the only control any case makes visible
                    // is enclosureTab for RSS 2.0. A panel first set to RDF and then to another
                    // type therefore keeps the RDF fields hidden. RDF hides the permalink check,
                    // the comments, the source name and URL, and the categories.
                    case FeedType.xtRDF:
                        //--
                        this.isPermaLinkCheck.Visible = false;
                        this.commentsLabel.Visible = false;
                        this.commentsBox.Visible = false;
                        this.sourceNameBox.Visible = false;
                        this.sourceUrlBox.Visible = false;
                        this.sourceNameLabel.Visible = false;
                        this.sourceUrlLabel.Visible = false;
                        this.categoriesLabel.Visible = false;
                        this.categoryEditor.Visible = false;
                        break;
                    // RSS 2.0 hides nothing and only makes the enclosure tab visible.
                    case FeedType.xtRSS20:
                        this.enclosureTab.Visible = true;
                        break;
                    // Hides author, GUID, date, comments and source; the source tab and the
                    // category editor stay visible. (RSS 0.90 has no FeedType of its own: such
                    // feeds are RDF, the first case.)
                    case FeedType.xtRSS091:
                        this.commentsLabel.Visible = false;
                        this.commentsBox.Visible = false;
                        this.sourceNameBox.Visible = false;
                        this.sourceUrlBox.Visible = false;
                        this.sourceNameLabel.Visible = false;
                        this.sourceUrlLabel.Visible = false;
                        this.authorLabel.Visible = false;
                        this.authorBox.Visible = false;
                        this.guidLabel.Visible = false;
                        this.guidBox.Visible = false;
                        this.isPermaLinkCheck.Visible = false;
                        this.pubDateLabel.Visible = false;
                        this.pubDateInput.Visible = false;
                        break;
                    // RSS 0.92, Atom and podcast feeds leave visibility as it is. So does any
                    // FeedType value without a case, since the switch has no default.
                    case FeedType.xtRSS092:
                        break;
                    case FeedType.xtAtom:
                        break;
                    case FeedType.xtPodcast:
                        break;
                }
            }
            //--
            catch (Exception e) { ErrorReporter.LogEventError(e, this, Type, Type); throw; }
            //--
        }


        /// <summary>
        /// Readonly
        /// </summary>
        public bool IsReadOnly
        {
            //--
            set
            {
                //--
                try
                {
                    //--
                    {
                        //--
                        this.isPermaLinkCheck.Enabled = !value;
                        //--
                        this.syntaxEditor.Document.ReadOnly = value;
                        // Text boxes take ReadOnly = value, while the check boxes, date input and
                        // content-type combo take Enabled = !value; both forms lock the control
                        // when value is true.
                        this.linkBox.ReadOnly = value;
                        this.titleBox.ReadOnly = value;
                        this.authorBox.ReadOnly = value;
                        this.commentsBox.ReadOnly = value;
                        this.guidBox.ReadOnly = value;
                        // The GUID box's custom button is switched through Enabled, apart from the
                        // box's own ReadOnly flag.
                        this.guidBox.ButtonCustom.Enabled = !value;
                        this.sourceNameBox.ReadOnly = value;
                        this.sourceUrlBox.ReadOnly = value;
                        this.pubDateInput.Enabled = !value;
                        // The category editor is locked through ButtonsDisabled, which takes value
                        // directly rather than inverted.
                        this.categoryEditor.ButtonsDisabled = value;
                        //--
                        this.descriptionEditor.ReadOnly = value;
                        // Enclosure fields; the size box's custom button is switched at the end of
                        // the block.
                        this.enclosureSizeBox.ReadOnly = value;
                        this.contentTypeComboBox.Enabled = !value;
                        this.enclosureUrlBox.ReadOnly = value;
                        // These lines follow value like the assignments above, so assigning
                        // false unlocks them again.
                        this.podcastCategoryBox.ReadOnly = value;
                        this.podcastDurationBox.ReadOnly = value;
                        this.podcastKeywordsBox.ReadOnly = value;
                        this.podcastSubtitleBox.ReadOnly = value;
                        this.podcastSummaryBox.ReadOnly = value;
                        this.podcastImageBox.ReadOnly = value;
                        this.podcastAuthorBox.ReadOnly = value;
                        this.podcastBlockCheck.Enabled = !value;
                        this.podcastExplicitCheck.Enabled = !value;
                        //--
                        this.enclosureSizeBox.ButtonCustom.Enabled = !value;
                    }
                }
                //--
                catch (Exception e) { ErrorReporter.LogDisposeError(e, this, value); throw; }
                //--
            }
        }

        /// <summary>
        /// Setzt den Link in die Textbox
        /// </summary>
        /// <param name="link">Link des Items</param>
        public void SetLink(string link)
        { 
            //--
            try
            {
                // Only the text box changes; currentItem is not updated here.
                this.linkBox.Text = link; 
            }
            //--
            catch (Exception e) { ErrorReporter.LogDisposeError(e, this, link); throw; }
            //--
        }

        /// <summary>
        /// Ein neues Item kann gesetzt werden
        /// </summary>
        /// <param name="mItem"></param>
        public void LoadItem(FeedItem mItem)
        {
            // Declared outside the try so the catch can pass it to ErrorReporter; it is still null
            // there if the failure happens before GetExecutingAssembly.
            Assembly mAssembly = null;
            //--
            try
            {
                // currentItem is replaced before any control is filled. If a later step throws, it
                // already refers to mItem while the controls hold a mix of old and new values.
                this.currentItem = mItem;
                //--
                mAssembly = Assembly.GetExecutingAssembly();
                // The syntax language definition is read from an embedded resource of the running
                // assembly, whose name comes from ResourceStrings. It is loaded again on every
                // call.
                this.syntaxEditor.Document.LoadLanguageFromXml(mAssembly.GetManifestResourceStream(ResourceStrings.ReadPackedString(4784)), 0);
                // The description goes into the syntax editor as raw text; descriptionEditor is
                // not filled here.
                this.syntaxEditor.Document.Text = mItem.Description;
                this.linkBox.Text = mItem.Link;
                this.titleBox.Text = mItem.Title;
                //--
                if (mItem.pubDate != branolix.W3CDateTime.W3CDateTime.MinValue)
                {
                    // A pubDate different from W3CDateTime.MinValue counts as present: it is shown
                    // and LockUpdateChecked is set. Without one, the input shows the current local
                    // time with LockUpdateChecked cleared, so the two cases stay apart.
                    this.pubDateInput.Value = mItem.pubDate.DateTime;
                    this.pubDateInput.LockUpdateChecked = true;
                }
                else
                {
                    this.pubDateInput.Value = System.DateTime.Now;
                    this.pubDateInput.LockUpdateChecked = false;
                }
                //--
                this.authorBox.Text = mItem.Author;
                // GUID, Source, Enclosure and Podcast are dereferenced without null checks. If any
                // of them is null, the resulting NullReferenceException is logged and rethrown,
                // and the controls filled before it keep their new values.
                this.guidBox.Text = mItem.GUID.guid;
                this.isPermaLinkCheck.Checked = mItem.GUID.IsPermaLink;
                this.commentsBox.Text = mItem.Comments;
                this.sourceNameBox.Text = mItem.Source.Name;
                this.sourceUrlBox.Text = mItem.Source.URL;
                // The editor receives the item's category collection as it is.
                this.categoryEditor.Categories = mItem.Categories;
                //--
                this.contentTypeComboBox.Text = mItem.Enclosure.Type;
                // Size is assigned as text, so no number parsing happens here.
                this.enclosureSizeBox.Text = mItem.Enclosure.Size;
                this.enclosureUrlBox.Text = mItem.Enclosure.URL;

                // Podcast values fill the podcast fields; Block and Explicit map straight to the
                // two check boxes.
                this.podcastCategoryBox.Text = mItem.Podcast.Category;
                this.podcastDurationBox.Text = mItem.Podcast.Duration;
                this.podcastKeywordsBox.Text = mItem.Podcast.Keywords;
                this.podcastSubtitleBox.Text = mItem.Podcast.Subtitle;
                this.podcastSummaryBox.Text = mItem.Podcast.Summary;
                this.podcastImageBox.Text = mItem.Podcast.Image;
                this.podcastAuthorBox.Text = mItem.Podcast.Author;
                this.podcastBlockCheck.Checked = mItem.Podcast.Block;
                this.podcastExplicitCheck.Checked = mItem.Podcast.Explicit;
            }
            //--
            catch (Exception e) { ErrorReporter.LogEventError(e, this, mItem, mAssembly); throw; }
            //--
        }
        #endregion //Methods


        #region Fields
        /// <summary>
        /// Das aktuell bearbeitete Item
        /// </summary>
        FeedItem currentItem = null;

        public List<DetailedItem> ItemAttachments = null;

        public List<string> TagNames = null;

        public Project FilterState = null;

        private IContainer components;
        private DevComponents.DotNetBar.TabControl mainTabs;
        private TabControlPanel mainTabPanel;
        private LabelX titleLabel;
        private TextBoxX titleBox;
        private LabelX linkLabel;
        private TextBoxX linkBox;
        private LabelX descriptionLabel;
        private DevComponents.DotNetBar.TabControl detailTabs;
        private TabControlPanel detailTabPanel;
        /// <summary>
        /// Holds the item description; its renderer is set in the constructor and its language is
        /// loaded on each LoadItem call.
        /// </summary>
        private ActiproSoftware.SyntaxEditor.SyntaxEditor syntaxEditor;
        private TabItem editorTab;
        private TabControlPanel contentTabPanel;
        private TabItem feedTab;
        private TabItem categoriesTab;
        private TabControlPanel categoriesTabPanel;
        private TabItem podcastTab;
        private TabControlPanel podcastTabPanel;
        private TabItem sourceTab;
        private LabelX guidLabel;
        private LabelX pubDateLabel;
        private LabelX authorLabel;
        /// <summary>
        /// Holds the publication date; LoadItem sets its LockUpdateChecked flag to tell a real date
        /// from the current-time fallback.
        /// </summary>
        private DateTimeInput pubDateInput;
        private TextBoxX authorBox;
        private TextBoxX guidBox;
        private TextBoxX commentsBox;
        private CheckBoxX isPermaLinkCheck;
        private LabelX commentsLabel;
        private LabelX sourceUrlLabel;
        private TextBoxX sourceNameBox;
        private LabelX sourceNameLabel;
        private TextBoxX sourceUrlBox;
        /// <summary>
        /// The code here sets only this editor's ReadOnly state.
        /// </summary>
        private branolix.Common.Gui.WysiwygEditor.WysiwygEditor descriptionEditor;
        private LabelX categoriesLabel;
        private LabelX enclosureLabel;
        private LabelX enclosureSizeLabel;
        private TextBoxX enclosureUrlBox;
        private TextBoxX enclosureSizeBox;
        private LabelX enclosureUrlLabel;
        /// <summary>
        /// LoadItem hands it the item's categories; IsReadOnly locks it through ButtonsDisabled.
        /// </summary>
        private FeedCategoryEditor categoryEditor;
        private ComboBoxEx contentTypeComboBox;
        /// <summary>
        /// LoadItem writes the enclosure content type into contentTypeComboBox's Text rather than
        /// selecting one of these 22 items.
        /// </summary>
        private ComboItem mediaTypeItem01;
        private ComboItem mediaTypeItem02;
        private ComboItem mediaTypeItem03;
        private ComboItem mediaTypeItem04;
        private ComboItem mediaTypeItem05;
        private ComboItem mediaTypeItem06;
        private ComboItem mediaTypeItem07;
        private ComboItem mediaTypeItem08;
        private ComboItem mediaTypeItem09;
        private ComboItem mediaTypeItem10;
        private ComboItem mediaTypeItem11;
        private ComboItem mediaTypeItem12;
        private ComboItem mediaTypeItem13;
        private ComboItem mediaTypeItem14;
        private ComboItem mediaTypeItem15;
        private ComboItem mediaTypeItem16;
        private ComboItem mediaTypeItem17;
        private ComboItem mediaTypeItem18;
        private ComboItem mediaTypeItem19;
        private ComboItem mediaTypeItem20;
        private ComboItem mediaTypeItem21;
        private ComboItem mediaTypeItem22;
        private Bar toolBar;
        private ButtonItem openButton;
        private LabelItem statusLabelItem;
        private ItemContainer toolContainerA;
        private LabelItem toolLabelItemA;
        private ItemContainer toolContainerB;
        private LabelItem toolLabelItemB;
        private ItemContainer toolContainerC;
        private ButtonItem closeButton;
        private TabControlPanel enclosureTabPanel;
        /// <summary>
        /// The only control ApplyFeedType makes visible, and only for RSS 2.0.
        /// </summary>
        private TabItem enclosureTab;
        private PanelEx enclosurePanel;
        /// <summary>
        /// Both check boxes mirror the podcast Block and Explicit flags and are disabled, not made
        /// read-only, when IsReadOnly is true.
        /// </summary>
        private CheckBoxX podcastBlockCheck;
        private CheckBoxX podcastExplicitCheck;
        private PanelEx keywordsPanel;
        private LabelX keywordsLabel;
        private TextBoxX podcastKeywordsBox;
        private PanelEx categoryPanel;
        private LabelX categoryLabel;
        private TextBoxX podcastCategoryBox;
        private PanelEx durationPanel;
        private LabelX durationLabel;
        private TextBoxX podcastDurationBox;
        private PanelEx imagePanel;
        private LabelX imageLabel;
        private TextBoxX podcastImageBox;
        private PanelEx authorPanel;
        private LabelX podcastAuthorLabel;
        private TextBoxX podcastAuthorBox;
        private PanelEx summaryPanel;
        private LabelX summaryLabel;
        private TextBoxX podcastSummaryBox;
        private PanelEx subtitlePanel;
        private LabelX subtitleLabel;
        private TextBoxX podcastSubtitleBox;
        private DoubleBufferedTablePanel linkNavBack;
        private DoubleBufferedTablePanel linkNavForward;
        private DoubleBufferedTablePanel linkNavHome;
        private ButtonItem menuNewItem;
        private ButtonItem menuOpenItem;
        private ButtonItem menuSaveItem;
        private ButtonItem menuCloseItem;
        private OpenFileDialog openFileDialog;
        private PanelEx footerPanel;
        private ButtonX browseButton;
        #endregion
    }
}
