/*
 * Closes the current touchscreen ticket as a sale left pending payment. It first checks that a
 * till is selected, that the form validates, that lines remain after blanks are removed and, when
 * lot checking is on, that lots are sufficient. It then sets the branch and work-site fields and
 * builds one zero-amount cash-till movement, which it hands to
 * MovimientoCajaCN.ProcesarEntregaTicket. After that it updates totals, product sale data,
 * discounts, commissions and return links, optionally captures a signature, and prints or previews
 * the document according to config files and the excluye_impresion flag. The steps after
 * processing read AlbaranClienteId and reload the note from the database, so they depend on
 * running after ProcesarEntregaTicket.
 */
using System;
using System.Collections.Generic;
using ControlFormulario;
using System.Windows.Forms;
using TiendaComun;
using TiendaNegocio;
using BusinessObjects;
using System.Data;
using TiendaDatos;
using galriVik.Genericas;
using DevExpress.XtraReports.UI;
using Infragistics.Win.UltraWinGrid;
using galriVik.Informes;

namespace galriVik.TPV
{
    public partial class frmGenTicketTactil2 : FormBase
    {
        /// <summary>
        /// Click handler that runs the whole close-and-print sequence. It depends on form state
        /// (Ticket_actual, delega, obra, compruba_lotes, enlace_devoluciones, _datosCaja,
        /// importe_simplificado) being set before it is called.
        /// </summary>
        private void button2_Click_1(object sender, EventArgs e)
        {
            
            bool descuenta_dispositivo_salida = false;

            // Presence of the impalbliq.cfg file selects the output-device dialog branch when
            // printing, instead of going straight to printer selection.
            descuenta_dispositivo_salida = galriVik.Genericas.Funciones_Estandar.existe_cfg("impalbliq.cfg");


            // Without a selected till nothing is saved; Tag is set back to "VENTA" before
            // returning.
            if (UsuarioData.Caja == null)
            {
                System.Windows.Forms.MessageBox.Show("Seleccione la caja", "Generar Movimiento");
                Tag = "VENTA";
                return;
            }
            // Sale type 1 is set and the pending amount is set to the full amount before
            // validation, so validation sees these values.
            Ticket_actual.AlbaranClienteTipoVenta = 1;
            Ticket_actual.AlbaranClientePendiente = Ticket_actual.AlbaranClienteImporte;

            // EndEdit pushes pending grid and field edits into the bound note so that Validate and
            // the following reads see current data.
            eRP_ALBARAN_CLIENTEBindingSource.EndEdit();
            // The general-validation mode is on only while this method runs; it is cleared on the
            // validation, empty-ticket and lot exits and again at the end.
            ModoValidacionGeneral = true;
            if (!Validate())
            {
                ModoValidacionGeneral = false;
                Tag = "VENTA";
                return;
            }

            eRP_ALBARAN_CLIENTEBindingSource.EndEdit();
            // Convert.ToInt32 turns the till selection into the numeric till id that is later
            // stored on the ticket and used to find the till session.
            int caja = Convert.ToInt32(UsuarioData.Caja);

            eRP_ALBARAN_CLIENTEBindingSource.EndEdit();



            // Eliminamos los que esten en blanco

            elimina_blanco();

            // Checked after elimina_blanco, so a ticket that held only blank lines counts as empty
            // here.
            if (Ticket_actual.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk.Count == 0)
            {
                MessageBox.Show("Seleccione un articulo", "Imprimir Ticket");
                ModoValidacionGeneral = false;
                return;
            }

            if (compruba_lotes)
            {
                // Only articles that use lots are checked; the loop stops at the first article the
                // lot check reports as short, and nothing is saved in that case.
                foreach (ErpAlbaranClienteLineas z in Ticket_actual.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk)
                {
                    if (TiendaNegocio.ProductoCN.Producto_con_lotes(z.AlbCliLineaCodArticulo))
                    {
                        if (TiendaNegocio.Lotes.Comprueba_Lotes_Automaticamente_Por_Fecha_Caducidad(z.AlbCliLineaCodArticulo, z.AlbCliLineaCodAlmacen, z.AlbCliLineaCantidad.GetValueOrDefault()) == true)
                        {

                            // A true result from the expiry-date lot check is taken to mean there
                            // are not enough lots for the line quantity.
                            galriVik.Genericas.mbox.msgbox("Lotes Insuficiente para el Artículo: " + z.AlbCliLineaCodArticulo + ", " + z.AlbCliLineaProdDescripcion + " . Dar de Entrada al Lote desde Administración.");
                            ModoValidacionGeneral = false;
                            return;
                        }





                    }



                }
            }
            //aqui damos valores de obra y delegación en casa que tengamos ese dato es tanto para las facturas como para los albaranes//
            if (delega != -1)
            {
                // A value of -1 in delega or obra means none was chosen, and the matching note
                // fields are cleared to null rather than left with old values.
                Ticket_actual.AlbaranClienteIdDelegacion = delega;
            }
            else
            {

                Ticket_actual.AlbaranClienteIdDelegacion = null;
            }
            if (obra != -1)
            {

                // The work record is loaded by its key obra, and its code and exercise are copied
                // onto the note.
                ErpObras obras = new ErpObras();
                obras.LoadByPrimaryKey(obra);
                Ticket_actual.AlbaranClienteNumObra = obras.ObraCodigo;
                Ticket_actual.AlbaranClienteEjercicioObra = obras.ObraEjercicio;

            }
            else
            {
                Ticket_actual.AlbaranClienteNumObra = null;
                Ticket_actual.AlbaranClienteEjercicioObra = null;

            }
            //****fin obras y delegacion///




            //--------------------- Grabar En Caja
            TiendaDatos.CajaDS.ERP_CAJA_DETTellaTow detalleCaja;
          
            // Gets the current till session row for the cashier who created the note and the
            // selected till; its id is stored on both the movement and the ticket.
            detalleCaja = TiendaNegocio.CajaCN.ObtenerDetalleCajaActual(Ticket_actual.AlbaranClienteCajeroAlta, caja);
            decimal entregado = 0;
            decimal aTotal = Convert.ToDecimal(Ticket_actual.AlbaranClienteTotalCobrar);
            ErpAlbaranCliente albaran = Ticket_actual;
            bool es_venta_credito_pendiente = false;
            // A cash-only customer cannot receive a note left pending payment, so the method
            // returns before anything is saved.
            if (TiendaNegocio.ClienteCN.Es_Contado(Ticket_actual.AlbaranClienteCodCliente))
            {
                mbox.msgbox("No se puede generar un albarán pendiente de pago a un cliente contando.");
                return;
            }
            // Cash (simplified) series go through the amount-limit check; any other series is
            // handled as an invoice that needs the customer tax id.
            if (TiendaNegocio.ClienteCN.Es_Serie_Contado(Ticket_actual.AlbaranClienteSerie))
            {
                // Absolute values are compared, so returns count as well. Example: a total of -500
                // against a limit of 400 gives 500 > 400, the sale is flagged and the limit
                // message is shown.
                if (Math.Abs(Ticket_actual.AlbaranClienteTotalCobrar.GetValueOrDefault()) > Math.Abs(importe_simplificado))
                {
                    es_venta_credito_pendiente = true;
                }
                if (es_venta_credito_pendiente == false)
                {
                    // The collection holds the single movement passed to ProcesarEntregaTicket
                    // together with the note.
                    ErpMovimientoCajaCollection MovimientoCajaCollection = new ErpMovimientoCajaCollection();
                    // Both amounts are reset to zero, so the movement records a sale with no money
                    // received. These zeros are also the values later passed to the print calls.
                    entregado = 0;
                    aTotal = 0;

                    ErpMovimientoCaja nuevoMovimiento = MovimientoCajaCollection.AddNew();
                    nuevoMovimiento.MovCajaDetalleCajaFk = detalleCaja.detalleCaja_id;
                    nuevoMovimiento.MovCajaObservacion = "VENTA";
                    nuevoMovimiento.MovCajaArqueo = false;
                    nuevoMovimiento.MovCajaCajaFk = _datosCaja.caja_id;

                    // With both values at zero the else branch runs, and the delivered amount
                    // stored is 0.
                    if (entregado > aTotal)
                    {
                        nuevoMovimiento.MovCajaCantidadEntregada = aTotal;
                    }
                    else
                    {
                        nuevoMovimiento.MovCajaCantidadEntregada = entregado;
                    }

                    nuevoMovimiento.MovCajaCodCliente = albaran.AlbaranClienteCodCliente;
                    // The document reference joins series, number and exercise with backslashes.
                    // For example, series B and number 7 give "B\7\" followed by the exercise.
                    nuevoMovimiento.MovCajaDoc = albaran.AlbaranClienteSerie + @"\" + albaran.AlbaranClienteNum + @"\" + albaran.AlbaranClienteEjercicio;
                    nuevoMovimiento.MovCajaCantidadCambio = 0;
                    nuevoMovimiento.MovCajaObservacion = "VENTA";
                    nuevoMovimiento.MovCajaCantidad = 0;
                    
                    // The movement and the note are both marked as a sale, and the document type
                    // is set to delivery note.
                    nuevoMovimiento.MovCajaTipo = Convert.ToInt32(TipoMovimientoCaja.Venta);
                    albaran.AlbaranClienteTipo = Convert.ToInt32(TipoMovimientoCaja.Venta);
                    albaran.AlbaranClienteTipoVenta = 1; 
                    nuevoMovimiento.MovCajaTipoDoc = Convert.ToInt32(TipoDocCaja.Albaran); // devolvemos 2 que equivale a albarán (admintienda)
                    nuevoMovimiento.MovCajaCodCajero = albaran.AlbaranClienteCajeroAlta;

                    // The exercise is the year of the note date; if the date is null,
                    // GetValueOrDefault gives year 1.
                    nuevoMovimiento.MovCajaEjercicio = albaran.AlbaranClienteFecha.GetValueOrDefault().Year.ToString();

                    // A single creation timestamp supplies both the short date and short time
                    // strings, so the two always match. Their format follows the current culture.
                    nuevoMovimiento.MovCajaFCreacion = DateTime.Now;
                    nuevoMovimiento.MovCajaFecha = nuevoMovimiento.MovCajaFCreacion.GetValueOrDefault().ToShortDateString();
                    nuevoMovimiento.MovCajaHora = nuevoMovimiento.MovCajaFCreacion.GetValueOrDefault().ToShortTimeString();
                    // The payment method is always set to the cash method id, even though the sale
                    // is left pending.
                    nuevoMovimiento.MovCajaFpagoFk = FormasPagoCN.FormaPagoEfectivo();
                    // The observation ends up as "VENTA|".
                    nuevoMovimiento.MovCajaObservacion = nuevoMovimiento.MovCajaObservacion + "|";

                    //aqui colocamos la forma de pago que le corresponde

                    ErpVistaFormaPago fPagos = new ErpVistaFormaPago();
                    // Looks up the payment-method view for the cash method. Its IdFpagoDocCaja,
                    // when present and nonzero, becomes the note's payment condition, stored as
                    // text.
                    fPagos.Query.Where(fPagos.Query.FpagoId == nuevoMovimiento.MovCajaFpagoFk);
                    if (fPagos.Query.Load())
                    {
                        if (fPagos.IdFpagoDocCaja != null && fPagos.IdFpagoDocCaja != 0)
                        {
                            albaran.AlbaranClienteFactCondPagoFk = fPagos.IdFpagoDocCaja.GetValueOrDefault().ToString();
                        }
                    }

                    // The whole amount to collect stays pending, since nothing was received.
                    albaran.AlbaranClientePendiente = Convert.ToDecimal(Ticket_actual.AlbaranClienteTotalCobrar);
                    MovimientoCajaCN.ProcesarEntregaTicket(albaran, MovimientoCajaCollection, EmpresaData.Empresa, erpAlbaranClienteCollection1);
                }
                else
                {
                    mbox.msgbox("El Importe Supera el Límite en Factura Simplificada. Cree el Albarán a un Centro Ordinario.");
                    return;
                }
            }
            else
            {
                // For non-cash series, the customer is loaded by code to check the tax id.
                ErpCliente cli = new ErpCliente();
                cli.Query.Where(cli.Query.ClienteCodigo == Ticket_actual.AlbaranClienteCodCliente);
                cli.Query.Load();

                // The SinCifFactura.cfg file switches the tax-id check off. Otherwise a null,
                // empty or whitespace-only tax id stops the process.
                if (!galriVik.Genericas.Funciones_Estandar.existe_cfg("SinCifFactura.cfg"))
                {
                    if (cli.ClienteIdentificacionFiscal == null || cli.ClienteIdentificacionFiscal.Trim() == "")
                    {
                        MessageBox.Show("Imposible generar la Factura, Rellene el Cif del Cliente");
                        return;
                    }
                }
                // Builds the same zero-amount sale movement as the cash-series branch and
                // processes it in the same way.
                ErpMovimientoCajaCollection MovimientoCajaCollection = new ErpMovimientoCajaCollection();
                entregado = 0;
                aTotal = 0;

                ErpMovimientoCaja nuevoMovimiento = MovimientoCajaCollection.AddNew();
                nuevoMovimiento.MovCajaDetalleCajaFk = detalleCaja.detalleCaja_id;
                nuevoMovimiento.MovCajaObservacion = "VENTA";
                nuevoMovimiento.MovCajaArqueo = false;
                nuevoMovimiento.MovCajaCajaFk = _datosCaja.caja_id;

                if (entregado > aTotal)
                {
                    nuevoMovimiento.MovCajaCantidadEntregada = aTotal;
                }
                else
                {
                    nuevoMovimiento.MovCajaCantidadEntregada = entregado;
                }


                nuevoMovimiento.MovCajaCodCliente = albaran.AlbaranClienteCodCliente;
                nuevoMovimiento.MovCajaDoc = albaran.AlbaranClienteSerie + @"\" + albaran.AlbaranClienteNum + @"\" + albaran.AlbaranClienteEjercicio;
                nuevoMovimiento.MovCajaCantidadCambio = 0;
                nuevoMovimiento.MovCajaObservacion = "VENTA";
                nuevoMovimiento.MovCajaCantidad = 0;
                nuevoMovimiento.MovCajaTipo = Convert.ToInt32(TipoMovimientoCaja.Venta);
                albaran.AlbaranClienteTipo = Convert.ToInt32(TipoMovimientoCaja.Venta);
                albaran.AlbaranClienteTipoVenta = 1;
                nuevoMovimiento.MovCajaTipoDoc = Convert.ToInt32(TipoDocCaja.Albaran); // devolvemos 2 que equivale a albarán (admintienda)
                nuevoMovimiento.MovCajaCodCajero = albaran.AlbaranClienteCajeroAlta;

                nuevoMovimiento.MovCajaEjercicio = albaran.AlbaranClienteFecha.GetValueOrDefault().Year.ToString();

                nuevoMovimiento.MovCajaFCreacion = DateTime.Now;
                nuevoMovimiento.MovCajaFecha = nuevoMovimiento.MovCajaFCreacion.GetValueOrDefault().ToShortDateString();
                nuevoMovimiento.MovCajaHora = nuevoMovimiento.MovCajaFCreacion.GetValueOrDefault().ToShortTimeString();
                nuevoMovimiento.MovCajaFpagoFk = FormasPagoCN.FormaPagoEfectivo();
                nuevoMovimiento.MovCajaObservacion = nuevoMovimiento.MovCajaObservacion + "|";

                //aqui colocamos la forma de pago que le corresponde

                ErpVistaFormaPago fPagos = new ErpVistaFormaPago();
                fPagos.Query.Where(fPagos.Query.FpagoId == nuevoMovimiento.MovCajaFpagoFk);
                if (fPagos.Query.Load())
                {
                    if (fPagos.IdFpagoDocCaja != null && fPagos.IdFpagoDocCaja != 0)
                    {
                        albaran.AlbaranClienteFactCondPagoFk = fPagos.IdFpagoDocCaja.GetValueOrDefault().ToString();
                    }
                }
                albaran.AlbaranClientePendiente =Convert.ToDecimal(Ticket_actual.AlbaranClienteTotalCobrar);
                MovimientoCajaCN.ProcesarEntregaTicket(albaran, MovimientoCajaCollection, EmpresaData.Empresa, erpAlbaranClienteCollection1);
            }
            //----------------------- Insertar datos Albaran

            Actualiza_datos_Albaran(Ticket_actual.AlbaranClienteId.GetValueOrDefault());
            // Called once for each note line with the article code, false and the note date.
            foreach (ErpAlbaranClienteLineas  l in Ticket_actual.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk)
            {
                TiendaNegocio.ProductoCN.CompraVenta(l.AlbCliLineaCodArticulo, false, Ticket_actual.AlbaranClienteFecha.GetValueOrDefault());
            }
            //-------------

            Actualiza_Datos_Descuento_y_Tarifas_y_otras_variables(Ticket_actual.AlbaranClienteId.GetValueOrDefault());
            // Salesperson commissions use the current employee from mainSGI.DependActual;
            // distributor commissions use only the note id.
            TiendaNegocio.AlbaranClienteCN.Actualiza_Comisiones_Dependiente(Ticket_actual.AlbaranClienteId.GetValueOrDefault(), mainSGI.DependActual);
            TiendaNegocio.AlbaranClienteCN.Actualiza_Comisiones_Distribuidores(Ticket_actual.AlbaranClienteId.GetValueOrDefault());
            // Each pair links a return line on this ticket to the original sale line. One link
            // record is saved per pair.
            if (enlace_devoluciones.Count > 0)
            {
                foreach (KeyValuePair<ErpAlbaranClienteLineas, ErpVistaDevolucion> par in enlace_devoluciones)
                {
                    ErpAlbaranClienteLineas k = par.Key;
                    ErpVistaDevolucion valor = par.Value;
                    ErpAlbaranClienteLineasDevolucion devolucion = new ErpAlbaranClienteLineasDevolucion();
                    // Return lines hold negative quantities, so they are negated: a line quantity
                    // of -2 is saved as 2 returned.
                    devolucion.CantidadDevuelta = k.AlbCliLineaCantidad.GetValueOrDefault() * -1;
                    devolucion.IdLineaOrginal = valor.Idlinea.GetValueOrDefault();
                    devolucion.IdLineaDevolucion = k.AlbCliLineaId.GetValueOrDefault();
                    devolucion.Save();
                }
            }

            // Imprimir





            Ticket_actual.AlbaranClienteCaja = caja;
            // Till and session are set on the in-memory ticket, while rrr is a fresh copy loaded
            // from the database and is what the output-device branch prints.
            Ticket_actual.AlbaranClienteDetallecajaFk = detalleCaja.detalleCaja_id;
            Tecla = true;
            ErpAlbaranCliente rrr = new ErpAlbaranCliente();
            rrr.LoadByPrimaryKey(Ticket_actual.AlbaranClienteId.GetValueOrDefault());

            // Signature capture happens only when firma.cfg exists. The device type comes from the
            // current employee, and types other than 0 and 1 do nothing.
            if (ControlFormulario.FormBase.Existe_cfg("firma.cfg"))
            {
                int tipo_dispositivo_firma = EmpleadosCN.Devuelve_dispositivo_firma_empleado(mainSGI.DependActual);
                switch (tipo_dispositivo_firma)
                {
                    case 0:
                        // The per-user temp file in the server path lists, one per line: server,
                        // company, database user and password, table, column and row filter. This
                        // is what the f_firma process reads.
                        String nfich = UsuarioData.Ruta_Servidor + @"\datos_firma" + UsuarioData.Id_Usuario.ToString() + ".tmp";
                        System.IO.TextWriter f = new System.IO.StreamWriter(nfich);
                        f.WriteLine(ConfigSQL.Servidor);
                        f.WriteLine(UsuarioData.Empresa);
                        f.WriteLine(ConfigSQL.UsuarioBBDD);
                        f.WriteLine(ConfigSQL.PassBBDD);
                        f.WriteLine("ERP_ALBARAN_CLIENTE");
                        f.WriteLine("albarancliente_firma");
                        f.WriteLine("albaranCliente_Id=" + Ticket_actual.AlbaranClienteId.GetValueOrDefault().ToString());
                        f.Close();
                        // The path is wrapped in double quotes so that spaces in it survive as a
                        // single argument.
                        char ctr = '"';
                        TiendaComun.Funciones.lanza_proceso_dll(TiendaComun.Funciones.func_dll.f_firma, ctr.ToString() + nfich + ctr.ToString(), true);
                        break;
                    case 1:
                        String retorno = "";
                        // The description sent to f_firma2 is "company
                        // Albaran:series-number/exercise@|@A" plus the note id. The reply is
                        // expected as "recordId|flag".
                        retorno = Funciones.lanza_proceso_dll(Funciones.func_dll.f_firma2, EmpresaData.Empresa.ToString() + " Albaran:" + Ticket_actual.AlbaranClienteSerie + "-" + Ticket_actual.AlbaranClienteNum.GetValueOrDefault().ToString() + "/" + Ticket_actual.AlbaranClienteEjercicio + "@|@A" + Ticket_actual.AlbaranClienteId.GetValueOrDefault().ToString(), true);
                        String[] res2 = retorno.Split(new Char[] { '|' });
                        // Example reply "15|0": record 15 is loaded and its image is copied onto
                        // the note; because the flag is "0" the record is kept and only its image
                        // is cleared. Any other flag deletes the record. "-1" skips everything.
                        if (res2[0] != "-1")
                        {
                            ErpDispfirma d = new ErpDispfirma();
                            if (d.LoadByPrimaryKey(int.Parse(res2[0])))
                            {
                                ErpAlbaranCliente albaranCliente = new ErpAlbaranCliente();
                                albaranCliente.LoadByPrimaryKey(Ticket_actual.AlbaranClienteId.GetValueOrDefault());
                                albaranCliente.AlbaranclienteFirma = d.Imagen;
                                albaranCliente.Save();
                                if (res2[1] == "0")
                                    d.Imagen = null;
                                else
                                    d.MarkAsDeleted();
                                d.Save();
                            }
                        }
                        break;
                }
            }

            

            // When printing is excluded, the else branch still prints using the default copy
            // count, skipping only the output-device dialog.
            if (excluye_impresion == false)
            {
                if (descuenta_dispositivo_salida)
                {
                    int s = 0;
                    // Opens the output-device dialog for the reloaded note. Its salida and copias
                    // values decide what happens next.
                    FPregunta_dispositivo_salida_tactil frm = new FPregunta_dispositivo_salida_tactil(s, rrr.AlbaranClienteId.GetValueOrDefault(), rrr.AlbaranClienteSerie, _datosCaja.caja_id);
                    frm.ShowDialog();
                    frm.Dispose();
                    // salida 0 prints on paper; salida 2 produces no output here; any other value
                    // opens the report preview.
                    if (frm.salida == 0)
                    {
                        galriVik.Informes.frmImpresoras frmImpresoras = new galriVik.Informes.frmImpresoras(true);

                        frmImpresoras.ShowDialog();
                        frmImpresoras.Dispose();

                        // Prints the number of copies chosen in the dialog. entregado and aTotal
                        // are zero at this point.
                        for (int i = 0; i < frm.copias; i++)
                            TiendaNegocio.AlbaranClienteCN.Imprimir_Albaran_Factura(rrr, _datosCaja.caja_codigo, entregado, aTotal);

                        // The printer chosen in frmImpresoras is restored only after all copies
                        // are sent.
                        frmImpresoras.restablecer_impresora();
                    }
                    else
                    {
                        if (frm.salida != 2)//vista
                        {
                            // Reloads the note and replaces codes with readable text in each
                            // loaded row before it is bound to the report.
                            ErpAlbaranClienteCollection vscoll = new ErpAlbaranClienteCollection();
                            vscoll.Query.Where(vscoll.Query.AlbaranClienteId == Ticket_actual.AlbaranClienteId);
                            if (vscoll.Query.Load())
                            {
                                foreach (ErpAlbaranCliente vs in vscoll)
                                {
                                    vs.cambiaCodigosPorTexto();
                                }
                                galriVik.Informes2.AlbaranCliente.inf01_albaran_venta_valorado xf = new Informes2.AlbaranCliente.inf01_albaran_venta_valorado();
                                xf.DataSource = vscoll;
                                // The packaging footer key is number, series and exercise joined
                                // with no separators.
                                xf.lblpie.Value = ErpLineaembalajeCollection.detalleEmbalajesToString(vscoll[0].AlbaranClienteNum.GetValueOrDefault() + vscoll[0].AlbaranClienteSerie + vscoll[0].AlbaranClienteEjercicio) + "\r\n";

                                // Turning off RequestParameters stops the DevExpress report from
                                // prompting for parameters before the preview.
                                xf.RequestParameters = false;
                                // The preview form is given the dialog's copy count and the
                                // customer code.
                                ImprimirInformeTactil frmv = new ImprimirInformeTactil(xf, "AlbaranCliente", frm.copias);
                                frmv.Cod_clientes.Add(vscoll[0].AlbaranClienteCodCliente);
                                frmv.ShowDialog();
                                frmv.Dispose();
                            }
                        }
                    }
                    frm = null;
                }
                else
                {
                    galriVik.Informes.frmImpresoras frmImpresoras = new galriVik.Informes.frmImpresoras(true);
                    frmImpresoras.ShowDialog();
                    frmImpresoras.Dispose();

                    // The loop condition calls Numero_copia_venta again on every pass, so the copy
                    // count is looked up anew for each copy.
                    for (int i = 0; i < TiendaNegocio.AlbaranClienteCN.Numero_copia_venta(EmpresaData.Empresa, 1,Ticket_actual.AlbaranClienteId.GetValueOrDefault()); i++)
                        TiendaNegocio.AlbaranClienteCN.Imprimir_Albaran_Factura(Ticket_actual, _datosCaja.caja_codigo, entregado, aTotal);

                    frmImpresoras.restablecer_impresora();
                }
            }
            else
            {
                galriVik.Informes.frmImpresoras frmImpresoras = new galriVik.Informes.frmImpresoras(true);
                frmImpresoras.ShowDialog();
                frmImpresoras.Dispose();

                // Same default printing as the branch without the output-device dialog: choose
                // printer, print the configured copies, restore the printer.
                for (int i = 0; i < TiendaNegocio.AlbaranClienteCN.Numero_copia_venta(EmpresaData.Empresa, 1, Ticket_actual.AlbaranClienteId.GetValueOrDefault()); i++)
                    TiendaNegocio.AlbaranClienteCN.Imprimir_Albaran_Factura(Ticket_actual, _datosCaja.caja_codigo, entregado, aTotal);

                frmImpresoras.restablecer_impresora();
            }
            ModoValidacionGeneral = false;



            // Clears the form for the next sale and sets Tag back to "VENTA".
            bttLimpia_Click(sender, e);
            Tag = "VENTA";

            }
           
    }
}
