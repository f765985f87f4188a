/*
 * Books stock movements through AlmacenClass on the database from the BaseDatos fixture and reads
 * the real stock back with getStock. The first test reads the stock before booking, so its check
 * holds whatever earlier tests left for that warehouse, year and product. The second test shows
 * that an entry into an unknown warehouse is rejected without creating a movement.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using TiendaComun;
using TiendaNegocio;
using TiendaNegocioAlmacen;
using Xunit;

namespace TiendaNegocio.Tests
{
    /// <summary>Stock entries and exits booked through AlmacenClass, read back as the forms read stock.</summary>
    public class StockTests : IClassFixture<BaseDatos>
    {
        public StockTests(BaseDatos db) { }

        [Fact]
        public void AnEntryThenAnExitLeaveTheDifferenceInStock()
        {
            AlmacenClass almacen = new AlmacenClass();
            DateTime fecha = new DateTime(2032, 3, 5);
            decimal antes = almacen.getStock("01", "2032", "0001").dStockReal;

            int entrada = 0;
            AlmacenClass.enuTipoEntrada e = almacen.CrearEntradaReal(EmpresaData.Empresa, "0001", "01", 10m, 5m, "", "2032", "03", fecha,
                AlmacenClass.enuOrigenMovimiento.enuEntrada, "", "", DateTime.MinValue, "", "", " ", "", "", "", "", "", ref entrada);
            Assert.Equal(AlmacenClass.enuTipoEntrada.enuEntradaCorrecta, e);
            // A successful entry fills in the movement id through the ref argument.
            Assert.True(entrada > 0);

            int salida = 0;
            int s = almacen.CrearSalidaReal(EmpresaData.Empresa, "0001", "01", 4m, 12.1m, "2032", "03", fecha, "", "",
                AlmacenClass.enuOrigenMovimiento.enuSalida, DateTime.MinValue, "", "", " ", "", "", "", "", "", ref salida);
            Assert.Equal(1, s);
            Assert.NotEqual(entrada, salida);

            // 10 in less 4 out adds 6 to the stock read before the movements.
            Assert.Equal(antes + 6m, almacen.getStock("01", "2032", "0001").dStockReal);
        }

        [Fact]
        public void AnEntryIntoAWarehouseThatDoesNotExistIsRefused()
        {
            AlmacenClass almacen = new AlmacenClass();
            int id = 0;
            AlmacenClass.enuTipoEntrada e = almacen.CrearEntradaReal(EmpresaData.Empresa, "0001", "ZZ", 3m, 5m, "", "2032", "04", new DateTime(2032, 4, 1),
                AlmacenClass.enuOrigenMovimiento.enuEntrada, "", "", DateTime.MinValue, "", "", " ", "", "", "", "", "", ref id);
            Assert.Equal(AlmacenClass.enuTipoEntrada.enuEntradaIncorrecta, e);
            // The refused entry leaves the ref id untouched at 0, and the unknown warehouse
            // reports no stock.
            Assert.Equal(0, id);
            Assert.Equal(0m, almacen.getStock("ZZ", "2032", "0001").dStockReal);
        }
    }
}
