using System;
using System.Collections.Generic;
using System.IO;
using System.IO.IsolatedStorage;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

using branolix.Common;
using branolix.Common.Gui;
using branolix.FeedParser;
using branolix.FeedWriter.Properties;

namespace App
{
	/// <summary>
	/// Editor window for a single feed.
	/// </summary>
	public partial class FeedEditorForm : MdiChildForm
	{
		/// <summary>
		/// Jumps to the location of the selected entry in the error list.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnErrorsListActivate(object sender, System.EventArgs e)
		{
			try
			{
				GoToSelectedItemLocation(errorsListView);
			}
			catch(Exception ex)
			{
				// Every handler logs with its context and rethrows, so the exception still reaches
				// the caller.
				ErrorReporter.LogEventError(ex,this,sender,e);
				throw;
			}
		}
		/// <summary>
		/// Navigates the cursor to the error line.
		/// </summary>
		/// <param name="lsView"></param>
		private void GoToSelectedItemLocation(ListView lsView)
		{
			int intLine=0, intCol=0;

			try
			{
				// Columns 2 and 3 of the selected row hold the line and column. With no selected
				// row, or text that is not a number, this throws, and the exception is logged and
				// rethrown.
				intLine = int.Parse(lsView.SelectedItems[0].SubItems[2].Text);
				intCol  = int.Parse(lsView.SelectedItems[0].SubItems[3].Text);

				// Set the correct tab
				SetViewState(EditorMode.Source);

				// Go to the Line
				if(intLine>=1 && intLine<=sourcePanel.SourceEditor.Document.Lines.Count)
				{
					sourcePanel.SourceEditor.SelectedView.GoToLine(intLine-1);
				}

				// Set the cursor to the exact Position
				sourcePanel.SourceEditor.Caret.Offset += intCol;
                sourcePanel.SourceEditor.Focus();
			}
			catch(Exception ex)
			{
				// Line and column are logged as parsed so far. If the first parse fails, both stay
				// 0.
				ErrorReporter.LogErrorWith3(ex,this,lsView,intLine,intCol);
				throw;
			}
		}
		/// <summary>
		/// Hides the feed warning box for good.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnDismissWarningClick(object sender, System.EventArgs e)
		{
			try
			{
				Settings.Default.ShowFeedWarningBox=false;
				// Saving the setting keeps the box hidden in later sessions, not only in this
				// window.
				Settings.Default.Save();
				feedWarningBox.Visible=false;
			}
			catch(Exception ex)
			{
				ErrorReporter.LogEventError(ex,this,sender,e);
				throw;
			}
		}
		/// <summary>
		/// Switches back to the normal view.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnAddBlankFeedClick(object sender, System.EventArgs e)
		{
			try
			{
				SetViewState(EditorMode.Normal);
			}
			catch(Exception ex)
			{
				ErrorReporter.LogEventError(ex,this,sender,e);
				throw;
			}
		}
		/// <summary>
		/// Copies the selected items to a new or an already open feed.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCopyItemsToFeedClick(object sender, System.EventArgs e)
		{
			int i = 0;
			FeedEditorForm tempFeed = null;
			string feedurl = null;
			List<FeedEditorForm> openFeeds = null;
			FeedEditorForm matchingFeed = null, feed = null;
			// The enumerator starts as a default value so the logger can receive it even when it
			// was never assigned.
			List<FeedEditorForm>.Enumerator feedenum = new List<FeedEditorForm>.Enumerator();

			try
			{
				// With no selected items there is nothing to import.
				if(feedItemsView.GetTreeControl().SelectedNodes.Count==0)
					return;

				// Build the dialog box
				if(dataSource.CurrentProject!=null)
				{
					TaskDialog.ShowTaskDialogBox(this,
						AppResources.strCreateANewFeed,
						AppResources.strSelectTypeOfFeed,
						string.Empty,
						"",
						"",
						"",
						"",
						AppResources.strNewFeedOptions,
						eTaskDialogButtons.None,
						eSysIcons.Question,
						eSysIcons.Question);
				
					// Command button 0 creates a new feed and 1 picks an open one. Any other
					// result imports nothing.
					i=TaskDialog.CommandButtonResult;
					if(i==0)
					{	// Create a New Feed
						tempFeed=dataSource.CreateDocument();
						if(tempFeed!=null)
						{
							ImportFeedItems(tempFeed);
							return;
						}
					}
					else if(i==1)
					{	// Pick an existing Feed
						feedurl=dataSource.AddNewFeedToProject();
						if(feedurl!=string.Empty)
						{
							// This editor's own path is passed as the exception. Only the first
							// open feed whose path equals the chosen one is imported. If none
							// matches, nothing happens.
							openFeeds = MainForm.GetDocumentsExcept(FilePath);
							feedenum = openFeeds.GetEnumerator();
							try
							{
								while(feedenum.MoveNext())
								{	// Find the open Feed with the chosen location
									matchingFeed=feedenum.Current;
									if(matchingFeed.FilePath==feedurl)
									{
										ImportFeedItems(matchingFeed);
										break;
									}
								}
							}
							finally
							{
								// The enumerator is disposed even when an import throws.
								feedenum.Dispose();
							}
						}
					}
				}
				else
				{
					// Without a current project, no dialog is shown and a new document is always
					// created.
					feed=dataSource.CreateDocument();
					if(feed!=null)
					{
						ImportFeedItems(feed);
					}
				}
			}
			catch(Exception ex)
			{
				ErrorReporter.LogErrorWith9(ex,this,sender,e,i,tempFeed,feedurl,openFeeds, matchingFeed, feed, feedenum);
				throw;
			}
		}
		/// <summary>
		/// Source Lock/Unlock Button Handler.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ToggleSourceCodeLock(object sender, System.EventArgs e)
		{
			try
			{
				// IsSourceLocked true means the source is locked. Each branch sets the caption, color
				// and ReadOnly together so the box always matches whether the source can be
				// edited.
				if(IsSourceLocked)
				{
					IsSourceLocked=false;
					sourceWarningBox.OptionsText = AppResources.strFeedSourceCodeLock;
					sourceWarningBox.Text		= AppResources.strFeedSourceCodeEditMode;
					sourceWarningBox.ColorScheme = eWarningBoxColorScheme.Green;
					// Make the Source Code editable
					sourcePanel.SourceEditor.Document.ReadOnly= false;
				}
				else
				{
					IsSourceLocked=true;
					sourceWarningBox.OptionsText = AppResources.strFeedSourceCodeUnlock;
					sourceWarningBox.Text		= AppResources.strFeedSourceCodeProtected;
					sourceWarningBox.ColorScheme = eWarningBoxColorScheme.Red;
					// Reset the Source Code Mode to read only
					sourcePanel.SourceEditor.Document.ReadOnly = true;
				}
			}
			catch(Exception ex)
			{
				ErrorReporter.LogEventError(ex,this,sender,e);
				throw;
			}
		}
		/// <summary>
		/// Contect Click Handler.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ValidateSelectionOnPopup(object sender, PopupOpenEventArgs e)
		{
			try
			{
				// If errorview pop is selected check if user has selected something
				if(mainTabs.SelectedTab==errorsTab)
				{
					// The menu opens only with exactly one selected row. This keeps the copy and
					// jump handlers from indexing an empty selection.
					if(errorsListView.SelectedItems.Count!=1)
					{
						e.Cancel=true;
						return;
					}
				}
				else if(mainTabs.SelectedTab==warningsTab)
				{
					if(warningsListView.SelectedItems.Count!=1)
					{
						e.Cancel=true;
						return;
					}
				}
			}
			catch(Exception ex)
			{
				ErrorReporter.LogEventError(ex,this,sender,e);
				throw;
			}
		}
		/// <summary>
		/// Copies the selected error to the clipboard.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void CopyErrorToClipboard(object sender, System.EventArgs e)
		{
			ListViewItem lstErrorItem=null;
			string msg=null;
			object[] text=null;
            
			try
			{
				lstErrorItem=null;

				// If errorview pop is selected check if user has selected something
				if(mainTabs.SelectedTab==errorsTab)
				{
					if(errorsListView.SelectedItems.Count==1)
                        lstErrorItem = errorsListView.SelectedItems[0];
				}
				else if(mainTabs.SelectedTab==warningsTab)
				{
					if(warningsListView.SelectedItems.Count==1)
						lstErrorItem = warningsListView.SelectedItems[0];
				}

                if (lstErrorItem == null)
                    return;

				msg=AppResources.strError;
				// Rows with fewer than four columns copy only the plain error text. Otherwise the
				// format string receives the first four columns.
				if(lstErrorItem.SubItems.Count>=4)
				{	// Fill Content 
					text=new object[] {
						lstErrorItem.Text,
						lstErrorItem.SubItems[1].Text,
						lstErrorItem.SubItems[2].Text,
						lstErrorItem.SubItems[3].Text };
					msg=string.Format(AppResources.strErrorClipboardFormatString, text);
				}
				Clipboard.SetText(msg);
			}
			catch(Exception ex)
			{
				ErrorReporter.LogErrorWith5(ex,this,sender,e,lstErrorItem, msg, text);
				throw;
			}
		}

		/// <summary>
		/// Jumps to the location of the selected entry in the second list.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnWarningsListActivate(object sender, System.EventArgs e)
		{
			try
			{
				GoToSelectedItemLocation(warningsListView);
			}
			catch(Exception ex)
			{
				ErrorReporter.LogEventError(ex,this,sender,e);
				throw;
			}
		}
		/// <summary>
		/// ErrorView Double Click Handler.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnGoToMessageClick(object sender, System.EventArgs e)
		{
			try
			{
				if(mainTabs.SelectedTab==errorsTab)
				{
					GoToSelectedItemLocation(errorsListView);
				}
				else if(mainTabs.SelectedTab==warningsTab)
				{
					GoToSelectedItemLocation(warningsListView);
				}
			}
			catch(Exception ex)
			{
				ErrorReporter.LogEventError(ex,this,sender,e);
				throw;
			}
		}
		/// <summary>
		/// Hides the bar instead of closing it.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="DevComponents.DotNetBar.BarClosingEventArgs"/> instance containing the event data.</param>
		private void OnBarClosingHide(object sender, BarClosingEventArgs e)
		{
			try
			{
				// Cancelling the close keeps the bar so it can be shown again. It is only hidden.
				e.Cancel=true;
				resultsBar.Visible=false;
			}
			catch(Exception ex)
			{
				ErrorReporter.LogEventError(ex,this,sender,e);
				throw;
			}
		}
		/// <summary>
		/// Duplicates the selected items.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void OnDuplicateItemsClick(object sender, System.EventArgs e)
		{
			try
			{
				feedItemsView.DuplicateSelected();
			}
			catch(Exception ex)
			{
				ErrorReporter.LogEventError(ex,this,sender,e);
				throw;
			}
		}
		/// <summary>
		/// Shows the feed in the web browser.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void OnPreviewFeedInBrowser(object sender, System.EventArgs e)
		{
			string strTemp=null;
			string strPath=null;
			DirectoryInfo tempDir=null;
			string strOldWD=null;
			string strOldCT=null;

			try
			{
				if(IsPersisted)
				{
					// Without a stylesheet, only a message is shown and no temporary files are
					// written.
					if(currentFeed.FeedInfos.StyleSheet.URL == string.Empty || currentFeed.FeedInfos.StyleSheet.URL == null)
					{
						MessageBoxEx.Show(AppResources.strNeedStyleSheet);
						return;
					}
					// Each preview gets a fresh random folder under the temp path, so the file at
					// FilePath is never overwritten. For example, news.xml with stylesheet
					// style.xsl becomes <temp>\<random>\news.xml and <temp>\<random>\style.xsl.
					strPath = Path.GetTempPath() + "\\" + Path.GetRandomFileName();
					tempDir=Directory.CreateDirectory(strPath);
					strTemp = strPath + "\\" + Path.GetFileName(FilePath);

                    // Save Feed Document
                    currentFeed.Save(strTemp);

					strOldWD = Environment.CurrentDirectory; 
					strOldCT = Path.GetDirectoryName(FilePath);
					Environment.CurrentDirectory = strOldCT;
					try
					{	// Copy current stylesheet file
						// The stylesheet URL is treated as a path relative to the feed's folder
						// and is copied next to the temporary copy so the preview can find it. A
						// failed copy is ignored and the preview still opens.
						File.Copy(strOldCT+"\\"+currentFeed.FeedInfos.StyleSheet.URL,strPath+"\\"+currentFeed.FeedInfos.StyleSheet.URL);
					}
					catch{}
					// The working directory is restored whether or not the copy succeeded, because
					// copy failures never leave the inner try.
					Environment.CurrentDirectory = strOldWD;
					// Load the temporary feed document
					Helper.OpenWebPage(strTemp);
				}
				else
				{	// Just load the current feed
					Helper.OpenWebPage(FilePath);
				}
			}
			catch(Exception ex)
			{
				ErrorReporter.LogErrorWith6(ex,this,sender,e,strPath,strTemp,strOldWD,strOldCT);
				throw;
			}
		}
		/// <summary>
		/// Reloads the feed editor.
		/// </summary>
        public void ReloadFeedEditor()
        {
            try
            {
                channelView.ApplyTreeChecks();
            }
            catch (Exception ex)
            {
                ErrorReporter.LogError(ex, this);
                throw;
            }
        }
		/// <summary>
		/// Checks the entry of the current feed type and disables it.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="DevComponents.DotNetBar.PopupOpenEventArgs"/> instance containing the event data.</param>
		private void UpdateFeedTypeMenuChecks(object sender, PopupOpenEventArgs e)
		{
			try
			{
				// Each menu entry is checked when it matches the current type and disabled at the
				// same time, so the current type cannot be chosen again.
				rss20Button.Checked    =(currentFeed.FeedInfos.Type==FeedType.xtRSS20);
				rss092Button.Checked =(currentFeed.FeedInfos.Type==FeedType.xtRSS092);
				rss091Button.Checked    =(currentFeed.FeedInfos.Type==FeedType.xtRSS091);
				podcastButton.Checked      =(currentFeed.FeedInfos.Type==FeedType.xtPodcast);
				atomButton.Checked     =(currentFeed.FeedInfos.Type==FeedType.xtAtom);

				rss20Button.Enabled   =(currentFeed.FeedInfos.Type!=FeedType.xtRSS20);
				rss092Button.Enabled=(currentFeed.FeedInfos.Type!=FeedType.xtRSS092);
				rss091Button.Enabled   =(currentFeed.FeedInfos.Type!=FeedType.xtRSS091);
				podcastButton.Enabled     =(currentFeed.FeedInfos.Type!=FeedType.xtPodcast);
				atomButton.Enabled    =(currentFeed.FeedInfos.Type!=FeedType.xtAtom);
				return;
			}
			catch(Exception ex)
			{
				ErrorReporter.LogEventError(ex,this,sender,e);
				throw;
			}
		}
		/// <summary>
		/// Changes the feed type to the one of the clicked menu entry.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void OnFeedTypeMenuClick(object sender, EventArgs e)
		{
			ButtonItem item=null;
			string strName=null;
			
			try
			{
				item=sender as ButtonItem;
				strName=item.Tag as string;
				if(strName==null)
					return;

				// These strings must equal the menu items' Tag values. An unmatched tag does
				// nothing.
				switch(strName)
				{
					case "btnRSS": 
						ChangeFeedType(FeedType.xtAtom);
						return;
					case "btnRSS091":
						ChangeFeedType(FeedType.xtRSS091);
						return;
					case "btnRSS092":
						ChangeFeedType(FeedType.xtRSS092);
						return;
					case "btnPodCast":
						ChangeFeedType(FeedType.xtPodcast);
						return;
					case "btnRSS20":
						ChangeFeedType(FeedType.xtRSS20);
						return;
				}
			}
			catch(Exception ex)
			{
				ErrorReporter.LogErrorWith5(ex,this,sender,e,item,strName,strName);
				throw;
			}
		}
		/// <summary>
		/// Changes the file type.
		/// </summary>
		/// <param name="i_parsertype">The type of the I_parsertype.</param>
		private void ChangeFeedType(FeedType i_parsertype)
		{
			int intResult=0;
			Parser parser=null;
			FeedType targetType=i_parsertype;

			try
			{
				// Choosing the type the feed already has does nothing, so no save, close or reopen
				// happens.
				if(currentFeed.FeedInfos.Type==i_parsertype)
					return;
				
				if(IsDirty)
				{	// Feed has been modified ask user if it should be saved first
					TaskDialog.ShowTaskDialogBox(this,
						AppResources.strSaveFeed,
						AppResources.strFeedSaveBeforeRename,
						AppResources.strChooseAnOption,
						"",
						"",
						"",
						"",
						AppResources.strFeedSaveRenameOptions,
						eTaskDialogButtons.None,
						eSysIcons.Question,
						eSysIcons.Question);
				
					intResult=TaskDialog.CommandButtonResult;
					// Only choice 1 aborts. Every other choice goes on, and SaveFeed below writes
					// the feed in the new format either way.
					if(intResult==1)
					{	// Cancel the change
						return;
					}
				}

				parser=null;
				switch(targetType)
				{
					case FeedType.xtAtom:
					{
						parser = new AtomParser();
					}break;
					case FeedType.xtPodcast:
					{
						parser = new PodcastParser();
					}break;
					case FeedType.xtRSS091:
					{
						parser = new RSS091Parser();
					}break;
					case FeedType.xtRSS092:
					{
						parser = new RSS092Parser();
					}break;
					case FeedType.xtRSS20:
					{
						parser = new RSS20Parser();
					}break;
				}
				if(parser!=null)
				{
					// The new parser takes over this feed's infos and items, and its Tag carries
					// the file path. Only the declared type changes.
					parser.FeedInfos     = currentFeed.FeedInfos;
					parser.FeedInfos.Type= i_parsertype;
					parser.FeedItems     = currentFeed.FeedItems;
					parser.Tag           = FilePath;

					// The old parser leaves the shared feed list before the new one replaces it,
					// so the list never holds both formats of the same file. The new parser is
					// saved, this window closes, and the file is reopened from disk in the new
					// format.
					Project.SharedFeedParser.Feeds.Remove(currentFeed);
					currentFeed=parser;
					SaveFeed();
					Close();

					dataSource.OpenDocument(FilePath, false, false, EditorMode.Normal);
				}
			}
			catch(Exception ex)
			{
				ErrorReporter.LogStateError(ex,this,i_parsertype,intResult,parser,targetType);
				throw;
			}
		}
		/// <summary>
		/// Opens the selected item in the item editor.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void OnEditItemClick(object sender, System.EventArgs e)
		{
			try
			{
				feedItemsView.EditSelected();
			}
			catch(Exception ex)
			{
				ErrorReporter.LogEventError(ex,this,sender,e);
				throw;
			}
		}
		/// <summary>
		/// Saves the feed under a new name.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void OnSaveFeedAsClick(object sender, System.EventArgs e)
		{
			try
			{
				exportDialog.InitialDirectory = Settings.Default.DefaultLocationPath;
				exportDialog.FileName         = Path.GetFileName(FilePath);

				if(exportDialog.ShowDialog()==DialogResult.OK)
				{
					// FilePath changes before SaveFeed, so the save goes to the new name.
					FilePath=exportDialog.FileName;
					Caption=Path.GetFileNameWithoutExtension(FilePath);
					SaveFeed();
					if(!IsPersisted)
					{	// Re-open the Feed
						Close();
						dataSource.OpenDocument(FilePath, false, false, EditorMode.Normal);
					}

					dataSource.RecentFiles.AddFile(FilePath);
					Settings.Default.MRUList = dataSource.RecentFiles.SaveFileListToString();
					// The template list is created on first use. A path already in it is not added
					// twice.
					if(Settings.Default.FeedTemplates == null)
					{
						Settings.Default.FeedTemplates = new System.Collections.Specialized.StringCollection();
					}

					if(!Settings.Default.FeedTemplates.Contains(FilePath))
					{
						Settings.Default.FeedTemplates.Add(FilePath);
					}

					// The recent-file and template changes are stored in one save at the end.
					Settings.Default.Save();
				}
			}
			catch(Exception ex)
			{
				ErrorReporter.LogEventError(ex,this,sender,e);
				throw;
			}
		}
	}
}
