// Stand-in for the DevComponents Editors ComboItem, InputButtonSettings and IntegerInput
// (outside library that can't be had).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.Editors
{
    public enum eDateTimePickerFormat { Short, Long }

    /// <summary>A list item with a text and an image; the list shows its Text.</summary>
    public class ComboItem
    {
        public string Text { get; set; } = string.Empty;
        public Image Image { get; set; }
        public override string ToString() { return Text; }
    }

    /// <summary>The settings of one button of an input control; the owner docks Face (a clickable label) at its right edge.</summary>
    public class InputButtonSettings
    {
        internal readonly Label Face = new Label();
        private bool visible;
        private string text;

        internal InputButtonSettings(string glyph)
        {
            Face.Text = text = glyph;
            Face.Dock = DockStyle.Right;
            Face.Width = 22;
            Face.TextAlign = ContentAlignment.MiddleCenter;
            Face.ImageAlign = ContentAlignment.MiddleCenter;
            Face.BorderStyle = BorderStyle.FixedSingle;
            Face.BackColor = SystemColors.Control;
            Face.ForeColor = SystemColors.ControlText;
            Face.Cursor = Cursors.Default;
            Face.Visible = false;
        }

        public bool Visible { get { return visible; } set { visible = value; Face.Visible = value; } }
        public bool Enabled { get { return Face.Enabled; } set { Face.Enabled = value; } }
        /// <summary>The button's text, shown when it has no image; an empty text keeps the default glyph.</summary>
        public string Text
        {
            get { return text; }
            set { if (!string.IsNullOrEmpty(value)) text = value; Face.Text = Face.Image != null ? string.Empty : text; }
        }
        public Image Image { get { return Face.Image; } set { Face.Image = value; Text = null; } }
        public int DisplayPosition { get; set; }
        public eShortcut Shortcut { get; set; }
    }

    /// <summary>An integer box with up/down buttons (a wrapped NumericUpDown over the whole int range).</summary>
    public class IntegerInput : Control, ISupportInitialize
    {
        private readonly NumericUpDown box = new NumericUpDown();

        public IntegerInput()
        {
            box.Minimum = int.MinValue;
            box.Maximum = int.MaxValue;
            box.Dock = DockStyle.Fill;
            Controls.Add(box);
            Size = new Size(80, box.PreferredHeight);
            box.ValueChanged += delegate { if (ValueChanged != null) ValueChanged(this, EventArgs.Empty); };
        }

        public event EventHandler ValueChanged;

        public int Value { get { return (int)box.Value; } set { box.Value = Math.Max(value, MinValue); } }
        public int MinValue { get { return (int)box.Minimum; } set { box.Minimum = value; } }
        public bool ShowUpDown { get; set; }
        public InputButtonSettings ButtonFreeText { get; } = new InputButtonSettings(string.Empty);
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();

        protected override void OnBackColorChanged(EventArgs e) { box.BackColor = BackColor; base.OnBackColorChanged(e); }
        public void BeginInit() { box.BeginInit(); }
        public void EndInit() { box.EndInit(); }
    }
}
