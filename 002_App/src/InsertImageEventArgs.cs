using System;

namespace branolix.Common.Gui.WysiwygEditor
{
    /// <summary>
    /// Asks the owner of a WysiwygEditor for the image to insert: its source, alternative text and
    /// further attributes; Canceled stops the insert.
    /// </summary>
    public class InsertImageEventArgs : EventArgs
    {
        public string Src = string.Empty;
        public string AltText = string.Empty;
        public string Properties = string.Empty;
        public bool Canceled;
    }
}
