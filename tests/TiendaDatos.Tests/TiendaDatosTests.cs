using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using TiendaComun;
using TiendaDatos;
using TiendaDatos.ContadorDSTableAdapters;
using TiendaDatos.UsuarioDSTableAdapters;
using Xunit;

namespace TiendaDatos.Tests
{
    /// <summary>Starts the SQL Server stand-in on a free port with a temporary data folder, loaded with database/,
    /// and points ConfigSQL at it as the program's start does.</summary>
    public class BaseDatos : TiendaComun.Tests.SqlStandIn
    {
        public BaseDatos()
        {
            ConfigSQL.Comun = Servidor + "ERP_COMUN";
            ConfigSQL.Empresa = Servidor + "GALRIVIK";
        }
    }

    public class TiendaDatosTests : IClassFixture<BaseDatos>
    {
        /// <summary>
        /// The fixture is unused here; accepting it makes xUnit start the database once, before any
        /// test of the class runs.
        /// </summary>
        public TiendaDatosTests(BaseDatos db) { }

        [Fact]
        public void UsuarioDAFillsAndSavesTheSeededUser()
        {
            // UsuarioCN.ValidarUsuario: the user by login, then saved back through the same adapter.
            UsuarioDA adaptador = new UsuarioDA();
            UsuarioDS dt = new UsuarioDS();
            adaptador.FillByLogin(dt.ERP_USUARIO, "admin");
            Assert.Equal(1, dt.ERP_USUARIO.Count);
            Assert.Equal("Administrador", dt.ERP_USUARIO[0].usuario_nombre);
            dt.ERP_USUARIO[0].usuario_alias = "Jefe";
            adaptador.Update(dt.ERP_USUARIO);

            UsuarioDS otra = new UsuarioDS();
            // A fresh dataset filled by id proves the alias reached the database and not just the
            // in-memory row.
            adaptador.FillByID(otra.ERP_USUARIO, dt.ERP_USUARIO[0].usuario_id);
            Assert.Equal("Jefe", otra.ERP_USUARIO[0].usuario_alias);
            Assert.Equal(0, new UsuarioDS().ERP_USUARIO.Count);
            // otra still holds the admin row, so a count of 0 shows that the fill clears the table
            // before loading the empty result.
            adaptador.FillByLogin(otra.ERP_USUARIO, "nadie");
            Assert.Equal(0, otra.ERP_USUARIO.Count);
        }

        [Fact]
        public void ContadorDANumbersPastTheDocumentsAlreadyThere()
        {
            ContadorDA contador = new ContadorDA();
            // No counter row yet: the first number is 1 and the row is created.
            Assert.Equal(1, contador.SiguienteNumero(Enumerados.TipoContador.AlbaranCliente, "2026", "T", 1));
            Assert.Equal(2, contador.SiguienteNumero(Enumerados.TipoContador.AlbaranCliente, "2026", "T", 1));
            // A delivery note numbered 3 already in the series is skipped.
            AlbaranClienteDS albaranes = new AlbaranClienteDS();
            AlbaranClienteDS.ERP_ALBARAN_CLIENTERow albaran = albaranes.ERP_ALBARAN_CLIENTE.NewERP_ALBARAN_CLIENTERow();
            albaran.albaranCliente_Num = 3;
            albaran.albaranCliente_Serie = "T";
            albaran.albaranCliente_Ejercicio = "2026";
            albaran.albaranCliente_Fecha = DateTime.Today;
            albaranes.ERP_ALBARAN_CLIENTE.AddERP_ALBARAN_CLIENTERow(albaran);
            new TiendaDatos.AlbaranClienteDSTableAdapters.AlbaranClienteDA().Update(albaranes.ERP_ALBARAN_CLIENTE);
            // After Update the row carries the identity assigned by the database.
            Assert.True(albaran.albaranCliente_Id > 0);
            // The counter stood at 2, and 3 is taken by the saved note, so the next free number is
            // 4.
            Assert.Equal(4, contador.SiguienteNumero(Enumerados.TipoContador.AlbaranCliente, "2026", "T", 1));
            // After 4 has been handed out, the preview reports 5.
            Assert.Equal(5, contador.PrevisionSiguienteNumero(Enumerados.TipoContador.AlbaranCliente, "2026", "T", 1));
            // Another year starts again at 1.
            Assert.Equal(1, contador.SiguienteNumero(Enumerados.TipoContador.AlbaranCliente, "2027", "T", 1));
        }

        [Fact]
        public void InvoiceListShowsOneRowAnInvoiceWithItsNotesTotal()
        {
            // frmConciliacion / the customer card: the invoices of a customer, each summing its delivery notes.
            AlbaranClienteDS albaranes = new AlbaranClienteDS();
            // Two notes of 10 and 5 both point at invoice FA number 1 of the same year, so they
            // belong to one invoice.
            foreach (decimal importe in new[] { 10m, 5m })
            {
                AlbaranClienteDS.ERP_ALBARAN_CLIENTERow albaran = albaranes.ERP_ALBARAN_CLIENTE.NewERP_ALBARAN_CLIENTERow();
                albaran.albaranCliente_Serie = "F";
                albaran.albaranCliente_Ejercicio = "2026";
                albaran.albaranCliente_CodCliente = "777";
                albaran.albaranCliente_Importe = importe;
                albaran.albaranCliente_statusFacturado = 1;
                albaran.albaranCliente_serieFactura = "FA";
                albaran.albaranCliente_numeroFactura = 1;
                albaran.albaranCliente_facturaEjercicio = "2026";
                albaran.albaranCliente_FechaFactura = new DateTime(2026, 3, 1);
                albaranes.ERP_ALBARAN_CLIENTE.AddERP_ALBARAN_CLIENTERow(albaran);
            }
            // a new note's first row is 0, as the delivery-note card's "not saved yet" check reads it; the next is not
            Assert.Equal(new[] { 0, -1 }, albaranes.ERP_ALBARAN_CLIENTE.Rows.Cast<AlbaranClienteDS.ERP_ALBARAN_CLIENTERow>().Select(a => a.albaranCliente_Id));
            new TiendaDatos.AlbaranClienteDSTableAdapters.AlbaranClienteDA().Update(albaranes.ERP_ALBARAN_CLIENTE);

            FacturaDS facturas = new FacturaDS();
            facturas.FiltraEjercicio = false;
            facturas.FiltroCliente = true;
            facturas.CodigoCliente = "777";
            facturas.CargarBusqueda();
            Assert.Equal(1, facturas.ERP_FACTURA_CLIENTE.Count);
            // The single invoice row sums its notes: 10 + 5 = 15.
            Assert.Equal(15m, facturas.ERP_FACTURA_CLIENTE[0]["albaranCliente_Importe"]);

            facturas.FiltraImportes = true;
            // With a lower bound of 20, the invoice of 15 falls outside the range and no rows
            // remain.
            facturas.ImporteDesde = 20m;
            facturas.CargarBusqueda();
            Assert.Equal(0, facturas.ERP_FACTURA_CLIENTE.Count);
        }
    }
}

namespace TiendaDatos.Tests
{
    /// <summary>
    /// Works on in-memory rows only. The static KeyData and EmpresaData values set here steer how
    /// RecalculaLinea prices a line, and they are shared with other tests in the process.
    /// </summary>
    public class LineasTests
    {
        [Fact]
        public void SalesLineTakesDiscountVatAndWithholding()
        {
            // frmDatosAlbaran: a delivery-note line recalculated with a 15 % withholding, prices without VAT.
            KeyData.Iva_Inc_Precios = false;
            EmpresaData.DECIMALES = 2;
            var lineas = new AlbaranClienteDS().ERP_ALBARAN_CLIENTE_LINEAS;
            var linea = lineas.NewERP_ALBARAN_CLIENTE_LINEASRow();
            linea.AlbCliLinea_Precio = 100m;
            linea.AlbCliLinea_Cantidad = 2m;
            linea.AlbCliLinea_PorcDto = 10m;
            linea.AlbCliLinea_PorcIVA = 21m;
            lineas.AddERP_ALBARAN_CLIENTE_LINEASRow(linea);

            // 2 × 100 less 10 % gives a total of 180. The 21 % VAT on it is 37.8 and the returned
            // 15 % withholding is 27, so the VAT quota drops to 10.8 and the total with VAT to
            // 190.8. The unit price with VAT is 100 × 1.21 = 121.
            Assert.Equal(27m, linea.RecalculaLinea(15m, false, 0m));
            Assert.Equal(121m, linea.AlbCliLinea_PrecioIva);
            Assert.Equal(180m, linea.AlbCliLinea_Total);
            Assert.Equal(190.8m, linea.AlbCliLinea_TotalIva);
            Assert.Equal(10.8m, linea.AlbCliLinea_CuotaIvaTotal);

            // A rental line counts its quantity times the rental units.
            linea.RecalculaLinea(0m, true, 3m);
            // The 3 rental units multiply the quantity: 2 × 3 × 100 less 10 % = 540, and without
            // withholding 540 × 1.21 = 653.4.
            Assert.Equal(540m, linea.AlbCliLinea_Total);
            Assert.Equal(653.4m, linea.AlbCliLinea_TotalIva);
        }

        [Fact]
        public void PricesWithVatGiveTheNetPrice()
        {
            KeyData.Iva_Inc_Precios = true;
            EmpresaData.DECIMALES = 2;
            try
            {
                var lineas = new AlbaranClienteDS().ERP_ALBARAN_CLIENTE_LINEAS;
                var linea = lineas.NewERP_ALBARAN_CLIENTE_LINEASRow();
                linea.AlbCliLinea_PrecioIva = 121m;
                linea.AlbCliLinea_Cantidad = 1m;
                linea.AlbCliLinea_PorcIVA = 21m;
                lineas.AddERP_ALBARAN_CLIENTE_LINEASRow(linea);
                // With prices that include VAT, the net price is derived instead: 121 / 1.21 =
                // 100.
                linea.RecalculaLinea();
                Assert.Equal(100m, linea.AlbCliLinea_Precio);
                Assert.Equal(100m, linea.AlbCliLinea_Total);
                Assert.Equal(121m, linea.AlbCliLinea_TotalIva);
            }
            finally
            {
                // The flag is static, so it is reset for the tests that expect prices without VAT.
                KeyData.Iva_Inc_Precios = false;
            }
        }
    }
}
