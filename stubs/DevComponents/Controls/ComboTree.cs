// Stand-in for the DevComponents DotNetBar ComboTree control (outside library that can't be had):
// a read-only text box showing the checked (or selected) nodes, whose drop-down button opens an AdvTree.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.Editors;

namespace DevComponents.DotNetBar.Controls
{
    public class ComboTree : Control
    {
        private readonly global::DevComponents.AdvTree.AdvTree tree = new global::DevComponents.AdvTree.AdvTree();
        private readonly TextBox box = new TextBox();
        private readonly ToolStripDropDown popup = new ToolStripDropDown();
        private readonly ToolStripControlHost host;

        public ComboTree()
        {
            ButtonDropDown = new InputButtonSettings("\u25BC");
            ButtonClear = new InputButtonSettings("\u00D7");
            box.ReadOnly = true;
            box.Dock = DockStyle.Fill;
            Controls.Add(box);
            Controls.Add(ButtonClear.Face);
            Controls.Add(ButtonDropDown.Face);
            Size = new Size(150, box.PreferredHeight);
            host = new ToolStripControlHost(tree);
            host.AutoSize = false;
            popup.Padding = Padding.Empty;
            popup.Items.Add(host);
            box.Click += delegate { ShowDropDown(); };
            ButtonDropDown.Face.Click += delegate { ShowDropDown(); };
            ButtonClear.Face.Click += OnClearClick;
            tree.AfterCheck += delegate { UpdateText(); };
            tree.AfterNodeSelect += delegate { UpdateText(); if (SelectionClosesPopup) popup.Close(); };
            tree.AfterNodeDeselect += delegate { UpdateText(); };
        }

        public event CancelEventHandler ButtonClearClick;

        public global::DevComponents.AdvTree.AdvTree AdvTree { get { return tree; } }
        public NodeCollection Nodes { get { return tree.Nodes; } }
        public InputButtonSettings ButtonDropDown { get; private set; }
        public InputButtonSettings ButtonClear { get; private set; }
        /// <summary>
        /// BackgroundStyle, SelectionBoxStyle, AntiAlias and LicenseKey are only stored here.
        /// Nothing in this stub draws with them or checks the key, whereas the library styles and
        /// paints the control from such settings.
        /// </summary>
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public bool SelectionClosesPopup { get; set; } = true;
        public eSelectionStyle SelectionBoxStyle { get; set; }
        public bool AntiAlias { get; set; }
        public string LicenseKey { get; set; }

        protected override void OnBackColorChanged(EventArgs e) { box.BackColor = tree.BackColor = BackColor; base.OnBackColorChanged(e); }
        protected override void OnEnabledChanged(EventArgs e) { if (!Enabled) popup.Close(); base.OnEnabledChanged(e); }

        private void ShowDropDown()
        {
            if (!Enabled) return;
            UpdateText();
            host.Size = new Size(Math.Max(Width, 120), 200);
            tree.Font = Font;
            popup.Show(this, new Point(0, Height));
        }

        private void OnClearClick(object sender, EventArgs e)
        {
            CancelEventArgs args = new CancelEventArgs();
            if (ButtonClearClick != null) ButtonClearClick(this, args);
            if (!args.Cancel) tree.SelectedNode = null;
            UpdateText();
        }

        /// <summary>Shows the texts of the checked nodes, or the selected node's text when none is checked.</summary>
        private void UpdateText()
        {
            List<string> texts = new List<string>();
            Collect(tree.Nodes, texts);
            if (texts.Count == 0 && tree.SelectedNode != null) texts.Add(tree.SelectedNode.Text);
            box.Text = string.Join(", ", texts.ToArray());
        }

        private static void Collect(NodeCollection nodes, List<string> texts)
        {
            foreach (Node n in nodes)
            {
                if (n.Checked) texts.Add(n.Text);
                Collect(n.Nodes, texts);
            }
        }
    }
}
