using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevComponents.AdvTree;

using branolix.FeedParser;

namespace App
{
    /// <summary>
    /// The items view of the feed editor: one tree node per feed item, in feed order. Every change
    /// is made on the parser's own item list and reported through Changed.
    /// </summary>
    public class FeedItemsPanel : UserControl
    {
        public delegate void ChangedHandler(object sender);

        /// <summary>
        /// Raised after items were added, deleted, moved, duplicated or edited.
        /// </summary>
        public event ChangedHandler Changed;

        /// <summary>Enclosure URLs of the project, offered when an image is inserted.</summary>
        public List<string> Tags;
        /// <summary>Enclosures of the project, offered as enclosures of an item.</summary>
        public List<DetailedItem> Entries;
        /// <summary>The project the item editor adds music and video to.</summary>
        public Project Options;

        private Parser parser;
        private bool editable;
        // Items of the template the feed was made from; the item editor offers them for import.
        private List<FeedItem> templateItems;
        private AdvTree tree;

        public FeedItemsPanel(ref Parser parser, bool editable, List<FeedItem> templateItems)
        {
            this.parser = parser;
            this.editable = editable;
            this.templateItems = templateItems;
            tree = new AdvTree();
            tree.Dock = DockStyle.Fill;
            Controls.Add(tree);
        }

        public AdvTree GetTree()
        {
            return tree;
        }

        public AdvTree GetTreeControl()
        {
            return tree;
        }

        /// <summary>
        /// Shows the items of the given parser.
        /// </summary>
        public void LoadFeed(Parser parser)
        {
            this.parser = parser;
            tree.Nodes.Clear();
            foreach (FeedItem item in parser.FeedItems)
            {
                Node node = new Node(item.Title);
                node.Tag = item;
                tree.Nodes.Add(node);
            }
        }

        /// <summary>
        /// Takes the parser the editor now works on; the items were changed on its list already.
        /// </summary>
        public void SetParser(Parser parser)
        {
            this.parser = parser;
        }

        /// <summary>
        /// Adds a new entry at the top of the feed and selects it.
        /// </summary>
        public void AddItem()
        {
            FeedItem item = new FeedItem();
            item.Title = AppResources.strNewEntry;
            item.pubDate = branolix.W3CDateTime.W3CDateTime.Now;
            parser.FeedItems.Insert(0, item);
            Reload(item);
        }

        public void DeleteSelected()
        {
            List<FeedItem> selected = GetSelectedItems();
            if (selected.Count == 0)
            {
                return;
            }
            foreach (FeedItem item in selected)
            {
                parser.FeedItems.Remove(item);
            }
            Reload(null);
        }

        public void MoveSelectedUp()
        {
            MoveSelected(-1);
        }

        public void MoveSelectedDown()
        {
            MoveSelected(1);
        }

        /// <summary>
        /// Puts a copy of each selected item right after it (the duplicate button).
        /// </summary>
        public void DuplicateSelected()
        {
            FeedItem copy = null;
            foreach (FeedItem item in GetSelectedItems())
            {
                copy = item.Clone();
                parser.FeedItems.Insert(parser.FeedItems.IndexOf(item) + 1, copy);
            }
            if (copy != null)
            {
                Reload(copy);
            }
        }

        /// <summary>
        /// Opens the selected item in the item editor; on OK the edited items replace the feed's
        /// items. A panel that is not editable opens the editor read-only.
        /// </summary>
        public void EditSelected()
        {
            if (tree.SelectedNode == null)
            {
                return;
            }
            int index = tree.Nodes.IndexOf(tree.SelectedNode);
            FeedEditorForm2 editor = new FeedEditorForm2(index, parser.FeedItems, !editable, Entries, Tags, string.Empty, parser.FeedInfos.Type, Options, templateItems);
            if (editor.ShowDialog(this) == DialogResult.OK && editable)
            {
                parser.FeedItems.Clear();
                parser.FeedItems.AddRange(editor.FeedItems);
                Reload(parser.FeedItems[Math.Min(index, parser.FeedItems.Count - 1)]);
            }
            editor.Dispose();
        }

        /// <summary>
        /// The selected items in feed order.
        /// </summary>
        public List<FeedItem> GetSelectedItems()
        {
            List<FeedItem> items = new List<FeedItem>();
            foreach (Node node in tree.Nodes)
            {
                if (tree.SelectedNodes.Contains(node))
                {
                    items.Add((FeedItem)node.Tag);
                }
            }
            return items;
        }

        private void MoveSelected(int step)
        {
            if (tree.SelectedNode == null)
            {
                return;
            }
            FeedItem item = (FeedItem)tree.SelectedNode.Tag;
            int index = parser.FeedItems.IndexOf(item) + step;
            if (index < 0 || index >= parser.FeedItems.Count)
            {
                return;
            }
            parser.FeedItems.Remove(item);
            parser.FeedItems.Insert(index, item);
            Reload(item);
        }

        private void Reload(FeedItem selected)
        {
            LoadFeed(parser);
            foreach (Node node in tree.Nodes)
            {
                if (node.Tag == selected)
                {
                    tree.SelectedNode = node;
                }
            }
            if (Changed != null)
            {
                Changed(this);
            }
        }
    }
}
