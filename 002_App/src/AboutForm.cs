using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Reflection;
using DevComponents.DotNetBar;
using branolix.LicenseManager;

namespace App
{
  public class AboutForm : Office2007Form
  {
    private System.ComponentModel.IContainer components = null;
    private DevComponents.DotNetBar.Controls.ReflectionImage iconImage;
    private DevComponents.DotNetBar.LabelX lblProductName;
    private PanelEx panelButtons;
    private ButtonX btnOk;
    private LabelX lblCopyright;
    private LabelX lblVersion;
    private DevComponents.DotNetBar.Controls.TextBoxX txtInfo;
    private LabelX lblLanguage;
    private LabelX lblLicensee;
    private LabelX lblUpdatesUntil;


    /// <summary>
    /// parentForm must have an Icon, because that icon is scaled to 48x48 and replaces the
    /// designer's default image.
    /// </summary>
    public AboutForm(Form parentForm)
    {
      // Must run first, since it creates the labels that the following lines append to with +=.
      InitializeComponent();

      branolix.Common.Gui.FormFont.SetGuiFont(this);

      Text += " - " + ProductName;
			lblProductName.Text = ProductName;

			iconImage.Image = new Icon(parentForm.Icon, new System.Drawing.Size(48,48)).ToBitmap();

      Assembly myAssembly = Assembly.GetExecutingAssembly();
      AssemblyCopyrightAttribute myAttribute = myAssembly.GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false)[0] as AssemblyCopyrightAttribute;
			lblCopyright.Text = myAttribute.Copyright + " - " + AppResources.strAllRightsReserved;
			lblVersion.Text += " - " + myAssembly.GetName().Version.Major + "." + myAssembly.GetName().Version.Minor + "." + myAssembly.GetName().Version.Build;

			lblLanguage.Text += " - " + System.Threading.Thread.CurrentThread.CurrentUICulture.EnglishName;

			lblLicensee.Text += " - " + LicenseManager.Instance.Licensee;
			// The key is appended in parentheses only when it is non-empty.
			if(LicenseManager.Instance.LicenseKey != string.Empty)
			  lblLicensee.Text += " (" + LicenseManager.Instance.LicenseKey + ")";
			
			// Only evaluation licenses show the update cutoff date; for every other configuration
			// the label is hidden.
			if (LicenseManager.Instance.Configuration == LicenseConfiguration.Evaluating)
				lblUpdatesUntil.Text += " - " + LicenseManager.Instance.AllowUpdatesUntil.Date.ToShortDateString();
			else
				lblUpdatesUntil.Visible = false;
    }


    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      try
      {
      	if (disposing)
      	{
      		if (components != null)
      			components.Dispose();
      	}

      	base.Dispose(disposing);
      }
      catch (Exception e)
      {
      	// Logs the failure with the form and the disposing flag, then rethrows so the caller still
      	// sees the exception.
      	ErrorReporter.LogDisposeError(e, this, disposing);
        throw;
      }
    }




    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
    	System.ComponentModel.ComponentResourceManager resources = null;
    	try
      {
        resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutForm));
        this.iconImage = new DevComponents.DotNetBar.Controls.ReflectionImage();
        this.lblProductName = new DevComponents.DotNetBar.LabelX();
        this.panelButtons = new DevComponents.DotNetBar.PanelEx();
        this.btnOk = new DevComponents.DotNetBar.ButtonX();
        this.lblCopyright = new DevComponents.DotNetBar.LabelX();
        this.lblVersion = new DevComponents.DotNetBar.LabelX();
        this.txtInfo = new DevComponents.DotNetBar.Controls.TextBoxX();
        this.lblLanguage = new DevComponents.DotNetBar.LabelX();
        this.lblLicensee = new DevComponents.DotNetBar.LabelX();
        this.lblUpdatesUntil = new DevComponents.DotNetBar.LabelX();
        this.panelButtons.SuspendLayout();
        this.SuspendLayout();
        // 
        // iconImage
        // 
        this.iconImage.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        this.iconImage.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
        this.iconImage.Image = AppResources.Icon48Image;
        resources.ApplyResources(this.iconImage, "c6deeb3bedc10948c652623a6c13f9a3f");
        this.iconImage.Name = "c6deeb3bedc10948c652623a6c13f9a3f";
        // 
        // lblProductName
        // 
        resources.ApplyResources(this.lblProductName, "c5d6aea7096597d84f0135209046b3316");
        this.lblProductName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        this.lblProductName.ForeColor = System.Drawing.SystemColors.ControlText;
        this.lblProductName.Name = "c5d6aea7096597d84f0135209046b3316";
        // 
        // panelButtons
        // 
        this.panelButtons.CanvasColor = System.Drawing.SystemColors.Control;
        this.panelButtons.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
        this.panelButtons.Controls.Add(this.btnOk);
        resources.ApplyResources(this.panelButtons, "c87a7bd143ce085b97f723a590a056ac5");
        this.panelButtons.Name = "c87a7bd143ce085b97f723a590a056ac5";
        this.panelButtons.Style.Alignment = System.Drawing.StringAlignment.Center;
        this.panelButtons.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
        this.panelButtons.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
        this.panelButtons.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
        this.panelButtons.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
        this.panelButtons.Style.GradientAngle = 90;
        // 
        // btnOk
        // 
        this.btnOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
        this.btnOk.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
        this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
        resources.ApplyResources(this.btnOk, "ca2d364cb90b7fec564d31ee8c18dfb12");
        this.btnOk.Name = "ca2d364cb90b7fec564d31ee8c18dfb12";
        // 
        // lblCopyright
        // 
        resources.ApplyResources(this.lblCopyright, "c29797e81bf046bd76982a6449d53761e");
        this.lblCopyright.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        this.lblCopyright.Name = "c29797e81bf046bd76982a6449d53761e";
        this.lblCopyright.TextAlignment = System.Drawing.StringAlignment.Center;
        this.lblCopyright.TextLineAlignment = System.Drawing.StringAlignment.Near;
        this.lblCopyright.UseMnemonic = false;
        // 
        // lblVersion
        // 
        resources.ApplyResources(this.lblVersion, "ccdf017b8f3a2c8a21b7d45d1aad44eac");
        this.lblVersion.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        this.lblVersion.Name = "ccdf017b8f3a2c8a21b7d45d1aad44eac";
        // 
        // txtInfo
        // 
        this.txtInfo.BackColor = System.Drawing.SystemColors.Window;
        this.txtInfo.Border.Class = "TextBoxBorder";
        this.txtInfo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
        this.txtInfo.Cursor = System.Windows.Forms.Cursors.Arrow;
        resources.ApplyResources(this.txtInfo, "cc9990f68b37e281f43626fd8c5df50b0");
        this.txtInfo.Name = "cc9990f68b37e281f43626fd8c5df50b0";
        this.txtInfo.ReadOnly = true;
        this.txtInfo.ShortcutsEnabled = false;
        // 
        // lblLanguage
        // 
        resources.ApplyResources(this.lblLanguage, "cfd5a0a0eadf18a0b7048b88849bd4da3");
        this.lblLanguage.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        this.lblLanguage.Name = "cfd5a0a0eadf18a0b7048b88849bd4da3";
        this.lblLanguage.PaddingRight = 2;
        // 
        // lblLicensee
        // 
        resources.ApplyResources(this.lblLicensee, "ca38be41370418daf026a0f6d162be5f8");
        this.lblLicensee.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        this.lblLicensee.Name = "ca38be41370418daf026a0f6d162be5f8";
        // 
        // lblUpdatesUntil
        // 
        resources.ApplyResources(this.lblUpdatesUntil, "c2f9002711a4e7b5d8162111ba824a52b");
        this.lblUpdatesUntil.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        this.lblUpdatesUntil.Name = "c2f9002711a4e7b5d8162111ba824a52b";
        // 
        // frmAbout
        // 
        this.AcceptButton = this.btnOk;
        this.BackColor = System.Drawing.SystemColors.Window;
        resources.ApplyResources(this, "$this");
        this.Controls.Add(this.lblUpdatesUntil);
        this.Controls.Add(this.lblLicensee);
        this.Controls.Add(this.lblLanguage);
        this.Controls.Add(this.txtInfo);
        this.Controls.Add(this.lblVersion);
        this.Controls.Add(this.lblCopyright);
        this.Controls.Add(this.iconImage);
        this.Controls.Add(this.lblProductName);
        this.Controls.Add(this.panelButtons);
        this.DoubleBuffered = true;
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "frmAbout";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.panelButtons.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();
      }
      catch (Exception e)
      {
      	ErrorReporter.LogDisposeError(e, this, resources);
      	throw;
      }
    }
    #endregion
  }
}
