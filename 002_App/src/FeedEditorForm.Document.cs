/*
 * Builds, reloads, edits and saves a feed shown in three panels: a channel editor, an item tree
 * and an XML source view, all bound to the shared currentFeed parser. TryLoadFeed gets a Parser
 * from Project and wires each panel's change event back to this form. Those handlers mark the form
 * dirty and push currentFeed back into the panel that changed. SetModified keeps IsDirty, the
 * export button and the " *" caption in step, but only for persisted feeds. SaveFeed pulls edits
 * from the active view, can stamp dates, and writes to FilePath. Each method logs unexpected
 * exceptions through ErrorReporter and rethrows them.
 */
using System;
using System.Windows.Forms;
using branolix.FeedParser;
using branolix.FeedWriter.Properties;
using branolix.W3CDateTime;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;

namespace App {
	public partial class FeedEditorForm : MdiChildForm {
		/// <summary>
		/// Returns false when Project yields no feed; by then the old panels are already disposed
		/// and no new ones are created.
		/// </summary>
		public bool TryLoadFeed() {
			try {
				//Dispose old wrappers
					if (this.feedItemsView != null) {
						this.feedItemsView.Dispose();
					}

					if (this.channelView != null) {
						this.channelView.Dispose();
					}

					if (this.sourcePanel != null) {
						this.sourcePanel.Dispose();
					}

				//Reload
					if (this.IsPersisted) {
						this.currentFeed = Project.FindOrAddFeed(this.FilePath);
					} else {
						this.currentFeed = Project.FetchFeed(this.FilePath);
					}

					if (this.currentFeed == null) {
						return false;
					}

				//Create new wrappers
					this.channelView = new FeedEditorPanel(ref this.currentFeed, !this.IsPersisted, this.dataSource.CurrentProject);
					this.channelView.Dock = DockStyle.Fill;
					this.channelView.Changed += new FeedEditorPanel.ChangeHandler(this.OnChannelViewUpdated);
					this.contentPanel.Controls.Add(this.channelView);
					this.channelView.LoadFeed(this.currentFeed);

				feedItemsView = new FeedItemsPanel(ref this.currentFeed, this.IsPersisted, this.feedItems);
				feedItemsView.Dock = DockStyle.Fill;
				// All four tree events refresh the status bar; all but Invalidated also refresh
				// the toolbar buttons.
				feedItemsView.GetTree().SelectionChanged += new EventHandler(this.OnSelectionChanged);
				feedItemsView.GetTree().AfterNodeDeselect += new AdvTreeNodeEventHandler(OnTreeNodeDeselected);
				feedItemsView.GetTree().AfterNodeSelect += new AdvTreeNodeEventHandler(OnTreeNodeSelected);
				feedItemsView.GetTree().Invalidated += new InvalidateEventHandler(OnTreeInvalidated);

				// Project enclosure data reaches the item panel only when a project is open and
				// the form is locked; otherwise all three properties are cleared to null.
				if (this.dataSource.CurrentProject != null && this.IsLocked)
				{
					feedItemsView.Tags = this.dataSource.CurrentProject.GetEnclosureUrlsOfType();
					feedItemsView.Entries = this.dataSource.CurrentProject.Enclosures;
					feedItemsView.Options = this.dataSource.CurrentProject;
				} else {
					feedItemsView.Tags = null;
					feedItemsView.Entries = null;
					feedItemsView.Options = null;
				}

				feedItemsView.Changed += new FeedItemsPanel.ChangedHandler(this.OnItemsViewUpdated);
				this.contentPanel.Controls.Add(feedItemsView);
				feedItemsView.LoadFeed(this.currentFeed);

				sourcePanel = new FeedXmlEditor(ref this.currentFeed, this.IsPersisted, this.FilePath);
				sourcePanel.Dock = DockStyle.Fill;
				sourcePanel.ContentChanged += new FeedXmlEditor.ContentChangedHandler(this.OnSourceChanged);
				contentPanel.Controls.Add(sourcePanel);
				sourcePanel.ShowParser(this.currentFeed);

				// Runs last, after all three panels exist and are docked in contentPanel, applying
				// the current editorMode to them.
				this.SetViewState(this.editorMode, false);

				return true;
			} catch (Exception ex) {
				ErrorReporter.LogError(ex, this);
				throw;
			}
		}

		private void OnSelectionChanged(object sender, EventArgs e) {
			try {
				UpdateStatusBar();
				UpdateButtonStates();
			} catch(Exception ex) {
				ErrorReporter.LogEventError(ex, this, sender, e);
				throw;
			}
		}

        void OnTreeNodeDeselected(object sender, AdvTreeNodeEventArgs e) {
            try {
                UpdateStatusBar();
                UpdateButtonStates();
            } catch (Exception ex) {
                ErrorReporter.LogEventError(ex, this, sender, e);
                throw;
            }
        }

		void OnTreeNodeSelected(object sender, AdvTreeNodeEventArgs e) {
            try {
                UpdateStatusBar();
                UpdateButtonStates();
            } catch (Exception ex) {
                ErrorReporter.LogEventError(ex, this, sender, e);
                throw;
            }
        }

		void OnTreeInvalidated(object sender, InvalidateEventArgs e) {
			try {
				UpdateStatusBar();
			} catch (Exception ex) {
				ErrorReporter.LogEventError(ex, this, sender, e);
				throw;
			}
		}

		/// <summary>
		/// The four locals exist so the catch can log them.
		/// </summary>
		private void UpdateButtonStates()
        {
			bool doSelected = false, isSelected = false, isShown = false, isHidden = false;
            try
            {
				// For non-persisted feeds only copy and edit are updated: copy needs any
				// selection, edit exactly one.
				if (!this.IsPersisted)
				{
					this.copyToFeedButton.Enabled = (this.feedItemsView.GetTree().SelectedNodes.Count > 0);
					this.editItemButton.Enabled = (this.feedItemsView.GetTree().SelectedNodes.Count == 1);
					return;
				}

				ButtonItem copyToFeedNode = this.copyToFeedButton;
				ButtonItem moveDownNode = this.moveDownButton;
				ButtonItem moveUpNode = this.moveUpButton;
				ButtonItem deleteItemsNode = this.deleteItemsButton;
				// The chained assignments give duplicate, delete, move up, move down and copy the
				// same value. For example, with two nodes selected those five are enabled and edit
				// is disabled.
				this.duplicateButton.Enabled = doSelected = (this.feedItemsView.GetTree().SelectedNodes.Count > 0);
				deleteItemsNode.Enabled = isSelected = doSelected;
				moveUpNode.Enabled = isShown = isSelected;
				moveDownNode.Enabled = isHidden = isShown;
				copyToFeedNode.Enabled = isHidden;
				this.editItemButton.Enabled = (this.feedItemsView.GetTree().SelectedNodes.Count == 1);
            }
            catch (Exception ex)
            {
				ErrorReporter.LogStateError(ex, this, doSelected, isSelected, isShown, isHidden);
				throw;
            }
        }

		/// <summary>
		/// Reacts only while the form is active. It marks the form dirty first, then adopts the
		/// parser committed from the XML text. A null from CommitFeed keeps the previous feed.
		/// </summary>
		private void OnSourceChanged(object sender) {
			Parser newParser = null;

			try {
				if (this.IsActive) {
					this.SetModified(true);

					newParser = this.sourcePanel.CommitFeed();

					if (newParser != null) {
						this.currentFeed = newParser;
					}
				}

			} catch (Exception ex) {
				ErrorReporter.LogEventError(ex, this, sender, newParser);
				throw;
			}
		}

		/// <summary>
		/// The current feed is taken out of Project.SharedFeedParser.Feeds before fetching again.
		/// If the fetch returns null, currentFeed falls back to the saved parser and an error box
		/// is shown. On success the view state is reapplied and the dirty mark cleared.
		/// </summary>
		public void ReloadFeed() {
			Parser tempParser = null;
			try {
				tempParser = this.currentFeed;
				Project.SharedFeedParser.Feeds.Remove(this.currentFeed);

				if (this.IsPersisted) {
					this.currentFeed = Project.FindOrAddFeed(this.FilePath);
				} else {
					this.currentFeed = Project.FetchFeed(this.FilePath);
				}

				if (this.currentFeed == null) {
					this.currentFeed = tempParser;

					System.Windows.Forms.MessageBox.Show(this, AppResources.strUnableToReload, AppResources.strError, MessageBoxButtons.OK, MessageBoxIcon.Error);

					return;
				} else {
					this.SetViewState(this.editorMode);
					this.SetModified(false);
				}
			} catch (Exception ex) {
				ErrorReporter.LogDisposeError(ex, this, tempParser);
				throw;
			}
		}

		/// <summary>
		/// While active, an item-panel change marks the form dirty and hands currentFeed back to
		/// the panel via SetParser.
		/// </summary>
		private void OnItemsViewUpdated(object sender) {
            try
            {
				if (this.IsActive)
                {
					this.SetModified(true);
					feedItemsView.SetParser(this.currentFeed);
                }
			}
            catch(Exception ex)
            {
				ErrorReporter.LogDisposeError(ex, this, sender);
				throw;
			}
		}

        private void OnChannelViewUpdated(object sender) {
            try {
                if (this.IsActive)
                {
                    this.SetModified(true);
					channelView.UpdateFeedInfoForm(this.currentFeed);
                }
            } catch (Exception ex) {
                ErrorReporter.LogDisposeError(ex, this, sender);
                throw;
            }
        }

		/// <summary>
		/// Setting true while already dirty does nothing, and non-persisted feeds never change
		/// IsDirty or caption. For example, Caption "Feed" becomes the title "Feed *" on the first
		/// edit and returns to "Feed" on save or reload.
		/// </summary>
		private void SetModified(bool modified) {
			try {
				if (modified && this.IsDirty) {
					return;
				}

				if (!this.IsPersisted) {
					return;
				}

				this.IsDirty = modified;

				this.exportButton.Enabled = modified;

				if (modified) {
					this.Text = Caption + " *";
				} else {
					this.Text = Caption;
				}

			} catch (Exception ex) {
				ErrorReporter.LogDisposeError(ex, this, modified);
				throw;
			}
		}

		/// <summary>
		/// Caption holds the title without the marker, and SetModified builds the shown title from
		/// whatever text was captured here.
		/// </summary>
		private void OnCaptureBaseTitle(object sender, EventArgs e) {
			try {
				Caption = this.Text;
			} catch (Exception ex) {
				ErrorReporter.LogEventError(ex, this, sender, e);
				throw;
			}
		}

        private void OnReloadClicked(object sender, EventArgs e) {
            try {
				ReloadFeed();
            } catch (Exception ex) {
                ErrorReporter.LogEventError(ex, this, sender, e);
                throw;
            }
        }

		private void OnMoveUpClicked(object sender, EventArgs e) {
			try {
				this.feedItemsView.MoveSelectedUp();
			} catch (Exception ex) {
				ErrorReporter.LogEventError(ex, this, sender, e);
				throw;
			}
		}

		private void OnMoveDownClicked(object sender, EventArgs e) {
			try {
				this.feedItemsView.MoveSelectedDown();
			} catch (Exception ex) {
				ErrorReporter.LogEventError(ex, this, sender, e);
				throw;
			}
		}

		private void OnSaveClicked(object sender, EventArgs e) {
			try {
				SaveFeed();
			} catch (Exception ex) {
				ErrorReporter.LogEventError(ex, this, sender, e);
				throw;
			}
		}

		/// <summary>
		/// In Xml mode edits come from the source panel's CommitFeed. Otherwise the channel and
		/// item panels write their state into currentFeed.
		/// </summary>
		public void SaveFeed() {
			Parser newParser = null;
			Exception saveException = null;
			try {
				// The modified mark is cleared before writing, and it is set again if Save
				// fails below.
				this.SetModified(false);

				if (this.editorMode == EditorMode.Xml) {
					newParser = this.sourcePanel.CommitFeed();

					if (newParser != null) {
						currentFeed = newParser;
					}
				} else {
					this.channelView.UpdateFeedInfoForm(this.currentFeed);
					this.feedItemsView.SetParser(this.currentFeed);
				}

				// With AutoDate on, lastBuildDate is always set to now. pubDate is refreshed only
				// when it already differs from MinValue, so an unset pubDate stays unset.
				if (Settings.Default.AutoDate) {
					currentFeed.FeedInfos.lastBuildDate = W3CDateTime.Now;
					if (this.currentFeed.FeedInfos.pubDate != W3CDateTime.MinValue)
					{
						currentFeed.FeedInfos.pubDate = W3CDateTime.Now;
					}
				}

				// Write errors are caught here and not rethrown, so the outer catch never sees
				// them. The user gets a warning box and the form is marked dirty again.
				try {
					this.currentFeed.Save(this.FilePath);
				} catch (Exception ex) {
					saveException = ex;
					this.SetModified(true);
					MessageBox.Show(this, saveException.Message, AppResources.strWarning, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			} catch (Exception ex) {
				ErrorReporter.LogEventError(ex, this, newParser, saveException);
				throw;
			}
		}
	}
}
