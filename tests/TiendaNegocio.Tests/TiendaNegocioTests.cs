using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using BusinessObjects;
using EntitySpaces.Interfaces;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;
using Xunit;

namespace TiendaNegocio.Tests
{
    /// <summary>
    /// Starts the SQL Server stand-in on a free port with a temporary data folder loaded with
    /// database/, and connects the program's layers to it as its start does: ConfigSQL for the
    /// common and the company database, the EntitySpaces connection "SQL", the company id.
    /// </summary>
    public class BaseDatos : TiendaComun.Tests.SqlStandIn
    {
        public BaseDatos()
        {
            string servidor = Servidor;
            ConfigSQL.Comun = servidor + "ERP_COMUN";
            ConfigSQL.Empresa = servidor + "GALRIVIK";
            EmpresaData.Empresa = 1;
            EmpresaData.DECIMALES = 2;
            esConnectionElement conexion = new esConnectionElement();
            conexion.Name = "SQL";
            conexion.ConnectionString = ConfigSQL.Empresa;
            conexion.Provider = "EntitySpaces.SqlClientProvider";
            conexion.ProviderClass = "DataProvider";
            conexion.SqlAccessType = esSqlAccessType.DynamicSQL;
            conexion.ProviderMetadataKey = "esDefault";
            esConfigSettings.ConnectionInfo.Connections.Add(conexion);
            esConfigSettings.ConnectionInfo.Default = "SQL";
        }

        public static void Ejecuta(string sql)
        {
            // Opens a new connection to the company database for each statement and disposes it
            // afterwards; the command's row count is discarded.
            using (SqlConnection cn = new SqlConnection(ConfigSQL.Empresa))
            {
                cn.Open();
                new SqlCommand(sql, cn).ExecuteNonQuery();
            }
        }
    }

    public class TiendaNegocioTests : IClassFixture<BaseDatos>
    {
        /// <summary>
        /// Takes the fixture only so the database is running before the first test.
        /// </summary>
        public TiendaNegocioTests(BaseDatos db) { }

        [Fact]
        public void ValidarUsuarioAcceptsTheRightPasswordOnly()
        {
            UsuarioDS ds = UsuarioCN.ValidarUsuario("admin", "admin", "");
            Assert.NotNull(ds);
            Assert.Equal("Administrador", ds.ERP_USUARIO[0].usuario_nombre);
            // The password check is case sensitive, and an unknown login also yields null rather
            // than an empty dataset.
            Assert.Null(UsuarioCN.ValidarUsuario("admin", "Admin", ""));
            Assert.Null(UsuarioCN.ValidarUsuario("nadie", "admin", ""));
        }

        [Fact]
        public void ActualizarDatosStoresAChangedPasswordHashed()
        {
            UsuarioDS ds = UsuarioCN.ValidarUsuario("admin", "admin", "");
            ds.ERP_USUARIO[0].usuario_password = "clave nueva";
            // ActualizarDatos stores the new password hashed, so the stored value read back
            // differs from the plain text while the plain text still validates.
            UsuarioCN.ActualizarDatos(ds);
            try
            {
                UsuarioDS otra = UsuarioCN.ValidarUsuario("admin", "clave nueva", "");
                Assert.NotNull(otra);
                Assert.NotEqual("clave nueva", otra.ERP_USUARIO[0].usuario_password);
                Assert.Null(UsuarioCN.ValidarUsuario("admin", "admin", ""));
            }
            finally
            {
                // Sets the password back to admin so the other tests can still log in; it
                // validates with the new password first because that is the one now stored.
                UsuarioDS vuelta = UsuarioCN.ValidarUsuario("admin", "clave nueva", "");
                vuelta.ERP_USUARIO[0].usuario_password = "admin";
                UsuarioCN.ActualizarDatos(vuelta);
            }
        }

        [Fact]
        public void DeliveryNotesAreNumberedPastTheNumbersTaken()
        {
            int primero = AlbaranClienteCN.SiguienteNumAlbaran("2030", "A", 1, new DateTime(2030, 1, 10));
            // Each call takes the next number of series A for that year: primero, then primero +
            // 1.
            Assert.Equal(primero + 1, AlbaranClienteCN.SiguienteNumAlbaran("2030", "A", 1, new DateTime(2030, 1, 10)));
            // A note already holding the next number is skipped.
            ErpAlbaranCliente a = new ErpAlbaranCliente();
            a.AddNew();
            a.AlbaranClienteSerie = "A";
            a.AlbaranClienteEjercicio = "2030";
            a.AlbaranClienteNum = primero + 2;
            a.AlbaranClienteFecha = new DateTime(2030, 1, 10);
            a.AlbaranClientePeriodo = "01";
            a.AlbaranClienteCodCliente = "1";
            a.Save();
            // primero + 2 is now held by the saved note, so the call after primero + 1 skips to
            // primero + 3.
            Assert.Equal(primero + 3, AlbaranClienteCN.SiguienteNumAlbaran("2030", "A", 1, new DateTime(2030, 1, 10)));
        }

        [Fact]
        public void DeliveryNoteTotalsAddUpItsLinesByVatRate()
        {
            ErpAlbaranCliente a = new ErpAlbaranCliente();
            a.AddNew();
            a.AlbaranClienteSerie = "A";
            a.AlbaranClienteEjercicio = "2031";
            a.AlbaranClienteNum = AlbaranClienteCN.SiguienteNumAlbaran("2031", "A", 1, new DateTime(2031, 2, 1));
            a.AlbaranClienteFecha = new DateTime(2031, 2, 1);
            a.AlbaranClientePeriodo = "02";
            a.AlbaranClienteCodCliente = "1";
            a.Save();
            int id = a.AlbaranClienteId.Value;
            Linea(id, 100m, 21m, false);
            Linea(id, 50m, 10m, false);
            Linea(id, 150m, 0m, true); // a chapter only repeats the lines below it

            // Recomputes the note's totals from its saved lines; the chapter line of 150 is left
            // out.
            AlbaranClienteCN.RecalcularAlbaranServicios(id, false);

            ErpAlbaranCliente r = new ErpAlbaranCliente();
            r.LoadByPrimaryKey(id);
            // Base 100 + 50 = 150, VAT 21 + 5 = 26, and amount 150 + 26 = 176, which is also the
            // total to collect. The 21 % rate lands in the first slot with base 100, and the 10 %
            // rate in the second slot with a quota of 5.
            Assert.Equal(150m, r.AlbaranClienteBaseImp.Value);
            Assert.Equal(26m, r.AlbaranClienteIVA.Value);
            Assert.Equal(176m, r.AlbaranClienteImporte.Value);
            Assert.Equal(176m, r.AlbaranClienteTotalCobrar.Value);
            Assert.Equal(21m, r.AlbaranClientePorcIva1.Value);
            Assert.Equal(100m, r.AlbaranClienteBase1.Value);
            Assert.Equal(10m, r.AlbaranClientePorcIva2.Value);
            Assert.Equal(5m, r.AlbaranClienteImpIva2.Value);
        }

        /// <summary>
        /// Saves one line of quantity 1 whose price and total both equal total. Its VAT quota is
        /// total × rate / 100, e.g. 100 × 21 / 100 = 21.
        /// </summary>
        private static void Linea(int idAlbaran, decimal total, decimal iva, bool capitulo)
        {
            ErpAlbaranClienteLineas l = new ErpAlbaranClienteLineas();
            l.AddNew();
            l.AlbCliLineaAlbaranFk = idAlbaran;
            l.AlbCliLineaCodArticulo = "0001";
            l.AlbCliLineaCantidad = 1;
            l.AlbCliLineaPrecio = total;
            l.AlbCliLineaTotal = total;
            l.AlbCliLineaPorcIVA = iva;
            l.AlbCliLineaCuotaIvaTotal = total * iva / 100;
            l.AlbcliLineaEsCapitulo = capitulo;
            l.Save();
        }

        [Fact]
        public void CustomerPriceComesFromItsPriceList()
        {
            // Without a price list the customer pays the product's sale price 1 (10 without VAT).
            string tarifa = ""; decimal precio = 0, d1 = 0, d2 = 0, d3 = 0;
            TarifaPreciosCN.DamePrecio("1", "0001", ref tarifa, ref precio, ref d1, ref d2, ref d3, "01");
            Assert.Equal(10m, precio);

            // Price list 1 takes 10 % off sale price 1 for product 0001.
            BaseDatos.Ejecuta("INSERT INTO ERP_TARIFAS_DETALLE (tarifadet_Tarifa_fk, tarifadet_CodProdIni, tarifadet_CodProdFin, tarifadet_Precio, tarifadet_Operacion, tarifadet_Valor, tarifadet_Clase, tarifadet_tipo, tarifadet_orden) "
                + "SELECT tarifa_id, '0001', '0001', 'PVP1', '-', 10, '%', 0, 1 FROM ERP_TARIFAS WHERE tarifa_codigo = '1'");
            // Assigns price list 1 to customer 1; the finally block clears it again and removes
            // all detail rules.
            BaseDatos.Ejecuta("UPDATE ERP_CLIENTE SET cliente_Tarifa_fk = '1' WHERE cliente_codigo = '1'");
            try
            {
                TarifaPreciosCN.DamePrecio("1", "0001", ref tarifa, ref precio, ref d1, ref d2, ref d3, "01");
                Assert.Equal("1", tarifa);
                // The list's rule applies: 10 less 10 % = 9, and the list's code comes back in
                // tarifa.
                Assert.Equal(9m, precio);
                decimal cuota = 0, conIva = 0, dto = 0, sinIva = 0;
                TarifaPreciosCN.DamePrecioTarifa("0001", "1", ref sinIva, ref cuota, ref conIva, ref dto, TarifasCN.ModoTarifa.NORMAL, "01");
                // The VAT on the list price is 9 × 21 % = 1.89, giving 10.89 with VAT.
                Assert.Equal(1.89m, cuota);
                Assert.Equal(10.89m, conIva);
            }
            finally
            {
                BaseDatos.Ejecuta("UPDATE ERP_CLIENTE SET cliente_Tarifa_fk = NULL WHERE cliente_codigo = '1'");
                BaseDatos.Ejecuta("DELETE FROM ERP_TARIFAS_DETALLE");
            }
        }
    }
}
