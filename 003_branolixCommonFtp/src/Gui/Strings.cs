/*
 * Collects the English texts of the FTP browser and profile editor as constants. Most are plain
 * labels or messages. Some are format patterns or file-dialog filters whose inner syntax must be
 * kept when a text is changed.
 */
namespace branolix.Common.Gui
{
    /// <summary>
    /// Texts of the FTP dialogs (remote browser and profile editor).
    /// </summary>
    public class Strings
    {
        public const string DefaultDirError = "The start folder could not be selected.";
        /// <summary>
        /// {0} is the slot string.Format fills with the profile name, and ProfileExists uses the
        /// same slot. The escaped quotes show the name in quotation marks.
        /// </summary>
        public const string DeleteProfile = "Do you want to delete the profile \"{0}\"?";
        public const string ErrorInList = "The profile list does not contain the selected profile.";
        public const string HostContainsProtocol = "Enter the host name without a protocol such as ftp://.";
        public const string HostEmpty = "Enter a host name.";
        public const string LblDeleteMessage = "Delete";
        public const string LblDeleteMessageText = "Do you want to delete the selected items?";
        public const string LblErrors = "Error";
        public const string LblFileName = "File name:";
        public const string LblFileNotFound = "The file does not exist.";
        public const string LblFileNotFoundTitle = "File not found";
        public const string LblFolderName = "Folder name:";
        public const string LblFolderNotFound = "The folder does not exist.";
        public const string LblFolderNotFoundTitle = "Folder not found";
        public const string LblLoading = "Loading...";
        public const string LblNewFolderMessage = "Enter the name of the new folder:";
        public const string LblNewFolderName = "New folder";
        public const string LblNoFileSelected = "Select a file.";
        public const string LblNoFileSelectedTitle = "No file selected";
        public const string LblOverwriteMessage = "The file already exists. Do you want to overwrite it?";
        public const string LblOverwriteTitle = "Overwrite";
        public const string LblReady = "Ready";
        public const string LblRenameMessage = "Enter the new name:";
        public const string LoginEmpty = "Enter a login name.";
        public const string NewProfile = "New profile";
        /// <summary>
        /// This uses file-dialog filter syntax: description and pattern alternate, separated by
        /// '|', with ';' between patterns inside one entry. That makes two choices here, and the
        /// parts must stay in pairs or the dialog refuses the filter.
        /// </summary>
        public const string PrivateKeyFilter = "Private key files (*.pem;*.key;*.ppk)|*.pem;*.key;*.ppk|All files (*.*)|*.*";
        public const string ProfileChangedSave = "The profile has been changed. Do you want to save the changes?";
        public const string ProfileExists = "A profile named \"{0}\" already exists.";
        public const string ProfileName = "Profile name";
        public const string ProfileNameInvalid = "The profile name is empty or already in use.";
        /// <summary>
        /// Same layout as PrivateKeyFilter: certificate types first, then all files.
        /// </summary>
        public const string PublicKeyFilter = "Certificate files (*.pem;*.crt;*.cer;*.pfx)|*.pem;*.crt;*.cer;*.pfx|All files (*.*)|*.*";
        public const string SavePasswordWarning = "The password is stored encrypted in the settings of this user. Anyone with access to them may be able to read it.";
        public const string SelectPrivateKey = "Select the private key";
        public const string SelectPublicKey = "Select the certificate";
        /// <summary>
        /// The escaped quotes put the slash in quotation marks inside the message.
        /// </summary>
        public const string StartFolderInvalid = "The start folder must begin and end with \"/\".";
    }
}
