// Stand-in for the DevComponents DotNetBar WarningBox control (outside library that can't be had):
// an info bar with a text, an options link and a close button.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public enum eWarningBoxColorScheme { Default, Green, Yellow, Red, DarkRed }

    public class WarningBox : Control
    {
        private readonly Label label = new Label();
        private readonly LinkLabel options = new LinkLabel();
        private readonly Panel optionsPanel = new Panel();
        private readonly Button close = new Button();
        private eWarningBoxColorScheme colorScheme;

        public WarningBox()
        {
            label.Dock = DockStyle.Fill;
            label.TextAlign = ContentAlignment.MiddleLeft;
            // Mono's LinkLabel cuts off a link it places lower than its top, so the link is sized to
            // its text and centred in a panel of its own.
            options.AutoSize = true;
            optionsPanel.Dock = DockStyle.Right;
            optionsPanel.Controls.Add(options);
            close.Dock = DockStyle.Right;
            close.Width = 24;
            close.Text = "\u00D7";
            close.FlatStyle = FlatStyle.Flat;
            close.FlatAppearance.BorderSize = 0;
            Controls.Add(label);
            Controls.Add(optionsPanel);
            Controls.Add(close);
            Size = new Size(300, 30);
            ColorScheme = eWarningBoxColorScheme.Default;
            options.LinkClicked += delegate { if (OptionsClick != null) OptionsClick(this, EventArgs.Empty); };
            close.Click += delegate { if (CloseClick != null) CloseClick(this, EventArgs.Empty); };
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            options.Top = (Height - options.Height) / 2;
        }

        public event EventHandler OptionsClick;
        public event EventHandler CloseClick;

        public override string Text { get { return label.Text; } set { label.Text = value; base.Text = value; } }
        public string OptionsText
        {
            get { return options.Text; }
            set { options.Text = value; optionsPanel.Width = options.PreferredWidth + 8; }
        }
        public bool OptionsButtonVisible { get { return optionsPanel.Visible; } set { optionsPanel.Visible = value; } }
        public bool CloseButtonVisible { get { return close.Visible; } set { close.Visible = value; } }

        public eWarningBoxColorScheme ColorScheme
        {
            get { return colorScheme; }
            set
            {
                colorScheme = value;
                switch (value)
                {
                    case eWarningBoxColorScheme.Green: BackColor = Color.FromArgb(223, 240, 216); ForeColor = Color.Black; break;
                    case eWarningBoxColorScheme.Red: BackColor = Color.FromArgb(242, 222, 222); ForeColor = Color.Black; break;
                    case eWarningBoxColorScheme.DarkRed: BackColor = Color.FromArgb(169, 68, 66); ForeColor = Color.White; break;
                    default: BackColor = Color.FromArgb(255, 255, 225); ForeColor = Color.Black; break;
                }
            }
        }
    }
}
