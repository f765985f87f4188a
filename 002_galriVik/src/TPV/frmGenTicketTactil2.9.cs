/*
 * Settles the current ticket on this touch point-of-sale form. It checks that a cash register is
 * selected and that the ticket validates and has lines. When lot control is on, it checks lot
 * stock, then fills in delegation and job data and opens the payment dialog. After a confirmed
 * payment it updates the delivery note, product sales, discounts, commissions and return links. It
 * then acts on the dialog's result: it stamps the register detail, may capture a signature, may
 * open the cash drawer, and prints or emails the delivery note or invoice. The form's Tag ("VENTA"
 * or otherwise) decides which post-payment action the dialog is given, and shared flags such as
 * ModoValidacionGeneral, bEventosPagoTicket, bLibre and Tecla are set around the dialog.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using TiendaDatos;
using System.Collections.Generic;
using ControlFormulario;
using TiendaNegocio;
using Infragistics.Win.UltraWinGrid;
using TiendaComun;
using TiendaNegocioAlmacen;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using BusinessObjects;
using galriVik.Genericas;

namespace galriVik.TPV
{
    public partial class frmGenTicketTactil2 : FormBase
    {
        /// <summary>
        /// Runs the whole settle flow in order: checks, payment dialog, post-payment updates, then
        /// output. Returns early, without resetting Tag, when the ticket has no lines or a lot
        /// check fails.
        /// </summary>
        private void bLiquidar_Click(object sender, EventArgs e)
        {
            // When the config file impalbliq.cfg exists, the output-device question form is shown
            // after payment. Otherwise the document is sent straight to the printer with the
            // configured number of copies.
            bool abre_programa = Funciones_Estandar.existe_cfg("impalbliq.cfg");
            // Set only when the cash drawer is actually opened. It later decides whether the
            // change screen (Pantalla_cambio) is shown.
            bool abre_cajon = false;

            // Without a register, only the "Seleccione la caja" message is shown and Tag is reset
            // to "VENTA".
            if (TiendaComun.UsuarioData.Caja != null)
            {
                // Sale type 1 and a pending amount equal to the full total are written before
                // validation, so the bound data validates with these values.
                Ticket_actual.AlbaranClienteTipoVenta = 1;
                Ticket_actual.AlbaranClientePendiente = Ticket_actual.AlbaranClienteImporte;
                // EndEdit pushes any pending grid or editor edits into the bound ticket before
                // Validate runs.
                eRP_ALBARAN_CLIENTEBindingSource.EndEdit();
                ModoValidacionGeneral = true;
                // ModoValidacionGeneral stays true only while validating. The no-lines and
                // lot-failure returns, the pre-dialog step and the failed-validation branch all
                // set it back to false.
                if (Validate())
                {
                    eRP_ALBARAN_CLIENTEBindingSource.EndEdit();
                    // The register value is converted to int once here and reused for the payment
                    // dialog, the register detail lookup and the ticket's register field.
                    int caja = Convert.ToInt32(TiendaComun.UsuarioData.Caja);
                    eRP_ALBARAN_CLIENTEBindingSource.EndEdit();
                    // The line count checked next is taken after elimina_blanco has run.
                    elimina_blanco();

                    // A ticket with no lines stops here with a message, so the payment dialog is
                    // never opened for an empty ticket.
                    if (Ticket_actual.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk.Count == 0)
                    {
                        MessageBox.Show("Seleccione un articulo", "Imprimir Ticket");

                        ModoValidacionGeneral = false;
                        return;
                    }

                    // si hay control de lotes comprobamos que tenemos stock en ellos.

                    if (compruba_lotes) {
                        // Only products that ProductoCN reports as lot-controlled are checked. The
                        // first line whose lot check returns true stops the whole settle with a
                        // message naming the article.
                        foreach(ErpAlbaranClienteLineas Linea in Ticket_actual.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk){
                            if (ProductoCN.Producto_con_lotes(Linea.AlbCliLineaCodArticulo)) {
                                // The check uses the line's article, warehouse and quantity, with
                                // a missing quantity read as 0.
                                if(Lotes.Comprueba_Lotes_Automaticamente_Por_Fecha_Caducidad(Linea.AlbCliLineaCodArticulo,Linea.AlbCliLineaCodAlmacen,Linea.AlbCliLineaCantidad.GetValueOrDefault())) {
                                    ControlFormulario.mbox.msgbox("Lotes Insuficiente para el Artículo: " + Linea.AlbCliLineaCodArticulo + ", " + Linea.AlbCliLineaProdDescripcion +" . Dar de Entrada al Lote desde Administración.",false);
                                    ModoValidacionGeneral = false;
                                    return;
                                }
                            }
                        }
                    
                    }

                    // -1 in delega means no delegation, stored as null; any other value is stored
                    // as the ticket's delegation id.
                    if (delega != -1)
                        Ticket_actual.AlbaranClienteIdDelegacion = delega;
                    else
                        Ticket_actual.AlbaranClienteIdDelegacion = null;

                    // -1 in obra means no job, and both job fields are cleared. Otherwise the job
                    // row is loaded by key and its code and year are copied onto the ticket.
                    if (obra != -1)
                    {
                        BusinessObjects.ErpObras obj_obr = new BusinessObjects.ErpObras();
                        obj_obr.LoadByPrimaryKey(obra);
                        Ticket_actual.AlbaranClienteNumObra = obj_obr.ObraCodigo;
                        Ticket_actual.AlbaranClienteEjercicioObra = obj_obr.ObraEjercicio;
                    }
                    else
                    {
                        Ticket_actual.AlbaranClienteNumObra = null;
                        Ticket_actual.AlbaranClienteEjercicioObra = null;
                    }
                    frmPagarbusines formPagar;
                    // Tag "VENTA" passes the post-payment action nada; any other Tag value, such
                    // as "DEVOLUCION", passes nadaNC. The dialog reports its chosen action back
                    // through Resultado.
                    if (this.Tag.ToString()=="VENTA")
                        formPagar = new frmPagarbusines(Ticket_actual, caja, TiendaComun.Enumerados.AccionPostPago.nada, _sCodClienteContado, erpAlbaranClienteCollection1, importe_simplificado, importe_efectivo);
                    else
                        formPagar = new frmPagarbusines(Ticket_actual, caja, TiendaComun.Enumerados.AccionPostPago.nadaNC, _sCodClienteContado, erpAlbaranClienteCollection1, importe_simplificado, importe_efectivo);
                    // A pending return is handed to the payment dialog so it can take part in the
                    // payment.
                    if (devolucion_actual != null) formPagar.devolucion = devolucion_actual;
                    // Flags are set before the modal dialog opens. bEventosPagoTicket marks that a
                    // payment is in progress, and bLibre is false until the dialog closes.
                    ModoValidacionGeneral = false;
                    bEventosPagoTicket = true;
                    bLibre = false;
                    formPagar.Tactil = true;

                    // The total is sent to the customer display before the payment dialog opens,
                    // reading a missing amount as 0.
                    escribe_total_en_visor(Ticket_actual.AlbaranClienteImporte.GetValueOrDefault());

                    // Only an OK result runs the post-payment steps. Any other result takes the
                    // else branch, which frees the form and returns focus to the lines grid.
                    if (formPagar.ShowDialog(this) == DialogResult.OK)
                    {

                        // Post-payment updates run in this order, all keyed by the ticket id (0 if
                        // missing): delivery note data, per-article purchase/sale data, discounts
                        // and tariffs, then seller and distributor commissions.
                        Actualiza_datos_Albaran(Ticket_actual.AlbaranClienteId.GetValueOrDefault());

                        foreach (ErpAlbaranClienteLineas Linea in Ticket_actual.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk)
                        {
                            // Each line's article is updated with false and the ticket date; a
                            // missing date becomes DateTime's default value.
                            ProductoCN.CompraVenta(Linea.AlbCliLineaCodArticulo, false, Ticket_actual.AlbaranClienteFecha.GetValueOrDefault());
                        }

                        Actualiza_Datos_Descuento_y_Tarifas_y_otras_variables(Ticket_actual.AlbaranClienteId.GetValueOrDefault());
                        AlbaranClienteCN.Actualiza_Comisiones_Dependiente(Ticket_actual.AlbaranClienteId.GetValueOrDefault(), mainSGI.DependActual);
                        AlbaranClienteCN.Actualiza_Comisiones_Distribuidores(Ticket_actual.AlbaranClienteId.GetValueOrDefault());

                        // Num_fact stays -1 unless crea_devolucion returns an invoice id. In that
                        // case Ticket_Existente is the first delivery note linked to that invoice,
                        // and each print loop below prints it before the current ticket.
                        int Num_fact = -1; // si se ha creado una factura a raiz de una devolucion
                        ErpAlbaranCliente Ticket_Existente = new ErpAlbaranCliente();

                        if (devolucion_actual != null)
                        {
                            Num_fact = crea_devolucion(devolucion_actual, erpAlbaranClienteCollection2);

                            if (Num_fact != -1)
                            {
                                Ticket_Existente = new ErpAlbaranCliente();
                                // Top 1 limits the load to a single delivery note even if several
                                // share the invoice.
                                Ticket_Existente.Query.es.Top = 1;
                                Ticket_Existente.Query.Where(Ticket_Existente.Query.AlbaranClienteFacturaFk == Num_fact);
                                Ticket_Existente.Query.Load();
                            }
                        }

                        // Each pair links a line of this ticket (key) to the original invoice line
                        // it returns (value). One return record is saved per pair.
                        if (enlace_devoluciones.Count > 0)
                        {
                            foreach (KeyValuePair<ErpAlbaranClienteLineas, ErpVistaDevolucion> pair in enlace_devoluciones)
                            {
                                ErpAlbaranClienteLineas linAV = pair.Key;
                                ErpVistaDevolucion linFV = pair.Value;


                                ErpAlbaranClienteLineasDevolucion lind = new ErpAlbaranClienteLineasDevolucion();
                                // The returned quantity is stored with its sign flipped. For
                                // example, a ticket line of -2 is saved as CantidadDevuelta 2.
                                lind.CantidadDevuelta = decimal.MinusOne * linAV.AlbCliLineaCantidad.GetValueOrDefault();
                                lind.IdLineaOrginal = linFV.Idlinea.GetValueOrDefault();
                                lind.IdLineaDevolucion = linAV.AlbCliLineaId.GetValueOrDefault();
                                lind.Save();

                            }
                        }

                        // Defaults to OK and is only changed and read in the nadaNC case.
                        DialogResult resp_imprimir = DialogResult.OK;

                        // Register detail for the ticket's cashier and this register. Its id is
                        // stored on the ticket in each of the three handled cases.
                        CajaDS.ERP_CAJA_DETTellaTow rDetCaja = CajaCN.ObtenerDetalleCajaActual(Ticket_actual.AlbaranClienteCajeroAlta, caja);

                        // Three results are handled: nada (delivery note output), nadaNC (print
                        // question only) and infFacturaVenta (invoice output). Any other value
                        // skips straight to the final reset and form clear.
                        switch (formPagar.Resultado)
                        {
                            case TiendaComun.Enumerados.AccionPostPago.nada:
                                Ticket_actual.AlbaranClienteCaja = caja;
                                Ticket_actual.AlbaranClienteDetallecajaFk = rDetCaja.detalleCaja_id;
                                bEventosPagoTicket = false;
                                Tecla = true;

                                // A signature is captured only when the payment dialog asked for
                                // it and firma.cfg exists. The capture device is the one
                                // configured for the current employee.
                                if (formPagar.Solicita_firma)
                                {
                                    if (Existe_cfg("firma.cfg"))
                                    {
                                        int forma_de_captura = EmpleadosCN.Devuelve_dispositivo_firma_empleado(mainSGI.DependActual);

                                        switch (forma_de_captura)
                                        {
                                            case (int)DispositivoEntrada.PantallaPadMagnetico_Cgi_Q840:
                                                {

                                                    // The temporary file sits on the server path and is
                                                    // named after the user id. It holds, one per line,
                                                    // the connection settings, then the table, the
                                                    // column and a row filter the external capture
                                                    // process writes the signature to.
                                                    string rutafich = TiendaComun.UsuarioData.Ruta_Servidor + "\\datos_firma" + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".tmp";
                                                    TextWriter ftex = new StreamWriter(rutafich);
                                                    ftex.WriteLine(TiendaComun.ConfigSQL.Servidor);
                                                    ftex.WriteLine(TiendaComun.UsuarioData.Empresa);
                                                    ftex.WriteLine(TiendaComun.ConfigSQL.UsuarioBBDD);
                                                    ftex.WriteLine(TiendaComun.ConfigSQL.PassBBDD);
                                                    ftex.WriteLine("ERP_ALBARAN_CLIENTE");
                                                    ftex.WriteLine("albarancliente_firma");
                                                    ftex.WriteLine("albaranCliente_Id=" + Ticket_actual.AlbaranClienteId.GetValueOrDefault().ToString());
                                                    ftex.Close();

                                                    // The file path is wrapped in double quotes so a
                                                    // path with spaces reaches the process as one
                                                    // argument.
                                                    char c = '"';
                                                    TiendaComun.Funciones.lanza_proceso_dll(TiendaComun.Funciones.func_dll.capturafirma, c + rutafich + c, true);
                                                    break;
                                                }
                                            case (int)DispositivoEntrada.Tableta_Winotex:
                                                {
                                                    // The argument holds the company, the note as
                                                    // series-number/year, then "@|@A" and the ticket id.
                                                    // The result is read as fields split on '|'.
                                                    string resultado_aux = TiendaComun.Funciones.lanza_proceso_dll(TiendaComun.Funciones.func_dll.captura_firma,
                                                        TiendaComun.EmpresaData.Empresa.ToString() + " Albaran:" + Ticket_actual.AlbaranClienteSerie + "-" + Ticket_actual.AlbaranClienteNum.GetValueOrDefault().ToString() + "/" + Ticket_actual.AlbaranClienteEjercicio + "@|@A" + Ticket_actual.AlbaranClienteId.GetValueOrDefault().ToString(), true);
                                                    string[] datos_aux = resultado_aux.Split('|');
                                                    // A first field of "-1" means no signature was
                                                    // captured and nothing is stored. Otherwise it is
                                                    // the id of the device's signature record.
                                                    if (datos_aux[0] != "-1")
                                                    {
                                                        ErpDispfirma dispfirma = new ErpDispfirma();
                                                        if (dispfirma.LoadByPrimaryKey(int.Parse(datos_aux[0])))
                                                        {
                                                            ErpAlbaranCliente alb = new ErpAlbaranCliente();
                                                            alb.LoadByPrimaryKey(Ticket_actual.AlbaranClienteId.GetValueOrDefault());
                                                            // The signature image is copied into a freshly
                                                            // loaded copy of the delivery note, so the bound
                                                            // ticket object is not touched.
                                                            alb.AlbaranclienteFirma = dispfirma.Imagen;
                                                            alb.Save();

                                                            // A second field of "0" keeps the device record but
                                                            // clears its image; any other value deletes the
                                                            // record. Either way the change is saved.
                                                            if (datos_aux[1] == "0")
                                                            {
                                                                dispfirma.Imagen = null;
                                                            }
                                                            else
                                                            {
                                                                dispfirma.MarkAsDeleted();
                                                            }
                                                            dispfirma.Save();
                                                        }
                                                    }
                                                    break;
                                                }
                                        }
                                    }
                                }

                                // The last argument is 2 for a delivery note. The invoice case
                                // passes 3 with the invoice series and number.
                                if (FormasPagoCN.hay_que_abrir_cajon(Ticket_actual.AlbaranClienteSerie, Ticket_actual.AlbaranClienteNum.GetValueOrDefault(), Ticket_actual.AlbaranClienteEjercicio, 2))
                                {
                                    TiendaComun.Ticket.App.AbreCajon(TiendaComun.ImpresoraData.ImpresoraTicket, CajaCN.devuelve_codigo_caja(TiendaComun.UsuarioData.Caja));
                                    abre_cajon = true;
                                }

                                // tipo 0 asks for delivery-note output. The form's salida and
                                // copias fields are read after it closes.
                                if (abre_programa)
                                {
                                    int tipo = 0;
                                    FPregunta_dispositivo_salida_tactil pre = new FPregunta_dispositivo_salida_tactil(tipo, Ticket_actual.AlbaranClienteId.GetValueOrDefault(), "", -1);
                                    pre.ShowDialog();
                                    pre.Dispose();

                                    // salida 0 prints, 2 does nothing, and any other value builds
                                    // the valued delivery-note report and opens the touch report
                                    // form, with the client code, to send it.
                                    if (pre.salida == 0)
                                    {
                                        //impresora
                                        galriVik.Informes.frmImpresoras form = new Informes.frmImpresoras(true);
                                        // The printer selection form is shown once before the
                                        // copies, and restablecer_impresora runs after all copies
                                        // are printed.
                                        form.ShowDialog();
                                        form.Dispose();

                                        // Each copy prints the return's invoice note first, if
                                        // there is one, with its total to collect and change 0. It
                                        // then prints the current ticket with the amount handed
                                        // over and the change from the payment dialog.
                                        for (int n = 0; n < pre.copias; n++)
                                        {

                                            if (Num_fact != -1)
                                            {
                                                AlbaranClienteCN.Imprimir_Albaran_Factura(Ticket_Existente,
                                                                                  _datosCaja.caja_codigo, Ticket_Existente.AlbaranClienteTotalCobrar.GetValueOrDefault(), 0);
                                            }

                                            AlbaranClienteCN.Imprimir_Albaran_Factura(Ticket_actual,
                                                                                  _datosCaja.caja_codigo, formPagar.Entrega, formPagar.Cambio);
                                        }
                                        form.restablecer_impresora();
                                    }
                                    else
                                        if (pre.salida == 2)
                                        { }
                                        else
                                        {
                                            //correo
                                            if (Num_fact != -1)
                                            {
                                                Ticket_Existente.cambiaCodigosPorTexto();
                                                galriVik.Informes2.AlbaranCliente.inf01_albaran_venta_valorado rep = new galriVik.Informes2.AlbaranCliente.inf01_albaran_venta_valorado();
                                                rep.DataSource = Ticket_Existente;
                                                // The footer text is keyed by number, series and
                                                // year joined with no separator; for example number
                                                // 15, series "A" and year "24" give "15A24".
                                                rep.lblpie.Value = ErpLineaembalajeCollection.detalleEmbalajesToString(Ticket_Existente.AlbaranClienteNum.GetValueOrDefault().ToString() + Ticket_Existente.AlbaranClienteSerie + Ticket_Existente.AlbaranClienteEjercicio) + "\r\n";
                                                rep.RequestParameters = false;
                                                ImprimirInformeTactil frm = new ImprimirInformeTactil(rep, "AlbaranCliente", pre.copias);
                                                frm.Cod_clientes.Add(Ticket_Existente.AlbaranClienteCodCliente);
                                                frm.ShowDialog();
                                                frm.Dispose();
                                            }

                                            // The ticket is reloaded by id into a collection so
                                            // the report has a data source whose codes
                                            // cambiaCodigosPorTexto can replace with text.
                                            BusinessObjects.ErpAlbaranClienteCollection erpAlbaranClienteCollection;

                                            erpAlbaranClienteCollection = new BusinessObjects.ErpAlbaranClienteCollection();
                                            erpAlbaranClienteCollection.Query.Where(
                                                    erpAlbaranClienteCollection.Query.AlbaranClienteId == Ticket_actual.AlbaranClienteId.GetValueOrDefault());

                                            if (erpAlbaranClienteCollection.Query.Load())
                                            {
                                                foreach (ErpAlbaranCliente alb in erpAlbaranClienteCollection)
                                                {
                                                    alb.cambiaCodigosPorTexto();
                                                }

                                                galriVik.Informes2.AlbaranCliente.inf01_albaran_venta_valorado rep =

                                                    new galriVik.Informes2.AlbaranCliente.inf01_albaran_venta_valorado();
                                                rep.DataSource = erpAlbaranClienteCollection;
                                                // The footer and client code come from the first
                                                // loaded row, which is the only one the id filter
                                                // can match.
                                                rep.lblpie.Value = ErpLineaembalajeCollection.detalleEmbalajesToString(erpAlbaranClienteCollection[0].AlbaranClienteNum.GetValueOrDefault().ToString() + erpAlbaranClienteCollection[0].AlbaranClienteSerie + erpAlbaranClienteCollection[0].AlbaranClienteEjercicio) + "\r\n";
                                                rep.RequestParameters = false;
                                                ImprimirInformeTactil frm = new ImprimirInformeTactil(rep, "AlbaranCliente", pre.copias);
                                                frm.Cod_clientes.Add(erpAlbaranClienteCollection[0].AlbaranClienteCodCliente);
                                                frm.ShowDialog();
                                                frm.Dispose();
                                            }
                                        }
                                    pre = null;
                                }
                                else
                                {
                                    //impresora
                                    galriVik.Informes.frmImpresoras form = new Informes.frmImpresoras(true);
                                    form.ShowDialog();
                                    form.Dispose();

                                    // The copy count comes from Numero_copia_venta for the
                                    // company, 0 and the ticket id. It sits in the loop condition,
                                    // so it is read again on each pass.
                                    for (int n = 0; n < AlbaranClienteCN.Numero_copia_venta(TiendaComun.EmpresaData.Empresa, 0, Ticket_actual.AlbaranClienteId.GetValueOrDefault()); n++)
                                    {

                                        if (Num_fact != -1)
                                        {
                                            AlbaranClienteCN.Imprimir_Albaran_Factura(Ticket_Existente,
                                                                              _datosCaja.caja_codigo, Ticket_Existente.AlbaranClienteTotalCobrar.GetValueOrDefault(), 0);
                                        }

                                        AlbaranClienteCN.Imprimir_Albaran_Factura(Ticket_actual, _datosCaja.caja_codigo, formPagar.Entrega, formPagar.Cambio);
                                    }
                                    form.restablecer_impresora();
                                }


                                // The change screen shows total, amount handed over and change
                                // only when the drawer was opened above.
                                if (abre_cajon)
                                    Pantalla_cambio(formPagar.Total, formPagar.Entrega, formPagar.Cambio);

                                // A return leaves the form back in sale mode for the next ticket.
                                if (this.Tag.ToString() == "DEVOLUCION")
                                {
                                    this.Tag = "VENTA";
                                }
                                break;
                            case TiendaComun.Enumerados.AccionPostPago.nadaNC:
                                Ticket_actual.AlbaranClienteCaja = caja;
                                Ticket_actual.AlbaranClienteDetallecajaFk = rDetCaja.detalleCaja_id;
                                bEventosPagoTicket = false;

                                // With VRapidaTactil on, printing is assumed without asking.
                                if (TiendaComun.TpvData.VRapidaTactil)
                                {
                                    resp_imprimir = DialogResult.Yes;
                                }
                                else
                                {
                                    resp_imprimir = MessageBox.Show("¿ Imprimir ticket ?", "TPV",
                                     MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                }
                                if (resp_imprimir == DialogResult.Yes)
                                {
                                    //impresora
                                    galriVik.Informes.frmImpresoras form = new Informes.frmImpresoras(true);
                                    form.ShowDialog();
                                    form.Dispose();

                                    form.restablecer_impresora();
                                }

                                if (this.Tag.ToString() == "DEVOLUCION")
                                {
                                    this.Tag = "VENTA";
                                }
                                break;
                            // The delivery note is reloaded from the database so its invoice
                            // series, number, year and invoice key, set by the payment, are
                            // available.
                            case TiendaComun.Enumerados.AccionPostPago.infFacturaVenta:

                                Ticket_actual.AlbaranClienteCaja = caja;
                                Ticket_actual.AlbaranClienteDetallecajaFk = rDetCaja.detalleCaja_id;
                                Tecla = true;
                                ErpAlbaranCliente alb_aux = new ErpAlbaranCliente();

                                alb_aux.LoadByPrimaryKey(Ticket_actual.AlbaranClienteId.GetValueOrDefault());

                                if (FormasPagoCN.hay_que_abrir_cajon(alb_aux.AlbaranClienteSerieFactura, alb_aux.AlbaranClienteNumeroFactura.GetValueOrDefault(), alb_aux.AlbaranClienteFacturaEjercicio, 3))
                                {
                                    TiendaComun.Ticket.App.AbreCajon(TiendaComun.ImpresoraData.ImpresoraTicket, CajaCN.devuelve_codigo_caja(TiendaComun.UsuarioData.Caja));
                                    abre_cajon = true;
                                }

                                if (abre_programa)
                                {
                                    int tipo = 1;
                                    // tipo 1 asks for invoice output, passing the invoice series
                                    // and the register id.
                                    FPregunta_dispositivo_salida_tactil fp = new FPregunta_dispositivo_salida_tactil(tipo, alb_aux.AlbaranClienteId.GetValueOrDefault(), alb_aux.AlbaranClienteSerieFactura,_datosCaja.caja_id);
                                    fp.ShowDialog();
                                    fp.Dispose();

                                    // The salida values mean the same as in the delivery-note
                                    // case: 0 prints, 2 does nothing, and any other value sends
                                    // the invoice report.
                                    if (fp.salida == 0)
                                    {
                                        //impresora
                                        galriVik.Informes.frmImpresoras form = new Informes.frmImpresoras(true);
                                        form.ShowDialog();
                                        form.Dispose();

                                        for (int n = 0; n < fp.copias; n++)
                                        {
                                            if (Num_fact != -1)
                                            {
                                                AlbaranClienteCN.Imprimir_Albaran_Factura(Ticket_Existente,
                                                                              _datosCaja.caja_codigo, Ticket_Existente.AlbaranClienteTotalCobrar.GetValueOrDefault(), 0);
                                            }

                                            AlbaranClienteCN.Imprimir_Albaran_Factura(alb_aux, _datosCaja.caja_codigo, formPagar.Entrega, formPagar.Cambio);
                                        }
                                        form.restablecer_impresora();
                                    }
                                    else
                                        if (fp.salida == 2)
                                        { }
                                        else
                                        {
                                            //correo
                                            List<int> ids_Facts = new List<int>();
                                            List<string> CodigosClientes = new List<string>();

                                            ErpFacturasEmitidasCollection erpFacturasEmitidasCollection = new ErpFacturasEmitidasCollection();

                                            string num = "";

                                            // With a return invoice, both invoice ids are joined
                                            // with a comma, for example 40 and 41 give "40,41",
                                            // and both client codes are passed. Otherwise only
                                            // this ticket's invoice id and client are used.
                                            if (Num_fact != -1)
                                            {
                                                num = Num_fact.ToString() + "," + alb_aux.AlbaranClienteFacturaFk.GetValueOrDefault().ToString();

                                                CodigosClientes.Add(Ticket_Existente.AlbaranClienteCodCliente);
                                                CodigosClientes.Add(alb_aux.AlbaranClienteCodCliente);

                                            }
                                            else
                                            {
                                                num = alb_aux.AlbaranClienteFacturaFk.GetValueOrDefault().ToString();
                                                CodigosClientes.Add(alb_aux.AlbaranClienteCodCliente);
                                            }

                                            // The report is only shown when the invoices for that
                                            // id list load.
                                            if (erpFacturasEmitidasCollection.Custom_Carga_Lista_Facturas_Delegaciones_por_id(num))
                                            {
                                                galriVik.Informes2.FacturaCliente.InformeFacturaCliente rep = new galriVik.Informes2.FacturaCliente.InformeFacturaCliente();
                                                rep.DataSource = erpFacturasEmitidasCollection;
                                                ImprimirInformeTactil frm = new ImprimirInformeTactil(rep, "FacturaCliente", fp.copias);
                                                frm.ids_Docs = ids_Facts;
                                                frm.Cod_clientes = CodigosClientes;
                                                frm.ShowDialog();
                                                frm.Dispose();
                                            }
                                        }
                                    fp = null;
                                }
                                else
                                {
                                    //impresora
                                    galriVik.Informes.frmImpresoras form = new Informes.frmImpresoras(true);
                                    form.ShowDialog();
                                    form.Dispose();

                                    // The copy count comes from Numero_copia_Factura for the
                                    // company, invoice series, register id, 0 and the ticket id,
                                    // and it is read on each pass.
                                    for (int n = 0; n < FacturasCN.Numero_copia_Factura(TiendaComun.EmpresaData.Empresa, Ticket_actual.AlbaranClienteSerieFactura, _datosCaja.caja_id, 0, Ticket_actual.AlbaranClienteId.GetValueOrDefault()); n++)
                                    {
                                        if (Num_fact != -1)
                                        {
                                            AlbaranClienteCN.Imprimir_Albaran_Factura(Ticket_Existente,
                                                                              _datosCaja.caja_codigo, Ticket_Existente.AlbaranClienteTotalCobrar.GetValueOrDefault(), 0);
                                        }

                                        AlbaranClienteCN.Imprimir_Albaran_Factura(Ticket_actual, _datosCaja.caja_codigo, formPagar.Entrega, formPagar.Cambio);
                                    }
                                    form.restablecer_impresora();
                                }

                                if (abre_cajon)
                                    Pantalla_cambio(formPagar.Total, formPagar.Entrega, formPagar.Cambio);
                                break;
                        }

                        // After any handled or unhandled post-payment result, validation mode is
                        // cleared and the form is emptied for the next ticket.
                        ModoValidacionGeneral = false;
                        bttLimpia_Click(sender, e);
                    }
                    else
                    {
                        // A cancelled payment leaves the ticket in place, frees the form and puts
                        // focus back on the lines grid.
                        bLibre = true;
                        bEventosPagoTicket = false;
                        dgLineas.Focus();
                    }
                }
                else
                {
                    ModoValidacionGeneral = false;
                }
            }
            else
                MessageBox.Show("Seleccione la caja", "Generar Movimiento");
            // Reached after a payment, a cancelled payment, failed validation or a missing
            // register, but not after the early returns for no lines or short lots.
            this.Tag = "VENTA";
        }
    }
}
