/*
 * Tests the invoice list's jobs through the business layer: listing by a date and series filter,
 * crediting an invoice so that its delivery note can be invoiced again, and writing and signing a
 * Facturae file. The constructor points the static DBHelperBusiness connection settings at the
 * common database on the fixture's port. Dispose writes back the values captured in antes. xUnit
 * builds the class anew for each test, so each test starts from these settings and leaves them as
 * it found them. Invoices are saved with the next number of fixed series for 2026, so rows from
 * all tests accumulate in the shared database.
 */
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
        /// <summary>
        /// Field initialisers run before the constructor body, so antes holds the values in force
        /// before this test changes them. Dispose restores them in the same order.
        /// </summary>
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
            // Factura dates both invoices 2 March 2026. "fuera" is then moved to 1 June and saved
            // again, which puts it outside the March range.
            ErpFacturasEmitidas dentro = db.Factura("L", 50);
            ErpFacturasEmitidas fuera = db.Factura("L", 70);
            fuera.FechaFactura = new DateTime(2026, 6, 1);
            fuera.Save();
            Filtro filtro = new Filtro();
            // Starting from ReiniciaFiltro, only the date and series criteria are switched on.
            filtro.ReiniciaFiltro();
            filtro.FiltroFechas = true;
            filtro.FechaDesde = new DateTime(2026, 3, 1);
            filtro.FechaHasta = new DateTime(2026, 3, 31);
            filtro.FiltroSerie = true;
            filtro.Serie = "L";

            // The program runs in Spanish (LANG=es_ES): the filter writes its dates day first.
            System.Globalization.CultureInfo cultura = System.Threading.Thread.CurrentThread.CurrentCulture;
            // The culture is set only around the load and put back afterwards. Under es-ES, 1
            // March 2026 is written 01/03/2026.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-ES");
            ErpFacturasEmitidasCollection lista = new ErpFacturasEmitidasCollection();
            lista.Custom_Carga_Todas_Facturas_Con_Delegaciones(filtro, false, false);
            System.Threading.Thread.CurrentThread.CurrentCulture = cultura;

            // Invoices are matched by id, so other invoices in the same range do not affect the
            // result.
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
            // The number is the next free one of series A for 2026, so the new note does not
            // collide with the seeded A/1.
            a.AlbaranClienteNum = AlbaranClienteCN.SiguienteNumAlbaran("2026", "A", 1, fecha);
            a.AlbaranClienteFecha = fecha;
            a.AlbaranClientePeriodo = "04";
            a.AlbaranClienteCodCliente = "1";
            a.AlbaranClienteBaseImp = 100;
            a.AlbaranClienteIVA = 21;
            // Base 100 plus 21 % VAT gives 121, the amount the credit invoice negates.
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
            // num and referencia are passed by ref. After the call num holds the number given to
            // the invoice of this note, which is used to find it below.
            FacturasCN.FacturarAlbaranCliente(ref num, fecha, "A", ref referencia, null, 1, new int[] { a.AlbaranClienteId.Value });
            ErpFacturasEmitidas original = new ErpFacturasEmitidas();
            original.Query.Where(original.Query.SerieFactura.Equal("A") & original.Query.NumeroFactura.Equal(num) & original.Query.EjercicioFactura.Equal(2026));
            Assert.True(original.Query.Load());

            // The entry reads number|series|year|1. true is the Yes answer that has the note made
            // again.
            Assert.True(FacturasCN.AbonarFactura(new List<string> { num + "|A|2026|1" }, true, 1));

            ErpFacturasEmitidas abono = new ErpFacturasEmitidas();
            // The credit invoice is found through RectificaFk, which holds the id of the invoice
            // it rectifies.
            abono.Query.Where(abono.Query.RectificaFk.Equal(original.IdFactura.Value));
            Assert.True(abono.Query.Load());
            // 121 negated gives −121.
            Assert.Equal(-121m, abono.TotalCobrar.GetValueOrDefault());
            // The credit's own note is the one whose rectifica_fk is the original invoice. Its
            // line carries the quantity 2 negated, −2.
            Assert.Equal(-2m, Convert.ToDecimal(db.Valor("SELECT l.AlbCliLinea_Cantidad FROM ERP_ALBARAN_CLIENTE_LINEAS l JOIN ERP_ALBARAN_CLIENTE a ON a.albaranCliente_Id = l.AlbCliLinea_albaran_fk WHERE a.albarancliente_rectifica_fk = @p0", original.IdFactura.Value)));
            // The recreated note is recognised as customer 1's note for 121 with a different
            // number, dated after the original and not invoiced (status 0 or null). Exactly one
            // must exist.
            Assert.Equal(1, Convert.ToInt32(db.Valor("SELECT COUNT(*) FROM ERP_ALBARAN_CLIENTE WHERE albaranCliente_CodCliente = '1' AND albaranCliente_Importe = 121 AND albaranCliente_Num <> @p0 AND (albaranCliente_statusFacturado = 0 OR albaranCliente_statusFacturado IS NULL) AND albaranCliente_Fecha > @p1", a.AlbaranClienteNum.Value, fecha)));
        }

        // A self-signed signing certificate (CN=galriVik Demo, RSA 1024, digital signature), PKCS#12
        // under the password "clave", made with openssl for this test.
        const string CertificadoPrueba =
            "MIIGEQIBAzCCBdcGCSqGSIb3DQEHAaCCBcgEggXEMIIFwDCCAr8GCSqGSIb3DQEHBqCCArAwggKsAgEAMIICpQYJKoZIhvcN" +
            "AQcBMBwGCiqGSIb3DQEMAQMwDgQIZaUz+SKmsJYCAggAgIICeCU73XpHR6mH9PvNLScj49Gtxf4VB6GMpAXCyYPVayBqeDGY" +
            "ii5FHhdbDaQu193bnaULK+xLA/IhBH9Mg6Lft+rXkaqQBh/N4HXRljVDbSmYwmDzMA7j6MWC62dnhayNM34JQCQOmWzErQNb" +
            "RbdxiKx310flTeobuvVOvTiJdmeY0UALIccfA+HB/ES6Ov93VerZ+DdMX7cprSQM28qKrN+QJihymiRm/uqlqiHBMvgDfEaq" +
            "zfqlzKfYaGYIy/HIESXAuNp7TPJtGaZg/5jssO6uCRELzbZ09i6wW9jEkJvR3RU5P08g36uZxXL0CIw364fpVjki6ukrOTDp" +
            "SQ+0Oe/OPyvZLOzXmj0bl9l06dBXI1ni6lNSVdcqqb3kRE8VsrNSS1ZpFtpy3ktut+Wi4pnIoV0pt3TpL9/ZpLFe5jeWo9Vm" +
            "DK4vnSA51j0hCHZENLad+4KN9KCpfdxdFso5iWIzKyFb51SnSM9P01fmydH+OkOam0ayHz6TGI9JFnSX2bElbsk46cDc1SRW" +
            "LZxAZzIDlEduVSDB+/s60qiUcvdbOdkiaa16g+MWFiL3fhy6nUKV7x8RHIIoZBeXDCweRUFVj08baRPlRhJp2z0XsQRIMgsj" +
            "pxEfpCYUiGFjpi2F4M/scJQut1B4Qn5tmB8gf2uceTHjuTm7sKfsFq7JOJTB1/SYWa703uKHkSrbeLmd/cDqAVtYijztAEVC" +
            "sRyQW0l0Xw6rWP/RdL+LxCGbFbmF3zyqZW0qC5oNHxTSUQtWAvrxprrylILtTwvTViu9LwfkvHyt6afQYYPNbQNnQwjNnLaS" +
            "mmlRH5Xcm4MFe1a9SEX3EKly9UEoMIIC+QYJKoZIhvcNAQcBoIIC6gSCAuYwggLiMIIC3gYLKoZIhvcNAQwKAQKgggKmMIIC" +
            "ojAcBgoqhkiG9w0BDAEDMA4ECCe+qkTfeKwSAgIIAASCAoDSm42qmJESdFH3wbmy8W015f+yRwNc/TBiHOC4kgBX2OVemMVD" +
            "XCn+nRp0DPFqkVCbLch+EO37KO/Wh8oD5Sun+/zbIDO0KkW3ryg9/EvrCf7cgXpbknAe6ZfPAFiM4jjO0M/d/E6bCPDKIpSz" +
            "TLWmf/SsvdejolicvQEIH7Q4lSpe5rITjWBMfo4CxQBokCOtfDj2IRMg9FtcrJBx7T8RVPGBDtF5b3s2rDTTQeZ435yGRLbk" +
            "epn+LeIDf+GyJUhypTSA1t4lVwPeOHFNbUtcGguk3BiDAQPcQtuarQh517Kjt0IugeBZ3Ktc642YWFwEZ79WpROK/DpGQeUN" +
            "1NkG/lkV/AGv9yTb5/9Hj95tt5ZfwPj9yvSCy0Ce1JVFIEulLnXyjM0dJzPLD3tv7tiYAzfOGEmcyGqj8zN9oqMVZTVm6TCb" +
            "KIiQPBD6PRRF34ygQqUAGXq0l+sAjtf2LeFhw4Vv/zdLMu2riMsfldE4exqIqnhNC41/UHUlf963TqX0Ru+dGGUcBikwL8/O" +
            "9rmgEVIxgVorwLCc60fUIAE1f4Ewr+8B057FUH3WkoGzfTx5gtlKwfUfwPTZ4kJ57Chd3nFd/mIy1t4C2UCeVKNm8TsILGRu" +
            "Zh8wotxw+gF+NnF1M7Iqk+1nPr1DC7OY7szymUjYbzTcdm+49CQErj9DTRgvR45WlCQP5LTBsl2iJylzRWz0dueAhB4yNxK9" +
            "N6MFaEf/r3rorz8hG4tbiGoywnwtH/egj4tnaxT7I9gs0i7epVHGjcT6xzurq18gSTIjj07TAYqVfBzmPrl2779dQ/C7g6/u" +
            "u4FdaiztiE66Pq497baBNkwCWnd7XPPZvJMNMSUwIwYJKoZIhvcNAQkVMRYEFJ9x6Wpcn70xtbj3PIiOd4IHWEcEMDEwITAJ" +
            "BgUrDgMCGgUABBRLKD19WxsGTMrCZblaHt0aRL6amgQI7mHtLzWr77ECAggA";

        // Facturas > Factura electrónica (frmpreviofacturae): an invoice of the seeded public
        // administration is written as a Facturae 3.2 file naming it a legal entity with its three
        // administrative centres, and signed with the certificate given.
        [Fact]
        public void An_invoice_of_the_administration_is_written_and_signed_as_a_Facturae_file()
        {
            // The next number of series E for 2026. Customer 2 is the buyer the assertions below
            // check.
            int numero = FacturasCN.SiguienteNumFactura("2026", "E");
            ErpFacturasEmitidas f = new ErpFacturasEmitidas();
            f.AddNew();
            f.SerieFactura = "E";
            f.NumeroFactura = numero;
            f.EjercicioFactura = 2026;
            f.FechaFactura = new DateTime(2026, 7, 1);
            f.CodCliente = 2;
            f.Base1 = 100; f.Iva1 = 21; f.ImpIva1 = 21;
            f.Total = 121; f.TotalCobrar = 121; f.Cobrado = 0;
            f.Save();
            ErpFacturasEmitidasLineas l = new ErpFacturasEmitidasLineas();
            l.AddNew();
            l.IdCabeceraFk = f.IdFactura;
            l.CodArticulo = "0001";
            l.Descripcion = "Producto de ejemplo";
            l.Cantidad = 10; l.Precio = 10; l.PorcIva = 21; l.PorcDto = 0; l.DtoCantidad = 0; l.Total = 100;
            l.Save();

            // Each run writes into its own new folder in the temp directory, so earlier files
            // cannot be read by mistake.
            string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "facturae" + numero + "-" + Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(dir);
            string cert = System.IO.Path.Combine(dir, "firma.p12");
            // The base64 text is written out as the .p12 file that FacturaXMLV32 receives by path.
            System.IO.File.WriteAllBytes(cert, Convert.FromBase64String(CertificadoPrueba));

            // imprimir writes number-E2026.xml into dir and returns the path of the signed file.
            string firmado = new FacturaElectronica32.FacturaXMLV32("E", numero, "2026", dir, cert, "clave").imprimir();

            System.Xml.XmlDocument xml = new System.Xml.XmlDocument();
            xml.Load(System.IO.Path.Combine(dir, numero + "-E2026.xml"));
            // local-name() ignores namespaces, so the queries match whatever prefix the schema
            // elements carry. "J" is the person type code checked for the buyer.
            Assert.Equal("J", xml.SelectSingleNode("//*[local-name()='BuyerParty']/*[local-name()='TaxIdentification']/*[local-name()='PersonTypeCode']").InnerText);
            Assert.Equal("Ayuntamiento de Ejemplo", xml.SelectSingleNode("//*[local-name()='BuyerParty']//*[local-name()='CorporateName']").InnerText);
            Assert.Equal(3, xml.SelectNodes("//*[local-name()='BuyerParty']//*[local-name()='AdministrativeCentre']").Count);
            Assert.Equal("121", xml.SelectSingleNode("//*[local-name()='InvoiceTotal']").InnerText);
            // Both paths are turned into backslashes with no leading one, so the comparison holds
            // whichever separator each side used.
            Assert.Equal(System.IO.Path.Combine(dir, numero + "-E2026.xsig").Replace('/', '\\').TrimStart('\\'), firmado.Replace('/', '\\').TrimStart('\\'));
            System.Xml.XmlDocument xsig = new System.Xml.XmlDocument();
            xsig.Load(firmado);
            // The signature is looked up by the XML-DSig namespace, and exactly one must be
            // present.
            Assert.Equal(1, xsig.GetElementsByTagName("Signature", "http://www.w3.org/2000/09/xmldsig#").Count);
        }
    }
}
