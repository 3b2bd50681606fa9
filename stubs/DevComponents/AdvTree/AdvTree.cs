// Stand-in for the DevComponents AdvTree control (outside library that can't be had): a WinForms TreeView
// wrapped in a Control, mirroring the Node tree and raising AdvTree's events.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using DevComponents.DotNetBar;

namespace DevComponents.AdvTree
{
    /// <summary>
    /// Imitates AdvTree with a WinForms TreeView that fills the control, and each Node carries its
    /// own TreeNode. The TreeView's selection, check, label-edit and mouse events become AdvTree's
    /// events, with the Node found through the TreeNode's Tag. Save and Load write and read node
    /// text, string tags and expanded state as XML. AdvTree draws its own nodes, but here the look
    /// and layout come from the TreeView.
    /// </summary>
    public class AdvTree : Control, ISupportInitialize
    {
        internal readonly TreeView View = new TreeView();
        private readonly NodeCollection nodes;
        private ImageList images;
        private Node selected;
        private bool cellEdit;
        private NodeConnector connector;

        public AdvTree()
        {
            nodes = new NodeCollection(null, this);
            View.Dock = DockStyle.Fill;
            View.HideSelection = false;
            View.Tag = this;
            Controls.Add(View);
            Size = new Size(150, 100);
            View.BeforeSelect += delegate(object s, TreeViewCancelEventArgs e) { Node n = NodeOf(e.Node); if (n != null && (!n.Selectable || !n.Enabled)) e.Cancel = true; };
            View.AfterSelect += delegate(object s, TreeViewEventArgs e) { ChangeSelection(NodeOf(e.Node)); };
            View.BeforeCheck += delegate(object s, TreeViewCancelEventArgs e) { Node n = NodeOf(e.Node); if (n != null && !n.Enabled && e.Action != TreeViewAction.Unknown) e.Cancel = true; };
            View.AfterCheck += delegate(object s, TreeViewEventArgs e) { if (AfterCheck != null) AfterCheck(this, new AdvTreeCellEventArgs(NodeOf(e.Node))); };
            View.BeforeLabelEdit += delegate(object s, NodeLabelEditEventArgs e) { Node n = NodeOf(e.Node); if (!cellEdit || n == null || !n.Editable) e.CancelEdit = true; };
            View.AfterLabelEdit += OnViewAfterLabelEdit;
            View.NodeMouseClick += delegate(object s, TreeNodeMouseClickEventArgs e) { if (NodeClick != null) NodeClick(this, new TreeNodeMouseEventArgs(NodeOf(e.Node), e.Button, e.Clicks, e.X, e.Y, e.Delta)); };
            View.NodeMouseDoubleClick += delegate(object s, TreeNodeMouseClickEventArgs e) { if (NodeDoubleClick != null) NodeDoubleClick(this, new TreeNodeMouseEventArgs(NodeOf(e.Node), e.Button, e.Clicks, e.X, e.Y, e.Delta)); };
            View.KeyDown += delegate(object s, KeyEventArgs e) { if (e.KeyCode == Keys.F2 && cellEdit && View.SelectedNode != null) View.SelectedNode.BeginEdit(); OnKeyDown(e); };
            // The outer control's own mouse, key and drag events come from the inner tree.
            View.KeyUp += delegate(object s, KeyEventArgs e) { OnKeyUp(e); };
            View.KeyPress += delegate(object s, KeyPressEventArgs e) { OnKeyPress(e); };
            View.MouseDown += delegate(object s, MouseEventArgs e) { OnMouseDown(e); };
            View.MouseUp += delegate(object s, MouseEventArgs e) { OnMouseUp(e); };
            View.MouseMove += delegate(object s, MouseEventArgs e) { OnMouseMove(e); };
            View.MouseClick += delegate(object s, MouseEventArgs e) { OnMouseClick(e); };
            View.MouseDoubleClick += delegate(object s, MouseEventArgs e) { OnMouseDoubleClick(e); };
            View.Click += delegate(object s, EventArgs e) { OnClick(e); };
            View.DoubleClick += delegate(object s, EventArgs e) { OnDoubleClick(e); };
            View.DragEnter += delegate(object s, DragEventArgs e) { OnDragEnter(e); };
            View.DragOver += delegate(object s, DragEventArgs e) { OnDragOver(e); };
            View.DragDrop += delegate(object s, DragEventArgs e) { OnDragDrop(e); };
            View.DragLeave += delegate(object s, EventArgs e) { OnDragLeave(e); };
        }

        public event AdvTreeCellEventHandler AfterCheck;
        public event CellEditEventHandler AfterCellEditComplete;
        public event AdvTreeNodeEventHandler AfterNodeSelect;
        public event AdvTreeNodeEventHandler AfterNodeDeselect;
        public event EventHandler SelectionChanged;
        public event TreeNodeMouseEventHandler NodeClick;
        public event TreeNodeMouseEventHandler NodeDoubleClick;

        public NodeCollection Nodes { get { return nodes; } }

        public Node SelectedNode
        {
            get { return selected; }
            set
            {
                View.SelectedNode = value == null ? null : value.View;
                ChangeSelection(value != null && value.View.TreeView == View ? value : null);
            }
        }

        /// <summary>The selected nodes; the tree selects one node at a time.</summary>
        public NodeCollection SelectedNodes
        {
            get { NodeCollection list = new NodeCollection(); if (selected != null) list.Add(selected); return list; }
        }

        public bool CellEdit { get { return cellEdit; } set { cellEdit = value; View.LabelEdit = value; } }
        public string PathSeparator { get { return View.PathSeparator; } set { View.PathSeparator = value; } }
        public NodeConnector NodesConnector
        {
            get { return connector; }
            set { connector = value; View.ShowLines = value != null; if (value != null) View.LineColor = value.LineColor; }
        }
        /// <summary>
        /// BackgroundStyle, NodeStyle, Styles, ExpandButtonType and ExpandWidth are only stored and
        /// never passed to the TreeView, so they change nothing on screen, unlike in AdvTree, where
        /// they set how nodes and expand buttons are drawn.
        /// </summary>
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle NodeStyle { get; set; }
        public ElementStyleCollection Styles { get; } = new ElementStyleCollection();
        public bool DragDropEnabled { get; set; }
        public eExpandButtonType ExpandButtonType { get; set; }
        public int ExpandWidth { get; set; }
        public string LicenseKey { get; set; }

        public override bool AllowDrop { get { return base.AllowDrop; } set { base.AllowDrop = value; View.AllowDrop = value; } }
        protected override void OnBackColorChanged(EventArgs e) { View.BackColor = BackColor; base.OnBackColorChanged(e); }
        protected override void OnForeColorChanged(EventArgs e) { View.ForeColor = ForeColor; base.OnForeColorChanged(e); }
        protected override void OnContextMenuStripChanged(EventArgs e) { View.ContextMenuStrip = ContextMenuStrip; base.OnContextMenuStripChanged(e); }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); View.Focus(); }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Writes the nodes (text, string tag, expanded state) as Node elements under an AdvTree root.</summary>
        public void Save(XmlDocument document)
        {
            document.RemoveAll();
            XmlElement root = document.CreateElement("AdvTree");
            document.AppendChild(root);
            SaveNodes(nodes, root);
        }

        /// <summary>Replaces the nodes with the Node elements under the document's root, as Save writes them.</summary>
        public void Load(XmlDocument document)
        {
            nodes.Clear();
            if (document.DocumentElement != null)
                LoadNodes(document.DocumentElement, nodes);
        }

        private static void SaveNodes(NodeCollection list, XmlElement parent)
        {
            foreach (Node n in list)
            {
                XmlElement e = parent.OwnerDocument.CreateElement("Node");
                e.SetAttribute("Text", n.Text);
                if (n.Tag is string) e.SetAttribute("Tag", (string)n.Tag);
                if (n.Expanded) e.SetAttribute("Expanded", "true");
                parent.AppendChild(e);
                SaveNodes(n.Nodes, e);
            }
        }

        private static void LoadNodes(XmlElement parent, NodeCollection list)
        {
            foreach (XmlNode x in parent.ChildNodes)
            {
                XmlElement e = x as XmlElement;
                if (e == null || e.Name != "Node") continue;
                Node n = new Node(e.GetAttribute("Text"));
                if (e.HasAttribute("Tag")) n.Tag = e.GetAttribute("Tag");
                list.Add(n);
                LoadNodes(e, n.Nodes);
                if (e.GetAttribute("Expanded") == "true") n.Expanded = true;
            }
        }

        internal static Node NodeOf(TreeNode view) { return view == null ? null : view.Tag as Node; }
        internal static AdvTree TreeOf(TreeNode view) { return view.TreeView == null ? null : view.TreeView.Tag as AdvTree; }

        /// <summary>Called when a node (with its children) enters the tree: check boxes and images.</summary>
        internal void Attach(Node n)
        {
            if (n.CheckBoxVisible) View.CheckBoxes = true;
            ApplyImage(n);
            foreach (Node child in n.Nodes) Attach(child);
        }

        internal void ApplyImage(Node n)
        {
            if (n.Image == null) { n.View.ImageKey = n.View.SelectedImageKey = string.Empty; return; }
            if (images == null)
            {
                images = new ImageList();
                images.ColorDepth = ColorDepth.Depth32Bit;
                images.ImageSize = new Size(16, 16);
                images.Images.Add("blank", new Bitmap(16, 16));
                View.ImageList = images;
                View.ImageKey = View.SelectedImageKey = "blank";
            }
            string key = System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(n.Image).ToString();
            if (!images.Images.ContainsKey(key)) images.Images.Add(key, n.Image);
            n.View.ImageKey = n.View.SelectedImageKey = key;
        }

        /// <summary>Follows the inner tree's selection after nodes were removed.</summary>
        internal void SyncSelection()
        {
            TreeNode v = View.SelectedNode;
            ChangeSelection(v != null && v.TreeView == View ? NodeOf(v) : null);
        }

        private void ChangeSelection(Node n)
        {
            if (n == selected) return;
            Node old = selected;
            selected = n;
            if (old != null && AfterNodeDeselect != null) AfterNodeDeselect(this, new AdvTreeNodeEventArgs(old));
            if (n != null && AfterNodeSelect != null) AfterNodeSelect(this, new AdvTreeNodeEventArgs(n));
            if (SelectionChanged != null) SelectionChanged(this, EventArgs.Empty);
        }

        private void OnViewAfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            Node n = NodeOf(e.Node);
            if (n == null || e.Label == null) return;
            // The text is set here rather than by the TreeView, so it is in place when the event runs.
            e.CancelEdit = true;
            n.Text = e.Label;
            if (AfterCellEditComplete != null) AfterCellEditComplete(this, new CellEditEventArgs(n, e.Label));
        }
    }
}
