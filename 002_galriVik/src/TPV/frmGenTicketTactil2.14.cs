/*
 * Handles the cash-payment button of a touch-screen sales form. It validates the current ticket,
 * checks product lots, stores delegation and project, and then passes three gates in order: the
 * cash limit, the series type, and the amount the customer handed over. When all three pass it
 * builds one cash movement and hands it to ProcesarEntregaFactura. Afterwards it records product
 * sales and return links, updates commissions, may open the cash drawer, prints the invoice by one
 * of three paths and runs the clear handler. It relies on form state shared with the rest of the
 * class: Ticket_actual, tCantidad, importe_efectivo, importe_simplificado, delega, obra,
 * enlace_devoluciones, excluye_impresion and _datosCaja.
 */
using TiendaComun;
namespace galriVik.TPV
{
    /// <summary>
    /// Summary description for frmGenTicketTactil2.
    /// </summary>
    public partial class frmGenTicketTactil2 : ControlFormulario.FormBase
    {
        /// <summary>
        /// Works on Ticket_actual in place: early exits show a message and re-enable the button,
        /// and the finally block re-enables it again, including when an exception escapes.
        /// </summary>
        private void btnefectivo_Click(System.Object sender, System.EventArgs e)
        {
            // The button is disabled before any slow work, and DoEvents lets the disabled state
            // paint before the database and printing calls block the UI thread.
            btnefectivo.Enabled = false;
            System.Windows.Forms.Application.DoEvents();
            bool mostrar_pregunta, RecuperarImporteDevolucion;

            try
            {
                // The mere presence of the config file decides, much later, whether the user is
                // asked for the output device or printing goes straight to the printer selection.
                mostrar_pregunta = galriVik.Genericas.Funciones_Estandar.existe_cfg("impalbliq.cfg");

                // Becomes true only when the cash drawer is opened, and only then is the change
                // screen shown at the end.
                RecuperarImporteDevolucion = false;

                // Without a till on the current user nothing is validated or saved; only a message
                // is shown and Tag is still set below.
                if (TiendaComun.UsuarioData.Caja != null)
                {
                    // The ticket is first marked with sale type 1 and its whole amount as pending;
                    // the pending amount drops to zero only once a cash movement is built.
                    Ticket_actual.AlbaranClienteTipoVenta = 1;
                    Ticket_actual.AlbaranClientePendiente = Ticket_actual.AlbaranClienteImporte;
                    // Commits any edit still open in the bound controls into the ticket so that
                    // Validate and the checks below see current values.
                    eRP_ALBARAN_CLIENTEBindingSource.EndEdit();
                    // ModoValidacionGeneral is true only around this general validation and is set
                    // back to false on the paths that finish it or fail it.
                    ModoValidacionGeneral = true;
                    if (Validate())
                    {
                        eRP_ALBARAN_CLIENTEBindingSource.EndEdit();
                        // The till number is read once and reused for the till-detail lookup and
                        // for the ticket's till field after processing.
                        int Caja = System.Convert.ToInt32(TiendaComun.UsuarioData.Caja);
                        eRP_ALBARAN_CLIENTEBindingSource.EndEdit();
                        elimina_blanco();
                        // A ticket with no lines is refused before any lot, limit or payment
                        // checks run.
                        if (Ticket_actual.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk.Count == 0)
                        {
                            System.Windows.Forms.MessageBox.Show("Seleccione un articulo", "Imprimir Ticket");
                            ModoValidacionGeneral = false;
                            btnefectivo.Enabled = true;
                            return;
                        }
                        // Lot checking runs only when compruba_lotes is set, and only for products
                        // that use lots. A true result from the check is treated as not enough
                        // lots: the message names the article, and the whole sale stops at the
                        // first such line.
                        if (compruba_lotes)
                        {
                            foreach (BusinessObjects.ErpAlbaranClienteLineas l in Ticket_actual.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk)
                            {
                                if (TiendaNegocio.ProductoCN.Producto_con_lotes(l.AlbCliLineaCodArticulo))
                                {
                                    if (TiendaNegocio.Lotes.Comprueba_Lotes_Automaticamente_Por_Fecha_Caducidad(l.AlbCliLineaCodArticulo, l.AlbCliLineaCodAlmacen, l.AlbCliLineaCantidad.GetValueOrDefault())) //verificar el albaran
                                    {
                                        mbox.msgbox("Lotes Insuficiente para el Artículo: " + l.AlbCliLineaCodArticulo + ", " + l.AlbCliLineaProdDescripcion + " . Dar de Entrada al Lote desde Administración.", false);
                                        ModoValidacionGeneral = false;
                                        btnefectivo.Enabled = true;
                                        return;
                                    }
                                }
                            }
                        }

                        //poner delegacion y obra
                        if (delega != -1)
                            Ticket_actual.AlbaranClienteIdDelegacion = delega;
                        else
                            Ticket_actual.AlbaranClienteIdDelegacion = null;
                        // -1 means no project, as it means no delegation just above. A chosen
                        // project is loaded by key so that the ticket stores its code and
                        // exercise. With no project, both fields are cleared so that values from
                        // an earlier selection do not remain.
                        if (obra != -1)
                        {
                            BusinessObjects.ErpObras o = new BusinessObjects.ErpObras();
                            o.LoadByPrimaryKey(obra);
                            Ticket_actual.AlbaranClienteNumObra = o.ObraCodigo;
                            Ticket_actual.AlbaranClienteEjercicioObra = o.ObraEjercicio;
                        }
                        else
                        {
                            Ticket_actual.AlbaranClienteNumObra = null;
                            Ticket_actual.AlbaranClienteEjercicioObra = null;
                        }
                        bool mostrar_pregunta_efectivo = false;
                        // Cash limit: the absolute total is compared with the rounded limit, so
                        // returns are limited too. For example, a limit of 999.6 rounds to 1000,
                        // and a total of 1000.40 (or -1000.40) exceeds it and is refused with the
                        // message at the end of this block.
                        if (System.Math.Abs(Ticket_actual.AlbaranClienteTotalCobrar.GetValueOrDefault()) > System.Math.Round(importe_efectivo)) //no le marcamos el check de efectivo
                        {
                            mostrar_pregunta_efectivo = true;
                        }
                        // The open till detail for this cashier and till; its id goes into the
                        // cash movement and into the ticket.
                        TiendaDatos.CajaDS.ERP_CAJA_DETTellaTow fila_detalle_caja = TiendaNegocio.CajaCN.ObtenerDetalleCajaActual(Ticket_actual.AlbaranClienteCajeroAlta, Caja);
                        decimal entrega_prevista = 0;
                        // Both start as placeholders. Every path that reaches processing and
                        // printing overwrites entrega_prevista and cambio_previsto with the
                        // tendered amount and the change.
                        decimal cambio_previsto = Ticket_actual.AlbaranClienteTotalCobrar.GetValueOrDefault(), total_ticket = Ticket_actual.AlbaranClienteTotalCobrar.GetValueOrDefault();
                        BusinessObjects.ErpAlbaranCliente ticket_generar = Ticket_actual;

                        if (!mostrar_pregunta_efectivo)
                        {
                            bool supera_simplificada = false;
                            // Cash-sale series go through the simplified-invoice limit. Other
                            // series go through the client checks in the else branch.
                            if (TiendaNegocio.ClienteCN.Es_Serie_Contado(Ticket_actual.AlbaranClienteSerie))
                            {
                                // Simplified-invoice limit, compared by absolute values. With a
                                // limit of 400, a total of 450 or -450 is refused at the else
                                // below.
                                if (System.Math.Abs(Ticket_actual.AlbaranClienteTotalCobrar.GetValueOrDefault()) > System.Math.Abs(importe_simplificado))
                                {
                                    supera_simplificada = true;
                                }
                                if (!supera_simplificada)
                                {
                                    BusinessObjects.ErpMovimientoCajaCollection coleccionmovimientos = new BusinessObjects.ErpMovimientoCajaCollection();
                                    // tCantidad holds the amount handed over. Text that is not a
                                    // number makes Convert.ToDecimal throw, which leaves the
                                    // method through the finally block.
                                    if (System.Convert.ToDecimal(tCantidad.Text.Trim()) != 0)
                                    {
                                        // Compared by absolute value so that negative totals and
                                        // tendered amounts follow the same rule. A total of 23.50
                                        // with 20 tendered is refused; with 50 tendered,
                                        // entrega_prevista is 50 and cambio_previsto is 26.50.
                                        if (System.Math.Abs(System.Convert.ToDecimal(tCantidad.Text.Trim())) < System.Math.Abs(total_ticket))
                                        {
                                            mbox.msgbox("El Importe entregado es menor que el total de la factura.", false);
                                            btnefectivo.Enabled = true;
                                            return;
                                        }
                                        else
                                        {
                                            entrega_prevista = System.Convert.ToDecimal(tCantidad.Text.Trim());
                                            cambio_previsto = entrega_prevista - total_ticket;
                                            BusinessObjects.ErpMovimientoCaja movimiento_evento2 = coleccionmovimientos.AddNew();
                                            movimiento_evento2.MovCajaDetalleCajaFk = fila_detalle_caja.detalleCaja_id;
                                            movimiento_evento2.MovCajaArqueo = false;
                                            movimiento_evento2.MovCajaCajaFk = _datosCaja.caja_id;
                                            movimiento_evento2.MovCajaCantidadEntregada = entrega_prevista;
                                            movimiento_evento2.MovCajaCodCliente = ticket_generar.AlbaranClienteCodCliente;
                                            // The movement points at its document as series,
                                            // number and exercise joined by backslashes.
                                            movimiento_evento2.MovCajaDoc = ticket_generar.AlbaranClienteSerie + "\\" + ticket_generar.AlbaranClienteNum + "\\" + ticket_generar.AlbaranClienteEjercicio;
                                            // The change is tendered minus total. The recorded
                                            // amount below is tendered minus change, so it always
                                            // equals the ticket total: 50 - 26.50 = 23.50.
                                            movimiento_evento2.MovCajaCantidadCambio = movimiento_evento2.MovCajaCantidadEntregada.GetValueOrDefault() - total_ticket;
                                            movimiento_evento2.MovCajaObservacion = "VENTA";
                                            movimiento_evento2.MovCajaCantidad = movimiento_evento2.MovCajaCantidadEntregada.GetValueOrDefault() - movimiento_evento2.MovCajaCantidadCambio.GetValueOrDefault();// Cantidad entregada - Cantidad entregada de cambio = cantidad real de ingreso
                                            movimiento_evento2.MovCajaTipo = 1;
                                            ticket_generar.AlbaranClienteTipo = 1;
                                            ticket_generar.AlbaranClienteTipoVenta = 1;
                                            movimiento_evento2.MovCajaTipoDoc = 2;//TIPO MOVIMIENTOS
                                            movimiento_evento2.MovCajaCodCajero = ticket_generar.AlbaranClienteCajeroAlta;
                                            // The exercise comes from the ticket date's year. A
                                            // null date falls back to DateTime.MinValue and gives
                                            // "1".
                                            movimiento_evento2.MovCajaEjercicio = ticket_generar.AlbaranClienteFecha.GetValueOrDefault().Year.ToString();
                                            // The timestamp is read once, so the date and time
                                            // strings below agree with each other. Both are
                                            // formatted with the current culture's short patterns.
                                            movimiento_evento2.MovCajaFCreacion = System.DateTime.Now;
                                            movimiento_evento2.MovCajaFecha = movimiento_evento2.MovCajaFCreacion.GetValueOrDefault().ToShortDateString();
                                            movimiento_evento2.MovCajaHora = movimiento_evento2.MovCajaFCreacion.GetValueOrDefault().ToShortTimeString();
                                            movimiento_evento2.MovCajaFpagoFk = TiendaNegocio.FormasPagoCN.FormaPagoEfectivo();
                                            // The observation is stored as "VENTA|".
                                            movimiento_evento2.MovCajaObservacion = movimiento_evento2.MovCajaObservacion + "|";
                                            // A cash sale leaves nothing pending on the ticket.
                                            ticket_generar.AlbaranClientePendiente = new decimal(0);
                                            // Looks up the cash payment method. If it has a
                                            // non-zero IdFpagoDocCaja, that id, as a string,
                                            // becomes the ticket's payment condition; otherwise
                                            // the condition is left unchanged.
                                            BusinessObjects.ErpVistaFormaPago f = new BusinessObjects.ErpVistaFormaPago();
                                            f.Query.Where(f.Query.FpagoId.Equal(movimiento_evento2.MovCajaFpagoFk.GetValueOrDefault()));
                                            if (f.Query.Load())
                                            {
                                                if (f.IdFpagoDocCaja.GetValueOrDefault() != 0)
                                                {
                                                    ticket_generar.AlbaranClienteFactCondPagoFk = f.IdFpagoDocCaja.GetValueOrDefault().ToString();
                                                }
                                            }

                                        }
                                    }
                                    else if (System.Convert.ToDecimal(tCantidad.Text.Trim()) == 0)
                                    {

                                        // A tendered amount of zero means exact payment:
                                        // entrega_prevista equals the total, so both the change
                                        // and the change field come out as 0, and the recorded
                                        // amount is the total.
                                        entrega_prevista = total_ticket;
                                        cambio_previsto = new decimal(0);
                                        BusinessObjects.ErpMovimientoCaja movimiento_evento2 = coleccionmovimientos.AddNew();
                                        movimiento_evento2.MovCajaDetalleCajaFk = fila_detalle_caja.detalleCaja_id;
                                        movimiento_evento2.MovCajaArqueo = false;
                                        movimiento_evento2.MovCajaCajaFk = _datosCaja.caja_id;
                                        movimiento_evento2.MovCajaCantidadEntregada = entrega_prevista;
                                        movimiento_evento2.MovCajaCodCliente = ticket_generar.AlbaranClienteCodCliente;
                                        movimiento_evento2.MovCajaDoc = ticket_generar.AlbaranClienteSerie + "\\" + ticket_generar.AlbaranClienteNum + "\\" + ticket_generar.AlbaranClienteEjercicio;
                                        movimiento_evento2.MovCajaCantidadCambio = movimiento_evento2.MovCajaCantidadEntregada.GetValueOrDefault() - total_ticket;
                                        movimiento_evento2.MovCajaObservacion = "VENTA";
                                        movimiento_evento2.MovCajaCantidad = movimiento_evento2.MovCajaCantidadEntregada.GetValueOrDefault() - movimiento_evento2.MovCajaCantidadCambio.GetValueOrDefault();// Cantidad entregada - Cantidad entregada de cambio = cantidad real de ingreso
                                        movimiento_evento2.MovCajaTipo = 1;
                                        ticket_generar.AlbaranClienteTipo = 1;
                                        ticket_generar.AlbaranClienteTipoVenta = 1;
                                        movimiento_evento2.MovCajaTipoDoc = 2;//TIPO MOVIMIENTOS
                                        movimiento_evento2.MovCajaCodCajero = ticket_generar.AlbaranClienteCajeroAlta;
                                        movimiento_evento2.MovCajaEjercicio = ticket_generar.AlbaranClienteFecha.GetValueOrDefault().Year.ToString();
                                        movimiento_evento2.MovCajaFCreacion = System.DateTime.Now;
                                        movimiento_evento2.MovCajaFecha = movimiento_evento2.MovCajaFCreacion.GetValueOrDefault().ToShortDateString();
                                        movimiento_evento2.MovCajaHora = movimiento_evento2.MovCajaFCreacion.GetValueOrDefault().ToShortTimeString();
                                        movimiento_evento2.MovCajaFpagoFk = TiendaNegocio.FormasPagoCN.FormaPagoEfectivo();
                                        movimiento_evento2.MovCajaObservacion = movimiento_evento2.MovCajaObservacion + "|";
                                        ticket_generar.AlbaranClientePendiente = new decimal(0);
                                        BusinessObjects.ErpVistaFormaPago f = new BusinessObjects.ErpVistaFormaPago();
                                        f.Query.Where(f.Query.FpagoId.Equal(movimiento_evento2.MovCajaFpagoFk.GetValueOrDefault()));
                                        if (f.Query.Load())
                                        {
                                            if (f.IdFpagoDocCaja.GetValueOrDefault() != 0)
                                            {
                                                ticket_generar.AlbaranClienteFactCondPagoFk = f.IdFpagoDocCaja.GetValueOrDefault().ToString();
                                            }
                                        }
                                    }
                                    // Each branch that does not return adds exactly one movement,
                                    // so the collection always holds a single cash movement here.
                                    // The ticket, the movement and the company are passed together
                                    // with erpAlbaranClienteCollection1.
                                    TiendaNegocio.MovimientoCajaCN.ProcesarEntregaFactura(ticket_generar, coleccionmovimientos, TiendaComun.EmpresaData.Empresa, erpAlbaranClienteCollection1, true);
                                }
                                else
                                {
                                    // The total is above the simplified-invoice limit, so nothing
                                    // is processed and the user is told to invoice an ordinary
                                    // series with a registered client.
                                    mbox.msgbox("El Importe Supera el Límite en Factura Simplificada. Cree la Factura a un Centro Ordinario y registre el cliente.", false);
                                    btnefectivo.Enabled = true;
                                    return;
                                }
                            }
                            else
                            {
                                // On a non-cash-sale series, the sale continues if the client is
                                // not a cash client or the series is a rectifying one. A cash
                                // client on an ordinary series is refused at the else below.
                                bool Series_Rectificativas_S0 = TiendaNegocio.ClienteCN.Es_Serie_Rectificada(Ticket_actual.AlbaranClienteSerie);
                                bool busca_in_data = TiendaNegocio.ClienteCN.Es_Contado(Ticket_actual.AlbaranClienteCodCliente);
                                if (busca_in_data == false || Series_Rectificativas_S0)
                                {
                                    BusinessObjects.ErpCliente Datos_Cliente = new BusinessObjects.ErpCliente();
                                    Datos_Cliente.Query.Where(Datos_Cliente.Query.ClienteCodigo.Equal(Ticket_actual.AlbaranClienteCodCliente));
                                    // The client record is loaded by code only to read its tax
                                    // identification.
                                    Datos_Cliente.Query.Load();
                                    if (busca_in_data == false)
                                    {
                                        // A non-cash client must have a tax id unless
                                        // SinCifFactura.cfg exists. A null, empty or
                                        // whitespace-only id stops the sale. A cash client on a
                                        // rectifying series skips this check.
                                        if (!galriVik.Genericas.Funciones_Estandar.existe_cfg("SinCifFactura.cfg"))
                                        {
                                            if (Datos_Cliente.ClienteIdentificacionFiscal == null || Datos_Cliente.ClienteIdentificacionFiscal.Trim() == "")
                                            {
                                                System.Windows.Forms.MessageBox.Show("Imposible generar la Factura, Rellene el Cif del Cliente");
                                                btnefectivo.Enabled = true;
                                                return;
                                            }
                                        }
                                    }

                                    // From here the movement is built exactly as in the
                                    // cash-series branch: the same tendered-amount rule, amounts,
                                    // fields and payment condition lookup.
                                    BusinessObjects.ErpMovimientoCajaCollection coleccionmovimientos = new BusinessObjects.ErpMovimientoCajaCollection();
                                    if (System.Convert.ToDecimal(tCantidad.Text.Trim()) != 0)
                                    {
                                        // Same rule as above: a tendered amount below the total,
                                        // by absolute value, is refused.
                                        if (System.Math.Abs(System.Convert.ToDecimal(tCantidad.Text.Trim())) < System.Math.Abs(total_ticket))
                                        {
                                            mbox.msgbox("El Importe entregado es menor que el total de la factura.", false);
                                            btnefectivo.Enabled = true;
                                            return;
                                        }
                                        else
                                        {
                                            entrega_prevista = System.Convert.ToDecimal(tCantidad.Text.Trim());
                                            cambio_previsto = entrega_prevista - total_ticket;
                                            BusinessObjects.ErpMovimientoCaja movimiento_evento2 = coleccionmovimientos.AddNew();
                                            movimiento_evento2.MovCajaDetalleCajaFk = fila_detalle_caja.detalleCaja_id;
                                            movimiento_evento2.MovCajaArqueo = false;
                                            movimiento_evento2.MovCajaCajaFk = _datosCaja.caja_id;
                                            movimiento_evento2.MovCajaCantidadEntregada = entrega_prevista;
                                            movimiento_evento2.MovCajaCodCliente = ticket_generar.AlbaranClienteCodCliente;
                                            movimiento_evento2.MovCajaDoc = ticket_generar.AlbaranClienteSerie + "\\" + ticket_generar.AlbaranClienteNum + "\\" + ticket_generar.AlbaranClienteEjercicio;
                                            movimiento_evento2.MovCajaCantidadCambio = movimiento_evento2.MovCajaCantidadEntregada.GetValueOrDefault() - total_ticket;
                                            movimiento_evento2.MovCajaObservacion = "VENTA";
                                            movimiento_evento2.MovCajaCantidad = movimiento_evento2.MovCajaCantidadEntregada.GetValueOrDefault() - movimiento_evento2.MovCajaCantidadCambio.GetValueOrDefault();// Cantidad entregada - Cantidad entregada de cambio = cantidad real de ingreso
                                            movimiento_evento2.MovCajaTipo = 1;
                                            ticket_generar.AlbaranClienteTipo = 1;
                                            ticket_generar.AlbaranClienteTipoVenta = 1;
                                            movimiento_evento2.MovCajaTipoDoc = 2;//TIPO MOVIMIENTOS
                                            movimiento_evento2.MovCajaCodCajero = ticket_generar.AlbaranClienteCajeroAlta;
                                            movimiento_evento2.MovCajaEjercicio = ticket_generar.AlbaranClienteFecha.GetValueOrDefault().Year.ToString();
                                            movimiento_evento2.MovCajaFCreacion = System.DateTime.Now;
                                            movimiento_evento2.MovCajaFecha = movimiento_evento2.MovCajaFCreacion.GetValueOrDefault().ToShortDateString();
                                            movimiento_evento2.MovCajaHora = movimiento_evento2.MovCajaFCreacion.GetValueOrDefault().ToShortTimeString();
                                            movimiento_evento2.MovCajaFpagoFk = TiendaNegocio.FormasPagoCN.FormaPagoEfectivo();
                                            movimiento_evento2.MovCajaObservacion = movimiento_evento2.MovCajaObservacion + "|";
                                            ticket_generar.AlbaranClientePendiente = new decimal(0);
                                            BusinessObjects.ErpVistaFormaPago f = new BusinessObjects.ErpVistaFormaPago();
                                            f.Query.Where(f.Query.FpagoId.Equal(movimiento_evento2.MovCajaFpagoFk.GetValueOrDefault()));
                                            if (f.Query.Load())
                                            {
                                                if (f.IdFpagoDocCaja.GetValueOrDefault() != 0)
                                                {
                                                    ticket_generar.AlbaranClienteFactCondPagoFk = f.IdFpagoDocCaja.GetValueOrDefault().ToString();
                                                }
                                            }

                                        }
                                    }
                                    else if (System.Convert.ToDecimal(tCantidad.Text.Trim()) == 0)
                                    {

                                        // Zero tendered again means exact payment with no change.
                                        entrega_prevista = total_ticket;
                                        cambio_previsto = new decimal(0);
                                        BusinessObjects.ErpMovimientoCaja movimiento_evento2 = coleccionmovimientos.AddNew();
                                        movimiento_evento2.MovCajaDetalleCajaFk = fila_detalle_caja.detalleCaja_id;
                                        movimiento_evento2.MovCajaArqueo = false;
                                        movimiento_evento2.MovCajaCajaFk = _datosCaja.caja_id;
                                        movimiento_evento2.MovCajaCantidadEntregada = entrega_prevista;
                                        movimiento_evento2.MovCajaCodCliente = ticket_generar.AlbaranClienteCodCliente;
                                        movimiento_evento2.MovCajaDoc = ticket_generar.AlbaranClienteSerie + "\\" + ticket_generar.AlbaranClienteNum + "\\" + ticket_generar.AlbaranClienteEjercicio;
                                        movimiento_evento2.MovCajaCantidadCambio = movimiento_evento2.MovCajaCantidadEntregada.GetValueOrDefault() - total_ticket;
                                        movimiento_evento2.MovCajaObservacion = "VENTA";
                                        movimiento_evento2.MovCajaCantidad = movimiento_evento2.MovCajaCantidadEntregada.GetValueOrDefault() - movimiento_evento2.MovCajaCantidadCambio.GetValueOrDefault();// Cantidad entregada - Cantidad entregada de cambio = cantidad real de ingreso
                                        movimiento_evento2.MovCajaTipo = 1;
                                        ticket_generar.AlbaranClienteTipo = 1;
                                        ticket_generar.AlbaranClienteTipoVenta = 1;
                                        movimiento_evento2.MovCajaTipoDoc = 2;//TIPO MOVIMIENTOS
                                        movimiento_evento2.MovCajaCodCajero = ticket_generar.AlbaranClienteCajeroAlta;
                                        movimiento_evento2.MovCajaEjercicio = ticket_generar.AlbaranClienteFecha.GetValueOrDefault().Year.ToString();
                                        movimiento_evento2.MovCajaFCreacion = System.DateTime.Now;
                                        movimiento_evento2.MovCajaFecha = movimiento_evento2.MovCajaFCreacion.GetValueOrDefault().ToShortDateString();
                                        movimiento_evento2.MovCajaHora = movimiento_evento2.MovCajaFCreacion.GetValueOrDefault().ToShortTimeString();
                                        movimiento_evento2.MovCajaFpagoFk = TiendaNegocio.FormasPagoCN.FormaPagoEfectivo();
                                        movimiento_evento2.MovCajaObservacion = movimiento_evento2.MovCajaObservacion + "|";
                                        ticket_generar.AlbaranClientePendiente = new decimal(0);
                                        BusinessObjects.ErpVistaFormaPago f = new BusinessObjects.ErpVistaFormaPago();
                                        f.Query.Where(f.Query.FpagoId.Equal(movimiento_evento2.MovCajaFpagoFk.GetValueOrDefault()));
                                        if (f.Query.Load())
                                        {
                                            if (f.IdFpagoDocCaja.GetValueOrDefault() != 0)
                                            {
                                                ticket_generar.AlbaranClienteFactCondPagoFk = f.IdFpagoDocCaja.GetValueOrDefault().ToString();
                                            }
                                        }
                                    }

                                    // Same hand-off as in the cash-series branch, with one cash
                                    // movement in the collection.
                                    TiendaNegocio.MovimientoCajaCN.ProcesarEntregaFactura(ticket_generar, coleccionmovimientos, TiendaComun.EmpresaData.Empresa, erpAlbaranClienteCollection1, true);
                                }
                                else
                                {
                                    // Refused because the client is a cash client but the series
                                    // is neither a cash-sale series nor a rectifying one.
                                    mbox.msgbox("Imposible Generar Operación, No se puede crear una factura a un centro orginario para cliente Contado", false);
                                    btnefectivo.Enabled = true;
                                    return;
                                }
                            }
                        }
                        else
                        {
                            // Reached when the total is above the rounded cash limit worked out
                            // above.
                            mbox.msgbox("El Importe Supera el Límite en Efectivo", false);
                            btnefectivo.Enabled = true;
                            return;
                        }
                        // The remaining steps are keyed by the ticket id and run only after the
                        // movement has been processed.
                        Actualiza_datos_Albaran(Ticket_actual.AlbaranClienteId.GetValueOrDefault());
                        foreach (BusinessObjects.ErpAlbaranClienteLineas l in Ticket_actual.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk)
                        {
                            // Called once per ticket line with the line's article, false and the
                            // ticket date.
                            TiendaNegocio.ProductoCN.CompraVenta(l.AlbCliLineaCodArticulo, false, Ticket_actual.AlbaranClienteFecha.GetValueOrDefault());
                        }
                        Actualiza_Datos_Descuento_y_Tarifas_y_otras_variables(Ticket_actual.AlbaranClienteId.GetValueOrDefault());

                        // Each pair links a line of this ticket to the line it returns.
                        if (this.enlace_devoluciones.Count > 0)
                        {
                            foreach (System.Collections.Generic.KeyValuePair<BusinessObjects.ErpAlbaranClienteLineas, BusinessObjects.ErpVistaDevolucion> enlace in this.enlace_devoluciones)
                            {
                                BusinessObjects.ErpAlbaranClienteLineas linea_de_la_que_se_hace_devolucion = enlace.Key;
                                BusinessObjects.ErpVistaDevolucion linea_de_la_que_se_recupera_importe = enlace.Value;

                                BusinessObjects.ErpAlbaranClienteLineasDevolucion relacion = new BusinessObjects.ErpAlbaranClienteLineasDevolucion();
                                // The return line carries a negative quantity, and it is stored as
                                // a positive returned quantity: a line of -2 gives
                                // CantidadDevuelta 2. One link record is saved per pair.
                                relacion.CantidadDevuelta = -1 * linea_de_la_que_se_hace_devolucion.AlbCliLineaCantidad.GetValueOrDefault();
                                relacion.IdLineaOrginal = linea_de_la_que_se_recupera_importe.Idlinea.GetValueOrDefault();
                                relacion.IdLineaDevolucion = linea_de_la_que_se_hace_devolucion.AlbCliLineaId.GetValueOrDefault();
                                relacion.Save();
                            }
                        }
                        // Commissions are updated for the current clerk and then for distributors,
                        // both by the ticket id.
                        TiendaNegocio.AlbaranClienteCN.Actualiza_Comisiones_Dependiente(Ticket_actual.AlbaranClienteId.GetValueOrDefault(), mainSGI.DependActual);
                        TiendaNegocio.AlbaranClienteCN.Actualiza_Comisiones_Distribuidores(Ticket_actual.AlbaranClienteId.GetValueOrDefault());

                        // The till and till detail are set on the in-memory ticket after
                        // processing.
                        Ticket_actual.AlbaranClienteCaja = Caja;
                        Ticket_actual.AlbaranClienteDetallecajaFk = fila_detalle_caja.detalleCaja_id;
                        Tecla = true;
                        // The ticket is read again by id so that the invoice series, number and
                        // exercise used below come from the stored record.
                        BusinessObjects.ErpAlbaranCliente ticket_final_imprimir_factura = new BusinessObjects.ErpAlbaranCliente();
                        ticket_final_imprimir_factura.LoadByPrimaryKey(Ticket_actual.AlbaranClienteId.GetValueOrDefault());
                        // The drawer opens only when hay_que_abrir_cajon, given this invoice and
                        // the cash payment method, returns true. The change screen at the end
                        // depends on this same condition.
                        if (TiendaNegocio.FormasPagoCN.hay_que_abrir_cajon(ticket_final_imprimir_factura.AlbaranClienteSerieFactura, ticket_final_imprimir_factura.AlbaranClienteNumeroFactura.GetValueOrDefault(), ticket_final_imprimir_factura.AlbaranClienteFacturaEjercicio, (int)BusinessObjects.Enums.FormasdePago.Efectivo))//Efectivo
                        {
                            TiendaComun.Ticket.App.AbreCajon(TiendaComun.ImpresoraData.ImpresoraTicket, TiendaNegocio.CajaCN.devuelve_codigo_caja(TiendaComun.UsuarioData.Caja));
                            RecuperarImporteDevolucion = true; //que muestre la venta de recuperacion
                        }
                        // Printing has three paths. When printing is not excluded and the config
                        // file is present, the user is asked for the output. When printing is not
                        // excluded and the file is absent, a printer is chosen and copies are
                        // printed. When printing is excluded, the same choose-and-print path runs
                        // without any check.
                        if (excluye_impresion == false)
                        {
                            //comprobamos opciones de impresion //no se puede utilizar lo ticket_final_imprimir_factura si no tenemos los datos del albaran
                            if (mostrar_pregunta)
                            {
                                // The dialog sets salida and copias. A salida of 0 prints through
                                // the printer selection, 2 prints nothing, and any other value
                                // shows the invoice report.
                                FPregunta_dispositivo_salida_tactil permitir_salida_diferente = new FPregunta_dispositivo_salida_tactil((int)Enumerados.EnumDocumentacion.FacturaCliente, ticket_final_imprimir_factura.AlbaranClienteId.GetValueOrDefault(), ticket_final_imprimir_factura.AlbaranClienteSerieFactura, _datosCaja.caja_id);
                                permitir_salida_diferente.ShowDialog();
                                permitir_salida_diferente.Dispose();
                                // This path prints the reloaded ticket, copias times. With copias
                                // 0 the loop prints nothing.
                                if (permitir_salida_diferente.salida == 0)
                                {
                                    galriVik.Informes.frmImpresoras selimpr = new galriVik.Informes.frmImpresoras(true);
                                    selimpr.ShowDialog();
                                    selimpr.Dispose();
                                    for (int i = 0; i < permitir_salida_diferente.copias; i++)
                                        TiendaNegocio.AlbaranClienteCN.Imprimir_Albaran_Factura(ticket_final_imprimir_factura, _datosCaja.caja_codigo, entrega_prevista, cambio_previsto);
                                    // Called after the copies, pairing with the printer selection
                                    // shown before them.
                                    selimpr.restablecer_impresora();
                                }
                                else if (permitir_salida_diferente.salida != 2)
                                {
                                    // The report path finds the invoice view rows for this ticket
                                    // and takes the first row's series, number and exercise. The
                                    // exercise is stored as a string and is parsed with int.Parse.
                                    // These values load the issued invoices, and the report is
                                    // shown only if that load finds rows.
                                    galriVik.Informes2.FacturaCliente.InformeFacturaCliente inf = new galriVik.Informes2.FacturaCliente.InformeFacturaCliente();
                                    BusinessObjects.ErpVistaFacturaV2Collection fac = new BusinessObjects.ErpVistaFacturaV2Collection();
                                    fac.Query.Where(fac.Query.AlbaranClienteId.Equal(Ticket_actual.AlbaranClienteId.GetValueOrDefault()));
                                    fac.Query.Load();

                                    BusinessObjects.ErpFacturasEmitidasCollection faemit = new BusinessObjects.ErpFacturasEmitidasCollection();
                                    faemit.Query.Where(faemit.Query.SerieFactura.Equal(((BusinessObjects.ErpVistaFacturaV2)fac[0]).AlbaranClienteSerieFactura) & faemit.Query.NumeroFactura.Equal(((BusinessObjects.ErpVistaFacturaV2)fac[0]).AlbaranClienteNumeroFactura) & faemit.Query.EjercicioFactura.Equal(int.Parse(((BusinessObjects.ErpVistaFacturaV2)fac[0]).AlbaranClienteFacturaEjercicio)));
                                    if (faemit.Query.Load())
                                    {
                                        inf.DataSource = faemit;

                                        ImprimirInformeTactil imprimir_albaran = new ImprimirInformeTactil(inf, "FacturaCliente", permitir_salida_diferente.copias);
                                        // The client code of the first issued invoice is passed to
                                        // the print dialog.
                                        imprimir_albaran.Cod_clientes.Add(((BusinessObjects.ErpFacturasEmitidas)faemit[0]).CodCliente.ToString());
                                        imprimir_albaran.ShowDialog();
                                        imprimir_albaran.Dispose();
                                    }
                                }
                                permitir_salida_diferente = null;
                            }
                            else
                            {
                                galriVik.Informes.frmImpresoras selimpr = new galriVik.Informes.frmImpresoras(true);
                                selimpr.ShowDialog();
                                selimpr.Dispose();
                                // The copy count is requested from FacturasCN in the loop
                                // condition, so it is read again before each copy.
                                for (int i = 0; i < TiendaNegocio.FacturasCN.Numero_copia_Factura(TiendaComun.EmpresaData.Empresa, Ticket_actual.AlbaranClienteSerieFactura, _datosCaja.caja_id, 0, Ticket_actual.AlbaranClienteId.GetValueOrDefault()); i++)
                                    TiendaNegocio.AlbaranClienteCN.Imprimir_Albaran_Factura(Ticket_actual, _datosCaja.caja_codigo, entrega_prevista, cambio_previsto);
                                selimpr.restablecer_impresora();
                            }
                        }
                        else //si exclEL PARAMETRO DE excluye_impresion es igual a TRUE
                        { //se llama al dataset direcatmente para imprimir sin comprobacion
                            galriVik.Informes.frmImpresoras selimpr = new galriVik.Informes.frmImpresoras(true);
                            selimpr.ShowDialog();
                            selimpr.Dispose();
                            // Printing is excluded from the checks, so it goes straight to the
                            // printer selection and the configured number of copies.
                            for (int i = 0; i < TiendaNegocio.FacturasCN.Numero_copia_Factura(TiendaComun.EmpresaData.Empresa, Ticket_actual.AlbaranClienteSerieFactura, _datosCaja.caja_id, 0, Ticket_actual.AlbaranClienteId.GetValueOrDefault()); i++)
                                TiendaNegocio.AlbaranClienteCN.Imprimir_Albaran_Factura(Ticket_actual, _datosCaja.caja_codigo, entrega_prevista, cambio_previsto);
                            selimpr.restablecer_impresora();
                        }
                        // Shows total, tendered amount and change, for example 23.50, 50 and
                        // 26.50, only when the cash drawer was opened.
                        if (RecuperarImporteDevolucion == true)
                            Pantalla_cambio(total_ticket, entrega_prevista, cambio_previsto);
                        ModoValidacionGeneral = false;
                        // The sale is complete, so the clear button's handler runs with the same
                        // sender and arguments.
                        bttLimpia_Click(sender, e);
                    }
                    else
                        ModoValidacionGeneral = false;
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Seleccione la caja", "Generar Movimiento");
                }

                // Reached after a finished sale, a failed validation, or a missing till, but not
                // after any early return.
                Tag = "VENTA";
            }
            finally
            {
                // Runs on every exit, including early returns and exceptions, so the button never
                // stays disabled.
                btnefectivo.Enabled = true;
            }

        }
    }
}
