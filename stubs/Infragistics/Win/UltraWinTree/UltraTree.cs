// Stand-in for Infragistics.Win.UltraWinTree.UltraTree on a WinForms TreeView, written from the
// project's callers. BeforeSelect (cancelable) and AfterSelect carry the nodes; SelectedNodes holds
// the selected node.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
    public class UltraTreeNode : TreeNode
    {
        public UltraTreeNode() { }
        public UltraTreeNode(string key) { Name = key; }
        public UltraTreeNode(string key, string text) : base(text) { Name = key; }
        public string Key { get { return Name; } set { Name = value; } }
        /// <summary>
        /// Read-only here and true only for the TreeView's one selected node; in UltraTree a node
        /// can also be selected by setting this.
        /// </summary>
        public bool Selected => TreeView != null && TreeView.SelectedNode == this;
    }

    public class SelectedNodesCollection : IEnumerable
    {
        readonly List<UltraTreeNode> nodes;
        internal SelectedNodesCollection(List<UltraTreeNode> nodes) { this.nodes = nodes; }
        public int Count => nodes.Count;
        public UltraTreeNode this[int index] => nodes[index];
        public IEnumerator GetEnumerator() => nodes.GetEnumerator();
    }

    public class SelectEventArgs : EventArgs
    {
        public SelectEventArgs(SelectedNodesCollection newSelections) { NewSelections = newSelections; }
        public SelectedNodesCollection NewSelections { get; }
    }

    public class BeforeSelectEventArgs : CancelEventArgs
    {
        public BeforeSelectEventArgs(SelectedNodesCollection newSelections) { NewSelections = newSelections; }
        public SelectedNodesCollection NewSelections { get; }
    }

    public delegate void AfterNodeSelectEventHandler(object sender, SelectEventArgs e);
    public delegate void BeforeNodeSelectEventHandler(object sender, BeforeSelectEventArgs e);

    public class UltraTree : TreeView, ISupportInitialize
    {
        readonly AppearanceHolder appearance;
        public UltraTree() { HideSelection = false; appearance = new AppearanceHolder(a => a.ApplyTo(this)); }
        public new event AfterNodeSelectEventHandler AfterSelect;
        public new event BeforeNodeSelectEventHandler BeforeSelect;

        public Appearance Appearance { get { return appearance.Value; } set { appearance.Value = value; } }

        /// <summary>
        /// Holds at most one node, the TreeView's single SelectedNode, in a new list on each read;
        /// UltraTree can keep several nodes selected in this collection.
        /// </summary>
        public SelectedNodesCollection SelectedNodes
        {
            get
            {
                var list = new List<UltraTreeNode>();
                if (SelectedNode is UltraTreeNode) list.Add((UltraTreeNode)SelectedNode);
                return new SelectedNodesCollection(list);
            }
        }

        static SelectedNodesCollection Of(TreeNode n)
        {
            var list = new List<UltraTreeNode>();
            if (n is UltraTreeNode) list.Add((UltraTreeNode)n);
            return new SelectedNodesCollection(list);
        }

        protected override void OnBeforeSelect(TreeViewCancelEventArgs e)
        {
            base.OnBeforeSelect(e);
            if (e.Cancel || BeforeSelect == null) return;
            var args = new BeforeSelectEventArgs(Of(e.Node));
            BeforeSelect(this, args);
            e.Cancel = args.Cancel;
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            AfterSelect?.Invoke(this, new SelectEventArgs(Of(e.Node)));
        }

        /// <summary>The control's type name, as the callers compare it with the sender's.</summary>
        public override string ToString() { return GetType().FullName; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
