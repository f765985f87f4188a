/*
 * Shows one article's stock per warehouse plus overall totals. The product code given to the
 * constructor is kept until Load, which looks up the description, fills a typed stock dataset for
 * the current year and a fixed period, rebuilds the grid columns from that dataset's column names,
 * and then fills three read-only boxes from a second, separate stock query. Pressing Escape in the
 * grid or in the real-stock box closes the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using TiendaDatos;

namespace galriVik.Productos
{
    public partial class FrmStockArticulo : Form
    {
        /// <summary>
        /// Product code to show; only read in the Load handler, so it must be set before the form
        /// is shown.
        /// </summary>
        private String producto="";

        /// <summary>
        /// With the empty default, Load runs both stock queries with an empty product code.
        /// </summary>
        public FrmStockArticulo(string _producto="")
        {
            InitializeComponent();
            producto = _producto;
        }
        private void mostrarStockProducto(string producto_codigo)
        {
            String almacen_codigo;
            String almacen_nom;
            String stockR;
            String stockV;
            String stockT;
            System.Data.DataSet ds = null;
            // This local hides the field of the same name; below, producto is the business object
            // and the code comes from producto_codigo.
            BusinessObjects.ErpProducto producto = new BusinessObjects.ErpProducto();
            producto.Query.Where(producto.Query.ProductoCodigo == producto_codigo);
            // The header label changes only when a product row loads; otherwise it keeps its
            // designer text.
            if (producto.Query.Load())
            {
                labelart.Text = producto.ProductoDescripcion;
            }

            ds = new StockAlmacenDS();

            // The year is passed as text, for example "2024", together with the shared period
            // constant and the product code.
            TiendaNegocio.ProdAlmacenCN.ObtenerStockAlmacen((StockAlmacenDS)ds, System.DateTime.Now.Year.ToString(), TiendaComun.Funciones.PERIODO_99, producto_codigo);

            // Column names come from the typed table, so the grid bindings follow the dataset
            // schema rather than literal strings.
            almacen_nom = ((StockAlmacenDS)ds).ERP_VISTA_STOCK_ALM.almacen_nombreColumn.ColumnName;
            stockR = ((StockAlmacenDS)ds).ERP_VISTA_STOCK_ALM.acumulado_stockRealColumn.ColumnName;
            almacen_codigo = ((StockAlmacenDS)ds).ERP_VISTA_STOCK_ALM.acumulado_codAlmacenColumn.ColumnName;
            stockV = ((StockAlmacenDS)ds).ERP_VISTA_STOCK_ALM.acumulado_StockVirtualColumn.ColumnName;
            stockT = ((StockAlmacenDS)ds).ERP_VISTA_STOCK_ALM.acumulado_StockDisponibleColumn.ColumnName;

            // Clearing drops all seven designer columns; with auto-generation off, only the four
            // columns added below are shown.
            dvstocks.AutoGenerateColumns = false;
            dvstocks.Columns.Clear();

            DataGridViewTextBoxColumn dataGridViewTextBoxColumn;

            dataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn.DataPropertyName = almacen_codigo;
            dataGridViewTextBoxColumn.HeaderText = "Cód. Alm.";
            dataGridViewTextBoxColumn.Name = almacen_codigo;
            dataGridViewTextBoxColumn.Width = 66;
            this.dvstocks.Columns.Add(dataGridViewTextBoxColumn);

            dataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn.DataPropertyName = almacen_nom;
            dataGridViewTextBoxColumn.HeaderText = "Almacén";
            dataGridViewTextBoxColumn.Name = almacen_nom;
            dataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dvstocks.Columns.Add(dataGridViewTextBoxColumn);

            dataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn.DataPropertyName = stockR;
            dataGridViewTextBoxColumn.HeaderText = "Stk. Real";
            dataGridViewTextBoxColumn.Name = stockR;
            // N4 shows four decimals, matching the totals boxes.
            dataGridViewTextBoxColumn.DefaultCellStyle.Format = "N4";
            dataGridViewTextBoxColumn.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewTextBoxColumn.DefaultCellStyle.BackColor = System.Drawing.Color.LightYellow;
            dataGridViewTextBoxColumn.Width = 88;
            this.dvstocks.Columns.Add(dataGridViewTextBoxColumn);
            
            dataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn.DataPropertyName = stockV;
            dataGridViewTextBoxColumn.HeaderText = "Stk. Virtual";
            dataGridViewTextBoxColumn.Name = stockV;
            dataGridViewTextBoxColumn.DefaultCellStyle.Format = "N4";
            dataGridViewTextBoxColumn.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewTextBoxColumn.DefaultCellStyle.BackColor = System.Drawing.Color.LightYellow;
            dataGridViewTextBoxColumn.Width = 88;
            this.dvstocks.Columns.Add(dataGridViewTextBoxColumn);
          
            dvstocks.DataSource = ds.Tables[0];
            // The second assignment replaces the first, so the grid ends up bound to the table's
            // default view.
            dvstocks.DataSource = ds.Tables[0].DefaultView;

            this.Refresh();
            // The totals come from this call, not from summing the grid rows, and pass "-1" as the
            // last argument.
            TiendaComun.Enumerados.StockRealVirtual stockRealVirtual = TiendaNegocio.ProductoCN.ConsultarStockProductoDetalle(producto_codigo, System.DateTime.Now.Year.ToString(), TiendaComun.Funciones.PERIODO_99, "-1");
            txtStockReal.Text = stockRealVirtual.dStockReal.ToString("N4");
            txtvirtual.Text = stockRealVirtual.dStockVirtual.ToString("N4");
            // The total reparses the two formatted strings: real 12.5 and virtual 3.25 become
            // "12.5000" and "3.2500", giving "15.7500".
            txttotal.Text = (Convert.ToDecimal(txtStockReal.Text) + Convert.ToDecimal(txtvirtual.Text)).ToString("N4");
        }

        private void FrmStockArticulo_Load (object sender, EventArgs e)
        {
            mostrarStockProducto(this.producto);
        }

        private void FrmStockArticulo_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void FrmStockArticulo_KeyPress(object sender, KeyPressEventArgs e)
        {
            
        }

        private void dvstocks_KeyUp(object sender, KeyEventArgs e)
        {
            // Marking the key handled stops further handling of the key before the form closes.
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
        }

        private void txtStockReal_KeyUp(object sender, KeyEventArgs e)
        {
            // Same Escape-to-close behaviour as the grid, for the real-stock box.
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        
    }
}
