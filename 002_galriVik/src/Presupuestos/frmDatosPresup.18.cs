/*
 * Event handlers of the budget (presupuesto) editing form: refreshing customer data, checking
 * identification and country codes, handling the line tree's saved views, adding lines, showing
 * context menu entries, tracking selected lines, opening linked documents and certifications, and
 * applying bulk price multipliers. Handlers work on the single header row
 * presupuestoDS.ERP_PRESUPUESTO[0] and on the line view items in
 * bindingSourceLineasPresupuestoVista, which back treeList1. Most editing handlers check
 * soloLectura first and do nothing in read-only mode. Once a child document dialog closes, the
 * handlers reload the business object, re-evaluate order and delivery-note state, rebuild the
 * tree, reload the lines and reset the header binding, in that order. Price-changing actions run
 * behind a progress window, then recalculate, persist and recompute chapters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ControlFormulario;
using BusinessObjects;
using TiendaDatos;
using TiendaNegocio;
using EntitySpaces.Interfaces;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using System.IO;
using System.Drawing.Drawing2D;

namespace galriVik.Presupuestos
{
    public partial class frmDatosPresup : FormBase
    {
        /// <summary>
        /// Overwrites the current budget row with the stored data of the customer whose code is
        /// typed, then refreshes the invoice and shipping prefixes, the default bank data and the
        /// customer combo.
        /// </summary>
        private void lbActualizarDatos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // With no customer code there is nothing to look up, so the link does nothing.
            if (presupuesto_CodClienteTextBox.Text != "")
            {
                // EndEdit commits pending control edits into the DataRow, so
                // newrow.presupuesto_CodCliente holds the code just typed rather than the last
                // committed value.
                eRP_PRESUPUESTOBindingSource.EndEdit();
                PresupuestoDS.ERP_PRESUPUESTORow newrow = (PresupuestoDS.ERP_PRESUPUESTORow)((DataRowView)eRP_PRESUPUESTOBindingSource.Current).Row;
                ClienteCN.InsertarDatosClientePresupuesto(newrow.presupuesto_CodCliente, newrow);

                ErpCliente oCli = new ErpCliente();
                oCli.Query.Where(oCli.Query.ClienteCodigo.Equal(newrow.presupuesto_CodCliente));

                // If no customer record loads, the two prefix boxes keep their previous text.
                if (oCli.Query.Load())
                {
                    this.edtprefac.Text = oCli.ClientePrefijoFac;
                    this.edtpreenv.Text = oCli.ClientePrefijoEnv;
                }

                // A result of -1 means the customer has no default bank, and the row's bank fields
                // are left as they are.
                int banc = ClienteCN.devuelve_banco_defecto_cliente(newrow.presupuesto_CodCliente);
                if (banc != -1)
                {
                    ClienteCN.InsertarDatosBancariosClientePresupuesto(banc, newrow);
                }
                EstablecerComboCliente(newrow);
                // The tooltip is set after EstablecerComboCliente so that hovering shows the
                // label's current text.
                toolTip1.SetToolTip(lblResumenCliente, lblResumenCliente.Text);
            }
        }

        /// <summary>
        /// An empty code is accepted as is. Otherwise the description comes back through the out
        /// parameter, and an empty description counts as "not found".
        /// </summary>
        private void tCodTipoIdentificacion_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tCodTipoIdentificacion.Text != "")
            {
                String sCod = "";
                TipoIdentificacionCN.ExisteCodigo(int.Parse(tCodTipoIdentificacion.Text), out sCod);
                if (sCod != "")
                {
                    tDescTipoIdent.Text = sCod;
                    // An empty message clears any error shown earlier.
                    PonError(tDescTipoIdent, "");
                }
                else
                {
                    PonError(tDescTipoIdent, "El código de identificación no existe");
                    // Cancelling the event keeps focus in the code box, so the user cannot leave
                    // it until the code is valid or empty.
                    e.Cancel = true;
                    tCodTipoIdentificacion.Focus();
                }
            }
        }

        /// <summary>
        /// Same check as the identification code, against the country table, for the shipping
        /// country. The error is placed on the code box itself.
        /// </summary>
        private void tCodPaisEnv_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tCodPaisEnv.Text != "")
            {
                String sCod = "";
                PaisCN.ExisteCodigo(int.Parse(tCodPaisEnv.Text), out sCod);
                if (sCod != "")
                {
                    tDescPaisEnv.Text = sCod;
                    PonError(tCodPaisEnv, "");
                }
                else
                {
                    PonError(tCodPaisEnv, "El código de pais no existe");
                    e.Cancel = true;
                    tCodPaisEnv.Focus();
                }
            }
        }

        /// <summary>
        /// Same country check as the shipping field, for the billing country fields.
        /// </summary>
        private void tCodPaisFact_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tCodPaisFact.Text != "")
            {
                String sCod = "";
                PaisCN.ExisteCodigo(int.Parse(tCodPaisFact.Text), out sCod);
                if (sCod != "")
                {
                    tDescPaisFact.Text = sCod;
                    PonError(tCodPaisFact, "");
                }
                else
                {
                    PonError(tCodPaisFact, "El código de pais no existe");
                    e.Cancel = true;
                    tCodPaisFact.Focus();
                }
            }
        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Saves the current treeList1 layout as a named configuration.
            // listaConfiguraciones_Click_1 is passed as the handler for the configuration menu
            // entries.
            galriVik.Genericas.Funciones_Estandar.guardaRegilla(this, treeList1, this.listaConfiguraciones, new System.EventHandler(this.listaConfiguraciones_Click_1));
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            treeList1.ColumnsCustomization();
        }


        /// <summary>
        /// Restores the default layout held in the stream str while a progress window runs on its
        /// own thread.
        /// </summary>
        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {

            HiloNuevoCN hilo = new HiloNuevoCN();
            hilo.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto."));
            try
            {
                treeList1.RestoreLayoutFromStream(str);
                // Rewinding after the restore lets the next restore read the stream from its start
                // again.
                str.Seek(0, SeekOrigin.Begin);
                hilo.FinalizarHilo(5000);
            }
            catch
            {
                try
                {
                    // The rewind is also attempted when the restore fails. Its own failure is
                    // ignored so that the progress window is still closed.
                    str.Seek(0, SeekOrigin.Begin);
                 
                }
                catch
                {
                }
                // FinalizarHilo(5000) closes the progress window on both the success and the
                // failure path.
                hilo.FinalizarHilo(5000);
               
            }
        }

        private void treeList1_DoubleClick(object sender, EventArgs e)
        {
            // A double-click opens the line for editing, except in read-only mode.
            if (!soloLectura) tsModLinea_Click(sender, new EventArgs());
        }

        private void treeList1_EditorKeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && !soloLectura)
            {
                // Marking the key as handled stops the editor from processing Enter any further
                // before the line edit opens.
                e.Handled = true;
                tsModLinea_Click(sender, new EventArgs());
            }
        }

        private void contraerTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            treeList1.CollapseAll();
        }

        private void expandirTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            treeList1.ExpandAll();
        }

        /// <summary>
        /// Adds a line next to the focused one. If that line is a chapter (article code equals
        /// CODIGOCAPITULO), the new line goes inside it; otherwise it becomes a sibling under the
        /// focused line's parent. For example, with focused chapter id 15 the call is
        /// agregar_nueva_linea(15, next order within 15).
        /// </summary>
        private void ctrlAAñadirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (soloLectura) return;
            // A header id of 0 means the budget has no stored id yet, so no line is added.
            if (this.presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id != 0)
            {
                if (bindingSourceLineasPresupuestoVista.Current != null || bindingSourceLineasPresupuestoVista.Count != 0)
                {
                    ErpVistaPresupuestoLineas oBusco = (ErpVistaPresupuestoLineas)bindingSourceLineasPresupuestoVista.Current;
                    if (oBusco.PresLineaCodArticulo == TiendaComun.EmpresaData.CODIGOCAPITULO) agregar_nueva_linea(oBusco.PresLineaId.GetValueOrDefault(), CapitulosCN.Obtener_Siguiente_Orden(0, oBusco.PresLineaId.GetValueOrDefault(), presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id));
                    else agregar_nueva_linea(oBusco.PreslineaIdPadre.GetValueOrDefault(), CapitulosCN.Obtener_Siguiente_Orden(0, oBusco.PreslineaIdPadre.GetValueOrDefault(), presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id));
                }
                else agregar_nueva_linea(0, 1);
            }

        }

        /// <summary>
        /// Always adds a sibling of the focused line, under its parent, at the next free order
        /// within that parent.
        /// </summary>
        private void ctrlSSiguienteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (soloLectura) return;
            if (this.presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id != 0)
            {
                if (bindingSourceLineasPresupuestoVista.Current != null || bindingSourceLineasPresupuestoVista.Count != 0)
                {
                    ErpVistaPresupuestoLineas oBusco = (ErpVistaPresupuestoLineas)bindingSourceLineasPresupuestoVista.Current;
                    agregar_nueva_linea(oBusco.PreslineaIdPadre.GetValueOrDefault(), CapitulosCN.Obtener_Siguiente_Orden(0, oBusco.PreslineaIdPadre.GetValueOrDefault(), presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id));
                }
                else agregar_nueva_linea(0, 1);
            }
        }

        /// <summary>
        /// Sets menu visibility in steps. Entries depending on the line type come first, then the
        /// read-only override, then the retal override, then the basket file check. Later steps can
        /// hide what an earlier step showed: a chapter line in read-only mode has the add entry
        /// shown and then hidden.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {


            if (bindingSourceLineasPresupuestoVista.Current != null)
            {
                // The breakdown entry is hidden by default. It is shown only for a non-chapter
                // line whose article has a breakdown.
                actualizarDesgloseDeLíneaSeleccionadaToolStripMenuItem.Visible = false;

                ErpVistaPresupuestoLineas oBusc = (ErpVistaPresupuestoLineas)bindingSourceLineasPresupuestoVista.Current;

                if (oBusc.PresLineaCodArticulo == TiendaComun.EmpresaData.CODIGOCAPITULO)
                {
                    ctrlAAñadirToolStripMenuItem.Visible = true;
                    pegarLíneasACapítuloToolStripMenuItem.Visible = true;
                }
                else
                {
                    ctrlAAñadirToolStripMenuItem.Visible = false;
                    pegarLíneasACapítuloToolStripMenuItem.Visible = false;

                    if (TiendaNegocio.ProductoCN.Articulo_Desglose(oBusc.PresLineaCodArticulo))
                    {
                        actualizarDesgloseDeLíneaSeleccionadaToolStripMenuItem.Visible = true;
                    }

                }

            }

            // In edit mode the add-to-chapter and paste-to-chapter entries are not forced visible,
            // so the decision made from the line type stands.
            if (soloLectura)
            {
                this.ctrlAAñadirToolStripMenuItem.Visible = false;
                this.ctrlIInsertarToolStripMenuItem.Visible = false;
                this.ctrlSSiguienteToolStripMenuItem.Visible = false;
                this.pegarLíneasACapítuloToolStripMenuItem.Visible = false;
                this.pegarLíneasDelPortapapelesEnPosiciónActualToolStripMenuItem.Visible = false;
                this.pegarLíneasToolStripMenuItem.Visible = false;
                this.actualizarDesgloseDeLíneaSeleccionadaToolStripMenuItem.Visible = false;
            }
            else
            {
                this.ctrlIInsertarToolStripMenuItem.Visible = true;
                this.ctrlSSiguienteToolStripMenuItem.Visible = true;
                this.pegarLíneasDelPortapapelesEnPosiciónActualToolStripMenuItem.Visible = true;
            }


            // Pricing entries are hidden when retal is set. Nothing in this handler makes them
            // visible again.
            if (retal)
            {
                aplicarPorcentajeBeneficioALíneaSeleccionadaToolStripMenuItem.Visible = false;
                multiplicadorToolStripMenuItem.Visible = false;
                multiplicadorManoObraToolStripMenuItem.Visible = false;
                controlHorasPresupuestoToolStripMenuItem.Visible = false;
            }

            // The basket entry is available only when Existe_cfg reports the file
            // cestapresupuesto.cfg.
            if (!Existe_cfg("cestapresupuesto.cfg"))
            {
                añadirLíneasSeleccionadasALaCestaDePresupuestoToolStripMenuItem.Visible = false;
            }
        }

        /// <summary>
        /// Like the handler above, but it passes the focused line's own PresLineaOrdenCapitulo
        /// instead of asking Obtener_Siguiente_Orden for the next free order.
        /// </summary>
        private void ctrlSSiguienteToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            if (soloLectura) return;
            if (this.presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id != 0)
            {
                if (bindingSourceLineasPresupuestoVista.Current != null || bindingSourceLineasPresupuestoVista.Count != 0)
                {
                    ErpVistaPresupuestoLineas oBusco = (ErpVistaPresupuestoLineas)bindingSourceLineasPresupuestoVista.Current;
                    agregar_nueva_linea(oBusco.PreslineaIdPadre.GetValueOrDefault(), oBusco.PresLineaOrdenCapitulo.GetValueOrDefault());
                }
                else agregar_nueva_linea(0, 1);
            }
        }

        private void bExcel_Click(object sender, EventArgs e)
        {
            // Exports the tree's contents through the shared Excel export helper.
            galriVik.Genericas.Funciones_Estandar.ExportaExcel(treeList1);
        }

        private void toolStripDropDownButton4_Click(object sender, System.EventArgs e)
        {
        }

        private void treeList1_CalcNodeHeight(object sender, DevExpress.XtraTreeList.CalcNodeHeightEventArgs e)
        {
        }

        private void treeList1_CustomDrawNodeCell(object sender, DevExpress.XtraTreeList.CustomDrawNodeCellEventArgs e)
        {
        }

        private void seleccionarTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void bindingSourceLineasPresupuesto_PositionChanged(object sender, EventArgs e)
        {


        }

        private void treeList1_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {

        }

        private void treeList1_BeforeCheckNode(object sender, DevExpress.XtraTreeList.CheckNodeEventArgs e)
        {

        }

        private void treeList1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Copies the tree selection into the Seleccionado flags of the bound lines. All flags are
        /// cleared first, then set for each selected node. Any exception is ignored, which leaves
        /// the flags as they were set up to that point.
        /// </summary>
        private void treeList1_SelectionChanged(object sender, EventArgs e)
        {

            try
            {
                if (treeList1.Nodes.Count > 0)
                {
                    DevExpress.XtraTreeList.TreeListSelection nodes = this.treeList1.Selection;
                    foreach (ErpVistaPresupuestoLineas obusc in bindingSourceLineasPresupuestoVista)
                    {
                        obusc.Seleccionado = false;
                    }

                    foreach (DevExpress.XtraTreeList.Nodes.TreeListNode item in (DevExpress.XtraTreeList.TreeListMultiSelection)nodes)
                    {

                        // The node's row is found by parsing the line id shown in colidlinea and
                        // looking up the item whose PresLineaId has that value. Find returns that
                        // item's index in the binding source.
                        int ipos = bindingSourceLineasPresupuestoVista.Find("PresLineaId", int.Parse(item.GetDisplayText(colidlinea)));

                        ErpVistaPresupuestoLineas obusc = (ErpVistaPresupuestoLineas)bindingSourceLineasPresupuestoVista[ipos];
                        obusc.Seleccionado = true;
                    }

                    // Refresh repaints the tree so the display reflects the new flags.
                    treeList1.Refresh();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sets the Seleccionado flag of the node's bound line according to whether nodos_selec
        /// contains the node, then calls itself for each node that follows it.
        /// </summary>
        private void comprueba_hijos_seleccionados(DevExpress.XtraTreeList.Nodes.TreeListNode node, ref DevExpress.XtraTreeList.TreeListMultiSelection nodos_selec)
        {
            MessageBox.Show(node.GetDisplayText(colPreslineaProdDescripcion));
            if (nodos_selec.IndexOf(node) != -1)
            {
                int ipos = bindingSourceLineasPresupuestoVista.Find("PresLineaId", int.Parse(node.GetDisplayText(colidlinea)));

                ErpVistaPresupuestoLineas obusc = (ErpVistaPresupuestoLineas)bindingSourceLineasPresupuestoVista[ipos];
                obusc.Seleccionado = true;
            }
            else
            {
                int ipos = bindingSourceLineasPresupuestoVista.Find("PresLineaId", int.Parse(node.GetDisplayText(colidlinea)));
                ErpVistaPresupuestoLineas obusc = (ErpVistaPresupuestoLineas)bindingSourceLineasPresupuestoVista[ipos];
                obusc.Seleccionado = false;

            }
            DevExpress.XtraTreeList.Nodes.TreeListNode node2 = node.NextNode;
            MessageBox.Show(node2.GetDisplayText(colPreslineaProdDescripcion));
            while (node2 != null)
            {
                comprueba_hijos_seleccionados(node2, ref nodos_selec);
                node2 = node2.NextNode;
            }
        }

        private void editgarantia_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // An empty warranty becomes "0" so that later price calculation gets a number.
            if (editgarantia.Text.Trim() == "") editgarantia.Text = "0";
        }

        private void editgarantia_Validated(object sender, System.EventArgs e)
        {
            // Prices are recomputed after a warranty change, but not for a new budget or when the
            // warranty editor is read-only.
            if (!bNuevo && !editgarantia.Properties.ReadOnly)
            {
                this.EstablecePrecios(this.presupuestoDS.ERP_PRESUPUESTO[0]);
            }
        }

        /// <summary>
        /// Opens the document linked to this budget. When the combo is tagged "ALB" it opens the
        /// selected delivery note; otherwise it opens the customer order identified by salba,
        /// numalba and ejeralba.
        /// </summary>
        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            PresupuestoDS.ERP_PRESUPUESTORow dr = this.presupuestoDS.ERP_PRESUPUESTO[0];
            int idpresup = dr.presupuesto_Id;

            if (comboBoxAlbaranes.Tag == "ALB")
            {
                int ialbaran = (int)comboBoxAlbaranes.SelectedValue;
                // The delivery note equal to albaranprohibido is not opened; the user is told to
                // close the budget to get back to it.
                if (ialbaran != albaranprohibido)
                {
                    galriVik.AlbaranCliente.frmDatosAlbaran fAlb = new galriVik.AlbaranCliente.frmDatosAlbaran(ialbaran);
                    fAlb.ShowDialog();
                    fAlb.Dispose();

                    // Once the delivery note dialog closes, the budget is reloaded so the form
                    // shows the stored state.
                    carga_bussines(idpresup);
                    evalua_pedido_y_albaran();
                    this.cargar_lineas_en_tree(-1);
                    PresupuestoCN.CargarLineasPresupuesto(presupuestoDS, idpresup);
                    eRP_PRESUPUESTOBindingSource.ResetBindings(false);
                    //Estado Presup
                    ErpEstadoPresupuesto estado = new ErpEstadoPresupuesto();
                    estado.Query.Where(estado.Query.EstadoPresId.Equal(int.Parse(tCodEstadoPresup.Text)));
                    if (estado.Query.Load())
                    {
                        // If the budget state is not accepted, the order, work, delivery note and
                        // certification buttons are disabled. Line editing is enabled again only
                        // when the budget is also not new, not cancelled and not finalised.
                        if (!estado.EstadoPresAceptado.GetValueOrDefault())
                        {
                            BtnGeneraPedido.Enabled = false;
                            BtnGeneraObra.Enabled = false;
                            bAlbaran.Enabled = false;
                            btncertificaciones.Enabled = false;
                            if (!bNuevo && !estado.EstadoPresCancelado.GetValueOrDefault() && !estado.EstadoPresFinalizado.GetValueOrDefault())
                            {

                                bindingNavigatorDeleteItem.Enabled = true;
                                bindingNavigatorAddNewItem.Enabled = true;
                                this.BtnImportapaquete.Enabled = true;
                                this.Btnmecanizado.Enabled = true;
                                tsModLinea.Enabled = true;
                                btnmodifampli.Enabled = true;
                            }
                        }
                    }


                }
                else
                {
                    MessageBox.Show("Cierre Presupuesto para regresar a albarán");
                }
            }
            else
            {
                // A result of -1 means no matching order exists, and the handler does nothing.
                int idped = PedClienteCN.devuelve_id_Pedido_Cliente(salba, numalba, ejeralba);
                if (idped != -1)
                {
                    // When nodesdeped is false, the order is not opened and a message says the
                    // document is already open. The order form gets nodesdepre = false.
                    if (this.nodesdeped)
                    {
                        PedClienteDS pedDS = new PedClienteDS();
                        PedClienteCN.CargarPedido(pedDS, idped, false);
                        galriVik.PedCliente.frmDatosPedido f = new galriVik.PedCliente.frmDatosPedido(pedDS.ERP_PEDIDO_CLIENTE[0]);
                        f.nodesdepre = false;
                        f.ShowDialog();
                        f.Dispose();
                        f = null;
                    }
                    else MessageBox.Show("Ya tienes el documento abierto, cierre el presupuesto para regresar a el");
                }
            }
        }

        /// <summary>
        /// Opens the certification dialog. This is refused for rental budgets and for proforma
        /// series, and everything must first save through guarda_todo.
        /// </summary>
        private void btncertificaciones_Click(object sender, EventArgs e)
        {
            if (this.es_alquiler)
            {
                mbox.msgbox("Imposible generar certificaciones, De un Presupuesto de alquiler", false);
            }
            else
            {
                if (!guarda_todo()) return;
                PresupuestoDS.ERP_PRESUPUESTORow dr;

                ErpPresupuesto oPresu = new ErpPresupuesto();
                dr = this.presupuestoDS.ERP_PRESUPUESTO[0];

                bool esproforma = false;
                ErpSeries oSerie = new ErpSeries();
                oSerie.Query.Where(oSerie.Query.SerieCodigo.Equal(dr.presupuesto_Serie));
                if (oSerie.Query.Load())
                {
                    esproforma = oSerie.SerieProforma.GetValueOrDefault();
                }

                if (esproforma)
                {
                    MessageBox.Show("Imposible generar Certificaciones, De una Factura Proforma");

                }
                else
                {
                    int idpresu;
                    idpresu = dr.presupuesto_Id;
                    // The budget is reloaded from storage so the comparison below uses the totals
                    // just saved, not the dataset's values.
                    oPresu.LoadByPrimaryKey(idpresu);



                    // The dialog opens only while the taxable base differs from the total
                    // executed. For example, a base of 1000 with 600 executed opens it, while 1000
                    // with 1000 executed shows "totalmente Certificado".
                    if (oPresu.PresupuestoBaseImp.GetValueOrDefault() != oPresu.PresupuestoTotalEjecutado.GetValueOrDefault())
                    {
                        FrmCertificaciones fCer = new FrmCertificaciones(idpresu);
                        fCer.ShowDialog();
                        fCer.Dispose();

                        // Once the dialog closes, the same reload sequence as for a delivery note
                        // runs.
                        carga_bussines(idpresu);
                        evalua_pedido_y_albaran();

                        this.cargar_lineas_en_tree(-1);
                        PresupuestoCN.CargarLineasPresupuesto(presupuestoDS, idpresu);
                        eRP_PRESUPUESTOBindingSource.ResetBindings(false);
                    }
                    else MessageBox.Show("El presupuesto está totalmente Certificado");
                }
            }
        }

        private void btnHistorial_Click(object sender, EventArgs e)
        {
            if (this.es_alquiler)
            {
                mbox.msgbox("Imposible ver certificaciones , De un Presupuesto de alquiler", false);
            }
            else
            {

                PresupuestoDS.ERP_PRESUPUESTORow dr;

                ErpPresupuesto oPresu = new ErpPresupuesto();
                dr = this.presupuestoDS.ERP_PRESUPUESTO[0];
                int idpresu = dr.presupuesto_Id;
                // The history opens only when the stored budget has its PresupuestoCertificacion
                // flag set. It is called with -1 as the second argument.
                if (oPresu.LoadByPrimaryKey(idpresu))
                {
                    if (oPresu.PresupuestoCertificacion.GetValueOrDefault())
                    {
                        FrmHistorialCertificaciones fCer = new FrmHistorialCertificaciones(idpresu, -1);
                        fCer.ShowDialog();
                        fCer.Dispose();
                    }
                    else MessageBox.Show("El Presuesto No Tiene Certificaciones");
                }
            }
        }

        /// <summary>
        /// Applies a percentage to line prices, except in read-only mode or for rental budgets.
        /// Cancelling the input box (null) exits; text that Convert.ToDecimal cannot read in the
        /// current culture shows an error and exits.
        /// </summary>
        private void multiplicadorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (soloLectura) return;
            if (this.es_alquiler)
            {
                mbox.msgbox("No Implementado serie alquiler", false);
            }
            else
            {
                decimal p = 0;
                string cod_porcentajes = galriVik.Genericas.InputBox.showInputBox("Asignar Porcentaje", "Introduzca el Porcentaje a Asignar");
                if (cod_porcentajes != null)
                {
                    try
                    {
                        p = System.Convert.ToDecimal(cod_porcentajes);
                    }
                    catch
                    {
                        MessageBox.Show("El importe introducido es incorrecto");
                        return;
                    }
                }
                else return;
                HiloNuevoCN hilo = new HiloNuevoCN();
                hilo.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Recalculando Precios, Espere."));
                try
                {
                    // EndEdit commits any pending line edit into its row before the loop reads the
                    // rows.
                    eRP_PRESUPUESTO_LINEASBindingSource.EndEdit();
                    foreach (PresupuestoDS.ERP_PRESUPUESTO_LINEASRow item in this.presupuestoDS.ERP_PRESUPUESTO_LINEAS)
                    {
                        // Chapter lines are skipped. Only lines whose Caracteristica2 is null or
                        // "1" are recalculated, with false as the third argument to
                        // RecalculaLineaMultiplicador.
                        if (item.PresLinea_CodArticulo != TiendaComun.EmpresaData.CODIGOCAPITULO &&
                          (item.IsPresLinea_Caracteristica2Null() || item.PresLinea_Caracteristica2 == "1"))
                            this.RecalculaLineaMultiplicador(item, p, false);
                    }
                    // Order after the loop: header totals from the lines, persist the dataset,
                    // save the business object, update the average profit, recompute every chapter
                    // (-1), then clear the change flag and mark the work for recalculation.
                    this.EstablecePrecios(this.presupuestoDS.ERP_PRESUPUESTO[0]);
                    PresupuestoCN.ActualizarDatos(presupuestoDS, edicion_en_rejilla);
                    Guarda_Bussines(this.presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);
                    EstableceBeneficioMedio(this.presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);
                    RecalculaCapitulos(-1);
                    _bCambioPresupuesto = false;
                    recalcula_obra = true;
                    hilo.FinalizarHilo(5000);
                }
                catch (Exception ex)
                {
                    // On error the progress window is closed before the message, so the message
                    // box is not left behind it.
                    hilo.FinalizarHilo(5000);
                    MessageBox.Show("Error inexperado: " + ex.Message);
                }
            }
        }

        private void recalcularTarifaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (soloLectura) return;
            // Recalculates the rate by running the rate code's Validated handler again.
            tCodTarifa_Validated(sender, new EventArgs());
        }

        /// <summary>
        /// Same flow as the general multiplier, but with true as the third argument to
        /// RecalculaLineaMultiplicador. The line filter and the save sequence are identical.
        /// </summary>
        private void multiplicadorManoObraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (soloLectura) return;
            if (this.es_alquiler)
            {
                mbox.msgbox("No Implementado serie alquiler", false);
            }
            else
            {
                decimal p = 0;
                string cod_porcentajes = galriVik.Genericas.InputBox.showInputBox("Asignar Porcentaje", "Introduzca el Porcentaje a Asignar");
                if (cod_porcentajes != null)
                {
                    try
                    {
                        p = System.Convert.ToDecimal(cod_porcentajes);
                    }
                    catch
                    {
                        MessageBox.Show("El importe introducido es incorrecto");
                        return;
                    }
                }
                else return;
                HiloNuevoCN hilo = new HiloNuevoCN();
                hilo.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Recalculando Precios, Espere."));
                try
                {
                    eRP_PRESUPUESTO_LINEASBindingSource.EndEdit();
                    foreach (PresupuestoDS.ERP_PRESUPUESTO_LINEASRow item in this.presupuestoDS.ERP_PRESUPUESTO_LINEAS)
                    {
                        if (item.PresLinea_CodArticulo != TiendaComun.EmpresaData.CODIGOCAPITULO &&
                           (item.IsPresLinea_Caracteristica2Null() || item.PresLinea_Caracteristica2 == "1"))
                            this.RecalculaLineaMultiplicador(item, p, true);
                    }
                    this.EstablecePrecios(this.presupuestoDS.ERP_PRESUPUESTO[0]);
                    PresupuestoCN.ActualizarDatos(presupuestoDS, edicion_en_rejilla);
                    Guarda_Bussines(this.presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);
                    EstableceBeneficioMedio(this.presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);
                    RecalculaCapitulos(-1);
                    _bCambioPresupuesto = false;
                    recalcula_obra = true;
                    hilo.FinalizarHilo(5000);
                }
                catch (Exception ex)
                {
                    hilo.FinalizarHilo(5000);
                    MessageBox.Show("Error inexperado: " + ex.Message);
                }
            }
        }


    }


}
