/*
 * Lists customer orders in a grid and lets the user delete, filter, export, refresh and open or
 * prepare or serve them, all bound through eRP_PEDIDO_CLIENTEBindingSource over pedClienteDS.
 * Loading fills the dataset, the province value list and the saved grid layouts, then leaves auto
 * refresh switched off. Deleting an order runs every blocking check before changing any data, then
 * clears dependent records, removes the row, persists the dataset and recomputes reserved stock.
 * Keyboard shortcuts, double clicks and grid cell buttons all lead into the same handlers, and
 * each one first checks that a current row exists.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BusinessObjects;
using TiendaDatos;
using TiendaNegocio;
using TiendaComun;
using galriVik.Genericas;
using ControlFormulario;
using System.IO;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Microsoft.Win32;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections.Generic;
using DevExpress.XtraPrinting;
using galriVik.PedCliente;
using System.Linq;
using KeyData = TiendaComun.KeyData;
namespace galriVik.PedCliente
{
    /// <summary>
    /// Formulario para el listado de los pedidos de venta
    /// </summary>
    public partial class frmListPedClienteServir : FormBase
    {
        #region Métodos

        #region Barra de Navegación

     
        /// <summary>
        /// Evento al pulsar el botón Elimina Pedido - Elimina el pedido de venta de la base de datos
        /// </summary>
        /// <param name="sender">this</param>
        /// <param name="e">Parametros del evento</param>
        private void bindingNavigatorDeleteItem_Click(object sender, EventArgs e)
        {
            // With no current row nothing happens, because every later step reads the selected
            // order from this binding source.
            if (eRP_PEDIDO_CLIENTEBindingSource.Current != null)
            {
                // Lines of the order are gathered here before anything is deleted, so their
                // warehouse and article codes are still at hand after the order has been removed
                // and saved.
                List<ErpPedidoClienteLineas> borrados = new List<ErpPedidoClienteLineas>();
                
                // The reservation setting is read once, before the confirmation dialog, and it
                // decides whether the lines are collected for the stock recalculation at the end.
                bool sol_reserva = Existe_cfg("reservapedido.cfg");
                
                if (MessageBox.Show("¿Desea eliminar el pedido seleccionado?", "Pedido Cliente", 
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    
                    int posicion = eRP_PEDIDO_CLIENTEBindingSource.Position;

                    //buscar pedido anterior
                    try
                    {
                        // This remembers the id of the row just above the focused one in
                        // _iPedidoSel, and only when the dataset holds more than one order. The
                        // empty catch means a failed lookup leaves _iPedidoSel as it was and does
                        // not stop the deletion.
                        if (gridView1.FocusedRowHandle != 1 && pedClienteDS.ERP_PEDIDO_CLIENTE.Count>1)
                        {
                            PedClienteDS.ERP_PEDIDO_CLIENTERow anterior = (PedClienteDS.ERP_PEDIDO_CLIENTERow)((System.Data.DataRowView)gridView1.GetRow(this.gridView1.FocusedRowHandle - 1)).Row;
                            _iPedidoSel = anterior.pedidoCliente_Id;

                        }
                    }
                    catch
                    { 
                    }


                    //Recuperamos el pedido a borrar
                    ErpPedidoCliente pedClienteBorrar = new ErpPedidoCliente();

                    // The full order entity is loaded by the primary key of the bound row, and
                    // every later query is keyed on its PedidoClienteId.
                    pedClienteBorrar.LoadByPrimaryKey(((PedClienteDS.ERP_PEDIDO_CLIENTERow)((DataRowView)eRP_PEDIDO_CLIENTEBindingSource.Current).Row).pedidoCliente_Id);

                  
                    if (sol_reserva)
                    {

                        // Lines are copied into borrados only when the reservation setting is on,
                        // so the loop at the end does nothing otherwise.
                        foreach (ErpPedidoClienteLineas solicitado in pedClienteBorrar.ErpPedidoClienteLineasCollectionByPedCliLineaPedidoFk)
                        {
                            borrados.Add(solicitado);
                        }
                    }

                  
                    // This is the first blocking check: an order with delivered or cancelled lines
                    // is refused before any record is touched.
                    if (PedClienteCN.tiene_algo_recibido(pedClienteBorrar.PedidoClienteId.GetValueOrDefault()) == true)
                    {
                        MessageBox.Show("Imposible Eliminar Tiene Lineas Entregadas o Canceladas");
                        return;
                    }

                    // An order linked to an advance sale is also refused, and nothing has been
                    // changed yet at this point.
                    if (pedClienteBorrar.PedidoclienteAlbAnticipo != null)
                    {
                        mbox.msgbox("El Pedido Tiene una Venta Anticipada, Imposible Realizar la Operación", false);
                        return;
                    }

                    //Comprobamos que no tiene documentos de entrega asociados
                       ErpDocumentoEntregaCollection albEntregaColl = new ErpDocumentoEntregaCollection();
                        // This looks for delivery documents whose order foreign key points at this
                        // order, and a single match is enough to block the deletion.
                        albEntregaColl.Query.Where(albEntregaColl.Query.SalidaDocPedcltFk.Equal(pedClienteBorrar.PedidoClienteId.GetValueOrDefault()));
                        if (albEntregaColl.Query.Load())
                        {
                            mbox.msgbox("El Pedido Tiene Documento de Entrega Asociados, Imposible Realizar la Operación", false);
                            return;
                        }


                    //Comprobamos que no tiene lineas para marmoles con ordenes de trabajo finalizadas
                        if (Existe_cfg("madera.cfg"))
                        {
                            // These lists collect work to do after all lines have passed the
                            // check. Because the deletions run only after the loop, a finished
                            // work order on any line aborts the whole operation before anything is
                            // removed.
                            List<ErpPiezasRegularizacion> lista_regu = new List<ErpPiezasRegularizacion>();
                            List<ErpPiezasRegularizacion> lista_act = new List<ErpPiezasRegularizacion>();
                            List<ErpSubOrdenTrabajo> lista_subor = new List<ErpSubOrdenTrabajo>();
                            List<int> idOrdtablero = new List<int>();
                            ErpPedidoClienteLineasCollection lineasTrabajo = new ErpPedidoClienteLineasCollection();
                            lineasTrabajo.Query.Where(lineasTrabajo.Query.PedCliLineaPedidoFk.Equal(pedClienteBorrar.PedidoClienteId.GetValueOrDefault()));
                            if (lineasTrabajo.Query.Load())
                            {
                                foreach (ErpPedidoClienteLineas linea in lineasTrabajo)
                                {
                                    //Monomarmoles o columnas
                                    ErpSubOrdenTrabajo subOrden = new ErpSubOrdenTrabajo();
                                    // A line that has a sub order is handled as the sub order
                                    // case. Otherwise, in the else branch, the work order is
                                    // looked up directly by PedLineaTableroFk.
                                    subOrden.Query.Where(subOrden.Query.LineaDocFk.Equal(linea.PedCliLineaId.GetValueOrDefault()) & subOrden.Query.TipoDoc.Equal(0)); //TipoDoc==0 es Clientes
                                    if (subOrden.Query.Load())
                                    {
                                        //Comprabamos que no tenga la orden asociada confirmada
                                        ErpOrdenTrabajo orden = new ErpOrdenTrabajo();
                                        orden.Query.Where(orden.Query.SubOrdenFk.Equal(subOrden.IdSuborden.GetValueOrDefault()));
                                        if (orden.Query.Load())
                                        {
                                            // Estado 2 is the value the message treats as a
                                            // finished work order, and it stops the deletion at
                                            // once.
                                            if (orden.Estado.GetValueOrDefault() == 2)
                                            {
                                                mbox.msgbox("Imposible Eliminar una línea con una orden de trabajo finalizada. Cambie el estado de la orden de trabajo, Orden: " + orden.IdOrden.ToString(), false);
                                                return;
                                            }
                                        }


                                        // The sub order is queued for deletion only after its work
                                        // order, if there is one, has passed the state check.
                                        lista_subor.Add(subOrden);
                                    }
                                    else
                                    {
                                        //Mampostería o superficie
                                        ErpOrdenTrabajo orden = new ErpOrdenTrabajo();
                                        orden.Query.Where(orden.Query.PedLineaTableroFk.Equal(linea.PedCliLineaId.GetValueOrDefault()));
                                        if (orden.Query.Load())
                                        {
                                            if (orden.Estado.GetValueOrDefault() == 2)
                                            {
                                                mbox.msgbox("Imposible Eliminar una línea con una orden de trabajo finalizada. Cambie el estado de la orden de trabajo, Orden: " + orden.IdOrden.ToString(), false);
                                                return;
                                            }
                                            // The work order id is kept so that
                                            // Elimina_Orden_tablero can remove it after the loop.
                                            idOrdtablero.Add(orden.IdOrden.GetValueOrDefault());
                                        }
                                    }

                                    //recuperando regularizaciones del tablero o superficie
                                    ErpPiezasRegularizacionCollection coleccion = new ErpPiezasRegularizacionCollection();
                                    // Regularization pieces linked to this line with TipocDoc 0
                                    // are loaded so they can be split by their Regulada flag.
                                    coleccion.Query.Where(coleccion.Query.LineaDocFk.Equal(linea.PedCliLineaId.GetValueOrDefault()) & coleccion.Query.TipocDoc.Equal(0));
                                    if (coleccion.Query.Load())
                                    {
                                        foreach (ErpPiezasRegularizacion pieza in coleccion)
                                        {

                                            // Pieces that are not regulated are reloaded by
                                            // primary key and queued for deletion. Regulated
                                            // pieces go into lista_act instead, to be kept and
                                            // unlinked later.
                                            if (pieza.Regulada.GetValueOrDefault() == false)
                                        {
                                            ErpPiezasRegularizacion registro = new ErpPiezasRegularizacion();
                                            registro.LoadByPrimaryKey(pieza.IdRegula.GetValueOrDefault());
                                            lista_regu.Add(registro);
                                            }
                                            else
                                            {
                                                ErpPiezasRegularizacion registro = new ErpPiezasRegularizacion();
                                                registro.LoadByPrimaryKey(pieza.IdRegula.GetValueOrDefault());
                                                lista_act.Add(registro);
                                            }
                                        }
                                    }
                                }

                                if (lista_subor.Count > 0)
                                {
                                    foreach (ErpSubOrdenTrabajo suborden in lista_subor)
                                    {
                                        // Each queued sub order is deleted through OrdenCN, one
                                        // call for each sub order.
                                        OrdenCN.Elimina_sub_orden(suborden.IdSuborden.GetValueOrDefault());
                                    }
                                }

                                if (idOrdtablero.Count > 0)
                                {
                                    foreach (int idOrden in idOrdtablero)
                                        OrdenCN.Elimina_Orden_tablero(idOrden);
                                }

                                if (lista_regu.Count > 0)
                                {
                                    // All unregulated pieces are passed in a single call, as a
                                    // list.
                                    OrdenCN.elimina_regularizaciones(lista_regu);
                                }

                                //Obteniendo regularizaciones actualizadas
                                if (lista_act.Count > 0)
                                {
                                    foreach (ErpPiezasRegularizacion regularizacion in lista_act)
                                    {
                                        // Regulated pieces survive the deletion. Setting
                                        // LineaDocFk to 0 only detaches them from the line that is
                                        // about to disappear.
                                        regularizacion.LineaDocFk = 0;
                                        regularizacion.Save();
                                    }
                                }
                            }
                        }

                    // Borramos la cesta de linea de pedido
                    PedClienteCN.Elimina_Cesta(pedClienteBorrar.PedidoClienteId.GetValueOrDefault());


                    //ERPMOVIMIENTOCAJA
                    ErpMovimientoCajaCollection movimientosColl = new ErpMovimientoCajaCollection();
                    // Cash movements tied to this order are either deleted or detached, depending
                    // on whether they carry a document reference.
                    movimientosColl.Query.Where(movimientosColl.Query.MovCajaIdPed.Equal(pedClienteBorrar.PedidoClienteId.GetValueOrDefault()));
                   
                    if (movimientosColl.Query.Load())
                    {
                        foreach (ErpMovimientoCaja movimiento in movimientosColl)
                        {
                            // A movement with a null, empty or whitespace MovCajaDoc is marked for
                            // deletion and removed by the Save call below.
                            if (movimiento.MovCajaDoc == null  || movimiento.MovCajaDoc.Trim() == "")
                            movimiento.MarkAsDeleted();
                            else
                            {
                                // MovCajaDocPresu is split on backslashes: piece 0 is matched
                                // against the budget series, piece 1 against its number and piece
                                // 2 against its exercise.
                                String[] docpre = movimiento.MovCajaDocPresu.Split('\\');
                                ErpPresupuesto presupuesto = new ErpPresupuesto();
                                presupuesto.Query.Where(presupuesto.Query.PresupuestoSerie.Equal(docpre[0]) & presupuesto.Query.PresupuestoNum.Equal(docpre[1]) & presupuesto.Query.PresupuestoEjercicio.Equal(docpre[2]));
                                if (presupuesto.Query.Load())
                                {
                                    // When the budget is found, the movement takes that budget's
                                    // customer code. The movement is then unlinked from the order
                                    // whether or not the budget was found.
                                    movimiento.MovCajaCodCliente = presupuesto.PresupuestoCodCliente;
                                }
                                movimiento.MovCajaIdPed = null;
                            }
                                
                        }
                        // One Save call commits both the deletions and the updated movements in
                        // the collection.
                        movimientosColl.Save();
                    }
                 
                   //ERP_MOVIMIENTOSCOMPONENTES
                    ErpMovimientosComponentesCollection componentesColl = new ErpMovimientosComponentesCollection();
                    // This removes the component movements that belong to this order id and have
                    // MovimientosComponentesTipo 3.
                    componentesColl.Query.Where(componentesColl.Query.MovimientosComponentesIdDoc.Equal(pedClienteBorrar.PedidoClienteId.GetValueOrDefault()) & componentesColl.Query.MovimientosComponentesTipo.Equal(3));
                    if (componentesColl.Query.Load())
                    {
                        componentesColl.MarkAllAsDeleted();
                        componentesColl.Save();
                    }
                   //comprobar cuando es retal de aleación marcada de la línea
                    //ERP_LINEADOC_MEDIDA
                    if (Existe_cfg("retal.cfg"))
                    {
                        // When retal.cfg is present, the measurement records of type 1 are deleted
                        // for each line of the order.
                        ErpPedidoClienteLineasCollection lineasPedidoRetal = new ErpPedidoClienteLineasCollection();
                        lineasPedidoRetal.Query.Where(lineasPedidoRetal.Query.PedCliLineaPedidoFk.Equal(pedClienteBorrar.PedidoClienteId.GetValueOrDefault()));
                        if (lineasPedidoRetal.Query.Load())
                        {
                            foreach (ErpPedidoClienteLineas linea in lineasPedidoRetal)
                            {
                                ErpLineadocMedidaCollection medidaColl = new ErpLineadocMedidaCollection();
                                medidaColl.Query.Where(medidaColl.Query.LineamedidaLineadoc.Equal(linea.PedCliLineaId.GetValueOrDefault()) & medidaColl.Query.LineamedidaTipo.Equal(1));
                                if (medidaColl.Query.Load())
                                {
                                    medidaColl.MarkAllAsDeleted();
                                    medidaColl.Save();
                                }
                            }
                        }
                    }
                   
                    // The row leaves the bound dataset first, so that ActualizarDatos receives it
                    // as a deleted row and persists the removal.
                    eRP_PEDIDO_CLIENTEBindingSource.RemoveCurrent();
                    
                    PedClienteCN.ActualizarDatos(pedClienteDS, true);
                    // RestableceContador is given the entity that was loaded earlier, because the
                    // grid row no longer exists at this point.
                    PedClienteCN.RestableceContador(pedClienteBorrar);


                    // Reserved stock is regenerated only after the removal has gone through
                    // ActualizarDatos. The call runs once for each collected line, so an article
                    // that appears on several lines is recalculated more than once.
                    if (borrados.Count > 0)
                    { 
                       //ahora actualizar reservado de los borrados
                        foreach (ErpPedidoClienteLineas borra in borrados)
                        {
                            AlmacenCN.Generar_Reservado_pedido(borra.PedCliLineaCodAlmacen, borra.PedCliLineaCodArticulo);
                        }
                    }

                    // The list is reloaded at the end of a successful deletion. Every early return
                    // above skips this reload.
                    RecargarPedidos();
                }
            }
        }

        #endregion Navegación



     
        /// <summary>
        /// Sets up the form: it chooses the data source, restores the grid configurations, applies
        /// permissions and fills the province value list, then leaves auto refresh off.
        /// </summary>
        private void frmListPedCliente_Load(object sender, EventArgs e)
        {
            // The button for generating delivery notes is hidden whenever the madera configuration
            // is present.
            btngeneraalb.Visible = !Existe_cfg("madera.cfg");
                
            // The two bitmaps are stored in Images under the keys "Prepara" and "Sirve", and other
            // code can look them up by those keys.
            Img_Preparar = new Bitmap(Resource32.package_x_generic);
            Images.Add("Prepara", Img_Preparar);
            Img_Servir = new Bitmap(Resource32.go_next);
            Images.Add("Sirve", Img_Servir);
            
                // The manufactura flag is read once here and kept in a field for the rest of the
                // form's life.
                manufactura = Existe_cfg("manufactura.cfg");

            this.Cursor = Cursors.WaitCursor;

            
                // When a customer code was supplied, only that customer's orders are loaded.
                // Otherwise finished orders are hidden before the general search is loaded.
                if (_sCodCliente != "")
                {
                    PedClienteCN.ObtenerPedidosCliente(pedClienteDS, _sCodCliente);

                }
                else
                {
                    pedClienteDS.OcultaFinalizados = true;

                    pedClienteDS.CargarBusqueda();
                }
            
                // The current grid layout is saved into the stream and rewound to position 0, so
                // it can be read back from the start later.
                gridView1.SaveLayoutToStream(str);
                str.Seek(0, System.IO.SeekOrigin.Begin);

                // The configuration list is filled first and then the default configuration is
                // applied, both wired to listaConfiguraciones_Click_1.
                Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, gridView1, listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1),"");

                Genericas.Funciones_Estandar.cargarCondefecto(listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1));
                

                this.Permisos();

            this.Cursor = Cursors.Arrow;

            tsBttFiltrar.Enabled = true;
            eRP_PEDIDO_CLIENTEBindingSource.ResetBindings(false);

            // The first value list is cleared before it is filled, so loading the form again does
            // not add duplicate provinces. Each item maps a province code to its name.
            ugPedidosClientes.DisplayLayout.ValueLists[0].ValueListItems.Clear();

            ProvinciaDS provinciaColl = new ProvinciaDS();
            ProvinciaCN.ObtenerProvinciaFiltro(provinciaColl, "");
            foreach (ProvinciaDS.ERP_PROVINCIARow provincia in provinciaColl.ERP_PROVINCIA)
            {
                this.ugPedidosClientes.DisplayLayout.ValueLists[0].ValueListItems.Add(provincia.provincia_codigo, provincia.provincia_nombre);
            }

            // These two flags only change how the grid looks: one turns off automatic column
            // widths and the other renames a column caption.
            if (KeyData.Soy_Syvavo) gridView1.OptionsView.ColumnAutoWidth=false;
            if (KeyData.Soy_Buque) colnombredelega.Caption = "Nombre Barco";
            // Unchecking the refresh button and then calling its handler disables timer1 and sets
            // the OFF text, so the form always opens with auto refresh off.
            bRefrescar.Checked = false;
            bRefrescar_Click(sender, new EventArgs());
            
           

        }

        #region Datos Listado


        /// <summary>
        /// Evento que exporta a un fichero de Excel todos los datos del
        /// listado
        /// </summary>
        /// <param name="sender">this</param>
        /// <param name="e">Parametros del evento</param>
        private void tsbttExcel_Click(object sender, EventArgs e)
        {
            // The whole grid control is exported through the shared helper, with the options as
            // given in this call.
            FuncionesComponentes.ExportaExcel(gridControl1, false, "", true);
          
        }

        /// <summary>
        /// Evento para uso del filtro, busca pedidos de cliente que no han sido servidos
        /// </summary>
        /// <param name="sender">this</param>
        /// <param name="e">Parametros del evento</param>
        private void tsBttFiltrar_Click(object sender, EventArgs e)
        {
            // The filter dialog works directly on pedClienteDS, so when it returns OK only the
            // bindings need resetting and no reload is done.
            frmFiltraPedido filtroPed = new frmFiltraPedido(pedClienteDS, true);

            if (filtroPed.ShowDialog() == DialogResult.OK)
            {
                eRP_PEDIDO_CLIENTEBindingSource.ResetBindings(false);
               
                // Focus is pushed back to the grid so that the keyboard shortcuts act on the
                // filtered rows.
                FuncionesComponentes.Fuerza_Foco(gridView1);
            }

            // The dialog is disposed whatever the result, because it was shown modally and is not
            // used again.
            filtroPed.Dispose();
        }


        private void tsBttModificarRejilla_Click(object sender, EventArgs e)
        {
           
        }


        /// <summary>
        /// Evento para quitar el filtro
        /// </summary>
        /// <param name="sender">this</param>
        /// <param name="e">Parametros del evento</param>
        private void btnanularfiltro_Click(object sender, EventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// Maps the configurable KeyData keys and Escape onto the toolbar actions. Each key is
        /// tested in a separate if statement rather than a single chain.
        /// </summary>
        private void frmListPedCliente_KeyUp(object sender, KeyEventArgs e)
        {
            // Adding a new order uses the same handler as the navigator button, and the key is
            // marked handled.
            if (e.KeyCode == KeyData.tnuevo)
            {
                bindingNavigatorAddNewItem_Click(sender, new EventArgs());
                e.Handled = true;
            }

            if (e.KeyCode == KeyData.telimina)
            {
                bindingNavigatorDeleteItem_Click(sender, new EventArgs());
                e.Handled = true;
            }

            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
            if (e.KeyCode == KeyData.texporta)
            {
                // Export and search run from the keyboard only when their buttons are enabled, so
                // permissions that disable a button also block its shortcut.
                if (bExcel.Enabled)
                {
                    e.Handled = true;
                    tsbttExcel_Click(sender, e);
                }

            }
            if (e.KeyCode == KeyData.trefrescar)
            {
                e.Handled = true;
                // The refresh key calls BtnRefrescar1_Click, not the auto refresh toggle.
                BtnRefrescar1_Click(sender, e);

            }

            if (e.KeyCode == KeyData.tbusca)
            {
                if (tsBttFiltrar.Enabled)
                {
                    e.Handled = true;
                    tsBttFiltrar_Click(sender, e);
                }

            }
           
        }



        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        private void bRefrescar_Click(object sender, EventArgs e)
        {
        
            // The checked state of the button decides whether timer1 runs. Turning it on also
            // reloads at once instead of waiting for the first tick.
            if (bRefrescar.Checked)
            {
                timer1.Enabled = true;
                bRefrescar.Text = "auto refrescar ON";
                RecargarPedidos();
            }
            else
            {
                timer1.Enabled = false;
                bRefrescar.Text = "auto refrescar OFF";
            }
           
        }


        #region Doble CLick y Return en fila

        private void ugPedidosClientes_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // A double click opens the selected order only when the binding source has a current
            // row.
            if (eRP_PEDIDO_CLIENTEBindingSource.Current != null) { SeleccionaPedido(); }
        }


        private void ugPedidosClientes_KeyDown(object sender, KeyEventArgs e)
        {

            // Return opens the order, S serves it and P prepares it, each only when a current row
            // exists.
            if (e.KeyCode == Keys.Return)
            {
                if (eRP_PEDIDO_CLIENTEBindingSource.Current != null) { SeleccionaPedido(); }
                
            }
            if (e.KeyCode == Keys.S)
            {
                if (eRP_PEDIDO_CLIENTEBindingSource.Current != null) { prepararServirPedidoSeleccionado("Servir"); }
               
            }
            if (e.KeyCode == Keys.P)
            {
                if (eRP_PEDIDO_CLIENTEBindingSource.Current != null) { prepararServirPedidoSeleccionado("Preparar"); }

            }

        }

        /// <summary>
        /// Prepara o sirve el pedido seleccionado según el botón de celda pulsado
        /// </summary>
        /// <param name="sender">Sender del evento</param>
        /// <param name="e">Parametros del eveto</param>
        private void ugPedidosClientes_ClickCellButton(object sender, CellEventArgs e)
        {
            // The action is chosen by the header caption text, so renaming the "Preparar" or
            // "Servir" column captions would make these buttons do nothing.
            if (e.Cell.Column.Header.Caption == "Preparar")
            {
                prepararServirPedidoSeleccionado("Preparar");
            }
            else if (e.Cell.Column.Header.Caption == "Servir")
            {
                prepararServirPedidoSeleccionado("Servir");
            }
        }


        #endregion
    }

    #endregion
}
