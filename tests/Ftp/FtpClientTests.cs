/*
 * Tests the FTP client against a server held by the shared "Ftp" collection fixture. Each test
 * works in its own remote folder, created on the server's disk through ServerPath, and in fresh
 * local temp folders, so tests do not see each other's files. Connect prepares such a folder,
 * makes it the profile's start folder and fails the test with the client's error message if the
 * connection is refused. Transfers are checked by reading the files on both sides from disk.
 * Profile storage and failure paths are tested without a connection where none is needed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using branolix.Common.Ftp;
using WeOnlyDo.Client;
using Xunit;

namespace Tests.Ftp
{
    /// <summary>
    /// FtpClient as the program uses it: profiles kept in the settings string, connecting with a
    /// profile, transfers behind the progress dialog.
    /// </summary>
    [Collection("Ftp")]
    public class FtpClientTests
    {
        /// <summary>
        /// This is the server fixture shared by the collection. ServerPath maps a remote path to a
        /// folder on this machine.
        /// </summary>
        readonly FtpServerFixture server;

        /// <summary>
        /// xUnit passes the shared fixture to each test class instance it creates.
        /// </summary>
        public FtpClientTests(FtpServerFixture server)
        {
            this.server = server;
        }

        /// <summary>Connects a new client to a fresh remote folder, which becomes its start folder.</summary>
        FtpClient Connect(string folder)
        {
            Directory.CreateDirectory(server.ServerPath(folder));
            FtpProfile profile = server.Profile(folder);
            // The leading and trailing slashes match the form the client is expected to report as
            // its current path after connecting, for example "/connect/".
            profile.StartFolder = "/" + folder + "/";
            FtpClient client = new FtpClient();
            // Passing ErrorMessage as the assertion's message shows the server's reply when
            // connecting fails.
            Assert.True(client.Connect(profile), client.ErrorMessage);
            return client;
        }

        static string LocalFolder()
        {
            // The "N" format gives 32 hex digits without hyphens, so each call makes a new, empty
            // folder.
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "ftplocal-" + Guid.NewGuid().ToString("N"))).FullName;
        }

        static string WriteFile(string folder, string name, string content)
        {
            string path = Path.Combine(folder, name);
            // Creating the parent folder first lets names with subfolders, such as "img/a.txt", be
            // written.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, content);
            return path;
        }

        /// <summary>
        /// Only "Keep" saves its password. Neither password may appear in the saved text, and the
        /// in-memory profiles must keep both passwords after saving. Loading the text back gives
        /// Keep's passwords, an empty password for Forget, and the same port.
        /// </summary>
        [Fact]
        public void ProfilesAreSavedWithEncryptedPasswordsAndLoadedAgain()
        {
            FtpClient client = new FtpClient();
            FtpProfile keep = server.Profile("Keep");
            keep.SavePassword = true;
            keep.ProxyPassword = "proxy-pw";
            client.Profiles.Add(keep);
            client.Profiles.Add(server.Profile("Forget"));

            string settings = client.SaveProfiles();

            Assert.DoesNotContain(FtpServerFixture.Password, settings);
            Assert.DoesNotContain("proxy-pw", settings);
            Assert.Equal(FtpServerFixture.Password, client.Profiles[0].Password);
            Assert.Equal(FtpServerFixture.Password, client.Profiles[1].Password);
            FtpClient loaded = new FtpClient();
            loaded.LoadProfiles(settings);
            Assert.Equal(new[] { "Keep", "Forget" }, loaded.Profiles.Select(p => p.ProfileName));
            Assert.Equal(FtpServerFixture.Password, loaded.Profiles[0].Password);
            Assert.Equal("proxy-pw", loaded.Profiles[0].ProxyPassword);
            Assert.Equal(string.Empty, loaded.Profiles[1].Password);
            Assert.Equal(server.Port, loaded.Profiles[1].Port);
        }

        [Fact]
        public void ConnectsWithAProfileAndDisconnects()
        {
            FtpClient client = Connect("connect");
            List<string> log = new List<string>();
            // The log entries are collected so that the disconnect can be checked by the state
            // name it writes.
            client.FtpLog += delegate(object sender, FtpLogEventArgs e) { log.Add(e.LogEntry); };

            Assert.Equal(States.Connected, client.State);
            Assert.Equal("/connect/", client.WodFtpDLX.Path);
            client.Disconnect();
            Assert.Equal(States.Disconnected, client.State);
            Assert.Contains(log, entry => entry.Contains(States.Disconnected.ToString()));
        }

        [Fact]
        public void UploadsAndDownloadsAFile()
        {
            FtpClient client = Connect("file");
            string local = LocalFolder();
            // The non-ASCII character checks that the transfer keeps the file's bytes, since both
            // sides are read back as text and compared.
            string feed = WriteFile(local, "feed.xml", "<rss version=\"2.0\"><channel><title>ä</title></channel></rss>");

            Assert.True(client.UploadFile(feed, "/file/news.xml"), client.ErrorMessage);
            Assert.Equal(File.ReadAllText(feed), File.ReadAllText(server.ServerPath("file/news.xml")));
            // DownloadFile takes a target folder, and the file keeps its remote name, news.xml.
            string target = Directory.CreateDirectory(Path.Combine(local, "in")).FullName;
            Assert.True(client.DownloadFile("/file/news.xml", target), client.ErrorMessage);
            Assert.Equal(File.ReadAllText(feed), File.ReadAllText(Path.Combine(target, "news.xml")));
            client.Disconnect();
        }

        [Fact]
        public void UploadsAndDownloadsSeveralFiles()
        {
            FtpClient client = Connect("files");
            string local = LocalFolder();
            List<string> files = new List<string> { WriteFile(local, "index.html", "<html/>"), WriteFile(local, "style.css", "body{}") };

            // Like the project upload: the files go into the profile's start folder.
            Assert.True(client.UploadFiles(files), client.ErrorMessage);
            Assert.Equal("<html/>", File.ReadAllText(server.ServerPath("files/index.html")));
            Assert.Equal("body{}", File.ReadAllText(server.ServerPath("files/style.css")));
            string target = Directory.CreateDirectory(Path.Combine(local, "in")).FullName;
            // Both files go into the same local folder, each under its remote name.
            Assert.True(client.DownloadFiles(new List<string> { "/files/index.html", "/files/style.css" }, target), client.ErrorMessage);
            Assert.Equal("<html/>", File.ReadAllText(Path.Combine(target, "index.html")));
            Assert.Equal("body{}", File.ReadAllText(Path.Combine(target, "style.css")));
            client.Disconnect();
        }

        [Fact]
        public void UploadsAndDownloadsAFolder()
        {
            FtpClient client = Connect("folder");
            string local = LocalFolder();
            string site = Path.Combine(local, "site");
            WriteFile(site, "index.html", "<html/>");
            WriteFile(site, Path.Combine("img", "a.txt"), "image");

            // Folder paths may end in a separator.
            Assert.True(client.UploadFolder(site + Path.DirectorySeparatorChar, "/folder/", true), client.ErrorMessage);
            // The uploaded folder keeps its own name, site, under the remote target, and its
            // subfolder comes along with it.
            Assert.Equal("image", File.ReadAllText(server.ServerPath("folder/site/img/a.txt")));
            string target = Directory.CreateDirectory(Path.Combine(local, "in")).FullName;
            // The download recreates the site folder, with its subfolder, inside the local target.
            Assert.True(client.DownloadFolder(target, "/folder/site/", true, false), client.ErrorMessage);
            Assert.Equal("<html/>", File.ReadAllText(Path.Combine(target, "site", "index.html")));
            Assert.Equal("image", File.ReadAllText(Path.Combine(target, "site", "img", "a.txt")));
            client.Disconnect();
        }

        [Fact]
        public void AWrongPasswordFailsWithTheServersMessage()
        {
            FtpClient client = new FtpClient();

            // The wrong password must make Connect return false and leave the client disconnected,
            // with the server's authentication failure in ErrorMessage.
            Assert.False(client.Connect(server.Profile("wrong", "not-the-password")));
            Assert.Equal(States.Disconnected, client.State);
            Assert.Contains("Authentication failed", client.ErrorMessage);
        }

        [Fact]
        public void FailedTransfersReturnFalseWithTheTransferError()
        {
            FtpClient client = Connect("errors");
            // With ShowErrorMessages off, the test reads each failure only from the return value
            // and ErrorMessage.
            client.ShowErrorMessages = false;
            string target = LocalFolder();

            // The local file was never written, so this upload fails.
            Assert.False(client.UploadFile(Path.Combine(target, "missing.xml"), "/errors/missing.xml"));
            Assert.StartsWith("Transfer error", client.ErrorMessage);
            // The download fails because the remote file does not exist either.
            Assert.False(client.DownloadFile("/errors/missing.xml", target));
            Assert.StartsWith("Transfer error", client.ErrorMessage);
            // A failed upload must leave no partial file on the server.
            Assert.False(File.Exists(server.ServerPath("errors/missing.xml")));
            // A later file that goes up does not hide the failed one before it.
            Assert.False(client.UploadFiles(new List<string> { Path.Combine(target, "missing.xml"), WriteFile(target, "ok.xml", "ok") }));
            // The file after the failed one must still be uploaded.
            Assert.True(File.Exists(server.ServerPath("errors/ok.xml")));
            client.Disconnect();
        }

        [Fact]
        public void TransfersNeedAConnection()
        {
            FtpClient client = new FtpClient();
            string local = LocalFolder();

            // Assert.Throws needs the exact type System.Exception, not a subclass, and the message
            // text is checked as well.
            Exception ex = Assert.Throws<Exception>(() => client.UploadFiles(new List<string> { WriteFile(local, "a.txt", "a") }));
            Assert.Equal("Not connected to an FTP server.", ex.Message);
            Assert.Throws<Exception>(() => client.DownloadFile("/a.txt", local));
            // SelectFolderDialog also refuses to run without a connection.
            Assert.Throws<Exception>(() => client.SelectFolderDialog());
        }

        [Fact]
        public void ExistenceChecksTellFilesFromFolders()
        {
            FtpClient client = Connect("exists");
            Directory.CreateDirectory(server.ServerPath("exists/sub"));
            File.WriteAllText(server.ServerPath("exists/a.txt"), "a");

            Assert.True(client.DirectoryExists("/exists/sub"));
            Assert.False(client.DirectoryExists("/exists/none"));
            Assert.True(client.FileExists("/exists/a.txt"));
            // FileExists must be false for a path that is a folder.
            Assert.False(client.FileExists("/exists/sub"));
            Assert.False(client.FileExists("/exists/b.txt"));
            // The existence checks must leave the client's current folder where it was.
            Assert.Equal("/exists/", client.WodFtpDLX.Path);
            client.Disconnect();
        }

        [Fact]
        public void AnUnreadableProfileStringLeavesNoProfiles()
        {
            FtpClient client = new FtpClient();
            client.Profiles.Add(server.Profile("old"));

            // A text that cannot be read clears the profiles already loaded rather than keeping
            // them, and leaves no profile selected (index -1).
            client.LoadProfiles("<not a profile list");

            Assert.Empty(client.Profiles);
            Assert.Equal(-1, client.SelectedProfileIndex);
        }
    }
}
