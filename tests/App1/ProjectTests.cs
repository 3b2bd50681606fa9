/*
 * Builds a project in its own temporary folder, saves it, opens the file again and checks that the
 * content and the tree drawn by BuildTree are unchanged. Tree and Walk flatten that tree into
 * indented text lines so that two trees can be compared as lists. Other tests cover a renamed
 * project file being refused by IsValid and repaired by NormalizePaths, a truncated file,
 * enclosure addresses and preview image sizing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using App;
using Xunit;

namespace Tests.App1
{
    /// <summary>
    /// A project as the main window makes, saves and opens it: Project.SaveFile, new
    /// Project(file), the IsValid/NormalizePaths repair and BuildTree.
    /// </summary>
    [Collection("App1")]
    public class ProjectTests
    {
        static string NewFolder()
        {
            // The "N" format gives 32 hex digits without dashes, so each test gets a folder no
            // other test shares.
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "app1-" + Guid.NewGuid().ToString("N"))).FullName;
        }

        /// <summary>A project in root/name with one item of each kind and both FTP profiles chosen.</summary>
        static Project MakeProject(string root, string name)
        {
            // The cast picks the constructor for a new project; passing a file path instead calls
            // the constructor that opens a saved one.
            Project project = new Project((MainForm)null);
            project.ProjectName = name;
            project.rootFolder = root;
            project.ProjectFolder = Directory.CreateDirectory(Path.Combine(root, name)).FullName;
            project.EnclosureFolder = Path.Combine(project.ProjectFolder, "media");
            project.Pages.Add(new ItemRecord { Name = "news.xml", Title = "RSS 2.0", Description = "0f3c", IsActive = true });
            project.Pages.Add(new ItemRecord { Name = "podcast.xml", Title = "Podcast", Description = "", IsActive = false });
            project.AddEnclosure("song.mp3", "sound");
            project.AddEnclosure("cover.png", "image");
            project.AddStylesheet("feed.xsl");
            project.AddAggregator("all.opml");
            // Key and Value hold the names of the FTP profiles for pages and for media, and both
            // must survive saving and opening.
            project.Lists.Key = "pages-ftp";
            project.Lists.Value = "media-ftp";
            project.Homepage = "http://127.0.0.1/feeds";
            project.Copyright = "http://127.0.0.1/media";
            return project;
        }

        static List<string> Tree(Project project)
        {
            TreeView view = new TreeView();
            DevComponents.DotNetBar.SuperTooltip tooltip = new DevComponents.DotNetBar.SuperTooltip();
            // BuildTree takes the view and the tooltip by ref, so both must exist before the call.
            project.BuildTree(ref view, ref tooltip);
            List<string> lines = new List<string>();
            Walk(view.Nodes, "", lines);
            return lines;
        }

        static void Walk(TreeNodeCollection nodes, string indent, List<string> lines)
        {
            foreach (TreeNode node in nodes)
            {
                LabeledData data = node.Tag as LabeledData;
                // Each node becomes a line such as "news.xml [1 control_feed_node]": its text, its
                // image index, and the LabeledData label, or the raw Tag when the Tag is not a
                // LabeledData.
                lines.Add(indent + node.Text + " [" + node.ImageIndex + " " + (data != null ? data.Label : node.Tag) + "]");
                Walk(node.Nodes, indent + "  ", lines);
            }
        }

        [Fact]
        public void ProjectSavedAndOpenedAgainHasSameContentAndTree()
        {
            string root = NewFolder();
            Project project = MakeProject(root, "Site");
            string file = Path.Combine(project.ProjectFolder, "Site.fwp");
            project.FilePath = file;
            // The tree is taken before saving so it can be compared with the tree of the reopened
            // project.
            List<string> tree = Tree(project);

            Assert.True(project.SaveFile(file));
            Project opened = new Project(file, null);

            Assert.True(opened.IsValid(file));
            Assert.Equal("Site", opened.ProjectName);
            Assert.Equal(project.ProjectFolder, opened.ProjectFolder);
            Assert.Equal(root, opened.rootFolder);
            Assert.Equal(file, opened.FilePath);
            Assert.Equal(project.Pages.Select(p => p.Name + "|" + p.Title + "|" + p.Description + "|" + p.IsActive),
                         opened.Pages.Select(p => p.Name + "|" + p.Title + "|" + p.Description + "|" + p.IsActive));
            Assert.Equal(project.Enclosures.Select(p => p.Name + "|" + p.Title), opened.Enclosures.Select(p => p.Name + "|" + p.Title));
            Assert.Equal(new[] { "feed.xsl" }, opened.Stylesheets.Select(p => p.Name));
            Assert.Equal(new[] { "all.opml" }, opened.Aggregators.Select(p => p.Name));
            Assert.Equal("pages-ftp", opened.Lists.Key);
            Assert.Equal("media-ftp", opened.Lists.Value);
            // Both addresses were set without a trailing slash and come back with one after the
            // save and reopen.
            Assert.Equal("http://127.0.0.1/feeds/", opened.Homepage);
            Assert.Equal("http://127.0.0.1/media/", opened.Copyright);
            Assert.Equal(tree, Tree(opened));
            // Pages come first, then Stylesheets and Aggregators, then the media folder. cover.png
            // is listed before song.mp3 even though it was added second, and the two have
            // different image indexes.
            Assert.Equal(new[] { "Site [0 treeview_node_with_projects]", "  news.xml [1 control_feed_node]", "  podcast.xml [1 control_feed_node]",
                "  Stylesheets [6 treeview_node_with__style_sheets]", "    feed.xsl [8 control_feed_node]",
                "  Aggregators [7 treeview_node_with__aggregators]", "    all.opml [9 control_feed_node]",
                "  media [2 control_enclosure_folder_node]", "    cover.png [3 control_enclosure_node]", "    song.mp3 [5 control_enclosure_node]" }, tree);
            Directory.Delete(root, true);
        }

        /// <summary>
        /// Opening a project file that was renamed or moved: IsValid refuses it and NormalizePaths
        /// takes name and paths from the file, as the main window does before loading it.
        /// </summary>
        [Fact]
        public void RenamedProjectFileIsRepairedFromItsLocation()
        {
            string root = NewFolder();
            Project project = MakeProject(root, "Site");
            // The file name "Renamed" differs from the project name "Site", which is what makes
            // IsValid refuse the opened project.
            string file = Path.Combine(project.ProjectFolder, "Renamed.fwp");
            Assert.True(project.SaveFile(file));

            Project opened = new Project(file, null);
            Assert.False(opened.IsValid(file));
            // NormalizePaths takes the project name "Renamed" from the file name and sets FilePath
            // to the file, after which IsValid accepts it.
            opened.NormalizePaths(file);

            Assert.True(opened.IsValid(file));
            Assert.Equal("Renamed", opened.ProjectName);
            Assert.Equal(file, opened.FilePath);
            Assert.Equal(2, opened.Pages.Count);
            Directory.Delete(root, true);
        }

        [Fact]
        public void UnreadableProjectFileGivesAnEmptyInvalidProject()
        {
            string root = NewFolder();
            string file = Path.Combine(root, "broken.fwp");
            // The XML stops before its elements are closed, so it cannot be read as a whole
            // document.
            File.WriteAllText(file, "<branolix_feedwriter_project><feed_files><feed_file>a.xml</feed_file>");

            Project opened = new Project(file, null);

            Assert.Empty(opened.Pages);
            Assert.False(opened.IsValid(file));
            Directory.Delete(root, true);
        }

        /// <summary>Enclosure addresses are the media address (ending in "/") plus the file name.</summary>
        [Fact]
        public void EnclosureUrlsJoinTheMediaAddress()
        {
            Project project = MakeProject(NewFolder(), "Site");

            Assert.Equal(new[] { "http://127.0.0.1/media/song.mp3", "http://127.0.0.1/media/cover.png" }, project.GetEnclosureUrls());
            Assert.Equal(new[] { "http://127.0.0.1/media/cover.png" }, project.GetEnclosureUrlsOfType());
            project.Copyright = string.Empty;
            // With no media address the result is null rather than an empty array.
            Assert.Null(project.GetEnclosureUrls());
        }

        /// <summary>An image enclosure's tooltip preview keeps its shape inside the 128-pixel box.</summary>
        [Fact]
        public void PreviewImageKeepsItsAspectRatioInsideTheBox()
        {
            using (System.Drawing.Bitmap wide = new System.Drawing.Bitmap(300, 150))
            using (System.Drawing.Bitmap tall = new System.Drawing.Bitmap(50, 100))
            {
                // 300x150 is scaled by 128/300 to 128x64. The 50x100 image is enlarged by 128/100
                // to 64x128, so the longer side fills the box.
                Assert.Equal(new System.Drawing.Size(128, 64), Project.ResizeImage(wide, 128, 128).Size);
                Assert.Equal(new System.Drawing.Size(64, 128), Project.ResizeImage(tall, 128, 128).Size);
            }
        }
    }
}
