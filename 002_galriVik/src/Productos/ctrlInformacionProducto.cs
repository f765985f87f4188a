using System;
using System.Windows.Forms;
using BusinessObjects;
using TiendaComun;
using TiendaNegocio;

namespace galriVik.Productos
{
    /// <summary>
    /// Information panel of a product in a warehouse, docked in the order proposal, the supplier
    /// and product pickers of the PRA and the needs list: the hosts set codigoproducto (and
    /// codigoalmacen, all warehouses when empty) and call cargadatos. It shows the description,
    /// the real, virtual and minimum/maximum stock of the year, the sale price and the cost.
    /// </summary>
    public partial class ctrlInformacionProducto : UserControl
    {
        public string codigoproducto = "";
        public string codigoalmacen = "";

        public ctrlInformacionProducto()
        {
            InitializeComponent();
        }

        public void cargadatos()
        {
            ErpProducto producto = ProductoCN.Devuelve_Articulo_por_Codigo(codigoproducto ?? "");
            if (producto == null)
            {
                lblDescripcion.Text = "";
                lblStockReal.Text = lblStockVirtual.Text = lblMinMax.Text = lblPrecio.Text = lblCoste.Text = "";
                return;
            }
            string almacen = string.IsNullOrEmpty(codigoalmacen) ? "-1" : codigoalmacen;
            TiendaComun.Enumerados.StockRealVirtual stock = ProductoCN.ConsultarStockProducto(producto.ProductoCodigo, DateTime.Now.Year.ToString(), Funciones.PERIODO_99, almacen);
            string formato = "N" + EmpresaData.DECIMALES;
            lblDescripcion.Text = producto.ProductoCodigo + " - " + producto.ProductoDescripcion;
            lblStockReal.Text = stock.dStockReal.ToString(formato);
            lblStockVirtual.Text = stock.dStockVirtual.ToString(formato);
            lblMinMax.Text = producto.ProductoStockMinimo.GetValueOrDefault().ToString(formato) + " / " + producto.ProductoStockMaximo.GetValueOrDefault().ToString(formato);
            lblPrecio.Text = producto.ProductoPrecioVenta1.GetValueOrDefault().ToString(formato);
            lblCoste.Text = producto.ProductoPrecioCompraSinIva.GetValueOrDefault().ToString(formato);
            lblAlmacen.Text = almacen == "-1" ? "Todos los almacenes" : AlmacenCN.AlmacenToString(almacen);
        }
    }
}
