/*
 * Event handlers of the piece-registration form that move warehouse pieces into the suborder's
 * consumption and manage its work order and customer requests. A warehouse measure is either
 * inserted directly (modes 0 and 1) or chosen through a selection dialog. The dialog's
 * consumptions are copied into the shared `consumo` collection and the `detalle_consumo`
 * dictionary, which is keyed by those consumption rows. Pending customer requests in `solicitudes`
 * block direct assignment and order creation until they are assigned in bulk or removed. Each
 * change ends with a recarga_ call to refresh the grids, and order creation or deletion also sets
 * `modo` and calls recarga_modo.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace galriVik.Orden
{
    public partial class FrmRegistraPiezas : ControlFormulario.FormBase
    {
        /// <summary>
        /// Replaces the consumption of the piece selected in the selected-pieces grid with what the
        /// consumption dialog returns.
        /// </summary>
        private void btnconsumo_Click_1(object sender, EventArgs e)
        {
            if (gridView2.SelectedRowsCount > 0)
            {

                

                BusinessObjects.ErpVistaSeleccionPiezas pieza = (BusinessObjects.ErpVistaSeleccionPiezas)bindingSourceSeleccionadas.Current;

                // The dialog mode is `modo`, except that a finished order (`modo_finalizada`)
                // forces mode 4.
                int mod = modo;
                if (modo_finalizada)
                    mod = 4;

                // A negative piece count marks a return, and returns cannot have their consumption
                // edited.
                if (pieza.Piezas < 0)
                {
                    System.Windows.Forms.MessageBox.Show("Imposible Editar consumo de una devolución");
                    return;
                }

                // The dialog gets the live `consumo` and `detalle_consumo`. On OK, its own
                // `consumos` and `detalle_consumo` take the place of every entry for this measure.
                using (var form = new Orden.FrmConsumoPiezaAlmacen(pieza, consumo, detalle_consumo,  codigo_art, codigo_almacen, suborden, labelcv, mod))
                {
                    if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        //Borramos la pieza de del detalle y consumo que estaban
                        foreach (var co in consumo)
                        {
                            // Matching is by measure, with null read as 0. Every consumption row
                            // whose MedidaPieza equals the piece's Variable goes, so a measure
                            // split over two rows loses both. Rows are flagged with MarkAsDeleted
                            // instead of being removed from `consumo`, which is being enumerated.
                            if ((co.MedidaPieza ?? 0) == (pieza.Variable ?? 0))
                            {
                                if (detalle_consumo.ContainsKey(co))
                                    detalle_consumo.Remove(co);

                                co.MarkAsDeleted();
                            }
                        }

                        //Recontamos el nuevo consumo
                        foreach (var c in form.consumos)
                        {
                            // New rows are built by copying fields rather than reusing the
                            // dialog's objects. Nulls become 0 or false, and SubOrdenFk comes from
                            // the current suborden.
                            BusinessObjects.ErpConsumoSubOrden cn = consumo.AddNew();
                            cn.Cantidad = c.Cantidad ?? 0;
                            cn.CodAlmacen = codigo_almacen;
                            cn.CodArticulo = codigo_art;
                            cn.ConsumoPieza = c.ConsumoPieza ?? 0;
                            cn.SobrantePieza = c.SobrantePieza;
                            cn.SubOrdenFk = suborden.IdSuborden ?? 0;
                            cn.TipoSobrante = c.TipoSobrante;
                            cn.SeCobraAlmacen = c.SeCobraAlmacen ?? false;
                            cn.MedidaPieza = c.MedidaPieza ?? 0;
                            cn.PaqueteFk = c.PaqueteFk;
                            // Detail lines are copied into a new collection keyed by the new row
                            // `cn`, because the dialog's dictionary is keyed by its own objects.
                            // Only Cantidad and Medida are carried over.
                            if (form.detalle_consumo.ContainsKey(c))
                            {
                                BusinessObjects.ErpDetalleConsumoCollection dt = new BusinessObjects.ErpDetalleConsumoCollection();
                                foreach (BusinessObjects.ErpDetalleConsumo d in form.detalle_consumo[c])
                                {
                                    BusinessObjects.ErpDetalleConsumo d2 = dt.AddNew();
                                    d2.Cantidad = d.Cantidad;
                                    d2.Medida = d.Medida;
                                }

                                // Dictionary.Add throws on a duplicate key. `cn` was just created,
                                // so it cannot already be a key.
                                detalle_consumo.Add(cn, dt);

                            }
                        }

                        // Refreshes the consumption view after the rows have been deleted and
                        // re-added.
                        recarga_consumo();
                    }
                }
            }
        }

        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        /// <summary>
        /// A mouse click on the confirm button runs the same add routine as btnanadir_Click.
        /// </summary>
        private void btnconfirmar_MouseClick(object sender, MouseEventArgs e)
        {
            btnanadir_Click();
        }

        /// <summary>
        /// Assigns the selected warehouse measure to the suborder. The checks run in order: pending
        /// requests (mode 0 only), an existing assignment of the same measure, then availability
        /// (skipped in mode 1).
        /// </summary>
        private void bNuevoDetalle_Click(object sender, EventArgs e)
        {
            if (gridView4.SelectedRowsCount > 0)
            {

                // In mode 0, any pending request blocks assignment from stock until it is assigned
                // or deleted.
                if (modo == 0)
                {
                    //Hay solicitudes..no puedes asignar del almacen hasta que se resuevan
                    if(solicitudes.Count > 0)
                    {
                        mbox.msgbox("Existen Solicitudes Pendientes, imposible asignar piezas del almacén, resuelve las solicitudes pendientes. Asígnelas si dispones de stock o eliminelas para continuar con la operación", false);
                        return;
                    }
                }

                BusinessObjects.ErpVistaAlmacenPiezas medi = (BusinessObjects.ErpVistaAlmacenPiezas)bindingSourceAlmacen.Current;


                // Only one assignment per measure is allowed, compared with nulls read as 0. The
                // user must remove the earlier assignment before adding again.
                foreach (BusinessObjects.ErpConsumoSubOrden c in consumo)
                {
                    if ((c.MedidaPieza ?? 0) == (medi.Variable ?? 0))
                    {
                        mbox.msgbox("Ya hay Piezas Asignadas de Esa Medida, Elimine la Asignación Previa para poder Continuar con la Operación Solicitada, Operación Cancelada", false);
                        return;
                    }
                }

                //El modo 1 es para entrar sin revisar disponible
                if (modo != 1)
                {
                    if (medi.Disponible == 0)
                    {
                        mbox.msgbox("No Existe Piezas Disponibles, Revise operaciones existentes, Operación Cancelada", false);
                        return;
                    }
                }

                // Modes 0 and 1 insert directly through inserta_directa with no dialog. Every
                // other mode opens the piece selection dialog.
                if (modo == 0 || modo == 1)
                {
                    inserta_directa(medi);
                }
                else
                {

                    int mod = modo;
                    if (modo_finalizada)
                        mod = 4;

                    // The dialog mode follows the same rule as the edit path: `modo`, or 4 for a
                    // finished order.
                    using (var form = new Orden.FrmSeleccionaPiezaAlmacen(medi, codigo_art, codigo_almacen, suborden, labelcv, mod))
                    {
                        if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {

                            // The copy matches the edit path, except that nothing is deleted
                            // first. The duplicate check above already ensured that no row exists
                            // for this measure.
                            foreach (var c in form.consumos)
                            {
                                BusinessObjects.ErpConsumoSubOrden cn = consumo.AddNew();
                                cn.Cantidad = c.Cantidad ?? 0;
                                cn.CodAlmacen = codigo_almacen;
                                cn.CodArticulo = codigo_art;
                                cn.ConsumoPieza = c.ConsumoPieza ?? 0;
                                cn.SobrantePieza = c.SobrantePieza;
                                cn.SubOrdenFk = suborden.IdSuborden ?? 0;
                                cn.TipoSobrante = c.TipoSobrante;
                                cn.SeCobraAlmacen = c.SeCobraAlmacen ?? false;
                                cn.MedidaPieza = c.MedidaPieza ?? 0;
                                cn.PaqueteFk = c.PaqueteFk;

                                if (form.detalle_consumo.ContainsKey(c))
                                {
                                    BusinessObjects.ErpDetalleConsumoCollection dt = new BusinessObjects.ErpDetalleConsumoCollection();
                                    foreach (BusinessObjects.ErpDetalleConsumo d in form.detalle_consumo[c])
                                    {
                                        BusinessObjects.ErpDetalleConsumo d2 = dt.AddNew();
                                        d2.Cantidad = d.Cantidad;
                                        d2.Medida = d.Medida;
                                    }

                                    detalle_consumo.Add(cn, dt);

                                }
                            }

                            recarga_consumo();
                        }
                    }

                    // Focus returns to the warehouse grid only on the dialog path.
                    gridView4.Focus();
                }
            }
        }

        private void gridControl2_Click(object sender, EventArgs e)
        {

        }

        private void gridView4_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a warehouse row runs the same assignment logic as the add button.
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
        /// An order cannot be created while customer requests are unassigned. On OK, the order and
        /// processes come from the dialog and the form moves to mode 2.
        /// </summary>
        private void btncrearorden_Click(object sender, EventArgs e)
        {
            if(solicitudes.Count > 0)
            {
                mbox.msgbox("Imposible Crear Una Ordén de Trabajo Sobre Solicitudes de Clientes no Asignadas. Elimine las Solicitudes o Asignelas si tiene stock de las mismas", false);
                return;
            }

            using (var form = new Orden.FrmNuevaOrden(orden, procesos ,id_ped))
            {
                if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    orden = form.orden;
                    procesos = form.procesos;
                    modo = 2;
                    recarga_modo();
                }
            }
        }

        private void btnverorden_Click(object sender, EventArgs e)
        {
            // A saved order (IdOrden neither null nor 0) is opened by id for viewing with
            // modo_pedido set. Otherwise the in-memory order is edited and kept on OK, without
            // changing `modo`.
            if (orden.IdOrden != null && orden.IdOrden != 0)
            {
                using (var form = new Orden.FrmNuevaOrden(orden.IdOrden ?? 0))
                {
                    form.modo_pedido = true;
                    form.ShowDialog();
                }
            }
            else
            {
                using (var form = new Orden.FrmNuevaOrden(orden, procesos, id_ped))
                {
                    if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        orden = form.orden;
                        procesos = form.procesos;
                    }
                }
            }

        }

        private void btneliminarorden_Click(object sender, EventArgs e)
        {
            // Deleting the order also discards all established consumption, as the prompt warns.
            if (mbox.msgbox("Si Eliminas la Orden de Trabajo se eliminará el detalle de Consumo Establecido, ¿ Deseas Eliminar la Orden de Trabajo ?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
            {
                if (orden.IdOrden != null)
                {
                    BusinessObjects.ErpOrdenTrabajo o = new BusinessObjects.ErpOrdenTrabajo();
                    o.LoadByPrimaryKey(orden.IdOrden ?? 0);

                    // A stored order is deleted through OrdenCN.Elimina_Orden only when its Estado
                    // is not 2. The local order, processes and consumption are cleared in either
                    // case.
                    if(o.Estado != 2) //En Proceso no se puede borrar. Nada más comenzar..no se hace nada
                        TiendaNegocio.OrdenCN.Elimina_Orden(o.IdOrden??0);

                    orden = null;
                    procesos = null;
                }
                else
                {
                    orden = null;
                    procesos = null;
                }
                // Fresh, empty collections replace the consumption, so the previous rows are
                // dropped rather than marked deleted.
                consumo = new BusinessObjects.ErpConsumoSubOrdenCollection();
                detalle_consumo = new Dictionary<BusinessObjects.ErpConsumoSubOrden, BusinessObjects.ErpDetalleConsumoCollection>();

                // Mode 0 is restored before both reloads, so the controls and document reflect the
                // no-order state.
                modo = 0;
                recarga_modo();
                recarga_documento();
            }
        }

        private void edtpieza_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter in the piece or cv field runs mcontrol(1). Setting Handled keeps the key from
            // being processed further.
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                e.Handled = true;
                mcontrol(1);
            }
        }

        private void edtcv_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                e.Handled = true;
                mcontrol(1);
            }
        }

        /// <summary>
        /// Opens the reserved-pieces list for the selected measure and suborder. The document
        /// reloads whatever the dialog result, since that screen inserts pieces directly.
        /// </summary>
        private void bModificarDetalle_Click(object sender, EventArgs e)
        {
            if (gridView4.SelectedRowsCount > 0)
            {

                BusinessObjects.ErpVistaAlmacenPiezas medi = (BusinessObjects.ErpVistaAlmacenPiezas)bindingSourceAlmacen.Current;

                //Pantalla que busca por cv las piezas reservadas a almacen y lo mete aqui de forma directa
                using (var form = new Orden.frmListaReservado(codigo_almacen, codigo_art, medi.Variable??0, suborden.IdSuborden??0))
                {
                    form.ShowDialog();
                }
                recarga_documento();
            }
        }

        /// <summary>
        /// Same flow as the reserved list, using frmListaPronto for the selected measure and
        /// suborder.
        /// </summary>
        private void btndepartamentoalb_Click(object sender, EventArgs e)
        {
            if (gridView4.SelectedRowsCount > 0)
            {

                BusinessObjects.ErpVistaAlmacenPiezas medi = (BusinessObjects.ErpVistaAlmacenPiezas)bindingSourceAlmacen.Current;

                //Pantalla que busca por cv las piezas reservadas a almacen y lo mete aqui de forma directa
                using (var form = new Orden.frmListaPronto(codigo_almacen, codigo_art, medi.Variable ?? 0, suborden.IdSuborden ?? 0))
                {
                    form.ShowDialog();
                }
                recarga_documento();
            }
        }

        private void btnsolicitud_Click(object sender, EventArgs e)
        {

        }

        private void gridView7_Click(object sender, EventArgs e)
        {
            // Nothing happens when the request grid is empty or editing is disabled through
            // `no_edicion`.
            if(gridView7.SelectedRowsCount == 0 || no_edicion == true)
            {

            }
            else
            {
                // The mouse position is converted to gridControl4 client coordinates for the hit
                // test on gridView7. Only clicks inside a row cell act.
                Point pt = gridControl4.PointToClient(Control.MousePosition);
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = gridView7.CalcHitInfo(pt);
                if (info.InRowCell)
                {
                    int row = info.RowHandle;
                    DevExpress.XtraGrid.Columns.GridColumn column = info.Column;
                    // The remove column is recognised by its caption, so changing the caption
                    // "Quitar" disables removal.
                    if (column.Caption == "Quitar")
                    {
                        if (mbox.msgbox("¿ Deseas Quitar la Pieza ?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                        {
                            try
                            {
                                //Primero buscamos en la coleccion para quitarla...
                                BusinessObjects.ErpPiezasSolicitud sol = (BusinessObjects.ErpPiezasSolicitud)bindingSourceSolicitud.Current;

                                // The first request with the same measure (null read as 0) is
                                // marked deleted. The break stops there even if other requests
                                // share that measure. Any exception during removal is swallowed.
                                foreach (BusinessObjects.ErpPiezasSolicitud s in solicitudes)
                                {
                                    if((s.SolicitudMedida ?? 0) == (sol.SolicitudMedida ?? 0))
                                    {
                                        s.MarkAsDeleted();
                                        break;
                                    }
                                }
                                recarga_solicitud();
                            }
                            catch
                            {

                            }
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Assigns all pending requests from stock in two passes. The first pass validates every
        /// request, so nothing is inserted unless all of them pass.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (solicitudes.Count > 0)
            {
                // The warehouse view is reloaded first so that Disponible reflects current stock.
                recarga_almacen();
                //Primero comprobamos que todo es correcto..Existen medidas y disponibilidad..
                int fila;
                foreach (BusinessObjects.ErpPiezasSolicitud c in solicitudes)
                {
                    // Looks up the warehouse row whose Variable equals the requested measure. For
                    // example, a request for measure 1200 with no such row returns -1 and aborts
                    // the whole assignment.
                    fila = bindingSourceAlmacen.Find("Variable", c.SolicitudMedida.GetValueOrDefault());

                    if(fila == -1)
                    {
                        mbox.msgbox("Imposible realizar la asignación de las solicitudes del cliente, existe una medida que no tiene disponibilidad en el almacen, Medida: " + c.SolicitudMedida.GetValueOrDefault().ToString("n0"), false);
                        return;
                    }

                    BusinessObjects.ErpVistaAlmacenPiezas medi = (BusinessObjects.ErpVistaAlmacenPiezas)bindingSourceAlmacen[fila];

                    // Requested quantity is compared with Disponible. For example, 5 requested
                    // against 3 available aborts the assignment.
                    if(c.SolicitudCantidad.GetValueOrDefault() > medi.Disponible)
                    {
                        mbox.msgbox("Imposible realizar la asignación de las solicitudes del cliente, existe una medida que no tiene disponibilidad en el almacen para las piezas solicitadas, Medida: " + c.SolicitudMedida.GetValueOrDefault().ToString("n0"), false);
                        return;

                    }
                }

                //Comprobado..asignamos banda..
                foreach (BusinessObjects.ErpPiezasSolicitud c in solicitudes)
                {
                    fila = bindingSourceAlmacen.Find("Variable", c.SolicitudMedida.GetValueOrDefault());

                    if (fila == -1)
                    {
                        mbox.msgbox("Imposible realizar la asignación de las solicitudes del cliente, existe una medida que no tiene disponibilidad en el almacen, Medida: " + c.SolicitudMedida.GetValueOrDefault().ToString("n0"), false);
                        return;
                    }

                    BusinessObjects.ErpVistaAlmacenPiezas medi = (BusinessObjects.ErpVistaAlmacenPiezas)bindingSourceAlmacen[fila];

                    // Each request is inserted with its own quantity through
                    // inserta_directa_desde_solicitud.
                    inserta_directa_desde_solicitud(medi, c.SolicitudCantidad.GetValueOrDefault());

                }

                // The request list is replaced with an empty collection rather than marked
                // deleted, and then both grids are refreshed.
                solicitudes = new BusinessObjects.ErpPiezasSolicitudCollection();
                recarga_consumo();
                recarga_solicitud();
                gridView4.Focus();

            }
        }

        private void gridView7_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // Supplies the "Elimina" image for the unbound remove column whenever the grid reads
            // its value.
            if (e.Column == colquitasolicitud && e.IsGetData)
                e.Value = Images["Elimina"];
        }
    }
}
