// Stand-in for the Telerik WinForms tree (Telerik.WinControls.UI.RadTreeView, RadTreeNode and their
// event args and delegate), a commercial third-party control: a small working replacement over the
// Windows Forms TreeView with only the members the device windows use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    /// <summary>The root element of a Telerik control; only its border is set.</summary>
    public class RootRadElement
    {
        public Padding BorderThickness { get; set; }
    }
}

namespace Telerik.WinControls.UI
{
    /// <summary>A tree whose nodes are RadTreeNodes.</summary>
    public class RadTreeView : TreeView, ISupportInitialize
    {
        public delegate void TreeViewMouseEventHandler(object sender, RadTreeViewMouseEventArgs e);
        public delegate void TreeViewEventHandler(object sender, RadTreeViewEventArgs e);

        private readonly RadTreeNodeCollection objNodes;

        public RadTreeView()
        {
            objNodes = new RadTreeNodeCollection(base.Nodes);
            RootElement = new Telerik.WinControls.RootRadElement();
            HideSelection = false;
        }

        /// <summary>Raised when a mouse button is released over a node.</summary>
        public event TreeViewMouseEventHandler NodeMouseUp;

        public new RadTreeNodeCollection Nodes
        {
            get { return objNodes; }
        }

        /// <summary>Raised when a node's check box changes.</summary>
        public event TreeViewEventHandler NodeCheckedChanged;

        /// <summary>With tri-state, a node checked or unchecked by the user takes its child nodes along.</summary>
        public bool TriStateMode { get; set; }
        public bool ShowItemToolTips { get { return ShowNodeToolTips; } set { ShowNodeToolTips = value; } }
        public bool ShowExpandCollapse { get { return ShowPlusMinus; } set { ShowPlusMinus = value; } }

        public new RadTreeNode GetNodeAt(int x, int y)
        {
            return base.GetNodeAt(x, y) as RadTreeNode;
        }

        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            base.OnAfterCheck(e);
            if (TriStateMode && e.Action != TreeViewAction.Unknown)
            {
                foreach (TreeNode objChild in e.Node.Nodes)
                {
                    objChild.Checked = e.Node.Checked;
                }
            }
            TreeViewEventHandler objHandler = NodeCheckedChanged;
            if (objHandler != null)
            {
                objHandler(this, new RadTreeViewEventArgs(e.Node as RadTreeNode));
            }
        }

        public string ThemeName { get; set; }
        public bool AllowDefaultContextMenu { get; set; }
        public bool EnableKeyMap { get; set; }
        public Telerik.WinControls.RootRadElement RootElement { get; private set; }

        /// <summary>A tree view has no transparent background; the window colour stands for it.</summary>
        public override Color BackColor
        {
            get { return base.BackColor; }
            set { base.BackColor = (value.A < 255) ? SystemColors.Window : value; }
        }

        public void InvalidateLayout()
        {
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            RadTreeNode objNode = GetNodeAt(e.Location) as RadTreeNode;
            TreeViewMouseEventHandler objHandler = NodeMouseUp;
            if (objNode != null && objHandler != null)
            {
                objHandler(this, new RadTreeViewMouseEventArgs(objNode, e));
            }
        }

        void ISupportInitialize.BeginInit()
        {
            BeginUpdate();
        }

        void ISupportInitialize.EndInit()
        {
            EndUpdate();
        }
    }

    /// <summary>A node of a RadTreeView.</summary>
    public class RadTreeNode : TreeNode
    {
        private readonly RadTreeNodeCollection objNodes;
        private bool blnEnabled = true;
        private TreeNode objHiddenParent;
        private TreeView objHiddenTree;
        private int intHiddenIndex;

        public RadTreeNode()
        {
            objNodes = new RadTreeNodeCollection(base.Nodes);
        }

        public RadTreeNode(string strText)
            : this()
        {
            Text = strText;
        }

        public new RadTreeNodeCollection Nodes
        {
            get { return objNodes; }
        }

        public Font Font
        {
            get { return NodeFont; }
            set { NodeFont = value; }
        }

        /// <summary>Whether the node is the tree's selected node; setting true selects it.</summary>
        public bool Selected
        {
            get { return IsSelected; }
            set
            {
                if (value && TreeView != null)
                {
                    TreeView.SelectedNode = this;
                }
            }
        }

        /// <summary>A disabled node is greyed.</summary>
        public bool Enabled
        {
            get { return blnEnabled; }
            set { blnEnabled = value; ForeColor = value ? Color.Empty : SystemColors.GrayText; }
        }

        /// <summary>A hidden node is taken out of its collection and put back at its place when shown.</summary>
        public bool Visible
        {
            get { return objHiddenParent == null && objHiddenTree == null; }
            set
            {
                if (!value && Visible && (Parent != null || TreeView != null))
                {
                    objHiddenParent = Parent;
                    objHiddenTree = (Parent == null) ? TreeView : null;
                    intHiddenIndex = Index;
                    HiddenIn.Add(this);
                    Remove();
                }
                else if (value && !Visible)
                {
                    TreeNodeCollection objCollection = (objHiddenParent != null) ? objHiddenParent.Nodes : objHiddenTree.Nodes;
                    HiddenIn.Remove(this);
                    objCollection.Insert(Math.Min(intHiddenIndex, objCollection.Count), this);
                    objHiddenParent = null;
                    objHiddenTree = null;
                }
            }
        }

        /// <summary>The hidden nodes of the collection this node was taken out of.</summary>
        private List<RadTreeNode> HiddenIn
        {
            get { return (objHiddenParent != null) ? ((RadTreeNode)objHiddenParent).Nodes.lstHidden : ((RadTreeView)objHiddenTree).Nodes.lstHidden; }
        }

        /// <summary>The ancestor (or the node itself) at the given level.</summary>
        public RadTreeNode GetParentByDepth(int intDepth)
        {
            TreeNode objNode = this;
            while (objNode != null && objNode.Level > intDepth)
            {
                objNode = objNode.Parent;
            }
            return (objNode != null && objNode.Level == intDepth) ? objNode as RadTreeNode : null;
        }
    }

    /// <summary>The nodes of a tree or of a node.</summary>
    public class RadTreeNodeCollection : IEnumerable<RadTreeNode>
    {
        private readonly TreeNodeCollection objNodes;
        /// <summary>Hidden nodes stay among the nodes enumerated, as in a Telerik tree.</summary>
        internal readonly List<RadTreeNode> lstHidden = new List<RadTreeNode>();

        internal RadTreeNodeCollection(TreeNodeCollection objCollection)
        {
            objNodes = objCollection;
        }

        /// <summary>The nodes shown and the hidden ones, as enumerated.</summary>
        public int Count
        {
            get { return objNodes.Count + lstHidden.Count; }
        }

        public RadTreeNode this[int intIndex]
        {
            get { return (RadTreeNode)objNodes[intIndex]; }
        }

        public RadTreeNode this[string strName]
        {
            get { return (RadTreeNode)objNodes[strName]; }
        }

        public void Add(RadTreeNode objNode)
        {
            objNodes.Add(objNode);
        }

        /// <summary>Adds a node named and captioned strText.</summary>
        public RadTreeNode Add(string strText)
        {
            RadTreeNode objNode = new RadTreeNode(strText) { Name = strText };
            objNodes.Add(objNode);
            return objNode;
        }

        public void Clear()
        {
            objNodes.Clear();
        }

        /// <summary>The nodes named strKey, among all descendants with blnSearchAllChildren.</summary>
        public RadTreeNode[] Find(string strKey, bool blnSearchAllChildren)
        {
            return Array.ConvertAll(objNodes.Find(strKey, blnSearchAllChildren), n => (RadTreeNode)n);
        }

        public IEnumerator<RadTreeNode> GetEnumerator()
        {
            foreach (TreeNode objNode in objNodes)
            {
                yield return (RadTreeNode)objNode;
            }
            foreach (RadTreeNode objNode in lstHidden.ToArray())
            {
                yield return objNode;
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>A mouse event over a node.</summary>
    public class RadTreeViewMouseEventArgs : MouseEventArgs
    {
        public RadTreeViewMouseEventArgs(RadTreeNode objNode, MouseEventArgs e)
            : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        {
            Node = objNode;
        }

        public RadTreeNode Node { get; private set; }
    }

    /// <summary>An event about a node.</summary>
    public class RadTreeViewEventArgs : EventArgs
    {
        public RadTreeViewEventArgs(RadTreeNode objNode)
        {
            Node = objNode;
        }

        public RadTreeNode Node { get; private set; }
    }
}
