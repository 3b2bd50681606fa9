/*
 * Starts the main window with a local feed, a switch and a served URL on its command line, then
 * checks that it shows, marks its title as the evaluation version and opens one editor for each
 * feed in command-line order, skipping the switch.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace Tests.App4
{
    [Collection("App4")]
    public class StartTests
    {
        [Fact]
        public void MainWindowStartsInTheTrialAndOpensTheFeedsOnItsCommandLine()
        {
            string feed = Path.Combine(MainWindow.TempFolder(), "cmd.xml");
            File.WriteAllText(feed, FeedServer.Rss);
            using (FeedServer server = new FeedServer())
            using (MainWindow w = new MainWindow(feed, "/switch", server.Url))
            {
                Assert.True(w.Form.Visible);
                string caption = (string)typeof(App.MainForm).Assembly.GetType("App.AppResources").GetProperty("strEvaluationVersionCaption", MainWindow.Any).GetValue(null);
                Assert.Contains(" - " + caption, MainWindow.Field<DevComponents.DotNetBar.RibbonControl>(w.Form, "ribbon").TitleText);
                Assert.Equal(new[] { feed, server.Url }, w.Editors.Select(e => e.FilePath));
            }
        }
    }

    /// <summary>
    /// DisableParallelization keeps this collection from running at the same time as any other
    /// collection.
    /// </summary>
    [CollectionDefinition("App4", DisableParallelization = true)]
    public class App4Collection { }
}
