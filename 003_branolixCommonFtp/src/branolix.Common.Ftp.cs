/*
 * Declares a delegate with the usual sender-and-EventArgs shape, plus three structs that only hold
 * public fields: remote and local paths with flags for file download, file upload and folder
 * download.
 */
namespace branolix.Common.Ftp {
    
    
    /// <summary>
    /// Handels errors in the connection of branolix.Common.Ftp.
    /// </summary>
    /// <param name="e"></param>
    public delegate void ConnectionErrorEventHandler(object sender, System.EventArgs e);
    
    /// <summary>
    /// Copying this struct copies the fields, but both copies share one list, and a default
    /// instance has a null list.
    /// </summary>
    public struct FileDownloadArguments {
        
        public System.Collections.Generic.List<string> remoteFiles;
        
        public string localDir;
        
        public bool overwriteWarning;
    }
    
    public struct FileUploadArguments {
        
        public System.Collections.Generic.List<string> localFiles;
        
        public string remoteDir;
        
        public bool overwriteWarning;
    }
    
    public struct FolderDownloadArguments {
        
        public string remoteDir;
        
        public string localTargetDir;
        
        public bool overwriteWarning;
        
        public bool createFolder;
    }
}
