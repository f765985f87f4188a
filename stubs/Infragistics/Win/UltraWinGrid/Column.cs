// Stand-in for Infragistics.Win.UltraWinGrid.UltraGridColumn: the settings of one grid column,
// written from the project's callers. Once the grid is bound each setting is put on the
// DataGridViewColumn of the same key (caption, hidden, width, format, activation, appearance …).
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridColumn
    {
        internal DataGridViewColumn GridColumn;
        string format, nullText, maskInput;
        bool hidden;
        int width;
        Activation cellActivation;
        CellClickAction cellClickAction;
        readonly AppearanceHolder cellAppearance;
        ColumnAutoSizeMode autoSizeMode;
        DefaultableBoolean cellMultiLine;
        int maxLength;

        public UltraGridColumn(string key)
        {
            Key = key; Header = new ColumnHeader(this); RowLayoutColumnInfo = new RowLayoutColumnInfo();
            cellAppearance = new AppearanceHolder(a => Changed());
        }
        public UltraGridColumn(string key, int groupIndex, object valueList = null, int sortIndex = 0, SortIndicator sortIndicator = SortIndicator.None, bool descending = false) : this(key)
        {
            SortIndicator = sortIndicator;
        }

        void Changed() { if (GridColumn != null) Apply(); }

        /// <summary>Puts the settings on the bound DataGridViewColumn.</summary>
        internal void Apply()
        {
            DataGridViewColumn g = GridColumn;
            if (g == null) return;
            g.HeaderText = Header.Caption;
            g.Visible = !hidden;
            if (width > 0) g.Width = width;
            g.DefaultCellStyle.Format = format ?? "";
            if (nullText != null) g.DefaultCellStyle.NullValue = nullText;
            g.ReadOnly = cellActivation != Activation.AllowEdit || cellClickAction == CellClickAction.RowSelect || cellClickAction == CellClickAction.CellSelect || cellClickAction == CellClickAction.ActivateOnly;
            if (cellActivation == Activation.Disabled) g.DefaultCellStyle.ForeColor = SystemColors.GrayText;
            cellAppearance.ValueOrNull?.ApplyTo(g.DefaultCellStyle);
            Header.AppearanceOrNull?.ApplyTo(g.HeaderCell.Style);
            if (cellMultiLine != DefaultableBoolean.Default) g.DefaultCellStyle.WrapMode = cellMultiLine == DefaultableBoolean.True ? DataGridViewTriState.True : DataGridViewTriState.False;
            if (autoSizeMode == ColumnAutoSizeMode.AllRowsInBand) g.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            else if (autoSizeMode == ColumnAutoSizeMode.VisibleRows) g.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            else if (autoSizeMode == ColumnAutoSizeMode.None) g.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            if (Header.Fixed) g.Frozen = true;
            var tb = g as DataGridViewTextBoxColumn;
            if (tb != null && maxLength > 0) tb.MaxInputLength = maxLength;
            if (Style == ColumnStyle.Currency || Style == ColumnStyle.CurrencyNonNegative)
                if (string.IsNullOrEmpty(format)) g.DefaultCellStyle.Format = "C2";
        }

        /// <summary>Reads the user's changes (width, position) back from the bound column.</summary>
        internal void ReadBack()
        {
            if (GridColumn == null) return;
            width = GridColumn.Width;
            Header.visiblePosition = GridColumn.DisplayIndex;
        }

        public string Key { get; }
        public UltraGridBand Band { get; internal set; }
        public int Index => Band == null ? -1 : Band.Columns.List.IndexOf(this);
        public ColumnHeader Header { get; }
        public RowLayoutColumnInfo RowLayoutColumnInfo { get; }
        public object Tag { get; set; }
        public bool Hidden { get { return hidden; } set { hidden = value; Changed(); } }
        public int Width { get { return GridColumn != null ? GridColumn.Width : width; } set { width = value; Changed(); } }
        public string Format { get { return format; } set { format = value; Changed(); } }
        public string NullText { get { return nullText; } set { nullText = value; Changed(); } }
        public Activation CellActivation { get { return cellActivation; } set { cellActivation = value; Changed(); } }
        public CellClickAction CellClickAction { get { return cellClickAction; } set { cellClickAction = value; Changed(); } }
        public Appearance CellAppearance { get { return cellAppearance.Value; } set { cellAppearance.Value = value; } }
        public ColumnAutoSizeMode AutoSizeMode { get { return autoSizeMode; } set { autoSizeMode = value; Changed(); } }
        public DefaultableBoolean CellMultiLine { get { return cellMultiLine; } set { cellMultiLine = value; Changed(); } }
        public int MaxLength { get { return maxLength; } set { maxLength = value; Changed(); } }
        public int MinLength { get; set; }
        /// <summary>
        /// MaskInput is stored and triggers Apply, but Apply never reads it, so this stub puts no
        /// input mask on the cells, unlike Infragistics, where MaskInput limits what the user can
        /// type while editing.
        /// </summary>
        public string MaskInput { get { return maskInput; } set { maskInput = value; Changed(); } }
        public ColumnStyle Style { get; set; }
        public AutoCompleteMode AutoCompleteMode { get; set; }
        public ButtonDisplayStyle ButtonDisplayStyle { get; set; }
        public Appearance CellButtonAppearance { get { return cellButtonAppearance ?? (cellButtonAppearance = new Appearance()); } set { cellButtonAppearance = value; } }
        Appearance cellButtonAppearance;
        public CellDisplayStyle CellDisplayStyle { get; set; }
        public object DefaultCellValue { get; set; }
        public ConditionValueAppearance ValueBasedAppearance { get; set; }
        public DefaultableBoolean AllowGroupBy { get; set; }
        public DefaultableBoolean AllowRowFiltering { get; set; }
        public AllowRowSummaries AllowRowSummaries { get; set; }
        public ExcludeFromColumnChooser ExcludeFromColumnChooser { get; set; }
        public string Formula { get; set; }
        public DefaultableBoolean IgnoreMultiCellOperation { get; set; }
        public bool LockedWidth { get; set; }
        public SortIndicator SortIndicator { get; set; }
        /// <summary>
        /// The value list is only stored and never used, so this stub shows no list of values to
        /// pick from in the cell, unlike Infragistics, where a column's ValueList gives its cells a
        /// dropdown of those values.
        /// </summary>
        public ValueList ValueList { get; set; }
        Type dataType;
        /// <summary>The type of the column's values (from the bound data once bound).</summary>
        public Type DataType
        {
            get { return GridColumn?.ValueType ?? dataType ?? typeof(string); }
            set { dataType = value; }
        }
        public override string ToString() => Key;
    }

    public class ColumnHeader
    {
        readonly UltraGridColumn column;
        string caption;
        internal int visiblePosition;
        bool isFixed;
        readonly AppearanceHolder appearance;
        internal ColumnHeader(UltraGridColumn column)
        {
            this.column = column;
            appearance = new AppearanceHolder(a => { if (column.GridColumn != null) column.Apply(); });
        }
        public string Caption
        {
            get { return caption ?? column.Key; }
            set { caption = value; if (column.GridColumn != null) column.GridColumn.HeaderText = Caption; }
        }
        public int VisiblePosition
        {
            get { return visiblePosition; }
            set { visiblePosition = value; column.Band?.Layout?.Changed(); }
        }
        public bool Fixed { get { return isFixed; } set { isFixed = value; if (column.GridColumn != null) column.Apply(); } }
        public Appearance Appearance { get { return appearance.Value; } set { appearance.Value = value; } }
        internal Appearance AppearanceOrNull => appearance.ValueOrNull;
        public UltraGridColumn Column => column;
    }

    public class RowLayoutColumnInfo
    {
        public int OriginX { get; set; }
        public int OriginY { get; set; }
        public int SpanX { get; set; }
        public int SpanY { get; set; }
        public Size PreferredCellSize { get; set; }
        public Size PreferredLabelSize { get; set; }
    }
}
