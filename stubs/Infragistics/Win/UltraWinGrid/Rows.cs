// Stand-in for Infragistics.Win.UltraWinGrid: rows, cells and the selection, each a view on the
// DataGridView row or cell under it, written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridRow
    {
        internal readonly UltraGrid Grid;
        internal DataGridViewRow GridRow;
        readonly Dictionary<string, UltraGridCell> cells = new Dictionary<string, UltraGridCell>(StringComparer.OrdinalIgnoreCase);
        readonly AppearanceHolder appearance;
        internal UltraGridRow(UltraGrid grid, DataGridViewRow row)
        {
            Grid = grid; GridRow = row; Cells = new CellsCollection(this);
            appearance = new AppearanceHolder(a => a.ApplyTo(GridRow.DefaultCellStyle));
        }

        public CellsCollection Cells { get; }
        public int Index => GridRow.Index;
        public UltraGridBand Band => Grid.DisplayLayout.Bands[0];
        public object ListObject => GridRow.DataBoundItem;
        public bool IsAddRow => GridRow.IsNewRow;
        public bool Hidden { get { return !GridRow.Visible; } set { GridRow.Visible = !value; } }
        public bool Selected { get { return GridRow.Selected; } set { GridRow.Selected = value; } }
        public Activation Activation { get { return GridRow.ReadOnly ? Activation.NoEdit : Activation.AllowEdit; } set { GridRow.ReadOnly = value != Activation.AllowEdit; } }
        public Appearance Appearance { get { return appearance.Value; } set { appearance.Value = value; } }
        /// <summary>Commits the row's edits to its data source.</summary>
        public bool Update() { return Grid.PerformAction(UltraGridAction.CommitRow); }
        public void Activate() { Grid.ActiveRow = this; }
        public void Delete() { if (!GridRow.IsNewRow) Grid.Rows.RemoveRow(this); }
        public void Refresh() { if (GridRow.Index >= 0 && Grid.IsHandleCreated) Grid.InvalidateRow(GridRow.Index); }

        /// <summary>Stands on the row the DataGridView made anew for the same data item: the unbound cells'
        /// values and the appearances go onto it.</summary>
        internal void MoveTo(DataGridViewRow row)
        {
            GridRow = row;
            appearance.ValueOrNull?.ApplyTo(GridRow.DefaultCellStyle);
            foreach (UltraGridCell c in cells.Values) c.Restore();
        }

        internal UltraGridCell Cell(UltraGridColumn column)
        {
            UltraGridCell c;
            if (!cells.TryGetValue(column.Key, out c)) cells[column.Key] = c = new UltraGridCell(this, column);
            return c;
        }
    }

    public class CellsCollection : IEnumerable
    {
        readonly UltraGridRow row;
        internal CellsCollection(UltraGridRow row) { this.row = row; }
        public UltraGridCell this[string key] => row.Cell(row.Band.Columns[key]);
        public UltraGridCell this[int index] => row.Cell(row.Band.Columns[index]);
        public UltraGridCell this[UltraGridColumn column] => row.Cell(column);
        public int Count => row.Band.Columns.Count;
        public IEnumerator GetEnumerator() { foreach (UltraGridColumn c in row.Band.Columns) yield return row.Cell(c); }
    }

    public class UltraGridCell
    {
        readonly AppearanceHolder appearance, buttonAppearance;
        internal UltraGridCell(UltraGridRow row, UltraGridColumn column)
        {
            Row = row; Column = column;
            appearance = new AppearanceHolder(a => { DataGridViewCell c = GridCell; if (c != null) a.ApplyTo(c.Style); });
            buttonAppearance = new AppearanceHolder(a => Row.Refresh());
        }
        public UltraGridRow Row { get; }
        public UltraGridColumn Column { get; }
        internal DataGridViewCell GridCell => Column.GridColumn == null ? null : Row.GridRow.Cells[Column.GridColumn.Index];

        // the value of a cell of an unbound column, which the DataGridView does not keep when it makes its rows anew
        object kept; bool isKept;
        bool Unbound => Column.GridColumn != null && string.IsNullOrEmpty(Column.GridColumn.DataPropertyName);

        /// <summary>The cell's value, read from and written to the bound data (kept with the row in an unbound column).</summary>
        public object Value
        {
            get { return Unbound && isKept ? kept : GridCell?.Value; }
            set
            {
                if (Unbound) { kept = value; isKept = true; }
                DataGridViewCell c = GridCell; if (c != null) c.Value = value ?? DBNull.Value;
            }
        }

        /// <summary>Keeps a value typed in a cell of an unbound column.</summary>
        internal void Keep() { if (Unbound && GridCell != null) { kept = GridCell.Value; isKept = true; } }

        internal void Restore()
        {
            DataGridViewCell c = GridCell;
            if (c == null) return;
            if (Unbound && isKept) c.Value = kept ?? DBNull.Value;
            appearance.ValueOrNull?.ApplyTo(c.Style);
        }
        public string Text => GridCell?.FormattedValue?.ToString() ?? "";
        public object OriginalValue => Value;
        public bool Selected { get { return GridCell?.Selected ?? false; } set { DataGridViewCell c = GridCell; if (c != null) c.Selected = value; } }
        public bool Activated => GridCell != null && Row.Grid.CurrentCell == GridCell;
        public bool IsInEditMode => Activated && Row.Grid.IsCurrentCellInEditMode;
        public Activation Activation
        {
            get { return GridCell != null && GridCell.ReadOnly ? Activation.NoEdit : Activation.AllowEdit; }
            set { DataGridViewCell c = GridCell; if (c != null) c.ReadOnly = value != Activation.AllowEdit; }
        }
        public Appearance Appearance { get { return appearance.Value; } set { appearance.Value = value; } }
        /// <summary>The look of the cell's button; its Image is drawn on the cell and Tag is kept with it.</summary>
        public Appearance ButtonAppearance { get { return buttonAppearance.Value; } set { buttonAppearance.Value = value; } }
        internal Appearance ButtonAppearanceOrNull => buttonAppearance.ValueOrNull;
        /// <summary>Makes this the grid's current cell.</summary>
        public bool Activate()
        {
            DataGridViewCell c = GridCell;
            if (c == null || !c.Visible) return false;
            Row.Grid.CurrentCell = c;
            return true;
        }
        /// <summary>Selects the whole text of the cell's editor when it is being edited.</summary>
        public void SelectAll()
        {
            var tb = Row.Grid.EditingControl as TextBoxBase;
            if (Activated && tb != null) tb.SelectAll();
        }
        public void Refresh() { DataGridViewCell c = GridCell; if (c != null && c.RowIndex >= 0) Row.Grid.InvalidateCell(c); }
    }

    /// <summary>The rows the grid shows (the new-row line left out).</summary>
    public class RowsCollection : IEnumerable
    {
        readonly UltraGrid grid;
        internal RowsCollection(UltraGrid grid) { this.grid = grid; }
        public int Count => grid.RowCount - (grid.AllowUserToAddRows && grid.RowCount > 0 && grid.GridRows[grid.RowCount - 1].IsNewRow ? 1 : 0);
        public UltraGridRow this[int index] => grid.Wrap(grid.GridRows[index]);
        public UltraGridBand Band => grid.DisplayLayout.Bands[0];
        public IEnumerator GetEnumerator()
        {
            var list = new List<UltraGridRow>();
            for (int i = 0; i < Count; i++) list.Add(this[i]);
            return list.GetEnumerator();
        }
        internal void RemoveRow(UltraGridRow row) { grid.GridRows.Remove(row.GridRow); }
        public UltraGridRow[] All => GetEnumerable().ToArray();
        IEnumerable<UltraGridRow> GetEnumerable() { foreach (UltraGridRow r in this) yield return r; }
    }

    public class SelectedRowsCollection : IEnumerable
    {
        readonly List<UltraGridRow> rows;
        internal SelectedRowsCollection(List<UltraGridRow> rows) { this.rows = rows; }
        public int Count => rows.Count;
        public UltraGridRow this[int index] => rows[index];
        public IEnumerator GetEnumerator() => rows.GetEnumerator();
    }

    /// <summary>What is selected: the selected rows (the rows of the selected cells when cells are selected).</summary>
    public class Selected
    {
        readonly UltraGrid grid;
        internal Selected(UltraGrid grid) { this.grid = grid; }
        public SelectedRowsCollection Rows
        {
            get
            {
                var set = new SortedDictionary<int, UltraGridRow>();
                foreach (DataGridViewRow r in grid.SelectedRows) if (!r.IsNewRow) set[r.Index] = grid.Wrap(r);
                if (set.Count == 0)
                    foreach (DataGridViewCell c in grid.SelectedCells) if (!c.OwningRow.IsNewRow) set[c.RowIndex] = grid.Wrap(c.OwningRow);
                return new SelectedRowsCollection(set.Values.ToList());
            }
        }
    }

    /// <summary>A key that the grid turns into an action.</summary>
    public class GridKeyActionMapping : IDisposable
    {
        public GridKeyActionMapping(Keys keyCode, UltraGridAction actionCode, UltraGridState stateDisallowed, UltraGridState stateRequired, SpecialKeys specialKeysDisallowed, SpecialKeys specialKeysRequired)
        {
            KeyCode = keyCode; ActionCode = actionCode; StateDisallowed = stateDisallowed; StateRequired = stateRequired;
            SpecialKeysDisallowed = specialKeysDisallowed; SpecialKeysRequired = specialKeysRequired;
        }
        public Keys KeyCode { get; set; }
        public UltraGridAction ActionCode { get; set; }
        public UltraGridState StateDisallowed { get; set; }
        public UltraGridState StateRequired { get; set; }
        public SpecialKeys SpecialKeysDisallowed { get; set; }
        public SpecialKeys SpecialKeysRequired { get; set; }
        internal bool Disposed;
        /// <summary>Takes the mapping out of use.</summary>
        public void Dispose() { Disposed = true; }

        internal bool Matches(Keys keyData)
        {
            if (Disposed || (keyData & Keys.KeyCode) != KeyCode) return false;
            SpecialKeys pressed = ((keyData & Keys.Shift) != 0 ? SpecialKeys.Shift : 0) | ((keyData & Keys.Control) != 0 ? SpecialKeys.Ctrl : 0) | ((keyData & Keys.Alt) != 0 ? SpecialKeys.Alt : 0);
            if ((pressed & SpecialKeysDisallowed) != 0) return false;
            return (pressed & SpecialKeysRequired) == SpecialKeysRequired;
        }
    }

    public class GridKeyActionMappings : IEnumerable
    {
        readonly List<GridKeyActionMapping> list = new List<GridKeyActionMapping>();
        public int Add(GridKeyActionMapping mapping) { list.Add(mapping); return list.Count - 1; }
        public int Count => list.Count;
        public GridKeyActionMapping this[int index] => list[index];
        public void Clear() { list.Clear(); }
        public IEnumerator GetEnumerator() => list.ToList().GetEnumerator();
        internal GridKeyActionMapping Find(Keys keyData) => list.FirstOrDefault(m => m.Matches(keyData));
    }
}
