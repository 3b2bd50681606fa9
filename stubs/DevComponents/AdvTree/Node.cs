// Stand-in for the DevComponents AdvTree Node and NodeCollection (outside library that can't be had).
// Each Node owns the WinForms TreeNode that shows it in its AdvTree.
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.AdvTree
{
    /// <summary>
    /// Each Node owns a TreeNode that shows its text, name, checked and expanded state. Its
    /// NodeCollection mirrors every insert, remove and clear into the parent's TreeNode list, and
    /// after removals it has the tree re-read its selection.
    /// </summary>
    public class Node
    {
        internal readonly TreeNode View = new TreeNode();
        internal NodeCollection Owner;
        private readonly NodeCollection nodes;
        private Image image;
        private bool enabled = true;

        public Node() { View.Tag = this; nodes = new NodeCollection(this, null); }
        public Node(string text) : this() { Text = text; }

        public string Text { get { return View.Text; } set { View.Text = value; } }
        public string Name { get { return View.Name; } set { View.Name = value; } }
        public object Tag { get; set; }
        public bool Checked { get { return View.Checked; } set { View.Checked = value; } }
        /// <summary>
        /// Read only when the node enters a tree, where it turns on check boxes for the whole
        /// TreeView, so unlike AdvTree's per-node check box, every node then shows one.
        /// </summary>
        public bool CheckBoxVisible { get; set; }
        public bool Editable { get; set; } = true;
        public bool Selectable { get; set; } = true;
        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; View.ForeColor = value ? Color.Empty : SystemColors.GrayText; }
        }
        public Image Image
        {
            get { return image; }
            set { image = value; AdvTree tree = TreeControl; if (tree != null) tree.ApplyImage(this); }
        }
        public NodeCollection Nodes { get { return nodes; } }
        public Node Parent { get; internal set; }
        public int Level { get { return Parent == null ? 0 : Parent.Level + 1; } }
        public AdvTree TreeControl { get { return AdvTree.TreeOf(View); } }
        public bool Expanded
        {
            get { return View.IsExpanded; }
            set { if (value) View.Expand(); else View.Collapse(); }
        }

        public void Expand() { View.Expand(); }
        public void Remove() { if (Owner != null) Owner.Remove(this); }
        public override string ToString() { return Text; }
    }

    /// <summary>The child nodes of a tree or node; changes are mirrored into the WinForms tree.</summary>
    public class NodeCollection : Collection<Node>
    {
        private readonly Node parent;
        private readonly AdvTree tree;
        private readonly bool owned;

        /// <summary>A plain list of nodes that belongs to no tree.</summary>
        public NodeCollection() { }
        internal NodeCollection(Node parent, AdvTree tree) { this.parent = parent; this.tree = tree; owned = true; }

        private TreeNodeCollection Views { get { return parent != null ? parent.View.Nodes : tree != null ? tree.View.Nodes : null; } }

        public new int Add(Node node) { base.Add(node); return IndexOf(node); }
        public void AddRange(Node[] nodes) { foreach (Node n in nodes) Add(n); }

        protected override void InsertItem(int index, Node item)
        {
            if (!owned) { base.InsertItem(index, item); return; }
            if (item.Owner != null) item.Owner.Remove(item);
            if (index > Count) index = Count;
            base.InsertItem(index, item);
            item.Owner = this;
            item.Parent = parent;
            Views.Insert(index, item.View);
            AdvTree t = AdvTree.TreeOf(item.View);
            if (t != null) t.Attach(item);
        }

        protected override void RemoveItem(int index)
        {
            Node item = this[index];
            base.RemoveItem(index);
            if (!owned) return;
            item.Owner = null;
            item.Parent = null;
            AdvTree t = AdvTree.TreeOf(item.View);
            item.View.Remove();
            if (t != null) t.SyncSelection();
        }

        protected override void ClearItems()
        {
            if (owned) foreach (Node n in this) { n.Owner = null; n.Parent = null; }
            base.ClearItems();
            if (!owned) return;
            AdvTree t = tree != null ? tree : AdvTree.TreeOf(parent.View);
            Views.Clear();
            if (t != null) t.SyncSelection();
        }

        protected override void SetItem(int index, Node item) { RemoveItem(index); InsertItem(index, item); }
    }
}
