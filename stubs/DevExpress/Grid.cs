// Stand-in for DevExpress.XtraGrid (DevExpress is not served by any registry). A GridControl shows
// the rows of its DataSource on a DataGridView driven by its view: row handles are the indexes of the
// visible rows, the columns follow FieldName/Caption/Visible/VisibleIndex, the filter string and the
// sort are applied by the view, unbound columns are computed from their expression or the
// CustomUnboundColumnData event, summaries are computed, and the DataGridView's events are raised as
// the view's (FocusedRowChanged, RowCellClick, DoubleClick, CellValueChanged ...).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid
{
    public enum ColumnGroupInterval { Default, Value, Date, DisplayText }
    public enum ColumnSortMode { Default, Value, DisplayText, Custom }
    public enum FormatConditionEnum { None, Equal, NotEqual, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, Expression }

    public partial class GridSummaryItem
    {
        public GridSummaryItem() { }
        public GridSummaryItem(SummaryItemType type, string fieldName, string format) { SummaryType = type; FieldName = fieldName; DisplayFormat = format; }
        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
        public object Tag { get; set; }
        public object SummaryValue { get; internal set; }
        public string SummaryText => SummaryValue == null ? "" : string.IsNullOrEmpty(DisplayFormat) ? Convert.ToString(SummaryValue) : string.Format(DisplayFormat, SummaryValue);
        public string Mode { get; set; }
    }

    public partial class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType type) { SummaryType = type; }
        public GridColumnSummaryItem(SummaryItemType type, string fieldName, string format) : base(type, fieldName, format) { }
        public GridColumnSummaryItem(SummaryItemType type, string fieldName, string format, object tag) : base(type, fieldName, format) { Tag = tag; }
    }

    public partial class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem() { }
        public GridGroupSummaryItem(SummaryItemType type, string fieldName, GridColumn showInColumn, string format) : base(type, fieldName, format) { ShowInGroupColumnFooter = showInColumn; }
        public GridGroupSummaryItem(SummaryItemType type, string fieldName, GridColumn showInColumn, string format, object tag) : this(type, fieldName, showInColumn, format) { Tag = tag; }
        public GridColumn ShowInGroupColumnFooter { get; set; }
    }

    public partial class GridGroupSummaryItemCollection : List<GridGroupSummaryItem>
    {
        public GridGroupSummaryItem Add(SummaryItemType type, string fieldName, GridColumn column, string format)
        { var i = new GridGroupSummaryItem(type, fieldName, column, format); base.Add(i); return i; }
        public void AddRange(GridSummaryItem[] items) { foreach (var i in items) if (i is GridGroupSummaryItem g) base.Add(g); }
    }

    public partial class StyleFormatCondition
    {
        public StyleFormatCondition() { }
        /// <summary>
        /// The tag argument is dropped in this stub, whereas DevExpress keeps it in the condition's
        /// Tag.
        /// </summary>
        public StyleFormatCondition(FormatConditionEnum condition, GridColumn column, string tag, object value1)
        { Condition = condition; Column = column; Value1 = value1; }
        public StyleFormatCondition(FormatConditionEnum condition, GridColumn column, string tag, object value1, object value2, bool applyToRow) : this(condition, column, tag, value1)
        { Value2 = value2; ApplyToRow = applyToRow; }
        public FormatConditionEnum Condition { get; set; }
        public GridColumn Column { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }
        public string Expression { get; set; }
        public bool ApplyToRow { get; set; }
        public bool Enabled { get; set; } = true;
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        internal bool Fits(ColumnView view, int rowHandle)
        {
            if (!Enabled) return false;
            if (Condition == FormatConditionEnum.Expression)
            {
                var op = CriteriaOperator.Parse(Expression);
                return op != null && op.Fit(f => view.GetRowCellValue(rowHandle, f));
            }
            if (Column == null) return false;
            object v = view.GetRowCellValue(rowHandle, Column);
            int c1 = CriteriaValues.Compare(v, Value1);
            switch (Condition)
            {
                case FormatConditionEnum.Equal: return c1 == 0;
                case FormatConditionEnum.NotEqual: return c1 != 0;
                case FormatConditionEnum.Less: return c1 < 0;
                case FormatConditionEnum.Greater: return c1 > 0;
                case FormatConditionEnum.LessOrEqual: return c1 <= 0;
                case FormatConditionEnum.GreaterOrEqual: return c1 >= 0;
                case FormatConditionEnum.Between: return c1 >= 0 && CriteriaValues.Compare(v, Value2) <= 0;
                case FormatConditionEnum.NotBetween: return c1 < 0 || CriteriaValues.Compare(v, Value2) > 0;
            }
            return false;
        }
    }

    public partial class StyleFormatConditionCollection : List<StyleFormatCondition>
    {
        public void AddRange(StyleFormatCondition[] items) { base.AddRange(items); }
    }

    public partial class GridLevelNode
    {
        public string RelationName { get; set; }
        public List<GridLevelNode> Nodes { get; } = new List<GridLevelNode>();
    }

    public partial class ViewRepositoryCollection : List<BaseView>
    {
        public void AddRange(BaseView[] views) { base.AddRange(views); }
    }

    public partial class GridControlNavigator
    {
        public Padding Margin { get; set; }
        public DevExpress.XtraEditors.NavigatorButtonsTextLocation TextLocation { get; set; }
        public string TextStringFormat { get; set; }
        public object Buttons { get; } = new object();
    }

    /// <summary>Hosts the DataGridView on which its MainView shows the rows.</summary>
    public partial class GridControl : Control, ISupportInitialize
    {
        object dataSource; string dataMember = "";
        BaseView mainView;
        internal readonly DataGridView Grid;
        internal readonly Label Footer;

        public GridControl()
        {
            Grid = new DataGridView
            {
                Dock = DockStyle.Fill, VirtualMode = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, RowHeadersWidth = 24,
                AutoGenerateColumns = false, BackgroundColor = SystemColors.Window, ReadOnly = false, EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2
            };
            Footer = new Label { Dock = DockStyle.Bottom, Height = 20, Visible = false, TextAlign = ContentAlignment.MiddleRight, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
            Controls.Add(Grid);
            Controls.Add(Footer);
            Grid.Click += (s, e) => OnClick(e);
            Grid.DoubleClick += (s, e) => OnDoubleClick(e);
            Grid.KeyDown += (s, e) => OnKeyDown(e);
            Grid.KeyUp += (s, e) => OnKeyUp(e);
            Grid.KeyPress += (s, e) => OnKeyPress(e);
            Grid.MouseDown += (s, e) => OnMouseDown(e);
            Grid.MouseUp += (s, e) => OnMouseUp(e);
            Grid.MouseDoubleClick += (s, e) => OnMouseDoubleClick(e);
            Grid.GotFocus += (s, e) => OnGotFocus(e);
            Size = new Size(400, 200);
        }

        public object DataSource { get => dataSource; set { dataSource = value; (mainView as ColumnView)?.OnDataSourceChanged(); } }
        public string DataMember { get => dataMember; set { dataMember = value ?? ""; (mainView as ColumnView)?.OnDataSourceChanged(); } }
        public BaseView MainView
        {
            get => mainView;
            set { mainView = value; if (value != null) { value.GridControl = this; if (!ViewCollection.Contains(value)) ViewCollection.Add(value); (value as ColumnView)?.OnDataSourceChanged(); } }
        }
        public BaseView DefaultView => mainView;
        /// <summary>
        /// The setter ignores the value in this stub, and the getter always gives MainView, whereas
        /// DevExpress moves focus to the view that is set.
        /// </summary>
        public BaseView FocusedView { get => mainView; set { } }
        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();
        public ViewRepositoryCollection Views => ViewCollection;
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public GridControlNavigator EmbeddedNavigator { get; } = new GridControlNavigator();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public GridLevelNode LevelTree { get; } = new GridLevelNode();
        public object MenuManager { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public bool ShowOnlyPredefinedDetails { get; set; }
        public bool IsFocused => Grid.Focused || ContainsFocus;
        public const int NewItemRowHandle = NewItemRowHandleValue;
        public const int InvalidRowHandle = int.MinValue + 1;
        public const int NewItemRowHandleValue = int.MinValue + 2;
        public const int AutoFilterRowHandle = int.MinValue + 3;
        public event KeyEventHandler EditorKeyDown;
        public event KeyEventHandler EditorKeyUp;
        public event EventHandler Load;
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Load?.Invoke(this, EventArgs.Empty); }
        protected override void OnBindingContextChanged(EventArgs e) { base.OnBindingContextChanged(e); (mainView as ColumnView)?.AttachCurrency(); }
        internal void RaiseEditorKeyDown(KeyEventArgs e) { EditorKeyDown?.Invoke(this, e); }
        internal void RaiseEditorKeyUp(KeyEventArgs e) { EditorKeyUp?.Invoke(this, e); }

        public void RefreshDataSource() { (mainView as ColumnView)?.RefreshData(); }
        public void ForceInitialize() { (mainView as ColumnView)?.OnDataSourceChanged(); }
        public void BeginInit() { }
        public void EndInit() { ForceInitialize(); }
        /// <summary>
        /// Does nothing in this stub, whereas DevExpress holds off repainting until EndUpdate;
        /// here, only EndUpdate has an effect, and it reloads the rows.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { RefreshDataSource(); }
        public new void Focus() { Grid.Focus(); }

        /// <summary>Writes the shown rows and columns as a tab-separated text file (opens in a spreadsheet).</summary>
        public void ExportToXls(string path) { (mainView as ColumnView)?.ExportToText(path, "\t"); }
        /// <summary>
        /// Writes the same tab-separated text as ExportToXls in this stub, not an XLSX workbook as
        /// DevExpress does.
        /// </summary>
        public void ExportToXlsx(string path) { ExportToXls(path); }
        public void ExportToCsv(string path) { (mainView as ColumnView)?.ExportToText(path, ";"); }
        public void ExportToText(string path) { ExportToXls(path); }
        public void ExportToHtml(string path) { (mainView as ColumnView)?.ExportToHtml(path); }
        /// <summary>
        /// Writes the HTML export under the given path in this stub, not a PDF document as
        /// DevExpress does.
        /// </summary>
        public void ExportToPdf(string path) { ExportToHtml(path); }
        public void ShowPrintPreview() { (mainView as ColumnView)?.Print(true); }
        public void ShowRibbonPrintPreview() { ShowPrintPreview(); }
        public void Print() { (mainView as ColumnView)?.Print(false); }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Left, Right }
    public enum FilterPopupMode { Default, List, DateSmart, Date, DateAlt, Excel }

    public partial class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool ReadOnly { get; set; }
        public DefaultBoolean AllowSort { get; set; }
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public DefaultBoolean AllowGroup { get; set; }
        public bool FixedWidth { get; set; }
        public bool ShowCaption { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool TabStop { get; set; } = true;
        public bool AllowIncrementalSearch { get; set; } = true;
    }

    public partial class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowAutoFilter { get; set; } = true;
        public FilterPopupMode FilterPopupMode { get; set; }
        public DevExpress.XtraGrid.Columns.AutoFilterCondition AutoFilterCondition { get; set; }
        public bool ImmediateUpdateAutoFilter { get; set; } = true;
    }
    public enum AutoFilterCondition { Default, Like, Equals, Contains, EndsWith }

    public partial class ColumnFilterInfo
    {
        public ColumnFilterInfo() { }
        public ColumnFilterInfo(string filterString) { FilterString = filterString; }
        public ColumnFilterInfo(GridColumn column, object value) { FilterString = "[" + column.FieldName + "] = " + new OperandValue(value); Value = value; }
        public string FilterString { get; set; } = "";
        public object Value { get; set; }
        public CriteriaOperator FilterCriteria => CriteriaOperator.Parse(FilterString);
    }

    public partial class GridColumnSummaryItemCollection : List<GridColumnSummaryItem>
    {
        public GridColumnSummaryItem Add(SummaryItemType type, string fieldName, string format)
        { var i = new GridColumnSummaryItem(type, fieldName, format); base.Add(i); return i; }
        public GridColumnSummaryItem Add(SummaryItemType type) { var i = new GridColumnSummaryItem(type); base.Add(i); return i; }
        public void AddRange(GridSummaryItem[] items) { foreach (var i in items) if (i is GridColumnSummaryItem c) base.Add(c); }
    }

    /// <summary>A column of a view: the field it shows, how, and where.</summary>
    public partial class GridColumn : Component
    {
        string fieldName = "", caption;
        bool visible;
        int visibleIndex = -1, width = 75;
        internal ColumnView view;
        public GridColumn()
        {
            SummaryItem = new GridColumnSummaryItem(SummaryItemType.None);
        }
        internal void Changed() { view?.OnColumnsChanged(); }
        public string Name { get; set; }
        public string FieldName { get => fieldName; set { fieldName = value ?? ""; if (SummaryItem.FieldName == null) { } Changed(); } }
        public string Caption { get => caption ?? fieldName; set { caption = value; Changed(); } }
        public string CustomizationCaption { get; set; }
        public string GetCaption() => Caption;
        public string GetTextCaption() => Caption;
        public bool Visible
        {
            get => visible;
            set
            {
                if (visible == value) return;
                visible = value;
                if (value && visibleIndex < 0) visibleIndex = view == null ? 0 : view.NextVisibleIndex();
                if (!value) visibleIndex = -1;
                Changed();
            }
        }
        public int VisibleIndex
        {
            get => visibleIndex;
            set { visibleIndex = value; visible = value >= 0; Changed(); }
        }
        public int Width { get => width; set { width = value; Changed(); } }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public UnboundColumnType UnboundType { get; set; }
        public Type UnboundDataType { get; set; }
        public string UnboundExpression { get; set; }
        public bool ShowUnboundExpressionMenu { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public GridColumnSummaryItemCollection Summary { get; } = new GridColumnSummaryItemCollection();
        public GridColumnSummaryItem SummaryItem { get; }
        public string SummaryText => SummaryItem.SummaryText;
        public FixedStyle Fixed { get; set; }
        public object Tag { get; set; }
        public string ToolTip { get; set; }
        public ColumnSortOrder SortOrder
        {
            get { var s = view?.SortInfo.Find(i => i.Column == this); return s == null ? ColumnSortOrder.None : s.SortOrder; }
            set { view?.SortInfo.SetOrder(this, value); }
        }
        /// <summary>
        /// The setter here only turns on ascending sort for a column that is not yet sorted and
        /// ignores the index it is given, whereas DevExpress moves the column to that place in the
        /// sort order.
        /// </summary>
        public int SortIndex { get => view == null ? -1 : view.SortInfo.FindIndex(i => i.Column == this); set { if (value >= 0 && SortOrder == ColumnSortOrder.None) SortOrder = ColumnSortOrder.Ascending; } }
        public ColumnSortMode SortMode { get; set; }
        public int GroupIndex { get; set; } = -1;
        public ColumnGroupInterval GroupInterval { get; set; }
        public ColumnFilterInfo FilterInfo { get; set; } = new ColumnFilterInfo();
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public int AbsoluteIndex => view == null ? -1 : view.Columns.IndexOf(this);
        public ColumnView View => view;
        public bool IsUnbound => UnboundType != UnboundColumnType.Bound || !string.IsNullOrEmpty(UnboundExpression);
        public RepositoryItem RealColumnEdit => ColumnEdit ?? new RepositoryItemTextEdit();
        public void BestFit() { view?.BestFitColumn(this); }
        public void Group() { GroupIndex = 0; }
        public override string ToString() => Caption;
    }

    public partial class GridColumnCollection : CollectionBase
    {
        readonly ColumnView view;
        public GridColumnCollection(ColumnView view) { this.view = view; }
        public GridColumn this[int index] => (GridColumn)List[index];
        public GridColumn this[string fieldName] => ColumnByFieldName(fieldName);
        public GridColumn Add() { var c = new GridColumn(); Add(c); return c; }
        public int Add(GridColumn column) { column.view = view; int i = List.Add(column); view.OnColumnsChanged(); return i; }
        public GridColumn AddField(string fieldName) { var c = new GridColumn { FieldName = fieldName, Name = "col" + fieldName }; Add(c); return c; }
        public GridColumn AddVisible(string fieldName) { var c = AddField(fieldName); c.Visible = true; return c; }
        public GridColumn AddVisible(string fieldName, string caption) { var c = AddVisible(fieldName); c.Caption = caption; return c; }
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) { c.view = view; List.Add(c); } view.OnColumnsChanged(); }
        public void Remove(GridColumn column) { List.Remove(column); view.OnColumnsChanged(); }
        public void Insert(int index, GridColumn column) { column.view = view; List.Insert(index, column); view.OnColumnsChanged(); }
        public bool Contains(GridColumn column) => List.Contains(column);
        public int IndexOf(GridColumn column) => List.IndexOf(column);
        public GridColumn ColumnByFieldName(string fieldName)
        {
            foreach (GridColumn c in List) if (string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)) return c;
            return null;
        }
        public GridColumn ColumnByName(string name)
        {
            foreach (GridColumn c in List) if (c.Name == name) return c;
            return null;
        }
        protected override void OnClearComplete() { view.OnColumnsChanged(); }
    }

    public partial class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder order) { Column = column; SortOrder = order; }
        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; set; }
    }

    public partial class GridColumnSortInfoCollection : List<GridColumnSortInfo>
    {
        readonly ColumnView view;
        public GridColumnSortInfoCollection(ColumnView view) { this.view = view; }
        public new void Add(GridColumnSortInfo info) { RemoveAll(i => i.Column == info.Column); base.Add(info); view.RefreshData(); }
        public GridColumnSortInfo Add(GridColumn column, ColumnSortOrder order) { var i = new GridColumnSortInfo(column, order); Add(i); return i; }
        public void AddRange(GridColumnSortInfo[] infos) { foreach (var i in infos) { RemoveAll(x => x.Column == i.Column); base.Add(i); } view.RefreshData(); }
        public new void Clear() { base.Clear(); view.RefreshData(); }
        internal void SetOrder(GridColumn column, ColumnSortOrder order)
        {
            RemoveAll(i => i.Column == column);
            if (order != ColumnSortOrder.None) base.Add(new GridColumnSortInfo(column, order));
            view.RefreshData();
        }
    }

    public partial class LayoutViewColumn : GridColumn
    {
        public DevExpress.XtraGrid.Views.Layout.LayoutViewField LayoutViewField { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ScrollVisibility { Never, Always, Auto }
    public enum ShowButtonModeEnum { Default, ShowAlways }
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public partial class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prev, int focused) { PrevFocusedRowHandle = prev; FocusedRowHandle = focused; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);


    public partial class FocusedColumnChangedEventArgs : EventArgs
    {
        public FocusedColumnChangedEventArgs(GridColumn prev, GridColumn focused) { PrevFocusedColumn = prev; FocusedColumn = focused; }
        public GridColumn PrevFocusedColumn { get; }
        public GridColumn FocusedColumn { get; }
    }
    public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);

    public partial class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public partial class CustomColumnDataEventArgs : EventArgs
    {
        public CustomColumnDataEventArgs(GridColumn column, int listSourceRow, object row, object value, bool isGet)
        { Column = column; ListSourceRowIndex = listSourceRow; Row = row; Value = value; IsGetData = isGet; }
        public GridColumn Column { get; }
        public int ListSourceRowIndex { get; }
        public object Row { get; }
        public object Value { get; set; }
        public bool IsGetData { get; }
        public bool IsSetData => !IsGetData;
    }
    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);

    public partial class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(int rowHandle, GridColumn column, object value, string text, int listSourceRowIndex)
        { RowHandle = rowHandle; Column = column; Value = value; DisplayText = text; ListSourceRowIndex = listSourceRowIndex; }
        public int RowHandle { get; }
        public int GroupRowHandle => RowHandle;
        public GridColumn Column { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
        public int ListSourceRowIndex { get; }
        /// <summary>
        /// Always false in this stub, whereas DevExpress sets it for the text of group rows.
        /// </summary>
        public bool IsForGroupRow => false;
    }
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public partial class RowEventArgs : EventArgs
    {
        public RowEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }
    public delegate void RowEventHandler(object sender, RowEventArgs e);

    public partial class RowObjectEventArgs : RowEventArgs
    {
        public RowObjectEventArgs(int rowHandle, object row) : base(rowHandle) { Row = row; }
        public object Row { get; }
    }
    public delegate void RowObjectEventHandler(object sender, RowObjectEventArgs e);

    public partial class RowAllowEventArgs : RowEventArgs
    {
        public RowAllowEventArgs(int rowHandle, bool allow) : base(rowHandle) { Allow = allow; }
        public bool Allow { get; set; }
    }

    public partial class ValidateRowEventArgs : RowObjectEventArgs
    {
        public ValidateRowEventArgs(int rowHandle, object row) : base(rowHandle, row) { }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; }
    }
    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);

    public partial class InvalidRowExceptionEventArgs : RowObjectEventArgs
    {
        public InvalidRowExceptionEventArgs(int rowHandle, object row, string error) : base(rowHandle, row) { ErrorText = error; }
        public string ErrorText { get; set; }
        public string WindowCaption { get; set; }
        public ExceptionMode ExceptionMode { get; set; } = ExceptionMode.DisplayError;
    }
    public delegate void InvalidRowExceptionEventHandler(object sender, InvalidRowExceptionEventArgs e);

    public partial class RowCellCustomDrawEventArgs : EventArgs
    {
        public RowCellCustomDrawEventArgs(int rowHandle, GridColumn column, object value, string text, Rectangle bounds, Graphics g, AppearanceObject appearance)
        { RowHandle = rowHandle; Column = column; CellValue = value; DisplayText = text; Bounds = bounds; Graphics = g; Appearance = appearance; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public string DisplayText { get; set; }
        public Rectangle Bounds { get; }
        public Graphics Graphics { get; }
        public object Cache => Graphics;
        public AppearanceObject Appearance { get; }
        public bool Handled { get; set; }
    }
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    public partial class RowObjectCustomDrawEventArgs : EventArgs
    {
        public RowObjectCustomDrawEventArgs(int rowHandle, Rectangle bounds, Graphics g) { RowHandle = rowHandle; Bounds = bounds; Graphics = g; }
        public int RowHandle { get; }
        public Rectangle Bounds { get; }
        public Graphics Graphics { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public object Info { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void RowObjectCustomDrawEventHandler(object sender, RowObjectCustomDrawEventArgs e);

    public partial class FilterControlEventArgs : EventArgs
    {
        public DevExpress.XtraEditors.FilterControl FilterControl { get; set; }
        public bool ShowFilterEditor { get; set; } = true;
    }
    public delegate void FilterControlEventHandler(object sender, FilterControlEventArgs e);

    public partial class ColumnViewOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public DefaultBoolean AllowAddRows { get; set; }
        public DefaultBoolean AllowDeleteRows { get; set; }
        public DefaultBoolean AllowFixedGroups { get; set; }
        public bool AllowIncrementalSearch { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
        public EditorShowMode EditorShowMode { get; set; }
    }
    public enum EditorShowMode { Default, MouseDown, MouseUp, Click }

    public partial class ColumnViewOptionsFilter
    {
        public bool AllowFilterEditor { get; set; } = true;
        public bool ShowAllTableValuesInFilterPopup { get; set; }
        public bool UseNewCustomFilterDialog { get; set; }
    }

    public partial class ColumnViewOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
        public DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode MultiSelectMode { get; set; }
        public bool InvertSelection { get; set; }
        public bool UseIndicatorForSelection { get; set; } = true;
    }

    public partial class ColumnViewOptionsLayout
    {
        public OptionsColumnLayout Columns { get; } = new OptionsColumnLayout();
        public bool StoreAllOptions { get; set; }
        public bool StoreAppearance { get; set; }
    }
    public partial class OptionsColumnLayout
    {
        public bool StoreAllOptions { get; set; }
        public bool StoreAppearance { get; set; }
    }

    public partial class ColumnViewOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowFooter { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowDetailButtons { get; set; } = true;
        public bool ColumnAutoWidth { get; set; } = true;
        public bool RowAutoHeight { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool ShowGroupedColumns { get; set; }
        public bool ShowViewCaption { get; set; }
        public bool ShowIndicator { get; set; } = true;
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ShowPreview { get; set; }
        public DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode GroupFooterShowMode { get; set; }
        public DevExpress.XtraGrid.Views.Grid.NewItemRowPosition NewItemRowPosition { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public DevExpress.XtraEditors.Controls.FilterButtonShowMode HeaderFilterButtonShowMode { get; set; }
        public DevExpress.XtraGrid.Views.Grid.GroupDrawMode GroupDrawMode { get; set; }
    }

    public partial class ColumnViewOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
        public bool ShowAutoFilterRowItem { get; set; } = true;
        public bool ShowGroupSortSummaryItems { get; set; } = true;
        public bool ShowDateTimeGroupIntervalItems { get; set; } = true;
    }

    public partial class ColumnViewOptionsCustomization
    {
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowRowSizing { get; set; }
        public bool AllowSort { get; set; } = true;
        public DevExpress.XtraGrid.Views.Grid.CustomizationFormSearchBoxVisibility CustomizationFormSearchBoxVisibility { get; set; }
    }

    public partial class ColumnViewOptionsNavigation
    {
        public bool EnterMoveNextColumn { get; set; }
        public bool AutoFocusNewRow { get; set; }
        public bool AutoMoveRowFocus { get; set; } = true;
    }

    public partial class ColumnViewOptionsDetail
    {
        public bool EnableMasterViewMode { get; set; } = true;
        public bool ShowDetailTabs { get; set; } = true;
        public bool AllowZoomDetail { get; set; } = true;
        public bool SmartDetailExpand { get; set; } = true;
        public DevExpress.XtraGrid.Views.Grid.DetailMode DetailMode { get; set; }
    }

    public partial class ColumnViewOptionsPrint
    {
        public bool AutoWidth { get; set; } = true;
        public bool UsePrintStyles { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool PrintHorzLines { get; set; } = true;
        public bool PrintVertLines { get; set; } = true;
        public bool ExpandAllGroups { get; set; } = true;
    }

    public partial class ColumnViewOptionsFind
    {
        public bool ShowCloseButton { get; set; } = true;
        public bool AllowFindPanel { get; set; } = true;
    }

    public partial class GridViewAppearances
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject ViewCaption { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject FilterPanel { get; } = new AppearanceObject();
        public AppearanceObject FieldValue { get; } = new AppearanceObject();
        public AppearanceObject Card { get; } = new AppearanceObject();
    }

    /// <summary>Base of the views.</summary>
    public partial class BaseView : Component, ISupportInitialize
    {
        GridControl grid;
        public string Name { get; set; }
        public GridControl GridControl { get => grid; set { grid = value; OnGridControlChanged(); } }
        protected virtual void OnGridControlChanged() { }
        public bool IsFocusedView => grid != null && grid.MainView == this;
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
        public virtual void BeginDataUpdate() { }
        public virtual void EndDataUpdate() { }
        public virtual void BeginUpdate() { }
        public virtual void EndUpdate() { }
        /// <summary>
        /// Writes nothing in this stub, whereas DevExpress writes the view's layout as XML; the XML
        /// and registry save methods here all end in this call, so they make an empty file.
        /// </summary>
        public virtual void SaveLayoutToStream(Stream stream) { }
        /// <summary>
        /// Reads nothing in this stub, whereas DevExpress applies the saved layout; the XML and
        /// registry restore methods here all end in this call.
        /// </summary>
        public virtual void RestoreLayoutFromStream(Stream stream) { }
        public virtual void SaveLayoutToStream(Stream stream, OptionsLayoutBase options) { SaveLayoutToStream(stream); }
        public virtual void RestoreLayoutFromStream(Stream stream, OptionsLayoutBase options) { RestoreLayoutFromStream(stream); }
        public void SaveLayoutToXml(string path) { using (var f = File.Create(path)) SaveLayoutToStream(f); }
        public void RestoreLayoutFromXml(string path) { if (File.Exists(path)) using (var f = File.OpenRead(path)) RestoreLayoutFromStream(f); }
        public void SaveLayoutToXml(string path, OptionsLayoutBase options) { SaveLayoutToXml(path); }
        public void RestoreLayoutFromXml(string path, OptionsLayoutBase options) { RestoreLayoutFromXml(path); }
        static string RegistryFile(string path) => Path.Combine(Path.GetTempPath(), "galriVik-layout-" + path.Replace('\\', '_').Replace('/', '_') + ".xml");
        /// <summary>
        /// Writes to a file in the temporary folder in this stub, named from the path with its
        /// slashes replaced, whereas DevExpress writes under the Windows registry key.
        /// </summary>
        public void SaveLayoutToRegistry(string path) { SaveLayoutToXml(RegistryFile(path)); }
        public void RestoreLayoutFromRegistry(string path) { RestoreLayoutFromXml(RegistryFile(path)); }
        public string ViewCaption { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public object Tag { get; set; }
        public virtual void Focus() { grid?.Grid.Focus(); }
        public virtual bool IsEmpty => true;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event EventHandler GotFocus;
        public event EventHandler LostFocus;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event MouseEventHandler MouseMove;
        protected void RaiseClick(EventArgs e) { Click?.Invoke(this, e); }
        protected void RaiseDoubleClick(EventArgs e) { DoubleClick?.Invoke(this, e); }
        protected void RaiseGotFocus(EventArgs e) { GotFocus?.Invoke(this, e); }
        protected void RaiseLostFocus(EventArgs e) { LostFocus?.Invoke(this, e); }
        protected void RaiseKeyDown(KeyEventArgs e) { KeyDown?.Invoke(this, e); }
        protected void RaiseKeyUp(KeyEventArgs e) { KeyUp?.Invoke(this, e); }
        protected void RaiseKeyPress(KeyPressEventArgs e) { KeyPress?.Invoke(this, e); }
        protected void RaiseMouseDown(MouseEventArgs e) { MouseDown?.Invoke(this, e); }
        protected void RaiseMouseUp(MouseEventArgs e) { MouseUp?.Invoke(this, e); }
        protected void RaiseMouseMove(MouseEventArgs e) { MouseMove?.Invoke(this, e); }
    }
}
