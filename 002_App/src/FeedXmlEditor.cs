/*
 * Shows a feed parser's serialized XML in a syntax editor and can parse edited text back into a
 * new parser. ShowParser writes the parser's string form into the document while change
 * notifications are muted. Each edit flips the document's modified flag, which
 * OnDocumentModifiedChanged clears and forwards as ContentChanged. CommitFeed, only for a control
 * built as editable, saves the text as UTF-8 with CRLF line ends to a memory stream. It parses
 * that stream through the shared project parser and then drops the old parser from the shared feed
 * list.
 */
using System;
using System.Drawing;

namespace App
{
    public class FeedXmlEditor : System.Windows.Forms.UserControl
    {
        public delegate void ContentChangedHandler(object sender);

        /// <summary>
        /// Raised once per document modification, but only while RaiseContentChanged is true.
        /// </summary>
        public event FeedXmlEditor.ContentChangedHandler ContentChanged;

        public ActiproSoftware.SyntaxEditor.SyntaxEditor SourceEditor
        {
            get
            {
                try
                {
                    return this.syntaxEditor;
                }
                catch (Exception ex)
                {
                    ErrorReporter.LogError(ex, this);
                    throw;
                }
            }
        }

        public void ShowParser(branolix.FeedParser.Parser parser)
        {
            string value = null;
            try
            {
                // Muted first so that loading text by code is not reported to listeners as a user
                // edit.
                this.RaiseContentChanged = false;
                this.FeedParser = parser;
                this.FeedParser.SaveToString(out value);
                this.syntaxEditor.Document.Text = value;
                this.RaiseContentChanged = true;
            }
            catch (Exception ex)
            {
                ErrorReporter.LogEventError(ex, this, parser, value);
                throw;
            }
        }

        /// <summary>
        /// Returns null when the control is not editable, or when saving or parsing throws, because
        /// the inner catch swallows the error. Otherwise it returns the parser built from the
        /// current text.
        /// </summary>
        public branolix.FeedParser.Parser CommitFeed()
        {
            branolix.FeedParser.Parser result = null;
            System.IO.MemoryStream memoryStream = null;
            try
            {
                result = null;
                if (this.editable)
                {
                    memoryStream = new System.IO.MemoryStream();
                    try
                    {
                        this.syntaxEditor.Document.SaveFile(memoryStream, System.Text.Encoding.UTF8, ActiproSoftware.SyntaxEditor.LineTerminator.CarriageReturnNewline);
                        // SaveFile leaves the stream at its end, so it is rewound for AddFeed to
                        // read from the first byte.
                        memoryStream.Position = 0L;
                        memoryStream.Seek(0L, System.IO.SeekOrigin.Begin);
                        result = Project.SharedFeedParser.AddFeed(memoryStream);
                        // The time-format flag comes from application settings, not from the
                        // replaced parser.
                        result.FeedInfos.TimeAsAbsoluteUT = branolix.FeedWriter.Properties.Settings.Default.TimeAsAbsoluteUT;
                    }
                    catch
                    {
                        return null;
                    }
                    // Reached only after a successful parse, so a failed commit leaves the old
                    // feed in the shared list.
                    Project.SharedFeedParser.Feeds.Remove(this.FeedParser);
                }
                return result;
            }
            catch (Exception ex2)
            {
                ErrorReporter.LogCallError(ex2, this, result, memoryStream, null);
                throw;
            }
        }

        public FeedXmlEditor(ref branolix.FeedParser.Parser parser, bool editable, string documentName)
        {
            this.InitializeComponent();
            this.FeedParser = parser;
            this.documentName = documentName;
            this.editable = editable;
            System.Reflection.Assembly executingAssembly = System.Reflection.Assembly.GetExecutingAssembly();
            // InitializeComponent must already have run, because the editor and its document are
            // created there.
            this.syntaxEditor.Document.LoadLanguageFromXml(executingAssembly.GetManifestResourceStream(ResourceStrings.ReadPackedString(4784)), 0);
            // Pale yellow background for the line holding the caret.
            this.syntaxEditor.RendererResolved.CurrentLineHighlightBackColor = System.Drawing.Color.FromArgb(255, 255, 136);
        }

        private void OnViewButtonLinkClicked(object sender, ActiproSoftware.SyntaxEditor.EditorViewButtonLinkEventArgs e)
        {
            try
            {
                // Matches the name given to the scroll-bar button in InitializeComponent. Each
                // click flips its checked state, and checked means word wrap is on.
                if (e.Link.Command.Name == ResourceStrings.ReadPackedString(54905))
                {
                    e.Link.Command.Checked = !e.Link.Command.Checked;
                    if (e.Link.Command.Checked)
                    {
                        this.syntaxEditor.WordWrap = ActiproSoftware.SyntaxEditor.WordWrapType.Word;
                    }
                    else
                    {
                        this.syntaxEditor.WordWrap = ActiproSoftware.SyntaxEditor.WordWrapType.None;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorReporter.LogEventError(ex, this, sender, e);
                throw;
            }
        }

        private void OnDocumentModifiedChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Clearing the flag lets the next edit flip it again and raise this event again.
                // Without this, only the first edit after a load would notify listeners.
                this.syntaxEditor.Document.Modified = false;
                if (this.RaiseContentChanged && this.ContentChanged != null)
                {
                    this.ContentChanged.Invoke(this);
                }
            }
            catch (Exception ex)
            {
                ErrorReporter.LogEventError(ex, this, sender, e);
                throw;
            }
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    if (this.components != null)
                    {
                        this.components.Dispose();
                    }
                }
                base.Dispose(disposing);
            }
            catch (Exception ex)
            {
                ErrorReporter.LogDisposeError(ex, this, disposing);
                throw;
            }
        }

        /// <summary>
        /// Builds the editor with a read-only document and line numbers. Adds one scroll-bar button
        /// command and wires both editor handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager componentResourceManager = null;
            ActiproSoftware.SyntaxEditor.Document document = null;
            ActiproSoftware.SyntaxEditor.EditorViewButtonCommand editorViewButtonCommand = null;
            try
            {
                componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(FeedXmlEditor));
                document = new ActiproSoftware.SyntaxEditor.Document();
                editorViewButtonCommand = new ActiproSoftware.SyntaxEditor.EditorViewButtonCommand();
                this.syntaxEditor = new ActiproSoftware.SyntaxEditor.SyntaxEditor();
                base.SuspendLayout();
                this.syntaxEditor.CurrentLineHighlightingVisible = true;
                componentResourceManager.ApplyResources(this.syntaxEditor, ResourceStrings.ReadPackedString(54936));
                document.ReadOnly = true;
                this.syntaxEditor.Document = document;
                this.syntaxEditor.IndicatorMarginVisible = false;
                this.syntaxEditor.LineNumberMarginVisible = true;
                this.syntaxEditor.LineNumberMarginWidth = 32;
                this.syntaxEditor.Name = ResourceStrings.ReadPackedString(54936);
                editorViewButtonCommand.Image = (System.Drawing.Image)componentResourceManager.GetObject(ResourceStrings.ReadPackedString(5987));
                editorViewButtonCommand.Name = ResourceStrings.ReadPackedString(54905);
                editorViewButtonCommand.ToolTipText = ResourceStrings.ReadPackedString(54961);
                this.syntaxEditor.ScrollBarTopButtons.Add(editorViewButtonCommand);
                this.syntaxEditor.SplitType = ActiproSoftware.SyntaxEditor.SyntaxEditorSplitType.None;
                this.syntaxEditor.ViewButtonLinkClicked += new ActiproSoftware.SyntaxEditor.EditorViewButtonLinkEventHandler(this.OnViewButtonLinkClicked);
                this.syntaxEditor.DocumentModifiedChanged += new System.EventHandler(this.OnDocumentModifiedChanged);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
                componentResourceManager.ApplyResources(this, ResourceStrings.ReadPackedString(264));
                this.Controls.Add(this.syntaxEditor);
                this.DoubleBuffered = true;
                this.Name = ResourceStrings.ReadPackedString(54996);
                base.ResumeLayout(false);
            }
            catch (Exception ex)
            {
                ErrorReporter.LogCallError(ex, this, componentResourceManager, document, editorViewButtonCommand);
                throw;
            }
        }

        /// <summary>
        /// Parser last shown or passed to the constructor; CommitFeed removes this instance from
        /// the shared feed list.
        /// </summary>
        public branolix.FeedParser.Parser FeedParser;

        /// <summary>
        /// Public, so callers can also mute ContentChanged around their own changes to the text.
        /// </summary>
        public bool RaiseContentChanged = true;

        /// <summary>
        /// Set only by the constructor; it gates CommitFeed.
        /// </summary>
        private bool editable;

        private string documentName;

        private System.ComponentModel.IContainer components;

        private ActiproSoftware.SyntaxEditor.SyntaxEditor syntaxEditor;
    }

    public partial class FeedEditorPanel : System.Windows.Forms.UserControl
    {
        public delegate void ChangeHandler(object sender);
    }
}
