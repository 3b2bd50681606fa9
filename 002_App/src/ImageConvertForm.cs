/*
 * Lets the user pick an image file, previews it re-encoded in a chosen format and quality,
 * proposes a destination file name, and later writes the output. Control flows through WinForms
 * event handlers. Changing the source path, the convert checkbox, the format combo or the quality
 * slider rebuilds the name in _textBoxFileName and redraws the preview through _saveImage. Any
 * change to the name re-checks whether the convert button is enabled. The convert button copies
 * both text boxes into SourcePath and DestinationName. SaveImage then reads SourcePath plus the
 * current checkbox, combo and slider state, which is the same state the preview used.
 */
using branolix.Common.Gui;

using System.Collections.Generic;
using System;
using System.Text;
using System.Windows.Forms;

namespace App
{
  public class ImageConvertForm : DevComponents.DotNetBar.Office2007Form
  {
    /// <summary>
    /// Mode passed to the second constructor. ModeExisting locks the source path and forces
    /// conversion in the Load handler; any other value leaves the form editable.
    /// </summary>
    public const int ModeNew = 0;
    public const int ModeExisting = 1;

    private int _mode;
    private System.ComponentModel.IContainer components;
    private DevComponents.DotNetBar.PanelEx _panelExHeader;
    private DevComponents.DotNetBar.PanelEx _panelExMain;
    private DevComponents.DotNetBar.ButtonX _buttonX2;
    private DevComponents.DotNetBar.LabelX _labelX4;
    private DevComponents.DotNetBar.Controls.TextBoxX _textBoxLocalImage;
    private DevComponents.DotNetBar.LabelX _labelX2;
    private DevComponents.DotNetBar.Controls.TextBoxX _textBoxFileName;
    private DevComponents.DotNetBar.Controls.Slider _trackBar;
    private DevComponents.DotNetBar.PanelEx _panelPreview;
    private System.Windows.Forms.PictureBox _pictureBox;
    private System.Windows.Forms.OpenFileDialog _openFileDialog;
    private DevComponents.DotNetBar.Controls.CheckBoxX _checkBoxRename;
    private DevComponents.DotNetBar.Controls.ComboBoxEx _comboBoxEncodingFormat;
    private DevComponents.Editors.ComboItem comboItem1;
    private DevComponents.Editors.ComboItem comboItem2;
    private DevComponents.Editors.ComboItem comboItem3;
    private DevComponents.Editors.ComboItem comboItem4;
    private DevComponents.DotNetBar.ButtonX _buttonConvert;
    private DevComponents.DotNetBar.LabelX _labelQuality;
    /// <summary>
    /// Public so a caller can preset it. Load copies it into the source text box, and the convert
    /// button overwrites it with whatever that box holds. SaveImage reads it as the file to convert
    /// or copy.
    /// </summary>
    public string SourcePath = string.Empty;
    /// <summary>
    /// Set only by the convert button, from the name text box; it stays empty if that button is
    /// never clicked.
    /// </summary>
    public string DestinationName = string.Empty;


    public ImageConvertForm()
      : base()
    {
      // Required for Windows Form Designer support
      InitializeComponent();
      FormFont.SetGuiFont(this);
      _mode = ModeNew;
    }

    /// <summary>
    /// Takes the mode and source path; the path reaches the UI only when Load runs.
    /// </summary>
    public ImageConvertForm(int imageMode, string imagePath)
      : base()
    {
      // Required for Windows Form Designer support
      InitializeComponent();
      _mode = imageMode; 
      SourcePath = imagePath;
    }

    /// <summary>
    /// Only writes the chosen path into the text box; that box's TextChanged handler does the
    /// preview and name work.
    /// </summary>
    private void _buttonOpenImageDialog_Click(object sender, EventArgs e)
    {
      try
      {
        if (_openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
        {
          _textBoxLocalImage.Text = _openFileDialog.FileName;
        }
      }
      catch (Exception exc)
      {
        ErrorReporter.LogEventError(exc, this, sender, e);
        throw;
      }
    }

    /// <summary>
    /// Convert is enabled only when the source path names an existing file and the destination name
    /// is non-empty. A name of only spaces counts as non-empty.
    /// </summary>
    private void _ButtonEnabled()
    {
      try
      {
        if (System.IO.File.Exists(_textBoxLocalImage.Text) == false)
        {
          _buttonConvert.Enabled = false;
          return;
        }
        if (_textBoxFileName.Text != "")
        {
          _buttonConvert.Enabled = true;
        }
        else
        {
          _buttonConvert.Enabled = false;
        }
      }
      catch (Exception exc)
      {
        ErrorReporter.LogError(exc, this);
        throw;
      }
    }

    /// <summary>
    /// Order matters: the destination box is seeded with the source's file name first, so
    /// _buildFilename has a base name to strip and re-suffix, and only then is the preview
    /// rendered. A path to a missing file keeps the old name and preview image and only restores
    /// the placeholder text.
    /// </summary>
    private void _textBoxLocalImage_TextChanged(object sender, EventArgs e)
    {
      try
      {
        if (System.IO.File.Exists(_textBoxLocalImage.Text) == true)
        {
          _checkBoxRename.Enabled = true;
          _textBoxFileName.Text = System.IO.Path.GetFileName(_textBoxLocalImage.Text);
          _buildFilename();
          _saveImage();
        }
        else
        {
          _panelPreview.Text = AppResources.strPreview;
        }
        _ButtonEnabled();
      }
      catch (Exception exc)
      {
        ErrorReporter.LogEventError(exc, this, sender, e);
        throw;
      }
    }

    /// <summary>
    /// Encodes the source in memory with an empty destination and shows the decoded result, so the
    /// preview reflects the chosen format and quality rather than the original file.
    /// </summary>
    private void _saveImage()
    {
      long quality = default(long);
      ImageSaver.OutputFormat imageEncodingFormat = default(ImageSaver.OutputFormat);
      ImageSaver image = default(ImageSaver);
      System.Drawing.Image img = default(System.Drawing.Image);
      try
      {
        quality = _trackBar.Value;
        imageEncodingFormat = _getFormat();

        try
        {
          image = new ImageSaver(_textBoxLocalImage.Text, "", imageEncodingFormat, quality);
          img = System.Drawing.Image.FromStream(image.SaveToStream());
          _panelPreview.Text = string.Empty;
          _pictureBox.Image = img;

          // Example: an 800x600 result in a 400x300 box exceeds it and is zoomed to fit; a 200x100
          // result is drawn unscaled and centred.
          if (_pictureBox.Image.Width > _pictureBox.Width || _pictureBox.Image.Height > _pictureBox.Height)
          {
            _pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
          }
          else
          {
            //Draw original size
            _pictureBox.SizeMode = PictureBoxSizeMode.CenterImage;
          }
        }
        catch 
        {
          // Any encode or decode failure is swallowed here: the panel shows the error text, the
          // preview is cleared, and nothing is logged or rethrown.
          _panelPreview.Text = AppResources.strError;
          _pictureBox.Image = null;
          return;
        }
      }
      catch (Exception exc)
      {
        ErrorReporter.LogStateError(exc, this, quality, imageEncodingFormat, image, img);
        throw;
      }

    }

    /// <summary>
    /// Maps combo positions 0 to 3 to Gif, Jpeg, Png and Bmp. No selection (-1) or any other index
    /// falls through to the Bmp default set before the switch. This mapping must stay in step with
    /// _buildFilename and with the Jpeg check at index 1.
    /// </summary>
    private ImageSaver.OutputFormat _getFormat()
    {
      ImageSaver.OutputFormat imageEncodingFormat = default(ImageSaver.OutputFormat);
      int index = default(int);
      try
      {
        imageEncodingFormat = ImageSaver.OutputFormat.Bmp;

        index = _comboBoxEncodingFormat.SelectedIndex;
        switch (index)
        {
          case 0:
            imageEncodingFormat = ImageSaver.OutputFormat.Gif;
            break;
          case 1:
            imageEncodingFormat = ImageSaver.OutputFormat.Jpeg;
            break;
          case 2:
            imageEncodingFormat = ImageSaver.OutputFormat.Png;
            break;
          case 3:
            imageEncodingFormat = ImageSaver.OutputFormat.Bmp;
            break;
          default:
            break;
        }
        return imageEncodingFormat;
      }
      catch (Exception exc)
      {
        ErrorReporter.LogEventError(exc, this, imageEncodingFormat, index);
        throw;
      }
    }

    /// <summary>
    /// Rewrites the destination box in place from its current text. With conversion on, the
    /// extension is replaced by a packed resource suffix picked by the same combo index as
    /// _getFormat; an index outside 0 to 3 leaves the name with no extension. With conversion off,
    /// the source file's extension is restored: box 'photo.gif' with source 'C:\pics\photo.png'
    /// becomes 'photo.png'. Writing the box fires its TextChanged, which re-checks the convert
    /// button.
    /// </summary>
    private void _buildFilename()
    {
      string fileName = default(string);
      string fileNameNew = default(string);
      string fileNameNewExt = default(string);
      int index = default(int);
      try
      {
        fileName = _textBoxFileName.Text;

        if (_checkBoxRename.Checked == true)
        {
          fileNameNew = System.IO.Path.GetFileNameWithoutExtension(fileName);
          index = _comboBoxEncodingFormat.SelectedIndex;
          switch (index)
          {
            case 0:
              fileNameNew += ResourceStrings.ReadPackedString(22386);
              break;
            case 1:
              fileNameNew += ResourceStrings.ReadPackedString(22395);
              break;
            case 2:
              fileNameNew += ResourceStrings.ReadPackedString(22404);
              break;
            case 3:
              fileNameNew += ResourceStrings.ReadPackedString(22413);
              break;
          }
          fileName = fileNameNew;
        }
        else
        {
          fileNameNewExt = System.IO.Path.GetFileNameWithoutExtension(fileName);
          fileName = fileNameNewExt + System.IO.Path.GetExtension(_textBoxLocalImage.Text);
        }
        _textBoxFileName.Text = fileName;
      }
      catch (Exception exc)
      {
        ErrorReporter.LogStateError(exc, this, fileName, fileNameNew, fileNameNewExt, index);
        throw;
      }
    }

    /// <summary>
    /// Wired to the slider's ValueChanged, so moving the quality slider re-renders the preview.
    /// </summary>
    private void _textBoxFileName_TextChanged(object sender, EventArgs e)
    {
      try
      {
        _saveImage();
      }
      catch (Exception exc)
      {
        ErrorReporter.LogEventError(exc, this, sender, e);
        throw;
      }
    }

    /// <summary>
    /// Changing the combo's Enabled fires its EnabledChanged handler, which sets the slider state.
    /// The name is then rebuilt before the preview, so both follow the new checkbox value.
    /// </summary>
    private void _checkBoxConvert_CheckedChanged(object sender, EventArgs e)
    {
      try
      {
        _comboBoxEncodingFormat.Enabled = _checkBoxRename.Checked;

        _buildFilename();
        _saveImage();
      }
      catch (Exception exc)
      {
        ErrorReporter.LogEventError(exc, this, sender, e);
        throw;
      }
    }

    /// <summary>
    /// Quality applies only to Jpeg (index 1), so the slider and its label are live only while the
    /// combo is enabled and on that entry.
    /// </summary>
    private void _comboBoxEncodingFormat_EnabledChanged(object sender, EventArgs e)
    {
      try
      {
        if (_comboBoxEncodingFormat.Enabled == true)
        {
          _trackBar.Enabled = _comboBoxEncodingFormat.SelectedIndex == 1;
          _labelQuality.Enabled = _comboBoxEncodingFormat.SelectedIndex == 1;
        }
        else
        {
          _trackBar.Enabled = false;
          _labelQuality.Enabled = false;
        }
      }
      catch (Exception exc)
      {
        ErrorReporter.LogEventError(exc, this, sender, e);
        throw;
      }
    }

    /// <summary>
    /// Runs on every index change, including the one Load makes, and rebuilds the name and preview
    /// for the new format.
    /// </summary>
    private void _comboBoxEncodingFormat_SelectedIndexChanged(object sender, EventArgs e)
    {
      try
      {
        _trackBar.Enabled = _comboBoxEncodingFormat.SelectedIndex == 1;
        _labelQuality.Enabled = _comboBoxEncodingFormat.SelectedIndex == 1;

        _buildFilename();
        _saveImage();
      }
      catch (Exception exc)
      {
        ErrorReporter.LogEventError(exc, this, sender, e);
        throw;
      }
    }

    /// <summary>
    /// Wired to the destination box's TextChanged; it only re-checks the convert button.
    /// </summary>
    private void _textBoxFileName_TextChanged_1(object sender, EventArgs e)
    {
      try
      {
        _ButtonEnabled();
      }
      catch (Exception exc)
      {
        ErrorReporter.LogEventError(exc, this, sender, e);
        throw;
      }
    }


    private void ImageConvertForm_Load(object sender, System.EventArgs e)
    {
      try
      {
        // Selecting the first format fires SelectedIndexChanged before any source path is set.
        // Setting the path afterwards fires the source box's TextChanged, which seeds the name and
        // preview when the file exists.
        _comboBoxEncodingFormat.SelectedIndex = 0;
        _textBoxLocalImage.Text = SourcePath;
        // Forcing the checkbox on here fires its handler and makes SaveImage always convert.
        if (_mode == ModeExisting)
        {
          _textBoxLocalImage.Enabled = false;
          _checkBoxRename.Checked = true;
          _checkBoxRename.Enabled = false;
          _buttonConvert.Text = AppResources.strConvert;
          _panelExHeader.Text = AppResources.strConvertAnExistingImage;
          this.Text = AppResources.strConvertImage;
        }
      }
      catch (Exception exc)
      {
        ErrorReporter.LogEventError(exc, this, sender, e);
        throw;
      }
    }

    /// <summary>
    /// The button's DialogResult is OK, so this copies both boxes into the public fields for the
    /// caller to read once the dialog returns.
    /// </summary>
    private void _buttonConvert_Click_1(object sender, EventArgs e)
    {
      try
      {
        SourcePath = _textBoxLocalImage.Text;
        DestinationName = _textBoxFileName.Text;
      }
      catch (Exception exc)
      {
        ErrorReporter.LogEventError(exc, this, sender, e);
        throw;
      }
    }

    /// <summary>
    /// Writes the output to filepath. With conversion checked, it re-encodes SourcePath using the
    /// same format and slider value as the preview, and a failed TrySave becomes an IOException.
    /// Otherwise it copies the source unchanged and overwrites any existing file. It returns early
    /// when the two path strings are equal, which skips copying a file onto itself.
    /// </summary>
    public void SaveImage(string filepath)
    {
      ImageSaver.OutputFormat imageEncodingFormat = default(ImageSaver.OutputFormat);
      long imageQuality = default(long);
      ImageSaver image = default(ImageSaver);
      try
      {
        if (_checkBoxRename.Checked == true)
        {
          imageEncodingFormat = _getFormat();
          imageQuality = _trackBar.Value;

          image = new ImageSaver(SourcePath, filepath, imageEncodingFormat, imageQuality);
          if (!image.TrySave())
          {
            throw new System.IO.IOException("The image could not be saved to " + filepath);
          }
          return;
        }
        if (SourcePath == filepath)
        {
          return;
        }
        System.IO.File.Copy(SourcePath, filepath, true);
      }
      catch (Exception exc)
      {
        // Every failure, including the IOException above, is logged with the call's state and
        // rethrown to the caller.
        ErrorReporter.LogStateError(exc, this, filepath, imageEncodingFormat, imageQuality, image);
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
        // Only a managed dispose releases the designer component container. The base form is
        // disposed in both cases, and any error is logged and rethrown.
        if (disposing)
        {
          if (components != null)
          {
            components.Dispose();
          }
        }
        base.Dispose(disposing);
      }
      catch (Exception exc)
      {
        ErrorReporter.LogDisposeError(exc, this, disposing);
        throw;
      }
    }


    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = default(System.ComponentModel.ComponentResourceManager);
      object[] items = default(object[]);
      try
      {
        resources = new System.ComponentModel.ComponentResourceManager(typeof(ImageConvertForm));
        this._panelExHeader = new DevComponents.DotNetBar.PanelEx();
        this._panelExMain = new DevComponents.DotNetBar.PanelEx();
        this._buttonConvert = new DevComponents.DotNetBar.ButtonX();
        this._buttonX2 = new DevComponents.DotNetBar.ButtonX();
        this._labelX4 = new DevComponents.DotNetBar.LabelX();
        this._textBoxLocalImage = new DevComponents.DotNetBar.Controls.TextBoxX();
        this._labelX2 = new DevComponents.DotNetBar.LabelX();
        this._textBoxFileName = new DevComponents.DotNetBar.Controls.TextBoxX();
        this._trackBar = new DevComponents.DotNetBar.Controls.Slider();
        this._panelPreview = new DevComponents.DotNetBar.PanelEx();
        this._pictureBox = new System.Windows.Forms.PictureBox();
        this._openFileDialog = new System.Windows.Forms.OpenFileDialog();
        this._checkBoxRename = new DevComponents.DotNetBar.Controls.CheckBoxX();
        this._comboBoxEncodingFormat = new DevComponents.DotNetBar.Controls.ComboBoxEx();
        this.comboItem1 = new DevComponents.Editors.ComboItem();
        this.comboItem2 = new DevComponents.Editors.ComboItem();
        this.comboItem3 = new DevComponents.Editors.ComboItem();
        this.comboItem4 = new DevComponents.Editors.ComboItem();
        this._labelQuality = new DevComponents.DotNetBar.LabelX();
        this._panelExMain.SuspendLayout();
        this._panelPreview.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this._pictureBox)).BeginInit();
        this.SuspendLayout();
        // 
        // _panelExHeader
        // 
        this._panelExHeader.AccessibleDescription = null;
        this._panelExHeader.AccessibleName = null;
        resources.ApplyResources(this._panelExHeader, "_panelExHeader");
        this._panelExHeader.CanvasColor = System.Drawing.SystemColors.Control;
        this._panelExHeader.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
        this._panelExHeader.Name = "_panelExHeader";
        this._panelExHeader.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
        this._panelExHeader.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
        this._panelExHeader.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
        this._panelExHeader.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
        this._panelExHeader.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
        this._panelExHeader.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
        this._panelExHeader.Style.GradientAngle = 90;
        this._panelExHeader.Style.MarginLeft = 8;
        // 
        // _panelExMain
        // 
        this._panelExMain.AccessibleDescription = null;
        this._panelExMain.AccessibleName = null;
        resources.ApplyResources(this._panelExMain, "_panelExMain");
        this._panelExMain.CanvasColor = System.Drawing.SystemColors.Control;
        this._panelExMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
        this._panelExMain.Controls.Add(this._buttonConvert);
        this._panelExMain.Controls.Add(this._buttonX2);
        this._panelExMain.Font = null;
        this._panelExMain.Name = "_panelExMain";
        this._panelExMain.Style.Alignment = System.Drawing.StringAlignment.Center;
        this._panelExMain.Style.BackColor1.Color = System.Drawing.Color.WhiteSmoke;
        this._panelExMain.Style.BackColor2.Color = System.Drawing.Color.WhiteSmoke;
        this._panelExMain.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
        this._panelExMain.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
        this._panelExMain.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Top;
        this._panelExMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
        this._panelExMain.Style.GradientAngle = 90;
        // 
        // _buttonConvert
        // 
        this._buttonConvert.AccessibleDescription = null;
        this._buttonConvert.AccessibleName = null;
        this._buttonConvert.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
        resources.ApplyResources(this._buttonConvert, "_buttonConvert");
        this._buttonConvert.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
        this._buttonConvert.CommandParameter = null;
        this._buttonConvert.DialogResult = System.Windows.Forms.DialogResult.OK;
        this._buttonConvert.Font = null;
        this._buttonConvert.Name = "_buttonConvert";
        this._buttonConvert.Click += new System.EventHandler(this._buttonConvert_Click_1);
        // 
        // _buttonX2
        // 
        this._buttonX2.AccessibleDescription = null;
        this._buttonX2.AccessibleName = null;
        this._buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
        resources.ApplyResources(this._buttonX2, "_buttonX2");
        this._buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
        this._buttonX2.CommandParameter = null;
        this._buttonX2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this._buttonX2.Font = null;
        this._buttonX2.Name = "_buttonX2";
        // 
        // _labelX4
        // 
        this._labelX4.AccessibleDescription = null;
        this._labelX4.AccessibleName = null;
        resources.ApplyResources(this._labelX4, "_labelX4");
        this._labelX4.BackgroundImage = null;
        this._labelX4.CommandParameter = null;
        this._labelX4.Font = null;
        this._labelX4.Name = "_labelX4";
        // 
        // _textBoxLocalImage
        // 
        this._textBoxLocalImage.AccessibleDescription = null;
        this._textBoxLocalImage.AccessibleName = null;
        resources.ApplyResources(this._textBoxLocalImage, "_textBoxLocalImage");
        ((System.Windows.Forms.TextBox)(this._textBoxLocalImage)).AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        ((System.Windows.Forms.TextBox)(this._textBoxLocalImage)).AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystem;
        this._textBoxLocalImage.BackgroundImage = null;
        this._textBoxLocalImage.Border.Class = "TextBoxBorder";
        this._textBoxLocalImage.ButtonCustom.DisplayPosition = ((int)(resources.GetObject("_textBoxLocalImage.ButtonCustom.DisplayPosition")));
        this._textBoxLocalImage.ButtonCustom.Image = null;
        this._textBoxLocalImage.ButtonCustom.Text = resources.GetString("_textBoxLocalImage.ButtonCustom.Text");
        this._textBoxLocalImage.ButtonCustom.Visible = true;
        this._textBoxLocalImage.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject("_textBoxLocalImage.ButtonCustom2.DisplayPosition")));
        this._textBoxLocalImage.ButtonCustom2.Image = null;
        this._textBoxLocalImage.ButtonCustom2.Text = resources.GetString("_textBoxLocalImage.ButtonCustom2.Text");
        this._textBoxLocalImage.Font = null;
        this._textBoxLocalImage.Name = "_textBoxLocalImage";
        this._textBoxLocalImage.ButtonCustomClick += new System.EventHandler(this._buttonOpenImageDialog_Click);
        this._textBoxLocalImage.TextChanged += new System.EventHandler(this._textBoxLocalImage_TextChanged);
        // 
        // _labelX2
        // 
        this._labelX2.AccessibleDescription = null;
        this._labelX2.AccessibleName = null;
        resources.ApplyResources(this._labelX2, "_labelX2");
        this._labelX2.BackgroundImage = null;
        this._labelX2.CommandParameter = null;
        this._labelX2.Font = null;
        this._labelX2.Name = "_labelX2";
        // 
        // _textBoxFileName
        // 
        this._textBoxFileName.AccessibleDescription = null;
        this._textBoxFileName.AccessibleName = null;
        resources.ApplyResources(this._textBoxFileName, "_textBoxFileName");
        this._textBoxFileName.BackgroundImage = null;
        this._textBoxFileName.Border.Class = "TextBoxBorder";
        this._textBoxFileName.ButtonCustom.DisplayPosition = ((int)(resources.GetObject("_textBoxFileName.ButtonCustom.DisplayPosition")));
        this._textBoxFileName.ButtonCustom.Image = null;
        this._textBoxFileName.ButtonCustom.Text = resources.GetString("_textBoxFileName.ButtonCustom.Text");
        this._textBoxFileName.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject("_textBoxFileName.ButtonCustom2.DisplayPosition")));
        this._textBoxFileName.ButtonCustom2.Image = null;
        this._textBoxFileName.ButtonCustom2.Text = resources.GetString("_textBoxFileName.ButtonCustom2.Text");
        this._textBoxFileName.Font = null;
        this._textBoxFileName.Name = "_textBoxFileName";
        this._textBoxFileName.TextChanged += new System.EventHandler(this._textBoxFileName_TextChanged_1);
        // 
        // _trackBar
        // 
        this._trackBar.AccessibleDescription = null;
        this._trackBar.AccessibleName = null;
        resources.ApplyResources(this._trackBar, "_trackBar");
        this._trackBar.BackgroundImage = null;
        this._trackBar.CommandParameter = null;
        this._trackBar.FocusCuesEnabled = false;
        this._trackBar.Font = null;
        this._trackBar.LabelVisible = false;
        this._trackBar.LabelWidth = 48;
        this._trackBar.Name = "_trackBar";
        this._trackBar.Step = 10;
        this._trackBar.TextColor = System.Drawing.Color.Black;
        this._trackBar.Value = 100;
        this._trackBar.ValueChanged += new System.EventHandler(this._textBoxFileName_TextChanged);
        // 
        // _panelPreview
        // 
        this._panelPreview.AccessibleDescription = null;
        this._panelPreview.AccessibleName = null;
        resources.ApplyResources(this._panelPreview, "_panelPreview");
        this._panelPreview.CanvasColor = System.Drawing.SystemColors.Control;
        this._panelPreview.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
        this._panelPreview.Controls.Add(this._pictureBox);
        this._panelPreview.Font = null;
        this._panelPreview.Name = "_panelPreview";
        this._panelPreview.Style.Alignment = System.Drawing.StringAlignment.Center;
        this._panelPreview.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
        this._panelPreview.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
        this._panelPreview.Style.Border = DevComponents.DotNetBar.eBorderType.Bevel;
        this._panelPreview.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
        this._panelPreview.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
        this._panelPreview.Style.GradientAngle = 90;
        // 
        // _pictureBox
        // 
        this._pictureBox.AccessibleDescription = null;
        this._pictureBox.AccessibleName = null;
        resources.ApplyResources(this._pictureBox, "_pictureBox");
        this._pictureBox.BackgroundImage = null;
        this._pictureBox.Font = null;
        this._pictureBox.ImageLocation = null;
        this._pictureBox.Name = "_pictureBox";
        this._pictureBox.TabStop = false;
        // 
        // _openFileDialog
        // 
        resources.ApplyResources(this._openFileDialog, "_openFileDialog");
        // 
        // _checkBoxRename
        // 
        this._checkBoxRename.AccessibleDescription = null;
        this._checkBoxRename.AccessibleName = null;
        resources.ApplyResources(this._checkBoxRename, "_checkBoxRename");
        this._checkBoxRename.BackgroundImage = null;
        this._checkBoxRename.CommandParameter = null;
        this._checkBoxRename.Font = null;
        this._checkBoxRename.Name = "_checkBoxRename";
        this._checkBoxRename.CheckedChanged += new System.EventHandler(this._checkBoxConvert_CheckedChanged);
        // 
        // _comboBoxEncodingFormat
        // 
        this._comboBoxEncodingFormat.AccessibleDescription = null;
        this._comboBoxEncodingFormat.AccessibleName = null;
        resources.ApplyResources(this._comboBoxEncodingFormat, "_comboBoxEncodingFormat");
        this._comboBoxEncodingFormat.BackgroundImage = null;
        this._comboBoxEncodingFormat.CommandParameter = null;
        this._comboBoxEncodingFormat.DisplayMember = "Text";
        this._comboBoxEncodingFormat.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
        this._comboBoxEncodingFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this._comboBoxEncodingFormat.Font = null;
        this._comboBoxEncodingFormat.FormattingEnabled = true;
        this._comboBoxEncodingFormat.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem3,
            this.comboItem4});
        this._comboBoxEncodingFormat.Name = "_comboBoxEncodingFormat";
        this._comboBoxEncodingFormat.EnabledChanged += new System.EventHandler(this._comboBoxEncodingFormat_EnabledChanged);
        this._comboBoxEncodingFormat.SelectedIndexChanged += new System.EventHandler(this._comboBoxEncodingFormat_SelectedIndexChanged);
        // 
        // comboItem1
        // 
        this.comboItem1.Image = null;
        resources.ApplyResources(this.comboItem1, "comboItem1");
        // 
        // comboItem2
        // 
        this.comboItem2.Image = null;
        resources.ApplyResources(this.comboItem2, "comboItem2");
        // 
        // comboItem3
        // 
        this.comboItem3.Image = null;
        resources.ApplyResources(this.comboItem3, "comboItem3");
        // 
        // comboItem4
        // 
        this.comboItem4.Image = null;
        resources.ApplyResources(this.comboItem4, "comboItem4");
        // 
        // _labelQuality
        // 
        this._labelQuality.AccessibleDescription = null;
        this._labelQuality.AccessibleName = null;
        resources.ApplyResources(this._labelQuality, "_labelQuality");
        this._labelQuality.BackgroundImage = null;
        this._labelQuality.CommandParameter = null;
        this._labelQuality.Font = null;
        this._labelQuality.Name = "_labelQuality";
        // 
        // ImageConvertForm
        // 
        this.AcceptButton = this._buttonConvert;
        this.AccessibleDescription = null;
        this.AccessibleName = null;
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.BackgroundImage = null;
        this.CancelButton = this._buttonX2;
        this.Controls.Add(this._labelQuality);
        this.Controls.Add(this._comboBoxEncodingFormat);
        this.Controls.Add(this._checkBoxRename);
        this.Controls.Add(this._panelPreview);
        this.Controls.Add(this._trackBar);
        this.Controls.Add(this._textBoxFileName);
        this.Controls.Add(this._labelX2);
        this.Controls.Add(this._textBoxLocalImage);
        this.Controls.Add(this._labelX4);
        this.Controls.Add(this._panelExMain);
        this.Controls.Add(this._panelExHeader);
        this.DoubleBuffered = true;
        this.Font = null;
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.Icon = null;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "Form_ImageOptions";
        this.ShowInTaskbar = false;
        this.Load += new System.EventHandler(this.ImageConvertForm_Load);
        this._panelExMain.ResumeLayout(false);
        this._panelPreview.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this._pictureBox)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
      }
      catch (Exception exc)
      {
        ErrorReporter.LogEventError(exc, this, resources, items);
        throw;
      }

    }
  }
}
