// Stand-in for the DevComponents AdvTree event arguments, delegates, enums and helper types
// (outside library that can't be had).
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.AdvTree
{
    /// <summary>
    /// Event argument, delegate and small helper types that the AdvTree stub raises and stores;
    /// they only carry values.
    /// </summary>
    public delegate void AdvTreeCellEventHandler(object sender, AdvTreeCellEventArgs e);
    public delegate void AdvTreeNodeEventHandler(object sender, AdvTreeNodeEventArgs e);
    public delegate void CellEditEventHandler(object sender, CellEditEventArgs e);
    public delegate void TreeNodeMouseEventHandler(object sender, TreeNodeMouseEventArgs e);

    public enum eExpandButtonType { Rectangle, Ellipse, Triangle }
    public enum eSelectionStyle { HighlightCells, FullRowSelect, NodeMarker }

    public class AdvTreeCellEventArgs : EventArgs
    {
        public AdvTreeCellEventArgs(Node node) { Node = node; }
        public Node Node { get; private set; }
    }

    public class AdvTreeNodeEventArgs : EventArgs
    {
        public AdvTreeNodeEventArgs(Node node) { Node = node; }
        public Node Node { get; private set; }
    }

    public class CellEditEventArgs : EventArgs
    {
        public CellEditEventArgs(Node node, string newText) { Node = node; NewText = newText; }
        public Node Node { get; private set; }
        public string NewText { get; private set; }
    }

    public class TreeNodeMouseEventArgs : MouseEventArgs
    {
        public TreeNodeMouseEventArgs(Node node, MouseButtons button, int clicks, int x, int y, int delta)
            : base(button, clicks, x, y, delta) { Node = node; }
        public Node Node { get; private set; }
    }

    public class NodeConnector : Component
    {
        public Color LineColor { get; set; } = SystemColors.ControlText;
    }

    public class ElementStyleCollection : Collection<ElementStyle>
    {
        public new int Add(ElementStyle style) { base.Add(style); return Count - 1; }
    }
}
