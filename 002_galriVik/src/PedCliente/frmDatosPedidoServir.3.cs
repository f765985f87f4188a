/*
 * Handles serving a customer order from this form: the button handler checks the customer's credit
 * risk and then calls genera_albaran. genera_albaran walks the grid lines, copies each validated
 * "Servir" quantity into PedCliLinea_Recibido, and aborts if reservations, linked lots, work
 * orders or measurement lines rule out the delivery. After the user confirms, it collects document
 * data through a dialog, saves the dataset and opens the delivery-note generator. It then adds
 * Recibido to each line's stored served amount and resets Recibido to zero. Field validators keep
 * series, year, date and status consistent, and grid clicks toggle each line's Validar flag
 * through the button Tag.
 */
#pragma warning disable 1591

namespace galriVik.PedCliente
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using TiendaDatos.PedClienteDSTableAdapters;
    using Infragistics.Win.UltraWinGrid;
	using Infragistics.Win;

    public partial class frmDatosPedidoServir : ControlFormulario.FormBase
    {
        private void genera_albaran(object sender, System.EventArgs e)
        {
            bool comprobar_stock_madera = true;
            // The initial true is always overwritten, so the result of Existe_cfg("retal.cfg")
            // alone decides whether partial serving of lines with measurement rows is blocked
            // further down.
            comprobar_stock_madera = Existe_cfg("retal.cfg");

            bool servir_todo_lote = false;
            // When this is set, every line being served also goes through the lot, work-order and
            // piece-stock checks below.
            if (Existe_cfg("madera.cfg"))
            {
                servir_todo_lote = true;
            }

            // Commits the row being edited, so a quantity still being typed into Servir is in the
            // cell value before the loop reads it.
            ugLineas.PerformAction(UltraGridAction.CommitRow);

            // Stays true only if every row is validated and serves exactly its pending quantity;
            // it is passed to FrmObtenerDatosDoc.
            bool todo_servido = true;

            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow Fila in ugLineas.Rows)
            {
                // A row is served only when its Validar button Tag is 1 (set by
                // ugLineas_ClickCellButton) and Servir is not zero; every other row goes to the
                // else branch.
                if ( ((int.Parse(Fila.Cells["Validar"].ButtonAppearance.Tag.ToString())) == 1) &&
                                (double.Parse(Fila.Cells["Servir"].Value.ToString()) != double.Parse("0")))
                {
                    // Recibido carries this run's quantity; the closing loop adds it to
                    // PedCliLineaServido and then resets it.
                    Fila.Cells["PedCliLinea_Recibido"].Value = double.Parse(Fila.Cells["Servir"].Value.ToString());
					decimal Servir = Convert.ToDecimal(Fila.Cells["PedCliLinea_Recibido"].Value);
					decimal PdteRecibir = Convert.ToDecimal(Fila.Cells["PedCliLinea_PdteRecibir"].Value);

					// When reservado is set, the quantity served may not exceed the reserved
					// quantity stored in the database. For example, 5 reserved and 6 to serve
					// aborts the whole generation; rows already processed keep the Recibido value
					// written into them.
					if (reservado)
					{
						int  PedCliLineaIdServir = int.Parse(Fila.Cells["PedCliLinea_Id"].Value.ToString());
						BusinessObjects.ErpPedidoClienteLineas lineaAComprobar =
							new BusinessObjects.ErpPedidoClienteLineas();
						lineaAComprobar.LoadByPrimaryKey(PedCliLineaIdServir);

						if (Servir > lineaAComprobar.PedClilineaCantidadReservada.GetValueOrDefault())
						{
							mbox.msgbox("Imposible generar el albarán. el Codigo de articulo " +
							            lineaAComprobar.PedCliLineaCodArticulo +
							            " No Tiene disponibilidad para la cantidad introducida", false);
							return;
						}
					}

					if(servir_todo_lote)
					{
						int  PedCliLineaIdServir = int.Parse(Fila.Cells["PedCliLinea_Id"].Value.ToString());

						BusinessObjects.ErpSubOrdenTrabajo subOrdenAComprobar =
							new BusinessObjects.ErpSubOrdenTrabajo();
						// Looks for a sub-order with TipoDoc 0 whose LineaDocFk points at this
						// order line; a match is treated as a lot tied to the line.
						subOrdenAComprobar.Query.Where(subOrdenAComprobar.Query.LineaDocFk == PedCliLineaIdServir &
						                               subOrdenAComprobar.Query.TipoDoc == 0);
						if (subOrdenAComprobar.Query.Load())//si existe lote relacionado
						{
							
							// A line with a lot must be served in full: Servir must equal
							// PdteRecibir exactly, or generation stops.
							if (Servir != PdteRecibir)
							{
								BusinessObjects.ErpPedidoClienteLineas lineaAComprobar =
									new BusinessObjects.ErpPedidoClienteLineas();
								lineaAComprobar.LoadByPrimaryKey(PedCliLineaIdServir);

								System.Windows.Forms.MessageBox.Show("Imposible generar el albarán. el Codigo de articulo "
								                                     + lineaAComprobar.PedCliLineaCodArticulo +
								                                     " tiene mediciones, tan solo se contempla una entrega completa");
								return;
							}
							
							BusinessObjects.ErpOrdenTrabajo ordenAComprobar =
								new BusinessObjects.ErpOrdenTrabajo();
							ordenAComprobar.Query.Where(ordenAComprobar.Query.SubOrdenFk ==
							                            subOrdenAComprobar.IdSuborden.GetValueOrDefault());
							if (ordenAComprobar.Query.Load()) //Si existe una OT asociada
							{
								// Any Estado other than 2 aborts with the unfinished work order
								// message; a null Estado reads as 0 and aborts too.
								if ((int) ordenAComprobar.Estado.GetValueOrDefault() != 2)
								{
									BusinessObjects.ErpPedidoClienteLineas lineaAComprobar =
										new BusinessObjects.ErpPedidoClienteLineas();
									lineaAComprobar.LoadByPrimaryKey(PedCliLineaIdServir);

									System.Windows.Forms.MessageBox.Show("Imposible generar el albarán. el Codigo de articulo "
									                                     + lineaAComprobar.PedCliLineaCodArticulo +
									                                     " tiene asociada una orden de trabajo sin Finalizar, tan solo se contemplan la entrega de ordenes de trabajo finalizadas");
									return;
								}
								
							}
							// Loads the pieces requested under the sub-order and checks warehouse
							// availability for each piece's measure against the line's article and
							// warehouse.
							BusinessObjects.ErpPiezasSolicitudCollection piezasAComprobar =
								new BusinessObjects.ErpPiezasSolicitudCollection();
							piezasAComprobar.Query.Where(
								piezasAComprobar.Query.SolicitudSubFk ==
								subOrdenAComprobar.IdSuborden.GetValueOrDefault());
							if (piezasAComprobar.Query.Load()) //SI hay piezas
							{
								BusinessObjects.ErpPedidoClienteLineas lineaAComprobar =
									new BusinessObjects.ErpPedidoClienteLineas();
								lineaAComprobar.LoadByPrimaryKey(PedCliLineaIdServir);
								foreach (BusinessObjects.ErpPiezasSolicitud ep in piezasAComprobar)
								{
									BusinessObjects.ErpVistaAlmacenPiezasTotalCollection vlAComprobar =
										new BusinessObjects.ErpVistaAlmacenPiezasTotalCollection();
									if (vlAComprobar.CustomCargarProducto(lineaAComprobar.PedCliLineaCodArticulo,
									                                      lineaAComprobar.PedCliLineaCodAlmacen,
									                                      ep.SolicitudMedida.GetValueOrDefault()))
									{
										// Only the first result row's Disponible is compared. On a
										// shortfall the user may continue, and break then skips
										// the remaining pieces, so a line prompts at most once.
										if (ep.SolicitudCantidad.GetValueOrDefault() >
										    vlAComprobar[0].Disponible.GetValueOrDefault())
										{
											if (mbox.msgbox("No hay Stock Suficiente de las medidas seleccionadas en el Artículo: "
											                + lineaAComprobar.PedCliLineaCodArticulo +
											                ". Sí Continua se creará la entrada necesaria en el sistema para satisfacer la operación, ¿Deseas Continuar?",
											                "Entrada Almacén", MessageBoxButtons.YesNo,
											                MessageBoxIcon.Question, false) == DialogResult.No)
											{
												return;
											}
											break;
										}
									}
									else
									{
										// No availability row for that measure is handled the same
										// way as a shortfall.
										if (mbox.msgbox("No hay Stock Suficiente de las medidas seleccionadas en el Artículo: "
										                + lineaAComprobar.PedCliLineaCodArticulo +
										                ". Sí Continua se creará la entrada necesaria en el sistema para satisfacer la operación, ¿Deseas Continuar?",
										                "Entrada Almacén", MessageBoxButtons.YesNo,
										                MessageBoxIcon.Question, false) == DialogResult.No)
										{
											return;
										}
										break;
									}
								}
							}
						}
						else//No existe lote relacionado
						{
							// Without a lot, the work order is looked up directly through
							// PedLineaTableroFk, and the same Estado rule applies.
							BusinessObjects.ErpOrdenTrabajo ordenAComprobar =
								new BusinessObjects.ErpOrdenTrabajo();
							ordenAComprobar.Query.Where(ordenAComprobar.Query.PedLineaTableroFk == PedCliLineaIdServir);
							if (ordenAComprobar.Query.Load()) //Si existe una OT asociada
							{
								
								if ((int)ordenAComprobar.Estado.GetValueOrDefault() != 2)
								{
									BusinessObjects.ErpPedidoClienteLineas lineaAComprobar =
										new BusinessObjects.ErpPedidoClienteLineas();
									lineaAComprobar.LoadByPrimaryKey(PedCliLineaIdServir);

									System.Windows.Forms.MessageBox.Show("Imposible generar el albarán. el Codigo de articulo "
									                                     + lineaAComprobar.PedCliLineaCodArticulo +
									                                     " tiene asociada una orden de trabajo sin Finalizar, tan solo se contemplan la entrega de ordenes de trabajo finalizadas");
									return;
								}
							}
						}

					}

                    if (Servir != PdteRecibir)
                    {
						if(comprobar_stock_madera)
						{
							int PedCliLineaIdServir = int.Parse(Fila.Cells["PedCliLinea_Id"].Value.ToString());

							BusinessObjects.ErpLineadocMedidaCollection lineasATemp =
								new BusinessObjects.ErpLineadocMedidaCollection();
							lineasATemp.Query.Where(lineasATemp.Query.LineamedidaLineadoc == PedCliLineaIdServir
							                        & lineasATemp.Query.LineamedidaTipo == 1);
							if (lineasATemp.Query.Load())
							{
								BusinessObjects.ErpPedidoClienteLineas l = new BusinessObjects.ErpPedidoClienteLineas();
								l.LoadByPrimaryKey(PedCliLineaIdServir);
								MessageBox.Show("Imposible generar el albarán. el Codigo de articulo " +
								                l.PedCliLineaCodArticulo +
								                " tiene mediciones, tan solo se contempla una entrega completa");
								return;
							}
						}
						todo_servido = false;
                    }
                    // Writes the row's cell values back to its bound data row, so the Recibido
                    // value reaches pedClienteDS.
                    Fila.Update();

                }
                else
                {
                    // Rows not validated or with zero Servir get Recibido 0, so the closing loop
                    // credits nothing for them.
                    todo_servido = false;
                    Fila.Cells["PedCliLinea_Recibido"].Value = double.Parse("0");
                    Fila.Update();
                }
            }
            // Pushes pending header edits into the dataset before the current row is read and
            // saved.
            this.eRP_PEDIDO_CLIENTEBindingSource.EndEdit();
            if (mbox.msgbox("¿Desea servir el pedido?, se creará un albarán de cliente", "Servir Pedido", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
            {
                TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTERow eRP_PEDIDO_CLIENTERow =
                    (TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTERow)((DataRowView)this.eRP_PEDIDO_CLIENTEBindingSource.Current).Row;

                BusinessObjects.ErpPedidoCliente pedAlb = new BusinessObjects.ErpPedidoCliente();
                pedAlb.LoadByPrimaryKey(eRP_PEDIDO_CLIENTERow.pedidoCliente_Id);

                List<int> lista_pedidos = new List<int>();
                lista_pedidos.Add(eRP_PEDIDO_CLIENTERow.pedidoCliente_Id);

                // The note's series defaults to the order's series box; if
                // Existe_cfg("NoArrastreSerieDocumentos.cfg") is true, SERIEFACTCLI is used
                // instead.
                string serie_para_albaran = pedidoCliente_SerieTextBox.Text;
                if (Existe_cfg("NoArrastreSerieDocumentos.cfg"))
                    serie_para_albaran = TiendaComun.SeriesData.SERIEFACTCLI;


                galriVik.Clientes.FrmObtenerDatosDoc Obtener_datos = new galriVik.Clientes.FrmObtenerDatosDoc(serie_para_albaran, pedAlb.PedidoClienteCodDep.GetValueOrDefault(), lista_pedidos, todo_servido);
                Dictionary<string, string> Datos_para_documento = new Dictionary<string, string>();

                // Cancelling here stops before anything is saved, although the grid rows still
                // hold the Recibido values set above.
                if (Obtener_datos.ShowDialog() != DialogResult.OK)
                {
                    Obtener_datos.Dispose();
                    MessageBox.Show("Proceso Cancelado");
                    return;
                }
                // The dictionary must contain the keys "Acuenta" and "Fecha", which are read
                // further down.
                Datos_para_documento = Obtener_datos.DatosFactura;
                Obtener_datos.Dispose();


                // When Soy_Buque is set, the expedition dialog must also end with OK, or the
                // process stops before saving.
                if (TiendaComun.KeyData.Soy_Buque)
                {
                    galriVik.Buques.FrmExpedicion frmExpedicion = new galriVik.Buques.FrmExpedicion(eRP_PEDIDO_CLIENTERow.pedidoCliente_Id, 0);
                    frmExpedicion.ShowDialog();
                    frmExpedicion.Dispose();
                    if (frmExpedicion.DialogResult == DialogResult.OK)
                    {
                        frmExpedicion.Dispose();
                    }
                    else
                    {
                        MessageBox.Show("Proceso cancelado");
                        frmExpedicion.Dispose();
                        return;
                    }
                }


                TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTERow eRP_PEDIDO_CLIENTERowX =
                    (TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTERow)((DataRowView)this.eRP_PEDIDO_CLIENTEBindingSource.Current).Row;


                // Persists the order dataset, including the Recibido quantities written above,
                // before the delivery-note form is opened.
                TiendaNegocio.PedClienteCN.ActualizarDatos(pedClienteDS, true);


                List<int> pedidos = new List<int>();
                List<string> series = new List<string>();


                string serie = eRP_PEDIDO_CLIENTERowX.pedidoCliente_Serie;
                pedidos.Add(eRP_PEDIDO_CLIENTERowX.pedidoCliente_Id);
                series.Add(serie);
                // Both lists hold exactly one entry, the current order and its series, so this
                // check always passes.
                if (pedidos.Count > 0)
                {


                    galriVik.Clientes.frmGenAlbPedido nGenAlb = new galriVik.Clientes.frmGenAlbPedido(pedidos, series, Datos_para_documento);
                    nGenAlb.valores_manufactura = this.valores_manufactura;

                    // The value "1" under "Acuenta" is the only one that turns on inserta_acuenta.
                    if (Datos_para_documento["Acuenta"] == "1")
                        nGenAlb.inserta_acuenta = true;


                    bool no_modificar_pedido = false;
                    // If the generator does not end with OK, no line is credited as served, but
                    // the loop below still resets Recibido.
                    if (nGenAlb.ShowDialog(this) != DialogResult.OK)
                    {
                        no_modificar_pedido = true;

                    }
                    // y ponemos los valores "recibido a 0 por si falla, genera otra fra

                    foreach (TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow fLi in this.pedClienteDS.ERP_PEDIDO_CLIENTE_LINEAS)
                    {
                        // Each line is reloaded by id and edited through the business object, not
                        // through the dataset row.
                        BusinessObjects.ErpPedidoClienteLineas editar_linea = new BusinessObjects.ErpPedidoClienteLineas();
                        editar_linea.LoadByPrimaryKey(fLi.PedCliLinea_Id);

                        // For example, Servido 3 and Recibido 4 give Servido 7. CompraVenta is
                        // called once per credited line, with the document's "Fecha" parsed as its
                        // date.
                        if ((fLi.PedCliLinea_Recibido > 0) && !no_modificar_pedido)
                        {

                            TiendaNegocio.ProductoCN.CompraVenta(fLi.PedCliLinea_CodArticulo, false, Convert.ToDateTime(Datos_para_documento["Fecha"])); ;
                            editar_linea.PedCliLineaServido = editar_linea.PedCliLineaServido.GetValueOrDefault() + fLi.PedCliLinea_Recibido;
                        }
                        // Recibido is reset to 0 on every line, whatever the outcome, so a later
                        // run starts from zero.
                        editar_linea.PedCliLineaRecibido = 0;
                        editar_linea.Save();

                    }

                    // The form closes only on this path; every earlier exit leaves it open.
                    base.Close();
                    return;
                }

            }
        }

        /// <summary>
        /// Runs validation and sets generando_albaran, then loads the customer by code and asks
        /// SuperaRiesgo whether the order amount exceeds the customer's risk limit. When it is
        /// exceeded, an existing non-zero cash movement for this order lets generation go ahead
        /// without asking. Otherwise the user must confirm after seeing Riesgo and PorcRiesgo.
        /// </summary>
        private void bGenerarAlbaran_Click(object sender, System.EventArgs e)
        {
            this.Validate();

            generando_albaran = true;
            BusinessObjects.ErpCliente cli = new BusinessObjects.ErpCliente();
            cli.Query.Where(cli.Query.ClienteCodigo == this.pedidoCliente_CodClienteTextBox.Text);
            cli.Query.Load();
            decimal MaxRiesgo, Riesgo, PorcRiesgo;
            bool SuperaRiesgoMax;
			TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTERow eRP_PEDIDO_CLIENTERow =
				(TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTERow)((DataRowView)this.eRP_PEDIDO_CLIENTEBindingSource.Current).Row;

            if (TiendaNegocio.ClienteCN.SuperaRiesgo(cli.ClienteId.Value, out MaxRiesgo, out Riesgo, out PorcRiesgo, out SuperaRiesgoMax, eRP_PEDIDO_CLIENTERow.pedidoCliente_Importe))
            {
				BusinessObjects.ErpMovimientoCaja mov = new BusinessObjects.ErpMovimientoCaja();

				// Only whether one such movement exists matters, so a single row is enough.
				mov.Query.es.Top = 1;

				TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTERow eRP_PEDIDO_CLIENTERow2 =
					(TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTERow)((DataRowView)this.eRP_PEDIDO_CLIENTEBindingSource.Current).Row;

				mov.Query.Where(mov.Query.MovCajaIdPed == eRP_PEDIDO_CLIENTERow2.pedidoCliente_Id
				                & mov.Query.MovCajaCantidad != 0);

				if (mov.Query.Load())
				{
					genera_albaran(sender, e);
				}
				else
				{
					if (MessageBox.Show("Si continua el riesgo máximo del cliente se verá superado en " + Riesgo.ToString("C2")+ ", el porcentaje de riesgo actual es: " + PorcRiesgo.ToString("n2") + "%" +"¿Desea continuar con la generación del albarán?", "Atención", MessageBoxButtons.YesNo) == DialogResult.Yes)
					{
						genera_albaran(sender, e);
					}
				}
            }
            else
                genera_albaran(sender, e);
        }

		/// <summary>
		/// An empty series or one that ExisteSerie reports as 0 cancels validation and keeps focus
		/// on the box. A known series fills an empty year box with the current year.
		/// </summary>
		private void pedidoCliente_SerieTextBox_Validating(object sender,
		                                                   System.ComponentModel.CancelEventArgs e)
		{
			if (pedidoCliente_SerieTextBox.Text != "")
			{
				if (TiendaNegocio.SeriesCN.ExisteSerie(pedidoCliente_SerieTextBox.Text) != 0)
				{
					if (pedidoCliente_EjercicioTextBox.Text == "")
						pedidoCliente_EjercicioTextBox.Text = DateTime.Now.Year.ToString();
				}
				else
				{
					MessageBox.Show("La serie especificada no existe");
					e.Cancel = true;
					pedidoCliente_SerieTextBox.Focus();
				}
			}
			else
			{
				MessageBox.Show("La serie especificada no existe");
				e.Cancel = true;
				pedidoCliente_SerieTextBox.Focus();
			}
		}

		/// <summary>
		/// If a year has been typed, it must match the year of the order date, or validation is
		/// cancelled. An unparseable date is replaced with today's short date without cancelling.
		/// </summary>
		private void pedidoCliente_FechaDateTimePicker_Validating(object sender,
		                                                          System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				DateTime var = DateTime.Parse(pedidoCliente_FechaDateTimePicker.Text);
				if (pedidoCliente_EjercicioTextBox.Text.Trim() != "")
				{
					if (DateTime.Parse(pedidoCliente_FechaDateTimePicker.Text).Year.ToString() !=
					    pedidoCliente_EjercicioTextBox.Text.Trim())
					{
						MessageBox.Show("Error, el ejercicio debe coincidir con la fecha del pedido");
						e.Cancel = true;
					}
				}
			}
			catch
			{
				pedidoCliente_FechaDateTimePicker.Text = DateTime.Now.ToShortDateString();
			}
		}

		private void tCodEstado_Validating(object sender, CancelEventArgs e)
		{
			if (tCodEstado.Text != "")
			{
				// EstadoToString returning an empty string marks an unknown status code, and
				// validation is cancelled.
				tEstado.Text = TiendaNegocio.EstadoPedClienteCN.EstadoToString(int.Parse(tCodEstado.Text));
				if (tEstado.Text == "")
				{
					mbox.msgbox("El estado indicado no existe", false);
					e.Cancel = true;
				}
			}
		}

        private void tCodEstado_Validated(object sender, System.EventArgs e)
        {
			// An empty code skips the check, so int.Parse below only sees non-blank text.
			if (tCodEstado.Text.Trim() == "") return;
			
            // Choosing the code returned by CargarEstadoFinalId on an order that is not new offers
            // to set PdteRecibir to 0 on every line, then saves the dataset.
            if ((TiendaNegocio.EstadoPedClienteCN.CargarEstadoFinalId() == int.Parse(tCodEstado.Text)) && !bNuevo) //si se ha seleccionado como estado "Servido" y no es nuevo pedido
            {
                this.eRP_PEDIDO_CLIENTEBindingSource.EndEdit();
                if (mbox.msgbox("¿Desea dar por servidos todos los producto y poner el valor pendiente de recibir a 0?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                {
                    foreach (TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow FPedCli in pedClienteDS.ERP_PEDIDO_CLIENTE_LINEAS)
                    {
                        FPedCli.PedCliLinea_PdteRecibir = 0;
                    }
                    TiendaNegocio.PedClienteCN.ActualizarDatos(pedClienteDS, true);
                }
            }
        }

        private void ugLineas_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            if (e.Cell.Column.Header.Caption == "Validar")
            {
                // Tag 0 and 1 swap with each other and their images; a null Tag counts as a first
                // click and becomes 1. Any other value is left unchanged.
                if (e.Cell.ButtonAppearance.Tag != null)
                {
                    switch (int.Parse(e.Cell.ButtonAppearance.Tag.ToString()))
                    {
                        case 0:
                            e.Cell.ButtonAppearance.Image = Resource22.aceptar;
                            e.Cell.ButtonAppearance.Tag = 1;
                            break;

                        case 1:
                            e.Cell.ButtonAppearance.Image = Resource22.media_playback_pause;
                            e.Cell.ButtonAppearance.Tag = 0;
                            break;
                    }
                }
                else
                {
                    e.Cell.ButtonAppearance.Image = Resource22.aceptar;
                    e.Cell.ButtonAppearance.Tag = 1;
                }
            }
        }

        private void ugLineas_ClickCell(object sender, ClickCellEventArgs e)
        {
            // Clicking any cell except Validar moves to the row's Servir cell in edit mode and
            // selects its text, so typing replaces the quantity.
            if (e.Cell.Column.Header.Caption != "Validar")
            {
                e.Cell.Row.Cells["Servir"].Selected = true;
                e.Cell.Row.Cells["Servir"].Activate();
                ugLineas.PerformAction(UltraGridAction.EnterEditMode);
                if(ugLineas.ActiveRow.Cells["Servir"].Activated)e.Cell.Row.Cells["Servir"].SelectAll();
            }
        }
    }
}
