/*
 * Drives the remote browser and the profile editor against the local FTP server fixture by calling
 * the forms' private event handlers through reflection, on the test thread, and checks both the
 * server's folder and the list the form shows. A handler that opens a modal prompt blocks until
 * ModalAnswer or Dialogs closes it, so each answer is queued before the click that needs it, and
 * the answers are used in queue order. Pending and Unexpected at the end show that every queued
 * answer was used and no extra dialog appeared.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using branolix.Common.Ftp;
using Xunit;

namespace Tests.Ftp
{
    /// <summary>
    /// The remote picker and the profile editor, driven through their own handlers; the modal
    /// prompts and message boxes they open are answered by ModalAnswer.
    /// </summary>
    [Collection("Ftp")]
    public class FtpFormsTests
    {
        /// <summary>
        /// Shared through the "Ftp" collection; it supplies the server's disk paths, its port and
        /// ready-made profiles.
        /// </summary>
        readonly FtpServerFixture server;

        public FtpFormsTests(FtpServerFixture server)
        {
            this.server = server;
        }

        /// <summary>
        /// Looks up an instance field, public or not, by its exact name; a name that is not found
        /// makes GetField return null, and the test then ends with an exception.
        /// </summary>
        static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(form);
        }

        static void Click(object form, string handler)
        {
            // Calls the handler directly with a null sender and EventArgs.Empty, so it runs to
            // completion before this returns; only non-public instance handlers are found.
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        static string[] Names(BrowserForm form)
        {
            // Sorted so the checks do not depend on the order the server lists entries; the
            // expected arrays are written in that sorted order.
            return Field<ListView>(form, "lvwItemList").Items.Cast<ListViewItem>().Select(i => i.Text).OrderBy(t => t).ToArray();
        }

        static void Select(BrowserForm form, string name)
        {
            ListView list = Field<ListView>(form, "lvwItemList");
            foreach (ListViewItem item in list.Items)
            {
                item.Selected = (item.Text == name);
            }
        }

        static string PathLabel(BrowserForm form)
        {
            return Field<DevComponents.DotNetBar.LabelItem>(form, "lblPath").Text;
        }

        [Fact]
        public void BrowserListsNavigatesMakesRenamesAndDeletes()
        {
            // Builds browse/a.txt and browse/sub/b.txt on the server's disk, and StartFolder makes
            // the browser open in /browse/.
            Directory.CreateDirectory(server.ServerPath("browse/sub"));
            File.WriteAllText(server.ServerPath("browse/a.txt"), "a");
            File.WriteAllText(server.ServerPath("browse/sub/b.txt"), "b");
            FtpProfile profile = server.Profile("browse");
            profile.StartFolder = "/browse/";
            FtpClient client = new FtpClient();
            Assert.True(client.Connect(profile), client.ErrorMessage);

            using (BrowserForm form = new BrowserForm(client))
            using (ModalAnswer answer = new ModalAnswer())
            {
                // Lets two items be selected at once for the delete below.
                form.MultiSelect = true;
                // Show, not ShowDialog, so the test keeps control of this thread while the form
                // shows its first listing.
                form.Show();
                Assert.Equal("/browse/", PathLabel(form));
                Assert.Equal(new[] { "..", "a.txt", "sub" }, Names(form));

                Select(form, "sub");
                // With the folder "sub" selected, the double-click enters it; btnUp_Click then
                // returns to the parent.
                Click(form, "lvwItemList_DoubleClick");
                Assert.Equal("/browse/sub/", PathLabel(form));
                Assert.Equal(new[] { "..", "b.txt" }, Names(form));
                Click(form, "btnUp_Click");
                Assert.Equal("/browse/", PathLabel(form));

                // Answers the name prompt that btnNewFolder_Click opens: "made" is typed and OK
                // pressed.
                answer.Then(DialogResult.OK, "made");
                Click(form, "btnNewFolder_Click");
                Assert.True(Directory.Exists(server.ServerPath("browse/made")));
                Assert.Contains("made", Names(form));

                answer.Then(DialogResult.OK, "renamed.txt");
                Select(form, "a.txt");
                Click(form, "btnRename_Click");
                Assert.True(File.Exists(server.ServerPath("browse/renamed.txt")));
                Assert.Equal(new[] { "..", "made", "renamed.txt", "sub" }, Names(form));

                // One Yes answers the single confirmation for both selected items; Pending 0 later
                // shows it was used.
                answer.Then(DialogResult.Yes);
                Select(form, "made");
                Field<ListView>(form, "lvwItemList").Items.Cast<ListViewItem>().First(i => i.Text == "renamed.txt").Selected = true;
                Click(form, "btnDelete_Click");
                Assert.False(Directory.Exists(server.ServerPath("browse/made")));
                Assert.False(File.Exists(server.ServerPath("browse/renamed.txt")));
                Assert.Equal(new[] { "..", "sub" }, Names(form));
                Assert.Equal(0, answer.Pending);
                Assert.Equal(0, answer.Unexpected);
            }
            // Disconnects after the form and the answerer are disposed.
            client.Disconnect();
        }

        [Fact]
        public void PickersReturnOnlyAnExistingFolderAndTheFileNamedLast()
        {
            Directory.CreateDirectory(server.ServerPath("pick/sub"));
            FtpProfile profile = server.Profile("pick");
            profile.StartFolder = "/pick/";
            FtpClient client = new FtpClient();
            Assert.True(client.Connect(profile), client.ErrorMessage);

            using (ModalAnswer answer = new ModalAnswer())
            {
                // A missing folder keeps the picker open with a message; an existing one is taken.
                answer.Then(DialogResult.OK, "none").Then(DialogResult.OK).Then(DialogResult.OK, "sub");
                Assert.Equal("/pick/sub/", client.SelectFolderDialog(true));
                // Seen[0] is the picker that got "none"; Seen[1] is the message that followed it.
                Assert.Contains(branolix.Common.Gui.Strings.LblFolderNotFound, answer.Seen[1]);
                // An OK with an empty name box keeps the file picker open; the name typed then is
                // the one returned.
                answer.Then(DialogResult.OK, "").Then(DialogResult.OK).Then(DialogResult.OK, "new.xml");
                // The name typed in the last answer is joined to the start folder, giving
                // /pick/new.xml.
                Assert.Equal("/pick/new.xml", client.SelectFileDialog(false, false));
                Assert.Equal(0, answer.Unexpected);
            }
            // After the picker, the transfer behind the progress dialog runs on other threads.
            string local = Path.Combine(Path.GetTempPath(), "pick-" + Guid.NewGuid().ToString("N") + ".txt");
            File.WriteAllText(local, "picked");
            Assert.True(client.UploadFile(local, "/pick/sub/a.txt"), client.ErrorMessage);
            Assert.Equal("picked", File.ReadAllText(server.ServerPath("pick/sub/a.txt")));
            client.Disconnect();
        }

        [Fact]
        public void ProfileChosenAfterARestartKeepsItsValuesThroughATestBoxAndOkSavesThem()
        {
            // As after a restart: the saved profiles are listed with none chosen.
            FtpClient client = new FtpClient();
            // The first profile uses implicit TLS, so choosing it fills the form with another
            // protocol before LocalA is chosen.
            FtpProfile implicitTls = server.Profile("Implicit");
            implicitTls.Protocol = WeOnlyDo.Client.Protocols.FTPSImplicit;
            client.Profiles.Add(implicitTls);
            client.Profiles.Add(server.Profile("LocalA", "wrong"));
            // Read while the editor is open and checked after it closes.
            bool editable = false;
            using (Dialogs dialogs = new Dialogs())
            {
                dialogs.Then(form =>
                {
                    // Choosing index 0 and then index 1 makes the form switch profiles, as a user
                    // would after a restart.
                    Field<ComboBox>(form, "cbProfile").SelectedIndex = 0;
                    // LocalA keeps its own port, though the protocol shown before was another.
                    Field<ComboBox>(form, "cbProfile").SelectedIndex = 1;
                    editable = Field<Control>(form, "gpnlConnection").Enabled && Field<Control>(form, "btnTestConnection").Enabled;
                    // The password typed in the box replaces the one LocalA was created with.
                    Field<TextBox>(form, "txtPassword").Text = FtpServerFixture.Password;
                    Click(form, "btnTestConnection_Click");
                    Field<Button>(form, "btnOK").PerformClick();
                }).ThenClose();
                // ManageProfiles returns only after the editor closes through btnOK.
                Assert.True(client.ManageProfiles(true, false));
                Assert.Contains(branolix.Common.Gui.Language.TestConnectionSuccessful, dialogs.Seen.Last());
            }

            Assert.True(editable);
            // The profile chosen in the editor must hold the values shown in the form, including
            // its own port and the password typed.
            FtpProfile saved = client.Profiles[client.SelectedProfileIndex];
            Assert.Equal(new object[] { "127.0.0.1", server.Port, FtpServerFixture.User, FtpServerFixture.Password, 10 },
                new object[] { saved.Host, saved.Port, saved.Login, saved.Password, saved.ConnectionTimeout });
        }

        [Fact]
        public void ProfileEditorCreatesTestsRenamesAndDeletesAProfile()
        {
            // Starts with no profiles, so the first new profile is the only entry in the list.
            FtpClient client = new FtpClient();

            using (ProfileForm form = new ProfileForm(client, true, false))
            using (ModalAnswer answer = new ModalAnswer())
            {
                form.Show();
                // Answers the name prompt of btnNewProfile_Click with "Server".
                answer.Then(DialogResult.OK, "Server");
                Click(form, "btnNewProfile_Click");
                Assert.Equal("Server", Assert.Single(client.Profiles).ProfileName);

                Field<TextBox>(form, "txtHost").Text = "127.0.0.1";
                Field<TextBox>(form, "txtLogin").Text = FtpServerFixture.User;
                Field<TextBox>(form, "txtPassword").Text = FtpServerFixture.Password;
                Field<DevComponents.Editors.IntegerInput>(form, "inputPort").Value = server.Port;
                answer.Then(DialogResult.OK);
                Click(form, "btnTestConnection_Click");
                Assert.Contains(branolix.Common.Gui.Language.TestConnectionSuccessful, answer.Seen.Last());
                // A successful test keeps the profile's port as entered and leaves the client
                // disconnected.
                Assert.Equal(server.Port, client.Profiles[0].Port);
                Assert.Equal(WeOnlyDo.Client.States.Disconnected, client.State);

                // With a wrong password the same test ends in the error message instead.
                Field<TextBox>(form, "txtPassword").Text = "not-the-password";
                answer.Then(DialogResult.OK);
                Click(form, "btnTestConnection_Click");
                Assert.Contains(branolix.Common.Gui.Language.TestConnectionError, answer.Seen.Last());

                answer.Then(DialogResult.OK, "Renamed");
                Click(form, "btnRenameProfile_Click");
                Assert.Equal("Renamed", client.Profiles[0].ProfileName);

                // A second profile named "Renamed" is refused: the prompt gets the name, then the
                // ProfileNameInvalid message is answered with OK, and the list still holds one
                // profile.
                answer.Then(DialogResult.OK, "Renamed").Then(DialogResult.OK);
                Click(form, "btnNewProfile_Click");
                Assert.Single(client.Profiles);
                Assert.Contains(branolix.Common.Gui.Strings.ProfileNameInvalid, answer.Seen.Last());

                // Removing the edited profile from the list raises the "save changes?" question.
                answer.Then(DialogResult.Yes).Then(DialogResult.No);
                // Yes confirms the deletion; the No that follows answers the question about saving
                // changes.
                Click(form, "btnDeleteProfile_Click");
                Assert.Empty(client.Profiles);
                Assert.Equal(0, answer.Pending);
                Assert.Equal(0, answer.Unexpected);
            }
        }
    }
}
