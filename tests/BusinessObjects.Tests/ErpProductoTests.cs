using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using BusinessObjects;
using EntitySpaces.Interfaces;
using Xunit;

namespace BusinessObjects.Tests
{
    public class ErpProductoTests : IDisposable
    {
        // The SQL Server stand-in on a free port, loaded with the project's database/ scripts.
        readonly TiendaComun.Tests.SqlStandIn server = new TiendaComun.Tests.SqlStandIn();

        public ErpProductoTests()
        {
            // Field initializers run before this body, so the server is already listening and Port
            // is known. The connection list is static and shared by every test in the process, and
            // the removal below empties it only when it holds exactly one entry, so in that case
            // GALRIVIK ends up as the only connection.
            int port = server.Port;

            // The company connection as MainNuevoSGI.RefrescaEntity registers it.
            if (esConfigSettings.ConnectionInfo.Connections.Count == 1)
                esConfigSettings.ConnectionInfo.Connections.RemoveAt(0);
            esConnectionElement connection = new esConnectionElement();
            connection.ConnectionString = "Data Source=127.0.0.1," + port + ";Connect Timeout=600;Persist Security Info=True;User ID=sa;Password=galrivik;Initial Catalog=GALRIVIK";
            connection.Name = "GALRIVIK";
            connection.Provider = "EntitySpaces.SqlClientProvider";
            connection.ProviderClass = "DataProvider";
            connection.SqlAccessType = esSqlAccessType.DynamicSQL;
            connection.ProviderMetadataKey = "esDefault";
            connection.CommandTimeout = 6000;
            connection.DatabaseVersion = "2005";
            esConfigSettings.ConnectionInfo.Connections.Add(connection);
            esConfigSettings.ConnectionInfo.Default = "GALRIVIK";
        }

        public void Dispose()
        {
            server.Dispose();
        }

        [Fact]
        public void ProductSavedLoadedByKeyFoundByCodeAndDeleted()
        {
            ErpProducto nuevo = new ErpProducto();
            nuevo.AddNew();
            nuevo.ProductoCodigo = "TORN-8";
            nuevo.ProductoDescripcion = "Tornillo 8 mm";
            nuevo.ProductoPrecioVenta1 = 0.35m;
            nuevo.Save();
            // Save must have filled the identity key, which every later step reuses.
            Assert.True(nuevo.ProductoId.HasValue);

            ErpProducto leido = new ErpProducto();
            Assert.True(leido.LoadByPrimaryKey(nuevo.ProductoId.Value));
            Assert.Equal("Tornillo 8 mm", leido.ProductoDescripcion);
            Assert.Equal(0.35m, leido.ProductoPrecioVenta1);

            Assert.True(ErpProductoCollection.ExisteCodigoProducto("TORN-8"));
            Assert.False(ErpProductoCollection.ExisteCodigoProducto("TORN-9"));

            leido.MarkAsDeleted();
            leido.Save();
            Assert.False(ErpProductoCollection.ExisteCodigoProducto("TORN-8"));
            Assert.False(new ErpProducto().LoadByPrimaryKey(nuevo.ProductoId.Value));
        }
    }
}
