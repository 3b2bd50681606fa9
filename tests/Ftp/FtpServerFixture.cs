/*
 * Starts an FTP server as a child Python process on the loopback address, with a fresh temp root
 * folder and a free port, and blocks until the port accepts connections. Profile gives tests a
 * profile that points at it, and ServerPath gives the matching file on disk under Root. Dispose
 * kills the process and deletes the folder, ignoring the errors from a process that has already
 * exited or a folder that can't be removed.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using branolix.Common.Ftp;
using Xunit;

namespace Tests.Ftp
{
    /// <summary>
    /// Debian's pyftpdlib on 127.0.0.1, a free port and a temp folder, shared by the FTP tests;
    /// stopped by its PID.
    /// </summary>
    public sealed class FtpServerFixture : IDisposable
    {
        public const string User = "feeduser";
        public const string Password = "s3cret";
        public readonly string Root;
        public readonly int Port;
        readonly Process server;

        public FtpServerFixture()
        {
            Root = Path.Combine(Path.GetTempPath(), "ftptest-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Root);
            // Port 0 lets the system pick a free port, and the listener is stopped before the
            // server binds it.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            // -w allows writes, -d sets the served folder and -u/-P set the single login, so
            // uploads land under Root.
            server = Process.Start(new ProcessStartInfo("/usr/bin/python3",
                $"-m pyftpdlib -i 127.0.0.1 -p {Port} -w -d \"{Root}\" -u {User} -P {Password}")
            { UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true });
            // Both output streams are read asynchronously so the child never blocks on a full
            // pipe.
            server.ErrorDataReceived += delegate { };
            server.BeginErrorReadLine();
            server.BeginOutputReadLine();
            for (int i = 0; ; i++)
            {
                // A refused connection is retried 100 ms later up to 100 times, about ten seconds;
                // the 101st failure is not caught and fails the fixture.
                try { using (new TcpClient("127.0.0.1", Port)) { } break; }
                catch (SocketException) when (i < 100) { Thread.Sleep(100); }
            }
        }

        /// <summary>A profile for this server, as the profile editor makes one.</summary>
        public FtpProfile Profile(string name, string password = Password)
        {
            FtpProfile profile = new FtpProfile(name);
            profile.Host = "127.0.0.1";
            profile.Port = Port;
            profile.Login = User;
            profile.Password = password;
            profile.ConnectionTimeout = 10;
            return profile;
        }

        public string ServerPath(string relative) => Path.Combine(Root, relative);

        public void Dispose()
        {
            try { server.Kill(); server.WaitForExit(5000); } catch (InvalidOperationException) { }
            try { Directory.Delete(Root, true); } catch (IOException) { }
        }
    }

    /// <summary>
    /// Tests in the Ftp collection share one server instance for the whole collection.
    /// </summary>
    [CollectionDefinition("Ftp")]
    public class FtpCollection : ICollectionFixture<FtpServerFixture> { }
}
