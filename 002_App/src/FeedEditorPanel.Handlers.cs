/*
 * Lets the user edit a feed's channel properties and writes them back into a parser's Feed.
 * ApplyTreeChecks colors the labels of required fields by feed type, and ApplyReadOnly locks or
 * unlocks every input. UpdateFeedInfoForm copies all field values into Parser.FeedInfos. The event
 * handlers open links, check URLs, refill lists, switch tabs and pass changes on to
 * changedHandler, but only while suppressEvents is true. Every method wraps its body in a
 * try/catch that logs the exception with context through ErrorReporter and then rethrows it, so
 * callers still see the failure.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using branolix.Common;
using DevComponents.AdvTree;
using branolix.FeedWriter.Properties;
using branolix.FeedParser;

namespace App
{
  /// <summary>
  /// Panel for editing the channel properties of a feed.
  /// </summary>
  public partial class FeedEditorPanel : UserControl
  {
    /// <summary>
    /// Check required fields and mark them red
    /// </summary>
    public void ApplyTreeChecks()
    {
      // Declared outside the try so the catch can log it; if the failure happens before the
      // switch, the default value is what gets logged.
      FeedType feedType = default(FeedType);
      try
      {
        // When readOnly is set, the method returns before the reset, so labels keep whatever
        // colors they had before.
        if (readOnly)
        {
          return;
        }

        // Every label is first reset to the normal text color, each copying the one before it, so
        // no red mark from an earlier feed type is left behind.
        this.idLabel.ForeColor = SystemColors.ControlText;
        this.managingEditorLabel.ForeColor = this.idLabel.ForeColor;
        this.pubDateLabel.ForeColor = this.managingEditorLabel.ForeColor;
        this.imageLinkLabel.ForeColor = this.pubDateLabel.ForeColor;
        this.imageTitleLabel.ForeColor = this.imageLinkLabel.ForeColor;
        this.imageUrlLabel.ForeColor = this.imageTitleLabel.ForeColor;
        this.languageLabel.ForeColor = this.imageUrlLabel.ForeColor;
        this.descriptionLabel.ForeColor = this.languageLabel.ForeColor;
        this.titleLabel.ForeColor = this.descriptionLabel.ForeColor;
        this.linkLabel.ForeColor = this.titleLabel.ForeColor;
        // With ShowRequiredFields off, only the reset runs and no label is red; with it on, Parser
        // must already be set, for example by UpdateFeedInfoForm, or reading FeedInfos throws.
        if (Settings.Default.ShowRequiredFields)
        {
          feedType = Parser.FeedInfos.Type;
          switch (feedType)
          {
            // Atom marks 4 labels: id, managing editor, publish date and link.
            case FeedType.xtAtom:
              {
                this.idLabel.ForeColor = Color.Red;
                this.managingEditorLabel.ForeColor = Color.Red;
                this.pubDateLabel.ForeColor = Color.Red;
                this.linkLabel.ForeColor = Color.Red;
                break;
              }
            // RSS 0.91 and RDF share the image, description, title and link marks, which is 6
            // labels; 0.91 also marks language, for 7 in all.
            case FeedType.xtRSS091:
            case FeedType.xtRDF:
              {
                if (feedType == FeedType.xtRSS091)
                {
                  this.languageLabel.ForeColor = Color.Red;
                }
                this.imageLinkLabel.ForeColor = Color.Red;
                this.imageTitleLabel.ForeColor = Color.Red;
                this.imageUrlLabel.ForeColor = Color.Red;
                this.descriptionLabel.ForeColor = Color.Red;
                this.titleLabel.ForeColor = Color.Red;
                this.linkLabel.ForeColor = Color.Red;
                break;
              }
            // RSS 0.92 and 2.0 mark only description, title and link; feed types not listed in the
            // switch get no red label.
            case FeedType.xtRSS092:
            case FeedType.xtRSS20:
              {
                this.descriptionLabel.ForeColor = Color.Red;
                this.titleLabel.ForeColor = Color.Red;
                this.linkLabel.ForeColor = Color.Red;
                break;
              }
          }
        }
      }
      catch (Exception exp)
      {
        // The panel and the feed type are logged before the rethrow, so the log shows which type
        // was being handled.
        ErrorReporter.LogError(exp, new object[] { this, feedType });
        throw;
      }
    }

    /// <summary>
    /// Enable / Disable all UI fields
    /// </summary>
    /// <param name="cReadonly">True to make the fields read-only, otherwise false</param>
    private void ApplyReadOnly(bool cReadonly)
    {
      // The loop indexes are declared outside the try so the error log can show which skip-day or
      // skip-hour node was being handled when a failure happened.
      int idxSkipDays = 0;
      int idxSkipHours = 0;
      try
      {
        // Text boxes are switched through ReadOnly, while combo boxes, the date input, tree nodes
        // and check boxes are disabled instead.
        copyrightTextBox.ReadOnly = cReadonly;
        descriptionTextBox.ReadOnly = cReadonly;
        imageDescriptionTextBox.ReadOnly = cReadonly;
        imageLinkTextBox.ReadOnly = cReadonly;
        imageTitleTextBox.ReadOnly = cReadonly;
        imageUrlTextBox.ReadOnly = cReadonly;
        linkTextBox.ReadOnly = cReadonly;
        titleTextBox.ReadOnly = cReadonly;

        languageComboBox.Enabled = !cReadonly;
        styleSheetUrlComboBox.Enabled = !cReadonly;
        styleSheetTypeComboBox.Enabled = !cReadonly;
        pubDateInput.Enabled = !cReadonly;

        // Each skip-day and skip-hour node is enabled or disabled on its own; the trees themselves
        // are not changed here.
        for (idxSkipDays = 0; idxSkipDays < skipDaysTree.Nodes.Count; idxSkipDays++)
        {
          skipDaysTree.Nodes[idxSkipDays].Enabled = !cReadonly;
        }

        for (idxSkipHours = 0; idxSkipHours < skipHoursTree.Nodes.Count; idxSkipHours++)
        {
          skipHoursTree.Nodes[idxSkipHours].Enabled = !cReadonly;
        }

        // For the category editor, only its buttons are turned off.
        categoryEditor.ButtonsDisabled = cReadonly;

        managingEditorTextBox.ReadOnly = cReadonly;
        webMasterTextBox.ReadOnly = cReadonly;

        // GUID
        idTextBox.ReadOnly = cReadonly;

        // iTunes
        podcastCategoryTextBox.ReadOnly = cReadonly;
        podcastDurationTextBox.ReadOnly = cReadonly;
        podcastKeywordsTextBox.ReadOnly = cReadonly;
        podcastSubtitleTextBox.ReadOnly = cReadonly;
        podcastSummaryTextBox.ReadOnly = cReadonly;
        podcastImageTextBox.ReadOnly = cReadonly;
        podcastAuthorTextBox.ReadOnly = cReadonly;

        // Disable Buttons
        blockCheckBox.Enabled = !cReadonly;
        explicitCheckBox.Enabled = !cReadonly;
      }
      catch (Exception exp)
      {
        ErrorReporter.LogReadOnlyError(exp, this, cReadonly, idxSkipDays, idxSkipHours);
        throw;
      }
    }

    private void OnTextBoxName_LinkClicked(object sender, EventArgs e)
    {
      try
      {
        // The cast means only TextBoxX senders work; any other sender throws InvalidCastException,
        // which is logged and rethrown. An empty text opens nothing.
        if (((TextBoxX)sender).Text != string.Empty)
        {
          Helper.OpenWebPage(((TextBoxX)sender).Text);
        }
      }
      catch (Exception exp)
      {
        ErrorReporter.LogEventError(exp, this, sender, e);
        throw;
      }
    }

    private void OnTextBoxName_ValidateClicked(object sender, EventArgs e)
    {
      try
      {
        if (((TextBoxX)sender).Text != string.Empty)
        {
          // The text is passed to Helper.IsUrlAccessable with the flag true, and an empty box is
          // skipped.
          Helper.IsUrlAccessable(((TextBoxX)sender).Text, true);
        }
      }
      catch (Exception exp)
      {
        ErrorReporter.LogEventError(exp, this, sender, e);
        throw;
      }
    }

    private void OnTextBoxName_ContentChanged(object sender, EventArgs e)
    {
      try
      {
        ((TextBoxX)sender).Modified = false;
        // The Modified flag is cleared on every call, but changedHandler is only called while
        // suppressEvents is true.
        if (suppressEvents)
        {
          changedHandler.Invoke(this);
        }
      }
      catch (Exception exp)
      {
        ErrorReporter.LogEventError(exp, this, sender, e);
        throw;
      }
    }

    /// <summary>
    /// Writes the field values into the feed of the given parser
    /// </summary>
    /// <param name="aParser">Parser whose feed receives the values</param>
    public void UpdateFeedInfoForm(branolix.FeedParser.Parser aParser)
    {
      Feed feedInfos = null;
      int idxSkipDays = default(int);
      int idxSkipHours = default(int);
      branolix.W3CDateTime.W3CDateTime pubDate = default(branolix.W3CDateTime.W3CDateTime);
      try
      {
        // Parser is replaced before the values are read from it, so later calls such as
        // ApplyTreeChecks use this parser.
        Parser = aParser;
        feedInfos = Parser.FeedInfos;

        feedInfos.Title = titleTextBox.Text;
        feedInfos.Description = descriptionTextBox.Text;
        feedInfos.Link = linkTextBox.Text;
        feedInfos.Copyright = copyrightTextBox.Text;
        feedInfos.Language = languageComboBox.Text;

        // Image
        feedInfos.Image.URL = imageUrlTextBox.Text;
        feedInfos.Image.Title = imageTitleTextBox.Text;
        feedInfos.Image.Link = imageLinkTextBox.Text;
        feedInfos.Image.Description = imageDescriptionTextBox.Text;

        // Stylesheet
        feedInfos.StyleSheet.URL = styleSheetUrlComboBox.Text;
        feedInfos.StyleSheet.Type = styleSheetTypeComboBox.Text;

        // Skip Days
        for (idxSkipDays = 0; idxSkipDays < skipDaysTree.Nodes.Count; idxSkipDays++)
        {
          // Node i is written to SkipDays entry i, so the tree's node order must match the index
          // order of SkipDays; skip hours below work the same way.
          feedInfos.SkipDays[idxSkipDays] = skipDaysTree.Nodes[idxSkipDays].Checked;
        }

        // Skip Hours
        for (idxSkipHours = 0; idxSkipHours < skipHoursTree.Nodes.Count; idxSkipHours++)
        {
          feedInfos.SkipHours[idxSkipHours] = skipHoursTree.Nodes[idxSkipHours].Checked;
        }

        // Publish date
        if (pubDateInput.LockUpdateChecked)
        {
          // A date is stored only when LockUpdateChecked is set on the input; the input's value is
          // wrapped in a W3CDateTime.
          pubDate = new branolix.W3CDateTime.W3CDateTime(pubDateInput.Value);
          feedInfos.pubDate = pubDate;
        }
        else
        {
          // With the box unchecked, pubDate is set to W3CDateTime.MinValue rather than to the
          // value the input shows.
          feedInfos.pubDate = branolix.W3CDateTime.W3CDateTime.MinValue;
        }

        // Categories
        feedInfos.Categories = categoryEditor.Categories;

        // Master and contact
        feedInfos.webMaster = webMasterTextBox.Text;
        feedInfos.managingEditor = managingEditorTextBox.Text;

        // GUID
        feedInfos.ID = idTextBox.Text;

        // iTunes
        feedInfos.Podcast.Category = podcastCategoryTextBox.Text;
        feedInfos.Podcast.Duration = podcastDurationTextBox.Text;
        feedInfos.Podcast.Keywords = podcastKeywordsTextBox.Text;
        feedInfos.Podcast.Subtitle = podcastSubtitleTextBox.Text;
        feedInfos.Podcast.Summary = podcastSummaryTextBox.Text;
        feedInfos.Podcast.Image = podcastImageTextBox.Text;
        feedInfos.Podcast.Author = podcastAuthorTextBox.Text;

        // Useful Buttons
        feedInfos.Podcast.Block = blockCheckBox.Checked;
        feedInfos.Podcast.Explicit = explicitCheckBox.Checked;
      }
      catch (Exception exp)
      {
        ErrorReporter.LogUpdateError(exp, this, aParser, feedInfos, idxSkipDays,
          idxSkipHours, pubDate);
        throw;
      }
    }

    private void OnValidateFeedImageButton_Click(object sender, EventArgs e)
    {
      try
      {
        // The preview is loaded from the current image URL text, whether it is empty or not.
        LoadImagePreview(this.imageUrlTextBox.Text);
      }
      catch (Exception exp)
      {
        ErrorReporter.LogEventError(exp, this, sender, e);
        throw;
      }
    }

    private void OnPubDateNow_Click(object sender, EventArgs e)
    {
      try
      {
        // ApplyReadOnly does not touch the button that raises this event, so this check is what
        // keeps a read-only panel's date from changing.
        if (!readOnly)
        {
          pubDateInput.Value = DateTime.Now;
        }
      }
      catch (Exception exp)
      {
        ErrorReporter.LogEventError(exp, this, sender, e);
        throw;
      }
    }

    private void OnComboBoxItemsCategories_BeforeCollapse(object sender, CancelEventArgs e)
    {
      ComboTree ctreeSender = null;
      try
      {
        // With as, a sender that is not a ComboTree becomes null, and the loop then throws
        // NullReferenceException; the catch logs ctreeSender, which is null in that case.
        ctreeSender = sender as ComboTree;
        foreach (Node node in ctreeSender.Nodes)
        {
          // Only enabled nodes are unchecked, so disabled nodes keep their checked state when the
          // list collapses.
          if (node.Enabled == true)
          {
            node.Checked = false;
          }
        }
      }
      catch (Exception exp)
      {
        ErrorReporter.LogEnumerationError(exp, this, sender, e, ctreeSender);
        throw;
      }
    }

    private void onComboBoxItemsXSLT_DropDown(object sender, EventArgs e)
    {
      try
      {
        // Without a context the drop-down keeps its current items unchanged.
        if (context == null)
        {
          return;
        }

        // Clear the items.
        styleSheetUrlComboBox.Items.Clear();
        // The list is cleared and refilled from context.Stylesheets on every drop-down, so it
        // shows the current set and never collects duplicates.
        foreach (TitledItem element in context.Stylesheets)
        {
          styleSheetUrlComboBox.Items.Add(element.Name);
        }
      }
      catch (Exception exp)
      {
        ErrorReporter.LogStateError(exp, this, sender, e);
        throw;
      }
    }

    private void OnUpdateNeeded(object sender, EventArgs e)
    {
      try
      {
        // Like the other change handlers below, this passes the panel to changedHandler only while
        // suppressEvents is true; if changedHandler is null, Invoke throws and the error is logged
        // and rethrown.
        if (suppressEvents)
        {
          changedHandler.Invoke(this);
        }
      }
      catch (Exception exp)
      {
        ErrorReporter.LogEventError(exp, this, sender, e);
        throw;
      }
    }

    private void OnValueChanged(object sender, EventArgs e)
    {
      try
      {
        if (suppressEvents)
        {
          changedHandler.Invoke(this);
        }
      }
      catch (Exception exp)
      {
        ErrorReporter.LogEventError(exp, this, sender, e);
        throw;
      }
    }

    private void OnTimeBox_Checkeds(object sender, AdvTreeCellEventArgs e)
    {
      try
      {
        // Runs when a cell in a skip tree is checked and passes the change on in the same way as
        // the other handlers.
        if (suppressEvents)
        {
          changedHandler.Invoke(this);
        }
      }
      catch (Exception exp)
      {
        ErrorReporter.LogEventError(exp, this, sender, e);
        throw;
      }
    }

    /// <summary>
    /// This handler takes only the sender, so its catch logs the sender without event args.
    /// </summary>
    private void OnTimeBox_ValueChanged(object sender)
    {
      try
      {
        if (suppressEvents)
        {
          changedHandler.Invoke(this);
        }
      }
      catch (Exception exp)
      {
        ErrorReporter.LogDisposeError(exp, this, sender);
        throw;
      }
    }

    private void OnSelectedIndexChanged(object sender, EventArgs e)
    {
      try
      {
        if (suppressEvents)
        {
          changedHandler.Invoke(this);
        }
      }
      catch (Exception exp)
      {
        ErrorReporter.LogEventError(exp, this, sender, e);
        throw;
      }
    }

    private void OnButtonBrowse_Click(object objSender, EventArgs ea)
    {
      try
      {
        // Each of these five tab handlers selects one tab and copies the caption of a button into
        // generalPanel.Text; the tab and the button differ per handler.
        tabPanel.SelectedTab = generalTab;
        this.generalPanel.Text = saveButton.Text;
      }
      catch (Exception exp)
      {
        ErrorReporter.LogEventError(exp, this, objSender, ea);
        throw;
      }
    }

    private void OnButtonLink_Click(object objSender, EventArgs ea)
    {
      try
      {
        tabPanel.SelectedTab = imageTab;
        this.generalPanel.Text = previewButton.Text;
      }
      catch (Exception exp)
      {
        ErrorReporter.LogEventError(exp, this, objSender, ea);
        throw;
      }
    }

    private void OnButtonChannelImageBrowse_Click(object objSender, EventArgs ea)
    {
      try
      {
        tabPanel.SelectedTab = skipTab;
        this.generalPanel.Text = addButton.Text;
      }
      catch (Exception exp)
      {
        ErrorReporter.LogEventError(exp, this, objSender, ea);
        throw;
      }
    }

    private void OnButtonEntities_Click(object objSender, EventArgs ea)
    {
      try
      {
        tabPanel.SelectedTab = podcastTab;
        this.generalPanel.Text = removeButton.Text;
      }
      catch (Exception exp)
      {
        ErrorReporter.LogEventError(exp, this, objSender, ea);
        throw;
      }
    }

    private void OnButtonImageLink_Click(object objSender, EventArgs ea)
    {
      try
      {
        tabPanel.SelectedTab = categoryTab;
        this.generalPanel.Text = podcastButton.Text;
      }
      catch (Exception exp)
      {
        ErrorReporter.LogEventError(exp, this, objSender, ea);
        throw;
      }
    }

    private void OnCheckedChanged(object sender, EventArgs e)
    {
      try
      {
        if (suppressEvents)
        {
          changedHandler.Invoke(this);
        }
      }
      catch (Exception exp)
      {
        ErrorReporter.LogEventError(exp, this, sender, e);
        throw;
      }
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      try
      {
        // The components container is disposed only on an explicit Dispose call, when disposing is
        // true, and only if it was created.
        if (disposing)
        {
          if (components != null)
          {
            components.Dispose();
          }
        }
        // base.Dispose runs whether or not disposing is true, so the control's own cleanup always
        // happens.
        base.Dispose(disposing);
      }
      catch (Exception exp)
      {
        // The disposing flag is logged so the log shows which dispose path failed.
        ErrorReporter.LogDisposeError(exp, this, disposing);
        throw;
      }
    }
  }
}
