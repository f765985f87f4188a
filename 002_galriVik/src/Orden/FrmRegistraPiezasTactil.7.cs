/*
 * Event handlers of a touch form that assigns warehouse pieces to a sub-order, manages its
 * customer piece requests and creates, shows or deletes the work order. They share the form's
 * state: the consumption rows in consumo, the detail lists keyed by those rows in detalle_consumo,
 * the pending requests in solicitudes, orden and procesos, and the integer modo. Most handlers
 * validate that state, open a modal dialog and, on OK, copy the dialog's result rows into consumo
 * and detalle_consumo. Each then calls one of the recarga_ methods. Pending requests block order
 * creation, and in modo 0 they also block direct assignment from the warehouse.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ControlFormulario;
using BusinessObjects;
using TiendaNegocio;
using EntitySpaces.Core;
using TiendaDatos;

namespace galriVik.Orden
{
    public partial class FrmRegistraPiezasTactil : ControlFormulario.FormBase
    {
        /// <summary>
        /// Replaces the consumption of the measure selected in gridView2 with whatever the edit
        /// dialog returns, so the dialog's result is authoritative for that measure.
        /// </summary>
        private void btnconsumo_Click_1(object sender, EventArgs e)
        {
            if (gridView2.SelectedRowsCount > 0)
            {
                ErpVistaSeleccionPiezas selec = (ErpVistaSeleccionPiezas)bindingSourceSeleccionadas.Current;

                // A local copy lets a finished order open the dialog in mode 4 without changing
                // the form's own modo.
                int modo2 = modo;

                if (modo_finalizada) modo2 = 4;

                // A negative piece count marks the selected row as a return, and its consumption
                // cannot be edited here.
                if (selec.Piezas.GetValueOrDefault() < 0)
                {
                    MessageBox.Show("Imposible Editar consumo de una devolución");
                    return;
                }

                using (var dlgActions =
                        new FrmConsumoPiezaAlmacenTactil
                            (selec, consumo, detalle_consumo, codigo_art, codigo_almacen, suborden, labelcv, modo2))
                {
                    if (dlgActions.ShowDialog() == DialogResult.OK)
                    {
                        // Every existing row whose MedidaPieza equals the selected Variable is
                        // dropped before the new ones are added. For example, with Variable 2500,
                        // all rows of measure 2500 are deleted and replaced by the dialog's rows.
                        foreach (ErpConsumoSubOrden consumo2 in consumo)
                        {
                            if (consumo2.MedidaPieza.GetValueOrDefault() == selec.Variable.GetValueOrDefault())
                            {
                                // The detail list is unlinked first so that no deleted row keeps a
                                // detail entry in the dictionary.
                                if (detalle_consumo.ContainsKey(consumo2)) detalle_consumo.Remove(consumo2);

                                consumo2.MarkAsDeleted();
                            }
                        }

                        foreach (ErpConsumoSubOrden consumo2 in dlgActions.consumos)
                        {
                            // New rows are built field by field rather than reusing the dialog's
                            // objects. Null Cantidad, ConsumoPieza, SeCobraAlmacen and MedidaPieza
                            // become their type defaults, while warehouse, article and sub-order
                            // come from this form.
                            ErpConsumoSubOrden row_actual = consumo.AddNew();

                            row_actual.Cantidad = consumo2.Cantidad.GetValueOrDefault();
                            row_actual.CodAlmacen = codigo_almacen;
                            row_actual.CodArticulo = codigo_art;
                            row_actual.ConsumoPieza = consumo2.ConsumoPieza.GetValueOrDefault();
                            row_actual.SobrantePieza = consumo2.SobrantePieza;
                            row_actual.SubOrdenFk = suborden.IdSuborden.GetValueOrDefault();
                            row_actual.TipoSobrante = consumo2.TipoSobrante;
                            row_actual.SeCobraAlmacen = consumo2.SeCobraAlmacen.GetValueOrDefault();
                            row_actual.MedidaPieza = consumo2.MedidaPieza.GetValueOrDefault();
                            row_actual.PaqueteFk = consumo2.PaqueteFk;

                            // Details are looked up by the dialog's row object, copied (Cantidad
                            // and Medida only) into a fresh collection and keyed by the new row,
                            // so both dictionaries stay independent.
                            if (dlgActions.detalle_consumo.ContainsKey(consumo2))
                            {
                                ErpDetalleConsumoCollection lista_consumo = new ErpDetalleConsumoCollection();

                                foreach (ErpDetalleConsumo detalle in dlgActions.detalle_consumo[consumo2])
                                {
                                    ErpDetalleConsumo nueva = lista_consumo.AddNew();

                                    nueva.Cantidad = detalle.Cantidad;
                                    nueva.Medida = detalle.Medida;
                                }

                                detalle_consumo.Add(row_actual, lista_consumo);
                            }
                        }

                        recarga_consumo();
                    }
                }
            }
        }

        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void btnconfirmar_MouseClick(object sender, MouseEventArgs e)
        {
            btnanadir_Click();
        }

        /// <summary>
        /// Assigns pieces of the warehouse measure selected in gridView4, after a fixed sequence of
        /// checks that each abort with a message.
        /// </summary>
        private void bNuevoDetalle_Click(object sender, EventArgs e)
        {
            if (gridView4.SelectedRowsCount > 0)
            {
                // Only in modo 0 do unresolved customer requests block assignment from stock.
                if (modo == 0)
                {
                    if (solicitudes.Count > 0)
                    {
                        mboxTactil.msgbox("Existen Solicitudes Pendientes, imposible asignar piezas del almacén, resuelve las solicitudes pendientes. Asígnelas si dispones de stock o eliminelas para continuar con la operación", false);
                        return;
                    }
                }

                ErpVistaAlmacenPiezas almacen = (ErpVistaAlmacenPiezas)bindingSourceAlmacen.Current;

                // A measure may carry only one assignment; the user must remove the existing one
                // first.
                foreach (ErpConsumoSubOrden consumo2 in consumo)
                {
                    if (consumo2.MedidaPieza.GetValueOrDefault() == almacen.Variable.GetValueOrDefault())
                    {
                        mboxTactil.msgbox("Ya hay Piezas Asignadas de Esa Medida, Elimine la Asignación Previa para poder Continuar con la Operación Solicitada, Operación Cancelada", false);
                        return;
                    }
                }

                // The availability check is skipped in modo 1. Otherwise, only a Disponible of
                // exactly 0 blocks the assignment.
                if (modo != 1)
                {
                    if (almacen.Disponible == 0)
                    {
                        mboxTactil.msgbox("No Existe Piezas Disponibles, Revise operaciones existentes, Operación Cancelada", false);
                        return;
                    }
                }

                // Modes 0 and 1 insert straight from the warehouse row. Every other mode goes
                // through the selection dialog.
                if (modo == 0 || modo == 1)
                {
                    inserta_directa(almacen);
                }
                else
                {
                    int modo2 = modo;

                    if (modo_finalizada) modo2 = 4;

                    using (var dlgActions =
                        new FrmSeleccionaPiezaAlmacenTactil(almacen, codigo_art, codigo_almacen, suborden, labelcv, modo2))
                    {
                        // fuerza_auto is set on the dialog before it is shown.
                        dlgActions.fuerza_auto = true;

                        if (dlgActions.ShowDialog() == DialogResult.OK)
                        {
                            // No earlier rows are deleted here, unlike in the consumption edit,
                            // because the duplicate-measure check above has already returned if
                            // any existed.
                            foreach (ErpConsumoSubOrden consumo2 in dlgActions.consumos)
                            {
                                ErpConsumoSubOrden row_actual = consumo.AddNew();

                                row_actual.Cantidad = consumo2.Cantidad.GetValueOrDefault();
                                row_actual.CodAlmacen = codigo_almacen;
                                row_actual.CodArticulo = codigo_art;
                                row_actual.ConsumoPieza = consumo2.ConsumoPieza.GetValueOrDefault();
                                row_actual.SobrantePieza = consumo2.SobrantePieza;
                                row_actual.SubOrdenFk = suborden.IdSuborden.GetValueOrDefault();
                                row_actual.TipoSobrante = consumo2.TipoSobrante;
                                row_actual.SeCobraAlmacen = consumo2.SeCobraAlmacen.GetValueOrDefault();
                                row_actual.MedidaPieza = consumo2.MedidaPieza.GetValueOrDefault();
                                row_actual.PaqueteFk = consumo2.PaqueteFk;

                                if (dlgActions.detalle_consumo.ContainsKey(consumo2))
                                {
                                    ErpDetalleConsumoCollection lista_consumo = new ErpDetalleConsumoCollection();

                                    foreach (ErpDetalleConsumo detalle in dlgActions.detalle_consumo[consumo2])
                                    {
                                        ErpDetalleConsumo nueva = lista_consumo.AddNew();

                                        nueva.Cantidad = detalle.Cantidad;
                                        nueva.Medida = detalle.Medida;
                                    }

                                    detalle_consumo.Add(row_actual, lista_consumo);
                                }
                            }

                            recarga_consumo();
                        }
                    }

                    // Focus goes back to the warehouse grid only on the dialog path.
                    gridView4.Focus();
                }
            }
        }

        private void gridControl2_Click(object sender, EventArgs e)
        {

        }

        private void gridView4_DoubleClick(object sender, EventArgs e)
        {
            // A double click on the warehouse grid behaves exactly like the assign button.
            bNuevoDetalle_Click(sender, new EventArgs());
        }

        private void toolStrip2_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void gridView2_Click(object sender, EventArgs e)
        {

        }

        private void panel7_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Creates a work order from the current state. It is refused while customer requests are
        /// pending.
        /// </summary>
        private void btncrearorden_Click(object sender, EventArgs e)
        {
            if (solicitudes.Count > 0)
            {
                mboxTactil.msgbox("Imposible Crear Una Ordén de Trabajo Sobre Solicitudes de Clientes no Asignadas. Elimine las Solicitudes o Asignelas si tiene stock de las mismas", false);
                return;
            }

            using (
                        var dlgActions =
                            new FrmNuevaOrden(orden, procesos, id_ped))
            {
                if (dlgActions.ShowDialog() == DialogResult.OK)
                {
                    // On OK the dialog's order and processes replace the form's, and the form
                    // switches to modo 2 before recarga_modo runs.
                    orden = dlgActions.orden;
                    procesos = dlgActions.procesos;

                    modo = 2;
                    recarga_modo();
                }
            }
        }

        private void btnverorden_Click(object sender, EventArgs e)
        {
            // An order with a nonzero id is opened by id with modo_pedido set, and its result is
            // ignored. An unsaved order is edited through the creation constructor instead, and
            // only orden and procesos are taken back on OK, without changing modo.
            if (orden.IdOrden.GetValueOrDefault() != 0)
            {
                using (
                        var dlgActions =
                                       new FrmNuevaOrden(orden.IdOrden.GetValueOrDefault()))
                {
                    dlgActions.modo_pedido = true;
                    dlgActions.ShowDialog();
                }
            }
            else
            {
                using (
                                       var dlgActions =
                                           new FrmNuevaOrden(orden, procesos, id_ped))
                {
                    if (dlgActions.ShowDialog() == DialogResult.OK)
                    {
                        orden = dlgActions.orden;
                        procesos = dlgActions.procesos;
                    }
                }
            }
        }

        /// <summary>
        /// After a Yes/No confirmation, deletes the work order and discards all consumption set on
        /// this form.
        /// </summary>
        private void btneliminarorden_Click(object sender, EventArgs e)
        {
            if (mboxTactil.msgbox("Si Eliminas la Orden de Trabajo se eliminará el detalle de Consumo Establecido, ¿ Deseas Eliminar la Orden de Trabajo ?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
            {
                // A saved order is reloaded from the database by primary key, and
                // OrdenCN.Elimina_Orden is called only when its Estado is not 2. Either way, orden
                // and procesos are cleared.
                if (orden.IdOrden.HasValue)
                {
                    ErpOrdenTrabajo orden2 = new ErpOrdenTrabajo();

                    orden2.LoadByPrimaryKey(orden.IdOrden.GetValueOrDefault());

                    if (orden2.Estado.GetValueOrDefault() != 2)
                        OrdenCN.Elimina_Orden(orden2.IdOrden.GetValueOrDefault());

                    orden = null;
                    procesos = null;
                }
                else
                {
                    orden = null;
                    procesos = null;
                }

                // Consumption state is reset by replacing the collections with new empty ones, not
                // by marking rows deleted. The form then returns to modo 0 and both views are
                // reloaded.
                consumo = new ErpConsumoSubOrdenCollection();
                detalle_consumo = new Dictionary<ErpConsumoSubOrden, ErpDetalleConsumoCollection>();
                
                modo = 0;
                recarga_modo();
                recarga_documento();
            }
        }

        private void edtpieza_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter in this box runs mcontrol(1). Handled stops the key from being processed
            // further.
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                mcontrol(1);
            }
        }

        private void edtcv_KeyUp(object sender, KeyEventArgs e)
        {
            // Same Enter handling as the piece box, with the same mcontrol(1) call.
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                mcontrol(1);
            }
        }

        /// <summary>
        /// Shows the list for the selected measure and this sub-order. The dialog's result is not
        /// checked, and recarga_documento runs whenever the dialog was opened.
        /// </summary>
        private void bModificarDetalle_Click(object sender, EventArgs e)
        {
            if (gridView4.SelectedRowsCount == 0) return;

            ErpVistaAlmacenPiezas almacen = (ErpVistaAlmacenPiezas)bindingSourceAlmacen.Current;

            using (var dlgActions = new frmListaReservadoTactil(codigo_almacen, codigo_art, almacen.Variable.GetValueOrDefault(),
                suborden.IdSuborden.GetValueOrDefault()))
            {
                dlgActions.ShowDialog();
            }

            recarga_documento();
        }

        private void btndepartamentoalb_Click(object sender, EventArgs e)
        {
            // Same pattern as the reserved list, using frmListaProntoTactil for the selected
            // measure.
            if (gridView4.SelectedRowsCount == 0) return;

            ErpVistaAlmacenPiezas almacen = (ErpVistaAlmacenPiezas)bindingSourceAlmacen.Current;

            using (var dlgActions = new frmListaProntoTactil(codigo_almacen, codigo_art, almacen.Variable.GetValueOrDefault(),
                suborden.IdSuborden.GetValueOrDefault()))
            {
                dlgActions.ShowDialog();
            }

            recarga_documento();
        }

        private void btnsolicitud_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Removes a customer request when the user clicks a cell in the column captioned Quitar,
        /// after confirmation. Nothing happens in no_edicion mode or with no row selected.
        /// </summary>
        private void gridView7_Click(object sender, EventArgs e)
        {
            if (gridView7.SelectedRowsCount == 0) return;

            if ( no_edicion) return;

            // The mouse position is converted to gridControl4 client coordinates so CalcHitInfo
            // can find the clicked row and column.
            Point p = gridControl4.PointToClient(Control.MousePosition);

            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = this.gridView7.CalcHitInfo(p);

            if (info.InRowCell)
            {
                int rowHandle = info.RowHandle;
                DevExpress.XtraGrid.Columns.GridColumn column = info.Column;

                if (column.Caption == "Quitar")
                {
                    if (mboxTactil.msgbox("¿ Deseas Quitar la Pieza ?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false)
                        == DialogResult.Yes)
                    {
                        // Any exception is swallowed silently, so on failure recarga_solicitud is
                        // skipped and no message appears.
                        try
                        {
                            ErpPiezasSolicitud solicitud = (ErpPiezasSolicitud)bindingSourceSolicitud.Current;

                            // Only the first request whose SolicitudMedida matches the current one
                            // is marked deleted; the break stops at that first match.
                            foreach (ErpPiezasSolicitud consumo2 in solicitudes)
                            {
                                if (consumo2.SolicitudMedida.GetValueOrDefault() == solicitud.SolicitudMedida.GetValueOrDefault())
                                {
                                    consumo2.MarkAsDeleted();
                                    break;
                                }
                            }

                            recarga_solicitud();
                        }
                        catch { }
                    }
                }
            }
        }

        /// <summary>
        /// Turns every pending customer request into a direct assignment. It runs in two passes, so
        /// nothing is inserted unless all requests can be served.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if ( solicitudes.Count > 0 )
            {
                // The warehouse view is reloaded first so the checks below use current
                // availability.
                recarga_almacen();

                foreach (ErpPiezasSolicitud solicitud in solicitudes)
                {
                    // Find returns -1 when no warehouse row has a Variable equal to the requested
                    // measure, and that aborts the whole operation.
                    int p = bindingSourceAlmacen.Find("Variable", solicitud.SolicitudMedida.GetValueOrDefault());

                    if ( p == -1)
                    {
                        mboxTactil.msgbox("Imposible realizar la asignación de las solicitudes del cliente, existe una medida que no tiene disponibilidad en el almacen, Medida: " +  solicitud.SolicitudMedida.GetValueOrDefault().ToString("n0"), false);
                        return;
                    }

                    ErpVistaAlmacenPiezas almacen = (ErpVistaAlmacenPiezas)bindingSourceAlmacen[p];

                    // Requesting more than Disponible aborts. For example, 3 pieces of measure
                    // 2500 with only 2 available gives the message, and no request is assigned.
                    if ( solicitud.SolicitudCantidad.GetValueOrDefault() > almacen.Disponible )
                    {
                        mboxTactil.msgbox("Imposible realizar la asignación de las solicitudes del cliente, existe una medida que no tiene disponibilidad en el almacen para las piezas solicitadas, Medida: " + solicitud.SolicitudMedida.GetValueOrDefault().ToString("n0"), false);
                        return;
                    }
                }

                // Second pass: every request passed the checks, so each is inserted with its
                // requested quantity.
                foreach (ErpPiezasSolicitud solicitud in solicitudes)
                {
                    int p = bindingSourceAlmacen.Find("Variable", solicitud.SolicitudMedida.GetValueOrDefault());

                    if (p == -1)
                    {
                        mboxTactil.msgbox("Imposible realizar la asignación de las solicitudes del cliente, existe una medida que no tiene disponibilidad en el almacen, Medida: " + solicitud.SolicitudMedida.GetValueOrDefault().ToString("n0"), false);
                        return;
                    }

                    ErpVistaAlmacenPiezas almacen = (ErpVistaAlmacenPiezas)bindingSourceAlmacen[p];

                    inserta_directa_desde_solicitud(almacen, solicitud.SolicitudCantidad.GetValueOrDefault());
                }

                // Once all requests are assigned, the request collection is replaced by an empty
                // one rather than having its rows deleted.
                solicitudes = new ErpPiezasSolicitudCollection();

                recarga_consumo();
                recarga_solicitud();
                gridView4.Focus();
            }
        }

        /// <summary>
        /// Supplies the unbound remove column of the request grid with the image stored under the
        /// key Elimina. Only reads are handled; values written to the column are ignored.
        /// </summary>
        private void gridView7_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if(e.Column == colquitasolicitud){
                if (e.IsGetData)
                {
                    e.Value = Images["Elimina"];
                }
            }
        }
    }
}
