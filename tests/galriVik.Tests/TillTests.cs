/*
 * The Caja fixture points ConfigSQL and the default EntitySpaces connection at company 1 with two
 * decimals. TillTests then drive the till through its business calls. Venta builds, entirely in
 * memory, a ticket for two units of product 0001 together with its cash movement and the link
 * between them. Tests pass that ticket to the ticket or invoice processing and to printing, and
 * separately cover closing a session, the customer card, the till form's layout, the touch till
 * and the sessions list. Results are checked with raw SQL through Valor. All tests share one
 * database, so a session closed in one test changes what ObtenerDetalleCajaActual returns in the
 * others.
 */
using System;
using System.Data.SqlClient;
using EntitySpaces.Interfaces;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;
using Xunit;

namespace galriVik.Tests
{
    /// <summary>The till's company database on the SQL Server stand-in, connected as the start connects it.</summary>
    public class Caja : Arranque
    {
        /// <summary>
        /// The order of steps matters here. ConfigSQL.Empresa must be set before the connection
        /// string copies it, and EmpresaData.Empresa must be set before the company id is copied
        /// into DBHelperBusiness.
        /// </summary>
        public Caja()
        {
            ConfigSQL.Empresa = Servidor + Empresa;
            EmpresaData.Empresa = 1;
            BusinessObjects.DBHelperBusiness.empresa_id = EmpresaData.Empresa;
            EmpresaData.DECIMALES = 2;
            // A named EntitySpaces connection is registered and made the default, so the
            // BusinessObjects collections used by the tests reach the same database as ConfigSQL.
            esConnectionElement conexion = new esConnectionElement();
            conexion.Name = "SQL";
            conexion.ConnectionString = ConfigSQL.Empresa;
            conexion.Provider = "EntitySpaces.SqlClientProvider";
            conexion.ProviderClass = "DataProvider";
            // EntitySpaces builds its own SQL statements instead of calling stored procedures.
            conexion.SqlAccessType = esSqlAccessType.DynamicSQL;
            conexion.ProviderMetadataKey = "esDefault";
            esConfigSettings.ConnectionInfo.Connections.Add(conexion);
            esConfigSettings.ConnectionInfo.Default = "SQL";
        }

        /// <summary>
        /// This runs a query on the company database through the base class's Execute. Tests use it
        /// to read one value: a count, an amount or an id.
        /// </summary>
        public object Valor(string sql) { return Execute(Empresa, sql); }
    }

    // The till (TPV): a ticket of typed lines is totalled, paid in cash and stored with its payment.
    public class TillTests : IClassFixture<Caja>
    {
        readonly Caja caja;
        public TillTests(Caja c) { caja = c; }

        // A sale of two units of the seeded product (10 + 21% VAT in its price list), totalled by
        // its line, paid with 50 in cash (change 25.80) as frmPagar2 books it: one movement tied
        // to the ticket.
        static void Venta(out AlbaranClienteDS albaran, out MovCajaDS mov)
        {
            albaran = new AlbaranClienteDS();
            AlbaranClienteDS.ERP_ALBARAN_CLIENTERow cab = albaran.ERP_ALBARAN_CLIENTE.NewERP_ALBARAN_CLIENTERow();
            cab.albaranCliente_Serie = "T";
            cab.albaranCliente_Ejercicio = DateTime.Now.Year.ToString();
            cab.albaranCliente_Fecha = DateTime.Now;
            // the till's cash customer, as frmGenTicket2 starts each ticket on it
            CajaDS cajas = new CajaDS();
            // Till 1 is loaded only to read its cash customer code.
            CajaCN.CargarCaja(cajas, 1);
            cab.albaranCliente_CodCliente = cajas.ERP_CAJA[0].caja_codclientecontado;
            cab["albaranCliente_cajeroAlta"] = "1";
            ClienteCN.InsertarDatosClienteAlbaran(cab.albaranCliente_CodCliente, cab);
            albaran.ERP_ALBARAN_CLIENTE.AddERP_ALBARAN_CLIENTERow(cab);

            AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea = albaran.ERP_ALBARAN_CLIENTE_LINEAS.NewERP_ALBARAN_CLIENTE_LINEASRow();
            // The line is linked to the header's id as the in-memory row holds it, before anything
            // is saved.
            linea["AlbCliLinea_albaran_fk"] = cab.albaranCliente_Id;
            linea.AlbCliLinea_CodAlmacen = "01";
            linea.AlbCliLinea_Cantidad = 2;
            albaran.ERP_ALBARAN_CLIENTE_LINEAS.AddERP_ALBARAN_CLIENTE_LINEASRow(linea);
            // the code typed in the grid: the product's data and its price-list price fill the line
            ProductoCN.InsertaDatosEnAlbaranClienteTPV("0001", linea, "1", "", TarifasCN.ModoTarifa.NORMAL, true);
            // The price-list price is 10, so the line total is 2 × 10 = 20, and with 21% VAT it is
            // 20 × 1.21 = 24.2.
            Assert.Equal("Producto de ejemplo", linea["AlbCliLinea_prodDescripcion"]);
            Assert.Equal(10m, linea.AlbCliLinea_Precio);
            Assert.Equal(20m, linea.AlbCliLinea_Total);
            Assert.Equal(24.2m, linea.AlbCliLinea_TotalIva);
            // With a single line, the ticket's amount and its amount to collect are both the
            // line's VAT-inclusive 24.2.
            cab.albaranCliente_Importe = cab.albaranCliente_totalCobrar = linea.AlbCliLinea_TotalIva;

            mov = new MovCajaDS();
            MovCajaDS.ERP_MOVIMIENTO_CAJARow pago = mov.ERP_MOVIMIENTO_CAJA.NewERP_MOVIMIENTO_CAJARow();
            pago.movCaja_caja_fk = 1;
            pago.movCaja_cantidadEntregada = 50;
            // The change is 50 − 24.2 = 25.8.
            pago.movCaja_cantidadCambio = 50 - cab.albaranCliente_Importe;
            // The movement records 50 − 25.8 = 24.2, the amount the ticket took, not the 50 handed
            // over.
            pago.movCaja_cantidad = pago.movCaja_cantidadEntregada - pago.movCaja_cantidadCambio;
            pago.movCaja_fpago_fk = 1;
            pago.movCaja_TipoDoc = (int)Enumerados.TipoDocMovimientoCaja.Albaran;
            pago.movCaja_fCreacion = DateTime.Now;
            mov.ERP_MOVIMIENTO_CAJA.AddERP_MOVIMIENTO_CAJARow(pago);
            AlbaranClienteDS.ERP_ALB_CLIENTE_MOV_CAJARow enlace = albaran.ERP_ALB_CLIENTE_MOV_CAJA.NewERP_ALB_CLIENTE_MOV_CAJARow();
            enlace.fPago_fk = 1;
            enlace.albaranCliente_fk = cab.albaranCliente_Id;
            enlace.albCliCaja_cantidad = pago.movCaja_cantidad;
            enlace.albCliCaja_fecha = DateTime.Now;
            // The link carries the movement's in-memory id. The first test checks that the stored
            // link points at the stored movement, so the processing call must carry the saved id
            // across.
            enlace.albCliCaja_movimiento_fk = pago.movCaja_id;
            albaran.ERP_ALB_CLIENTE_MOV_CAJA.AddERP_ALB_CLIENTE_MOV_CAJARow(enlace);
        }

        [Fact]
        public void A_ticket_paid_in_cash_is_stored_with_its_lines_payment_and_link()
        {
            AlbaranClienteDS albaran;
            MovCajaDS mov;
            Venta(out albaran, out mov);
            AlbaranClienteDS.ERP_ALBARAN_CLIENTERow cab = albaran.ERP_ALBARAN_CLIENTE[0];
            // F5 takes the payment of a cash sale only while it carries no tax id (else it asks for a new customer)
            Assert.True(cab.IsalbaranCliente_cliidentificacionFiscalNull() || cab.albaranCliente_cliidentificacionFiscal.Trim() == "");

            // This saves the ticket, its line, the payment and the link, and returns the stored
            // ticket id. It also numbers the in-memory header, which the next lines read.
            int id = MovimientoCajaCN.ProcesarEntregaTicket(albaran, mov, EmpresaData.Empresa);

            Assert.True(id > 0);
            Assert.True(cab.albaranCliente_Num > 0);
            Assert.Equal(1L, Convert.ToInt64(caja.Valor("SELECT COUNT(*) FROM ERP_ALBARAN_CLIENTE_LINEAS WHERE AlbCliLinea_albaran_fk = " + id)));
            Assert.Equal(24.2m, Convert.ToDecimal(caja.Valor("SELECT albaranCliente_Importe FROM ERP_ALBARAN_CLIENTE WHERE albaranCliente_Id = " + id)));
            // Movements are found by the document key series\number\exercise, which the processing
            // writes into movCaja_Doc.
            string doc = "T\\" + cab.albaranCliente_Num + "\\" + cab.albaranCliente_Ejercicio;
            // The stored amount must be 24.2, not the 50 that was tendered.
            Assert.Equal(24.2m, Convert.ToDecimal(caja.Valor("SELECT movCaja_cantidad FROM ERP_MOVIMIENTO_CAJA WHERE movCaja_Doc = '" + doc + "'")));
            object idMov = caja.Valor("SELECT movCaja_id FROM ERP_MOVIMIENTO_CAJA WHERE movCaja_Doc = '" + doc + "'");
            Assert.Equal(Convert.ToInt64(idMov), Convert.ToInt64(caja.Valor("SELECT albCliCaja_movimiento_fk FROM ERP_ALB_CLIENTE_MOV_CAJA WHERE albaranCliente_fk = " + id)));
            Assert.True(MovimientoCajaCN.AlbaranTieneMovimientos(id));
        }

        [Fact]
        public void A_ticket_paid_as_invoice_is_invoiced_and_its_payment_names_the_invoice()
        {
            AlbaranClienteDS albaran;
            MovCajaDS mov;
            Venta(out albaran, out mov);

            // Invoicing gives the header its invoice series, number and exercise, which the
            // following lines read.
            int id = MovimientoCajaCN.ProcesarEntregaFactura(albaran, mov, EmpresaData.Empresa, -1, 0, true);

            AlbaranClienteDS.ERP_ALBARAN_CLIENTERow cab = albaran.ERP_ALBARAN_CLIENTE[0];
            Assert.True(id > 0);
            Assert.True(cab.albaranCliente_numeroFactura > 0);
            Assert.Equal("1", cab.albaranCliente_factCondPago_fk); // the customer's terms, read by frmPagar2.GeneraRecibo
            Assert.Equal(cab.albaranCliente_numeroFactura, Convert.ToInt32(caja.Valor("SELECT albaranCliente_numeroFactura FROM ERP_ALBARAN_CLIENTE WHERE albaranCliente_Id = " + id)));
            // After invoicing, the payment is looked up by the invoice's key, with type 3, instead
            // of by the ticket's key.
            string factura = cab.albaranCliente_serieFactura + "\\" + cab.albaranCliente_numeroFactura + "\\" + cab.albaranCliente_facturaEjercicio;
            Assert.Equal(24.2m, Convert.ToDecimal(caja.Valor("SELECT movCaja_cantidad FROM ERP_MOVIMIENTO_CAJA WHERE movCaja_TipoDoc = 3 AND movCaja_Doc = '" + factura + "'")));
        }
            [Fact]
        public void A_saved_ticket_prints_its_lines_and_payment_on_the_ticket_printer()
        {
            AlbaranClienteDS albaran;
            MovCajaDS mov;
            Venta(out albaran, out mov);
            // The ticket is saved first so it has the number the printout must show.
            MovimientoCajaCN.ProcesarEntregaTicket(albaran, mov, EmpresaData.Empresa);
            ImpresoraData.ImpresoraTicket = "TicketTest";
            string archivo = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "impresoras", "TicketTest.prn");
            // Any old file is deleted so that ReadAllText sees only this print.
            if (System.IO.File.Exists(archivo)) System.IO.File.Delete(archivo);

            // The 50 tendered and 25.8 change from Venta are passed in, and the change must appear
            // on the printout.
            AlbaranClienteCN.Imprimir_Albaran_Factura(albaran, "1", 50, 25.8m);

            string impreso = System.IO.File.ReadAllText(archivo);
            // The printed ticket uses "/" between series and number, unlike the backslash in the
            // movement key. Text is compared in upper case so capitalisation does not matter.
            Assert.Contains("TICKET: T/" + albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Num, impreso.ToUpper());
            Assert.Contains("PRODUCTO DE EJEMPLO", impreso.ToUpper());
            // N2 formats with the current culture, so this matches the printout only if the
            // printout formats the same way.
            Assert.Contains(25.8m.ToString("N2"), impreso);
        }
            [Fact]
        public void Closing_the_till_counts_its_session_and_opens_the_next_with_its_float()
        {
            CajaDS.ERP_CAJA_DETTellaTow sesion = CajaCN.ObtenerDetalleCajaActual("1", 1);
            MovCajaDS mov = new MovCajaDS();
            // An uncounted movement of 10 is stored in the current session so the closing has
            // something to count.
            MovCajaDS.ERP_MOVIMIENTO_CAJARow m = mov.ERP_MOVIMIENTO_CAJA.NewERP_MOVIMIENTO_CAJARow();
            m.movCaja_caja_fk = 1;
            m.movCaja_detalleCaja_fk = sesion.detalleCaja_id;
            m.movCaja_cantidad = 10;
            m.movCaja_fpago_fk = 1;
            m.movCaja_arqueo = false;
            m.movCaja_fCreacion = DateTime.Now;
            mov.ERP_MOVIMIENTO_CAJA.AddERP_MOVIMIENTO_CAJARow(m);
            MovimientoCajaCN.ActualizarDatos(mov);
            CajaDS ds = new CajaDS();
            // The session row is copied into a fresh dataset, which the closing then updates, with
            // the closing cashier set on the next line.
            ds.ERP_CAJA_DETALLE.ImportRow(sesion);
            ds.ERP_CAJA_DETALLE[0]["detalleCaja_CajeroCierra"] = "1";

            // The closing date is the next day and 5 is the float. The new session must open on
            // that date with that float, as the last two assertions check.
            CajaCN.CierreCaja(ds, DateTime.Today.AddDays(1), 10, 5);

            Assert.Equal(1L, Convert.ToInt64(caja.Valor("SELECT detalleCaja_arqueada FROM ERP_CAJA_DETALLE WHERE detalleCaja_id = " + sesion.detalleCaja_id)));
            // Every movement of the closed session must now be counted, with a null flag treated
            // as not counted.
            Assert.Equal(0L, Convert.ToInt64(caja.Valor("SELECT COUNT(*) FROM ERP_MOVIMIENTO_CAJA WHERE ISNULL(movCaja_arqueo, 0) = 0 AND movCaja_detalleCaja_fk = " + sesion.detalleCaja_id)));
            CajaDS.ERP_CAJA_DETTellaTow siguiente = CajaCN.ObtenerDetalleCajaActual("1", 1);
            // After the close, the current session for the same till must be a new one.
            Assert.NotEqual(sesion.detalleCaja_id, siguiente.detalleCaja_id);
            Assert.Equal(5m, siguiente.detalleCaja_CambioInical);
            Assert.Equal(DateTime.Today.AddDays(1), siguiente.detalleCaja_fApertura.Date);
        }

        // Ventas > TPV, F5 on a cash sale whose customer carries a tax id: the customer card opens
        // filled from the ticket's header (whose other-locality and group fields are empty).
        [Fact]
        public void A_cash_sale_with_tax_id_opens_the_customer_card_filled_from_the_ticket()
        {
            AlbaranClienteDS albaran = new AlbaranClienteDS();
            AlbaranClienteDS.ERP_ALBARAN_CLIENTERow cab = albaran.ERP_ALBARAN_CLIENTE.NewERP_ALBARAN_CLIENTERow();
            ClienteCN.InsertarDatosClienteAlbaran("1", cab);
            albaran.ERP_ALBARAN_CLIENTE.AddERP_ALBARAN_CLIENTERow(cab);

            using (galriVik.Clientes.frmNuevoCliente2 f = new galriVik.Clientes.frmNuevoCliente2())
            {
                // These flags and the header are set before Show, so the form's load fills the
                // card from the ticket.
                f.modo_nuevo = true;
                f.desde_tpv = true;
                f.AlbaranTpv = cab;
                f.Show();
                // DoEvents lets the load's queued messages run before the text boxes are read.
                System.Windows.Forms.Application.DoEvents();

                // Find with true searches nested containers by control name.
                Assert.Equal("Clientes contado", f.Controls.Find("Cliente_razonSocialTextBox", true)[0].Text);
                Assert.Equal("00000000T", f.Controls.Find("Cliente_identificacionFiscalTextBox", true)[0].Text);
            }
        }

        // Ventas > TPV opens the till maximized in the main window's 757x400 work area: its body
        // follows the window, so the sale's total and the settle bar stay in view.
        [Fact]
        public void The_till_shows_its_total_inside_the_main_window()
        {
            UsuarioData.Caja = "1";
            UsuarioData.Almacen = "01";
            galriVik.TPV.frmGenTicket2 f = new galriVik.TPV.frmGenTicket2();
            try
            {
                f.ClientSize = new System.Drawing.Size(757, 400);
                // PerformLayout applies docking and anchoring at the 757x400 size without the form
                // being shown.
                f.PerformLayout();

                System.Windows.Forms.Control total = f.Controls.Find("albaranCliente_ImporteTextBox", true)[0];
                // On failure, the message reports the panel, container and total bounds.
                Assert.True(f.gradientPanel1.Bottom <= f.pannel3.ClientSize.Height, f.gradientPanel1.Bounds + " " + f.pannel3.Bounds + " " + total.Bounds);
                Assert.True(total.Bottom <= f.gradientPanel1.ClientSize.Height);
                Assert.True(total.Right <= f.gradientPanel1.ClientSize.Width);
            }
            finally { f.Dispose(); }
        }

        // Ventas > Tpv Táctil: the product's button adds its line to the ticket (PulsaProducto), the
        // ticket is totalled (EstablecePrecios) and "Efectivo" with 20 tendered books one cash
        // movement with its change and settles the ticket as the form does (btnefectivo_Click).
        [Fact]
        public void A_touch_till_ticket_paid_in_cash_is_stored_with_its_line_and_cash_movement()
        {
            BusinessObjects.ErpAlbaranClienteCollection tickets = new BusinessObjects.ErpAlbaranClienteCollection();
            BusinessObjects.ErpAlbaranCliente ticket = tickets.AddNew();
            ticket.AlbaranClienteActivo = true;
            ticket.AlbaranClienteCajeroAlta = "1";
            ticket.AlbaranClienteCodCliente = "1";
            ticket.AlbaranClienteEjercicio = DateTime.Now.Year.ToString();
            ticket.AlbaranClienteFecha = ticket.AlbaranClienteFalta = ticket.AlbaranClienteFmodifica = DateTime.Now;
            ticket.AlbaranClientePeriodo = DateTime.Now.Month.ToString();
            ticket.AlbaranClienteNotaInterna = ticket.AlbaranClienteObservacion = "";
            ticket.AlbaranClienteUserAlta = ticket.AlbaranClienteUserMod = "admin";
            ticket.AlbaranClienteSerie = "T";
            ticket.AlbaranClienteTipo = 1;
            ticket.AlbaranClienteStatusFacturado = 0;
            ticket.AlbaranClienteNum = TicketCN.ObtenerNumeroVirtualTicket(ticket.AlbaranClienteEjercicio, ticket.AlbaranClienteSerie, EmpresaData.Empresa);

            BusinessObjects.ErpAlbaranClienteLineas linea = ticket.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk.AddNew();
            linea.AlbCliLineaCodArticulo = "0001";
            linea.AlbCliLineaCodAlmacen = "01";
            linea.AlbCliLineaCantidad = 1;
            // The product's data and its PVP1 price-list price fill the line.
            ProductoCN.InsertaDatosEnAlbaranClienteTPV("0001", linea, "1", "PVP1", TarifasCN.ModoTarifa.NORMAL, true);
            decimal baseimp, iva, re;
            // The lines' tax breakdown gives base 10 and VAT 2.1, which sum and round to 12.1.
            AlbaranClienteCN.ObtenerDesgloseIva(ticket.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk, false, out baseimp, out iva, out re, false);
            ticket.AlbaranClienteImporte = ticket.AlbaranClienteTotalCobrar = Math.Round(baseimp + iva + re, 2);
            Assert.Equal(12.1m, ticket.AlbaranClienteTotalCobrar);

            CajaDS.ERP_CAJA_DETTellaTow sesion = CajaCN.ObtenerDetalleCajaActual("1", 1);
            BusinessObjects.ErpMovimientoCajaCollection movimientos = new BusinessObjects.ErpMovimientoCajaCollection();
            BusinessObjects.ErpMovimientoCaja pago = movimientos.AddNew();
            pago.MovCajaDetalleCajaFk = sesion.detalleCaja_id;
            pago.MovCajaArqueo = false;
            pago.MovCajaCajaFk = 1;
            pago.MovCajaCantidadEntregada = 20;
            pago.MovCajaCodCliente = "1";
            pago.MovCajaDoc = ticket.AlbaranClienteSerie + "\\" + ticket.AlbaranClienteNum + "\\" + ticket.AlbaranClienteEjercicio;
            // The change is 20 − 12.1 = 7.9, so the movement amount on the next line is 12.1.
            pago.MovCajaCantidadCambio = 20 - ticket.AlbaranClienteTotalCobrar;
            pago.MovCajaCantidad = pago.MovCajaCantidadEntregada - pago.MovCajaCantidadCambio;
            pago.MovCajaTipo = 1;
            pago.MovCajaTipoDoc = 2;
            pago.MovCajaCodCajero = "1";
            pago.MovCajaFCreacion = DateTime.Now;
            pago.MovCajaFpagoFk = FormasPagoCN.FormaPagoEfectivo();
            ticket.AlbaranClientePendiente = 0;

            // This overload takes the business objects and the ticket collection, not datasets, as
            // the touch till's save uses them.
            int id = MovimientoCajaCN.ProcesarEntregaFactura(ticket, movimientos, EmpresaData.Empresa, tickets, true);

            Assert.True(id > 0);
            Assert.Equal("0001", caja.Valor("SELECT AlbCliLinea_CodArticulo FROM ERP_ALBARAN_CLIENTE_LINEAS WHERE AlbCliLinea_albaran_fk = " + id));
            Assert.Equal(12.1m, Convert.ToDecimal(caja.Valor("SELECT albaranCliente_Importe FROM ERP_ALBARAN_CLIENTE WHERE albaranCliente_Id = " + id)));
            object mov = caja.Valor("SELECT albCliCaja_movimiento_fk FROM ERP_ALB_CLIENTE_MOV_CAJA WHERE albaranCliente_fk = " + id);
            Assert.Equal(12.1m, Convert.ToDecimal(caja.Valor("SELECT movCaja_cantidad FROM ERP_MOVIMIENTO_CAJA WHERE movCaja_id = " + mov)));
            // The stored change must be the 7.9 computed above.
            Assert.Equal(7.9m, Convert.ToDecimal(caja.Valor("SELECT movCaja_cantidadCambio FROM ERP_MOVIMIENTO_CAJA WHERE movCaja_id = " + mov)));
        }

        // Ventas > Control de cajas (frmListadoCajas): the till's openings and closings as the list
        // loads them; the session the till opened is listed, not yet counted.
        [Fact]
        public void The_till_control_list_shows_the_open_session()
        {
            CajaDS.ERP_CAJA_DETTellaTow sesion = CajaCN.ObtenerDetalleCajaActual("1", 1);

            BusinessObjects.ErpCajaDetalleCollection lista = new BusinessObjects.ErpCajaDetalleCollection();
            lista.CustomCargarDetalleCaja(1);

            // The list may hold other sessions, including ones closed by the closing test, so the
            // open session is found by its id.
            BusinessObjects.ErpCajaDetalle fila = null;
            foreach (BusinessObjects.ErpCajaDetalle d in lista)
                if (d.DetalleCajaId == sesion.detalleCaja_id) fila = d;
            Assert.NotNull(fila);
            // A null counted flag reads as 0, so a session with no flag set also passes as not
            // counted.
            Assert.NotEqual(1, fila.DetalleCajaArqueada.GetValueOrDefault());
        }
    }
}
