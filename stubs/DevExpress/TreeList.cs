// Stand-in for DevExpress.XtraTreeList and DevExpress.XtraWizard (DevExpress is not served by any
// registry). A TreeList is a TreeView fed from its DataSource by KeyFieldName/ParentFieldName: each row
// is a node whose text is the display text of the visible columns; FocusedNodeChanged fires when the
// TreeView's selection moves. A WizardControl shows one page at a time with Back/Next/Finish/Cancel.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList.Columns
{
    public enum FixedStyle { None, Left, Right }

    public partial class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
    }

    public partial class TreeListColumn : Component
    {
        string caption; bool visible; int visibleIndex = -1;
        internal TreeList tree;
        public string Name { get; set; }
        public string FieldName { get; set; } = "";
        public string Caption { get => caption ?? FieldName; set { caption = value; tree?.RefreshNodeTexts(); } }
        public bool Visible { get => visible; set { visible = value; if (value && visibleIndex < 0) visibleIndex = 0; if (!value) visibleIndex = -1; tree?.RefreshNodeTexts(); } }
        public int VisibleIndex { get => visibleIndex; set { visibleIndex = value; visible = value >= 0; tree?.RefreshNodeTexts(); } }
        public int Width { get; set; } = 75;
        public FormatInfo Format { get; } = new FormatInfo();
        public System.Windows.Forms.SortOrder SortOrder { get; set; }
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public RepositoryItem ColumnEdit { get; set; }
        public FixedStyle Fixed { get; set; }
        public int AbsoluteIndex => tree == null ? -1 : tree.Columns.IndexOf(this);
        public string GetCaption() => Caption;
        public override string ToString() => Caption;
    }

    public partial class TreeListColumnCollection : List<TreeListColumn>
    {
        readonly TreeList tree;
        public TreeListColumnCollection(TreeList tree) { this.tree = tree; }
        public new void Add(TreeListColumn c) { c.tree = tree; base.Add(c); }
        public TreeListColumn Add() { var c = new TreeListColumn(); Add(c); return c; }
        public TreeListColumn AddField(string fieldName) { var c = new TreeListColumn { FieldName = fieldName }; Add(c); return c; }
        public TreeListColumn AddVisible(string fieldName) { var c = AddField(fieldName); c.Visible = true; return c; }
        public void AddRange(TreeListColumn[] columns) { foreach (var c in columns) Add(c); }
        public TreeListColumn this[string fieldName] => ColumnByFieldName(fieldName);
        public TreeListColumn ColumnByFieldName(string fieldName) => Find(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase));
        public TreeListColumn ColumnByName(string name) => Find(c => c.Name == name);
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>A node of a TreeList: one row of the data source (or one appended node).</summary>
    public partial class TreeListNode
    {
        internal readonly TreeNode view;
        internal object record;
        internal object[] values;
        internal TreeListNode(TreeList tree, object record, object[] values)
        {
            TreeList = tree; this.record = record; this.values = values;
            view = new TreeNode { Tag = this };
            Nodes = new TreeListNodes(tree, this);
        }
        public TreeList TreeList { get; }
        public TreeListNodes Nodes { get; }
        public TreeListNode ParentNode { get; internal set; }
        public int Id { get; internal set; }
        public int Level => ParentNode == null ? 0 : ParentNode.Level + 1;
        public object Tag { get; set; }
        public bool HasChildren => Nodes.Count > 0;
        public bool Expanded { get => view.IsExpanded; set { if (value) view.Expand(); else view.Collapse(); } }
        public bool Checked { get => view.Checked; set => view.Checked = value; }
        public CheckState CheckState { get => view.Checked ? CheckState.Checked : CheckState.Unchecked; set => view.Checked = value == CheckState.Checked; }
        public bool Selected
        {
            get => TreeList.Selection.Contains(this);
            set { if (value) TreeList.SelectNode(this); else TreeList.Selection.Remove(this); }
        }
        public bool Visible { get; set; } = true;
        public TreeListNode NextNode
        {
            get { var list = ParentNode == null ? TreeList.Nodes : ParentNode.Nodes; int i = list.IndexOf(this); return i >= 0 && i + 1 < list.Count ? list[i + 1] : null; }
        }
        public TreeListNode PrevNode
        {
            get { var list = ParentNode == null ? TreeList.Nodes : ParentNode.Nodes; int i = list.IndexOf(this); return i > 0 ? list[i - 1] : null; }
        }
        public TreeListNode FirstNode => Nodes.Count > 0 ? Nodes[0] : null;
        public TreeListNode LastNode => Nodes.Count > 0 ? Nodes[Nodes.Count - 1] : null;

        public object GetValue(TreeListColumn column) => column == null ? null : GetValue(column.FieldName);
        public object GetValue(int columnIndex) => columnIndex >= 0 && columnIndex < TreeList.Columns.Count ? GetValue(TreeList.Columns[columnIndex]) : null;
        public object GetValue(string fieldName)
        {
            if (values != null)
            {
                var c = TreeList.Columns.ColumnByFieldName(fieldName);
                int i = c == null ? -1 : TreeList.Columns.IndexOf(c);
                return i >= 0 && i < values.Length ? values[i] : null;
            }
            return TreeList.GetRecordValue(record, fieldName);
        }
        public void SetValue(TreeListColumn column, object value) { SetValue(column.FieldName, value); }
        public void SetValue(string fieldName, object value)
        {
            if (values != null)
            {
                int i = TreeList.Columns.IndexOf(TreeList.Columns.ColumnByFieldName(fieldName));
                if (i >= 0 && i < values.Length) values[i] = value;
            }
            else if (record is DataRowView drv) drv[fieldName] = value ?? DBNull.Value;
            else TypeDescriptor.GetProperties(record).Find(fieldName, true)?.SetValue(record, value);
            TreeList.UpdateText(this);
            TreeList.RaiseCellValueChanged(this, TreeList.Columns.ColumnByFieldName(fieldName), value);
        }
        public void SetValue(int columnIndex, object value) { SetValue(TreeList.Columns[columnIndex], value); }
        public string GetDisplayText(TreeListColumn column) => column == null ? "" : TreeList.DisplayText(column, GetValue(column));
        public string GetDisplayText(string fieldName) => GetDisplayText(TreeList.Columns.ColumnByFieldName(fieldName) ?? new TreeListColumn { FieldName = fieldName });
        public string GetDisplayText(int columnIndex) => GetDisplayText(TreeList.Columns[columnIndex]);
        public void ExpandAll() { view.ExpandAll(); }
        public void Collapse() { view.Collapse(); }
        public void Expand() { view.Expand(); }
        public TreeListNode RootNode => ParentNode == null ? this : ParentNode.RootNode;
        public override string ToString() => view.Text;
    }

    public partial class TreeListNodes : IEnumerable<TreeListNode>
    {
        readonly TreeList tree; readonly TreeListNode owner;
        readonly List<TreeListNode> list = new List<TreeListNode>();
        internal TreeListNodes(TreeList tree, TreeListNode owner) { this.tree = tree; this.owner = owner; }
        public int Count => list.Count;
        public TreeListNode this[int index] => list[index];
        public TreeListNode FirstNode => list.Count > 0 ? list[0] : null;
        public TreeListNode LastNode => list.Count > 0 ? list[list.Count - 1] : null;
        public int IndexOf(TreeListNode node) => list.IndexOf(node);
        internal void AddNode(TreeListNode n)
        {
            n.ParentNode = owner; list.Add(n);
            (owner == null ? tree.BaseNodes : owner.view.Nodes).Add(n.view);
        }
        public TreeListNode Add(object[] values) => tree.AppendNode(values, owner);
        public void Remove(TreeListNode node) { list.Remove(node); node.view.Remove(); }
        public void Clear() { list.Clear(); (owner == null ? tree.BaseNodes : owner.view.Nodes).Clear(); }
        public IEnumerator<TreeListNode> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }
}

namespace DevExpress.XtraTreeList.StyleFormatConditions
{
    public partial class StyleFormatCondition
    {
        public DevExpress.XtraGrid.FormatConditionEnum Condition { get; set; }
        public TreeListColumn Column { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }
        public string Expression { get; set; }
        public bool ApplyToRow { get; set; }
        public bool Enabled { get; set; } = true;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
}

namespace DevExpress.XtraTreeList
{
    public enum FilterMode { Default, ParentBranch, Extended, Standard }

    public partial class FocusedNodeChangedEventArgs : EventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode old, TreeListNode node) { OldNode = old; Node = node; }
        public TreeListNode OldNode { get; }
        public TreeListNode Node { get; }
    }
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public partial class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(TreeListNode node, TreeListColumn column, object value) { Node = node; Column = column; Value = value; }
        public TreeListNode Node { get; }
        public TreeListColumn Column { get; }
        public object Value { get; }
        public object ChangedByUser => true;
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public partial class ValidateNodeEventArgs : EventArgs
    {
        public ValidateNodeEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; }
    }
    public delegate void ValidateNodeEventHandler(object sender, ValidateNodeEventArgs e);

    public partial class CustomDrawNodeCellEventArgs : EventArgs
    {
        public CustomDrawNodeCellEventArgs(TreeListNode node, TreeListColumn column, string text) { Node = node; Column = column; CellText = text; }
        public TreeListNode Node { get; }
        public TreeListColumn Column { get; }
        public string CellText { get; set; }
        public object CellValue => Node?.GetValue(Column);
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public Rectangle Bounds { get; set; }
        public Graphics Graphics { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void CustomDrawNodeCellEventHandler(object sender, CustomDrawNodeCellEventArgs e);

    public partial class CustomDrawColumnHeaderEventArgs : EventArgs
    {
        public TreeListColumn Column { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public Rectangle Bounds { get; set; }
        public Graphics Graphics { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void CustomDrawColumnHeaderEventHandler(object sender, CustomDrawColumnHeaderEventArgs e);

    public partial class CalcNodeHeightEventArgs : EventArgs
    {
        public TreeListNode Node { get; set; }
    }

    public partial class CheckNodeEventArgs : EventArgs
    {
        public CheckNodeEventArgs(TreeListNode node, CheckState state) { Node = node; State = state; }
        public TreeListNode Node { get; }
        public CheckState State { get; set; }
    }

    public partial class TreeListHitInfo
    {
        public TreeListNode Node { get; set; }
        public TreeListColumn Column { get; set; }
        public bool InRow => Node != null;
        public bool InRowCell => Node != null;
    }

    public partial class TreeListMultiSelection : List<TreeListNode>
    {
        public new void Add(TreeListNode node) { if (!Contains(node)) base.Add(node); }
    }
    public partial class TreeListSelection : TreeListMultiSelection { }

    public partial class TreeListOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool UseIndicatorForSelection { get; set; }
        public bool InvertSelection { get; set; }
    }
    public partial class TreeListOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool AllowExpandOnDblClick { get; set; } = true;
        public bool EnableFiltering { get; set; }
        public bool ReadOnly { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
        public bool PopulateServiceColumns { get; set; }
        public bool AllowIncrementalSearch { get; set; }
    }
    public partial class TreeListOptionsView
    {
        public bool AutoWidth { get; set; } = true;
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowIndicator { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
    }
    public partial class TreeListOptionsPrint
    {
        public bool AutoWidth { get; set; } = true;
        public bool PrintAllNodes { get; set; }
        public bool PrintFilledTreeIndent { get; set; }
        public bool PrintHorzLines { get; set; } = true;
        public bool PrintVertLines { get; set; } = true;
        public bool PrintTree { get; set; } = true;
        public bool PrintTreeButtons { get; set; } = true;
        public bool UsePrintStyles { get; set; }
        public bool PrintImages { get; set; } = true;
    }
    public partial class TreeListOptionsFilter { public FilterMode FilterMode { get; set; } }
    public partial class TreeListOptionsMenu { public bool EnableNodeMenu { get; set; } = true; public bool EnableColumnMenu { get; set; } = true; public bool EnableFooterMenu { get; set; } = true; }
    public partial class TreeListAppearanceCollection
    {
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject TreeLine { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
    }

    public partial class TreeListFormatConditions : List<DevExpress.XtraTreeList.StyleFormatConditions.StyleFormatCondition>
    {
        public void AddRange(DevExpress.XtraTreeList.StyleFormatConditions.StyleFormatCondition[] items) { base.AddRange(items); }
    }

    /// <summary>A tree of the data source's rows (key and parent fields) on a TreeView.</summary>
    public partial class TreeList : TreeView, ISupportInitialize
    {
        object dataSource;
        TreeListNode focused;
        int nextId;
        public TreeList()
        {
            Columns = new TreeListColumnCollection(this);
            Nodes = new TreeListNodes(this, null);
            HideSelection = false;
            FullRowSelect = true;
            AfterSelect += (s, e) =>
            {
                var n = e.Node?.Tag as TreeListNode;
                if (n == focused) return;
                var old = focused; focused = n;
                if (!OptionsSelection.MultiSelect || (ModifierKeys & Keys.Control) == 0) Selection.Clear();
                if (n != null) Selection.Add(n);
                FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, n));
                SelectionChanged?.Invoke(this, EventArgs.Empty);
            };
            AfterCheck += (s, e) => { if (e.Node?.Tag is TreeListNode n) AfterCheckNode?.Invoke(this, new NodeEventArgs(n)); };
        }
        internal TreeNodeCollection BaseNodes => base.Nodes;
        public TreeListColumnCollection Columns { get; }
        public new TreeListNodes Nodes { get; }
        public TreeListSelection Selection { get; } = new TreeListSelection();
        public string KeyFieldName { get; set; } = "ID";
        public string ParentFieldName { get; set; } = "ParentID";
        public object RootValue { get; set; }
        public string DataMember { get; set; }
        public object DataSource { get => dataSource; set { if (dataSource is IBindingList o) o.ListChanged -= SourceListChanged; dataSource = value; if (value is IBindingList b) b.ListChanged += SourceListChanged; PopulateFromSource(); } }
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public TreeListOptionsPrint OptionsPrint { get; } = new TreeListOptionsPrint();
        public TreeListOptionsFilter OptionsFilter { get; } = new TreeListOptionsFilter();
        public TreeListOptionsMenu OptionsMenu { get; } = new TreeListOptionsMenu();
        public new TreeListAppearanceCollection Appearance { get; } = new TreeListAppearanceCollection();
        /// <summary>
        /// The format conditions in this collection are kept but never read, so they change no
        /// node's look. A DevExpress TreeList applies matching conditions to cell or row appearance
        /// when it paints.
        /// </summary>
        public TreeListFormatConditions FormatConditions { get; } = new TreeListFormatConditions();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public int RowHeight { get; set; }
        public int ColumnPanelRowHeight { get; set; }
        public int AllNodesCount => GetNodeList().Count;
        public TreeListColumn FocusedColumn { get; set; }
        public TreeListNode FocusedNode
        {
            get => focused;
            set { if (value != null) SelectedNode = value.view; }
        }

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event EventHandler SelectionChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        /// <summary>
        /// ValidateNode, ValidatingEditor, EditorKeyUp and CustomDrawColumnHeader are declared in
        /// this stub but never raised. DevExpress raises them while cells are edited, validated and
        /// column headers are painted, so handlers attached to them never run here.
        /// </summary>
        public event ValidateNodeEventHandler ValidateNode;
        public event CustomDrawNodeCellEventHandler CustomDrawNodeCell;
        public event CustomDrawColumnHeaderEventHandler CustomDrawColumnHeader;
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event KeyEventHandler EditorKeyUp;
        public event NodeEventHandler AfterCheckNode;
        internal void RaiseCellValueChanged(TreeListNode n, TreeListColumn c, object v) { CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(n, c, v)); }

        public void BeginInit() { }
        public void EndInit() { PopulateFromSource(); }
        public void ClearNodes() { Nodes.Clear(); focused = null; Selection.Clear(); }

        IList SourceList()
        {
            object src = dataSource;
            if (src is DataSet ds) src = !string.IsNullOrEmpty(DataMember) ? ds.Tables[DataMember] : ds.Tables.Count > 0 ? ds.Tables[0] : null;
            return src == null ? null : ListBindingHelper.GetList(src) as IList;
        }
        internal object GetRecordValue(object record, string field)
        {
            if (record == null) return null;
            if (record is DataRowView drv) return drv.Row.Table.Columns.Contains(field) ? drv[field] : null;
            if (record is DataRow dr) return dr.Table.Columns.Contains(field) ? dr[field] : null;
            return TypeDescriptor.GetProperties(record).Find(field, true)?.GetValue(record);
        }

        /// <summary>Builds the nodes: a row is a child of the row whose key equals its parent field.</summary>
        void PopulateFromSource()
        {
            var list = SourceList();
            BeginUpdate();
            try
            {
                ClearNodes();
                if (list == null) return;
                if (Columns.Count == 0 && OptionsBehavior.AutoPopulateColumns && list is ITypedList tl)
                {
                    int vi = 0;
                    foreach (PropertyDescriptor p in tl.GetItemProperties(null))
                        if (p.Name != KeyFieldName && p.Name != ParentFieldName) Columns.Add(new TreeListColumn { FieldName = p.Name, Caption = p.DisplayName, VisibleIndex = vi++ });
                }
                var byKey = new Dictionary<string, TreeListNode>();
                var all = new List<TreeListNode>();
                foreach (object rec in list)
                {
                    var n = new TreeListNode(this, rec, null) { Id = nextId++ };
                    all.Add(n);
                    string key = Convert.ToString(GetRecordValue(rec, KeyFieldName));
                    if (!byKey.ContainsKey(key)) byKey[key] = n;
                    UpdateText(n);
                }
                foreach (var n in all)
                {
                    object parent = GetRecordValue(n.record, ParentFieldName);
                    string pk = Convert.ToString(parent);
                    if (parent != null && !(parent is DBNull) && !Equals(parent, RootValue) && byKey.TryGetValue(pk, out TreeListNode p) && p != n) p.Nodes.AddNode(n);
                    else Nodes.AddNode(n);
                }
            }
            finally { EndUpdate(); }
        }

        /// <summary>Adds a node with one value a column (unbound mode).</summary>
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            object[] values = nodeData as object[];
            var n = new TreeListNode(this, values == null ? nodeData : null, values ?? (nodeData is DataRow ? null : new object[Columns.Count])) { Id = nextId++ };
            if (nodeData is DataRow dr) n.record = dr;
            (parentNode == null ? Nodes : parentNode.Nodes).AddNode(n);
            UpdateText(n);
            return n;
        }
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode, object tag) { var n = AppendNode(nodeData, parentNode); n.Tag = tag; return n; }
        public TreeListNode AppendNode(object nodeData, int parentNodeId) => AppendNode(nodeData, FindNodeByID(parentNodeId));

        internal string DisplayText(TreeListColumn c, object v)
        {
            string t = c.ColumnEdit != null && c.Format.IsEmpty ? c.ColumnEdit.GetDisplayText(v) : c.Format.IsEmpty ? (v == null || v is DBNull ? "" : Convert.ToString(v)) : c.Format.GetDisplayText(v);
            return t;
        }
        internal void UpdateText(TreeListNode n)
        {
            var cols = Columns.FindAll(c => c.Visible);
            cols.Sort((a, b) => a.VisibleIndex.CompareTo(b.VisibleIndex));
            var parts = new List<string>();
            foreach (var c in cols)
            {
                string t = n.GetDisplayText(c);
                // CustomDrawNodeCell is raised here while the node text is built, with Graphics
                // and Bounds left unset. DevExpress raises it on every paint of a cell, with a
                // real canvas and cell rectangle. Here only a changed CellText has an effect: it
                // replaces that column's part of the text.
                if (CustomDrawNodeCell != null) { var e = new CustomDrawNodeCellEventArgs(n, c, t); CustomDrawNodeCell(this, e); t = e.CellText; }
                parts.Add(t);
            }
            // Every visible column's text is joined into the caption of a single TreeView node,
            // using "  |  " as the separator. A DevExpress TreeList draws each column as its own
            // cell under its header.
            n.view.Text = parts.Count == 0 ? Convert.ToString(GetRecordValue(n.record, KeyFieldName)) : string.Join("  |  ", parts);
        }
        internal void RefreshNodeTexts() { foreach (var n in GetNodeList()) UpdateText(n); }

        public List<TreeListNode> GetNodeList()
        {
            var r = new List<TreeListNode>();
            void Walk(TreeListNodes ns) { foreach (var n in ns) { r.Add(n); Walk(n.Nodes); } }
            Walk(Nodes);
            return r;
        }
        public object GetDataRecordByNode(TreeListNode node) => node?.record;
        public TreeListNode FindNodeByKeyID(object keyID) => GetNodeList().Find(n => Convert.ToString(n.GetValue(KeyFieldName)) == Convert.ToString(keyID));
        public TreeListNode FindNodeByID(int id) => GetNodeList().Find(n => n.Id == id);
        public void SelectNode(TreeListNode node) { if (node == null) return; if (!OptionsSelection.MultiSelect) Selection.Clear(); Selection.Add(node); SelectedNode = node.view; }
        public void ClearSelection() { Selection.Clear(); SelectionChanged?.Invoke(this, EventArgs.Empty); }
        public void MakeNodeVisible(TreeListNode node) { node?.view.EnsureVisible(); }
        public void MoveFirst() { if (Nodes.Count > 0) FocusedNode = Nodes[0]; }
        public void MoveLast() { var l = GetNodeList(); if (l.Count > 0) FocusedNode = l[l.Count - 1]; }
        public void MoveNext() { var l = GetNodeList(); int i = l.IndexOf(focused); if (i + 1 < l.Count) FocusedNode = l[i + 1]; }
        public void MovePrev() { var l = GetNodeList(); int i = l.IndexOf(focused); if (i > 0) FocusedNode = l[i - 1]; }
        /// <summary>
        /// BestFitColumns does nothing in this stub, and column widths stay as they were set. In
        /// DevExpress it resizes columns to fit their content.
        /// </summary>
        public void BestFitColumns() { }
        /// <summary>
        /// Both overloads of ColumnsCustomization do nothing here. DevExpress opens the column
        /// customization form, at the given point for the second overload.
        /// </summary>
        public void ColumnsCustomization() { }
        public void ColumnsCustomization(Point location) { }
        public void RefreshDataSource() { PopulateFromSource(); }
        /// <summary>
        /// PostEditor, CloseEditor and ShowEditor are empty here because this stub has no in-place
        /// editor. In DevExpress they save the active editor's value, close the editor, or open one
        /// for the focused cell.
        /// </summary>
        public void PostEditor() { }
        public void CloseEditor() { }
        public void ShowEditor() { }
        /// <summary>
        /// Only Node is filled, from the TreeView node under the point, and Column is always left
        /// null. As a result, InRowCell is true whenever InRow is. DevExpress also reports the
        /// column under the point.
        /// </summary>
        public TreeListHitInfo CalcHitInfo(Point pt) { var n = GetNodeAt(pt)?.Tag as TreeListNode; return new TreeListHitInfo { Node = n }; }
        /// <summary>
        /// The layout stream holds only FieldName, VisibleIndex and Width for each column. A
        /// DevExpress layout keeps much more of the control's state.
        /// </summary>
        public void SaveLayoutToStream(Stream stream)
        {
            var doc = new XmlDocument(); var root = doc.CreateElement("TreeList"); doc.AppendChild(root);
            foreach (var c in Columns) { var e = doc.CreateElement("Column"); e.SetAttribute("FieldName", c.FieldName); e.SetAttribute("VisibleIndex", c.VisibleIndex.ToString()); e.SetAttribute("Width", c.Width.ToString()); root.AppendChild(e); }
            doc.Save(stream);
        }
        public void RestoreLayoutFromStream(Stream stream)
        {
            if (stream == null) return;
            var doc = new XmlDocument(); try { doc.Load(stream); } catch (XmlException) { return; }
            foreach (XmlElement e in doc.GetElementsByTagName("Column"))
            {
                var c = Columns.ColumnByFieldName(e.GetAttribute("FieldName")); if (c == null) continue;
                if (int.TryParse(e.GetAttribute("VisibleIndex"), out int vi)) c.VisibleIndex = vi;
                if (int.TryParse(e.GetAttribute("Width"), out int w)) c.Width = w;
            }
        }
        public void SaveLayoutToXml(string path) { using (var f = File.Create(path)) SaveLayoutToStream(f); }
        public void RestoreLayoutFromXml(string path) { if (File.Exists(path)) using (var f = File.OpenRead(path)) RestoreLayoutFromStream(f); }

        /// <summary>Writes the nodes (indented by level) and the visible columns as a tab-separated file.</summary>
        public void ExportToXls(string path)
        {
            var cols = Columns.FindAll(c => c.Visible); cols.Sort((a, b) => a.VisibleIndex.CompareTo(b.VisibleIndex));
            var sb = new StringBuilder(string.Join("\t", cols.ConvertAll(c => c.Caption)) + Environment.NewLine);
            foreach (var n in GetNodeList()) sb.AppendLine(new string(' ', n.Level * 2) + string.Join("\t", cols.ConvertAll(c => n.GetDisplayText(c))));
            File.WriteAllText(path, sb.ToString(), Encoding.UTF8);
        }
        /// <summary>
        /// This writes the same tab-separated text as ExportToXls, not an XLSX workbook as
        /// DevExpress does.
        /// </summary>
        public void ExportToXlsx(string path) { ExportToXls(path); }
        public void ShowPrintPreview()
        {
            // Only the node captions are printed, indented by four spaces per level, with no
            // headers or grid lines. The Print options set on the control are ignored.
            var lines = GetNodeList().ConvertAll(n => new string(' ', n.Level * 4) + n.view.Text); int i = 0;
            var doc = new System.Drawing.Printing.PrintDocument();
            doc.PrintPage += (s, e) =>
            {
                float y = e.MarginBounds.Top; float h = Font.GetHeight(e.Graphics);
                while (i < lines.Count && y + h < e.MarginBounds.Bottom) { e.Graphics.DrawString(lines[i++], Font, Brushes.Black, e.MarginBounds.Left, y); y += h; }
                e.HasMorePages = i < lines.Count;
            };
            using (var d = new PrintPreviewDialog { Document = doc }) d.ShowDialog();
        }
        /// <summary>
        /// Print only opens the same preview dialog, and nothing is sent to a printer unless the
        /// user prints from that dialog. DevExpress Print prints the tree list directly.
        /// </summary>
        public void Print() { ShowPrintPreview(); }
    }

    public partial class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; }
    }
    public delegate void NodeEventHandler(object sender, NodeEventArgs e);
}

namespace DevExpress.XtraWizard
{
    public enum Direction { Forward, Backward }

    public partial class BaseWizardPage : Panel
    {
        bool allowNext = true, allowBack = true, allowCancel = true;
        internal event EventHandler Changed;
        public bool AllowNext { get => allowNext; set { allowNext = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool AllowBack { get => allowBack; set { allowBack = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool AllowCancel { get => allowCancel; set { allowCancel = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public string DescriptionText { get; set; }
    }
    public partial class WizardPage : BaseWizardPage { }
    public partial class WelcomeWizardPage : BaseWizardPage
    {
        public string IntroductionText { get; set; }
        public string ProceedText { get; set; }
    }
    public partial class CompletionWizardPage : BaseWizardPage
    {
        public string FinishText { get; set; }
        public string ProceedText { get; set; }
    }

    public partial class WizardPageChangedEventArgs : EventArgs
    {
        public WizardPageChangedEventArgs(BaseWizardPage prev, BaseWizardPage page, Direction direction) { PrevPage = prev; Page = page; Direction = direction; }
        public BaseWizardPage PrevPage { get; }
        public BaseWizardPage Page { get; }
        public Direction Direction { get; }
    }
    public delegate void WizardPageChangedEventHandler(object sender, WizardPageChangedEventArgs e);

    public partial class WizardPageChangingEventArgs : WizardPageChangedEventArgs
    {
        public WizardPageChangingEventArgs(BaseWizardPage prev, BaseWizardPage page, Direction direction) : base(prev, page, direction) { }
        public bool Cancel { get; set; }
        public new BaseWizardPage Page { get; set; }
    }
    public delegate void WizardPageChangingEventHandler(object sender, WizardPageChangingEventArgs e);

    public partial class WizardCommandButtonClickEventArgs : CancelEventArgs
    {
        public WizardCommandButtonClickEventArgs(BaseWizardPage page) { Page = page; }
        public BaseWizardPage Page { get; }
        public bool Handled { get => Cancel; set => Cancel = value; }
    }
    public delegate void WizardCommandButtonClickEventHandler(object sender, WizardCommandButtonClickEventArgs e);

    public partial class WizardPageCollection : List<BaseWizardPage>
    {
        readonly WizardControl owner;
        internal WizardPageCollection(WizardControl owner) { this.owner = owner; }
        public new void Add(BaseWizardPage page) { base.Add(page); owner.PageAdded(page); }
        public void AddRange(BaseWizardPage[] pages) { foreach (var p in pages) Add(p); }
    }

    /// <summary>Shows one page at a time; Back and Next move through Pages, Finish and Cancel raise their events.</summary>
    public partial class WizardControl : Control, ISupportInitialize
    {
        readonly Panel body = new Panel { Dock = DockStyle.Fill };
        readonly FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
        readonly Label title = new Label { Dock = DockStyle.Top, Height = 40, Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold) };
        readonly Button bBack = new Button(), bNext = new Button(), bCancel = new Button();
        BaseWizardPage selected;
        public WizardControl()
        {
            Pages = new WizardPageCollection(this);
            Controls.Add(body); Controls.Add(title); Controls.Add(buttons);
            buttons.Controls.Add(bCancel); buttons.Controls.Add(bNext); buttons.Controls.Add(bBack);
            bBack.Click += (s, e) => { var c = new WizardCommandButtonClickEventArgs(selected); PrevClick?.Invoke(this, c); if (!c.Cancel) Move(-1); };
            bNext.Click += (s, e) =>
            {
                var c = new WizardCommandButtonClickEventArgs(selected);
                if (Pages.IndexOf(selected) == Pages.Count - 1) { FinishClick?.Invoke(this, c); return; }
                NextClick?.Invoke(this, c); if (!c.Cancel) Move(1);
            };
            bCancel.Click += (s, e) => CancelClick?.Invoke(this, new CancelEventArgs());
            UpdateButtons();
        }
        public WizardPageCollection Pages { get; }
        public string NextText { get; set; } = "Siguiente >";
        public string PreviousText { get; set; } = "< Atrás";
        public string FinishText { get; set; } = "Finalizar";
        public string CancelText { get; set; } = "Cancelar";
        public string HelpText { get; set; }
        public Image Image { get; set; }
        public ImageLayout ImageLayout { get; set; }
        public event WizardCommandButtonClickEventHandler NextClick;
        public event WizardCommandButtonClickEventHandler PrevClick;
        public event CancelEventHandler FinishClick;
        public event CancelEventHandler CancelClick;
        public event WizardPageChangedEventHandler SelectedPageChanged;
        public event WizardPageChangingEventHandler SelectedPageChanging;
        public BaseWizardPage SelectedPage { get => selected; set => Show(value, Direction.Forward); }
        internal void PageAdded(BaseWizardPage p) { p.Changed += (s, e) => { if (p == selected) UpdateButtons(); }; p.Dock = DockStyle.Fill; p.Visible = false; body.Controls.Add(p); if (selected == null) Show(p, Direction.Forward); }
        void Move(int delta)
        {
            int i = Pages.IndexOf(selected) + delta;
            if (i >= 0 && i < Pages.Count) Show(Pages[i], delta > 0 ? Direction.Forward : Direction.Backward);
        }
        void Show(BaseWizardPage page, Direction d)
        {
            if (page == null || page == selected) return;
            var ch = new WizardPageChangingEventArgs(selected, page, d);
            SelectedPageChanging?.Invoke(this, ch);
            if (ch.Cancel) return;
            page = ch.Page ?? page;
            var prev = selected;
            if (prev != null) prev.Visible = false;
            selected = page; page.Visible = true; page.BringToFront();
            title.Text = page.Text + (string.IsNullOrEmpty(page.DescriptionText) ? "" : Environment.NewLine + page.DescriptionText);
            UpdateButtons();
            SelectedPageChanged?.Invoke(this, new WizardPageChangedEventArgs(prev, page, d));
        }
        public void SetPreviousPage() { Move(-1); }
        void UpdateButtons()
        {
            int i = Pages.IndexOf(selected);
            bBack.Text = PreviousText; bCancel.Text = CancelText;
            bNext.Text = i == Pages.Count - 1 ? FinishText : NextText;
            bBack.Enabled = i > 0 && (selected?.AllowBack ?? true);
            bNext.Enabled = selected?.AllowNext ?? false;
            bCancel.Enabled = selected?.AllowCancel ?? true;
        }
        public void BeginInit() { }
        public void EndInit() { UpdateButtons(); }
    }
}
