/*
 * Covers the main window's bookmarks, its settings, about and licence dialogs, its single document
 * page, its tabs, the hand-over from a second launch and exit, each through a fresh MainWindow.
 * Some state lives in saved settings that outlast a window: the bookmark test adds a bookmark in
 * one window and reads it back in a second window created with false. Other tests read settings
 * through MainWindow.Setting after a command. Dialog answers are set up with Then before the Click
 * that opens them, and Seen lists the dialogs that were answered.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using App;
using DevComponents.AdvTree;
using Xunit;

namespace Tests.App4
{
    /// <summary>The bookmarks panel, the dialogs, the web pages, tabs, the command line and exit.</summary>
    [Collection("App4")]
    public class WindowTests
    {
        /// <summary>
        /// The tree's nodes hold the bookmark URL in Tag and its title in Text.
        /// </summary>
        static AdvTree Bookmarks(MainWindow w) => MainWindow.Field<AdvTree>(w.Form, "bookmarksTree");

        [Fact]
        public void BookmarksAreAddedOpenedRenamedRemovedAndKept()
        {
            // One feed server serves both windows, so the URL saved by the first still answers
            // when the second opens it.
            using (FeedServer server = new FeedServer())
            {
                using (MainWindow w = new MainWindow())
                {
                    w.Then(f =>
                    {
                        MainWindow.Field<Control>(f, "titleTextBox").Text = "Served";
                        MainWindow.Field<Control>(f, "urlTextBox").Text = server.Url;
                        f.DialogResult = DialogResult.OK;
                    }).Click("addBookmarkButton");
                    Assert.Equal(server.Url, Bookmarks(w).Nodes[0].Tag);
                }
                using (MainWindow w = new MainWindow(false))
                {
                    // The second window can only know about the bookmark through what the first
                    // one saved.
                    Node node = Bookmarks(w).Nodes.Cast<Node>().Single();
                    Assert.Equal("Served", node.Text);
                    // OpenBookmark is called directly with a double-click on the node, as the tree
                    // would raise it.
                    w.Call("OpenBookmark", Bookmarks(w), new TreeNodeMouseEventArgs(node, MouseButtons.Left, 2, 0, 0, 0));
                    Assert.Equal("Served News", w.Editors.Single().CurrentFeed.FeedInfos.Title);
                    node.Text = "Renamed";
                    // The node text is changed first and the edit handler is then called, so the
                    // saved Bookmarks setting is checked against the tree's new text.
                    w.Call("HandleCellEdit", Bookmarks(w), new CellEditEventArgs(node, "Renamed"));
                    Assert.Contains("Renamed", (string)MainWindow.Setting("Bookmarks"));
                    Bookmarks(w).SelectedNode = node;
                    w.Click("removeBookmarkButton");
                    Assert.Empty(Bookmarks(w).Nodes);
                    Assert.DoesNotContain("Renamed", (string)MainWindow.Setting("Bookmarks"));
                }
            }
        }

        /// <summary>
        /// Writes the served RSS to a temp file of that name and returns its path, for tests that
        /// need local feeds.
        /// </summary>
        static string Feed(string name)
        {
            string path = Path.Combine(MainWindow.TempFolder(), name);
            File.WriteAllText(path, FeedServer.Rss);
            return path;
        }

        [Fact]
        public void SettingsAboutAndLicenceWizardOpenAndEveryKeyIsRefused()
        {
            using (MainWindow w = new MainWindow())
            {
                // The settings answer ticks the welcome-page box and presses buttonX1, after which
                // the setting reads true.
                w.Then(f =>
                {
                    MainWindow.Field<CheckBox>(f, "checkBoxShowWelcomePage").Checked = true;
                    MainWindow.Press(f, "buttonX1");
                }).Click("settingsRibbonItem");
                Assert.True((bool)MainWindow.Setting("ShowWelcomePageOnStartup"));
                w.Then(DialogResult.Cancel).Click("aboutItem");
                // status is captured inside the action while the wizard is still open and checked
                // only after it closes.
                string status = null;
                w.Then(f =>
                {
                    MainWindow.Field<Control>(f, "txtLicensee").Text = "Someone";
                    MainWindow.Field<Control>(f, "txtKey").Text = "ABCD-EFGH-IJKL-MNOP";
                    MainWindow.Press(f, "btnRegister");
                    status = MainWindow.Field<Control>(f, "lblStatus").Text;
                    f.DialogResult = DialogResult.Cancel;
                }).Click("licenseWizardItem");
                // Only the part of each Seen entry before the first colon is compared, in the
                // order the dialogs were answered.
                Assert.Equal(new[] { "SettingsForm", "AboutForm", "LicenseWizardForm" }, w.Seen.Select(s => s.Split(':')[0]));
                Assert.Contains("refused", status);
            }
        }

        [Fact]
        public void WelcomeAndUpdatePagesOpenInOneDocumentWindow()
        {
            using (MainWindow w = new MainWindow())
            {
                w.Click("welcomePageItem");
                // The update page has to reuse the form the welcome page opened, which Assert.Same
                // checks by reference.
                branolix.Common.Gui.DocumentForm page = w.Form.MdiChildren.OfType<branolix.Common.Gui.DocumentForm>().Single();
                w.Click("updatePageItem");
                Assert.Same(page, w.Form.MdiChildren.OfType<branolix.Common.Gui.DocumentForm>().Single());
            }
        }

        [Fact]
        public void TabsCloseActiveOthersAndAll()
        {
            using (MainWindow w = new MainWindow(Feed("a.xml"), Feed("b.xml"), Feed("c.xml")))
            {
                Assert.Equal(3, w.Form.MdiChildren.Length);
                // Cancel in the unsaved-changes box keeps the changed feed open and listed.
                FeedEditorForm changed = w.Editors[0];
                changed.IsDirty = true;
                w.ThenCommand(2);
                changed.Close();
                Assert.Contains(changed, w.Editors);
                changed.IsDirty = false;
                // With IsDirty cleared, the close below finds no unsaved changes; 3 children drop
                // to 2.
                w.Click("closeActiveChildItem");
                Assert.Equal(2, w.Form.MdiChildren.Length);
                DevComponents.DotNetBar.TabStrip tabs = MainWindow.Field<DevComponents.DotNetBar.TabStrip>(w.Form, "tabStrip");
                // Selecting the first tab makes it the child that "close others" keeps.
                tabs.SelectedTab = tabs.Tabs[0];
                w.Click("closeOtherChildrenItem");
                Assert.Single(w.Form.MdiChildren);
                w.Click("closeAllChildrenItem");
                Assert.Empty(w.Form.MdiChildren);
            }
        }

        [Fact]
        public void SecondLaunchHandsItsFilesToTheFirstWindow()
        {
            string feed = Feed("second.xml");
            using (MainWindow w = new MainWindow())
            {
                using (MainForm second = new MainForm(new[] { feed }))
                {
                    // First is false because the window made by MainWindow already holds the first
                    // instance.
                    Assert.False(second.Instance.First);
                }
                // The file reaches the first window only while messages are pumped, so the loop
                // waits up to 50 rounds of 100 ms, about five seconds.
                for (int i = 0; i < 50 && w.Editors.Length == 0; i++)
                {
                    System.Threading.Thread.Sleep(100);
                    Application.DoEvents();
                }
                Assert.Equal(feed, w.Editors.Single().FilePath);
            }
        }

        [Fact]
        public void ExitSavesTheWindowSizeAndStyle()
        {
            // No using block here, since exit closes the form; the wrapper is disposed after the
            // checks.
            MainWindow w = new MainWindow();
            w.Form.WindowState = FormWindowState.Normal;
            w.Form.Size = new System.Drawing.Size(700, 500);
            // StyleOption3 is stored as WindowStyle 2, as the assertion below shows.
            w.Click("StyleOption3");
            w.Click("exitMenuButton");
            // Exit may either dispose the form or only hide it; both pass.
            Assert.True(w.Form.IsDisposed || !w.Form.Visible);
            Assert.Equal(new System.Drawing.Size(700, 500), (System.Drawing.Size)MainWindow.Setting("FormSize"));
            Assert.Equal(2, (int)MainWindow.Setting("WindowStyle"));
            w.Dispose();
        }
    }
}
