/*
 * Handles a Bizum payment from the touch sales screen. It validates the current ticket held in
 * Ticket_actual, builds one cash movement for the full total with zero change, and hands the
 * albaran, that movement and the company to MovimientoCajaCN.ProcesarEntregaFactura. It then
 * refreshes the albaran, records purchase/sale data per line, updates discounts and commissions,
 * and links returned lines to their originals. Only after all of that does it optionally open the
 * drawer, print according to the configured output and show the change screen. It ends by clearing
 * the form through bttLimpia_Click. The form fields cesta, compruba_lotes, delega, obra,
 * enlace_devoluciones, excluye_impresion, importe_simplificado and _datosCaja steer each of these
 * steps.
 */
using BusinessObjects;
using DevExpress.XtraScheduler;
using ControlFormulario;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using galriVik.Administracion;
using galriVik.Genericas;
using galriVik.Informes;
using galriVik.Informes2;
using galriVik.Properties;
using System.Xml.Serialization;
using TiendaComun.Ticket;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using TiendaComun;
using TiendaNegocio;
using System.Timers;
using Infragistics.Win.UltraWinEditors;
using TiendaDatos;
using galriVik.Informes2.FacturaCliente;
using galriVik.TPV;

namespace galriVik.TPV
{
    public partial class frmGenTicketTactil2 : FormBase
    {
        /// <summary>
        /// Every exit path, including the early returns and any exception, passes through the
        /// finally block, which enables the button again.
        /// </summary>
        private void buttonbizum_Click(object sender, EventArgs e)
		{
            // Disabling the button first blocks a second tap from starting another payment while
            // this one is still running.
            buttonbizum.Enabled = false;
            // Processing pending window messages lets the disabled button repaint before the long
            // database and printing work begins.
            Application.DoEvents();
            try
			{
                // In basket mode no payment is taken. The basket dialog is shown, disposed and the
                // handler returns at once.
                if (cesta)
				{

                    Administracion.FrmCestaTactil scn = new Administracion.FrmCestaTactil();
                    scn.ShowDialog();
                    scn.Dispose();
                    
                    buttonbizum.Enabled = true;
                    return;

                }

                bool imp_alb_liq_tactil = false;

                // The flag comes from whether the impalbliq.cfg file exists. It is read once here
                // and later chooses between the touch output dialog and direct printing.
                imp_alb_liq_tactil = Genericas.Funciones_Estandar.existe_cfg("impalbliq.cfg");

                // This flag is set only when the drawer is actually opened, and it later decides
                // whether the change screen is shown.
                bool abierto_cajon = false;			

                    // With no cash register selected, only a message is shown. The else branch
                    // still falls through to setting Tag.
                    if (UsuarioData.Caja != null)
                    {
                        // Tipo de Venta Normal
                        Ticket_actual.AlbaranClienteTipoVenta = 1;

                        // The whole amount starts out as pending. Both payment branches set it to
                        // 0 once the Bizum movement is built.
                        Ticket_actual.AlbaranClientePendiente = Ticket_actual.AlbaranClienteImporte;
                        // EndEdit commits any pending edit of the bound albaran record before
                        // validation. The same call is repeated after validation so edits made
                        // during Validate are committed too.
                        eRP_ALBARAN_CLIENTEBindingSource.EndEdit();
                        ModoValidacionGeneral = true;
                        // ModoValidacionGeneral is switched on around the form validation. The
                        // validation-failure path and the normal end switch it back off.
                        if (this.Validate())
                        {
                            eRP_ALBARAN_CLIENTEBindingSource.EndEdit();
                            int Caja = Convert.ToInt32(UsuarioData.Caja);
                            eRP_ALBARAN_CLIENTEBindingSource.EndEdit();
                            elimina_blanco();

                            // An empty ticket stops the payment before any movement is created.
                            if (Ticket_actual.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk.Count == 0)
                            {
                                MessageBox.Show("Seleccione un articulo", "Imprimir Ticket");
                                ModoValidacionGeneral = false;
                                buttonbizum.Enabled = true;
                                return;
                            }
                            // When lot checking is on, each line whose product uses lots is
                            // checked against lots by expiry date for its article, warehouse and
                            // quantity. A true result means the lots are insufficient, and the
                            // whole payment is aborted on the first such line.
                            if (compruba_lotes)
                            {
                                foreach (BusinessObjects.ErpAlbaranClienteLineas lin in Ticket_actual.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk)
                                {
                                    if (ProductoCN.Producto_con_lotes(lin.AlbCliLineaCodArticulo))
                                    {
                                        bool estado = Lotes.Comprueba_Lotes_Automaticamente_Por_Fecha_Caducidad(lin.AlbCliLineaCodArticulo, lin.AlbCliLineaCodAlmacen, lin.AlbCliLineaCantidad.GetValueOrDefault());

                                        if (estado)
                                        {
                                            mbox.msgbox("Lotes Insuficiente para el Artículo: " + lin.AlbCliLineaCodArticulo + ", " + lin.AlbCliLineaProdDescripcion + " . Dar de Entrada al Lote desde Administración.", false);

                                            ModoValidacionGeneral = false;
                                            buttonbizum.Enabled = true;

                                            return;
                                        }

                                    }
                                }

                            }


                            // The value -1 in delega or obra means none was chosen, so the albaran
                            // field is cleared to null instead of keeping a stale value.
                            if (delega != -1) this.Ticket_actual.AlbaranClienteIdDelegacion = delega;
                            else this.Ticket_actual.AlbaranClienteIdDelegacion = null;

                            // For a chosen project, only its code and year are copied onto the
                            // albaran, after loading the project by its key.
                            if (obra != -1)
                            {
                                BusinessObjects.ErpObras o = new ErpObras();
                                o.LoadByPrimaryKey(obra);
                                this.Ticket_actual.AlbaranClienteNumObra = o.ObraCodigo;
                                this.Ticket_actual.AlbaranClienteEjercicioObra = o.ObraEjercicio;
                            }
                            else
                            {
                                this.Ticket_actual.AlbaranClienteNumObra = null;
                                this.Ticket_actual.AlbaranClienteEjercicioObra = null;
                            }

                            // The current cash detail for the ticket's cashier and register
                            // supplies the detail id used by the movement and stored on the ticket
                            // afterwards.
                            TiendaDatos.CajaDS.ERP_CAJA_DETTellaTow detalle = CajaCN.ObtenerDetalleCajaActual(Ticket_actual.AlbaranClienteCajeroAlta, Caja);

                            decimal entregar = 0;
                            // cambio starts as the total, but both payment branches overwrite it
                            // with entregar minus the total. It is therefore always 0 by the time
                            // it is passed to printing.
                            decimal cambio = Ticket_actual.AlbaranClienteTotalCobrar.GetValueOrDefault();
                            decimal importe_pagar_caja = Ticket_actual.AlbaranClienteTotalCobrar.GetValueOrDefault();

                            // albaran is the same object as Ticket_actual, not a copy, so every
                            // change made through albaran is seen by the later code that uses
                            // Ticket_actual.
                            BusinessObjects.ErpAlbaranCliente albaran = Ticket_actual;

                            bool supera_importe_simplificada = false;

                            // Cash-sale series get a size limit check. Every other series goes to
                            // the else branch, which requires a non-cash customer or a rectifying
                            // series.
                            if (ClienteCN.Es_Serie_Contado(Ticket_actual.AlbaranClienteSerie))
                            {
                                // Both sides are compared as absolute values, so refunds are
                                // limited too. For example, a total of -450 against a limit of 400
                                // gives 450 > 400, and the sale is refused.
                                if (Math.Abs(Ticket_actual.AlbaranClienteTotalCobrar.GetValueOrDefault()) > Math.Abs(importe_simplificado))
                                {
                                    supera_importe_simplificada = true;
                                }

                                if (!supera_importe_simplificada)
                                {
                                    // The collection holds exactly one movement. Bizum pays the
                                    // whole amount, so there is no split between payment methods.
                                    ErpMovimientoCajaCollection movimientos_caja = new ErpMovimientoCajaCollection();

                                    // Delivered equals the amount due. With a total of 25.40,
                                    // entregar is 25.40, cambio is 0 and MovCajaCantidad is 25.40
                                    // - 0 = 25.40.
                                    entregar = importe_pagar_caja;
                                    cambio = entregar - importe_pagar_caja;

                                    ErpMovimientoCaja mov = movimientos_caja.AddNew();
                                    mov.MovCajaDetalleCajaFk = detalle.detalleCaja_id;
                                    mov.MovCajaArqueo = false;
                                    mov.MovCajaCajaFk = _datosCaja.caja_id;
                                    mov.MovCajaCantidadEntregada = entregar;
                                    mov.MovCajaCodCliente = albaran.AlbaranClienteCodCliente;
                                    // The movement's document reference is the albaran series,
                                    // number and year joined with backslashes.
                                    mov.MovCajaDoc = albaran.AlbaranClienteSerie + @"\" + albaran.AlbaranClienteNum + @"\" + albaran.AlbaranClienteEjercicio;
                                    mov.MovCajaCantidadCambio = (mov.MovCajaCantidadEntregada.GetValueOrDefault() - importe_pagar_caja);
                                    mov.MovCajaObservacion = "VENTA";
                                    mov.MovCajaCantidad = mov.MovCajaCantidadEntregada.GetValueOrDefault() - mov.MovCajaCantidadCambio.GetValueOrDefault();
                                    mov.MovCajaTipo = 1;
                                    albaran.AlbaranClienteTipo = 1;
                                    albaran.AlbaranClienteTipoVenta = 1;
                                    mov.MovCajaTipoDoc = 2;
                                    mov.MovCajaCodCajero = albaran.AlbaranClienteCajeroAlta;
                                    // The year comes from the albaran date. A null date yields
                                    // DateTime.MinValue, so the year would be "1".
                                    mov.MovCajaEjercicio = albaran.AlbaranClienteFecha.GetValueOrDefault().Year.ToString();

                                    mov.MovCajaFCreacion = DateTime.Now;
                                    // Date and time are stored as short strings in the current
                                    // culture's format, both taken from the same creation
                                    // timestamp.
                                    mov.MovCajaFecha = mov.MovCajaFCreacion.GetValueOrDefault().ToShortDateString();
                                    mov.MovCajaHora = mov.MovCajaFCreacion.GetValueOrDefault().ToShortTimeString();

                                    // The payment method is the one returned by FormaPagoBizumTpv.
                                    // The fallback lookup below also depends on this value.
                                    mov.MovCajaFpagoFk = FormasPagoCN.FormaPagoBizumTpv();

                                    string df_clave = "";

                                    // A collection key configured for this register's Bizum
                                    // payments takes priority. The value -1 sends the code to the
                                    // payment method's own key instead.
                                    if (CajaCN.ObtenerClaveBizum(_datosCaja.caja_id) != -1)
                                    {
                                        BusinessObjects.ErpClavesCuentaCobro clave = new ErpClavesCuentaCobro();
                                        clave.LoadByPrimaryKey(CajaCN.ObtenerClaveBizum(_datosCaja.caja_id));

                                        df_clave = clave.Clave;
                                    }
                                    else
                                    {
                                        BusinessObjects.ErpVistaFormaPago formapago = new ErpVistaFormaPago();

                                        formapago.Query.Where(formapago.Query.FpagoId.Equal(mov.MovCajaFpagoFk.GetValueOrDefault()));

                                        if (formapago.Query.Load())
                                        {
                                            // The invoice payment condition is copied only in this
                                            // fallback path, and only when the method has a
                                            // non-zero document id. When the register has its own
                                            // Bizum key, the condition is left as it was.
                                            if (formapago.IdFpagoDocCaja.GetValueOrDefault() != 0)
                                                albaran.AlbaranClienteFactCondPagoFk = formapago.IdFpagoDocCaja.GetValueOrDefault().ToString();

                                            if (formapago.Clave.HasValue)
                                            {
                                                BusinessObjects.ErpClavesCuentaCobro clave_dc = new ErpClavesCuentaCobro();
                                                clave_dc.LoadByPrimaryKey(formapago.Clave.GetValueOrDefault());
                                                df_clave = clave_dc.Clave;
                                            }
                                        }

                                    }

                                    // The observation becomes "VENTA|" followed by the collection
                                    // key. If no key was found, it ends with the bare separator.
                                    mov.MovCajaObservacion = mov.MovCajaObservacion + "|" + df_clave;

                                    // Pending is set to 0 before processing, because the Bizum
                                    // movement settles the whole amount.
                                    albaran.AlbaranClientePendiente = 0;

                                    // This single call processes the albaran together with its one
                                    // movement for the current company and the form's albaran
                                    // collection. Everything after the branches assumes it
                                    // succeeded.
                                    MovimientoCajaCN.ProcesarEntregaFactura(albaran, movimientos_caja, EmpresaData.Empresa, erpAlbaranClienteCollection1, true);
                                }
                                else
                                {
                                    // Over the limit, no movement is created and the handler
                                    // returns. The ticket stays on screen so it can be re-issued
                                    // under an ordinary series.
                                    mbox.msgbox("El Importe Supera el Límite en Factura Simplificada. Cree la Factura a un Centro Ordinario y registre el cliente.", false);
                                    buttonbizum.Enabled = true;
                                    return;
                                }
                            }

                            else
                            {
                                // A rectifying series is let through even for a cash customer. A
                                // normal series needs a non-cash customer.
                                bool serie_rectificada = ClienteCN.Es_Serie_Rectificada(Ticket_actual.AlbaranClienteSerie);
                                bool es_contado = ClienteCN.Es_Contado(Ticket_actual.AlbaranClienteCodCliente);

                                if (es_contado == false || serie_rectificada)
                                {
                                    ErpCliente c = new ErpCliente();
                                    c.Query.Where(c.Query.ClienteCodigo.Equal(Ticket_actual.AlbaranClienteCodCliente));
                                    c.Query.Load();

                                    if (es_contado == false)
                                    {
                                        // A non-cash customer must have a tax id unless
                                        // SinCifFactura.cfg exists. A blank or whitespace-only id
                                        // counts as missing. A cash customer on a rectifying
                                        // series skips this check.
                                        if (!Funciones_Estandar.existe_cfg("SinCifFactura.cfg") && (c.ClienteIdentificacionFiscal == null || c.ClienteIdentificacionFiscal.Trim() == ""))
                                        {
                                            MessageBox.Show("Imposible generar la Factura, Rellene el Cif del Cliente");
                                            buttonbizum.Enabled = true;
                                            return;
                                        }
                                    }
                                    // The movement built here is the same as the one in the
                                    // cash-series branch, field for field. A change to either one
                                    // has to be made in both.
                                    ErpMovimientoCajaCollection movimientos_caja = new ErpMovimientoCajaCollection();


                                    entregar = importe_pagar_caja;
                                    cambio = entregar - importe_pagar_caja;

                                    ErpMovimientoCaja mov = movimientos_caja.AddNew();
                                    mov.MovCajaDetalleCajaFk = detalle.detalleCaja_id;
                                    mov.MovCajaArqueo = false;
                                    mov.MovCajaCajaFk = _datosCaja.caja_id;
                                    mov.MovCajaCantidadEntregada = entregar;
                                    mov.MovCajaCodCliente = albaran.AlbaranClienteCodCliente;
                                    mov.MovCajaDoc = albaran.AlbaranClienteSerie + @"\" + albaran.AlbaranClienteNum + @"\" + albaran.AlbaranClienteEjercicio;
                                    mov.MovCajaCantidadCambio = (mov.MovCajaCantidadEntregada.GetValueOrDefault() - importe_pagar_caja);
                                    mov.MovCajaObservacion = "VENTA";
                                    mov.MovCajaCantidad = mov.MovCajaCantidadEntregada.GetValueOrDefault() - mov.MovCajaCantidadCambio.GetValueOrDefault();
                                    mov.MovCajaTipo = 1;
                                    albaran.AlbaranClienteTipo = 1;
                                    albaran.AlbaranClienteTipoVenta = 1;
                                    mov.MovCajaTipoDoc = 2;
                                    mov.MovCajaCodCajero = albaran.AlbaranClienteCajeroAlta;
                                    mov.MovCajaEjercicio = albaran.AlbaranClienteFecha.GetValueOrDefault().Year.ToString();

                                    mov.MovCajaFCreacion = DateTime.Now;
                                    mov.MovCajaFecha = mov.MovCajaFCreacion.GetValueOrDefault().ToShortDateString();
                                    mov.MovCajaHora = mov.MovCajaFCreacion.GetValueOrDefault().ToShortTimeString();

                                    mov.MovCajaFpagoFk = FormasPagoCN.FormaPagoBizumTpv();

                                    string df_clave = "";

                                    // The same key priority applies as in the cash-series branch:
                                    // the register's Bizum key first, then the payment method's
                                    // key.
                                    if (CajaCN.ObtenerClaveBizum(_datosCaja.caja_id) != -1)
                                    {
                                        BusinessObjects.ErpClavesCuentaCobro clave = new ErpClavesCuentaCobro();
                                        clave.LoadByPrimaryKey(CajaCN.ObtenerClaveBizum(_datosCaja.caja_id));

                                        df_clave = clave.Clave;
                                    }
                                    else
                                    {
                                        BusinessObjects.ErpVistaFormaPago formapago = new ErpVistaFormaPago();

                                        formapago.Query.Where(formapago.Query.FpagoId.Equal(mov.MovCajaFpagoFk.GetValueOrDefault()));

                                        if (formapago.Query.Load())
                                        {
                                            if (formapago.IdFpagoDocCaja.GetValueOrDefault() != 0)
                                                albaran.AlbaranClienteFactCondPagoFk = formapago.IdFpagoDocCaja.GetValueOrDefault().ToString();

                                            if (formapago.Clave.HasValue)
                                            {
                                                BusinessObjects.ErpClavesCuentaCobro clave_dc = new ErpClavesCuentaCobro();
                                                clave_dc.LoadByPrimaryKey(formapago.Clave.GetValueOrDefault());
                                                df_clave = clave_dc.Clave;
                                            }
                                        }

                                    }

                                    mov.MovCajaObservacion = mov.MovCajaObservacion + "|" + df_clave;

                                    albaran.AlbaranClientePendiente = 0;

                                    // The processing call here is the same as in the cash-series
                                    // branch.
                                    MovimientoCajaCN.ProcesarEntregaFactura(albaran, movimientos_caja, EmpresaData.Empresa, erpAlbaranClienteCollection1, true);
                                }
                                else
                                {
                                    // A cash customer on a non-rectifying, non-cash series is
                                    // refused before any movement or invoice is created.
                                    mbox.msgbox("Imposible Generar Operación, No se puede crear una factura a un centro orginario para cliente Contado", false);
                                    buttonbizum.Enabled = true;
                                    return;
                                }

                            }

                            // The follow-up steps run in a fixed order, all keyed by the albaran
                            // id. First the albaran data is refreshed, then each line's article
                            // records a sale on the albaran date, then discounts and tariffs are
                            // updated, and finally commissions for the current clerk and for
                            // distributors.
                            Actualiza_datos_Albaran(Ticket_actual.AlbaranClienteId.GetValueOrDefault());
                            foreach (BusinessObjects.ErpAlbaranClienteLineas lin in Ticket_actual.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk)
                            {
                                ProductoCN.CompraVenta(lin.AlbCliLineaCodArticulo, false, Ticket_actual.AlbaranClienteFecha.GetValueOrDefault());
                            }

                            Actualiza_Datos_Descuento_y_Tarifas_y_otras_variables(Ticket_actual.AlbaranClienteId.GetValueOrDefault());
                            AlbaranClienteCN.Actualiza_Comisiones_Dependiente(Ticket_actual.AlbaranClienteId.GetValueOrDefault(), mainSGI.DependActual);
                            AlbaranClienteCN.Actualiza_Comisiones_Distribuidores(Ticket_actual.AlbaranClienteId.GetValueOrDefault());

                            // Each entry pairs a return line on this ticket with the original line
                            // it returns. One relation row is saved per pair.
                            if (enlace_devoluciones.Count > 0)
                            {
                                foreach (var pair in enlace_devoluciones)
                                {
                                    var linea = pair.Key;
                                    var devolucion = pair.Value;

                                    BusinessObjects.ErpAlbaranClienteLineasDevolucion rel = new BusinessObjects.ErpAlbaranClienteLineasDevolucion();
                                    // Return lines carry negative quantities, so the sign is
                                    // flipped. A line of -2 stores a returned quantity of 2.
                                    rel.CantidadDevuelta = decimal.MinusOne * linea.AlbCliLineaCantidad.GetValueOrDefault();
                                    rel.IdLineaOrginal = devolucion.Idlinea.GetValueOrDefault();
                                    rel.IdLineaDevolucion = linea.AlbCliLineaId.GetValueOrDefault();
                                    rel.Save();
                                }

                            }

                            // The register number and the cash detail id are written onto the
                            // in-memory ticket only after invoice processing.
                            Ticket_actual.AlbaranClienteCaja = Caja;
                            Ticket_actual.AlbaranClienteDetallecajaFk = detalle.detalleCaja_id;

                            base.Tecla = true;

                            // The albaran is reloaded from storage. The drawer check and the touch
                            // output dialog therefore use its stored invoice series, number and
                            // year rather than the in-memory ticket.
                            BusinessObjects.ErpAlbaranCliente alb = new BusinessObjects.ErpAlbaranCliente();
                            alb.LoadByPrimaryKey(Ticket_actual.AlbaranClienteId.GetValueOrDefault());
                            // Whether to open the drawer is decided from the invoice's series,
                            // number and year with the argument 3. The drawer opens on the ticket
                            // printer using the register's code.
                            if (FormasPagoCN.hay_que_abrir_cajon(alb.AlbaranClienteSerieFactura, alb.AlbaranClienteNumeroFactura.GetValueOrDefault(), alb.AlbaranClienteFacturaEjercicio, 3))
                            {
                                TiendaComun.Ticket.App.AbreCajon(ImpresoraData.ImpresoraTicket, CajaCN.devuelve_codigo_caja(UsuarioData.Caja));
                                abierto_cajon = true;
                            }



                            // When excluye_impresion is set, only the touch output dialog is
                            // bypassed. The else branch still prints the usual number of copies
                            // directly.
                            if (!excluye_impresion)
                            {

                                if (imp_alb_liq_tactil)
                                {

                                    // The dialog receives 1, the albaran id, the invoice series
                                    // and the register id. Its salida and copias values are read
                                    // after it closes.
                                    FPregunta_dispositivo_salida_tactil formulario = new FPregunta_dispositivo_salida_tactil(1, alb.AlbaranClienteId.GetValueOrDefault(), alb.AlbaranClienteSerieFactura, _datosCaja.caja_id);

                                    formulario.ShowDialog();

                                    formulario.Dispose();

                                    // An output value of 0 means direct printing: the user picks a
                                    // printer, the albaran-invoice is printed copias times, and
                                    // the printer is restored. A value of 2 prints nothing. Any
                                    // other value shows the invoice report.
                                    if (formulario.salida == 0)
                                    {
                                        frmImpresoras implo = new frmImpresoras(true);
                                        implo.ShowDialog();
                                        implo.Dispose();
                                        // entregar and cambio are passed to printing. With a Bizum
                                        // payment they are the total and 0.
                                        for (int i = 0; i < formulario.copias; i++)
                                            TiendaNegocio.AlbaranClienteCN.Imprimir_Albaran_Factura(alb, _datosCaja.caja_codigo, entregar, cambio);                                                                                
                                        implo.restablecer_impresora();
                                    }
                                    else
                                    {
                                        if (formulario.salida != 2)
                                        {                                           

                                            InformeFacturaCliente informe = new InformeFacturaCliente();

                                            ErpVistaFacturaV2Collection facs = new ErpVistaFacturaV2Collection();
                                            facs.Query.Where(facs.Query.AlbaranClienteId.Equal(Ticket_actual.AlbaranClienteId.GetValueOrDefault()));
                                            facs.Query.Load();

                                            ErpFacturasEmitidasCollection fe = new ErpFacturasEmitidasCollection();
                                            // The first row of the invoice view for this albaran
                                            // gives the series, number and year used to find the
                                            // issued invoice. The year is parsed from text.
                                            fe.Query.Where(fe.Query.SerieFactura.Equal(facs[0].AlbaranClienteSerieFactura)
                                            & fe.Query.NumeroFactura.Equal(facs[0].AlbaranClienteNumeroFactura)
                                            & fe.Query.EjercicioFactura.Equal(int.Parse(facs[0].AlbaranClienteFacturaEjercicio)));

                                            if (fe.Query.Load())
                                            {
                                                informe.DataSource = fe;

                                                // The report is bound to the matching issued
                                                // invoices and shown with the chosen copy count. The
                                                // customer code of the first one is added so the
                                                // print form can use it.
                                                ImprimirInformeTactil fom = new ImprimirInformeTactil(informe, "FacturaCliente", formulario.copias);
                                                fom.Cod_clientes.Add(fe[0].CodCliente.ToString());
                                                fom.ShowDialog();
                                                fom.Dispose();
                                            }
                                        }
                                    }

                                    formulario = null;



                                }
                                else
                                {
                                    // Direct printing lets the user pick a printer, prints the
                                    // number of copies configured for the invoice series and
                                    // register, and restores the printer. The copy count is
                                    // computed again on every test of the loop.
                                    frmImpresoras impresoras = new frmImpresoras(true);
                                    impresoras.ShowDialog();
                                    impresoras.Dispose();
                                    for (int i = 0; i < TiendaNegocio.FacturasCN.Numero_copia_Factura(TiendaComun.EmpresaData.Empresa, Ticket_actual.AlbaranClienteSerieFactura, _datosCaja.caja_id, 0, Ticket_actual.AlbaranClienteId.GetValueOrDefault()); i++)
                                        TiendaNegocio.AlbaranClienteCN.Imprimir_Albaran_Factura(Ticket_actual, _datosCaja.caja_codigo, entregar, cambio);
                                    impresoras.restablecer_impresora();
                                }
                            }
                            else
                            {
                                // This path is the same as the direct printing above, used when
                                // excluye_impresion skips the output dialog.
                                frmImpresoras impresoras = new frmImpresoras(true);
                                impresoras.ShowDialog();
                                impresoras.Dispose();
                                for (int i = 0; i < TiendaNegocio.FacturasCN.Numero_copia_Factura(TiendaComun.EmpresaData.Empresa, Ticket_actual.AlbaranClienteSerieFactura, _datosCaja.caja_id, 0, Ticket_actual.AlbaranClienteId.GetValueOrDefault()); i++)
                                    TiendaNegocio.AlbaranClienteCN.Imprimir_Albaran_Factura(Ticket_actual, _datosCaja.caja_codigo, entregar, cambio);
                                impresoras.restablecer_impresora();
                            }

                            
                            // The change screen appears only when the drawer was opened. For a
                            // total of 25.40 it shows 25.40 due, 25.40 delivered and 0 change.
                            if (abierto_cajon) this.Pantalla_cambio(importe_pagar_caja, entregar, cambio);

                            ModoValidacionGeneral = false;

                            // Clearing the form through the clear button's handler is the last
                            // step, so nothing after it reads the old ticket.
                            bttLimpia_Click(sender, e);
                        }
                        else
                        {
                            // On failed validation nothing is recorded. Only the validation mode
                            // is switched off.
                            ModoValidacionGeneral = false;
                        }
                    }
                    else
                    {
                        // No cash register means no movement. The message explains why nothing
                        // happened.
                        MessageBox.Show("Seleccione la caja", "Generar Movimiento");
                    }

                // Tag is set on every path that reaches the end of the try block, including a
                // missing register or failed validation. The early returns skip it.
                Tag = "VENTA";





            }
            finally
			{
                // The button is enabled again here, however the handler ended.
                buttonbizum.Enabled = true;
			}
        }
    }
}
