using System;
using System.Collections.Generic;
using BusinessObjects;
using TiendaNegocio;
using Xunit;

namespace galriVik.Tests
{
    /// <summary>The invoice list's jobs (Facturas/frmListadoFacturas) through the business layer they call.</summary>
    public class FacturasTests : IClassFixture<Finanzas>, IDisposable
    {
        readonly Finanzas db;
        readonly string[] antes = { DBHelperBusiness.servidor_bd, DBHelperBusiness.userbd, DBHelperBusiness.contra, DBHelperBusiness.bd_comun };

        public FacturasTests(Finanzas f)
        {
            db = f;
            // the common database's server and login, as the start leaves them for the invoicing
            DBHelperBusiness.servidor_bd = "127.0.0.1," + f.Port;
            DBHelperBusiness.userbd = "sa";
            DBHelperBusiness.contra = "galrivik";
            DBHelperBusiness.bd_comun = "ERP_COMUN";
        }

        public void Dispose()
        {
            DBHelperBusiness.servidor_bd = antes[0];
            DBHelperBusiness.userbd = antes[1];
            DBHelperBusiness.contra = antes[2];
            DBHelperBusiness.bd_comun = antes[3];
        }

        // Ventas > Facturas: the filter dialog's dates and series give the list its invoices, as the
        // list form loads them.
        [Fact]
        public void The_invoice_list_shows_the_invoices_of_the_filtered_dates_and_series()
        {
            ErpFacturasEmitidas dentro = db.Factura("L", 50);
            ErpFacturasEmitidas fuera = db.Factura("L", 70);
            fuera.FechaFactura = new DateTime(2026, 6, 1);
            fuera.Save();
            Filtro filtro = new Filtro();
            filtro.ReiniciaFiltro();
            filtro.FiltroFechas = true;
            filtro.FechaDesde = new DateTime(2026, 3, 1);
            filtro.FechaHasta = new DateTime(2026, 3, 31);
            filtro.FiltroSerie = true;
            filtro.Serie = "L";

            // The program runs in Spanish (LANG=es_ES): the filter writes its dates day first.
            System.Globalization.CultureInfo cultura = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-ES");
            ErpFacturasEmitidasCollection lista = new ErpFacturasEmitidasCollection();
            lista.Custom_Carga_Todas_Facturas_Con_Delegaciones(filtro, false, false);
            System.Threading.Thread.CurrentThread.CurrentCulture = cultura;

            Assert.Contains(lista, f => f.IdFactura == dentro.IdFactura);
            Assert.DoesNotContain(lista, f => f.IdFactura == fuera.IdFactura);
        }

        // "Abonar Factura": the credit invoice rectifies the invoice for its negated amounts, and
        // with the answer Yes the original note is there again, not invoiced, to be invoiced anew.
        [Fact]
        public void Crediting_an_invoice_issues_the_negated_invoice_and_recreates_the_note()
        {
            DateTime fecha = new DateTime(2026, 4, 6);
            ErpAlbaranCliente a = new ErpAlbaranCliente();
            a.AddNew();
            a.AlbaranClienteSerie = "A";
            a.AlbaranClienteEjercicio = "2026";
            a.AlbaranClienteNum = AlbaranClienteCN.SiguienteNumAlbaran("2026", "A", 1, fecha);
            a.AlbaranClienteFecha = fecha;
            a.AlbaranClientePeriodo = "04";
            a.AlbaranClienteCodCliente = "1";
            a.AlbaranClienteBaseImp = 100;
            a.AlbaranClienteIVA = 21;
            a.AlbaranClienteImporte = 121;
            a.AlbaranClienteTotalCobrar = 121;
            a.Save();
            ErpAlbaranClienteLineas l = new ErpAlbaranClienteLineas();
            l.AddNew();
            l.AlbCliLineaAlbaranFk = a.AlbaranClienteId;
            l.AlbCliLineaCantidad = 2;
            l.AlbCliLineaPrecio = 50;
            l.AlbCliLineaPorcIVA = 21;
            l.AlbCliLineaTotal = 100;
            l.Save();
            int num = 0;
            string referencia = "";
            FacturasCN.FacturarAlbaranCliente(ref num, fecha, "A", ref referencia, null, 1, new int[] { a.AlbaranClienteId.Value });
            ErpFacturasEmitidas original = new ErpFacturasEmitidas();
            original.Query.Where(original.Query.SerieFactura.Equal("A") & original.Query.NumeroFactura.Equal(num) & original.Query.EjercicioFactura.Equal(2026));
            Assert.True(original.Query.Load());

            Assert.True(FacturasCN.AbonarFactura(new List<string> { num + "|A|2026|1" }, true, 1));

            ErpFacturasEmitidas abono = new ErpFacturasEmitidas();
            abono.Query.Where(abono.Query.RectificaFk.Equal(original.IdFactura.Value));
            Assert.True(abono.Query.Load());
            Assert.Equal(-121m, abono.TotalCobrar.GetValueOrDefault());
            Assert.Equal(-2m, Convert.ToDecimal(db.Valor("SELECT l.AlbCliLinea_Cantidad FROM ERP_ALBARAN_CLIENTE_LINEAS l JOIN ERP_ALBARAN_CLIENTE a ON a.albaranCliente_Id = l.AlbCliLinea_albaran_fk WHERE a.albarancliente_rectifica_fk = @p0", original.IdFactura.Value)));
            Assert.Equal(1, Convert.ToInt32(db.Valor("SELECT COUNT(*) FROM ERP_ALBARAN_CLIENTE WHERE albaranCliente_CodCliente = '1' AND albaranCliente_Importe = 121 AND albaranCliente_Num <> @p0 AND (albaranCliente_statusFacturado = 0 OR albaranCliente_statusFacturado IS NULL) AND albaranCliente_Fecha > @p1", a.AlbaranClienteNum.Value, fecha)));
        }
    }
}
