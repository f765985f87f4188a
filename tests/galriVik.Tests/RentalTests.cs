using System;
using System.Linq;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;
using Xunit;

namespace galriVik.Tests
{
    // Alquiler > reserva (frmCreaReserva): the booking of a product for a customer between two
    // dates becomes a customer order with the product rented for the days at the typed price.
    public class RentalTests : IClassFixture<Ventas>
    {
        public RentalTests(Ventas v) { }

        [Fact]
        public void Rental_booking_makes_an_order_renting_the_product_for_the_days()
        {
            DateTime inicio = DateTime.Today.AddDays(1).AddHours(12), fin = DateTime.Today.AddDays(4).AddHours(12);
            int id = PedClienteCN.GeneraPedidoAlquiler("A", 1, "1", "0001", 3, 10, inicio, fin);
            Assert.True(id > 0);

            PedClienteDS ds = new PedClienteDS();
            PedClienteCN.CargarPedido(ds, id, true);
            PedClienteCN.CargarLineasPedido(ds, id, true);
            PedClienteDS.ERP_PEDIDO_CLIENTERow pedido = ds.ERP_PEDIDO_CLIENTE[0];
            Assert.Equal("1", pedido.pedidoCliente_CodCliente);
            Assert.Equal(inicio, Convert.ToDateTime(pedido["pedidoCliente_fprev_entrega"]));
            Assert.Equal(fin, Convert.ToDateTime(pedido["pedidoCliente_fprev_recogida"]));
            PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow linea = ds.ERP_PEDIDO_CLIENTE_LINEAS.Single();
            Assert.Equal("0001", linea.PedCliLinea_CodArticulo);
            Assert.Equal(3m, Convert.ToDecimal(linea["pedCliLinea_Undes_Alquiler"]));
            Assert.Equal(1m, linea.PedCliLinea_PdteRecibir);
            Assert.Equal(30m, KeyData.Iva_Inc_Precios ? linea.PedCliLinea_TotalIva : linea.PedCliLinea_Total);
            Assert.Equal(linea.PedCliLinea_TotalIva, pedido.pedidoCliente_Importe);

            Assert.Equal(-1, PedClienteCN.GeneraPedidoAlquiler("A", 1, "NO-EXISTE", "0001", 3, 10, inicio, fin));
        }
    }
}
