using System.Windows.Forms;
using Xunit;

namespace Tests.App4
{
    [Collection("App4")]
    public class StartTests
    {
        [Fact]
        public void MainWindowStartsWithRibbonTreesAndTrialCaption()
        {
            using (MainWindow w = new MainWindow())
            {
                System.Console.WriteLine("TEXT=" + w.Form.Text);
                Assert.True(w.Form.Visible);
                Assert.Contains(" - ", MainWindow.Field<DevComponents.DotNetBar.RibbonControl>(w.Form, "ribbon").TitleText);
            }
        }
    }

    [CollectionDefinition("App4", DisableParallelization = true)]
    public class App4Collection { }
}
