// Stand-in for the commercial Infragistics Windows Forms controls (not to be had here): the tree,
// with nodes by key, check boxes on nodes whose style asks for them, and an active node.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
    public delegate void AfterNodeChangedEventHandler(object sender, NodeEventArgs e);

    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(UltraTreeNode node)
        {
            this.TreeNode = node;
        }

        public UltraTreeNode TreeNode { get; private set; }
    }

    public enum NodeStyle { Default, Standard, CheckBox, CheckBoxTriState }

    public class Override
    {
        private Appearance nodeAppearance;
        private Appearance selectedNodeAppearance;
        private NodeStyle nodeStyle;
        internal UltraTreeNode Node;

        public Appearance NodeAppearance
        {
            get { return this.nodeAppearance ?? (this.nodeAppearance = new Appearance()); }
            set { this.nodeAppearance = value; }
        }

        public Appearance SelectedNodeAppearance
        {
            get { return this.selectedNodeAppearance ?? (this.selectedNodeAppearance = new Appearance()); }
            set { this.selectedNodeAppearance = value; }
        }

        public NodeStyle NodeStyle
        {
            get { return this.nodeStyle; }
            set
            {
                this.nodeStyle = value;
                if (this.Node != null) this.Node.StyleChanged();
            }
        }

        public DefaultableBoolean Multiline { get; set; }
    }

    public class UltraTree : TreeView, ISupportInitialize
    {
        private readonly TreeNodesCollection nodes;
        private UltraTreeNode activeNode;
        internal bool Syncing;

        public new event AfterNodeChangedEventHandler AfterCheck;
        public new event AfterNodeChangedEventHandler AfterExpand;
        public new event AfterNodeChangedEventHandler AfterCollapse;
        public event AfterNodeChangedEventHandler AfterActivate;

        public UltraTree()
        {
            this.nodes = new TreeNodesCollection(this, null);
            this.HideSelection = false;
        }

        public new TreeNodesCollection Nodes
        {
            get { return this.nodes; }
        }

        public UltraTreeNode ActiveNode
        {
            get { return this.activeNode; }
            set
            {
                if (value == this.activeNode) return;
                this.activeNode = value;
                this.Syncing = true;
                this.SelectedNode = value == null ? null : value.TreeNode;
                this.Syncing = false;
                if (this.AfterActivate != null) this.AfterActivate(this, new NodeEventArgs(value));
            }
        }

        public Override Override { get; set; }
        public Color ImageTransparentColor { get; set; }
        public DefaultableBoolean UseFlatMode { get; set; }
        public bool UseAppStyling { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        internal void RaiseAfterCheck(UltraTreeNode node)
        {
            if (this.AfterCheck != null) this.AfterCheck(this, new NodeEventArgs(node));
        }

        internal void NodeRemoved(UltraTreeNode node)
        {
            if (this.activeNode == node) this.activeNode = null;
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            if (!this.Syncing) this.ActiveNode = e.Node == null ? null : e.Node.Tag as UltraTreeNode;
        }

        // Only nodes whose style has a check box can be checked.
        protected override void OnBeforeCheck(TreeViewCancelEventArgs e)
        {
            base.OnBeforeCheck(e);
            UltraTreeNode node = e.Node.Tag as UltraTreeNode;
            if (!this.Syncing && (node == null || !node.HasCheckBox)) e.Cancel = true;
        }

        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            base.OnAfterCheck(e);
            UltraTreeNode node = e.Node.Tag as UltraTreeNode;
            if (!this.Syncing && node != null) node.CheckedState = e.Node.Checked ? CheckState.Checked : CheckState.Unchecked;
        }

        protected override void OnAfterExpand(TreeViewEventArgs e)
        {
            base.OnAfterExpand(e);
            if (this.AfterExpand != null) this.AfterExpand(this, new NodeEventArgs(e.Node.Tag as UltraTreeNode));
        }

        protected override void OnAfterCollapse(TreeViewEventArgs e)
        {
            base.OnAfterCollapse(e);
            if (this.AfterCollapse != null) this.AfterCollapse(this, new NodeEventArgs(e.Node.Tag as UltraTreeNode));
        }
    }

    /// <summary>
    /// Nodes by key: reading a missing key throws, and so does adding a non-null key that exists.
    /// </summary>
    public class TreeNodesCollection : IEnumerable
    {
        private readonly UltraTree tree;
        private readonly UltraTreeNode parent;
        private readonly List<UltraTreeNode> nodes = new List<UltraTreeNode>();

        internal TreeNodesCollection(UltraTree tree, UltraTreeNode parent)
        {
            this.tree = tree;
            this.parent = parent;
        }

        public int Count
        {
            get { return this.nodes.Count; }
        }

        public UltraTreeNode this[int index]
        {
            get { return this.nodes[index]; }
        }

        public UltraTreeNode this[string key]
        {
            get
            {
                UltraTreeNode node = key == null ? null : this.nodes.Find(n => key.Equals(n.Key));
                if (node == null) throw new KeyNotFoundException("Key not found: " + key);
                return node;
            }
        }

        public UltraTreeNode Add(string key, string text)
        {
            UltraTreeNode node = new UltraTreeNode(key, text);
            this.Insert(this.nodes.Count, node);
            return node;
        }

        public void Insert(int index, UltraTreeNode node)
        {
            if (node.Key != null && this.nodes.Exists(n => node.Key.Equals(n.Key)))
                throw new ArgumentException("A node with the key '" + node.Key + "' already exists.", "node");
            this.nodes.Insert(index, node);
            this.Shown.Insert(index, node.TreeNode);
            node.Attach(this.Tree);
        }

        public void Clear()
        {
            foreach (UltraTreeNode node in this.nodes)
                if (this.Tree != null) this.Tree.NodeRemoved(node);
            this.nodes.Clear();
            this.Shown.Clear();
        }

        public IEnumerator GetEnumerator()
        {
            return this.nodes.GetEnumerator();
        }

        internal IEnumerable<UltraTreeNode> All
        {
            get { return this.nodes; }
        }

        private UltraTree Tree
        {
            get { return this.tree ?? (this.parent == null ? null : this.parent.Tree); }
        }

        private TreeNodeCollection Shown
        {
            get { return this.parent == null ? ((TreeView)this.tree).Nodes : this.parent.TreeNode.Nodes; }
        }
    }

    public class UltraTreeNode
    {
        private readonly TreeNodesCollection nodes;
        private Override nodeOverride;
        private CheckState checkedState;
        internal readonly TreeNode TreeNode;
        internal UltraTree Tree;

        public UltraTreeNode(string key, string text)
        {
            this.Key = key;
            this.TreeNode = new TreeNode(text);
            this.TreeNode.Tag = this;
            this.nodes = new TreeNodesCollection(null, this);
        }

        public string Key { get; private set; }

        public string Text
        {
            get { return this.TreeNode.Text; }
            set { this.TreeNode.Text = value; }
        }

        public object Tag { get; set; }

        public TreeNodesCollection Nodes
        {
            get { return this.nodes; }
        }

        public Override Override
        {
            get
            {
                if (this.nodeOverride == null)
                {
                    this.nodeOverride = new Override();
                    this.nodeOverride.Node = this;
                }
                return this.nodeOverride;
            }
        }

        public CheckState CheckedState
        {
            get { return this.checkedState; }
            set
            {
                if (value == this.checkedState) return;
                this.checkedState = value;
                if (this.Tree != null) this.Tree.Syncing = true;
                this.TreeNode.Checked = value != CheckState.Unchecked;
                if (this.Tree != null)
                {
                    this.Tree.Syncing = false;
                    this.Tree.RaiseAfterCheck(this);
                }
            }
        }

        public bool Expanded
        {
            get { return this.TreeNode.IsExpanded; }
            set
            {
                if (value) this.TreeNode.Expand();
                else this.TreeNode.Collapse();
            }
        }

        public bool Selected { get; set; }

        internal bool HasCheckBox
        {
            get { return this.nodeOverride != null && (this.nodeOverride.NodeStyle == NodeStyle.CheckBox || this.nodeOverride.NodeStyle == NodeStyle.CheckBoxTriState); }
        }

        internal void Attach(UltraTree tree)
        {
            this.Tree = tree;
            this.StyleChanged();
            foreach (UltraTreeNode child in this.nodes.All)
                child.Attach(tree);
        }

        internal void StyleChanged()
        {
            if (this.Tree != null && this.HasCheckBox) this.Tree.CheckBoxes = true;
        }
    }
}
