// Stand-in for the WeOnlyDo FtpDLX component (WeOnlyDo.Client), which can't be had; the work is
// handed on to FluentFTP's FtpClient. Only the members the program uses are here.
//
// With Blocking set, a call returns when the work is finished: on success Done is raised (Error 0)
// before the call returns; on failure LastError is set and the exception is thrown. With Blocking
// cleared, the call returns at once and the work runs on a background thread, which raises
// Progress, StateChanged, FtpReply and at the end Done (Error > 0 and Description on failure).
// After Abort no Done is raised. Path is read and set at once in both modes.
// FTP, FTPS (explicit, implicit) and SOCKS4/SOCKS5/HTTP proxies are handed on; SFTP and the
// certificate logins are refused with an error.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;
using FluentFTP;
using FluentFTP.Exceptions;
using FluentFTP.Proxy.SyncProxy;
using WeOnlyDo.Net.Sockets;

namespace WeOnlyDo.Client
{
    public class FtpDLX
    {
        public delegate void ProgressDelegate(object sender, FtpProgressArgs args);
        public delegate void DoneDelegate(object sender, FtpDoneArgs args);
        public delegate void ListItemsDelegate(object sender, FtpListItemsArgs args);
        public delegate void FtpReplyDelegate(object sender, FtpReplyArgs args);
        public delegate void StateChangedDelegate(object sender, FtpStateChangedArgs args);
        public delegate void LoopDelegate(object sender, FtpLoopArgs args);

        public event ProgressDelegate Progress;
        public event DoneDelegate Done;
        public event ListItemsDelegate ListItems;
        public event FtpReplyDelegate FtpReply;
        public event StateChangedDelegate StateChanged;
#pragma warning disable 67
        // Subscribed by the program; FluentFTP has no loop steps to report, so they are never raised.
        public event LoopDelegate FtpLoop;
        public event LoopDelegate FtpLoop2;
#pragma warning restore 67

        readonly object sync = new object();
        FtpClient client;
        Thread worker;
        volatile bool aborted;
        string path = "/";
        string lastCommand = string.Empty;

        public FtpDLX()
        {
            Blocking = true;
            Port = 21;
            Passive = true;
            Authentication = Authentications.FTP_AUTH_PASSWORD;
            ListAllParam = string.Empty;
            DirItems = new List<DirItem>();
        }

        #region Properties

        /// <summary>File the commands and replies are appended to; empty for none.</summary>
        public string Log { get; set; }
        public bool Blocking { get; set; }
        public TransferModes TransferMode { get; set; }
        public States State { get; private set; }
        public string Host { get; set; }
        public string Hostname { get { return Host; } set { Host = value; } }
        public string Login { get; set; }
        public string Password { get; set; }
        public int Port { get; set; }
        public Protocols Protocol { get; set; }
        /// <summary>Seconds; 0 keeps FluentFTP's default.</summary>
        public int ConnectTimeout { get; set; }
        public bool Passive { get; set; }
        /// <summary>A non-empty value (such as "-al") lists hidden entries too.</summary>
        public string ListAllParam { get; set; }
        public Authentications Authentication { get; set; }
        public string KeyPassword { get; set; }
        public string Certificate { get; set; }
        public string ProxyHost { get; set; }
        public string ProxyLogin { get; set; }
        public string ProxyPassword { get; set; }
        public int ProxyPort { get; set; }
        public ProxyTypes ProxyType { get; set; }
        public Exception LastError { get; private set; }
        /// <summary>The entries of the last listing.</summary>
        public List<DirItem> DirItems { get; private set; }

        /// <summary>The current remote folder, always ending in "/". Setting it changes the folder.</summary>
        public string Path
        {
            get { return path; }
            set
            {
                Execute(delegate
                {
                    Connected().SetWorkingDirectory(value);
                    path = Slash(client.GetWorkingDirectory());
                });
            }
        }

        #endregion

        #region Methods

        public void Connect()
        {
            Run(DoConnect);
        }

        public void Disconnect()
        {
            lock (sync)
            {
                if (client != null)
                {
                    try
                    {
                        client.Disconnect();
                    }
                    catch
                    {
                    }
                    client.Dispose();
                    client = null;
                }
                SetState(States.Disconnected);
            }
        }

        /// <summary>Ends the current command sequence with a NOOP; the session stays open.</summary>
        public void Quit()
        {
            Run(delegate { Command("NOOP"); });
        }

        public void MakeDir(string remotePath)
        {
            Run(delegate { Command("MKD " + remotePath); });
        }

        public void RemoveDir(string remotePath)
        {
            Run(delegate { Command("RMD " + remotePath); });
        }

        public void DeleteFile(string remotePath)
        {
            Run(delegate { Connected().DeleteFile(remotePath); });
        }

        public void Rename(string newPath, string oldPath)
        {
            Run(delegate { Connected().Rename(oldPath, newPath); });
        }

        /// <summary>Sends SITE CHMOD with the digits of permissions, so 755 gives "SITE CHMOD 755".</summary>
        public void SetPermissions(string remotePath, long permissions)
        {
            Run(delegate { Connected().Chmod(remotePath, (int)permissions); });
        }

        public void SetAttributes(string remotePath, long permissions)
        {
            SetPermissions(remotePath, permissions);
        }

        public void List(string remotePath)
        {
            Run(delegate { DoList(remotePath); });
        }

        public void ListDir()
        {
            Run(delegate { DoList(path); });
        }

        public void ListDir(string remotePath)
        {
            Run(delegate { DoList(remotePath); });
        }

        public void Upload(string localFile, string remoteFile)
        {
            Run(delegate
            {
                if (Connected().UploadFile(localFile, remoteFile, FtpRemoteExists.Overwrite, false, FtpVerify.None, OnProgress) == FtpStatus.Failed)
                {
                    throw new FtpException("Upload failed: " + localFile);
                }
            });
        }

        /// <summary>Uploads the contents of localDir into remoteDir (made if missing), with all sub-folders; levels is not used.</summary>
        public void Upload(string localDir, string remoteDir, int levels)
        {
            Run(delegate { Check(Connected().UploadDirectory(localDir, remoteDir, FtpFolderSyncMode.Update, FtpRemoteExists.Overwrite, FtpVerify.None, null, OnProgress)); });
        }

        public void Download(string localFile, string remoteFile)
        {
            Run(delegate
            {
                if (Connected().DownloadFile(localFile, remoteFile, FtpLocalExists.Overwrite, FtpVerify.None, OnProgress) == FtpStatus.Failed)
                {
                    throw new FtpException("Download failed: " + remoteFile);
                }
            });
        }

        /// <summary>Downloads the contents of remoteDir into localDir, with all sub-folders; levels is not used.</summary>
        public void Download(string localDir, string remoteDir, int levels)
        {
            Run(delegate { Check(Connected().DownloadDirectory(localDir, remoteDir, FtpFolderSyncMode.Update, FtpLocalExists.Overwrite, FtpVerify.None, null, OnProgress)); });
        }

        /// <summary>Stops the background operation; it raises no Done.</summary>
        public void Abort()
        {
            aborted = true;
            Thread running = worker;
            if (running != null && running != Thread.CurrentThread)
            {
                running.Join(10000);
            }
        }

        #endregion

        #region Work

        void Run(Action work)
        {
            aborted = false;
            if (Blocking)
            {
                Execute(work);
                OnDone(0, string.Empty);
                return;
            }
            Thread thread = new Thread(delegate ()
            {
                try
                {
                    Execute(work);
                }
                catch (Exception ex)
                {
                    if (!aborted)
                    {
                        FtpCommandException cex = ex as FtpCommandException;
                        int code;
                        if (cex == null || !int.TryParse(cex.CompletionCode, out code) || code <= 0)
                        {
                            code = 1;
                        }
                        OnDone(code, ex.Message);
                    }
                    return;
                }
                if (!aborted)
                {
                    OnDone(0, string.Empty);
                }
            });
            thread.IsBackground = true;
            worker = thread;
            thread.Start();
        }

        void Execute(Action work)
        {
            lock (sync)
            {
                LastError = null;
                try
                {
                    work();
                }
                catch (Exception ex)
                {
                    LastError = ex;
                    if (aborted)
                    {
                        LastError = new OperationCanceledException("The operation was aborted.");
                    }
                    throw;
                }
            }
        }

        void DoConnect()
        {
            if (Protocol == Protocols.SFTP)
            {
                throw new NotSupportedException("SFTP is not supported.");
            }
            if (Authentication == Authentications.FTP_AUTH_PKI_WITH_CERTIFICATE || Authentication == Authentications.FTP_AUTH_PKI_WITH_FTPSERVER)
            {
                throw new NotSupportedException("Certificate login is not supported.");
            }
            if (client != null)
            {
                Disconnect();
            }
            SetState(States.InsecureConnectingInProgress);
            bool anonymous = Authentication == Authentications.FTP_AUTH_ANONYMOUS;
            NetworkCredential login = anonymous ? new NetworkCredential("anonymous", "anonymous@") : new NetworkCredential(Login, Password);
            FtpClient c;
            if (ProxyType == ProxyTypes.None)
            {
                c = new FtpClient(Host, login, Port);
            }
            else
            {
                FtpProxyProfile proxy = new FtpProxyProfile();
                proxy.ProxyHost = ProxyHost;
                proxy.ProxyPort = ProxyPort;
                if (!string.IsNullOrEmpty(ProxyLogin))
                {
                    proxy.ProxyCredentials = new NetworkCredential(ProxyLogin, ProxyPassword);
                }
                proxy.FtpHost = Host;
                proxy.FtpPort = Port;
                proxy.FtpCredentials = login;
                c = ProxyType == ProxyTypes.Socks4 ? new FtpClientSocks4Proxy(proxy)
                    : ProxyType == ProxyTypes.Socks5 ? new FtpClientSocks5Proxy(proxy) : (FtpClient)new FtpClientHttp11Proxy(proxy);
            }
            if (ConnectTimeout > 0)
            {
                c.Config.ConnectTimeout = ConnectTimeout * 1000;
            }
            c.Config.DataConnectionType = Passive ? FtpDataConnectionType.AutoPassive : FtpDataConnectionType.AutoActive;
            c.Config.EncryptionMode = Protocol == Protocols.FTPSImplicit ? FtpEncryptionMode.Implicit
                : Protocol == Protocols.FTP ? FtpEncryptionMode.None : FtpEncryptionMode.Explicit;
            c.Config.DataConnectionEncryption = Protocol != Protocols.FTPS;
            c.LegacyLogger = OnLog;
            try
            {
                c.Connect();
                path = Slash(c.GetWorkingDirectory());
            }
            catch
            {
                c.Dispose();
                SetState(States.Disconnected);
                throw;
            }
            client = c;
            SetState(States.Connected);
        }

        void DoList(string folder)
        {
            FtpClient c = Connected();
            if (string.IsNullOrEmpty(folder))
            {
                folder = path;
            }
            // The folder is entered and listed without a path, because servers differ in taking
            // "LIST -a folder"; a folder that can't be entered is reported as missing.
            try
            {
                c.SetWorkingDirectory(folder);
            }
            catch (FtpCommandException ex)
            {
                throw new FtpCommandException(ex.CompletionCode, "Folder not found: " + folder);
            }
            FtpListOption options = FtpListOption.ForceList | FtpListOption.NoPath;
            if (!string.IsNullOrEmpty(ListAllParam))
            {
                options |= FtpListOption.AllFiles;
            }
            List<DirItem> items = new List<DirItem>();
            try
            {
                foreach (FtpListItem item in c.GetListing(string.Empty, options))
                {
                    items.Add(new DirItem(item));
                }
            }
            finally
            {
                c.SetWorkingDirectory(path);
            }
            DirItems = items;
            ListItemsDelegate handler = ListItems;
            if (handler != null)
            {
                handler(this, new FtpListItemsArgs());
            }
        }

        void Command(string command)
        {
            FtpReply reply = Connected().Execute(command);
            if (!reply.Success)
            {
                throw new FtpCommandException(reply);
            }
        }

        FtpClient Connected()
        {
            if (client == null || State != States.Connected)
            {
                throw new InvalidOperationException("Not connected.");
            }
            return client;
        }

        void Check(List<FtpResult> results)
        {
            if (aborted)
            {
                throw new OperationCanceledException("The operation was aborted.");
            }
            foreach (FtpResult result in results)
            {
                if (result.IsFailed)
                {
                    throw result.Exception ?? new FtpException("Transfer failed: " + result.Name);
                }
            }
        }

        static string Slash(string folder)
        {
            return folder.EndsWith("/") ? folder : folder + "/";
        }

        #endregion

        #region Events

        void SetState(States state)
        {
            if (State != state)
            {
                State = state;
                StateChangedDelegate handler = StateChanged;
                if (handler != null)
                {
                    handler(this, new FtpStateChangedArgs(state));
                }
            }
        }

        void OnDone(int error, string description)
        {
            DoneDelegate handler = Done;
            if (handler != null)
            {
                handler(this, new FtpDoneArgs(error, description));
            }
        }

        void OnProgress(FtpProgress progress)
        {
            if (aborted)
            {
                throw new OperationCanceledException("The operation was aborted.");
            }
            ProgressDelegate handler = Progress;
            if (handler != null && progress.Progress > 0)
            {
                // FluentFTP gives bytes done and a percentage; the file size is worked out from both.
                long length = (long)(progress.TransferredBytes * 100 / progress.Progress);
                if (length > 0)
                {
                    handler(this, new FtpProgressArgs(Math.Min(progress.TransferredBytes, length), length));
                }
            }
        }

        void OnLog(FtpTraceLevel level, string message)
        {
            if (!string.IsNullOrEmpty(Log))
            {
                try
                {
                    File.AppendAllText(Log, message + Environment.NewLine);
                }
                catch (IOException)
                {
                }
            }
            if (message.StartsWith("Command:"))
            {
                lastCommand = message.Substring(8).Trim();
            }
            else if (message.StartsWith("Response:"))
            {
                string reply = message.Substring(9).Trim();
                int code;
                FtpReplyDelegate handler = FtpReply;
                if (handler != null && reply.Length >= 3 && int.TryParse(reply.Substring(0, 3), out code))
                {
                    handler(this, new FtpReplyArgs(lastCommand, code, reply.Substring(3).Trim()));
                }
            }
        }

        #endregion
    }
}
