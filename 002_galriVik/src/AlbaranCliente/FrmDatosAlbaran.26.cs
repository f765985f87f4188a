/*
 * Event handlers for a customer delivery-note (albarán) form, each working from the current row of
 * one of the form's binding sources. The payment handler reloads the albarán from the database,
 * checks that nobody else has invoiced it or posted a payment since it was shown, and may first
 * offer on-account assignments. It then gets a valid TPV configuration and a cashier, opens the
 * cash-movement dialog and finally reloads the form. Other handlers clear date boxes that do not
 * parse, open and refresh the linked customer, and create, show or print the service contract
 * linked to a delivery-note line.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using TiendaNegocio;
using TiendaDatos;
using BusinessObjects;
using EntitySpaces.Interfaces;
using TiendaComun;
using galriVik.TPV;
using EntitySpaces.Core;
using galriVik.Clientes;
using galriVik.Genericas;

namespace galriVik.AlbaranCliente
{
    public partial class frmDatosAlbaran : ControlFormulario.FormBase
    {
        private void bcobro_Click(object sender, EventArgs e)
        {
            // The bound row only supplies the id; every decision below uses a fresh database load,
            // so it sees changes other users made after the form was filled.
            AlbaranClienteDS.ERP_ALBARAN_CLIENTERow row = (AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)this.eRP_ALBARAN_CLIENTEBindingSource.Current).Row;
            ErpAlbaranCliente test = new ErpAlbaranCliente();
            test.LoadByPrimaryKey(row.albaranCliente_Id);
            //comprobamos estado
            if (test.AlbaranClienteStatusFacturado == 1)
            {
                MessageBox.Show("El Albarán ya fue Facturado, imposible generar la operación. Cierre la pantalla para refrescar el documento");
            }
            else
            { 
                // Rebuilds the amount already collected as total due, rounded to two decimals,
                // minus what is still pending, and compares it with the cobrado value the form
                // holds. For example, a total of 100.004 rounds to 100.00; with 40 pending, tmp is
                // 60. If another user has since collected 10 more, pending is 30 and tmp is 70, so
                // the mismatch stops the payment.
                decimal tmp = Math.Round(Convert.ToDecimal(test.AlbaranClienteTotalCobrar), 2) -Convert.ToDecimal(test.AlbaranClientePendiente) ;
                if (this.cobrado != tmp)
                {
                    mbox.msgbox("Se registro un apunte de cobro por otro usuario. Cierre la pantalla para refrescar el documento",false);
                }
                else if (test.AlbaranClienteNumeroFactura == null &&  test.AlbaranClientePendiente.GetValueOrDefault() != 0)
                {
                    ErpMovimientoCajaCollection collmov = new ErpMovimientoCajaCollection();
                    // The nullable comparison is false when the total is null, and the && stops
                    // the on-account query from running for zero, negative or null totals.
                    if (test.AlbaranClienteTotalCobrar > 0 && collmov.CustomObtenerCobrosACuenta(test.AlbaranClienteCodCliente))
                    {
                        // Assigning on-account entries inside this dialog can change the pending
                        // amount, which is why the note is loaded again as test2 right after it
                        // closes.
                        galriVik.Clientes.FrmAsignacionAcuenta frmasde2 = new galriVik.Clientes.FrmAsignacionAcuenta(Convert.ToInt32(test.AlbaranClienteId));
                        frmasde2.ShowDialog();
                        frmasde2.Dispose();
                        //comprobamos si ya está saldado el documento luego de las asignaciones.
                        ErpAlbaranCliente test2 = new ErpAlbaranCliente();
                        test2.LoadByPrimaryKey(Convert.ToInt32(test.AlbaranClienteId));
                        if (test2.AlbaranClientePendiente.GetValueOrDefault() != 0)
                        {
                            // Answering No reloads the form and leaves. Answering Yes skips the
                            // else branch and continues to the TPV configuration check, which is
                            // the only way from this branch into the normal payment flow.
                            if (mbox.msgbox("El Documento no está saldado. ¿Desea realizar el cobro?", "Cobro Albarán", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.No)
                            {
                                recargar_albaran(Convert.ToInt32(test.AlbaranClienteId));


                                return;
                            }
                        }
                        else
                        {
                            // Every path inside this else block ends in a return, so a note
                            // settled by the assignments never opens the cash-movement dialog.
                            collmov = new ErpMovimientoCajaCollection();
                            if (collmov.CustomObtenerCobrosACuenta(test2.AlbaranClienteCodCliente))
                            {
                                if (mbox.msgbox("El Documento  está saldado. Pero Existen Acuentas Asignados al Cliente. ¿Deseas revisarlos?", "Cobro Albarán", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                                {
                                    // Only reached when the user accepts the review. Declining
                                    // jumps over this block to the identical quote-finalization
                                    // step below, followed by the same reload and return.
                                    FrmDevoluciónAcuentasAlbaran frmdevoluc = new FrmDevoluciónAcuentasAlbaran(test2.AlbaranClienteId.GetValueOrDefault());

                                    frmdevoluc.ShowDialog();
                                    frmdevoluc.Dispose();

                                    //Asocio el presup a final

                                    if (Existe_cfg("vela.cfg"))
                                    {
                                        // Whether this block runs depends only on what Existe_cfg
                                        // returns for that name. The note is loaded again because
                                        // the devolution dialog may have changed its pending
                                        // amount, and the quote is only finalized when the amount
                                        // is exactly zero.
                                        ErpAlbaranCliente albf = new ErpAlbaranCliente();
                                        if (albf.LoadByPrimaryKey(test.AlbaranClienteId.GetValueOrDefault()))
                                        {
                                            if (albf.AlbaranClientePendiente.GetValueOrDefault() == 0)
                                            {
                                                // Zero is treated like a missing quote number, so
                                                // notes with NumPresup 0 never touch a quote.
                                                if (albf.AlbaranClienteNumPresup.HasValue && albf.AlbaranClienteNumPresup.GetValueOrDefault() != 0)
                                                {
                                                    ErpPresupuesto pr = new ErpPresupuesto();
                                                    // The quote is matched on series, year and number
                                                    // together, all copied from the delivery note.
                                                    pr.Query.Where(pr.Query.PresupuestoSerie == albf.AlbaranClienteSeriePresup
                                                        & pr.Query.PresupuestoEjercicio == albf.AlbaranClienteEjercicioPresup
                                                        & pr.Query.PresupuestoNum == albf.AlbaranClienteNumPresup);
                                                    if (pr.Query.Load())
                                                    {
                                                        //seteamos el estado y la fecha
                                                        if (pr.PresupuestoFechafinalizacion==null)
                                                        {
                                                            ErpEstadoPresupuesto ep = new ErpEstadoPresupuesto();
                                                            // Top 1 takes a single state flagged as finished. If
                                                            // none exists the quote is not saved at all.
                                                            ep.Query.es.Top = 1;
                                                            ep.Query.Where(ep.Query.EstadoPresFinalizado == true);
                                                            if (ep.Query.Load())
                                                            {
                                                                pr.PresupuestoEstado = ep.EstadoPresId.GetValueOrDefault();
                                                                // Date part only, so the stored finalization value
                                                                // is midnight of the current day.
                                                                pr.PresupuestoFechafinalizacion = System.DateTime.Now.Date;
                                                                pr.PresupuestoAgenteFinaliza = mainSGI.DependActual.ToString();
                                                                pr.Save();
                                                            }
                                                        }
                                                        
                                                    }
                                                }
                                            }
                                            
                                        }
                                    }

                                    recargar_albaran(Convert.ToInt32(test.AlbaranClienteId));


                                    return;
                                }
                            }


                            //Asocio el presup a final

                            if (Existe_cfg("vela.cfg"))
                            {
                                // Same finalization sequence as the one above, for the path where
                                // the user either had no on-account entries to review or chose not
                                // to review them.
                                ErpAlbaranCliente albf = new ErpAlbaranCliente();
                                if (albf.LoadByPrimaryKey(test.AlbaranClienteId.GetValueOrDefault()))
                                {
                                    if (albf.AlbaranClientePendiente.GetValueOrDefault() == 0)
                                    {
                                        if (albf.AlbaranClienteNumPresup.HasValue && albf.AlbaranClienteNumPresup.GetValueOrDefault() != 0)
                                        {
                                            ErpPresupuesto pr = new ErpPresupuesto();
                                            pr.Query.Where(pr.Query.PresupuestoSerie == albf.AlbaranClienteSeriePresup
                                                & pr.Query.PresupuestoEjercicio == albf.AlbaranClienteEjercicioPresup
                                                & pr.Query.PresupuestoNum == albf.AlbaranClienteNumPresup);
                                            if (pr.Query.Load())
                                            {
                                                //seteamos el estado y la fecha
                                                if (pr.PresupuestoFechafinalizacion == null)
                                                {
                                                    ErpEstadoPresupuesto ep = new ErpEstadoPresupuesto();
                                                    ep.Query.es.Top = 1;
                                                    ep.Query.Where(ep.Query.EstadoPresFinalizado == true);
                                                    if (ep.Query.Load())
                                                    {
                                                        pr.PresupuestoEstado = ep.EstadoPresId.GetValueOrDefault();
                                                        pr.PresupuestoFechafinalizacion = System.DateTime.Now.Date;
                                                        pr.PresupuestoAgenteFinaliza = mainSGI.DependActual.ToString();
                                                        pr.Save();
                                                    }
                                                }
                                                
                                            }
                                        }
                                    }
                                    
                                }
                            }

                            // The form is reloaded before leaving so it shows the pending amount
                            // and status left by the assignments.
                            recargar_albaran(Convert.ToInt32(test.AlbaranClienteId));
                            return;
                        }

                    }

                    // configuracionValida is checked before the cashier is chosen, so no cash
                    // movement can be generated with an invalid TPV setup.
                    bool cond_valida = configuracionValida();
                    bool no_cobrar = false;
                    // The loop repeats until the configuration becomes valid or the user declines.
                    // Declining sets cond_valida to true only to leave the loop, and no_cobrar
                    // records that the payment must not go ahead.
                    while (!cond_valida)
                    {
                        if (MessageBox.Show("La configuración de los datos del TPV no es válida ¿ Configurar y continuar ?", "TPV", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                        {
                            galriVik.Administracion.frmDatosUsuario frmd = new galriVik.Administracion.frmDatosUsuario(mainSGI.UsuarioActual);
                            frmd.ShowDialog();
                            frmd.Dispose();
                            // The check runs again after the user-data dialog closes. If it is
                            // still invalid the question is asked again.
                            cond_valida = configuracionValida();
                            no_cobrar = false;
                            this.Cursor = Cursors.Arrow;
                        }
                        else
                        {
                            cond_valida = true;
                            no_cobrar = true;
                            this.Cursor = Cursors.Arrow;
                        }
                    }
                    
                    //comprobamos la existencia de la config
                    if (cond_valida && !no_cobrar)
                    {
                        string codcajero = "";
                        //ComprobarPass

                        ErpDependientes depac= new ErpDependientes();
                        depac.Query.Where(depac.Query.Codigo==mainSGI.DependActual);
                        if (depac.Query.Load() && depac.EsCajero.GetValueOrDefault())
                        {
                            codcajero = mainSGI.DependActual.ToString();
                          if(!Comprueba_Pass(codcajero) ){
                              return;
                            }
                        }
                        else
                        {
                            // Otherwise a cashier must be picked from the selector, and a failed
                            // password clears the choice so the loop below insists on a new one.
                            codcajero = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Cajeros, codcajero, true, false, true);
                            //ComprobarPass
                            if (!Comprueba_Pass(codcajero))
                            {
                                codcajero = "";
                            }
                            
                            // The loop keeps asking while no cashier code is set. A failed
                            // password inside the loop ends the method instead of asking again.
                            while (codcajero == "")
                            {
                                mbox.msgbox("Es obligatorio seleccionar el cajero para continuar", "TPV", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, false);
                                codcajero = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Cajeros, false, false);
                                
                                if (!Comprueba_Pass(codcajero))
                                {
                                    return;
                                }
                            }
                        }

                        // The cash box comes from UsuarioData.Caja, not from the chosen cashier.
                        Int32 codcaja = Convert.ToInt32(UsuarioData.Caja);
                        // The movement text joins series, number and year with backslashes, so
                        // series "A", number 15, year 3 gives "Cobro Albarán A\15\3". The note id
                        // is passed so the movement is tied to this albarán.
                        frmGenMovimiento frmg = new frmGenMovimiento(codcajero, codcaja, true, "Cobro Albarán " + row.albaranCliente_Serie + "\\" + row.albaranCliente_Num.ToString()  + "\\" + row.albaranCliente_Ejercicio.ToString(), Convert.ToInt32(row.albaranCliente_Id), 0);
                        frmg.ShowDialog();
                        frmg.Dispose();

                        // Runs after the movement dialog because the payment just registered may
                        // have brought the pending amount to zero. A partial payment leaves the
                        // quote unchanged.
                        if (Existe_cfg("vela.cfg"))
                        {
                            ErpAlbaranCliente albc = new ErpAlbaranCliente();
                            if (albc.LoadByPrimaryKey(test.AlbaranClienteId.GetValueOrDefault()))
                            {
                                if (albc.AlbaranClientePendiente.GetValueOrDefault() == 0)
                                {
                                    if (albc.AlbaranClienteNumPresup.HasValue && albc.AlbaranClienteNumPresup.GetValueOrDefault() != 0)
                                    {
                                        ErpPresupuesto pr = new ErpPresupuesto();
                                        pr.Query.Where(pr.Query.PresupuestoSerie == albc.AlbaranClienteSeriePresup
                                            & pr.Query.PresupuestoEjercicio == albc.AlbaranClienteEjercicioPresup
                                            & pr.Query.PresupuestoNum == albc.AlbaranClienteNumPresup);
                                        if (pr.Query.Load())
                                        {
                                            //seteamos el estado y la fecha
                                            if (pr.PresupuestoFechafinalizacion == null)
                                            {
                                                ErpEstadoPresupuesto ep = new ErpEstadoPresupuesto();
                                                ep.Query.es.Top = 1;
                                                ep.Query.Where(ep.Query.EstadoPresFinalizado == true);
                                                if (ep.Query.Load())
                                                {
                                                    pr.PresupuestoEstado = ep.EstadoPresId.GetValueOrDefault();
                                                    pr.PresupuestoFechafinalizacion = System.DateTime.Now.Date;
                                                    pr.PresupuestoAgenteFinaliza = mainSGI.DependActual.ToString();
                                                    pr.Save();
                                                }
                                            }
                                            
                                        }
                                    }
                                }
                               
                            }
                        }

                        // Reloading refreshes the form with the new pending amount, which the
                        // check at the top of this method compares against on the next click.
                        recargar_albaran(Convert.ToInt32(test.AlbaranClienteId));
                    }
                    else
                        MessageBox.Show("Imposible Realizar el Cobro.");
                }
                else 
                {
                    // Reached when the note already carries an invoice number or has nothing
                    // pending.
                    MessageBox.Show("Imposible Generar el Cobro, Albarán Facturado o Cobrado...");
                }
            }
        }

        private void edtenvio_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // The parsed value is discarded. The conversion only tests whether the text reads
                // as a date in the current culture.
                DateTime f = Convert.ToDateTime(edtenvio.Text);
            }
            catch
            {
                // Any text that fails to parse is wiped instead of cancelling validation, so focus
                // still moves on and the box is left empty.
                edtenvio.Text = "";

            }
        }

        private void editrecepcion_VisibleChanged(object sender, EventArgs e)
        {
        }

        private void editrecepcion_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                DateTime f = Convert.ToDateTime(editrecepcion.Text);
            }
            catch
            {
                // Same rule as the shipping date: unparseable reception dates are cleared, not
                // rejected.
                editrecepcion.Text = "";

            }
        }

        private void edtcodterentr_TextChanged(object sender, EventArgs e)
        {

        }
        private void label25_Click(object sender, EventArgs e)
        {

        }
        private void dateEditFechaEntrega_EditValueChanged(object sender, EventArgs e)
        {

        }
        private void label24_Click(object sender, EventArgs e)
        {

        }
        private void btnircliente_Click(object sender, EventArgs e)
        {
            // Blank codes do nothing. A code with no matching customer returns before any dialog
            // opens.
            if (albaranCliente_CodClienteTextBox.Text.Trim() != "")
            {
                ErpCliente q = new ErpCliente();
                q.Query.Where(q.Query.ClienteCodigo == albaranCliente_CodClienteTextBox.Text.Trim());
                if (!q.Query.Load()) return;
                int idcli = q.ClienteId.Value;
                // The customer is opened for editing by its database id. The refresh below runs
                // only after that dialog is closed.
                frmNuevoCliente2 form=new frmNuevoCliente2(q.ClienteId.Value,true);
                 form.ShowDialog();
                form.Dispose();
                try
                {
                    //Se recarga el cliente
                    if (albaranCliente_CodClienteTextBox.Text != "" && !linkLabelpedcliente.Enabled)
                    {

                        // EndEdit pushes pending edits from the bound controls into the row before
                        // it is read and updated.
                        this.eRP_ALBARAN_CLIENTEBindingSource.EndEdit();
                        AlbaranClienteDS.ERP_ALBARAN_CLIENTERow rowFact = (AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)this.eRP_ALBARAN_CLIENTEBindingSource.Current).Row;
                        ClienteCN.InsertarDatosClienteAlbaran(rowFact.albaranCliente_CodCliente, rowFact);
                        // An id of -1 is checked as the no-default-bank case, in which the row's
                        // bank data are left as they were.
                        int idbanco = ClienteCN.devuelve_banco_defecto_cliente(rowFact.albaranCliente_CodCliente);
                        if (idbanco != -1)
                        {
                            ClienteCN.InsertarDatosBancariosClienteAlbaran(idbanco, rowFact);
                        }
                        //Sacamos los prefijos
                        ErpCliente cli = new ErpCliente();
                        cli.Query.Where(cli.Query.ClienteCodigo == rowFact.albaranCliente_CodCliente);
                        if (cli.Query.Load())
                        {
                            // The invoice and shipping prefixes are copied straight from the
                            // customer record into the text boxes.
                            edtprefac.Text = cli.ClientePrefijoFac;
                            edtpreenv.Text = cli.ClientePrefijoEnv;
                        }

                        EstablecerComboCliente(rowFact);

                        // The tooltip repeats the label text so a description too long for the
                        // label can still be read.
                        toolTip1.SetToolTip(this.lblDescCliente, lblDescCliente.Text);
                    }
                }
                catch 
                {
                }
            }
        }

        private void crearContratoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Works on the currently selected delivery-note line. A contract is linked to a line
            // through AlbaranLineaContratoFk.
            ErpVistaAlbaranClienteLineas row = (ErpVistaAlbaranClienteLineas)this.bindingSourceVistaAlbaranLineas.Current;
            //Vemos si existe el contrato .**
            ErpServiciosCollection cosecol = new ErpServiciosCollection();
            cosecol.Query.Where(cosecol.Query.AlbaranLineaContratoFk == row.AlbCliLineaId.GetValueOrDefault());
            // A contract is only created when no service record is yet linked to this line.
            if (!cosecol.Query.Load())
            {
                Dictionary<string, string> df = new Dictionary<string, string>();
                FrmFechaContrato fmcon = new FrmFechaContrato();
                fmcon.tit = "Datos de Contrato";
                fmcon.fabrica = true;
                // The dialog's date starts at the note's date, parsed from the date picker's text.
                fmcon.fecha = Convert.ToDateTime(this.albaranCliente_FechaDateTimePicker.Text);
                if (fmcon.ShowDialog() == DialogResult.OK)
                {
                    DateTime tmp = fmcon.fecha;
                    // The date is passed as a short date string in the current culture, together
                    // with the model under the keys the service generator receives.
                    df.Add("fecha", tmp.ToShortDateString());
                    df.Add("modelo", fmcon.modelo);
                    string retor = "";
                    int idreg = 0;
                    ErpAlbaranClienteLineas algl = new ErpAlbaranClienteLineas();
                    algl.LoadByPrimaryKey(row.AlbCliLineaId.GetValueOrDefault());

                    // On success idreg holds the id of the new service, which is used to load and
                    // print it. On failure retor holds the message shown to the user.
                    if (ServiciosCN.genera_servicios_desde_albaran(algl, df, ref retor, ref idreg))
                    {
                        //Generamos el documento
                        ErpServiciosCollection col = new ErpServiciosCollection();
                        List<int> listaserv = new List<int>();
                        listaserv.Add(idreg);
                        // The report is fed a single-element id list, so it shows only the service
                        // just created.
                        col.CustomCargarServiciosGeneradorCoche(listaserv);
                        //generamos el informe
                        galriVik.Informes2.Servicios.ServiciosContratados rptserv = new galriVik.Informes2.Servicios.ServiciosContratados();
                        rptserv.DataSource = col;
                        //pasamos a preview
                        galriVik.Informes2.ImprimirInforme frmr = new galriVik.Informes2.ImprimirInforme(rptserv, "Servicios");
                        frmr.ShowDialog();
                        frmr.Dispose();
                    }
                    else
                    {
                        MessageBox.Show(retor);
                    }
                }
                // Disposed whether the contract dialog was accepted or cancelled.
                fmcon.Dispose();
            }
            else
            {
                MessageBox.Show("La Venta ya tiene contrato generado");
            }
        }

        private void verContratoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The customer is looked up by the code currently in the text box. If no customer
            // matches, nothing opens.
            ErpCliente q = new ErpCliente();
            q.Query.Where(q.Query.ClienteCodigo == albaranCliente_CodClienteTextBox.Text.Trim());
            if (q.Query.Load())
            {
                //Realizamos la llamada fuera de este form.
                //Abrir contrato sin cargar nada
                galriVik.Servicios.FrmContratos frmcontratos = new galriVik.Servicios.FrmContratos(-1, q.ClienteId.GetValueOrDefault(),false,0);
                frmcontratos.ShowDialog();
                frmcontratos.Dispose();
            }
        }

        private void imprimirContratoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ErpVistaAlbaranClienteLineas row = (ErpVistaAlbaranClienteLineas)this.bindingSourceVistaAlbaranLineas.Current;
            ErpServiciosCollection cosecol = new ErpServiciosCollection();
            cosecol.Query.Where(cosecol.Query.AlbaranLineaContratoFk == row.AlbCliLineaId.GetValueOrDefault());
            // Nothing happens when the selected line has no linked service.
            if (cosecol.Query.Load())
            {
                ErpServiciosCollection col = new ErpServiciosCollection();
                List<int> listaserv = new List<int>();
                // Only the first service found is printed, even if several records point to the
                // same line.
                listaserv.Add(cosecol[0].Id.GetValueOrDefault());
                col.CustomCargarServiciosGeneradorCoche(listaserv);
                //generamos el informe
                galriVik.Informes2.Servicios.ServiciosContratados rptserv = new galriVik.Informes2.Servicios.ServiciosContratados();
                rptserv.DataSource = col;
                //pasamos a preview
                galriVik.Informes2.ImprimirInforme frmr = new galriVik.Informes2.ImprimirInforme(rptserv, "Servicios");
                frmr.ShowDialog();
                frmr.Dispose();
            }
        }
    }
}
