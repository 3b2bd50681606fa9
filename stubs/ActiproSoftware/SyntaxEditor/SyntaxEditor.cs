// Stand-in for the ActiproSoftware SyntaxEditor control (outside library that can't be had): a multi-line
// TextBox editing Document.Text, with the scroll-bar view buttons shown in a small tool strip above it.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace ActiproSoftware.SyntaxEditor
{
    /// <summary>
    /// Imitates the SyntaxEditor control with a plain multi-line TextBox. The Document is bound to
    /// the box, so its text, read-only flag and Modified state follow the box. The caret and
    /// GoToLine work through the box's selection. Each command added to ScrollBarTopButtons becomes
    /// a button on a tool strip above the box, and clicking it raises ViewButtonLinkClicked.
    /// </summary>
    public enum SyntaxEditorSplitType { None, DualHorizontal, DualVertical, FourWay }
    public enum WordWrapType { None, Word, Token }

    public class SyntaxEditor : Control
    {
        internal readonly TextBox Box = new TextBox();
        private readonly ToolStrip buttons = new ToolStrip();
        private Document document;
        private WordWrapType wordWrap;
        private readonly ISyntaxEditorRenderer defaultRenderer = new VisualStudio2005SyntaxEditorRenderer();

        public SyntaxEditor()
        {
            Box.Multiline = true;
            Box.AcceptsReturn = true;
            Box.AcceptsTab = true;
            Box.MaxLength = int.MaxValue;
            Box.HideSelection = false;
            Box.Dock = DockStyle.Fill;
            Box.Font = new Font(FontFamily.GenericMonospace, 9F);
            buttons.Dock = DockStyle.Top;
            buttons.GripStyle = ToolStripGripStyle.Hidden;
            buttons.Visible = false;
            Controls.Add(Box);
            Controls.Add(buttons);
            Size = new Size(300, 200);
            ScrollBarTopButtons = new EditorViewButtonCollection(this);
            SelectedView = new EditorView(this);
            Caret = new Caret(this);
            WordWrap = WordWrapType.None;
            Box.TextChanged += delegate { if (document != null) document.Modified = true; };
            Document = new Document();
        }

        public event EventHandler DocumentModifiedChanged;
        public event EditorViewButtonLinkEventHandler ViewButtonLinkClicked;

        public Document Document
        {
            get { return document; }
            set
            {
                if (document != null) { document.ModifiedChanged -= OnModifiedChanged; document.Detach(); }
                document = value ?? new Document();
                string text = document.Text;
                bool modified = document.Modified;
                document.Editor = this;
                Box.ReadOnly = document.ReadOnly;
                Box.Text = text;
                document.Modified = modified;
                document.ModifiedChanged += OnModifiedChanged;
            }
        }

        public WordWrapType WordWrap
        {
            get { return wordWrap; }
            set { wordWrap = value; Box.WordWrap = value != WordWrapType.None; Box.ScrollBars = Box.WordWrap ? ScrollBars.Vertical : ScrollBars.Both; }
        }

        public ISyntaxEditorRenderer Renderer { get; set; }
        public ISyntaxEditorRenderer RendererResolved { get { return Renderer ?? defaultRenderer; } }
        public EditorViewButtonCollection ScrollBarTopButtons { get; private set; }
        public EditorView SelectedView { get; private set; }
        public Caret Caret { get; private set; }
        /// <summary>
        /// These margin, current-line and split settings are only stored, and the TextBox draws
        /// none of them, whereas the real SyntaxEditor shows a line-number margin, a highlighted
        /// current line and split panes.
        /// </summary>
        public bool CurrentLineHighlightingVisible { get; set; }
        public bool IndicatorMarginVisible { get; set; }
        public bool LineNumberMarginVisible { get; set; }
        public int LineNumberMarginWidth { get; set; }
        public int SelectionMarginWidth { get; set; }
        public SyntaxEditorSplitType SplitType { get; set; }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Box.Focus(); }

        private void OnModifiedChanged(object sender, EventArgs e)
        {
            if (DocumentModifiedChanged != null) DocumentModifiedChanged(this, EventArgs.Empty);
        }

        internal void AddButton(EditorViewButtonCommand command)
        {
            ToolStripButton button = new ToolStripButton();
            button.Alignment = ToolStripItemAlignment.Right;
            button.Image = command.Image;
            button.DisplayStyle = command.Image != null ? ToolStripItemDisplayStyle.Image : ToolStripItemDisplayStyle.Text;
            button.Text = command.ToolTipText ?? command.Name;
            button.ToolTipText = command.ToolTipText;
            button.Checked = command.Checked;
            button.Click += delegate
            {
                if (ViewButtonLinkClicked != null) ViewButtonLinkClicked(this, new EditorViewButtonLinkEventArgs(new EditorViewButtonLink(command)));
                button.Checked = command.Checked;
            };
            buttons.Items.Add(button);
            buttons.Visible = true;
        }
    }

    /// <summary>The editor's view: moves the caret to a line.</summary>
    public class EditorView
    {
        private readonly SyntaxEditor editor;
        internal EditorView(SyntaxEditor editor) { this.editor = editor; }

        /// <summary>Puts the caret at the start of the zero-based document line and scrolls to it.</summary>
        public void GoToLine(int line)
        {
            string text = editor.Box.Text;
            int offset = 0;
            for (int i = 0; i < line && offset < text.Length; i++)
            {
                int next = text.IndexOfAny(new char[] { '\r', '\n' }, offset);
                if (next < 0) { offset = text.Length; break; }
                offset = next + (text[next] == '\r' && next + 1 < text.Length && text[next + 1] == '\n' ? 2 : 1);
            }
            editor.Caret.Offset = offset;
        }
    }

    /// <summary>The caret, as an offset into the text.</summary>
    public class Caret
    {
        private readonly SyntaxEditor editor;
        internal Caret(SyntaxEditor editor) { this.editor = editor; }

        public int Offset
        {
            get { return editor.Box.SelectionStart; }
            set
            {
                editor.Box.SelectionStart = Math.Max(0, Math.Min(value, editor.Box.TextLength));
                editor.Box.SelectionLength = 0;
                editor.Box.ScrollToCaret();
            }
        }
    }

    public interface ISyntaxEditorRenderer
    {
        Color CurrentLineHighlightBackColor { get; set; }
    }

    public class VisualStudio2005SyntaxEditorRenderer : ISyntaxEditorRenderer
    {
        public Color CurrentLineHighlightBackColor { get; set; }
        public ActiproSoftware.Drawing.SimpleBorder Border { get; set; }
    }

    public delegate void EditorViewButtonLinkEventHandler(object sender, EditorViewButtonLinkEventArgs e);

    public class EditorViewButtonCommand
    {
        public string Name { get; set; }
        public bool Checked { get; set; }
        public Image Image { get; set; }
        public string ToolTipText { get; set; }
    }

    public class EditorViewButtonLink
    {
        public EditorViewButtonLink(EditorViewButtonCommand command) { Command = command; }
        public EditorViewButtonCommand Command { get; private set; }
    }

    public class EditorViewButtonLinkEventArgs : EventArgs
    {
        public EditorViewButtonLinkEventArgs(EditorViewButtonLink link) { Link = link; }
        public EditorViewButtonLink Link { get; private set; }
    }

    /// <summary>The buttons above the vertical scroll bar; each added command gets a button.</summary>
    public class EditorViewButtonCollection : Collection<EditorViewButtonCommand>
    {
        private readonly SyntaxEditor editor;
        internal EditorViewButtonCollection(SyntaxEditor editor) { this.editor = editor; }
        protected override void InsertItem(int index, EditorViewButtonCommand item) { base.InsertItem(index, item); editor.AddButton(item); }
    }
}
