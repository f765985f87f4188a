using System;
using System.Windows.Forms;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;

namespace galriVik.PedInternos
{
    /// <summary>
    /// General part of the product information window (Productos.XtraForm1): the product's stock
    /// in every warehouse this year. The host calls cargardatos with the product code and hands
    /// on its key releases; Escape closes the window.
    /// </summary>
    public class ctrlInformacionProductoGral : UserControl
    {
        private readonly DataGridView grid = new DataGridView();

        public ctrlInformacionProductoGral()
        {
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            Controls.Add(grid);
        }

        public void cargardatos(string codigoproducto)
        {
            StockAlmacenDS ds = new StockAlmacenDS();
            ProdAlmacenCN.ObtenerStockAlmacen(ds, DateTime.Now.Year.ToString(), Funciones.PERIODO_99, codigoproducto ?? "");
            grid.DataSource = ds.ERP_VISTA_STOCK_ALM;
        }

        public void ctrlInformacionProductoGral_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && ParentForm != null)
                ParentForm.Close();
        }
    }
}
