/*
 * Lists work orders in a DevExpress grid and lets the user open an order in its edit form, export
 * the grid, manage saved grid layouts and reset the state of a finished order. On Load, the form
 * saves the grid's starting layout into the shared stream `str`, fills the "Cargar vista" menu
 * with saved configurations, applies the default one and then calls `recarga`, which queries the
 * orders into `bindingSource1`, the grid's data source. Opening, editing and resetting all act on
 * `bindingSource1.Current`, the focused row, and then call `recarga` so the grid shows what is now
 * in the database. Layout actions either restore a saved configuration by its id or restore the
 * snapshot held in `str`.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using ControlFormulario;
using BusinessObjects;
using System.Windows.Forms;
using EntitySpaces.Interfaces;
using DevExpress.XtraGrid.Columns;
using TiendaComun;
using TiendaNegocio;
using DevExpress.XtraGrid;
using TiendaNegocioAlmacen;



namespace galriVik.Orden
{
    public partial class frmListaOrden : ControlFormulario.FormBase
    {

          /// <summary>
          /// Centres the given form on screen. The argument is cast to `Form`, so passing any other
          /// object throws `InvalidCastException`.
          /// </summary>
          private void posicionForm(object formu, bool centrado)
        {
            Form f = (Form)formu;
            f.StartPosition = FormStartPosition.CenterScreen;    
        }


        /// <summary>
        /// Holds the grid layout captured in `frmListaOrden_Load` before any saved configuration is
        /// applied. "Desactivar vista" restores it, so it must stay positioned at the start between
        /// uses.
        /// </summary>
        System.IO.Stream str = new System.IO.MemoryStream();

        private void bExcel_Click(System.Object sender, System.EventArgs e)
        {

            // Exports the whole grid control through the shared helper, using whatever columns,
            // grouping and filters the view currently has.
            FuncionesComponentes.ExportaExcel(ControlRejilla, false, "", true);
        }

        private void bImprimirRejilla_Click(object sender, EventArgs e)
        {
            // Print preview is offered only when the program is flagged as registered; otherwise a
            // message is shown instead.
            if (TiendaComun.KeyData.Programa_registrado == false)
            {
                MessageBox.Show("El programa se encuentra en modo de evaluación y la impresión está deshabilitada");
            }
            else
                ControlRejilla.ShowPrintPreview();
        }


        private void frmListaOrden_Load(System.Object sender, System.EventArgs e)
        {
            // The snapshot is taken before the configuration calls below run, so `str` keeps the
            // designer-defined layout that "Desactivar vista" later returns to.
            VistaRejilla.SaveLayoutToStream(str);
            // Rewinds the stream after writing so the first `RestoreLayoutFromStream` reads the
            // layout from its beginning.
            str.Seek(0, System.IO.SeekOrigin.Begin);
            // Builds one menu item per saved configuration under "Cargar vista", each wired to
            // `listaConfiguraciones_Click_1`. Loading the orders comes last, after the default
            // configuration has been applied.
            galriVik.Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, VistaRejilla, listaConfiguraciones, listaConfiguraciones_Click_1, "");
            galriVik.Genericas.Funciones_Estandar.cargarCondefecto(listaConfiguraciones, listaConfiguraciones_Click_1);
            recarga();
        }

        /// <summary>
        /// Re-runs the order query and rebinds the grid. `QueryReset` clears any earlier query
        /// state on the collection before `CustomCargarOrdenes` fills it again.
        /// </summary>
        private void recarga()
        {
            erpOrdenTrabajoCollection1.QueryReset();
            erpOrdenTrabajoCollection1.CustomCargarOrdenes();
            // When the query returns no rows, the data source is not replaced: the grid keeps
            // whatever it was bound to before, or nothing on the first load.
            if (erpOrdenTrabajoCollection1.Count > 0)
                bindingSource1.DataSource = erpOrdenTrabajoCollection1;

            // Passing false tells the binding source that only values changed, not the schema, so
            // the grid refreshes its rows but keeps its columns.
            bindingSource1.ResetBindings(false);
        }

        /// <summary>
        /// Applies the saved grid configuration whose id is stored as a string in the clicked
        /// item's `Tag`. A null Tag does nothing at all. An empty Tag clears every check mark but
        /// loads nothing.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, System.EventArgs e)
        {
            ToolStripMenuItem context = ((System.Windows.Forms.ToolStripMenuItem)(sender));
            if (context.Tag != null)
            {
                //quitar el check en otros elementos de menú
                foreach (ToolStripMenuItem item in listaConfiguraciones.DropDownItems)
                {
                    // Clears every check mark first so that, after a successful load, only the
                    // clicked configuration appears checked.
                    item.Checked = false;
                }


                if (context.Tag.ToString() != "")
                {
                    //cargar datos
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA adap = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    TiendaDatos.UsuarioDS dsusu = new TiendaDatos.UsuarioDS();
                    adap.FillByLogin(dsusu.ERP_USUARIO, EmpresaData.Usuario);

                    TiendaDatos.ConfiguracionRejillaDS dsConfiguracionRejilla = new TiendaDatos.ConfiguracionRejillaDS();
                    // `Int32.Parse` throws on a Tag that is not numeric. The configuration row is
                    // fetched by that id into the dataset.
                    ConfiguracionRejillaCN.ObtenerConfiguracion(dsConfiguracionRejilla, Int32.Parse(context.Tag.ToString()));

                    // Reads the stored layout bytes from the first returned row. If no row is
                    // found, `Rows[0]` throws.
                    System.IO.MemoryStream menu = new System.IO.MemoryStream((byte[])((System.Data.DataTable)dsConfiguracionRejilla.ERP_CONFIGURACION_REJILLA).Rows[0][dsConfiguracionRejilla.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    VistaRejilla.RestoreLayoutFromStream(menu);


                    ErpConfiguracionRejilla regconfgiguracion = new ErpConfiguracionRejilla();
                    // Loads the same configuration as an entity to get its stored row height. The
                    // height is applied only when the record exists and the value is not null;
                    // otherwise the current row height is kept.
                    if (regconfgiguracion.LoadByPrimaryKey(Int32.Parse(context.Tag.ToString())))
                    {
                        if (regconfgiguracion.ConfiguracionRejillaRow != null)
                            VistaRejilla.RowHeight = ((int)regconfgiguracion.ConfiguracionRejillaRow);
                    }
           


                    // Marked checked only after the layout has been applied, so a failed load
                    // leaves no item checked.
                    context.Checked = true;
                }
            }
        }


        private void bSelector_Click(System.Object sender, System.EventArgs e)
        {
            VistaRejilla.ShowCustomization();
        }

        private void bSalir_Click(System.Object sender, System.EventArgs e)
        {
            this.Close();
        }

        
        /// <summary>
        /// Opens the focused order for editing. The form used depends on `PedLineaTableroFk`: null
        /// opens `FrmNuevaOrden`, and any value opens `FrmNuevaOrdenTablero`. With multi-select on,
        /// only the current row is opened, not every selected row.
        /// </summary>
        private void VistaRejilla_DoubleClick(System.Object sender, System.EventArgs e)
        {
            if (VistaRejilla.SelectedRowsCount > 0)
            {
                if (VistaRejilla.SelectedRowsCount > 0)
                {
                    // `Current` is the focused item of the bound collection. The cast to
                    // `ErpOrdenTrabajo` depends on `recarga` having bound
                    // `erpOrdenTrabajoCollection1`.
                    ErpOrdenTrabajo _ord = (ErpOrdenTrabajo)this.bindingSource1.Current;

                    if(_ord.PedLineaTableroFk == null)
                    {
                        // The nullable `IdOrden` is cast to int, which throws if the id is null.
                        // The dialog is modal and disposed right after it closes.
                        Orden.FrmNuevaOrden _frm = new Orden.FrmNuevaOrden((int)_ord.IdOrden);
                        _frm.ShowDialog();
                        _frm.Dispose();
                    }
                    else
                    {
                        Orden.FrmNuevaOrdenTablero _frm = new Orden.FrmNuevaOrdenTablero((int)_ord.IdOrden);
                        _frm.ShowDialog();
                        _frm.Dispose();
                    }



               
                    // Reloads the list after the dialog closes so any changes made in the edit
                    // form appear in the grid.
                    recarga();
                }
            }

        }

        private void btnfactura_Click(object sender, EventArgs e)
        {



        }

        
        /// <summary>
        /// Maps two configurable keys from `KeyData` to toolbar actions: `ttarifa` opens the
        /// focused order and `trefrescar` reloads the list. Because the checks are separate, one
        /// key could trigger both if both settings held the same key.
        /// </summary>
        private void frmListaOrden_KeyUp(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == TiendaComun.KeyData.ttarifa)
            {
                bModificarDetalle_Click(sender,new EventArgs());
                e.Handled = true;
            }
            if (e.KeyCode == TiendaComun.KeyData.trefrescar)
            {
                bRefrescar_Click(sender, new EventArgs());
                e.Handled = true;
            }
        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Saves the current grid layout as a configuration through the shared helper, passing
            // the menu and click handler so the new entry can be listed under "Cargar vista".
            galriVik.Genericas.Funciones_Estandar.guardaRegilla(this, VistaRejilla, listaConfiguraciones, listaConfiguraciones_Click_1, "");
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VistaRejilla.ShowCustomization();
        }

        /// <summary>
        /// Returns the grid to the layout captured at Load while a progress window runs through
        /// `HiloNuevoCN`.
        /// </summary>
        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
  
            HiloNuevoCN hiloNuevo = new HiloNuevoCN();
            // The progress form is built by the lambda on the helper's thread.
            // `FinalizarHilo(5000)` is called on both the success path and the failure path, so
            // the progress window is always told to close.
            hiloNuevo.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto."));
            try
            {
                VistaRejilla.RestoreLayoutFromStream(str);
                // Rewinds after restoring so the same snapshot can be restored again on a later
                // click.
                str.Seek(0, System.IO.SeekOrigin.Begin);
                hiloNuevo.FinalizarHilo(5000);
            }
            catch
            {
                hiloNuevo.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }
        }

        private void bNuevo_Click(object sender, EventArgs e)
        {




        }

        private void seleccionarTodosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VistaRejilla.SelectAll();
        }

        private void frmListaOrden_Shown(object sender, EventArgs e)
        {

        }

        private void bRefrescar_Click(object sender, EventArgs e)
        {
            recarga();
        }

        private void bSalir_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        private void tsbFiltro_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Asks for confirmation, then loads the package whose id comes from the current row and
        /// deletes it. A null id becomes 0 through `GetValueOrDefault`, and if no package loads,
        /// nothing is deleted and no message is shown.
        /// </summary>
        private void bBorrar_Click(object sender, EventArgs e)
        {

            if (VistaRejilla.SelectedRowsCount > 0)
            {
                if (mbox.msgbox("¿ Desea Eliminar el Paquete ?", "Paquetes", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    ErpVistaPaquetes vw_paq = (ErpVistaPaquetes)this.bindingSource1.Current;

                    ErpPaquete paq = new ErpPaquete();
                    paq.Query.Where(paq.Query.IdPaquete == vw_paq.IdPaquete.GetValueOrDefault());
                    if (paq.Query.Load())
                    {

                        try
                        {
                            // `MarkAsDeleted` only flags the entity; the delete reaches the
                            // database on `Save`. Any exception from either step shows the
                            // traceability message and leaves the list unchanged.
                            paq.MarkAsDeleted();
                            paq.Save();
                            recarga();
                        }
                        catch
                        {
                            System.Windows.Forms.MessageBox.Show("Imposible realizar Operación el Paquete ya contiene una trazabilidad en el sistema, Compruebe su Trazabilidad");
                            return;
                        }

                    }
                }
            }
        }

        private void frmListaOrden_SizeChanged(object sender, EventArgs e)
        {

        }

        private void btnGestDoc_Click(object sender, EventArgs e)
        {
            // Opens the document manager for the current row under the "PETICION" category, using
            // its `PeticionId` cast to int.
            ErpPeticionAlmacen pet = (ErpPeticionAlmacen)this.bindingSource1.Current;

            Genericas.frmGestionDocumental frm = new galriVik.Genericas.frmGestionDocumental("Documentos de Almacén", "PETICION", (int)pet.PeticionId);
            frm.ShowDialog();
            frm.Dispose();
        }
        private void btnimp_Click(object sender, EventArgs e)
        {


        }

        private void seleccionarTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VistaRejilla.SelectAll();
        }

        /// <summary>
        /// Collapse and expand only affect the grid when rows are grouped; ungrouped views have no
        /// groups to change.
        /// </summary>
        private void contraerTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VistaRejilla.CollapseAllGroups();
        }

        private void expandirTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VistaRejilla.ExpandAllGroups();
        }

        private void toolStripDropDownButton1_Click(object sender, EventArgs e)
        {

        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (VistaRejilla.SelectedRowsCount > 0)
            {
                ErpVistaPaquetes vw_paq = (ErpVistaPaquetes)this.bindingSource1.Current;
            }
        }

        /// <summary>
        /// Same behaviour as the double-click handler: opens the focused order in the form chosen
        /// by `PedLineaTableroFk`, then reloads the list.
        /// </summary>
        private void bModificarDetalle_Click(object sender, EventArgs e)
        {
            if (VistaRejilla.SelectedRowsCount > 0)
            {
                ErpOrdenTrabajo _ord = (ErpOrdenTrabajo)this.bindingSource1.Current;

                 if(_ord.PedLineaTableroFk == null)
                 {
                     Orden.FrmNuevaOrden _frm = new Orden.FrmNuevaOrden((int)_ord.IdOrden);
                     _frm.ShowDialog();
                     _frm.Dispose();
                 }
                 else
                 {
                     Orden.FrmNuevaOrdenTablero _frm = new Orden.FrmNuevaOrdenTablero((int)_ord.IdOrden);
                     _frm.ShowDialog();
                     _frm.Dispose();
                 }
                recarga();

            }

        }

        /// <summary>
        /// Colours the priority-name cell of each row with the colour stored on that order's
        /// priority. Each repaint of such a cell loads the order and its priority from the
        /// database.
        /// </summary>
        private void VistaRejilla_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            

            if(e.Column == colnomorioridad)
            {

                try
                {

                // Reads the order id from the row being drawn, not from the focused row, so every
                // visible row gets its own colour.
                int Orden = (int)VistaRejilla.GetRowCellValue(e.RowHandle, colIdOrden);

                ErpOrdenTrabajo pedidoT12 = new ErpOrdenTrabajo();
                pedidoT12.LoadByPrimaryKey(Orden);

                ErpPrioridadParte pp = new ErpPrioridadParte();
                // A null `PrioridadFk` converts to 0, so the priority lookup uses key 0.
                pp.LoadByPrimaryKey(Convert.ToInt32(pedidoT12.PrioridadFk));


                // `PrioridadColor` is read as a packed ARGB integer. For example, -65536 is
                // 0xFFFF0000, which gives opaque red. Any exception in this block is swallowed, so
                // the cell keeps its default appearance.
                e.Appearance.BackColor = Color.FromArgb(Convert.ToInt32(pp.PrioridadColor));

                pedidoT12 = null;
                pp = null;
                }
                catch
                {}
            }

        }

        /// <summary>
        /// Resets a finished order to the not-started state (Estado 0), provided the user holds the
        /// named permission. All checks run before any save, so a blocked order is left untouched.
        /// </summary>
        private void btnCambioEstado_Click(object sender, EventArgs e)
        {
            bool tienepermiso = ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "REINICIAR ESTADO ORDEN DE TRABAJO");
            if (tienepermiso == true)
            {
                if (VistaRejilla.SelectedRowsCount > 0)
                {
                    if (mbox.msgbox("¿ Deseas Reiniciar el Estado de la Orden de Trabajo ?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        ErpOrdenTrabajo selord = (ErpOrdenTrabajo)this.bindingSource1.Current;
                        ErpOrdenTrabajo ordentrabajo = new ErpOrdenTrabajo();
                        // The order is reloaded from the database rather than trusting the grid
                        // copy, so the state check uses the stored value.
                        if (ordentrabajo.LoadByPrimaryKey((int)selord.IdOrden))
                        {
                            // Only Estado 2 can be reset. For example, an order with Estado 1 gets
                            // the "not finished" message and nothing is saved.
                            if (ordentrabajo.Estado != 2)
                            {
                                mbox.msgbox("Imposible Realizar la Operación, La Orden No esta Finalizada", false);
                                return;
                            }

                            ErpSubOrdenTrabajo suborden = new ErpSubOrdenTrabajo();
                            // An order with a sub-order follows this branch, and the restocking
                            // below also applies. Without a sub-order, the branch further down
                            // handles board orders linked through `PedLineaTableroFk`.
                            if (suborden.LoadByPrimaryKey(ordentrabajo.SubOrdenFk.GetValueOrDefault()))
                            {
                                ErpPedidoClienteLineas linea = new ErpPedidoClienteLineas();
                                if (linea.LoadByPrimaryKey(suborden.LineaDocFk.GetValueOrDefault()))
                                {
                                    //COMPROBACION DE ALBARAN
                                    ErpAlbaranClienteLineas albalinea = new ErpAlbaranClienteLineas();
                                    // `Top = 1` turns the query into an existence check: one
                                    // delivery-note line pointing at this order line is enough to
                                    // block the reset.
                                    albalinea.Query.es.Top = 1;
                                    albalinea.Query.Where(albalinea.Query.AlbCliLineaPedidoLineaId == linea.PedCliLineaId);
                                    if (albalinea.Query.Load())
                                    {
                                        mbox.msgbox("Imposible Realizar la Operación, la Orden esta Albaraneada, Elimine la Línea de Albarán, Para Poder cambiar el Estado de la orden", false);
                                        return;
                                    }


                                    //COMPROBACION DE SERVICIO
                                    ErpDocumentoEntregaLineas deliveryNoteLine = new ErpDocumentoEntregaLineas();
                                    // A second block: any delivery-document line referencing the
                                    // same order line also stops the reset.
                                    deliveryNoteLine.Query.es.Top = 1;
                                    deliveryNoteLine.Query.Where(deliveryNoteLine.Query.LineaSalidaPedlineaFk == linea.PedCliLineaId);
                                    if (deliveryNoteLine.Query.Load())
                                    {
                                        mbox.msgbox("Imposible Realizar la Operación, la Orden esta Servida, Elimine la Línea de Documento, Para Poder cambiar el Estado de la orden", false);
                                        return;
                                    }


                                    //REINICIAR LA ORDEN
                                    ordentrabajo.Estado = 0;
                                    ordentrabajo.Save();




                                    // The sub-order's `Tipo` is set back to 0 together with the
                                    // order's state.
                                    suborden.Tipo = 0;
                                    suborden.Save();

                                 

                                    //now restore materials and pieces to it stock
                                    ErpConsumoSubOrdenCollection cc = new ErpConsumoSubOrdenCollection();
                                    cc.Query.Where(cc.Query.SubOrdenFk == suborden.IdSuborden);
                                    cc.Query.Load();
                                    // Maps each consumption record of the sub-order to its detail
                                    // rows. Consumptions with no detail rows are left out of the
                                    // dictionary but stay in `cc`.
                                    Dictionary<ErpConsumoSubOrden, ErpDetalleConsumoCollection> dycookedpieces = new Dictionary<ErpConsumoSubOrden, ErpDetalleConsumoCollection>();

                                    foreach (ErpConsumoSubOrden c in cc)
                                    {
                                        ErpDetalleConsumoCollection dc = new ErpDetalleConsumoCollection();
                                        dc.Query.Where(dc.Query.ConsumoSubOrdenFk == c.IdConsumo);//they must be the cooked ones as these has been used

                                        if (dc.Query.Load())
                                        {
                                            dycookedpieces.Add(c, dc);
                                        }

                                    }

                                    ErpPiezasSolicitudCollection picolx = new ErpPiezasSolicitudCollection();

                                    // Hands the sub-order, its consumptions and the
                                    // consumption-to-detail map to the business layer, which
                                    // restores the sub-order. The piece collection is passed empty
                                    // and the last two arguments as null.
                                    TiendaNegocio.OrdenCN.Restablece_sub_orden(suborden, cc, dycookedpieces, picolx, null, null);

                                    
                                    mbox.msgbox("Estado de la Orden Reiniciada", false);
                                    recarga();



                                }
                                else
                                {
                                    // When the order line cannot be loaded, the reset goes ahead
                                    // without the delivery-note and delivery-document checks, then
                                    // restocks in the same way as the branch above.
                                    suborden.Tipo = 0;
                                    ordentrabajo.Estado = 0;

                                    ordentrabajo.Save();

                                    suborden.Save();


                                    //now restore materials and pieces to it stock
                                    ErpConsumoSubOrdenCollection cc = new ErpConsumoSubOrdenCollection();
                                    cc.Query.Where(cc.Query.SubOrdenFk == suborden.IdSuborden);
                                    cc.Query.Load();
                                    Dictionary<ErpConsumoSubOrden, ErpDetalleConsumoCollection> dycookedpieces = new Dictionary<ErpConsumoSubOrden, ErpDetalleConsumoCollection>();

                                    foreach (ErpConsumoSubOrden c in cc)
                                    {
                                        ErpDetalleConsumoCollection dc = new ErpDetalleConsumoCollection();
                                        dc.Query.Where(dc.Query.ConsumoSubOrdenFk == c.IdConsumo);//they must be the cooked ones as these has been used

                                        if (dc.Query.Load())
                                        {
                                            dycookedpieces.Add(c, dc);
                                        }

                                    }

                                    ErpPiezasSolicitudCollection picolx = new ErpPiezasSolicitudCollection();

                                    TiendaNegocio.OrdenCN.Restablece_sub_orden(suborden, cc, dycookedpieces, picolx, null, null);

                                    mbox.msgbox("Estado de la Orden Reiniciada", false);

                                    recarga();

                                }
                            }

                            else  //si es una orden de tablero de cliente
                            {
                                // For a board order, the same two delivery checks run against the
                                // linked order line, but only `Estado` is reset: there is no
                                // sub-order, so no restock is done. If the order has neither a
                                // sub-order nor a board line, nothing happens and no message is
                                // shown.
                                if (ordentrabajo.PedLineaTableroFk != null)
                                {
                                    ErpPedidoClienteLineas linea = new ErpPedidoClienteLineas();

                                    if (linea.LoadByPrimaryKey((int)ordentrabajo.PedLineaTableroFk))
                                    {
                                        //COMPROBACION DE ALBARAN
                                        ErpAlbaranClienteLineas albalinea = new ErpAlbaranClienteLineas();
                                        albalinea.Query.es.Top = 1;
                                        albalinea.Query.Where(albalinea.Query.AlbCliLineaPedidoLineaId == linea.PedCliLineaId);
                                        if (albalinea.Query.Load())
                                        {
                                            mbox.msgbox("Imposible Realizar la Operación, la Orden esta Albaraneada, Elimine la Línea de Albarán, Para Poder cambiar el Estado de la Orden", false);
                                            return;
                                        }


                                        //COMPROBACION DE SERVICIO
                                        ErpDocumentoEntregaLineas deliveryNoteLine = new ErpDocumentoEntregaLineas();
                                        deliveryNoteLine.Query.es.Top = 1;
                                        deliveryNoteLine.Query.Where(deliveryNoteLine.Query.LineaSalidaPedlineaFk == linea.PedCliLineaId);
                                        if (deliveryNoteLine.Query.Load())
                                        {
                                            mbox.msgbox("Imposible Realizar la Operación, la Orden esta Servida, Elimine la Línea de Documento, Para Poder cambiar el Estado de la Orden", false);
                                            return;
                                        }

                                        ordentrabajo.Estado = 0;
                                        ordentrabajo.Save();


                                        recarga();

                                    }
                                    else
                                    {

                                        ordentrabajo.Estado = 0;
                                        ordentrabajo.Save();

                                        recarga();

                                    }
                                }
                            }


                        }
                    }
                }
                
            }
            else
            {
                // Users without the permission get only this message; nothing is read or changed.
                mbox.msgbox("Imposible Realizar la Operación, No tiene Permisos para poder reiniciar el estado de la Orden", false);
     

            }
        }

        /// <summary>
        /// `InitializeComponent` builds the grid, toolbar and menus and wires every handler. Orders
        /// are loaded later, by the Load event, not here.
        /// </summary>
        public frmListaOrden()
        {
            InitializeComponent();
        }
    }
}
