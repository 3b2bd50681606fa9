/*
 * Holds English caption words as compile-time constants. Being const, they are copied into calling
 * assemblies at build time, so a changed text reaches those callers only after they are rebuilt.
 */
namespace branolix.Common.Gui
{
    /// <summary>
    /// Common words and short texts used in captions and messages.
    /// </summary>
    public class Language
    {
        public const string WordCancel = "Cancel";
        public const string WordConnection = "Connection";
        public const string WordDefaultUpperCase = "Default";
        public const string WordDelete = "Delete";
        public const string WordError = "Error";
        public const string WordNew = "New";
        public const string WordNote = "Note";
        public const string WordQuestion = "Question";
        public const string WordRename = "Rename";
        public const string WordWarning = "Warning";
        /// <summary>
        /// These two are full sentences, meant for message bodies rather than captions.
        /// </summary>
        public const string TestConnectionError = "The connection test failed.";
        public const string TestConnectionSuccessful = "The connection test was successful.";
    }
}
