/*
 * Holds MainForm helper code for changing the ribbon look, opening files, reporting errors,
 * renaming project files, copying files and filling combo boxes. ApplyStyle switches between Metro
 * and the other styles and uses ToTitleCase to undo Metro's upper-case captions. Command-line
 * paths and paths forwarded from a second instance both go through OpenFiles. RenameFile first
 * moves the file on disk and only then updates the project model, the open editors and the tree.
 * CopyFile passes its paths to the worker DoCopyFile through shared static fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using System.IO;
using System.Drawing;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using branolix.Common;
using branolix.Common.Gui;
using branolix.Common.OnlineFeedback;

namespace App
{
	public partial class MainForm : DevComponents.DotNetBar.Office2007RibbonForm, ISingleInstanceForm
	{
		#region Helper
		/// <summary>
		/// Modifies the button text
		/// </summary>
		string ToTitleCase(string buttonText)
		{
			// Keeps the position of the first ampersand so the mnemonic can be put back after
			// casing, e.g. "sa&ve as" gives index 2, then "Save As", then "Sa&ve As".
			int ampIndex = 0;

			if (buttonText.Contains("&"))
			{
				ampIndex = buttonText.IndexOf('&');
				// Every ampersand is removed, but only one is put back.
				buttonText = buttonText.Replace("&", "");
				// Lowering first matters because TextInfo.ToTitleCase leaves all-capital words as
				// they are, and Metro mode makes captions all capitals.
				buttonText = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(buttonText.ToLower());

				if (ampIndex > 0)
				{
					buttonText = buttonText.Substring(0, ampIndex) + "&" + buttonText.Substring(ampIndex);
				}
				else
				{
					// An index of 0 means the mnemonic was the first letter, so it goes back in
					// front.
					buttonText = "&" + buttonText;
				}

				return buttonText;
			}

			return CultureInfo.CurrentCulture.TextInfo.ToTitleCase(buttonText.ToLower());
		} // ToTitleCase
		#endregion // Helper


		#region Loading & Closing
		/// <summary>
		/// Change the style for the MainForm
		/// </summary>
		void ApplyStyle(eStyle style)
		{
			// Going into Metro puts the start button and every ribbon tab caption in capitals.
			if (style == eStyle.Metro)
			{
				EnableGlass = false;
				startButton.Text = startButton.Text.ToUpper();

				foreach (BaseItem baseItem in ribbon.Items)
				{
					RibbonTabItem RTI1 = baseItem as RibbonTabItem;

					if (RTI1 != null)
					{
						RTI1.Text = RTI1.Text.ToUpper();
					}
				}

				ribbon.RibbonStripFont = new Font("Segoe UI", 9.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
				StyleManager.MetroColorGeneratorParameters = DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters.Orange;
				this.tabStrip.Style = eTabStripStyle.Metro;
				this.tabStrip.CloseButtonVisible = true;
			}
			else if (StyleManager.Style == eStyle.Metro)
			{
				EnableGlass = true;
				ribbon.RibbonStripFont = null;
				startButton.Text = ToTitleCase(startButton.Text);

				foreach (BaseItem baseItem in ribbon.Items)
				{
					RibbonTabItem RTI1 = baseItem as RibbonTabItem;

					if (RTI1 != null)
					{
						RTI1.Text = ToTitleCase(RTI1.Text);
					}
				}

				this.tabStrip.Style = eTabStripStyle.Office2007Document;
				this.tabStrip.CloseButtonVisible = false;
			}

			// This must run after both checks above, since it replaces the StyleManager.Style they
			// read.
			StyleManager.ChangeStyle(style, Color.Empty);
			// Assumes a ribbon tab is selected and lays out its panel again for the new style.
			ribbon.SelectedRibbonTabItem.Panel.PerformLayout();
			ApplyMdiBackColor();
			this.Refresh();
		} // ApplyStyle


		/// <summary>
		/// Processes command line args if given
		/// </summary>
		public void OpenFiles(string[] opts)
		{
			// Paths that do not exist as files, such as switches, are skipped without notice; a
			// feed address opens as a remote feed.
			foreach (string strArg in opts)
			{
				if (File.Exists(strArg) || Helper.IsValidUrl(strArg))
				{
					OpenFile(strArg);
				}
			}
		} // OpenFiles
        
        /// <summary>
		/// returns the tabpage for a given coordinate
		/// </summary>
        private TabItem GetTabAt(System.Drawing.Point point)
        {
            // The point must be in tabStrip client coordinates. Points outside the strip give null
            // without looking at the tabs.
            System.Drawing.Rectangle rc = tabStrip.ClientRectangle;
            if (!rc.Contains(point))
                return null;          

            foreach (TabItem page in tabStrip.Tabs)
            {
                // Hidden tabs are skipped, so the first visible tab whose display rectangle holds
                // the point is returned.
                if (page.Visible == false)
                    continue;
                rc = page.DisplayRectangle;
                if (rc.Contains(point))
                    return page;
            }
            return null;
        }//GetTabAt
        #endregion // Loading & Closing


		#region Error Reporting
		/// <summary>
		/// Shows the error dialog for an exception
		/// </summary>
		public static void ReportError(Exception exception)
		{
			ReportError(string.Empty, exception);
		} // ReportError


		/// <summary>
		/// Shows the error dialog for a message
		/// </summary>
		public static void ReportError(string message)
		{
			// The cast picks the two-argument overload.
			ReportError(message, (Exception)null);
		} // ReportError


		/// <summary>
		/// Shows the error dialog for a message and an exception
		/// </summary>
		public static void ReportError(string message, Exception exception)
		{
			string reportText = string.Empty;

			// With an exception, the text is the message, if any, plus a separator, then a header
			// and exception.ToString(). Without one, it is the message alone.
			if (exception != null)
			{
				if (message != string.Empty)
				{
					reportText = reportText + message + ResourceStrings.ReadPackedString(27666);
				}

				reportText = reportText + ResourceStrings.ReadPackedString(27675) + exception.ToString();
			}
			else
			{
				reportText = message;
			}

			// The report file has a fixed name in the temp folder, so each report overwrites the
			// last one.
			string reportFile = Path.Combine(Path.GetTempPath(), ResourceStrings.ReadPackedString(27698));
			ErrorReporter.WriteErrorReport(exception, reportFile);

			List<string> attachments = new List<string>();

			// The report is attached only if the write left a file behind.
			if (File.Exists(reportFile))
			{
				attachments.Add(reportFile);
			}

			branolix.LicenseManager.LicenseManager license = branolix.LicenseManager.LicenseManager.Instance;
			Form owner = null;

			// A disposed active form is not used as the dialog owner. With no usable owner, the
			// ownerless overload below is shown instead.
			if (Form.ActiveForm != null && !Form.ActiveForm.IsDisposed)
			{
				owner = Form.ActiveForm;
			}

			if (owner != null)
			{
				OnlineFeedbackForm.SendErrorDialog(Form.ActiveForm, license.ApplicationId, license.ProductVersion, (int)license.Configuration, Helper.GetLanguage(false), license.LicenseKey, reportText, attachments.ToArray());
				return;
			}

			OnlineFeedbackForm.SendErrorDialog(license.ApplicationId, license.ProductVersion, (int)license.Configuration, Helper.GetLanguage(false), license.LicenseKey, reportText, attachments.ToArray());
		} // ReportError
		#endregion // Error Reporting


		#region File Operations
		/// <summary>
		/// Asks for a new name for the selected project node and renames its file
		/// </summary>
		public void RenameSelectedNode()
		{
			// Assumes a node is selected and its Tag is LabeledData. The label gives the node type
			// that RenameFile compares.
			string nodeType = (ProjectTree.SelectedNode.Tag as LabeledData).Label;
			string oldName = ProjectTree.SelectedNode.Text;
			InputDialog dialog = new InputDialog();
			dialog.InputText = oldName;

			if (dialog.ShowDialog() == DialogResult.OK)
			{
				// An unchanged or empty name, or a cancelled dialog, leaves everything untouched.
				if (oldName == dialog.InputText)
					return;

				if (dialog.InputText == string.Empty)
					return;

				RenameFile(oldName, dialog.InputText, nodeType);
			}
		} // RenameSelectedNode


		/// <summary>
		/// Renames a project file and updates the project and the open editors
		/// </summary>
		public void RenameFile(string oldName, string newName, string nodeType)
		{
			// The node type is matched against these resource strings to choose both the folder
			// and the project list to update.
			string pageType = ResourceStrings.ReadPackedString(23586);
			string stylesheetType = ResourceStrings.ReadPackedString(27584);
			string aggregatorType = ResourceStrings.ReadPackedString(22082);
			string enclosureType = ResourceStrings.ReadPackedString(27617);
			string separator = ResourceStrings.ReadPackedString(315);

			string oldPath = string.Empty;
			string newPath = string.Empty;

			// For any other node type both paths stay empty. File.Move then throws, and the
			// general catch returns with nothing changed.
			if (nodeType == pageType || nodeType == stylesheetType || nodeType == aggregatorType)
			{
				oldPath = CurrentProject.ProjectFolder + separator + oldName;
				newPath = CurrentProject.ProjectFolder + separator + newName;
			}
			else if (nodeType == enclosureType)
			{
				// Enclosure paths are built on EnclosureFolder, not ProjectFolder.
				oldPath = CurrentProject.EnclosureFolder + separator + oldName;
				newPath = CurrentProject.EnclosureFolder + separator + newName;
			}

			try
			{
				// An IOException, such as a target that already exists, leads to an overwrite
				// question whose default button is No.
				File.Move(oldPath, newPath);
			}
			catch (IOException)
			{
				if (MessageBoxEx.Show(AppResources.strFileExistsOverwriteQuery, AppResources.strWarning, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
					return;

				try
				{
					// The existing target is deleted before the move is tried again. Any failure
					// here returns quietly with the project unchanged.
					File.Delete(newPath);
					File.Move(oldPath, newPath);
				}
				catch
				{
					return;
				}
			}
			catch
			{
				return;
			}

			// This point is reached only after the file has really moved, so the model never names
			// a file that was not renamed.
			if (nodeType == pageType)
			{
				int pageIndex = CurrentProject.IndexOfPage(oldName);

				if (pageIndex != -1)
				{
					CurrentProject.Pages[pageIndex].Name = newName;
				}

				// Only page editors are matched, by their full old path. Their captions keep the
				// dirty marker if they have unsaved changes.
				foreach (FeedEditorForm editor in OpenDocuments)
				{
					if (editor.FilePath == oldPath)
					{
						editor.FilePath = newPath;
						editor.Caption = newName;

						if (editor.IsDirty)
						{
							editor.Text = newName + ResourceStrings.ReadPackedString(15992);
						}
						else
						{
							editor.Text = newName;
						}
					}
				}
			}
			else if (nodeType == stylesheetType)
			{
				int stylesheetIndex = CurrentProject.IndexOfStylesheet(oldName);

				if (stylesheetIndex != -1)
				{
					CurrentProject.Stylesheets[stylesheetIndex].Name = newName;
				}
			}
			else if (nodeType == aggregatorType)
			{
				int aggregatorIndex = CurrentProject.IndexOfAggregator(oldName);

				if (aggregatorIndex != -1)
				{
					CurrentProject.Aggregators[aggregatorIndex].Name = newName;
				}
			}
			else if (nodeType == enclosureType)
			{
				int enclosureIndex = CurrentProject.IndexOfEnclosure(oldName);

				if (enclosureIndex != -1)
				{
					CurrentProject.Enclosures[enclosureIndex].Name = newName;
				}
			}

			// Marks the project dirty and rebuilds the tree so the node shows the new name.
			CurrentProject.IsDirty = true;
			CurrentProject.BuildTree(ref ProjectTree, ref tooltip);
		} // RenameFile


		/// <summary>
		/// Copies a file while showing a wait dialog
		/// </summary>
		public static void CopyFile(string source, string target)
		{
			// The paths go through static fields, which DoCopyFile reads on the worker.
			// CopyTarget holds the full target file path.
			CopySource = source;
			CopyTarget = target;
			// The fields hold one pair at a time, so another call overwrites the pair the worker
			// reads.
			WorkerDialog.ShowDialog(AppResources.strCopyFile, AppResources.strPleaseWait, false, false, new DoWorkEventHandler(DoCopyFile));
		} // CopyFile


		/// <summary>
		/// Worker for CopyFile
		/// </summary>
		public static void DoCopyFile(object sender, DoWorkEventArgs e)
		{
			// An empty source or target makes the worker do nothing. An existing target is
			// overwritten.
			if (CopySource == string.Empty || CopyTarget == string.Empty)
				return;

			File.Copy(CopySource, CopyTarget, true);
		} // DoCopyFile
		#endregion // File Operations


		#region Event Handlers		
        /// <summary>
        /// Single Instance Implementation
        /// </summary>
        /// <param name="args">array of strings from sender</param>
        public void SecondInstanceStarted(string[] args)
        {
			MethodInvoker methodInv = null;
			// Flashes the window, then opens the forwarded arguments through the same filter as
			// the command line.
			methodInv = delegate()
			{
				// Bring main window to front
				FlashWindow.Flash(this);

				OpenFiles(args);
			};
                
			// A call from another thread is queued to the UI thread with BeginInvoke, so this
			// returns before the files open.
			if (this.InvokeRequired)
				this.BeginInvoke(methodInv);
			else
				methodInv();
        }// end SecondInstanceStarted
		#endregion


		#region Combo Boxes		        
		
		/// <summary>
		/// Clears the list, then adds thirteen fixed entries in a set order, so an index always
		/// maps to the same entry. Layout is suspended while they are added.
		/// </summary>
		public static void PopulateComboBox(ComboBoxEx comboBox)
		{
			comboBox.SuspendLayout();
			comboBox.Items.Clear();

			comboBox.Items.Add(ResourceStrings.ReadPackedString(27725));
			comboBox.Items.Add(ResourceStrings.ReadPackedString(27736));
			comboBox.Items.Add(ResourceStrings.ReadPackedString(27747));
			comboBox.Items.Add(ResourceStrings.ReadPackedString(27758));
			comboBox.Items.Add(ResourceStrings.ReadPackedString(19387));
			comboBox.Items.Add(ResourceStrings.ReadPackedString(19392));
			comboBox.Items.Add(ResourceStrings.ReadPackedString(27769));
			comboBox.Items.Add(ResourceStrings.ReadPackedString(27780));
			comboBox.Items.Add(ResourceStrings.ReadPackedString(27791));
			comboBox.Items.Add(ResourceStrings.ReadPackedString(27802));
			comboBox.Items.Add(ResourceStrings.ReadPackedString(27813));
			comboBox.Items.Add(ResourceStrings.ReadPackedString(27824));
			comboBox.Items.Add(ResourceStrings.ReadPackedString(27835));

			comboBox.ResumeLayout();
		} // PopulateComboBox
		#endregion // Combo Boxes
    } // MainForm
} // App
