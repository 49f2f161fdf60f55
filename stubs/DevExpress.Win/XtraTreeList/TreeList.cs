// Stand-in for DevExpress XtraTreeList's TreeList: a TreeView whose nodes come from the rows
// of DataSource, tied by KeyFieldName / ParentFieldName (FieldName paths), each showing its
// visible columns' text and the ImageIndexFieldName image of SelectImageList.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public delegate void NodeEventHandler(object sender, NodeEventArgs e);

    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; private set; }
    }

    /// <summary>What lies at a point of a tree list.</summary>
    public class TreeListHitInfo
    {
        /// <summary>
        /// Only the node is found here; DevExpress's hit info also gives the column and the kind of
        /// element at the point.
        /// </summary>
        internal TreeListHitInfo(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; private set; }
    }

    /// <summary>
    /// Editable is stored but nothing here reads it, so nodes are never edited in place, unlike
    /// DevExpress, where a true value lets the tree list's cells be edited.
    /// </summary>
    public class TreeListOptionsBehavior { public bool Editable { get; set; } = true; }

    public class TreeListAppearanceCollection
    {
        internal TreeListAppearanceCollection(EventHandler changed)
        {
            AppearanceObject[] a = new AppearanceObject[8];
            for (int i = 0; i < a.Length; i++) { a[i] = new AppearanceObject(); a[i].Changed += changed; }
            FixedLine = a[0]; FocusedRow = a[1]; HeaderPanel = a[2]; HideSelectionRow = a[3];
            HorzLine = a[4]; Row = a[5]; SelectedRow = a[6]; VertLine = a[7];
        }

        public AppearanceObject FixedLine { get; private set; }
        public AppearanceObject FocusedRow { get; private set; }
        public AppearanceObject HeaderPanel { get; private set; }
        public AppearanceObject HideSelectionRow { get; private set; }
        public AppearanceObject HorzLine { get; private set; }
        public AppearanceObject Row { get; private set; }
        public AppearanceObject SelectedRow { get; private set; }
        public AppearanceObject VertLine { get; private set; }
    }

    public class TreeList : Control, ISupportInitialize
    {
        readonly TreeView m_cTree = new TreeView();
        readonly List<TreeListNode> m_aAll = new List<TreeListNode>();
        object m_cDataSource;
        IBindingList m_cBound;
        BorderStyles m_eBorder;
        TreeListNode m_cLastFocus;
        bool m_bBuilding;
        int m_nInit;

        public TreeList()
        {
            Columns = new TreeListColumnCollection(this);
            Nodes = new TreeListNodes();
            // Only the Row appearance takes effect, and it is applied to the whole inner tree
            // view; the other appearances are stored and ignored, whereas DevExpress uses each of
            // them when it paints.
            Appearance = new TreeListAppearanceCollection(delegate { Appearance.Row.ApplyTo(m_cTree); });
            OptionsBehavior = new TreeListOptionsBehavior();
            LookAndFeel = new UserLookAndFeel();
            KeyFieldName = "ID";
            ParentFieldName = "ParentID";
            ImageIndexFieldName = "ImageIndex";
            m_cTree.Dock = DockStyle.Fill;
            m_cTree.HideSelection = false;
            m_cTree.AfterSelect += delegate { CheckFocus(); };
            m_cTree.MouseDown += delegate (object s, MouseEventArgs e) { OnMouseDown(e); };
            m_cTree.DoubleClick += delegate (object s, EventArgs e) { OnDoubleClick(e); };
            Controls.Add(m_cTree);
        }

        public TreeListColumnCollection Columns { get; private set; }
        /// <summary>The root nodes.</summary>
        public TreeListNodes Nodes { get; private set; }
        public TreeListAppearanceCollection Appearance { get; private set; }
        public TreeListOptionsBehavior OptionsBehavior { get; private set; }
        public UserLookAndFeel LookAndFeel { get; private set; }
        public string KeyFieldName { get; set; }
        public string ParentFieldName { get; set; }
        public string ImageIndexFieldName { get; set; }
        public event NodeEventHandler AfterFocusNode;

        public BorderStyles BorderStyle
        {
            get { return m_eBorder; }
            // Every style except NoBorder shows as a single fixed line, whereas DevExpress draws
            // each border style in its own way.
            set { m_eBorder = value; m_cTree.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }

        public ImageList SelectImageList { get { return m_cTree.ImageList; } set { m_cTree.ImageList = value; } }

        public object DataSource
        {
            get { return m_cDataSource; }
            set
            {
                if (m_cBound != null) m_cBound.ListChanged -= OnListChanged;
                m_cDataSource = value;
                m_cBound = List as IBindingList;
                if (m_cBound != null) m_cBound.ListChanged += OnListChanged;
                Build(null);
            }
        }

        public int AllNodesCount { get { return m_aAll.Count; } }

        public TreeListNode FocusedNode
        {
            get { return m_cTree.SelectedNode == null ? null : (TreeListNode)m_cTree.SelectedNode.Tag; }
            set { m_cTree.SelectedNode = value == null ? null : value.TreeNode; CheckFocus(); }
        }

        public void BeginInit() { m_nInit++; }
        public void EndInit() { if (--m_nInit == 0) Build(null); }
        public void ExpandAll() { m_cTree.ExpandAll(); }
        public object GetDataRecordByNode(TreeListNode node) { return node == null ? null : node.Record; }
        public TreeListHitInfo CalcHitInfo(Point pt) { TreeNode tn = m_cTree.GetNodeAt(pt); return new TreeListHitInfo(tn == null ? null : (TreeListNode)tn.Tag); }

        /// <summary>The node at that place among the shown (expanded) nodes, null when none.</summary>
        public TreeListNode GetNodeByVisibleIndex(int visibleIndex)
        {
            int n = 0;
            for (TreeNode tn = m_cTree.Nodes.Count > 0 ? m_cTree.Nodes[0] : null; tn != null; tn = tn.NextVisibleNode, n++)
                if (n == visibleIndex) return (TreeListNode)tn.Tag;
            return null;
        }

        // The product reads the node texts from their records when it draws them: here they are
        // read again whenever the tree is shown.
        protected override void OnVisibleChanged(EventArgs e)
        {
            if (Visible) RefreshTexts();
            base.OnVisibleChanged(e);
        }

        protected override void OnContextMenuStripChanged(EventArgs e)
        {
            m_cTree.ContextMenuStrip = ContextMenuStrip;
            base.OnContextMenuStripChanged(e);
        }

        IList List { get { return m_cDataSource is IListSource ? ((IListSource)m_cDataSource).GetList() : m_cDataSource as IList; } }

        void OnListChanged(object sender, ListChangedEventArgs e) { Build(GetDataRecordByNode(FocusedNode)); }

        /// <summary>Raises AfterFocusNode when the focused node is another one.</summary>
        void CheckFocus()
        {
            TreeListNode node = FocusedNode;
            if (m_bBuilding || node == m_cLastFocus) return;
            m_cLastFocus = node;
            if (AfterFocusNode != null) AfterFocusNode(this, new NodeEventArgs(node));
        }

        /// <summary>Makes the nodes again from the data source; the node of cFocus (else the
        /// first) is focused, and expanded nodes stay expanded.</summary>
        void Build(object cFocus)
        {
            if (m_nInit > 0) return;
            HashSet<object> cOpen = new HashSet<object>(m_aAll.Where(n => n.TreeNode.IsExpanded).Select(n => n.Record));
            object cOld = GetDataRecordByNode(FocusedNode);
            m_bBuilding = true;
            m_cTree.BeginUpdate();
            m_cTree.Nodes.Clear();
            m_aAll.Clear();
            Nodes.Clear();
            IList list = List;
            Dictionary<object, TreeListNode> cByKey = new Dictionary<object, TreeListNode>();
            if (list != null)
                foreach (object row in list)
                {
                    TreeListNode node = new TreeListNode(this, row);
                    m_aAll.Add(node);
                    object key = FieldAccess.GetValue(list, row, KeyFieldName);
                    if (key != null && !cByKey.ContainsKey(key)) cByKey[key] = node;
                }
            foreach (TreeListNode node in m_aAll)
            {
                object key = FieldAccess.GetValue(list, node.Record, ParentFieldName);
                TreeListNode parent;
                if (key != null && cByKey.TryGetValue(key, out parent) && parent != node)
                    node.ParentNode = parent;
            }
            foreach (TreeListNode node in m_aAll)
            {
                node.TreeNode.Text = GetText(list, node.Record);
                object img = FieldAccess.GetValue(list, node.Record, ImageIndexFieldName);
                if (img is int) node.TreeNode.ImageIndex = node.TreeNode.SelectedImageIndex = (int)img;
                (node.ParentNode == null ? Nodes : node.ParentNode.Nodes).Add(node);
                (node.ParentNode == null ? m_cTree.Nodes : node.ParentNode.TreeNode.Nodes).Add(node.TreeNode);
            }
            foreach (TreeListNode node in m_aAll)
                if (cOpen.Contains(node.Record)) node.TreeNode.Expand();
            m_cTree.EndUpdate();
            TreeListNode cNew = m_aAll.FirstOrDefault(n => cFocus != null && n.Record == cFocus) ?? (Nodes.Count > 0 ? Nodes[0] : null);
            FocusedNode = cNew;
            m_bBuilding = false;
            m_cLastFocus = cNew == null || cFocus == null || cNew.Record != cOld ? null : cNew;
            CheckFocus();
        }

        string GetText(IList list, object row)
        {
            IEnumerable<string> a = Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex)
                .Select(c => c.Format.GetDisplayText(FieldAccess.GetValue(list, row, c.FieldName)));
            // All visible columns are joined into one line of text per node, leaving out empty
            // texts, whereas DevExpress shows each column in its own cell under a header.
            return string.Join(" - ", a.Where(s => s.Length > 0).ToArray());
        }

        internal void RefreshTexts()
        {
            IList list = List;
            foreach (TreeListNode node in m_aAll) node.TreeNode.Text = GetText(list, node.Record);
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        internal TreeListNode(TreeList tree, object record)
        {
            TreeList = tree;
            Record = record;
            Nodes = new TreeListNodes();
            TreeNode = new TreeNode();
            TreeNode.Tag = this;
        }

        internal readonly object Record;
        internal readonly TreeNode TreeNode;
        public TreeList TreeList { get; private set; }
        public TreeListNode ParentNode { get; internal set; }
        public TreeListNodes Nodes { get; private set; }
        public bool HasChildren { get { return Nodes.Count > 0; } }
        public int Level { get { return ParentNode == null ? 0 : ParentNode.Level + 1; } }
    }

    public class TreeListNodes : System.Collections.ObjectModel.Collection<TreeListNode> { }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn
    {
        string m_csCaption, m_csField = "";
        int m_nVisibleIndex = -1;

        public TreeListColumn() { Format = new FormatInfo(); Width = 75; }

        internal TreeList TreeList;
        public string Name { get; set; }
        /// <summary>
        /// Width and MinWidth are stored but never used here, because columns are not laid out as
        /// cells, unlike DevExpress.
        /// </summary>
        public int Width { get; set; }
        public int MinWidth { get; set; }
        public FormatInfo Format { get; private set; }
        public string Caption { get { return m_csCaption ?? m_csField; } set { m_csCaption = value; } }
        public string FieldName { get { return m_csField; } set { m_csField = value ?? ""; Changed(); } }
        public int VisibleIndex { get { return m_nVisibleIndex; } set { m_nVisibleIndex = value < 0 ? -1 : value; Changed(); } }

        public bool Visible
        {
            get { return m_nVisibleIndex >= 0; }
            set { if (value != Visible) VisibleIndex = value ? int.MaxValue / 2 : -1; }
        }

        void Changed() { if (TreeList != null) TreeList.RefreshTexts(); }
    }

    public class TreeListColumnCollection : System.Collections.ObjectModel.Collection<TreeListColumn>
    {
        readonly TreeList m_cTree;
        internal TreeListColumnCollection(TreeList tree) { m_cTree = tree; }
        public void AddRange(TreeListColumn[] aColumns) { foreach (TreeListColumn c in aColumns) Add(c); }
        protected override void InsertItem(int i, TreeListColumn c) { c.TreeList = m_cTree; base.InsertItem(i, c); m_cTree.RefreshTexts(); }
    }
}
