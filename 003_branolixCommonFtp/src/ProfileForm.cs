/*
 * A dialog for editing the connection profiles held in ftpClient.Profiles. The names in cbProfile
 * are kept in the same order as that list, so a combo index is also a profile index.
 * LoadProxyChange copies one profile into the fields and SaveProxyChange writes the fields back.
 * Edit handlers set dataChanged, and changing the profile or pressing OK reads that flag to decide
 * whether to save. Choosing a protocol resets the port and passive mode, so any code that fills
 * the fields must set the protocol before those two values.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using branolix.Common.Gui;
using WeOnlyDo.Client;
namespace branolix.Common.Ftp
{
	using Language = branolix.Common.Gui.Language;
	/// <summary>
	/// A modal dialog: btnOK and btnCancel carry DialogResult values, so clicking them closes the
	/// form unless btnOK_Click sets DialogResult to None.
	/// </summary>
	public class ProfileForm : Office2007Form
	{
		/// <summary>
		/// Set by the edit handlers and cleared at the end of LoadProxyChange and when the panel is
		/// cleared. The check box and number handlers fire on changes made in code too, so loads
		/// must reset this flag last.
		/// </summary>
		private bool dataChanged;
		/// <summary>
		/// The profile most recently loaded or returned by the proxy dialog.
		/// txtStartFolder_ButtonCustomClick reads its proxy settings.
		/// </summary>
		private FtpProfile proxyData;
		/// <summary>
		/// True when the caller does not allow choosing a profile. The password box then stays
		/// enabled and does not follow ckbSavePassword.
		/// </summary>
		private bool singleProfileMode;
		/// <summary>
		/// Holds the profile list and selected index this form edits. It also makes the test,
		/// browse and connect calls.
		/// </summary>
		public FtpClient ftpClient;
		private IContainer components_mb;
		private GroupPanel gpnlProfile;
		private GroupPanel gpnlConnection;
		private CheckBoxX ckbUsePassiveMode;
		private IntegerInput inputConnectionTimeout;
		private TextBoxX txtPassword;
		private CheckBoxX ckbUseKeyAuthentication;
		private CheckBoxX ckbUsePasswordAuthentication;
		private TextBoxX txtStartFolder;
		private TextBoxX txtLogin;
		private ComboBoxEx cbProtocol;
		private IntegerInput inputPort;
		private LabelX labelX9;
		private TextBoxX txtHost;
		private ButtonX btnDeleteProfile;
		private ButtonX btnNewProfile;
		private ComboBoxEx cbProfile;
		private LabelX labelX5;
		private LabelX labelX6;
		private LabelX labelX7;
		private LabelX labelX8;
		private LabelX labelX4;
		private ButtonX btnEditProxy;
		private ComboItem cicFtp;
		private ComboItem cicSftp;
		private ComboItem cicFtps;
		private ComboItem cicFtpsWithData;
		private ComboItem cicFtpsImplicit;
		private ButtonX btnCancel;
		private ButtonX btnOK;
		private ButtonX btnTestConnection;
		private ButtonX btnRenameProfile;
		private ErrorProvider errorProvider1;
		private ButtonX btnKeyFile;
		private BalloonTip filterConfigHelpBalloon;
		private CheckBoxX ckbSavePassword;
		private LabelX lblSavePasswordInfo;
		private ButtonItem mnuLoadPrivateKey;
		private ButtonItem mnuLoadPublicKey;
		private ButtonItem mnuUsePassword;
		private CheckBoxX ckbRequiresLogin;
		private CheckBoxX ckbUseListAllParameter;
		private ButtonX btnProviderInfo;
		/// <summary>
		/// The profile whose values the fields show, kept from the last load or drop-down opening.
		/// cbProfile_SelectedIndexChanged saves edits to this index or goes back to it.
		/// </summary>
		private int oldProfileIndex = -1;
		/// <summary>
		/// InitializeComponent has to run first so the controls and their handlers exist before any
		/// values are set. Assigning cbProfile.SelectedIndex already raises
		/// cbProfile_SelectedIndexChanged, which loads the profile. The explicit LoadProxyChange
		/// after it also covers an index of -1, which clears the fields.
		/// </summary>
		public ProfileForm(FtpClient ftpClient, bool canSelectProfile, bool createDefaultProfile)
		{
			InitializeComponent();
			ConfigManager.InitializeForm(this);
			this.ftpClient = ftpClient;
			if (ftpClient.Profiles.Count == 0 && createDefaultProfile)
			{
				ftpClient.Profiles.Add(new FtpProfile(branolix.Common.Gui.Language.WordDefaultUpperCase));
				ftpClient.SelectedProfileIndex = 0;
			}
			cbProfile.Items.Clear();
			foreach (FtpProfile profile in ftpClient.Profiles)
			{
				cbProfile.Items.Add(profile.ProfileName);
			}
			// In multi-profile mode the password box starts disabled, and
			// ckbSavePassword_CheckedChanged enables it only while saving is checked.
			singleProfileMode = !canSelectProfile;
			txtPassword.Enabled = singleProfileMode;
			ckbSavePassword.Visible = canSelectProfile;
			lblSavePasswordInfo.Visible = !canSelectProfile;
			cbProfile.SelectedIndex = ftpClient.SelectedProfileIndex;
			LoadProxyChange(cbProfile.SelectedIndex);
			// Disabling the panel raises gpnlConnection_EnabledChanged, which blanks the fields.
			gpnlConnection.Enabled = btnTestConnection.Enabled = cbProfile.SelectedIndex > -1;
			bool enabled = (btnNewProfile.Enabled = (btnDeleteProfile.Enabled = (btnRenameProfile.Enabled = canSelectProfile)));
			cbProfile.Enabled = enabled;
			// With only cicFtp left, LoadProxyChange shows any secure protocol as plain FTP, and a
			// later save stores that as FTP.
			if (!ftpClient.SecureFtp)
			{
				cbProtocol.Items.Remove(cicSftp);
				cbProtocol.Items.Remove(cicFtps);
				cbProtocol.Items.Remove(cicFtpsWithData);
				cbProtocol.Items.Remove(cicFtpsImplicit);
			}
			if (!ftpClient.PkiAuthentication)
			{
				ckbUseKeyAuthentication.Visible = false;
				btnKeyFile.Visible = false;
			}
			// Computed after the removals so the width fits only the remaining items.
			cbProtocol.DropDownWidth = ComboBoxHelper.CalculateDropDownWidth(cbProtocol);
		}
		/// <summary>
		/// Valid indexes are -1 up to Profiles.Count - 1. A larger index throws ErrorInList, and -1
		/// fills default values. Setting cbProfile.SelectedIndex here can raise
		/// cbProfile_SelectedIndexChanged. That handler may ask about unsaved edits and then load
		/// the same index again before this call goes on. For example, after btnNewProfile_Click
		/// adds a fourth profile, LoadProxyChange(3) selects it this way.
		/// </summary>
		private void LoadProxyChange(int i)
		{
			gpnlConnection.Enabled = btnTestConnection.Enabled = i > -1;
			if (i > -1)
			{
				if (i < ftpClient.Profiles.Count)
				{
					cbProfile.SelectedIndex = i;
					FtpProfile profile = ftpClient.Profiles[i];
					proxyData = profile;
					errorProvider1.SetError(txtHost, string.Empty);
					errorProvider1.SetError(txtLogin, string.Empty);
					errorProvider1.SetError(txtStartFolder, string.Empty);
					txtHost.Text = profile.Host;
					txtLogin.Text = profile.Login;
					txtPassword.Text = profile.Password.ToString();
					ckbSavePassword.Checked = profile.SavePassword;
					ckbUsePasswordAuthentication.Checked = profile.UsePasswordAuthentication;
					// The profile stores Anonymous, while the check box shows the opposite,
					// "requires login".
					ckbRequiresLogin.Checked = !profile.Anonymous;
					txtStartFolder.Text = profile.StartFolder;
					inputConnectionTimeout.Value = profile.ConnectionTimeout;
					ckbUseListAllParameter.Checked = profile.UseListAlParam;
					// Setting SelectedItem raises cbProtocol_SelectedIndexChanged, which sets the
					// port and passive mode and marks the data as changed. Both values and the
					// reset of dataChanged below have to stay after this switch.
					switch (profile.Protocol)
					{
					case Protocols.FTP:
						cbProtocol.SelectedItem = cicFtp;
						break;
					case Protocols.SFTP:
						if (cbProtocol.Items.Contains(cicSftp))
						{
							cbProtocol.SelectedItem = cicSftp;
						}
						else
						{
							cbProtocol.SelectedItem = cicFtp;
						}
						break;
					case Protocols.FTPS:
						if (cbProtocol.Items.Contains(cicFtps))
						{
							cbProtocol.SelectedItem = cicFtps;
						}
						else
						{
							cbProtocol.SelectedItem = cicFtp;
						}
						break;
					case Protocols.FTPSWithData:
						if (cbProtocol.Items.Contains(cicFtpsWithData))
						{
							cbProtocol.SelectedItem = cicFtpsWithData;
						}
						else
						{
							cbProtocol.SelectedItem = cicFtp;
						}
						break;
					case Protocols.FTPSImplicit:
						if (cbProtocol.Items.Contains(cicFtpsImplicit))
						{
							cbProtocol.SelectedItem = cicFtpsImplicit;
						}
						else
						{
							cbProtocol.SelectedItem = cicFtp;
						}
						break;
					}
					inputPort.Value = profile.Port;
					ckbUsePassiveMode.Checked = profile.Passive;
					// Recorded so a later profile switch knows which profile to save into or
					// return to.
					oldProfileIndex = i;
					dataChanged = false;
					return;
				}
				throw new Exception(Strings.ErrorInList);
			}
			// The panel was disabled above, so gpnlConnection_EnabledChanged may already have set
			// port 0 and timeout 300. These lines then replace those values with port 21 and
			// timeout 0. The protocol is set last, so if the selection changes, its handler's port
			// and passive values win.
			txtHost.Text = string.Empty;
			inputPort.Value = 21;
			txtLogin.Text = string.Empty;
			txtPassword.Text = string.Empty;
			ckbUsePasswordAuthentication.Checked = true;
			ckbRequiresLogin.Checked = true;
			txtStartFolder.Text = string.Empty;
			inputConnectionTimeout.Value = 0;
			ckbUsePassiveMode.Checked = false;
			cbProtocol.SelectedItem = cicFtp;
			oldProfileIndex = i;
			dataChanged = false;
		}
		/// <summary>
		/// Does nothing for -1 and throws ErrorInList past the end of the list. If no protocol item
		/// matches, the profile keeps its earlier protocol. The edited profile is stored back at
		/// the same index.
		/// </summary>
		private void SaveProxyChange(int index)
		{
			if (index > -1)
			{
				if (index < ftpClient.Profiles.Count)
				{
					FtpProfile ftpProfile = ftpClient.Profiles[index];
					ftpProfile.Host = txtHost.Text;
					ftpProfile.Port = inputPort.Value;
					ftpProfile.Login = txtLogin.Text;
					ftpProfile.Password = txtPassword.Text;
					ftpProfile.SavePassword = ckbSavePassword.Checked;
					ftpProfile.UsePasswordAuthentication = ckbUsePasswordAuthentication.Checked;
					ftpProfile.Anonymous = !ckbRequiresLogin.Checked;
					ftpProfile.StartFolder = txtStartFolder.Text;
					ftpProfile.ConnectionTimeout = inputConnectionTimeout.Value;
					ftpProfile.Passive = ckbUsePassiveMode.Checked;
					ftpProfile.UseListAlParam = ckbUseListAllParameter.Checked;
					if (cbProtocol.SelectedItem == cicFtp)
					{
						ftpProfile.Protocol = Protocols.FTP;
					}
					else if (cbProtocol.SelectedItem == cicSftp)
					{
						ftpProfile.Protocol = Protocols.SFTP;
					}
					else if (cbProtocol.SelectedItem == cicFtps)
					{
						ftpProfile.Protocol = Protocols.FTPS;
					}
					else if (cbProtocol.SelectedItem == cicFtpsWithData)
					{
						ftpProfile.Protocol = Protocols.FTPSWithData;
					}
					else if (cbProtocol.SelectedItem == cicFtpsImplicit)
					{
						ftpProfile.Protocol = Protocols.FTPSImplicit;
					}
					ftpClient.Profiles[index] = ftpProfile;
					return;
				}
				throw new Exception(Strings.ErrorInList);
			}
		}
		/// <summary>
		/// The new name must not match any existing item; the string comparison is exact and
		/// case-sensitive. The combo item and the profile are renamed at the same index, which
		/// keeps the two lists aligned.
		/// </summary>
		private void btnRenameProfile_Click(object sender, EventArgs e)
		{
			if (cbProfile.SelectedIndex == -1)
			{
				return;
			}
			string profileName = cbProfile.Text;
			if (mbBox.InputBox(Strings.ProfileName, Language.WordRename, ref profileName))
			{
				if (!cbProfile.Items.Contains(profileName))
				{
					cbProfile.Items[cbProfile.SelectedIndex] = profileName;
					FtpProfile ftpProfile = ftpClient.Profiles[cbProfile.SelectedIndex];
					ftpProfile.ProfileName = profileName;
					ftpClient.Profiles[cbProfile.SelectedIndex] = ftpProfile;
					return;
				}
				MessageBox.Show(this, string.Format(Strings.ProfileExists, profileName), Language.WordError, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}
		/// <summary>
		/// The item is removed from both lists at the same index, so later profiles keep matching
		/// positions.
		/// </summary>
		private void btnDeleteProfile_Click(object sender, EventArgs e)
		{
			if (cbProfile.SelectedIndex > -1)
			{
				if (MessageBox.Show(this, string.Format(Strings.DeleteProfile, cbProfile.Text), Language.WordDelete, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					int selectedIndex = cbProfile.SelectedIndex;
					cbProfile.Items.RemoveAt(selectedIndex);
					ftpClient.Profiles.RemoveAt(selectedIndex);
				}
			}
			// Checked again after the removal, because the selection may be gone. A disabled panel
			// clears the fields.
			gpnlConnection.Enabled = btnTestConnection.Enabled = cbProfile.SelectedIndex > -1;
		}
		/// <summary>
		/// Rejects an empty name or one already in the list. Both lists have the same count before
		/// the add, so the index returned by Items.Add is also the new profile's index.
		/// </summary>
		private void btnNewProfile_Click(object sender, EventArgs e)
		{
			string text = Strings.NewProfile;
			if (mbBox.InputBox(Strings.ProfileName, Language.WordNew, ref text))
			{
				if (text != string.Empty && !cbProfile.Items.Contains(text))
				{
					int index = cbProfile.Items.Add(text);
					FtpProfile ftpProfile = new FtpProfile(text);
					ftpClient.Profiles.Add(ftpProfile);
					LoadProxyChange(index);
					return;
				}
				MessageBox.Show(this, Strings.ProfileNameInvalid, Language.WordWarning, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}
		/// <summary>
		/// Stores the index shown before the user picks another, so cbProfile_SelectedIndexChanged
		/// can save into it or go back to it.
		/// </summary>
		private void cbProfile_DropDown(object sender, EventArgs e)
		{
			oldProfileIndex = cbProfile.SelectedIndex;
			gpnlConnection.Enabled = btnTestConnection.Enabled = cbProfile.SelectedIndex > -1;
		}
		/// <summary>
		/// The visible fields are written into the profile before the test, so the test uses what
		/// is on screen. This happens even when dataChanged is false, and Cancel does not undo it.
		/// </summary>
		private void btnTestConnection_Click(object sender, EventArgs e)
		{
			if (cbProfile.SelectedIndex > -1)
			{
				SaveProxyChange(cbProfile.SelectedIndex);
				string mText;
				MessageBoxIcon mIcon;
				if (!ftpClient.TestConnection(ftpClient.Profiles[cbProfile.SelectedIndex]))
				{
					mText = Language.TestConnectionError + "\r\n" + ftpClient.ErrorMessage;
					mIcon = MessageBoxIcon.Hand;
				}
				else
				{
					mText = Language.TestConnectionSuccessful;
					mIcon = MessageBoxIcon.Asterisk;
				}
				MessageBox.Show(this, mText, Language.WordConnection, MessageBoxButtons.OK, mIcon);
			}
		}
		/// <summary>
		/// On OK the edited profile replaces the list entry and also becomes proxyData, so browsing
		/// for a start folder uses the new proxy values.
		/// </summary>
		private void btnProxySettings_Click(object sender, EventArgs e)
		{
			if (cbProfile.SelectedIndex > -1)
			{
				FtpProfile profile = ftpClient.Profiles[cbProfile.SelectedIndex];
				ProxySettingsForm proxySettingsForm = new ProxySettingsForm(profile);
				if (proxySettingsForm.ShowDialog() == DialogResult.OK)
				{
					profile = proxySettingsForm.profile;
					proxyData = proxySettingsForm.profile;
					ftpClient.Profiles[cbProfile.SelectedIndex] = profile;
				}
			}
		}
		/// <summary>
		/// With pending edits, Yes saves the fields into the previous profile before loading the
		/// new one, and No loads the new one and drops the edits. Cancel selects the previous index
		/// again.
		/// </summary>
		private void cbProfile_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (dataChanged)
			{
				DialogResult dialogResult = MessageBox.Show(this, Strings.ProfileChangedSave, Language.WordQuestion, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
				if (dialogResult == DialogResult.Yes)
				{
					SaveProxyChange(oldProfileIndex);
					LoadProxyChange(cbProfile.SelectedIndex);
					return;
				}
				if (dialogResult == DialogResult.No)
				{
					LoadProxyChange(cbProfile.SelectedIndex);
					return;
				}
				cbProfile.SelectedIndex = oldProfileIndex;
				return;
			}
			LoadProxyChange(cbProfile.SelectedIndex);
		}
		/// <summary>
		/// Only typing in a focused box counts, so text that LoadProxyChange assigns does not mark
		/// the profile as changed.
		/// </summary>
		private void txt_TextChanged(object sender, EventArgs e)
		{
			if (((TextBoxX)sender).Focused)
			{
				dataChanged = true;
			}
		}
		/// <summary>
		/// Shared by the check boxes and number inputs. It also keeps control dependencies: the
		/// key-file button is enabled only while key authentication is checked, and both
		/// authentication choices are enabled only while login is required.
		/// </summary>
		private void DataChanged(object sender, EventArgs e)
		{
			dataChanged = true;
			btnKeyFile.Enabled = ckbUseKeyAuthentication.Checked;
			ckbUsePasswordAuthentication.Enabled = ckbUseKeyAuthentication.Enabled = ckbRequiresLogin.Checked;
		}
		/// <summary>
		/// Any error left by the Validating handlers sets DialogResult to None, which keeps the
		/// dialog open. Otherwise the fields are saved only if edited, and the chosen index, which
		/// can be -1, becomes the client's selection.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e)
		{
			if (errorProvider1.GetError(txtStartFolder) != string.Empty || errorProvider1.GetError(txtLogin) != string.Empty || errorProvider1.GetError(txtHost) != string.Empty || errorProvider1.GetError(txtStartFolder) != string.Empty)
			{
				DialogResult = DialogResult.None;
				return;
			}
			if (dataChanged)
			{
				SaveProxyChange(cbProfile.SelectedIndex);
			}
			ftpClient.SelectedProfileIndex = cbProfile.SelectedIndex;
		}
		/// <summary>
		/// FTP, FTPS and FTPS with data get port 21 with passive mode. SFTP gets 22 and implicit
		/// FTPS gets 990, both without passive mode. This also runs when LoadProxyChange sets the
		/// protocol, which is why that method restores the stored port and passive values
		/// afterwards.
		/// </summary>
		private void cbProtocol_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cbProtocol.SelectedItem == cicFtp || cbProtocol.SelectedItem == cicFtps || cbProtocol.SelectedItem == cicFtpsWithData)
			{
				inputPort.Value = 21;
				ckbUsePassiveMode.Checked = true;
			}
			else if (cbProtocol.SelectedItem == cicSftp)
			{
				inputPort.Value = 22;
				ckbUsePassiveMode.Checked = false;
			}
			else if (cbProtocol.SelectedItem == cicFtpsImplicit)
			{
				inputPort.Value = 990;
				ckbUsePassiveMode.Checked = false;
			}
			dataChanged = true;
		}
		/// <summary>
		/// Blanks the fields to port 0, timeout 300 and the first protocol once the panel is
		/// disabled for lack of a selected profile.
		/// </summary>
		private void gpnlConnection_EnabledChanged(object sender, EventArgs e)
		{
			// A modal box disables the form, and so the panel, without clearing it.
			if (Enabled && !gpnlConnection.Enabled)
			{
				txtHost.Text = string.Empty;
				inputPort.Value = 0;
				txtLogin.Text = string.Empty;
				txtPassword.Text = string.Empty;
				txtStartFolder.Text = string.Empty;
				cbProtocol.SelectedIndex = 0;
				inputConnectionTimeout.Value = 300;
				ckbUsePassiveMode.Checked = false;
				ckbUsePasswordAuthentication.Checked = true;
				// With no profile chosen there is nothing to save.
				dataChanged = false;
			}
		}
		private void txtHost_Validating(object sender, CancelEventArgs e)
		{
			if (txtHost.Text.ToLower().StartsWith("ftp://") || txtHost.Text.ToLower().StartsWith("sftp://") || txtHost.Text.ToLower().StartsWith("ftps://") || txtHost.Text.ToLower().StartsWith("http://"))
			{
				if (txtHost.Enabled)
				{
					errorProvider1.SetError(txtHost, Strings.HostContainsProtocol);
					return;
				}
			}
			if (txtHost.Text == string.Empty)
			{
				if (txtHost.Enabled)
				{
					errorProvider1.SetError(txtHost, Strings.HostEmpty);
					return;
				}
			}
			errorProvider1.SetError(txtHost, string.Empty);
		}
		/// <summary>
		/// An empty login is an error only while the box is enabled.
		/// </summary>
		private void txtLogin_Validating(object sender, CancelEventArgs e)
		{
			if (txtLogin.Text == string.Empty && txtLogin.Enabled)
			{
				errorProvider1.SetError(txtLogin, Strings.LoginEmpty);
				return;
			}
			errorProvider1.SetError(txtLogin, string.Empty);
		}
		private void filterConfigHelpBalloon_BalloonDisplaying(object sender, EventArgs e)
		{
			filterConfigHelpBalloon.BalloonControl.Width = 250;
			filterConfigHelpBalloon.BalloonControl.Height = 100;
		}
		/// <summary>
		/// The provider button appears only when both the text and the link are non-empty. Focus
		/// starts in the host box.
		/// </summary>
		private void ProfileForm_Load(object sender, EventArgs e)
		{
			btnProviderInfo.Visible = ftpClient.HostingAdText != string.Empty && ftpClient.HostingAdLink != string.Empty;
			ActiveControl = txtHost;
		}
		/// <summary>
		/// The temporary profile is built from the unsaved field values, so browsing works before
		/// OK. Its proxy settings come from proxyData. A failed connection and an empty path from
		/// the folder dialog both end in the error box with ftpClient.ErrorMessage.
		/// </summary>
		private void txtStartFolder_ButtonCustomClick(object sender, EventArgs e)
		{
			FtpProfile ftpProfile = new FtpProfile(cbProfile.Text);
			ftpProfile.ConnectionTimeout = inputConnectionTimeout.Value;
			ftpProfile.Host = txtHost.Text;
			ftpProfile.Login = txtLogin.Text;
			ftpProfile.Passive = ckbUsePassiveMode.Checked;
			ftpProfile.Password = txtPassword.Text;
			ftpProfile.Port = inputPort.Value;
			if (cbProtocol.SelectedItem == cicFtp)
			{
				ftpProfile.Protocol = Protocols.FTP;
			}
			else if (cbProtocol.SelectedItem == cicSftp)
			{
				ftpProfile.Protocol = Protocols.SFTP;
			}
			else if (cbProtocol.SelectedItem == cicFtps)
			{
				ftpProfile.Protocol = Protocols.FTPS;
			}
			else if (cbProtocol.SelectedItem == cicFtpsWithData)
			{
				ftpProfile.Protocol = Protocols.FTPSWithData;
			}
			else if (cbProtocol.SelectedItem == cicFtpsImplicit)
			{
				ftpProfile.Protocol = Protocols.FTPSImplicit;
			}
			ftpProfile.StartFolder = txtStartFolder.Text;
			ftpProfile.ProxyHost = proxyData.ProxyHost;
			ftpProfile.ProxyLogin = proxyData.ProxyLogin;
			ftpProfile.ProxyPassword = proxyData.ProxyPassword;
			ftpProfile.ProxyPort = proxyData.ProxyPort;
			ftpProfile.ProxyType = proxyData.ProxyType;
			if (ftpClient.Connect(ftpProfile))
			{
				string ftpPath = ftpClient.SelectFolderDialog();
				if (ftpPath != string.Empty)
				{
					txtStartFolder.Text = ftpPath;
					dataChanged = true;
					ftpClient.Disconnect();
					return;
				}
			}
			MessageBox.Show(this, Strings.DefaultDirError + "\r\n" + ftpClient.ErrorMessage, Language.WordError, MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
		/// <summary>
		/// Valid when empty or when the text both starts and ends with "/". For example "/pub/" and
		/// "/" pass, but "/pub" is marked invalid.
		/// </summary>
		private void txtStartFolder_Validating(object sender, CancelEventArgs e)
		{
			if (txtStartFolder.Text == string.Empty || txtStartFolder.Text.StartsWith("/") && txtStartFolder.Text.EndsWith("/"))
			{
				errorProvider1.SetError(txtStartFolder, string.Empty);
				return;
			}
			errorProvider1.SetError(txtStartFolder, Strings.StartFolderInvalid);
		}
		/// <summary>
		/// Also fires from LoadProxyChange, which sets the password text first. So in multi-profile
		/// mode, loading a profile without a saved password enables nothing and then blanks the
		/// box. The warning appears only when the user checks the box, since only then is it
		/// focused.
		/// </summary>
		private void ckbSavePassword_CheckedChanged(object sender, EventArgs e)
		{
			dataChanged = true;
			if (!singleProfileMode)
			{
				txtPassword.Enabled = ckbSavePassword.Checked;
			}
			if (!txtPassword.Enabled)
			{
				txtPassword.Text = string.Empty;
			}
			if (ckbSavePassword.Checked && ckbSavePassword.Focused)
			{
				MessageBox.Show(this, Strings.SavePasswordWarning, Language.WordNote, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}
		/// <summary>
		/// Shows a file picker for private keys, only while a profile is selected.
		/// </summary>
		private void mnuLoadPrivateKey_Click(object sender, EventArgs e)
		{
			if (cbProfile.SelectedIndex > -1)
			{
				OpenFileDialog openFileDialog = new OpenFileDialog();
				openFileDialog.Filter = Strings.PrivateKeyFilter;
				openFileDialog.Title = Strings.SelectPrivateKey;
				openFileDialog.ShowDialog();
			}
		}
		private void mnuLoadPublicKey_Click(object sender, EventArgs e)
		{
			if (cbProfile.SelectedIndex > -1)
			{
				OpenFileDialog openFileDialog = new OpenFileDialog();
				openFileDialog.Filter = Strings.PublicKeyFilter;
				openFileDialog.Title = Strings.SelectPublicKey;
				openFileDialog.ShowDialog();
			}
		}
		/// <summary>
		/// Switches the authentication choice back to password, only while a profile is selected.
		/// </summary>
		private void mnuUsePassword_Click(object sender, EventArgs e)
		{
			if (cbProfile.SelectedIndex > -1)
			{
				ckbUsePasswordAuthentication.Checked = true;
			}
		}
		/// <summary>
		/// HostingAdText must split on "|" into exactly five parts, which are passed to mbBox.Show;
		/// any other count shows nothing. A result of 0 opens HostingAdLink.
		/// </summary>
		private void btnProviderInfo_Click(object sender, EventArgs e)
		{
			string[] parts = ftpClient.HostingAdText.Split("|".ToCharArray());
			if (parts.Length == 5)
			{
				int result = mbBox.Show(this, parts[0], parts[1], parts[2], string.Empty, parts[3], string.Empty, parts[4], true, eSysIcons.None, eSysIcons.None);
				if (result == 0)
				{
					Tools.OpenUrl(ftpClient.HostingAdLink);
				}
			}
		}
		/// <summary>
		/// components_mb owns errorProvider1, so disposing it releases the error provider.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components_mb != null)
			{
				components_mb.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Creates the controls, applies their texts and layout from resources, and wires the
		/// handlers. Text boxes go to txt_TextChanged, check boxes and number inputs to
		/// DataChanged, and the save-password box to its own handler; this wiring is what drives
		/// dataChanged.
		/// </summary>
		private void InitializeComponent()
		{
			components_mb = new Container();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(ProfileForm));
			gpnlProfile = new GroupPanel();
			btnRenameProfile = new ButtonX();
			btnDeleteProfile = new ButtonX();
			btnNewProfile = new ButtonX();
			cbProfile = new ComboBoxEx();
			gpnlConnection = new GroupPanel();
			ckbUseListAllParameter = new CheckBoxX();
			ckbRequiresLogin = new CheckBoxX();
			lblSavePasswordInfo = new LabelX();
			ckbSavePassword = new CheckBoxX();
			btnKeyFile = new ButtonX();
			mnuLoadPrivateKey = new ButtonItem();
			mnuLoadPublicKey = new ButtonItem();
			mnuUsePassword = new ButtonItem();
			labelX5 = new LabelX();
			labelX6 = new LabelX();
			labelX7 = new LabelX();
			labelX8 = new LabelX();
			labelX4 = new LabelX();
			btnEditProxy = new ButtonX();
			ckbUsePassiveMode = new CheckBoxX();
			inputConnectionTimeout = new IntegerInput();
			txtPassword = new TextBoxX();
			ckbUseKeyAuthentication = new CheckBoxX();
			ckbUsePasswordAuthentication = new CheckBoxX();
			txtStartFolder = new TextBoxX();
			txtLogin = new TextBoxX();
			cbProtocol = new ComboBoxEx();
			cicFtp = new ComboItem();
			cicSftp = new ComboItem();
			cicFtps = new ComboItem();
			cicFtpsWithData = new ComboItem();
			cicFtpsImplicit = new ComboItem();
			inputPort = new IntegerInput();
			labelX9 = new LabelX();
			txtHost = new TextBoxX();
			btnCancel = new ButtonX();
			btnOK = new ButtonX();
			errorProvider1 = new ErrorProvider(components_mb);
			btnTestConnection = new ButtonX();
			filterConfigHelpBalloon = new BalloonTip();
			btnProviderInfo = new ButtonX();
			gpnlProfile.SuspendLayout();
			gpnlConnection.SuspendLayout();
			((ISupportInitialize)inputConnectionTimeout).BeginInit();
			((ISupportInitialize)inputPort).BeginInit();
			((ISupportInitialize)errorProvider1).BeginInit();
			SuspendLayout();
			gpnlProfile.CanvasColor = SystemColors.Control;
			gpnlProfile.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
			gpnlProfile.Controls.Add(btnRenameProfile);
			gpnlProfile.Controls.Add(btnDeleteProfile);
			gpnlProfile.Controls.Add(btnNewProfile);
			gpnlProfile.Controls.Add(cbProfile);
			componentResourceManager.ApplyResources(gpnlProfile, "uiMenuFtpProfileInfo");
			gpnlProfile.Name = "uiMenuFtpProfileInfo";
			gpnlProfile.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
			gpnlProfile.Style.BackColorGradientAngle = 90;
			gpnlProfile.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
			gpnlProfile.Style.BorderBottom = eStyleBorderType.Solid;
			gpnlProfile.Style.BorderBottomWidth = 1;
			gpnlProfile.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
			gpnlProfile.Style.BorderLeft = eStyleBorderType.Solid;
			gpnlProfile.Style.BorderLeftWidth = 1;
			gpnlProfile.Style.BorderRight = eStyleBorderType.Solid;
			gpnlProfile.Style.BorderRightWidth = 1;
			gpnlProfile.Style.BorderTop = eStyleBorderType.Solid;
			gpnlProfile.Style.BorderTopWidth = 1;
			gpnlProfile.Style.CornerDiameter = 4;
			gpnlProfile.Style.CornerType = eCornerType.Rounded;
			gpnlProfile.Style.TextColorSchemePart = eColorSchemePart.PanelText;
			gpnlProfile.Style.TextLineAlignment = eStyleTextAlignment.Near;
			gpnlProfile.StyleMouseDown.CornerType = eCornerType.Square;
			gpnlProfile.StyleMouseOver.CornerType = eCornerType.Square;
			btnRenameProfile.AccessibleRole = AccessibleRole.PushButton;
			btnRenameProfile.ColorTable = eButtonColor.OrangeWithBackground;
			btnRenameProfile.Image = (Image)componentResourceManager.GetObject("btnRenameProfile.Image");
			componentResourceManager.ApplyResources(btnRenameProfile, "btnRenameProfile");
			btnRenameProfile.Name = "btnRenameProfile";
			btnRenameProfile.Cursor = Cursors.Hand;
			btnRenameProfile.Style = eDotNetBarStyle.StyleManagerControlled;
			btnRenameProfile.Click += new EventHandler(btnRenameProfile_Click);
			btnDeleteProfile.AccessibleRole = AccessibleRole.PushButton;
			btnDeleteProfile.ColorTable = eButtonColor.OrangeWithBackground;
			btnDeleteProfile.Image = branolix.Common.Gui.Assets.Delete;
			componentResourceManager.ApplyResources(btnDeleteProfile, "btnDeleteProfile");
			btnDeleteProfile.Name = "btnDeleteProfile";
			btnDeleteProfile.Cursor = Cursors.Hand;
			btnDeleteProfile.Style = eDotNetBarStyle.StyleManagerControlled;
			btnDeleteProfile.Click += new EventHandler(btnDeleteProfile_Click);
			btnNewProfile.AccessibleRole = AccessibleRole.PushButton;
			btnNewProfile.ColorTable = eButtonColor.OrangeWithBackground;
			btnNewProfile.Image = branolix.Common.Gui.Assets.NewDatabase;
			componentResourceManager.ApplyResources(btnNewProfile, "btnNewProfile");
			btnNewProfile.Name = "btnNewProfile";
			btnNewProfile.Cursor = Cursors.Hand;
			btnNewProfile.Style = eDotNetBarStyle.StyleManagerControlled;
			btnNewProfile.Click += new EventHandler(btnNewProfile_Click);
			cbProfile.DisplayMember = "Text";
			cbProfile.DrawMode = DrawMode.OwnerDrawFixed;
			cbProfile.DropDownStyle = ComboBoxStyle.DropDownList;
			cbProfile.FormattingEnabled = true;
			componentResourceManager.ApplyResources(cbProfile, "cbProfile");
			cbProfile.Name = "cbProfile";
			cbProfile.Style = eDotNetBarStyle.StyleManagerControlled;
			cbProfile.DropDown += new EventHandler(cbProfile_DropDown);
			cbProfile.SelectedIndexChanged += new EventHandler(cbProfile_SelectedIndexChanged);
			gpnlConnection.CanvasColor = SystemColors.Control;
			gpnlConnection.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
			gpnlConnection.Controls.Add(ckbUseListAllParameter);
			gpnlConnection.Controls.Add(ckbRequiresLogin);
			gpnlConnection.Controls.Add(lblSavePasswordInfo);
			gpnlConnection.Controls.Add(ckbSavePassword);
			gpnlConnection.Controls.Add(btnKeyFile);
			gpnlConnection.Controls.Add(labelX5);
			gpnlConnection.Controls.Add(labelX6);
			gpnlConnection.Controls.Add(labelX7);
			gpnlConnection.Controls.Add(labelX8);
			gpnlConnection.Controls.Add(labelX4);
			gpnlConnection.Controls.Add(btnEditProxy);
			gpnlConnection.Controls.Add(ckbUsePassiveMode);
			gpnlConnection.Controls.Add(inputConnectionTimeout);
			gpnlConnection.Controls.Add(txtPassword);
			gpnlConnection.Controls.Add(ckbUseKeyAuthentication);
			gpnlConnection.Controls.Add(ckbUsePasswordAuthentication);
			gpnlConnection.Controls.Add(txtStartFolder);
			gpnlConnection.Controls.Add(txtLogin);
			gpnlConnection.Controls.Add(cbProtocol);
			gpnlConnection.Controls.Add(inputPort);
			gpnlConnection.Controls.Add(labelX9);
			gpnlConnection.Controls.Add(txtHost);
			componentResourceManager.ApplyResources(gpnlConnection, "gpnlConfiguration");
			gpnlConnection.Name = "gpnlConfiguration";
			gpnlConnection.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
			gpnlConnection.Style.BackColorGradientAngle = 90;
			gpnlConnection.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
			gpnlConnection.Style.BorderBottom = eStyleBorderType.Solid;
			gpnlConnection.Style.BorderBottomWidth = 1;
			gpnlConnection.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
			gpnlConnection.Style.BorderLeft = eStyleBorderType.Solid;
			gpnlConnection.Style.BorderLeftWidth = 1;
			gpnlConnection.Style.BorderRight = eStyleBorderType.Solid;
			gpnlConnection.Style.BorderRightWidth = 1;
			gpnlConnection.Style.BorderTop = eStyleBorderType.Solid;
			gpnlConnection.Style.BorderTopWidth = 1;
			gpnlConnection.Style.CornerDiameter = 4;
			gpnlConnection.Style.CornerType = eCornerType.Rounded;
			gpnlConnection.Style.TextColorSchemePart = eColorSchemePart.PanelText;
			gpnlConnection.Style.TextLineAlignment = eStyleTextAlignment.Near;
			gpnlConnection.StyleMouseDown.CornerType = eCornerType.Square;
			gpnlConnection.StyleMouseOver.CornerType = eCornerType.Square;
			gpnlConnection.EnabledChanged += new EventHandler(gpnlConnection_EnabledChanged);
			componentResourceManager.ApplyResources(ckbUseListAllParameter, "ckbUseListAllParameter");
			ckbUseListAllParameter.BackColor = Color.Transparent;
			ckbUseListAllParameter.BackgroundStyle.CornerType = eCornerType.Square;
			ckbUseListAllParameter.Name = "ckbUseListAllParameter";
			ckbUseListAllParameter.Style = eDotNetBarStyle.StyleManagerControlled;
			ckbUseListAllParameter.CheckedChanged += new EventHandler(DataChanged);
			componentResourceManager.ApplyResources(ckbRequiresLogin, "ckbRequiresLogin");
			ckbRequiresLogin.BackColor = Color.Transparent;
			ckbRequiresLogin.BackgroundStyle.CornerType = eCornerType.Square;
			ckbRequiresLogin.Checked = true;
			ckbRequiresLogin.CheckState = CheckState.Checked;
			ckbRequiresLogin.CheckValue = "true";
			ckbRequiresLogin.Name = "ckbRequiresLogin";
			ckbRequiresLogin.Style = eDotNetBarStyle.StyleManagerControlled;
			ckbRequiresLogin.CheckedChanged += new EventHandler(DataChanged);
			componentResourceManager.ApplyResources(lblSavePasswordInfo, "lblSavePasswordInfo");
			lblSavePasswordInfo.BackColor = Color.Transparent;
			lblSavePasswordInfo.BackgroundStyle.CornerType = eCornerType.Square;
			lblSavePasswordInfo.Name = "lblSavePasswordInfo";
			componentResourceManager.ApplyResources(ckbSavePassword, "ckbSavePassword");
			ckbSavePassword.BackColor = Color.Transparent;
			ckbSavePassword.BackgroundStyle.CornerType = eCornerType.Square;
			ckbSavePassword.Name = "ckbSavePassword";
			ckbSavePassword.Style = eDotNetBarStyle.StyleManagerControlled;
			ckbSavePassword.CheckedChanged += new EventHandler(ckbSavePassword_CheckedChanged);
			btnKeyFile.AccessibleRole = AccessibleRole.PushButton;
			btnKeyFile.AutoExpandOnClick = true;
			btnKeyFile.ColorTable = eButtonColor.OrangeWithBackground;
			componentResourceManager.ApplyResources(btnKeyFile, "btnKeyFile");
			btnKeyFile.Image = branolix.Common.Gui.Assets.Key;
			btnKeyFile.Name = "btnKeyFile";
			btnKeyFile.Cursor = Cursors.Hand;
			btnKeyFile.Style = eDotNetBarStyle.StyleManagerControlled;
			btnKeyFile.SubItems.AddRange(new BaseItem[3]
			{
				mnuLoadPrivateKey,
				mnuLoadPublicKey,
				mnuUsePassword
			});
			mnuLoadPrivateKey.GlobalItem = false;
			mnuLoadPrivateKey.Image = branolix.Common.Gui.Assets.Key;
			mnuLoadPrivateKey.Name = "mnuLoadPrivateKey";
			componentResourceManager.ApplyResources(mnuLoadPrivateKey, "mnuLoadPrivateKey");
			mnuLoadPrivateKey.Click += new EventHandler(mnuLoadPrivateKey_Click);
			mnuLoadPublicKey.GlobalItem = false;
			mnuLoadPublicKey.Image = branolix.Common.Gui.Assets.PublicKey;
			mnuLoadPublicKey.Name = "mnuLoadPublicKey";
			componentResourceManager.ApplyResources(mnuLoadPublicKey, "mnuLoadPublicKey");
			mnuLoadPublicKey.Click += new EventHandler(mnuLoadPublicKey_Click);
			mnuUsePassword.BeginGroup = true;
			mnuUsePassword.GlobalItem = false;
			mnuUsePassword.Name = "mnuUsePassword";
			componentResourceManager.ApplyResources(mnuUsePassword, "mnuUsePassword");
			mnuUsePassword.Click += new EventHandler(mnuUsePassword_Click);
			componentResourceManager.ApplyResources(labelX5, "labelX5");
			labelX5.BackColor = Color.Transparent;
			labelX5.BackgroundStyle.CornerType = eCornerType.Square;
			labelX5.Name = "labelX5";
			labelX5.Style = eDotNetBarStyle.StyleManagerControlled;
			componentResourceManager.ApplyResources(labelX6, "labelX6");
			labelX6.BackColor = Color.Transparent;
			labelX6.BackgroundStyle.CornerType = eCornerType.Square;
			labelX6.Name = "labelX6";
			labelX6.Style = eDotNetBarStyle.StyleManagerControlled;
			componentResourceManager.ApplyResources(labelX7, "labelX7");
			labelX7.BackColor = Color.Transparent;
			labelX7.BackgroundStyle.CornerType = eCornerType.Square;
			labelX7.Name = "labelX7";
			labelX7.Style = eDotNetBarStyle.StyleManagerControlled;
			componentResourceManager.ApplyResources(labelX8, "labelX8");
			labelX8.BackColor = Color.Transparent;
			labelX8.BackgroundStyle.CornerType = eCornerType.Square;
			labelX8.Name = "labelX8";
			labelX8.Style = eDotNetBarStyle.StyleManagerControlled;
			componentResourceManager.ApplyResources(labelX4, "labelX4");
			labelX4.BackColor = Color.Transparent;
			labelX4.BackgroundStyle.CornerType = eCornerType.Square;
			labelX4.Name = "labelX4";
			labelX4.Style = eDotNetBarStyle.StyleManagerControlled;
			btnEditProxy.AccessibleRole = AccessibleRole.PushButton;
			btnEditProxy.BackColor = Color.Transparent;
			btnEditProxy.ColorTable = eButtonColor.OrangeWithBackground;
			btnEditProxy.Image = branolix.Common.Gui.Assets.Proxy;
			componentResourceManager.ApplyResources(btnEditProxy, "btnEditProxy");
			btnEditProxy.Name = "btnEditProxy";
			btnEditProxy.Cursor = Cursors.Hand;
			btnEditProxy.Style = eDotNetBarStyle.StyleManagerControlled;
			btnEditProxy.Click += new EventHandler(btnProxySettings_Click);
			componentResourceManager.ApplyResources(ckbUsePassiveMode, "ckbUsePassiveMode");
			ckbUsePassiveMode.BackColor = Color.Transparent;
			ckbUsePassiveMode.BackgroundStyle.CornerType = eCornerType.Square;
			ckbUsePassiveMode.Name = "ckbUsePassiveMode";
			ckbUsePassiveMode.Style = eDotNetBarStyle.StyleManagerControlled;
			ckbUsePassiveMode.CheckedChanged += new EventHandler(DataChanged);
			inputConnectionTimeout.BackgroundStyle.Class = "DateTimeInputBackground";
			inputConnectionTimeout.BackgroundStyle.CornerType = eCornerType.Square;
			filterConfigHelpBalloon.SetBalloonCaption(inputConnectionTimeout, componentResourceManager.GetString("inputConnectionTimeout.BalloonCaption"));
			filterConfigHelpBalloon.SetBalloonText(inputConnectionTimeout, componentResourceManager.GetString("inputConnectionTimeout.BalloonText"));
			inputConnectionTimeout.ButtonFreeText.Shortcut = eShortcut.F2;
			componentResourceManager.ApplyResources(inputConnectionTimeout, "inputConnectionTimeout");
			inputConnectionTimeout.MinValue = 0;
			inputConnectionTimeout.Name = "inputConnectionTimeout";
			inputConnectionTimeout.ShowUpDown = true;
			inputConnectionTimeout.ValueChanged += new EventHandler(DataChanged);
			txtPassword.Border.Class = "TextBoxBorder";
			txtPassword.Border.CornerType = eCornerType.Square;
			componentResourceManager.ApplyResources(txtPassword, "txtPassword");
			txtPassword.Name = "txtPassword";
			txtPassword.UseSystemPasswordChar = true;
			txtPassword.TextChanged += new EventHandler(txt_TextChanged);
			componentResourceManager.ApplyResources(ckbUseKeyAuthentication, "ckbUseKeyAuthentication");
			ckbUseKeyAuthentication.BackColor = Color.Transparent;
			ckbUseKeyAuthentication.BackgroundStyle.CornerType = eCornerType.Square;
			ckbUseKeyAuthentication.CheckBoxStyle = eCheckBoxStyle.RadioButton;
			ckbUseKeyAuthentication.Name = "ckbUseKeyAuthentication";
			ckbUseKeyAuthentication.Style = eDotNetBarStyle.StyleManagerControlled;
			ckbUseKeyAuthentication.CheckedChanged += new EventHandler(DataChanged);
			componentResourceManager.ApplyResources(ckbUsePasswordAuthentication, "ckbUsePasswordAuthentication");
			ckbUsePasswordAuthentication.BackColor = Color.Transparent;
			ckbUsePasswordAuthentication.BackgroundStyle.CornerType = eCornerType.Square;
			ckbUsePasswordAuthentication.CheckBoxStyle = eCheckBoxStyle.RadioButton;
			ckbUsePasswordAuthentication.Checked = true;
			ckbUsePasswordAuthentication.CheckState = CheckState.Checked;
			ckbUsePasswordAuthentication.CheckValue = "true";
			ckbUsePasswordAuthentication.Name = "ckbUsePasswordAuthentication";
			ckbUsePasswordAuthentication.Style = eDotNetBarStyle.StyleManagerControlled;
			ckbUsePasswordAuthentication.CheckedChanged += new EventHandler(DataChanged);
			txtStartFolder.Border.Class = "TextBoxBorder";
			txtStartFolder.Border.CornerType = eCornerType.Square;
			txtStartFolder.ButtonCustom.Image = branolix.Common.Gui.Assets.BrowseGreen;
			txtStartFolder.ButtonCustom.Visible = true;
			componentResourceManager.ApplyResources(txtStartFolder, "txtStartFolder");
			txtStartFolder.Name = "txtStartFolder";
			txtStartFolder.ButtonCustomClick += new EventHandler(txtStartFolder_ButtonCustomClick);
			txtStartFolder.TextChanged += new EventHandler(txt_TextChanged);
			txtStartFolder.Validating += new CancelEventHandler(txtStartFolder_Validating);
			txtLogin.Border.Class = "TextBoxBorder";
			txtLogin.Border.CornerType = eCornerType.Square;
			componentResourceManager.ApplyResources(txtLogin, "txtLogin");
			txtLogin.Name = "txtLogin";
			txtLogin.TextChanged += new EventHandler(txt_TextChanged);
			txtLogin.Validating += new CancelEventHandler(txtLogin_Validating);
			cbProtocol.DisplayMember = "Text";
			cbProtocol.DrawMode = DrawMode.OwnerDrawFixed;
			cbProtocol.DropDownStyle = ComboBoxStyle.DropDownList;
			cbProtocol.DropDownWidth = 200;
			cbProtocol.FormattingEnabled = true;
			componentResourceManager.ApplyResources(cbProtocol, "cbProtocol");
			cbProtocol.Items.AddRange(new object[5]
			{
				cicFtp,
				cicSftp,
				cicFtps,
				cicFtpsWithData,
				cicFtpsImplicit
			});
			cbProtocol.Name = "cbProtocol";
			cbProtocol.Style = eDotNetBarStyle.StyleManagerControlled;
			cbProtocol.SelectedIndexChanged += new EventHandler(cbProtocol_SelectedIndexChanged);
			componentResourceManager.ApplyResources(cicFtp, "cicFtp");
			componentResourceManager.ApplyResources(cicSftp, "cicSftp");
			componentResourceManager.ApplyResources(cicFtps, "cicFtps");
			componentResourceManager.ApplyResources(cicFtpsWithData, "cicFtpsWithData");
			componentResourceManager.ApplyResources(cicFtpsImplicit, "cicFtpsImplicit");
			inputPort.BackgroundStyle.Class = "DateTimeInputBackground";
			inputPort.BackgroundStyle.CornerType = eCornerType.Square;
			inputPort.ButtonFreeText.Shortcut = eShortcut.F2;
			componentResourceManager.ApplyResources(inputPort, "inputPort");
			inputPort.MinValue = 0;
			inputPort.Name = "inputPort";
			inputPort.ShowUpDown = true;
			inputPort.ValueChanged += new EventHandler(DataChanged);
			componentResourceManager.ApplyResources(labelX9, "labelX9");
			labelX9.BackColor = Color.Transparent;
			labelX9.BackgroundStyle.CornerType = eCornerType.Square;
			labelX9.Name = "labelX9";
			labelX9.Style = eDotNetBarStyle.StyleManagerControlled;
			txtHost.Border.Class = "TextBoxBorder";
			txtHost.Border.CornerType = eCornerType.Square;
			componentResourceManager.ApplyResources(txtHost, "txtHost");
			txtHost.Name = "txtHost";
			txtHost.TextChanged += new EventHandler(txt_TextChanged);
			txtHost.Validating += new CancelEventHandler(txtHost_Validating);
			btnCancel.AccessibleRole = AccessibleRole.PushButton;
			btnCancel.ColorTable = eButtonColor.OrangeWithBackground;
			btnCancel.DialogResult = DialogResult.Cancel;
			componentResourceManager.ApplyResources(btnCancel, "btnCancel");
			btnCancel.Name = "btnCancel";
			btnCancel.Style = eDotNetBarStyle.StyleManagerControlled;
			btnOK.AccessibleRole = AccessibleRole.PushButton;
			btnOK.ColorTable = eButtonColor.OrangeWithBackground;
			btnOK.DialogResult = DialogResult.OK;
			componentResourceManager.ApplyResources(btnOK, "btnOK");
			btnOK.Name = "btnOK";
			btnOK.Style = eDotNetBarStyle.StyleManagerControlled;
			btnOK.Click += new EventHandler(btnOK_Click);
			errorProvider1.ContainerControl = this;
			btnTestConnection.AccessibleRole = AccessibleRole.PushButton;
			btnTestConnection.ColorTable = eButtonColor.OrangeWithBackground;
			btnTestConnection.Image = branolix.Common.Gui.Assets.TestConnection;
			componentResourceManager.ApplyResources(btnTestConnection, "btnTestConnection");
			btnTestConnection.Name = "btnTestConnection";
			btnTestConnection.Style = eDotNetBarStyle.StyleManagerControlled;
			btnTestConnection.Click += new EventHandler(btnTestConnection_Click);
			filterConfigHelpBalloon.AutoCloseTimeOut = 10;
			filterConfigHelpBalloon.InitialDelay = 800;
			filterConfigHelpBalloon.BalloonDisplaying += new EventHandler(filterConfigHelpBalloon_BalloonDisplaying);
			btnProviderInfo.AccessibleRole = AccessibleRole.PushButton;
			btnProviderInfo.ColorTable = eButtonColor.OrangeWithBackground;
			btnProviderInfo.Image = branolix.Common.Gui.Assets.Info;
			componentResourceManager.ApplyResources(btnProviderInfo, "btnProviderInfo");
			btnProviderInfo.Name = "btnProviderInfo";
			btnProviderInfo.Style = eDotNetBarStyle.StyleManagerControlled;
			btnProviderInfo.Click += new EventHandler(btnProviderInfo_Click);
			AcceptButton = btnOK;
			componentResourceManager.ApplyResources(this, "$this");
			AutoScaleMode = AutoScaleMode.Font;
			CancelButton = btnCancel;
			Controls.Add(btnProviderInfo);
			Controls.Add(btnTestConnection);
			Controls.Add(btnOK);
			Controls.Add(btnCancel);
			Controls.Add(gpnlConnection);
			Controls.Add(gpnlProfile);
			DoubleBuffered = true;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "ProfileForm";
			ShowInTaskbar = false;
			Load += new EventHandler(ProfileForm_Load);
			gpnlProfile.ResumeLayout(performLayout: false);
			gpnlConnection.ResumeLayout(performLayout: false);
			gpnlConnection.PerformLayout();
			((ISupportInitialize)inputConnectionTimeout).EndInit();
			((ISupportInitialize)inputPort).EndInit();
			((ISupportInitialize)errorProvider1).EndInit();
			ResumeLayout(performLayout: false);
		}
	}
}
