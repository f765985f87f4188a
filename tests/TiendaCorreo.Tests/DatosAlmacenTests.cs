using DevExpress.Data.Filtering;
using EntitySpaces.Interfaces;
using TiendaComun.Tests;
using Xunit;

namespace TiendaCorreo.Tests
{
    public class DatosAlmacenTests : IClassFixture<SqlStandIn>
    {
        public DatosAlmacenTests(SqlStandIn server)
        {
            // As the program's start names the company database for EntitySpaces
            if (esConfigSettings.ConnectionInfo.Default == "SQL") return;
            esConnectionElement conexion = new esConnectionElement();
            conexion.Name = "SQL";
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
            Assert.Equal("", f.Evaluate("99", "almacen_nombre"));
            Assert.Equal("", f.Evaluate("01"));
        }
    }
}
