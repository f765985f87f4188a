// Stand-in for DevExpress XtraPivotGrid (DevExpress is not served by any registry): the pivot table
// of the statistics and planning forms on a DataGridView. The bound rows are grouped by the fields
// of the row and column areas and the data-area fields are summed for real (plus grand totals);
// unbound fields evaluate their expression per row; the layout (areas, order, visibility, captions,
// expressions) is saved to and read back from XML. Only the members the program calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.Utils.Menu;

namespace DevExpress.XtraPivotGrid
{
    /// <summary>
    /// Groups the rows of the bound list by the values of the visible row-area and column-area
    /// fields and sums the data-area fields for each pair of row and column keys, shown on a
    /// DataGridView together with row totals and a bold grand-total row. Any change to fields,
    /// areas or the data source calls Reaggregate, which rebuilds the sorted keys, the sums and
    /// every grid row and column. Unbound fields are read by evaluating their expression on each
    /// row. The layout goes to and from XML, and export writes the shown cells as text.
    /// </summary>
    public enum PivotArea { RowArea, ColumnArea, FilterArea, DataArea }
    public enum PivotChartFieldValuesProvideMode { Default, UseFieldValues, DisplayText }
    public enum PivotGridMenuType { Header, HeaderArea, FieldValue, Cell, HeaderSummaries }
    [Flags] public enum PivotGridResetOptions { None = 0, OptionsView = 1, OptionsDataField = 2, OptionsFilterPopup = 4 }

    public partial class PivotGridFieldOptions
    {
        /// <summary>
        /// This is only stored here and adds nothing to any menu; in DevExpress, true puts an
        /// expression-editor command in the field's context menu.
        /// </summary>
        public bool ShowUnboundExpressionMenu { get; set; }
    }

    public partial class PivotGridFieldToolTips
    {
        public FormatInfo ValueFormat { get; } = new FormatInfo();
    }

    /// <summary>A field of the pivot: the source column it reads, the area it sits in and how it is shown.</summary>
    public partial class PivotGridField : Component
    {
        PivotArea area = PivotArea.FilterArea;
        public PivotGridField() { }
        public PivotGridField(string fieldName, PivotArea area) { FieldName = fieldName; Caption = fieldName; this.area = area; }

        internal PivotGridControl Owner { get; set; }
        public string Name { get; set; } = "";
        public string FieldName { get; set; } = "";
        public string Caption { get; set; } = "";
        public PivotArea Area { get => area; set { area = value; Owner?.Reaggregate(); } }
        public int AreaIndex { get; set; } = -1;
        public bool Visible { get; set; } = true;
        public int Width { get; set; } = 100;
        public bool ExpandedInFieldsGroup { get; set; } = true;
        public bool RunningTotal { get; set; }
        public UnboundColumnType UnboundType { get; set; }
        public string UnboundExpression { get; set; } = "";
        public string UnboundFieldName { get; set; } = "";
        public FormatInfo CellFormat { get; } = new FormatInfo();
        public FormatInfo TotalCellFormat { get; } = new FormatInfo();
        public FormatInfo TotalValueFormat { get; } = new FormatInfo();
        public FormatInfo ValueFormat { get; } = new FormatInfo();
        public PivotGridFieldOptions Options { get; } = new PivotGridFieldOptions();
        public PivotGridFieldToolTips ToolTips { get; } = new PivotGridFieldToolTips();
        internal PivotGridGroup Group { get; set; }

        internal bool IsUnbound => UnboundType != UnboundColumnType.Bound && !string.IsNullOrEmpty(UnboundExpression);
        internal string Titulo => string.IsNullOrEmpty(Caption) ? FieldName : Caption;

        /// <summary>Fits the width of the grid columns that show this field to their text.</summary>
        public void BestFit() { Owner?.BestFitField(this); }
        public override string ToString() => Titulo;
    }

    public partial class PivotGridFieldCollection : IEnumerable<PivotGridField>
    {
        readonly PivotGridControl owner;
        readonly List<PivotGridField> list = new List<PivotGridField>();
        internal PivotGridFieldCollection(PivotGridControl owner) { this.owner = owner; }
        public int Count => list.Count;
        public PivotGridField this[int index] => list[index];
        public PivotGridField this[string name] => list.FirstOrDefault(f => f.Name == name) ?? list.FirstOrDefault(f => f.FieldName == name);
        public void Add(PivotGridField field) { field.Owner = owner; list.Add(field); owner.Reaggregate(); }
        public void AddRange(PivotGridField[] fields) { foreach (var f in fields) { f.Owner = owner; list.Add(f); } owner.Reaggregate(); }
        public void Remove(PivotGridField field) { if (list.Remove(field)) { field.Owner = null; owner.Reaggregate(); } }
        public IEnumerator<PivotGridField> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    /// <summary>Fields shown together; a collapsed field hides the ones after it in the group.</summary>
    public partial class PivotGridGroup
    {
        public string Caption { get; set; } = "";
        public object Hierarchy { get; set; }
        public PivotGroupFieldCollection Fields { get; }
        public PivotGridGroup() { Fields = new PivotGroupFieldCollection(this); }
    }

    public partial class PivotGroupFieldCollection : List<PivotGridField>
    {
        readonly PivotGridGroup group;
        internal PivotGroupFieldCollection(PivotGridGroup group) { this.group = group; }
        public new void Add(PivotGridField field) { field.Group = group; base.Add(field); }
    }

    public partial class PivotGridGroupCollection : List<PivotGridGroup> { }

    /// <summary>Colours the data cells whose value meets the condition.</summary>
    public partial class PivotGridStyleFormatCondition
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DevExpress.XtraGrid.FormatConditionEnum Condition { get; set; }
        public string FieldName { get; set; } = "";
        public object Value1 { get; set; }
        public object Value2 { get; set; }

        internal bool Fits(PivotGridField field, object value)
        {
            if (value == null || (!string.IsNullOrEmpty(FieldName) && field != null && field.FieldName != FieldName)) return false;
            int c = CriteriaValues.Compare(value, Value1);
            switch (Condition)
            {
                case DevExpress.XtraGrid.FormatConditionEnum.Equal: return c == 0;
                case DevExpress.XtraGrid.FormatConditionEnum.NotEqual: return c != 0;
                case DevExpress.XtraGrid.FormatConditionEnum.Less: return c < 0;
                case DevExpress.XtraGrid.FormatConditionEnum.Greater: return c > 0;
                case DevExpress.XtraGrid.FormatConditionEnum.LessOrEqual: return c <= 0;
                case DevExpress.XtraGrid.FormatConditionEnum.GreaterOrEqual: return c >= 0;
                case DevExpress.XtraGrid.FormatConditionEnum.Between: return c >= 0 && CriteriaValues.Compare(value, Value2) <= 0;
            }
            return false;
        }
    }

    public partial class PivotGridFormatConditionCollection : List<PivotGridStyleFormatCondition> { }

    public partial class PivotGridOptionsChartDataSource
    {
        bool porColumnas = true;
        internal event EventHandler Cambiado;
        public bool ProvideDataByColumns { get => porColumnas; set { porColumnas = value; Cambiado?.Invoke(this, EventArgs.Empty); } }
        public PivotChartFieldValuesProvideMode FieldValuesProvideMode { get; set; }
        public bool ProvideColumnCustomTotals { get; set; }
        public bool ProvideColumnGrandTotals { get; set; }
        public bool ProvideColumnTotals { get; set; }
        public bool ProvideRowCustomTotals { get; set; }
        public bool ProvideRowGrandTotals { get; set; }
        public bool ProvideRowTotals { get; set; }
    }

    public partial class PivotGridOptionsLayoutColumns
    {
        public bool StoreAllOptions { get; set; }
        public bool StoreAppearance { get; set; }
    }

    public partial class PivotGridOptionsLayout : OptionsLayoutBase
    {
        public PivotGridOptionsLayoutColumns Columns { get; } = new PivotGridOptionsLayoutColumns();
        public PivotGridResetOptions ResetOptions { get; set; }
        /// <summary>
        /// This and the other layout options are only stored here: SaveLayoutToStream always writes
        /// the same attributes for every field, whatever they say.
        /// </summary>
        public bool StoreAllOptions { get; set; }
        public bool StoreAppearance { get; set; }
        public bool StoreLayoutOptions { get; set; }
    }

    public partial class PivotGridOptionsFilterPopup
    {
        /// <summary>
        /// This is only stored here, where there is no filter popup; in DevExpress it lets the user
        /// switch a field's filter between including and excluding the checked values.
        /// </summary>
        public bool AllowFilterTypeChanging { get; set; }
    }

    /// <summary>The selected data cells: X/Right index the column values, Y/Bottom the row values.</summary>
    public partial class PivotGridCells
    {
        readonly PivotGridControl owner;
        internal PivotGridCells(PivotGridControl owner) { this.owner = owner; }
        public Rectangle Selection => owner.SeleccionCeldas();
    }

    public partial class PivotFieldValueHitInfo
    {
        internal PivotFieldValueHitInfo(PivotGridField field) { Field = field; }
        public PivotGridField Field { get; }
    }

    public partial class PivotGridHitInfo
    {
        internal PivotGridHitInfo(PivotFieldValueHitInfo valueInfo) { ValueInfo = valueInfo; }
        public PivotFieldValueHitInfo ValueInfo { get; }
    }

    public partial class PivotFieldEventArgs : EventArgs
    {
        public PivotFieldEventArgs(PivotGridField field) { Field = field; }
        public PivotGridField Field { get; }
    }
    public delegate void PivotFieldEventHandler(object sender, PivotFieldEventArgs e);

    public partial class PivotCellEventArgs : EventArgs
    {
        internal PivotCellEventArgs(int columnIndex, int rowIndex, PivotGridField dataField, object value)
        { ColumnIndex = columnIndex; RowIndex = rowIndex; DataField = dataField; Value = value; }
        public int ColumnIndex { get; }
        public int RowIndex { get; }
        public PivotGridField DataField { get; }
        public object Value { get; }
    }
    public delegate void PivotCellEventHandler(object sender, PivotCellEventArgs e);

    public partial class PivotCustomDrawFieldValueEventArgs : EventArgs
    {
        internal PivotCustomDrawFieldValueEventArgs(PivotGridField field, AppearanceObject appearance) { Field = field; Appearance = appearance; }
        public PivotGridField Field { get; }
        public AppearanceObject Appearance { get; }
    }
    public delegate void PivotCustomDrawFieldValueEventHandler(object sender, PivotCustomDrawFieldValueEventArgs e);

    public partial class PopupMenuShowingEventArgs : EventArgs
    {
        internal PopupMenuShowingEventArgs(PivotGridMenuType menuType, PivotGridHitInfo hitInfo, DXPopupMenu menu) { MenuType = menuType; HitInfo = hitInfo; Menu = menu; }
        public PivotGridMenuType MenuType { get; }
        public PivotGridHitInfo HitInfo { get; }
        public DXPopupMenu Menu { get; }
        public bool Allow { get; set; } = true;
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public partial class PivotGridMenuEventArgs : EventArgs
    {
        public PivotGridMenuEventArgs(PivotGridHitInfo hitInfo, DXPopupMenu menu) { HitInfo = hitInfo; Menu = menu; }
        public PivotGridHitInfo HitInfo { get; }
        public DXPopupMenu Menu { get; }
    }

    /// <summary>Lists the pivot's fields with their area, order and visibility to be changed by the user.</summary>
    public partial class PivotGridCustomizationForm : Form
    {
        PivotGridControl pivot;
        readonly DataGridView lista = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false };
        public PivotGridCustomizationForm()
        {
            Text = "Personalizar"; Size = new Size(420, 420); StartPosition = FormStartPosition.CenterParent;
            lista.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Campo", ReadOnly = true, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            lista.Columns.Add(new DataGridViewComboBoxColumn { HeaderText = "Área", DataSource = Enum.GetValues(typeof(PivotArea)), ValueType = typeof(PivotArea), Width = 100 });
            lista.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Orden", ValueType = typeof(int), Width = 50 });
            lista.Columns.Add(new DataGridViewCheckBoxColumn { HeaderText = "Visible", Width = 50 });
            Controls.Add(lista);
            Button aceptar = new Button { Text = "Aceptar", Dock = DockStyle.Bottom }; aceptar.Click += (s, e) => Close(); Controls.Add(aceptar);
        }

        /// <summary>Shows the fields of the pivot; on closing, their new area, order and visibility apply.</summary>
        public void ShowCustomization(PivotGridControl pivotGrid)
        {
            pivot = pivotGrid;
            lista.Rows.Clear();
            foreach (var f in pivot.Fields) lista.Rows[lista.Rows.Add(f.Titulo, f.Area, f.AreaIndex, f.Visible)].Tag = f;
            FormClosed -= Cerrado; FormClosed += Cerrado;
            if (!Visible) Show(pivot.FindForm());
        }
        /// <summary>
        /// Area, order and visibility change only when the form closes here; in DevExpress the
        /// field list moves a field as soon as it is dragged.
        /// </summary>
        void Cerrado(object sender, FormClosedEventArgs e)
        {
            lista.EndEdit();
            foreach (DataGridViewRow r in lista.Rows)
            {
                var f = (PivotGridField)r.Tag;
                f.Area = (PivotArea)r.Cells[1].Value;
                f.AreaIndex = Convert.ToInt32(r.Cells[2].Value ?? -1);
                f.Visible = Convert.ToBoolean(r.Cells[3].Value ?? false);
            }
            pivot.CerradaPersonalizacion();
        }
    }

    /// <summary>The pivot table: a DataGridView whose rows are the row-area values, whose columns are the
    /// column-area values times the data fields, and whose cells are the sums of the bound rows.</summary>
    public partial class PivotGridControl : DataGridView
    {
        object dataSource;
        readonly List<object[]> claveFila = new List<object[]>(), claveColumna = new List<object[]>();
        List<PivotGridField> camposFila = new List<PivotGridField>(), camposColumna = new List<PivotGridField>(), camposDato = new List<PivotGridField>();
        PivotGridCustomizationForm customizationForm;
        bool cargando;

        public PivotGridControl()
        {
            Fields = new PivotGridFieldCollection(this);
            Cells = new PivotGridCells(this);
            OptionsChartDataSource.Cambiado += (s, e) => Recalculado?.Invoke(this, EventArgs.Empty);
            ReadOnly = true; AllowUserToAddRows = false; AllowUserToDeleteRows = false; RowHeadersVisible = false;
            SelectionMode = DataGridViewSelectionMode.CellSelect;
            AutoGenerateColumns = false;
            base.CellDoubleClick += (s, e) => AlDobleClic(e);
            base.SelectionChanged += (s, e) => CellSelectionChanged?.Invoke(this, EventArgs.Empty);
            base.CellFormatting += (s, e) => AlFormatear(e);
        }

        public PivotGridFieldCollection Fields { get; }
        public PivotGridGroupCollection Groups { get; } = new PivotGridGroupCollection();
        public PivotGridFormatConditionCollection FormatConditions { get; } = new PivotGridFormatConditionCollection();
        public PivotGridOptionsChartDataSource OptionsChartDataSource { get; } = new PivotGridOptionsChartDataSource();
        public PivotGridOptionsLayout OptionsLayout { get; } = new PivotGridOptionsLayout();
        public PivotGridOptionsFilterPopup OptionsFilterPopup { get; } = new PivotGridOptionsFilterPopup();
        public PivotGridCells Cells { get; }
        public PivotGridCustomizationForm CustomizationForm => customizationForm == null || customizationForm.IsDisposed ? (customizationForm = new PivotGridCustomizationForm()) : customizationForm;

        public new object DataSource { get => dataSource; set { dataSource = value; Reaggregate(); } }

        public event PivotFieldEventHandler FieldUnboundExpressionChanged;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public new event PivotCellEventHandler CellDoubleClick;
        public event EventHandler CellSelectionChanged;
        public event PivotCustomDrawFieldValueEventHandler CustomDrawFieldValue;
        public event EventHandler HideCustomizationForm;

        public void RefreshData() { Reaggregate(); }
        public void BestFit() { AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells); }

        internal void BestFitField(PivotGridField field)
        {
            foreach (DataGridViewColumn c in Columns) if (c.Tag == field) c.Width = c.GetPreferredWidth(DataGridViewAutoSizeColumnMode.AllCells, true);
        }
        internal void CerradaPersonalizacion() { Reaggregate(); HideCustomizationForm?.Invoke(this, EventArgs.Empty); }

        /// <summary>The fields of one area in their order, without the hidden ones and those collapsed in a group.</summary>
        public List<PivotGridField> GetFieldsByArea(PivotArea area)
        {
            var campos = Fields.Where(f => f.Visible && f.Area == area).OrderBy(f => f.AreaIndex < 0 ? int.MaxValue : f.AreaIndex).ToList();
            var ocultos = new HashSet<PivotGridField>();
            foreach (var f in campos)
                if (f.Group != null && !f.ExpandedInFieldsGroup)
                    foreach (var g in f.Group.Fields.SkipWhile(x => x != f).Skip(1)) ocultos.Add(g);
            campos.RemoveAll(ocultos.Contains);
            return campos;
        }

        /// <summary>The value of a row-area field in row <paramref name="index"/>, or of a column-area field in column value <paramref name="index"/>.</summary>
        public object GetFieldValue(PivotGridField field, int index)
        {
            int i = camposFila.IndexOf(field);
            if (i >= 0) return index >= 0 && index < claveFila.Count ? claveFila[index][i] : null;
            i = camposColumna.IndexOf(field);
            if (i >= 0) return index >= 0 && index < claveColumna.Count ? claveColumna[index][i] : null;
            return null;
        }

        internal Rectangle SeleccionCeldas()
        {
            int minX = int.MaxValue, minY = int.MaxValue, maxX = -1, maxY = -1, datos = Math.Max(1, camposDato.Count);
            foreach (DataGridViewCell c in SelectedCells)
            {
                int col = c.ColumnIndex - camposFila.Count;
                if (col < 0 || c.RowIndex >= claveFila.Count) continue;
                int x = col / datos;
                if (x >= claveColumna.Count) continue;
                minX = Math.Min(minX, x); maxX = Math.Max(maxX, x); minY = Math.Min(minY, c.RowIndex); maxY = Math.Max(maxY, c.RowIndex);
            }
            return maxX < 0 ? Rectangle.Empty : Rectangle.FromLTRB(minX, minY, maxX + 1, maxY + 1);
        }

        // ---- aggregation ----
        IList Filas()
        {
            object src = dataSource;
            if (src is DevExpress.XtraGrid.Views.Base.ColumnView v) src = v.GridControl?.DataSource;
            if (src == null) return null;
            return ListBindingHelper.GetList(src) as IList;
        }

        internal object Valor(object fila, PivotGridField f, PropertyDescriptorCollection props)
        {
            if (f.IsUnbound)
            {
                var op = CriteriaOperator.Parse(f.UnboundExpression);
                object v;
                try { v = op?.Evaluate(n => { var g = Fields.FirstOrDefault(x => x.Name == n || x.FieldName == n || x.UnboundFieldName == n); return g != null && g != f ? Valor(fila, g, props) : props.Find(n, true)?.GetValue(fila); }); }
                catch (Exception) { v = null; }
                return v;
            }
            var p = props.Find(f.FieldName ?? "", true);
            return p?.GetValue(fila);
        }

        static string Clave(object[] valores) => string.Join("\u0001", valores.Select(v => Convert.ToString(v, CultureInfo.InvariantCulture)));

        internal void Reaggregate()
        {
            if (cargando) return;
            camposFila = GetFieldsByArea(PivotArea.RowArea);
            camposColumna = GetFieldsByArea(PivotArea.ColumnArea);
            // Only the row, column and data areas take part here, so a field in the filter area
            // filters out no rows; in DevExpress the rows are first narrowed by each field's
            // filter values.
            camposDato = GetFieldsByArea(PivotArea.DataArea);
            claveFila.Clear(); claveColumna.Clear();
            var sumas = new Dictionary<string, decimal?[]>();
            IList filas = Filas();
            var indFila = new Dictionary<string, int>(); var indCol = new Dictionary<string, int>();
            if (filas != null && filas.Count > 0)
            {
                PropertyDescriptorCollection props = filas is ITypedList tl ? tl.GetItemProperties(null) : ListBindingHelper.GetListItemProperties(filas);
                foreach (object fila in filas)
                {
                    object[] kf = camposFila.Select(f => Valor(fila, f, props)).ToArray();
                    object[] kc = camposColumna.Select(f => Valor(fila, f, props)).ToArray();
                    string sf = Clave(kf), sc = Clave(kc);
                    if (!indFila.ContainsKey(sf)) { indFila[sf] = claveFila.Count; claveFila.Add(kf); }
                    if (!indCol.ContainsKey(sc)) { indCol[sc] = claveColumna.Count; claveColumna.Add(kc); }
                    string k = sf + "\u0002" + sc;
                    if (!sumas.TryGetValue(k, out var acum)) sumas[k] = acum = new decimal?[camposDato.Count];
                    for (int d = 0; d < camposDato.Count; d++)
                    {
                        object v = Valor(fila, camposDato[d], props);
                        if (v == null || v is DBNull) continue;
                        try { acum[d] = (acum[d] ?? 0) + Convert.ToDecimal(v, CultureInfo.CurrentCulture); } catch (Exception) { }
                    }
                }
            }
            Comparison<object[]> orden = (a, b) => { for (int i = 0; i < a.Length; i++) { int c = CriteriaValues.Compare(a[i], b[i]); if (c != 0) return c; } return 0; };
            var filasOrden = claveFila.ToList(); filasOrden.Sort(orden); claveFila.Clear(); claveFila.AddRange(filasOrden);
            var colsOrden = claveColumna.ToList(); colsOrden.Sort(orden); claveColumna.Clear(); claveColumna.AddRange(colsOrden);
            this.sumas = sumas;
            Pintar(sumas);
            Recalculado?.Invoke(this, EventArgs.Empty);
        }

        Dictionary<string, decimal?[]> sumas = new Dictionary<string, decimal?[]>();
        internal event EventHandler Recalculado;

        /// <summary>The cells as chart rows: with ProvideDataByColumns the column values name the series and
        /// the row values are the arguments (the other way round otherwise); one row per value of the first data field.</summary>
        internal DataTable DatosGrafico()
        {
            var t = new DataTable();
            t.Columns.Add("Series", typeof(string)); t.Columns.Add("Arguments", typeof(string)); t.Columns.Add("Values", typeof(decimal));
            if (camposDato.Count == 0) return t;
            bool texto = OptionsChartDataSource.FieldValuesProvideMode == PivotChartFieldValuesProvideMode.DisplayText;
            Func<object[], List<PivotGridField>, string> nombre = (k, campos) => string.Join(" | ", k.Select((v, i) => texto ? campos[i].ValueFormat.GetDisplayText(v) : Convert.ToString(v, CultureInfo.CurrentCulture)));
            foreach (var kf in claveFila)
                foreach (var kc in claveColumna)
                {
                    if (!sumas.TryGetValue(Clave(kf) + "\u0002" + Clave(kc), out var acum) || acum[0] == null) continue;
                    string fila = camposFila.Count == 0 ? camposDato[0].Titulo : nombre(kf, camposFila);
                    string col = camposColumna.Count == 0 ? camposDato[0].Titulo : nombre(kc, camposColumna);
                    if (OptionsChartDataSource.ProvideDataByColumns) t.Rows.Add(col, fila, acum[0]); else t.Rows.Add(fila, col, acum[0]);
                }
            return t;
        }

        void Pintar(Dictionary<string, decimal?[]> sumas)
        {
            Rows.Clear(); Columns.Clear();
            foreach (var f in camposFila) Columns.Add(new DataGridViewTextBoxColumn { HeaderText = f.Titulo, Tag = f, Width = f.Width, Frozen = true });
            bool conColumnas = camposColumna.Count > 0;
            foreach (var kc in claveColumna)
                foreach (var d in camposDato)
                    Columns.Add(new DataGridViewTextBoxColumn { HeaderText = conColumnas ? string.Join(" / ", kc.Select((v, i) => camposColumna[i].ValueFormat.GetDisplayText(v))) + (camposDato.Count > 1 ? " - " + d.Titulo : "") : d.Titulo, Tag = d, Width = d.Width, ValueType = typeof(decimal) });
            if (conColumnas) foreach (var d in camposDato) Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Total " + d.Titulo, Tag = d, Width = d.Width, ValueType = typeof(decimal) });
            if (camposFila.Count == 0 && Columns.Count == 0) return;
            var total = new decimal?[Columns.Count];
            var acumulado = new decimal?[Columns.Count];
            foreach (var kf in claveFila)
            {
                var celdas = new object[Columns.Count];
                for (int i = 0; i < camposFila.Count; i++) celdas[i] = kf[i];
                int col = camposFila.Count;
                var totalFila = new decimal?[camposDato.Count];
                foreach (var kc in claveColumna)
                {
                    sumas.TryGetValue(Clave(kf) + "\u0002" + Clave(kc), out var acum);
                    for (int d = 0; d < camposDato.Count; d++, col++)
                    {
                        decimal? v = acum?[d];
                        if (camposColumna.Any(f => f.RunningTotal) || camposFila.Any(f => f.RunningTotal)) { acumulado[col] = (acumulado[col] ?? 0) + (v ?? 0); v = acum == null && acumulado[col] == 0 ? null : acumulado[col]; }
                        celdas[col] = v;
                        if (acum?[d] != null) { totalFila[d] = (totalFila[d] ?? 0) + acum[d]; total[col] = (total[col] ?? 0) + acum[d]; }
                    }
                }
                if (conColumnas) for (int d = 0; d < camposDato.Count; d++, col++) { celdas[col] = totalFila[d]; if (totalFila[d] != null) total[col] = (total[col] ?? 0) + totalFila[d]; }
                Rows.Add(celdas);
            }
            if (claveFila.Count > 0 && camposFila.Count > 0)
            {
                var celdas = new object[Columns.Count];
                celdas[0] = "Total general";
                for (int i = camposFila.Count; i < Columns.Count; i++) celdas[i] = total[i];
                int r = Rows.Add(celdas);
                Rows[r].DefaultCellStyle.Font = new Font(Font, FontStyle.Bold);
            }
        }

        void AlFormatear(DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0 || !(Columns[e.ColumnIndex].Tag is PivotGridField f)) return;
            bool cabecera = e.ColumnIndex < camposFila.Count;
            bool esTotal = e.RowIndex >= claveFila.Count || (!cabecera && camposColumna.Count > 0 && e.ColumnIndex >= Columns.Count - camposDato.Count);
            if (cabecera)
            {
                if (e.Value is string && e.RowIndex >= claveFila.Count) return;
                e.Value = f.ValueFormat.GetDisplayText(e.Value); e.FormattingApplied = true;
                if (CustomDrawFieldValue != null)
                {
                    var ap = new AppearanceObject { Font = e.CellStyle.Font ?? Font };
                    CustomDrawFieldValue(this, new PivotCustomDrawFieldValueEventArgs(f, ap));
                    ap.ApplyTo(e.CellStyle);
                }
                return;
            }
            FormatInfo formato = esTotal && !f.TotalCellFormat.IsEmpty ? f.TotalCellFormat : f.CellFormat;
            foreach (var fc in FormatConditions) if (fc.Fits(f, e.Value)) fc.Appearance.ApplyTo(e.CellStyle);
            e.Value = formato.IsEmpty ? Convert.ToString(e.Value, CultureInfo.CurrentCulture) : formato.GetDisplayText(e.Value);
            e.FormattingApplied = true;
        }

        void AlDobleClic(DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < camposFila.Count || e.RowIndex < 0) return;
            int datos = Math.Max(1, camposDato.Count), col = e.ColumnIndex - camposFila.Count;
            CellDoubleClick?.Invoke(this, new PivotCellEventArgs(col / datos, e.RowIndex, Columns[e.ColumnIndex].Tag as PivotGridField, this[e.ColumnIndex, e.RowIndex].Value));
        }

        /// <summary>The field whose value or caption is under the point.</summary>
        public PivotGridHitInfo CalcHitInfo(Point point)
        {
            var h = HitTest(point.X, point.Y);
            PivotGridField f = h.ColumnIndex >= 0 && h.ColumnIndex < Columns.Count ? Columns[h.ColumnIndex].Tag as PivotGridField : null;
            bool valor = f != null && (h.Type == DataGridViewHitTestType.ColumnHeader || h.ColumnIndex < camposFila.Count);
            return new PivotGridHitInfo(valor ? new PivotFieldValueHitInfo(f) : null);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button == MouseButtons.Right && HitTest(e.X, e.Y).Type == DataGridViewHitTestType.None) { MenuAreaCampos(e.Location); return; }
            if (e.Button != MouseButtons.Right || PopupMenuShowing == null) return;
            var h = HitTest(e.X, e.Y);
            var hit = CalcHitInfo(e.Location);
            var tipo = h.Type == DataGridViewHitTestType.ColumnHeader || h.ColumnIndex < camposFila.Count ? PivotGridMenuType.FieldValue : PivotGridMenuType.Cell;
            if (tipo == PivotGridMenuType.Cell && h.ColumnIndex >= 0 && Columns[h.ColumnIndex].Tag is PivotGridField d) hit = new PivotGridHitInfo(new PivotFieldValueHitInfo(d));
            var menu = new DXPopupMenu();
            var args = new PopupMenuShowingEventArgs(tipo, hit, menu);
            PopupMenuShowing(this, args);
            if (args.Allow && menu.Items.Count > 0) menu.ShowPopup(this, e.Location);
        }

        /// <summary>Lets the user type the field's expression; on OK the field takes it and the pivot is recalculated.</summary>
        public void ShowUnboundExpressionEditor(PivotGridField field)
        {
            // A plain multi-line text box stands in for the expression editor here; DevExpress
            // opens its Expression Editor with lists of fields, functions and operators.
            using (var f = new Form { Text = "Expresión - " + field.Titulo, Size = new Size(480, 200), StartPosition = FormStartPosition.CenterParent, FormBorderStyle = FormBorderStyle.FixedDialog, MinimizeBox = false, MaximizeBox = false })
            {
                var texto = new TextBox { Multiline = true, Dock = DockStyle.Fill, Text = field.UnboundExpression };
                var botones = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 34 };
                var ok = new Button { Text = "Aceptar", DialogResult = DialogResult.OK };
                botones.Controls.Add(new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel }); botones.Controls.Add(ok);
                f.Controls.Add(texto); f.Controls.Add(botones); f.AcceptButton = ok;
                if (f.ShowDialog(FindForm()) != DialogResult.OK || texto.Text == field.UnboundExpression) return;
                field.UnboundExpression = texto.Text;
                if (field.UnboundType == UnboundColumnType.Bound) field.UnboundType = UnboundColumnType.Decimal;
            }
            Reaggregate();
            FieldUnboundExpressionChanged?.Invoke(this, new PivotFieldEventArgs(field));
        }

        // ---- layout ----
        public void SaveLayoutToStream(Stream stream)
        {
            var doc = new XmlDocument();
            var root = doc.CreateElement("PivotGrid"); doc.AppendChild(root);
            foreach (var f in Fields)
            {
                var e = doc.CreateElement("Field");
                e.SetAttribute("Name", f.Name); e.SetAttribute("FieldName", f.FieldName); e.SetAttribute("Caption", f.Caption);
                e.SetAttribute("Area", f.Area.ToString()); e.SetAttribute("AreaIndex", f.AreaIndex.ToString(CultureInfo.InvariantCulture));
                e.SetAttribute("Visible", f.Visible ? "1" : "0"); e.SetAttribute("Width", f.Width.ToString(CultureInfo.InvariantCulture));
                e.SetAttribute("UnboundType", f.UnboundType.ToString()); e.SetAttribute("UnboundExpression", f.UnboundExpression ?? "");
                e.SetAttribute("FormatType", f.CellFormat.FormatType.ToString()); e.SetAttribute("FormatString", f.CellFormat.FormatString ?? "");
                root.AppendChild(e);
            }
            doc.Save(stream);
        }
        /// <summary>
        /// The options argument is ignored here and every field is written with the same
        /// attributes; in DevExpress it chooses which parts of the layout are stored.
        /// </summary>
        public void SaveLayoutToStream(Stream stream, OptionsLayoutBase options) { SaveLayoutToStream(stream); }
        public void SaveLayoutToXml(string path) { using (var f = File.Create(path)) SaveLayoutToStream(f); }
        public void SaveLayoutToXml(string path, OptionsLayoutBase options) { SaveLayoutToXml(path); }

        /// <summary>Reads back what SaveLayoutToStream wrote; a field the pivot lacks (an added formula) is created.</summary>
        public void RestoreLayoutFromStream(Stream stream)
        {
            if (stream == null) return;
            var doc = new XmlDocument();
            try { doc.Load(stream); } catch (XmlException) { return; }
            if (doc.DocumentElement == null || doc.DocumentElement.Name != "PivotGrid") return;
            cargando = true;
            try
            {
                foreach (XmlElement e in doc.DocumentElement.GetElementsByTagName("Field"))
                {
                    string nombre = e.GetAttribute("Name");
                    var f = Fields.FirstOrDefault(x => x.Name == nombre && nombre != "") ?? Fields.FirstOrDefault(x => nombre == "" && x.FieldName == e.GetAttribute("FieldName"));
                    if (f == null) { f = new PivotGridField { Name = nombre, FieldName = e.GetAttribute("FieldName") }; Fields.Add(f); }
                    f.Caption = e.GetAttribute("Caption");
                    if (Enum.TryParse(e.GetAttribute("Area"), out PivotArea a)) f.Area = a;
                    if (int.TryParse(e.GetAttribute("AreaIndex"), out int ai)) f.AreaIndex = ai;
                    f.Visible = e.GetAttribute("Visible") == "1";
                    if (int.TryParse(e.GetAttribute("Width"), out int w)) f.Width = w;
                    if (Enum.TryParse(e.GetAttribute("UnboundType"), out UnboundColumnType ut)) f.UnboundType = ut;
                    f.UnboundExpression = e.GetAttribute("UnboundExpression");
                    if (Enum.TryParse(e.GetAttribute("FormatType"), out FormatType ft)) f.CellFormat.FormatType = ft;
                    if (e.HasAttribute("FormatString")) f.CellFormat.FormatString = e.GetAttribute("FormatString");
                }
            }
            finally { cargando = false; }
            Reaggregate();
        }
        /// <summary>
        /// The options argument is ignored here, as on saving; in DevExpress it chooses which parts
        /// of the layout are read back.
        /// </summary>
        public void RestoreLayoutFromStream(Stream stream, OptionsLayoutBase options) { RestoreLayoutFromStream(stream); }
        public void RestoreLayoutFromXml(string path) { if (File.Exists(path)) using (var f = File.OpenRead(path)) RestoreLayoutFromStream(f); }

        // ---- export and print ----
        List<string[]> Tabla()
        {
            var filas = new List<string[]> { Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText).ToArray() };
            foreach (DataGridViewRow r in Rows)
                filas.Add(r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.FormattedValue, CultureInfo.CurrentCulture)).ToArray());
            return filas;
        }

        /// <summary>Writes the shown table as tab-separated text, the form a spreadsheet opens.</summary>
        public void ExportToXls(string path)
        {
            // This writes UTF-8 tab-separated text under whatever path is given, with cells taken
            // as their formatted values; in DevExpress, ExportToXls writes a binary Excel workbook
            // with the pivot's layout and formatting.
            var sb = new StringBuilder();
            foreach (var fila in Tabla()) sb.AppendLine(string.Join("\t", fila.Select(t => (t ?? "").Replace("\t", " "))));
            File.WriteAllText(path, sb.ToString(), Encoding.UTF8);
        }

        public void ShowPrintPreview() { DevExpress.XtraPrinting.TablaImpresa.Mostrar(Tabla(), Font, true); }
    }
}
