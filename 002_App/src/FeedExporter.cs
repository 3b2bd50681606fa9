/*
 * Shows a modal dialog that turns a channel URL and anchor text into a feed snippet the user can
 * copy or save. Load_RssFeed builds the form, seeds the URL box and renders the default option
 * before showing it. Three radio-style options drive optRssFeedSelectionChanged. It either fills
 * the read-only output box from the resource template, in one of two ways, or hides that box and
 * shows a link that opens the URL. _RSSResultString is the shared URL, and edits to the URL box
 * update it and re-render the selected option.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace App
{
    public partial class FeedExporter : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Current channel URL, kept in step with the URL box and read by both renderers and the
        /// link handler.
        /// </summary>
        private string _RSSResultString;
        private string _anchorTextOriginal;
        /// <summary>
        /// Template with #anchor# and #linkurl# placeholders that both renderers fill.
        /// </summary>
        private string rssFeedDummyDataString = AppResources.RSSFeedDummyData;
        private string realRssFeedSubscribeLink = AppResources.realRssFeedSubscribeLink;
        private string hctmlAnchorText = AppResources.htmlAnchorText;

        public FeedExporter()
        {
            InitializeComponent();
        }


        public static void Load_RssFeed( string  anchorText_Invoker,  string feedUrl_Invoker, Form form_Invoker)
        {

            FeedExporter frm_RssFeed;

            //Einem neues Formular 
            frm_RssFeed = new FeedExporter();

            //Übergeben die Parameter von anchorText und feedURL
            frm_RssFeed._anchorTextOriginal = anchorText_Invoker;
            frm_RssFeed._RSSResultString = feedUrl_Invoker;
            // Setting the text raises TextChanged when it differs from the current text, which
            // re-renders via optRssFeedSelectionChanged; the explicit call below still renders
            // when the event does not fire.
            frm_RssFeed.txtChannelInlink.Text = feedUrl_Invoker;
            if (!feedUrl_Invoker.StartsWith("http://"))
            {
                frm_RssFeed.warningBox1.Visible = true;
            }
            frm_RssFeed.optRssFeedDotDotNetManual_CheckedChanged();

            DialogResult dr;
            // Blocks until the dialog closes; btnNo returns OK and is the AcceptButton.
            dr = frm_RssFeed.ShowDialog(form_Invoker);

        }

        private void btnCopyToClipboard_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            // Clipboard.SetText throws if the output box is empty.
            Clipboard.SetText(txtYourRSSFeed.Text);
            DialogResult dr = DevComponents.DotNetBar.MessageBoxEx.Show(AppResources.strClipboardCopyOk, AppResources.strInformation);
        }


        private void optRssFeedDotDotNetManual_CheckedChanged()
        { 
            string feedCode;

            linkLabel1.Visible = false;
            btnCopyToClipboard.Visible = true;
            btnSaveToFile.Visible = true;
            txtYourRSSFeed.Visible = true;
            lblPleaseWriteFeed.Visible = true;

            feedCode = rssFeedDummyDataString;
            // Replace acts on every occurrence, so clearing #linkurl# first means the later
            // #anchor# and #linkurl# replacements only reach placeholders brought in by
            // hctmlAnchorText. For example, "#anchor# #linkurl#" becomes the anchor resource text,
            // and any placeholders inside it are then filled with the anchor text and the URL.
            feedCode = feedCode.Replace("#linkurl#", string.Empty);
            feedCode = feedCode.Replace("#anchor#", hctmlAnchorText);

            // A null or empty anchor falls back to the default title resource.
            if (!string.IsNullOrEmpty(_anchorTextOriginal))
            {
                feedCode = feedCode.Replace("#anchor#", _anchorTextOriginal);
            }
            else
            {
                feedCode = feedCode.Replace("#anchor#", AppResources.strRSSFeedDefaultTitle);
            }

            feedCode = feedCode.Replace("#linkurl#", _RSSResultString);

            txtYourRSSFeed.Text = feedCode;


        }

        /// <summary>
        /// Wired to CheckedChanged of all three options and also called from the URL box handler;
        /// the first checked option in this order decides what is shown.
        /// </summary>
        private void optRssFeedSelectionChanged(System.Object eventSender, System.EventArgs eventArgs)
        {
            //One of the Radiobuttos has changed
            if (optRssFeedDotDotNetManual.Checked)
            {
                optRssFeedDotDotNetManual_CheckedChanged();
            }
            else if (optRssFeedChannelURI.Checked)
            {
                linkLabel1_LinkClicked();
            }
            else if (chkLimitFeedItems.Checked)
            {
                HideMyControls();
            }

        }

        /// <summary>
        /// Hide my text controls with...
        /// </summary>
        private void HideMyControls()
        {
            // The third option shows only the link that opens the URL and hides the output box and
            // its buttons.
            linkLabel1.Visible = true;
            btnCopyToClipboard.Visible = false;
            btnSaveToFile.Visible = false;
            txtYourRSSFeed.Visible = false;
            lblPleaseWriteFeed.Visible = false;
        }


        private void btnSaveToFile_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            if (FeedSaveDialog.ShowDialog() == DialogResult.OK)
            {
 
                // Overwrites an existing file; cancelling the dialog writes nothing.
                System.IO.File.WriteAllText(FeedSaveDialog.FileName, txtYourRSSFeed.Text);

            }

        }


        private void txtChannelInlink_TextChanged(object sender, EventArgs e)
        {
            _RSSResultString = txtChannelInlink.Text;
            optRssFeedSelectionChanged(sender, e);

        }

        private void linkLabel1_LinkClicked(System.Object eventSender, System.Windows.Forms.LinkLabelLinkClickedEventArgs eventArgs)
        {
            if ((_RSSResultString.StartsWith("http://")))
            {
                branolix.Common.Helper.OpenWebPage(_RSSResultString);

            }
            else
            {
                DevComponents.DotNetBar.MessageBoxEx.Show(AppResources.strUrlforGoogleMissing, AppResources.strWarning, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }  

        }

        private void linkLabel1_LinkClicked()
        {
            string feedCode;

            linkLabel1.Visible = false;
            btnCopyToClipboard.Visible = true;
            btnSaveToFile.Visible = true;
            txtYourRSSFeed.Visible = true;
            lblPleaseWriteFeed.Visible = true;

            feedCode = rssFeedDummyDataString;
            // Clearing #anchor# and putting the subscribe-link resource in for #linkurl# means the
            // URL fills that resource's #anchor# and the subscribe anchor text fills its
            // #linkurl#.
            feedCode = feedCode.Replace("#anchor#", string.Empty);
            feedCode = feedCode.Replace("#linkurl#", realRssFeedSubscribeLink);
            feedCode = feedCode.Replace("#anchor#", _RSSResultString);
            feedCode = feedCode.Replace("#linkurl#", AppResources.strSubscribeFeedAnchorText);

            txtYourRSSFeed.Text = feedCode;
        }
    }
}
