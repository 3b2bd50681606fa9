/*
 * Drives the feed editor the way the main window opens it, calling its handlers by name and
 * answering the dialogs they open through queued Dialogs handlers. Each test gets its own
 * temporary folder and a new main window from the constructor. Dispose closes every open editor
 * without save prompts, then closes the main window and deletes the folder. Open writes the sample
 * RSS 2.0 feed to feed.xml and fails the test if a message box appears. Tests that need a server
 * start a local Python process on a free loopback port, wait until it accepts connections and kill
 * it in a finally block.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using App;
using branolix.FeedParser;
using Xunit;
using Settings = branolix.FeedWriter.Properties.Settings;

namespace Tests.App2
{
    /// <summary>
    /// The feed editor tab as the main window opens it (MainForm.OpenDocument), driven through its
    /// own handlers; the dialogs it opens are answered by Dialogs.
    /// </summary>
    public class FeedEditorTests : IDisposable
    {
        /// <summary>
        /// The feed has three items with guids 1 to 3 and a channel description. The validation
        /// test removes parts of this text by exact string replacement, so its whitespace and line
        /// breaks matter.
        /// </summary>
        const string Feed = "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<rss version=\"2.0\">\n  <channel>\n    <title>Test feed</title>\n"
            + "    <link>http://127.0.0.1/</link>\n    <description>A feed for the editor</description>\n"
            + "    <item><title>First</title><description>one</description><guid>1</guid></item>\n"
            + "    <item><title>Second</title><description>two</description><guid>2</guid></item>\n"
            + "    <item><title>Third</title><description>three</description><guid>3</guid></item>\n  </channel>\n</rss>\n";

        /// <summary>
        /// xUnit builds a new instance for each test, so every test writes into its own uniquely
        /// named folder.
        /// </summary>
        readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "app2-" + Guid.NewGuid().ToString("N"))).FullName;
        readonly MainForm main;

        /// <summary>The main window as the program starts it; its Load makes the recent-files list.</summary>
        public FeedEditorTests()
        {
            // This is set before the main window is constructed, so start-up already sees the
            // setting turned off.
            Settings.Default.ShowWelcomePageOnStartup = false;
            main = new MainForm(new string[0]);
            // On closing, the program ends the application; the test host must go on.
            main.FormClosed -= (FormClosedEventHandler)Delegate.CreateDelegate(typeof(FormClosedEventHandler), main, "HandleFormClosed");
            // Any window that opens while the main window loads is closed by the queued answer and
            // then fails the test through Seen.
            using (Dialogs dialogs = new Dialogs())
            {
                dialogs.ThenClose();
                main.Show();
                Assert.Empty(dialogs.Seen);
            }
        }

        public void Dispose()
        {
            // A copy is iterated because closing editors may change OpenDocuments. IsDirty is
            // cleared first so that closing asks nothing about unsaved changes.
            foreach (FeedEditorForm editor in MainForm.OpenDocuments.ToArray())
            {
                editor.IsDirty = false;
                editor.Close();
            }
            // Closing ends this first instance, so the next main window is the first again.
            using (Dialogs dialogs = new Dialogs())
            {
                // Two No answers are queued for prompts the main window may show as it closes.
                dialogs.ThenClose(DialogResult.No).ThenClose(DialogResult.No);
                main.Close();
            }
            main.Dispose();
            Directory.Delete(folder, true);
        }

        string Write(string name, string content)
        {
            // This overwrites any file of the same name in the test folder.
            string path = Path.Combine(folder, name);
            File.WriteAllText(path, content);
            return path;
        }

        /// <summary>Opens the feed as the main window does; a failure box is closed and fails the test.</summary>
        FeedEditorForm Open(string content = Feed)
        {
            using (Dialogs dialogs = new Dialogs())
            {
                dialogs.ThenClose();
                // Every call writes feed.xml again, so a second Open in one test replaces the
                // content of the first file.
                FeedEditorForm editor = main.OpenDocument(Write("feed.xml", content), false, false, FeedEditorForm.EditorMode.Edit);
                Assert.Empty(dialogs.Seen);
                return editor;
            }
        }

        static XmlDocument Saved(string path)
        {
            XmlDocument document = new XmlDocument();
            document.Load(path);
            return document;
        }

        static string[] ItemTitles(string path)
        {
            // Returns the item titles in document order, for example First, Second, Third for the
            // sample feed.
            return Saved(path).SelectNodes("/rss/channel/item/title").Cast<XmlNode>().Select(n => n.InnerText).ToArray();
        }

        static FeedItemsPanel Items(FeedEditorForm editor)
        {
            return Dialogs.Get<FeedItemsPanel>(editor, "feedItemsView");
        }

        static void Select(FeedEditorForm editor, string title)
        {
            DevComponents.AdvTree.AdvTree tree = Items(editor).GetTree();
            // Single throws unless exactly one top-level node has this text, so the titles used in
            // a test must stay distinct.
            tree.SelectedNode = tree.Nodes.Cast<DevComponents.AdvTree.Node>().Single(n => n.Text == title);
        }

        static string Resource(string name)
        {
            // Reads a static string property of App.AppResources, public or not, so assertions
            // compare against the same text the program shows.
            return (string)typeof(MainForm).Assembly.GetType("App.AppResources").GetProperty(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static).GetValue(null);
        }

        static bool WaitWindow(Form window)
        {
            // Passed as Dialogs.Ignore; it matches windows whose caption is the validation title
            // string.
            return window.Text == Resource("strFeedValidation");
        }

        static int FreePort()
        {
            // Port 0 lets the system pick a free loopback port. The listener is stopped at once so
            // the server can bind that port next.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        /// <summary>Starts a server on 127.0.0.1 and waits until it takes connections.</summary>
        static Process Start(string file, string arguments, int port)
        {
            Process server = Process.Start(new ProcessStartInfo(file, arguments) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            // Both output streams are read and discarded so the child process cannot stall on a
            // full pipe.
            server.OutputDataReceived += delegate { };
            server.ErrorDataReceived += delegate { };
            server.BeginOutputReadLine();
            server.BeginErrorReadLine();
            for (int i = 0; ; i++)
            {
                // Each failed connect sleeps 100 ms. The filter lets attempts i = 0 to 99 retry,
                // about ten seconds in all, and the SocketException from attempt i = 100 fails the
                // test.
                try { using (new TcpClient("127.0.0.1", port)) { } return server; }
                catch (SocketException) when (i < 100) { Thread.Sleep(100); }
            }
        }

        static void Stop(Process server)
        {
            // WaitForExit returns only after the killed process has ended.
            server.Kill();
            server.WaitForExit();
        }

        static string Validator
        {
            get
            {
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                // Walks up from the test binaries folder until the script is found. A base
                // directory of /r/bin/Debug/ is first trimmed to /r/bin/Debug, then to /r/bin, and
                // so on.
                while (!File.Exists(Path.Combine(dir, "stubs/FeedValidator/feedvalidator.py")))
                {
                    dir = Path.GetDirectoryName(dir);
                }
                return Path.Combine(dir, "stubs/FeedValidator/feedvalidator.py");
            }
        }

        [Fact]
        public void OpensAFeedInTheEditor()
        {
            FeedEditorForm editor = Open();

            Assert.NotNull(editor);
            Assert.Contains(editor, MainForm.OpenDocuments);
            Assert.Equal("Test feed", editor.CurrentFeed.FeedInfos.Title);
            // The tree nodes keep the order of the items in the file.
            Assert.Equal(new[] { "First", "Second", "Third" }, Items(editor).GetTree().Nodes.Cast<DevComponents.AdvTree.Node>().Select(n => n.Text));
        }

        [Fact]
        public void SavesTheChangedChannelTitle()
        {
            FeedEditorForm editor = Open();
            // The channel fields are edited in the Feed view, which is selected here directly
            // rather than through the toolbar.
            editor.SetViewState(FeedEditorForm.EditorMode.Feed);
            Dialogs.Get<TextBox>(Dialogs.Get<FeedEditorPanel>(editor, "channelView"), "titleTextBox").Text = "Changed title";

            Dialogs.Call(editor, "OnSaveClicked");

            Assert.Equal("Changed title", Saved(editor.FilePath).SelectSingleNode("/rss/channel/title").InnerText);
            // The save must keep all three items while it changes the channel title.
            Assert.Equal(3, ItemTitles(editor.FilePath).Length);
        }

        [Theory]
        [InlineData("SaveFileAs", false)]
        [InlineData("OnSaveFeedAsClick", true)]
        public void SaveAsWritesANewFileAndSaveAsTemplateListsIt(string handler, bool template)
        {
            FeedEditorForm editor = Open();
            string copy = Path.Combine(folder, "copy.xml");
            using (Dialogs dialogs = new Dialogs())
            {
                // The queued handler fills the editor's exportDialog with the copy path, and
                // Pending 0 shows that it was used.
                dialogs.Then(d => Dialogs.Accept(Dialogs.Get<SaveFileDialog>(editor, "exportDialog"), copy));
                Dialogs.Call(editor, handler);
                Assert.Equal(0, dialogs.Pending);
            }

            Assert.Equal(copy, editor.FilePath);
            Assert.Equal("Test feed", Saved(copy).SelectSingleNode("/rss/channel/title").InnerText);
            // Only the template handler should add the path to FeedTemplates. The folder is
            // unique, so entries left by earlier tests can't make the false case match.
            Assert.Equal(template, Settings.Default.FeedTemplates != null && Settings.Default.FeedTemplates.Contains(copy));
        }

        [Fact]
        public void AddsDeletesAndMovesItems()
        {
            FeedEditorForm editor = Open();

            // Trace: the new entry goes first, giving New, First, Second, Third. Moving Third up
            // gives New, First, Third, Second, and moving First down gives New, Third, First,
            // Second.
            Dialogs.Call(editor, "OnNewItemClick");
            Select(editor, "Third");
            Dialogs.Call(editor, "OnMoveUpClicked");
            Select(editor, "First");
            Dialogs.Call(editor, "OnMoveDownClicked");
            Assert.Equal(new[] { Resource("strNewEntry"), "Third", "First", "Second" }, editor.CurrentFeed.FeedItems.Select(i => i.Title));
            Assert.True(editor.IsDirty);
            Select(editor, Resource("strNewEntry"));
            // Deleting the new entry leaves Third, First, Second. Moving Third up when it is
            // already at the top leaves that order unchanged, and the saved file confirms it.
            Dialogs.Call(editor, "OnDeleteItemsClick");
            Select(editor, "Third");
            Dialogs.Call(editor, "OnMoveUpClicked");
            editor.SaveFeed();

            Assert.Equal(new[] { "Third", "First", "Second" }, ItemTitles(editor.FilePath));
        }

        [Fact]
        public void EditsOneItemWithItsEnclosureInTheItemEditor()
        {
            FeedEditorForm editor = Open();
            Select(editor, "Second");
            string guid = null;
            using (Dialogs dialogs = new Dialogs())
            {
                dialogs.Then(d =>
                {
                    // The item editor must open as a FeedEditorForm2 holding an EnclosurePanel;
                    // IsType fails the handler if any other form comes up.
                    EnclosurePanel panel = Dialogs.Get<EnclosurePanel>(Assert.IsType<FeedEditorForm2>(d), "ucItemEditor");
                    Dialogs.Get<TextBox>(panel, "titleBox").Text = "Second, edited";
                    Dialogs.Get<TextBox>(panel, "enclosureUrlBox").Text = "http://127.0.0.1/media/song.mp3";
                    Dialogs.Get<TextBox>(panel, "enclosureSizeBox").Text = "1234";
                    Dialogs.Get<ComboBox>(panel, "contentTypeComboBox").Text = "audio/mpeg";
                    // The box value after GenerateGuid is kept so it can be compared with the
                    // saved guid.
                    Dialogs.Call(panel, "GenerateGuid");
                    guid = Dialogs.Get<TextBox>(panel, "guidBox").Text;
                    // The form's closing handler is run by name before OK is set, and the saved
                    // values below depend on the panel's fields reaching the item.
                    Dialogs.Call(d, "FeedEditor_Closing");
                    d.DialogResult = DialogResult.OK;
                });
                Dialogs.Call(editor, "OnEditItemClick");
                Assert.Equal(0, dialogs.Pending);
            }
            editor.SaveFeed();

            XmlNode item = Saved(editor.FilePath).SelectNodes("/rss/channel/item")[1];
            Assert.Equal("Second, edited", item.SelectSingleNode("title").InnerText);
            // The description was not touched and must survive the edit.
            Assert.Equal("two", item.SelectSingleNode("description").InnerText);
            Assert.Equal(guid, item.SelectSingleNode("guid").InnerText);
            XmlElement enclosure = (XmlElement)item.SelectSingleNode("enclosure");
            // The enclosure's url, length and type attributes take the three box values.
            Assert.Equal(new[] { "http://127.0.0.1/media/song.mp3", "1234", "audio/mpeg" }, new[] { enclosure.GetAttribute("url"), enclosure.GetAttribute("length"), enclosure.GetAttribute("type") });
            Assert.Equal(new[] { "First", "Second, edited", "Third" }, ItemTitles(editor.FilePath));
        }

        [Fact]
        public void TheXmlSourceViewShowsTheFeedAndItsEditIsSaved()
        {
            FeedEditorForm editor = Open();
            Dialogs.Call(editor, "OnSourceModeClick");
            ActiproSoftware.SyntaxEditor.SyntaxEditor source = Dialogs.Get<FeedXmlEditor>(editor, "sourcePanel").SourceEditor;
            Assert.Contains("<title>Test feed</title>", source.Document.Text);
            // The source view opens read-only, so ToggleSourceCodeLock below must unlock it before
            // the text can be edited.
            Assert.True(source.Document.ReadOnly);

            Dialogs.Call(editor, "ToggleSourceCodeLock");
            source.Document.Text = source.Document.Text.Replace("<title>Test feed</title>", "<title>Edited in XML</title>");
            Dialogs.Call(editor, "OnSaveClicked");

            Assert.Equal("Edited in XML", Saved(editor.FilePath).SelectSingleNode("/rss/channel/title").InnerText);
            // The save updates the in-memory feed as well as the file.
            Assert.Equal("Edited in XML", editor.CurrentFeed.FeedInfos.Title);
        }

        [Fact]
        public void TheFeedTypeMenuChangesTheFeedTypeFromRss20ToAtom()
        {
            FeedEditorForm editor = Open();
            string path = editor.FilePath;

            DevComponents.DotNetBar.ButtonItem atom = Dialogs.Get<DevComponents.DotNetBar.ButtonItem>(editor, "atomButton");
            Assert.Equal("Atom", atom.Text);
            // RaiseClick runs the menu item's handler as a click would.
            atom.RaiseClick();

            XmlNamespaceManager ns = new XmlNamespaceManager(new NameTable());
            // Atom elements live in the Atom namespace, so XPath needs a prefix bound to it.
            ns.AddNamespace("a", "http://www.w3.org/2005/Atom");
            XmlDocument saved = Saved(path);
            Assert.Equal("Test feed", saved.SelectSingleNode("/a:feed/a:title", ns).InnerText);
            Assert.Equal(3, saved.SelectNodes("/a:feed/a:entry", ns).Count);
            Assert.Equal(FeedType.xtAtom, branolix.FeedParser.FeedParser.GetFeedType(saved));
            // The converted feed is expected to be open again as the last document, at the same
            // path.
            FeedEditorForm reopened = MainForm.OpenDocuments.Last();
            Assert.Equal(path, reopened.FilePath);
            Assert.Equal(FeedType.xtAtom, reopened.CurrentFeed.FeedInfos.Type);
        }

        [Fact]
        public void AGoodFeedValidatesAndABrokenOneListsItsErrorsWithLineNumbers()
        {
            int port = FreePort();
            // The port is chosen first and passed to the script, and Start then polls it until it
            // accepts connections.
            Process server = Start("python3", "\"" + Validator + "\" " + port, port);
            try
            {
                // The validation run below takes its validator address from this setting, the
                // local server's /check path.
                Settings.Default.FeedValidatorUrl = "http://127.0.0.1:" + port + "/check";
                FeedEditorForm editor = Open();
                Assert.False(Dialogs.Get<Control>(editor, "resultsBar").Visible);
                // Ignore skips the validation wait window, so the one answered box is the result
                // message.
                using (Dialogs dialogs = new Dialogs { Ignore = WaitWindow })
                {
                    dialogs.ThenClose();
                    Dialogs.Call(editor, "RunValidation");
                    Assert.Equal(0, dialogs.Pending);
                    Assert.Contains(Resource("strValidationSuccess"), dialogs.Seen.Single());
                }
                Assert.Empty(Dialogs.Get<ListView>(editor, "errorsListView").Items);
                Assert.Empty(Dialogs.Get<ListView>(editor, "warningsListView").Items);
                editor.IsDirty = false;
                editor.Close();

                // No channel description, and items without a guid.
                editor = Open(Feed.Replace("    <description>A feed for the editor</description>\n", "").Replace("<guid>1</guid>", ""));
                using (Dialogs dialogs = new Dialogs { Ignore = WaitWindow })
                {
                    dialogs.ThenClose();
                    Dialogs.Call(editor, "RunValidation");
                }
                string source;
                editor.CurrentFeed.SaveToString(out source);
                int channelLine = Array.FindIndex(source.Split('\n'), l => l.Contains("<channel>")) + 1;
                ListViewItem error = Assert.Single(Dialogs.Get<ListView>(editor, "errorsListView").Items.Cast<ListViewItem>());
                // Only the first three columns are compared: kind, message and line.
                Assert.Equal(new[] { "MissingElement", "channel must contain a description element", channelLine.ToString() }, error.SubItems.Cast<ListViewItem.ListViewSubItem>().Take(3).Select(s => s.Text));
                ListViewItem warning = Assert.Single(Dialogs.Get<ListView>(editor, "warningsListView").Items.Cast<ListViewItem>());
                Assert.Equal("MissingGuid", warning.Text);

                // Each list shows in the results bar on its own tab.
                foreach (string list in new[] { "errorsListView", "warningsListView" })
                {
                    ListView view = Dialogs.Get<ListView>(editor, list);
                    // Selecting the tab that owns each list's parent panel shows that list, and
                    // its size proves it fills the results bar.
                    Dialogs.Get<DevComponents.DotNetBar.TabControl>(editor, "mainTabs").SelectedTab = ((DevComponents.DotNetBar.TabControlPanel)view.Parent).TabItem;
                    Assert.True(view.Visible && view.Width > 300 && view.Height > 60, list + " " + view.Size);
                }

                // Jumping to the error shows the source view.
                error.Selected = true;
                Dialogs.Call(editor, "OnErrorsListActivate");
                // editorMode is read from the private field to check that the error jump switched
                // to Source.
                Assert.Equal(FeedEditorForm.EditorMode.Source, Dialogs.Get<FeedEditorForm.EditorMode>(editor, "editorMode"));
            }
            finally
            {
                Stop(server);
            }
        }

        [Fact]
        public void ExportsTheSubscribeSnippetToAFile()
        {
            FeedEditorForm editor = Open();
            string snippetFile = Path.Combine(folder, "snippet.html");
            string snippet = null;
            using (Dialogs dialogs = new Dialogs())
            {
                dialogs.Then(exporter =>
                {
                    Assert.IsType<FeedExporter>(exporter);
                    snippet = Dialogs.Get<Control>(exporter, "txtYourRSSFeed").Text;
                    // This handler queues the next answer itself, for the save dialog the exporter
                    // opens from its own button.
                    dialogs.Then(d => Dialogs.Accept(Dialogs.Get<SaveFileDialog>(exporter, "FeedSaveDialog"), snippetFile));
                    Dialogs.Call(exporter, "btnSaveToFile_Click");
                    // Cancel closes the exporter; the file written by the button is what the test
                    // checks.
                    exporter.DialogResult = DialogResult.Cancel;
                });
                Dialogs.Call(editor, "ExportFile");
                Assert.Equal(0, dialogs.Pending);
            }

            Assert.Contains("feed.xml", snippet);
            Assert.Equal(snippet, File.ReadAllText(snippetFile));
        }

        [Fact]
        public void UploadsTheFeedToTheFtpServer()
        {
            string root = Directory.CreateDirectory(Path.Combine(folder, "ftp")).FullName;
            int port = FreePort();
            // pyftpdlib serves root with write access (-w) for one user with this login and
            // password, on the free port.
            Process server = Start("/usr/bin/python3", "-m pyftpdlib -i 127.0.0.1 -p " + port + " -w -d \"" + root + "\" -u feeduser -P s3cret", port);
            try
            {
                branolix.Common.Ftp.FtpProfile profile = new branolix.Common.Ftp.FtpProfile("local");
                profile.Host = "127.0.0.1";
                profile.Port = port;
                profile.Login = "feeduser";
                profile.Password = "s3cret";
                // The FTP session is static, so its profiles are replaced to make the local server
                // the only one and the selected one.
                MainForm.FtpSession.Profiles.Clear();
                MainForm.FtpSession.Profiles.Add(profile);
                MainForm.FtpSession.SelectedProfileIndex = 0;
                FeedEditorForm editor = Open();
                using (Dialogs dialogs = new Dialogs())
                {
                    // The first dialog the upload opens is simply closed. The second is the remote
                    // browser, which is told to store the file as uploaded.xml.
                    dialogs.ThenClose().Then(browser =>
                    {
                        Dialogs.Get<TextBox>(browser, "txtPath").Text = "uploaded.xml";
                        Dialogs.Call(browser, "btnOK_Click");
                        browser.DialogResult = DialogResult.OK;
                    });
                    Dialogs.Call(editor, "UploadToServer");
                    Assert.Equal(0, dialogs.Pending);
                }

                Assert.Equal(File.ReadAllText(editor.FilePath), File.ReadAllText(Path.Combine(root, "uploaded.xml")));
                // After the upload, the shared session must be disconnected again.
                Assert.Equal(WeOnlyDo.Client.States.Disconnected, MainForm.FtpSession.State);
            }
            finally
            {
                Stop(server);
            }
        }

        [Fact]
        public void AFileThatIsNoFeedDoesNotOpen()
        {
            using (Dialogs dialogs = new Dialogs())
            {
                dialogs.ThenClose();
                // OpenDocument returns null for a file that is not a feed, after showing one
                // message box.
                Assert.Null(main.OpenDocument(Write("notes.txt", "no feed here"), false, false, FeedEditorForm.EditorMode.Edit));
                Assert.Contains(Resource("strUnableToOpenFile"), dialogs.Seen.Single());
            }
        }

        [Fact]
        public void AFailedSaveIsReportedAndLeavesTheFeedOpen()
        {
            FeedEditorForm editor = Open();
            // The missing subfolder is never created, so writing the file fails.
            editor.FilePath = Path.Combine(folder, "missing", "feed.xml");
            using (Dialogs dialogs = new Dialogs())
            {
                dialogs.ThenClose();
                editor.SaveFeed();
                Assert.Equal(0, dialogs.Pending);
            }
            Assert.False(File.Exists(editor.FilePath));
            // After the failure the editor stays dirty and open, so no edit is lost.
            Assert.True(editor.IsDirty);
            Assert.Contains(editor, MainForm.OpenDocuments);
        }

        [Fact]
        public void BrokenXmlSourceIsNotSaved()
        {
            FeedEditorForm editor = Open();
            Dialogs.Call(editor, "OnSourceModeClick");
            Dialogs.Call(editor, "ToggleSourceCodeLock");
            // The unclosed tags make this text not well-formed.
            Dialogs.Get<FeedXmlEditor>(editor, "sourcePanel").SourceEditor.Document.Text = "<rss version=\"2.0\"><channel><title>Broken";
            Dialogs.Call(editor, "OnSaveClicked");

            // The file still holds the original title, so the broken source was not written.
            Assert.Equal("Test feed", Saved(editor.FilePath).SelectSingleNode("/rss/channel/title").InnerText);
        }

        [Fact]
        public void AnUnreachableValidatorIsReportedAsAnError()
        {
            // Nothing is started on this port, so the connection is refused.
            Settings.Default.FeedValidatorUrl = "http://127.0.0.1:" + FreePort() + "/check";
            FeedEditorForm editor = Open();
            using (Dialogs dialogs = new Dialogs { Ignore = WaitWindow })
            {
                dialogs.ThenClose();
                Dialogs.Call(editor, "RunValidation");
                Assert.Contains(Resource("strAnErrorOccured"), dialogs.Seen.Single());
            }
            // The failure adds no rows to the error list.
            Assert.Empty(Dialogs.Get<ListView>(editor, "errorsListView").Items);
        }

        [Fact]
        public void TheValidatorReportsWhereTheXmlIsNotWellFormed()
        {
            int port = FreePort();
            Process server = Start("python3", "\"" + Validator + "\" " + port, port);
            try
            {
                FeedValidator validator = new FeedValidator();
                validator.ValidatorUrl = "http://127.0.0.1:" + port + "/check";
                validator.SetFeedContent("<rss version=\"2.0\">\n<channel><title>a</title>\n</chanel></rss>");
                validator.Validate();

                ValidationMessage error = Assert.Single(validator.Errors);
                Assert.Equal(new object[] { "NotWellFormed", 3, 3 }, new object[] { error.Kind, error.Line, error.Column });
                Assert.Empty(validator.Warnings);
            }
            finally
            {
                Stop(server);
            }
        }
    }
}
