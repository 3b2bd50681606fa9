// Stand-in for the ActiproSoftware SyntaxEditor Document (outside library that can't be had): the text
// that a SyntaxEditor shows and edits; without highlighting.
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Text;

namespace ActiproSoftware.SyntaxEditor
{
    public enum LineTerminator { CarriageReturnNewline, Newline, CarriageReturn }

    public class Document
    {
        private string text = string.Empty;
        private bool readOnly;
        private bool modified;
        internal SyntaxEditor Editor;

        /// <summary>Raised when Modified changes.</summary>
        internal event EventHandler ModifiedChanged;

        public string Text
        {
            get { return Editor != null ? Editor.Box.Text : text; }
            set
            {
                text = value ?? string.Empty;
                if (Editor != null) Editor.Box.Text = text; // the box's TextChanged marks the change
                else Modified = true;
            }
        }

        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; if (Editor != null) Editor.Box.ReadOnly = value; }
        }

        public bool Modified
        {
            get { return modified; }
            set { if (modified == value) return; modified = value; if (ModifiedChanged != null) ModifiedChanged(this, EventArgs.Empty); }
        }

        /// <summary>The text's lines, split at any line terminator.</summary>
        public ReadOnlyCollection<string> Lines
        {
            get { return new ReadOnlyCollection<string>(Normalized(Text).Split('\n')); }
        }

        /// <summary>Takes a highlighting definition; the stand-in does no highlighting and reads nothing.</summary>
        public void LoadLanguageFromXml(Stream stream, int encryptionKey) { }

        /// <summary>Writes the text to the stream in the encoding, with the given line ends; the stream stays open.</summary>
        public void SaveFile(Stream stream, Encoding encoding, LineTerminator lineTerminator)
        {
            string end = lineTerminator == LineTerminator.Newline ? "\n" : lineTerminator == LineTerminator.CarriageReturn ? "\r" : "\r\n";
            using (StreamWriter writer = new StreamWriter(stream, encoding, 4096, true))
                writer.Write(Normalized(Text).Replace("\n", end));
        }

        internal void Detach() { text = Text; Editor = null; }

        private static string Normalized(string s) { return s.Replace("\r\n", "\n").Replace('\r', '\n'); }
    }
}
