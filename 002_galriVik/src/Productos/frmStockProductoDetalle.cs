/*
 * Shows the stock picture of one product in one warehouse, or in all warehouses when the warehouse
 * box is blank. The constructor keeps the two codes, Load puts them into the text boxes, and
 * cargaDatos queries three lists into the bound grids: pending supplier order lines, pending
 * customer order lines and basket requests not yet generated. It adds those totals to the real
 * stock and writes the results into the labels. Changing the product or warehouse, through
 * validation or the search button, and closing an order opened by double-click all rerun
 * cargaDatos, so grids and labels are always rebuilt together.
 */
using System;
using System.Data;
using System.Windows.Forms;
using galriVik.Genericas;
using Infragistics.Win.UltraWinTabControl;
using DevExpress.XtraScheduler;

namespace galriVik.Productos
{
    public partial class frmStockProductoDetalle : ControlFormulario.FormBase
    {
        /// <summary>
        /// Codes given to the constructor; they are read only in Load, where they are copied into
        /// the text boxes.
        /// </summary>
        private string _codProducto,_codAlmacen;

        public frmStockProductoDetalle(string codProducto,string codAlmacen)
        {
            // Only stored here; the controls do not exist until InitializeComponent runs, so the
            // text boxes are filled later, in Load.
            _codAlmacen = codAlmacen;
            _codProducto = codProducto;
            InitializeComponent();
        }
        #region "Eventos"
        private void frmStockProductoDetalle_Load(object sender, System.EventArgs e)
        {
            tCodProd.Text = _codProducto;
            tCodAlmacen.Text = _codAlmacen;
            // Called directly with a new CancelEventArgs whose result is ignored: a known product
            // gets its description and a load, and an unknown one clears tCodProd. cargaDatos then
            // runs again in either case.
            tCodProd_Validating(sender, new System.ComponentModel.CancelEventArgs());
            cargaDatos();
        }
        /// <summary>
        /// Rebuilds all grids and labels from the current text boxes. Example: real 100, pending
        /// receipt 30, pending delivery 50 gives available 100 + 30 − 50 = 80; basket 20 gives
        /// total 80 + 20 = 100.
        /// </summary>
        private void cargaDatos()
        {
            decimal StockPendienteRecibir;
            StockPendienteRecibir = 0;
            // A new collection replaces the designer-created one. The binding source is pointed at
            // it again below, and ResetBindings(false) refreshes the grid values without rereading
            // the schema.
            erpPedProvLineasCollection1 = new BusinessObjects.ErpPedProvLineasCollection();
            erpPedProvLineasCollection1.Custom_Lineas_Pedidos_Pendientes(tCodAlmacen.Text.Trim(),tCodProd.Text);
            BusinessObjects.ErpPedProvLineasCollection PedProvLinCol = new BusinessObjects.ErpPedProvLineasCollection();

            // The sum comes from a separate query collection. Only when it reports a result is the
            // first row's PPLineaPdteRecibir taken as the total, with null read as 0; otherwise
            // the figure stays 0.
            if (PedProvLinCol.Custom_Lineas_Pedidos_Pendientes_suma(tCodAlmacen.Text.Trim(),tCodProd.Text))
            {
                StockPendienteRecibir = PedProvLinCol[0].PPLineaPdteRecibir.GetValueOrDefault();
            }

            bindingSourceRecibir.DataSource = erpPedProvLineasCollection1;
            bindingSourceRecibir.ResetBindings(false);

            decimal StockPendienteServir;
            StockPendienteServir = 0;
            erpPedidoClienteLineasCollection1 = new BusinessObjects.ErpPedidoClienteLineasCollection();
            erpPedidoClienteLineasCollection1.Custom_Lineas_Pedidos_Pendientes(tCodAlmacen.Text.Trim(), tCodProd.Text);
            BusinessObjects.ErpPedidoClienteLineasCollection PedidoClienteLinCol = new BusinessObjects.ErpPedidoClienteLineasCollection();

            if (PedidoClienteLinCol.Custom_Lineas_Pedidos_Pendientes_suma(tCodAlmacen.Text.Trim(), tCodProd.Text))
            {
                // The customer-side total is read from the PedCliLineaPdteRecibir field of the
                // summed row, with null read as 0.
                StockPendienteServir = PedidoClienteLinCol[0].PedCliLineaPdteRecibir.GetValueOrDefault();
            }

            bindingSourceServir.DataSource = erpPedidoClienteLineasCollection1;
            bindingSourceServir.ResetBindings(false);

            // Cesta de Compra
            decimal StockCestaCompra;
            StockCestaCompra = 0;
            erpVistaCestaCompraGestionCollection1 = new BusinessObjects.ErpVistaCestaCompraGestionCollection();
            // With a warehouse code, both the grid list and the sum are filtered by product,
            // warehouse and CestaCompraGenerado false. With a blank code the warehouse condition
            // is dropped, so requests from every warehouse count.
            if (tCodAlmacen.Text.Trim() != "")
            {
                erpVistaCestaCompraGestionCollection1.Query.Where(erpVistaCestaCompraGestionCollection1.Query.ProductoCodigo.Equal(tCodProd.Text) & erpVistaCestaCompraGestionCollection1.Query.CestaCompraAlm.Equal(tCodAlmacen.Text.Trim()) & erpVistaCestaCompraGestionCollection1.Query.CestaCompraGenerado.Equal(false));
                BusinessObjects.ErpVistaCestaCompraGestion erpVistaCestaCompraGestion = new BusinessObjects.ErpVistaCestaCompraGestion();
                // A SUM query on one entity. Load returning true means a row came back, and its
                // CestaCompraCantidad then holds the total, or null, which is read as 0.
                erpVistaCestaCompraGestion.Query.Select(erpVistaCestaCompraGestion.Query.CestaCompraCantidad.Sum());
                erpVistaCestaCompraGestion.Query.Where(erpVistaCestaCompraGestion.Query.ProductoCodigo.Equal(tCodProd.Text) & erpVistaCestaCompraGestion.Query.CestaCompraAlm.Equal(tCodAlmacen.Text.Trim()) & erpVistaCestaCompraGestion.Query.CestaCompraGenerado.Equal(false));
                if (erpVistaCestaCompraGestion.Query.Load())
                {
                    StockCestaCompra = erpVistaCestaCompraGestion.CestaCompraCantidad.GetValueOrDefault();
                }
            }
            else
            {
                erpVistaCestaCompraGestionCollection1.Query.Where(erpVistaCestaCompraGestionCollection1.Query.ProductoCodigo.Equal(tCodProd.Text) & erpVistaCestaCompraGestionCollection1.Query.CestaCompraGenerado.Equal(false));
                BusinessObjects.ErpVistaCestaCompraGestion erpVistaCestaCompraGestion = new BusinessObjects.ErpVistaCestaCompraGestion();
                erpVistaCestaCompraGestion.Query.Select(erpVistaCestaCompraGestion.Query.CestaCompraCantidad.Sum());
                erpVistaCestaCompraGestion.Query.Where(erpVistaCestaCompraGestion.Query.ProductoCodigo.Equal(tCodProd.Text) & erpVistaCestaCompraGestion.Query.CestaCompraGenerado.Equal(false));
                if (erpVistaCestaCompraGestion.Query.Load())
                {
                    StockCestaCompra = erpVistaCestaCompraGestion.CestaCompraCantidad.GetValueOrDefault();
                }
            }
            // Sorting and loading come after either branch's Where, so the basket grid is always
            // ordered by request date, oldest first.
            erpVistaCestaCompraGestionCollection1.Query.OrderBy(erpVistaCestaCompraGestionCollection1.Query.CestaCompraFecha.Ascending);
            erpVistaCestaCompraGestionCollection1.Query.Load();
            bindingSourceCesta.DataSource = erpVistaCestaCompraGestionCollection1;
            bindingSourceCesta.ResetBindings(false);

            decimal StockReal, StockTeorico;
            StockReal = 0;
            StockTeorico = 0;
            TiendaNegocioAlmacen.AlmacenClass C = new TiendaNegocioAlmacen.AlmacenClass();
            string codalmacen;

            codalmacen = "-1";
            // Either way codalmacen ends up equal to the trimmed warehouse text, so a blank box is
            // passed on as an empty string.
            if (tCodAlmacen.Text.Trim() != "-1") codalmacen = tCodAlmacen.Text.Trim();

            // Real stock is asked for the current calendar year, passed as a string, and only
            // dStockReal is used from the result.
            decimal dStock = C.getStock(codalmacen, DateTime.Now.Year.ToString(), tCodProd.Text.Trim()).dStockReal;

            StockReal = dStock;

            StockTeorico = StockReal + StockPendienteRecibir - StockPendienteServir;

            // The "n" format adds digit grouping and the culture's default decimals, replacing the
            // designer's placeholder text.
            lblStockReal.Text = String.Format("{0:n}", StockReal);
            lblStockPdteRecibir.Text = String.Format("{0:n}", StockPendienteRecibir);
            lblStockPendienteServir.Text = String.Format("{0:n}", StockPendienteServir);
            lblStockDisponible.Text = String.Format("{0:n}", StockTeorico);
            lblstockcesta.Text = String.Format("{0:n}", StockCestaCompra);

            decimal dTotal;
            // The total adds the pending basket quantity on top of the available figure.
            dTotal = StockTeorico + StockCestaCompra;
            lblTotal.Text = String.Format("{0:n}", dTotal);
        }
        #endregion
        #region "Navegación"
        /// <summary>
        /// The key checks are separate ifs, not else-ifs, and each one marks the key as handled.
        /// The search key works only while bBuscar is enabled, and the Return/Down and Up keys call
        /// mcontrol with 1 and -1.
        /// </summary>
        private void frmStockProductoDetalle_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {// ESCAPE
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                e.Handled = true;
                Close();
            }
            if (e.KeyCode == TiendaComun.KeyData.tbusca && bBuscar.Enabled)
            {
                e.Handled = true;
                bBuscar_Click(sender, e);
            }

            if (e.KeyCode == System.Windows.Forms.Keys.Return || e.KeyCode == System.Windows.Forms.Keys.Down)
            {
                e.Handled = true;
                mcontrol(1);
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Up)
            {
                e.Handled = true;
                mcontrol(-1);
            }

        }
        /// <summary>
        /// Acts on whichever of the two code boxes has focus; for any other active control the
        /// button does nothing.
        /// </summary>
        private void bBuscar_Click(object sender, System.EventArgs e)
        {
            switch (ActiveControl.Name)
            {
                case "tCodProd":
                    {
                        string cCod;
                        cCod = Funciones_Estandar.Selecciona_Articulo("", TiendaNegocio.TarifasCN.ModoTarifa.codigo, "", false, false);
                        // An empty string from the selector leaves the product, the grids and the
                        // labels unchanged.
                        if (cCod != "")
                        {
                            tCodProd.Text = cCod;
                            tDesc.Text = TiendaNegocio.ProductoCN.ProductoToString(cCod);
                            cargaDatos();
                            tCodProd.Focus();
                        }
                        break;
                    }
                case "tCodAlmacen":
                    {
                        // As with products, an empty selection keeps the current warehouse;
                        // otherwise data is reloaded and focus returns to the box.
                        string c = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Almacen, false, false);
                        if (c != "")
                        {
                            tCodAlmacen.Text = c;
                            cargaDatos();
                            tCodAlmacen.Focus();
                        }
                        break;
                    }
            }
        }
        private void bSalir_Click(object sender, System.EventArgs e)
        {
            Close();
        }
        #endregion

        /// <summary>
        /// An unknown code cancels validation, clears the box and refocuses it, so focus stays
        /// until a valid product code is entered. A known code fills the description and reloads
        /// the data.
        /// </summary>
        private void tCodProd_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (TiendaNegocio.ProductoCN.ExisteCodigo(tCodProd.Text))
            {
                tDesc.Text = TiendaNegocio.ProductoCN.ProductoToString(tCodProd.Text);
                cargaDatos();
                e.Cancel = false;
            }
            else
            {
                e.Cancel = true;
                tCodProd.Text = "";
                tCodProd.Focus();
            }
        }

        private void tCodAlmacen_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Warehouse text is never rejected; any value, including blank, simply triggers a
            // reload.
            cargaDatos();
            e.Cancel = false;
        }

        private void ultraLabel3_Click(object sender, EventArgs e)
        {

        }

        private void dgViewPorLotes_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Opens the supplier order of the focused receipt line: the order is loaded by the line's
        /// foreign key, with null as 0, and its first header row feeds a modal dialog. After the
        /// dialog is disposed the data is reloaded, so changes made there show up here.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                BusinessObjects.ErpPedProvLineas LinCol = (BusinessObjects.ErpPedProvLineas)bindingSourceRecibir.Current;
                TiendaDatos.PedProveedorDS datos = new TiendaDatos.PedProveedorDS();
                TiendaNegocio.PedidoProveedorCN.CargarPedido(datos, LinCol.PPLineaPEDProveedorFk.GetValueOrDefault());
                TiendaDatos.PedProveedorDS.ERP_PEDIDO_PROVEEDORRow dataRow = datos.ERP_PEDIDO_PROVEEDOR[0];
                galriVik.PedProveedor.frmDatosPedidoProveedor datosPedidoProveedor = new galriVik.PedProveedor.frmDatosPedidoProveedor(dataRow);
                datosPedidoProveedor.ShowDialog();
                datosPedidoProveedor.Dispose();

                cargaDatos();
            }
        }

        private void gridView3_DoubleClick(object sender, EventArgs e)
        {
            if (gridView3.SelectedRowsCount > 0)
            {
                // Same flow for customer orders: the focused line's order key loads the order, the
                // first header row feeds a modal dialog, and the data is reloaded afterwards.
                BusinessObjects.ErpPedidoClienteLineas LinCol = (BusinessObjects.ErpPedidoClienteLineas)bindingSourceServir.Current;
                TiendaDatos.PedClienteDS datos = new TiendaDatos.PedClienteDS();
                TiendaNegocio.PedClienteCN.CargarPedido(datos, LinCol.PedCliLineaPedidoFk.GetValueOrDefault(), false);
                galriVik.PedCliente.frmDatosPedido datosPedidoCliente = new galriVik.PedCliente.frmDatosPedido(datos.ERP_PEDIDO_CLIENTE[0]);
                datosPedidoCliente.ShowDialog();
                datosPedidoCliente.Dispose();

                cargaDatos();
            }
        }
    }
}
