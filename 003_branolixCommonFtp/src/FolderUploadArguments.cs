/*
 * Holds the settings for uploading a local folder into a remote target directory, as plain public
 * fields.
 */
namespace branolix.Common.Ftp
{
    public struct FolderUploadArguments
    {
        public string localDir;
        public string remoteTargetDir;
        public bool overwriteWarning;
        public bool createFolder;
    }
}
