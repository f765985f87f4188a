/*
 * Shows each supplier's purchases, payments and pending balance in a read-only grid with an
 * auto-filter row. InitializeComponent builds the grid and its six fixed columns. Load then calls
 * CargarSaldos, which loads the balance view sorted by supplier code and binds the collection.
 * Pressing Escape in the grid closes the form.
 */
using System;
using System.Windows.Forms;
using BusinessObjects;
using EntitySpaces.Interfaces;

namespace galriVik.Proveedores
{
    /// <summary>
    /// Saldo de proveedores / acreedores (ERP_VISTA_SALDOPROVEEDORES), abierto desde Compras / Gastos > Saldo de Proveedores /
    /// Acreedores: por proveedor, lo comprado, lo pagado y lo pendiente, con el filtro de fila de la rejilla.
    /// </summary>
    public class frmListadoSaldoProveedores : ControlFormulario.FormBase
    {
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

        public frmListadoSaldoProveedores()
        {
            InitializeComponent();
            this.Load += delegate { CargarSaldos(); };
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
                Columna("ProveedorCodigo", "Código", 0), Columna("ProveedorRazonSocial", "Razón social", 1),
                Columna("TotalCompras", "Total compras", 2), Columna("TotalPagos", "Total pagos", 3),
                Columna("SaldoPendiente", "Saldo pendiente", 4), Columna("VencimientosPendientes", "Vencimientos pendientes", 5) });
            this.gridControl1.KeyDown += delegate (object sender, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Escape) this.Close();
            };
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.ClientSize = new System.Drawing.Size(900, 550);
            this.Name = "frmListadoSaldoProveedores";
            this.Titulo = "Saldo de Proveedores / Acreedores";
        }

        private static DevExpress.XtraGrid.Columns.GridColumn Columna(string campo, string titulo, int indice)
        {
            DevExpress.XtraGrid.Columns.GridColumn c = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = campo, Caption = titulo, Name = "col" + campo, Visible = true, VisibleIndex = indice };
            // Columns from index 2 on get the n2 numeric format, two decimals with group
            // separators, while the code and name at 0 and 1 keep the default display.
            if (indice > 1)
            {
                c.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                c.DisplayFormat.FormatString = "n2";
            }
            return c;
        }

        /// <summary>Carga el saldo de cada proveedor, por código.</summary>
        public void CargarSaldos()
        {
            ErpVistaSaldoproveedoresCollection col = new ErpVistaSaldoproveedoresCollection();
            ErpVistaSaldoproveedoresQuery q = (ErpVistaSaldoproveedoresQuery)col.Query;
            q.OrderBy(q.ProveedorCodigo.Ascending);
            ((esDynamicQuery)q).Load();
            // Each call builds a new collection and replaces the data source, so calling this
            // public method again reloads the balances.
            this.gridControl1.DataSource = col;
        }
    }
}
