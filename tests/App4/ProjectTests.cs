/*
 * Runs each project command of the ribbon against a fresh MainWindow and checks the result on
 * disk, in the project model, in the open editors and in the saved settings. NewProject makes the
 * project the other tests build on, with one page, feed.xml, stored as 315feed.xml in the project
 * folder. Dialog answers go through ThenProject or ThenFile ahead of the Click that opens the
 * dialog. The App4 collection keeps these tests from running in parallel.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using App;
using Xunit;

namespace Tests.App4
{
    /// <summary>The project commands of the ribbon, each raised as the layout wires it.</summary>
    [Collection("App4")]
    public class ProjectTests
    {
        [Fact]
        public void NewProjectWritesProjectFolderFirstFeedAndOpensIt()
        {
            string root = MainWindow.TempFolder();
            using (MainWindow w = new MainWindow())
            {
                Project p = w.NewProject(root);
                Assert.Equal("Proj", p.ProjectName);
                Assert.True(File.Exists(p.FilePath), p.FilePath);
                Assert.True(File.Exists(p.ProjectFolder + "315feed.xml"));
                // The model lists the page by its plain name, while the file on disk carries the
                // prefix checked above.
                Assert.Equal(new[] { "feed.xml" }, p.Pages.Select(x => x.Name));
                Assert.Contains(w.Editors, e => e.FilePath == p.ProjectFolder + "315feed.xml");
                Assert.NotEmpty(MainWindow.Field<TreeView>(w.Form, "ProjectTree").Nodes);
            }
        }

        [Fact]
        public void OpenProjectLoadsItsTreeAndListsItAsRecent()
        {
            string root = MainWindow.TempFolder();
            string file;
            // The first window is disposed after making the project, so the second one starts with
            // nothing open and has to load the project from its file.
            using (MainWindow w = new MainWindow())
            {
                file = w.NewProject(root).FilePath;
            }
            using (MainWindow w = new MainWindow())
            {
                // The path is handed to the open-project dialog, and the ribbon button is what
                // opens that dialog.
                w.ThenFile(MainWindow.Field<OpenFileDialog>(w.Form, "openProjectDialog"), file).Click("openProjectRibbonButton");
                Assert.Equal(file, w.Form.CurrentProject.FilePath);
                Assert.Equal(new[] { "feed.xml" }, w.Form.CurrentProject.Pages.Select(x => x.Name));
                Assert.NotEmpty(MainWindow.Field<TreeView>(w.Form, "ProjectTree").Nodes);
                // The MRUList setting is compared as a whole string, so it has to hold exactly
                // this path.
                Assert.Equal(file, (string)MainWindow.Setting("MRUList"));
            }
        }

        [Fact]
        public void SaveWritesTheProjectAndCloseLetsItGo()
        {
            using (MainWindow w = new MainWindow())
            {
                Project p = w.NewProject(MainWindow.TempFolder());
                // Deleting the file first means any file found after the click was written by the
                // save command.
                File.Delete(p.FilePath);
                w.Click("saveProjectRibbonItem");
                Assert.True(File.Exists(p.FilePath));
                w.Click("closeProjectRibbonItem");
                Assert.Null(w.Form.CurrentProject);
                Assert.Empty(MainWindow.Field<TreeView>(w.Form, "ProjectTree").Nodes);
            }
        }

        [Fact]
        public void AddNewFeedWritesItIntoTheProject()
        {
            using (MainWindow w = new MainWindow())
            {
                Project p = w.NewProject(MainWindow.TempFolder());
                // Only the third argument, the file name, is given to the add-feed dialog.
                w.ThenProject(null, null, "second.xml").Click("addNewFeedRibbonItem");
                Assert.Equal(new[] { "feed.xml", "second.xml" }, p.Pages.Select(x => x.Name));
                Assert.True(File.Exists(p.ProjectFolder + "315second.xml"));
                Assert.Contains(w.Editors, e => e.FilePath == p.ProjectFolder + "315second.xml");
            }
        }

        [Fact]
        public void StandaloneFeedIsWrittenOpenedAndListedAsRecent()
        {
            string folder = MainWindow.TempFolder();
            using (MainWindow w = new MainWindow())
            {
                // The folder argument decides where the standalone feed is written, as the path
                // checked below shows.
                w.ThenProject(folder, null, "alone.xml").Click("newFeedRibbonItem");
                string path = folder + "315alone.xml";
                Assert.True(File.Exists(path));
                Assert.Contains(w.Editors, e => e.FilePath == path);
                // A standalone feed neither makes nor opens a project.
                Assert.Null(w.Form.CurrentProject);
                Assert.Equal(path, (string)MainWindow.Setting("MRUList"));
            }
        }
    }
}
