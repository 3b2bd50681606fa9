/*
 * Supplies one tree node's screen area and show/hide tooltip events to DotNetBar's SuperTooltip,
 * so a tooltip can belong to a single TreeNode rather than the whole tree view.
 */
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace App
{
    public class TreeNodeTooltipProvider : System.ComponentModel.Component, ISuperTooltipInfoProvider
    {
        private TreeNode parent_node;
        #region ISuperTooltipInfoProvider Members

        public TreeNodeTooltipProvider(TreeNode parentNode)
        {
            parent_node = parentNode;
        }
        public TreeNode TargetNode
        {
            get { return parent_node; }
        }
        public void OnDisplayTooltip()
        {
            if (DisplayTooltip != null)
                DisplayTooltip(this, new System.EventArgs());
        }

        public void OnHideTooltip()
        {
            if (HideTooltip != null)
                HideTooltip(this, new System.EventArgs());
        }

        public System.Drawing.Rectangle ComponentRectangle
        {
            get
            {
                // Node bounds are relative to the tree view's client area, so the location is
                // mapped to screen coordinates; the node must belong to a TreeView.
                System.Drawing.Rectangle r = parent_node.Bounds;
                r.Location = parent_node.TreeView.PointToScreen(r.Location);
                return r;
            }
        }

        public event System.EventHandler DisplayTooltip;
        public event System.EventHandler HideTooltip;
        #endregion
    }
}
