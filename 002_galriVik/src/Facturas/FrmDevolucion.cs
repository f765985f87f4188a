/*
 * Shows a sale's lines in a grid where only the Devolver tick and the A devolver quantity are
 * editable. One constructor loads the view's lines by invoice or delivery-note id and clears every
 * selection. The other takes a prepared return with its per-line dictionaries, keeping the empty
 * defaults for any passed as null. The Load handler pushes the fields into the controls, and
 * Aceptar validates and recalculates the ticked lines, then copies the controls back into the
 * fields before answering OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BusinessObjects;
using TiendaComun;
using TiendaNegocio;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Facturas
{
    /// <summary>
    /// Elección de las líneas a devolver de una venta (ERP_VISTA_DEVOLUCION), abierta al rectificar
    /// una factura (tipo 1: id de factura) o devolver un ticket o albarán del TPV (tipo 0: id de
    /// albarán), o con una devolución ya preparada: cada línea con lo vendido, lo ya devuelto y lo
    /// pendiente; se marca la línea y la cantidad a devolver (no más de lo pendiente), el concepto,
    /// el tipo de rectificación (R1 a R5) y el modo (devolución de ticket, de cliente o factura
    /// rectificativa). Al aceptar, devolucion lleva las líneas con su cantidad y sus totales
    /// recalculados; las series, lotes, desgloses y suborden de cada línea vuelven en los
    /// diccionarios que se le dieron (vacíos si no se le dio ninguno).
    /// </summary>
    public class FrmDevolucion : ControlFormulario.FormBase
    {
        /// <summary>
        /// Bound to the grid, so edits to Seleccionado and Seleccionada land directly on these line
        /// objects; callers read it after an OK result.
        /// </summary>
        public ErpVistaDevolucionCollection devolucion = new ErpVistaDevolucionCollection();
        public string concepto = "";
        /// <summary>
        /// Index into the R1–R5 list: 0 is R1 and 4 is R5.
        /// </summary>
        public int tipo_retifica = 0;
        /// <summary>
        /// Index into the three modes: 0 is ticket return, 1 is customer return, 2 is corrective
        /// invoice.
        /// </summary>
        public int modo = 0;
        /// <summary>
        /// Keyed by line, as are the next five dictionaries; this form only stores them and never
        /// changes their contents.
        /// </summary>
        public Dictionary<ErpVistaDevolucion, Dictionary<string, bool>> Linea_series = new Dictionary<ErpVistaDevolucion, Dictionary<string, bool>>();
        public Dictionary<ErpVistaDevolucion, List<Lotes>> lineas_lotes = new Dictionary<ErpVistaDevolucion, List<Lotes>>();
        public Dictionary<ErpVistaDevolucion, ErpMovimientosComponentesCollection> desglose = new Dictionary<ErpVistaDevolucion, ErpMovimientosComponentesCollection>();
        public Dictionary<ErpVistaDevolucion, Dictionary<int, List<string>>> seleccionados_desglose = new Dictionary<ErpVistaDevolucion, Dictionary<int, List<string>>>();
        public Dictionary<ErpVistaDevolucion, Dictionary<int, List<Lotes>>> seleccionados_lotes = new Dictionary<ErpVistaDevolucion, Dictionary<int, List<Lotes>>>();
        public Dictionary<ErpVistaDevolucion, ErpSubOrdenTrabajo> sub_ordenes = new Dictionary<ErpVistaDevolucion, ErpSubOrdenTrabajo>();
        /// <summary>
        /// Keyed by sub-order rather than by line; it is reached through sub_ordenes.
        /// </summary>
        public Dictionary<ErpSubOrdenTrabajo, ErpConsumoSubOrdenCollection> suborden_consumo = new Dictionary<ErpSubOrdenTrabajo, ErpConsumoSubOrdenCollection>();

        private ToolStrip barra;
        private TextBox txtConcepto;
        private ComboBox cmbTipoRectifica;
        private ComboBox cmbModo;
        private FlowLayoutPanel panelDatos;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

        /// <summary>Las líneas pendientes de devolver de la factura (tipo 1) o del albarán (tipo 0) id.</summary>
        public FrmDevolucion(int id, int tipo)
        {
            InitializeComponent();
            // Type 1 filters by IdFac and orders by Orderfac; any other type filters by Id and
            // orders by Orden.
            if (tipo == 1)
            {
                devolucion.Query.Where(devolucion.Query.IdFac == id);
                devolucion.Query.OrderBy(devolucion.Query.Orderfac.Ascending);
            }
            else
            {
                devolucion.Query.Where(devolucion.Query.Id == id);
                devolucion.Query.OrderBy(devolucion.Query.Orden.Ascending);
            }
            devolucion.Query.Load();
            // Every line starts unticked with zero to return, so only lines the user marks are
            // processed by Aceptar.
            foreach (ErpVistaDevolucion linea in devolucion)
            {
                linea.Seleccionado = false;
                linea.Seleccionada = 0;
            }
        }

        /// <summary>Una devolución ya preparada, para cambiar sus líneas, concepto y tipo.</summary>
        public FrmDevolucion(ErpVistaDevolucionCollection devoluciones, string _concepto,
            Dictionary<ErpVistaDevolucion, Dictionary<string, bool>> _Linea_series,
            Dictionary<ErpVistaDevolucion, List<Lotes>> _lineas_lotes,
            Dictionary<ErpVistaDevolucion, ErpMovimientosComponentesCollection> _desglose,
            Dictionary<ErpVistaDevolucion, Dictionary<int, List<string>>> _seleccionados_desglose,
            Dictionary<ErpVistaDevolucion, Dictionary<int, List<Lotes>>> _seleccionados_lotes,
            Dictionary<ErpVistaDevolucion, ErpSubOrdenTrabajo> _sub_ordenes,
            Dictionary<ErpSubOrdenTrabajo, ErpConsumoSubOrdenCollection> _suborden_consumo,
            int _tipo_retifica)
        {
            InitializeComponent();
            // The reference is kept as given, so grid edits change the caller's own line objects.
            devolucion = devoluciones;
            concepto = _concepto ?? "";
            // A null argument keeps the empty dictionary from the field initializer.
            Linea_series = _Linea_series ?? Linea_series;
            lineas_lotes = _lineas_lotes ?? lineas_lotes;
            desglose = _desglose ?? desglose;
            seleccionados_desglose = _seleccionados_desglose ?? seleccionados_desglose;
            seleccionados_lotes = _seleccionados_lotes ?? seleccionados_lotes;
            sub_ordenes = _sub_ordenes ?? sub_ordenes;
            suborden_consumo = _suborden_consumo ?? suborden_consumo;
            // modo is not a parameter, so it keeps its default of 0 unless the caller sets it
            // before Load.
            tipo_retifica = _tipo_retifica;
        }

        /// <summary>
        /// Builds the bar, the data row and a ten-column grid. Fields reach the controls only in
        /// Load, so a caller can still set them between construction and showing; an out-of-range
        /// index selects the first item.
        /// </summary>
        private void InitializeComponent()
        {
            this.barra = new ToolStrip();
            this.txtConcepto = new TextBox();
            this.cmbTipoRectifica = new ComboBox();
            this.cmbModo = new ComboBox();
            this.panelDatos = new FlowLayoutPanel();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.barra.Items.Add("Aceptar", null, new EventHandler(this.bAceptar_Click));
            this.barra.Items.Add("Cancelar", null, delegate { this.DialogResult = DialogResult.Cancel; this.Close(); });
            this.txtConcepto.Width = 300;
            this.cmbTipoRectifica.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbTipoRectifica.Width = 260;
            this.cmbTipoRectifica.Items.AddRange(new object[] { "R1 Error fundado en derecho", "R2 Concurso de acreedores", "R3 Créditos incobrables", "R4 Resto", "R5 Facturas simplificadas" });
            this.cmbModo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbModo.Width = 200;
            this.cmbModo.Items.AddRange(new object[] { "Devolución de ticket", "Devolución de cliente", "Factura rectificativa" });
            this.panelDatos.Dock = DockStyle.Top;
            this.panelDatos.Height = 34;
            this.panelDatos.Controls.AddRange(new Control[] {
                new Label { Text = "Concepto", AutoSize = true }, this.txtConcepto,
                new Label { Text = "Tipo", AutoSize = true }, this.cmbTipoRectifica,
                new Label { Text = "Modo", AutoSize = true }, this.cmbModo });
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                Columna("Seleccionado", "Devolver", 0, true), Columna("Codigo", "Código", 1, false),
                Columna("Descripcion", "Descripción", 2, false), Columna("Cantidad", "Vendido", 3, false),
                Columna("Devuelto", "Devuelto", 4, false), Columna("Pendiente", "Pendiente", 5, false),
                Columna("Seleccionada", "A devolver", 6, true), Columna("TotalUnitario", "Precio", 7, false),
                Columna("Dto", "Dto.", 8, false), Columna("TotalLinea", "Total", 9, false) });
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Controls.Add(this.panelDatos);
            this.gradientPanel1.Controls.Add(this.barra);
            this.ClientSize = new System.Drawing.Size(1000, 500);
            this.Name = "FrmDevolucion";
            this.Titulo = "Devolución";
            this.Load += delegate
            {
                txtConcepto.Text = concepto;
                cmbTipoRectifica.SelectedIndex = tipo_retifica >= 0 && tipo_retifica < cmbTipoRectifica.Items.Count ? tipo_retifica : 0;
                cmbModo.SelectedIndex = modo >= 0 && modo < cmbModo.Items.Count ? modo : 0;
                gridControl1.DataSource = devolucion;
            };
        }

        /// <summary>
        /// Creates a visible column at the given position, editable only when editable is true.
        /// </summary>
        private static DevExpress.XtraGrid.Columns.GridColumn Columna(string campo, string titulo, int indice, bool editable)
        {
            DevExpress.XtraGrid.Columns.GridColumn c = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = campo, Caption = titulo, Name = "col" + campo, Visible = true, VisibleIndex = indice };
            c.OptionsColumn.AllowEdit = editable;
            return c;
        }

        private void bAceptar_Click(object sender, EventArgs e)
        {
            // Stops without changes if validation of the focused control fails.
            if (!base.Validate()) return;
            bool hay = false;
            foreach (ErpVistaDevolucion l in devolucion)
            {
                // Unticked lines are skipped, even when a quantity was typed.
                if (!l.Seleccionado.GetValueOrDefault()) continue;
                // A ticked line with zero quantity returns everything pending; e.g. Pendiente 3
                // sets Seleccionada to 3.
                if (l.Seleccionada.GetValueOrDefault() == 0) l.Seleccionada = l.Pendiente.GetValueOrDefault();
                // Compares absolute values, so with Pendiente −3 anything from −3 to 3 passes and
                // 4 is refused with the form left open. Lines before the refused one have already
                // been recalculated.
                if (Math.Abs(l.Seleccionada.GetValueOrDefault()) > Math.Abs(l.Pendiente.GetValueOrDefault()))
                {
                    mbox.msgbox("La cantidad a devolver de " + l.Codigo + " supera lo pendiente (" + l.Pendiente.GetValueOrDefault() + ")", false);
                    return;
                }
                // Recomputes the line's totals from the chosen quantity using
                // KeyData.Iva_Inc_Precios and EmpresaData.DECIMALES.
                l.RecalculaLinea(KeyData.Iva_Inc_Precios, EmpresaData.DECIMALES);
                hay = true;
            }
            // Reached when no line is ticked.
            if (!hay)
            {
                mbox.msgbox("No Existen Lineas Para Devolver", false);
                return;
            }
            // The fields change only on this success path; Cancelar leaves them as they were.
            concepto = txtConcepto.Text;
            tipo_retifica = cmbTipoRectifica.SelectedIndex;
            modo = cmbModo.SelectedIndex;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
