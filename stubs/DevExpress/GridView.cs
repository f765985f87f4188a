// Stand-in for DevExpress.XtraGrid views (DevExpress is not served by any registry): ColumnView keeps
// the rows of the grid's data source, filtered by ActiveFilterString and sorted by SortInfo, and drives
// the GridControl's DataGridView in virtual mode; GridView adds the grid's events, selection and
// options. Row handles are indexes into the visible rows.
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
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Base
{
    public partial class ColumnView : BaseView
    {
        IList list;
        PropertyDescriptorCollection props;
        List<int> rows = new List<int>();
        int focused = GridControl.InvalidRowHandle;
        string filter = "";
        bool building, layoutDirty = true, inited;
        readonly Dictionary<string, CriteriaOperator> unboundCache = new Dictionary<string, CriteriaOperator>();

        public ColumnView()
        {
            Columns = new GridColumnCollection(this);
            SortInfo = new GridColumnSortInfoCollection(this);
        }
        public ColumnView(GridControl grid) : this() { GridControl = grid; }

        public GridColumnCollection Columns { get; }
        public GridColumnSortInfoCollection SortInfo { get; }
        public ColumnViewOptionsBehavior OptionsBehavior { get; } = new ColumnViewOptionsBehavior();
        public ColumnViewOptionsFilter OptionsFilter { get; } = new ColumnViewOptionsFilter();
        public ColumnViewOptionsSelection OptionsSelection { get; } = new ColumnViewOptionsSelection();
        public ColumnViewOptionsLayout OptionsLayout { get; } = new ColumnViewOptionsLayout();
        public ColumnViewOptionsView OptionsView { get; } = new ColumnViewOptionsView();
        public ColumnViewOptionsPrint OptionsPrint { get; } = new ColumnViewOptionsPrint();
        public ColumnViewOptionsFind OptionsFind { get; } = new ColumnViewOptionsFind();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridViewAppearances AppearancePrint { get; } = new GridViewAppearances();
        public StyleFormatConditionCollection FormatConditions { get; } = new StyleFormatConditionCollection();
        public object DataSource => GridControl?.DataSource;

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler ShownEditor;
        public event EventHandler HiddenEditor;
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event ValidateRowEventHandler ValidateRow;
        public event InvalidRowExceptionEventHandler InvalidRowException;
        public event RowObjectEventHandler RowUpdated;
        public event EventHandler ColumnFilterChanged;
        public event EventHandler DataSourceChanged;
        public event EventHandler EndSorting;
        public event SelectionChangedEventHandler SelectionChanged;
        public event FilterControlEventHandler FilterEditorCreated;
        public event CustomSummaryEventHandler CustomSummaryCalculate;
        public event EventHandler RowCountChanged;

        protected override void OnGridControlChanged() { if (GridControl != null) Attach(GridControl); }

        // ---- data ----
        internal void OnDataSourceChanged()
        {
            if (GridControl == null || GridControl.MainView != this) return;
            object src = GridControl.DataSource;
            list = null;
            if (src != null)
            {
                if (src is DataSet ds && !string.IsNullOrEmpty(GridControl.DataMember)) src = ds.Tables[GridControl.DataMember];
                else if (src is DataSet ds2 && ds2.Tables.Count > 0) src = ds2.Tables[0];
                if (src is BindingSource bs) list = bs;
                else list = ListBindingHelper.GetList(src, GridControl.DataMember == "" || src is DataTable ? null : GridControl.DataMember) as IList;
            }
            props = list is ITypedList tl ? tl.GetItemProperties(null) : list != null && list.Count > 0 ? TypeDescriptor.GetProperties(list[0]) : list != null ? ListBindingHelper.GetListItemProperties(list) : null;
            if (list is IBindingList ibl) { ibl.ListChanged -= OnListChanged; ibl.ListChanged += OnListChanged; }
            if (GridControl.Grid != null) { GridControl.Grid.Paint -= RevisaAlPintar; GridControl.Grid.Paint += RevisaAlPintar; }
            AttachCurrency();
            if (!iniciando) ColumnasPorCampo();
            DataSourceChanged?.Invoke(this, EventArgs.Empty);
            RefreshData();
        }

        CurrencyManager currency;

        /// <summary>Keeps the focused row and the position of the data source's CurrencyManager together.</summary>
        internal void AttachCurrency()
        {
            if (currency != null) currency.PositionChanged -= OnCurrencyPosition;
            currency = null;
            var gc = GridControl;
            if (gc == null || gc.DataSource == null || gc.BindingContext == null) return;
            try { currency = gc.BindingContext[gc.DataSource, gc.DataMember] as CurrencyManager; }
            catch (ArgumentException) { currency = null; }
            if (currency != null) currency.PositionChanged += OnCurrencyPosition;
        }
        void OnCurrencyPosition(object sender, EventArgs e)
        {
            if (building || currency == null || currency.Position < 0) return;
            int h = rows.IndexOf(currency.Position);
            if (h >= 0 && h != focused) SetFocused(h, false);
        }
        void PushPosition()
        {
            if (currency == null || !IsValidRowHandle(focused)) return;
            int li = rows[focused];
            if (li < currency.Count && currency.Position != li) { try { currency.Position = li; } catch (IndexOutOfRangeException) { } }
        }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (building) return;
            if (e.ListChangedType == ListChangedType.ItemChanged) { GridControl?.Grid.Invalidate(); UpdateSummaries(); return; }
            if (e.ListChangedType == ListChangedType.Reset && list is ITypedList tl) props = tl.GetItemProperties(null); // a reload may bring other columns
            RefreshData();
        }

        /// <summary>
        /// Each call appends one column per bound field and keeps any columns already there,
        /// skipping list-typed fields other than byte arrays. The DevExpress method removes the
        /// existing columns before it creates the new ones, so here a second call leaves duplicate
        /// columns.
        /// </summary>
        public void PopulateColumns()
        {
            if (props == null) return;
            int i = 0;
            foreach (PropertyDescriptor p in props)
            {
                if (typeof(IList).IsAssignableFrom(p.PropertyType) && p.PropertyType != typeof(byte[])) continue;
                var c = new GridColumn { FieldName = p.Name, Name = "col" + p.Name };
                Columns.Add(c); c.VisibleIndex = i++;
            }
        }
        /// <summary>
        /// The source argument is ignored; columns come from the view's own bound fields. In
        /// DevExpress this overload builds the columns from the source it is given.
        /// </summary>
        public void PopulateColumns(object source) { PopulateColumns(); }

        /// <summary>Re-reads the data source, applies the filter and the sort, and redraws.</summary>
        public virtual void RefreshData()
        {
            if (building) return;
            building = true;
            try
            {
                int keepSource = GetDataSourceRowIndex(focused);
                var all = new List<int>();
                int n = list == null ? 0 : list.Count; leidas = n;
                for (int i = 0; i < n; i++) all.Add(i);
                CriteriaOperator crit = null;
                try { crit = CriteriaOperator.Parse(CombinedFilter()); } catch (FormatException) { }
                if (!ReferenceEquals(crit, null)) all = all.FindAll(i => { try { return crit.Fit(f => GetListValue(i, f)); } catch (InvalidCastException) { return false; } catch (FormatException) { return false; } });
                if (SortInfo.Count > 0)
                {
                    var keys = new List<GridColumnSortInfo>(SortInfo);
                    all.Sort((a, b) =>
                    {
                        foreach (var k in keys)
                        {
                            int c = CriteriaValues.Compare(GetListValue(a, k.Column), GetListValue(b, k.Column));
                            if (c != 0) return k.SortOrder == ColumnSortOrder.Descending ? -c : c;
                        }
                        return a.CompareTo(b);
                    });
                    EndSorting?.Invoke(this, EventArgs.Empty);
                }
                rows = all;
                SyncGrid();
                int newHandle = keepSource >= 0 ? rows.IndexOf(keepSource) : -1;
                if (newHandle < 0 && rows.Count > 0) newHandle = 0;
                SetFocused(rows.Count == 0 ? GridControl.InvalidRowHandle : newHandle, true);
                UpdateSummaries();
                RowCountChanged?.Invoke(this, EventArgs.Empty);
            }
            finally { building = false; }
        }
        public void RefreshRow(int rowHandle) { GridControl?.Grid.InvalidateRow(Math.Max(0, rowHandle)); }
        public void UpdateSummary() { UpdateSummaries(); }

        string CombinedFilter()
        {
            var parts = new List<string>();
            if (!string.IsNullOrWhiteSpace(filter) && ActiveFilterEnabled) parts.Add("(" + filter + ")");
            foreach (GridColumn c in Columns) if (!string.IsNullOrWhiteSpace(c.FilterInfo?.FilterString)) parts.Add("(" + c.FilterInfo.FilterString + ")");
            return string.Join(" And ", parts);
        }

        /// <summary>The filter, in the criteria language; setting it refilters the rows.</summary>
        public string ActiveFilterString
        {
            // Only the view-level filter string is returned. Column filters set through FilterInfo
            // are applied by CombinedFilter but never appear here. In DevExpress,
            // ActiveFilterString reflects the whole active filter, including the column filters.
            get => filter;
            set { filter = value ?? ""; RefreshData(); ColumnFilterChanged?.Invoke(this, EventArgs.Empty); }
        }
        /// <summary>
        /// Here the flag only gates the view-level filter string: column FilterInfo filters still
        /// apply when it is false, and changing it does not refilter until the next RefreshData. In
        /// DevExpress, the flag switches the whole active filter on or off and the view refilters
        /// at once.
        /// </summary>
        public bool ActiveFilterEnabled { get; set; } = true;
        public ViewFilter ActiveFilter => new ViewFilter(this);
        public void ClearColumnsFilter() { foreach (GridColumn c in Columns) c.FilterInfo = new ColumnFilterInfo(); filter = ""; RefreshData(); ColumnFilterChanged?.Invoke(this, EventArgs.Empty); }
        public void ClearSorting() { SortInfo.Clear(); }
        public string FilterPanelText => filter;

        // ---- values ----
        object GetListValue(int listIndex, string field)
        {
            var c = Columns.ColumnByFieldName(field);
            if (c != null) return GetListValue(listIndex, c);
            return GetRawValue(listIndex, field);
        }
        object GetRawValue(int listIndex, string field)
        {
            if (list == null || listIndex < 0 || listIndex >= list.Count) return null;
            object row = list[listIndex];
            if (row is DataRowView drv) return drv.Row.Table.Columns.Contains(field) ? drv[field] : null;
            var p = props?.Find(field, true) ?? TypeDescriptor.GetProperties(row).Find(field, true);
            return p?.GetValue(row);
        }
        internal object GetListValue(int listIndex, GridColumn c)
        {
            if (c.IsUnbound)
            {
                if (!string.IsNullOrEmpty(c.UnboundExpression))
                {
                    try
                    {
                        if (!unboundCache.TryGetValue(c.UnboundExpression, out CriteriaOperator op)) unboundCache[c.UnboundExpression] = op = CriteriaOperator.Parse(c.UnboundExpression);
                        if (!ReferenceEquals(op, null))
                            return ConvertUnbound(c, op.Evaluate(f => f == c.FieldName ? GetRawValue(listIndex, f) : GetListValue(listIndex, f)));
                    }
                    catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is InvalidOperationException || ex is OverflowException) { return null; }
                }
                if (CustomUnboundColumnData != null && list != null && listIndex >= 0 && listIndex < list.Count)
                {
                    var e = new CustomColumnDataEventArgs(c, listIndex, list[listIndex], null, true);
                    CustomUnboundColumnData(this, e);
                    return e.Value;
                }
                if (props?.Find(c.FieldName, true) == null) return null;
            }
            return GetRawValue(listIndex, c.FieldName);
        }
        static object ConvertUnbound(GridColumn c, object v)
        {
            if (v == null) return null;
            try
            {
                switch (c.UnboundType)
                {
                    case UnboundColumnType.Decimal: return Convert.ToDecimal(v);
                    case UnboundColumnType.Integer: return Convert.ToInt32(v);
                    case UnboundColumnType.Boolean: return CriteriaValues.ToBool(v);
                    case UnboundColumnType.String: return Convert.ToString(v);
                    case UnboundColumnType.DateTime: return Convert.ToDateTime(v);
                }
            }
            catch (FormatException) { }
            return v;
        }

        public int RowCount { get { RevisaFilas(); return rows.Count; } }
        public int DataRowCount => rows.Count;
        public override bool IsEmpty => rows.Count == 0;
        public bool IsValidRowHandle(int rowHandle) => rowHandle >= 0 && rowHandle < rows.Count;
        public bool IsDataRow(int rowHandle) => IsValidRowHandle(rowHandle);
        /// <summary>
        /// This stub has no grouping, so every valid handle is a data row and this returns false
        /// for any value. In DevExpress, group rows have negative handles and IsGroupRow returns
        /// true for them.
        /// </summary>
        public bool IsGroupRow(int rowHandle) => false;
        public bool IsNewItemRow(int rowHandle) => rowHandle == GridControl.NewItemRowHandleValue;
        public bool IsFilterRow(int rowHandle) => rowHandle == GridControl.AutoFilterRowHandle;
        public bool IsLastRow => focused == rows.Count - 1;
        public bool IsFirstRow => focused == 0;
        public int GetDataSourceRowIndex(int rowHandle) => IsValidRowHandle(rowHandle) ? rows[rowHandle] : -1;
        public int GetRowHandle(int dataSourceIndex) { int i = rows.IndexOf(dataSourceIndex); return i >= 0 ? i : GridControl.InvalidRowHandle; }
        /// <summary>
        /// Handles and visible indexes are the same number here, because there are no group rows or
        /// collapsed rows. DevExpress maps between them when rows are grouped.
        /// </summary>
        public int GetVisibleIndex(int rowHandle) => rowHandle;
        public int GetVisibleRowHandle(int visibleIndex) => IsValidRowHandle(visibleIndex) ? visibleIndex : GridControl.InvalidRowHandle;

        public object GetRow(int rowHandle) => IsValidRowHandle(rowHandle) ? list[rows[rowHandle]] : null;
        public DataRow GetDataRow(int rowHandle) => (GetRow(rowHandle) as DataRowView)?.Row;
        public object GetFocusedRow() => GetRow(focused);
        public object GetRowCellValue(int rowHandle, GridColumn column) => column == null || !IsValidRowHandle(rowHandle) ? null : GetListValue(rows[rowHandle], column);
        public object GetRowCellValue(int rowHandle, string fieldName) => !IsValidRowHandle(rowHandle) ? null : GetListValue(rows[rowHandle], fieldName);
        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(focused, column);
        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(focused, fieldName);
        public object GetListSourceRowCellValue(int listSourceRowIndex, GridColumn column) => GetListValue(listSourceRowIndex, column);
        public object GetListSourceRowCellValue(int listSourceRowIndex, string fieldName) => GetListValue(listSourceRowIndex, fieldName);

        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            if (column == null || !IsValidRowHandle(rowHandle)) return "";
            object v = GetRowCellValue(rowHandle, column);
            string text = column.ColumnEdit != null && column.DisplayFormat.IsEmpty ? column.ColumnEdit.GetDisplayText(v)
                : column.DisplayFormat.IsEmpty ? (v == null || v is DBNull ? "" : Convert.ToString(v)) : column.DisplayFormat.GetDisplayText(v);
            if (CustomColumnDisplayText != null)
            {
                var e = new CustomColumnDisplayTextEventArgs(rowHandle, column, v, text, rows[rowHandle]);
                CustomColumnDisplayText(this, e); text = e.DisplayText;
            }
            return text;
        }
        public string GetRowCellDisplayText(int rowHandle, string fieldName) => GetRowCellDisplayText(rowHandle, Columns.ColumnByFieldName(fieldName) ?? new GridColumn { FieldName = fieldName });
        public string GetFocusedRowCellDisplayText(GridColumn column) => GetRowCellDisplayText(focused, column);
        public string GetFocusedRowCellDisplayText(string fieldName) => GetRowCellDisplayText(focused, fieldName);

        /// <summary>Writes a cell's value to the data source (or through CustomUnboundColumnData) and raises CellValueChanged.</summary>
        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (column == null || !IsValidRowHandle(rowHandle)) return;
            int li = rows[rowHandle];
            object row = list[li];
            CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
            if (column.IsUnbound && CustomUnboundColumnData != null && string.IsNullOrEmpty(column.UnboundExpression))
                CustomUnboundColumnData(this, new CustomColumnDataEventArgs(column, li, row, value, false));
            else if (row is DataRowView drv)
            {
                if (drv.Row.Table.Columns.Contains(column.FieldName))
                {
                    var col = drv.Row.Table.Columns[column.FieldName];
                    object v = value == null ? DBNull.Value : value;
                    if (!(v is DBNull) && col.DataType != v.GetType())
                    {
                        try { v = Convert.ChangeType(v, col.DataType); }
                        catch (Exception ex) when (ex is FormatException || ex is InvalidCastException) { if (v is string s && s.Length == 0) v = DBNull.Value; else throw; }
                    }
                    building = true;
                    try { drv.Row[column.FieldName] = v; } finally { building = false; }
                }
            }
            else
            {
                var p = props?.Find(column.FieldName, true);
                if (p != null && !p.IsReadOnly) p.SetValue(row, value == null ? null : Convert.ChangeType(value, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType));
            }
            GridControl?.Grid.InvalidateRow(rowHandle);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
            UpdateSummaries();
        }
        public void SetRowCellValue(int rowHandle, string fieldName, object value) => SetRowCellValue(rowHandle, Columns.ColumnByFieldName(fieldName) ?? new GridColumn { FieldName = fieldName }, value);
        public void SetFocusedRowCellValue(GridColumn column, object value) => SetRowCellValue(focused, column, value);
        public void SetFocusedRowCellValue(string fieldName, object value) => SetRowCellValue(focused, fieldName, value);
        public object FocusedValue => GetRowCellValue(focused, FocusedColumn);
        /// <summary>
        /// Reading gives the DataGridView editing control's Text, a string or null, and writing
        /// sets that text. In DevExpress, EditingValue is the active editor's value in its own
        /// type.
        /// </summary>
        public object EditingValue { get => GridControl?.Grid.EditingControl?.Text; set { if (GridControl?.Grid.EditingControl != null) GridControl.Grid.EditingControl.Text = Convert.ToString(value); } }

        public int LocateByValue(string fieldName, object value)
        {
            for (int i = 0; i < rows.Count; i++) if (CriteriaValues.Compare(GetRowCellValue(i, fieldName), value) == 0) return i;
            return GridControl.InvalidRowHandle;
        }
        public int LocateByValue(int startRowHandle, GridColumn column, object value)
        {
            for (int i = Math.Max(0, startRowHandle); i < rows.Count; i++) if (CriteriaValues.Compare(GetRowCellValue(i, column), value) == 0) return i;
            return GridControl.InvalidRowHandle;
        }

        // ---- rows ----
        public virtual void AddNewRow()
        {
            if (list == null) return;
            object row;
            building = true;
            try
            {
                if (list is DataView dv) { var nr = dv.AddNew(); nr.EndEdit(); row = nr; }
                else if (list is IBindingList bl && bl.AllowNew) row = bl.AddNew();
                else return;
            }
            finally { building = false; }
            RefreshData();
            int idx = list.IndexOf(row);
            int handle = GetRowHandle(idx);
            if (handle < 0) handle = rows.Count - 1;
            FocusedRowHandle = handle;
            OnInitNewRow(handle);
        }
        protected virtual void OnInitNewRow(int rowHandle) { }

        public virtual void DeleteRow(int rowHandle)
        {
            if (!IsValidRowHandle(rowHandle)) return;
            object row = GetRow(rowHandle);
            building = true;
            try
            {
                if (row is DataRowView drv) drv.Row.Delete();
                else list.RemoveAt(rows[rowHandle]);
            }
            finally { building = false; }
            RefreshData();
        }
        public void DeleteSelectedRows()
        {
            var sel = new List<int>(GetSelectedRows());
            sel.Sort(); sel.Reverse();
            var objs = new List<object>();
            foreach (var h in sel) objs.Add(GetRow(h));
            building = true;
            try { foreach (var o in objs) { if (o is DataRowView drv) drv.Row.Delete(); else list.Remove(o); } }
            finally { building = false; }
            RefreshData();
        }

        /// <summary>Ends the edit of the focused row after ValidateRow allows it.</summary>
        public bool UpdateCurrentRow()
        {
            CloseEditor();
            if (!IsValidRowHandle(focused)) return true;
            var e = new ValidateRowEventArgs(focused, GetRow(focused));
            ValidateRow?.Invoke(this, e);
            if (!e.Valid)
            {
                var ie = new InvalidRowExceptionEventArgs(focused, e.Row, e.ErrorText);
                InvalidRowException?.Invoke(this, ie);
                if (ie.ExceptionMode == ExceptionMode.DisplayError) MessageBox.Show(ie.ErrorText ?? "", ie.WindowCaption ?? "");
                return false;
            }
            if (e.Row is DataRowView drv) drv.EndEdit();
            RowUpdated?.Invoke(this, new RowObjectEventArgs(focused, e.Row));
            return true;
        }
        public bool PostEditor() { return GridControl?.Grid.EndEdit() ?? true; }
        public void CloseEditor() { GridControl?.Grid.EndEdit(); }
        public void ShowEditor() { GridControl?.Grid.BeginEdit(true); }
        public void ShowEditorByMouse() { ShowEditor(); }
        public bool ValidateEditor() { return PostEditor(); }
        public DevExpress.XtraEditors.BaseEdit ActiveEditor => GridControl?.Grid.EditingControl == null ? null : GridControl.Grid.EditingControl.Parent as DevExpress.XtraEditors.BaseEdit ?? EditorDeCelda.De(GridControl.Grid.EditingControl);
        public bool IsEditing => GridControl?.Grid.IsCurrentCellInEditMode ?? false;
        public void SetColumnError(GridColumn column, string error) { var g = GridControl?.Grid; if (g != null && IsValidRowHandle(focused)) { if (column == null) g.Rows[focused].ErrorText = error ?? ""; else if (Cell(focused, column) is DataGridViewCell c) c.ErrorText = error ?? ""; } }
        public void ClearColumnErrors() { var g = GridControl?.Grid; if (g == null) return; foreach (DataGridViewRow r in g.Rows) { r.ErrorText = ""; foreach (DataGridViewCell c in r.Cells) c.ErrorText = ""; } }

        // ---- focus and navigation ----
        public int FocusedRowHandle
        {
            get => focused;
            set => SetFocused(value, false);
        }
        void SetFocused(int handle, bool fromRefresh)
        {
            if (!IsValidRowHandle(handle)) handle = rows.Count > 0 && handle >= rows.Count ? rows.Count - 1 : (rows.Count == 0 ? GridControl.InvalidRowHandle : handle < 0 ? handle : 0);
            int prev = focused;
            focused = handle;
            var g = GridControl?.Grid;
            if (g != null && IsValidRowHandle(handle) && g.RowCount > handle && g.ColumnCount > 0)
            {
                syncingFocus = true;
                try
                {
                    int col = g.CurrentCell != null ? g.CurrentCell.ColumnIndex : FirstVisibleColumnIndex(g);
                    if (col >= 0 && (g.CurrentCell == null || g.CurrentCell.RowIndex != handle)) g.CurrentCell = g.Rows[handle].Cells[col];
                    if (!OptionsSelection.MultiSelect) { g.ClearSelection(); g.Rows[handle].Selected = true; }
                }
                catch (InvalidOperationException) { }
                finally { syncingFocus = false; }
            }
            if (prev != focused) { PushPosition(); FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, focused)); }
        }
        static int FirstVisibleColumnIndex(DataGridView g) { foreach (DataGridViewColumn c in g.Columns) if (c.Visible) return c.Index; return -1; }
        bool syncingFocus;
        GridColumn focusedColumn;

        public GridColumn FocusedColumn
        {
            get { var g = GridControl?.Grid; return g?.CurrentCell == null ? null : g.Columns[g.CurrentCell.ColumnIndex].Tag as GridColumn; }
            set
            {
                var g = GridControl?.Grid;
                if (g == null || value == null || !IsValidRowHandle(focused)) return;
                foreach (DataGridViewColumn c in g.Columns) if (c.Tag == value && c.Visible) { g.CurrentCell = g.Rows[focused].Cells[c.Index]; return; }
            }
        }
        public void MoveFirst() { FocusedRowHandle = 0; }
        public void MoveLast() { FocusedRowHandle = rows.Count - 1; }
        public void MoveNext() { if (focused + 1 < rows.Count) FocusedRowHandle = focused + 1; }
        public void MovePrev() { if (focused > 0) FocusedRowHandle = focused - 1; }
        public void MakeRowVisible(int rowHandle) { var g = GridControl?.Grid; if (g != null && IsValidRowHandle(rowHandle)) try { g.FirstDisplayedScrollingRowIndex = rowHandle; } catch (InvalidOperationException) { } }
        /// <summary>
        /// The invalidate flag is ignored, and the call only scrolls the row into view.
        /// </summary>
        public void MakeRowVisible(int rowHandle, bool invalidate) { MakeRowVisible(rowHandle); }

        // ---- selection ----
        public int[] GetSelectedRows()
        {
            var g = GridControl?.Grid;
            var r = new List<int>();
            if (g != null) foreach (DataGridViewRow row in g.SelectedRows) r.Add(row.Index);
            if (r.Count == 0 && IsValidRowHandle(focused)) r.Add(focused);
            r.Sort();
            return r.ToArray();
        }
        public int SelectedRowsCount => GetSelectedRows().Length;
        public void SelectRow(int rowHandle) { var g = GridControl?.Grid; if (g != null && IsValidRowHandle(rowHandle) && rowHandle < g.RowCount) g.Rows[rowHandle].Selected = true; RaiseSelectionChanged(); }
        public void UnselectRow(int rowHandle) { var g = GridControl?.Grid; if (g != null && IsValidRowHandle(rowHandle) && rowHandle < g.RowCount) g.Rows[rowHandle].Selected = false; RaiseSelectionChanged(); }
        public void SelectRows(int start, int end) { for (int i = Math.Min(start, end); i <= Math.Max(start, end); i++) SelectRow(i); }
        public virtual void SelectAll() { GridControl?.Grid.SelectAll(); RaiseSelectionChanged(); }
        public void ClearSelection() { GridControl?.Grid.ClearSelection(); RaiseSelectionChanged(); }
        /// <summary>
        /// BeginSelection, EndSelection and CancelSelection do nothing here, so SelectRows still
        /// raises SelectionChanged once for every row it selects. In DevExpress, BeginSelection
        /// holds SelectionChanged back until EndSelection.
        /// </summary>
        public void BeginSelection() { }
        public void EndSelection() { }
        public void CancelSelection() { }
        void RaiseSelectionChanged() { SelectionChanged?.Invoke(this, new SelectionChangedEventArgs()); }

        // ---- columns on the DataGridView ----
        internal int NextVisibleIndex() { int m = -1; foreach (GridColumn c in Columns) if (c.Visible) m = Math.Max(m, c.VisibleIndex); return m + 1; }
        internal void OnColumnsChanged() { layoutDirty = true; if (!building && !iniciando && GridControl != null && inited) SyncGrid(); }
        public List<GridColumn> VisibleColumns
        {
            get
            {
                var v = new List<GridColumn>();
                foreach (GridColumn c in Columns) if (c.Visible) v.Add(c);
                v.Sort((a, b) => a.VisibleIndex.CompareTo(b.VisibleIndex));
                return v;
            }
        }

        void Attach(GridControl gc)
        {
            var g = gc.Grid;
            g.CellValueNeeded -= OnCellValueNeeded; g.CellValueNeeded += OnCellValueNeeded;
            g.CellValuePushed -= OnCellValuePushed; g.CellValuePushed += OnCellValuePushed;
            g.CurrentCellChanged -= OnCurrentCellChanged; g.CurrentCellChanged += OnCurrentCellChanged;
            g.CellFormatting -= OnCellFormatting; g.CellFormatting += OnCellFormatting;
            g.CellBeginEdit -= OnCellBeginEdit; g.CellBeginEdit += OnCellBeginEdit;
            g.EditingControlShowing -= OnEditingControlShowing; g.EditingControlShowing += OnEditingControlShowing;
            g.CellEndEdit -= OnCellEndEdit; g.CellEndEdit += OnCellEndEdit;
            g.CellValidating -= OnCellValidating; g.CellValidating += OnCellValidating;
            g.ColumnHeaderMouseClick -= OnHeaderClick; g.ColumnHeaderMouseClick += OnHeaderClick;
            g.SelectionChanged -= OnGridSelection; g.SelectionChanged += OnGridSelection;
            g.DataError -= OnDataError; g.DataError += OnDataError;
            if (eventsAttachedTo != gc) { eventsAttachedTo = gc; AttachEvents(gc); }
            inited = true;
            SyncGrid();
        }
        void OnDataError(object s, DataGridViewDataErrorEventArgs e) { e.ThrowException = false; }
        protected virtual void AttachEvents(GridControl gc) { }

        void SyncGrid()
        {
            var gc = GridControl; if (gc == null || gc.MainView != this) return;
            var g = gc.Grid;
            if (layoutDirty)
            {
                layoutDirty = false;
                g.CurrentCell = null; // Mono leaves the current cell of the rows that clearing the columns drops
                g.Columns.Clear();
                foreach (GridColumn c in Columns)
                {
                    DataGridViewColumn dc = c.ColumnEdit is RepositoryItemCheckEdit ? (DataGridViewColumn)new DataGridViewCheckBoxColumn()
                        : c.ColumnEdit is RepositoryItemPictureEdit ? new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom }
                        : new DataGridViewTextBoxColumn();
                    dc.Name = string.IsNullOrEmpty(c.Name) ? c.FieldName : c.Name;
                    dc.HeaderText = c.Caption;
                    dc.Visible = c.Visible;
                    dc.Width = Math.Max(20, c.Width);
                    dc.Tag = c;
                    dc.ReadOnly = !c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly || (c.ColumnEdit?.ReadOnly ?? false);
                    dc.SortMode = DataGridViewColumnSortMode.Programmatic;
                    dc.Frozen = false;
                    c.AppearanceCell.ApplyTo(dc.DefaultCellStyle);
                    c.AppearanceHeader.ApplyTo(dc.HeaderCell.Style);
                    g.Columns.Add(dc);
                }
                int order = 0;
                foreach (var c in VisibleColumns) foreach (DataGridViewColumn dc in g.Columns) if (dc.Tag == c) dc.DisplayIndex = Math.Min(order++, g.Columns.Count - 1);
                g.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                g.RowHeadersVisible = OptionsView.ShowIndicator;
                g.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
                g.MultiSelect = OptionsSelection.MultiSelect;
                g.ReadOnly = !OptionsBehavior.Editable || OptionsBehavior.ReadOnly;
                Appearance.Row.ApplyTo(g.DefaultCellStyle);
                Appearance.HeaderPanel.ApplyTo(g.ColumnHeadersDefaultCellStyle);
                if (Appearance.FocusedRow.Options.UseBackColor) g.DefaultCellStyle.SelectionBackColor = Appearance.FocusedRow.BackColor;
                if (Appearance.FocusedRow.Options.UseForeColor) g.DefaultCellStyle.SelectionForeColor = Appearance.FocusedRow.ForeColor;
                if (OptionsView.EnableAppearanceOddRow) Appearance.OddRow.ApplyTo(g.AlternatingRowsDefaultCellStyle);
                if (this is GridView gv && gv.RowHeight > 0) g.RowTemplate.Height = gv.RowHeight;
            }
            syncingFocus = true;
            try
            {
                if (g.RowCount != rows.Count) { g.RowCount = 0; g.RowCount = rows.Count; }
                g.Invalidate();
            }
            finally { syncingFocus = false; }
            foreach (DataGridViewColumn dc in g.Columns)
            {
                var c = (GridColumn)dc.Tag;
                var s = SortInfo.Find(i => i.Column == c);
                dc.HeaderCell.SortGlyphDirection = s == null ? System.Windows.Forms.SortOrder.None : s.SortOrder == ColumnSortOrder.Descending ? System.Windows.Forms.SortOrder.Descending : System.Windows.Forms.SortOrder.Ascending;
            }
            SyncFilterRow();
        }

        DataGridViewCell Cell(int rowHandle, GridColumn c)
        {
            var g = GridControl?.Grid; if (g == null || !IsValidRowHandle(rowHandle) || rowHandle >= g.RowCount) return null;
            foreach (DataGridViewColumn dc in g.Columns) if (dc.Tag == c) return g.Rows[rowHandle].Cells[dc.Index];
            return null;
        }

        void OnCellValueNeeded(object s, DataGridViewCellValueEventArgs e)
        {
            var c = GridControl.Grid.Columns[e.ColumnIndex].Tag as GridColumn;
            if (c == null || !IsValidRowHandle(e.RowIndex)) return;
            if (c.ColumnEdit is RepositoryItemCheckEdit ce) e.Value = ce.IsChecked(GetRowCellValue(e.RowIndex, c));
            else if (c.ColumnEdit is RepositoryItemPictureEdit) { var v = GetRowCellValue(e.RowIndex, c); e.Value = v as Image ?? (v is byte[] b ? ByteImageConverter.FromByteArray(b) : null); }
            else if (GridControl.Grid.IsCurrentCellInEditMode && GridControl.Grid.CurrentCell?.RowIndex == e.RowIndex && GridControl.Grid.CurrentCell?.ColumnIndex == e.ColumnIndex)
                e.Value = Convert.ToString(GetRowCellValue(e.RowIndex, c));
            else e.Value = GetRowCellDisplayText(e.RowIndex, c);
        }

        void OnCellValuePushed(object s, DataGridViewCellValueEventArgs e)
        {
            var c = GridControl.Grid.Columns[e.ColumnIndex].Tag as GridColumn;
            if (c == null || !IsValidRowHandle(e.RowIndex)) return;
            object v = e.Value;
            if (c.ColumnEdit is RepositoryItemCheckEdit ce) v = (v is bool b && b) ? ce.ValueChecked : ce.ValueUnchecked;
            var ve = new BaseContainerValidateEditorEventArgs(v);
            ValidatingEditor?.Invoke(this, ve);
            if (!ve.Valid) { if (!string.IsNullOrEmpty(ve.ErrorText)) MessageBox.Show(ve.ErrorText); return; }
            try { SetRowCellValue(e.RowIndex, c, ve.Value); }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is ArgumentException) { }
        }

        void OnCellFormatting(object s, DataGridViewCellFormattingEventArgs e)
        {
            var c = GridControl.Grid.Columns[e.ColumnIndex].Tag as GridColumn;
            if (c == null || !IsValidRowHandle(e.RowIndex)) return;
            var appearance = new AppearanceObject();
            foreach (var fc in FormatConditions)
                if ((fc.ApplyToRow || fc.Column == c || fc.Column == null) && fc.Fits(this, e.RowIndex)) appearance.Assign(fc.Appearance);
            OnRowCellStyle(e.RowIndex, c, appearance);
            if (CustomDrawCell != null)
            {
                var cd = new RowCellCustomDrawEventArgs(e.RowIndex, c, GetRowCellValue(e.RowIndex, c), Convert.ToString(e.Value), Rectangle.Empty, null, appearance);
                CustomDrawCell(this, cd);
                if (!(e.Value is bool) && !(e.Value is Image) && cd.DisplayText != null) { e.Value = cd.DisplayText; e.FormattingApplied = true; }
            }
            appearance.ApplyTo(e.CellStyle);
        }
        protected virtual void OnRowCellStyle(int rowHandle, GridColumn column, AppearanceObject appearance) { }

        void OnCellBeginEdit(object s, DataGridViewCellCancelEventArgs e)
        {
            var c = GridControl.Grid.Columns[e.ColumnIndex].Tag as GridColumn;
            if (!OptionsBehavior.Editable || OptionsBehavior.ReadOnly || c == null || !c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly) { e.Cancel = true; return; }
            var ce = new CancelEventArgs();
            ShowingEditor?.Invoke(this, ce);
            e.Cancel = ce.Cancel;
        }
        void OnEditingControlShowing(object s, DataGridViewEditingControlShowingEventArgs e) { ShownEditor?.Invoke(this, EventArgs.Empty); }
        void OnCellEndEdit(object s, DataGridViewCellEventArgs e) { HiddenEditor?.Invoke(this, EventArgs.Empty); }
        void OnCellValidating(object s, DataGridViewCellValidatingEventArgs e) { }

        void OnCurrentCellChanged(object s, EventArgs e)
        {
            if (syncingFocus) return;
            var g = GridControl.Grid;
            var column = g.CurrentCell == null ? null : g.Columns[g.CurrentCell.ColumnIndex].Tag as GridColumn;
            if (column != focusedColumn) { var prevColumn = focusedColumn; focusedColumn = column; FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(prevColumn, column)); }
            int r = g.CurrentCell?.RowIndex ?? GridControl.InvalidRowHandle;
            if (r != focused && r >= 0)
            {
                int prev = focused; focused = r;
                PushPosition();
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, r));
            }
        }
        void OnGridSelection(object s, EventArgs e) { if (!syncingFocus) RaiseSelectionChanged(); }

        void OnHeaderClick(object s, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            var c = GridControl.Grid.Columns[e.ColumnIndex].Tag as GridColumn;
            if (c == null || c.OptionsColumn.AllowSort == DefaultBoolean.False) return;
            var order = c.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
            if ((Control.ModifierKeys & Keys.Shift) == 0) { SortInfo.RemoveAll(i => i.Column != c); }
            c.SortOrder = order;
        }

        // ---- summaries ----
        void UpdateSummaries()
        {
            var parts = new List<string>();
            foreach (GridColumn c in Columns)
            {
                var items = new List<GridColumnSummaryItem>(c.Summary);
                if (c.SummaryItem.SummaryType != SummaryItemType.None && !items.Contains(c.SummaryItem)) items.Add(c.SummaryItem);
                foreach (var si in items)
                {
                    if (si.SummaryType == SummaryItemType.None) continue;
                    var col = string.IsNullOrEmpty(si.FieldName) ? c : (Columns.ColumnByFieldName(si.FieldName) ?? c);
                    si.SummaryValue = Calc(si, col);
                    if (c.Visible) parts.Add(c.Caption + ": " + si.SummaryText);
                }
            }
            if (GridControl != null)
            {
                GridControl.Footer.Text = string.Join("    ", parts);
                GridControl.Footer.Visible = OptionsView.ShowFooter && parts.Count > 0;
            }
        }
        object Calc(GridSummaryItem si, GridColumn col)
        {
            if (si.SummaryType == SummaryItemType.Count) return rows.Count;
            if (si.SummaryType == SummaryItemType.Custom)
            {
                if (CustomSummaryCalculate == null) return null;
                var start = new CustomSummaryEventArgs(-1, null, si, CustomSummaryProcess.Start);
                CustomSummaryCalculate(this, start);
                object total = start.TotalValue;
                for (int i = 0; i < rows.Count; i++)
                {
                    var e = new CustomSummaryEventArgs(i, GetRowCellValue(i, col), si, CustomSummaryProcess.Calculate) { TotalValue = total };
                    CustomSummaryCalculate(this, e); total = e.TotalValue;
                }
                var fin = new CustomSummaryEventArgs(-1, null, si, CustomSummaryProcess.Finalize) { TotalValue = total };
                CustomSummaryCalculate(this, fin);
                return fin.TotalValue;
            }
            decimal sum = 0; decimal? min = null, max = null; int n = 0;
            for (int i = 0; i < rows.Count; i++)
            {
                object v = GetRowCellValue(i, col);
                if (v == null || v is DBNull) continue;
                decimal d;
                try { d = Convert.ToDecimal(v); } catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException) { continue; }
                sum += d; n++; min = min == null || d < min ? d : min; max = max == null || d > max ? d : max;
            }
            switch (si.SummaryType)
            {
                case SummaryItemType.Sum: return sum;
                case SummaryItemType.Average: return n == 0 ? (object)null : sum / n;
                case SummaryItemType.Min: return min;
                case SummaryItemType.Max: return max;
            }
            return null;
        }

        // ---- layout persistence ----
        public override void SaveLayoutToStream(Stream stream)
        {
            var doc = new XmlDocument();
            var root = doc.CreateElement("View"); doc.AppendChild(root);
            root.SetAttribute("Filter", filter);
            foreach (GridColumn c in Columns)
            {
                var e = doc.CreateElement("Column");
                e.SetAttribute("Name", c.Name ?? c.FieldName); e.SetAttribute("FieldName", c.FieldName);
                e.SetAttribute("Visible", c.Visible ? "1" : "0"); e.SetAttribute("VisibleIndex", c.VisibleIndex.ToString());
                e.SetAttribute("Width", c.Width.ToString()); e.SetAttribute("Caption", c.Caption ?? "");
                e.SetAttribute("Sort", c.SortOrder.ToString());
                root.AppendChild(e);
            }
            doc.Save(stream);
        }
        /// <summary>Reads back what SaveLayoutToStream wrote: each column's visibility, order, width and caption.</summary>
        public override void RestoreLayoutFromStream(Stream stream)
        {
            if (stream == null) return;
            var doc = new XmlDocument();
            try { doc.Load(stream); } catch (XmlException) { return; }
            if (doc.DocumentElement == null || doc.DocumentElement.Name != "View") return;
            building = true;
            try
            {
                foreach (XmlElement e in doc.DocumentElement.GetElementsByTagName("Column"))
                {
                    var c = Columns.ColumnByName(e.GetAttribute("Name")) ?? Columns.ColumnByFieldName(e.GetAttribute("FieldName"));
                    if (c == null) continue;
                    if (int.TryParse(e.GetAttribute("VisibleIndex"), out int vi)) c.VisibleIndex = e.GetAttribute("Visible") == "1" ? Math.Max(0, vi) : -1;
                    if (int.TryParse(e.GetAttribute("Width"), out int w)) c.Width = w;
                    if (e.HasAttribute("Caption")) c.Caption = e.GetAttribute("Caption");
                    if (Enum.TryParse(e.GetAttribute("Sort"), out ColumnSortOrder so) && so != ColumnSortOrder.None) SortInfo.SetOrder(c, so);
                }
                // The filter is read straight into the field, so ColumnFilterChanged is not raised
                // when a layout is restored. The RefreshData call below applies the restored
                // filter.
                filter = doc.DocumentElement.GetAttribute("Filter");
            }
            finally { building = false; }
            layoutDirty = true;
            RefreshData();
        }

        /// <summary>
        /// Nothing is suspended here: edits between BeginDataUpdate and EndDataUpdate refresh the
        /// view as they happen, and EndDataUpdate refreshes once more. In DevExpress,
        /// BeginDataUpdate holds back data updates until EndDataUpdate.
        /// </summary>
        public override void BeginDataUpdate() { }
        public override void EndDataUpdate() { RefreshData(); }
        public override void EndUpdate() { layoutDirty = true; SyncGrid(); }
        public override void EndInit() { iniciando = false; ColumnasPorCampo(); layoutDirty = true; if (GridControl != null) SyncGrid(); }
        /// <summary>A view bound to a source and left without columns gets one per field.</summary>
        void ColumnasPorCampo() { if (Columns.Count == 0 && props != null && OptionsBehavior.AutoPopulateColumns) PopulateColumns(); }

        internal void BestFitColumn(GridColumn c)
        {
            var g = GridControl?.Grid; if (g == null) return;
            foreach (DataGridViewColumn dc in g.Columns) if (dc.Tag == c) { dc.Width = dc.GetPreferredWidth(DataGridViewAutoSizeColumnMode.AllCells, true); c.Width = dc.Width; }
        }
        public void BestFitColumns() { foreach (GridColumn c in Columns) if (c.Visible) BestFitColumn(c); }
        /// <summary>
        /// The fast flag is ignored. Every visible column is sized to all of its cells.
        /// </summary>
        public void BestFitColumns(bool fast) { BestFitColumns(); }

        // ---- export and print ----
        internal void ExportToText(string path, string sep)
        {
            var sb = new StringBuilder();
            var cols = VisibleColumns;
            sb.AppendLine(string.Join(sep, cols.ConvertAll(c => c.Caption)));
            for (int i = 0; i < rows.Count; i++) sb.AppendLine(string.Join(sep, cols.ConvertAll(c => GetRowCellDisplayText(i, c).Replace(sep, " ").Replace("\r", " ").Replace("\n", " "))));
            File.WriteAllText(path, sb.ToString(), Encoding.UTF8);
        }
        internal void ExportToHtml(string path)
        {
            var sb = new StringBuilder("<html><body><table border=\"1\"><tr>");
            var cols = VisibleColumns;
            foreach (var c in cols) sb.Append("<th>").Append(System.Net.WebUtility.HtmlEncode(c.Caption)).Append("</th>");
            sb.Append("</tr>");
            for (int i = 0; i < rows.Count; i++)
            {
                sb.Append("<tr>");
                foreach (var c in cols) sb.Append("<td>").Append(System.Net.WebUtility.HtmlEncode(GetRowCellDisplayText(i, c))).Append("</td>");
                sb.Append("</tr>");
            }
            File.WriteAllText(path, sb.Append("</table></body></html>").ToString(), Encoding.UTF8);
        }
        /// <summary>
        /// Both Excel exports write tab-separated UTF-8 text, with the captions as the first line
        /// and display texts as the cells. DevExpress writes real XLS and XLSX workbooks.
        /// </summary>
        public void ExportToXls(string path) { ExportToText(path, "\t"); }
        public void ExportToXlsx(string path) { ExportToText(path, "\t"); }
        public void ExportToCsv(string path) { ExportToText(path, ";"); }
        /// <summary>
        /// Writes the same HTML table as ExportToHtml, not a PDF document, unlike DevExpress.
        /// </summary>
        public void ExportToPdf(string path) { ExportToHtml(path); }

        /// <summary>Prints the shown rows as a table (preview first when asked).</summary>
        internal void Print(bool preview)
        {
            // Prints plain captions and display texts in equal-width columns, using the grid's
            // font. AppearancePrint and OptionsPrint are never read here. DevExpress prints
            // through its own printing system, which applies those print settings. The row counter
            // is kept outside the PrintPage handler so that each page continues where the previous
            // page stopped.
            var cols = VisibleColumns; int row = 0;
            var doc = new System.Drawing.Printing.PrintDocument();
            doc.PrintPage += (s, e) =>
            {
                var font = GridControl?.Font ?? SystemFonts.DefaultFont;
                float y = e.MarginBounds.Top, w = cols.Count == 0 ? 0 : (float)e.MarginBounds.Width / cols.Count;
                for (int i = 0; i < cols.Count; i++) e.Graphics.DrawString(cols[i].Caption, font, Brushes.Black, e.MarginBounds.Left + i * w, y);
                y += font.GetHeight(e.Graphics) + 4;
                while (row < rows.Count && y < e.MarginBounds.Bottom)
                {
                    for (int i = 0; i < cols.Count; i++) e.Graphics.DrawString(GetRowCellDisplayText(row, cols[i]), font, Brushes.Black, new RectangleF(e.MarginBounds.Left + i * w, y, w, font.GetHeight(e.Graphics)));
                    y += font.GetHeight(e.Graphics) + 2; row++;
                }
                e.HasMorePages = row < rows.Count;
            };
            if (preview) using (var d = new PrintPreviewDialog { Document = doc }) d.ShowDialog();
            else doc.Print();
        }
        public void Print() { Print(false); }
        public void ShowPrintPreview() { Print(true); }
        /// <summary>
        /// Opens the same plain Windows Forms PrintPreviewDialog as ShowPrintPreview. DevExpress
        /// shows a ribbon-style preview form instead.
        /// </summary>
        public void ShowRibbonPrintPreview() { Print(true); }
    }

    public partial class ViewFilter
    {
        readonly ColumnView view;
        internal ViewFilter(ColumnView view) { this.view = view; }
        public bool IsEmpty => string.IsNullOrEmpty(view.ActiveFilterString);
        public string Expression => view.ActiveFilterString;
        public void Clear() { view.ActiveFilterString = ""; }
        public override string ToString() => view.ActiveFilterString;
    }
}
