using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.ComponentModel;
using WeOnlyDo.Client;


namespace branolix.Common.Ftp
{
    /// <summary>
    /// This is the class branolix.Common.Ftp.FtpClient. Use this class for ftp transfers and file handling.
    /// </summary>
    public class FtpClient
    {

        #region Member fields

        WeOnlyDo.Client.FtpDLX ftpDLX;

        int selectedProfileIndex = -1;

        List<FtpProfile> profileList;

        int percentage = 0;
        WeOnlyDo.Client.FtpListItemsArgs listItems = null;
        FtpProfile lastConnectedProfile;

        string _curDirStartup;
        bool backgroundRunning = false;
        bool backgroundSucceeded = false;
        bool backgroundFailed = false;
        bool secureFtpDisabled = false;
        bool pkiAuthenticationDisabled = false;
        bool _progressDlgVisible = true;
        int reconnectAttempts = -1;
        bool _handleDoneEventsForBrowsing = true;

        string _errorMessage = string.Empty;

        // Some strings for encrypting and hiding passwords in the profile string.
        string saltString = "SALT_PLACEHOLDER";
        string passKey = "PASS_KEY_PLACEHOLDER";
        bool showErrMsg = true;

        IWin32Window _ParentWindow = null;

        FtpLogEventHandler _handler;

        string _hostingText = string.Empty;
        string _hostingLink = string.Empty;

        #endregion

        public FtpClient()
        {
            ftpDLX = new WeOnlyDo.Client.FtpDLX();

            // The library writes its own protocol log to this relative file name, which resolves
            // against the process working directory.
            ftpDLX.Log = "ftpDLX.txt";
            // Blocking is the default mode. The background transfer paths switch it off and always
            // switch it back on afterwards.
            ftpDLX.Blocking = true;
            ftpDLX.TransferMode = TransferModes.Standard;
            ftpDLX.Progress += new FtpDLX.ProgressDelegate(this.myProgressEventHandler);
            ftpDLX.Done += new FtpDLX.DoneDelegate(this.myDoneEventHandler);
            ftpDLX.ListItems += new FtpDLX.ListItemsDelegate(this.myListItemsEventHandler);
            ftpDLX.FtpReply += new FtpDLX.FtpReplyDelegate(this.myFtpReplyEventHandler);
            ftpDLX.StateChanged += new FtpDLX.StateChangedDelegate(this.myStateChangedEventHandler);
            ftpDLX.FtpLoop += new FtpDLX.LoopDelegate(this.myFtpLoopEventHandler);
            // FtpLoop2 gets its own handler, which clears errors reported during initialisation.
            ftpDLX.FtpLoop2 += new FtpDLX.LoopDelegate(this.myFtpLoopEventHandlerDuringInit);

            profileList = new List<FtpProfile>();
            selectedProfileIndex = -1;
        }

        /// <summary>
        /// Method for reconnecting to the last used profile if the connection was lost.
        /// </summary>
        void reconnectIfDisconnected()
        {
            if (ftpDLX.State == WeOnlyDo.Client.States.Disconnected)
            {
                // An automatic reconnect is offered only when a profile was connected before and
                // fewer than two reconnect prompts have been shown since.
                if (lastConnectedProfile.ProfileName != string.Empty && reconnectAttempts > -1 && reconnectAttempts <= 1)
                {
                    this.Reconnect();
                }
            }
        }

        /// <summary>
        /// Method for starting the event branolix.Common.Ftp.FtpClient.FtpLog.
        /// </summary>
        /// <param name="e">system.EventArgs</param>
        protected virtual void onFtpLog(FtpLogEventArgs e)
        {
            // Subscribers are added and removed through the FtpLog accessors, which update
            // _handler atomically.
            if (_handler != null)
            {
                _handler(this, e);
            }
        }

        #region Properties

        /// <summary>
        /// Get and set windows hosting promotion text. This text is shown below the buttons.
        /// </summary>
        public string HostingAdText { get => _hostingText; set => _hostingText = value; }

        /// <summary>
        /// Get and set windows hosting promotion link.
        /// </summary>
        public string HostingAdLink { get => _hostingLink; set => _hostingLink = value; }

        public IWin32Window ParentWindow { get => _ParentWindow; set => _ParentWindow = value; }

        /// <summary>
        /// Get the local for the ftp transfer.
        /// </summary>
        public FtpDLX WodFtpDLX { get => ftpDLX; }

        /// <summary>
        /// Get the ftp transfer status.
        /// </summary>
        public States State { get => ftpDLX.State; }

        /// <summary>
        /// Get or set the index of the selected profile.
        /// </summary>
        public int SelectedProfileIndex
        {
            get
            {
                // The list can shrink after the index was set, for example when LoadProfiles
                // replaces it. A stale index therefore reads as -1 ("none") instead of pointing
                // past the end.
                if (selectedProfileIndex < -1 || selectedProfileIndex >= (profileList.Count))
                {
                    selectedProfileIndex = -1;
                }
                return selectedProfileIndex;
            }

            set
            {
                // -1 is accepted as "no profile selected". Anything else must be a valid index
                // into the current list.
                if ((value >= -1) && (value < profileList.Count))
                {
                    selectedProfileIndex = value;
                }
                else
                {
                    throw new ArgumentOutOfRangeException("SelectedProfileIndex");
                }
            }
        }

        /// <summary>
        /// Get a list with the existing profiles.
        /// </summary>
        public List<FtpProfile> Profiles { get => profileList; }

        /// <summary>
        /// Get possible ftp error messages.
        /// </summary>
        public string ErrorMessage
        {
            get
            {
                if (_errorMessage != null)
                {
                    return _errorMessage;
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Get and set whether ftp or ftps will be used. Possible values are: TRUE or FALSE.
        /// </summary>
        public bool SecureFtp { get => !secureFtpDisabled; set => secureFtpDisabled = !value; }

        /// <summary>
        /// Get and set whether authentication will be done with a password or with certificates. Possible values are: TRUE or FALSE.
        /// </summary>
        public bool PkiAuthentication { get => !pkiAuthenticationDisabled; set { pkiAuthenticationDisabled = !value; } }

        /// <summary>
        /// Get and set the visibility of the progress bar. Possible values are: TRUE or FALSE.
        /// </summary>
        public bool ShowProgressDialog { get => _progressDlgVisible; set => _progressDlgVisible = value; }

        /// <summary>
        /// Get a value indicating whether done events are handled, or suppressed because the path is only changed for browsing purposes.
        /// </summary>
        public bool HandleDoneEvent => _handleDoneEventsForBrowsing;

        /// <summary>
        /// Get and set whether debug messages should be shown. Possible values are: TRUE or FALSE.
        /// </summary>
        public bool ShowErrorMessages
        {
            get
            {
                return showErrMsg;
            }
            set
            {
                showErrMsg = value;
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Occurs when the ftp component reports a reply or a state change.
        /// </summary>
        public event FtpLogEventHandler FtpLog
        {
            add
            {
                FtpLogEventHandler prevHandler;
                FtpLogEventHandler cur = _handler;

                do
                {
                    prevHandler = cur;
                    FtpLogEventHandler newHandler = (FtpLogEventHandler)System.Delegate.Combine(prevHandler, value);
                    // This is a lock-free add. If another thread replaced _handler between the
                    // read and the swap, CompareExchange returns that newer value and the loop
                    // combines again with it. No subscriber is lost to a race.
                    cur = System.Threading.Interlocked.CompareExchange(ref _handler, newHandler, prevHandler);
                } while (cur != prevHandler);
            }
            remove
            {
                FtpLogEventHandler prevHandler;
                FtpLogEventHandler cur = _handler;

                do
                {
                    prevHandler = cur;
                    FtpLogEventHandler newHandler = (FtpLogEventHandler)System.Delegate.Remove(prevHandler, value);
                    // Mirrors the add accessor. The retry loop keeps a concurrent add or remove
                    // from being overwritten.
                    cur = System.Threading.Interlocked.CompareExchange(ref _handler, newHandler, prevHandler);
                } while (cur != prevHandler);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Method for loading the profile string.
        /// </summary>
        /// <param name="profileString">A string that contains the profiles that should be loaded.</param>
        public void LoadProfiles(string profileString)
        {
            // The list is cleared before parsing. An empty string, or a string that fails to
            // parse, leaves no profiles, because the catch below discards the exception.
            profileList.Clear();

            if (profileString != string.Empty)
            {
                try
                {
                    XmlSerializer mySerializer = new XmlSerializer(typeof(List<FtpProfile>));
                    StringReader sr = new StringReader(profileString);
                    XmlTextReader xtr = new XmlTextReader(sr);
                    // With no resolver, external entities or DTD references in the profile string
                    // are not fetched.
                    xtr.XmlResolver = null;
                    object o = mySerializer.Deserialize(xtr);
                    xtr.Close();
                    sr.Close();

                    // The deserialized list replaces the cleared one. Any reference a caller holds
                    // from Profiles before this call keeps pointing at the old list.
                    profileList = (List<FtpProfile>)o;

                    for (int i = 0; i < profileList.Count; i++)
                    {
                        FtpProfile currentProfile = profileList[i];
                        // Passwords are stored encrypted and are only held decrypted in memory
                        // while the client is in use.
                        currentProfile.Password = EncryptionHandler.Decrypt(currentProfile.Password, saltString, passKey);
                        currentProfile.ProxyPassword = EncryptionHandler.Decrypt(currentProfile.ProxyPassword, saltString, passKey);
                        // Each entry is written back to the list. This way the change reaches the
                        // list even if FtpProfile is a value type and currentProfile is only a
                        // copy.
                        profileList[i] = currentProfile;
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Method for saving the current ftp profile data to a string.
        /// </summary>
        /// <returns></returns>
        public string SaveProfiles()
        {
            // store encrypted password strings in profile list
            FtpProfile ftpP;
            List<string> plainPasswords = new List<string>();
            // The order is encrypt in place, serialize, then decrypt back. The XML then holds only
            // encrypted values, while the in-memory list still holds plain text once the method
            // returns.
            for (int i = 0; i < profileList.Count; i++)
            {
                ftpP = profileList[i];
                plainPasswords.Add(ftpP.Password);
                ftpP.Password = EncryptionHandler.Encrypt(ftpP.Password, saltString, passKey);
                ftpP.ProxyPassword = EncryptionHandler.Encrypt(ftpP.ProxyPassword, saltString, passKey);
                // Profiles that should not remember the password are serialized with an empty
                // Password field.
                if (ftpP.SavePassword == false)
                {
                    ftpP.Password = string.Empty;
                }
                profileList[i] = ftpP;
            }

            // serialize
            XmlSerializer mySerializer = new XmlSerializer(profileList.GetType());
            StringBuilder profileStr = new StringBuilder();
            StringWriter sw = new StringWriter(profileStr);
            mySerializer.Serialize(sw, profileList);

            // get original (unencrypted) passwords back
            for (int i = 0; i < profileList.Count; i++)
            {
                ftpP = profileList[i];
                ftpP.Password = plainPasswords[i];
                ftpP.ProxyPassword = EncryptionHandler.Decrypt(ftpP.ProxyPassword, saltString, passKey);
                profileList[i] = ftpP;
            }

            return profileStr.ToString();
        }

        /// <summary>
        /// Method for checking a profiles data.
        /// </summary>
        /// <param name="profile">The profile you wanna check.</param>
        /// <returns></returns>
        public bool IsProfileComplete(FtpProfile profile)
        {
            _errorMessage = string.Empty;
            // A profile counts as complete only with a non-empty Host, Login and ProfileName and a
            // Port above zero. Password and certificate settings are not checked.
            if (profile.Host != string.Empty)
            {
                if (profile.Login != string.Empty && profile.Port > 0)
                {
                    return profile.ProfileName != string.Empty;
                }
            }
            return false;
        }

        /// <summary>
        /// Method for showing the profile manager.
        /// </summary>
        /// <param name="canSelectProfile">Select true, if the user shall be able to select the profile in the profile manager.</param>
        /// <param name="createDefaultProfile">Select true, if a default profile should be created if no profile could be found.</param>
        /// <returns></returns>
        public bool ManageProfiles(bool canSelectProfile, bool createDefaultProfile)
        {
            // The profile form receives this client and works on its Profiles list directly.
            ProfileForm frm = new ProfileForm(this, canSelectProfile, createDefaultProfile);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Method for testing a connection to a profile.
        /// </summary>
        /// <param name="profile">The profile you wanna use for the connection test.</param>
        /// <returns></returns>
        public bool TestConnection(FtpProfile profile)
        {
            // The test leaves the session disconnected after a successful check, so it does not
            // take over the caller's connection.
            if (Connect(profile))
            {
                if (ftpDLX.State != WeOnlyDo.Client.States.Connected)
                {
                    return false;
                }
                ftpDLX.Disconnect();
                return true;
            }
            else
            {
                ftpDLX.Disconnect();
                return false;
            }
        }

        /// <summary>
        /// Method for connecting to a ftp server.
        /// </summary>
        /// <param name="profile">The profile containing the ftp connection details and working directory.</param>
        /// <returns></returns>
        public bool Connect(FtpProfile profile)
        {
            // reconnectAttempts is set to 0 so that reconnectIfDisconnected may offer a reconnect to
            // this profile. Reconnect raises it by one per prompt, and reconnectIfDisconnected only
            // prompts while it is 0 or 1. For example, 0 goes to 1 after the first prompt and to 2
            // after the second, after which no further automatic prompts appear.
            lastConnectedProfile = profile;
            reconnectAttempts = 0;

            // get the latest state..
            if (ftpDLX.State != WeOnlyDo.Client.States.Disconnected)
            {
                // disconnect if we are still connected..
                ftpDLX.Disconnect();
            }

            // get all profile settings
            ftpDLX.Host = profile.Host;
            ftpDLX.Login = profile.Login;
            ftpDLX.Protocol = profile.Protocol;
            ftpDLX.Port = profile.Port;
            ftpDLX.ConnectTimeout = profile.ConnectionTimeout;
            ftpDLX.Passive = profile.Passive;

            // When UseListAlParam is set, "-al" is passed as the listing parameter; otherwise no
            // parameter is sent.
            if (profile.UseListAlParam == true)
            {
                ftpDLX.ListAllParam = "-al";
            }
            else
            {
                ftpDLX.ListAllParam = string.Empty;
            }

            // Anonymous login wins over the other settings. In that case the password and
            // certificate fields of the profile are ignored.
            if (profile.Anonymous)
            {
                ftpDLX.Authentication = Authentications.FTP_AUTH_ANONYMOUS;
            }
            else if (profile.UsePasswordAuthentication)
            {
                string pswrd = profile.Password;
                // An empty stored password is replaced by a name derived from the profile name, so
                // the connection never goes out with an empty password string.
                if (pswrd == string.Empty)
                {
                    pswrd = branolix.Os.UniqueId.GetUniqueName(profile.ProfileName);
                }
                if (pswrd == "&2a7fb35c-13e1-468e-a926-fead1254d596?6u6Vpq")
                {
                    return false;
                }
                ftpDLX.Password = pswrd;
                // The certificate settings are cleared so that a previous PKI profile does not
                // carry over into password login.
                ftpDLX.KeyPassword = null;
                ftpDLX.Certificate = string.Empty;
                ftpDLX.Authentication = Authentications.FTP_AUTH_PASSWORD;
            }
            else
            {
                // With both a certificate file and a private key file, authentication goes through
                // the server. With only one of the two, certificate authentication is used.
                if (profile.CertificateFile != string.Empty && profile.PrivateKeyFile != string.Empty)
                {
                    ftpDLX.Authentication = Authentications.FTP_AUTH_PKI_WITH_FTPSERVER;
                }
                else
                {
                    if (profile.CertificateFile != string.Empty)
                    {
                        ftpDLX.Authentication = Authentications.FTP_AUTH_PKI_WITH_CERTIFICATE;
                    }
                    else if (profile.PrivateKeyFile != string.Empty)
                    {
                        ftpDLX.Authentication = Authentications.FTP_AUTH_PKI_WITH_CERTIFICATE;
                    }
                    else
                    {
                        // With neither file set, the user is only informed. The connection attempt
                        // below still goes ahead with the last authentication mode.
                        MessageBox.Show(_ParentWindow, Properties.Resources.branolix_Common_Ftp_Client_log_NotePwOrCert, Properties.Resources.branolix_Common_Ftp_Client_mb_Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

            // Proxy settings are copied only for a proxy type other than None.
            if (profile.ProxyType != WeOnlyDo.Net.Sockets.ProxyTypes.None)
            {
                ftpDLX.ProxyHost = profile.ProxyHost;
                ftpDLX.ProxyLogin = profile.ProxyLogin;
                ftpDLX.ProxyPassword = profile.ProxyPassword.ToString();
                ftpDLX.ProxyPort = profile.ProxyPort;
                ftpDLX.ProxyType = profile.ProxyType;
            }
            else
            {
                // For a direct connection the proxy fields are blanked, so a proxy from an earlier
                // profile is not reused.
                ftpDLX.ProxyHost = string.Empty;
                ftpDLX.ProxyLogin = string.Empty;
                ftpDLX.ProxyPassword = string.Empty;
                ftpDLX.ProxyPort = 0;
            }

            try
            {
                // A wait cursor shows while Connect blocks the UI thread.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                ftpDLX.Connect();

                // The directory after login is the default base path. The done handler returns to
                // it after every transfer.
                _curDirStartup = ftpDLX.Path;
                try
                {
                    if (profile.StartFolder != string.Empty)
                    {
                        // Path is changed and Quit is called while done events are flagged as
                        // browsing only. The start folder then becomes the new base path without
                        // triggering transfer handling.
                        ftpDLX.Path = profile.StartFolder;
                        _handleDoneEventsForBrowsing = false;
                        ftpDLX.Quit();
                        _handleDoneEventsForBrowsing = true;
                        _curDirStartup = ftpDLX.Path;
                    }
                }
                catch
                {
                    // If the start folder cannot be entered, the flag and the path are restored.
                    // The result then depends only on whether the login itself succeeded, so a
                    // missing folder does not count as a failed connection.
                    _handleDoneEventsForBrowsing = true;
                    ftpDLX.Path = _curDirStartup;
                    MessageBox.Show(_ParentWindow, string.Format(Properties.Resources.branolix_Common_Ftp_Client_log_FolderNotFound, profile.StartFolder), Properties.Resources.branolix_Common_Ftp_Client_mb_Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return (ftpDLX.State == WeOnlyDo.Client.States.Connected);
                }
                finally
                {
                    // This resets the cursor on both the success path and the failure path of the
                    // start folder step.
                    Cursor.Current = Cursors.Default;
                }

                if (ftpDLX.State == WeOnlyDo.Client.States.Connected)
                {
                    return true;
                }

                else
                {
                    // The library's last error is preferred. The resource text is used only when
                    // the library gives none.
                    if (ftpDLX.LastError != null)
                    {
                        _errorMessage = ftpDLX.LastError.Message;
                    }
                    else
                    {
                        _errorMessage = Properties.Resources.branolix_Common_Ftp_Client_log_EstablishingConnection;
                    }
                    return false;
                }
            }
            catch (Exception ex)
            {
                _errorMessage = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Method for reconnecting to an old server, if the connection is timed out.
        /// </summary>
        /// <returns></returns>
        public bool Reconnect()
        {
            if (ftpDLX.State == WeOnlyDo.Client.States.Disconnected)
            {
                // Each reconnect prompt uses up one of the attempts allowed by
                // reconnectIfDisconnected.
                reconnectAttempts++;

                // Only Yes reconnects; No and Cancel both return false.
                if (MessageBox.Show(_ParentWindow, Properties.Resources.branolix_Common_Ftp_Client_Reconnect_Content, Properties.Resources.branolix_Common_Ftp_Client_Reconnect_Title + " " + lastConnectedProfile.ProfileName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    return Connect(lastConnectedProfile);
                }
                return false;
            }
            else
            {
                // A session that is not disconnected counts as alive, including states other than
                // Connected.
                return true;
            }
        }

        /// <summary>
        /// Method for disconnect from an old server, if we are connected to one.
        /// </summary>
        public void Disconnect()
        {
            try
            {
                if (ftpDLX.State != WeOnlyDo.Client.States.Disconnected)
                {
                    ftpDLX.Disconnect();
                    // -1 stops reconnectIfDisconnected from offering a reconnect after a deliberate
                    // disconnect. Errors from the library are swallowed here.
                    reconnectAttempts = -1;
                }
            }
            catch { }
        }

        /// <summary>
        /// Allows user to locate and select a remote folder on the ftp server not using a startup directory.
        /// </summary>
        /// <returns></returns>
        public string SelectFolderDialog()
        {
            return SelectFolderDialog(string.Empty, false);
        }

        /// <summary>
        /// Allows user to locate and select a remote folder on the ftp server using a startup directory.
        /// </summary>
        /// <param name="startDir">The directory to start browsing.</param>
        /// <returns></returns>
        public string SelectFolderDialog(string startDir)
        {
            return SelectFolderDialog(startDir, false);
        }

        /// <summary>
        /// Allows user to locate and select a remote folder on the ftp server using a startup directory.
        /// </summary>
        /// <param name="mustExist">Whether the folder must exist.</param>
        /// <returns></returns>
        public string SelectFolderDialog(bool mustExist)
        {
            return SelectFolderDialog(string.Empty, mustExist);
        }

        /// <summary>
        /// Allows user to locate and select a remote folder on the ftp server using a startup directory.
        /// </summary>
        /// <param name="startDir">The directory to start browsing.</param>
        /// <param name="mustExist">Whether the filemust exist.</param>
        /// <returns></returns>
        public string SelectFolderDialog(string startDir, bool mustExist)
        {
            // A lost connection may be re-established here, after asking the user. If it is still
            // not connected afterwards, the method throws instead of opening the browser.
            reconnectIfDisconnected();
            if (ftpDLX.State == WeOnlyDo.Client.States.Connected)
            {
                if (startDir != string.Empty)
                {
                    // The browser starts from the current remote path, so setting Path here
                    // decides which folder it shows first.
                    ftpDLX.Path = startDir;
                }
                BrowserForm frmBrw = new BrowserForm(this);
                frmBrw.Text = Properties.Resources.branolix_Common_Ftp_Client_SelectFolder_Title;
                frmBrw.ShowOnlyDirectories = true;
                frmBrw.MultiSelect = false;
                frmBrw.FileMustExist = mustExist;

                if (frmBrw.ShowDialog() == DialogResult.OK)
                {
                    // Folder mode returns only the first selected path.
                    return (frmBrw.SelectedItems)[0];
                }
                else
                {
                    return string.Empty;
                }
            }
            else
            {
                throw new Exception(Properties.Resources.branolix_Common_Ftp_Client_log_FtpIDLE);
            }
        }

        /// <summary>
        /// Allows user to locate and select a file on the ftp server.
        /// </summary>
        /// <param name="mustExist">Whether the file must exist.</param>
        /// <param name="overwritePrompt">Whether the user must be prompted for overriding by a starting upload.</param>
        /// <returns></returns>
        public string SelectFileDialog(bool mustExist, bool overwritePrompt)
        {
            return SelectFileDialog(string.Empty, mustExist, overwritePrompt);
        }

        /// <summary>
        /// Allows user to locate and select a file on the ftp server using a startup directory.
        /// </summary>
        /// <param name="startDir">The directory to start browsing.</param>
        /// <param name="mustExist">Whether the folder must exist.</param>
        /// <param name="overwritePrompt">Whether the user must be prompted for overriding by a starting upload.</param>
        /// <returns></returns>
        public string SelectFileDialog(string startDir, bool mustExist, bool overwritePrompt)
        {
            return SelectFileDialog(startDir, string.Empty, mustExist, overwritePrompt);
        }

        /// <summary>
        /// Allows user to locate and select a file on the ftp server using a startup directory.
        /// </summary>
        /// <param name="startDir">The directory to start browsing.</param>
        /// <param name="defaultFileName">The default filename a start upload will use.</param>
        /// <param name="mustExist">Whether the filemust exist.</param>
        /// <param name="overwritePrompt">Whether the user must be prompted for overriding by a starting upload.</param>
        /// <returns></returns>
        public string SelectFileDialog(string startDir, string defaultFileName, bool mustExist, bool overwritePrompt)
        {
            reconnectIfDisconnected();
            if (ftpDLX.State == WeOnlyDo.Client.States.Connected)
            {
                if (startDir != string.Empty)
                {
                    ftpDLX.Path = startDir;
                }
                BrowserForm frmBrw = new BrowserForm(this);
                frmBrw.Text = Properties.Resources.branolix_Common_Ftp_Client_SelectFile_Title;
                frmBrw.MultiSelect = false;
                frmBrw.FileMustExist = mustExist;
                frmBrw.OverwritePrompt = overwritePrompt;
                frmBrw.DefaultFileName = defaultFileName;
                if (frmBrw.ShowDialog() == DialogResult.OK)
                {
                    // Exactly one selection is required; any other count returns an empty string.
                    if ((frmBrw.SelectedItems).Count == 1)
                    {
                        return (frmBrw.SelectedItems)[0];
                    }
                    else
                    {
                        return string.Empty;
                    }
                }
                else
                {
                    return string.Empty;
                }
            }
            else
            {
                throw new Exception(Properties.Resources.branolix_Common_Ftp_Client_log_FtpIDLE);
            }
        }

        /// <summary>
        /// Allows user to locate and select multiple files on the ftp server.
        /// </summary>
        /// <param name="mustExist">Whether the filemust exist.</param>
        /// <returns></returns>
        public List<string> SelectFilesDialog(bool mustExist)
        {
            return SelectFilesDialog(string.Empty, mustExist);
        }

        /// <summary>
        /// Allows user to locate and select multiple files on the ftp server using a startup directory.
        /// </summary>
        /// <param name="startDir">The directory to start browsing.</param>
        /// <param name="mustExist">Whether the filemust exist.</param>
        /// <returns></returns>
        public List<string> SelectFilesDialog(string startDir, bool mustExist)
        {
            reconnectIfDisconnected();
            if (ftpDLX.State == WeOnlyDo.Client.States.Connected)
            {
                if (startDir != string.Empty)
                {
                    ftpDLX.Path = startDir;
                }
                BrowserForm frmBrw = new BrowserForm(this);
                frmBrw.Text = Properties.Resources.branolix_Common_Ftp_Client_SelectFiles_Title;
                // File mode allows more than one file to be selected.
                frmBrw.MultiSelect = true;

                if (frmBrw.ShowDialog() == DialogResult.OK)
                {
                    return frmBrw.SelectedItems;
                }
                else
                {
                    return new List<string>();
                }
            }
            else
            {
                throw new Exception(Properties.Resources.branolix_Common_Ftp_Client_log_FtpIDLE);
            }
        }

        /// <summary>
        /// Method for uploading a folder.
        /// </summary>
        /// <param name="localDir">Local folder you wanna upload.</param>
        /// <param name="remoteTargetDir">Remote target folder, where to want to upload to.</param>
        /// <returns></returns>
        public bool UploadFolder(string localDir, string remoteTargetDir)
        {
            return UploadFolder(localDir, remoteTargetDir, false);
        }

        /// <summary>
        /// Method for uploading a folder.
        /// </summary>
        /// <param name="localDir">Local folder you wanna upload.</param>
        /// <param name="remoteTargetDir">Remote target folder, where to want to upload to.</param>
        /// <param name="createFolder">Whether the folder should be created additionally.</param>
        /// <returns></returns>
        public bool UploadFolder(string localDir, string remoteTargetDir, bool createFolder)
        {
            return UploadFolder(localDir, remoteTargetDir, createFolder, true);
        }

        /// <summary>
        /// Method for uploading a folder.
        /// </summary>
        /// <param name="localDir">Local folder you wanna upload.</param>
        /// <param name="remoteTargetDir">Remote target folder, where to want to upload to.</param>
        /// <param name="createFolder">Whether the folder should be created additionally.</param>
        /// <param name="overwriteWarning">Whether the user must be prompted for overriding when existing folders and files are found.</param>
        /// <returns></returns>
        public bool UploadFolder(string localDir, string remoteTargetDir, bool createFolder, bool overwriteWarning)
        {
            reconnectIfDisconnected();

            if (ftpDLX.State == WeOnlyDo.Client.States.Connected)
            {
                FolderUploadArguments uploadArgs = new FolderUploadArguments();
                uploadArgs.localDir = localDir;
                uploadArgs.remoteTargetDir = remoteTargetDir;
                uploadArgs.createFolder = createFolder;
                uploadArgs.overwriteWarning = overwriteWarning;

                if (ShowProgressDialog)
                {
                    // A false result from the progress dialog means the user cancelled, so the
                    // return is false whatever the transfer state was.
                    if (!ProgressForm.ShowProgressDialog(Properties.Resources.branolix_Common_Ftp_Client_ProgessForm_UploadTitle, Properties.Resources.branolix_Common_Ftp_Client_ProgessForm_UploadMessage, true, false, new DoWorkEventHandler(UploadFolderWithNotify), uploadArgs))
                    {
                        // Blocking is set back to true after every run, because the worker
                        // switches it off. The synchronous calls in the rest of the class expect
                        // blocking mode.
                        ftpDLX.Blocking = true;
                        return false;
                    }
                    else
                    {
                        ftpDLX.Blocking = true;
                        return backgroundSucceeded;
                    }
                }
                else
                {
                    // Without a dialog, the worker method runs directly on this thread. The null
                    // sender selects blocking mode inside it.
                    DoWorkEventArgs dwe = new DoWorkEventArgs(uploadArgs);
                    UploadFolderWithNotify(null, dwe);
                    ftpDLX.Blocking = true;
                    return backgroundSucceeded;
                }
            }
            else
            {
                throw new Exception(Properties.Resources.branolix_Common_Ftp_Client_log_FtpIDLE);
            }
        }

        /// <summary>
        /// Method for uploading a folder.
        /// </summary>
        /// <param name="senderObject"></param>
        /// <param name="e">System.ComponentModel.DoWorkEventArgs</param>
        private void UploadFolderWithNotify(object senderObject, DoWorkEventArgs e)
        {
            backgroundSucceeded = backgroundFailed = false;
            // A null sender means a direct call, so the transfer blocks. With a BackgroundWorker
            // the transfer runs asynchronously and is polled below.
            ftpDLX.Blocking = (senderObject == null);

            try
            {
                FolderUploadArguments uploadArgs = (FolderUploadArguments)e.Argument;
                if (uploadArgs.createFolder)
                {
                    // remoteTargetDir is expected to end with '/'. For example, "/www/" with the
                    // local folder "C:\data\site" gives "/www/site/".
                    string remoteFolder = uploadArgs.remoteTargetDir + Path.GetFileName(uploadArgs.localDir.TrimEnd((Path.DirectorySeparatorChar + string.Empty).ToCharArray())) + "/";
                    if (!DirectoryExists(remoteFolder))
                    {
                        // Blocking is forced only for MakeDir, so the folder exists before Upload
                        // starts. The previous mode is then restored.
                        bool wasBlocking = ftpDLX.Blocking;
                        ftpDLX.Blocking = true;
                        ftpDLX.MakeDir(remoteFolder);
                        ftpDLX.Blocking = wasBlocking;
                        uploadArgs.remoteTargetDir = remoteFolder;
                    }
                    else if (uploadArgs.overwriteWarning)
                    {
                        // The TaskDialog flags are global. They are reset on both the No path and
                        // the Yes path so they do not affect later dialogs.
                        branolix.Common.Gui.TaskDialog.ForceEmulationMode = true;
                        branolix.Common.Gui.TaskDialog.ShowTopMost = true;
                        DialogResult result = branolix.Common.Gui.TaskDialog.Show("", Properties.Resources.branolix_Common_Ftp_Client_CreateDirectory_Title, string.Format(Properties.Resources.branolix_Common_Ftp_Client_CreateDirectory_Content, remoteFolder), branolix.Common.Gui.eTaskDialogButtons.YesNo, branolix.Common.Gui.eSysIcons.Question);
                        if (result != DialogResult.Yes)
                        {
                            branolix.Common.Gui.TaskDialog.ForceEmulationMode = false;
                            branolix.Common.Gui.TaskDialog.ShowTopMost = false;
                            return;
                        }
                        branolix.Common.Gui.TaskDialog.ForceEmulationMode = false;
                        branolix.Common.Gui.TaskDialog.ShowTopMost = false;
                        uploadArgs.remoteTargetDir = remoteFolder;
                    }
                }
                // The flag is set before the call, because in blocking mode the done handler may
                // clear it while Upload is still on the stack.
                backgroundRunning = true;
                ftpDLX.Upload(uploadArgs.localDir, uploadArgs.remoteTargetDir, 0);

                // In blocking mode the done handler has already run, so backgroundSucceeded holds the final
                // result.
                if (senderObject == null)
                {
                    backgroundRunning = false;
                    if (backgroundSucceeded == false)
                    {
                        return;
                    }
                }

                if (senderObject != null)
                {
                    // The worker polls every 500 ms until the done handler clears backgroundRunning or a
                    // cancel is requested.
                    while (backgroundRunning)
                    {
                        System.Threading.Thread.Sleep(500);

                        if (((BackgroundWorker)senderObject).CancellationPending)
                        {
                            e.Cancel = true;

                            // Abort stops the transfer. backgroundRunning is cleared here directly, because
                            // Done may not arrive for an aborted transfer.
                            ftpDLX.Abort();
                            backgroundRunning = false;

                            ftpDLX.Blocking = true;
                        }
                    }
                }
            }
            catch (Exception ftpEx)
            {
                // The library's last error is preferred over the exception text for ErrorMessage.
                // The dialog still shows the exception text.
                if (ftpDLX.LastError != null)
                {
                    _errorMessage = ftpDLX.LastError.Message;
                }
                else
                {
                    _errorMessage = ftpEx.Message;
                }
                backgroundSucceeded = false;

                if (showErrMsg)
                {
                    branolix.Common.Gui.TaskDialog.ForceEmulationMode = true;
                    branolix.Common.Gui.TaskDialog.ShowTopMost = true;
                    branolix.Common.Gui.TaskDialog.Show("", Properties.Resources.branolix_Common_Ftp_Client_mb_Error, ftpEx.Message, branolix.Common.Gui.eTaskDialogButtons.OKCancel, branolix.Common.Gui.eSysIcons.Error);
                    branolix.Common.Gui.TaskDialog.ForceEmulationMode = false;
                    branolix.Common.Gui.TaskDialog.ShowTopMost = false;
                }
            }
        }

        /// <summary>
        /// Method for downloading a folder with notification.
        /// </summary>
        /// <param name="localTargetDir">Local target folder.</param>
        /// <param name="remoteDir">Remote folder.</param>
        /// <returns></returns>
        public bool DownloadFolder(string localTargetDir, string remoteDir)
        {
            return DownloadFolder(localTargetDir, remoteDir, true);
        }

        /// <summary>
        /// Method for downloading a folder with notification.
        /// </summary>
        /// <param name="localTargetDir">Local target folder.</param>
        /// <param name="remoteDir">Remote folder.</param>
        /// <param name="overwriteWarning">Whether the user must be prompted for overriding when existing folders and files are found.</param>
        /// <returns></returns>
        public bool DownloadFolder(string localTargetDir, string remoteDir, bool overwriteWarning)
        {
            return DownloadFolder(localTargetDir, remoteDir, false, overwriteWarning);
        }

        /// <summary>
        /// Method for downloading a folder with notification.
        /// </summary>
        /// <param name="localTargetDir">Local target folder.</param>
        /// <param name="remoteDir">Remote folder.</param>
        /// <param name="createFolder">Whether the folder should be created additionally.</param>
        /// <param name="overwriteWarning">Whether the user must be prompted for overriding when existing folders and files are found.</param>
        /// <returns></returns>
        public bool DownloadFolder(string localTargetDir, string remoteDir, bool createFolder, bool overwriteWarning)
        {
            reconnectIfDisconnected();

            if (ftpDLX.State == WeOnlyDo.Client.States.Connected)
            {
                FolderDownloadArguments dldArgs = new FolderDownloadArguments();
                dldArgs.localTargetDir = localTargetDir;
                dldArgs.remoteDir = remoteDir;
                dldArgs.overwriteWarning = overwriteWarning;
                dldArgs.createFolder = createFolder;

                if (ShowProgressDialog)
                {
                    if (!ProgressForm.ShowProgressDialog(Properties.Resources.branolix_Common_Ftp_Client_ProgessForm_DownloadTitle, Properties.Resources.branolix_Common_Ftp_Client_ProgessForm_DownloadMessage, true, false, new DoWorkEventHandler(DownloadFolderWithNotify), dldArgs))
                    {
                        ftpDLX.Blocking = true;
                        return false;
                    }
                    else
                    {
                        ftpDLX.Blocking = true;
                        return backgroundSucceeded;
                    }
                }
                else
                {
                    DoWorkEventArgs dwe = new DoWorkEventArgs(dldArgs);
                    DownloadFolderWithNotify(null, dwe);
                    ftpDLX.Blocking = true;
                    return backgroundSucceeded;
                }
            }
            else
            {
                throw new Exception(Properties.Resources.branolix_Common_Ftp_Client_log_FtpIDLE);
            }
        }

        /// <summary>
        /// Method for downloading a folder with notification.
        /// </summary>
        /// <param name="senderObject"></param>
        /// <param name="e"></param>
        private void DownloadFolderWithNotify(object senderObject, DoWorkEventArgs e)
        {
            backgroundSucceeded = backgroundFailed = false;
            ftpDLX.Blocking = (senderObject == null);

            try
            {
                FolderDownloadArguments dldArgs = (FolderDownloadArguments)e.Argument;
                if (dldArgs.createFolder)
                {
                    // The remote folder name is appended to the local target. For example, "C:\dl"
                    // with "/www/site" gives "C:\dl\site".
                    string localFolder = Path.Combine(dldArgs.localTargetDir, Path.GetFileName(dldArgs.remoteDir.TrimEnd('/')));
                    if (!Directory.Exists(localFolder))
                    {
                        // The new local folder becomes the target. If it already exists and no
                        // warning is requested, the download goes into localTargetDir itself.
                        System.IO.Directory.CreateDirectory(localFolder);
                        dldArgs.localTargetDir = localFolder;
                    }
                    else if (dldArgs.overwriteWarning)
                    {
                        branolix.Common.Gui.TaskDialog.ForceEmulationMode = true;
                        branolix.Common.Gui.TaskDialog.ShowTopMost = true;
                        DialogResult result = branolix.Common.Gui.TaskDialog.Show("", Properties.Resources.branolix_Common_Ftp_Client_CreateDirectory_Title, string.Format(Properties.Resources.branolix_Common_Ftp_Client_CreateDirectory_Content, localFolder), branolix.Common.Gui.eTaskDialogButtons.YesNo, branolix.Common.Gui.eSysIcons.Question);
                        if (result != DialogResult.Yes)
                        {
                            branolix.Common.Gui.TaskDialog.ForceEmulationMode = false;
                            branolix.Common.Gui.TaskDialog.ShowTopMost = false;
                            return;
                        }
                        branolix.Common.Gui.TaskDialog.ForceEmulationMode = false;
                        branolix.Common.Gui.TaskDialog.ShowTopMost = false;
                        dldArgs.localTargetDir = localFolder;
                    }
                }
                // The same blocking and polling contract as UploadFolderWithNotify applies here.
                backgroundRunning = true;
                ftpDLX.Download(dldArgs.localTargetDir, dldArgs.remoteDir, 0);
                if (senderObject == null)
                {
                    backgroundRunning = false;
                    if (backgroundSucceeded == false)
                    {
                        return;
                    }
                }

                if (senderObject != null)
                {
                    while (backgroundRunning)
                    {
                        System.Threading.Thread.Sleep(500);

                        if (((BackgroundWorker)senderObject).CancellationPending)
                        {
                            e.Cancel = true;

                            ftpDLX.Abort();
                            backgroundRunning = false;

                            ftpDLX.Blocking = true;
                        }
                    }
                }
            }
            catch (Exception ftpEx)
            {
                if (ftpDLX.LastError != null)
                {
                    _errorMessage = ftpDLX.LastError.Message;
                }
                else
                {
                    _errorMessage = ftpEx.Message;
                }
                backgroundSucceeded = false;

                if (showErrMsg)
                {
                    branolix.Common.Gui.TaskDialog.ForceEmulationMode = true;
                    branolix.Common.Gui.TaskDialog.ShowTopMost = true;
                    branolix.Common.Gui.TaskDialog.Show("", Properties.Resources.branolix_Common_Ftp_Client_mb_Error, ftpEx.Message, branolix.Common.Gui.eTaskDialogButtons.OKCancel, branolix.Common.Gui.eSysIcons.Error);
                    branolix.Common.Gui.TaskDialog.ForceEmulationMode = false;
                    branolix.Common.Gui.TaskDialog.ShowTopMost = false;
                }
            }
        }

        /// <summary>
        /// Method for uploading a single file.
        /// </summary>
        /// <param name="localFile">Local file you wanna upload.</param>
        /// <returns></returns>
        public bool UploadFile(string localFile)
        {
            List<string> localFiles = new List<string>();
            localFiles.Add(localFile);
            return UploadFiles(localFiles);
        }

        /// <summary>
        /// Method for uploading a single file.
        /// </summary>
        /// <param name="localFile">Local file you wanna upload.</param>
        /// <param name="remoteDirOrFile">Remote target folder or target file, where to want to upload to.</param>
        /// <returns></returns>
        public bool UploadFile(string localFile, string remoteDirOrFile)
        {
            return UploadFile(localFile, remoteDirOrFile, false);
        }

        /// <summary>
        /// Method for uploading a single file.
        /// </summary>
        /// <param name="localFile">Local file you wanna upload.</param>
        /// <param name="remoteDirOrFile">Remote target folder or target file, where to want to upload to.</param>
        /// <param name="overwriteWarning">Whether the user must be prompted for overriding when existing folders and files are found.</param>
        /// <returns></returns>
        public bool UploadFile(string localFile, string remoteDirOrFile, bool overwriteWarning)
        {
            List<string> localFiles = new List<string>();
            localFiles.Add(localFile);
            return UploadFiles(localFiles, remoteDirOrFile, overwriteWarning);
        }

        /// <summary>
        /// Method for uploading multiple files.
        /// </summary>
        /// <param name="localFiles">Local files you wanna upload.</param>
        /// <returns></returns>
        public bool UploadFiles(List<string> localFiles)
        {
            return UploadFiles(localFiles, string.Empty, false);
        }

        /// <summary>
        /// Method for uploading multiple files.
        /// </summary>
        /// <param name="localFiles">Local files you wanna upload.</param>
        /// <param name="remoteDir">Remote target folder, where to want to upload to.</param>
        /// <returns></returns>
        public bool UploadFiles(List<string> localFiles, string remoteDir)
        {
            return UploadFiles(localFiles, remoteDir, false);
        }

        /// <summary>
        /// Method for uploading multiple files.
        /// </summary>
        /// <param name="localFiles">Local files you wanna upload.</param>
        /// <param name="remoteDir">Remote target folder or target file, where to want to upload to.</param>
        /// <param name="overwriteWarning">Whether the user must be prompted for overriding when existing folders and files are found.</param>
        /// <returns></returns>
        public bool UploadFiles(List<string> localFiles, string remoteDir, bool overwriteWarning)
        {
            reconnectIfDisconnected();

            if (ftpDLX.State == WeOnlyDo.Client.States.Connected)
            {
                FileUploadArguments fileUploadArgs = new FileUploadArguments();
                fileUploadArgs.localFiles = localFiles;
                fileUploadArgs.remoteDir = remoteDir;
                fileUploadArgs.overwriteWarning = overwriteWarning;

                if (ShowProgressDialog)
                {
                    if (!ProgressForm.ShowProgressDialog(Properties.Resources.branolix_Common_Ftp_Client_ProgessForm_UploadTitle, Properties.Resources.branolix_Common_Ftp_Client_ProgessForm_UploadMessage, true, true, new DoWorkEventHandler(UploadFilesWithNotify), fileUploadArgs))
                    {
                        ftpDLX.Blocking = true;
                        return false;
                    }
                    else
                    {
                        ftpDLX.Blocking = true;
                        return backgroundSucceeded;
                    }
                }
                else
                {
                    DoWorkEventArgs dwe = new DoWorkEventArgs(fileUploadArgs);
                    UploadFilesWithNotify(null, dwe);
                    ftpDLX.Blocking = true;
                    return backgroundSucceeded;
                }
            }
            else
            {
                throw new Exception(Properties.Resources.branolix_Common_Ftp_Client_log_FtpIDLE);
            }
        }

        /// <summary>
        /// Method for uploading multiple files.
        /// </summary>
        /// <param name="senderObject"></param>
        /// <param name="e">System.ComponentModel.DoWorkEventArgs</param>
        private void UploadFilesWithNotify(object senderObject, DoWorkEventArgs e)
        {
            backgroundSucceeded = backgroundFailed = false;
            ftpDLX.Blocking = (senderObject == null);

            try
            {
                FileUploadArguments fileUploadArgs = (FileUploadArguments) e.Argument;
                // The current remote path is captured so the done handler returns to it after each
                // file.
                _curDirStartup = ftpDLX.Path;
                bool _handlingSingleFile = false;
                string localFileName;
                bool noDirectoryName = false;
                bool isCancelled = false;
                // Rules for the target. An empty remoteDir means the current remote directory. A
                // single file with a target not ending in '/' is treated as the full remote file
                // name. Several files always get a trailing '/' added, so each name is appended to
                // the folder.
                if (fileUploadArgs.remoteDir == string.Empty)
                {
                    fileUploadArgs.remoteDir = ftpDLX.Path;
                    _handlingSingleFile = false;
                }
                else
                {
                    if (fileUploadArgs.localFiles.Count == 1)
                    {
                        if (!fileUploadArgs.remoteDir.EndsWith("/"))
                        {
                            _handlingSingleFile = true;
                        }
                        else
                        {
                            _handlingSingleFile = false;
                        }

                    }
                    else
                    {
                        _handlingSingleFile = false;
                        if (!fileUploadArgs.remoteDir.EndsWith("/"))
                        {
                            fileUploadArgs.remoteDir = fileUploadArgs.remoteDir + "/";
                        }
                    }
                }

                for (int i = 0; i < fileUploadArgs.localFiles.Count; i++)
                {
                    localFileName = fileUploadArgs.localFiles[i];
                    string remoteFile;
                    if (_handlingSingleFile)
                    {
                        remoteFile = fileUploadArgs.remoteDir;
                    }
                    else if (fileUploadArgs.remoteDir != string.Empty)
                    {
                        // For example, "/www/" with "C:\a\index.html" gives "/www/index.html".
                        remoteFile = fileUploadArgs.remoteDir + Path.GetFileName(localFileName);
                    }
                    else
                    {
                        // This is the fallback to the current path when the target is still empty.
                        remoteFile = ftpDLX.Path + Path.GetFileName(localFileName);
                    }
                    if (fileUploadArgs.overwriteWarning)
                    {
                        if (FileExists(remoteFile))
                        {
                            // The dialog result codes are: 0 skips this file, 1 overwrites it, 2
                            // skips it and every later existing file, and 3 overwrites it and
                            // every later existing file without asking again. Any other value ends
                            // the loop, unless the last transfer succeeded.
                            int overwrite = -1;
                            if (!isCancelled && !noDirectoryName)
                            {
                                branolix.Common.Gui.TaskDialog.ForceEmulationMode = true;
                                branolix.Common.Gui.TaskDialog.ShowTopMost = true;
                                string message = Properties.Resources.branolix_Common_Ftp_Client_Upload_Message;
                                if (fileUploadArgs.localFiles.Count == 1)
                                {
                                    message = Properties.Resources.branolix_Common_Ftp_Client_Upload_SingleMessage;
                                }
                                overwrite = branolix.Common.Gui.TaskDialog.Show(null, Properties.Resources.branolix_Common_Ftp_Client_CreateDirectory_Title, string.Format(Properties.Resources.branolix_Common_Ftp_Client_CreateDirectory_Content, remoteFile), Properties.Resources.branolix_Common_Ftp_Client_Upload_No, message, true);
                                branolix.Common.Gui.TaskDialog.ForceEmulationMode = false;
                                branolix.Common.Gui.TaskDialog.ShowTopMost = false;
                            }
                            else if (isCancelled)
                            {
                                // After a "cancel all" answer, later files that already exist are
                                // skipped without a prompt. Files that do not exist are still
                                // uploaded.
                                overwrite = 2;
                            }
                            else if (noDirectoryName)
                            {
                                // After an "overwrite all" answer, later existing files are
                                // overwritten without a prompt.
                                overwrite = 3;

                            }
                            switch (overwrite)
                            {
                                case 0:
                                    continue;
                                case 1:
                                    backgroundRunning = true;
                                    ftpDLX.Upload(localFileName, remoteFile);
                                    break;
                                case 2:
                                    isCancelled = true;
                                    continue;
                                case 3:
                                    noDirectoryName = true;
                                    backgroundRunning = true;
                                    ftpDLX.Upload(localFileName, remoteFile);
                                    break;
                                default:
                                    backgroundRunning = false;
                                    if (backgroundSucceeded)
                                    {
                                        break;
                                    }
                                    return;
                            }
                        }
                        else
                        {
                            backgroundRunning = true;
                            ftpDLX.Upload(localFileName, remoteFile);
                            // In blocking mode a failed file stops the rest of the batch.
                            if (senderObject == null)
                            {
                                backgroundRunning = false;
                                if (backgroundSucceeded == false)
                                {
                                    return;
                                }
                            }
                        }
                    }
                    else
                    {
                        backgroundRunning = true;
                        ftpDLX.Upload(localFileName, remoteFile);
                        if (senderObject == null)
                        {
                            backgroundRunning = false;
                            if (backgroundSucceeded == false)
                            {
                                return;
                            }
                        }
                    }

                    if (senderObject != null)
                    {
                        while (backgroundRunning)
                        {
                            ((BackgroundWorker)senderObject).ReportProgress(percentage);
                            System.Threading.Thread.Sleep(500);

                            if (((BackgroundWorker)senderObject).CancellationPending)
                            {
                                e.Cancel = true;

                                ftpDLX.Abort();
                                backgroundRunning = false;

                                ftpDLX.Blocking = true;
                            }
                        }
                    }
                }
            }
            catch (Exception ftpEx)
            {
                if (ftpDLX.LastError != null)
                {
                    _errorMessage = ftpDLX.LastError.Message;
                }
                else
                {
                    _errorMessage = ftpEx.Message;
                }
                backgroundSucceeded = false;

                if (showErrMsg)
                {
                    branolix.Common.Gui.TaskDialog.ForceEmulationMode = true;
                    branolix.Common.Gui.TaskDialog.ShowTopMost = true;
                    branolix.Common.Gui.TaskDialog.Show("", Properties.Resources.branolix_Common_Ftp_Client_mb_Error, ftpEx.Message, branolix.Common.Gui.eTaskDialogButtons.OKCancel, branolix.Common.Gui.eSysIcons.Error);
                    branolix.Common.Gui.TaskDialog.ForceEmulationMode = false;
                    branolix.Common.Gui.TaskDialog.ShowTopMost = false;
                }
            }
        }

        /// <summary>
        /// Method for downloading a remote file, preserving it's modified date.
        /// </summary>
        /// <param name="remoteFile">Remote file you wanna upload.</param>
        /// <param name="localDirOrFile">Local target folder or target file, where to want to store the remote file on the disk.</param>
        /// <returns></returns>
        public bool DownloadFile(string remoteFile, string localDirOrFile)
        {
            List<string> remoteFiles = new List<string>();
            remoteFiles.Add(remoteFile);
            return DownloadFiles(remoteFiles, localDirOrFile, false);
        }

        /// <summary>
        /// Method for downloading multiple remote files, preserving it's modified dates.
        /// </summary>
        /// <param name="remoteFiles">Remote files you wanna upload.</param>
        /// <param name="localDir">Local target directory, where to want to store the remote files on the disk.</param>
        /// <returns></returns>
        public bool DownloadFiles(List<string> remoteFiles, string localDir)
        {
            return DownloadFiles(remoteFiles, localDir, false);
        }

        /// <summary>
        /// Method for downloading multiple remote files, preserving it's modified dates.
        /// </summary>
        /// <param name="remoteFiles">Remote files you wanna upload.</param>
        /// <param name="localDir">Local target directory, where to want to store the remote files on the disk.</param>
        /// <param name="overwriteWarning">Whether the user must be prompted for overriding when existing folders and files are found.</param>
        /// <returns></returns>
        public bool DownloadFiles(List<string> remoteFiles, string localDir, bool overwriteWarning)
        {
            reconnectIfDisconnected();

            if (ftpDLX.State == WeOnlyDo.Client.States.Connected)
            {
                FileDownloadArguments fleDwlArgs = new FileDownloadArguments();
                fleDwlArgs.remoteFiles = remoteFiles;
                fleDwlArgs.localDir = localDir;
                fleDwlArgs.overwriteWarning = overwriteWarning;

                if (ShowProgressDialog)
                {
                    if (!ProgressForm.ShowProgressDialog(Properties.Resources.branolix_Common_Ftp_Client_ProgessForm_DownloadTitle, Properties.Resources.branolix_Common_Ftp_Client_ProgessForm_DownloadMessage, true, true, new DoWorkEventHandler(DownloadFilesWithNotify), fleDwlArgs))
                    {
                        ftpDLX.Blocking = true;
                        return false;
                    }
                    else
                    {
                        ftpDLX.Blocking = true;
                        return backgroundSucceeded;
                    }
                }
                else
                {
                    DoWorkEventArgs dwe = new DoWorkEventArgs(fleDwlArgs);
                    DownloadFilesWithNotify(null, dwe);
                    ftpDLX.Blocking = true;
                    return backgroundSucceeded;
                }
            }
            else
            {
                throw new Exception(Properties.Resources.branolix_Common_Ftp_Client_log_FtpIDLE);
            }
        }

        /// <summary>
        /// Method for downloading multiple remote files, preserving it's modified dates.
        /// </summary>
        /// <param name="senderObject"></param>
        /// <param name="e">System.ComponentModel.DoWorkEventArgs</param>
        private void DownloadFilesWithNotify(object senderObject, DoWorkEventArgs e)
        {
            backgroundSucceeded = backgroundFailed = false;
            ftpDLX.Blocking = (senderObject == null);

            try
            {
                FileDownloadArguments fleDwlArgs = (FileDownloadArguments) e.Argument;
                _curDirStartup = ftpDLX.Path;

                // An existing local directory gets a trailing separator so file names can be
                // appended to it.
                if (!fleDwlArgs.localDir.EndsWith(Path.DirectorySeparatorChar + string.Empty))
                {
                    if (Directory.Exists(fleDwlArgs.localDir))
                    {
                        fleDwlArgs.localDir = fleDwlArgs.localDir + (Path.DirectorySeparatorChar + string.Empty);
                    }
                }

                string localFile;
                string remoteFile;
                // If localDir is not an existing directory, it is treated as the full local file
                // path. For example, "C:\out\a.txt" receives the download as is, and every remote
                // file in the list writes to that same path.
                bool localDirectoryStructure = !Directory.Exists(fleDwlArgs.localDir);

                for (int i = 0; i < fleDwlArgs.remoteFiles.Count; i++)
                {
                    remoteFile = fleDwlArgs.remoteFiles[i];
                    if (!localDirectoryStructure)
                    {
                        localFile = fleDwlArgs.localDir + Path.GetFileName(remoteFile);
                    }
                    else
                    {
                        localFile = fleDwlArgs.localDir;
                    }

                    if (fleDwlArgs.overwriteWarning)
                    {
                        if (File.Exists(localFile))
                        {
                            branolix.Common.Gui.TaskDialog.ForceEmulationMode = true;
                            branolix.Common.Gui.TaskDialog.ShowTopMost = true;
                            // The prompt names the remote file, even though the existing file is
                            // the local one.
                            DialogResult result = branolix.Common.Gui.TaskDialog.Show("", Properties.Resources.branolix_Common_Ftp_Client_Download_Title, string.Format(Properties.Resources.branolix_Common_Ftp_Client_CreateDirectory_Content, remoteFile), branolix.Common.Gui.eTaskDialogButtons.YesNo, branolix.Common.Gui.eSysIcons.Information); 
                            if (result != DialogResult.Yes)
                            {
                                branolix.Common.Gui.TaskDialog.ForceEmulationMode = false;
                                branolix.Common.Gui.TaskDialog.ShowTopMost = false;
                                continue;
                            }
                            branolix.Common.Gui.TaskDialog.ForceEmulationMode = false;
                            branolix.Common.Gui.TaskDialog.ShowTopMost = false;
                        }
                    }
                    // The same blocking and polling contract as the upload loop applies here.
                    backgroundRunning = true;
                    ftpDLX.Download(localFile, remoteFile);
                    if (senderObject == null)
                    {
                        backgroundRunning = false;
                        if (backgroundSucceeded == false)
                        {
                            return;
                        }
                    }

                    if (senderObject != null)
                    {
                        while (backgroundRunning)
                        {
                            ((BackgroundWorker)senderObject).ReportProgress(percentage);
                            System.Threading.Thread.Sleep(500);

                            if (((BackgroundWorker)senderObject).CancellationPending)
                            {
                                e.Cancel = true;

                                ftpDLX.Abort();
                                backgroundRunning = false;

                                ftpDLX.Blocking = true;
                            }
                        }
                    }
                }
            }
            catch (Exception ftpEx)
            {
                if (ftpDLX.LastError != null)
                {
                    _errorMessage = ftpDLX.LastError.Message;
                }
                else
                {
                    _errorMessage = ftpEx.Message;
                }
                backgroundSucceeded = false;

                if (showErrMsg)
                {
                    branolix.Common.Gui.TaskDialog.ForceEmulationMode = true;
                    branolix.Common.Gui.TaskDialog.ShowTopMost = true;
                    branolix.Common.Gui.TaskDialog.Show("", Properties.Resources.branolix_Common_Ftp_Client_mb_Error, ftpEx.Message, branolix.Common.Gui.eTaskDialogButtons.OKCancel, branolix.Common.Gui.eSysIcons.Error);
                    branolix.Common.Gui.TaskDialog.ForceEmulationMode = false;
                    branolix.Common.Gui.TaskDialog.ShowTopMost = false;
                }
            }
        }

        /// <summary>
        /// Method for checking whether a remote folder already exists on the server or not.
        /// </summary>
        /// <param name="remotePath">The remote folder you wanna check for existence.</param>
        /// <returns></returns>
        public bool DirectoryExists(string remotePath)
        {
            reconnectIfDisconnected();
            if (ftpDLX.State == WeOnlyDo.Client.States.Connected)
            {
                string curDir = ftpDLX.Path;
                // The remote path, blocking mode and progress visibility are saved and then
                // restored on every exit. This lets the check run in the middle of a transfer
                // setup without changing caller state.
                bool wasBlocking = ftpDLX.Blocking;
                bool wasShowingProgress = ShowProgressDialog;
                ftpDLX.Blocking = true;
                ShowProgressDialog = false;

                try
                {
                    // listItems is reset so that only a ListItems event raised by this List call
                    // counts as proof that the folder exists.
                    listItems = null;
                    // The flag, read through HandleDoneEvent, marks this listing as a browsing
                    // operation rather than a transfer.
                    _handleDoneEventsForBrowsing = false;
                    ftpDLX.List(remotePath);
                    _handleDoneEventsForBrowsing = true;
                    if (listItems != null)
                    {
                        ftpDLX.Path = curDir;
                        ftpDLX.Blocking = wasBlocking;
                        ShowProgressDialog = wasShowingProgress;
                        return true;
                    }
                    else
                    {
                        ftpDLX.Path = curDir;
                        ftpDLX.Blocking = wasBlocking;
                        ShowProgressDialog = wasShowingProgress;
                        return false;
                    }
                }
                catch
                {
                    ftpDLX.Path = curDir;
                    ftpDLX.Blocking = wasBlocking;
                    _handleDoneEventsForBrowsing = true;
                    ShowProgressDialog = wasShowingProgress;
                    return false;
                }
            }
            else
            {
                throw new Exception(Properties.Resources.branolix_Common_Ftp_Client_log_FtpIDLE);
            }
        }

        /// <summary>
        /// Method for checking whether a remote file already exists on the server or not.
        /// </summary>
        /// <param name="remoteFile">The remote file you wanna check for existence.</param>
        /// <returns></returns>
        public bool FileExists(string remoteFile)
        {
            reconnectIfDisconnected();
            if (ftpDLX.State == WeOnlyDo.Client.States.Connected)
            {
                string curDir = ftpDLX.Path;
                bool wasBlocking = ftpDLX.Blocking;
                ftpDLX.Blocking = true;

                string remoteFilePath;
                // An empty name, or a name ending in '/', refers to a folder, so the answer is
                // false without contacting the server.
                if (remoteFile.Length > 0)
                {
                    if (remoteFile[remoteFile.Length - 1] != '/')
                    {
                        // The parent folder keeps its trailing slash. For example, "/www/a.txt"
                        // gives "/www/". A name without '/' gives "", so the current directory is
                        // listed.
                        remoteFilePath = remoteFile.Substring(0, remoteFile.LastIndexOf('/') + 1);
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }

                listItems = null;
                _handleDoneEventsForBrowsing = false;
                ftpDLX.List(remoteFilePath);
                _handleDoneEventsForBrowsing = true;
                if (listItems != null)
                {
                    for (int i = 0; i < ftpDLX.DirItems.Count; i++)
                    {
                        // The match compares the full path, exactly and case-sensitively, and also
                        // requires a file entry. A folder with the same name does not count.
                        if (remoteFilePath + ftpDLX.DirItems[i].Name == remoteFile)
                        {
                            if (ftpDLX.DirItems[i].Type == WeOnlyDo.Client.DirItemTypes.File)
                            {
                                // On this path only Path is restored. Blocking stays true until
                                // the caller resets it.
                                ftpDLX.Path = curDir;
                                return true;
                            }
                        }
                    }

                    ftpDLX.Path = curDir;
                    ftpDLX.Blocking = wasBlocking;
                    return false;
                }
                else
                {
                    ftpDLX.Path = curDir;
                    ftpDLX.Blocking = wasBlocking;
                    return false;
                }
            }
            else
            {
                throw new Exception(Properties.Resources.branolix_Common_Ftp_Client_log_FtpIDLE);
            }
        }

        /// <summary>
        /// Method for extracting the sub path of a fully qualified file path.
        /// </summary>
        /// <param name="remotePath">The fully qualified file path.</param>
        /// <returns></returns>
        public string ExtractFilePath(string remotePath)
        {
            // Examples: "/www/a.txt" gives "/www/", "/www/" gives "", and "a.txt" gives "".
            if (remotePath.EndsWith("/"))
            {
                return string.Empty;
            }
            int lastIndex = remotePath.LastIndexOf('/');
            if (lastIndex >= 0)
            {
                return remotePath.Substring(0, lastIndex + 1);
            }
            return string.Empty;
        }

        #endregion

        #region ftpDLX eventhandler

        void myProgressEventHandler(object sender, WeOnlyDo.Client.FtpProgressArgs e)
        {
            // Converts the byte position into a whole percent for the polling loops to report. For
            // example, 512 of 2048 bytes gives 25. The value is kept in a field because
            // ReportProgress runs on the worker thread, not in this event.
            if (e.Length == 0)
            {
                return;
            }
            float Percentage = ((float) e.Position / (float) e.Length) * 100f;
            percentage = Convert.ToInt32(Percentage);
        }

        void myDoneEventHandler(object sender, WeOnlyDo.Client.FtpDoneArgs e)
        {
            // backgroundSucceeded is the only success signal that the public transfer methods return. Any
            // positive error code marks the whole operation as failed, even if earlier files in a
            // batch succeeded.
            if (e.Error > 0)
            {
                backgroundSucceeded = false;
                backgroundFailed = true;
                int errorCode = e.Error;
                this._errorMessage = string.Format(Properties.Resources.branolix_Common_Ftp_Client_log_TransferError, errorCode.ToString(), e.Description);
                if (this.showErrMsg)
                {
                    MessageBox.Show(_ParentWindow, this._errorMessage, Properties.Resources.branolix_Common_Ftp_Client_mb_Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                backgroundSucceeded = !backgroundFailed;
            }

            // backgroundRunning is the flag that the polling loops in the *WithNotify methods wait on, which may
            // run on another thread than this event: it is cleared only once the result is set, and
            // clearing it ends their 500 ms sleep cycle. The remote path is then reset to the
            // directory captured before the transfer, so each transfer starts from the same base.
            if (backgroundRunning)
            {
                backgroundRunning = false;
                if (ftpDLX.State == States.Connected)
                {
                    ftpDLX.Path = _curDirStartup;
                }
            }
        }

        void myListItemsEventHandler(object sender, FtpListItemsArgs e)
        {
            listItems = e;
        }

        void myFtpReplyEventHandler(object sender, WeOnlyDo.Client.FtpReplyArgs e)
        {
            // The log line has the form "command replycode replytext", for example "PWD 257 ...".
            FtpLogEventArgs fleArgs = FtpLogEventArgs.SetLog(e.Command + " " + e.ReplyCode.ToString() + " " + e.ReplyText);
            onFtpLog(fleArgs);
        }

        void myStateChangedEventHandler(object sender, FtpStateChangedArgs e)
        {
            // State changes are sent to FtpLog as well, so subscribers see both server replies and
            // connection state.
            FtpLogEventArgs fleArgs = FtpLogEventArgs.SetLog(string.Format(Properties.Resources.branolix_Common_Ftp_Client_log_StateChanged, e.State));
            onFtpLog(fleArgs);
        }

        /// <summary>
        /// Left empty on purpose; only the subscription is needed.
        /// </summary>
        void myFtpLoopEventHandler(object sender, FtpLoopArgs e)
        {}

        /// <summary>
        /// Clears any error reported through FtpLoop2, so it is not passed on to the caller.
        /// </summary>
        void myFtpLoopEventHandlerDuringInit(object sender, FtpLoopArgs e)
        { e.Error = null; }

        #endregion
    }
}
