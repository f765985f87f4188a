/*
 * Handles the save flow, the operator field, keyboard shortcuts and the editing and deleting of
 * process detail rows on a touch form for a work order. In new mode, saving only copies the
 * controls onto the in-memory `orden` and the process rows into `procesos`, then closes with OK so
 * the caller can use them; in edit mode the handlers write to the database themselves. Finishing
 * an order goes through time registration and `Comprueba_Orden_Finalizada`, restores the sub-order
 * either directly or through the piece registration dialog, and may mark the customer order `ped`
 * as prepared, setting `cambia_estado`. The detail handlers follow the same split: in new mode
 * they change only the bound view rows, and in edit mode they save to the database and then call
 * `reinicia_detalle`.
 */
using mboxTactil = ControlFormulario.mboxTactil;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraNavBar;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using BusinessObjects;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using galriVik.Genericas;


namespace galriVik.Orden
{
    public partial class FrmNuevaOrdenTactil : ControlFormulario.FormBase
    {
        /// <summary>
        /// Three outcomes depend on `modo_nuevo` and the chosen state: a new order is handed back
        /// unsaved, an unfinished edit is saved at once, and a change to Finalizadas takes the
        /// longer finishing path below.
        /// </summary>
        private void btnguardar_Click(object sender, EventArgs e)
        {
            // `Validate` runs the pending Validating handlers, including `edtoperario_Validating`,
            // so an invalid operator code stops the save here.
            if (base.Validate() == false) return;
            try
            {
                // The text is parsed with the current culture, and `.Date` drops any time part. A
                // parse failure aborts before any other field of the order is touched.
                orden.Fecha = Convert.ToDateTime(edtfecha.Text.Trim()).Date;
            }
            catch
            {
                mboxTactil.msgbox("Fecha Incorrecta");
                return;
            }
            // No `Save` happens in this branch, so the caller must persist `orden` and `procesos`
            // once it gets DialogResult.OK.
            if (modo_nuevo)
            {
                // The unboxing cast needs a selected item whose value is an int.
                orden.SeccionFk = (int)(comboBoxseccion.SelectedValue);
                // The state is stored as the combo's index, so the item order in `comboBoxestado`
                // must match the numeric values of `estados_stock`.
                orden.Estado = comboBoxestado.SelectedIndex;

                // The operator is looked up by its code only when the field has text. An unknown
                // code leaves `orden.Operario` as it was, and a null Id is stored as 0.
                if (edtoperario.Text.Trim() != "")
                {
                    ErpObrMaestroEmpleados operario = new ErpObrMaestroEmpleados();
                    operario.Query.Where(operario.Query.Codigo.Equal(edtoperario.Text.Trim()));
                    if (operario.Query.Load())
                    {
                        orden.Operario = operario.Id.GetValueOrDefault();
                    }
                }

                // Like the section, the priority needs a selected item with an int value.
                orden.PrioridadFk = (int)(comboBoxPrioridad.SelectedValue);

                //Estructura bajo la cual, los procesos se mantienen
                procesos = new ErpDetalleProcesosCollection();

                //Dado que este DataSet es volátil, traspasamos los procesos a un collection de procesos. 
                foreach (ErpVistaDetalleProcesos vista in erpVistaDetalleProcesosCollection1)
                {
                    // The rows come from a fresh collection each time, so saving twice does not
                    // duplicate them. Only these four fields are copied; no order key or time is
                    // set here.
                    ErpDetalleProcesos detalle = procesos.AddNew();
                    detalle.ProcesoFk = vista.ProcesoFk;
                    detalle.Estado = vista.Estado;
                    detalle.Descripcion = vista.Descripcion;
                    detalle.Operario = vista.Operario;
                }
                // Setting DialogResult on a form shown modally closes it and reports OK to the
                // caller.
                DialogResult = DialogResult.OK;
            }
            else
            {
                // In edit mode the chosen index is compared with `estados_stock.Finalizadas` to
                // decide whether the order is being finished.
                int estado_orden = comboBoxestado.SelectedIndex;
                //La orden no pasa a finalizada
                if (estado_orden != (int)estados_stock.Finalizadas)
                {
                    //Guardamos estos datos y la orden
                    orden.SeccionFk = (int)(comboBoxseccion.SelectedValue);
                    // The same field copy appears in each edit branch, and each branch saves the
                    // order itself.
                    orden.Estado = comboBoxestado.SelectedIndex;
                    if (edtoperario.Text.Trim() != "")
                    {
                        ErpObrMaestroEmpleados operario = new ErpObrMaestroEmpleados();
                        operario.Query.Where(operario.Query.Codigo.Equal(
                            edtoperario.Text.Trim()));
                        if (operario.Query.Load())
                        {
                            orden.Operario = operario.Id.GetValueOrDefault();
                        }
                    }
                    orden.PrioridadFk = (int)(comboBoxPrioridad.SelectedValue);
                    // The order is persisted directly and the form closes without setting
                    // DialogResult.
                    orden.Save();
                    this.Close();
                    return;
                }
                else
                {
                    // Collects this order's process rows whose state is anything other than
                    // `estados_procesos.Finalizado`.
                    ErpDetalleProcesosCollection detalles = new ErpDetalleProcesosCollection();
                    // The two conditions are combined with `&`, so a row must belong to the order
                    // and also be unfinished.
                    detalles.Query.Where(detalles.Query.OrdenFk.Equal(orden.IdOrden.GetValueOrDefault()) & detalles.Query.Estado.NotEqual((int)estados_procesos.Finalizado));
                    // `Load` is false when no row matches, so an order whose processes are all
                    // finished skips time registration.
                    if (detalles.Query.Load())
                    {
                        // Confirmation is asked only when two or more processes are pending; with
                        // exactly one, the time dialog opens straight away.
                        if (detalles.Count > 1)
                        {
                            if (mboxTactil.msgbox("Existen Varios Procesos que no están finalizados, Sí Continua se Marcarán Todos los Registros de Tiempos no Finalizados a la Misma Fecha de Finalización.", "Finalizar Orden Trabajo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                            {
                                //No quiere registrar tiempos  al mismo tiempo
                                return;
                            }
                        }
                        // Opens the time registration dialog with the order id and the fixed
                        // arguments 1 and -1.
                        FrmRegistraTiemposTotalesTactil tiempos =
                            new FrmRegistraTiemposTotalesTactil(orden.IdOrden.GetValueOrDefault(),
                                                            1, -1);
                        // Any result other than OK aborts the save, and nothing has been written
                        // to the order yet.
                        if (tiempos.ShowDialog() != DialogResult.OK)
                        {
                            tiempos.Dispose();
                            mboxTactil.msgbox("Imposible Finalizar la Orden, Existen procesos que no están marcados como Finalizado");
                            return;
                        }
                        // The dialog is disposed on both paths, here and in the branch above.
                        tiempos.Dispose();
                    }
                    //Vamos a comprobar si están terminadas las órdenes hijas.
                    string motivo_no = "";
                    // A true result restores the sub-order right away. Otherwise the piece
                    // registration dialog must be completed first.
                    if (TiendaNegocio.OrdenCN.Comprueba_Orden_Finalizada(orden.IdOrden.GetValueOrDefault(), ref motivo_no))
                    {
                        //Proceso para restablecer primero la subOrdenTrabajo
                        //pues a partir de ella, se restablecerán todas las subordenes que   dependan de ella.
                        ErpSubOrdenTrabajo suborden = new ErpSubOrdenTrabajo();
                        // The sub-order is loaded by the order's `SubOrdenFk`, using 0 when that
                        // key is null.
                        suborden.LoadByPrimaryKey(orden.SubOrdenFk.GetValueOrDefault());
                        ErpConsumoSubOrdenCollection consumos = new ErpConsumoSubOrdenCollection();
                        consumos.Query.Where(consumos.Query.SubOrdenFk.Equal(suborden.IdSuborden.GetValueOrDefault()));
                        // The result of `Load` is ignored, so a sub-order with no consumptions
                        // leaves an empty collection.
                        consumos.Query.Load();
                        // Maps each consumption to its detail rows. A consumption with no detail
                        // rows gets no entry, so users of the map must expect missing keys.
                        Dictionary<ErpConsumoSubOrden, ErpDetalleConsumoCollection> consumos_detalles =
                                    new Dictionary<ErpConsumoSubOrden, ErpDetalleConsumoCollection>();
                        foreach (ErpConsumoSubOrden consumo in consumos)
                        {
                            ErpDetalleConsumoCollection detalles_consumos = new ErpDetalleConsumoCollection();
                            detalles_consumos.Query.Where(
                                detalles_consumos.Query.ConsumoSubOrdenFk.Equal(consumo.IdConsumo.GetValueOrDefault()));
                            if (detalles_consumos.Query.Load())
                            {
                                consumos_detalles.Add(consumo, detalles_consumos);
                            }
                        }
                        // The order fields are copied and saved before the sub-order and the
                        // restore call, so the order is already stored if a later step fails.
                        orden.SeccionFk = (int)(comboBoxseccion.SelectedValue);
                        orden.Estado = comboBoxestado.SelectedIndex;

                        if (edtoperario.Text.Trim() != "")
                        {
                            ErpObrMaestroEmpleados operario = new ErpObrMaestroEmpleados();
                            operario.Query.Where(operario.Query.Codigo.Equal(
                                edtoperario.Text.Trim()));
                            if (operario.Query.Load())
                            {
                                orden.Operario = operario.Id.GetValueOrDefault();
                            }
                        }
                        orden.PrioridadFk = (int)(comboBoxPrioridad.SelectedValue);
                        orden.Save();
                        // The sub-order type is forced to `tipo_unidad.Tipo1` before it is saved.
                        suborden.Tipo = (int)(tipo_unidad.Tipo1);
                        suborden.Save();
                        //Inicializamos las piezas a generar a vacío
                        ErpPiezasSolicitudCollection piezas =
                            new ErpPiezasSolicitudCollection();

                        // The restore call gets an empty pieces collection and null for its last
                        // two arguments.
                        TiendaNegocio.OrdenCN.Restablece_sub_orden(suborden,
                                                                       consumos, consumos_detalles,
                                                                       piezas, null, null);
                        //Si el pedido de cliente no se encontraba en estado de Preparado, se marca como preparado.
                        ErpPedidoCliente pedido = new ErpPedidoCliente();
                        // `ped` is the form's customer order key.
                        pedido.LoadByPrimaryKey(ped);
                        // A null prepared flag counts as not prepared.
                        if (pedido.PedidoclientePreparado.GetValueOrDefault() == false)
                        {
                            //Marcar como preparado, sólo si no quedan otros paquetes de tipo mecanizado
                            int ident_paquete = suborden.LineaDocFk.GetValueOrDefault();
                            bool marcar_desmarcar = true;
                            ErpPedidoClienteLineasCollection pedido_paquetes = new ErpPedidoClienteLineasCollection();
                            pedido_paquetes.Query.Where(pedido_paquetes.Query.PedCliLineaPedidoFk.Equal(ped) &
                                    pedido_paquetes.Query.PedCliLineaId.NotEqual(ident_paquete));
                            // If there are no other lines, `marcar_desmarcar` stays true and the
                            // order is marked as prepared.
                            if (pedido_paquetes.Query.Load())
                            {
                                //Hay más paquetes
                                foreach (ErpPedidoClienteLineas ped_paqute in pedido_paquetes)
                                {
                                    // Each other line's article code is looked up as a product,
                                    // and lines with no matching product are skipped.
                                    ErpProducto tipo_producto = new ErpProducto();
                                    tipo_producto.Query.Where(tipo_producto.Query.ProductoCodigo.Equal(ped_paqute.PedCliLineaCodArticulo));
                                    if (tipo_producto.Query.Load())
                                    {
                                        if (tipo_producto.ProductoCodTipo != null)
                                        {
                                            // The type code is compared after `ToUpper`, so "m"
                                            // and "M" both block marking. For example, lines with
                                            // types "m" and null leave the flag false. The loop
                                            // does not stop early, so it still checks the
                                            // remaining lines.
                                            if (tipo_producto.ProductoCodTipo.ToUpper() == "M")
                                                marcar_desmarcar = false;
                                        }
                                    }
                                }
                            }
                            if (marcar_desmarcar)
                            {
                                ErpObrMaestroEmpleados operario_actual = new ErpObrMaestroEmpleados();
                                // The current operator is taken from `mainSGI.DependActual`, and
                                // the operator fields on the customer order are set only if that
                                // code exists.
                                operario_actual.Query.Where(operario_actual.Query.Codigo.Equal(mainSGI.DependActual));
                                if (operario_actual.Query.Load())
                                {
                                    pedido.PedidoClienteOperadorFk = mainSGI.DependActual;
                                    pedido.PedidoClienteOperadorNombre = operario_actual.Nombre;
                                }

                                // A result of -1 means no prepared state could be loaded, and the
                                // order's state fields are then left as they were.
                                int estado = TiendaNegocio.EstadoPedClienteCN.CargarEstadoPreparado();
                                if (estado != -1)
                                {
                                    pedido.PedidoClienteEstadoFk = estado;
                                    pedido.PedidoClienteEstadoDesc = TiendaNegocio.EstadoPedClienteCN.EstadoToString(estado);
                                }

                                pedido.PedidoclientePreparado = true;
                                // `cambia_estado` records that the customer order changed state.
                                // It is set only when the order is actually marked.
                                cambia_estado = true;
                                pedido.Save();
                            }
                        }
                        //Fin Pedido preparado
                        this.Close();
                        return;
                    }
                    //Comprobamos si el suborden era finalizada, para poder abrir el resto de subordenes.
                    else
                    {
                        // This branch rebuilds the same sub-order, consumptions and map as above,
                        // but for the piece registration dialog.
                        ErpSubOrdenTrabajo suborden = new ErpSubOrdenTrabajo();
                        suborden.LoadByPrimaryKey(orden.SubOrdenFk.GetValueOrDefault());
                        ErpConsumoSubOrdenCollection consumos = new ErpConsumoSubOrdenCollection();
                        consumos.Query.Where(consumos.Query.SubOrdenFk.Equal(suborden.IdSuborden.GetValueOrDefault()));
                        consumos.Query.Load();
                        Dictionary<ErpConsumoSubOrden, ErpDetalleConsumoCollection> consumos_detalles =
                                    new Dictionary<ErpConsumoSubOrden, ErpDetalleConsumoCollection>();
                        foreach (ErpConsumoSubOrden consumo in consumos)
                        {
                            ErpDetalleConsumoCollection detalles_consumos = new ErpDetalleConsumoCollection();
                            detalles_consumos.Query.Where(
                                detalles_consumos.Query.ConsumoSubOrdenFk.Equal(consumo.IdConsumo.GetValueOrDefault()));
                            if (detalles_consumos.Query.Load())
                            {
                                consumos_detalles.Add(consumo, detalles_consumos);
                            }
                        }
                        // This reads the same combo as `estado_orden`, so it equals Finalizadas
                        // here. The test below therefore depends on the stored `orden.Estado`,
                        // which has not been overwritten yet in this branch.
                        int estado_orden_anterior = comboBoxestado.SelectedIndex;
                        // The list is passed to the dialog by reference. If the dialog is
                        // cancelled, any entries that were added to it are removed through
                        // `elimina_regularizaciones`.
                        List<ErpPiezasRegularizacion> regularizaciones = new List<ErpPiezasRegularizacion>();
                        FrmRegistraPiezasTactil registra_piezas =
                            new FrmRegistraPiezasTactil(orden, suborden, consumos, consumos_detalles);
                        registra_piezas.guardado_automatico = true;
                        registra_piezas.regularizaciones = regularizaciones;
                        // Example: the combo shows Finalizadas and the stored state is 1, not
                        // Finalizadas, so `modo_finalizada` is set. An order already stored as
                        // finished opens the dialog without it.
                        if (estado_orden_anterior == (int)estados_stock.Finalizadas && orden.Estado.GetValueOrDefault() != (int)estados_stock.Finalizadas)
                            registra_piezas.modo_finalizada = true;
                        // Only an OK from the dialog saves the order and restores the sub-order.
                        if (registra_piezas.ShowDialog() == DialogResult.OK)
                        {
                            orden.SeccionFk = (int)(comboBoxseccion.SelectedValue);
                            orden.Estado = comboBoxestado.SelectedIndex;

                            if (edtoperario.Text.Trim() != "")
                            {
                                ErpObrMaestroEmpleados operario = new ErpObrMaestroEmpleados();
                                operario.Query.Where(operario.Query.Codigo.Equal(
                                    edtoperario.Text.Trim()));
                                if (operario.Query.Load())
                                {
                                    orden.Operario = operario.Id.GetValueOrDefault();
                                }
                            }
                            orden.PrioridadFk = (int)(comboBoxPrioridad.SelectedValue);
                            orden.Save();
                            // The sub-order's quantity and measure, and both consumption
                            // structures, are replaced by the dialog's versions, so the restore
                            // call uses what the user registered.
                            suborden.Cantidad = registra_piezas.suborden.Cantidad;
                            suborden.Medida = registra_piezas.suborden.Medida;
                            suborden.Tipo = (int)(tipo_unidad.Tipo1);
                            consumos = registra_piezas.consumo;
                            consumos_detalles = registra_piezas.detalle_consumo;
                            suborden.Save();
                            //Hasta aquí, orden y suborden se guardaron correctamente.
                            ErpPiezasSolicitudCollection piezas =
                                new ErpPiezasSolicitudCollection();

                            // This restore call is the same as in the branch above, with an empty
                            // pieces collection and two nulls.
                            TiendaNegocio.OrdenCN.Restablece_sub_orden(suborden,
                                                                           consumos, consumos_detalles,
                                                                           piezas, null, null);
                            //Si el pedido de cliente no se encontraba en estado de Preparado, se marca como preparado.
                            ErpPedidoCliente pedido = new ErpPedidoCliente();
                            pedido.LoadByPrimaryKey(ped);
                            // From here on, the prepared-order logic repeats the branch above:
                            // other lines of `ped` with product type "M" stop the marking.
                            if (pedido.PedidoclientePreparado.GetValueOrDefault() == false)
                            {
                                //Marcar como preparado, sólo si no quedan otros paquetes de tipo mecanizado
                                int ident_paquete = suborden.LineaDocFk.GetValueOrDefault();
                                bool marcar_desmarcar = true;
                                ErpPedidoClienteLineasCollection pedido_paquetes = new ErpPedidoClienteLineasCollection();
                                pedido_paquetes.Query.Where(pedido_paquetes.Query.PedCliLineaPedidoFk.Equal(ped) &
                                        pedido_paquetes.Query.PedCliLineaId.NotEqual(ident_paquete));
                                if (pedido_paquetes.Query.Load())
                                {
                                    //Hay más paquetes
                                    foreach (ErpPedidoClienteLineas ped_paqute in pedido_paquetes)
                                    {
                                        ErpProducto tipo_producto = new ErpProducto();
                                        tipo_producto.Query.Where(tipo_producto.Query.ProductoCodigo.Equal(ped_paqute.PedCliLineaCodArticulo));
                                        if (tipo_producto.Query.Load())
                                        {
                                            if (tipo_producto.ProductoCodTipo != null)
                                            {
                                                if (tipo_producto.ProductoCodTipo.ToUpper() == "M")
                                                    marcar_desmarcar = false;
                                            }
                                        }
                                    }
                                }
                                if (marcar_desmarcar)
                                {
                                    ErpObrMaestroEmpleados operario_actual = new ErpObrMaestroEmpleados();
                                    operario_actual.Query.Where(operario_actual.Query.Codigo.Equal(mainSGI.DependActual));
                                    if (operario_actual.Query.Load())
                                    {
                                        pedido.PedidoClienteOperadorFk = mainSGI.DependActual;
                                        pedido.PedidoClienteOperadorNombre = operario_actual.Nombre;
                                    }
                                    // -1 again means the prepared state is unavailable, and the
                                    // state fields are then left unchanged.
                                    int estado = TiendaNegocio.EstadoPedClienteCN.CargarEstadoPreparado();
                                    if (estado != -1)
                                    {
                                        pedido.PedidoClienteEstadoFk = estado;
                                        pedido.PedidoClienteEstadoDesc = TiendaNegocio.EstadoPedClienteCN.EstadoToString(estado);
                                    }
                                    pedido.PedidoclientePreparado = true;
                                    // `cambia_estado` is set only when the customer order is
                                    // actually marked as prepared.
                                    cambia_estado = true;
                                    pedido.Save();
                                }
                            }
                            //Fin Pedido preparado
                            this.Close();
                        }
                        else
                        {
                            // On cancel, the regularizations that were registered are deleted and
                            // the consumption data is reloaded, so the form no longer shows
                            // changes the dialog may have made.
                            if (regularizaciones.Count > 0)
                            {
                                TiendaNegocio.OrdenCN.elimina_regularizaciones(regularizaciones);
                            }
                            recarga_consumo();
                        }
                    // The dialog is disposed after either outcome.
                    registra_piezas.Dispose();
                    }

                }
            }
        }
        /// <summary>
        /// An empty field clears the code and the name. Non-numeric text shows a message and
        /// cancels while keeping the text. An unknown numeric code clears both fields and cancels.
        /// A known code fills `nomoperario`.
        /// </summary>
        private void edtoperario_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (edtoperario.Text != "")
            {

                int emp;
                try
                {
                    // `int.Parse` accepts surrounding whitespace and leading zeros, so " 0012"
                    // becomes 12. Text made only of spaces throws and is reported as incorrect.
                    emp = int.Parse(edtoperario.Text);
                }
                catch
                {
                    MessageBox.Show("El código de empleado introducido es incorrecto");
                    e.Cancel = true;
                    return;
                }
                // The text has already parsed once, so these later `int.Parse` calls cannot fail.
                if (TiendaNegocio.EmpleadosCN.existe_empleado(int.Parse(edtoperario.Text)) == true)
                {
                    nomoperario.Text = TiendaNegocio.EmpleadosCN.Empleado_toString(int.Parse(edtoperario.Text));
                }
                else
                {
                    mboxTactil.msgbox("El código de Empleado indicado no existe");
                    edtoperario.Text = "";
                    nomoperario.Text = "";
                    // Setting `e.Cancel` keeps focus in the field until the code is fixed or
                    // cleared.
                    e.Cancel = true;
                }
            }
            else
            {
                edtoperario.Text = "";
                nomoperario.Text = "";
            }
        }

        private void edtoperario_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        /// <summary>
        /// The search button is visible only while the operator field has focus, and that
        /// visibility also gates the search shortcut in the form's KeyUp handler.
        /// </summary>
        private void edtoperario_Enter(object sender, System.EventArgs e)
        {
            btnbuscar.Visible = true;
        }

        private void edtoperario_Leave(object sender, System.EventArgs e)
        {
            btnbuscar.Visible = false;
        }

        /// <summary>
        /// The chosen code is validated through the same handler, but its Cancel result is
        /// discarded, so a bad selection only shows a message and clears the fields.
        /// </summary>
        private void btnbuscar_Click(object sender, System.EventArgs e)
        {
            edtoperario.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Empleados, true, false);
            edtoperario_Validating(sender, new System.ComponentModel.CancelEventArgs());
        }

        /// <summary>
        /// The checks are separate `if` statements rather than `else if`, so each one is tested on
        /// every key. Each shortcut fires only when its target button is enabled (or, for search,
        /// visible), which matches what a click could do.
        /// </summary>
        private void FrmNuevaOrdenTactil_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                // Return and Down move focus forward through `mcontrol(1)`, and Up moves it back
                // through `mcontrol(-1)`.
                mcontrol(1);
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                mcontrol(-1);
            }
            if (e.KeyCode == TiendaComun.KeyData.tbusca && btnbuscar.Visible)
            {
                e.Handled = true;
                btnbuscar_Click(sender, new EventArgs());
            }
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                Close();
            }
            if (e.KeyCode == TiendaComun.KeyData.tnuevo && bNuevoDetalle.Enabled)
            {
                e.Handled = true;
                bNuevoDetalle_Click(sender, new EventArgs());
            }
            if (e.KeyCode == TiendaComun.KeyData.tedita && bModificarDetalle.Enabled)
            {
                e.Handled = true;
                bModificarDetalle_Click(sender, new EventArgs());
            }
            if (e.KeyCode == TiendaComun.KeyData.telimina && bEliminarDetalle.Enabled)
            {
                e.Handled = true;
                bEliminarDetalle_Click(sender, new EventArgs());
            }
            // The save shortcut is ignored while Ctrl is held.
            if (e.KeyCode == TiendaComun.KeyData.tguarda && btnguardar.Enabled && !e.Control)
            {
                e.Handled = true;
                btnguardar_Click(sender, new EventArgs());
            }
            if (e.KeyCode == Keys.F2 && bregistro.Enabled)
            {
                e.Handled = true;
                bregistro_Click(sender, new EventArgs());
            }
        }

        /// <summary>
        /// The current row is copied into a separate object so that the edit dialog changes nothing
        /// in the grid unless the user confirms with OK.
        /// </summary>
        private void bModificarDetalle_Click(object sender, System.EventArgs e)
        {
            if( gridView20.SelectedRowsCount > 0)
            {   
                //Retenemos los datos del detalle a modificar
                ErpVistaDetalleProcesos detalle_modificar = (ErpVistaDetalleProcesos)bindingSourceDetalleconsumoprocesos.Current;
                //Lo enviamos a un objeto contenedor a modificar en el formulario FrmAddDetalleProcesoTactil
                ErpVistaDetalleProcesos detalle_modifica = new ErpVistaDetalleProcesos();
                detalle_modifica.IdDetalle = detalle_modificar.IdDetalle;
                detalle_modifica.OrdenFk = detalle_modificar.OrdenFk;
                detalle_modifica.Estado = detalle_modificar.Estado;
                detalle_modifica.Descripcion = detalle_modificar.Descripcion;
                detalle_modifica.Operario = detalle_modificar.Operario;
                detalle_modifica.ProcesoFk = detalle_modificar.ProcesoFk;
                //Enviamos al formulario de edición.
                FrmAddDetalleProcesoTactil nuevaspecific = new FrmAddDetalleProcesoTactil(detalle_modifica);
                if (nuevaspecific.ShowDialog() == DialogResult.OK)
                {
                    //Detalle cambiado
                    if (modo_nuevo)
                    {

                        //Reestablecemos los datos del objeto pasado por referencia
                        detalle_modificar.ProcesoFk = detalle_modifica.ProcesoFk;
                        // `Nombre` is not copied into the edit object, so its value here is
                        // whatever the dialog set.
                        detalle_modificar.Nombre = detalle_modifica.Nombre;
                        detalle_modificar.Estado = detalle_modifica.Estado;
                        detalle_modificar.Descripcion = detalle_modifica.Descripcion;
                        detalle_modificar.Operario = detalle_modifica.Operario;
                        // In new mode, a changed row's time is reset to zero.
                        detalle_modificar.Tiempo = decimal.Zero;
                        // `ResetBindings(false)` refreshes the displayed values without rebuilding
                        // the schema.
                        bindingSourceDetalleconsumoprocesos.ResetBindings(false);
                    }
                    else
                    {   
                        ErpDetalleProcesos detalle = new ErpDetalleProcesos();
                        // In edit mode the stored row is reloaded by id, updated, bound to
                        // `id_orden` and saved, and then `reinicia_detalle` refreshes the grid.
                        detalle.LoadByPrimaryKey(detalle_modificar.IdDetalle.GetValueOrDefault());
                        //modificar
                        detalle.ProcesoFk = detalle_modifica.ProcesoFk;
                        detalle.Estado = detalle_modifica.Estado;
                        detalle.Descripcion = detalle_modifica.Descripcion;
                        detalle.Operario = detalle_modifica.Operario;
                        detalle.OrdenFk = id_orden;
                        detalle.Save();
                        reinicia_detalle();

                    }
                }
                // The dialog is disposed whether or not it returned OK.
                nuevaspecific.Dispose();       
            }
        }

       

        private void bEliminarDetalle_Click(object sender, System.EventArgs e)
        {
                if( gridView20.SelectedRowsCount > 0)
                {
                    if (mboxTactil.msgbox("Se Eliminará el Detalle de Proceso Establecido, ¿ Deseas Continuar ?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Like the edit handler, this acts on the binding source's current row.
                        ErpVistaDetalleProcesos detalle = (ErpVistaDetalleProcesos)bindingSourceDetalleconsumoprocesos.Current;
                        if (modo_nuevo)
                        {
                            // In new mode the view row is only marked as deleted, and nothing is
                            // written to the database.
                            detalle.MarkAsDeleted();
                            bindingSourceDetalleconsumoprocesos.ResetBindings(false);
                        }
                        else
                        {
                            ErpDetalleProcesos procesos = new ErpDetalleProcesos();
                            // In edit mode the stored detail row is loaded by its id so that it
                            // and its times can be deleted.
                            procesos.LoadByPrimaryKey(detalle.IdDetalle.GetValueOrDefault());
                            //Si tenía asignado tiempo, eliminar tiempos
                            ErpProcesosTiempoCollection tiempos = new ErpProcesosTiempoCollection();
                            tiempos.Query.Where(tiempos.Query.DetalleProcesoFk.Equal(procesos.IdDetalle.GetValueOrDefault()));
                            // `Load` is true only when time records exist. Those records are
                            // deleted and saved before the detail row itself is removed.
                            if (tiempos.Query.Load())
                            {
                                tiempos.MarkAllAsDeleted();
                                tiempos.Save();
                            }

                            // The detail row is deleted after its time records, and
                            // `reinicia_detalle` then refreshes the grid.
                            procesos.MarkAsDeleted();
                            procesos.Save();
                            reinicia_detalle();
                        }
                    }
                }
        }
    }
}
