/*
 * Shows a dialog that edits a working list of feed items one at a time. The constructor clones the
 * caller's items into FeedItems, keeps a reference to the selected one in _currentFeedItem, and
 * restores the saved window state and bounds. SetItem is the single place that switches items: it
 * can first write the editor panel's contents back into the current item, then clamps the index
 * and loads the new item. The import drop-down has two fixed entries followed by one checkable
 * entry per item of _feedParserFeedItems, so a checked entry's position minus two indexes that
 * list. Only the OK button writes back the last edits and stores the window settings.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using branolix.Common.Gui;
using branolix.FeedParser;
using Properties = branolix.FeedWriter.Properties;


namespace App
{
  /// <summary>
  /// Dialog for editing the items of a feed one at a time
  /// </summary>
  public class FeedEditorForm2 : Office2007Form
  {
    /*
     * Variables
     */

    private FeedItem  _currentFeedItem;
    /// <summary>
    /// Set once in the constructor; on load it hides OK, disables New and makes the editor panel
    /// read-only.
    /// </summary>
    private bool      _readOnly;
    /// <summary>
    /// Holds the results of Clone rather than the caller's items; the caller reads this list after
    /// the dialog closes.
    /// </summary>
    public List<FeedItem> FeedItems;
    /// <summary>
    /// Items offered in the import menu; null means no import entries, and opening a template
    /// replaces the list.
    /// </summary>
    private List<FeedItem>  _feedParserFeedItems;

    #region Designer generated code

    private System.ComponentModel.IContainer components;
    private EnclosurePanel ucItemEditor;
    private PanelEx         panelEx1;
    private ButtonX         buttonCancel;
    private ButtonX         buttonOk;
    private ButtonX         buttonFirst;
    private ButtonX         buttonNext;
    private ButtonX         buttonImport;
    private ButtonX         buttonNew;
    private ButtonItem      buttonItemNew;
    private ButtonItem      mnuFileTemplateOpenTemplate;
    #endregion

    /// <summary>
    /// selectedIndex must be a valid index into feedItems, otherwise reading
    /// FeedItems[selectedIndex] throws, including when the list is empty.
    /// </summary>
    public FeedEditorForm2( int selectedIndex, List<FeedItem> feedItems, bool readOnly, List<DetailedItem> itemAttachments, List<string> tagNames, string lastPath, FeedType feedType, Project filterState, List<FeedItem> feedParserFeedItems )
    {
      FeedItems = new List<FeedItem>();
      foreach( FeedItem feedItem in feedItems )
      {
        FeedItems.Add(feedItem.Clone());
      }
      _feedParserFeedItems    = feedParserFeedItems;
      // The current item is tracked by reference, and later handlers find its position with
      // IndexOf.
      _currentFeedItem        = this.FeedItems[selectedIndex];
      _readOnly               = readOnly;
      this.lastPath           = lastPath;
            
      // This call is required by the Windows Form Designer.
      this.InitializeComponent();
      FormFont.SetGuiFont(this);
      
      ucItemEditor.TagNames         = tagNames;
      ucItemEditor.ItemAttachments  = itemAttachments;
      ucItemEditor.FilterState      = filterState;
      ucItemEditor.ApplyFeedType(feedType);

      if (Properties.Settings.Default.FeedEditorWindowState == FormWindowState.Maximized)
      {
        WindowState = FormWindowState.Maximized;
      }
      else
      {
        WindowState = FormWindowState.Normal;
        Width = Properties.Settings.Default.FeedEditorWidth;
        Height = Properties.Settings.Default.FeedEditorHeight;
        // Rectangle.Empty means no bounds were saved, so the dialog falls back to centring.
        if (Properties.Settings.Default.FeedEditorLocation != Rectangle.Empty)
        {
          // Saved bounds are reused only if they still overlap a monitor, which stops the dialog
          // opening off-screen after the display layout changes.
          if (IsRectInScreen(Properties.Settings.Default.FeedEditorLocation))
          {
            StartPosition = FormStartPosition.Manual;
            DesktopBounds = Properties.Settings.Default.FeedEditorLocation;
            // Returning here skips the CenterScreen fallback below.
            return;
          }
        }
        StartPosition = FormStartPosition.CenterScreen;
      }
    }

    /// <summary>
    /// Assigned by the constructor; a non-empty value is passed to the editor's SetLink on load.
    /// </summary>
    string lastPath = string.Empty;

    /// <summary>
    /// Returns true as soon as any screen's working area overlaps rect even partly, for example a
    /// window hanging half off the right edge still counts.
    /// </summary>
    private Boolean IsRectInScreen(Rectangle rect)
    {
      try
      {
        Screen s;
        Boolean ret;
        Screen[] screens = Screen.AllScreens;
        for (int i = 0; i < screens.Length; i++)
        {
          s = screens[i];
          Rectangle workingArea = s.WorkingArea;
          if (workingArea.IntersectsWith(rect))
          {
            ret = true;
            return ret;
          }
        }
        return false;
      }
      catch (Exception ex)
      {
        ErrorReporter.LogMethodError(ex, this, rect);
        throw;
      }
    }

    /*
     * Event handlers
     */
    
    private void FeedEditor_Load(object sender, EventArgs e)
    {
      try
      {
        if (_readOnly)
        {
          this.buttonOk.Visible = false;
          this.buttonNew.Enabled = false;
        }

        // Passes false because no item has been loaded into the panel yet, so there is nothing to
        // write back.
        this.SetItem(FeedItems.IndexOf(_currentFeedItem), false);

        this.ucItemEditor.IsReadOnly = _readOnly;

        if (lastPath != string.Empty)
        {
          this.ucItemEditor.SetLink(lastPath);
        }

        SetupTemplatesButton();
        RefreshImportableItem();
      }
      catch (Exception ex)
      {
        ErrorReporter.LogEventError(ex, this, sender, e);
        throw;
      }
    }
    
    #region Menu builders Feed & File

    /// <summary>
    /// Adds one sub-entry per stored template path and enables the menu only if at least one was
    /// added; a null setting leaves it disabled.
    /// </summary>
    private void SetupTemplatesButton()
    {
      string tempString = null;
      ButtonItem buttonItem = null;
      try
      {
        mnuFileTemplateOpenTemplate.Enabled = false;
        if (Properties.Settings.Default.FeedTemplates == null)
        {
          return;
        }
        foreach (string template in Properties.Settings.Default.FeedTemplates)
        {
          tempString = template;
          buttonItem = new ButtonItem();
          // The file name without extension is the visible label, while the full path goes into
          // Tag for the click handler.
          buttonItem.Text = System.IO.Path.GetFileNameWithoutExtension(tempString);
          buttonItem.Tag = tempString;
          buttonItem.Click += new System.EventHandler(this.mnuFileTemplateOpenTemplate_Click);
          this.mnuFileTemplateOpenTemplate.SubItems.Add(buttonItem);
          mnuFileTemplateOpenTemplate.Enabled = true;
        }
      }
      catch (Exception ex)
      {
        ErrorReporter.LogStateError(ex, this, tempString, buttonItem);
        throw;
      }
    }

    /// <summary>
    /// Loads the clicked template's feed through Project.FindOrAddFeed and makes its items the
    /// import source; any exception is swallowed, leaving the previous import list in place.
    /// </summary>
    private void mnuFileTemplateOpenTemplate_Click(object sender, EventArgs e)
    {
      Parser dummy = null;
      try
      {
        dummy = Project.FindOrAddFeed((sender as ButtonItem).Tag as string);
        _feedParserFeedItems = dummy.FeedItems;
        RefreshImportableItem();
      }
      catch
      {
      }
    }
    #endregion

    /// <summary>
    /// Saves the panel's edits and moves one forward; on the last item SetItem clamps the index, so
    /// the same item is reloaded.
    /// </summary>
    private void buttonNext_Click(object sender, EventArgs e)
    {
      int index = 0;
      try
      {
        index = FeedItems.IndexOf(_currentFeedItem);
        index++;
        this.SetItem(index, true);
      }
      catch (Exception ex)
      {
        ErrorReporter.LogHandlerError(ex, this, sender, e, index);
        throw;
      }
    }

    /// <summary>
    /// Wired to buttonFirst; moves one back, and at position 0 the clamp keeps it there.
    /// </summary>
    private void buttonPrevious_Click(object sender, EventArgs e)
    {
      int index = 0;
      try
      {
        index = FeedItems.IndexOf(_currentFeedItem);
        index--;
        this.SetItem(index, true);
      }
      catch (Exception ex)
      {
        ErrorReporter.LogHandlerError(ex, this, sender, e, index);
        throw;
      }
    }

    /// <summary>
    /// Returns the checked entry's position minus two, because entries 0 and 1 are the fixed ones;
    /// the third entry gives 0. Returns -1 when nothing is checked.
    /// </summary>
    private int GetSelectedIndex()
    {
      BaseItem baseItem = null;
      ButtonItem buttonItem = null;
      try
      {
        foreach (BaseItem subItem in this.buttonImport.SubItems)
        {
          baseItem = subItem;
          if (!(baseItem is ButtonItem))
          {
            continue;
          }

          buttonItem = baseItem as ButtonItem;
          if (buttonItem.Checked)
          {
            return this.buttonImport.SubItems.IndexOf(baseItem) - 2;
          }
        }
        return -1;
      }
      catch (Exception ex)
      {
        ErrorReporter.LogLoopError(ex, this, baseItem, buttonItem);
        throw;
      }
    }


    /// <summary>
    /// Rebuilds the import entries from _feedParserFeedItems, keeping the two fixed entries.
    /// </summary>
    private void RefreshImportableItem()
    {
      int dummy = 0;
      int i = 0;
      FeedItem citem = null;
      ButtonItem item = null;
      try
      {
        dummy = buttonImport.SubItems.Count;
        // Removing from the end backwards keeps the remaining indices valid; the loop stops above
        // index 1 so the fixed entries stay.
        for (i = dummy - 1; i > 1; i--)
        {
          buttonImport.SubItems.Remove(i);
        }

        if (this._feedParserFeedItems != null)
        {
          foreach (FeedItem parserItem in _feedParserFeedItems)
          {
            citem = parserItem;
            item = new ButtonItem();
            item.Text = citem.Title;
            item.AutoCheckOnClick = true;
            item.Click += new System.EventHandler(this.importItem_Click);
            // A shared OptionGroup makes the entries behave like radio buttons, so
            // GetSelectedIndex finds at most one checked.
            item.OptionGroup = "feedItem";
            this.buttonImport.SubItems.Add(item);
          }
          // More than two entries means at least one import item was added; the first is
          // pre-checked and starts a separator group.
          if (buttonImport.SubItems.Count > 2)
          {
            (this.buttonImport.SubItems[2] as ButtonItem).Checked = true;
            (this.buttonImport.SubItems[2] as ButtonItem).BeginGroup = true;
          }
        }
      }
      catch (Exception ex)
      {
        ErrorReporter.LogLoopError(ex, this, dummy, i, citem, item);
        throw;
      }
    }

    /// <summary>
    /// Replaces the current slot with a clone of the checked import item and reloads it; the
    /// panel's unsaved edits are discarded because the item is replaced anyway.
    /// </summary>
    private void importItem_Click(object sender, EventArgs e)
    {
      int index = 0;
      try
      {
        index = FeedItems.IndexOf(_currentFeedItem);
        if (index != -1)
        {
          if (this._feedParserFeedItems != null)
          {
            if (_feedParserFeedItems.Count > 0)
            {
              if (GetSelectedIndex() != -1)
              {
                FeedItems[index] = this._feedParserFeedItems[GetSelectedIndex()].Clone();
                SetItem(index, false);
              }
            }
          }
        }
      }
      catch (Exception ex)
      {
        ErrorReporter.LogHandlerError(ex, this, sender, e, index);
        throw;
      }
    }

    /// <summary>
    /// Wired to the OK button's Click rather than to form closing, so Cancel or the close box
    /// neither writes back the last edits nor saves window settings.
    /// </summary>
    private void FeedEditor_Closing(object sender, EventArgs e)
    {
      try
      {
        this.ucItemEditor.UpdateFeedItemFromForm(_currentFeedItem);
        Properties.Settings.Default.FeedEditorWindowState = this.WindowState;

        // Size and bounds are kept only in the normal state, so a maximized session keeps the last
        // normal bounds for the next restore.
        if (this.WindowState != FormWindowState.Maximized)
        {
          Properties.Settings.Default.FeedEditorWidth = this.Width;
          Properties.Settings.Default.FeedEditorHeight = this.Height;
          Properties.Settings.Default.FeedEditorLocation = this.DesktopBounds;
        }
      }
      catch (Exception ex)
      {
        ErrorReporter.LogEventError(ex, this, sender, e);
        throw;
      }
    }

    private void panelEx1_Click(object sender, EventArgs e)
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
    ///   Initializes the controls with the values of the feed item at the given position
    /// </summary>
    /// <param name = "index">The index of the feed item in the list</param>
    private void SetItem(int index, bool saveWindowPosition)
    {
      // Shadows the field and only feeds the error log with the 1-based position.
      string lastPath = string.Empty;
      int i = 0;
      try
      {
        // Despite its name, the flag controls whether the panel's edits are written into the item
        // being left.
        if (saveWindowPosition)
        {
          this.ucItemEditor.UpdateFeedItemFromForm(_currentFeedItem);
        }

        ///set bounds of index
        index = Math.Max(0, index);
        // Together with the line above this clamps to 0..Count-1, so -1 becomes 0 and Count
        // becomes Count-1; an empty list yields -1 and the indexer throws.
        index = Math.Min(index, FeedItems.Count - 1);

        _currentFeedItem = FeedItems[index];

        i = index + 1;
        lastPath = i.ToString();
        // Produces a caption such as "item 3 of 10: title" using the localized words.
        this.Text = AppResources.strFeedItem + " " + i.ToString() +  " " + AppResources.strFeedTextOf + " " + FeedItems.Count.ToString() + ": " + _currentFeedItem.Title;
        this.ucItemEditor.LoadItem(_currentFeedItem);
      }
      catch (Exception ex)
      {
        ErrorReporter.LogMethodError(ex, this, index, saveWindowPosition, lastPath, i);
        throw;
      }
    }

    /// <summary>
    /// Creates a clone of the checked import item, or a blank item titled with the new-entry text
    /// when there is none, and puts it first.
    /// </summary>
    private void buttonNew_Click(object sender, EventArgs e)
    {
      FeedItem feedItem = null;

      try
      {
        if (_feedParserFeedItems != null)
        {
          if (_feedParserFeedItems.Count > 0)
          {
            if (GetSelectedIndex() != -1)
            {
              feedItem = _feedParserFeedItems[GetSelectedIndex()].Clone();
            }
            else
            {
              feedItem = new FeedItem();
              feedItem.Title = AppResources.strNewEntry;
            }
          }
          else
          {
            feedItem = new FeedItem();
            feedItem.Title = AppResources.strNewEntry;
          }
        }
        else
        {
          feedItem = new FeedItem();
          feedItem.Title = AppResources.strNewEntry;
        }

        feedItem.pubDate = branolix.W3CDateTime.W3CDateTime.Now;

        // Inserting shifts every item down one place, but SetItem saves the edits into
        // _currentFeedItem by reference, so they reach the right object.
        FeedItems.Insert(0, feedItem);
        SetItem(0, true);
      }
      catch (Exception ex)
      {
        ErrorReporter.LogHandlerError(ex, this, sender, e, feedItem);
        throw;
      }
    }

    /// <summary>
    ///   Replaces the current item with an empty one.
    /// </summary>
    /// <param name = "sender"></param>
    /// <param name = "e"></param>
    private void buttonDelete_Click(object sender, EventArgs e)
    {
      // Wired to buttonItemNew; resets the current slot to an empty FeedItem without saving the
      // panel's edits.
      int index = 0;
      try
      {
        index = this.FeedItems.IndexOf(this._currentFeedItem);
        if (index != -1)
        {
          FeedItems[index] = new FeedItem();
          SetItem(index, false);
        }
      }
      catch (Exception ex)
      {
        ErrorReporter.LogHandlerError(ex, this, sender, e, index);
        throw;
      }
    }

    /// <summary>
    /// Disposes designer components only when called with disposing true, then the base form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      try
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
      catch (Exception ex)
      {
        ErrorReporter.LogDisposeError(ex, this, disposing);
        throw;
      }
    }
    
    #region Form Initialization

    /// <summary>
    /// Builds the controls; the order of buttonImport.SubItems here fixes the two leading entries
    /// that GetSelectedIndex and RefreshImportableItem rely on.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = null;
      try
      {
        resources = new System.ComponentModel.ComponentResourceManager(typeof(FeedEditorForm2));
        this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
        this.buttonNew = new DevComponents.DotNetBar.ButtonX();
        this.buttonNext = new DevComponents.DotNetBar.ButtonX();
        this.buttonFirst = new DevComponents.DotNetBar.ButtonX();
        this.buttonOk = new DevComponents.DotNetBar.ButtonX();
        this.buttonCancel = new DevComponents.DotNetBar.ButtonX();
        this.buttonImport = new DevComponents.DotNetBar.ButtonX();
        this.buttonItemNew = new DevComponents.DotNetBar.ButtonItem();
        this.mnuFileTemplateOpenTemplate = new DevComponents.DotNetBar.ButtonItem();
        this.ucItemEditor = new EnclosurePanel();
        this.panelEx1.SuspendLayout();
        this.SuspendLayout();
        // 
        // panelEx1
        // 
        this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
        this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
        this.panelEx1.Controls.Add(this.buttonNew);
        this.panelEx1.Controls.Add(this.buttonNext);
        this.panelEx1.Controls.Add(this.buttonFirst);
        this.panelEx1.Controls.Add(this.buttonOk);
        this.panelEx1.Controls.Add(this.buttonCancel);
        resources.ApplyResources(this.panelEx1, "panelEx1");
        this.panelEx1.Name = "panelEx1";
        this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
        this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.WhiteSmoke;
        this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.WhiteSmoke;
        this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
        this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
        this.panelEx1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Top;
        this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
        this.panelEx1.Style.GradientAngle = 90;
        this.panelEx1.Click += new System.EventHandler(this.panelEx1_Click);
        // 
        // buttonNew
        // 
        this.buttonNew.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
        this.buttonNew.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
        this.buttonNew.Image = AppResources.AddImage;
        resources.ApplyResources(this.buttonNew, "buttonNew");
        this.buttonNew.Name = "buttonNew";
        this.buttonNew.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
        this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
        // 
        // buttonNext
        // 
        this.buttonNext.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
        this.buttonNext.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
        resources.ApplyResources(this.buttonNext, "buttonNext");
        this.buttonNext.Name = "buttonNext";
        this.buttonNext.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
        this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
        // 
        // buttonFirst
        // 
        this.buttonFirst.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
        this.buttonFirst.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
        resources.ApplyResources(this.buttonFirst, "buttonFirst");
        this.buttonFirst.Name = "buttonFirst";
        this.buttonFirst.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
        this.buttonFirst.Click += new System.EventHandler(this.buttonPrevious_Click);
        // 
        // buttonOk
        // 
        this.buttonOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
        resources.ApplyResources(this.buttonOk, "buttonOk");
        this.buttonOk.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
        this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
        this.buttonOk.Name = "buttonOk";
        this.buttonOk.Click += new System.EventHandler(this.FeedEditor_Closing);
        // 
        // buttonCancel
        // 
        this.buttonCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
        resources.ApplyResources(this.buttonCancel, "buttonCancel");
        this.buttonCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
        this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.buttonCancel.Name = "buttonCancel";
        // 
        // buttonImport
        // 
        this.buttonImport.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
        resources.ApplyResources(this.buttonImport, "buttonImport");
        this.buttonImport.AutoExpandOnClick = true;
        this.buttonImport.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
        this.buttonImport.Image = AppResources.feed_template_small;
        this.buttonImport.Name = "buttonImport";
        this.buttonImport.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
        this.buttonImport.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemNew,
            this.mnuFileTemplateOpenTemplate});
        // 
        // buttonItemNew
        // 
        this.buttonItemNew.GlobalItem = false;
        this.buttonItemNew.Name = "buttonItemNew";
        resources.ApplyResources(this.buttonItemNew, "buttonItemNew");
        this.buttonItemNew.Click += new System.EventHandler(this.buttonDelete_Click);
        // 
        // mnuFileTemplateOpenTemplate
        // 
        this.mnuFileTemplateOpenTemplate.GlobalItem = false;
        this.mnuFileTemplateOpenTemplate.Name = "mnuFileTemplateOpenTemplate";
        resources.ApplyResources(this.mnuFileTemplateOpenTemplate, "mnuFileTemplateOpenTemplate");
        // 
        // ucItemEditor
        // 
        resources.ApplyResources(this.ucItemEditor, "ucItemEditor");
        this.ucItemEditor.BackColor = System.Drawing.Color.Transparent;
        this.ucItemEditor.Name = "ucItemEditor";
        // 
        // FeedEditor
        // 
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.buttonCancel;
        this.Controls.Add(this.buttonImport);
        this.Controls.Add(this.ucItemEditor);
        this.Controls.Add(this.panelEx1);
        this.DoubleBuffered = true;
        this.MinimizeBox = false;
        this.Name = "FeedEditor";
        this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
        this.Load += new System.EventHandler(this.FeedEditor_Load);
        this.panelEx1.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();
      }
      catch (Exception ex)
      {
        ErrorReporter.LogEventError(ex, this, resources);
        throw;
      }
    }
    #endregion
  }
}
