using System;
using System.Drawing;
using System.Reflection;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

using branolix.LicenseManager;
using branolix.Common.Gui;

namespace App.About
{
	public class AssemblyInfoAttribute : Attribute {
		public AssemblyInfoAttribute(string str) {}
	}
	public class AboutForm : Office2007Form
	{
		private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.Controls.ReflectionImage imgApplicationIcon;
        private LabelX lblApp;
        private PanelEx panelEx1;
        private ButtonX btnOK;
        private LabelX lblCopyright;
        private LabelX lblVersion;
        private TextBoxX txtMetaInfo;
        private LabelX lblCurrentLanguage;
        private LabelX lblLicensee;
        private LabelX lblLicenseCount;

		public AboutForm(System.Windows.Forms.Form parent)
		{
			// This must run first, because it creates every control written below and applies the
			// resource texts that the later lines extend.
			InitializeComponent();
			branolix.Common.Gui.FormFont.SetGuiFont(this);

			// Setting application information
			Text += StringTable.ReadString(578) + ProductName;
			lblApp.Text = ProductName;

			// This replaces the designer's default image with the parent's icon at 48x48, so
			// parent and parent.Icon must not be null.
			imgApplicationIcon.Image = new Icon(parent.Icon, new Size(48, 48)).ToBitmap();

			// Setting copyright
			Assembly assembly = Assembly.GetExecutingAssembly();
			// This requires the executing assembly to carry an AssemblyCopyrightAttribute; with
			// none, the [0] index throws.
			AssemblyCopyrightAttribute ascopyright = assembly.GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false)[0] as AssemblyCopyrightAttribute;
			lblCopyright.Text = ascopyright.Copyright + StringTable.ReadString(581) + AppResources.strAllRightsReserved;

			// Setting version number
			lblVersion.Text = lblVersion.Text + StringTable.ReadString(578) + assembly.GetName().Version.Major + StringTable.ReadString(588) + assembly.GetName().Version.Minor + StringTable.ReadString(588) + assembly.GetName().Version.Build;

			// Setting language information
			lblCurrentLanguage.Text = lblCurrentLanguage.Text + StringTable.ReadString(578) + System.Threading.Thread.CurrentThread.CurrentUICulture.EnglishName;

			// Setting licensee
			lblLicensee.Text = lblLicensee.Text + StringTable.ReadString(578) + LicenseManager.Instance.Licensee;
			// The key part is appended only when a key is set, so an empty key leaves just the
			// licensee name.
			if (LicenseManager.Instance.LicenseKey != String.Empty) {
				lblLicensee.Text = lblLicensee.Text + StringTable.ReadString(591) + LicenseManager.Instance.LicenseKey + StringTable.ReadString(596);
			}

			// Only configuration 2 shows the updates-until date; any other value hides the label.
			if (LicenseManager.Instance.Configuration == 2) {
				lblLicenseCount.Text = lblLicenseCount.Text + StringTable.ReadString(578) + 
					LicenseManager.Instance.AllowUpdatesUntil.Date.ToShortDateString();
			} else {
				lblLicenseCount.Visible = false;
			}
		}

		/// <summary>
		/// A failure is logged with the form and the flag, then rethrown so the caller still sees
		/// it.
		/// </summary>
		protected override void Dispose(bool disposing) {
			try {
				if (disposing) {
					if(components != null) {
						components.Dispose();
					}
				}
				base.Dispose(disposing);
			} catch (Exception ex) {
				ExceptionLogger.LogException(ex, this, disposing);
				throw;
			}
		}

		#region Windows-Formular-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = null;
			try {
				resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutForm));
				this.imgApplicationIcon = new DevComponents.DotNetBar.Controls.ReflectionImage();
				this.lblApp = new DevComponents.DotNetBar.LabelX();
				this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
				this.btnOK = new DevComponents.DotNetBar.ButtonX();
				this.lblCopyright = new DevComponents.DotNetBar.LabelX();
				this.lblVersion = new DevComponents.DotNetBar.LabelX();
				this.txtMetaInfo = new DevComponents.DotNetBar.Controls.TextBoxX();
				this.lblCurrentLanguage = new DevComponents.DotNetBar.LabelX();
				this.lblLicensee = new DevComponents.DotNetBar.LabelX();
				this.lblLicenseCount = new DevComponents.DotNetBar.LabelX();
				this.panelEx1.SuspendLayout();
				this.SuspendLayout();
				// 
				// imgApplicationIcon
				// 
				this.imgApplicationIcon.AccessibleDescription = null;
				this.imgApplicationIcon.AccessibleName = null;
				resources.ApplyResources(this.imgApplicationIcon, StringTable.ReadString(1));
				this.imgApplicationIcon.BackgroundImage = null;
				// 
				// 
				// 
				this.imgApplicationIcon.BackgroundStyle.Class = "";
				this.imgApplicationIcon.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
				this.imgApplicationIcon.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
				this.imgApplicationIcon.Font = null;
				this.imgApplicationIcon.Image = AppResources.ico48;
				this.imgApplicationIcon.Name = StringTable.ReadString(1);
				// 
				// lblApp
				// 
				this.lblApp.AccessibleDescription = null;
				this.lblApp.AccessibleName = null;
				resources.ApplyResources(this.lblApp, StringTable.ReadString(14));
				this.lblApp.BackgroundImage = null;
				// 
				// 
				// 
				this.lblApp.BackgroundStyle.Class = "";
				this.lblApp.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
				this.lblApp.CommandParameter = null;
				this.lblApp.ForeColor = System.Drawing.SystemColors.ControlText;
				this.lblApp.Name = StringTable.ReadString(14);
				// 
				// panelEx1
				// 
				this.panelEx1.AccessibleDescription = null;
				this.panelEx1.AccessibleName = null;
				resources.ApplyResources(this.panelEx1, StringTable.ReadString(51));
				this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
				this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
				this.panelEx1.Controls.Add(this.btnOK);
				this.panelEx1.Font = null;
				this.panelEx1.Name = StringTable.ReadString(51);
				this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
				this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
				this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
				this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
				this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
				this.panelEx1.Style.GradientAngle = 90;
				// 
				// btnOK
				// 
				this.btnOK.AccessibleDescription = null;
				this.btnOK.AccessibleName = null;
				this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
				resources.ApplyResources(this.btnOK, StringTable.ReadString(74));
				this.btnOK.BackgroundImage = null;
				this.btnOK.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
				this.btnOK.CommandParameter = null;
				this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
				this.btnOK.Font = null;
				this.btnOK.Name = StringTable.ReadString(74);
				// 
				// lblCopyright
				// 
				this.lblCopyright.AccessibleDescription = null;
				this.lblCopyright.AccessibleName = null;
				resources.ApplyResources(this.lblCopyright, StringTable.ReadString(85));
				this.lblCopyright.BackgroundImage = null;
				// 
				// 
				// 
				this.lblCopyright.BackgroundStyle.Class = "";
				this.lblCopyright.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
				this.lblCopyright.CommandParameter = null;
				this.lblCopyright.Font = null;
				this.lblCopyright.Name = StringTable.ReadString(85);
				this.lblCopyright.TextAlignment = System.Drawing.StringAlignment.Center;
				this.lblCopyright.TextLineAlignment = System.Drawing.StringAlignment.Near;
				this.lblCopyright.UseMnemonic = false;
				// 
				// lblVersion
				// 
				this.lblVersion.AccessibleDescription = null;
				this.lblVersion.AccessibleName = null;
				resources.ApplyResources(this.lblVersion, StringTable.ReadString(110));
				this.lblVersion.BackgroundImage = null;
				// 
				// 
				// 
				this.lblVersion.BackgroundStyle.Class = "";
				this.lblVersion.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
				this.lblVersion.CommandParameter = null;
				this.lblVersion.Name = StringTable.ReadString(110);
				// 
				// txtMetaInfo
				// 
				this.txtMetaInfo.AccessibleDescription = null;
				this.txtMetaInfo.AccessibleName = null;
				resources.ApplyResources(this.txtMetaInfo, StringTable.ReadString(131));
				this.txtMetaInfo.BackColor = System.Drawing.SystemColors.Window;
				this.txtMetaInfo.BackgroundImage = null;
				// 
				// 
				// 
				this.txtMetaInfo.Border.Class = StringTable.ReadString(154);
				this.txtMetaInfo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
				this.txtMetaInfo.ButtonCustom.DisplayPosition = (int)resources.GetObject(StringTable.ReadString(181));
				this.txtMetaInfo.ButtonCustom.Image = null;
				this.txtMetaInfo.ButtonCustom.Text = resources.GetString(StringTable.ReadString(262));
				this.txtMetaInfo.ButtonCustom2.DisplayPosition = (int)resources.GetObject(StringTable.ReadString(321));
				this.txtMetaInfo.ButtonCustom2.Image = null;
				this.txtMetaInfo.ButtonCustom2.Text = resources.GetString(StringTable.ReadString(404));
				this.txtMetaInfo.Cursor = System.Windows.Forms.Cursors.Arrow;
				this.txtMetaInfo.Name = StringTable.ReadString(131);
				this.txtMetaInfo.ReadOnly = true;
				this.txtMetaInfo.ShortcutsEnabled = false;
				// 
				// lblCurrentLanguage
				// 
				this.lblCurrentLanguage.AccessibleDescription = null;
				this.lblCurrentLanguage.AccessibleName = null;
				resources.ApplyResources(this.lblCurrentLanguage, StringTable.ReadString(465));
				this.lblCurrentLanguage.BackgroundImage = null;
				// 
				// 
				// 
				this.lblCurrentLanguage.BackgroundStyle.Class = "";
				this.lblCurrentLanguage.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
				this.lblCurrentLanguage.CommandParameter = null;
				this.lblCurrentLanguage.Font = null;
				this.lblCurrentLanguage.Name = StringTable.ReadString(465);
				this.lblCurrentLanguage.PaddingRight = 2;
				// 
				// lblLicensee
				// 
				this.lblLicensee.AccessibleDescription = null;
				this.lblLicensee.AccessibleName = null;
				resources.ApplyResources(this.lblLicensee, StringTable.ReadString(494));
				this.lblLicensee.BackgroundImage = null;
				// 
				// 
				// 
				this.lblLicensee.BackgroundStyle.Class = "";
				this.lblLicensee.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
				this.lblLicensee.CommandParameter = null;
				this.lblLicensee.Font = null;
				this.lblLicensee.Name = StringTable.ReadString(494);
				// 
				// lblLicenseCount
				// 
				this.lblLicenseCount.AccessibleDescription = null;
				this.lblLicenseCount.AccessibleName = null;
				resources.ApplyResources(this.lblLicenseCount, StringTable.ReadString(517));
				this.lblLicenseCount.BackgroundImage = null;
				// 
				// 
				// 
				this.lblLicenseCount.BackgroundStyle.Class = "";
				this.lblLicenseCount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
				this.lblLicenseCount.CommandParameter = null;
				this.lblLicenseCount.Font = null;
				this.lblLicenseCount.Name = StringTable.ReadString(517);
				// 
				// AboutForm
				// 
				this.AcceptButton = this.btnOK;
				this.AccessibleDescription = null;
				this.AccessibleName = null;
				resources.ApplyResources(this, StringTable.ReadString(548));
				this.BackColor = System.Drawing.SystemColors.Window;
				this.BackgroundImage = null;
				this.Controls.Add(this.lblLicenseCount);
				this.Controls.Add(this.lblLicensee);
				this.Controls.Add(this.lblCurrentLanguage);
				this.Controls.Add(this.txtMetaInfo);
				this.Controls.Add(this.lblVersion);
				this.Controls.Add(this.lblCopyright);
				this.Controls.Add(this.imgApplicationIcon);
				this.Controls.Add(this.lblApp);
				this.Controls.Add(this.panelEx1);
				this.DoubleBuffered = true;
				this.Font = null;
				this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
				this.Icon = null;
				this.MaximizeBox = false;
				this.MinimizeBox = false;
				this.Name = StringTable.ReadString(559);
				this.ShowIcon = false;
				this.ShowInTaskbar = false;
				this.panelEx1.ResumeLayout(false);
				this.ResumeLayout(false);
				this.PerformLayout();
			} catch (Exception e) {
				ExceptionLogger.LogException(e, this, resources);
				throw;
			}
		}
		#endregion
	}
}
