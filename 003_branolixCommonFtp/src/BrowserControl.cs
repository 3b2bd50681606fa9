/*
 * A Windows Forms user control that browses a remote directory through the FtpClient passed to
 * SetFtpClient. It shows the current path in a panel and lists the entries in a grouped list view.
 * It also offers connect, profile, navigation, new-folder, delete, rename, permission, upload and
 * download commands. To navigate or edit, the code sets the connection path and calls ListDir; the
 * connection's Done event then rebuilds the list, but only while _historyWork is set, so each
 * listing request must set that flag first. StateChanged events drive UpdateButtons and the first
 * listing after connecting, and both connection events are marshalled to the UI thread with
 * BeginInvoke before they touch any control.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Rendering;
using DevComponents.DotNetBar.Controls;
using WeOnlyDo.Client;
using branolix.Common.Gui;
using branolix.Common.Ftp.Properties;
using Singletons;

namespace branolix.Common.Ftp
{
	public class BrowserControl : UserControl
	{
		/// <summary>
		/// Client wrapper stored by SetFtpClient; null until then, and most handlers dereference it
		/// without checking.
		/// </summary>
		private FtpClient _ftpClient;
		/// <summary>
		/// Connection object captured once in SetFtpClient; other code reads the connection again
		/// through _ftpClient.GetConnection().
		/// </summary>
		private FtpDLX _connection;
		/// <summary>
		/// When true, Connection_Done adds only directory entries, and UpdateButtons takes every
		/// selected entry except the top entry; only the constructor assigns it, to false.
		/// </summary>
		private bool _directoriesOnly;
		/// <summary>
		/// Gate for Connection_Done: set before each ListDir whose reply should rebuild the list,
		/// and cleared after the rebuild or when ShowPath fails; Done events that arrive while it
		/// is false leave the list untouched.
		/// </summary>
		private bool _historyWork;
		/// <summary>
		/// Connection path saved before a navigation so that a failed ListDir can restore it and
		/// list it again.
		/// </summary>
		private string _previousPath;
		/// <summary>
		/// Selected entry names joined by UpdateButtons; reset to empty whenever the client is not
		/// connected.
		/// </summary>
		private string _selectedFileName;
		/// <summary>
		/// While true, the next Connected state copies the server's path into the path panel and
		/// lists it once; a Disconnected state sets it again.
		/// </summary>
		private bool _reconnectDueToCurrentPathIsNull;
		private bool _showUpDownloadContextMenu;
		private RemoteFileSelectedEventHandler RemoteFileSelectedEvent;
		/// <summary>
		/// Created on Load and queued with BeginInvoke by the drop handler so that
		/// UploadDroppedItems runs later on the UI thread.
		/// </summary>
		private DropUploadHandler _dropUploadHandler;
		private bool _ShowProfileButton = true;
		private bool _showConnectButton = true;
		/// <summary>
		/// Copy of the Enabled value; while it is false, both connection event handlers return
		/// without doing anything.
		/// </summary>
		private bool _enabled = true;
		/// <summary>
		/// Tooltip on the path panel, reset to the full path text whenever that text changes.
		/// </summary>
		private ToolTip toolTip1 = new ToolTip();

		private IContainer components;
		private ContextMenuBar contextMenuBar1;
		private ButtonItem CContextMenu;
		private ButtonItem CContextMenuProperties;
		private ButtonItem CContextMenuDelete;
		private ButtonItem CContextMenuRename;
		private ButtonItem CContextMenuNewFolder;
		private ListViewEx CFileView;
		private ColumnHeader columnName;
		private ColumnHeader columnSize;
		private ColumnHeader columnDate;
		private ColumnHeader columnPermissions;
		private ColumnHeader columnOwner;
		private Bar CPathBar;
		private ButtonItem CExploreNewFolder;
		private ButtonItem CExploreDelete;
		private ButtonItem CExploreProperties;
		private ButtonItem CExploreRename;
		private ButtonItem CExploreRefresh;
		private ButtonItem CExploreView;
		private ButtonItem CExploreViewLargeIcon;
		private ButtonItem CExploreViewList;
		private ButtonItem CExploreViewDetails;
		private ButtonItem CExploreUp;
		private ImageList largeImageList;
		private ImageList smallImageList;
		private ItemContainer CConnectionContainer;
		private ButtonItem CExploreConnect;
		private ButtonItem CContextMenuProfile;
		private ItemContainer CToolbarContainer;
		private ButtonItem CContextMenuViewAllColumns;
		private PanelEx CExplorePath;
		private ButtonItem CExploreContextMenuDownload;
		private ButtonItem CExploreContextMenuUpload;
		private ItemContainer CPathBarLeftContainer;
		private ButtonItem CExploreLaunchFtpClient;

		public BrowserControl()
		{
			InitializeComponent();
			// Only when the global renderer is the Office 2007 one do the path panel and the
			// control take its bar background colour; any other renderer keeps the colours set in
			// InitializeComponent.
			Office2007Renderer renderer = GlobalManager.Renderer as Office2007Renderer;
			if (renderer != null)
			{
				Color backColor;
				CExplorePath.BackColor = backColor = renderer.ColorTable.LegacyColors.BarBackground;
				BackColor = backColor;
			}
			_directoriesOnly = false;
			_historyWork = false;
			// Starting true makes the first Connected state load and list the server's current
			// path.
			_reconnectDueToCurrentPathIsNull = true;
		}

		[DefaultValue(false)]
		public bool ShowUpDownloadContextMenu
		{
			get { return _showUpDownloadContextMenu; }
			set
			{
				// Both upload and download menu items follow this flag; InitializeComponent starts
				// them hidden.
				_showUpDownloadContextMenu = value;
				CExploreContextMenuUpload.Visible = _showUpDownloadContextMenu;
				CExploreContextMenuDownload.Visible = _showUpDownloadContextMenu;
			}
		}

		[DefaultValue(true)]
		public bool ShowProfileButton
		{
			get { return _ShowProfileButton; }
			set
			{
				_ShowProfileButton = value;
				CContextMenuProfile.Visible = _ShowProfileButton;
			}
		}

		[DefaultValue(false)]
		public bool ShowAllColumns
		{
			// Backed by the check state of the toolbar item itself rather than a field, so user
			// clicks and this property stay in step.
			get { return CContextMenuViewAllColumns.Checked; }
			set
			{
				CContextMenuViewAllColumns.Checked = value;
				// Lays the columns out again at once so the hidden columns appear or collapse.
				CFileViewColumns_Resize(null, EventArgs.Empty);
			}
		}

		public string SelectedPath
		{
			// The getter returns the displayed panel text. The setter does nothing for null,
			// without a client or when not connected; otherwise it sets the path and requests a
			// listing whose Done reply updates the panel.
			get { return CExplorePath.Text; }
			set
			{
				if (!(value == null))
					if (_ftpClient != null)
						if (_ftpClient.GetConnection() != null)
							if (_ftpClient.GetConnection().State == States.Connected)
							{
								_ftpClient.GetConnection().Path = value;
								_historyWork = true;
								_ftpClient.GetConnection().ListDir(value);
							}
			}
		}

		public string SelectedDirectoryName
		{
			get
			{
				// Only a single selection with the folder image (index 0) counts, which includes
				// the synthetic top entry; symlinked folders use image 3 and are excluded.
				if (CFileView.SelectedItems.Count == 1)
				{
					if (CFileView.SelectedItems[0].ImageIndex == 0)
					{
						return CFileView.SelectedItems[0].Text;
					}
				}
				return string.Empty;
			}
		}

		public string SelectedFileName
		{
			get { return _selectedFileName; }
		}

		public List<string> SelectedFileNames
		{
			get
			{
				List<string> tempResult = new List<string>();
				// Returns the text of every selected item, the synthetic top entry included when
				// it is selected.
				foreach (ListViewItem item in CFileView.SelectedItems)
				{
					tempResult.Add(item.Text);
				}
				return tempResult;
			}
		}

		public new bool Enabled
		{
			get { return base.Enabled; }
			set
			{
				// Hides the base property so that each change also updates _enabled and, once a
				// client exists, reruns the state handler to resync the buttons; transfers use it
				// to block the control.
				base.Enabled = _enabled = value;
				if (_ftpClient != null)
				{
					Connection_StateChanged(null, null);
				}
			}
		}

		[DefaultValue(true)]
		public bool ShowFtpClientLauncher
		{
			get { return CExploreLaunchFtpClient.Visible; }
			set { CExploreLaunchFtpClient.Visible = value; }
		}

		[DefaultValue(true)]
		public bool ShowConnectButton
		{
			get { return _showConnectButton; }
			set
			{
				_showConnectButton = value;
				CExploreConnect.Visible = _showConnectButton;
			}
		}

		[DefaultValue(View.Details)]
		public View FileListView
		{
			get { return CFileView.View; }
			set { CFileView.View = value; }
		}

		/// <summary>
		/// Обновляет список файлов на сервере.
		/// </summary>
		public void RefreshFtpFileView()
		{
			// Lists only when a client, its connection and a Connected state all exist;
			// RefreshList, by contrast, assumes a connection.
			if (_ftpClient != null)
				if (_ftpClient.GetConnection() != null)
					if (_ftpClient.State == States.Connected)
						RefreshList();
		}

		public void SetFtpClient(FtpClient ftpClient)
		{
			// Must run before the control is used: it forces passive mode and subscribes to Done
			// and StateChanged; a null argument throws here.
			_ftpClient = ftpClient;
			_connection = ftpClient.GetConnection();
			_connection.Passive = true;
			_connection.Done += new FtpDLX.DoneDelegate(Connection_Done);
			_connection.StateChanged += new FtpDLX.StateChangedDelegate(Connection_StateChanged);
			UpdateButtons();
		}

		public event RemoteFileSelectedEventHandler RemoteFileSelected
		{
			add { RemoteFileSelectedEvent += value; }
			remove { RemoteFileSelectedEvent -= value; }
		}

		protected virtual void OnRemoteFileSelected(Object Sender, RemoteFileSelectedEventArgs e)
		{
			// Always passes this control as the sender, whatever Sender argument it receives.
			if (RemoteFileSelectedEvent != null)
			{
				RemoteFileSelectedEvent(this, e);
			}
		}

		private ConnectionErrorEventHandler ConnectionErrorEvent;

		public event ConnectionErrorEventHandler ConnectionError
		{
			add { ConnectionErrorEvent += value; }
			remove { ConnectionErrorEvent -= value; }
		}

		protected virtual void OnConnectionError(Object Sender, EventArgs e)
		{
			if (ConnectionErrorEvent != null)
			{
				ConnectionErrorEvent(this, e);
			}
		}

		private EventHandler LaunchFtpClientClickedEvent;

		public event EventHandler LaunchFtpClientClicked
		{
			add { LaunchFtpClientClickedEvent += value; }
			remove { LaunchFtpClientClickedEvent -= value; }
		}

		protected virtual void OnLaunchFtpClientClicked(Object Sender, EventArgs e)
		{
			if (LaunchFtpClientClickedEvent != null)
			{
				LaunchFtpClientClickedEvent(this, e);
			}
		}

		private void Connection_StateChanged(object sender, FtpStateChangedArgs args)
		{
			// Enabled also calls this with null arguments, which is fine because the state is read
			// from the client rather than from args.
			if (_enabled)
			{
				if (InvokeRequired)
				{
					// Re-enters on the UI thread and returns, so the control updates below run
					// only there.
					BeginInvoke(new ClientStateChangedHandler(Connection_StateChanged), new object[] {sender, args});
					return;
				}
				UpdateButtons();
				// Path loading happens once per connection: the flag is cleared here and set again
				// only on Disconnected.
				if (_ftpClient.GetConnection().State == States.Connected && _reconnectDueToCurrentPathIsNull)
				{
					_reconnectDueToCurrentPathIsNull = false;
					CExplorePath.Text = _ftpClient.GetConnection().Path;
					RefreshList();
				}
				if (_ftpClient.GetConnection().State == States.Disconnected)
				{
					CExplorePath.Text = string.Empty;
					_reconnectDueToCurrentPathIsNull = true;
				}
			}
		}

		private void Connection_Done(object sender, FtpDoneArgs args)
		{
			// Runs for every completed connection operation; only replies to requests that set
			// _historyWork rebuild the list.
			if (_enabled)
				if (_ftpClient.IsConnected)
				{
					if (CFileView.InvokeRequired)
					{
						BeginInvoke(new ClientDoneHandler(Connection_Done), new object[] {sender, args});
						return;
					}
					if (_historyWork)
					{
						try
						{
							// ShowPath may ask the server whether the path is a directory; if it
							// fails, the error is shown and the old list stays.
							ShowPath(_connection.Path);
						}
						catch (Exception ex)
						{
							MessageBox.Show(this, ex.Message, Resources.ErrorCaption, MessageBoxButtons.OK,
							                MessageBoxIcon.Error);
							_historyWork = false;
							return;
						}
						CFileView.BeginUpdate();
						CFileView.Items.Clear();
						// Every listing except the root gets a synthetic first entry with the
						// folder image; double-click treats it as going up, and since it has no
						// Tag, properties, delete, rename and selection events skip it.
						if (CExplorePath.Text != ResourceIdLookup.GetString(1))
						{
							ListViewItem temp = new ListViewItem();
							temp.Text = ResourceIdLookup.GetString(4);
							temp.ImageIndex = 0;
							temp.Group = CFileView.Groups[0];
							CFileView.Items.Add(temp);
						}
						for (int i = 0; i < _connection.ListItems.Count; i++)
						{
							DirItem dirItem = _connection.ListItems[i];
							// Server entries named after lookup strings 9 or 4 are skipped; string
							// 4 is also the text of the synthetic top entry.
							if (dirItem.Name != ResourceIdLookup.GetString(9))
							{
								if (dirItem.Name != ResourceIdLookup.GetString(4))
								{
									ListViewItem item = new ListViewItem();
									item.Text = dirItem.Name;
									// The image index sets behaviour elsewhere: 0 folder, 1 file,
									// 3 navigable symlink; a symlink whose name has an extension
									// gets no image or group, so double-click treats it like a
									// file.
									switch (dirItem.Type)
									{
										case DirItemTypes.Directory:
											item.ImageIndex = 0;
											item.Group = CFileView.Groups[0];
											break;
										case DirItemTypes.File:
											item.ImageIndex = 1;
											item.Group = CFileView.Groups[1];
											break;
										case DirItemTypes.Symlink:
											try
											{
												// HasExtension can throw on invalid path characters;
												// the empty catch leaves such a symlink ungrouped.
												if (!Path.HasExtension(dirItem.Name))
												{
													item.ImageIndex = 3;
													item.Group = CFileView.Groups[0];
												}
											}
											catch
											{
											}
											break;
									}
									// The size is shown in kilobytes, e.g. 2560 bytes gives 2.5
									// before formatting with lookup string 12.
									double sizeInKb = dirItem.Size / 1024.0;
									item.SubItems.Add(sizeInKb.ToString(ResourceIdLookup.GetString(12)));
									item.SubItems.Add(dirItem.Date.ToString());
									item.SubItems.Add(dirItem.Permissions);
									item.SubItems.Add(string.Concat(dirItem.Owner, ResourceIdLookup.GetString(15), dirItem.Group));
									// The DirItem in Tag is what sets a real entry apart from the
									// synthetic one in every command handler.
									item.Tag = dirItem;
									if (_directoriesOnly)
									{
										if (dirItem.Type == DirItemTypes.Directory)
										{
											CFileView.Items.Add(item);
										}
									}
									else
									{
										CFileView.Items.Add(item);
									}
								}
							}
						}
						CFileView.EndUpdate();
						_historyWork = false;
					}
				}
		}

		private void CContextMenuRefresh_Click(object sender, EventArgs e)
		{
			RefreshList();
		}

		/// <summary>
		/// Lists the path shown in the panel; it assumes a client is set, so its callers check the
		/// state or run from buttons that are enabled only while connected.
		/// </summary>
		private void RefreshList()
		{
			_historyWork = true;
			_ftpClient.GetConnection().ListDir(CExplorePath.Text);
		}

		private void CFileView_ListSetView(object sender, EventArgs e)
		{
			CFileView.View = View.Details;
		}

		private void CFileView_ListSetViewList(object sender, EventArgs e)
		{
			CFileView.View = View.List;
		}

		private void CFileView_ListSetViewLargeIcon(object sender, EventArgs e)
		{
			CFileView.View = View.LargeIcon;
		}

		private void CExploreUp_Click(object sender, EventArgs e)
		{
			// goto up directory button action
			_previousPath = _connection.Path;
			string newPath;
			// Drops the trailing character of the panel path, then cuts at the last '/' if the
			// rest still contains lookup string 1; an empty result falls back to lookup string 1.
			if (CExplorePath.Text.Length >= 1)
			{
				newPath = CExplorePath.Text.Remove(CExplorePath.Text.Length - 1);
			}
			else
			{
				newPath = CExplorePath.Text;
			}
			if (newPath != string.Empty)
			{
				if (newPath.Contains(ResourceIdLookup.GetString(1)))
				{
					newPath = newPath.Remove(newPath.LastIndexOf('/'));
				}
				if (newPath == string.Empty)
				{
					newPath = ResourceIdLookup.GetString(1);
				}
				_connection.Path = newPath;
				_historyWork = true;
				// Client error messages are suppressed during ListDir so that a failure is
				// reported once here; the catch restores the previous path and lists it, and
				// finally restores the setting.
				bool showErrors = _ftpClient.ShowErrorMessages;
				try
				{
					_ftpClient.ShowErrorMessages = false;
					_connection.ListDir();
				}
				catch (Exception ex)
				{
					MessageBox.Show(this, ex.Message, Resources.ErrorCaption, MessageBoxButtons.OK,
					                MessageBoxIcon.Error);
					_connection.Path = _previousPath;
					ShowPath(_connection.Path);
					_connection.ListDir(CExplorePath.Text);
				}
				finally
				{
					_ftpClient.ShowErrorMessages = showErrors;
				}
			}
		}

		private void CFileView_DoubleClick(object sender, EventArgs e)
		{
			// Folders (image 0) and symlinked folders (3) navigate by appending the name to the
			// panel path, and the synthetic top entry goes up; any other single item raises
			// RemoteFileSelected with the panel path plus _selectedFileName.
			_previousPath = _connection.Path;
			if (CFileView.SelectedItems.Count == 1)
			{
				if (CFileView.SelectedItems[0].ImageIndex == 0 || CFileView.SelectedItems[0].ImageIndex == 3)
				{
					if (CFileView.SelectedItems[0].Text == ResourceIdLookup.GetString(4))
					{
						CExploreUp_Click(sender, e);
						_selectedFileName = string.Empty;
						return;
					}
					// Relies on the panel text ending with a separator, as ShowPath leaves it.
					_connection.Path = CExplorePath.Text + CFileView.SelectedItems[0].Text;
					_historyWork = true;
					bool showErrors = _ftpClient.ShowErrorMessages;
					try
					{
						_ftpClient.ShowErrorMessages = false;
						_connection.ListDir();
					}
					catch (Exception ex)
					{
						MessageBox.Show(this, ex.Message, Resources.ErrorCaption, MessageBoxButtons.OK,
						                MessageBoxIcon.Error);
						_connection.Path = _previousPath;
						ShowPath(_connection.Path);
						_connection.ListDir(CExplorePath.Text);
					}
					finally
					{
						_ftpClient.ShowErrorMessages = showErrors;
					}
					_selectedFileName = string.Empty;
					return;
				}
				OnRemoteFileSelected(this, new RemoteFileSelectedEventArgs(CExplorePath.Text + _selectedFileName));
			}
		}

		private void ShowPath(string path)
		{
			// A path already ending in lookup string 1 is shown as is. Otherwise a directory gets
			// string 1 appended; any other path keeps text up to its last '/', e.g.
			// "/pub/readme.txt" becomes "/pub/", and a path with no '/' becomes empty.
			if (!path.EndsWith(ResourceIdLookup.GetString(1)))
			{
				if (_ftpClient.IsDirectory(path))
				{
					CExplorePath.Text = path + ResourceIdLookup.GetString(1);
					return;
				}
				CExplorePath.Text = path.Remove(path.LastIndexOf('/') + 1);
				return;
			}
			CExplorePath.Text = path;
		}

		private void BrowserControl_Load(object sender, EventArgs e)
		{
			_dropUploadHandler = new DropUploadHandler(UploadDroppedItems);
		}

		private void CContextMenuProperties_Click(object sender, EventArgs e)
		{
			// Acts only on one tagged entry; after the dialog returns OK it sets permissions on
			// panel path plus name and lists again.
			if (CFileView.SelectedItems.Count == 1)
			{
				if (CFileView.SelectedItems[0].Tag != null)
				{
					FilePropertiesForm pf = new FilePropertiesForm();
					pf.FtpDirItem = CFileView.SelectedItems[0].Tag as DirItem;
					if (pf.FtpDirItem != null)
					{
						if (pf.ShowDialog() == DialogResult.OK)
						{
							long tempPerm;
							// Plain FTP reads the octal text as decimal digits while other
							// protocols parse it in base 8, so "755" becomes 755 or 493.
							if (_ftpClient.GetConnection().Protocol == Protocols.FTP)
							{
								tempPerm = Convert.ToInt64(pf.NewPermissionOctal);
							}
							else
							{
								tempPerm = Convert.ToInt64(pf.NewPermissionOctal, 8);
							}
							_connection.SetPermissions(CExplorePath.Text + CFileView.SelectedItems[0].Text, tempPerm);
							RefreshList();
						}
					}
				}
			}
		}

		private void CFileView_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
		{
			UpdateButtons();
		}

		private void UpdateButtons()
		{
			// Does nothing without a client. When not connected, it disables the commands and
			// clears the selected name, clears the list only on Disconnected, and enables the
			// profile button only then.
			if (_ftpClient != null)
			{
				CExploreConnect.Checked = _ftpClient.State != States.Disconnected;
				if (_ftpClient.State != States.Connected)
				{
					_selectedFileName = string.Empty;
					CExploreUp.Enabled = false;
					CExploreRefresh.Enabled = false;
					CContextMenuNewFolder.Enabled = false;
					CExploreNewFolder.Enabled = false;
					CContextMenuRename.Enabled = false;
					CExploreRename.Enabled = false;
					CContextMenuProperties.Enabled = false;
					CExploreProperties.Enabled = false;
					CContextMenuDelete.Enabled = false;
					CExploreDelete.Enabled = false;
					if (_ftpClient.State == States.Disconnected)
					{
						CFileView.Items.Clear();
					}
					CContextMenuProfile.Enabled = _ftpClient.State == States.Disconnected;
					return;
				}
				CExploreUp.Enabled = true;
				CExploreRefresh.Enabled = true;
				CContextMenuNewFolder.Enabled = true;
				CExploreNewFolder.Enabled = true;
				bool single = CFileView.SelectedItems.Count == 1;
				bool multiple = CFileView.SelectedItems.Count >= 1;
				// Delete needs at least one selected item; rename and properties need exactly one.
				CContextMenuDelete.Enabled = multiple;
				CExploreDelete.Enabled = multiple;
				CExploreRename.Enabled = single;
				CContextMenuRename.Enabled = single;
				CContextMenuProperties.Enabled = single;
				CExploreProperties.Enabled = single;
				string quote = string.Empty;
				// With more than one selection, each name is wrapped in lookup string 18; each
				// name is then followed by lookup string 21, and the result is trimmed.
				if (CFileView.SelectedItems.Count > 1)
				{
					quote = ResourceIdLookup.GetString(18);
				}
				_selectedFileName = string.Empty;
				for (int i = 0; i < CFileView.SelectedItems.Count; ++i)
				{
					if (!_directoriesOnly)
					{
						// ImageIndex above zero takes files (1) and symlinked folders (3), and
						// leaves out folders, the top entry (0) and extension symlinks (-1).
						if (CFileView.SelectedItems[i].ImageIndex > 0)
						{
							_selectedFileName = string.Concat(_selectedFileName, quote, CFileView.SelectedItems[i].Text,
							                                  quote, ResourceIdLookup.GetString(21));
						}
					}
					else if (CFileView.SelectedItems[i].Text != ResourceIdLookup.GetString(4))
					{
						_selectedFileName = string.Concat(_selectedFileName, quote, CFileView.SelectedItems[i].Text,
						                                  quote, ResourceIdLookup.GetString(21));
					}
				}
				_selectedFileName = _selectedFileName.Trim();
				CContextMenuProfile.Enabled = false;
			}
		}

		private void CContextMenuNewFolder_Click(object sender, EventArgs e)
		{
			string folderName = Resources.NewFolderName;
			// An empty name is ignored; errors from MakeDir or the follow-up listing are shown and
			// leave the list unchanged.
			if (InputBox.Show(Resources.NewFolderCaption, Resources.NewFolderPrompt, ref folderName))
			{
				if (folderName != string.Empty)
				{
					try
					{
						_connection.MakeDir(CExplorePath.Text + folderName);
						_historyWork = true;
						_connection.ListDir(CExplorePath.Text);
					}
					catch (Exception ex)
					{
						MessageBox.Show(this, ex.Message, Resources.ErrorCaption, MessageBoxButtons.OK,
						                MessageBoxIcon.Error);
					}
				}
			}
		}

		private void CContextMenuDelete_Click(object sender, EventArgs e)
		{
			// Only Yes proceeds. The synthetic entry and untagged items are skipped, directories
			// go to RemoveDir and the rest to DeleteFile, and each failure is shown while the loop
			// continues.
			if (MessageBox.Show(this, Resources.DeleteConfirmation, Resources.DeleteCaption,
			                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				for (int i = 0; i < CFileView.SelectedItems.Count; i++)
				{
					if (CFileView.SelectedItems[i].Text != ResourceIdLookup.GetString(4))
					{
						if (CFileView.SelectedItems[i].Tag != null)
						{
							try
							{
								DirItem tempItem = CFileView.SelectedItems[i].Tag as DirItem;
								if (tempItem.Type == DirItemTypes.Directory)
									_connection.RemoveDir(CExplorePath.Text + tempItem.Name);
								else
									_connection.DeleteFile(CExplorePath.Text + tempItem.Name);
								RefreshList();
							}
							catch (Exception ex)
							{
								MessageBox.Show(this, ex.Message, Resources.ErrorCaption, MessageBoxButtons.OK,
								                MessageBoxIcon.Error);
							}
						}
					}
				}
				RefreshList();
			}
		}

		private void CContextMenuRename_Click(object sender, EventArgs e)
		{
			if (CFileView.SelectedItems.Count == 1)
			{
				if (CFileView.SelectedItems[0].Tag != null)
				{
					string oldName;
					// The input box starts with the current name; Rename receives the new path
					// first and the old path second.
					string newName = oldName = (CFileView.SelectedItems[0].Tag as DirItem).Name;
					if (InputBox.Show(Resources.RenameCaption, Resources.RenamePrompt, ref newName))
					{
						_connection.Rename(CExplorePath.Text + newName, CExplorePath.Text + oldName);
						RefreshList();
					}
				}
			}
		}

		private void CFileView_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete)
			{
				// The Delete key reuses the delete command, so the same confirmation prompt
				// applies.
				if (CFileView.SelectedItems.Count > 0)
					CContextMenuDelete_Click(sender, e);
			}
		}

		private void CContextMenuProfile_Click(object sender, EventArgs e)
		{
			// Any active connection is dropped before the profile dialog opens.
			if (_ftpClient.State != States.Disconnected)
			{
				_ftpClient.Disconnect();
			}
			_ftpClient.ShowProfileDialog(true, true);
		}

		private void CExploreConnect_Click(object sender, EventArgs e)
		{
			// Connected disconnects, and Disconnected connects with the selected profile or shows
			// the profile dialog when the index is -1; a failed connect raises ConnectionError,
			// and any other state is ignored.
			if (_ftpClient.State == States.Connected)
			{
				_ftpClient.Disconnect();
				return;
			}
			if (_ftpClient.State == States.Disconnected)
			{
				if (_ftpClient.ProfileIndex > -1)
				{
					if (!_ftpClient.Connect(_ftpClient.Profiles[_ftpClient.ProfileIndex]))
					{
						OnConnectionError(this, EventArgs.Empty);
						return;
					}
				}
				else if (_ftpClient.ShowProfileDialog(true, true))
				{
					if (!_ftpClient.Connect(_ftpClient.Profiles[_ftpClient.ProfileIndex]))
					{
						OnConnectionError(this, EventArgs.Empty);
					}
				}
			}
		}

		private void CExploreConnect_CheckedChanged(object sender, EventArgs e)
		{
			// Layout is suspended while the label changes, so the bar is laid out once for the new
			// text width.
			CPathBar.SuspendLayout();
			if (CExploreConnect.Checked)
			{
				CExploreConnect.Text = Resources.DisconnectText;
			}
			else
			{
				CExploreConnect.Text = Resources.ConnectText;
			}
			CPathBar.ResumeLayout(true);
			CPathBar.RecalcLayout();
		}

		private void CExploreView_PopupOpen(object sender, PopupOpenEventArgs e)
		{
			// Syncs the radio-style view items with the list's current view when the menu opens.
			switch (CFileView.View)
			{
				case View.Details:
					CExploreViewDetails.Checked = true;
					return;
				case View.LargeIcon:
					CExploreViewLargeIcon.Checked = true;
					return;
				case View.List:
					CExploreViewList.Checked = true;
					return;
				default:
					CExploreViewDetails.Checked = false;
					CExploreViewLargeIcon.Checked = false;
					CExploreViewList.Checked = false;
					return;
			}
		}

		private void CFileViewColumns_Resize(object sender, EventArgs e)
		{
			// With all columns shown, Size, Date and Permissions fit their content (Size at least
			// 70), Owner is fixed at 150, and Name takes the rest; e.g. width 600 with 70, 120, 80
			// and 150 leaves 180 for Name.
			if (CContextMenuViewAllColumns.Checked)
			{
				if (CFileView.Items.Count > 0)
				{
					CFileView.AutoResizeColumn(1, ColumnHeaderAutoResizeStyle.ColumnContent);
					if (CFileView.Columns[1].Width < 70)
					{
						CFileView.Columns[1].Width = 70;
					}
					CFileView.AutoResizeColumn(2, ColumnHeaderAutoResizeStyle.ColumnContent);
					CFileView.AutoResizeColumn(3, ColumnHeaderAutoResizeStyle.ColumnContent);
					CFileView.AutoResizeColumn(4, ColumnHeaderAutoResizeStyle.None);
					CFileView.Columns[4].Width = 150;
					CFileView.Columns[0].Width = CFileView.Width -
					                             (CFileView.Columns[1].Width +
					                              CFileView.Columns[2].Width + CFileView.Columns[3].Width +
					                              CFileView.Columns[4].Width);
					return;
				}
				// With an empty list there is no content to measure, so header widths plus 5 are
				// used and 3 pixels are kept as a margin.
				CFileView.Columns[1].Width = 70;
				CFileView.AutoResizeColumn(2, ColumnHeaderAutoResizeStyle.HeaderSize);
				CFileView.Columns[2].Width = CFileView.Columns[2].Width + 5;
				CFileView.AutoResizeColumn(3, ColumnHeaderAutoResizeStyle.HeaderSize);
				CFileView.Columns[3].Width = CFileView.Columns[3].Width + 5;
				CFileView.AutoResizeColumn(4, ColumnHeaderAutoResizeStyle.None);
				CFileView.Columns[4].Width = 150;
				CFileView.Columns[0].Width = CFileView.Width -
				                             (CFileView.Columns[1].Width +
				                              CFileView.Columns[2].Width + CFileView.Columns[3].Width +
				                              CFileView.Columns[4].Width + 3);
			}
			else
			{
				// Compact mode shows only Name and Size by setting the other widths to zero.
				CFileView.AutoResizeColumn(1, ColumnHeaderAutoResizeStyle.HeaderSize);
				CFileView.Columns[1].Width = CFileView.Columns[1].Width + 5;
				CFileView.Columns[0].Width = CFileView.Width - CFileView.Columns[1].Width - 3;
				CFileView.Columns[2].Width = 0;
				CFileView.Columns[3].Width = 0;
				CFileView.Columns[4].Width = 0;
			}
		}

		private void BrowserControl_Resize(object sender, EventArgs e)
		{
			// Skips layout while hidden.
			if (Visible)
			{
				CFileViewColumns_Resize(null, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Resizes the columns of the FileView according to "ShowAllColumns" propery
		/// </summary>
		public void AutoSizeViewColumns()
		{
			CFileViewColumns_Resize(null, EventArgs.Empty);
		}

		private void CContextMenu_PopupShowing(object sender, EventArgs e)
		{
			bool isFile;
			// Download is enabled only when exactly one tagged entry of file type is selected.
			if (CFileView.SelectedItems.Count == 1 && CFileView.SelectedItems[0].Tag != null)
			{
				isFile = (CFileView.SelectedItems[0].Tag as DirItem).Type == DirItemTypes.File;
			}
			else
			{
				isFile = false;
			}
			CExploreContextMenuDownload.Enabled = isFile;
		}

		private void UploadDroppedItems(List<string> dropObjects)
		{
			List<string> tempDirectories = new List<string>();
			List<string> tempFiles = new List<string>();
			// The control stays disabled for the whole transfer; the finally block re-enables it
			// and lists again even when an upload throws.
			Enabled = false;
			string target = CExplorePath.Text;
			try
			{
				// Dropped paths that are neither a local directory nor a file are ignored;
				// directories go in one call and files one by one, all to the panel path read at
				// the start.
				foreach (string dropObject in dropObjects)
				{
					if (Directory.Exists(dropObject))
					{
						tempDirectories.Add(dropObject);
					}
					else if (File.Exists(dropObject))
					{
						tempFiles.Add(dropObject);
					}
				}
				_ftpClient.UploadFiles(tempDirectories, target, true);
				foreach (string file in tempFiles)
				{
					_ftpClient.UploadFile(file, target, true, true);
				}
			}
			finally
			{
				Enabled = true;
				RefreshList();
			}
		}

		private void CFileView_DragDrop(object sender, DragEventArgs e)
		{
			List<string> dropObjects = new List<string>();
			dropObjects.AddRange((string[]) e.Data.GetData(DataFormats.FileDrop, false));
			// Queued with BeginInvoke so that this handler returns before the upload starts.
			BeginInvoke(_dropUploadHandler, new object[] {dropObjects});
			FindForm().Activate();
		}

		private void CFileView_DragEnter(object sender, DragEventArgs e)
		{
			// Accepts only file drops, and only while connected.
			if (e.Data.GetDataPresent(DataFormats.FileDrop))
			{
				if (_ftpClient.State == States.Connected)
				{
					e.Effect = DragDropEffects.All;
					return;
				}
			}
			e.Effect = DragDropEffects.None;
		}

		private void CFileView_SelectedIndexChanged(object sender, EventArgs e)
		{
			// A single tagged selection uses the path-and-item constructor; otherwise every tagged
			// selected item is collected, which can give an empty list.
			if (CFileView.SelectedItems.Count == 1)
			{
				if (CFileView.SelectedItems[0].Tag != null)
				{
					OnRemoteFileSelectionChanged(sender,
					                             new RemoteFileSelectionChangedEventArgs(CExplorePath.Text,
					                                                                     CFileView.SelectedItems[0].
					                                                                     	Tag as DirItem));
					return;
				}
			}
			RemoteFileSelectionChangedEventArgs newArgs = new RemoteFileSelectionChangedEventArgs();
			foreach (ListViewItem thisItem in CFileView.SelectedItems)
			{
				if (!(thisItem.Tag == null))
				{
					newArgs.SelectedItems.Add(new RemoteFileItem(CExplorePath.Text, thisItem.Tag as DirItem));
				}
			}
			OnRemoteFileSelectionChanged(sender, newArgs);
		}

		private RemoteFileSelectionChangedEventHandler SelectedItemsChangedEvent;

		public event RemoteFileSelectionChangedEventHandler RemoteFileSelectionChanged
		{
			add { SelectedItemsChangedEvent += value; }
			remove { SelectedItemsChangedEvent -= value; }
		}

		protected virtual void OnRemoteFileSelectionChanged(object sender, RemoteFileSelectionChangedEventArgs e)
		{
			if (SelectedItemsChangedEvent != null)
			{
				SelectedItemsChangedEvent(this, e);
			}
		}

		private void CExploreLaunchFtpClient_Click(object sender, EventArgs e)
		{
			OnLaunchFtpClientClicked(sender, e);
		}

		private void CExploreContextMenuDownload_Click(object sender, EventArgs e)
		{
			// Each selected name is prefixed with the panel path; the folder dialog is shown only
			// when at least one name exists.
			List<string> tempDrops = SelectedFileNames;
			Enabled = false;
			for (int i = 0; i < tempDrops.Count; i++)
			{
				tempDrops[i] = SelectedPath + tempDrops[i];
			}
			if (tempDrops.Count > 0)
			{
				FolderBrowserDialog tempDialog = new FolderBrowserDialog();
				tempDialog.Description = Resources.DownloadFolderDescription;
				tempDialog.ShowNewFolderButton = true;
				if (tempDialog.ShowDialog() == DialogResult.OK)
				{
					_ftpClient.DownloadFiles(tempDrops, tempDialog.SelectedPath, true);
				}
			}
			Enabled = true;
		}

		private void CExploreContextMenuUpload_Click(object sender, EventArgs e)
		{
			// Multiple local files may be chosen; an empty panel path skips the upload, and the
			// list is refreshed only when connected.
			OpenFileDialog tempDialog = new OpenFileDialog();
			tempDialog.Title = Resources.UploadTitle;
			tempDialog.Multiselect = true;
			tempDialog.Filter = Resources.UploadFilter;
			tempDialog.FilterIndex = 0;
			tempDialog.CheckFileExists = true;
			tempDialog.CheckPathExists = true;
			if (tempDialog.ShowDialog() == DialogResult.OK)
			{
				Enabled = false;
				string target = SelectedPath;
				if (target != string.Empty)
				{
					List<string> tempFiles = new List<string>();
					tempFiles.AddRange(tempDialog.FileNames);
					_ftpClient.UploadFiles(tempFiles, target, true);
				}
				Enabled = true;
				RefreshFtpFileView();
			}
		}

		private void CExplorePath_TextChanged(object sender, EventArgs e)
		{
			toolTip1.SetToolTip(CExplorePath, CExplorePath.Text);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the child controls and wires their events; both image lists share four key names,
		/// and those indices 0 to 3 are the ImageIndex values the listing code assigns.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(BrowserControl));
			contextMenuBar1 = new ContextMenuBar();
			CContextMenu = new ButtonItem();
			CContextMenuProperties = new ButtonItem();
			CContextMenuDelete = new ButtonItem();
			CContextMenuRename = new ButtonItem();
			CContextMenuNewFolder = new ButtonItem();
			CExploreContextMenuDownload = new ButtonItem();
			CExploreContextMenuUpload = new ButtonItem();
			CFileView = new ListViewEx();
			columnName = new ColumnHeader();
			columnSize = new ColumnHeader();
			columnDate = new ColumnHeader();
			columnPermissions = new ColumnHeader();
			columnOwner = new ColumnHeader();
			largeImageList = new ImageList(components);
			smallImageList = new ImageList(components);
			CPathBar = new Bar();
			CPathBarLeftContainer = new ItemContainer();
			CConnectionContainer = new ItemContainer();
			CExploreConnect = new ButtonItem();
			CContextMenuProfile = new ButtonItem();
			CExploreLaunchFtpClient = new ButtonItem();
			CToolbarContainer = new ItemContainer();
			CExploreNewFolder = new ButtonItem();
			CExploreDelete = new ButtonItem();
			CExploreProperties = new ButtonItem();
			CExploreRename = new ButtonItem();
			CExploreRefresh = new ButtonItem();
			CExploreView = new ButtonItem();
			CExploreViewLargeIcon = new ButtonItem();
			CExploreViewList = new ButtonItem();
			CExploreViewDetails = new ButtonItem();
			CContextMenuViewAllColumns = new ButtonItem();
			CExploreUp = new ButtonItem();
			CExplorePath = new PanelEx();
			((ISupportInitialize) contextMenuBar1).BeginInit();
			((ISupportInitialize) CPathBar).BeginInit();
			SuspendLayout();
			// 
			// contextMenuBar1
			// 
			resources.ApplyResources(contextMenuBar1, ResourceIdLookup.GetString(24));
			contextMenuBar1.Items.AddRange(new BaseItem[] {CContextMenu});
			contextMenuBar1.Name = ResourceIdLookup.GetString(24);
			contextMenuBar1.Stretch = true;
			contextMenuBar1.Style = eDotNetBarStyle.StyleManagerControlled;
			contextMenuBar1.TabStop = false;
			// 
			// CContextMenu
			// 
			CContextMenu.AutoExpandOnClick = true;
			CContextMenu.Name = ResourceIdLookup.GetString(47);
			CContextMenu.SubItems.AddRange(new BaseItem[]
				{
					CContextMenuProperties,
					CContextMenuDelete,
					CContextMenuRename,
					CContextMenuNewFolder,
					CExploreContextMenuDownload,
					CExploreContextMenuUpload
				});
			resources.ApplyResources(CContextMenu, ResourceIdLookup.GetString(47));
			CContextMenu.PopupShowing += new EventHandler(CContextMenu_PopupShowing);
			// 
			// CContextMenuProperties
			// 
			CContextMenuProperties.Image = Resources.FileProperties;
			CContextMenuProperties.Name = ResourceIdLookup.GetString(86);
			resources.ApplyResources(CContextMenuProperties, ResourceIdLookup.GetString(86));
			CContextMenuProperties.Click += new EventHandler(CContextMenuProperties_Click);
			// 
			// CContextMenuDelete
			// 
			CContextMenuDelete.BeginGroup = true;
			CContextMenuDelete.Image = Resources.Delete;
			CContextMenuDelete.Name = ResourceIdLookup.GetString(127);
			resources.ApplyResources(CContextMenuDelete, ResourceIdLookup.GetString(127));
			CContextMenuDelete.Click += new EventHandler(CContextMenuDelete_Click);
			// 
			// CContextMenuRename
			// 
			CContextMenuRename.Image = Resources.Rename;
			CContextMenuRename.Name = ResourceIdLookup.GetString(160);
			resources.ApplyResources(CContextMenuRename, ResourceIdLookup.GetString(160));
			CContextMenuRename.Click += new EventHandler(CContextMenuRename_Click);
			// 
			// CContextMenuNewFolder
			// 
			CContextMenuNewFolder.BeginGroup = true;
			CContextMenuNewFolder.Image = Resources.NewFolder;
			CContextMenuNewFolder.Name = ResourceIdLookup.GetString(193);
			resources.ApplyResources(CContextMenuNewFolder, ResourceIdLookup.GetString(193));
			CContextMenuNewFolder.Click += new EventHandler(CContextMenuNewFolder_Click);
			// 
			// CExploreContextMenuDownload
			// 
			CExploreContextMenuDownload.BeginGroup = true;
			CExploreContextMenuDownload.Image = Resources.Download;
			CExploreContextMenuDownload.Name = ResourceIdLookup.GetString(230);
			resources.ApplyResources(CExploreContextMenuDownload, ResourceIdLookup.GetString(230));
			CExploreContextMenuDownload.Visible = false;
			CExploreContextMenuDownload.Click += new EventHandler(CExploreContextMenuDownload_Click);
			// 
			// CExploreContextMenuUpload
			// 
			CExploreContextMenuUpload.Image = Resources.Upload;
			CExploreContextMenuUpload.Name = ResourceIdLookup.GetString(267);
			resources.ApplyResources(CExploreContextMenuUpload, ResourceIdLookup.GetString(267));
			CExploreContextMenuUpload.Visible = false;
			CExploreContextMenuUpload.Click += new EventHandler(CExploreContextMenuUpload_Click);
			// 
			// CFileView
			// 
			CFileView.AllowDrop = true;
			CFileView.Border.Class = ResourceIdLookup.GetString(300);
			CFileView.Border.CornerType = eCornerType.Square;
			CFileView.Columns.AddRange(new ColumnHeader[]
				{
					columnName,
					columnSize,
					columnDate,
					columnPermissions,
					columnOwner
				});
			contextMenuBar1.SetContextMenuEx(CFileView, CContextMenu);
			resources.ApplyResources(CFileView, ResourceIdLookup.GetString(329));
			CFileView.FullRowSelect = true;
			CFileView.Groups.AddRange(new ListViewGroup[]
				{
					(ListViewGroup) resources.GetObject(ResourceIdLookup.GetString(356)),
					(ListViewGroup) resources.GetObject(ResourceIdLookup.GetString(397))
				});
			CFileView.LargeImageList = largeImageList;
			CFileView.Name = ResourceIdLookup.GetString(329);
			CFileView.SmallImageList = smallImageList;
			CFileView.Sorting = SortOrder.Ascending;
			CFileView.UseCompatibleStateImageBehavior = false;
			CFileView.View = View.Details;
			CFileView.ItemSelectionChanged += new ListViewItemSelectionChangedEventHandler(CFileView_ItemSelectionChanged);
			CFileView.SelectedIndexChanged += new EventHandler(CFileView_SelectedIndexChanged);
			CFileView.DragDrop += new DragEventHandler(CFileView_DragDrop);
			CFileView.DragEnter += new DragEventHandler(CFileView_DragEnter);
			CFileView.DoubleClick += new EventHandler(CFileView_DoubleClick);
			CFileView.KeyDown += new KeyEventHandler(CFileView_KeyDown);
			// 
			// columns
			// 
			resources.ApplyResources(columnName, ResourceIdLookup.GetString(440));
			resources.ApplyResources(columnSize, ResourceIdLookup.GetString(461));
			resources.ApplyResources(columnDate, ResourceIdLookup.GetString(482));
			resources.ApplyResources(columnPermissions, ResourceIdLookup.GetString(505));
			resources.ApplyResources(columnOwner, ResourceIdLookup.GetString(532));
			// 
			// largeImageList
			// 
			largeImageList.ImageStream = (ImageListStreamer) resources.GetObject(ResourceIdLookup.GetString(557));
			largeImageList.TransparentColor = Color.Transparent;
			largeImageList.Images.SetKeyName(0, ResourceIdLookup.GetString(618));
			largeImageList.Images.SetKeyName(1, ResourceIdLookup.GetString(649));
			largeImageList.Images.SetKeyName(2, ResourceIdLookup.GetString(686));
			largeImageList.Images.SetKeyName(3, ResourceIdLookup.GetString(719));
			// 
			// smallImageList
			// 
			smallImageList.ImageStream = (ImageListStreamer) resources.GetObject(ResourceIdLookup.GetString(752));
			smallImageList.TransparentColor = Color.Transparent;
			smallImageList.Images.SetKeyName(0, ResourceIdLookup.GetString(618));
			smallImageList.Images.SetKeyName(1, ResourceIdLookup.GetString(649));
			smallImageList.Images.SetKeyName(2, ResourceIdLookup.GetString(686));
			smallImageList.Images.SetKeyName(3, ResourceIdLookup.GetString(719));
			// 
			// CPathBar
			// 
			resources.ApplyResources(CPathBar, ResourceIdLookup.GetString(813));
			CPathBar.AccessibleRole = AccessibleRole.ToolBar;
			CPathBar.Items.AddRange(new BaseItem[] {CPathBarLeftContainer, CToolbarContainer});
			CPathBar.Name = ResourceIdLookup.GetString(813);
			CPathBar.RoundCorners = false;
			CPathBar.SingleLineColor = Color.Transparent;
			CPathBar.Stretch = true;
			CPathBar.Style = eDotNetBarStyle.StyleManagerControlled;
			CPathBar.TabStop = false;
			CPathBar.ThemeAware = true;
			// 
			// CPathBarLeftContainer
			// 
			CPathBarLeftContainer.BackgroundStyle.CornerType = eCornerType.Square;
			CPathBarLeftContainer.Name = ResourceIdLookup.GetString(828);
			CPathBarLeftContainer.SubItems.AddRange(new BaseItem[] {CConnectionContainer, CExploreLaunchFtpClient});
			CPathBarLeftContainer.TitleStyle.CornerType = eCornerType.Square;
			// 
			// CConnectionContainer
			// 
			CConnectionContainer.BackgroundStyle.CornerType = eCornerType.Square;
			CConnectionContainer.BeginGroup = true;
			CConnectionContainer.ItemSpacing = 5;
			CConnectionContainer.Name = ResourceIdLookup.GetString(857);
			CConnectionContainer.SubItems.AddRange(new BaseItem[] {CExploreConnect, CContextMenuProfile});
			CConnectionContainer.TitleStyle.CornerType = eCornerType.Square;
			// 
			// CExploreConnect
			// 
			CExploreConnect.ButtonStyle = eButtonStyle.ImageAndText;
			CExploreConnect.FontBold = true;
			CExploreConnect.HotFontBold = true;
			CExploreConnect.Image = Resources.Connect;
			CExploreConnect.Name = ResourceIdLookup.GetString(886);
			resources.ApplyResources(CExploreConnect, ResourceIdLookup.GetString(886));
			CExploreConnect.CheckedChanged += new EventHandler(CExploreConnect_CheckedChanged);
			CExploreConnect.Click += new EventHandler(CExploreConnect_Click);
			// 
			// CContextMenuProfile
			// 
			CContextMenuProfile.ButtonStyle = eButtonStyle.ImageAndText;
			CContextMenuProfile.Image = Resources.Profiles;
			CContextMenuProfile.Name = ResourceIdLookup.GetString(907);
			resources.ApplyResources(CContextMenuProfile, ResourceIdLookup.GetString(907));
			CContextMenuProfile.Click += new EventHandler(CContextMenuProfile_Click);
			// 
			// CExploreLaunchFtpClient
			// 
			CExploreLaunchFtpClient.ButtonStyle = eButtonStyle.ImageAndText;
			CExploreLaunchFtpClient.Image = Resources.LaunchClient;
			CExploreLaunchFtpClient.Name = ResourceIdLookup.GetString(940);
			resources.ApplyResources(CExploreLaunchFtpClient, ResourceIdLookup.GetString(940));
			CExploreLaunchFtpClient.Click += new EventHandler(CExploreLaunchFtpClient_Click);
			// 
			// CToolbarContainer
			// 
			CToolbarContainer.BackgroundStyle.CornerType = eCornerType.Square;
			CToolbarContainer.Name = ResourceIdLookup.GetString(977);
			CToolbarContainer.SubItems.AddRange(new BaseItem[]
				{
					CExploreNewFolder,
					CExploreDelete,
					CExploreProperties,
					CExploreRename,
					CExploreRefresh,
					CExploreView,
					CContextMenuViewAllColumns,
					CExploreUp
				});
			CToolbarContainer.TitleStyle.CornerType = eCornerType.Square;
			// 
			// CExploreNewFolder
			// 
			CExploreNewFolder.BeginGroup = true;
			CExploreNewFolder.Image = Resources.NewFolder;
			CExploreNewFolder.Name = ResourceIdLookup.GetString(1004);
			resources.ApplyResources(CExploreNewFolder, ResourceIdLookup.GetString(1004));
			CExploreNewFolder.Click += new EventHandler(CContextMenuNewFolder_Click);
			// 
			// CExploreDelete
			// 
			CExploreDelete.Image = Resources.Delete;
			CExploreDelete.Name = ResourceIdLookup.GetString(1035);
			resources.ApplyResources(CExploreDelete, ResourceIdLookup.GetString(1035));
			CExploreDelete.Click += new EventHandler(CContextMenuDelete_Click);
			// 
			// CExploreProperties
			// 
			CExploreProperties.Image = Resources.FileProperties;
			CExploreProperties.Name = ResourceIdLookup.GetString(1062);
			resources.ApplyResources(CExploreProperties, ResourceIdLookup.GetString(1062));
			CExploreProperties.Click += new EventHandler(CContextMenuProperties_Click);
			// 
			// CExploreRename
			// 
			CExploreRename.Image = (Image) resources.GetObject(ResourceIdLookup.GetString(1097));
			CExploreRename.Name = ResourceIdLookup.GetString(1136);
			resources.ApplyResources(CExploreRename, ResourceIdLookup.GetString(1136));
			CExploreRename.Click += new EventHandler(CContextMenuRename_Click);
			// 
			// CExploreRefresh
			// 
			CExploreRefresh.BeginGroup = true;
			CExploreRefresh.Image = Resources.Refresh;
			CExploreRefresh.Name = ResourceIdLookup.GetString(1163);
			resources.ApplyResources(CExploreRefresh, ResourceIdLookup.GetString(1163));
			CExploreRefresh.Click += new EventHandler(CContextMenuRefresh_Click);
			// 
			// CExploreView
			// 
			CExploreView.AutoExpandOnClick = true;
			CExploreView.Image = Resources.View;
			CExploreView.Name = ResourceIdLookup.GetString(1192);
			CExploreView.SubItems.AddRange(new BaseItem[]
				{
					CExploreViewLargeIcon,
					CExploreViewList,
					CExploreViewDetails
				});
			resources.ApplyResources(CExploreView, ResourceIdLookup.GetString(1192));
			CExploreView.PopupOpen += new DotNetBarManager.PopupOpenEventHandler(CExploreView_PopupOpen);
			// 
			// CExploreViewLargeIcon
			// 
			CExploreViewLargeIcon.AutoCheckOnClick = true;
			CExploreViewLargeIcon.Name = ResourceIdLookup.GetString(1227);
			CExploreViewLargeIcon.OptionGroup = ResourceIdLookup.GetString(1258);
			resources.ApplyResources(CExploreViewLargeIcon, ResourceIdLookup.GetString(1227));
			CExploreViewLargeIcon.Click += new EventHandler(CFileView_ListSetViewLargeIcon);
			// 
			// CExploreViewList
			// 
			CExploreViewList.AutoCheckOnClick = true;
			CExploreViewList.Name = ResourceIdLookup.GetString(1279);
			CExploreViewList.OptionGroup = ResourceIdLookup.GetString(1258);
			resources.ApplyResources(CExploreViewList, ResourceIdLookup.GetString(1279));
			CExploreViewList.Click += new EventHandler(CFileView_ListSetViewList);
			// 
			// CExploreViewDetails
			// 
			CExploreViewDetails.AutoCheckOnClick = true;
			CExploreViewDetails.Checked = true;
			CExploreViewDetails.Name = ResourceIdLookup.GetString(1308);
			CExploreViewDetails.OptionGroup = ResourceIdLookup.GetString(1258);
			resources.ApplyResources(CExploreViewDetails, ResourceIdLookup.GetString(1308));
			CExploreViewDetails.Click += new EventHandler(CFileView_ListSetView);
			// 
			// CContextMenuViewAllColumns
			// 
			CContextMenuViewAllColumns.AutoCheckOnClick = true;
			CContextMenuViewAllColumns.Image = Resources.Columns;
			CContextMenuViewAllColumns.Name = ResourceIdLookup.GetString(1343);
			resources.ApplyResources(CContextMenuViewAllColumns, ResourceIdLookup.GetString(1343));
			CContextMenuViewAllColumns.Click += new EventHandler(CFileViewColumns_Resize);
			// 
			// CExploreUp
			// 
			CExploreUp.BeginGroup = true;
			CExploreUp.Image = Resources.FolderUp;
			CExploreUp.ItemAlignment = eItemAlignment.Far;
			CExploreUp.Name = ResourceIdLookup.GetString(1378);
			resources.ApplyResources(CExploreUp, ResourceIdLookup.GetString(1378));
			CExploreUp.Click += new EventHandler(CExploreUp_Click);
			// 
			// CExplorePath
			// 
			resources.ApplyResources(CExplorePath, ResourceIdLookup.GetString(1405));
			CExplorePath.CanvasColor = SystemColors.Control;
			CExplorePath.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
			CExplorePath.Name = ResourceIdLookup.GetString(1405);
			CExplorePath.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
			CExplorePath.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
			CExplorePath.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
			CExplorePath.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
			CExplorePath.Style.GradientAngle = 90;
			CExplorePath.Style.MarginLeft = 3;
			CExplorePath.Style.CornerDiameter = 5;
			CExplorePath.Style.MarginRight = 3;
			CExplorePath.TextChanged += new EventHandler(CExplorePath_TextChanged);
			// 
			// BrowserControl
			// 
			resources.ApplyResources(this, ResourceIdLookup.GetString(1418));
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(contextMenuBar1);
			Controls.Add(CFileView);
			Controls.Add(CExplorePath);
			Controls.Add(CPathBar);
			Name = ResourceIdLookup.GetString(1429);
			Load += new EventHandler(BrowserControl_Load);
			Resize += new EventHandler(BrowserControl_Resize);
			((ISupportInitialize) contextMenuBar1).EndInit();
			((ISupportInitialize) CPathBar).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}

		/// <summary>
		/// Delegate types used to marshal the connection events and the drop upload onto the UI
		/// thread with BeginInvoke.
		/// </summary>
		private delegate void ClientStateChangedHandler(object Sender, FtpStateChangedArgs Args);

		private delegate void DropUploadHandler(List<string> dropObjects);

		private delegate void ClientDoneHandler(object Sender, FtpDoneArgs Args);
	}
}
