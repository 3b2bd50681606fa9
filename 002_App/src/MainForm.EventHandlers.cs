/*
 * Handles the main ribbon form's events: opening bookmarks, files and URLs, drag and drop, the tab
 * context menu, delayed tooltips on the project tree, and the work done after the form closes.
 * Every handler runs inside a try block whose catch passes the exception and the locals gathered
 * so far to an ErrorReporter method, then rethrows. Tooltips rely on the shared hoveredNode field
 * and hoverTimer. A mouse move stores a node and starts the timer, the tick shows its tooltip, and
 * ClearHoveredNode hides it again. Opening a file records it in the MRU list and saves the
 * settings at once.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;
using branolix.Common;
using branolix.Common.Gui;
using branolix.LicenseManager;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;


namespace App
{
	public partial class MainForm : Office2007RibbonForm, ISingleInstanceForm
	{
		#region Event Handlers
		/// <summary>
		/// Reads the file path from the node's Tag only when the Tag is a string, otherwise passes
		/// an empty path on. If a tab already shows the file, the method returns before
		/// OpenDocument and before the MRU update.
		/// </summary>
		void OpenBookmark(object sender, DevComponents.AdvTree.TreeNodeMouseEventArgs e)
		{
			// Declared before the try so that the catch can log whatever path was read before a
			// failure.
			string strFile = string.Empty;
			
			try
			{
				if (e.Node != null)
				{
					strFile = string.Empty;
					
					if (e.Node.Tag is string)
						strFile = (string)e.Node.Tag;
					
					// The file is already opened
					if (SelectFeedTab(strFile, FeedEditorForm.EditorMode.File))
						return;
					
					// Open the file
					OpenDocument(strFile, true, false, FeedEditorForm.EditorMode.File);
					
					// Add file to MRU list
					RecentFiles.AddFile(strFile);
					// The MRU list is written to settings as a single string and saved
					// immediately, so the entry persists even if the application ends abnormally
					// later.
					branolix.FeedWriter.Properties.Settings.Default.MRUList = RecentFiles.SaveFileListToString();
					branolix.FeedWriter.Properties.Settings.Default.Save();
				}
			}
			catch (Exception ex)
			{
				ErrorReporter.LogDetailError(ex, this, sender, e, strFile);
				// A bare throw rethrows with the original stack trace after logging; every handler
				// below follows the same pattern.
				throw;
			}
		}

		void CloseProjectClicked(object sender, EventArgs e)
		{
			try
			{
				CanClose();
			}
			catch (Exception ex)
			{
				ErrorReporter.LogEventError(ex, this, sender, e);
				throw;
			}
		}

		void HandleNewDocument(object sender, EventArgs e)
		{
			try
			{
				CreateDocument();
			}
			catch (Exception ex)
			{
				ErrorReporter.LogEventError(ex, this, sender, e);
				throw;
			}
		}

		void HandleAddStyleSheet(object sender, EventArgs e)
		{
			// The three locals start as null, so the log shows how far setup got. If reading
			// packed string 27584 throws, strFilter and strTitle are set and strDlgCaption is
			// still null.
			string strFilter = null, strTitle = null, strDlgCaption = null;
			
			try
			{
				strFilter = AppResources.strStyleSheetFilterString;
				strTitle = AppResources.strAddStyleSheetToProjectCaption;
				strDlgCaption = ResourceStrings.ReadPackedString(27584);
				
				ImportFromDialog(strFilter, strTitle, strDlgCaption);
			}
			catch (Exception ex)
			{
				ErrorReporter.LogInputError(ex, this, sender, e, strFilter, strTitle, strDlgCaption);
				throw;
			}
		}

		/// <summary>
		/// Keeps the ribbon tab in step with the kind of MDI child that is active. FtpProfileForm
		/// selects documentTab, DocumentForm selects homeTab, and any other child leaves the ribbon
		/// unchanged.
		/// </summary>
		void HandleTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
		{
			try
			{
				if(this.ActiveMdiChild is FtpProfileForm)
				{
					this.documentTab.Select();
				}
				
				if(this.ActiveMdiChild is DocumentForm)
				{
					this.homeTab.Select();
				}
			}
			catch (Exception ex)
			{
				ErrorReporter.LogEventError(ex, this, sender, e);
				throw;
			}
		}

		void HandleOpenWebPageClick(object sender, EventArgs e)
		{
			string strUrl = null;
			
			try
			{
				// For a sender that is not a ButtonItem, the cast yields null and reading Tag
				// throws; the catch then logs strUrl as null.
				strUrl = (string)(sender as ButtonItem).Tag;
				Helper.OpenWebPage(strUrl);
			}
			catch (Exception ex)
			{
				ErrorReporter.LogDetailError(ex, this, sender, e, strUrl);
				throw;
			}
		}

		void HandleRefreshTree(object sender, EventArgs e)
		{
			try
			{
				// Refreshing reopens the currently selected project node in Import mode.
				OpenNode(ProjectTree.SelectedNode, FeedEditorForm.EditorMode.Import);
			}
			catch (Exception ex)
			{
				ErrorReporter.LogEventError(ex, this, sender, e);
				throw;
			}
		}

		void HandleShowSettingsTab(object sender, EventArgs e)
		{
			try
			{
				settingsTab.Select();
			}
			catch (Exception ex)
			{
				ErrorReporter.LogEventError(ex, this, sender, e);
				throw;
			}
		}

		void HandleCellEdit(object sender, CellEditEventArgs e)
		{
			try
			{
				// Every cell edit saves all bookmarks at once.
				SaveBookmarks();
			}
			catch (Exception ex)
			{
				ErrorReporter.LogEventError(ex, this, sender, e);
				throw;
			}
		}

		void HandleNodeLabelEdit(object sender, NodeLabelEditEventArgs e)
		{
			string strFullFilename = null; 
			string OldText = null;
			InputDialog RenameDialog = null;
			
			try
			{
				// Cancels the tree's in-place edit so the typed label is never committed; renaming
				// goes through InputDialog and RenameFile instead.
				e.CancelEdit = true;
				
				// Root nodes and the three fixed folder nodes, identified by their resource text,
				// cannot be renamed.
				if (e.Node.Level == 0 ||
				    e.Node.Text == AppResources.strEnclosuresPathSegment ||
				    e.Node.Text == AppResources.strStylesSheets ||
				    e.Node.Text == AppResources.strAggregators)
					return;
				
				// The node's Tag must be a LabeledData whose Label holds the full file name; any
				// other Tag causes a NullReferenceException that is logged and rethrown.
				strFullFilename = (e.Node.Tag as LabeledData).Label;
				OldText = e.Node.Text;
				
				RenameDialog = new InputDialog();
				RenameDialog.InputText = OldText;
				
				if (RenameDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					// A cancelled dialog, an unchanged name or an empty name leaves the file as it
					// is.
					if (OldText == RenameDialog.InputText) return;
					if (RenameDialog.InputText == string.Empty) return;
					
					RenameFile(OldText, RenameDialog.InputText, strFullFilename);
				}
			}
			catch (Exception ex)
			{
				ErrorReporter.LogInputError(ex, this, sender, e, strFullFilename, OldText, RenameDialog);
				throw;
			}
		}

		void HandleCloseClick(object sender, EventArgs e)
		{
			try
			{
				Close();
			}
			catch (Exception ex)
			{
				ErrorReporter.LogEventError(ex, this, sender, e);
				throw;
			}
		}

		void HandleButtonTagClick(object sender, EventArgs e)
		{
			string strFile = null;
			
			try
			{
				// Only a ButtonItem whose Tag is a string opens a file; other senders are ignored.
				if (sender is ButtonItem)
				{
					if ((sender as ButtonItem).Tag is string)
					{
						strFile = (string)(sender as ButtonItem).Tag;
						
						// Open the file
						OpenFile(strFile);
					}
				}
			}
			catch (Exception ex)
			{
				ErrorReporter.LogDetailError(ex, this, sender, e, strFile);
				throw;
			}

		}

		void OpenSelectedBookmark(object sender, EventArgs e)
		{
			try
			{
				// Builds mouse arguments for the selected bookmark so that OpenBookmark can be
				// reused. OpenBookmark reads only e.Node, so the button, click count and
				// coordinates have no effect, and a missing selection makes it do nothing.
				OpenBookmark(sender, new DevComponents.AdvTree.TreeNodeMouseEventArgs(bookmarksTree.SelectedNode, MouseButtons.Right, 2, 0, 0, 0));
			}
			catch (Exception ex)
			{
				ErrorReporter.LogEventError(ex, this, sender, e);
				throw;
			}
		}

		void OpenFeedFromUrl(object sender, EventArgs e)
		{
			UrlInputForm UrlDialog = null;
			string strFullFileName = null;
			
			try
			{
				UrlDialog = new UrlInputForm();

				// Follows the same order as OpenBookmark: return if a tab already shows the URL,
				// otherwise open it and then update and save the MRU list.
				if (UrlDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					strFullFileName = UrlDialog.Url;
					
					if (SelectFeedTab(strFullFileName, FeedEditorForm.EditorMode.File))
						return;

					OpenDocument(strFullFileName, true, false, FeedEditorForm.EditorMode.File);
					RecentFiles.AddFile(strFullFileName);
					branolix.FeedWriter.Properties.Settings.Default.MRUList = RecentFiles.SaveFileListToString();
					branolix.FeedWriter.Properties.Settings.Default.Save();
				}
			}
			catch (Exception ex)
			{
				ErrorReporter.LogStateError(ex, this, sender, e, UrlDialog, strFullFileName);
				throw;
			}
		}
		#endregion
		
		#region Drag&Drop handling
		
		void HandleDragDrop(object sender, DragEventArgs e)
		{
			string[] strFileNames = null;
			string strUrl = null;
			
			try
			{
				// File drops take precedence. Text is opened only if Helper.IsValidUrl accepts it,
				// and any other data format is ignored.
				if (e.Data.GetDataPresent(DataFormats.FileDrop))
				{
					strFileNames = (string[])e.Data.GetData(DataFormats.FileDrop);
					OpenFiles(strFileNames);
					// Returning here keeps a drop that carries both files and text from also
					// opening the text.
					return;
				}
				
				if (e.Data.GetDataPresent(DataFormats.Text))
				{
					strUrl = (string)e.Data.GetData(DataFormats.Text);
					
					if (Helper.IsValidUrl(strUrl))
					{
						OpenFile(strUrl);
					}
				}
			}
			catch (Exception ex)
			{
				ErrorReporter.LogStateError(ex, this, sender, e, strFileNames, strUrl);
				throw;
			}
		}

		void HandleDragEnter(object sender, DragEventArgs e)
		{
			try
			{
				// Only the two formats HandleDragDrop handles get the Copy effect; anything else
				// gets None, so the drop is refused.
				if (e.Data.GetDataPresent(DataFormats.FileDrop) ||
				    e.Data.GetDataPresent(DataFormats.Text))
				{
					e.Effect = DragDropEffects.Copy;
					return;
				}
				e.Effect = DragDropEffects.None;
			}
			catch (Exception ex)
			{
				ErrorReporter.LogEventError(ex, this, sender, e);
				throw;
			}
		}
		#endregion
		
		#region Context Menu handling
		
		void HandlePopupOpen(object sender, DevComponents.DotNetBar.PopupOpenEventArgs e)
		{
			BaseItem MenuItem = null;
			TabItem SelectedTab = null;
			bool ShowItems = false, EnableItems = false;
			
			try
			{
				// ShowItems and EnableItems are kept in locals only so the catch can log them.
				MenuItem = sender as BaseItem;
				
				if (MenuItem == null)
					return;
				
				// Only the popup owned by tabContextMenu is updated, using the tab under the mouse
				// when it opens.
				if (MenuItem == tabContextMenu)
				{
					SelectedTab = GetTabAt(tabStrip.PointToClient(Control.MousePosition));
					
					// With no tab under the cursor, the three close items are disabled.
					closeActiveChildItem.Enabled = ShowItems = !(SelectedTab == null);
					// For example, opening the menu over empty strip space gives a null
					// SelectedTab, so all three close items are disabled.
					closeAllChildrenItem.Enabled = closeOtherChildrenItem.Enabled = EnableItems = ShowItems;
					
					if (SelectedTab != null)
					{
						// The tab under the cursor becomes the selected tab before the menu is
						// shown.
						tabStrip.SelectedTab = SelectedTab;
					}
				}
			}
			catch (Exception ex)
			{
				ErrorReporter.LogSelectionError(ex, this, sender, e, MenuItem, SelectedTab, ShowItems, EnableItems);
				throw;
			}
		}

		/// <summary>
		/// Shows the tooltip of the node's LabeledData data, if it has any, and records the node as
		/// hovered. A node without LabeledData is still recorded, and a null node is ignored.
		/// </summary>
		void SetHoveredNode(System.Windows.Forms.TreeNode Node)
		{
			LabeledData NodeData = null;
			
			try
			{
				if (Node == null)
					return;
				
				NodeData = Node.Tag as LabeledData;
				
				if (NodeData != null && NodeData.Data != null)
				{
					NodeData.Data.OnDisplayTooltip();
				}
				
				hoveredNode = Node;
			}
			catch (Exception ex)
			{
				ErrorReporter.LogEventError(ex, this, Node, NodeData);
				throw;
			}
		}

		void HandleTreeMouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			System.Windows.Forms.TreeNode NodeUnderCursor = null;
			
			try
			{
				// Acts only when the cursor moves onto a different node, so moving within one node
				// does not restart the timer. Moving onto empty space clears the hover without
				// starting the timer.
				NodeUnderCursor = ProjectTree.GetNodeAt(e.X, e.Y);
				
				// hoveredNode holds both the node waiting for the timer and the node currently
				// highlighted.
				if (NodeUnderCursor != hoveredNode)
				{
					// Removes the old highlight and clears hoveredNode before the new node is
					// stored.
					ClearHoveredNode();
					if (NodeUnderCursor != null)
					{
						hoveredNode = NodeUnderCursor;
						// The timer delays the tooltip; HandleHoverTick shows it when the timer
						// fires.
						hoverTimer.Start();
					}
				}
			}
			catch (Exception ex)
			{
				ErrorReporter.LogDetailError(ex, this, sender, e, NodeUnderCursor);
				throw;
			}
		}

		void HandleHoverStop(object sender, System.EventArgs e)
		{
			try
			{
				// Hides any tooltip and stops the timer, so no tick fires for a node the mouse has
				// left.
				ClearHoveredNode();
				hoverTimer.Stop();
			}
			catch (Exception ex)
			{
				ErrorReporter.LogEventError(ex, this, sender, e);
				throw;
			}
		}

		/// <summary>
		/// Calls OnHideTooltip, the counterpart of the OnDisplayTooltip call in SetHoveredNode,
		/// before forgetting the node.
		/// </summary>
		void ClearHoveredNode()
		{
			LabeledData NodeData = null;
			
			try
			{
				// Once hoveredNode is null, further calls do nothing.
				if (hoveredNode != null)
				{
					NodeData = hoveredNode.Tag as LabeledData;
					
					if (NodeData != null && NodeData.Data != null)
					{
						NodeData.Data.OnHideTooltip();
					}
					
					hoveredNode = null;
				}
			}
			catch (Exception ex)
			{
				ErrorReporter.LogDisposeError(ex, this, NodeData);
				throw;
			}
		}

		void ProjectTreeMouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			try
			{
				// A click hides the tooltip. Any tick still pending finds hoveredNode null and
				// does nothing.
				ClearHoveredNode();
			}
			catch (Exception ex)
			{
				ErrorReporter.LogEventError(ex, this, sender, e);
				throw;
			}
		}
		
		void HandleHoverTick(object sender, System.EventArgs e)
		{
			try
			{
				// Stopping first makes each hover show its tooltip once instead of on every
				// interval.
				hoverTimer.Stop();
				if (hoveredNode != null)
				{
					SetHoveredNode(hoveredNode);
				}
			}
			catch (Exception ex)
			{
				ErrorReporter.LogEventError(ex, this, sender, e);
				throw;
			}
		}

		void HandleIdleEventOne(object sender, System.EventArgs e)
		{
		}

		void HandleIdleEventTwo(object sender, System.EventArgs e)
		{
		}

		#endregion
		
		#region Clean up handling
		/// <summary>
		/// Only the first instance releases the license and ends the application; other instances
		/// just close. The license utility is looked for next to the entry assembly and started
		/// only if the file exists and the license state is Allowed.
		/// </summary>
		void HandleFormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			string strLicenseManagerPath = null;
			String[] strArgs = null;
			byte byConfiguration = 0;
			
			try
			{
				if (Instance.First)
				{				
					// Being the first instance, run the license utility to release the license
					strLicenseManagerPath = Path.Combine(Path.GetDirectoryName(System.Reflection.Assembly.GetEntryAssembly().Location), ResourceStrings.ReadPackedString(28047));
				
					if (File.Exists(strLicenseManagerPath))
					{
						if (licenseManager.State == LicenseState.Allowed)
						{
							// Free license
							strArgs = new string[10];
							strArgs[0] = ResourceStrings.ReadPackedString(28064);
							strArgs[1] = licenseManager.ApplicationId;
							strArgs[2] = ResourceStrings.ReadPackedString(294);
							byConfiguration = licenseManager.Configuration;
							strArgs[3] = byConfiguration.ToString();
							strArgs[4] = ResourceStrings.ReadPackedString(294);
							strArgs[5] = licenseManager.ProductVersion.ToString();
							strArgs[6] = ResourceStrings.ReadPackedString(294);
							strArgs[7] = System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName;
							strArgs[8] = ResourceStrings.ReadPackedString(294);
							// The amount of trial used, for example 30 total and 12 remaining
							// gives 18.
							strArgs[9] = System.Convert.ToString(licenseManager.TrialPeriodLength - licenseManager.RemainingTrialPeriodLength);
							Process CallResult = Process.Start(strLicenseManagerPath, string.Concat(strArgs));
						}
					}
					
					// Application.Exit runs whether or not the license utility was started.
					System.Windows.Forms.Application.Exit();
				}
			}
			catch (Exception ex)
			{
				ErrorReporter.LogInputError(ex, this, sender, e, strLicenseManagerPath, strArgs, byConfiguration);
				throw;
			}
		}
		#endregion
		
		#region News
		void HandlePurchaseLinkClick(object sender, DevComponents.DotNetBar.MarkupLinkClickEventArgs e)
		{
			try
			{
				// The purchase link does nothing when PurchasingUrl is null or empty.
				if (!string.IsNullOrEmpty(licenseManager.PurchasingUrl))
				{
					bool Result = Helper.OpenWebPage(licenseManager.PurchasingUrl);
				}
			}
			catch (Exception ex)
			{
				ErrorReporter.LogEventError(ex, this, sender, e);
				throw;
			}
		}

		void ForceUploadProjectClicked(object sender, EventArgs e)
		{
			try
			{
				// Calls UploadProject with true as its argument.
				UploadProject(true);
			}
			catch (Exception ex)
			{
				ErrorReporter.LogEventError(ex, this, sender, e);
				throw;
			}
		}
		#endregion
		
		/// <summary>
		/// Each style handler passes one fixed DotNetBar eStyle value to ApplyStyle; this one uses
		/// Office2010Black and the next uses Metro.
		/// </summary>
		void HandleApplyStyleEight(object sender, EventArgs e)
		{
			try
			{
				ApplyStyle(DevComponents.DotNetBar.eStyle.Office2010Black);
			}
			catch (Exception ex)
			{
				ErrorReporter.LogEventError(ex, this, sender, e);
				throw;
			}
		}

		void HandleApplyStyleNine(object sender, EventArgs e)
		{
			try
			{
				ApplyStyle(DevComponents.DotNetBar.eStyle.Metro);
			}
			catch (Exception ex)
			{
				ErrorReporter.LogEventError(ex, this, sender, e);
				throw;
			}
		}

		/// <summary>
		/// The designer components are disposed only when disposing is true; base.Dispose runs in
		/// both cases.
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
	}
}
