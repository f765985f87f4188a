/*
 * Drives delivery forms without showing them, by calling their private Load handlers and methods
 * through reflection. In the first test the seeded note A/1 is handed to the route selector, which
 * generates a load sheet; the sheet form opened afterwards must list that note as its only row. In
 * the second test 2 of the 3 pending units of seeded order A/2 are served, which creates a
 * delivery document, lowers the line's pending quantity and shows the document in the
 * delivery-document list. Each form is disposed in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using BusinessObjects;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;
using Xunit;

namespace galriVik.Tests
{
    // Ventas > Albaranes > Hoja de Carga (FrmSelRuta, frmHojaCarga) and Ventas > Pedidos > Servir of
    // an order sold in advance (frmDatosPedidoServirMercancia, FrmGeneraDocumentoEntrega), listed in
    // Ventas > Documentos de Entregas (frmListaDocumentoEntrega).
    public class DeliveryTests : IClassFixture<Ventas>
    {
        /// <summary>
        /// The fixture instance is not kept. Taking it makes xUnit build it once for the class
        /// before the first test.
        /// </summary>
        public DeliveryTests(Ventas v) { }

        const BindingFlags Privado = BindingFlags.Instance | BindingFlags.NonPublic;

        /// <summary>
        /// The arguments have to match the private method's parameters in number and type. Load
        /// handlers are given the form and EventArgs.Empty, as a real event would give them.
        /// </summary>
        static void Llama(object f, string metodo, params object[] args)
        {
            f.GetType().GetMethod(metodo, Privado).Invoke(f, args);
        }

        [Fact]
        public void Load_sheet_without_route_takes_the_chosen_delivery_note()
        {
            ErpAlbaranCliente nota = new ErpAlbaranCliente();
            nota.Query.Where(nota.Query.AlbaranClienteSerie.Equal("A") & nota.Query.AlbaranClienteNum.Equal(1));
            Assert.True(nota.Query.Load());

            // The note's id goes in as text with the delivery-note document type. -1 is passed in
            // the last position for this sheet made without a route.
            galriVik.Rutas.FrmSelRuta seleccion = new galriVik.Rutas.FrmSelRuta((int)TipoDocAsoc.AlbaranCliente, nota.AlbaranClienteId.ToString(), -1);
            try
            {
                Llama(seleccion, "FrmSelRuta_Load", seleccion, EventArgs.Empty);
                Llama(seleccion, "Genera_Hoja_Carga");
            }
            finally { seleccion.Dispose(); }

            // es_albaran is set before the Load handler is invoked, because that call is what
            // reads the rows.
            galriVik.Rutas.frmHojaCarga hoja = new galriVik.Rutas.frmHojaCarga(new List<string>(), "", false);
            try
            {
                hoja.es_albaran = true;
                Llama(hoja, "frmHojaCarga_Load", hoja, EventArgs.Empty);
                ErpTmpHojaCargaCollection filas = (ErpTmpHojaCargaCollection)hoja.GetType().GetField("erpTmpHojaCargaCollection1", Privado).GetValue(hoja);
                // Single fails if the sheet holds any other row, so the generated sheet must
                // contain this note only.
                ErpTmpHojaCarga fila = filas.Cast<ErpTmpHojaCarga>().Single();
                Assert.Equal(nota.AlbaranClienteId, fila.IdDoc);
                // The document text is "Albarán : " followed by series-number/year, here A-1/ and
                // the note's year.
                Assert.Equal("Albarán : A-1/" + nota.AlbaranClienteEjercicio, fila.Documento);
                Assert.Equal(nota.AlbaranClienteImporte, fila.Importe);
                Assert.Equal(1, fila.Orden);
            }
            finally { hoja.Dispose(); }
        }

        [Fact]
        public void Serving_an_order_sold_in_advance_makes_a_listed_delivery_document()
        {
            ErpPedidoCliente pedido = new ErpPedidoCliente();
            pedido.Query.Where(pedido.Query.PedidoClienteSerie.Equal("A") & pedido.Query.PedidoClienteNum.Equal(2));
            Assert.True(pedido.Query.Load());
            int id = pedido.PedidoClienteId.Value;
            PedClienteDS ds = new PedClienteDS();
            PedClienteCN.CargarPedido(ds, id, true);

            Dictionary<int, decimal> lineas;
            galriVik.DocumentoEntrega.frmDatosPedidoServirMercancia servir = new galriVik.DocumentoEntrega.frmDatosPedidoServirMercancia(ds.ERP_PEDIDO_CLIENTE[0]);
            // The dictionary maps order-line id to the quantity to serve. It is kept after the
            // form is disposed.
            try { lineas = servir.LineasAServir(); }
            finally { servir.Dispose(); }
            int linea = lineas.Keys.Single();
            // The seeded order has a single line with 3 to serve. Lowering it to 2 leaves 1
            // pending, which is checked below.
            Assert.Equal(3m, lineas[linea]);
            lineas[linea] = 2m;

            int documento;
            galriVik.DocumentoEntrega.FrmGeneraDocumentoEntrega genera = new galriVik.DocumentoEntrega.FrmGeneraDocumentoEntrega(id, lineas);
            try
            {
                Llama(genera, "FrmGeneraDocumentoEntrega_Load", genera, EventArgs.Empty);
                // The document is generated while Load runs. Its id is read before the form is
                // disposed.
                documento = genera.documento_entrega;
            }
            finally { genera.Dispose(); }
            Assert.True(documento > 0);
            ErpPedidoClienteLineas pendiente = new ErpPedidoClienteLineas();
            pendiente.LoadByPrimaryKey(linea);
            // 3 pending − 2 served = 1 left to receive, and 2 are recorded as served.
            Assert.Equal(1m, pendiente.PedCliLineaPdteRecibir);
            Assert.Equal(2m, pendiente.PedCliLineaServido);

            galriVik.DocumentoEntrega.frmListaDocumentoEntrega lista = new galriVik.DocumentoEntrega.frmListaDocumentoEntrega();
            try
            {
                // The order id is set before recarga, which builds the rows that are read next.
                lista.pedido = id;
                Llama(lista, "recarga");
                ErpVistaDocumentoEntregaCollection filas = (ErpVistaDocumentoEntregaCollection)lista.GetType().GetField("erpVistaDocumentoEntregaCollection1", Privado).GetValue(lista);
                ErpVistaDocumentoEntrega fila = filas.Cast<ErpVistaDocumentoEntrega>().Single(d => d.Id == documento);
                // Docped is the order's series/number/year. Idalb is the advance-sale note that
                // the order row points to.
                Assert.Equal("A/2/" + pedido.PedidoClienteEjercicio, fila.Docped);
                Assert.Equal(pedido.PedidoclienteAlbAnticipo, fila.Idalb);
            }
            finally { lista.Dispose(); }
        }
    }
}
