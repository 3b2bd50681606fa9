/*
 * Shows the application's settings dialog. On load, LoadSettingValues copies each stored setting
 * into its control; the OK button's handler writes them back and saves. A flag records whether the
 * user changed the language selection, so a stored language value is rewritten only after such a
 * change. Browse buttons fill the path boxes from dialogs. Profile management and the reset link
 * save at once, whether or not OK is pressed.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using branolix.FeedWriter.Properties;

namespace App
{
	public partial class SettingsForm : Office2007Form
    {
		#region Construction & Destruction
		public SettingsForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Called after InitializeComponent, so every control already exists and sits in the
			// form when the font is applied.
			branolix.Common.Gui.FormFont.SetGuiFont(this);
		}
		#endregion
		private void ManageProfiles(object sender, EventArgs e)
        {
            MainForm.FtpSession.ManageProfiles(true, false);
            // Profiles are saved as soon as the manager closes, so a later Cancel on this dialog
            // does not undo them.
            Settings.Default.FTPProfiles = MainForm.FtpSession.SaveProfiles();
            Settings.Default.Save();
		}

		private void LoadSettingValues(object sender, EventArgs e)
		{
			cbxMetaOverview.Checked = branolix.FeedWriter.Properties.Settings.Default.ShowRequiredFields;			
			// This checkbox holds the negation of URLAutoCompletion, and buttonX1_Click negates it
			// back; change both places together.
			cbxURLAutoCompletion.Checked = !branolix.FeedWriter.Properties.Settings.Default.URLAutoCompletion;
			checkBoxShowWelcomePage.Checked = branolix.FeedWriter.Properties.Settings.Default.ShowWelcomePageOnStartup;				
			cbxShowTipsFields.Checked = branolix.FeedWriter.Properties.Settings.Default.TimeAsAbsoluteUT;
			textBoxFeedvalidatorUrl.Text=branolix.FeedWriter.Properties.Settings.Default.FeedValidatorUrl;
			txtDefLocationPath.Text = branolix.FeedWriter.Properties.Settings.Default.DefaultLocationPath;
			txtAudioRecorderPath.Text = branolix.FeedWriter.Properties.Settings.Default.AudioRecorderPath;
			cbxXMLLanguage.Checked = branolix.FeedWriter.Properties.Settings.Default.UseXHTML;
			cbxAutoAddDate.Checked = branolix.FeedWriter.Properties.Settings.Default.AutoDate;
			string uiLanguage = branolix.FeedWriter.Properties.Settings.Default.UiLanguage;
			// Only the two packed strings select comboItem2 or comboItem3; null, empty or any
			// other value selects comboItem1. buttonX1_Click writes these same strings back, so
			// the pairs must match.
			if(uiLanguage != null && uiLanguage == ResourceStrings.ReadPackedString(19387))
				cmbUILanguage.SelectedItem = comboItem2;
			else if(uiLanguage != null && uiLanguage == ResourceStrings.ReadPackedString(19392))
				cmbUILanguage.SelectedItem = comboItem3;
			else
				cmbUILanguage.SelectedItem = comboItem1;
			// Setting SelectedItem above raises SelectedIndexChanged, which sets the flag;
			// clearing it here keeps the loaded value from counting as a user choice.
			ManualLanguageSelectionChanged = false;
		}

		private void buttonX1_Click(object sender, EventArgs e)
		{
			bool urlChanged = false;
			// Compared before the assignment below; afterwards both sides would be equal. The
			// result decides whether open editors are reloaded.
			urlChanged = cbxMetaOverview.Checked != branolix.FeedWriter.Properties.Settings.Default.ShowRequiredFields;
            branolix.FeedWriter.Properties.Settings.Default.ShowRequiredFields = cbxMetaOverview.Checked;
				
			branolix.FeedWriter.Properties.Settings.Default.URLAutoCompletion = !cbxURLAutoCompletion.Checked;
			branolix.FeedWriter.Properties.Settings.Default.ShowWelcomePageOnStartup = checkBoxShowWelcomePage.Checked;						

			branolix.FeedWriter.Properties.Settings.Default.TimeAsAbsoluteUT = cbxShowTipsFields.Checked;
			branolix.FeedWriter.Properties.Settings.Default.FeedValidatorUrl = textBoxFeedvalidatorUrl.Text;							

			branolix.FeedWriter.Properties.Settings.Default.DefaultLocationPath	=	txtDefLocationPath.Text;
			branolix.FeedWriter.Properties.Settings.Default.AudioRecorderPath = txtAudioRecorderPath.Text;
				
			branolix.FeedWriter.Properties.Settings.Default.UseXHTML = cbxXMLLanguage.Checked;
			branolix.FeedWriter.Properties.Settings.Default.AutoDate = cbxAutoAddDate.Checked;
			branolix.FeedWriter.Properties.Settings.Default.Save();
			try
			{
				// Any failure to create the folder is ignored; the typed path stays saved, since
				// Save ran first.
				System.IO.Directory.CreateDirectory(branolix.FeedWriter.Properties.Settings.Default.DefaultLocationPath);
			}
			catch { }
			if(urlChanged)
			{
				// Each open editor is rebuilt so it reflects the changed ShowRequiredFields value.
				foreach(FeedEditorForm fd in MainForm.OpenDocuments)
					fd.ReloadFeedEditor();
			}

			if(ManualLanguageSelectionChanged)
			{
				// The button the user picks is not read; the language below is stored either way.
				branolix.Common.Gui.TaskDialog.MessageBox(this, ProductName,
					ResourceStrings.ReadPackedString(19397), ResourceStrings.ReadPackedString(19480),
					branolix.Common.Gui.eTaskDialogButtons.Yes | branolix.Common.Gui.eTaskDialogButtons.No,
					branolix.Common.Gui.eSysIcons.Information);
				if(cmbUILanguage.SelectedItem == comboItem2)
					branolix.FeedWriter.Properties.Settings.Default.UiLanguage = ResourceStrings.ReadPackedString(19387);
				else if(cmbUILanguage.SelectedItem == comboItem3)
					branolix.FeedWriter.Properties.Settings.Default.UiLanguage = ResourceStrings.ReadPackedString(19392);
				else
					branolix.FeedWriter.Properties.Settings.Default.UiLanguage = string.Empty;
				// A second Save is needed because UiLanguage is set after the first one.
				branolix.FeedWriter.Properties.Settings.Default.Save();
			}
		}

		private void BrowseForDefLoc(object sender, EventArgs e)
		{
			// The text box changes only on OK; cancelling the browser leaves it as typed.
			if(brwsDefLoc.ShowDialog() == DialogResult.OK)
			{
				this.txtDefLocationPath.Text = brwsDefLoc.SelectedPath;
			}
		}
		
		private void BrowseForAudioRecorder(object sender, EventArgs e)
		{
			if(brwsAudio.ShowDialog() == DialogResult.OK)
			{
				this.txtAudioRecorderPath.Text = brwsAudio.FileName;
			}
		}
		
		private void ResetToDefaultSettings(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Only Yes resets; No and Cancel leave all settings untouched.
			if(MessageBoxEx.Show(AppResources.strQueryResetAllSettings, AppResources.strResetSettingsToDefault, System.Windows.Forms.MessageBoxButtons.YesNoCancel,System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
			{
				Settings.Default.Reset();
				// Reset leaves the default location to be rebuilt here from the user's Personal
				// folder and the localized folder name.
				Settings.Default.DefaultLocationPath = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal) + ResourceStrings.ReadPackedString(315) + AppResources.strMyFeedsFolder;
				Settings.Default.Save();
				Settings.Default.Save();
				Settings.Default.Reload();
				// Closing here skips buttonX1_Click, so the controls' older values are not written
				// over the defaults.
				this.Close();
			}
		}
		
		private void cmbUILanguage_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Any selection change after loading marks the language for saving when OK is pressed.
			ManualLanguageSelectionChanged = true;			
		}
	}
}
