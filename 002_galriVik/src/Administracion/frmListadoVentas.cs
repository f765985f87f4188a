/*
 * Shows one till session's sales read-only in a grid built in code. The query runs on Load,
 * filtered only by the session id given to the constructor, with no sort order.
 */
using System;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.Administracion
{
    /// <summary>
    /// Ventas de una sesión de caja (ERP_ALBARAN_CLIENTE de albaranCliente_detallecaja_fk), abierto
    /// desde el detalle de la caja: serie, número, fecha, cliente e importe de cada venta.
    /// </summary>
    public class frmListadoVentas : ControlFormulario.FormBase
    {
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private readonly int idDetalleCaja;

        public frmListadoVentas(int iIdDetalleCaja)
        {
            // Stored before the grid is built and read only when Load calls Cargar.
            this.idDetalleCaja = iIdDetalleCaja;
            InitializeComponent();
            this.Load += delegate { Cargar(); };
        }

        /// <summary>
        /// The five columns are fixed and bound by field name, and Escape closes the form while the
        /// grid has focus.
        /// </summary>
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
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                Columna("AlbaranClienteSerie", "Serie", 0), Columna("AlbaranClienteNum", "Número", 1),
                Columna("AlbaranClienteFecha", "Fecha", 2), Columna("AlbaranClienteClirazonSocial", "Cliente", 3),
                Columna("AlbaranClienteImporte", "Importe", 4) });
            this.gridControl1.KeyDown += delegate (object sender, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Escape) this.Close();
            };
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.ClientSize = new System.Drawing.Size(700, 450);
            this.Name = "frmListadoVentas";
            this.Titulo = "Ventas de la caja";
        }

        private static DevExpress.XtraGrid.Columns.GridColumn Columna(string campo, string titulo, int indice)
        {
            return new DevExpress.XtraGrid.Columns.GridColumn { FieldName = campo, Caption = titulo, Name = "col" + campo, Visible = true, VisibleIndex = indice };
        }

        private void Cargar()
        {
            ErpAlbaranClienteCollection col = new ErpAlbaranClienteCollection();
            // Every sale whose detail-caja key equals the session id is listed; a session with no
            // sales gives an empty grid.
            col.Query.Where(col.Query.AlbaranClienteDetallecajaFk == idDetalleCaja);
            col.Query.Load();
            this.gridControl1.DataSource = col;
        }
    }
}
