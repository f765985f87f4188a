/*
 * Handles part of an editing form for a customer delivery note: return credentials, department and
 * carrier lookups, work site assignment, the tree of note lines and the guarantee percentage. Most
 * handlers copy values from a selection dialog or a database entity into the form's editors. Line
 * edits go through the tree list and bindingSourceVistaAlbaranLineas, whose current item drives
 * which buttons, links and serial-number lists are shown. Shared form state links the handlers:
 * soloLectura blocks edits, id_departamento and obra_multi hold the chosen department and work
 * site (-1 when none), and validando silences the truck combo while it is being refilled. Price
 * recalculation through EstablecePrecios runs only for notes that already exist (bNuevo false).
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;
using Microsoft.Win32;
using C1.Win.C1FlexGrid;
using TiendaDatos;
using BusinessObjects;
using TiendaComun;
using TiendaNegocio;
using TiendaNegocioAlmacen;
using galriVik.Alquiler;
using galriVik.Genericas;
using galriVik.Productos;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Ionic.Zip;
using galriVik.Presupuestos;



namespace galriVik.AlbaranCliente
{
    public partial class frmDatosAlbaran : ControlFormulario.FormBase
    {

         /// <summary>
         /// Opens FrmCredenciales with the trimmed customer code and mode 2. On OK it fills the
         /// accredited distributor's code and trade name, but only when Acreditado is not -1. It
         /// then copies the dialog's date into the exit date and its time into the exit time
         /// editor.
         /// </summary>
         private void credenciales_devolucion()
        {
            FrmCredenciales frmverc = new FrmCredenciales(this.albaranCliente_CodClienteTextBox.Text.Trim(), 2);
            frmverc.ShowDialog();
            frmverc.Dispose();
            if (frmverc.DialogResult == DialogResult.OK)
            {
                if (frmverc.Acreditado != -1)
                {
                    ErpDistribuidores distr = new ErpDistribuidores();
                    distr.LoadByPrimaryKey(frmverc.Acreditado);
                    edtcodterdev.Text = distr.DistribuidorCodigo.ToString();
                    edtnomterdev.Text = distr.DistribuidorNombreComercial;
                    
                }
                dateEditFechaSalida.Text = frmverc.Fecha;
                string Hora = frmverc.Hora;
                try
                {
                    // Parsing date and time together turns the hour into the short time format; if
                    // parsing fails, the raw Hora from the dialog is kept unchanged.
                    Hora = DateTime.Parse(frmverc.Fecha + " " + frmverc.Hora).ToShortTimeString();
                }
                catch
                {
                }
                // Adds one leading zero to short values, e.g. "9:30" (4 chars) becomes "09:30", so
                // the time editor gets an HH:mm shape.
                if (Hora.Length < 5) Hora = "0" + Hora;
                timeEditSalida.Text = Hora;
            }
        }

         private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
         {
             // The link is acted on only while enabled, so the return credentials can't be changed
             // through it otherwise.
             if (linkLabel2.Enabled)
             {
                 credenciales_devolucion();
             }
         }

        private void comboBoxEstadoAlquiler_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        private void eRP_ALBARAN_CLIENTE_LINEASDataGridView_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
        }

        private void edtnombredep_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void edtdepar_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void lblFactura_Click(object sender, EventArgs e)
        {

        }

        private void label20_Click(object sender, EventArgs e)
        {

        }

        private void edtdepar_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The selector takes the flags (false, true); only the first selected id is used, and
            // nothing changes when the selection is empty.
            galriVik.Departamentos.FrmSeleccionaDepartamento frm = new Departamentos.FrmSeleccionaDepartamento(false, true);
            frm.ShowDialog();
            frm.Dispose();
            if (frm.seleccionado.Count > 0)
            {
                // The editors are filled before id_departamento is set, so the stored id always
                // matches a dialog choice even if the node lookup returns null.
                rellena_datos_departamento(frm.seleccionado[0]);
                id_departamento = frm.seleccionado[0];
            }
        }

        /// <summary>
        /// Resolves the department id through FrmAdmDepartamentos.devuelve_Nodo and shows its code
        /// and name; a null node leaves both editors as they were.
        /// </summary>
        private void rellena_datos_departamento(int iddep)
        {
            ErpDepartamentos NodoSeleccionado = galriVik.Departamentos.FrmAdmDepartamentos.devuelve_Nodo(iddep);
            if (NodoSeleccionado != null)
            {
                edtdepar.Text = NodoSeleccionado.Codigo;
                edtnombredep.Text = NodoSeleccionado.Nombre;                
            }
        }

        /// <summary>
        /// A non-empty code must be a business unit: an invalid one clears both editors, resets
        /// id_departamento to -1 and returns focus. A valid code fills the name and the id looked
        /// up by code. An empty code also resets the id to -1, meaning no department.
        /// </summary>
        private void edtdepar_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {            
            if (edtdepar.Text.Trim() != "")
            {
                if (!TiendaNegocio.Departamentos.es_unidad_negocio(edtdepar.Text.Trim()))
                    {
                        MessageBox.Show("El Departamento Introducido no es una unidad de negocio válida");
                        edtdepar.Text = "";
                        edtnombredep.Text = "";
                        id_departamento = -1;
                    edtdepar.Focus();
                }
                else
                {
                    edtnombredep.Text = TiendaNegocio.Departamentos.devuelveNombre(edtdepar.Text.Trim());
                    id_departamento = TiendaNegocio.Departamentos.devuelve_id_por_codigo(edtdepar.Text.Trim());
                }
            }
            else
            {
                edtnombredep.Text = "";
                id_departamento = -1;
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

        private void ctrlAAñadirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Adding needs an editable note that already has a database id, because the next
            // chapter order is looked up by the note's id.
            if (soloLectura) return;
            if (albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id != 0)
            {
                if (bindingSourceVistaAlbaranLineas.Current != null||bindingSourceVistaAlbaranLineas.Count>0)
                    {
                        ErpVistaAlbaranClienteLineas nodo = (ErpVistaAlbaranClienteLineas)bindingSourceVistaAlbaranLineas.Current;
                        // When the current line is a chapter (its article code equals
                        // EmpresaData.CODIGOCAPITULO), the new line goes inside that chapter. Any
                        // other line is the anchor for a new line placed under the same parent.
                        if (nodo.AlbCliLineaCodArticulo == EmpresaData.CODIGOCAPITULO)
                        {
                            // Obtener_Siguiente_Orden(1, parentId, noteId) supplies the order
                            // number the new line gets within its parent.
                            agregar_nueva_linea(nodo.AlbCliLineaId.GetValueOrDefault(), CapitulosCN.Obtener_Siguiente_Orden(1, nodo.AlbCliLineaId.GetValueOrDefault(), albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id));
                        }
                        else
                            agregar_nueva_linea(nodo.AlbcliLineaIdPadre.GetValueOrDefault(), CapitulosCN.Obtener_Siguiente_Orden(1, nodo.AlbcliLineaIdPadre.GetValueOrDefault(), albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id));
                }
                else
                    agregar_nueva_linea(0, 1);
                
            }
        }

        /// <summary>
        /// Unlike the add command, this always uses the current line's parent, even when the
        /// current line is itself a chapter, and takes the next free order there.
        /// </summary>
        private void ctrlIInsertarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (soloLectura) return;
            if (albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id != 0)
            {
                if (bindingSourceVistaAlbaranLineas.Current != null || bindingSourceVistaAlbaranLineas.Count > 0)
                {
                    ErpVistaAlbaranClienteLineas nodo = (ErpVistaAlbaranClienteLineas)bindingSourceVistaAlbaranLineas.Current;
                    agregar_nueva_linea(nodo.AlbcliLineaIdPadre.GetValueOrDefault(), CapitulosCN.Obtener_Siguiente_Orden(1, nodo.AlbcliLineaIdPadre.GetValueOrDefault(), albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id));
                }
                else
                    agregar_nueva_linea(0, 1);
            }
        }

        /// <summary>
        /// Passes the current line's own AlbcliLineaOrdenCapitulo as the order instead of asking
        /// CapitulosCN for the next free one, so the new line gets the same order value as the
        /// current line under the same parent.
        /// </summary>
        private void ctrlSSiguienteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (soloLectura) return;
            if (albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id != 0)
            {
                if (bindingSourceVistaAlbaranLineas.Current != null || bindingSourceVistaAlbaranLineas.Count > 0)
                {
                    ErpVistaAlbaranClienteLineas nodo = (ErpVistaAlbaranClienteLineas)bindingSourceVistaAlbaranLineas.Current;
                    agregar_nueva_linea(nodo.AlbcliLineaIdPadre.GetValueOrDefault(), nodo.AlbcliLineaOrdenCapitulo.GetValueOrDefault());
                }
                else
                    agregar_nueva_linea(0, 1);
            }
        }

        private void guardarVistaToolStripMenuItem_Click_1(object sender, EventArgs e)
        {

            // The configuration list and its click handler are passed along so the saved layout
            // can be attached to the list of stored views.
            Genericas.Funciones_Estandar.guardaRegilla(this, treeList1, listaConfiguraciones, listaConfiguraciones_Click_1);

        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
             treeList1.ColumnsCustomization();
        }

        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
            // A progress window runs on its own thread while the default layout is restored.
            HiloNuevoCN hilo = new HiloNuevoCN();
            hilo.HiloDeCarga(() => new frmBarraProgreso("Restaurando vista por defecto."));
            try
            {
                // str holds the default tree layout; rewinding it to the start after reading lets
                // later restores read it again.
                this.treeList1.RestoreLayoutFromStream(str);
                str.Seek(0, SeekOrigin.Begin);
                // FinalizarHilo(5000) is called on both the success and failure paths, so the
                // progress window is closed even when restoring fails.
                hilo.FinalizarHilo(5000);
            }
            catch
            {
                try
                {
                    // The rewind is retried on failure, and an error from the rewind itself is
                    // ignored.
                    str.Seek(0, SeekOrigin.Begin);
                }
                catch
                { }
                hilo.FinalizarHilo(5000);

            }

        }

        private void bExcel_Click(object sender, EventArgs e)
        {
            // Exports the tree list as it is shown, with the flags true, "", true, false passed to
            // the shared Excel export helper.
            galriVik.Genericas.Funciones_Estandar.ExportaExcel(treeList1, true, "", true, false);
        }

        /// <summary>
        /// Keeps each line's Seleccionado flag in step with the tree selection: all flags are
        /// cleared first, then set again for each selected node. Any exception during this is
        /// swallowed.
        /// </summary>
        private void treeList1_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (treeList1.Nodes.Count>0)
                {
                    TreeListSelection ss = treeList1.Selection;
                    foreach (ErpVistaAlbaranClienteLineas k in bindingSourceVistaAlbaranLineas)
                    {
                        k.Seleccionado = false;
                    }    
                    //recorremos los nodos con seleccion
                            foreach (TreeListNode n in ss)
                            {
                                // Each node is matched to its binding item by the line id shown in
                                // colidlinea, parsed as an int.
                                int indice = bindingSourceVistaAlbaranLineas.Find("AlbCliLineaId", int.Parse(n.GetDisplayText(colidlinea)));
                                ErpVistaAlbaranClienteLineas vistaln = (ErpVistaAlbaranClienteLineas)bindingSourceVistaAlbaranLineas[indice];
                                vistaln.Seleccionado = true;                                

                            }
                            // Redraws the tree so it reflects the new flags.
                            treeList1.Refresh();
                }
            }
            catch
            { }
        }

        private void treeList1_DoubleClick(object sender, EventArgs e)
        {
            // Double click opens the line editor only when the form is editable.
            if(!soloLectura)
                tsModLinea_Click(sender, new EventArgs());
        }

        /// <summary>
        /// Refreshes the detail controls for the newly current line. It is skipped while eliminado
        /// is set, and any exception is swallowed.
        /// </summary>
        private void bindingSourceAlbaranLineas_CurrentChanged(object sender, EventArgs e)
        {
            try
            {
                if (bindingSourceVistaAlbaranLineas.Current != null && !eliminado)
                {
                    
                    ErpVistaAlbaranClienteLineas nodo = (ErpVistaAlbaranClienteLineas)bindingSourceVistaAlbaranLineas.Current;
                    // The serial number list is cleared before the line is reloaded. If the line
                    // is not in the database the method returns with the list empty and the other
                    // controls left as they were.
                    labelnumserie.Items.Clear();
                    int i = nodo.AlbCliLineaId.GetValueOrDefault();
                   
                    ErpAlbaranClienteLineas albalin = new ErpAlbaranClienteLineas();
                    ErpServicios servicio = new ErpServicios();
                            
                        if (!albalin.LoadByPrimaryKey(i))
                        {
                            return;
                        }
                        // The breakdown link is shown only for articles that
                        // ProductoCN.Articulo_Desglose reports as having a breakdown.
                        if (TiendaNegocio.ProductoCN.Articulo_Desglose(albalin.AlbCliLineaCodArticulo))
                        {
                            linkdesglose.Visible = true;
                        }
                        else
                            linkdesglose.Visible = false;
                        // In madera mode both work order buttons are hidden first, then shown
                        // again only when a matching record is found. Wood articles from an order
                        // line are matched to a work order through PedLineaTableroFk. Other
                        // articles are matched through a sub-order of type 0 on the order line,
                        // and then a work order on that sub-order.
                        if (madera)
                        {
                            btnordentrabajo.Visible = false;
                            btnpiezasregistradas.Visible = false;
                           if(albalin.AlbCliLineaPedidoLineaId.HasValue)
                          { 
                            if (TiendaNegocio.OrdenCN.articulo_madera(albalin.AlbCliLineaCodArticulo))
                            {
                                ErpOrdenTrabajo orden = new ErpOrdenTrabajo();
                                orden.Query.Where(orden.Query.PedLineaTableroFk==albalin.AlbCliLineaPedidoLineaId.GetValueOrDefault());
                                if (orden.Query.Load())
                                {
                                    btnordentrabajo.Visible = true;
                                }
                            }
                            else
                            {
                               ErpSubOrdenTrabajo SubOrden = new ErpSubOrdenTrabajo();
                               SubOrden.Query.Where(SubOrden.Query.LineaDocFk == albalin.AlbCliLineaPedidoLineaId.GetValueOrDefault() & SubOrden.Query.TipoDoc==0);
                               if (SubOrden.Query.Load())
                               {
                                  
                                   ErpOrdenTrabajo orden = new ErpOrdenTrabajo();
                                   orden.Query.Where(orden.Query.SubOrdenFk == SubOrden.IdSuborden.GetValueOrDefault());
                                   if (orden.Query.Load())
                                   {
                                       btnordentrabajo.Visible = true;
                                   }
                                    
                               }
                               else
                               {
                                   // When no type 0 sub-order exists, a type 1 sub-order keyed by
                                   // this note line's own id makes the registered pieces button
                                   // visible.
                                   ErpSubOrdenTrabajo SubOrden_B = new ErpSubOrdenTrabajo();
                                   SubOrden_B.Query.Where(SubOrden_B.Query.LineaDocFk == albalin.AlbCliLineaId.GetValueOrDefault() & SubOrden_B.Query.TipoDoc==1);
                                   if (SubOrden_B.Query.Load())
                                   {
                                       btnpiezasregistradas.Visible = true;
                                   }
                               }
                                
                            }
                        }
                        else
                        {
                            // Outside madera mode only the registered pieces check runs. The
                            // buttons are made visible here but never hidden.
                            ErpSubOrdenTrabajo SubOrden_B = new ErpSubOrdenTrabajo();
                            SubOrden_B.Query.Where(SubOrden_B.Query.LineaDocFk == albalin.AlbCliLineaId.GetValueOrDefault() & SubOrden_B.Query.TipoDoc == 1);
                            if (SubOrden_B.Query.Load())
                            {
                                btnpiezasregistradas.Visible = true;
                            }
                        }

                    }
                        // For lines tracked by serial number, the line's stored serials are
                        // listed. If none are stored, the first service expiry's service supplies
                        // its serial number, or its description when the serial is blank. The
                        // labels are shown even if nothing was added.
                        if (albalin.AlbCliLineaProdNumSerie.GetValueOrDefault())
                        {
                            if (albalin.ErpAlbCliLineaSeriesCollectionByLineaSerieLineaFk.Count > 0)
                            {
                                foreach (ErpAlbCliLineaSeries series in albalin.ErpAlbCliLineaSeriesCollectionByLineaSerieLineaFk)
                                {
                                    labelnumserie.Items.Add(series.LineaSerieNumSerie);
                                }
                            }
                            else
                            {
                                if (albalin.ErpVencimientosServiciosCollectionByLineaAlb.Count > 0)
                                {
                                    ErpVencimientosServicios vencimiento = (ErpVencimientosServicios)albalin.ErpVencimientosServiciosCollectionByLineaAlb[0];
                                    if (servicio.LoadByPrimaryKey(vencimiento.ServicioCltFk.Value))
                                    {
                                        if (servicio.NumSerie != null && servicio.NumSerie.Trim() != "")
                                            labelnumserie.Items.Add(servicio.NumSerie);
                                        else
                                            labelnumserie.Items.Add(servicio.Descripcion);
                                    }
                                }
                            }
                            labelnumserie.Visible = true;
                            labeldesserie.Visible = true;
                        }
                        else if (albalin.ErpVencimientosServiciosCollectionByLineaAlb.Count > 0)
                        {
                            ErpVencimientosServicios vencimiento = (ErpVencimientosServicios)albalin.ErpVencimientosServiciosCollectionByLineaAlb[0];
                            if (servicio.LoadByPrimaryKey(vencimiento.ServicioCltFk.Value))
                            {
                                labelnumserie.Visible = true;
                                labeldesserie.Visible = true;
                                if (servicio.NumSerie != null && servicio.NumSerie.Trim() != "")
                                    labelnumserie.Items.Add(servicio.NumSerie);
                                else if (servicio.Descripcion.Trim() != "")
                                    labelnumserie.Items.Add(servicio.Descripcion);
                                else
                                {
                                    labelnumserie.Visible = false;
                                    labeldesserie.Visible = false;
                                }
                            }
                        }
                        else
                        {
                            labelnumserie.Visible = false;
                            labeldesserie.Visible = false;
                        }
                    }
                
            }
            catch
            { }
        }

        private void treeList1_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter opens the line editor in editable mode and marks the key as handled.
            if (e.KeyCode == Keys.Return&&!soloLectura )
            {
                e.Handled = true;
                tsModLinea_Click(sender, new EventArgs());
            }
        }

        private void gradientPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void btnHistorial_Click(object sender, EventArgs e)
        {
            // Reads the header row behind the current binding item and reloads that note from the
            // database by its id.
            AlbaranClienteDS.ERP_ALBARAN_CLIENTERow fila=(AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((System.Data.DataRowView)eRP_ALBARAN_CLIENTEBindingSource.Current).Row;
            ErpAlbaranCliente erpalb = new ErpAlbaranCliente();
            erpalb.LoadByPrimaryKey(fila.albaranCliente_Id);
            if (erpalb.AlbaranclienteCertificacion.GetValueOrDefault())
            {
               ErpPresupuesto temppre = new ErpPresupuesto();
                // Finds the source budget by series, number and financial year. When the note's
                // stored year is blank, the year condition becomes PresupuestoEjercicio == true
                // instead of an exact match.
                temppre.Query.Where(temppre.Query.PresupuestoSerie == erpalb.AlbaranClienteSeriePresup & temppre.Query.PresupuestoNum == erpalb.AlbaranClienteNumPresup.GetValueOrDefault()
                    & (erpalb.AlbaranClienteEjercicioPresup.Trim()==""?temppre.Query.PresupuestoEjercicio==true:temppre.Query.PresupuestoEjercicio == erpalb.AlbaranClienteEjercicioPresup));
                temppre.Query.Load();

                // If no budget was loaded, GetValueOrDefault passes 0 as the budget id.
                FrmHistorialCertificaciones frm = new FrmHistorialCertificaciones(temppre.PresupuestoId.GetValueOrDefault(), fila.albaranCliente_Id);
                frm.ShowDialog();
                frm.Dispose();
            }
            else
                MessageBox.Show("El albarán no es una certificación");
        }

        private void linkdesglose_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Gathers the component movements, serials and lots of the current line's breakdown,
            // then opens the breakdown dialog in view-only mode.
            ErpVistaAlbaranClienteLineas nodo = (ErpVistaAlbaranClienteLineas)bindingSourceVistaAlbaranLineas.Current;
            Dictionary<int, List<string>> componentes = new Dictionary<int, List<string>>();
            ErpMovimientosComponentesCollection movimientos = new ErpMovimientosComponentesCollection();
            Dictionary<int, List<Lotes>> ListaLotes = new Dictionary<int, List<Lotes>>();
            movimientos = ProductoCN.devuelve_movimientos_desglose(nodo.AlbCliLineaId.GetValueOrDefault());
            componentes = ProductoCN.devuelve_series_desglose(nodo.AlbCliLineaId.GetValueOrDefault());
            ListaLotes = ProductoCN.devuelve_lotes_desglose(nodo.AlbCliLineaId.GetValueOrDefault());
            Dictionary<int, Dictionary<string, bool>> ListaSeries = new Dictionary<int, Dictionary<string, bool>>();
            // Only components that have serials get an entry. All serials of one component share
            // one flag: false when the movement quantity is above 0, true when it is 0 or below.
            foreach (ErpMovimientosComponentes comp in movimientos)
            {
                if (componentes.ContainsKey(comp.MovimientosComponentesIdHijo.GetValueOrDefault()))
                {
                    var tmp_series = new Dictionary<string, bool>();
                    foreach (string tmp in componentes[comp.MovimientosComponentesIdHijo.GetValueOrDefault()])
                    {
                        if (comp.MovimientosComponentesCantidad.GetValueOrDefault() > 0)
                        {
                            tmp_series.Add(tmp, false);
                        }
                        else
                            tmp_series.Add(tmp, true);
                    }
                    ListaSeries.Add(comp.MovimientosComponentesIdHijo.GetValueOrDefault(),tmp_series);
                }
            }
            // Passed to the dialog as the paid flag, always false here.
            bool pagado = false;
            // The typed dataset row for the same line id is what the dialog receives as the line.
            AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow vista = albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.FindByAlbCliLinea_Id(nodo.AlbCliLineaId.GetValueOrDefault());
            galriVik.Productos.FrmRepartoDesgloseComponentes frm = new galriVik.Productos.FrmRepartoDesgloseComponentes(vista,movimientos, ListaSeries,ListaLotes,pagado);
            frm.solo_ver = true;///no se pueden modificar los numeros de serie en albaranes varios
            frm.ShowDialog();
            frm.Dispose();
        }

        private void edttrans_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A non-empty carrier code is parsed as an int and looked up by Codigo. A known
            // carrier fills its name and reloads the truck combo. An unknown code shows a message
            // and clears the code, the name and all three vehicle combos; an empty code clears the
            // same fields.
            if (edttrans.Text.Trim() != "")
            {
                ErpTransportistas transportista = new ErpTransportistas();
                transportista.Query.Where(transportista.Query.Codigo == int.Parse(edttrans.Text.Trim()));
                if (transportista.Query.Load())
                {
                    edtnombretrans.Text = transportista.Nombre;
                    // validando stays true while the combos are refilled, so
                    // comboBoxcamion_SelectedIndexChanged does not apply truck defaults during the
                    // reload.
                    validando = true;
                    Inicializar_Combo_camiones(transportista.IdTrans.GetValueOrDefault());
                    validando = false;
                }
                else
                {
                    mbox.msgbox("Transportista incorrecto.", true);
                    edttrans.Text = "";
                    edtnombretrans.Text = "";
                    // DataSource is detached before Items.Clear, because a data-bound ComboBox
                    // does not allow its Items to be changed.
                    comboBoxcamion.DataSource = null;
                    comboBoxcamion.Items.Clear();
                    comboBoxconductor.DataSource = null;
                    comboBoxconductor.Items.Clear();
                    comboBoxremolque.DataSource = null;
                    comboBoxremolque.Items.Clear();
                }
            }
            else
            {
                edttrans.Text = "";
                edtnombretrans.Text = "";
                comboBoxcamion.DataSource = null;
                comboBoxcamion.Items.Clear();
                comboBoxconductor.DataSource = null;
                comboBoxconductor.Items.Clear();
                comboBoxremolque.DataSource = null;
                comboBoxremolque.Items.Clear();
            }
        }

        /// <summary>
        /// When a truck is picked by the user, its default driver and trailer are selected, but
        /// only for defaults that have a value. Errors such as a null SelectedValue are ignored.
        /// </summary>
        private void comboBoxcamion_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!validando)
            {
                try
                {
                    ErpTransCamiones cam = new ErpTransCamiones();
                    cam.LoadByPrimaryKey((int)comboBoxcamion.SelectedValue);
                    if (cam.Query.Load())
                    {
                        try
                        {
                            if(cam.Conductordef.HasValue)
                              comboBoxconductor.SelectedValue = cam.Conductordef.GetValueOrDefault();
                            if(cam.Remolquedef.HasValue)
                              comboBoxremolque.SelectedValue = cam.Remolquedef.GetValueOrDefault();
                        }
                        catch
                        { }

                    }
                }


                catch
                {
                }
            }
        }

        private void linkLabelobra_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Works as a toggle: with a work site assigned (code not empty and not "0") it clears
            // every work site field, sets obra_multi to -1 and changes the link text back to
            // "Asignar Obra".
            if (tNumObra.Text.Trim() != "" && tNumObra.Text.Trim() != "0")
            {
                    tNumObra.Text = "0";
                    edtnumobra.Text = "0";
                    tDescObra.Text = "Sin Obra";
                    tEjercicioObra.Text = "";
                    linkLabelobra.Text = "Asignar Obra";                
                    editnumobramulti.Text = "";
                    edtnombreobr.Text = "";
                    obra_multi = -1;
            }
            else
            {
            galriVik.FacturasProv.frmSeleccionaObra frm = new galriVik.FacturasProv.frmSeleccionaObra();
            frm.ShowDialog();
            frm.Dispose();
            // The selector returns -1 when nothing was chosen, and then nothing changes.
            if (frm.seleccionado != -1)
            {

                int idobra = frm.seleccionado;
                ErpObras obra = new ErpObras();
                obra.LoadByPrimaryKey(idobra);
                obra_multi = idobra;
                tNumObra.Text = System.Convert.ToString(obra.ObraCodigo.Value);
                edtnumobra.Text = System.Convert.ToString(obra.ObraNumero.Value);
                tDescObra.Text = obra.ObraNombre;
                tEjercicioObra.Text = obra.ObraEjercicio;
                linkLabelobra.Text = "Cancelar";
                // The combined field shows the work site's customer code and number, e.g. "430 /
                // 12".
                editnumobramulti.Text = obra.ObraCodCliente + " / " + obra.ObraNumero.ToString();
                edtnombreobr.Text = obra.ObraNombre;
                // The guarantee is shown with two decimals, and a missing percentage is shown as
                // 0.00.
                editgarantia.Text = obra.ObraPorcGarantia.GetValueOrDefault().ToString("n2");
                // Prices are recalculated only for an existing note, since a new one has no stored
                // header to price yet.
                if (!bNuevo)
                {
                    EstablecePrecios(albaranClienteDS.ERP_ALBARAN_CLIENTE[0]);
                }
            }
            }
            // Focus moves to the department editor whichever branch ran.
            edtdepar.Focus();
        }

        private void pObramulti_Paint(object sender, PaintEventArgs e)
        {

        }

        private void editgarantia_Validated(object sender, EventArgs e)
        {

            // Runs only for an existing note whose guarantee editor is editable. The stored note
            // is reloaded before prices are recalculated.
            if (!bNuevo && !editgarantia.Properties.ReadOnly)
            {
                ErpAlbaranCliente edx = new ErpAlbaranCliente();
                if (edx.LoadByPrimaryKey(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id))
                {

                    // A note already marked as invoiced (status 1) is not recalculated.
                    if (edx.AlbaranClienteStatusFacturado.GetValueOrDefault() == 1)
                    {
                        MessageBox.Show("El Albarán ya fue Facturado, imposible generar la operación. Cierre la pantalla para refrescar el documento");
                        return;
                    }
                    // The amount collected so far is the rounded total minus the pending amount.
                    // E.g. total 120.456 rounds to 120.46, minus 20.46 pending gives 100.00. If
                    // cobrado, the form's earlier figure, differs, another user posted a payment
                    // and the recalculation stops.
                    decimal total = (Math.Round(edx.AlbaranClienteTotalCobrar.GetValueOrDefault(), 2) - edx.AlbaranClientePendiente.GetValueOrDefault());
                    if (cobrado != total)
                    {
                        mbox.msgbox("Se registro un apunte de cobro por otro usuario. Cierre la pantalla para refrescar el documento", false);
                        return;
                    }
                }
                // If the note could not be reloaded, both checks are skipped and prices are still
                // recalculated.
                EstablecePrecios(albaranClienteDS.ERP_ALBARAN_CLIENTE[0]);
            }

        }
    }
}
