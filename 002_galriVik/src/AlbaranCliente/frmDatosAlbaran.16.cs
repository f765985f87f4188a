/*
 * Drives toolbar and menu actions on a customer delivery-note form: printing an invoice by series,
 * number and year, opening attached documents, editing a line's long text, showing recent
 * purchases, and two changes on a saved note, of series and of customer. Both changes reload the
 * note from the database and stop if it is invoiced or if its collected amount no longer matches
 * the form's cobrado field. They then rewrite the linked stock or cash movements, whose cash key
 * is built as serie\num\ejercicio. Finally they save the note, reload the form with
 * recargar_albaran and offer to reprice it through recalcularTarifaClienteToolStripMenuItem_Click.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using TiendaComun;
using galriVik.Genericas;

using BusinessObjects;
using EntitySpaces.Core;
using galriVik;
using System.Drawing.Printing;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;

using ControlFormulario;
using galriVik.Clientes;
using System.Security.Cryptography.X509Certificates;


namespace galriVik.AlbaranCliente
{
    public partial class frmDatosAlbaran : ControlFormulario.FormBase
    {

      
         
        /// <summary>
        /// Loads one invoice by series, number and year and shows it in a modal print dialog.
        /// ejercicio must parse as an int or int.Parse throws. If the lookup finds nothing, nothing
        /// is shown. Only the first row's customer is checked for ClienteSinDetalle. When that flag
        /// is true, the collection is reset and reloaded by invoice id through the sin_detalle
        /// loader, and the flag is passed on to the print form.
        /// </summary>
        private void Imprimir_Factura(string serie, int numero, string ejercicio)
        {
            ErpFacturasEmitidasCollection myCollection = new ErpFacturasEmitidasCollection();

            bool sin_detalle = false;
            List<string> codclientes = new List<string>();
            if (myCollection.Custom_Carga_Factura_y_Delegacion_por_numero(serie, numero, int.Parse(ejercicio)))
            {
                // codclientes only ever holds this one customer code, taken from the first loaded
                // row.
                string cliente = Convert.ToString(myCollection[0].CodCliente);
                codclientes.Add(cliente);
                BusinessObjects.ErpCliente rowcli = new ErpCliente();

                rowcli.Query.Where(rowcli.Query.ClienteCodigo == cliente);
                if (rowcli.Query.Load())
                {
                    if (rowcli.ClienteSinDetalle == true)
                    {
                        string id_facturas = "";
                        // The id is read before QueryReset and the reload, so it belongs to the
                        // invoice first found. A null id becomes "0".
                        id_facturas = myCollection[0].IdFactura.GetValueOrDefault().ToString();
                        myCollection.QueryReset();
                        myCollection.Custom_Carga_Lista_Facturas_Delegaciones_por_id_sin_detalle(id_facturas);
                        sin_detalle = true;
                    }
                }
                // Configurar informe para imprimir factura
                galriVik.Informes2.FacturaCliente.inf_facturacliente report = new galriVik.Informes2.FacturaCliente.inf_facturacliente();
                // The report is bound to whatever the collection holds at this point, either the
                // plain load or the sin_detalle reload.
                report.DataSource = myCollection;
                report.RequestParameters = false;
                galriVik.Informes2.ImprimirInforme print = new galriVik.Informes2.ImprimirInforme(report, "FacturaCliente", TiendaNegocio.FacturasCN.copia_factura(TiendaComun.EmpresaData.Empresa));
                print.Cod_clientes = codclientes;
                print.sin_detalle = sin_detalle;

                List<int> ids_docs = new List<int>();
                // Only the first row's invoice id is passed, read after any reload.
                ids_docs.Add(myCollection[0].IdFactura.GetValueOrDefault());
                print.ids_Docs = ids_docs;
                print.ShowDialog();
                // Forms opened with ShowDialog are not disposed when closed, so Dispose is called
                // here explicitly.
                print.Dispose();
            }
        }

        private void toolStripDropDownButton1_Click(object sender, EventArgs e)
        {

        }

        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Needs a current row in the header binding source; the cast goes through DataRowView
            // to reach the typed dataset row.
            TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow rw = (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((System.Data.DataRowView)eRP_ALBARAN_CLIENTEBindingSource.Current).Row;

            // The window title reads like "Documentos del Albarán :A-15/…". The type code
            // "ALBACLI" together with the note id select which attachments are shown.
            galriVik.Genericas.frmGestionDocumental frm = new galriVik.Genericas.frmGestionDocumental("Documentos del Albarán :" + rw.albaranCliente_Serie + "-" + rw.albaranCliente_Num.ToString() + "/" + rw.albaranCliente_Ejercicio.ToString(), "ALBACLI", rw.albaranCliente_Id);
            frm.ShowDialog();
            frm.Dispose();
        }

       

        private void btnAplicarTarifa_Click(object sender, EventArgs e)
        {
            // Delegates straight to RecalculaTarifasLinea, with no checks of its own.
            RecalculaTarifasLinea();
        }

       
        private void toolTip1_Popup(object sender, PopupEventArgs e)
        {

        }

        private void cambiarSerieToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // bNuevo marks a note that is not saved yet, which has no database id to work on.
            if (bNuevo)
            {
                MessageBox.Show("Solo se pueden cambiar series en albaranes creados");
                return;
            }
            if (MessageBox.Show("Desea cambiar la serie del albarán?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                string nueva_serie = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Series, false, false);

                // An empty or whitespace selection from the selector counts as a cancel.
                if (nueva_serie.Trim() == "")
                {
                    MessageBox.Show("Cambio de serie cancelado");
                    return;
                }

            TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow rw = (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((System.Data.DataRowView)eRP_ALBARAN_CLIENTEBindingSource.Current).Row;

                // controlo concurrencia por importe pendiente con el //
                BusinessObjects.ErpAlbaranCliente contexto = new ErpAlbaranCliente();
                // The note is reloaded from the database, not read from the form. Take TotalCobrar
                // 100.456 and Pendiente 40.46: 100.456 rounds to 100.46, minus 40.46 gives 60.00,
                // and if the form's cobrado isn't 60.00 the change stops. If the load fails, both
                // checks are skipped and the change goes ahead.
                if (contexto.LoadByPrimaryKey(rw.albaranCliente_Id))
                {
                    if (contexto.AlbaranClienteStatusFacturado.GetValueOrDefault() == 1)
                    {
                        MessageBox.Show("El Albarán ya fue Facturado, imposible generar la operación. Cierre la pantalla para refrescar el documento");
                        return;
                    }
                    decimal importcobrado = Math.Round(contexto.AlbaranClienteTotalCobrar.GetValueOrDefault(), 2) - contexto.AlbaranClientePendiente.GetValueOrDefault();
                    if (cobrado != importcobrado)
                    {
                        mbox.msgbox("Se registro un apunte de cobro por otro usuario. Cierre la pantalla para refrescar el documento", false);
                        return;
                    }
                }

                // Gets the note's number under the new series, using the year shown in the form's
                // ejercicio box.
                int siguiente = TiendaNegocio.ContadorCN.SiguienteContador(TiendaComun.Enumerados.TipoContador.AlbaranCliente, nueva_serie, albaranCliente_EjercicioTextBox.Text);

                BusinessObjects.ErpAlbaranCliente myEntity = new ErpAlbaranCliente();

                if (myEntity.LoadByPrimaryKey(rw.albaranCliente_Id))
                {

                    // Each line's stock movement gets a document text of number/series, for
                    // example "27/B" for number 27 in series B. Lines whose movement doesn't load
                    // are left as they are.
                    foreach (BusinessObjects.ErpAlbaranClienteLineas rwlinea in myEntity.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk)
                    {
                        BusinessObjects.ErpMovimiento movimiento = new ErpMovimiento();
                        if (movimiento.LoadByPrimaryKey(Convert.ToInt32(rwlinea.AlbCliLineaMovimientoFk)))
                        {
                            movimiento.MovimientoDocumento = siguiente.ToString() + "/" + nueva_serie;
                            movimiento.MovimientoSerie = nueva_serie;
                            movimiento.Save();
                        }
                        // When Soy_Syvavo is false, the tax amounts on each line are cleared and
                        // the taxed total is set equal to the line total. These line changes are
                        // only saved if myEntity.Save cascades to the line collection.
                        if (TiendaComun.KeyData.Soy_Syvavo == false)
                        {
                            rwlinea.AlbCliLineaCuotaIva = 0;
                            rwlinea.AlbCliLineaCuotaIvaTotal = 0;
                            rwlinea.AlbCliLineaPorcIVA = 0;
                            rwlinea.AlbCliLineaPrecioIva = 0;
                            rwlinea.AlbCliLineaTotalIva = rwlinea.AlbCliLineaTotal;
                        }
                    }
                }

                // actualizo los importes en caja
                BusinessObjects.ErpMovimientoCajaCollection mvoscaja = new BusinessObjects.ErpMovimientoCajaCollection();
                // The search uses the old key from rw. rw is the form's bound row and stays
                // unchanged until recargar_albaran runs, so it still holds the old series and
                // number, for example A\15\ejercicio. Only cash movements with document type 2 and
                // a customer code set are matched.
                mvoscaja.Query.Where(mvoscaja.Query.MovCajaTipoDoc == 2 & mvoscaja.Query.MovCajaCodCliente.IsNotNull() & mvoscaja.Query.MovCajaDoc == rw.albaranCliente_Serie + "\\" + Convert.ToString(rw.albaranCliente_Num) + "\\" + rw.albaranCliente_Ejercicio);
                mvoscaja.Query.OrderBy(mvoscaja.Query.MovCajaId.Descending);
                if (mvoscaja.Query.Load())
                {
                    foreach (BusinessObjects.ErpMovimientoCaja mov in mvoscaja)
                    {
                        // The new key uses the counter value and the form's year, for example
                        // B\27\ejercicio. The collection is saved in a single call after all rows
                        // are edited.
                        mov.MovCajaDoc = nueva_serie + "\\" + Convert.ToString(siguiente) + "\\" + albaranCliente_EjercicioTextBox.Text;
                    }
                    mvoscaja.Save();
                }

                // Number and series are written last, after the movements that point at the note
                // have been updated. The reload then brings the new values into the form.
                myEntity.AlbaranClienteNum = siguiente;
                myEntity.AlbaranClienteSerie = nueva_serie;
                myEntity.Save();
                recargar_albaran(rw.albaranCliente_Id);

                // Pregunto si desea utilizar la tarifa de Venta de la serie
                ErpSeries Datosserie = new ErpSeries();
                // This reads the series text box after the reload, so it relies on
                // recargar_albaran having put the new series there.
                Datosserie.Query.Where(Datosserie.Query.SerieCodigo == albaranCliente_SerieTextBox.Text.Trim());
                if (Datosserie.Query.Load())
                {
                    // A null or blank tariff code on the series skips the repricing question.
                    if( Datosserie.SerieCodTarifa != null)
                    {
                        if (Datosserie.SerieCodTarifa.Trim() != "" ) {
                            if (mbox.msgbox("¿ Desea aplicar la tarifa de Precios de la Serie Seleccionada ?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, true) == DialogResult.Yes)
                            {
                                recalcularTarifaClienteToolStripMenuItem_Click(sender, new EventArgs());
                            }
                        }
                    }
                }

                // The validating handler is called directly with a new CancelEventArgs, and any
                // Cancel it sets is ignored here.
                albaranCliente_SerieTextBox_Validating(sender, new CancelEventArgs());
            }
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // Does nothing when no line is selected.
            if (bindingSourceVistaAlbaranLineas.Current != null)
            {
                ErpVistaAlbaranClienteLineas drv = (ErpVistaAlbaranClienteLineas)bindingSourceVistaAlbaranLineas.Current;

                BusinessObjects.ErpAlbaranClienteLineas rw = new ErpAlbaranClienteLineas();
                // Edits the stored line entity by id, not the view row, and saves only when the
                // editor returns OK. The grid is not refreshed here.
                if (rw.LoadByPrimaryKey(Convert.ToInt32(drv.AlbCliLineaId)))
                {

                    galriVik.Genericas.frmRichEditor presu = new galriVik.Genericas.frmRichEditor(rw.AlbCliLineaDescLarga, true);

                    if (presu.ShowDialog(this) == DialogResult.OK)
                    {
                        rw.AlbCliLineaDescLarga = presu.contenido;
                        rw.Save();
                    }
                }
            }
        }

        private void tabPage1_Click(object sender, EventArgs e)
        {

        }



        /// <summary>
        /// Makes the web payment panel visible with the stored text when the note has a non-blank
        /// value. The panel is never hidden here, so a blank value leaves it as it was.
        /// </summary>
        private void actualizar_forma_pago_web(int albaran)
        {
            ErpAlbaranCliente cliente = new ErpAlbaranCliente();

            if (cliente.LoadByPrimaryKey(albaran))
            {
                if (cliente.AlbaranclienteFormaPagoWeb != null)
                {
                    if (cliente.AlbaranclienteFormaPagoWeb.Trim() != "")
                    {
                        panelpagoweb.Visible = true;
                        lblpagoweb.Text = cliente.AlbaranclienteFormaPagoWeb;
                    }
                }
            }
        }

        private void verÚltimasComprasDelClienteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int int_temp;
            if (albaranCliente_CodClienteTextBox.Text.Trim() != "")
            {
                // This is only a parse test: text that isn't a number, or that is above 32767 (for
                // example "40000", which overflows Int16), makes the handler return without a
                // message.
                try { int_temp = Convert.ToInt16(albaranCliente_CodClienteTextBox.Text); } catch { return; }

                galriVik.Clientes.frmProductosCliente frmcli = new galriVik.Clientes.frmProductosCliente(Convert.ToInt16(albaranCliente_CodClienteTextBox.Text), "", false);
                frmcli.ShowDialog();
                frmcli.Dispose();
            }
        }
        
        private void cambiarCódigoDeClienteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same rule as for the series change: the note must exist in the database.
            if (bNuevo)
            {
                MessageBox.Show("Solo se pueden cambiar el código de cliente en albaranes creados");
                return;
            }
            if (MessageBox.Show("Desea cambiar el código de cliente del albarán?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {

                string nueva_codcli = galriVik.Genericas.Funciones_Estandar.Selecciona_cliente();
                
                if (nueva_codcli.Trim() == "")
                {
                    MessageBox.Show("Cambio de cliente cancelado");
                    return;
                }

                BusinessObjects.ErpAlbaranCliente albaran = new ErpAlbaranCliente();
                TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow rw = (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((System.Data.DataRowView)eRP_ALBARAN_CLIENTEBindingSource.Current).Row;

                // controlo concurrencia por importe pendiente con el //
                BusinessObjects.ErpAlbaranCliente myalb2 = new ErpAlbaranCliente();
                // Same concurrency check as in the series change, reading TotalCobrar minus
                // Pendiente from the stored note. It is skipped when the load fails.
                if (myalb2.LoadByPrimaryKey(rw.albaranCliente_Id))
                {
                    if (myalb2.AlbaranClienteStatusFacturado.GetValueOrDefault() == 1)
                    {
                        MessageBox.Show("El Albarán ya fue Facturado, imposible generar la operación. Cierre la pantalla para refrescar el documento");
                        return;
                    }
                  
                    decimal importcobrado = Math.Round(myalb2.AlbaranClienteTotalCobrar.GetValueOrDefault(), 2) - myalb2.AlbaranClientePendiente.GetValueOrDefault();
                    if (cobrado != importcobrado)
                    {
                        mbox.msgbox("Se registro un apunte de cobro por otro usuario. Cierre la pantalla para refrescar el documento", false);
                        return;
                    }
                   }
                // A second invoiced check, this time on the form's bound row rather than the
                // database.
                if (rw.albaranCliente_statusFacturado == 1)
                {
                    MessageBox.Show("Imposible realizar la operación, albarán facturado");
                }
                else
                {
                    // This load fills albaran, which the new customer's data is later copied into.
                    // The result is not tested and the empty body is reached either way.
                    if (albaran.LoadByPrimaryKey(rw.albaranCliente_Id))
                    {
                    }

                  
                    // actualizo los importes en caja
                    BusinessObjects.ErpMovimientoCajaCollection mvoscaja = new BusinessObjects.ErpMovimientoCajaCollection();
                    // Cash movements keep their document key. Only their customer code is switched
                    // to the new one.
                    mvoscaja.Query.Where(mvoscaja.Query.MovCajaTipoDoc == 2 & mvoscaja.Query.MovCajaCodCliente.IsNotNull() & mvoscaja.Query.MovCajaDoc == rw.albaranCliente_Serie + "\\" + Convert.ToString(rw.albaranCliente_Num) + "\\" + rw.albaranCliente_Ejercicio);
                    mvoscaja.Query.OrderBy(mvoscaja.Query.MovCajaId.Descending);
                    if (mvoscaja.Query.Load())
                    {
                        foreach (BusinessObjects.ErpMovimientoCaja mov in mvoscaja)
                        {
                            mov.MovCajaCodCliente = nueva_codcli;
                        }
                        mvoscaja.Save();
                    }

                    // copio los datos del nuevo cliente al albarán
                    BusinessObjects.ErpCliente nuevoCliente = new ErpCliente();
                    nuevoCliente.Query.Where(nuevoCliente.Query.ClienteCodigo == nueva_codcli);
                    // If the new customer code is not found, the note is not saved. The form is
                    // still reloaded and the repricing question is still asked.
                    if (nuevoCliente.Query.Load())
                    {
                        albaran.AlbaranClienteCodCliente = nueva_codcli;
                        albaran.AlbaranClienteCligrupoFk = nuevoCliente.ClienteGrupoFk;
                        albaran.AlbaranClienteClinombre = nuevoCliente.ClienteNombre;
                        albaran.AlbaranClienteClirazonSocial = nuevoCliente.ClienteRazonSocial;
                        albaran.AlbaranClienteCliidentificacionFiscal = nuevoCliente.ClienteIdentificacionFiscal;
                        albaran.AlbaranClienteClitipoCalleEnv = nuevoCliente.ClienteTipoCalleEnv;
                        albaran.AlbaranClienteClicalleEnv = nuevoCliente.ClienteCalleEnv;
                        albaran.AlbaranClienteClilocalidadEnv = nuevoCliente.ClienteLocalidadEnv;
                        albaran.AlbaranClienteCliprovEnvio = nuevoCliente.ClienteProvEnvio;
                        albaran.AlbaranClienteClipaisEnvio = nuevoCliente.ClientePaisEnvio;
                        albaran.AlbaranClienteClicalleFact = nuevoCliente.ClienteCalleFact;
                        albaran.AlbaranClienteClilocalidadFact = nuevoCliente.ClienteLocalidadFact;
                        albaran.AlbaranClienteCliprovinciaFact = nuevoCliente.ClienteProvinciaFact;
                        albaran.AlbaranClienteClipaisFact = nuevoCliente.ClientePaisFact;
                        albaran.AlbaranClienteClicodPostalEnvio = nuevoCliente.ClienteCodPostalEnvio;
                        albaran.AlbaranClienteClicodPostalFact = nuevoCliente.ClienteCodPostalFact;
                        albaran.AlbaranClienteClitelefono = nuevoCliente.ClienteTelefono1;
                        albaran.AlbaranClienteClitipoCalleFact = nuevoCliente.ClienteTipoCalleFact;
                        albaran.AlbaranClienteClioLocalidadEnv = nuevoCliente.ClienteOLocalidadEnv;
                        albaran.AlbaranClienteClioLocalidadFact = nuevoCliente.ClienteOLocalidadFact;
                        albaran.AlbaranclientePrefijoFac = nuevoCliente.ClientePrefijoFac;
                        albaran.AlbaranclientePrefijoEnv = nuevoCliente.ClientePrefijoEnv;
                        albaran.AlbaranClienteCligrupoIva = nuevoCliente.ClienteGrupoIva;
                        // A null RE flag on the customer is stored as false.
                        albaran.AlbaranClienteCliaplicaRE = nuevoCliente.ClienteAplicaRe.GetValueOrDefault();
                        albaran.AlbaranClienteClicondicionPagoFk = nuevoCliente.ClienteCondicionPagoFk.ToString();

                        BusinessObjects.ErpClienteBanco banco = new ErpClienteBanco();
                        // Only the customer's bank marked as default is copied. With none, the
                        // four bank fields are set to empty strings, not left with the old
                        // customer's values.
                        banco.Query.Where(banco.Query.BancoClienteClienteFk == nuevoCliente.ClienteId && banco.Query.BancoClienteDefecto == true);
                        if (banco.Query.Load())
                        {
                            albaran.AlbaranClienteClibancoCodigo = banco.BancoclienteCodigo;
                            albaran.AlbaranClienteClibancoOficina = banco.BancoClienteOficina;
                            albaran.AlbaranClienteClibancoDC = banco.BancoClienteDC;
                            albaran.AlbaranClienteClibancoCuenta = banco.BancoClienteCuenta;
                        }
                        else
                        {
                            albaran.AlbaranClienteClibancoCodigo = "";
                            albaran.AlbaranClienteClibancoOficina = "";
                            albaran.AlbaranClienteClibancoDC = "";
                            albaran.AlbaranClienteClibancoCuenta = "";
                        }

                        albaran.AlbaranClienteUserMod = TiendaNegocio.UsuarioCN.UsuarioToString(mainSGI.UsuarioActual);
                        // Delegation and obra links are set to null rather than carried over to
                        // the new customer.
                        albaran.AlbaranClienteIdDelegacion = null;
                        albaran.AlbaranClienteNumObra = null;
                        albaran.AlbaranClienteEjercicioObra = null;
                        albaran.Save();
                    }

                   
                    recargar_albaran(rw.albaranCliente_Id);

                    // Yes reprices through the tariff handler. No keeps the current prices,
                    // recomputes totals, writes them back and reloads.
                    if (mbox.msgbox("¿ Desea aplicar la tarifa de Precios del Nuevo Cliente ?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, true) == DialogResult.Yes)
                    {
                        recalcularTarifaClienteToolStripMenuItem_Click(sender, new EventArgs());
                    }
                    else
                    {
                        // establezco los total de los precios
                        this.EstablecePrecios(this.albaranClienteDS.ERP_ALBARAN_CLIENTE[0]);

                        // Pushes the dataset changes through the business layer with the current
                        // dependency, before Guarda_Bussines saves by id.
                        TiendaNegocio.AlbaranClienteCN.ActualizarDatos(albaranClienteDS, mainSGI.DependActual);

                        this.Guarda_Bussines(Convert.ToInt32(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id));

                       
                        recargar_albaran(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
                        // Chapters are recalculated after the reload, so they are computed from
                        // the saved data.
                        RecalculaCapitulos(-1, false);

                    }

                }
            }
        }
    }
}
