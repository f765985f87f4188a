/*
 * Deletes the customer albaran shown on the form, and fills in delivery credentials picked in a
 * separate dialog. The delete handler works in stages: it validates, asks for confirmation and
 * checks permission, then re-reads the stored albaran to refuse invoiced or changed documents. It
 * then undoes each link the albaran has to other records (cash movements, budgets, expedientes,
 * service due dates, commissions, certifications, lots, counters) before it removes and saves the
 * row. Last, it updates the status of the order the albaran came from. Each early return leaves
 * any steps already applied in place, so the order of the steps matters.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace galriVik.AlbaranCliente
{
    public partial class frmDatosAlbaran : ControlFormulario.FormBase
    {
        /// <summary>
        /// Deletion runs only after four gates pass in turn: control validation, a Yes on the first
        /// prompt, the user's permission, and the consistency checks on the stored albaran.
        /// </summary>
        private void btneliminar_Click(object sender, System.EventArgs e)
        {
            // Validate commits the edit pending in the focused control, so the bound row holds
            // current values before it is read; a failed validation cancels the whole deletion.
            if (!this.Validate())
                return;
            if ((System.Windows.Forms.MessageBox.Show("Si continuas se eliminará el albarán ¿Deseas continuar?", "", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes))
            {
                // The permission is looked up by this exact text for the current user; without it
                // only a message is shown at the end.
                if (BusinessObjects.ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "ELIMINAR ALBARAN DE CLIENTE"))
                {
                    string mensaje = "";
                    TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow row;
                    // The albaran acted on is the row currently selected in the binding source,
                    // cast from its DataRowView to the typed dataset row.
                    row = ((TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)(((System.Data.DataRowView)(this.eRP_ALBARAN_CLIENTEBindingSource.Current)).Row));
                    BusinessObjects.ErpAlbaranCliente ErpAlbaranCliente = new BusinessObjects.ErpAlbaranCliente();
                    // The albaran is reloaded from the database rather than trusted from the form.
                    // If it cannot be loaded, the invoiced and collected checks are skipped and
                    // deletion continues.
                    if (ErpAlbaranCliente.LoadByPrimaryKey(row.albaranCliente_Id))
                    {
                        //- Si el pedido ya se facturo no deja eliminarlo

                        if (ErpAlbaranCliente.AlbaranClienteStatusFacturado == 1)
                        {
                            System.Windows.Forms.MessageBox.Show("El Albarán ya fue Facturado, imposible generar la operación. Cierre la pantalla para refrescar el documento");
                            return;
                        }

                        // Amount already collected, worked out as the rounded total to collect
                        // minus what is still pending. For example, a total of 100.456 rounds to
                        // 100.46, and with 40 pending this gives 60.46. It is then compared with
                        // the form's cobrado field.
                        decimal pagado = System.Math.Round(ErpAlbaranCliente.AlbaranClienteTotalCobrar.GetValueOrDefault(), 2) - ErpAlbaranCliente.AlbaranClientePendiente.GetValueOrDefault();

                        //- Se produjo un cobro entretanto en otro equipo
                        if (cobrado != pagado)
                        {
                            // Any difference between the stored collected amount and cobrado stops
                            // the deletion and asks the user to reopen the form.
                            mbox.msgbox("Se registro un apunte de cobro por otro usuario. Cierre la pantalla para refrescar el documento", false);
                            return;
                        }
                    }

                    // When the caja check reports the albaran as arqueado, nothing has been
                    // changed yet, so returning here leaves all data untouched.
                    if (TiendaNegocio.MovimientoCajaCN.AlbaranArqueadoElimina(row.albaranCliente_Id))
                    {
                        System.Windows.Forms.MessageBox.Show("Imposible realizar la operación, albarán arqueado");
                        return;
                    }

                    // A second OK/Cancel confirmation appears only when the albaran has cash
                    // movements, since those are deleted with it.
                    if (TiendaNegocio.MovimientoCajaCN.AlbaranTieneMovimientos(row.albaranCliente_Id))
                    {

                    // The prompt adds number/serie, client name and amount so the user can see
                    // which document and amount are at stake.
                    mensaje = "Se eliminará el albaran  y todos los movimientos de caja asociados. El Sistema dejará un Registro del estado del documento antes de la eliminación, ¿Desea Continuar?" + "Albaran: " + row.albaranCliente_Num.ToString() + "/" + row.albaranCliente_Serie + " Cliente: " + row.albaranCliente_clirazonSocial + "  Importe: " + row.albaranCliente_Importe.ToString();

                    if ((System.Windows.Forms.MessageBox.Show(mensaje, "Albaran Cliente", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Cancel))
                    {
                        return;
                    }

                    }

                    // Rental data is removed only when the rental module is active; on failure the
                    // message returned through the ref argument is shown and the deletion stops.
                    if ((TiendaComun.KeyData.Mod_Alquiler == true))
                    {
                        string mensaje1 = "";
                        // From this point on the steps write to the database one by one, so a
                        // later early return leaves the rental removal already applied.
                        if (!TiendaNegocio.AlquilerCN.Eliminar_Albaran_Alquiler(row.albaranCliente_Id, ref mensaje1))
                        {
                            galriVik.mbox.msgbox(mensaje1, false);
                            return;
                        }
                    }

                    // Dependiente commissions and then distribuidor commissions are removed; a
                    // false result means some were already settled, and the deletion stops at that
                    // point.
                    if (!TiendaNegocio.DependientesCN.Eliminar_comisiones(row.albaranCliente_Id))
                    {
                        System.Windows.Forms.MessageBox.Show("Imposible eliminar el albarán, Existen comisiones ya liquidadas - (Dependientes)");
                        return;
                    }

                    if (!TiendaNegocio.DistribuidoresCN.Eliminar_comisiones(row.albaranCliente_Id))
                    {
                        System.Windows.Forms.MessageBox.Show("Imposible eliminar el albarán, Existen comisiones ya liquidadas- (Terceros)");
                        return;
                    }


                    string cadena;
                    cadena = "{0:N" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}";

                    // The client's pending balance is lowered by the albaran's total to collect,
                    // passed as a negative amount. For example, a totalCobrar of 120 is sent as
                    // -120.
                    TiendaNegocio.ClienteCN.ActualizarPendienteCliente(row.albaranCliente_CodCliente, ((decimal)(-1)) * row.albaranCliente_totalCobrar);

                    BusinessObjects.ErpMovimientoCajaCollection ErpMovimientoCajaCollection;
                    // Actualizar el estado de los documentos presupuestarios que hayan sido enlazados con el documento presupuestario
                    ErpMovimientoCajaCollection = new BusinessObjects.ErpMovimientoCajaCollection();
                    // Cash movements of type 2 that belong to a client, carry a budget document
                    // and point to this albaran are selected. The document key is serie, number
                    // and ejercicio joined by backslashes, so serie A, number 15 gives "A\15\"
                    // followed by the ejercicio.
                    ErpMovimientoCajaCollection.Query.Where(ErpMovimientoCajaCollection.Query.MovCajaTipoDoc == 2 & ErpMovimientoCajaCollection.Query.MovCajaCodCliente.IsNotNull() & ErpMovimientoCajaCollection.Query.MovCajaDocPresu.IsNotNull() & ErpMovimientoCajaCollection.Query.MovCajaDoc == row.albaranCliente_Serie + "\\" + Convert.ToString(row.albaranCliente_Num) + "\\" + row.albaranCliente_Ejercicio);

                    if (ErpMovimientoCajaCollection.Query.Load())
                    {
                        foreach (BusinessObjects.ErpMovimientoCaja ErpMovimientoCaja in ErpMovimientoCajaCollection)
                        {
                            // Movements with a non-blank budget document are handed back to that
                            // budget: their type becomes 1 and their document becomes the budget
                            // key.
                            if (ErpMovimientoCaja.MovCajaDocPresu != null && (ErpMovimientoCaja.MovCajaDocPresu.Trim() != ""))
                            {
                                ErpMovimientoCaja.MovCajaTipoDoc = 1;
                                ErpMovimientoCaja.MovCajaDoc = ErpMovimientoCaja.MovCajaDocPresu;
                                // The client code is taken from the linked order when there is
                                // one, and otherwise from the budget found by its key.
                                if (ErpMovimientoCaja.MovCajaIdPed != null)
                                {
                                    BusinessObjects.ErpPedidoCliente ErpPedidoCliente = new BusinessObjects.ErpPedidoCliente();
                                    if (ErpPedidoCliente.LoadByPrimaryKey(ErpMovimientoCaja.MovCajaIdPed.GetValueOrDefault()))
                                    {
                                        ErpMovimientoCaja.MovCajaCodCliente = ErpPedidoCliente.PedidoClienteCodCliente;
                                    }
                                }
                                else
                                {
                                    // MovCajaDocPresu is read as three backslash-separated parts
                                    // (serie, number, ejercicio), matching the key format used for
                                    // albaranes above.
                                    string[] NumDocPres = ErpMovimientoCaja.MovCajaDocPresu.Split('\\');
                                    BusinessObjects.ErpPresupuesto ErpPresupuesto = new BusinessObjects.ErpPresupuesto();
                                    ErpPresupuesto.Query.Where(ErpPresupuesto.Query.PresupuestoSerie == NumDocPres[0] & ErpPresupuesto.Query.PresupuestoNum == NumDocPres[1] & ErpPresupuesto.Query.PresupuestoEjercicio == NumDocPres[2]);
                                    if (ErpPresupuesto.Query.Load())
                                    {
                                        ErpMovimientoCaja.MovCajaCodCliente = ErpPresupuesto.PresupuestoCodCliente;
                                    }
                                }
                                // The link rows joining this movement to albaranes are deleted and
                                // saved right away, separately from the movement changes saved
                                // after the loop.
                                BusinessObjects.ErpAlbClienteMovCajaCollection ErpAlbClienteMovCajaCollection = new BusinessObjects.ErpAlbClienteMovCajaCollection();
                                ErpAlbClienteMovCajaCollection.Query.Where(ErpAlbClienteMovCajaCollection.Query.AlbCliCajaMovimientoFk == ErpMovimientoCaja.MovCajaId.GetValueOrDefault());
                                if (ErpAlbClienteMovCajaCollection.Query.Load())
                                {
                                    ErpAlbClienteMovCajaCollection.MarkAllAsDeleted();
                                    ErpAlbClienteMovCajaCollection.Save();
                                }
                            }
                        }
                        // The changes to type and document of all movements in the collection are
                        // saved in one call, after the loop.
                        ErpMovimientoCajaCollection.Save();
                    }

                    // Eliminar o enlazar los mocimientos de caja asociados al documento
                    BusinessObjects.ErpMovimientoCajaCollection ErpMovimientoCajaCollection1;
                    ErpMovimientoCajaCollection1 = new BusinessObjects.ErpMovimientoCajaCollection();
                    // Second pass over the albaran's type-2 client movements, this time without
                    // filtering on a budget document, to deal with the ones that came from an
                    // order.
                    ErpMovimientoCajaCollection1.Query.Where(ErpMovimientoCajaCollection1.Query.MovCajaTipoDoc == 2 & ErpMovimientoCajaCollection1.Query.MovCajaCodCliente.IsNotNull() & ErpMovimientoCajaCollection1.Query.MovCajaDoc == row.albaranCliente_Serie + "\\" + Convert.ToString(row.albaranCliente_Num) + "\\" + row.albaranCliente_Ejercicio);

                    if (ErpMovimientoCajaCollection1.Query.Load())
                    {
                        foreach (BusinessObjects.ErpMovimientoCaja ErpMovimientoCaja in ErpMovimientoCajaCollection1)
                        {
                            // Only movements with no budget document are handled here; those with
                            // one were moved to their budget in the first pass.
                            if ((ErpMovimientoCaja.MovCajaDocPresu == null) || (ErpMovimientoCaja.MovCajaDocPresu.Trim() == ""))
                            {
                                // Movements that came from an order lose their document reference,
                                // get the order's client code, and have their albaran link rows
                                // deleted. Movements with neither an order nor a budget are not
                                // changed in this pass.
                                if (ErpMovimientoCaja.MovCajaIdPed != null)
                                {
                                    ErpMovimientoCaja.MovCajaDoc = "";
                                    BusinessObjects.ErpPedidoCliente ErpPedidoCliente = new BusinessObjects.ErpPedidoCliente();
                                    if (ErpPedidoCliente.LoadByPrimaryKey(ErpMovimientoCaja.MovCajaIdPed.GetValueOrDefault()))
                                    {
                                        ErpMovimientoCaja.MovCajaCodCliente = ErpPedidoCliente.PedidoClienteCodCliente;
                                    }
                                    {
                                        BusinessObjects.ErpAlbClienteMovCajaCollection ErpAlbClienteMovCajaCollection = new BusinessObjects.ErpAlbClienteMovCajaCollection();
                                        ErpAlbClienteMovCajaCollection.Query.Where(ErpAlbClienteMovCajaCollection.Query.AlbCliCajaMovimientoFk == ErpMovimientoCaja.MovCajaId.GetValueOrDefault());
                                        if (ErpAlbClienteMovCajaCollection.Query.Load())
                                        {
                                            ErpAlbClienteMovCajaCollection.MarkAllAsDeleted();
                                            ErpAlbClienteMovCajaCollection.Save();
                                        }
                                    }
                                }
                            }
                        }
                        // Saves the cleared document references and client codes set in the loop
                        // above.
                        ErpMovimientoCajaCollection1.Save();
                    }

                    // InformeLog decides whether the log entries further down are written.
                    bool InformeLog = false;
                    // Movements still attached to the albaran after the two passes are loaded into
                    // a MovCajaDS. Every row whose TipoDoc is not 3 is marked deleted, and the
                    // changes are saved through ActualizarDatos.
                    if ((TiendaNegocio.MovimientoCajaCN.AlbaranTieneMovimientos(row.albaranCliente_Id) == true))
                    {
                        TiendaDatos.MovCajaDS movCajaDS;
                        movCajaDS = new TiendaDatos.MovCajaDS();

                        TiendaNegocio.MovimientoCajaCN.ObtenerMovimientosAlbaran(albaranClienteDS, movCajaDS, row.albaranCliente_Id);
                        foreach (TiendaDatos.MovCajaDS.ERP_MOVIMIENTO_CAJARow r in movCajaDS.ERP_MOVIMIENTO_CAJA)
                        {
                            if (r.movCaja_TipoDoc != 3)
                                r.Delete();
                        }
                        TiendaNegocio.MovimientoCajaCN.ActualizarDatos(movCajaDS);
                    }

                    // Actualizar el estado de los expedientes enlazados con el documento
                    BusinessObjects.ErpExpedientesSaldosCollection ErpExpedientesSaldosCollection;
                    ErpExpedientesSaldosCollection = new BusinessObjects.ErpExpedientesSaldosCollection();
                    // Expediente balances use a different key format for the same document: serie,
                    // a dash, the number, a slash and the ejercicio, for example "A-15/" followed
                    // by the ejercicio.
                    ErpExpedientesSaldosCollection.Query.Where(ErpExpedientesSaldosCollection.Query.FacturaV == row.albaranCliente_Serie + "-" + row.albaranCliente_Num.ToString() + "/" + row.albaranCliente_Ejercicio);
                    if (ErpExpedientesSaldosCollection.Query.Load())
                    {
                        foreach (BusinessObjects.ErpExpedientesSaldos ErpExpedientesSaldos in ErpExpedientesSaldosCollection)
                        {
                            // Each matching balance has its sales-invoice reference cleared, and
                            // its parent expediente is marked as not invoiced for sales and saved
                            // on its own.
                            ErpExpedientesSaldos.FacturaV = "";
                            BusinessObjects.ErpExpedientes ErpExpedientes = new BusinessObjects.ErpExpedientes();
                            if (ErpExpedientes.LoadByPrimaryKey(ErpExpedientesSaldos.IdExpFk.GetValueOrDefault()))
                            {
                                ErpExpedientes.FacturadoVentas = false;
                                ErpExpedientes.Save();
                            }
                        }
                        ErpExpedientesSaldosCollection.Save();
                    }

                    // Poner a vacío el documento enlazado con los movimiento de caja
                    ErpMovimientoCajaCollection.QueryReset();
                    // Any type-2 client movement that still points to this albaran, whatever its
                    // origin, has its document reference blanked so no movement stays linked to a
                    // deleted albaran.
                    ErpMovimientoCajaCollection.Query.Where(ErpMovimientoCajaCollection.Query.MovCajaTipoDoc == 2 & ErpMovimientoCajaCollection.Query.MovCajaCodCliente.IsNotNull() & ErpMovimientoCajaCollection.Query.MovCajaDoc == row.albaranCliente_Serie + "\\" + Convert.ToString(row.albaranCliente_Num) + "\\" + row.albaranCliente_Ejercicio);
                    if (ErpMovimientoCajaCollection.Query.Load())
                    {
                        foreach (BusinessObjects.ErpMovimientoCaja ErpMovimientoCaja in ErpMovimientoCajaCollection)
                        {
                            ErpMovimientoCaja.MovCajaDoc = "";
                        }
                        ErpMovimientoCajaCollection.Save();
                    }

                    BusinessObjects.ErpVencimientosServiciosCollection ErpVencimientosServiciosCollection = new BusinessObjects.ErpVencimientosServiciosCollection();
                    ErpVencimientosServiciosCollection.QueryReset();
                    // Service due dates billed through this albaran are found by the albaran id
                    // itself, not by its text key.
                    ErpVencimientosServiciosCollection.Query.Where(ErpVencimientosServiciosCollection.Query.AlbaranFk == row.albaranCliente_Id);
                    if (ErpVencimientosServiciosCollection.Query.Load())
                    {
                        foreach (BusinessObjects.ErpVencimientosServicios ErpVencimientosServicios in ErpVencimientosServiciosCollection)
                        {
                            BusinessObjects.ErpServicios ErpServicios = new BusinessObjects.ErpServicios();
                            // When the service belongs to a contract budget, that budget's
                            // executed total is reduced by the due date's total. For example, 500
                            // executed minus a due date of 120 leaves 380.
                            if ((ErpServicios.LoadByPrimaryKey(ErpVencimientosServicios.ServicioCltFk.GetValueOrDefault())) && (ErpServicios.PresupuestoContratoFk != null))
                            {
                                BusinessObjects.ErpPresupuesto ErpPresupuestoserv = new BusinessObjects.ErpPresupuesto();
                                if (ErpPresupuestoserv.LoadByPrimaryKey(ErpServicios.PresupuestoContratoFk.GetValueOrDefault()))
                                {
                                    ErpPresupuestoserv.PresupuestoTotalEjecutado = ErpPresupuestoserv.PresupuestoTotalEjecutado.GetValueOrDefault() - ErpVencimientosServicios.Total.GetValueOrDefault();
                                    ErpPresupuestoserv.Save();
                                }
                            }
                            // The due date is unlinked from the albaran and its line and marked as
                            // not invoiced, so it can be billed again.
                            ErpVencimientosServicios.AlbaranFk = null;
                            ErpVencimientosServicios.Facturado = false;
                            ErpVencimientosServicios.LineaAlb = null;
                        }
                        ErpVencimientosServiciosCollection.Save();
                    }

                    // The albaran is loaded again as an entity; this loaded entity is the one
                    // passed to the log and to RestableceContador.
                    BusinessObjects.ErpAlbaranCliente ErpAlbaranClienteVariable = new BusinessObjects.ErpAlbaranCliente();
                    ErpAlbaranClienteVariable.LoadByPrimaryKey(row.albaranCliente_Id);
                    if (InformeLog == true)
                    {
                        // The header log entry returns an id, and each line entry is written with
                        // that id as its parent reference.
                        int id = galriVik.Genericas.Funciones_Estandar.Inserta_Registro_En_Log("cabalbaranescli", "Elimina", ErpAlbaranClienteVariable, -1);
                        // Líneas
                        foreach (BusinessObjects.ErpAlbaranClienteLineas l in ErpAlbaranClienteVariable.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk)
                        {
                            galriVik.Genericas.Funciones_Estandar.Inserta_Registro_En_Log("linalbaranescli", "", l, id);
                        }
                    }


                    // Deshacer el procesado de certificaciones
                    TiendaNegocio.CargoObraCN.Deshacer_Enlace_Albaran(row.albaranCliente_Id);
                    TiendaNegocio.PresupuestoCN.Deshacer_Certificaciones(row.albaranCliente_Id);
                    TiendaNegocio.PresupuestoCN.Deshacer_Acuentas(row.albaranCliente_Id);
                    TiendaNegocio.ProductoCN.Deshacer_desglose_albaran(row.albaranCliente_Id);
                    TiendaNegocio.Lotes.Elimina_Lotes_albaran_cliente(row.albaranCliente_Id);

                    // The document counter is reset based on the loaded albaran entity.
                    TiendaNegocio.AlbaranClienteCN.RestableceContador(ErpAlbaranClienteVariable);

                    // The eliminado field records on the form that the deletion went through.
                    eliminado = true;
                    //Obtenemos los id de los pedidos líneas de los albaranes para verificar su estado.
                    List<int> Lineas = TiendaNegocio.AlbaranClienteCN.obtener_lineas_de_pedidos(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);

                    // The albaran is reloaded into the dataset before RemoveCurrent marks the
                    // bound row as deleted; ActualizarDatos then sends that deletion to the
                    // database with the current dependiente.
                    recargar_albaran(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
                    eRP_ALBARAN_CLIENTEBindingSource.RemoveCurrent();

                    TiendaNegocio.AlbaranClienteCN.ActualizarDatos(this.albaranClienteDS, mainSGI.DependActual);

                    // Order status is handled only when the albaran came from order lines. The
                    // order is the one owning the first line, and RestableceServido resets the
                    // served state of all the listed lines.
                    if (Lineas.Count > 0)
                    {
                        BusinessObjects.ErpPedidoClienteLineas ped_lin = new BusinessObjects.ErpPedidoClienteLineas();
                        ped_lin.LoadByPrimaryKey(Lineas[0]);
                        int id_pedido = ped_lin.PedCliLineaPedidoFk.GetValueOrDefault();
                        TiendaNegocio.AlbaranClienteCN.RestableceServido(Lineas);
                        // Without madera.cfg the user picks the new order status by hand; with it
                        // the status is worked out from the order's lines.
                        if (!ControlFormulario.FormBase.Existe_cfg("madera.cfg"))
                        {
                            if (MessageBox.Show("¿ Deseas Cambiar el Estado del Pedido del que Proviene el albarán ?", "", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                            {

                                BusinessObjects.ErpPedidoCliente ped = new BusinessObjects.ErpPedidoCliente();
                                ped.LoadByPrimaryKey(id_pedido);

                                // An empty string means no status was chosen, and the order is
                                // then left as it is.
                                string id_estado = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.EstPedCliente, false, false);


                                if (id_estado != "")
                                {
                                    // The chosen code is parsed and turned into its description,
                                    // which is stored next to the status key.
                                    string estado = TiendaNegocio.EstadoPedClienteCN.EstadoToString(Int32.Parse(id_estado));

                                    // Picking the cancelled status goes through cancelar_pedido
                                    // after an extra confirmation, instead of simply setting the
                                    // status fields.
                                    if (TiendaNegocio.EstadoPedClienteCN.Obtener_estado_cancelado() == Int32.Parse(id_estado))
                                    {
                                        if (MessageBox.Show("¿ Estas seguro que deseas cancelar el pedido ?", "", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                                        {
                                            TiendaNegocio.PedClienteCN.cancelar_pedido(id_pedido, mainSGI.DependActual);
                                        }
                                    }
                                    else
                                    {
                                        ped.PedidoClienteEstadoFk = Int32.Parse(id_estado);
                                        ped.PedidoClienteEstadoDesc = estado;
                                        ped.Save();
                                    }

                                }
                            }
                        }
                        else
                        {
                            // Actualizar estado del pedido
                            BusinessObjects.ErpPedidoCliente ped = new BusinessObjects.ErpPedidoCliente();
                            ped.LoadByPrimaryKey(id_pedido);
                            // The order counts as partial when any line's quantity differs from
                            // its amount still pending. For example, quantity 10 with 10 pending
                            // is not partial, but 10 with 4 pending is.
                            bool Parcial = false;
                            BusinessObjects.ErpPedidoClienteLineasCollection ErpPedidoClienteLineasCollection = new BusinessObjects.ErpPedidoClienteLineasCollection();
                            ErpPedidoClienteLineasCollection.Query.Where(ErpPedidoClienteLineasCollection.Query.PedCliLineaPedidoFk == ped.PedidoClienteId.GetValueOrDefault());
                            if (ErpPedidoClienteLineasCollection.Query.Load())
                            {
                                foreach (BusinessObjects.ErpPedidoClienteLineas sLinea in ErpPedidoClienteLineasCollection)
                                {
                                    if ((sLinea.PedCliLineaCantidad.GetValueOrDefault() != sLinea.PedCliLineaPdteRecibir.GetValueOrDefault()))
                                    {
                                        Parcial = true;
                                        break;
                                    }
                                }
                            }

                            // If no line has been served at all, the order gets the default
                            // status; otherwise it gets the partial status. In both cases the
                            // description is saved with the key.
                            if (Parcial != true)
                            {
                                ped.PedidoClienteEstadoDesc = TiendaNegocio.EstadoPedClienteCN.EstadoToString(TiendaNegocio.EstadoPedClienteCN.Obtener_estado_defecto());
                                ped.PedidoClienteEstadoFk = TiendaNegocio.EstadoPedClienteCN.Obtener_estado_defecto();
                                ped.Save();
                            }
                            else
                            {
                                ped.PedidoClienteEstadoDesc = TiendaNegocio.EstadoPedClienteCN.EstadoToString(TiendaNegocio.EstadoPedClienteCN.CargarEstadoParcial());
                                ped.PedidoClienteEstadoFk = TiendaNegocio.EstadoPedClienteCN.CargarEstadoParcial();
                                ped.Save();
                            }
                            // The order's lines are loaded again to check for production links,
                            // and the first one found produces a single warning before the loop
                            // stops.
                            ErpPedidoClienteLineasCollection = new BusinessObjects.ErpPedidoClienteLineasCollection();
                            ErpPedidoClienteLineasCollection.Query.Where(ErpPedidoClienteLineasCollection.Query.PedCliLineaPedidoFk == ped.PedidoClienteId);
                            if (ErpPedidoClienteLineasCollection.Query.Load())
                            {
                                foreach (BusinessObjects.ErpPedidoClienteLineas ErpPedidoClienteLinea in ErpPedidoClienteLineasCollection)
                                {
                                    // Wood articles are checked against work orders linked to the
                                    // line; other articles are checked against sub-orders with
                                    // TipoDoc 0 that point to the line.
                                    if (TiendaNegocio.OrdenCN.articulo_madera(ErpPedidoClienteLinea.PedCliLineaCodArticulo))
                                    {
                                        BusinessObjects.ErpOrdenTrabajo ErpOrdenTrabajo = new BusinessObjects.ErpOrdenTrabajo();
                                        ErpOrdenTrabajo.Query.Where(ErpOrdenTrabajo.Query.PedLineaTableroFk == ErpPedidoClienteLinea.PedCliLineaId.GetValueOrDefault());
                                        if (ErpOrdenTrabajo.Query.Load())
                                        {
                                            galriVik.mbox.msgbox("El Albarán eliminado procede de un pedido que contempla una orden de trabajo, Consulte el pedido para resolver su estado, si es necesario. Pedido: " + ped.PedidoClienteSerie + " - " + ped.PedidoClienteNum + " / " + ped.PedidoClienteEjercicio, false);
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        BusinessObjects.ErpSubOrdenTrabajoCollection ErpSubOrdenTrabajoCollection = new BusinessObjects.ErpSubOrdenTrabajoCollection();
                                        ErpSubOrdenTrabajoCollection.Query.Where(ErpSubOrdenTrabajoCollection.Query.TipoDoc == 0 & ErpSubOrdenTrabajoCollection.Query.LineaDocFk == ErpPedidoClienteLinea.PedCliLineaId.GetValueOrDefault());
                                        if (ErpSubOrdenTrabajoCollection.Query.Load())
                                        {
                                            galriVik.mbox.msgbox("El Albarán eliminado procede de un pedido que contempla una reserva de piezas o una orden de trabajo, Consulte el pedido para resolver su estado, si es necesario. Pedido: " + ped.PedidoClienteSerie + " - " + ped.PedidoClienteNum + " / " + ped.PedidoClienteEjercicio, false);
                                            break;
                                        }
                                    }
                                }
                            }

                        }

                    }
                    // Setting DialogResult to Abort lets the caller tell that the albaran was
                    // deleted. On a form shown modally it also closes the form; this is reached
                    // only after a successful deletion.
                    base.DialogResult = System.Windows.Forms.DialogResult.Abort;
                }
                else
                    System.Windows.Forms.MessageBox.Show("Imposible realizar la operación, El usuario no tiene permisos para realizar esta acción");
            }
        }

        private void dateEditFechaEntrega_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Clicking the link opens the delivery credentials dialog.
            credenciales_entrega();
        }

        private void credenciales_entrega()
        {
            // The credentials dialog receives the client code as typed in the form, trimmed, and
            // the value 1.
            galriVik.Alquiler.FrmCredenciales f = new galriVik.Alquiler.FrmCredenciales((string)(this.albaranCliente_CodClienteTextBox.Text.Trim()), 1);
            f.ShowDialog();
            f.Dispose();
            // Fields are filled only when the dialog ends with OK; any other result leaves the
            // form as it was.
            if (f.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                // An Acreditado of -1 means no distribuidor was chosen; otherwise its code and
                // trade name fill both the delivery fields and the rental delivery fields.
                if (f.Acreditado != -1)
                {
                    BusinessObjects.ErpDistribuidores ErpDistribuidores = new BusinessObjects.ErpDistribuidores();
                    ErpDistribuidores.LoadByPrimaryKey(f.Acreditado);
                    this.edtcodterentr.Text = ErpDistribuidores.DistribuidorCodigo.ToString();
                    this.edtnomterentr.Text = ErpDistribuidores.DistribuidorNombreComercial;

                    this.edtcodterentralq.Text = ErpDistribuidores.DistribuidorCodigo.ToString();
                    this.edtnomterentralq.Text = ErpDistribuidores.DistribuidorNombreComercial;
                }
                // Date and time are copied to the delivery fields and again to the rental delivery
                // fields, so the two sets stay the same.
                this.dateEditFechaEntrega.Text = f.Fecha;
                string Hora = f.Hora;
                try
                {
                    // Date and time are parsed together and turned into the culture's short time
                    // format. If parsing fails, the raw time from the dialog is kept.
                    Hora = System.DateTime.Parse(f.Fecha + " " + f.Hora).ToShortTimeString();
                }
                catch
                {
                }
                // A short time gets one leading zero, so "9:30" becomes "09:30" and fits a
                // five-character time field.
                if (Hora.Length < 5)
                    Hora = "0" + Hora;
                timeEditEntrega.Text = Hora;
                fechaentregaalquiler.Text = dateEditFechaEntrega.Text;
                horaentregaalquiler.Text = Hora;
            }
        }
    }
}
