/*
 * Drives the project dialog, feed wizard, settings form and FTP profile form without a modal loop.
 * Each test sets their private controls through reflection, invokes their private handlers, and
 * then does by hand what the main form does with the dialog's result, checking the files that come
 * out. Field and Call are the reflection helpers every test goes through. Each test first sets the
 * Settings.Default values it relies on, because the dialogs read that shared object. The App3
 * collection keeps these tests from running in parallel with each other. Every test works in its
 * own GUID-named temporary folder.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using App;
using branolix.Common.Ftp;
using branolix.FeedParser;
using branolix.FeedWriter.Properties;
using DevComponents.DotNetBar.Controls;
using Tests.Ftp;
using Xunit;

namespace Tests.App3
{
    using FeedParser = branolix.FeedParser.FeedParser;

    /// <summary>
    /// The dialogs created as MainForm creates them, driven through their own handlers; what the
    /// program then does with their result is done the same way here.
    /// </summary>
    [Collection("App3")]
    public class DialogTests
    {
        /// <summary>
        /// GetField with NonPublic returns only fields declared on the runtime type itself, so the
        /// name must be a private field of the dialog class, not of a base class.
        /// </summary>
        static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// The handler gets a null sender and the given arguments, so it must have the usual
        /// two-parameter event signature. Reflection wraps anything it throws in
        /// TargetInvocationException.
        /// </summary>
        static void Call(object form, string handler, EventArgs e)
        {
            try
            {
                form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, e });
            }
            catch (TargetInvocationException ex)
            {
                // Rethrowing the inner exception through ExceptionDispatchInfo keeps its original
                // stack trace, so xunit reports the handler's own failure rather than the
                // reflection wrapper.
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
            }
        }

        /// <summary>
        /// Each call makes a new empty folder under the temporary path, named by a GUID without
        /// hyphens, so tests never see each other's files.
        /// </summary>
        static string TempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "app3-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>Presses OK as the button does: DialogResult OK, then its Click handler.</summary>
        static DialogResult PressOk(ProjectDialog dialog)
        {
            // OK is set before the handler runs so that the handler can overrule it. In the
            // taken-name case below the handler leaves None, so the value returned is whatever the
            // handler decided.
            dialog.DialogResult = DialogResult.OK;
            Call(dialog, "ButtonOK_Click", EventArgs.Empty);
            return dialog.DialogResult;
        }

        /// <summary>
        /// Show, unlike ShowDialog, returns at once while still raising Load, so the dialog fills
        /// its controls and the test can go on to drive it. Callers dispose the dialog through
        /// using.
        /// </summary>
        static ProjectDialog ShowProjectDialog(int mode, Project project)
        {
            ProjectDialog dialog = new ProjectDialog();
            dialog.ApplyMode(mode);
            dialog.Project = project;
            dialog.Show();
            return dialog;
        }

        /// <summary>
        /// "My News" becomes the feed name "mynews.feed": lower-cased, the space dropped and
        /// ".feed" added. With no template selected, SelectedTemplate is a feed type name, which
        /// GetFeedTypeByString maps to RSS 2.0.
        /// </summary>
        [Fact]
        public void NewProjectGivesTheFolderNamesAndTemplateOfANewProject()
        {
            string root = TempDir();
            // The Projects subfolder does not exist yet; pressing OK creates it, as the
            // Directory.Exists assertion shows.
            Settings.Default.DefaultLocationPath = Path.Combine(root, "Projects");
            using (ProjectDialog dialog = ShowProjectDialog(ProjectDialog.NewProjectMode, null))
            {
                Assert.Equal(Settings.Default.DefaultLocationPath, dialog.LocationPath);
                Field<TextBoxX>(dialog, "TextboxProjectName").Text = "My News";
                Assert.Equal("mynews.feed", dialog.FeedName);
                Assert.Equal(DialogResult.OK, PressOk(dialog));
                Assert.True(Directory.Exists(dialog.LocationPath));
                Assert.False(dialog.IsTemplateSelected);

                // As NewProject: the project folder, the first feed of the chosen type and the project file.
                Project project = new Project((MainForm)null);
                project.ProjectName = dialog.ProjectName;
                project.ProjectFolder = Path.Combine(dialog.LocationPath, dialog.ProjectName);
                ItemRecord page = new ItemRecord();
                page.Name = dialog.FeedName;
                // The page title carries the chosen template; here it is the type name that the
                // next lines turn back into a FeedType.
                page.Title = dialog.SelectedTemplate;
                project.Pages.Add(page);
                Directory.CreateDirectory(project.ProjectFolder);
                FeedParser parser = new FeedParser();
                parser.CreateFeed(FeedParser.GetFeedTypeByString(page.Title));
                parser.Feeds[0].Save(Path.Combine(project.ProjectFolder, page.Name));
                // The project file is written and then read back by the path constructor, so the
                // page name is checked after a real round trip. FindOrAddFeed parses the saved
                // feed file to check its type.
                Assert.True(project.SaveFile(Path.Combine(project.ProjectFolder, "project.xml")));
                Assert.Equal(FeedType.xtRSS20, Project.FindOrAddFeed(Path.Combine(project.ProjectFolder, page.Name)).FeedInfos.Type);
                Assert.Equal("mynews.feed", new Project(Path.Combine(project.ProjectFolder, "project.xml"), null).Pages[0].Name);
            }
        }

        /// <summary>
        /// A saved Atom feed listed in FeedTemplates appears in the template list under its title
        /// "Weekly". Selecting it makes SelectedTemplate the file's path rather than a type name.
        /// </summary>
        [Fact]
        public void AddFeedToProjectOffersSavedTemplatesAndRefusesATakenName()
        {
            string root = TempDir();
            string template = Path.Combine(root, "Weekly.xml");
            FeedParser parser = new FeedParser();
            parser.CreateFeed(FeedType.xtAtom);
            parser.Feeds[0].FeedInfos.Title = "Weekly";
            parser.Feeds[0].Save(template);
            Settings.Default.FeedTemplates = new StringCollection { template };
            Project project = new Project((MainForm)null);
            project.ProjectName = "Site";
            project.rootFolder = root;
            project.ProjectFolder = root;
            // This existing page is the name the first OK press must refuse.
            project.Pages.Add(new ItemRecord { Name = "news.feed" });

            using (ProjectDialog dialog = ShowProjectDialog(ProjectDialog.ViewFeedMode, project))
            {
                Assert.Equal(root, dialog.LocationPath);
                Assert.Equal("Site", dialog.ProjectName);
                // Single fails unless exactly one listed template is titled "Weekly", so both a
                // missing and a duplicated entry are caught here.
                ListViewItem saved = Field<ListViewEx>(dialog, "listviewTemplates").Items.Cast<ListViewItem>().Single(i => i.Text == "Weekly");
                saved.Selected = true;
                Assert.True(dialog.IsTemplateSelected);
                Assert.Equal(template, dialog.SelectedTemplate);

                Field<TextBoxX>(dialog, "TextboxFeedName").Text = "news.feed";
                // The taken name makes the handler show one modal message. The queued OK answers
                // it, and Pending being zero proves the message was actually shown.
                using (ModalAnswer answer = new ModalAnswer().Then(DialogResult.OK))
                {
                    Assert.Equal(DialogResult.None, PressOk(dialog));
                    Assert.Equal(0, answer.Pending);
                }
                Field<TextBoxX>(dialog, "TextboxFeedName").Text = "weekly.feed";
                Assert.Equal(DialogResult.OK, PressOk(dialog));

                // As AddNewFeedToProject: the template is saved without its items under the new name.
                Parser feed = Project.FindOrAddFeed(dialog.SelectedTemplate);
                feed.FeedItems.Clear();
                feed.Save(Path.Combine(project.ProjectFolder, dialog.FeedName));
                Assert.Equal(FeedType.xtAtom, Project.FindOrAddFeed(Path.Combine(root, "weekly.feed")).FeedInfos.Type);
            }
        }

        /// <summary>
        /// With no project, the template list holds the built-in types by name. Choosing PODCAST
        /// makes SelectedTemplate a type name that maps to xtPodcast.
        /// </summary>
        [Fact]
        public void StandaloneFeedGivesLocationNameAndFeedType()
        {
            string root = TempDir();
            Settings.Default.DefaultLocationPath = root;
            using (ProjectDialog dialog = ShowProjectDialog(ProjectDialog.NewFeedMode, null))
            {
                Assert.Equal(root, dialog.LocationPath);
                Field<TextBoxX>(dialog, "TextboxFeedName").Text = "solo.xml";
                Field<ListViewEx>(dialog, "listviewTemplates").Items.Cast<ListViewItem>().Single(i => i.Text == "PODCAST").Selected = true;
                Assert.Equal(DialogResult.OK, PressOk(dialog));

                // As CreateDocument: a new feed of the chosen type at the chosen place.
                FeedParser parser = new FeedParser();
                parser.CreateFeed(FeedParser.GetFeedTypeByString(dialog.SelectedTemplate));
                parser.Feeds[0].Save(Path.Combine(dialog.LocationPath, dialog.FeedName));
                Assert.Equal(FeedType.xtPodcast, Project.FindOrAddFeed(Path.Combine(root, "solo.xml")).FeedInfos.Type);
            }
        }

        /// <summary>
        /// Both boxes are filled first so OK starts enabled. Then a whitespace-only name in the box
        /// the mode requires must disable it, so blank names count as empty.
        /// </summary>
        [Theory]
        [InlineData(ProjectDialog.NewProjectMode, "TextboxProjectName")]
        [InlineData(ProjectDialog.NewFeedMode, "TextboxFeedName")]
        public void AnEmptyNameKeepsOkDisabled(int mode, string nameBox)
        {
            Settings.Default.DefaultLocationPath = TempDir();
            using (ProjectDialog dialog = ShowProjectDialog(mode, null))
            {
                Field<TextBoxX>(dialog, "TextboxProjectName").Text = "Project";
                Field<TextBoxX>(dialog, "TextboxFeedName").Text = "feed.xml";
                Assert.True(Field<Button>(dialog, "ButtonOK").Enabled);
                Field<TextBoxX>(dialog, nameBox).Text = "  ";
                Assert.False(Field<Button>(dialog, "ButtonOK").Enabled);
            }
        }

        [Fact]
        public void FeedWizardCreatesAFeedOfTheChosenTypeWithTitleAndLink()
        {
            string root = TempDir();
            Project project = new Project((MainForm)null);
            project.ProjectFolder = root;
            FeedWizardForm wizard = new FeedWizardForm(project);
            Call(wizard, "WizAddFeed_Load", EventArgs.Empty);
            Field<RadioButton>(wizard, "optWebFeed").Checked = true;
            ComboBoxEx types = Field<ComboBoxEx>(wizard, "cboFeedType");
            types.SelectedItem = types.Items.Cast<DevComponents.Editors.ComboItem>().Single(i => i.Text == "PODCAST");
            CancelEventArgs next = new CancelEventArgs();
            Call(wizard, "wizardPage1_NextButtonClick", next);
            Assert.False(next.Cancel);

            Field<TextBoxX>(wizard, "txtLink").Text = "http://127.0.0.1/wiz/";
            foreach (char key in "My Show")
            {
                // Appending one character at a time raises a text change per key, as typing would,
                // and the link must still end up built from the whole title.
                Field<TextBoxX>(wizard, "txtTitle").Text += key;
            }
            Assert.Equal("http://127.0.0.1/wiz/myshow/index.xml", Field<TextBoxX>(wizard, "txtLink").Text);
            // Finish sets DialogResult to OK and exposes the created parser as SelectedFeed. Its
            // first feed carries the type, title and link that were entered.
            Call(wizard, "wizardPage2_FinishButtonClick", new CancelEventArgs());
            Assert.Equal(DialogResult.OK, wizard.DialogResult);

            Parser feed = wizard.SelectedFeed.Feeds[0];
            Assert.Equal(FeedType.xtPodcast, feed.FeedInfos.Type);
            Assert.Equal("My Show", feed.FeedInfos.Title);
            Assert.Equal("http://127.0.0.1/wiz/myshow/index.xml", feed.FeedInfos.Link);
        }

        /// <summary>
        /// The form is filled from the settings, changed and saved through its button. Reload then
        /// discards the in-memory values and reads the stored ones, proving the change was
        /// persisted. Reset, confirmed by the queued Yes, brings AutoDate back to true and points
        /// the location at the default feeds folder.
        /// </summary>
        [Fact]
        public void SettingsFormSavesChangedSettingsAndResetsThem()
        {
            string location = TempDir();
            Settings.Default.AutoDate = true;
            SettingsForm form = new SettingsForm();
            Call(form, "LoadSettingValues", EventArgs.Empty);
            Field<TextBoxX>(form, "txtDefLocationPath").Text = location;
            Field<CheckBoxX>(form, "cbxAutoAddDate").Checked = false;
            Call(form, "buttonX1_Click", EventArgs.Empty);
            // ApplicationSettingsBase.Reload rereads persistent storage, so the assertions below
            // check saved values, not just assigned ones.
            Settings.Default.Reload();
            Assert.Equal(location, Settings.Default.DefaultLocationPath);
            Assert.False(Settings.Default.AutoDate);

            using (ModalAnswer answer = new ModalAnswer().Then(DialogResult.Yes))
            {
                Call(form, "ResetToDefaultSettings", null);
            }
            Assert.True(Settings.Default.AutoDate);
            Assert.EndsWith(AppResources.strMyFeedsFolder, Settings.Default.DefaultLocationPath);
        }

        /// <summary>
        /// Every default is read from a fresh instance, saved, and read back by a second instance.
        /// Assert.Equal compares the two sequences element by element, so any setting whose value
        /// changes through serialization fails the test.
        /// </summary>
        [Fact]
        public void EverySettingsDefaultReadsBackTheSameAfterTheFirstSave()
        {
            // A fresh home: the settings file is made in a new data folder.
            string saved = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", TempDir());
            try
            {
                Settings first = new Settings();
                // Fixing the names in an array keeps defaults and reloaded values in the same
                // order for the pairwise comparison.
                string[] names = first.Properties.Cast<System.Configuration.SettingsProperty>().Select(p => p.Name).ToArray();
                object[] defaults = names.Select(n => first[n]).ToArray();
                first.Save();
                Settings reloaded = new Settings();
                Assert.Equal(defaults, names.Select(n => reloaded[n]));
            }
            finally
            {
                // The variable is restored even when an assertion throws, so later tests use the
                // usual settings location.
                Environment.SetEnvironmentVariable("XDG_DATA_HOME", saved);
            }
        }

        /// <summary>
        /// The form lists the client's profiles in the order they were added. SaveChanges stores
        /// the two chosen names in the project's Lists pair as Key and Value and marks the project
        /// dirty. A save and reopen proves the choice is written to the project file.
        /// </summary>
        [Fact]
        public void FtpProfileFormStoresTheChosenProfilesInTheProject()
        {
            string root = TempDir();
            FtpClient client = new FtpClient();
            client.Profiles.Add(new FtpProfile("Feeds server"));
            client.Profiles.Add(new FtpProfile("Media server"));
            Project project = new Project((MainForm)null);
            project.ProjectName = "Site";
            project.ProjectFolder = root;
            TreeView tree = new TreeView();
            DevComponents.DotNetBar.SuperTooltip tooltip = new DevComponents.DotNetBar.SuperTooltip();

            // The form receives references to the test's own project, tree, tooltip and client, so
            // the project it changes is the one asserted on below.
            FtpProfileForm form = new FtpProfileForm(ref project, ref tree, ref tooltip, true, ref client);
            ComboBoxEx pages = Field<ComboBoxEx>(form, "cbFTPProfiles");
            ComboBoxEx enclosures = Field<ComboBoxEx>(form, "cbFTPProfilesTo");
            Assert.Equal(new[] { "Feeds server", "Media server" }, pages.Items.Cast<object>().Select(o => o.ToString()).ToArray());
            pages.Text = "Feeds server";
            enclosures.Text = "Media server";
            form.SaveChanges();
            Assert.True(project.IsDirty);

            string file = Path.Combine(root, "project.xml");
            Assert.True(project.SaveFile(file));
            Project reopened = new Project(file, null);
            Assert.Equal("Feeds server", reopened.Lists.Key);
            Assert.Equal("Media server", reopened.Lists.Value);
        }
    }
}
