/*
 * When the contract field or the obra combo loses focus, this code loads the service contract,
 * fills the client and obra fields, and decides whether the unit's next movement is an exit or an
 * entry. The warehouse searched depends on the client and the service state: alm_servicios for a
 * ClienteYoMismo client, alm_deposito for an activated, non-maintenance service owned by
 * clt_yo_mismo, and alm_clientes otherwise. A serial row found in that warehouse with state 1
 * leads to Genera_Salida. Any other state, or no row, leads to Genera_Entrada, and the opposite
 * movement is reset. Neither handler ever cancels validation, and both end with
 * restablecePanelesMovimientos.
 */
using System;
using System.Windows.Forms;
using BusinessObjects;
using TiendaComun;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.LookAndFeel;
using System.Collections.Generic;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;
using System.ComponentModel;
using Infragistics.Win.UltraWinGrid;
using System.Drawing.Printing;
using Infragistics.Win;
using TiendaNegocio;
using TiendaNegocioAlmacen;

namespace galriVik.Servicios
{
	public partial class FrmMovimientoExtintores : ControlFormulario.FormBase
	{
		private void editContratoSimple_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Both markers are reset to -1 first, so any path that generates no movement leaves
			// them at -1.
			Contrato_Entrada = -1;
			Contrato_Salida = -1;
			if (editContratoSimple.Text.Trim()!="") {
				ErpServicios serv = new ErpServicios();
				// int.Parse throws on text that is not a whole number; only blank text is screened
				// out above.
				if (!serv.LoadByPrimaryKey(int.Parse(editContratoSimple.Text.Trim()))) {
					// Cancel stays false, so focus may leave the field even for an unknown
					// contract; focus is then moved to the client code box explicitly.
					MessageBox.Show("El contrato no existe"); e.Cancel=false;
					editcltContrato.Text = ""; desCltContrato.Text = "";
					limpiar_obras_contrato();
					editcltContrato.Focus();
				} else {
					ErpCliente clt = new ErpCliente();
					clt.LoadByPrimaryKey(serv.ClienteFk.Value);
					editcltContrato.Text = clt.ClienteCodigo; desCltContrato.Text = clt.ClienteRazonSocial;
					// The obra list is rebuilt for the contract's client before selecting, so the
					// value set below is either one of that client's obras or the "Ninguna" row
					// with id -1.
					Inicializar_Combo_Obras_Contrato(clt.ClienteCodigo);
					if (serv.ObraFk != null)
						comboBoxObraContrato.SelectedValue = serv.ObraFk.Value;
					else
						comboBoxObraContrato.SelectedValue = -1;
					// id_clt starts as the contract's client id but is passed by ref, so the
					// movement calls below use whatever inicializa_cabecera_cliente_pendiente
					// leaves in it.
					int id_clt = (int) serv.ClienteFk.Value;
					inicializa_cabecera_cliente_pendiente(serv.Id.GetValueOrDefault(), editcltContrato, desCltContrato, comboBoxObraContrato, ref id_clt);

					// First warehouse case: the contract's client is flagged ClienteYoMismo, so
					// the serial is looked up in alm_servicios.
					if (clt.ClienteYoMismo.HasValue && clt.ClienteYoMismo.Value) {
						ErpProducto prod = new ErpProducto();
						ErpMaestroServicios mest = new ErpMaestroServicios();
						// The product code is reached in two hops: service to master service
						// through ServicioFk, then master service to product through ProductoFk.
						mest.LoadByPrimaryKey(serv.ServicioFk.Value);
						prod.LoadByPrimaryKey(mest.ProductoFk.Value);
						ErpProductoSerie prod_serie = new ErpProductoSerie();
						// Top 1 with product code, serial number and warehouse code (as a string)
						// picks a single serial row, and its state decides the movement.
						prod_serie.Query.es.Top = 1;
						prod_serie.Query.Where	(prod_serie.Query.ProdSerieCodProducto.Equal(prod.ProductoCodigo) & 
							prod_serie.Query.ProdSerieNumSerie.Equal(serv.NumSerie) & 
							prod_serie.Query.ProdSerieCodAlmacen.Equal(Convert.ToString(alm_servicios)));
						if (prod_serie.Query.Load()) {
							// For example, a serial found in alm_servicios with state 1 gives
							// Genera_Salida(service id, alm_servicios, id_clt, selected obra id)
							// and clears the entry side.
							if (prod_serie.ProdSerieEstado.Value==1) {
								Genera_Salida(serv.Id.Value, alm_servicios, id_clt, (int) comboBoxObraContrato.SelectedValue);
								reinicia_movimiento_entrada();
							}
							else {
								Genera_Entrada(serv.Id.Value, alm_servicios, id_clt, (int) comboBoxObraContrato.SelectedValue);
								reinicia_movimiento_salida();
							}
						} else {
							// A serial with no row in this warehouse is handled like a state other
							// than 1: an entry is generated.
							Genera_Entrada(serv.Id.Value, alm_servicios, id_clt, (int) comboBoxObraContrato.SelectedValue);
							reinicia_movimiento_salida();
						}
					} else {
						ErpEstadoServicios es = new ErpEstadoServicios();
						es.LoadByPrimaryKey(serv.EstadoServiciosFk.Value);
						// Second case: not in maintenance, activated, and owned by clt_yo_mismo,
						// so the lookup uses alm_deposito. A null Mantenimiento or Activado flag
						// falls through to alm_clientes.
						if (es.Mantenimiento.HasValue && !es.Mantenimiento.Value && es.Activado.HasValue && es.Activado.Value && serv.PropietarioFk == clt_yo_mismo) {
							ErpMaestroServicios mest = new ErpMaestroServicios();
							mest.LoadByPrimaryKey(serv.ServicioFk.Value);
							ErpProducto prod = new ErpProducto();
							prod.LoadByPrimaryKey(mest.ProductoFk.Value);
							ErpProductoSerie prod_serie = new ErpProductoSerie();

							prod_serie.Query.es.Top = 1;
							prod_serie.Query.Where	(prod_serie.Query.ProdSerieCodProducto.Equal(prod.ProductoCodigo) & 
									prod_serie.Query.ProdSerieNumSerie.Equal(serv.NumSerie) & 
									prod_serie.Query.ProdSerieCodAlmacen.Equal(Convert.ToString(alm_deposito)));

							if (prod_serie.Query.Load()) {
								if (prod_serie.ProdSerieEstado.Value==1) {
									Genera_Salida(serv.Id.Value, alm_deposito, id_clt, (int) comboBoxObraContrato.SelectedValue);
									reinicia_movimiento_entrada();
								} else {
									Genera_Entrada(serv.Id.Value, alm_deposito, id_clt, (int) comboBoxObraContrato.SelectedValue);
									reinicia_movimiento_salida();
								}
							} else {
								Genera_Entrada(serv.Id.Value, alm_deposito, id_clt, (int) comboBoxObraContrato.SelectedValue);
								reinicia_movimiento_salida();
							}
						}
						else {
							// Every other service is looked up in alm_clientes, with the same
							// rule: state 1 gives an exit, anything else an entry.
							ErpMaestroServicios mest = new ErpMaestroServicios();
							mest.LoadByPrimaryKey(serv.ServicioFk.Value);
							ErpProducto prod = new ErpProducto();
							prod.LoadByPrimaryKey(mest.ProductoFk.Value);
							ErpProductoSerie prod_serie = new ErpProductoSerie();

							prod_serie.Query.es.Top = 1;
							prod_serie.Query.Where	(prod_serie.Query.ProdSerieCodProducto.Equal(prod.ProductoCodigo) & 
								prod_serie.Query.ProdSerieNumSerie.Equal(serv.NumSerie) & 
								prod_serie.Query.ProdSerieCodAlmacen.Equal(Convert.ToString(alm_clientes)));
							if (prod_serie.Query.Load()) {
								if (prod_serie.ProdSerieEstado.Value==1) {
									Genera_Salida(serv.Id.Value, alm_clientes, id_clt, (int) comboBoxObraContrato.SelectedValue);
									reinicia_movimiento_entrada();
								} else {
									Genera_Entrada(serv.Id.Value, alm_clientes, id_clt, (int) comboBoxObraContrato.SelectedValue);
									reinicia_movimiento_salida();
								}
							} else {
								Genera_Entrada(serv.Id.Value, alm_clientes, id_clt, (int) comboBoxObraContrato.SelectedValue);
								reinicia_movimiento_salida();
							}
						}
					}
					// Cancel is false on success too, so this handler never holds focus in the
					// field.
					e.Cancel = false;
				}
			} else {
				// For an empty contract, the client fields and obra list are cleared without
				// querying anything.
				e.Cancel=false;
				editcltContrato.Text = ""; desCltContrato.Text = "";
				limpiar_obras_contrato();
			}
			// This runs on every path, including the unknown-contract one.
			restablecePanelesMovimientos();
		}

		/// <summary>
		/// Loads the obras whose client code matches, then appends an in-memory "Ninguna" row with
		/// id -1 so a contract without an obra can select -1. Binding by name shows obraNombre and
		/// returns obraId as the value.
		/// </summary>
		void Inicializar_Combo_Obras_Contrato(string cliente) {
			ErpObrasCollection obras = new ErpObrasCollection();
			obras.Query.Where(obras.Query.ObraCodCliente.Equal(cliente));
			obras.Query.Load();

			ErpObras oA = obras.AddNew();
			oA.ObraId = -1;
			oA.ObraNombre = "Ninguna";

			comboBoxObraContrato.DataSource = obras;
			comboBoxObraContrato.DisplayMember = "obraNombre";
			comboBoxObraContrato.ValueMember  = "obraId";
		}
		/// <summary>
		/// Same load and "Ninguna" row as above, bound to whichever combo is passed in.
		/// </summary>
		void Inicializar_Combo(string cliente, ComboBox combo) {
			ErpObrasCollection obras = new ErpObrasCollection();
			obras.Query.Where(obras.Query.ObraCodCliente.Equal(cliente));
			obras.Query.Load();

			ErpObras oA = obras.AddNew();
			oA.ObraId = -1;
			oA.ObraNombre = "Ninguna";

			combo.DataSource = obras;
			combo.DisplayMember = "obraNombre";
			combo.ValueMember  = "obraId";
		}

		/// <summary>
		/// Same load and "Ninguna" row, bound to comboBoxObraSerie.
		/// </summary>
		void Inicializar_Combo_Obras_Series(string cliente) {
			ErpObrasCollection obras = new ErpObrasCollection();
			obras.Query.Where(obras.Query.ObraCodCliente.Equal(cliente));
			obras.Query.Load();

			ErpObras oA = obras.AddNew();
			oA.ObraId = -1;
			oA.ObraNombre = "Ninguna";

			comboBoxObraSerie.DataSource = obras;
			comboBoxObraSerie.DisplayMember = "obraNombre";
			comboBoxObraSerie.ValueMember  = "obraId";
		}

		/// <summary>
		/// Repeats the contract movement decision when the obra combo loses focus, so a changed
		/// obra reaches Genera_Salida or Genera_Entrada. The client id passed on comes from the
		/// code typed in editcltContrato, not from the contract, and the header setup and combo
		/// refill are skipped.
		/// </summary>
		private void comboBoxObraContrato_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			Contrato_Entrada = -1;
			Contrato_Salida = -1;

			ErpCliente cli = new ErpCliente();
			cli.Query.Where(cli.Query.ClienteCodigo.Equal(editcltContrato.Text.Trim()));

			// An empty combo skips every check and only lets focus go.
			if (comboBoxObraContrato.Items.Count > 0) {
				// The typed client code must exist, the contract field must be filled, and the
				// contract must load; each failure shows a message and clears the client fields.
				if (cli.Query.Load()) {
					if (editContratoSimple.Text.Trim()!="") {
						ErpServicios serv = new ErpServicios();
						if (!serv.LoadByPrimaryKey(int.Parse(editContratoSimple.Text.Trim()))) {
							MessageBox.Show("El contrato no existe"); e.Cancel=false;
							editcltContrato.Text = ""; desCltContrato.Text = "";
							limpiar_obras_contrato();
						} else {
							ErpCliente clt = new ErpCliente();
							clt.LoadByPrimaryKey(serv.ClienteFk.Value);
							// The contract's own client clt is used only for this ClienteYoMismo
							// test; the movements below receive the typed client's id.
							if (clt.ClienteYoMismo.HasValue && clt.ClienteYoMismo.Value) {
								ErpProducto prod = new ErpProducto();
								ErpMaestroServicios mest = new ErpMaestroServicios();
								mest.LoadByPrimaryKey(serv.ServicioFk.Value);
								prod.LoadByPrimaryKey(mest.ProductoFk.Value);
								ErpProductoSerie prod_serie = new ErpProductoSerie();

								prod_serie.Query.es.Top = 1;
								prod_serie.Query.Where	(prod_serie.Query.ProdSerieCodProducto.Equal(prod.ProductoCodigo) & 
									prod_serie.Query.ProdSerieNumSerie.Equal(serv.NumSerie) & 
									prod_serie.Query.ProdSerieCodAlmacen.Equal(Convert.ToString(alm_servicios)));

								if (prod_serie.Query.Load()) {
									if (prod_serie.ProdSerieEstado.Value==1) {
										// cli.ClienteId is the client found from editcltContrato,
										// which can differ from the contract's client.
										Genera_Salida(serv.Id.Value, alm_servicios, cli.ClienteId.Value, (int) comboBoxObraContrato.SelectedValue);
										reinicia_movimiento_entrada();
									}
									else {
										Genera_Entrada(serv.Id.Value, alm_servicios, cli.ClienteId.Value, (int) comboBoxObraContrato.SelectedValue);
										reinicia_movimiento_salida();
									}
								} else {
									Genera_Entrada(serv.Id.Value, alm_servicios, cli.ClienteId.Value, (int) comboBoxObraContrato.SelectedValue);
									reinicia_movimiento_salida();
								}
							} else {
								ErpEstadoServicios es = new ErpEstadoServicios();
								es.LoadByPrimaryKey(serv.EstadoServiciosFk.Value);
								// Same alm_deposito condition as in editContratoSimple_Validating.
								if (es.Mantenimiento.HasValue && !es.Mantenimiento.Value && es.Activado.HasValue && es.Activado.Value && serv.PropietarioFk == clt_yo_mismo) {
									ErpMaestroServicios mest = new ErpMaestroServicios();
									mest.LoadByPrimaryKey(serv.ServicioFk.Value);
									ErpProducto prod = new ErpProducto();
									prod.LoadByPrimaryKey(mest.ProductoFk.Value);
									ErpProductoSerie prod_serie = new ErpProductoSerie();

									prod_serie.Query.es.Top = 1;
									prod_serie.Query.Where	(prod_serie.Query.ProdSerieCodProducto.Equal(prod.ProductoCodigo) & 
										prod_serie.Query.ProdSerieNumSerie.Equal(serv.NumSerie) & 
										prod_serie.Query.ProdSerieCodAlmacen.Equal(Convert.ToString(alm_deposito)));

									if (prod_serie.Query.Load()) {
										if (prod_serie.ProdSerieEstado.Value==1) {
											Genera_Salida(serv.Id.Value, alm_deposito, cli.ClienteId.Value, (int) comboBoxObraContrato.SelectedValue);
											reinicia_movimiento_entrada();
										}
										else {
											Genera_Entrada(serv.Id.Value, alm_deposito, cli.ClienteId.Value, (int) comboBoxObraContrato.SelectedValue);
											reinicia_movimiento_salida();
										}
									} else {
										Genera_Entrada(serv.Id.Value, alm_deposito, cli.ClienteId.Value, (int) comboBoxObraContrato.SelectedValue);
										reinicia_movimiento_salida();
									}
								} else {
									// Fallback to alm_clientes, with the same state-1 rule.
									ErpMaestroServicios mest = new ErpMaestroServicios();
									mest.LoadByPrimaryKey(serv.ServicioFk.Value);
									ErpProducto prod = new ErpProducto();
									prod.LoadByPrimaryKey(mest.ProductoFk.Value);
									ErpProductoSerie prod_serie = new ErpProductoSerie();

									prod_serie.Query.es.Top = 1;
									prod_serie.Query.Where	(prod_serie.Query.ProdSerieCodProducto.Equal(prod.ProductoCodigo) & 
										prod_serie.Query.ProdSerieNumSerie.Equal(serv.NumSerie) & 
										prod_serie.Query.ProdSerieCodAlmacen.Equal(Convert.ToString(alm_clientes)));

									if (prod_serie.Query.Load()) {
										if (prod_serie.ProdSerieEstado.Value==1) {
											Genera_Salida(serv.Id.Value, alm_clientes, cli.ClienteId.Value, (int) comboBoxObraContrato.SelectedValue);
											reinicia_movimiento_entrada();
										}
										else {
											Genera_Entrada(serv.Id.Value, alm_clientes, cli.ClienteId.Value, (int) comboBoxObraContrato.SelectedValue);
											reinicia_movimiento_salida();
										}
									} else {
										Genera_Entrada(serv.Id.Value, alm_clientes, cli.ClienteId.Value, (int) comboBoxObraContrato.SelectedValue);
										reinicia_movimiento_salida();
									}
								}
							}
							// As in the contract handler, success never cancels validation.
							e.Cancel=false;
						}
					} else {
						e.Cancel=false; MessageBox.Show("rellene el contrato a tramitar");
						editcltContrato.Text = ""; desCltContrato.Text = "";
						limpiar_obras_contrato();
					}
				} else {
					// Reached when the code in editcltContrato matches no client row.
					e.Cancel=false; MessageBox.Show("cliente inexistente");
					editcltContrato.Text = ""; desCltContrato.Text = "";
					limpiar_obras_contrato();
				}
			} else
				e.Cancel=false;
			// Panels are restored on every path, including an empty combo.
			restablecePanelesMovimientos();
		}
	}
}
