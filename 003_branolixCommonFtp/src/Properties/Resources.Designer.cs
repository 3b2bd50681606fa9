namespace branolix.Common.Ftp.Properties {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    ///   The texts are in Resources.resx. No image art is included: the image entries are not in
    ///   the .resx, so each image property returns null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("branolix.Common.Ftp.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static System.Drawing.Bitmap Connected {
            get {
                object obj = ResourceManager.GetObject("Connected", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Delete {
            get {
                object obj = ResourceManager.GetObject("Delete", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileProperties {
            get {
                object obj = ResourceManager.GetObject("FileProperties", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FolderNew {
            get {
                object obj = ResourceManager.GetObject("FolderNew", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FolderUp {
            get {
                object obj = ResourceManager.GetObject("FolderUp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Refresh {
            get {
                object obj = ResourceManager.GetObject("Refresh", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Rename {
            get {
                object obj = ResourceManager.GetObject("Rename", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Views {
            get {
                object obj = ResourceManager.GetObject("Views", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to "{0}" already exists. Do you want to overwrite it?.
        /// </summary>
        internal static string branolix_Common_Ftp_Client_CreateDirectory_Content {
            get {
                return ResourceManager.GetString("branolix_Common_Ftp_Client_CreateDirectory_Content", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Already exists.
        /// </summary>
        internal static string branolix_Common_Ftp_Client_CreateDirectory_Title {
            get {
                return ResourceManager.GetString("branolix_Common_Ftp_Client_CreateDirectory_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Download.
        /// </summary>
        internal static string branolix_Common_Ftp_Client_Download_Title {
            get {
                return ResourceManager.GetString("branolix_Common_Ftp_Client_Download_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Downloading, please wait....
        /// </summary>
        internal static string branolix_Common_Ftp_Client_ProgessForm_DownloadMessage {
            get {
                return ResourceManager.GetString("branolix_Common_Ftp_Client_ProgessForm_DownloadMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Download.
        /// </summary>
        internal static string branolix_Common_Ftp_Client_ProgessForm_DownloadTitle {
            get {
                return ResourceManager.GetString("branolix_Common_Ftp_Client_ProgessForm_DownloadTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Uploading, please wait....
        /// </summary>
        internal static string branolix_Common_Ftp_Client_ProgessForm_UploadMessage {
            get {
                return ResourceManager.GetString("branolix_Common_Ftp_Client_ProgessForm_UploadMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upload.
        /// </summary>
        internal static string branolix_Common_Ftp_Client_ProgessForm_UploadTitle {
            get {
                return ResourceManager.GetString("branolix_Common_Ftp_Client_ProgessForm_UploadTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The connection to the server was lost. Do you want to reconnect?.
        /// </summary>
        internal static string branolix_Common_Ftp_Client_Reconnect_Content {
            get {
                return ResourceManager.GetString("branolix_Common_Ftp_Client_Reconnect_Content", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reconnect to.
        /// </summary>
        internal static string branolix_Common_Ftp_Client_Reconnect_Title {
            get {
                return ResourceManager.GetString("branolix_Common_Ftp_Client_Reconnect_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select a remote file.
        /// </summary>
        internal static string branolix_Common_Ftp_Client_SelectFile_Title {
            get {
                return ResourceManager.GetString("branolix_Common_Ftp_Client_SelectFile_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select remote files.
        /// </summary>
        internal static string branolix_Common_Ftp_Client_SelectFiles_Title {
            get {
                return ResourceManager.GetString("branolix_Common_Ftp_Client_SelectFiles_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select a remote folder.
        /// </summary>
        internal static string branolix_Common_Ftp_Client_SelectFolder_Title {
            get {
                return ResourceManager.GetString("branolix_Common_Ftp_Client_SelectFolder_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Overwrite|Skip all existing files|Overwrite all existing files.
        /// </summary>
        internal static string branolix_Common_Ftp_Client_Upload_Message {
            get {
                return ResourceManager.GetString("branolix_Common_Ftp_Client_Upload_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Skip.
        /// </summary>
        internal static string branolix_Common_Ftp_Client_Upload_No {
            get {
                return ResourceManager.GetString("branolix_Common_Ftp_Client_Upload_No", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Overwrite.
        /// </summary>
        internal static string branolix_Common_Ftp_Client_Upload_SingleMessage {
            get {
                return ResourceManager.GetString("branolix_Common_Ftp_Client_Upload_SingleMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The connection could not be established..
        /// </summary>
        internal static string branolix_Common_Ftp_Client_log_EstablishingConnection {
            get {
                return ResourceManager.GetString("branolix_Common_Ftp_Client_log_EstablishingConnection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The start folder {0} was not found on the server..
        /// </summary>
        internal static string branolix_Common_Ftp_Client_log_FolderNotFound {
            get {
                return ResourceManager.GetString("branolix_Common_Ftp_Client_log_FolderNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not connected to an FTP server..
        /// </summary>
        internal static string branolix_Common_Ftp_Client_log_FtpIDLE {
            get {
                return ResourceManager.GetString("branolix_Common_Ftp_Client_log_FtpIDLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter a password, or select a certificate or key file..
        /// </summary>
        internal static string branolix_Common_Ftp_Client_log_NotePwOrCert {
            get {
                return ResourceManager.GetString("branolix_Common_Ftp_Client_log_NotePwOrCert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to State changed: {0}.
        /// </summary>
        internal static string branolix_Common_Ftp_Client_log_StateChanged {
            get {
                return ResourceManager.GetString("branolix_Common_Ftp_Client_log_StateChanged", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transfer error {0}: {1}.
        /// </summary>
        internal static string branolix_Common_Ftp_Client_log_TransferError {
            get {
                return ResourceManager.GetString("branolix_Common_Ftp_Client_log_TransferError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error.
        /// </summary>
        internal static string branolix_Common_Ftp_Client_mb_Error {
            get {
                return ResourceManager.GetString("branolix_Common_Ftp_Client_mb_Error", resourceCulture);
            }
        }
    }
}
