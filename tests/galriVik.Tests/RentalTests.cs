/*
 * Checks the rental side of sales: a booking turned into a customer order through
 * PedClienteCN.GeneraPedidoAlquiler, the pending-rentals view showing a rental note with its
 * return, and the rental-state form. Each test reads its results back from the database the Ventas
 * fixture connects to. The helper Nota saves delivery notes straight through the entity, and
 * Pendientes queries the view with the filter the pending list uses.
 */
using System;
using System.Linq;
using BusinessObjects;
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
        /// <summary>
        /// Takes the shared Ventas fixture only so that it is built before these tests run.
        /// </summary>
        public RentalTests(Ventas v) { }

        [Fact]
        public void Rental_booking_makes_an_order_renting_the_product_for_the_days()
        {
            // Both times are at noon, one day and four days from today, so they are exactly 3 days
            // apart. That matches the 3 passed to the call and expected as the line's rental
            // units.
            DateTime inicio = DateTime.Today.AddDays(1).AddHours(12), fin = DateTime.Today.AddDays(4).AddHours(12);
            // Returns the new order's id, or -1 when the customer code does not exist, as the last
            // assertion checks.
            int id = PedClienteCN.GeneraPedidoAlquiler("A", 1, "1", "0001", 3, 10, inicio, fin);
            Assert.True(id > 0);

            PedClienteDS ds = new PedClienteDS();
            PedClienteCN.CargarPedido(ds, id, true);
            PedClienteCN.CargarLineasPedido(ds, id, true);
            PedClienteDS.ERP_PEDIDO_CLIENTERow pedido = ds.ERP_PEDIDO_CLIENTE[0];
            Assert.Equal("1", pedido.pedidoCliente_CodCliente);
            // The times are kept: the stored dates equal the noon values passed, not just the
            // days.
            Assert.Equal(inicio, Convert.ToDateTime(pedido["pedidoCliente_fprev_entrega"]));
            Assert.Equal(fin, Convert.ToDateTime(pedido["pedidoCliente_fprev_recogida"]));
            PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow linea = ds.ERP_PEDIDO_CLIENTE_LINEAS.Single();
            Assert.Equal("0001", linea.PedCliLinea_CodArticulo);
            Assert.Equal(3m, Convert.ToDecimal(linea["pedCliLinea_Undes_Alquiler"]));
            // One unit is pending on the line, while the rental units are 3.
            Assert.Equal(1m, linea.PedCliLinea_PdteRecibir);
            // 3 × 10 = 30. It is compared against the VAT-inclusive total when
            // KeyData.Iva_Inc_Precios says prices include VAT, and against the net total
            // otherwise.
            Assert.Equal(30m, KeyData.Iva_Inc_Precios ? linea.PedCliLinea_TotalIva : linea.PedCliLinea_Total);
            // With a single line, the order's amount equals that line's VAT-inclusive total.
            Assert.Equal(linea.PedCliLinea_TotalIva, pedido.pedidoCliente_Importe);

            Assert.Equal(-1, PedClienteCN.GeneraPedidoAlquiler("A", 1, "NO-EXISTE", "0001", 3, 10, inicio, fin));
        }

        // Alquiler > Alquileres (FrmListadoAlquiler, filtered on pending rentals): a rental
        // delivery note is a root row and its return note hangs under it; once the rental's state
        // is a finished one, neither is pending any more.
        [Fact]
        public void Rentals_list_shows_a_rental_with_its_return_until_it_is_finished()
        {
            ErpEstadosAlquiler finalizado = new ErpEstadosAlquiler();
            finalizado.AddNew();
            finalizado.EstadoAlquilerDescripcion = "Devuelto";
            finalizado.EstadoAlquilerFinalizado = true;
            finalizado.Save();
            // A rental note (kind 1, no parent) and its return (kind 2), which points to the
            // rental through AlbaranclienteAlquilerFk. They are numbered 700 and 701.
            ErpAlbaranCliente alquiler = Nota(1, null, 700);
            ErpAlbaranCliente devolucion = Nota(2, alquiler.AlbaranClienteId, 701);

            ErpVistaAlquilerCollection pendientes = Pendientes();
            ErpVistaAlquiler raiz = pendientes.Cast<ErpVistaAlquiler>().Single(r => r.Id == alquiler.AlbaranClienteId);
            ErpVistaAlquiler hija = pendientes.Cast<ErpVistaAlquiler>().Single(r => r.Id == devolucion.AlbaranClienteId);
            // A note without a parent shows Padre 0 in the view.
            Assert.Equal(0, raiz.Padre);
            Assert.Equal(alquiler.AlbaranClienteId, hija.Padre);
            Assert.Equal("Alquiler", raiz.NombreTipo);
            Assert.Equal(700, raiz.Numero);

            // Only the rental gets the finished state; the return row is not touched. Even so,
            // both are expected to drop out of the pending list.
            alquiler.AlbaranclienteEstadoAlquilerFk = finalizado.EstadoAlquilerId;
            alquiler.Save();
            Assert.DoesNotContain(Pendientes().Cast<ErpVistaAlquiler>(), r => r.Id == alquiler.AlbaranClienteId || r.Id == devolucion.AlbaranClienteId);
        }

        // Tablas Auxiliares > Documentos > Estados Alquiler > Nueva Entrada: the code and name typed
        // are saved as a new rental state when accepted.
        [Fact]
        public void New_rental_state_typed_in_its_form_is_saved()
        {
            const System.Reflection.BindingFlags x = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            using (galriVik.Alquiler.FrmEstadoAlquiler f = new galriVik.Alquiler.FrmEstadoAlquiler())
            {
                f.Show();
                Type t = f.GetType();
                // The handlers are private, so they are invoked by reflection with the form as
                // sender, as a click would call them.
                t.GetMethod("btnentrada_Click", x).Invoke(f, new object[] { f, EventArgs.Empty });
                // Each pair names a private editor field and the text typed into it.
                foreach (string[] campo in new[] { new[] { "editcod", "17" }, new[] { "editnombre", "Entregado al cliente" } })
                {
                    DevExpress.XtraEditors.BaseEdit e = (DevExpress.XtraEditors.BaseEdit)t.GetField(campo[0], x).GetValue(f);
                    e.Text = campo[1];
                    Assert.True(e.DoValidate());
                }
                t.GetMethod("btnacepta_Click", x).Invoke(f, new object[] { f, EventArgs.Empty });
            }
            ErpEstadosAlquiler estado = new ErpEstadosAlquiler();
            estado.Query.Where(estado.Query.EstadoAlquilerCodigo == "17");
            Assert.True(estado.Query.Load());
            Assert.Equal("Entregado al cliente", estado.EstadoAlquilerDescripcion);
        }

        /// <summary>
        /// Returns the rows whose Estado is 0, the filter the pending list uses, ordered by date
        /// and then by kind.
        /// </summary>
        static ErpVistaAlquilerCollection Pendientes()
        {
            ErpVistaAlquilerCollection c = new ErpVistaAlquilerCollection();
            c.Query.Where(c.Query.Estado.Equal(0));
            c.Query.OrderBy(c.Query.Fecha.Ascending, c.Query.Tipo.Ascending);
            c.Query.Load();
            return c;
        }

        /// <summary>
        /// Saves a delivery note of series A in the working year for customer 1, with the given
        /// rental kind, parent note id (null for none) and number. The period is the current month
        /// as two digits.
        /// </summary>
        static ErpAlbaranCliente Nota(int tipo, int? alquiler, int numero)
        {
            ErpAlbaranCliente a = new ErpAlbaranCliente();
            a.AddNew();
            a.AlbaranClienteSerie = "A";
            a.AlbaranClienteEjercicio = Funciones.WorkYear;
            a.AlbaranClienteNum = numero;
            a.AlbaranClienteFecha = DateTime.Today;
            a.AlbaranClientePeriodo = DateTime.Today.Month.ToString("00");
            a.AlbaranClienteCodCliente = "1";
            a.AlbaranclienteTipoalq = tipo;
            a.AlbaranclienteAlquilerFk = alquiler;
            a.Save();
            return a;
        }
    }
}
