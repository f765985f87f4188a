/*
 * Three xUnit test classes cover purchasing. The first stores a two-line supplier order, copies
 * one chosen line into a new order through GeneraPedidoDuplicado, and reads both orders back. The
 * second loads the below-minimum proposal for warehouse 01, books a stock entry, and loads the
 * proposal again. The third saves basket lines for two users and reads what FrmCestaCompra loads
 * into its private collection. Each constructor takes an IClassFixture that xUnit builds once per
 * class and then ignores, so the fixture matters only for the setup it performs. The tests expect
 * product 0001 ("Producto de ejemplo"), warehouse 01 and supplier 1 to already exist.
 */
using System;
using System.Collections.Generic;
using TiendaDatos;
using TiendaNegocio;
using Xunit;

namespace galriVik.Tests
{
    // Supplier orders duplicated from the order form (frmDatosPedidoProveedor, "duplicar"): the
    // chosen lines go into a new order for the supplier the dialog gives, pending to receive.
    public class SupplyTests : IClassFixture<Compras>
    {
        public SupplyTests(Compras c) { }

        [Fact]
        public void A_duplicated_supplier_order_gets_the_lines_chosen_in_a_new_numbered_order()
        {
            PedProveedorDS ds = new PedProveedorDS();
            PedProveedorDS.ERP_PEDIDO_PROVEEDORRow r = ds.ERP_PEDIDO_PROVEEDOR.NewERP_PEDIDO_PROVEEDORRow();
            r.PedProveedor_Serie = "P";
            r.PedProveedor_Ejercicio = "2026";
            r.PedProveedor_Fecha = new DateTime(2026, 3, 2);
            r.PedProveedor_CodProveedor = "1";
            ds.ERP_PEDIDO_PROVEEDOR.AddERP_PEDIDO_PROVEEDORRow(r);
            // Two lines with quantities 4 and 1 let a copy of only the chosen line be told apart
            // from a copy of the whole order.
            foreach (decimal cantidad in new[] { 4m, 1m })
            {
                PedProveedorDS.ERP_PED_PROV_LINEASRow l = ds.ERP_PED_PROV_LINEAS.NewERP_PED_PROV_LINEASRow();
                l.PPLinea_PEDProveedor_fk = r.PedProveedor_Id;
                l.PPLinea_CodArticulo = "0001";
                l.PPLinea_CodAlmacen = "01";
                l.PPLinea_Cantidad = cantidad;
                l.PPLinea_PdteRecibir = cantidad;
                l.PPLinea_Precio = 10m;
                l.PPLinea_PorcIVA = 21m;
                l.RecalculaLinea();
                ds.ERP_PED_PROV_LINEAS.AddERP_PED_PROV_LINEASRow(l);
            }
            PedidoProveedorCN.ActualizarDatos(ds, true);
            PedProveedorDS origen = new PedProveedorDS();
            // The lines are reloaded into a fresh dataset so that PPLinea_Id holds the stored ids.
            // Row 0 may be the line with 4 or the one with 1, but every later check compares
            // against that same row, so either works.
            PedidoProveedorCN.CargarLineasPedido(origen, r.PedProveedor_Id);
            List<int> lineas = new List<int> { origen.ERP_PED_PROV_LINEAS[0].PPLinea_Id };

            Dictionary<string, string> datos = new Dictionary<string, string> { { "Serie", "P" }, { "Proveedor", "1" }, { "Estado", "-1" } };
            // The return value is the id of the order created from the listed line ids, with the
            // series, supplier and state taken from the dictionary.
            int id = PedidoProveedorCN.GeneraPedidoDuplicado(lineas, datos);

            Assert.NotEqual(r.PedProveedor_Id, id);
            PedProveedorDS copia = new PedProveedorDS();
            PedidoProveedorCN.CargarPedido(copia, id);
            PedidoProveedorCN.CargarLineasPedido(copia, id);
            Assert.Equal("1", copia.ERP_PEDIDO_PROVEEDOR[0].PedProveedor_CodProveedor);
            Assert.Single(copia.ERP_PED_PROV_LINEAS);
            // The copy's pending-to-receive amount must equal the source line's quantity. For
            // example, if row 0 is the line with 4, the copy is pending 4.
            Assert.Equal(origen.ERP_PED_PROV_LINEAS[0].PPLinea_Cantidad, copia.ERP_PED_PROV_LINEAS[0].PPLinea_PdteRecibir);
            // The copy has a single line, so its header tax base must equal that one line's total.
            Assert.Equal(origen.ERP_PED_PROV_LINEAS[0].PPLinea_Total, copia.ERP_PEDIDO_PROVEEDOR[0].PedProveedor_BaseImp);
        }
    }

    // Compras / Gastos > Propuesta de Pedidos, Cargar Bajo Mínimos: a product of the warehouse whose stock is
    // under its minimum is proposed, and no longer once an entry brings it up to the minimum.
    public class SupplyProposalTests : IClassFixture<Compras>
    {
        public SupplyProposalTests(Compras c) { }

        [Fact]
        public void A_product_under_its_minimum_is_proposed_until_its_stock_reaches_it()
        {
            List<string> almacenes = new List<string> { "01" };
            BusinessObjects.ErpVistaGeneraPedidosCollection bajo = new BusinessObjects.ErpVistaGeneraPedidosCollection();
            // Only the stored minimum of 5 is asserted, so the seeded stock of 0001 in 01 only
            // needs to be below it.
            Assert.True(bajo.CustomCargarBajoMinimos(false, almacenes));
            Assert.Equal(5m, Assert.Single(bajo, v => v.Codigo == "0001").StockMinimo);

            int idMov;
            // This books an entry of 5 units of 0001 into warehouse 01, valued at average cost.
            // With a starting stock of 0 or more, the stock becomes at least 5 and so reaches the
            // minimum.
            AlmacenCN.GenerarEntradaAlmacen(0, "0001", "01", "", "", "", "", "", "", 5m, null,
                TiendaComun.Enumerados.TiposPrecioMvto.CosteMedio, DateTime.MinValue, "1", DateTime.Now, out idMov, TiendaNegocioAlmacen.AlmacenClass.enuOrigenMovimiento.enuEntrada, "ENTRADA");
            // A fresh collection ensures the check sees only the rows of the second load.
            bajo = new BusinessObjects.ErpVistaGeneraPedidosCollection();
            bajo.CustomCargarBajoMinimos(false, almacenes);
            Assert.DoesNotContain(bajo, v => v.Codigo == "0001");
        }
    }

    // Existencias > Gestión de Almacén > Cesta de Compra: the form shows the user's basket of products to buy,
    // with each product's name and supplier, and not another user's.
    public class PurchaseBasketTests : IClassFixture<Ventas>
    {
        public PurchaseBasketTests(Ventas v) { }

        [Fact]
        public void The_basket_shows_the_products_the_user_asked_for()
        {
            int producto = ProductoCN.Devuelve_CodigoId("0001");
            // One line is saved for each of users 1 and 2, with quantities 4×1 = 4 and 4×2 = 8. A
            // single row showing 4 therefore proves the form kept only user 1's line.
            foreach (int usuario in new[] { 1, 2 })
            {
                BusinessObjects.ErpCestaCompra linea = new BusinessObjects.ErpCestaCompra();
                linea.AddNew();
                linea.CestaCompraProdFk = producto;
                linea.CestaCompraAlm = "01";
                linea.CestaCompraCantidad = 4m * usuario;
                linea.CestaCompraUsuario = usuario;
                linea.CestaCompraGenerado = false;
                linea.CestaCompraFecha = DateTime.Now;
                linea.Save();
            }
            // DependActual is static state shared with other tests, so the current value is saved
            // here and restored in the finally block.
            int dependiente = mainSGI.DependActual;
            mainSGI.DependActual = 1; // the seeded user's assistant, as the login sets it
            System.Reflection.BindingFlags x = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            galriVik.Almacenes.FrmCestaCompra f = new galriVik.Almacenes.FrmCestaCompra();
            try
            {
                // Show runs the form's load, which fills the collection read on the next line.
                f.Show();
                // The collection is a private designer field, so it is read by name through
                // reflection.
                BusinessObjects.ErpVistaCestaCompraGestionCollection cesta = (BusinessObjects.ErpVistaCestaCompraGestionCollection)f.GetType().GetField("erpVistaCestaCompraGestionCollection1", x).GetValue(f);
                BusinessObjects.ErpVistaCestaCompraGestion fila = Assert.Single(cesta);
                Assert.Equal(4m, fila.CestaCompraCantidad);
                Assert.Equal("Producto de ejemplo", fila.ProductoDescripcion);
                Assert.Equal("1", fila.ProveedorCodigo);
            }
            finally { f.Dispose(); mainSGI.DependActual = dependiente; }
        }
    }
}
