/*
 * Deletes customer delivery notes (albaranes) selected in the DevExpress grid, as the click
 * handler of the binding navigator's delete button. The user must have the "ELIMINAR ALBARAN DE
 * CLIENTE" permission. With one note selected it asks for confirmation, deletes through the
 * control's bound dataset and may let the user change the originating order's state. With several
 * selected it validates every note first, then deletes them one by one through a fresh dataset
 * each, in descending id order. For each note, both paths undo the same links first: cash
 * movements, customer balance, case balances, service due dates, budgets, lots and order lines.
 * Both paths finish by clearing the control's albaranClienteDS and reloading it with
 * CargarAlbaran.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

using TiendaComun;
using TiendaDatos;
using TiendaNegocio;
using TiendaNegocioAlmacen;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;

using BusinessObjects;
using System.Linq;
using galriVik.AlbaranCliente;

namespace galriVik.AlbaranCliente
{
    public partial class ctrlListadoAlbaranes : UserControl
    {
        #region Metodos

        /// <summary>
        /// Elimina los albaranes seleccionados en la rejilla
        /// </summary>
        private void bindingNavigatorDeleteItem_Click(object sender, EventArgs e)
        {
            // Without the permission the handler returns silently, with no message to the user.
            if (ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "ELIMINAR ALBARAN DE CLIENTE")){

                List<int> opciones = new List<int>();
			    // With nothing selected the user is only told to select a note, and nothing is
			    // deleted.
			    if (gridView1.SelectedRowsCount == 0)
			    {
				    mbox.msgbox("Seleccione primero un albarán");
			    }
			    else 
			    {
				    int fila = 0;
				    // Collects the ids of all selected rows by parsing the albaranCliente_Id
				    // column's display text as an integer. For example, rows 3 and 7 showing 120
				    // and 95 give opciones = [120, 95].
				    for (int i = 0; i < gridView1.SelectedRowsCount; i++)
				    {
					    fila = gridView1.GetSelectedRows()[i];
					    opciones.Add(int.Parse(gridView1.GetRowCellDisplayText(fila, "albaranCliente_Id")));
				    }

				    // The handler does nothing more unless the control's cargado flag is set, even
				    // though the ids were already collected.
				    if (!this.cargado) return;

				    // The single path runs only when exactly one row is selected and the binding
				    // source has a current row. The note it deletes is taken from the binding
				    // source's Current, not from the collected id. Any other case, including one
				    // selected row with a null Current, goes to the batch branch.
				    if (eRP_ALBARAN_CLIENTEBindingSource.Current != null && opciones.Count == 1)
				    {
					    string mensaje = "";
					    AlbaranClienteDS.ERP_ALBARAN_CLIENTERow linea =
						    (AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((System.Data.DataRowView)(this.eRP_ALBARAN_CLIENTEBindingSource.Current)).Row;
					    // An arqueado note is refused before the confirmation dialog, so the user
					    // is never asked about a note that cannot be deleted.
					    if (MovimientoCajaCN.AlbaranArqueadoElimina(linea.albaranCliente_Id))
					    {
						    MessageBox.Show("Imposible realizar la operación, albarán arqueado");
						    return;
					    }

					    bool existemoviemtns = false;

					    // The confirmation text only changes to warn about associated cash
					    // movements. Both texts end with number/series, customer name and amount.
					    if (MovimientoCajaCN.AlbaranTieneMovimientos(linea.albaranCliente_Id))
					    {
						    mensaje = "Se eliminará el albaran seleccionado y todos los movimientos de caja asociados. El Sistema dejará un Registro del estado del documento antes de la eliminación. ¿Desea Continuar?"
						    + "Albaran: " + linea.albaranCliente_Num.ToString() + "/" + linea.albaranCliente_Serie + " Cliente: " + linea.albaranCliente_clirazonSocial + "  Importe: " + linea.albaranCliente_Importe.ToString();

					    }
					    else mensaje = "Se eliminará el albaran seleccionado,¿Desea Continuar?"
					    + "Albaran: " + linea.albaranCliente_Num.ToString() + "/" + linea.albaranCliente_Serie + " Cliente: " + linea.albaranCliente_clirazonSocial + "  Importe: " + linea.albaranCliente_Importe.ToString();

					    // Everything below runs only after OK. Cancel leaves all data untouched,
					    // and the grid is not reloaded.
					    if (MessageBox.Show(mensaje, "Albaran Cliente", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
					    {

						    // With the rental module active, the rental side is removed first. Its
						    // error text is shown and the deletion stops if it fails.
						    if (KeyData.Mod_Alquiler)
						    {
							    string error = "";
							    if (!AlquilerCN.Eliminar_Albaran_Alquiler(linea.albaranCliente_Id, ref error))
							    {
								    mbox.msgbox(error);
								    return;
							    }
						    }
						    // Commission removal for dependientes and then distribuidores must
						    // succeed. A false result means commissions were already liquidated,
						    // and the deletion stops at that point.
						    if (!DependientesCN.Eliminar_comisiones(linea.albaranCliente_Id))
						    {
							    MessageBox.Show("Imposible eliminar el albarán, Existen comisiones ya liquidadas - (Dependientes)");
							    return;
						    }
						    if (!DistribuidoresCN.Eliminar_comisiones(linea.albaranCliente_Id))
						    {
							    MessageBox.Show("Imposible eliminar el albarán, Existen comisiones ya liquidadas- (Terceros)");
							    return;
						    }

						    string patornDecimales = "{0:N" + EmpresaData.DECIMALES.ToString() + "}";
						    // Lowers the customer's pending balance by the note's total to
						    // collect. For example, totalCobrar 120 passes -120.
						    ClienteCN.ActualizarPendienteCliente(linea.albaranCliente_CodCliente, -1 * linea.albaranCliente_totalCobrar);

						    ErpMovimientoCajaCollection movcaj = new ErpMovimientoCajaCollection();
						    // First pass: type-2 cash movements whose document is
						    // "Serie\Num\Ejercicio" and that have a DocPresu. Series "A", number
						    // 15 and ejercicio 7 give "A\15\7".
						    movcaj.Query.Where(movcaj.Query.MovCajaTipoDoc.Equal(2) & movcaj.Query.MovCajaCodCliente.IsNotNull()
						     & movcaj.Query.MovCajaDocPresu.IsNotNull() & movcaj.Query.MovCajaDoc.Equal(linea.albaranCliente_Serie + "\\" + Convert.ToString(linea.albaranCliente_Num) + "\\" + linea.albaranCliente_Ejercicio));
						    if (movcaj.Query.Load())
						    {
							    foreach (ErpMovimientoCaja r in movcaj)
							    {
								    if (r.MovCajaDocPresu != null && r.MovCajaDocPresu.Trim() != "")
								    {
									    // The movement is turned back into a type-1 movement that
									    // points at its DocPresu document.
									    r.MovCajaTipoDoc = 1;
									    r.MovCajaDoc = r.MovCajaDocPresu;

									    // The customer code is restored from the order when the
									    // movement has an order id. Otherwise it comes from the
									    // budget matched by DocPresu.
									    if (r.MovCajaIdPed != null)
									    {
										    ErpPedidoCliente ped = new ErpPedidoCliente();
										    if (ped.LoadByPrimaryKey(r.MovCajaIdPed.Value))
											    r.MovCajaCodCliente = ped.PedidoClienteCodCliente;

									    }
									    else
									    {
										    // DocPresu is expected as "serie\num\ejercicio". For
										    // example, "B\42\7" splits into serie "B", num "42"
										    // and ejercicio "7" for the budget lookup.
										    string[] num = r.MovCajaDocPresu.Split('\\');
										    ErpPresupuesto pres = new ErpPresupuesto();
										    pres.Query.Where(pres.Query.PresupuestoSerie.Equal(num[0]) & pres.Query.PresupuestoNum.Equal(num[1]) & pres.Query.PresupuestoEjercicio.Equal(num[2]));
										    if (pres.Query.Load())
											    r.MovCajaCodCliente = pres.PresupuestoCodCliente;

									    }

									    // Deletes the rows in the link collection that point at
									    // this cash movement, so the movement no longer belongs to
									    // the note.
									    ErpAlbClienteMovCajaCollection circulto = new ErpAlbClienteMovCajaCollection();
									    circulto.Query.Where(circulto.Query.AlbCliCajaMovimientoFk.Equal(r.MovCajaId.Value));
									    if (circulto.Query.Load())
									    {
										    circulto.MarkAllAsDeleted();
										    circulto.Save();
									    }


								    }
							    }
							    // Saving here matters because the converted movements are now type
							    // 1 with another document. The second query therefore no longer
							    // finds them.
							    movcaj.Save();
						    }

						    ///*************ACTUALIZO EL MOVIMIENTO A PRESUPUESTO******************////


						    ErpMovimientoCajaCollection movcaj2 = new ErpMovimientoCajaCollection();
						    // Second pass: type-2 movements for the note that have no DocPresu.
						    // Only those with an order id are detached. Their document is cleared,
						    // the order's customer restored and their link rows deleted.
						    movcaj2.Query.Where(movcaj2.Query.MovCajaTipoDoc.Equal(2) & movcaj2.Query.MovCajaCodCliente.IsNotNull()
						     & movcaj2.Query.MovCajaDoc.Equal(linea.albaranCliente_Serie + "\\" + Convert.ToString(linea.albaranCliente_Num) + "\\" + linea.albaranCliente_Ejercicio));
						    if (movcaj2.Query.Load())
						    {
							    foreach (ErpMovimientoCaja r in movcaj2)
							    {
								    if (r.MovCajaDocPresu == null || r.MovCajaDocPresu.Trim() == "")
								    {
									    if (r.MovCajaIdPed != null)
									    {
										    r.MovCajaDoc = "";
										    ErpPedidoCliente ped = new ErpPedidoCliente();
										    if (ped.LoadByPrimaryKey(r.MovCajaIdPed.Value))
											    r.MovCajaCodCliente = ped.PedidoClienteCodCliente;

										    ErpAlbClienteMovCajaCollection circulto = new ErpAlbClienteMovCajaCollection();

										    circulto.Query.Where(circulto.Query.AlbCliCajaMovimientoFk.Equal(r.MovCajaId.Value));

										    if (circulto.Query.Load())
										    {
											    circulto.MarkAllAsDeleted();
											    circulto.Save();
										    }
									    }
								    }
							    }
							    movcaj2.Save();
						    }

						    // Deletes every remaining movement of the note except type 3 through
						    // MovCajaDS. existemoviemtns records that at least one was deleted,
						    // which later decides whether the deletion is logged.
						    if (MovimientoCajaCN.AlbaranTieneMovimientos(linea.albaranCliente_Id))
						    {
							    MovCajaDS movCajaDS = new MovCajaDS();
							    MovimientoCajaCN.ObtenerMovimientosAlbaran(albaranClienteDS, movCajaDS, linea.albaranCliente_Id);
							    foreach (MovCajaDS.ERP_MOVIMIENTO_CAJARow row in movCajaDS.ERP_MOVIMIENTO_CAJA)
							    {
								    if (row.movCaja_TipoDoc != 3)
								    {
									    existemoviemtns = true;
									    row.Delete();
								    }
							    }
							    MovimientoCajaCN.ActualizarDatos(movCajaDS);
						    }


						    // Case balances reference the note as "Serie-Num/Ejercicio", for
						    // example "A-15/7", a different format from the cash movement key.
						    // Each match loses the reference, and its case is marked as not
						    // invoiced.
						    ErpExpedientesSaldosCollection docres = new ErpExpedientesSaldosCollection();
						    docres.Query.Where(docres.Query.FacturaV.Equal(linea.albaranCliente_Serie + "-" + linea.albaranCliente_Num.ToString()
							    + "/" + linea.albaranCliente_Ejercicio));

						    if (docres.Query.Load())
						    {
							    foreach (ErpExpedientesSaldos en in docres)
							    {
								    en.FacturaV = "";
								    ErpExpedientes exped = new ErpExpedientes();
								    if (exped.LoadByPrimaryKey(en.IdExpFk.GetValueOrDefault()))
								    {
									    exped.FacturadoVentas = false;
									    exped.Save();
								    }
							    }

							    docres.Save();
						    }

						    // The first collection is reused with its query reset. Any type-2
						    // movement still pointing at the note, such as one without order id or
						    // DocPresu, gets its document cleared.
						    movcaj.QueryReset();

						    movcaj.Query.Where(movcaj.Query.MovCajaTipoDoc.Equal(2) & movcaj.Query.MovCajaCodCliente.IsNotNull()
						     & movcaj.Query.MovCajaDoc.Equal(linea.albaranCliente_Serie + "\\" + Convert.ToString(linea.albaranCliente_Num) + "\\" + linea.albaranCliente_Ejercicio));
						    if (movcaj.Query.Load())
						    {
							    foreach (ErpMovimientoCaja r in movcaj)
							    {
								    r.MovCajaDoc = "";
							    }
							    movcaj.Save();
						    }


						    //Actualizar los vencimientos del servicio
						    ErpVencimientosServiciosCollection venservicio = new ErpVencimientosServiciosCollection();
						    // Service due dates billed on this note are released: the link, the
						    // billed flag and the note line are cleared.
						    venservicio.QueryReset();
						    venservicio.Query.Where(venservicio.Query.AlbaranFk.Equal(linea.albaranCliente_Id));
						    if (venservicio.Query.Load())
						    {
							    foreach (ErpVencimientosServicios en in venservicio)
							    {
								    ErpServicios ser = new ErpServicios();
								    // When the service belongs to a contract budget, the due
								    // date's total is taken off the budget's executed amount. For
								    // example, an executed amount of 1000 and a due total of 250
								    // leave 750, with nulls counted as 0.
								    if (ser.LoadByPrimaryKey(en.ServicioCltFk.GetValueOrDefault()) && ser.PresupuestoContratoFk != null)
								    {
									    ErpPresupuesto pre = new ErpPresupuesto();
									    if (pre.LoadByPrimaryKey(ser.PresupuestoContratoFk.Value))
									    {
										    pre.PresupuestoTotalEjecutado = pre.PresupuestoTotalEjecutado.GetValueOrDefault() - en.Total.GetValueOrDefault();
										    pre.Save();
									    }
								    }


								    en.AlbaranFk = null;
								    en.Facturado = false;
								    en.LineaAlb = null;
							    }
							    venservicio.Save();
						    }
                            
						    // The header is loaded while the note still exists. It is needed for
						    // the log entries and RestableceContador after the related data is
						    // unlinked.
						    ErpAlbaranCliente cabalbacli = new ErpAlbaranCliente();
						    cabalbacli.LoadByPrimaryKey(linea.albaranCliente_Id);
						    // These calls undo links from construction charges, certifications,
						    // a-cuenta amounts, product breakdowns and lots, each keyed by the
						    // note id.
						    CargoObraCN.Deshacer_Enlace_Albaran(linea.albaranCliente_Id);

						    PresupuestoCN.Deshacer_Certificaciones(linea.albaranCliente_Id);
						    PresupuestoCN.Deshacer_Acuentas(linea.albaranCliente_Id);
						    ProductoCN.Deshacer_desglose_albaran(linea.albaranCliente_Id);
						    Lotes.Elimina_Lotes_albaran_cliente(linea.albaranCliente_Id);

						    // A log entry is written only when cash movements were deleted. The
						    // header entry returns an event id, and each line of the note is
						    // logged under it.
						    if (existemoviemtns)
						    {
							    int regevento = galriVik.Genericas.Funciones_Estandar.Inserta_Registro_En_Log("cabalbaranescli", "Elimina", cabalbacli, -1);

							    foreach (ErpAlbaranClienteLineas li in cabalbacli.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk)
							    {
								    galriVik.Genericas.Funciones_Estandar.Inserta_Registro_En_Log("linalbaranescli", "", li, regevento);
							    }
						    }


						    // The counter is restored from the loaded header before the row is
						    // removed.
						    AlbaranClienteCN.RestableceContador(cabalbacli);
						    
						    // The originating order line ids are read before the note row is
						    // removed and saved.
						    List<int> opcionestode =
							    AlbaranClienteCN.obtener_lineas_de_pedidos(linea.albaranCliente_Id);

						    // Removes the row from the binding source, then ActualizarDatos saves
						    // the control's dataset so the deletion reaches storage.
						    eRP_ALBARAN_CLIENTEBindingSource.RemoveCurrent();
						    AlbaranClienteCN.ActualizarDatos(albaranClienteDS, mainSGI.DependActual);
						    // A non-empty list means the note came from an order. The order is
						    // found through the first line id, and the served quantities of all
						    // those lines are restored.
						    if (opcionestode.Count > 0)
						    {/////comprobando si el albaran era de pedido
							    ErpPedidoClienteLineas lin = new ErpPedidoClienteLineas();
							    lin.LoadByPrimaryKey(opcionestode[0]);
							    int ped = lin.PedCliLineaPedidoFk.GetValueOrDefault();
							    AlbaranClienteCN.RestableceServido(opcionestode);//actualizamos el servido del pedido
							    // Without madera.cfg the user picks the new order state by hand.
							    // With it, the state is recomputed automatically below.
							    if (!Funciones.Existe_cfg("madera.cfg"))
							    {
								    if (MessageBox.Show("¿ Deseas Cambiar el Estado del Pedido del que Proviene el albarán ?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
								    {
									    ErpPedidoCliente pedcli = new ErpPedidoCliente();
									    pedcli.LoadByPrimaryKey(ped);
									    // An empty selection leaves the order as it is.
									    string opcionest = Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(Genericas.VentanasSeleccion.EstPedCliente,false,false);
									    if (opcionest != "")
									    {
                                            string selecc = EstadoPedClienteCN.EstadoToString(int.Parse(opcionest));
									        // Choosing the cancelled state needs a second
									        // confirmation and goes through cancelar_pedido. Any
									        // other state is written directly with its
									        // description.
									        if (EstadoPedClienteCN.Obtener_estado_cancelado() == int.Parse(opcionest))
									        {
										        if (MessageBox.Show("¿ Estas seguro que deseas cancelar el pedido ?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
										        {
											        PedClienteCN.cancelar_pedido(ped, mainSGI.DependActual);
										        }

									        }
									        else
									        {
										        pedcli.PedidoClienteEstadoFk = int.Parse(opcionest);
										        pedcli.PedidoClienteEstadoDesc = selecc;
										        pedcli.Save();
									        }
								        }

							        }
							    }
							    else
							    {
								    ErpPedidoCliente cab_ped = new ErpPedidoCliente();
								    cab_ped.LoadByPrimaryKey(ped);

								    // The order counts as partly received if any line's quantity
								    // differs from its pending-to-receive quantity. For example,
								    // quantity 10 and pending 4 set the flag.
								    bool existe_pendiente = false;

								    ErpPedidoClienteLineasCollection col_lin = new ErpPedidoClienteLineasCollection();
								    col_lin.Query.Where(col_lin.Query.PedCliLineaPedidoFk.Equal(cab_ped.PedidoClienteId.GetValueOrDefault()));

								    if (col_lin.Query.Load())
								    {
									    foreach (ErpPedidoClienteLineas ln in col_lin)
									    {
										    if (ln.PedCliLineaCantidad.GetValueOrDefault() != ln.PedCliLineaPdteRecibir.GetValueOrDefault())
										    {
											    existe_pendiente = true;
											    break;
										    }
									    }
								    }

								    // With no pending difference the order goes back to the
								    // default state. Otherwise it gets the partial state, with
								    // both the id and the description set.
								    if (!existe_pendiente)
								    {//el pedido no es recibido en parte
									    cab_ped.PedidoClienteEstadoDesc = EstadoPedClienteCN.EstadoToString(EstadoPedClienteCN.Obtener_estado_defecto());
									    cab_ped.PedidoClienteEstadoFk = EstadoPedClienteCN.Obtener_estado_defecto();
									    cab_ped.Save();
								    }
								    else
								    {
									    cab_ped.PedidoClienteEstadoDesc = EstadoPedClienteCN.EstadoToString(EstadoPedClienteCN.CargarEstadoParcial());
									    cab_ped.PedidoClienteEstadoFk = EstadoPedClienteCN.CargarEstadoParcial();
									    cab_ped.Save();
								    }


								    // Each order line is checked for a work order: for wood
								    // articles through PedLineaTableroFk, for others through a
								    // type-0 sub-order. The first match shows a warning and ends
								    // the loop, so at most one warning appears per order.
								    ErpPedidoClienteLineasCollection lineas = new ErpPedidoClienteLineasCollection();
								    lineas.Query.Where(lineas.Query.PedCliLineaPedidoFk.Equal(cab_ped.PedidoClienteId));
								    if (lineas.Query.Load())
								    {
									    foreach (ErpPedidoClienteLineas lp in lineas)
									    {
										    if (OrdenCN.articulo_madera(lp.PedCliLineaCodArticulo))
										    {
											    ErpOrdenTrabajo orden = new ErpOrdenTrabajo();
											    orden.Query.Where(orden.Query.PedLineaTableroFk.Equal(lp.PedCliLineaId.GetValueOrDefault()));

											    if (orden.Query.Load())
											    {
												    mbox.msgbox("El Albarán eliminado procede de un pedido que contempla una orden de trabajo, Consulte el pedido para resolver su estado, si es necesario. Pedido: "
													    + cab_ped.PedidoClienteSerie + " - " + cab_ped.PedidoClienteNum + " / " + cab_ped.PedidoClienteEjercicio);
												    break;
											    }
										    }
										    else
										    {
											    ErpSubOrdenTrabajoCollection pie = new ErpSubOrdenTrabajoCollection();
											    pie.Query.Where((pie.Query.TipoDoc.Equal(0) & (pie.Query.LineaDocFk.Equal(lp.PedCliLineaId.GetValueOrDefault())) ));
											    if (pie.Query.Load())
											    {
												    mbox.msgbox("El Albarán eliminado procede de un pedido que contempla una reserva de piezas o una orden de trabajo, Consulte el pedido para resolver su estado, si es necesario. Pedido: "
												    + cab_ped.PedidoClienteSerie + " - " + cab_ped.PedidoClienteNum + " / " + cab_ped.PedidoClienteEjercicio);
												    break;
											    }
										    }
									    }
								    }

							    }

						    }

						    ///Limpiamos de nuevo
						    albaranClienteDS.Clear();

						    // The control's dataset is cleared and reloaded, so the grid shows the
						    // state after deletion.
						    CargarAlbaran();


					    }

				    }
				    else
				    {
					    //LOTE

					    if (mbox.msgbox("¿Desea eliminar los " + opciones.Count.ToString() + " albaranes seleccionados?",
					 "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
					    {
						    // Every selected note is validated before any is deleted. The first
						    // failure in rental removal, commissions or arqueado stops the whole
						    // batch. Notes earlier in this pass have already gone through these
						    // calls.
						    foreach (int albarancliente in opciones)
						    {
							    if (KeyData.Mod_Alquiler)
							    {
								    string error = "";
								    if (!AlquilerCN.Eliminar_Albaran_Alquiler(albarancliente, ref error))
								    {
									    mbox.msgbox(error);
									    return;
								    }
							    }
							    if (!DependientesCN.Eliminar_comisiones(albarancliente))
							    {
								    MessageBox.Show("Imposible eliminar los albaranes, Existen comisiones ya liquidadas - (Dependientes)");
								    return;
							    }
							    if (!DistribuidoresCN.Eliminar_comisiones(albarancliente))
							    {
								    MessageBox.Show("Imposible eliminar los albaranes, Existen comisiones ya liquidadas- (Terceros)");
								    return;
							    }

							    if (MovimientoCajaCN.AlbaranArqueadoElimina(albarancliente))
							    {
								    MessageBox.Show("Imposible eliminar los albaranes, Existen albaranes ya arqueados");
								    return;
							    }
						    }

						    // Sorting and then copying backwards gives descending id order. For
						    // example, [95, 120, 101] becomes [120, 101, 95].
						    opciones.Sort();
						    List<int> opcionestodo = new List<int>();
						    for (int i = opciones.Count - 1; i >= 0; i--)
						    {
							    opcionestodo.Add(opciones[i]);
						    }

						    ErpVencimientosServiciosCollection venservicio = new ErpVencimientosServiciosCollection();
						    int conteo = 0;
						    // Each note is deleted fully, with all its unlinking and its save,
						    // before the next one begins.
						    foreach (int albaranclie in opcionestodo)
						    {
							    // Each note is loaded into its own dataset. An id with no header
							    // row is skipped without a message.
							    AlbaranClienteDS albaranDS = new AlbaranClienteDS();
							    AlbaranClienteCN.CargarAlbaran(albaranDS, albaranclie);

							    if (albaranDS.ERP_ALBARAN_CLIENTE.Count > 0)
							    {

								    AlbaranClienteDS.ERP_ALBARAN_CLIENTERow linea = (AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)albaranDS.ERP_ALBARAN_CLIENTE[0];

								    // The same unlinking as the single path follows, in the same
								    // order, except that cash movements are deleted after the two
								    // passes instead of before.
								    ClienteCN.ActualizarPendienteCliente(linea.albaranCliente_CodCliente, -1 * linea.albaranCliente_totalCobrar);

								    ErpMovimientoCajaCollection movcaj = new ErpMovimientoCajaCollection();
								    movcaj.Query.Where(movcaj.Query.MovCajaTipoDoc.Equal(2) & movcaj.Query.MovCajaCodCliente.IsNotNull()
								     & movcaj.Query.MovCajaDocPresu.IsNotNull() & movcaj.Query.MovCajaDoc.Equal(linea.albaranCliente_Serie + "\\" + Convert.ToString(linea.albaranCliente_Num) + "\\" + linea.albaranCliente_Ejercicio));

								    if (movcaj.Query.Load())
								    {
									    foreach (ErpMovimientoCaja r in movcaj)
									    {
										    if (r.MovCajaDocPresu != null && r.MovCajaDocPresu.Trim() != "")
										    {
											    r.MovCajaTipoDoc = 1;
											    r.MovCajaDoc = r.MovCajaDocPresu;

											    if (r.MovCajaIdPed != null)
											    {
												    ErpPedidoCliente ped = new ErpPedidoCliente();
												    if (ped.LoadByPrimaryKey(r.MovCajaIdPed.Value))
													    r.MovCajaCodCliente = ped.PedidoClienteCodCliente;

											    }
											    else
											    {
												    string[] num = r.MovCajaDocPresu.Split('\\');
												    ErpPresupuesto pres = new ErpPresupuesto();
												    pres.Query.Where(pres.Query.PresupuestoSerie.Equal(num[0]) & pres.Query.PresupuestoNum.Equal(num[1]) & pres.Query.PresupuestoEjercicio.Equal(num[2]));
												    if (pres.Query.Load())
													    r.MovCajaCodCliente = pres.PresupuestoCodCliente;

											    }

											    ErpAlbClienteMovCajaCollection circulto = new ErpAlbClienteMovCajaCollection();
											    circulto.Query.Where(circulto.Query.AlbCliCajaMovimientoFk.Equal(r.MovCajaId.Value));
											    if (circulto.Query.Load())
											    {
												    circulto.MarkAllAsDeleted();
												    circulto.Save();
											    }


										    }
									    }
									    movcaj.Save();
								    }

								    ///*************ACTUALIZO EL MOVIMIENTO A PRESUPUESTO******************////


								    ErpMovimientoCajaCollection movcaj2 = new ErpMovimientoCajaCollection();
								    movcaj2.Query.Where(movcaj2.Query.MovCajaTipoDoc.Equal(2) & movcaj2.Query.MovCajaCodCliente.IsNotNull()
								     & movcaj2.Query.MovCajaDoc.Equal(linea.albaranCliente_Serie + "\\" + Convert.ToString(linea.albaranCliente_Num) + "\\" + linea.albaranCliente_Ejercicio));
								    if (movcaj2.Query.Load())
								    {
									    foreach (ErpMovimientoCaja r in movcaj2)
									    {
										    if (r.MovCajaDocPresu == null || r.MovCajaDocPresu.Trim() == "")
										    {
											    if (r.MovCajaIdPed != null)
											    {
												    r.MovCajaDoc = "";
												    ErpPedidoCliente ped = new ErpPedidoCliente();
												    if (ped.LoadByPrimaryKey(r.MovCajaIdPed.Value))
													    r.MovCajaCodCliente = ped.PedidoClienteCodCliente;

												    ErpAlbClienteMovCajaCollection circulto = new ErpAlbClienteMovCajaCollection();

												    circulto.Query.Where(circulto.Query.AlbCliCajaMovimientoFk.Equal(r.MovCajaId.Value));

												    if (circulto.Query.Load())
												    {
													    circulto.MarkAllAsDeleted();
													    circulto.Save();
												    }
											    }
										    }
									    }
									    movcaj2.Save();
								    }

								    bool existemoviemtns = false;

								    if (MovimientoCajaCN.AlbaranTieneMovimientos(linea.albaranCliente_Id))
								    {
									    MovCajaDS movCajaDS = new MovCajaDS();
									    // The movements are fetched with the control's
									    // albaranClienteDS, not this note's albaranDS. Only
									    // non-type-3 rows are deleted.
									    MovimientoCajaCN.ObtenerMovimientosAlbaran(albaranClienteDS, movCajaDS, linea.albaranCliente_Id);
									    foreach (MovCajaDS.ERP_MOVIMIENTO_CAJARow row in movCajaDS.ERP_MOVIMIENTO_CAJA)
									    {
										    if (row.movCaja_TipoDoc != 3)
										    {
											    row.Delete();
											    existemoviemtns = true;
										    }
									    }
									    MovimientoCajaCN.ActualizarDatos(movCajaDS);
								    }

								    //Actualizar los movimientos de los expedientes.
								    ErpExpedientesSaldosCollection docres = new ErpExpedientesSaldosCollection();
								    docres.Query.Where(docres.Query.FacturaV.Equal(linea.albaranCliente_Serie + "-" + linea.albaranCliente_Num.ToString()
									    + "/" + linea.albaranCliente_Ejercicio));

								    if (docres.Query.Load())
								    {
									    foreach (ErpExpedientesSaldos en in docres)
									    {
										    en.FacturaV = "";
										    ErpExpedientes exped = new ErpExpedientes();
										    if (exped.LoadByPrimaryKey(en.IdExpFk.GetValueOrDefault()))
										    {
											    exped.FacturadoVentas = false;
											    exped.Save();
										    }
									    }

									    docres.Save();
								    }

								    movcaj.QueryReset();

								    movcaj.Query.Where(movcaj.Query.MovCajaTipoDoc.Equal(2) & movcaj.Query.MovCajaCodCliente.IsNotNull()
								     & movcaj.Query.MovCajaDoc.Equal(linea.albaranCliente_Serie + "\\" + Convert.ToString(linea.albaranCliente_Num) + "\\" + linea.albaranCliente_Ejercicio));
								    if (movcaj.Query.Load())
								    {
									    foreach (ErpMovimientoCaja r in movcaj)
									    {
										    r.MovCajaDoc = "";
									    }
									    movcaj.Save();
								    }

								    //Actualizar los vencimientos del servicio

								    venservicio = new ErpVencimientosServiciosCollection();
								    // A new due-date collection is created for each note, so rows
								    // loaded for earlier notes are not saved again.
								    venservicio.QueryReset();
								    venservicio.Query.Where(venservicio.Query.AlbaranFk.Equal(linea.albaranCliente_Id));
								    if (venservicio.Query.Load())
								    {
									    foreach (ErpVencimientosServicios en in venservicio)
									    {
										    ErpServicios ser = new ErpServicios();
										    if (ser.LoadByPrimaryKey(en.ServicioCltFk.GetValueOrDefault()) && ser.PresupuestoContratoFk != null)
										    {
											    ErpPresupuesto pre = new ErpPresupuesto();
											    if (pre.LoadByPrimaryKey(ser.PresupuestoContratoFk.Value))
											    {
												    pre.PresupuestoTotalEjecutado = pre.PresupuestoTotalEjecutado.GetValueOrDefault() - en.Total.GetValueOrDefault();
												    pre.Save();
											    }
										    }


										    en.AlbaranFk = null;
										    en.Facturado = false;
										    en.LineaAlb = null;
									    }
									    venservicio.Save();
								    }

								    ErpAlbaranCliente cabalbacli = new ErpAlbaranCliente();
								    cabalbacli.LoadByPrimaryKey(linea.albaranCliente_Id);
								    CargoObraCN.Deshacer_Enlace_Albaran(linea.albaranCliente_Id);

								    PresupuestoCN.Deshacer_Certificaciones(linea.albaranCliente_Id);
								    PresupuestoCN.Deshacer_Acuentas(linea.albaranCliente_Id);
								    ProductoCN.Deshacer_desglose_albaran(linea.albaranCliente_Id);
								    //Borrar lotes
								    Lotes.Elimina_Lotes_albaran_cliente(linea.albaranCliente_Id);

								    // The order line ids are read before this note's row is
								    // deleted.
								    List<int> opcionestode =
									    AlbaranClienteCN.obtener_lineas_de_pedidos(linea.albaranCliente_Id);

								    //Borrar lotes
								    Lotes.Elimina_Lotes_albaran_cliente(linea.albaranCliente_Id);


								    // Logging follows the same rule as the single path: only when
								    // cash movements were deleted.
								    if (existemoviemtns)
								    {
									    int regevento = galriVik.Genericas.Funciones_Estandar.Inserta_Registro_En_Log("cabalbaranescli", "Elimina", cabalbacli, -1);

									    foreach (ErpAlbaranClienteLineas li in cabalbacli.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk)
									    {
										    galriVik.Genericas.Funciones_Estandar.Inserta_Registro_En_Log("linalbaranescli", "", li, regevento);
									    }
								    }


								    AlbaranClienteCN.RestableceContador(cabalbacli);
								    // Marks the header row deleted and saves this note's own
								    // dataset. The control's grid dataset is untouched until the
								    // batch ends.
								    albaranDS.ERP_ALBARAN_CLIENTE[0].Delete();

								    AlbaranClienteCN.ActualizarDatos(albaranDS, mainSGI.DependActual);

								    //Limpiar el pool de conexiones


								    FuncionesComponentes.LimpiaPool(conteo, 50);
								    // The counter given to LimpiaPool along with 50 grows by one
								    // for each note actually deleted.
								    conteo++;


								    // The batch path never asks for a state. The order state is
								    // always recomputed from its lines with the same pending rule
								    // as the single path.
								    if (opcionestode.Count > 0)
								    {/////comprobando si el albaran era de pedido
									    ErpPedidoClienteLineas lin = new ErpPedidoClienteLineas();
									    lin.LoadByPrimaryKey(opcionestode[0]);
									    ErpPedidoCliente pedcli = new ErpPedidoCliente();
									    pedcli.LoadByPrimaryKey(lin.PedCliLineaPedidoFk.GetValueOrDefault());
									    AlbaranClienteCN.RestableceServido(opcionestode);//actualizamos el servido del pedido

									    // Any exception while updating the order state or checking
									    // work orders is caught and ignored, so the batch goes on
									    // with the next note.
									    try
									    {
										    bool existe_pendiente = false;

										    ErpPedidoClienteLineasCollection col_lin = new ErpPedidoClienteLineasCollection();
										    col_lin.Query.Where(col_lin.Query.PedCliLineaPedidoFk.Equal(pedcli.PedidoClienteId.GetValueOrDefault()));

										    if (col_lin.Query.Load())
										    {
											    foreach (ErpPedidoClienteLineas ln in col_lin)
											    {
												    if (ln.PedCliLineaCantidad.GetValueOrDefault() != ln.PedCliLineaPdteRecibir.GetValueOrDefault())
												    {
													    existe_pendiente = true;
													    break;
												    }
											    }
										    }

										    if (!existe_pendiente)
										    {//el pedido no es recibido en parte
											    pedcli.PedidoClienteEstadoDesc = EstadoPedClienteCN.EstadoToString(EstadoPedClienteCN.Obtener_estado_defecto());
											    pedcli.PedidoClienteEstadoFk = EstadoPedClienteCN.Obtener_estado_defecto();
											    pedcli.Save();
										    }
										    else
										    {
											    pedcli.PedidoClienteEstadoDesc = EstadoPedClienteCN.EstadoToString(EstadoPedClienteCN.CargarEstadoParcial());
											    pedcli.PedidoClienteEstadoFk = EstadoPedClienteCN.CargarEstadoParcial();
											    pedcli.Save();
										    }

										    // Here madera.cfg only turns on the work-order
										    // warnings. It does not choose between manual and
										    // automatic state.
										    if (Funciones.Existe_cfg("madera.cfg"))
										    {
											    ErpPedidoClienteLineasCollection ln = new ErpPedidoClienteLineasCollection();
											    ln.Query.Where(ln.Query.PedCliLineaPedidoFk.Equal(pedcli.PedidoClienteId));
											    if (ln.Query.Load())
											    {
												    foreach (ErpPedidoClienteLineas lp in ln)
												    {
													    if (OrdenCN.articulo_madera(lp.PedCliLineaCodArticulo))
													    {
														    ErpOrdenTrabajo orden = new ErpOrdenTrabajo();
														    orden.Query.Where(orden.Query.PedLineaTableroFk.Equal(lp.PedCliLineaId.GetValueOrDefault()));

														    if (orden.Query.Load())
														    {
															    mbox.msgbox("El Albarán eliminado procede de un pedido que contempla una orden de trabajo, Consulte el pedido para resolver su estado, si es necesario. Pedido: "
																    + pedcli.PedidoClienteSerie + " - " + pedcli.PedidoClienteNum + " / " + pedcli.PedidoClienteEjercicio);
															    break;
														    }
													    }
													    else
													    {
														    ErpSubOrdenTrabajoCollection pie = new ErpSubOrdenTrabajoCollection();
														    pie.Query.Where((pie.Query.TipoDoc.Equal(0) & (pie.Query.LineaDocFk.Equal(lp.PedCliLineaId.GetValueOrDefault()))));
														    if (pie.Query.Load())
														    {
															    mbox.msgbox("El Albarán eliminado procede de un pedido que contempla una reserva de piezas o una orden de trabajo, Consulte el pedido para resolver su estado, si es necesario. Pedido: "
															    + pedcli.PedidoClienteSerie + " - " + pedcli.PedidoClienteNum + " / " + pedcli.PedidoClienteEjercicio);
															    break;
														    }
													    }
												    }
											    }
										    }
									    }
									    catch
									    {
									    }

								    }
							    }


						    }///fin del lote

					    }

					    // This also runs when the user answers No, so the grid is reloaded either
					    // way.
					    albaranClienteDS.Clear();

					    CargarAlbaran();

				    }
			    }
            }
        }

        #endregion
    }
}
