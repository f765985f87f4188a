// Stand-in for ComponentOne's C1.Win.C1FlexGrid (not served by any registry), written from the
// project's callers: a grid whose row 0 is the header row and rows 1..Count-1 hold the data, on a
// DataGridView that shows, binds and edits the cells. Columns come from the bound data source (the
// designers' ColumnInfo/StyleInfo resource strings are kept, not read). No fixed columns, merging,
// trees or printing.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
    public enum SelectionModeEnum { Default, Row }

    public enum AllowSortingEnum { None, SingleColumn }

    public enum KeyActionEnum { None, MoveDown, MoveAcross, MoveAcrossOut }

    [Flags]
    public enum ScrollFlags { None = 0, DelayedScroll = 1 }

    public enum CheckEnum { None }

    public class RowColEventArgs : EventArgs
    {
        public RowColEventArgs(int row, int col)
        {
            Row = row;
            Col = col;
        }

        public int Row { get; private set; }
        public int Col { get; private set; }
        public bool Cancel { get; set; }
    }

    public delegate void RowColEventHandler(object sender, RowColEventArgs e);

    public class ValidateEditEventArgs : RowColEventArgs
    {
        public ValidateEditEventArgs(int row, int col, CheckEnum checkbox) : base(row, col)
        {
        }
    }

    public delegate void ValidateEditEventHandler(object sender, ValidateEditEventArgs e);

    public class KeyEditEventArgs : KeyEventArgs
    {
        public KeyEditEventArgs(int row, int col, KeyEventArgs e) : base(e.KeyData)
        {
            Row = row;
            Col = col;
        }

        public int Row { get; private set; }
        public int Col { get; private set; }
    }

    public delegate void KeyEditEventHandler(object sender, KeyEditEventArgs e);

    /// <summary>A cell or block of cells, as GetCellRange hands it to SetData.</summary>
    public struct CellRange
    {
        internal int r1, c1, r2, c2;
    }

    /// <summary>A named style for cells: colours and font.</summary>
    public class CellStyle
    {
        internal CellStyle(string nombre)
        {
            Name = nombre;
        }

        public string Name { get; private set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Font Font { get; set; }
    }

    public class CellStyleCollection
    {
        private readonly Dictionary<string, CellStyle> _estilos = new Dictionary<string, CellStyle>(StringComparer.OrdinalIgnoreCase);

        /// <summary>Adds a style of that name, or returns the one already there.</summary>
        public CellStyle Add(string name)
        {
            CellStyle estilo;
            if (!_estilos.TryGetValue(name, out estilo)) _estilos[name] = estilo = new CellStyle(name);
            return estilo;
        }
    }

    public abstract class RowColCollection
    {
        public abstract int Count { get; set; }
    }

    /// <summary>The rows: 0 is the header, then one per data row.</summary>
    public class RowCollection : RowColCollection
    {
        private readonly C1FlexGrid _rejilla;

        internal RowCollection(C1FlexGrid rejilla)
        {
            _rejilla = rejilla;
        }

        /// <summary>Header row included. Setting it sizes an unbound grid; a bound grid follows its data.</summary>
        public override int Count
        {
            get { return _rejilla.Vista.Rows.Count + 1; }
            set
            {
                DataGridView v = _rejilla.Vista;
                if (v.DataSource == null && v.Columns.Count > 0) v.RowCount = Math.Max(0, value - 1);
            }
        }

        /// <summary>Row height in pixels.</summary>
        public int DefaultSize
        {
            get { return _rejilla.Vista.RowTemplate.Height; }
            set { _rejilla.Vista.RowTemplate.Height = value; }
        }

        public Row this[int index] { get { return new Row(_rejilla, index); } }
    }

    public class Row
    {
        private readonly C1FlexGrid _rejilla;
        private readonly int _fila;

        internal Row(C1FlexGrid rejilla, int fila)
        {
            _rejilla = rejilla;
            _fila = fila;
        }

        public object this[int col]
        {
            get { return _rejilla[_fila, col]; }
            set { _rejilla[_fila, col] = value; }
        }
    }

    public class ColumnCollection : RowColCollection
    {
        private readonly C1FlexGrid _rejilla;

        internal ColumnCollection(C1FlexGrid rejilla)
        {
            _rejilla = rejilla;
        }

        public override int Count
        {
            get { return _rejilla.Vista.Columns.Count; }
            set
            {
                DataGridView v = _rejilla.Vista;
                if (v.DataSource == null) v.ColumnCount = value;
            }
        }

        public Column this[int index] { get { return new Column(_rejilla.Vista.Columns[index]); } }

        /// <summary>The column of that name (the bound field's name, any case).</summary>
        public Column this[string name] { get { return new Column(_rejilla.Vista.Columns[_rejilla.IndiceColumna(name)]); } }
    }

    public class Column
    {
        private readonly DataGridViewColumn _columna;

        internal Column(DataGridViewColumn columna)
        {
            _columna = columna;
        }

        public int Width
        {
            get { return _columna.Width; }
            set { _columna.Width = Math.Max(value, _columna.MinimumWidth); }
        }

        public bool Visible
        {
            get { return _columna.Visible; }
            set { _columna.Visible = value; }
        }

        /// <summary>A .NET format string for the cells of the column.</summary>
        public string Format
        {
            get { return _columna.DefaultCellStyle.Format; }
            set { _columna.DefaultCellStyle.Format = value; }
        }
    }

    public class C1FlexGrid : Control, ISupportInitialize
    {
        private readonly VistaInterna _vista;
        private readonly RowCollection _filas;
        private readonly ColumnCollection _columnas;
        private SelectionModeEnum _modoSeleccion = SelectionModeEnum.Default;
        private AllowSortingEnum _ordenar = AllowSortingEnum.SingleColumn;
        private bool _ampliarUltima;
        private bool _autoColumnas = true;
        private int _editando = -1;
        private bool _validando;

        public C1FlexGrid()
        {
            _vista = new VistaInterna(this);
            _vista.Dock = DockStyle.Fill;
            _vista.AllowUserToAddRows = false;
            _vista.AllowUserToDeleteRows = false;
            _vista.RowHeadersWidth = 24;
            _vista.SelectionMode = DataGridViewSelectionMode.CellSelect;
            _vista.MultiSelect = false;
            _vista.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            _filas = new RowCollection(this);
            _columnas = new ColumnCollection(this);
            Styles = new CellStyleCollection();
            KeyActionEnter = KeyActionEnum.MoveDown;
            KeyActionTab = KeyActionEnum.MoveAcross;
            Controls.Add(_vista);

            _vista.DataBindingComplete += (s, e) => AjustarColumnas();
            _vista.KeyDown += (s, e) => OnKeyDown(e);
            _vista.KeyUp += (s, e) => OnKeyUp(e);
            _vista.Click += (s, e) => OnClick(e);
            _vista.DoubleClick += (s, e) => OnDoubleClick(e);
            _vista.CellBeginEdit += (s, e) =>
            {
                RowColEventArgs a = new RowColEventArgs(e.RowIndex + 1, e.ColumnIndex);
                if (BeforeEdit != null) BeforeEdit(this, a);
                e.Cancel = a.Cancel;
            };
            _vista.CellValidating += (s, e) =>
            {
                // one validation at a time: a handler that refreshes the bound rows ends the same edit again
                if (!_vista.IsCurrentCellInEditMode || ValidateEdit == null || _validando) return;
                ValidateEditEventArgs a = new ValidateEditEventArgs(e.RowIndex + 1, e.ColumnIndex, CheckEnum.None);
                _validando = true;
                try { ValidateEdit(this, a); } finally { _validando = false; }
                e.Cancel = a.Cancel;
            };
            _vista.CellEndEdit += (s, e) =>
            {
                if (AfterEdit != null) AfterEdit(this, new RowColEventArgs(e.RowIndex + 1, e.ColumnIndex));
            };
            _vista.CellValueChanged += (s, e) =>
            {
                if (CellChanged != null && e.RowIndex >= 0) CellChanged(this, new RowColEventArgs(e.RowIndex + 1, e.ColumnIndex));
            };
            _vista.UserDeletingRow += (s, e) =>
            {
                RowColEventArgs a = new RowColEventArgs(e.Row.Index + 1, Col);
                if (BeforeDeleteRow != null) BeforeDeleteRow(this, a);
                e.Cancel = a.Cancel;
            };
            _vista.EditingControlShowing += (s, e) =>
            {
                // Each editing control is reused, so its key events are hooked once.
                if (e.Control.Tag == (object)this) return;
                e.Control.Tag = this;
                e.Control.KeyDown += (o, k) => { KeyEditEventArgs a = new KeyEditEventArgs(Row, Col, k); if (KeyDownEdit != null) KeyDownEdit(this, a); k.Handled = a.Handled; };
                // a key released once the edit has ended (Enter) is the grid's, as in the C1 grid
                e.Control.KeyUp += (o, k) => { if (!_vista.IsCurrentCellInEditMode) { OnKeyUp(k); return; } KeyEditEventArgs a = new KeyEditEventArgs(Row, Col, k); if (KeyUpEdit != null) KeyUpEdit(this, a); k.Handled = a.Handled; };
            };
        }

        internal DataGridView Vista { get { return _vista; } }

        public event ValidateEditEventHandler ValidateEdit;
        public event RowColEventHandler BeforeEdit;
        public event RowColEventHandler AfterEdit;
        public event RowColEventHandler CellChanged;
        public event RowColEventHandler BeforeDeleteRow;
        public event KeyEditEventHandler KeyDownEdit;
        public event KeyEditEventHandler KeyUpEdit;

        public RowCollection Rows { get { return _filas; } }

        public ColumnCollection Cols { get { return _columnas; } }

        public CellStyleCollection Styles { get; private set; }

        /// <summary>A BindingSource, DataTable, DataView or list; the rows follow it.</summary>
        public object DataSource
        {
            get { return _vista.DataSource; }
            set { _vista.DataSource = value; AjustarColumnas(); }
        }

        /// <summary>
        /// The designers' column layout string. The stand-in does not read it, so the columns are
        /// always those of the data source, whatever AutoGenerateColumns says.
        /// </summary>
        public string ColumnInfo { get; set; }

        public string StyleInfo { get; set; }

        public bool AutoGenerateColumns
        {
            get { return _autoColumnas; }
            set { _autoColumnas = value; }
        }

        public bool AllowDelete
        {
            get { return _vista.AllowUserToDeleteRows; }
            set { _vista.AllowUserToDeleteRows = value; }
        }

        public AllowSortingEnum AllowSorting
        {
            get { return _ordenar; }
            set { _ordenar = value; AjustarColumnas(); }
        }

        /// <summary>The last column fills the width left.</summary>
        public bool ExtendLastCol
        {
            get { return _ampliarUltima; }
            set { _ampliarUltima = value; AjustarColumnas(); }
        }

        public KeyActionEnum KeyActionEnter { get; set; }

        public KeyActionEnum KeyActionTab { get; set; }

        public ScrollBars ScrollBars
        {
            get { return _vista.ScrollBars; }
            set { _vista.ScrollBars = value; }
        }

        public ScrollFlags ScrollOptions { get; set; }

        public SelectionModeEnum SelectionMode
        {
            get { return _modoSeleccion; }
            set
            {
                _modoSeleccion = value;
                _vista.SelectionMode = value == SelectionModeEnum.Row ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.CellSelect;
            }
        }

        /// <summary>The current row (1 is the first data row), -1 when there is none.</summary>
        public int Row
        {
            get { return _vista.CurrentCell == null ? -1 : _vista.CurrentCell.RowIndex + 1; }
            set { IrA(value, Col < 0 ? PrimeraVisible() : Col); }
        }

        /// <summary>The current column, -1 when there is none.</summary>
        public int Col
        {
            get { return _vista.CurrentCell == null ? -1 : _vista.CurrentCell.ColumnIndex; }
            set { IrA(Row < 1 ? 1 : Row, value); }
        }

        /// <summary>The row at the other end of the selection: the selection is one cell or row, so the current row.</summary>
        public int RowSel { get { return Row; } }

        /// <summary>The control editing the current cell, or null when no cell is being edited.</summary>
        public Control Editor
        {
            get { return _vista.IsCurrentCellInEditMode ? _vista.EditingControl : null; }
        }

        /// <summary>The cell's value; row 0 gives the column caption. An unbound empty cell is null.</summary>
        public object this[int row, int col]
        {
            get
            {
                if (row == 0) return _vista.Columns[col].HeaderText;
                return _vista.Rows[row - 1].Cells[col].Value;
            }
            set
            {
                if (row == 0) _vista.Columns[col].HeaderText = Convert.ToString(value);
                else _vista.Rows[row - 1].Cells[col].Value = value;
            }
        }

        public object this[int row, string colName]
        {
            get { return this[row, IndiceColumna(colName)]; }
            set { this[row, IndiceColumna(colName)] = value; }
        }

        public object GetData(int row, int col)
        {
            return this[row, col];
        }

        public bool SetData(int row, int col, object data)
        {
            this[row, col] = data;
            return true;
        }

        public bool SetData(CellRange rg, object data)
        {
            for (int r = rg.r1; r <= rg.r2; r++)
                for (int c = rg.c1; c <= rg.c2; c++) this[r, c] = data;
            return true;
        }

        public CellRange GetCellRange(int row, int col)
        {
            return new CellRange { r1 = row, c1 = col, r2 = row, c2 = col };
        }

        /// <summary>Gives one cell the colours and font of a style.</summary>
        public void SetCellStyle(int row, int col, CellStyle newStyle)
        {
            if (row < 1) return;
            DataGridViewCellStyle s = _vista.Rows[row - 1].Cells[col].Style;
            s.ForeColor = newStyle.ForeColor;
            s.BackColor = newStyle.BackColor;
            s.Font = newStyle.Font;
        }

        /// <summary>Opens the editor on the current cell.</summary>
        public bool StartEditing()
        {
            if (_vista.CurrentCell == null) return false;
            _vista.Focus();
            return _vista.BeginEdit(true);
        }

        public bool StartEditing(int row, int col)
        {
            IrA(row, col);
            return StartEditing();
        }

        public bool FinishEditing()
        {
            return _vista.EndEdit();
        }

        public void BeginInit()
        {
            ((ISupportInitialize)_vista).BeginInit();
        }

        public void EndInit()
        {
            ((ISupportInitialize)_vista).EndInit();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            _vista.Focus();
        }

        public override void Refresh()
        {
            _vista.Refresh();
            base.Refresh();
        }

        internal int IndiceColumna(string nombre)
        {
            foreach (DataGridViewColumn c in _vista.Columns)
                if (string.Equals(c.Name, nombre, StringComparison.OrdinalIgnoreCase) || string.Equals(c.DataPropertyName, nombre, StringComparison.OrdinalIgnoreCase))
                    return c.Index;
            // A grid bound before its form has a BindingContext (a form's constructor) gets its
            // columns from the form's context on first use, as the C1 grid has them at once.
            if (_vista.DataSource != null && _vista.Columns.Count == 0 && FindForm() != null)
            {
                _vista.BindingContext = new BindingContext();
                _vista.BindingContext = FindForm().BindingContext;
                if (_vista.Columns.Count > 0) return IndiceColumna(nombre);
            }
            throw new ArgumentException("Column not found: " + nombre, "colName");
        }

        private int PrimeraVisible()
        {
            int c = 0;
            while (c < _vista.Columns.Count - 1 && !_vista.Columns[c].Visible) c++;
            return c;
        }

        private void IrA(int row, int col)
        {
            if (row < 1 || row > _vista.Rows.Count || col < 0 || col >= _vista.Columns.Count) return;
            DataGridViewCell celda = _vista.Rows[row - 1].Cells[col];
            if (celda.Visible) _vista.CurrentCell = celda;
        }

        private void AjustarColumnas()
        {
            foreach (DataGridViewColumn c in _vista.Columns)
            {
                if (_ordenar == AllowSortingEnum.None) c.SortMode = DataGridViewColumnSortMode.NotSortable;
                c.AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
            }
            if (_ampliarUltima)
            {
                for (int c = _vista.Columns.Count - 1; c >= 0; c--)
                    if (_vista.Columns[c].Visible) { _vista.Columns[c].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill; break; }
            }
        }

        /// <summary>Enter and Tab move as KeyActionEnter/KeyActionTab say.</summary>
        internal bool Mover(Keys tecla)
        {
            KeyActionEnum accion = tecla == Keys.Tab ? KeyActionTab : tecla == Keys.Enter ? KeyActionEnter : KeyActionEnum.None;
            if (accion != KeyActionEnum.MoveAcross && accion != KeyActionEnum.MoveAcrossOut) return false;
            if (_vista.IsCurrentCellInEditMode && !_vista.EndEdit()) return true;
            int fila = Row, col = Col;
            if (fila < 1) return false;
            int sig = col + 1;
            while (sig < _vista.Columns.Count && !_vista.Columns[sig].Visible) sig++;
            if (sig < _vista.Columns.Count) IrA(fila, sig);
            else if (fila < _vista.Rows.Count) IrA(fila + 1, PrimeraVisible());
            else if (accion == KeyActionEnum.MoveAcrossOut && Parent != null) Parent.SelectNextControl(this, true, true, true, true);
            return true;
        }

        /// <summary>The DataGridView under the grid, handing Enter and Tab to it.</summary>
        private class VistaInterna : DataGridView
        {
            private readonly C1FlexGrid _rejilla;

            public VistaInterna(C1FlexGrid rejilla)
            {
                _rejilla = rejilla;
            }

            protected override bool ProcessDialogKey(Keys keyData)
            {
                if ((keyData == Keys.Enter || keyData == Keys.Tab) && _rejilla.Mover(keyData)) return true;
                return base.ProcessDialogKey(keyData);
            }

            protected override bool ProcessDataGridViewKey(KeyEventArgs e)
            {
                if ((e.KeyData == Keys.Enter || e.KeyData == Keys.Tab) && _rejilla.Mover(e.KeyData)) return true;
                return base.ProcessDataGridViewKey(e);
            }
        }
    }
}
