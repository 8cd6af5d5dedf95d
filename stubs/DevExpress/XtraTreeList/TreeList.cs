// Stand-in for DevExpress (no registry serves it), written from the project's callers:
// TreeList is a TreeView. A node keeps the values passed to AppendNode and shows the first
// (its text). FocusedNode is the selected node; with OptionsBehavior.DragNodes a node can be
// dragged, the TreeListNode itself being the drag data, and the drop raises the TreeList's
// own DragDrop event. NodeCellStyle may colour a node's background.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    /// <summary>
    /// Only the new Node is carried in this stub; the DevExpress FocusedNodeChangedEventArgs also
    /// gives the OldNode.
    /// </summary>
    public class FocusedNodeChangedEventArgs : EventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode node)
        {
            Node = node;
        }

        public TreeListNode Node { get; private set; }
    }

    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    /// <summary>
    /// No Column is given in this stub, because it draws a single column; DevExpress raises
    /// NodeCellStyle for each cell and names that cell's Column.
    /// </summary>
    public class GetCustomNodeCellStyleEventArgs : EventArgs
    {
        public GetCustomNodeCellStyleEventArgs(TreeListNode node, AppearanceObject appearance)
        {
            Node = node;
            Appearance = appearance;
        }

        public TreeListNode Node { get; private set; }
        public AppearanceObject Appearance { get; private set; }
    }

    public delegate void GetCustomNodeCellStyleEventHandler(object sender, GetCustomNodeCellStyleEventArgs e);

    public class TreeListHitInfo
    {
        internal TreeListHitInfo(TreeListNode node)
        {
            Node = node;
        }

        public TreeListNode Node { get; private set; }
    }

    public class TreeListOptionsBehavior
    {
        internal event EventHandler Changed;
        bool dragNodes;

        public bool CanCloneNodesOnDrop { get; set; }

        public bool DragNodes
        {
            get { return dragNodes; }
            set
            {
                dragNodes = value;
                if (Changed != null)
                    Changed(this, EventArgs.Empty);
            }
        }
    }

    public class TreeListOptionsNavigation
    {
        public bool AutoFocusNewNode { get; set; }
    }

    public class TreeListOptionsSelection
    {
        /// <summary>
        /// InvertSelection is only stored, and nothing in this stub reads it, whereas in DevExpress
        /// it changes how the focused node is painted.
        /// </summary>
        public bool InvertSelection { get; set; }
    }

    public class TreeListOptionsView
    {
        internal event EventHandler Changed;
        bool showRoot = true;

        /// <summary>
        /// ShowIndicator is only stored; this stub never draws the indicator column that DevExpress
        /// shows when the option is true.
        /// </summary>
        public bool ShowIndicator { get; set; }

        public bool ShowRoot
        {
            get { return showRoot; }
            set
            {
                showRoot = value;
                if (Changed != null)
                    Changed(this, EventArgs.Empty);
            }
        }
    }

    public class TreeListColumnCollection : CollectionBase
    {
        public void AddRange(TreeListColumn[] columns)
        {
            foreach (TreeListColumn column in columns)
                List.Add(column);
        }
    }

    public class TreeList : Control, ISupportInitialize
    {
        readonly TreeView tree;
        readonly TreeListNodes nodes;
        TreeListNode focusedNode;
        int nextId;
        int updateDepth;

        public TreeList()
        {
            tree = new TreeView();
            tree.Dock = DockStyle.Fill;
            tree.HideSelection = false;
            tree.FullRowSelect = true;
            tree.DrawMode = TreeViewDrawMode.OwnerDrawText;
            tree.DrawNode += OnDrawNode;
            tree.AfterSelect += delegate { SetFocusedNode(TreeListNode.Of(tree.SelectedNode)); };
            tree.DoubleClick += delegate { OnDoubleClick(EventArgs.Empty); };
            tree.MouseDown += delegate(object sender, MouseEventArgs e)
            {
                TreeNode hit = tree.GetNodeAt(e.Location);
                if (hit != null)
                    tree.SelectedNode = hit;
            };
            tree.ItemDrag += delegate(object sender, ItemDragEventArgs e)
            {
                TreeListNode node = TreeListNode.Of(e.Item as TreeNode);
                if (node != null && OptionsBehavior.DragNodes)
                    tree.DoDragDrop(node, DragDropEffects.Move | DragDropEffects.Copy);
            };
            tree.DragOver += delegate(object sender, DragEventArgs e)
            {
                e.Effect = e.Data.GetDataPresent(typeof(TreeListNode)) ? DragDropEffects.Move : DragDropEffects.None;
            };
            // A drop in this stub only raises this control's DragDrop and moves no node, whereas
            // the DevExpress TreeList moves the dragged node itself when DragNodes is set.
            tree.DragDrop += delegate(object sender, DragEventArgs e) { OnDragDrop(e); };
            Controls.Add(tree);
            nodes = new TreeListNodes(tree.Nodes);
            Columns = new TreeListColumnCollection();
            OptionsBehavior = new TreeListOptionsBehavior();
            OptionsBehavior.Changed += delegate { tree.AllowDrop = OptionsBehavior.DragNodes; };
            OptionsNavigation = new TreeListOptionsNavigation();
            OptionsSelection = new TreeListOptionsSelection();
            OptionsView = new TreeListOptionsView();
            OptionsView.Changed += delegate { tree.ShowRootLines = OptionsView.ShowRoot; };
            Size = new Size(200, 200);
        }

        public TreeListColumnCollection Columns { get; private set; }
        public TreeListOptionsBehavior OptionsBehavior { get; private set; }
        public TreeListOptionsNavigation OptionsNavigation { get; private set; }
        public TreeListOptionsSelection OptionsSelection { get; private set; }
        public TreeListOptionsView OptionsView { get; private set; }

        public TreeListNodes Nodes
        {
            get { return nodes; }
        }

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event GetCustomNodeCellStyleEventHandler NodeCellStyle;

        public TreeListNode FocusedNode
        {
            get { return focusedNode; }
            set { tree.SelectedNode = value != null ? value.treeNode : null; SetFocusedNode(value); }
        }

        void SetFocusedNode(TreeListNode node)
        {
            if (focusedNode == node)
                return;
            focusedNode = node;
            tree.Invalidate();
            if (FocusedNodeChanged != null)
                FocusedNodeChanged(this, new FocusedNodeChangedEventArgs(node));
        }

        /// <summary>Adds a node holding the given values (an object[] or one value) under parent (null: at the root).</summary>
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            object[] values = nodeData as object[] ?? new object[] { nodeData };
            TreeListNode node = new TreeListNode(nextId++, values);
            TreeListNodes target = parentNode != null ? parentNode.Nodes : nodes;
            target.treeNodes.Add(node.treeNode);
            if (OptionsNavigation.AutoFocusNewNode || (focusedNode == null && updateDepth == 0))
                FocusedNode = node;
            return node;
        }

        public void ClearNodes()
        {
            tree.Nodes.Clear();
            nextId = 0;
            SetFocusedNode(null);
        }

        public void BeginUpdate()
        {
            updateDepth++;
            tree.BeginUpdate();
        }

        public void EndUpdate()
        {
            updateDepth = Math.Max(0, updateDepth - 1);
            tree.EndUpdate();
            if (focusedNode == null && tree.Nodes.Count > 0)
                FocusedNode = TreeListNode.Of(tree.Nodes[0]);
        }

        /// <summary>The node at a point in this control's client coordinates (Node null when none).</summary>
        public TreeListHitInfo CalcHitInfo(Point point)
        {
            Point inTree = tree.PointToClient(PointToScreen(point));
            return new TreeListHitInfo(TreeListNode.Of(tree.GetNodeAt(inTree)));
        }

        public int GetNodeIndex(TreeListNode node)
        {
            if (node == null || node.treeNode.TreeView != tree)
                return -1;
            return node.treeNode.Index;
        }

        /// <summary>Moves a node to the given index among its siblings.</summary>
        public void SetNodeIndex(TreeListNode node, int index)
        {
            if (node == null || index < 0)
                return;
            TreeNodeCollection siblings = node.treeNode.Parent != null ? node.treeNode.Parent.Nodes : tree.Nodes;
            if (!siblings.Contains(node.treeNode))
                return;
            bool focused = focusedNode == node;
            siblings.Remove(node.treeNode);
            siblings.Insert(Math.Min(index, siblings.Count), node.treeNode);
            if (focused)
                tree.SelectedNode = node.treeNode;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        void OnDrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            TreeListNode node = TreeListNode.Of(e.Node);
            if (node == null || e.Bounds.IsEmpty)
            {
                e.DrawDefault = true;
                return;
            }
            bool selected = e.Node == tree.SelectedNode;
            AppearanceObject appearance = new AppearanceObject();
            if (NodeCellStyle != null)
                NodeCellStyle(this, new GetCustomNodeCellStyleEventArgs(node, appearance));
            Color back = selected ? SystemColors.Highlight : (!appearance.BackColor.IsEmpty ? appearance.BackColor : tree.BackColor);
            Color fore = selected ? SystemColors.HighlightText : (!appearance.ForeColor.IsEmpty ? appearance.ForeColor : tree.ForeColor);
            Rectangle bounds = new Rectangle(e.Bounds.X, e.Bounds.Y, Math.Max(e.Bounds.Width, tree.ClientSize.Width - e.Bounds.X), e.Bounds.Height);
            using (Brush brush = new SolidBrush(back))
                e.Graphics.FillRectangle(brush, bounds);
            TextRenderer.DrawText(e.Graphics, e.Node.Text, appearance.Font ?? tree.Font, bounds, fore,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
        }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; }
        public bool AllowMove { get; set; }
        public bool AllowMoveToCustomizationForm { get; set; }
        public bool AllowSort { get; set; }
        public bool ReadOnly { get; set; }
    }

    /// <summary>The tree shows one column: the first value of each node.</summary>
    public class TreeListColumn : Component
    {
        public TreeListColumn()
        {
            OptionsColumn = new OptionsColumn();
            Visible = true;
        }

        public string Name { get; set; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; }
        public int Width { get; set; }
        public OptionsColumn OptionsColumn { get; private set; }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNodes : IEnumerable
    {
        internal readonly TreeNodeCollection treeNodes;

        internal TreeListNodes(TreeNodeCollection treeNodes)
        {
            this.treeNodes = treeNodes;
        }

        public int Count
        {
            get { return treeNodes.Count; }
        }

        public TreeListNode this[int index]
        {
            get { return TreeListNode.Of(treeNodes[index]); }
        }

        public IEnumerator GetEnumerator()
        {
            foreach (TreeNode node in treeNodes)
                yield return TreeListNode.Of(node);
        }
    }

    public class TreeListNode
    {
        internal readonly TreeNode treeNode;
        readonly object[] values;

        internal TreeListNode(int id, object[] values)
        {
            Id = id;
            this.values = values;
            treeNode = new TreeNode(values.Length > 0 && values[0] != null ? values[0].ToString() : "");
            treeNode.Tag = this;
            Nodes = new TreeListNodes(treeNode.Nodes);
        }

        internal static TreeListNode Of(TreeNode node)
        {
            return node != null ? node.Tag as TreeListNode : null;
        }

        public int Id { get; private set; }
        public TreeListNodes Nodes { get; private set; }

        /// <summary>The top-level ancestor (the node itself at the root).</summary>
        public TreeListNode RootNode
        {
            get
            {
                TreeNode node = treeNode;
                while (node.Parent != null)
                    node = node.Parent;
                return Of(node);
            }
        }

        public bool Expanded
        {
            get { return treeNode.IsExpanded; }
            set
            {
                if (value)
                    treeNode.Expand();
                else
                    treeNode.Collapse();
            }
        }

        public object GetValue(int columnIndex)
        {
            return columnIndex >= 0 && columnIndex < values.Length ? values[columnIndex] : null;
        }
    }
}
