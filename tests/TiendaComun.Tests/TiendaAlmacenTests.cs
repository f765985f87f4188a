using TiendaAlmacen;
using Xunit;

namespace TiendaComun.Tests
{
    public class TiendaAlmacenTests : IClassFixture<SqlStandIn>
    {
        readonly SqlStandIn server;

        public TiendaAlmacenTests(SqlStandIn server)
        {
            this.server = server;
            ConfigSQL.Empresa = server.Servidor + server.Empresa;
        }

        [Fact]
        public void ERP_ACUMULADO_loads_the_totals_of_one_product_period_and_warehouse()
        {
            // Of the three rows, only the first matches all four filters below: the second differs
            // by warehouse and the third by year.
            server.Execute(server.Empresa, "INSERT INTO ERP_ACUMULADO (acumulado_CodProducto, acumulado_ejercicio, acumulado_periodo, acumulado_codAlmacen, acumulado_stockReal) VALUES" +
                " ('ART1', '2025', '99', 'A1', 12.5), ('ART1', '2025', '99', 'A2', 3), ('ART1', '2024', '99', 'A1', 7)");

            // As AlmacenClass reads the stock of a warehouse
            ERP_ACUMULADO acumulado = new ERP_ACUMULADO();
            acumulado.Where.Acumulado_CodProducto.Value = "ART1";
            acumulado.Where.Acumulado_periodo.Value = "99";
            acumulado.Where.Acumulado_codAlmacen.Value = "A1";
            acumulado.Where.Acumulado_ejercicio.Value = "2025";

            // Load joins the set filters with AND and reports whether any row came back; To_String
            // is expected to list column=value pairs, each followed by a comma.
            Assert.True(acumulado.Query.Load("AND"));
            Assert.Equal(1, acumulado.RowCount);
            Assert.Equal(12.5m, acumulado.Acumulado_stockReal);
            Assert.True(acumulado.To_String().Contains("acumulado_codAlmacen=A1,"));

            ERP_ACUMULADO ninguno = new ERP_ACUMULADO();
            ninguno.Where.Acumulado_CodProducto.Value = "ART2";
            Assert.False(ninguno.Query.Load("AND"));
        }
    }
}
