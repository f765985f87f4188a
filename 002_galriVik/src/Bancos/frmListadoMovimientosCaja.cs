/*
 * A base form lists cash movements in a read-only grid, with the newest creation time first.
 * Subclasses narrow the set by overriding Filtra, which CargarMovimientos calls before ordering
 * and loading. Loading happens on Load and again on the refresh key, and each load builds a new
 * collection and rebinds the grid. The three subclasses set a name and a title and add one Where
 * each: bank origin present, type equal to treasury, or employee present.
 */
using System;
using System.Windows.Forms;
using BusinessObjects;
using EntitySpaces.Interfaces;

namespace galriVik.Bancos
{
    /// <summary>
    /// Base de los listados de movimientos de caja y bancos (ERP_MOVIMIENTO_CAJA) de los menús de
    /// Tesorería y Empleados: los movimientos que cada listado elige, los más recientes primero,
    /// con el filtro de fila de la rejilla. Los movimientos se crean desde caja (frmGenMovimiento).
    /// </summary>
    public class frmListadoMovimientosCaja : ControlFormulario.FormBase
    {
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

        public frmListadoMovimientosCaja()
        {
            InitializeComponent();
            // The query runs when the form is shown, not when it is constructed.
            this.Load += delegate { CargarMovimientos(); };
        }

        private void InitializeComponent()
        {
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.Name = "gridControl1";
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                Columna("MovCajaFecha", "Fecha", 0), Columna("MovCajaHora", "Hora", 1),
                Columna("MovCajaObservacion", "Concepto", 2), Columna("MovCajaCantidad", "Importe", 3),
                Columna("MovCajaDoc", "Documento", 4), Columna("MovCajaCodCliente", "Cliente", 5),
                Columna("MovCajaCodProveedor", "Proveedor", 6), Columna("MovCajaEmpleado", "Empleado", 7),
                Columna("MovcajaBancoOrig", "Banco", 8), Columna("MovCajaCodCajero", "Cajero", 9) });
            this.gridControl1.KeyDown += delegate (object sender, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Escape) this.Close();
                else if (e.KeyCode == ControlFormulario.KeyData.trefrescar) CargarMovimientos();
            };
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.ClientSize = new System.Drawing.Size(1000, 550);
        }

        private static DevExpress.XtraGrid.Columns.GridColumn Columna(string campo, string titulo, int indice)
        {
            return new DevExpress.XtraGrid.Columns.GridColumn { FieldName = campo, Caption = titulo, Name = "col" + campo, Visible = true, VisibleIndex = indice };
        }

        /// <summary>Los movimientos que muestra el listado; este, todos.</summary>
        protected virtual void Filtra(ErpMovimientoCajaQuery q) { }

        public void CargarMovimientos()
        {
            ErpMovimientoCajaCollection col = new ErpMovimientoCajaCollection();
            ErpMovimientoCajaQuery q = (ErpMovimientoCajaQuery)col.Query;
            // Filtra gets a new query on every load, so conditions never pile up across refreshes.
            Filtra(q);
            q.OrderBy(q.MovCajaFCreacion.Descending);
            ((esDynamicQuery)q).Load();
            this.gridControl1.DataSource = col;
        }
    }

    /// <summary>Extracto bancario (Tesorería > Extracto Bancario): los movimientos con banco.</summary>
    public class FrmExtractoBanco : frmListadoMovimientosCaja
    {
        public FrmExtractoBanco()
        {
            this.Name = "FrmExtractoBanco";
            this.Titulo = "Extracto Bancario";
        }

        protected override void Filtra(ErpMovimientoCajaQuery q) { q.Where(q.MovcajaBancoOrig.IsNotNull()); }
    }
}

namespace galriVik.Tesoreria
{
    /// <summary>Apuntes de tesorería (Tesorería > Apuntes de Tesorería): los movimientos de tipo tesorería.</summary>
    public class frmMovimientosTesoreria : galriVik.Bancos.frmListadoMovimientosCaja
    {
        public frmMovimientosTesoreria()
        {
            this.Name = "frmMovimientosTesoreria";
            this.Titulo = "Apuntes de Tesorería";
        }

        /// <summary>
        /// Compares the stored type with the treasury enum value converted to int.
        /// </summary>
        protected override void Filtra(ErpMovimientoCajaQuery q) { q.Where(q.MovCajaTipo == (int)TiendaComun.Enumerados.AlContadoTipo.tesoreria); }
    }

    /// <summary>Movimientos de empleados (Empleados > Movimientos Empleados): los movimientos con empleado.</summary>
    public class frmListadoMovimientosEmpleados : galriVik.Bancos.frmListadoMovimientosCaja
    {
        public frmListadoMovimientosEmpleados()
        {
            this.Name = "frmListadoMovimientosEmpleados";
            this.Titulo = "Movimientos Empleados";
        }

        protected override void Filtra(ErpMovimientoCajaQuery q) { q.Where(q.MovCajaEmpleado.IsNotNull()); }
    }
}
