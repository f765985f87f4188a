/*
 * Rescales labour quantities and prices when the hours increment changes, prints the budget,
 * routes keyboard shortcuts to the form's handlers, copies addresses between address blocks, and
 * decides what happens when the form closes. On closing, the form validates, recalculates the
 * planned totals of the linked work when needed, offers to delete a header that has no lines, and
 * asks to save when either the dataset flag or a comparison against the stored header reports
 * changes. Several paths share form state such as _bCambioPresupuesto, recalcula_obra, bNuevo,
 * soloLectura and edicion_en_rejilla. Long recalculations run under a progress window that
 * HiloDeCarga opens and FinalizarHilo closes, on both the success path and the error path.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTreeList.Nodes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using System.Windows.Forms;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;
using galriVik.Genericas;
using galriVik.Informes;
using galriVik.Informes2;
using galriVik.Ofertas;
using galriVik.Presupuestos;
using BusinessObjects;
using galriVik.Informes2.Presupuesto;

namespace galriVik.Presupuestos
{
    public partial class frmDatosPresup : ControlFormulario.FormBase 
    {
        /// <summary>
        /// Reapplies the percentage chosen in FrmControlHoras to every eligible line of the current
        /// budget. The old percentage is divided out and the new one multiplied in, so repeated
        /// changes do not compound. Plain labour articles have their own quantity rescaled.
        /// Articles with a component breakdown have their labour components rescaled, and their
        /// cost and price rebuilt from those components.
        /// </summary>
        private void incrementar()
        {
            TiendaDatos.PresupuestoDS.ERP_PRESUPUESTORow fila_pedido_actual = (TiendaDatos.PresupuestoDS.ERP_PRESUPUESTORow)((DataRowView)eRP_PRESUPUESTOBindingSource.Current).Row;
            FrmControlHoras frm = new FrmControlHoras(fila_pedido_actual.presupuesto_Id);
            // Holds each breakdown line whose price was rebuilt, with its average unit cost, so
            // that cost can be written through the business objects after the dataset has been
            // saved.
            Dictionary<TiendaDatos.PresupuestoDS.ERP_PRESUPUESTO_LINEASRow, decimal> actualiza_precios = new Dictionary<TiendaDatos.PresupuestoDS.ERP_PRESUPUESTO_LINEASRow, decimal>();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                decimal inc = frm.incremento;
                decimal inc_ant = frm.incremento_anterior;
                // Nothing is recalculated when the percentage is unchanged, even though the dialog
                // returned OK.
                if (inc == inc_ant) return;
                // The progress window is opened through HiloDeCarga while the work below runs on
                // this thread.
                HiloNuevoCN hn = new HiloNuevoCN();
                hn.HiloDeCarga(new Func<Form>(
                                      () =>
                                      {
                                          return new galriVik.Genericas.frmBarraProgreso("Recalculando Precios, Espere.");
                                      }));
                try
                {
                    // Commits any pending grid edit so the loop reads the current line values.
                    eRP_PRESUPUESTO_LINEASBindingSource.EndEdit();
                    foreach (TiendaDatos.PresupuestoDS.ERP_PRESUPUESTO_LINEASRow linea in presupuestoDS.ERP_PRESUPUESTO_LINEAS)
                    {
                        // Skips the CODIGOVARIOS and CODIGOCAPITULO codes, and any line whose
                        // Caracteristica2 is set to a value other than "1".
                        if (linea.PresLinea_CodArticulo != TiendaComun.EmpresaData.CODIGOVARIOS && linea.PresLinea_CodArticulo != TiendaComun.EmpresaData.CODIGOCAPITULO && (linea.IsPresLinea_Caracteristica2Null() || linea.PresLinea_Caracteristica2 == "1"))
                        {
                            if (!ProductoCN.Articulo_Desglose(linea.PresLinea_CodArticulo))
                            {
                                // Among articles without a breakdown, only labour articles are
                                // rescaled; the others keep their quantity.
                                if (CargoObraCN.Es_Previsto_ManoObra(linea.PresLinea_CodArticulo))
                                {
                                    // Example: quantity 11 with an old increment of 10 and a new
                                    // one of 20 gives 11 / 1.10 = 10, then 10 * 1.20 = 12.
                                    decimal sin_inc = linea.PresLinea_Cantidad / (1 + inc_ant / 100);
                                    sin_inc = sin_inc * (1 + inc / 100);
                                    linea.PresLinea_Cantidad = sin_inc;
                                    // RecalculaLinea rederives the line amounts from the new
                                    // quantity.
                                    linea.RecalculaLinea(); 
                                }
                            }
                            else
                            {
                                bool inc_costo = false;
                                decimal safeCosto = 0, total_real = 0, total2 = 0, total_real_auto = 0, total_real_auto_CosteMedio = 0;
                                // Loads the component movements of type 2 attached to this line by
                                // its id. Every component, rescaled or not, adds cost times
                                // quantity to total_real and average cost times quantity to
                                // total_real_auto_CosteMedio.
                                ErpMovimientosComponentesCollection movs = new ErpMovimientosComponentesCollection();
                                movs.Query.Where(movs.Query.MovimientosComponentesLineaAlb == linea.PresLinea_Id & movs.Query.MovimientosComponentesTipo == 2);
                                if (movs.Query.Load())
                                {
                                    foreach (var mov in movs)
                                    {
                                        if (CargoObraCN.Es_Previsto_ManoObra(mov.MovimientosComponentesCodarticulo))
                                        {
                                            // Records that at least one component changed, which
                                            // is what triggers the cost and price rebuild below.
                                            inc_costo = true;
                                            decimal sin_inc_ = mov.MovimientosComponentesCantidad.GetValueOrDefault() / (1 + inc_ant / 100);
                                            sin_inc_ = sin_inc_ * (1 + inc / 100);
                                            mov.MovimientosComponentesCantidad = sin_inc_;
                                            total_real += mov.MovimientosComponentesCosto.GetValueOrDefault() * mov.MovimientosComponentesCantidad.GetValueOrDefault();
                                            total_real_auto_CosteMedio+= mov.MovimientosComponentesCostoMedio.GetValueOrDefault() * mov.MovimientosComponentesCantidad.GetValueOrDefault();
                                            // The collection is saved inside the loop, once for
                                            // each labour component found.
                                            movs.Save();
                                        }
                                        else
                                        {
                                            total_real += mov.MovimientosComponentesCosto.GetValueOrDefault() * mov.MovimientosComponentesCantidad.GetValueOrDefault();
                                            total_real_auto_CosteMedio+= mov.MovimientosComponentesCostoMedio.GetValueOrDefault() * mov.MovimientosComponentesCantidad.GetValueOrDefault();
                                        }
                                    }
                                }
                                if(inc_costo)
                                {
                                    decimal costoMedio_ = 0;
                                    try
                                    {   
                                        // Unit cost is the component total divided by the line
                                        // quantity. A zero quantity makes the decimal division
                                        // throw; the empty catch then leaves the cost unchanged
                                        // and costoMedio_ at 0.
                                        linea.preslinea_costo = total_real / linea.PresLinea_Cantidad;
                                        costoMedio_ = total_real_auto_CosteMedio / linea.PresLinea_Cantidad;
                                    }
                                    catch { }
                                    decimal porc_bene = PresupuestoCN.Obterner_porcentaje_beneficio_linea(linea.PresLinea_Id);
                                    // inc_costo is reused as the out flag of
                                    // calcular_total_venta_sobre_beneficio, so the price is
                                    // rewritten only when that call sets the flag.
                                    decimal safeVenta = PresupuestoCN.calcular_total_venta_sobre_beneficio(linea, costoMedio_, porc_bene, out inc_costo);
                                    if (inc_costo)
                                    {
                                        // The price is backed out from the sale total so that
                                        // quantity times price, less the discount, equals that
                                        // total. Example: safeVenta 90, quantity 2 and discount 10
                                        // give 90 / (2 * 0.90) = 50; with 21 percent VAT the VAT
                                        // price is 50 * 1.21 = 60.50. Both values are rounded away
                                        // from zero to EmpresaData.DECIMALES places.
                                        decimal total_no_dto = 1 - linea.PresLinea_PorcDto / 100;
                                        decimal por_linea = Math.Round((safeVenta / (linea.PresLinea_Cantidad * total_no_dto)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                        linea.PresLinea_Precio =por_linea;
                                        linea.PresLinea_PrecioIva = Math.Round((por_linea * (1 + (linea.PresLinea_PorcIVA / 100))), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);

                                        linea.RecalculaLinea();

                                        // The loop visits each line row once, so the key added
                                        // here is never repeated.
                                        actualiza_precios.Add(linea, total_real_auto_CosteMedio/linea.PresLinea_Cantidad);
                                        
                                    }
                                }
                            }
                        }
                    }

                    // Once all lines have changed, the header totals are recomputed and the
                    // dataset is written with ActualizarDatos. Only after that are the average
                    // costs and the applied increment written through the business objects.
                    EstablecePrecios(presupuestoDS.ERP_PRESUPUESTO[0]);

                    TiendaNegocio.PresupuestoCN.ActualizarDatos(presupuestoDS, edicion_en_rejilla);
                    foreach (KeyValuePair<PresupuestoDS.ERP_PRESUPUESTO_LINEASRow, decimal> item in actualiza_precios)
                    {
                        ErpPresupuestoLineas lin = new ErpPresupuestoLineas();
                        lin.LoadByPrimaryKey(item.Key.PresLinea_Id);
                        lin.PresLineaCostoMedio = item.Value;
                        lin.Save();
                    }
                    ErpPresupuesto cabecera_pres = new ErpPresupuesto();
                    cabecera_pres.LoadByPrimaryKey(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);
                    cabecera_pres.PresupuestoIncrementoHoras = inc;
                    cabecera_pres.Save();

                    // Syncs the business data, the average margin and the chapter totals for this
                    // budget id. It then clears the unsaved-change flag and sets recalcula_obra,
                    // so closing the form recalculates the linked work.
                    Guarda_Bussines(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);
                    EstableceBeneficioMedio(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);
                    RecalculaCapitulos(-1);

                    _bCambioPresupuesto = false;
                    recalcula_obra = true;

                    hn.FinalizarHilo(5000);
                }
                catch (Exception ex)
                {
                    // Any failure closes the progress window and shows the message; rows already
                    // changed or saved before the failure are not reverted here.
                    hn.FinalizarHilo(5000);
                    MessageBox.Show("Error inexperado: " + ex.Message);
                }
            }
            frm.Dispose();
        }
        private void presupuesto_CodClienteTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }
        /// <summary>
        /// Prints the customer budget report, and stops if guarda_todo returns false.
        /// </summary>
        private void btnimprimir_Click(object sender, System.EventArgs e)
        {
            if (!guarda_todo()) return;
            BusinessObjects.ErpPresupuestoCollection coleccion = new ErpPresupuestoCollection();


            // When chapter ordering is recalculated, the tree and lines are reloaded from the
            // database and the header bindings are refreshed, so the form shows the same data as
            // the report.
            if (CapitulosCN.Recalcula_Capitulos_Orden(0, presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id))
            {
                cargar_lineas_en_tree(-1);
                treeList1.MoveFirst();
                TiendaNegocio.PresupuestoCN.CargarLineasPresupuesto(presupuestoDS, presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);
                eRP_PRESUPUESTOBindingSource.ResetBindings(false);
            }


            // Loads the budget with its delegation data by id; if nothing loads, no report is
            // shown.
            if (coleccion.CustomCargaPresu_y_Delegaciones_por_id(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id))
            {
                foreach (var pres in coleccion)
                {
                    // cambiaCodigosPorTexto runs on each loaded record before the collection
                    // becomes the report data source.
                    pres.cambiaCodigosPorTexto();
                }
                InformePresupuesto informe_cliente = new InformePresupuesto();
                informe_cliente.DataSource = coleccion;
                informe_cliente.RequestParameters = false;
                ImprimirInforme frmi = new ImprimirInforme(informe_cliente, "Presupuesto");
                // Passes the customer code, the document id and type "PRESUP" to the print dialog.
                // The description is built as "Presupuesto " + serie + "-" + number + "/" +
                // exercise, so serie A and number 15 give "Presupuesto A-15/" followed by the
                // exercise.
                frmi.Cod_clientes.Add(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_CodCliente);
                frmi.id_doc_documental = presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id;
                List<int> ids = new List<int>();
                ids.Add(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);
                frmi.tipo_doc_documental = "PRESUP";
                frmi.texto_documental = "Presupuesto " + presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Serie + "-" +
                    presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Num.ToString()+ "/" +
                    presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Ejercicio;

                frmi.ids_Docs = ids;
                frmi.presupuestos = true;
                frmi.ShowDialog();
                frmi.Dispose();
            }
        }
        /// <summary>
        /// Opens the generic print dialog for the "PresupuestoCliente" layout with the given tipo,
        /// and does nothing when no header row is current.
        /// </summary>
        private void Imprime(int tipo)
        {
            if (eRP_PRESUPUESTOBindingSource.Current != null)
            {
                TiendaDatos.PresupuestoDS.ERP_PRESUPUESTORow fila_pedido_actual = (TiendaDatos.PresupuestoDS.ERP_PRESUPUESTORow)((DataRowView)eRP_PRESUPUESTOBindingSource.Current).Row;

                List<string> id_pedido = new List<string>();
                // The single key passed is number, serie, exercise and id joined by "|" in that
                // order. The first three come from the text boxes and the id from the current row.
                id_pedido.Add(this.presupuesto_NumTextBox.Text + "|" + this.presupuesto_SerieTextBox.Text + "|" + presupuesto_EjercicioTextBox.Text + "|" + fila_pedido_actual.presupuesto_Id.ToString());    
                galriVik.Informes.frmImprimir frm = new galriVik.Informes.frmImprimir(id_pedido, "PresupuestoCliente");
                frm.imp_Tickect = false;
                frm._tipo = tipo;
                frm.ShowDialog();
                frm.Dispose();
            }
        }
        /// <summary>
        /// Maps keys from KeyData and Ctrl combinations onto the same handlers the buttons use.
        /// Most actions apply only while the matching button is enabled, and editing actions only
        /// while soloLectura is false.
        /// </summary>
        private void frmDatosPresup_KeyUp(object sender, KeyEventArgs e)
        {
            // When Tecla is set, this event is swallowed once, the flag is cleared and pending
            // SendKeys input is flushed.
            if (Tecla)
            {
                e.Handled = true;
                Tecla = false;
                SendKeys.Flush();

            }
            // Escape closes the form, except during grid editing with focus inside the grid; there
            // it only moves focus to a label, which leaves the grid.
            if (e.KeyCode == Keys.Escape)
            {
                if (edicion_en_rejilla)
                {
                    if (!dentro_de_rejilla)
                    {
                        e.Handled = true;
                        this.bSalir_Click(sender, e);
                    }
                    else presupuesto_BaseImpLabel1.Focus();
                }
                else
                {
                    e.Handled = true;
                    this.bSalir_Click(sender, e);
                }

            }
            // Ctrl plus the insert key runs bInfo_Click; the insert key without Ctrl reaches the
            // template check further down.
            if (e.KeyCode == KeyData.tinserta && e.Control)
            {
                e.Handled = true;
                bInfo_Click(sender, e);
            }
            else if (e.KeyCode == Keys.P && e.Control && bPlantilla.Visible)
            {
                e.Handled = true;
                bPlantilla_Click(sender, e);
            }
            else
            {
                // The Ctrl checks below are independent of each other, so each one is tested on
                // every key event.
                if (e.Control && e.KeyCode == Keys.S && !soloLectura)
                {
                    ctrlSSiguienteToolStripMenuItem_Click(sender, new EventArgs());
                    e.Handled = true;

                }
                if (e.Control && e.KeyCode == Keys.I && !soloLectura)
                {
                    ctrlSSiguienteToolStripMenuItem_Click_1(sender, new EventArgs());
                    e.Handled = true;

                }
                // Ctrl+T flips tCodTarifa and comboBoxTarifa between enabled and disabled
                // together. Ctrl+D and Ctrl+R flip read-only on edtdesc and editgarantia in the
                // same way, focusing each control when it becomes editable.
                if (e.Control && e.KeyCode == Keys.T && !soloLectura)
                {
                    tCodTarifa.Enabled = !tCodTarifa.Enabled;
                    comboBoxTarifa.Enabled = !comboBoxTarifa.Enabled;
                    if (tCodTarifa.Enabled) tCodTarifa.Focus();
                    e.Handled = true;
                }
                if (e.Control && e.KeyCode == Keys.D && !soloLectura)
                {
                    edtdesc.Properties.ReadOnly = !edtdesc.Properties.ReadOnly;
                    if (!edtdesc.Properties.ReadOnly) edtdesc.Focus();
                    e.Handled = true;
                }
                if (e.Control && e.KeyCode == Keys.R && !soloLectura)
                {
                    editgarantia.Properties.ReadOnly = !editgarantia.Properties.ReadOnly;
                    if (!editgarantia.Properties.ReadOnly) editgarantia.Focus();
                    e.Handled = true;
                }
                // Ctrl+A is only marked handled and runs no action.
                if (e.Control && e.KeyCode == Keys.A && !soloLectura)
                {
                    e.Handled = true;

                }
                // The new, delete and template keys exclude one another. The keys in the final
                // block are checked only when none of these three match.
                if (e.KeyCode == TiendaComun.KeyData.tnuevo && this.bindingNavigatorAddNewItem.Enabled && !soloLectura)
                {
                    this.bindingNavigatorAddNewItem_Click(sender, new EventArgs());
                    e.Handled = true;
                }
                else if (e.KeyCode == TiendaComun.KeyData.telimina && this.bindingNavigatorDeleteItem.Enabled && !soloLectura)
                {
                    bindingNavigatorDeleteItem_Click(sender, new EventArgs());
                    e.Handled = true;
                }
                else if (e.KeyCode == TiendaComun.KeyData.tinserta && bPlantilla.Enabled && !soloLectura && bPlantilla.Visible)
                {
                    bPlantilla_Click(sender, e);
                    e.Handled = true;
                }
                else
                {
                    if (e.KeyCode == TiendaComun.KeyData.tguarda && bGuardar.Enabled && !e.Control)
                    {
                        // In grid editing mode the save key clears es_nueva_linea before saving.
                        if (edicion_en_rejilla) es_nueva_linea = false;
                        this.bGuardar_Click(sender, new EventArgs());
                    }
                    if (e.KeyCode == TiendaComun.KeyData.timprime)
                    {
                        e.Handled = true;
                        this.btnimprimir_Click(sender, new EventArgs());
                    }
                    if (e.KeyCode == TiendaComun.KeyData.ttarifa && tsModLinea.Enabled && !soloLectura)
                    {
                        if (tsModLinea.Visible)
                        {
                            this.tsModLinea_Click(sender, new EventArgs());
                        }
                        e.Handled = true;
                    }
                    // The refresh key from KeyData runs the duplicate handler.
                    if (e.KeyCode == TiendaComun.KeyData.trefrescar)
                    {
                        tsbttDuplicar_Click(sender, new EventArgs());
                        e.Handled = true;
                    }
                    // Enter advances focus with mcontrol(1), except in the tree and the three note
                    // boxes. During grid editing with focus in the grid, it is only marked
                    // handled.
                    if (e.KeyCode == Keys.Return && treeList1.Name != ActiveControl.Name &&
                        ActiveControl.Name != "presupuesto_observacionTextBox" && ActiveControl.Name != "presupuesto_notaInternaTextBox" &&
                        ActiveControl.Name != "textNotaInterna")
                    {
                        if (edicion_en_rejilla && dentro_de_rejilla)
                            e.Handled = true;

                        else
                            mcontrol(1);
                    }
                    if (e.KeyCode == TiendaComun.KeyData.timporta && this.bGuardar.Enabled && this.bAlbaran.Enabled)
                    {
                        e.Handled = true;
                        bAlbaran_Click(sender, e);
                    }
                    if (e.KeyCode == TiendaComun.KeyData.tbusca && this.bBuscar.Enabled)
                    {
                        e.Handled = true;
                        bBuscar_Click(sender, e);
                    }
                    // The edit key is only marked handled.
                    if (e.KeyCode == TiendaComun.KeyData.tedita && this.bModulo.Enabled && !soloLectura)
                    {
                        e.Handled = true;
                    }
                    // Ctrl+E and Ctrl+F toggle enabled state without checking soloLectura; Ctrl+F
                    // flips all six state buttons at once.
                    if (e.Control && e.KeyCode == Keys.E)
                    {
                        btnacuenta.Enabled = !btnacuenta.Enabled;
                    }
                    if (e.Control && e.KeyCode == Keys.F)
                    {
                        edtrevisa.Enabled = !edtrevisa.Enabled;
                        edtacepta.Enabled = !edtacepta.Enabled;
                        edtcancela.Enabled = !edtcancela.Enabled;
                        edfinaliza.Enabled = !edfinaliza.Enabled;
                        edtenvia.Enabled = !edtenvia.Enabled;
                        edtrechaza.Enabled = !edtrechaza.Enabled;
                    }
                    // F1 and F2 run btnescaner_Click and btncarpetapersonal_Click.
                    if (e.KeyCode == Keys.F1)

                    {
                        e.Handled = true;
                        btnescaner_Click(sender, new EventArgs());
                    }
                    if (e.KeyCode == Keys.F2)
                    {
                        e.Handled = true;
                        btncarpetapersonal_Click(sender, new EventArgs());
                    }
                }
            }
        }
        /// <summary>
        /// Enter in the lines grid runs the line edit handler unless the form is read-only.
        /// </summary>
        private void eRP_PRESUPUESTO_LINEASDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && !soloLectura)
            {
                tsModLinea_Click(sender, new EventArgs());
                e.Handled = true;
            }
        }
        private void eRP_PRESUPUESTO_LINEASDataGridView_KeyUp(object sender, KeyEventArgs e)
        {
            // Delete on key up removes the current line through the navigator's delete handler,
            // unless the form is read-only.
            if (e.KeyCode == Keys.Delete && !soloLectura)
            {
                this.bindingNavigatorDeleteItem_Click(sender, new EventArgs());
                e.Handled = true;

            }
        }
        private void presupuesto_SerieTextBox_KeyUp(object sender, KeyEventArgs e)
        {
        }
        private void tabPage2_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Copies the shipping address into the billing address. After each code field is copied,
        /// its KeyUp handler runs with Return as if the code had been typed, in the order street
        /// type, country, province, locality. The postal code and free-text locality are copied
        /// last.
        /// </summary>
        private void btncopiar_Click(object sender, EventArgs e)
        {
            this.Cliente_calleFactTextBox.Text = this.Cliente_calleEnvTextBox.Text;
            this.tCodTipoCalleFact.Text = this.tCodTipoCalleEnv.Text;
            tCodTipoCalleFac_KeyUp(sender, new KeyEventArgs(Keys.Return));
            this.tCodPaisFact.Text = this.tCodPaisEnv.Text;
            tCodPaisFact_KeyUp(sender, new KeyEventArgs(Keys.Return));
            this.tCodProvFact.Text = this.tCodProvEnv.Text;
            tCodProvFact_KeyUp(sender, new KeyEventArgs(Keys.Return));
            this.tCodLocFact.Text = this.tCodLocEnv.Text;
            tCodLocFact_KeyUp(sender, new KeyEventArgs(Keys.Return));
            this.tCPFact.Text = this.Cliente_codPostalEnvioTextBox.Text;
            this.tOtraLocFact.Text = this.Cliente_oLocalidadEnvTextBox.Text;
            // EndInit is called on the header table, then focus returns to the first billing code
            // field.
            presupuestoDS.ERP_PRESUPUESTO.EndInit();
            this.tCodTipoCalleFact.Focus();
        }
        /// <summary>
        /// An empty name takes the business name without asking. A different name is replaced only
        /// after the user confirms, and an identical name is left alone.
        /// </summary>
        private void presupuesto_clirazonSocialTextBox_Leave(object sender, EventArgs e)
        {
            if (this.presupuesto_clinombreTextBox.Text.Trim() == "")
            {
                this.presupuesto_clinombreTextBox.Focus();
                this.presupuesto_clinombreTextBox.Text = this.presupuesto_clirazonSocialTextBox.Text;
            }
            else
            {
                if (this.presupuesto_clinombreTextBox.Text != this.presupuesto_clirazonSocialTextBox.Text)
                {
                    if (MessageBox.Show("¿Copiar Razón Social?", "Cliente", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        this.presupuesto_clinombreTextBox.Focus();
                        this.presupuesto_clinombreTextBox.Text = this.presupuesto_clirazonSocialTextBox.Text;
                    }
                }
            }
        }
        /// <summary>
        /// A budget already deleted skips every check. Validate commits the control being edited
        /// before any values are read.
        /// </summary>
        private void frmDatosPresup_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (eliminado) return;

            Validate();

            // The linked work is recalculated only for an existing budget, and only after
            // recalcula_obra has been set.
            if (recalcula_obra && !bNuevo)
            {
                TiendaDatos.PresupuestoDS.ERP_PRESUPUESTORow row_presu = this.presupuestoDS.ERP_PRESUPUESTO[0];

                int id_preesu = row_presu.presupuesto_Id;

                BusinessObjects.ErpPresupuesto cabecera_pre = new BusinessObjects.ErpPresupuesto();
                // Holds the id of the work whose code is stored on the saved header. It stays -1
                // when no code is stored, the code is 0, or no work has that code.
                int id_obra_anterior = -1;
                if (cabecera_pre.LoadByPrimaryKey(id_preesu))
                {
                    if (cabecera_pre.PresupuestoNumobra.HasValue && cabecera_pre.PresupuestoNumobra.GetValueOrDefault() != 0)
                    {
                        BusinessObjects.ErpObras nueva_obra = new BusinessObjects.ErpObras();
                        nueva_obra.Query.Where(nueva_obra.Query.ObraCodigo == cabecera_pre.PresupuestoNumobra.GetValueOrDefault());
                        if (nueva_obra.Query.Load())
                            id_obra_anterior = nueva_obra.ObraId.Value;
                    }
                }

                // A work code in the box, other than blank or 0, enables the link. When the first
                // configuration row has EnlaceAuto, both the previous and the new work are
                // recalculated. Example: if the stored code maps to id 7 and the box code to id 9,
                // work 7 is recalculated, then 9; if both map to 9, only 9 is.
                if (tNumObra.Text.Trim() != "" && tNumObra.Text.Trim() != "0")
                {
                    linkLabel1.Enabled = true;
                    BusinessObjects.ErpConfiguracionObras configura = new ErpConfiguracionObras();
                    configura.Query.es.Top = 1;
                    configura.Query.Load();
                    if (configura.EnlaceAuto.GetValueOrDefault())
                    {
                        BusinessObjects.ErpObras nueva_obra = new BusinessObjects.ErpObras();

                        nueva_obra.Query.Where(nueva_obra.Query.ObraCodigo == tNumObra.Text.Trim());
                        // If the box code matches no work, nothing is recalculated.
                        if (nueva_obra.Query.Load())
                        {
                            HiloNuevoCN hn = new HiloNuevoCN();
                            hn.HiloDeCarga(new Func<Form>(
                                            () =>
                                            {
                                                return new galriVik.Genericas.frmBarraProgreso("Recalculando Previsto de la Obra.");
                                            }));
                            try
                            {
                                if (!(nueva_obra.ObraId.GetValueOrDefault() == id_obra_anterior))
                                    ObrasCN.recalcular_previsto(id_obra_anterior);

                                ObrasCN.recalcular_previsto(nueva_obra.ObraId.Value);
                                hn.FinalizarHilo(5000);
                            }
                            catch (Exception ex)
                            {
                                hn.FinalizarHilo(5000);
                                MessageBox.Show("Error de recalculo," + ex.Message);
                                // On a recalculation error the message is shown and the handler
                                // returns without cancelling the close. The form still closes, and
                                // the empty-lines check and save prompt below are skipped.
                                return;
                            }

                        }
                    }
                }
                else
                {
                    // With no work code, the link is disabled. Under EnlaceAuto only the
                    // previously linked work is recalculated, and only if one was found.
                    linkLabel1.Enabled = false;
                    BusinessObjects.ErpConfiguracionObras configura = new ErpConfiguracionObras();
                    configura.Query.es.Top = 1;
                    configura.Query.Load();
                    if (configura.EnlaceAuto.GetValueOrDefault())
                    {
                        if (id_obra_anterior != -1 )
                        {
                            HiloNuevoCN hn = new HiloNuevoCN();
                            hn.HiloDeCarga(new Func<Form>(
                                            () =>
                                            {
                                                return new galriVik.Genericas.frmBarraProgreso("Recalculando Previsto de la Obra.");
                                            }));
                            try
                            {
                                ObrasCN.recalcular_previsto(id_obra_anterior);
                                hn.FinalizarHilo(5000);
                            }
                            catch (Exception ex)
                            {
                                hn.FinalizarHilo(5000);
                                MessageBox.Show("Error de recalculo," + ex.Message);
                                return;
                            }

                        }
                    }
                }
            }

            // An existing header with no lines in the view is offered for deletion. Yes restores
            // the counter, deletes the header and closes without the save prompt; no cancels the
            // close.
            if (!bNuevo)
            {
                TiendaDatos.PresupuestoDS.ERP_PRESUPUESTORow fila_pedido_actual = (TiendaDatos.PresupuestoDS.ERP_PRESUPUESTORow)((DataRowView)eRP_PRESUPUESTOBindingSource.Current).Row;
                if (fila_pedido_actual.presupuesto_Id != 0 && this.bindingSourceLineasPresupuestoVista.Count == 0)
                {
                    if (MessageBox.Show("El presupuesto no tiene líneas de detalle, si continua se eliminará la cabecera ¿Desea Continuar?", "TPV", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        int id_c = fila_pedido_actual.presupuesto_Id;
                        BusinessObjects.ErpPresupuesto pedido = new ErpPresupuesto();
                        pedido.LoadByPrimaryKey(id_c);

                        PresupuestoCN.RestableceContador(pedido);


                        // The delete is written from a freshly loaded dataset for the same id, not
                        // from the rows the form has been editing.
                        presupuestoDS = null;
                        presupuestoDS = new TiendaDatos.PresupuestoDS();
                        TiendaNegocio.PresupuestoCN.CargarPresupuesto(presupuestoDS, id_c);
                        presupuestoDS.ERP_PRESUPUESTO[0].Delete();
                        TiendaNegocio.PresupuestoCN.ActualizarDatos(presupuestoDS, edicion_en_rejilla);
                        id_presupuesto_parte = -1;
                        return;
                    }
                    else
                    {
                        e.Cancel = true; 
                        return;
                    }
                }
            }
            try
            {
                // Asks to save when the dataset flag is set or the stored header fields differ
                // from the boxes. Any exception in this check or in saving is swallowed, and the
                // form closes.
                if (this._bCambioPresupuesto || cambios_Business(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id))
                {
                    if (MessageBox.Show("Los datos del presupuesto cambiaron, ¿desea guardar los cambios?", "Guardar datos",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        bGuardar_Click(sender, new  EventArgs());
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Reports whether the delegation, work number, department or port in the boxes differ from
        /// the header stored under id, and always returns false for new budgets. A stored null
        /// counts as unchanged when the delegation or work box is blank or "0", but for department
        /// and port only when the box is blank. Example: a null stored work with box "0" is no
        /// change, while a null department with box "0" counts as a change.
        /// </summary>
        private bool cambios_Business( int id )
        {
            bool _cambiado = false;
            if(!bNuevo)
            {
                BusinessObjects.ErpPresupuesto cabecera = new  ErpPresupuesto();
                cabecera.LoadByPrimaryKey( id );
                if( cabecera.PresupuestoIdDelegacion.HasValue )
                {
                    // The comparison uses the text form of the stored value, so the trimmed box
                    // text must match its ToString output exactly.
                    if( internodelega.Text.Trim() != cabecera.PresupuestoIdDelegacion.ToString()) _cambiado = true;
                }
                else
                {
                    if(internodelega.Text.Trim() != "" && internodelega.Text.Trim() != "0" )
                    {
                        _cambiado = true;
                    }
                }
                if( cabecera.PresupuestoNumobra.HasValue)
                {
                    if( tNumObra.Text.Trim() != cabecera.PresupuestoNumobra.ToString())
                        _cambiado = true;
                }
                else
                {
                    if(tNumObra.Text.Trim() != "" && tNumObra.Text.Trim() != "0")
                    {
                        _cambiado = true;
                    }
                }
                if( cabecera.PresupuestoCodDep.HasValue)
                {
                    if(cabecera.PresupuestoCodDep.ToString() != edtdep.Text.Trim())
                        _cambiado = true;
                }
                else
                {
                    if( edtdep.Text.Trim() != "")
                        _cambiado = true;
                }
                if( cabecera.PresupuestoCodpuerto.HasValue)
                {
                    if(cabecera.PresupuestoCodpuerto.ToString() != buttonEdit1.Text.Trim())
                        _cambiado = true;
                }
                else
                {
                    if( buttonEdit1.Text.Trim() != "")
                        _cambiado = true;
                }

            }
            return _cambiado;
        }
        /// <summary>
        /// Recomputes prices with EstablecePrecios and refreshes the grid, but only when a header
        /// and at least one line are loaded.
        /// </summary>
        private void btnrecalcular_Click(object sender, EventArgs e)
        {
            if(presupuestoDS.ERP_PRESUPUESTO.Count>0)
            {
                if( presupuestoDS.ERP_PRESUPUESTO_LINEAS.Count>0)
                {
                    EstablecePrecios(presupuestoDS.ERP_PRESUPUESTO[0]);
                    RefrescaGrid();
                }
            }
        }
        /// <summary>
        /// EndEdit commits pending header edits before the row is handed to frmDuplicaPres. That
        /// form is shown and closed at once, and the confirmation message follows without any check
        /// of a result.
        /// </summary>
        private void tsbttDuplicar_Click(object sender, EventArgs e)
        {

            eRP_PRESUPUESTOBindingSource.EndEdit();
            if (eRP_PRESUPUESTOBindingSource.Current != null)
            {

                TiendaDatos.PresupuestoDS.ERP_PRESUPUESTORow row = (TiendaDatos.PresupuestoDS.ERP_PRESUPUESTORow)((DataRowView)eRP_PRESUPUESTOBindingSource.Current).Row;

                galriVik.Presupuestos.frmDuplicaPres f = new frmDuplicaPres(row);
                f.Show();
                f.Close();

                MessageBox.Show("Se ha generado un nuevo presupuesto a partir del presupuesto actual", "Duplicar presupuesto");

            }
        }
    }
}
