/*
 * Drives the main window through its project tree, its image and upload commands and its FTP
 * download, using an FTP server fixture that xUnit creates once and hands to the constructor for
 * the whole class. Each test builds its own MainWindow inside a using block, makes a new project
 * in a fresh temp folder and clicks ribbon or menu items by name. The steps that fill in a dialog
 * are passed through Then ahead of the Click that opens it. Upload tests point the project at a
 * profile of the fixture's server and then read the server's folder on disk, so the assertions
 * check files rather than FTP replies.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using App;
using branolix.Common.Ftp;
using Tests.Ftp;
using Xunit;

namespace Tests.App4
{
    /// <summary>Files in the project tree, its FTP properties and the FTP commands.</summary>
    [Collection("App4")]
    public class ProjectFilesTests : IClassFixture<FtpServerFixture>
    {
        /// <summary>
        /// One server process and one root folder serve every test here, so the tests keep apart by
        /// working in their own subfolders or, for the failing upload, on another port.
        /// </summary>
        readonly FtpServerFixture server;

        public ProjectFilesTests(FtpServerFixture server)
        {
            this.server = server;
        }

        /// <summary>
        /// Looks up the form's ProjectTree field by name, so renaming that field breaks every test
        /// that uses it.
        /// </summary>
        static TreeView Tree(MainWindow w) => MainWindow.Field<TreeView>(w.Form, "ProjectTree");

        [Fact]
        public void ImageIsAddedAsEnclosure()
        {
            string png = Path.Combine(MainWindow.TempFolder(), "src.png");
            // A blank 4 by 4 PNG serves as the local image that the add-image dialog converts.
            using (Bitmap bitmap = new Bitmap(4, 4)) bitmap.Save(png, ImageFormat.Png);
            using (MainWindow w = new MainWindow())
            {
                Project p = w.NewProject(MainWindow.TempFolder());
                // Fills the dialog that the click opens: the local image path, the name the
                // enclosure gets, then the convert button.
                w.Then(f =>
                {
                    MainWindow.Field<Control>(f, "_textBoxLocalImage").Text = png;
                    MainWindow.Field<Control>(f, "_textBoxFileName").Text = "pic.png";
                    MainWindow.Press(f, "_buttonConvert");
                }).Click("addImageRibbonItem");
                Assert.Equal("pic.png", p.Enclosures.Single().Name);
                Assert.True(File.Exists(p.EnclosureFolder + "315pic.png"));
                // The image node sits two levels below a root node, so the search flattens the
                // root, child and grandchild levels before matching the name.
                Assert.Contains(Tree(w).Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).SelectMany(n => n.Nodes.Cast<TreeNode>()), n => n.Text == "pic.png");
            }
        }

        [Fact]
        public void PagesOpenFromTheTreeInEachModeAndTheTreeIsRefreshed()
        {
            using (MainWindow w = new MainWindow())
            {
                Project p = w.NewProject(MainWindow.TempFolder());
                string page = p.ProjectFolder + "315feed.xml";
                // Every editor is closed before each command, so Single() proves that this
                // command, not an earlier one, opened the page.
                foreach (string item in new[] { "feedMenuItem", "viewFeedMenuItem", "cutItem" })
                {
                    w.Click("closeAllChildrenItem");
                    Assert.Empty(w.Editors);
                    // feed.xml is the page a new project gets, listed directly under the first
                    // root node.
                    Tree(w).SelectedNode = Tree(w).Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == "feed.xml");
                    w.Click(item);
                    Assert.Equal(page, w.Editors.Single().FilePath);
                }
                w.Click("closeAllChildrenItem");
                // The click opens the page clicked, also while another node is still selected.
                TreeNode pageNode = Tree(w).SelectedNode;
                Tree(w).SelectedNode = Tree(w).Nodes[0];
                // The handler is called with args naming pageNode while the root node is selected,
                // so the page it opens has to come from the args and not from the selection.
                w.Call("ProjectNodeDoubleClicked", Tree(w), new TreeNodeMouseClickEventArgs(pageNode, MouseButtons.Left, 2, 0, 0));
                Assert.Equal(page, w.Editors.Single().FilePath);
                // The record goes straight into the model, so the next assertion checks that the
                // refresh button rebuilds the tree from Pages.
                p.Pages.Add(new ItemRecord { Name = "more.xml" });
                w.Click("refreshTreeButton");
                Assert.Contains(Tree(w).Nodes[0].Nodes.Cast<TreeNode>(), n => n.Text == "more.xml");
            }
        }

        [Fact]
        public void FtpPropertiesOpenInATab()
        {
            using (MainWindow w = new MainWindow())
            {
                w.NewProject(MainWindow.TempFolder());
                // Closing all children first leaves the settings form as the single MDI child to
                // check.
                w.Click("closeAllChildrenItem");
                Assert.Empty(w.Form.MdiChildren);
                w.Click("projectSettingsRibbonItem");
                Assert.IsType<FtpProfileForm>(w.Form.MdiChildren.Single());
            }
        }

        /// <summary>A profile of the test server that starts in a new folder of that name.</summary>
        FtpProfile FolderProfile(string name)
        {
            // The subfolder has to exist on disk before anything is uploaded, because the
            // profile's start folder points at it.
            Directory.CreateDirectory(server.ServerPath(name));
            FtpProfile profile = server.Profile(name);
            // The path is taken from the server's root, which is the fixture's Root folder, so
            // "/upload/" ends up as Root/upload.
            profile.StartFolder = "/" + name + "/";
            return profile;
        }

        /// <summary>A new project whose files go up by the profile.</summary>
        static void NewProjectUploadingTo(MainWindow w, FtpProfile profile)
        {
            Project p = w.NewProject(MainWindow.TempFolder());
            // The profile goes into the session's profile list, where the project then finds it by
            // the name set on the next line.
            MainForm.FtpSession.Profiles.Add(profile);
            p.Lists.Key = p.Lists.Value = profile.ProfileName;
            // Clearing IsDirty marks the edits above as saved, so the project counts as unchanged
            // when an upload command runs.
            p.IsDirty = false;
        }

        [Fact]
        public void ProjectIsUploadedToTheFtpServer()
        {
            using (MainWindow w = new MainWindow())
            {
                NewProjectUploadingTo(w, FolderProfile("upload"));
                w.Click("uploadProjectRibbonItem");
                // Exactly one uploaded file has to end with the page's stored name; other files in
                // the folder are allowed.
                Assert.Single(Directory.GetFiles(server.ServerPath("upload")), f => f.EndsWith("315feed.xml"));
            }
        }

        /// <summary>
        /// Reads the private label of the most recently opened balloon, so it gives the message of
        /// the last command that showed one.
        /// </summary>
        static string BalloonMessage() =>
            MainWindow.Field<Control>(Application.OpenForms.OfType<NotificationBalloon>().Last(), "messageLabel").Text;

        [Fact]
        public void UploadToAStoppedServerIsReportedAsFailed()
        {
            using (MainWindow w = new MainWindow())
            {
                FtpProfile profile = server.Profile("stopped");
                // Port 0 makes the system pick a free port, and stopping the listener at once
                // leaves it closed, so the connection to it is refused.
                TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                profile.Port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
                NewProjectUploadingTo(w, profile);
                w.Click("uploadProjectRibbonItem");
                // The failure reaches the test as the balloon's upload-error text, not as an
                // exception.
                Assert.Equal(AppResources.strProjectUploadError, BalloonMessage());
            }
        }

        [Fact]
        public void ForcedUploadOpensFromTheUploadButtonsDropDownPart()
        {
            using (MainWindow w = new MainWindow())
            {
                NewProjectUploadingTo(w, FolderProfile("forced"));
                DevComponents.DotNetBar.ButtonX button = MainWindow.Field<DevComponents.DotNetBar.ButtonX>(w.Form, "uploadProjectButton");
                // The click point is four pixels from the right edge at mid height, on the
                // drop-down part; for a button 100 wide and 24 high that is (96, 12).
                MouseEventArgs arrow = new MouseEventArgs(MouseButtons.Left, 1, button.Width - 4, button.Height / 2, 0);
                // As a press on the button: the mouse is captured until it is let go.
                button.Capture = true;
                // OnMouseUp is protected, so it is invoked by reflection with the arrow point,
                // which opens the button's drop-down menu.
                typeof(Control).GetMethod("OnMouseUp", MainWindow.Any).Invoke(button, new object[] { arrow });
                // The menu is reached through the static lastMenu field of the library's ItemViews
                // type.
                ContextMenuStrip menu = (ContextMenuStrip)button.GetType().Assembly.GetType("DevComponents.DotNetBar.ItemViews").GetField("lastMenu", MainWindow.Any).GetValue(null);
                Assert.Equal(new[] { "Upload all", "Upload" }, menu.Items.Cast<ToolStripItem>().Select(i => i.Text));
                // The folder is empty before the menu item is clicked, so the file found
                // afterwards comes from "Upload all", which is Items[0].
                Assert.Empty(Directory.GetFiles(server.ServerPath("forced")));
                menu.Items[0].PerformClick();
                Assert.Single(Directory.GetFiles(server.ServerPath("forced")), f => f.EndsWith("315feed.xml"));
                Assert.Equal(AppResources.strProjectUploadSuccess, BalloonMessage());
            }
        }

        [Fact]
        public void FeedIsDownloadedFromTheFtpServerAndOpened()
        {
            FtpProfile profile = FolderProfile("down");
            // The remote copy is the served RSS with one word changed, so the title read at the
            // end proves the feed came from this FTP folder.
            File.WriteAllText(server.ServerPath("down/remote.xml"), FeedServer.Rss.Replace("Served", "Remote"));
            using (MainWindow w = new MainWindow())
            {
                MainForm.FtpSession.Profiles.Add(profile);
                // The first action picks the only profile in the chooser, and the second gives a
                // path relative to that profile's start folder, so remote.xml resolves to
                // down/remote.xml.
                w.Then(f =>
                {
                    MainWindow.Field<ComboBox>(f, "cbProfile").SelectedIndex = 0;
                    MainWindow.Press(f, "btnOK");
                })
                 .Then(f =>
                 {
                     MainWindow.Field<Control>(f, "txtPath").Text = "remote.xml";
                     MainWindow.Press(f, "btnOK");
                 }).Click("openFeedFromServerRibbonItem");
                Assert.Equal("Remote News", w.Editors.Single().CurrentFeed.FeedInfos.Title);
            }
        }
    }
}
