using System;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BusinessObjects;
using TiendaComun;
using Xunit;

namespace galriVik.Tests
{
    // Ventas > Ofertas (offer card) and Ventas > Clientes > Saldo Cliente, on the Ventas start (SalesTests.cs).
    public class MoreSalesTests : IClassFixture<Ventas>
    {
        const BindingFlags x = BindingFlags.Instance | BindingFlags.NonPublic;

        // The login sets EmpresaData.CadenaConexion beside ConfigSQL.Empresa (MainNuevoSGI.CargaEmpresa):
        // the product lookups of ProductosDA past its first query read it, so it must name this class's
        // stand-in, not the one an earlier class left there.
        public MoreSalesTests(Ventas v) { EmpresaData.CadenaConexion = ConfigSQL.Empresa; }

        // Ventas > Ofertas > Nueva Oferta (frmFichaOferta): a 10 % discount on product 0001 for
        // July, typed in the card, is saved as an offer ending on the last second of its last day.
        [Fact]
        public void New_discount_offer_typed_in_its_card_is_saved()
        {
            string anio = Funciones.WorkYear;
            CultureInfo cultura = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("es-ES");
            galriVik.Ofertas.frmFichaOferta f = new galriVik.Ofertas.frmFichaOferta();
            try
            {
                f.bNuevo = true;
                f.Show();
                Type t = f.GetType();
                Usuario.Teclea(f, "tFechaInicio", "01/07/" + anio);
                Usuario.Teclea(f, "tFechaFin", "31/07/" + anio);
                Usuario.Teclea(f, "tCodArtVenta", "0001");
                CancelEventArgs c = new CancelEventArgs();
                t.GetMethod("tCodArtVenta_Validating", x).Invoke(f, new object[] { f, c });
                Assert.False(c.Cancel);
                Usuario.Teclea(f, "tUnidadesVenta", "1");
                ((RadioButton)t.GetField("chDcto", x).GetValue(f)).Checked = true;
                ((RadioButton)t.GetField("chDctoTotal", x).GetValue(f)).Checked = true;
                Usuario.Teclea(f, "PorcDto", "10");
                t.GetMethod("bGuardar_Click", x).Invoke(f, new object[] { f, EventArgs.Empty });
            }
            finally { f.Dispose(); Thread.CurrentThread.CurrentCulture = cultura; }
            ErpOfertas oferta = new ErpOfertas();
            oferta.Query.Where(oferta.Query.OfertaCodVenta == "0001" & oferta.Query.OfertaFinicio == new DateTime(int.Parse(anio), 7, 1));
            Assert.True(oferta.Query.Load());
            Assert.Equal(10m, oferta.OfertaPorcDcto.Value);
            Assert.True(oferta.OfertaTipooferta.Value);
            Assert.False(oferta.OfertaTipodctoprecio.Value);
            Assert.Equal(new DateTime(int.Parse(anio), 7, 31, 23, 59, 59), oferta.OfertaFfin.Value);
        }

        // Saldo Cliente (frmSaldoCliente) opened on the seeded customer 39: its 121 invoice is its
        // sales; that invoice and its 50 delivery note still to invoice are its pending balance,
        // 85,5 % of its 200 credit.
        [Fact]
        public void Customer_balance_shows_its_sales_pending_balance_and_risk()
        {
            CultureInfo cultura = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("es-ES");
            galriVik.Clientes.frmSaldoCliente f = new galriVik.Clientes.frmSaldoCliente("39");
            try
            {
                f.Show();
                Func<string, string> texto = n => ((Control)f.GetType().GetField(n, x).GetValue(f)).Text;
                Assert.Equal(121m.ToString("C2"), texto("lblTotalVentas"));
                Assert.Equal(171m.ToString("C2"), texto("lblcobroriesgo"));
                Assert.Equal(85.5m.ToString("n2") + " %", texto("lblriesgo"));
            }
            finally { f.Dispose(); Thread.CurrentThread.CurrentCulture = cultura; }
        }
    }
}
