/*
 * Saves a customer delivery note and edits one of its lines from the note's editing form. The save
 * handler first requires a valid agent code. It then takes one of two paths chosen by the guardado
 * flag. The first save checks series, year and client, writes the dataset, reloads the note and
 * opens a new line. Later saves recheck the stored note against the database for invoicing and for
 * payments recorded elsewhere, write the dataset, and then run a customer risk check that can keep
 * the form open. The line editor repeats the same database checks and opens the line dialog; after
 * OK it writes the row, then rebuilds the lots, series, breakdowns, measurements, work sub-orders,
 * chapters and offers that hang on the line id.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BusinessObjects;
using ControlFormulario;
using DevExpress.XtraEditors;
using EntitySpaces.Interfaces;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;
using galriVik.Genericas;
using KeyData = TiendaComun.KeyData;

namespace galriVik.AlbaranCliente
{
    public partial class frmDatosAlbaran : ControlFormulario.FormBase
    {
        //Imprimir
        private void guardar_imprimir()
        {
            // Reads the master row under the binding source cursor; the cast expects Current to be
            // a DataRowView over ERP_ALBARAN_CLIENTE.
            AlbaranClienteDS.ERP_ALBARAN_CLIENTERow oRowMaestro = (AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)this.eRP_ALBARAN_CLIENTEBindingSource.Current).Row;
            //verificamos si el albarán ya fue facturado
            if (oRowMaestro.albaranCliente_statusFacturado == 0)
            {
                // Runs only for a note whose invoiced status is 0, so an invoiced note is neither
                // written nor reloaded. The dataset is written first, then the header business
                // data is saved by id, then the note is reloaded so the screen shows the stored
                // state.
                AlbaranClienteCN.ActualizarDatos(this.albaranClienteDS, mainSGI.DependActual);
                guarda_datos_bussines_cabecera(oRowMaestro.albaranCliente_Id);
                //vuelve a cargar el albarán en pantalla
                recargar_albaran(oRowMaestro.albaranCliente_Id);
            }
        }

        //Guardar Documento
        private void albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            //Validación de datos de la pantalla
            if (!Validate()) return;

            // Saving requires an agent. An empty code, or one that
            // DependientesCN.existe_dependiente rejects, shows a message, opens the employee
            // selector, binds the chosen code, reloads the agent and returns without saving, so
            // the user must press save again. A non-numeric code makes int.Parse throw.
            if (tCodAgente.Text.Trim() != "")
            {
                if (!DependientesCN.existe_dependiente(int.Parse(tCodAgente.Text.Trim())))
                {
                    MessageBox.Show("El dependiente seleccionado no exite, seleccione un agente valido");
                    // The selector result replaces the text box content, EndEdit pushes it into
                    // the master row, and only then does CargaAgente refresh the agent display.
                    tCodAgente.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Dependientes, false, false);
                    eRP_ALBARAN_CLIENTEBindingSource.EndEdit();
                    CargaAgente();
                    return;
                }
            }
            else
            {
                MessageBox.Show("No se ha seleccionado ningún agente, seleccione un agente valido");
                tCodAgente.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Dependientes, false, false);
                eRP_ALBARAN_CLIENTEBindingSource.EndEdit();
                CargaAgente();
                return;
            }
            // Commits pending control edits to the master row so the checks and writes below see
            // the current screen values.
            eRP_ALBARAN_CLIENTEBindingSource.EndEdit();

            //si no se ha guardado previamente en la paleta de datos generales (para no guardar extra la cabecera del documento en caso de ser albarán que admita operaciones)
            if (!guardado)
            {
                // First-save path, taken while guardado is false. A result of -1 from
                // ClienteCondicionPago is treated as no condition, so the stored payment condition
                // is only overwritten by a real value, kept in its string form.
                AlbaranClienteDS.ERP_ALBARAN_CLIENTERow oRowMaestro = (AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)this.eRP_ALBARAN_CLIENTEBindingSource.Current).Row;
                //Actualizamos cliente con condiciones de pago asignada al cliente
                int pago = ClienteCN.ClienteCondicionPago(albaranCliente_CodClienteTextBox.Text);
                if (pago != -1) oRowMaestro.albaranCliente_factCondPago_fk = pago.ToString();
                oRowMaestro.albaranCliente_cancelado = false;
                //Habilitamos las lineas del grid para poder editarlas
                bNuevoDetalle.Enabled = true;
                bModificarDetalle.Enabled = true;
                bEliminarDetalle.Enabled = true;
                btnmodifampli.Enabled = true;
                bPlantilla.Enabled = true;
                btneliminar.Enabled = true;
                bHuecos.Visible = false;

                // The buttons above are enabled before the series, year and client checks run.
                lbActualizarDatos.Enabled = true;
                eRP_ALBARAN_CLIENTEBindingSource.EndEdit();

                //Si el control de serie esta vacio no permite guardar los cambios, para ello no funciona la linea de abajo
                if (albaranCliente_SerieTextBox.Text == "")
                {
                    // An empty series stops the first save; nothing is written and guardado stays
                    // false.
                    mbox.msgbox("Debe especificar una serie válida", false);
                }
                else if (DateTime.Parse(albaranCliente_FechaDateTimePicker.Text).Year.ToString() != Funciones.WorkYear)
                {
                    // The year of the picked date, as text, must equal Funciones.WorkYear.
                    // DateTime.Parse reads the picker text with the current culture.
                    mbox.msgbox("La fecha no pertenece al ejercicio actual", false);
                }

                else if (KeyData.Soy_Syvavo && albaranCliente_CodClienteTextBox.Text.Trim() == "")
                {
                    // An empty client code blocks the first save only when KeyData.Soy_Syvavo is
                    // set.
                    mbox.msgbox("Debe introducir un código de cliente", false);
                }

                else
                {
                    tabControl1.SelectedIndex = 0;

                    //Incluimos la hora del momento en la fecha que ha seleccionado el usuario si estamos ante un albarán nuevo, si es un albarán ya cerrado, no prodemos tocar la hora
                    if (this.bNuevo) oRowMaestro.albaranCliente_Fecha = oRowMaestro.albaranCliente_Fecha + DateTime.Now.TimeOfDay;

                    // For a new note, the line above adds the current time of day to the picked
                    // date. For example, a date picked at 00:00 and saved at 10:15:30 is stored at
                    // 10:15:30 on that day. ActualizarDatos then writes the whole dataset.
                    AlbaranClienteCN.ActualizarDatos(this.albaranClienteDS, mainSGI.DependActual);
                    this.onCambioDatos(e);
                    // An existing note closes the dialog with OK. A new note only clears bNuevo,
                    // so the form stays open for adding lines. Number and series become read-only
                    // once stored.
                    if (!this.bNuevo) this.DialogResult = DialogResult.OK; else this.bNuevo = false;
                    this.albaranCliente_NumTextBox.ReadOnly = true;
                    this.albaranCliente_SerieTextBox.ReadOnly = true;

                    // Setting guardado sends every later save in this form instance to the else
                    // branch below.
                    guardado = true;

                    inicializabultosenvio();


                    // After the write, the header business data is saved, the line tree and both
                    // tables are reloaded by id, and bindings are reset so the controls show the
                    // reloaded rows. The new-line handler is then called as if bNuevoDetalle had
                    // been clicked.
                    guarda_datos_bussines_cabecera(oRowMaestro.albaranCliente_Id);
                    cargar_lineas_en_tree(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);

                    //Recargamos albaran
                    AlbaranClienteCN.CargarAlbaran(this.albaranClienteDS, albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
                    AlbaranClienteCN.CargarLineasAlbaran(this.albaranClienteDS, albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
                    //Resetamos
                    eRP_ALBARAN_CLIENTEBindingSource.ResetBindings(false);
                    //simulamos un click en nueva línea al guardar
                    this.bindingNavigatorAddNewItem_Click(bNuevoDetalle, new System.ComponentModel.CancelEventArgs());

                    // When tipo_alq is 1, the return, periodic-note and on-account-payment buttons
                    // are shown and invoicing and payment are hidden. Any other value hides the
                    // three buttons and leaves bFacturar and bcobro as they were.
                    if (tipo_alq == 1)
                    {
                        BtnGeneraDevolucion.Visible = true;
                        btnalbaranperiodico.Visible = true;
                        BtnCobroAcuenta.Visible = true;
                        this.bFacturar.Visible = false;
                        this.bcobro.Visible = false;
                    }
                    else
                    {
                        BtnGeneraDevolucion.Visible = false;
                        btnalbaranperiodico.Visible = false;
                        BtnCobroAcuenta.Visible = false;
                    }
                }
            }
            else
            {
                // Later-save path. The note is loaded again from the database by id, so changes
                // made by other users are seen before anything is written.
                AlbaranClienteDS.ERP_ALBARAN_CLIENTERow oRowMaestro = (AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)this.eRP_ALBARAN_CLIENTEBindingSource.Current).Row;

                ErpAlbaranCliente oDocumento = new ErpAlbaranCliente();
                if (oDocumento.LoadByPrimaryKey(oRowMaestro.albaranCliente_Id))
                {
                    //Actualizamos albaranes creados sobre la línea
                    if (oDocumento.AlbaranClienteStatusFacturado == 1)
                    {
                        // An invoiced note cannot be saved again; the handler returns before any
                        // write.
                        MessageBox.Show("El Albarán ya fue Facturado, imposible generar la operación. Cierre la pantalla para refrescar el documento");
                        return;
                    }
                   
                    // Computes the amount already paid according to the database: the total to
                    // collect rounded to two decimals, minus the pending amount, with nulls
                    // counted as zero. For example, a total of 120.456 rounds to 120.46; with
                    // 20.46 pending, the paid amount is 100. If the form's cobrado differs, a
                    // payment was recorded by another user and the save stops.
                    decimal cobro = Math.Round(oDocumento.AlbaranClienteTotalCobrar.GetValueOrDefault(),2) - oDocumento.AlbaranClientePendiente.GetValueOrDefault();
                    if (this.cobrado != cobro)
                    {
                        mbox.msgbox("Se registro un apunte de cobro por otro usuario. Cierre la pantalla para refrescar el documento", false);
                        return;
                    }
                }

                // If no payment condition is stored, the client's condition is filled in without
                // asking. If a different one is stored, it is replaced only after the user answers
                // Yes.
                int pago = ClienteCN.ClienteCondicionPago(albaranCliente_CodClienteTextBox.Text);
                if (pago != -1)
                {
                    if (oRowMaestro.IsalbaranCliente_factCondPago_fkNull()) oRowMaestro.albaranCliente_factCondPago_fk = pago.ToString();
                    else
                    {
                        if (pago.ToString() != oRowMaestro.albaranCliente_factCondPago_fk)
                        {
                            if(mbox.msgbox("Las condiciones de pago actuales del cliente no coinciden con la almacenada en este albarán, ¿desea actualizar las condiciónes de pago del albarán?",
                                "Atención", MessageBoxButtons.YesNo,MessageBoxIcon.Question, false) == DialogResult.Yes)
                            {
                                oRowMaestro.albaranCliente_factCondPago_fk = pago.ToString();
                            }
                        }
                    }
                }

                eRP_ALBARAN_CLIENTEBindingSource.EndEdit();

                bNuevoDetalle.Enabled = true;
                bModificarDetalle.Enabled = true;
                bEliminarDetalle.Enabled = true;
                btnmodifampli.Enabled = true;
                bPlantilla.Enabled = true;

                // The dataset is written here, before the risk check, so a customer over the risk
                // limit still has the note stored. The check below only decides whether the form
                // closes.
                AlbaranClienteCN.ActualizarDatos(this.albaranClienteDS, mainSGI.DependActual);
                
                this.onCambioDatos(e);
                albaranCliente_NumTextBox.ReadOnly = true;
                albaranCliente_SerieTextBox.ReadOnly = true;

                
                guardado = true;

                guarda_datos_bussines_cabecera(oRowMaestro.albaranCliente_Id);
               
                // Recomputes the VAT information of the stored header by id, passing false as the
                // second argument.
                AlbaranClienteCN.Actualiza_Info_Iva_Cabecera(oRowMaestro.albaranCliente_Id,false);
                //Control de riesgo
                ErpCliente oCliente = new ErpCliente();
                // Loads the client whose code matches the text box, to get the id passed to
                // SuperaRiesgo.
                oCliente.Query.Where(oCliente.Query.ClienteCodigo == albaranCliente_CodClienteTextBox.Text);
                oCliente.Query.Load();
                bool guarda = true;
                decimal riesgopreten;
                decimal riesgosuper;
                decimal porsuper;
                bool supervisa;

                // SuperaRiesgo returns, through its out parameters, how far the risk limit is
                // exceeded and the current risk percentage. The message shows these as currency
                // and with two decimals. The last argument is decimal.Zero.
                if (ClienteCN.SuperaRiesgo(oCliente.ClienteId.Value, out riesgopreten, out riesgosuper, out porsuper, out supervisa, decimal.Zero))
                {
                    MessageBox.Show("El riesgo máximo del cliente ha sido superado en " + riesgosuper.ToString("C2") + " , el porcentaje de riesgo actual es: " + porsuper.ToString("n2") + "%");
                    // For a non-rental note, guarda becomes false so the form is not closed with
                    // OK; a rental note may still close. In both cases the note is reloaded.
                    if (!es_alquiler)
                    {
                        guarda = false;
                    }
                    recargar_albaran(this.albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
                }

                tabControl1.SelectedIndex = 0;
                // An existing note saves its packaging lines and closes with OK only while guarda
                // is true. With KeyData.Soy_Syvavo set, it also stays open when the client code
                // text box triggered the save. The & evaluates both operands, which gives the same
                // result as && here.
                if (!bNuevo)
                {
                    ctrlBultosEnvio1.guardalineasembalajes();
                    if (KeyData.Soy_Syvavo)
                    {
                        if (!sender.Equals(this.albaranCliente_CodClienteTextBox)&guarda)this.DialogResult = DialogResult.OK;
                    }
                    else if(guarda) this.DialogResult = DialogResult.OK;
                }
                else
                {
                    // A new note stays open: bNuevo is cleared, delete is enabled and the
                    // packaging lines are saved.
                    bNuevo = false;
                    btneliminar.Enabled = true;
                    ctrlBultosEnvio1.guardalineasembalajes();
                }

                // When the form is closing with OK and carga_nuevo is set, nuevo is set to true.
                if (DialogResult == DialogResult.OK)
                {
                    if(carga_nuevo)nuevo = true;
                }
           
                // Same rental button toggle as the first-save path, except that the invoicing and
                // payment buttons are not hidden here.
                if (tipo_alq == 1)
                {
                    BtnGeneraDevolucion.Visible = true;
                    btnalbaranperiodico.Visible = true;
                    BtnCobroAcuenta.Visible = true;
                    
                }
                else
                {
                    BtnGeneraDevolucion.Visible = false;
                    btnalbaranperiodico.Visible = false;
                    BtnCobroAcuenta.Visible = false;
                }
            }
        }

        /// <summary>
        /// Edits the line selected in the lines view. The view item supplies the line id, used to
        /// find the editable row in ERP_ALBARAN_CLIENTE_LINEAS, and the note id, used to recheck
        /// the stored note. Nothing happens when no line is selected.
        /// </summary>
        private void tsModLinea_Click(object sender, EventArgs e)
        {
            // solo_precios limits the line dialog to price changes when production work already
            // exists for the line.
            bool solo_precios = false;
            //comprobamos si la línea actual pertenece a un albarán del que se a generado una sub-orden de trabajo, para que no pueda modificar cantidades
            if (bindingSourceVistaAlbaranLineas.Current != null)
            {
                AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow oRow;
                ErpVistaAlbaranClienteLineas vistaRow = (ErpVistaAlbaranClienteLineas)bindingSourceVistaAlbaranLineas.Current;
                oRow = albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.FindByAlbCliLinea_Id(vistaRow.AlbCliLineaId.GetValueOrDefault());

                ErpAlbaranCliente oDocumento = new ErpAlbaranCliente();
                // Runs the same invoiced and payment checks as the later-save path, using the note
                // id from the view row. Either check returns before the dialog opens.
                if (oDocumento.LoadByPrimaryKey(vistaRow.AlbCliLineaAlbaranFk.GetValueOrDefault()))
                {
                    //Actualizamos albaranes creados sobre la línea
                    if (oDocumento.AlbaranClienteStatusFacturado == 1)
                    {
                        MessageBox.Show("El Albarán ya fue Facturado, imposible generar la operación. Cierre la pantalla para refrescar el documento");
                        return;
                    }
                    decimal cobro = Math.Round(oDocumento.AlbaranClienteTotalCobrar.GetValueOrDefault(), 2) - oDocumento.AlbaranClientePendiente.GetValueOrDefault();
                    if (this.cobrado != cobro)
                    {
                        mbox.msgbox("Se registro un apunte de cobro por otro usuario. Cierre la pantalla para refrescar el documento", false);
                        return;
                    }
                }

                // With madera set, only price edits are allowed for a wood article whose order
                // line has a type-0 sub-order with at least one work order, or for a board article
                // whose order line is referenced by a work order through PedLineaTableroFk. Lines
                // without an order line id are never restricted.
                if (this.madera)
                {
                    if (OrdenCN.articulo_madera(oRow.AlbCliLinea_CodArticulo))
                    {
                        if (vistaRow.AlbCliLineaPedidoLineaId.HasValue)
                        {
                            ErpSubOrdenTrabajo sub_orden = new ErpSubOrdenTrabajo();
                            sub_orden.Query.Where(sub_orden.Query.LineaDocFk == vistaRow.AlbCliLineaPedidoLineaId.GetValueOrDefault() & sub_orden.Query.TipoDoc == 0);
                            if (sub_orden.Query.Load())
                            {
                                ErpOrdenTrabajo operario = new ErpOrdenTrabajo();
                                operario.Query.Where(operario.Query.SubOrdenFk == sub_orden.IdSuborden.GetValueOrDefault());
                                if (operario.Query.Load())
                                {
                                    solo_precios = true;
                                }
                            }
                        }
                    }
                    else
                    {
                        if (OrdenCN.articulo_tablero(oRow.AlbCliLinea_CodArticulo))
                        {
                            if (vistaRow.AlbCliLineaPedidoLineaId.HasValue)
                            {
                                ErpOrdenTrabajo operario = new ErpOrdenTrabajo();
                                operario.Query.Where(operario.Query.PedLineaTableroFk == vistaRow.AlbCliLineaPedidoLineaId.GetValueOrDefault());
                                if (operario.Query.Load())
                                {
                                    solo_precios = true;
                                }
                            }
                        }
                    }
                }
                DialogResult result = DialogResult.OK;
                int id = oRow.AlbCliLinea_Id;
                string codart = vistaRow.AlbCliLineaCodArticulo;

                // The dialog edits oRow directly. It receives the note date, client, tariff code,
                // tariff mode from the combo index, the general discount parsed from edtdesc
                // (non-numeric text throws) and the rental flag.
                frmDatosLineaAlbaran frm = new frmDatosLineaAlbaran(oRow, albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Fecha, albaranCliente_CodClienteTextBox.Text, tCodTarifa.Text,
                    Funciones_Estandar.ObtenerModoTarifa(this.comboBoxTarifa.SelectedIndex), decimal.Parse(this.edtdesc.Text),es_alquiler);
                //cargar info línea padre
                frm.id_padre = vistaRow.AlbcliLineaIdPadre.GetValueOrDefault();
                frm.orden_capitulo = vistaRow.AlbcliLineaOrdenCapitulo.GetValueOrDefault();

                //cargo los datos relacionados con energéticas
                frm.AdmLotes = Lotes.Devuelve_Lotes_Linea_Alb_Cli(id);
                // The stored lots, breakdown movements, series and breakdown lots are loaded by
                // line id, so the dialog starts from what is already saved for the line.
                frm.movimientos_desglose = ProductoCN.devuelve_movimientos_desglose(id);
                frm.series_seleccionados_desglose = ProductoCN.devuelve_series_desglose(id);
                frm.lotes_seleccionados_desglose = ProductoCN.devuelve_lotes_desglose(id);
                frm.solo_modo_precios = solo_precios;

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Dialog outputs are copied right after the first OK. Only Admin_Series is
                    // read again if the serial-number loop reopens the dialog.
                    int id_retal = frm.id_retal;
                    Dictionary<int, Dictionary<int, decimal>> medidas_ = frm.medidas_;
                    Dictionary<int, List<String>> series_seleccionados_desglose = frm.series_seleccionados_desglose;
                    Dictionary<int, List<Lotes>> lotes_seleccionados_desglose = frm.lotes_seleccionados_desglose;
                    ErpMovimientosComponentesCollection movimientos_desglose = frm.movimientos_desglose;
                    Dictionary<String, bool> Admler = frm.Admin_Series;
                    ErpSubOrdenTrabajo oSuborden = frm.sub_orden;
                    int bulto_linea = frm.bulto_linea;
                    Dictionary<string,decimal> medidas_corte = frm.medidas_corte;
                    ErpConsumoSubOrdenCollection consumo = frm.consumo;

                    // numerosDeSerie decides whether the serial numbers fit the row. While they do
                    // not, the dialog is reopened with focus on the quantity, until they fit or
                    // the user cancels.
                    while (result == DialogResult.OK && !numerosDeSerie(oRow, ref Admler, ref frm))
                    {
                        frm.foco_en_cantidad = true;
                        result = frm.ShowDialog();
                        frm.Dispose();
                        Admler = frm.Admin_Series;
                    }

                    // Cancelling inside the serial-number loop discards the edits to oRow and
                    // returns with nothing written.
                    if (result != DialogResult.OK) 
                    { 
                        oRow.RejectChanges(); 
                        return; 
                    } //si ha cancelado

    

                    //Rowversion para control multi-Usuario
                    Byte[] rowver = AlbaranClienteCN.Devuelve_Rowversion_linea(oRow.AlbCliLinea_Id);
                    // These codes are read from oRow after the dialog closed. codart was read from
                    // the view row before the dialog opened. All are passed to
                    // guarda_datos_bussines with the dialog outputs.
                    String codigoAnterior = oRow.AlbCliLinea_CodArticulo;
                    String almacenAnterior = oRow.AlbCliLinea_CodAlmacen;

                    String descuentos = frm.descuentos;
                    Decimal unidades_alquiler = frm.unidades_alquiler;
                    int id_padre = frm.id_padre;
                    decimal orden_capitulo = frm.orden_capitulo;
                    decimal ulpmedio = frm.precio_compra_medio;

                    //capítulos
                    int id_padre_vista = vistaRow.AlbcliLineaIdPadre.GetValueOrDefault();
                    // The parent id from the view is the line's parent before the edit. Comparing
                    // it with the dialog's id_padre below tells whether the line moved to another
                    // chapter.
                    int id_albaran = vistaRow.AlbCliLineaAlbaranFk.GetValueOrDefault();
                    

                    //Comprobamos si existe alguna oferta que contenga la actual línea de albarán borrada

                    bool oferta_aplicada = CapitulosCN.Elimina_Orden_Linea_Oferta_Albaran(oRow, this.albaranClienteDS);
                                        
                    //restablecemos tb la fecha de última venta del producto original
                    ProductoCN.RestableceFechaUltimaVentaLinea(vistaRow.AlbCliLineaCodArticulo, vistaRow.AlbCliLineaId.GetValueOrDefault());

                    //solo hay que actualizar la fecha de la última venta del producto en caso de que la actual fila sea válida
                    if (oRow.AlbCliLinea_Cantidad > 0) ProductoCN.CompraVenta(oRow.AlbCliLinea_CodArticulo, false, albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Fecha);
                    // Before this write, the line's offer ordering is removed and the last sale
                    // date of the article shown in the view is restored. For a positive quantity,
                    // the current article's sale date is then set to the note date. The row is
                    // then written with the rest of the dataset.
                    AlbaranClienteCN.ActualizarDatos(this.albaranClienteDS, mainSGI.DependActual);
                    
                    //capítulos
                    if (oferta_aplicada)
                    {
                        // If an offer had been applied, the old parent's order is restored before
                        // the line's own order entry is removed. Both calls pass 1 as their first
                        // argument.
                        CapitulosCN.Restablece_Orden_padre(1, id_padre_vista, id_albaran);
                    }
                    CapitulosCN.Elimina_Orden_Linea(1, id);
                    
                    //elimino desgloses previos
                    ProductoCN.EliminaDesglose(id,0);

                    // The line's derived data is rebuilt rather than patched. Breakdowns were
                    // deleted just above, and measurement data is deleted here. Lots, series,
                    // breakdown movements (only when any exist), business data and measurements
                    // are then written again from the dialog results.
                    AlbaranClienteCN.elimina_datos_medida(id);
                    Lotes.Actualiza_Lotes_Asignados_Alb_Cli(id, frm.AdmLotes, albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Fecha);
                    ProductoCN.ActualizarSeriesProductoVenta(id, Admler);
                    if(movimientos_desglose.Count>0)ProductoCN.ActualizarDesglose(movimientos_desglose, series_seleccionados_desglose, lotes_seleccionados_desglose, -1);
                    guarda_datos_bussines(id, frm.porcret, frm.imprret, codigoAnterior, ulpmedio, almacenAnterior, unidades_alquiler, id_padre, orden_capitulo, codart,bulto_linea);
                    AlbaranClienteCN.rellena_datos_medida(id, id_retal, medidas_, medidas_corte);
                    // Sub-order handling runs only in wood mode when the line was not price-only.
                    // For a wood article, the dialog's sub-order is restored if it already has an
                    // id and inserted otherwise. For any other article, the sub-order id is
                    // deleted, with 0 used when it has no value.
                    if (madera && !solo_precios)
                    {

                        if (OrdenCN.articulo_madera(codigoAnterior))
                        {
                            Dictionary<ErpConsumoSubOrden, ErpDetalleConsumoCollection> consumos_restablecer = new Dictionary<ErpConsumoSubOrden, ErpDetalleConsumoCollection>();
                            ErpPiezasSolicitudCollection piezas_restablecer = new ErpPiezasSolicitudCollection();
                            if (oSuborden.IdSuborden.HasValue)
                            {
                                OrdenCN.Restablece_sub_orden(oSuborden, consumo, consumos_restablecer, piezas_restablecer);
                            }
                            else
                            {
                                OrdenCN.Inserta_sub_orden(id, oSuborden, consumo);
                            }
                        }
                        else
                        {
                            OrdenCN.Elimina_sub_orden(oSuborden.IdSuborden.GetValueOrDefault());
                        }

                    }
                    //gestiona capítulos
                    CapitulosCN.Recalcula_Orden_Nodo(1, id);
                    //Actualiza descuentos en caso de que sean varios
                    galriVik.Genericas.Funciones_Estandar.Actualizar_descuentos_anidados(id, descuentos, 4);

                    List<int> ofertas_id = new List<int>();

                    // Aplica_Ofertas returns the chapter the line falls into through an offer, or
                    // -1. It may change orden_capitulo and adds the affected line ids to
                    // ofertas_id.
                    int capitulo_oferta = OfertasCN.Aplica_Ofertas(oRow, this.albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Fecha, ref orden_capitulo, ofertas_id);

                    //si la funcion ha resuelto un capitulo al que pertenece la linea actual, procedemos a recalcular el nodo añadiendo el precio de la linea creada
                    if (capitulo_oferta != -1)
                    {
                        CapitulosCN.Recalcula_Orden_Nodo(1, capitulo_oferta);
                    }
                    // When the parent changed, the old parent chapter is recalculated so it no
                    // longer counts this line.
                    if (id_padre_vista != id_padre) CapitulosCN.Recalcula_Capitulos_Padre(1, albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id, id_padre_vista);
                    //fin gestión de capítulos

                    RecalculaCapitulos(id, true);
                    //si la línea que hemos modificado lo suficiente como para no estar en su capitulo actual (más que nada en los casos de que se trata de un capítulo normal (padre=capítulo))..por lo que hay que recalcular los precios de ese capítulo
                    if (id_padre_vista != id_padre && codigoAnterior == EmpresaData.CODIGOCAPITULO)
                    {
                        // If the line's article is the chapter code and the line moved, the new
                        // parent is recalculated too and the lines are reloaded so the tree shows
                        // the new position.
                        CapitulosCN.Recalcula_Capitulos_Padre(1, albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id, id_padre);
                        //actualizamos pantalla
                        int albaran = albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id;
                        cargar_lineas_en_tree(id);
                        //Recargamos albaran
                        AlbaranClienteCN.CargarLineasAlbaran(this.albaranClienteDS, albaran);
                        //Resetamos
                        eRP_ALBARAN_CLIENTEBindingSource.ResetBindings(false);
                    }

                    //actualizamos precios ofertas
                    if (capitulo_oferta!=-1)
                    {
                        //actualizamos precios del albaran
                        EstablecePrecios(albaranClienteDS.ERP_ALBARAN_CLIENTE[0]);
                        // Offer lines are marked modified so ActualizarDatos writes the prices set
                        // by EstablecePrecios. For an id not found in the table, FindBy gives null
                        // and the exception is swallowed, so that id is skipped.
                        foreach(int x in ofertas_id)
                        {
                            try
                            {
                                albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.FindByAlbCliLinea_Id(x).SetModified();
                            }
                            catch { }
                        }
                        // After writing, the tree is reloaded for the offer chapter and the lines
                        // for the note, then bindings are reset.
                        AlbaranClienteCN.ActualizarDatos(this.albaranClienteDS, mainSGI.DependActual);
                        //cargamos de nuevo las líneas en el anterior albarañ, donde hubo cambio
                        cargar_lineas_en_tree(capitulo_oferta);
                        //Recargamos albaran
                        AlbaranClienteCN.CargarLineasAlbaran(this.albaranClienteDS, id_albaran);
                        //Resetamos
                        eRP_ALBARAN_CLIENTEBindingSource.ResetBindings(false);
                    }



                    //recalculamos energéticas
                    if (energetico)
                    {
                        // Energy-related data is recalculated only when energetico is set, passing
                        // -1.
                        RecalculaEnergeticas(-1);
                    }



                    //Recalcular bultos de envío
                    calculabultosenvio();
                }
                else
                {
                    // If the dialog was cancelled on its first showing, the edits to oRow are
                    // rolled back.
                    oRow.RejectChanges(); //Deshace la modificación
                }
                // Disposes the dialog on both the OK and cancel paths that reach here. A cancel
                // inside the serial-number loop returns earlier, after the loop has already
                // disposed the dialog.
                frm.Dispose();
                
            }
        }
    }
}
