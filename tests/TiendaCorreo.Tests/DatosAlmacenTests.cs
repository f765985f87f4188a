/*
 * Checks two report functions against the company database. Datos_Almacen reads one field of a
 * warehouse by its code, and Devuelve_Base_Presupuesto returns a quote's taxable base for the n-th
 * VAT rate. The SqlStandIn fixture supplies the server. The constructor registers it as the
 * default EntitySpaces connection before any function runs, since both functions query through
 * that connection.
 */
using DevExpress.Data.Filtering;
using EntitySpaces.Interfaces;
using TiendaComun.Tests;
using Xunit;

namespace TiendaCorreo.Tests
{
    public class DatosAlmacenTests : IClassFixture<SqlStandIn>
    {
        readonly SqlStandIn server;

        public DatosAlmacenTests(SqlStandIn server)
        {
            this.server = server;
            // As the program's start names the company database for EntitySpaces
            if (esConfigSettings.ConnectionInfo.Default == "SQL") return;
            esConnectionElement conexion = new esConnectionElement();
            conexion.Name = "SQL";
            // The server prefix followed by the company database name forms the full connection
            // string.
            conexion.ConnectionString = server.Servidor + server.Empresa;
            conexion.Provider = "EntitySpaces.SqlClientProvider";
            conexion.ProviderClass = "DataProvider";
            conexion.SqlAccessType = esSqlAccessType.DynamicSQL;
            conexion.ProviderMetadataKey = "esDefault";
            esConfigSettings.ConnectionInfo.Connections.Add(conexion);
            esConfigSettings.ConnectionInfo.Default = "SQL";
        }

        [Fact]
        public void DatosAlmacenLeeElCampoPedidoDelAlmacenDeEseCodigo()
        {
            ICustomFunctionOperator f = new Datos_Almacen();
            Assert.Equal("Devuelve_Datos_Almacen", f.Name);
            Assert.Equal("Almacén central", f.Evaluate("01", "almacen_nombre"));
            // An unknown warehouse code and a call without the field name both give an empty
            // string rather than an error.
            Assert.Equal("", f.Evaluate("99", "almacen_nombre"));
            Assert.Equal("", f.Evaluate("01"));
        }

        [Fact]
        public void BasePresupuestoDevuelveLaBaseDeCadaTipoDeIvaEnOrdenAscendente()
        {
            server.Execute(server.Empresa, "INSERT INTO ERP_PRESUPUESTO (presupuesto_Num, presupuesto_Serie, presupuesto_cliaplicaRE) VALUES (9001, 'T', 0)");
            int id = System.Convert.ToInt32(server.Execute(server.Empresa, "SELECT presupuesto_Id FROM ERP_PRESUPUESTO WHERE presupuesto_Num = 9001"));
            server.Execute(server.Empresa, "INSERT INTO ERP_PRESUPUESTO_LINEAS (PresLinea_presupuesto_fk, PresLinea_CodArticulo, PresLinea_PorcIVA, PresLinea_Total, PresLinea_TotalIva) VALUES" +
                " (" + id + ", 'A1', 21, 100, 121), (" + id + ", 'A2', 10, 50, 55), (" + id + ", 'A3', 21, 20, 24.2)");

            ICustomFunctionOperator f = new Devuelve_Base_Presupuesto();
            // The rates 10 and 21 are ranked ascending. Position 1 is the 10 % line (50), position
            // 2 sums the two 21 % lines (100 + 20 = 120), and position 3 has no rate, so it gives
            // 0.
            Assert.Equal(50m, f.Evaluate(id, 1));
            Assert.Equal(120m, f.Evaluate(id, 2));
            Assert.Equal(0m, f.Evaluate(id, 3));
        }
    }
}
