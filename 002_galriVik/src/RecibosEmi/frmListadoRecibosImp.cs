/*
 * Lists every customer receipt, latest date first, in a read-only grid with an auto-filter row.
 * InitializeComponent builds eleven fixed columns. Load then calls CargarRecibos, which loads
 * ERP_RECIBO and binds it. Escape closes the form, and the trefrescar key reloads the list.
 */
using System;
using System.Windows.Forms;
using BusinessObjects;
using EntitySpaces.Interfaces;

namespace galriVik.RecibosEmi
{
    /// <summary>
    /// Listado de recibos de clientes (ERP_RECIBO), abierto desde el menú Ventas > Listado de
    /// Recibos de Clientes y desde los vencimientos de clientes: los recibos emitidos, los más
    /// recientes primero, con su factura, cliente, importe, estado y remesa, y el filtro de fila de
    /// la rejilla.
    /// </summary>
    public class frmListadoRecibosImp : ControlFormulario.FormBase
    {
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

        public frmListadoRecibosImp()
        {
            InitializeComponent();
            this.Load += delegate { CargarRecibos(); };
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
                Columna("ReciboId", "Recibo", 0), Columna("ReciboFacturaSerie", "Serie", 1),
                Columna("ReciboFacturaNumero", "Factura", 2), Columna("ReciboFacturaEjercicio", "Ejercicio", 3),
                Columna("ReciboCodcli", "Cliente", 4), Columna("ReciboCliente", "Nombre", 5),
                Columna("ReciboFemision", "Vencimiento", 6), Columna("ReciboCantidad", "Importe", 7),
                Columna("ReciboPagado", "Pagado", 8), Columna("ReciboEstadoNombre", "Estado", 9),
                Columna("ReciboCodRemesa", "Remesa", 10) });
            this.gridControl1.KeyDown += delegate (object sender, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Escape) this.Close();
                else if (e.KeyCode == ControlFormulario.KeyData.trefrescar) CargarRecibos();
            };
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.ClientSize = new System.Drawing.Size(1000, 550);
            this.Name = "frmListadoRecibosImp";
            this.Titulo = "Listado de Recibos de Clientes";
        }

        private static DevExpress.XtraGrid.Columns.GridColumn Columna(string campo, string titulo, int indice)
        {
            return new DevExpress.XtraGrid.Columns.GridColumn { FieldName = campo, Caption = titulo, Name = "col" + campo, Visible = true, VisibleIndex = indice };
        }

        /// <summary>Carga los recibos, los de vencimiento más reciente primero.</summary>
        public void CargarRecibos()
        {
            ErpReciboCollection col = new ErpReciboCollection();
            ErpReciboQuery q = (ErpReciboQuery)col.Query;
            // ReciboFemision, shown in the grid under the caption Vencimiento, is also the sort
            // key, in descending order.
            q.OrderBy(q.ReciboFemision.Descending);
            ((esDynamicQuery)q).Load();
            // Each reload builds a fresh collection and replaces the data source, so a refresh
            // shows rows added since the form opened.
            this.gridControl1.DataSource = col;
        }
    }
}
