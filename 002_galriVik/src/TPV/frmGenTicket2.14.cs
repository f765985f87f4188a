/*
 * A point-of-sale form settles a customer delivery note and checks the series typed for it. The
 * key-up handler looks up the typed series and, if it is unknown, warns the user and keeps focus
 * in the box; otherwise it moves on to the lines grid and enables searching. liquida_pre_ticket
 * writes cash-register data onto the current bound note row, commits and validates it, and opens a
 * payment dialog on the same dataset. The post-payment action that dialog returns decides whether
 * the cash drawer opens and what is printed. Flags shared with the rest of the form (Tecla,
 * bEventosPagoTicket, bLibre, ModoValidacionGeneral) and the form's Tag ("VENTA" or "DEVOLUCION")
 * are set around the dialog, and the method ends by restoring Tag, the first tab and the action
 * buttons.
 */
namespace galriVik.TPV
{
	public partial class frmGenTicket2 : global::ControlFormulario.FormBase
	{
		private void albaranCliente_SerieTextBox_KeyUp(object sender, global::System.Windows.Forms.KeyEventArgs e)
		{
			// Whitespace-only text is cleared, so the series lookup below runs on the
			// trimmed-empty value rather than on spaces.
			if (this.albaranCliente_SerieTextBox.Text.Trim().Length == 0)
			{
				this.albaranCliente_SerieTextBox.Text = "";
			}
			// ExisteSerie returning 0 is taken as an unknown series: the key is marked handled and
			// focus stays in the box, so the grid focus and the search button below are reached
			// only for a series the lookup accepts.
			if (global::TiendaNegocio.SeriesCN.ExisteSerie(this.albaranCliente_SerieTextBox.Text) == 0)
			{
				this.Tecla = true;
				mbox.msgbox("La serie especificada no existe", false);
				e.Handled = true;
				this.albaranCliente_SerieTextBox.Focus();
				return;
			}
			this.dgLineas.Focus();
			this.bBuscar.Enabled = true;
		}

		private void liquida_pre_ticket()
		{
			// With no register selected, nothing is settled and a message is shown, but the resets
			// at the end of the method still run.
			if (global::TiendaComun.UsuarioData.Caja != null)
			{
				int idCaja = global::System.Convert.ToInt32(global::TiendaComun.UsuarioData.Caja);
				// Fetches the open cash-register session for the cashier who created the note on
				// this register; its id is stamped on the row further down.
				global::TiendaDatos.CajaDS.ERP_CAJA_DETTellaTow erp_CAJA_DETTellaTow = global::TiendaNegocio.CajaCN.ObtenerDetalleCajaActual(this.albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_cajeroAlta, idCaja);
				// The binding source's current item is a DataRowView over albaranClienteDS, so the
				// edits below go into the same dataset later handed to the payment form.
				global::TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow erp_ALBARAN_CLIENTERow = (global::TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((global::System.Data.DataRowView)this.eRP_ALBARAN_CLIENTEBindingSource.Current).Row;
				erp_ALBARAN_CLIENTERow.albaranCliente_TipoVenta = 1;
				// The pending amount is the amount to collect, rounded to cents with ties going
				// away from zero, e.g. 10.125 becomes 10.13 where banker's rounding would give
				// 10.12.
				erp_ALBARAN_CLIENTERow.albaranCliente_Pendiente = global::System.Math.Round(erp_ALBARAN_CLIENTERow.albaranCliente_totalCobrar, 2, global::System.MidpointRounding.AwayFromZero);
				erp_ALBARAN_CLIENTERow.albaranCliente_Caja = idCaja;
				erp_ALBARAN_CLIENTERow.albaranCliente_detallecaja_fk = erp_CAJA_DETTellaTow.detalleCaja_id;
				erp_ALBARAN_CLIENTERow.albaranCliente_traspasado = false;
				// int.Parse throws a FormatException if the cashier box does not hold an integer,
				// and this happens before anything is committed.
				erp_ALBARAN_CLIENTERow.albaranCliente_Agente_fk = int.Parse(this.albaranCliente_cajeroAltaTextBox.Text);
				// Pending edits on the header and lines are committed before Validate so the
				// validation sees the values just assigned.
				this.eRP_ALBARAN_CLIENTEBindingSource.EndEdit();
				this.eRP_ALBARAN_CLIENTE_LINEASBindingSource.EndEdit();
				// ModoValidacionGeneral is on only while this validation runs; both the success
				// and failure branches switch it back off.
				this.ModoValidacionGeneral = true;
				if (base.Validate())
				{
					// Commits again after validation, just before the dataset is passed to the
					// payment form.
					this.eRP_ALBARAN_CLIENTEBindingSource.EndEdit();
					this.eRP_ALBARAN_CLIENTE_LINEASBindingSource.EndEdit();
					global::galriVik.TPV.frmPagarPreTicket frmPagarPreTicket;
					// Both branches construct the payment form with the same arguments, so the Tag
					// value does not change what is passed in.
					if (base.Tag.ToString() == "VENTA")
					{
						frmPagarPreTicket = new global::galriVik.TPV.frmPagarPreTicket(this.albaranClienteDS, idCaja, global::TiendaComun.Enumerados.AccionPostPago.FacturaSimplificada_Abierto, this._sCodClienteContado);
					}
					else
					{
						frmPagarPreTicket = new global::galriVik.TPV.frmPagarPreTicket(this.albaranClienteDS, idCaja, global::TiendaComun.Enumerados.AccionPostPago.FacturaSimplificada_Abierto, this._sCodClienteContado);
					}
					this.ModoValidacionGeneral = false;
					// While the payment dialog is open, payment events are flagged on and the free
					// state off; cancelling the dialog restores both.
					this.bEventosPagoTicket = true;
					this.bLibre = false;
					if (frmPagarPreTicket.ShowDialog(this) == global::System.Windows.Forms.DialogResult.OK)
					{
						// After a confirmed payment, the form's data is refreshed from the note's
						// header row before anything is printed.
						this.Actualiza_Datos_Preticket(this.albaranClienteDS.ERP_ALBARAN_CLIENTE[0]);
						// If the impalbliq.cfg setting exists, the user is asked for the output
						// device and copy count; otherwise the default copy count is printed on
						// the selected printer.
						bool preguntarSalida = global::galriVik.Genericas.Funciones_Estandar.existe_cfg("impalbliq.cfg");
						// Tracks whether the drawer was opened, because the change screen is shown
						// only in that case.
						bool cajonAbierto = false;
						// The branch follows the action chosen in the payment dialog; a result not
						// listed here prints nothing, but the clean-up after the switch still
						// runs.
						switch (frmPagarPreTicket.Resultado)
						{
						case global::TiendaComun.Enumerados.AccionPostPago.FacturaSimplificada_Abierto:
						{
							this.bEventosPagoTicket = false;
							this.Tecla = true;
							// The drawer check uses the note's simplified-invoice series, number
							// and year; the A4 invoice branch uses the full invoice identifiers
							// and a different last argument.
							if (global::TiendaNegocio.FormasPagoCN.hay_que_abrir_cajon(this.albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Serie, this.albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Num, this.albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Ejercicio, 2))
							{
								global::TiendaComun.Ticket.App.AbreCajon(global::TiendaComun.ImpresoraData.ImpresoraTicket, global::TiendaNegocio.CajaCN.devuelve_codigo_caja(global::TiendaComun.UsuarioData.Caja));
								cajonAbierto = true;
							}
							if (preguntarSalida)
							{
								global::galriVik.Informes2.FPregunta_dispositivo_salida fpregunta_dispositivo_salida = new global::galriVik.Informes2.FPregunta_dispositivo_salida(0, this.albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id, "", -1);
								fpregunta_dispositivo_salida.ShowDialog();
								fpregunta_dispositivo_salida.Dispose();
								// Output choice: 0 prints through the ticket routine after picking
								// a printer, 2 prints nothing, and any other value builds and
								// shows a report.
								if (fpregunta_dispositivo_salida.salida == 0)
								{
									// The printer is chosen before the copies and restored after
									// them, so the choice applies only to these prints; with
									// copias = 2 the loop prints twice.
									global::galriVik.Informes.frmImpresoras frmImpresoras = new global::galriVik.Informes.frmImpresoras(true);
									frmImpresoras.ShowDialog();
									frmImpresoras.Dispose();
									for (int i = 0; i < fpregunta_dispositivo_salida.copias; i++)
									{
										global::TiendaNegocio.AlbaranClienteCN.Imprimir_Albaran_Factura(this.albaranClienteDS, this._datosCaja.caja_codigo, frmPagarPreTicket.Entrega, frmPagarPreTicket.Cambio);
									}
									frmImpresoras.restablecer_impresora();
								}
								else if (fpregunta_dispositivo_salida.salida != 2)
								{
									// Reloads the note from the database by id, and the report is
									// built only when Load reports rows.
									global::BusinessObjects.ErpAlbaranClienteCollection erpAlbaranClienteCollection = new global::BusinessObjects.ErpAlbaranClienteCollection();
									erpAlbaranClienteCollection.Query.Where(new global::EntitySpaces.Interfaces.esWhereItem[]
									{
										erpAlbaranClienteCollection.Query.AlbaranClienteId.Equal(this.albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id)
									});
									if (erpAlbaranClienteCollection.Query.Load())
									{
										foreach (global::BusinessObjects.ErpAlbaranCliente erpAlbaranCliente in erpAlbaranClienteCollection)
										{
											// Each loaded note has its codes turned into text
											// before the collection becomes the report's data
											// source.
											erpAlbaranCliente.cambiaCodigosPorTexto();
										}
										global::galriVik.Informes2.AlbaranCliente.inf01_albaran_venta_valorado inf01_albaran_venta_valorado = new global::galriVik.Informes2.AlbaranCliente.inf01_albaran_venta_valorado();
										inf01_albaran_venta_valorado.DataSource = erpAlbaranClienteCollection;
										// The footer shows the packaging details looked up by the
										// note's number, series and year joined with no separator,
										// followed by a line break.
										inf01_albaran_venta_valorado.lblpie.Value = string.Concat(global::BusinessObjects.ErpLineaembalajeCollection.detalleEmbalajesToString(string.Concat(new object[]
										{
											((global::BusinessObjects.esErpAlbaranCliente)erpAlbaranClienteCollection[0]).AlbaranClienteNum.GetValueOrDefault().ToString(),
											((global::BusinessObjects.esErpAlbaranCliente)erpAlbaranClienteCollection[0]).AlbaranClienteSerie,
											((global::BusinessObjects.esErpAlbaranCliente)erpAlbaranClienteCollection[0]).AlbaranClienteEjercicio
										})), "\r\n");
										// Turns off the report's parameter prompt so it goes
										// straight to printing or preview.
										inf01_albaran_venta_valorado.RequestParameters = false;
										// The copy count chosen in the device dialog is passed on,
										// and the note's customer code is added to the report's
										// customer list.
										global::galriVik.Informes2.ImprimirInforme imprimirInforme = new global::galriVik.Informes2.ImprimirInforme(inf01_albaran_venta_valorado, "AlbaranCliente", fpregunta_dispositivo_salida.copias);
										imprimirInforme.Cod_clientes.Add(((global::BusinessObjects.esErpAlbaranCliente)erpAlbaranClienteCollection[0]).AlbaranClienteCodCliente);
										imprimirInforme.ShowDialog();
										imprimirInforme.Dispose();
									}
								}
								fpregunta_dispositivo_salida = null;
							}
							else
							{
								// Without the setting, the copy count comes from
								// Numero_copia_venta for the company and note; the loop condition
								// calls it again on every pass.
								global::galriVik.Informes.frmImpresoras frmImpresoras2 = new global::galriVik.Informes.frmImpresoras(true);
								frmImpresoras2.ShowDialog();
								frmImpresoras2.Dispose();
								for (int j = 0; j < global::TiendaNegocio.AlbaranClienteCN.Numero_copia_venta(global::TiendaComun.EmpresaData.Empresa, 0, this.albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id); j++)
								{
									global::TiendaNegocio.AlbaranClienteCN.Imprimir_Albaran_Factura(this.albaranClienteDS, this._datosCaja.caja_codigo, frmPagarPreTicket.Entrega, frmPagarPreTicket.Cambio);
								}
								frmImpresoras2.restablecer_impresora();
							}
							// The change screen, built from total, amount tendered and change, is
							// shown only after the drawer was opened.
							if (cajonAbierto)
							{
								this.Pantalla_cambio(frmPagarPreTicket.Total, frmPagarPreTicket.Entrega, frmPagarPreTicket.Cambio);
							}
							// A return sets Tag back to sale here; the end of the method sets it
							// again on every path.
							if (base.Tag.ToString() == "DEVOLUCION")
							{
								base.Tag = "VENTA";
							}
							break;
						}
						// The direct simplified-invoice action follows the same drawer,
						// output-choice and printing steps as the open one.
						case global::TiendaComun.Enumerados.AccionPostPago.FacturaSimplificada_Directo:
						{
							this.bEventosPagoTicket = false;
							this.Tecla = true;
							if (global::TiendaNegocio.FormasPagoCN.hay_que_abrir_cajon(this.albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Serie, this.albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Num, this.albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Ejercicio, 2))
							{
								global::TiendaComun.Ticket.App.AbreCajon(global::TiendaComun.ImpresoraData.ImpresoraTicket, global::TiendaNegocio.CajaCN.devuelve_codigo_caja(global::TiendaComun.UsuarioData.Caja));
								cajonAbierto = true;
							}
							if (preguntarSalida)
							{
								global::galriVik.Informes2.FPregunta_dispositivo_salida fpregunta_dispositivo_salida2 = new global::galriVik.Informes2.FPregunta_dispositivo_salida(0, this.albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id, "", -1);
								fpregunta_dispositivo_salida2.ShowDialog();
								fpregunta_dispositivo_salida2.Dispose();
								if (fpregunta_dispositivo_salida2.salida == 0)
								{
									global::galriVik.Informes.frmImpresoras frmImpresoras3 = new global::galriVik.Informes.frmImpresoras(true);
									frmImpresoras3.ShowDialog();
									frmImpresoras3.Dispose();
									for (int k = 0; k < fpregunta_dispositivo_salida2.copias; k++)
									{
										global::TiendaNegocio.AlbaranClienteCN.Imprimir_Albaran_Factura(this.albaranClienteDS, this._datosCaja.caja_codigo, frmPagarPreTicket.Entrega, frmPagarPreTicket.Cambio);
									}
									frmImpresoras3.restablecer_impresora();
								}
								else if (fpregunta_dispositivo_salida2.salida != 2)
								{
									global::BusinessObjects.ErpAlbaranClienteCollection erpAlbaranClienteCollection2 = new global::BusinessObjects.ErpAlbaranClienteCollection();
									erpAlbaranClienteCollection2.Query.Where(new global::EntitySpaces.Interfaces.esWhereItem[]
									{
										erpAlbaranClienteCollection2.Query.AlbaranClienteId.Equal(this.albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id)
									});
									if (erpAlbaranClienteCollection2.Query.Load())
									{
										foreach (global::BusinessObjects.ErpAlbaranCliente erpAlbaranCliente2 in erpAlbaranClienteCollection2)
										{
											erpAlbaranCliente2.cambiaCodigosPorTexto();
										}
										global::galriVik.Informes2.AlbaranCliente.inf01_albaran_venta_valorado inf01_albaran_venta_valorado2 = new global::galriVik.Informes2.AlbaranCliente.inf01_albaran_venta_valorado();
										inf01_albaran_venta_valorado2.DataSource = erpAlbaranClienteCollection2;
										inf01_albaran_venta_valorado2.lblpie.Value = string.Concat(global::BusinessObjects.ErpLineaembalajeCollection.detalleEmbalajesToString(string.Concat(new object[]
										{
											((global::BusinessObjects.esErpAlbaranCliente)erpAlbaranClienteCollection2[0]).AlbaranClienteNum.GetValueOrDefault().ToString(),
											((global::BusinessObjects.esErpAlbaranCliente)erpAlbaranClienteCollection2[0]).AlbaranClienteSerie,
											((global::BusinessObjects.esErpAlbaranCliente)erpAlbaranClienteCollection2[0]).AlbaranClienteEjercicio
										})), "\r\n");
										inf01_albaran_venta_valorado2.RequestParameters = false;
										global::galriVik.Informes2.ImprimirInforme imprimirInforme2 = new global::galriVik.Informes2.ImprimirInforme(inf01_albaran_venta_valorado2, "AlbaranCliente", fpregunta_dispositivo_salida2.copias);
										imprimirInforme2.Cod_clientes.Add(((global::BusinessObjects.esErpAlbaranCliente)erpAlbaranClienteCollection2[0]).AlbaranClienteCodCliente);
										imprimirInforme2.ShowDialog();
										imprimirInforme2.Dispose();
									}
								}
								fpregunta_dispositivo_salida2 = null;
							}
							else
							{
								global::galriVik.Informes.frmImpresoras frmImpresoras4 = new global::galriVik.Informes.frmImpresoras(true);
								frmImpresoras4.ShowDialog();
								frmImpresoras4.Dispose();
								for (int l = 0; l < global::TiendaNegocio.AlbaranClienteCN.Numero_copia_venta(global::TiendaComun.EmpresaData.Empresa, 0, this.albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id); l++)
								{
									global::TiendaNegocio.AlbaranClienteCN.Imprimir_Albaran_Factura(this.albaranClienteDS, this._datosCaja.caja_codigo, frmPagarPreTicket.Entrega, frmPagarPreTicket.Cambio);
								}
								frmImpresoras4.restablecer_impresora();
							}
							if (cajonAbierto)
							{
								this.Pantalla_cambio(frmPagarPreTicket.Total, frmPagarPreTicket.Entrega, frmPagarPreTicket.Cambio);
							}
							if (base.Tag.ToString() == "DEVOLUCION")
							{
								base.Tag = "VENTA";
							}
							break;
						}
						// The ticket-only action asks before printing a single copy, neither opens
						// the drawer nor shows the change screen, and uses different wording when
						// KeyData.Soy_Syvavo is set.
						case global::TiendaComun.Enumerados.AccionPostPago.ImprimirTicket:
						{
							this.bEventosPagoTicket = false;
							this.Tecla = true;
							string mensaje = "¿ Imprimir ticket ?";
							if (global::TiendaComun.KeyData.Soy_Syvavo)
							{
								mensaje = "¿ Imprimir documento por impresora de Tickets ?";
							}
							if (mbox.msgbox(mensaje, "TPV", global::System.Windows.Forms.MessageBoxButtons.YesNo, global::System.Windows.Forms.MessageBoxIcon.Question, false) == global::System.Windows.Forms.DialogResult.Yes)
							{
								global::galriVik.Informes.frmImpresoras frmImpresoras5 = new global::galriVik.Informes.frmImpresoras(true);
								frmImpresoras5.ShowDialog();
								frmImpresoras5.Dispose();
								global::TiendaNegocio.AlbaranClienteCN.Imprimir_Albaran_Factura(this.albaranClienteDS, this._datosCaja.caja_codigo, frmPagarPreTicket.Entrega, frmPagarPreTicket.Cambio);
								frmImpresoras5.restablecer_impresora();
							}
							if (base.Tag.ToString() == "DEVOLUCION")
							{
								base.Tag = "VENTA";
							}
							break;
						}
						// The A4 invoice action checks the drawer against the invoice series,
						// number and year, and passes the invoice series and register id to the
						// device dialog.
						case global::TiendaComun.Enumerados.AccionPostPago.FacturaA4:
						{
							this.Tecla = true;
							if (global::TiendaNegocio.FormasPagoCN.hay_que_abrir_cajon(this.albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_serieFactura, this.albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_numeroFactura, this.albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_facturaEjercicio, 3))
							{
								global::TiendaComun.Ticket.App.AbreCajon(global::TiendaComun.ImpresoraData.ImpresoraTicket, global::TiendaNegocio.CajaCN.devuelve_codigo_caja(global::TiendaComun.UsuarioData.Caja));
								cajonAbierto = true;
							}
							if (preguntarSalida)
							{
								global::galriVik.Informes2.FPregunta_dispositivo_salida fpregunta_dispositivo_salida3 = new global::galriVik.Informes2.FPregunta_dispositivo_salida(1, this.albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id, this.albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_serieFactura, this._datosCaja.caja_id);
								fpregunta_dispositivo_salida3.ShowDialog();
								fpregunta_dispositivo_salida3.Dispose();
								if (fpregunta_dispositivo_salida3.salida == 0)
								{
									global::galriVik.Informes.frmImpresoras frmImpresoras6 = new global::galriVik.Informes.frmImpresoras(true);
									frmImpresoras6.ShowDialog();
									frmImpresoras6.Dispose();
									for (int m = 0; m < fpregunta_dispositivo_salida3.copias; m++)
									{
										global::TiendaNegocio.AlbaranClienteCN.Imprimir_Albaran_Factura(this.albaranClienteDS, this._datosCaja.caja_codigo, frmPagarPreTicket.Entrega, frmPagarPreTicket.Cambio);
									}
									frmImpresoras6.restablecer_impresora();
								}
								else if (fpregunta_dispositivo_salida3.salida != 2)
								{
									// Finds the invoice view row for this note, then loads the
									// issued invoice by that row's series, number and year; the
									// year is text parsed with int.Parse.
									global::galriVik.Informes2.FacturaCliente.InformeFacturaCliente informeFacturaCliente = new global::galriVik.Informes2.FacturaCliente.InformeFacturaCliente();
									global::BusinessObjects.ErpVistaFacturaV2Collection erpVistaFacturaV2Collection = new global::BusinessObjects.ErpVistaFacturaV2Collection();
									erpVistaFacturaV2Collection.Query.Where(new global::EntitySpaces.Interfaces.esWhereItem[]
									{
										erpVistaFacturaV2Collection.Query.AlbaranClienteId.Equal(this.albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id)
									});
									erpVistaFacturaV2Collection.Query.Load();
									global::BusinessObjects.ErpFacturasEmitidasCollection erpFacturasEmitidasCollection = new global::BusinessObjects.ErpFacturasEmitidasCollection();
									erpFacturasEmitidasCollection.Query.Where(new global::EntitySpaces.Interfaces.esWhereItem[]
									{
										erpFacturasEmitidasCollection.Query.SerieFactura.Equal(((global::BusinessObjects.esErpVistaFacturaV2)erpVistaFacturaV2Collection[0]).AlbaranClienteSerieFactura) && erpFacturasEmitidasCollection.Query.NumeroFactura.Equal(((global::BusinessObjects.esErpVistaFacturaV2)erpVistaFacturaV2Collection[0]).AlbaranClienteNumeroFactura) && erpFacturasEmitidasCollection.Query.EjercicioFactura.Equal(int.Parse(((global::BusinessObjects.esErpVistaFacturaV2)erpVistaFacturaV2Collection[0]).AlbaranClienteFacturaEjercicio))
									});
									// The invoice report is shown only when the issued-invoice
									// query loads rows.
									if (erpFacturasEmitidasCollection.Query.Load())
									{
										((global::DevExpress.XtraReports.UI.XtraReportBase)informeFacturaCliente).DataSource = erpFacturasEmitidasCollection;
										global::galriVik.Informes2.ImprimirInforme imprimirInforme3 = new global::galriVik.Informes2.ImprimirInforme(informeFacturaCliente, "FacturaCliente", fpregunta_dispositivo_salida3.copias);
										imprimirInforme3.ShowDialog();
										imprimirInforme3.Dispose();
									}
								}
								fpregunta_dispositivo_salida3 = null;
							}
							else
							{
								global::galriVik.Informes.frmImpresoras frmImpresoras7 = new global::galriVik.Informes.frmImpresoras(true);
								frmImpresoras7.ShowDialog();
								frmImpresoras7.Dispose();
								// Without the setting, the copy count comes from
								// Numero_copia_Factura for the company, invoice series, register
								// and note, and is called again on each pass.
								for (int n = 0; n < global::TiendaNegocio.FacturasCN.Numero_copia_Factura(global::TiendaComun.EmpresaData.Empresa, this.albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_serieFactura, this._datosCaja.caja_id, 0, this.albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id); n++)
								{
									global::TiendaNegocio.AlbaranClienteCN.Imprimir_Albaran_Factura(this.albaranClienteDS, this._datosCaja.caja_codigo, frmPagarPreTicket.Entrega, frmPagarPreTicket.Cambio);
								}
								frmImpresoras7.restablecer_impresora();
							}
							if (cajonAbierto)
							{
								this.Pantalla_cambio(frmPagarPreTicket.Total, frmPagarPreTicket.Entrega, frmPagarPreTicket.Cambio);
							}
							break;
						}
						}
						// After a completed payment, the settlement buttons are disabled and
						// bttLimpia_Click clears the form for the next sale; the lines at the end
						// of the method then re-enable the buttons.
						this.ModoValidacionGeneral = false;
						this.comp_lin_sin_liquidar = false;
						this.bLiquidar.Enabled = false;
						this.btngenerapresupuesto.Enabled = false;
						this.btnimportapaquete.Enabled = false;
						this.btnmecanizado.Enabled = false;
						this.btndtototal.Enabled = false;
						this.bttLimpia_Click(this, new global::System.EventArgs());
					}
					else
					{
						// A cancelled payment returns the form to its free state with focus on the
						// lines; the register and session values already written to the row stay
						// there.
						this.bLibre = true;
						this.bEventosPagoTicket = false;
						this.dgLineas.Focus();
					}
				}
				else
				{
					// Validation failed, so only the validation mode is switched off and the
					// payment dialog is not shown.
					this.ModoValidacionGeneral = false;
				}
			}
			else
			{
				this.Tecla = true;
				mbox.msgbox("Seleccione la caja", "Generar Movimiento", false);
			}
			// Runs on every path that does not throw: Tag returns to sale, the first tab is
			// selected and the action buttons are enabled again.
			base.Tag = "VENTA";
			this.tabControl1.SelectedIndex = 0;
			this.bLiquidar.Enabled = true;
			this.btngenerapresupuesto.Enabled = true;
			this.btnimportapaquete.Enabled = true;
			this.btnmecanizado.Enabled = true;
			this.btndtototal.Enabled = true;
		}
	}
}
