/*
 * Handles closing of the customer delivery-note form. When a saved note has no detail lines and
 * the user holds the delete permission, it asks for confirmation and then deletes the header.
 * Before the header row is removed and saved, it undoes everything linked to the note: cash
 * movements, commissions, the customer's pending balance, billed service maturities, works
 * charges, certifications, payments on account, product breakdowns, lots, the document counter and
 * the served quantities of order lines. It can then reset the source order's state. In other cases
 * it checks rectifying series and offers to save header fields that cambios_Business compares
 * against the database copy. Unless eliminado is set, it then persists non-editable data and
 * refreshes the header VAT info, and in nuevo mode it keeps the form open and starts a new note.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BusinessObjects;
using ControlFormulario;
using EntitySpaces.Interfaces;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using galriVik.Genericas;
using TiendaDatos;
using TiendaNegocio;
using TiendaComun;
using Ionic.Zip;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;

namespace galriVik.AlbaranCliente
{
    public partial class frmDatosAlbaran : FormBase
    {
        /// <summary>
        /// Setting e.Cancel to true keeps the form open. Each early return that sets it stops the
        /// deletion sequence, so none of the steps below that point run.
        /// </summary>
        private void frmDatosAlbaran_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When eliminado is true, all of this handling is skipped and only the nuevo check at
            // the end runs.
            if (!eliminado)
            {
                // The header row is taken from the binding source's current item, so the form must
                // be positioned on a header row when it closes.
                TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow row = (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)this.eRP_ALBARAN_CLIENTEBindingSource.Current).Row;

                // The deletion path only applies to a note already stored (id not 0) whose line
                // view is empty. For example, a note with id 57 and 0 lines goes here, while an
                // unsaved note with id 0 falls to the else branch.
                if (row.albaranCliente_Id != 0 && this.bindingSourceVistaAlbaranLineas.Count == 0)
                {
                    // If the user lacks this permission, nothing is deleted and closing is not
                    // cancelled. Control skips the else branch and goes straight to the final
                    // saving block.
                    if (ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "ELIMINAR ALBARAN DE CLIENTE"))
                    {
                        // Answering No cancels the close (see the else near the end of this
                        // branch), so the empty header stays open for editing.
                        if (MessageBox.Show("El albarán no tiene líneas de detalle, si continua se eliminará la cabecera ¿Desea Continuar?", "TPV",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            string sMensajeMov = "";
                            TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow rowAlbaran = (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)this.eRP_ALBARAN_CLIENTEBindingSource.Current).Row;
                            // This second confirmation only appears when the note has cash
                            // movements. Its text shows number/series, customer business name and
                            // amount, and Cancel keeps the form open.
                            if (MovimientoCajaCN.AlbaranTieneMovimientos(rowAlbaran.albaranCliente_Id))
                            {
                                sMensajeMov = "Se eliminará el albaran  y todos los movimientos de caja asociados,¿Desea Continuar?";
                                sMensajeMov += "Albaran: " + rowAlbaran.albaranCliente_Num.ToString() + "/" + rowAlbaran.albaranCliente_Serie + " Cliente: " + rowAlbaran.albaranCliente_clirazonSocial + "  Importe: "
                                    + rowAlbaran.albaranCliente_Importe.ToString();
                                if (MessageBox.Show(sMensajeMov, "Albaran Cliente", MessageBoxButtons.OKCancel,
                                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Cancel)
                                {
                                    e.Cancel = true;
                                    return;
                                }
                            }

                            // Dependent commissions are removed first, then distributor
                            // commissions. A false result is reported as commissions already
                            // settled and cancels the close.
                            if (!DependientesCN.Eliminar_comisiones(row.albaranCliente_Id))
                            {
                                MessageBox.Show("Imposible eliminar el albarán, Existen comisiones ya liquidadas - (Dependientes)");
                                e.Cancel = true;
                                return;
                            }
                            if (!DistribuidoresCN.Eliminar_comisiones(row.albaranCliente_Id))
                            {
                                MessageBox.Show("Imposible eliminar el albarán, Existen comisiones ya liquidadas- (Terceros)");
                                e.Cancel = true;
                                return;
                            }

                            string decim = "{0:N" + EmpresaData.DECIMALES + "}";
                            // The note's total to collect is passed negated, so it is subtracted
                            // from the customer's pending balance.
                            TiendaNegocio.ClienteCN.ActualizarPendienteCliente(row.albaranCliente_CodCliente, -1 * row.albaranCliente_totalCobrar);

                            //**********************************************************************
                            //*********************  BUSQUEDA DE ANCLAJES  *************************
                            //**********************************************************************
                            #region 
                            ///movimientos caja en los que viinculaba con un presupuesto sin facturar, si hay un id_ped significa que no coinciden cliente facturado y presupuesto.
                            ///así que buscamos por el id_ped el cliente al que se le a de anclar.
                            ErpMovimientoCajaCollection eMovs = new ErpMovimientoCajaCollection();
                            // Cash movements link to a note through a document key built as
                            // serie\number\ejercicio, for example serie A, number 15 and ejercicio
                            // 24 give A\15\24. This first pass loads type 2 movements with a
                            // customer and a budget document pointing at this note.
                            eMovs.Query
                            .Where(eMovs.Query.MovCajaTipoDoc.Equal(2)
                                & eMovs.Query.MovCajaCodCliente.IsNotNull()
                                & eMovs.Query.MovCajaDocPresu.IsNotNull()
                                & eMovs.Query.MovCajaDoc.Equal(rowAlbaran.albaranCliente_Serie + "\\" + Convert.ToString(rowAlbaran.albaranCliente_Num) + "\\" + rowAlbaran.albaranCliente_Ejercicio)
                            );
                            if (eMovs.Query.Load())
                            {
                                foreach (ErpMovimientoCaja mov in eMovs)
                                {
                                    // Each movement with a non-blank budget document is
                                    // re-anchored to the budget as type 1. Its customer is taken
                                    // from the linked order when MovCajaIdPed is set, and
                                    // otherwise from the budget found by splitting the budget key.
                                    if (mov.MovCajaDocPresu != null && mov.MovCajaDocPresu.Trim() != "")
                                    {
                                        mov.MovCajaTipoDoc = 1;
                                        mov.MovCajaDoc = mov.MovCajaDocPresu;
                                        if (mov.MovCajaIdPed != null)
                                        {
                                            ErpPedidoCliente ePed = new ErpPedidoCliente();
                                            if (ePed.LoadByPrimaryKey((int)mov.MovCajaIdPed))
                                            {
                                                mov.MovCajaCodCliente = ePed.PedidoClienteCodCliente;
                                            }
                                        }
                                        else
                                        {
                                            // The budget key is split on backslashes and must have
                                            // at least three parts. For example, P\8\24 gives
                                            // serie P, number 8 and ejercicio 24.
                                            String[] sFact = mov.MovCajaDocPresu.Split('\\');
                                            ErpPresupuesto ePres = new ErpPresupuesto();
                                            ePres.Query.Where(
                                                ePres.Query.PresupuestoSerie.Equal(sFact[0])
                                                & ePres.Query.PresupuestoNum.Equal(sFact[1])
                                                & ePres.Query.PresupuestoEjercicio.Equal(sFact[2])
                                            );
                                            if (ePres.Query.Load())
                                            {
                                                mov.MovCajaCodCliente = ePres.PresupuestoCodCliente;
                                            }
                                        }
                                    }
                                }
                                // A single Save on the collection persists every movement changed
                                // in the loop.
                                eMovs.Save();
                            }

                            ///movimientos caja en los que viinculaba con un pedido  facturado, si hay un id_ped significa que no coinciden cliente facturado y pedido.
                            ///así que buscamos por el id_ped el cliente al que se le a de anclar.
                            eMovs = new ErpMovimientoCajaCollection();
                            // Second pass over the same note key. Movements re-anchored above are
                            // now type 1 and no longer match, so this only handles movements
                            // without a budget document.
                            eMovs.Query
                            .Where(eMovs.Query.MovCajaTipoDoc.Equal(2)
                                & eMovs.Query.MovCajaCodCliente.IsNotNull()
                                & eMovs.Query.MovCajaDoc.Equal(rowAlbaran.albaranCliente_Serie + "\\" + Convert.ToString(rowAlbaran.albaranCliente_Num) + "\\" + rowAlbaran.albaranCliente_Ejercicio)
                            );
                            if (eMovs.Query.Load())
                            {
                                foreach (ErpMovimientoCaja mov in eMovs)
                                {
                                    if (mov.MovCajaDocPresu == null || mov.MovCajaDocPresu.Trim() == "")
                                    {

                                        // A movement with an order id is detached from the note
                                        // and takes the order's customer. Movements with neither a
                                        // budget document nor an order id are left as they are
                                        // here.
                                        if (mov.MovCajaIdPed != null)
                                        {
                                            mov.MovCajaDoc = "";
                                            ErpPedidoCliente ePed = new ErpPedidoCliente();
                                            if (ePed.LoadByPrimaryKey((int)mov.MovCajaIdPed))
                                            {
                                                mov.MovCajaCodCliente = ePed.PedidoClienteCodCliente;
                                            }
                                        }
                                    }
                                }
                                eMovs.Save();
                            }
                            #endregion
                            //**********************************************************************


                            bool hacerLog = false;
                            #region codigos de borarado a nivel de movimientos
                            // hacerLog becomes true only if at least one cash movement row was
                            // deleted. It decides later whether the header and lines are written
                            // to the log.
                            if (MovimientoCajaCN.AlbaranTieneMovimientos(row.albaranCliente_Id))
                            {
                                MovCajaDS dsMovC = new MovCajaDS();
                                // se carga en el provisional todos los m.Caja del albarán
                                MovimientoCajaCN.ObtenerMovimientosAlbaran(albaranClienteDS, dsMovC, row.albaranCliente_Id);
                                // Finalmente se eliminan todos los movimientos asociados
                                foreach (MovCajaDS.ERP_MOVIMIENTO_CAJARow delRow in dsMovC.ERP_MOVIMIENTO_CAJA)
                                {
                                    // Rows loaded from the database stay in the table marked
                                    // Deleted, so the foreach keeps working. ActualizarDatos then
                                    // sends the deletions.
                                    delRow.Delete();
                                    hacerLog = true;
                                }
                                MovimientoCajaCN.ActualizarDatos(dsMovC);
                            }

                            // QueryReset clears the earlier Where before the collection is reused.
                            // Any type 2 movement with a customer still carrying this note's key
                            // has its document cleared.
                            eMovs.QueryReset();
                            eMovs.Query
                            .Where(eMovs.Query.MovCajaTipoDoc.Equal(2)
                                & eMovs.Query.MovCajaCodCliente.IsNotNull()
                                & eMovs.Query.MovCajaDoc.Equal(rowAlbaran.albaranCliente_Serie + "\\" + Convert.ToString(rowAlbaran.albaranCliente_Num) + "\\" + rowAlbaran.albaranCliente_Ejercicio)
                            );
                            if (eMovs.Query.Load())
                            {
                                foreach (ErpMovimientoCaja mov in eMovs)
                                {
                                    mov.MovCajaDoc = "";
                                }
                                eMovs.Save();
                            }

                            #endregion

                            // Service maturities billed on this note are un-billed. When the
                            // service has a contract budget, the maturity total is subtracted from
                            // the budget's executed total, with null counted as 0, for example 500
                            // minus 120 gives 380.
                            ErpVencimientosServiciosCollection eServ = new ErpVencimientosServiciosCollection();
                            eServ.QueryReset();
                            eServ.Query.Where(eServ.Query.AlbaranFk.Equal(rowAlbaran.albaranCliente_Id));
                            if (eServ.Query.Load())
                            {
                                foreach (ErpVencimientosServicios ser in eServ)
                                {
                                    ErpServicios eSb = new ErpServicios();
                                    // A null service foreign key becomes 0 through
                                    // GetValueOrDefault. The budget is only touched when that
                                    // service loads and has a contract budget.
                                    if (eSb.LoadByPrimaryKey(ser.ServicioCltFk.GetValueOrDefault()) && eSb.PresupuestoContratoFk != null)
                                    {
                                        ErpPresupuesto ePr = new ErpPresupuesto();
                                        if (ePr.LoadByPrimaryKey((int)eSb.PresupuestoContratoFk))
                                        {
                                            ePr.PresupuestoTotalEjecutado = ePr.PresupuestoTotalEjecutado.GetValueOrDefault() - ser.Total.GetValueOrDefault();
                                            ePr.Save();
                                        }
                                    }
                                    // Unlinking the note and line and clearing Facturado makes the
                                    // maturity available for billing again.
                                    ser.AlbaranFk = null;
                                    ser.Facturado = false;
                                    ser.LineaAlb = null;
                                }
                                eServ.Save();
                            }

                            // The header entity is loaded before anything is removed, because the
                            // log entries and RestableceContador below work from it.
                            ErpAlbaranCliente eAlb = new ErpAlbaranCliente();
                            eAlb.LoadByPrimaryKey(rowAlbaran.albaranCliente_Id);

                            // These undo calls are all keyed by the note id and run while the note
                            // still exists. They cover works charges, certifications, payments on
                            // account, product breakdowns and lots.
                            TiendaNegocio.CargoObraCN.Deshacer_Enlace_Albaran(rowAlbaran.albaranCliente_Id);
                            TiendaNegocio.PresupuestoCN.Deshacer_Certificaciones(rowAlbaran.albaranCliente_Id);
                            TiendaNegocio.PresupuestoCN.Deshacer_Acuentas(rowAlbaran.albaranCliente_Id);
                            TiendaNegocio.ProductoCN.Deshacer_desglose_albaran(rowAlbaran.albaranCliente_Id);
                            TiendaNegocio.Lotes.Elimina_Lotes_albaran_cliente(rowAlbaran.albaranCliente_Id);

                            if (hacerLog)
                            {
                                // The header log entry is written with parent -1. Its returned id
                                // becomes the parent of each line's log entry.
                                int idalb_cab_log = Funciones_Estandar.Inserta_Registro_En_Log("cabalbaranescli", "Elimina", eAlb, -1);
                                foreach (ErpAlbaranClienteLineas eAlbLin in eAlb.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk)
                                {
                                    Funciones_Estandar.Inserta_Registro_En_Log("linalbaranescli", "", eAlbLin, idalb_cab_log);
                                }
                            }

                            // RestableceContador receives the header entity loaded above, before
                            // the row is removed.
                            TiendaNegocio.AlbaranClienteCN.RestableceContador(eAlb);

                            //guardamos las lineas del pedido del que proviene el albarán para modificar el estado de este después.
                            List<int> lineas_pedido = TiendaNegocio.AlbaranClienteCN.obtener_lineas_de_pedidos(rowAlbaran.albaranCliente_Id);

                            // Se elimina el DataRow
                            recargar_albaran(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
                            eRP_ALBARAN_CLIENTEBindingSource.RemoveCurrent();

                            TiendaNegocio.AlbaranClienteCN.ActualizarDatos(albaranClienteDS, mainSGI.DependActual);

                            // Only the first captured order line is used to find the order header,
                            // and a null order foreign key gives 0.
                            if (lineas_pedido.Count > 0)
                            {
                                ErpPedidoClienteLineas epl = new ErpPedidoClienteLineas();
                                epl.LoadByPrimaryKey(lineas_pedido[0]);
                                int idped_cab = (epl.PedCliLineaPedidoFk == null ? 0 : (int)epl.PedCliLineaPedidoFk);
                                //recargamos el servido de cada línea del pedido.
                                TiendaNegocio.AlbaranClienteCN.RestableceServido(lineas_pedido);


                                // Without madera.cfg the user may choose the order's new state by
                                // hand. With it, the state is derived from the order lines.
                                if (!FormBase.Existe_cfg("madera.cfg"))
                                {
                                    if (System.Windows.Forms.MessageBox.Show("¿ Deseas Cambiar el Estado del Pedido del que Proviene el albarán ?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    {
                                        //Actualizamos el estado del pedido.
                                        ErpPedidoCliente epc = new ErpPedidoCliente();
                                        epc.LoadByPrimaryKey(idped_cab);

                                        // An empty code means nothing was chosen and the order is
                                        // left unchanged. Any other code is parsed as an integer
                                        // state id.
                                        string cod = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.EstPedCliente, false, false);

                                        if (cod != "")
                                        {
                                            string est = EstadoPedClienteCN.EstadoToString(Int32.Parse(cod));
                                            // Choosing the cancelled state needs one more
                                            // confirmation and goes through cancelar_pedido. Any
                                            // other state is written to the order together with
                                            // its description.
                                            if (EstadoPedClienteCN.Obtener_estado_cancelado() == Int32.Parse(cod))
                                            {
                                                if (System.Windows.Forms.MessageBox.Show("¿ Estas seguro que deseas cancelar el pedido ?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                                {
                                                    TiendaNegocio.PedClienteCN.cancelar_pedido(idped_cab, mainSGI.DependActual);
                                                }
                                            }
                                            else
                                            {
                                                epc.PedidoClienteEstadoFk = Int32.Parse(cod);
                                                epc.PedidoClienteEstadoDesc = est;
                                                epc.Save();
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    ErpPedidoCliente epc = new ErpPedidoCliente();
                                    epc.LoadByPrimaryKey(idped_cab);
                                    // bCansadas becomes true as soon as one line's quantity
                                    // differs from its pending quantity, which gives the partial
                                    // state. Otherwise the order gets the default state. For
                                    // example, 10 and 10 keep it default, while 10 and 4 make it
                                    // partial.
                                    bool bCansadas = false;

                                    ErpPedidoClienteLineasCollection linaenA = new ErpPedidoClienteLineasCollection();
                                    linaenA.Query.Where(linaenA.Query.PedCliLineaPedidoFk.Equal(epc.PedidoClienteId.GetValueOrDefault()));
                                    if (linaenA.Query.Load())
                                    {
                                        foreach (ErpPedidoClienteLineas l in linaenA)
                                        {
                                            if (l.PedCliLineaCantidad.GetValueOrDefault() != l.PedCliLineaPdteRecibir.GetValueOrDefault())
                                            {
                                                bCansadas = true;
                                                break;
                                            }
                                        }
                                    }

                                    if (!bCansadas)
                                    {
                                        epc.PedidoClienteEstadoDesc = EstadoPedClienteCN.EstadoToString(EstadoPedClienteCN.Obtener_estado_defecto());
                                        epc.PedidoClienteEstadoFk = EstadoPedClienteCN.Obtener_estado_defecto();
                                        epc.Save();
                                    }
                                    else
                                    {
                                        epc.PedidoClienteEstadoDesc = EstadoPedClienteCN.EstadoToString(EstadoPedClienteCN.CargarEstadoParcial());
                                        epc.PedidoClienteEstadoFk = EstadoPedClienteCN.CargarEstadoParcial();
                                        epc.Save();
                                    }

                                    // The order lines are scanned for production links. Wood
                                    // articles are checked for a work order and other articles for
                                    // a sub-order of doc type 0, and the first match shows one
                                    // warning and stops the scan.
                                    ErpPedidoClienteLineasCollection LineasPedido = new ErpPedidoClienteLineasCollection();
                                    LineasPedido.Query.Where(LineasPedido.Query.PedCliLineaPedidoFk.Equal(epc.PedidoClienteId));
                                    if (LineasPedido.Query.Load())
                                    {
                                        foreach (ErpPedidoClienteLineas l in LineasPedido)
                                        {
                                            if (TiendaNegocio.OrdenCN.articulo_madera(l.PedCliLineaCodArticulo))
                                            {
                                                ErpOrdenTrabajo ptEstadoProd = new ErpOrdenTrabajo();
                                                ptEstadoProd.Query.Where(ptEstadoProd.Query.PedLineaTableroFk.Equal(l.PedCliLineaId.GetValueOrDefault()));
                                                if (ptEstadoProd.Query.Load())
                                                {

                                                    mbox.msgbox("El Albarán eliminado procede de un pedido que contempla una orden de trabajo, Consulte el pedido para resolver su estado, si es necesario. Pedido: " + epc.PedidoClienteSerie + " - " + epc.PedidoClienteNum + " / " + epc.PedidoClienteEjercicio, false);
                                                    break;
                                                }
                                            }
                                            else
                                            {
                                                ErpSubOrdenTrabajoCollection ptSubOrden = new ErpSubOrdenTrabajoCollection();
                                                ptSubOrden.Query.Where(ptSubOrden.Query.TipoDoc.Equal(0) & ptSubOrden.Query.LineaDocFk.Equal(l.PedCliLineaId.GetValueOrDefault()));
                                                if (ptSubOrden.Query.Load())
                                                {
                                                    mbox.msgbox("El Albarán eliminado procede de un pedido que contempla una reserva de piezas o una orden de trabajo, Consulte el pedido para resolver su estado, si es necesario. Pedido: " + epc.PedidoClienteSerie + " - " + epc.PedidoClienteNum + " / " + epc.PedidoClienteEjercicio, false);
                                                    break;
                                                }
                                            }
                                        }
                                    }

                                    
                                }
                            }
                            // Abort tells the caller the note was deleted. Closing is not
                            // cancelled on this path.
                            this.DialogResult = DialogResult.Abort;
                        }
                        else
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                }
                else
                {
                    #region Validaciones del panelFacturaRectifica
                    // For a rectifying series, closing a stored note is blocked when no invoice
                    // was chosen (id_fac_rec is -1) and the stored header has no invoice link.
                    // Exceptions here are ignored.
                    if (ClienteCN.Es_Serie_Rectificada(albaranCliente_SerieTextBox.Text.Trim()))
                    {
                        try
                        {
                            if (id_fac_rec == -1 && row.albaranCliente_Id != 0)// entras es que no has definido una factura a la que refieres la factura actual.
                            {
                                ErpAlbaranCliente eAlbRec = new ErpAlbaranCliente();
                                if (eAlbRec.LoadByPrimaryKey(row.albaranCliente_Id)
                                    && eAlbRec.AlbaranClienteFacturaFk == null)
                                {
                                    mbox.msgbox("No se Indicó Factura a la que se Rectifica, imposible Continuar. Rellene los datos rectificativos o consulte a su administrador", false);
                                    e.Cancel = true;
                                    return;
                                }
                            }
                        }
                        catch { }
                    }
                    #endregion

                    #region Código antiguo que consultaba el cambio en la nota interna del detalle
                    try
                    {
                        //controlamos cambios de datos que se guardan en tablas independientemente.
                        if (cambios_Business(row.albaranCliente_Id))
                        {
                            if (MessageBox.Show("Los datos del Albarán cambiaron, ¿desea guardar los cambios?", "Guardar datos", System.Windows.Forms.MessageBoxButtons.YesNo,
                                System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                //dado que estamos almacenando en la cabecera, llamamos al evento guardar de la cabecera.
                                albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigatorSaveItem_Click(null, null);
                            }
                        }
                    }
                    catch { }
                    #endregion
                }

                #region código agregado para evitar fallos con el cierre del actualiza número de albarán.
                // This block runs whenever eliminado is false, including after a deletion or when
                // the permission was missing. Any exception is ignored so closing can go on.
                try
                {
                    // id_alb_select is only updated for a positive id, so an unsaved note keeps
                    // the previous selection.
                    if (row.albaranCliente_Id > 0) id_alb_select = row.albaranCliente_Id;
                    guarda_datos_no_modificables(row.albaranCliente_Id);
                    TiendaNegocio.AlbaranClienteCN.Actualiza_Info_Iva_Cabecera(row.albaranCliente_Id, false);
                }
                catch { }
                #endregion
            }

            // In nuevo mode a close that was not cancelled is turned into a cancel, and a new
            // blank note is started, so the form stays open.
            if (nuevo)
            {
                if (!e.Cancel)
                {
                    if (nuevo)
                    {
                        e.Cancel = true;
                        this.Nuevo_albaran();
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when the delegation, work number, internal note or observation on screen
        /// differ from the stored header. It always returns false while bNuevo is set.
        /// </summary>
        private bool cambios_Business(int id)
        {
            // EndEdit pushes pending control edits into the current row before the note fields are
            // read from it.
            this.eRP_ALBARAN_CLIENTEBindingSource.EndEdit();
            bool modificado = false;


            if (!bNuevo)
            {
                ErpAlbaranCliente eAlb = new ErpAlbaranCliente();
                eAlb.LoadByPrimaryKey(id);

                #region 
                // When the stored delegation is null, a change only counts if the text is
                // non-empty and not 0, so a blank or 0 entry does not trigger a save.
                if (eAlb.AlbaranClienteIdDelegacion != null)
                {
                    if (internodelega.Text.Trim() != eAlb.AlbaranClienteIdDelegacion.ToString()) modificado = true;
                }
                else
                {
                    if (internodelega.Text.Trim() != "" && internodelega.Text.Trim() != "0")
                    {
                        modificado = true;// si ha cambiado en blanco no guarda.
                    }
                }

                // The work number is only compared when MultiObra.cfg does not exist, using the
                // same null, blank and 0 rule as the delegation.
                if (!Funciones_Estandar.existe_cfg("MultiObra.cfg"))
                {
                    if (eAlb.AlbaranClienteNumObra != null)
                    {
                        if (tNumObra.Text.Trim() != eAlb.AlbaranClienteNumObra.ToString()) modificado = true;
                    }
                    else
                    {
                        if (tNumObra.Text.Trim() != "" && tNumObra.Text.Trim() != "0")
                        {
                            modificado = true;// si ha cambiado en blanco no guarda.
                        }
                    }
                }
                #endregion

                TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow row = (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)this.eRP_ALBARAN_CLIENTEBindingSource.Current).Row;

                // Null and the literal (Empty) both become an empty string on each side before the
                // trimmed comparison. For example, a stored null against an on-screen (Empty)
                // counts as unchanged.
                string alb_db_nota = (eAlb.AlbaranClienteNotaInterna == null || eAlb.AlbaranClienteNotaInterna == "(Empty)") ? "" : eAlb.AlbaranClienteNotaInterna;
                string alb_scr_nota = (row.IsalbaranCliente_notaInternaNull() || row.albaranCliente_notaInterna == "(Empty)") ? "" : row.albaranCliente_notaInterna;

                if (alb_scr_nota.Trim() != alb_db_nota.Trim()) modificado = true;

                string alb_db_obs = (eAlb.AlbaranClienteObservacion == null || eAlb.AlbaranClienteObservacion == "(Empty)") ? "" : eAlb.AlbaranClienteObservacion;
                // Observations are normalized the same way as the internal note, so
                // whitespace-only edits at the ends do not count as changes.
                string alb_scr_obs = (row.IsalbaranCliente_observacionNull() || row.albaranCliente_observacion == "(Empty)") ? "" : row.albaranCliente_observacion;

                if (alb_scr_obs.Trim() != alb_db_obs.Trim()) modificado = true;

            }
            return modificado;
        }
    }
}
