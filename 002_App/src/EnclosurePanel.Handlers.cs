using branolix.FeedParser;
using DevComponents.DotNetBar;
using System;

namespace App
{
	public partial class EnclosurePanel : System.Windows.Forms.UserControl
	{
		public void UpdateFeedItemFromForm( FeedItem feedItem )
		{
			// Declared outside the try so the catch can log the date even when building it fails.
			branolix.W3CDateTime.W3CDateTime pubDate = null;

			try
			{
				feedItem.Title = this.titleBox.Text;
				feedItem.Link = this.linkBox.Text;

				// The description is read from whichever editor is on show. The hidden editor is
				// only refreshed by OnTabChanged on a switch, so it may be stale.
				if( this.detailTabs.SelectedTab == this.feedTab )
					feedItem.Description = descriptionEditor.GetHTMLCode();
				else
					feedItem.Description = syntaxEditor.Document.Text;

				// When LockUpdateChecked is false, the item gets W3CDateTime.MinValue instead of
				// the input's value.
				if( this.pubDateInput.LockUpdateChecked == true )
				{
					pubDate = new branolix.W3CDateTime.W3CDateTime( this.pubDateInput.Value );
					feedItem.pubDate = pubDate;
				}
				else
					feedItem.pubDate = branolix.W3CDateTime.W3CDateTime.MinValue;

				feedItem.Author = this.authorBox.Text;
						
				// GUID, Source, Enclosure and Podcast are written through without null checks, so
				// feedItem must already hold those sub-objects.
				feedItem.GUID.guid = this.guidBox.Text;
				
				if( this.isPermaLinkCheck.Checked == true )
					feedItem.GUID.IsPermaLink = true;
				else
					feedItem.GUID.IsPermaLink = false;

				feedItem.Comments = this.commentsBox.Text;
				feedItem.Source.Name = this.sourceNameBox.Text;
				feedItem.Source.URL = this.sourceUrlBox.Text;
				feedItem.Categories = this.categoryEditor.Categories;

				feedItem.Enclosure.URL		= this.enclosureUrlBox.Text;
				feedItem.Enclosure.Type		= this.contentTypeComboBox.Text;
				// The size box text is stored as is; no numeric parsing happens here.
				feedItem.Enclosure.Size		= this.enclosureSizeBox.Text;

				feedItem.Podcast.Category	= this.podcastCategoryBox.Text;
				feedItem.Podcast.Duration	= this.podcastDurationBox.Text;
				feedItem.Podcast.Keywords	= this.podcastKeywordsBox.Text;
				feedItem.Podcast.Subtitle	= this.podcastSubtitleBox.Text;
				feedItem.Podcast.Summary	= this.podcastSummaryBox.Text;
				feedItem.Podcast.Image		= this.podcastImageBox.Text;
				feedItem.Podcast.Author		= this.podcastAuthorBox.Text;

				feedItem.Podcast.Block		= this.podcastBlockCheck.Checked;
				feedItem.Podcast.Explicit	= this.podcastExplicitCheck.Checked;
			}
			catch( Exception exc )
			{
				ErrorReporter.LogEventError( exc, this, feedItem, pubDate );
				throw;
			}
		}

		private void GenerateGuid(object sender, EventArgs e)
		{
			// The default ToString format gives 32 hex digits in five hyphen-separated groups, 36
			// characters in all. It is upper-cased before display.
			Guid guid = Guid.Empty;

			try
			{
				guid = Guid.NewGuid();
				this.guidBox.Text = guid.ToString().ToUpper();
			}
			catch( Exception exc )
			{
				ErrorReporter.LogContextError( exc, this, sender, e, guid );
				throw;
			}
		}

		private void OnTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
		{
			try
			{
				// Switching to feedTab pushes the source text into the WYSIWYG editor. Switching
				// to editorTab regenerates the source from it, with XHTML output following the
				// UseXHTML setting. Any other tab triggers no sync.
				if( e.NewTab == this.feedTab )
				{
					this.descriptionEditor.SetHTMLCode( this.syntaxEditor.Document.Text );
				}
				else if( e.NewTab == this.editorTab )
				{
					this.syntaxEditor.Document.Text = descriptionEditor.GetHTMLCode( true, branolix.FeedWriter.Properties.Settings.Default.UseXHTML );
				}
			}
			catch( Exception exc )
			{
				ErrorReporter.LogEventError( exc, this, sender, e );
				throw;
			}
		}

		private void CheckUrlAccessible(object sender, EventArgs e)
		{
			try
			{
				// The sender is cast to TextBoxX, so this handler only works on such boxes. Empty
				// text skips the check, and the result of IsUrlAccessable is discarded.
				if( ((DevComponents.DotNetBar.Controls.TextBoxX)sender).Text != String.Empty )
				{
					branolix.Common.Helper.IsUrlAccessable( ((DevComponents.DotNetBar.Controls.TextBoxX)sender).Text, true );
				}
			}
			catch( Exception exc )
			{
				ErrorReporter.LogEventError( exc, this, sender, e );
				throw;
			}
		}

		private void OpenUrlInBrowser(object sender, EventArgs e)
		{
			try
			{
				// The same TextBoxX cast applies here; an empty box opens nothing.
				if( ((DevComponents.DotNetBar.Controls.TextBoxX)sender).Text != String.Empty )
				{
					branolix.Common.Helper.OpenWebPage( ((DevComponents.DotNetBar.Controls.TextBoxX)sender).Text );
				}
			}
			catch( Exception exc )
			{
				ErrorReporter.LogEventError( exc, this, sender, e );
				throw;
			}
		}

		private void ToggleWordWrap(object sender, ActiproSoftware.SyntaxEditor.EditorViewButtonLinkEventArgs e)
		{
			try
			{
				// Only the word-wrap command is handled. Its Checked flag is flipped first and
				// then decides the mode: checked gives Token wrapping, unchecked gives None.
				if( e.Link.Command.Name == "View.WordWrap" )
				{
					e.Link.Command.Checked = !e.Link.Command.Checked;
					if( e.Link.Command.Checked == true )
					{
						syntaxEditor.WordWrap = ActiproSoftware.SyntaxEditor.WordWrapType.Token;
					}
					else
					{
						syntaxEditor.WordWrap = ActiproSoftware.SyntaxEditor.WordWrapType.None;
					}
				}
			}
			catch( Exception exc )
			{
				ErrorReporter.LogEventError( exc, this, sender, e );
				throw;
			}
		}

		private void InsertImage(object sender, branolix.Common.Gui.WysiwygEditor.InsertImageEventArgs e)
		{
			SelectionDialog frm = null;

			try
			{
				frm = new SelectionDialog( this.TagNames );

				// On OK, source and alt text are always set. A width property is added only when
				// an option was chosen, e.g. option "300" gives "width=300". Any other dialog
				// result marks the insert as cancelled.
				if( frm.ShowDialog() == System.Windows.Forms.DialogResult.OK )
				{
					e.Src = frm.SourceSelection;
					e.AltText = frm.EnteredText;

					if( frm.ChosenOption != String.Empty )
					{
						e.Properties = "width=" + frm.ChosenOption + "";
						return;
					}
				}
				else
				{
					e.Canceled = true;
					return;
				}
			}
			catch( Exception exc )
			{
				ErrorReporter.LogContextError( exc, this, sender, e, frm );
				throw;
			}
		}

		private void SetPubDateToNow(object sender, EventArgs e)
		{
			try
			{
				// Uses local time, not UTC.
				this.pubDateInput.Value = DateTime.Now;
			}
			catch( Exception exc )
			{
				ErrorReporter.LogEventError( exc, this, sender, e );
				throw;
			}
		}

		private void PopulateMenuItems(object sender, DevComponents.DotNetBar.PopupOpenEventArgs e)
		{
			DetailedItem item = null;
			DevComponents.DotNetBar.ButtonItem btnItem = null;
			System.Collections.Generic.List<DetailedItem>.Enumerator enumerator = default( System.Collections.Generic.List<DetailedItem>.Enumerator );
			string category = null;

			try
			{
				// The three menus are cleared on every popup so reopening does not stack duplicate
				// entries.
				toolContainerA.SubItems.Clear();
				toolContainerC.SubItems.Clear();
				toolContainerB.SubItems.Clear();

				// Without attachments or project state, each menu gets a single "empty" label and
				// nothing else.
				if( (ItemAttachments == null) || (FilterState == null) )
				{
					toolContainerA.SubItems.Add( new LabelItem( "PodcastCategoriesEmpty", AppResources.strEmpty ) );
					toolContainerB.SubItems.Add( new LabelItem( "PodcastDurationEmpty", AppResources.strEmpty ) );
					toolContainerC.SubItems.Add( new LabelItem( "PodcastKeywordsEmpty", AppResources.strEmpty ) );
					return;
				}

				// Create the menu
				enumerator = ItemAttachments.GetEnumerator();
				while( enumerator.MoveNext() )
				{
					item = enumerator.Current;

					btnItem = new DevComponents.DotNetBar.ButtonItem();
					btnItem.Text = item.Name;
					// The DetailedItem is kept in Tag so OnMediaItemClick can recover it from the
					// clicked button.
					btnItem.Click += new EventHandler( OnMediaItemClick );
					btnItem.Tag = item;

					category = item.Title;

					// Items are routed by Title: "Music" goes to A, "Video" to B and
					// "PodcastKeywords" to C. An item with any other title is left out of every
					// menu.
					switch( category )
					{
						case "Music":
							toolContainerA.SubItems.Add( btnItem );
							break;
						case "Video":
							toolContainerB.SubItems.Add( btnItem );
							break;
						case "PodcastKeywords":
							toolContainerC.SubItems.Add( btnItem );
							break;
					}
				}

				// A menu that received no items gets the same "empty" label as the no-data case.
				if( toolContainerA.SubItems.Count == 0 )
					toolContainerA.SubItems.Add( new LabelItem( "PodcastCategoriesEmpty", AppResources.strEmpty ) );

				if( toolContainerB.SubItems.Count == 0 )
					toolContainerB.SubItems.Add( new LabelItem( "PodcastDurationEmpty", AppResources.strEmpty ) );

				if( toolContainerC.SubItems.Count == 0 )
					toolContainerC.SubItems.Add( new LabelItem( "PodcastKeywordsEmpty", AppResources.strEmpty ) );
			}
			catch( Exception exc )
			{
				ErrorReporter.LogItemError( exc, this, sender, e, item, btnItem, enumerator, category );
				throw;
			}
		}

		private string GetFileTypeDescription( string filename )
		{
			string strReturn = null;
			string strExtension = null;
			Microsoft.Win32.RegistryKey subKey = null;

			try
			{
				strReturn = "-";
				// Only the extension is used, lower-cased, e.g. "Song.MP3" becomes ".mp3". That
				// extension names the key looked up under HKEY_CLASSES_ROOT.
				strExtension = System.IO.Path.GetExtension( filename ).ToLower();
				subKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey( strExtension );
				if( subKey != null )
				{
					// The key's unnamed default value is the result. "-" stays when there is no
					// key or no default value.
					if( subKey.GetValue( "" ) != null )
						strReturn = subKey.GetValue( "" ).ToString();
				}

				return strReturn;
			}
			catch( Exception exc )
			{
				ErrorReporter.LogStateError( exc, this, filename, strReturn, strExtension, subKey );
				throw;
			}
		}

		private void OnMediaItemClick( object sender, EventArgs e )
		{
			DetailedItem item = null;
			string filename = null;
			System.IO.FileInfo info = null;
			long filesize = 0;

			try
			{
				// The item comes from the Tag set in PopulateMenuItems.
				item = (sender as DevComponents.DotNetBar.ButtonItem).Tag as DetailedItem;
				
				// No separator is inserted between the prefix and the name, e.g. prefix "media/"
				// and name "a.mp3" give "media/a.mp3". The local path, by contrast, joins with a
				// backslash.
				enclosureUrlBox.Text = FilterState.Copyright + item.Name;
				filename = FilterState.EnclosureFolder + @"\" + item.Name;

				info = null;

				// If the file is missing locally, the size and type boxes keep their previous
				// values.
				if( System.IO.File.Exists( filename ) == true )
				{
					info = new System.IO.FileInfo( filename );
					
					filesize = info.Length;
					enclosureSizeBox.Text = filesize.ToString();
					contentTypeComboBox.Text = GetFileTypeDescription( item.Name );
				}
			}
			catch( Exception exc )
			{
				ErrorReporter.LogItemError( exc, this, sender, e, item, filename, info, filesize );
				throw;
			}
		}

		private void SelectMediaByName( string filename )
		{
			DetailedItem item = null;
			string podcastfilename = null;
			System.IO.FileInfo info = null;
			System.Collections.Generic.List<DetailedItem>.Enumerator enumerator = default( System.Collections.Generic.List<DetailedItem>.Enumerator );
			long filesize = 0;

			try
			{
				// ItemAttachments and FilterState are used without null checks here, so both must
				// be set before this is called.
				enumerator = ItemAttachments.GetEnumerator();
				while( enumerator.MoveNext() )
				{
					item = enumerator.Current;

					// Names are compared exactly, case included. The loop stops at the first
					// match, and an unmatched name changes nothing.
					if( item.Name == filename )
					{
						enclosureUrlBox.Text = FilterState.Copyright + item.Name;
						podcastfilename = FilterState.EnclosureFolder + @"\" + item.Name;

						info = null;

						if( System.IO.File.Exists( podcastfilename ) == true )
						{
							info = new System.IO.FileInfo( podcastfilename );

							filesize = info.Length;
							enclosureSizeBox.Text = filesize.ToString();
							contentTypeComboBox.Text = GetFileTypeDescription( item.Name );
						}
						break;
					}
				}
			}
			catch( Exception exc )
			{
				ErrorReporter.LogItemError( exc, this, filename, item, podcastfilename, info, enumerator, filesize );
				throw;
			}
		}

		private void OpenAudioRecorder( object sender, EventArgs e )
		{
			SettingsForm fallbackForm = null;
			SettingsForm settingsForm = null;

			try
			{
				// An empty recorder path goes straight to the settings form.
				if( branolix.FeedWriter.Properties.Settings.Default.AudioRecorderPath != String.Empty )
				{
					try
					{
						// Any failure to start the recorder is swallowed by the inner catch, and
						// the settings form is shown instead. The outer catch therefore only sees
						// failures from the settings forms themselves.
						System.Diagnostics.Process.Start( branolix.FeedWriter.Properties.Settings.Default.AudioRecorderPath );
					}
					catch
					{
						fallbackForm = new SettingsForm();
						fallbackForm.ShowDialog();
					}
				}
				else
				{
					settingsForm = new SettingsForm();
					settingsForm.ShowDialog();
				}
			}
			catch( Exception exc )
			{
				ErrorReporter.LogStateError( exc, this, sender, e, fallbackForm, settingsForm );
				throw;
			}
		}

		private void ShowDurationDialog(object sender, EventArgs e)
		{
			DurationDialog form = null;
			int seconds = 0;

			try
			{
				form = new DurationDialog();
				
				// The value is read only on OK; a cancel leaves enclosureSizeBox unchanged.
				if( form.ShowDialog() == System.Windows.Forms.DialogResult.OK )
				{
					seconds = form.GetDurationSeconds();
					enclosureSizeBox.Text = seconds.ToString();
				}
			}
			catch( Exception exc )
			{
				ErrorReporter.LogStateError( exc, this, sender, e, form, seconds );
				throw;
			}
		}

		private void AddMusicToProject( object sender, EventArgs e )
		{
			string strFilter = null;
			string strTitle = null;
			string strType = null;

			try
			{
				// Without FilterState, the user gets a message and no file dialog is shown.
				if( FilterState == null )
				{
					System.Windows.Forms.MessageBox.Show( this, AppResources.strAddToProjectNotSupported );
					return;
				}

				strFilter = AppResources.strMusicFilterString;
				strTitle = AppResources.strAddMusicToProjectCaption;
				strType = "Music";

				this.ShowMediaOpenDialog( strFilter, strTitle, strType );
			}
			catch( Exception exc )
			{
				ErrorReporter.LogInputError( exc, this, sender, e, strFilter, strTitle, strType );
				throw;
			}
		}

		private void AddVideoToProject( object sender, EventArgs e )
		{
			string strFilter = null;
			string strTitle = null;
			string strType = null;

			try
			{
				if( FilterState == null )
				{
					System.Windows.Forms.MessageBox.Show( this, AppResources.strAddToProjectNotSupported );
					return;
				}

				strFilter = AppResources.strVideoFilterString;
				strTitle = AppResources.strAddVideoToProjectCaption;
				strType = "Video";

				this.ShowMediaOpenDialog( strFilter, strTitle, strType );
			}
			catch( Exception exc )
			{
				ErrorReporter.LogInputError( exc, this, sender, e, strFilter, strTitle, strType );
				throw;
			}
		}

		private bool ShowMediaOpenDialog( string filter, string title, string type )
		{
			string selectedType = null;

			try
			{
				openFileDialog.Filter = filter;
				openFileDialog.Title = title;
				// FileName is cleared so an earlier selection is not preselected.
				openFileDialog.FileName = "";

				if( openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK )
				{
					selectedType = type;

					// Only "Music" and "Video" proceed to CopyEnclosureFile, whose result is
					// returned. Any other type, or a cancelled dialog, yields false.
					switch( selectedType )
					{
						case "Music":
						case "Video":
							return this.CopyEnclosureFile( type, openFileDialog.FileName );
						default:
							return false;
					}
				}
				return false;
			}
			catch( Exception exc )
			{
				ErrorReporter.LogStateError( exc, this, filter, title, type, selectedType );
				throw;
			}
		}
	}
}
