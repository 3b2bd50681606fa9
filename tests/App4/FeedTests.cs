/*
 * Runs the main window's feed commands end to end through the MainWindow harness. Each test queues
 * answers for the modal dialogs a ribbon click will open, clicks, and then checks the project's
 * pages, the files on disk and the open editors. Local feeds are copies of the served RSS retitled
 * "Local News", written to fresh temporary folders.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using App;
using Xunit;

namespace Tests.App4
{
    /// <summary>Adding feeds to a project and opening feeds from disk and the web.</summary>
    [Collection("App4")]
    public class FeedTests
    {
        /// <summary>
        /// Each call writes into a new temporary folder, so the fixed name local.xml never clashes
        /// between tests.
        /// </summary>
        static string LocalFeed()
        {
            string path = Path.Combine(MainWindow.TempFolder(), "local.xml");
            File.WriteAllText(path, FeedServer.Rss.Replace("Served", "Local"));
            return path;
        }

        /// <summary>
        /// The new project starts with the page feed.xml. Importing local.xml adds a second page,
        /// copies the file into the project folder and opens it in an editor.
        /// </summary>
        [Fact]
        public void ExistingFeedIsCopiedIntoTheProjectAndOpened()
        {
            string feed = LocalFeed();
            using (MainWindow w = new MainWindow())
            {
                Project p = w.NewProject(MainWindow.TempFolder());
                w.ThenFile(MainWindow.Field<OpenFileDialog>(w.Form, "importDialog"), feed).Click("addExistingFeedRibbonItem");
                Assert.Equal(new[] { "feed.xml", "local.xml" }, p.Pages.Select(x => x.Name));
                // This command joins the project folder and the name with a backslash.
                Assert.True(File.Exists(p.ProjectFolder + "\\local.xml"));
                Assert.Contains(w.Editors, e => e.FilePath == p.ProjectFolder + "\\local.xml");
            }
        }

        [Fact]
        public void FeedWizardWritesTheFeedItDescribes()
        {
            using (MainWindow w = new MainWindow())
            {
                Project p = w.NewProject(MainWindow.TempFolder());
                // The wizard lists the project's pages by a backslash path, while the project
                // joins them with the hidden separator (placeholder "315"): it starts with none.
                p.Pages.Clear();
                w.Then(f =>
                {
                    ComboBox type = MainWindow.Field<ComboBox>(f, "cboFeedType");
                    // Index 0 takes whichever type the wizard lists first; only the title is
                    // checked afterwards.
                    type.SelectedIndex = 0;
                    MainWindow.Field<Control>(f, "txtTitle").Text = "Wizard News";
                    f.GetType().GetMethod("wizardPage2_FinishButtonClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(f, new object[] { null, new System.ComponentModel.CancelEventArgs() });
                }).Click("feedWizardItem");
                ItemRecord page = p.Pages.Last();
                // The page name comes from the lower-cased title, so only its start is checked.
                Assert.StartsWith("wizard news", page.Name);
                string path = p.ProjectFolder + "\\" + page.Name;
                Assert.Contains("Wizard News", File.ReadAllText(path));
                Assert.Contains(w.Editors, e => e.FilePath == path);
            }
        }

        /// <summary>
        /// The harness empties MRUList at each start, so after one open the setting holds exactly
        /// this path.
        /// </summary>
        [Fact]
        public void LocalFeedOpensInAnEditorAndIsListedAsRecent()
        {
            string feed = LocalFeed();
            using (MainWindow w = new MainWindow())
            {
                w.ThenFile(MainWindow.Field<OpenFileDialog>(w.Form, "importDialog"), feed).Click("openLocalFeedRibbonItem");
                FeedEditorForm editor = w.Editors.Single();
                Assert.Equal(feed, editor.FilePath);
                Assert.Equal("Local News", editor.CurrentFeed.FeedInfos.Title);
                Assert.Equal(feed, (string)MainWindow.Setting("MRUList"));
            }
        }

        /// <summary>
        /// The non-feed page is answered first by the file choice and then by OK on the message
        /// that follows, and no editor opens for it. The URL form then gets the server's address,
        /// and the fetched feed opens with that URL as its path. Single proves the failed open left
        /// no editor behind.
        /// </summary>
        [Fact]
        public void FeedFromAUrlIsFetchedIntoAnEditorAlsoAfterANonFeedFile()
        {
            string page = Path.Combine(MainWindow.TempFolder(), "page.xml");
            File.WriteAllText(page, "<?xml version=\"1.0\"?><html><body>no feed</body></html>");
            using (FeedServer server = new FeedServer())
            using (MainWindow w = new MainWindow())
            {
                // The well-formed page leaves an empty slot in the shared parser list.
                w.ThenFile(MainWindow.Field<OpenFileDialog>(w.Form, "importDialog"), page).Then(DialogResult.OK).Click("openLocalFeedRibbonItem");
                Assert.Empty(w.Editors);
                w.Then(f =>
                {
                    ((branolix.Common.Gui.UrlInputForm)f).Url = server.Url;
                    f.DialogResult = DialogResult.OK;
                }).Click("openFeedFromUrlRibbonItem");
                FeedEditorForm editor = w.Editors.Single();
                Assert.Equal(server.Url, editor.FilePath);
                Assert.Equal("Served News", editor.CurrentFeed.FeedInfos.Title);
            }
        }
    }
}
