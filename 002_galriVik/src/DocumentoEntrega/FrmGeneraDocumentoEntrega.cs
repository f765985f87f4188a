/*
 * Turns a set of customer order lines, each with a chosen quantity, into a delivery document. On
 * load the lines go into a grid collection and the header fields are filled from the order. Lines
 * whose article passes OrdenCN.articulo_madera are linked to their sub-order and its consumption
 * and checked; any problem is written into the line's Texto. Clicking a non-empty Texto cell opens
 * FrmRegistraPiezas to resolve it. The save handler checks that no Texto remains and that stock is
 * enough, then writes the document, its lines, the order updates, the sub-orders and the stock
 * movements. Closing without OK deletes the regularizations gathered in lista.
 */
using BusinessObjects;
using ControlFormulario;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TiendaNegocio;
using galriVik.Properties;
using Resources = galriVik.Properties.Resources;

namespace galriVik.DocumentoEntrega
{
	/// <summary>
	/// Modal form: the caller reads DialogResult and, on OK, documento_entrega. The dictionaries
	/// declared at the end hold all state shared between load, grid clicks, save and closing.
	/// </summary>
	public class FrmGeneraDocumentoEntrega : FormBase
	{
		/// <summary>
		/// id_ped is the order's primary key; _lineas maps order-line primary keys to the quantity
		/// to serve. Both are only stored here and read from the Load handler onwards.
		/// </summary>
		public FrmGeneraDocumentoEntrega(int id_ped, Dictionary<int, decimal> _lineas)
		{
			this.InitializeComponent();
			this.ped = id_ped;
			this.lineas = _lineas;
		}

		/// <summary>
		/// Builds the grid rows first, because the wood check below iterates the filled collection.
		/// The call order is: create rows, fill the header, classify wood lines, refresh the grid,
		/// then save automatically when nothing is flagged.
		/// </summary>
		private void FrmGeneraDocumentoEntrega_Load(object sender, EventArgs e)
		{
			foreach (KeyValuePair<int, decimal> lineaSeleccionada in this.lineas)
			{
				ErpPedidoClienteLineas lineaPedido = new ErpPedidoClienteLineas();
				// Keys whose order line fails to load are skipped and produce no row. The quantity
				// comes from the dictionary, not from the order line.
				if (lineaPedido.LoadByPrimaryKey(lineaSeleccionada.Key))
				{
					ErpVistaDocumentoEntregaLineas item = this.erpVistaDocumentoEntregaLineasCollection1.AddNew();
					// A null PedCliLineaId becomes 0 here, and later queries and saves use that 0.
					item.LineaSalidaPedlineaFk = new int?(lineaPedido.PedCliLineaId.GetValueOrDefault());
					item.Codigo = lineaPedido.PedCliLineaCodArticulo;
					item.Descripcion = lineaPedido.PedCliLineaProdDescripcion;
					item.Cantidad = new decimal?(lineaSeleccionada.Value);
					item.Alm = lineaPedido.PedCliLineaCodAlmacen;
					// An empty Texto means the row has no incidence. The save handler and the
					// click handler both test it with Trim, so it must never be left null.
					item.Texto = "";
				}
			}
			ErpPedidoCliente pedido = new ErpPedidoCliente();
			pedido.LoadByPrimaryKey(this.ped);
			this.editserie.Text = pedido.PedidoClienteSerie;
			this.edtnumero.Text = pedido.PedidoClienteNum.ToString();
			this.edtejer.Text = pedido.PedidoClienteEjercicio.ToString();
			this.edtclt.Text = pedido.PedidoClienteCodCliente.ToString();
			this.edtnomclt.Text = pedido.PedidoClienteClirazonSocial.ToString();
			// Decides only whether the save handler runs automatically at the end of Load.
			bool hayIncidencias = false;
			string mensaje = null;
			foreach (ErpVistaDocumentoEntregaLineas linea in this.erpVistaDocumentoEntregaLineasCollection1)
			{
				if (OrdenCN.articulo_madera(linea.Codigo))
				{
					ErpSubOrdenTrabajo subOrden = new ErpSubOrdenTrabajo();
					// Looks for a sub-order whose LineaDocFk is this order line's id and whose
					// TipoDoc is 0.
					subOrden.Query.Where(new object[]
					{
						subOrden.Query.LineaDocFk.Equal(linea.LineaSalidaPedlineaFk.GetValueOrDefault()) & subOrden.Query.TipoDoc.Equal(0)
					});
					if (subOrden.Query.Load())
					{
						ErpOrdenTrabajo orden = new ErpOrdenTrabajo();
						orden.Query.Where(new object[]
						{
							orden.Query.SubOrdenFk.Equal(subOrden.IdSuborden.GetValueOrDefault())
						});
						// Only sub-orders with no ErpOrdenTrabajo pointing at them are handled
						// here. The others go to subordenes_con_orden, and the save handler only
						// records a movement for them.
						if (!orden.Query.Load())
						{
							ErpConsumoSubOrdenCollection consumos = new ErpConsumoSubOrdenCollection();
							consumos.Query.Where(new object[]
							{
								consumos.Query.SubOrdenFk.Equal(subOrden.IdSuborden.GetValueOrDefault())
							});
							consumos.Query.Load();
							// The sub-order is retargeted in memory (LineaDocFk 0, TipoDoc 4, Tipo
							// 1) before it is checked. It is saved only in the save handler, after
							// LineaDocFk has been set to the new document line id.
							subOrden.LineaDocFk = new int?(0);
							subOrden.TipoDoc = new int?(4);
							subOrden.Tipo = new int?(1);
							// When the check fails, packages are proposed and the check runs
							// again. If it passes, the text is cleared. If it still fails, the
							// text stays "Paquetes no Asignados…" unless the stock-only check also
							// fails, in which case it becomes the stock text.
							if (!OrdenCN.comprueba_estado_sub_orden_documento_entrega(subOrden, consumos, ref mensaje))
							{
								hayIncidencias = true;
								linea.Texto = "Paquetes no Asignados, Haz Click Para Abrir Paquetes";
								OrdenCN.Proponer_Paquetes_Documento_Entrega(linea, subOrden, consumos, this.lista, mainSGI.DependActual);
								if (OrdenCN.comprueba_estado_sub_orden_documento_entrega(subOrden, consumos, ref mensaje))
								{
									hayIncidencias = false;
									linea.Texto = "";
								}
								else if (!OrdenCN.comprueba_estado_sub_orden_documento_entrega_solo_stock(subOrden, consumos, ref mensaje))
								{
									linea.Texto = "Stock Insuficiente, Haz Click para Especificar Piezas.";
								}
							}
							// suborden_consumo is keyed by the same sub-order object that
							// sub_ordenes maps the line to. Later lookups chain sub_ordenes[linea]
							// into suborden_consumo, so both entries must stay in step.
							this.suborden_consumo.Add(subOrden, consumos);
							this.sub_ordenes.Add(linea, subOrden);
						}
						else
						{
							// Keyed by sub-order id, with the row as value, so the save handler
							// can read the row's LineaSalidaId after the rows have been saved.
							this.subordenes_con_orden.Add(subOrden.IdSuborden.GetValueOrDefault(), linea);
						}
					}
				}
			}
			// Pushes the Texto changes to the grid.
			this.bindingSource1.ResetBindings(false);
			if (!hayIncidencias)
			{
				// With no incidence flagged, the document is generated right away through the same
				// handler the toolbar button uses.
				this.eRP_ALBARAN_CLIENTE_LINEASBindingNavigatorSaveItem_Click(sender, e);
			}
		}

		/// <summary>
		/// Returns true with an empty message when sub_ordenes is empty. Otherwise it stops at the
		/// first failure, sets mensaje and returns false. It runs three passes: every sub-order
		/// must have consumption; totals per article, warehouse and measure must fit availability;
		/// for package articles, totals per package must fit too.
		/// </summary>
		private bool comprueba_almacen_madera(Dictionary<ErpVistaDocumentoEntregaLineas, ErpSubOrdenTrabajo> sub_ordenes, Dictionary<ErpSubOrdenTrabajo, ErpConsumoSubOrdenCollection> suborden_consumo, out string mensaje)
		{
			mensaje = "";
			List<int> subordenesIds = new List<int>();
			if (sub_ordenes.Count > 0)
			{
				foreach (KeyValuePair<ErpVistaDocumentoEntregaLineas, ErpSubOrdenTrabajo> entrada in sub_ordenes)
				{
					if (suborden_consumo.ContainsKey(entrada.Value))
					{
						// A sub-order with an empty consumption collection fails at once, and its
						// row gets the stock text so it can be clicked.
						if (suborden_consumo[entrada.Value].Count == 0)
						{
							entrada.Key.Texto = "Stock Insuficiente, Haz Click para Especificar Piezas.";
							mensaje = "No se ha podido continuar con la operación, la línea con código de artículo: " + entrada.Key.Codigo + ", No Tiene Definido el Consumo";
							this.bindingSource1.ResetBindings(false);
							return false;
						}
						else
						{
							// The ids collected here are passed to every availability query in the
							// second pass.
							subordenesIds.Add(entrada.Value.IdSuborden.GetValueOrDefault());
						}
					}
					else
					{
						mensaje = "Error Interno Existe una Sub orden que no tiene ni siquiera referenciado el consumo. Consulte a Su administrador";
						return false;
					}
				}
				// Sums Cantidad as article code, then warehouse, then MedidaPieza. For example,
				// two lines of article X in warehouse A consuming 3 and 2 pieces of measure 250
				// give X→A→250 = 5. A null measure or quantity counts as 0.
				Dictionary<string, Dictionary<string, Dictionary<int, int>>> consumoPorArticulo = new Dictionary<string, Dictionary<string, Dictionary<int, int>>>();
				foreach (KeyValuePair<ErpVistaDocumentoEntregaLineas, ErpSubOrdenTrabajo> entrada in sub_ordenes)
				{
					string codigo = entrada.Key.Codigo;
					string alm = entrada.Key.Alm;
					if (!consumoPorArticulo.ContainsKey(codigo))
					{
						Dictionary<int, int> porMedida = new Dictionary<int, int>();
						foreach (ErpConsumoSubOrden consumo in suborden_consumo[entrada.Value])
						{
							if (porMedida.ContainsKey(consumo.MedidaPieza.GetValueOrDefault()))
							{
								porMedida[consumo.MedidaPieza.GetValueOrDefault()] += consumo.Cantidad.GetValueOrDefault();
							}
							else
							{
								porMedida.Add(consumo.MedidaPieza.GetValueOrDefault(), consumo.Cantidad.GetValueOrDefault());
							}
						}
						Dictionary<string, Dictionary<int, int>> porAlmacen = new Dictionary<string, Dictionary<int, int>>
						{
							{
								alm,
								porMedida
							}
						};
						consumoPorArticulo.Add(codigo, porAlmacen);
					}
					else if (!consumoPorArticulo[codigo].ContainsKey(alm))
					{
						Dictionary<int, int> porMedida = new Dictionary<int, int>();
						foreach (ErpConsumoSubOrden consumo in suborden_consumo[entrada.Value])
						{
							if (porMedida.ContainsKey(consumo.MedidaPieza.GetValueOrDefault()))
							{
								porMedida[consumo.MedidaPieza.GetValueOrDefault()] += consumo.Cantidad.GetValueOrDefault();
							}
							else
							{
								porMedida.Add(consumo.MedidaPieza.GetValueOrDefault(), consumo.Cantidad.GetValueOrDefault());
							}
						}
						consumoPorArticulo[codigo].Add(alm, porMedida);
					}
					else
					{
						Dictionary<int, int> porMedida = consumoPorArticulo[codigo][alm];
						foreach (ErpConsumoSubOrden consumo in suborden_consumo[entrada.Value])
						{
							if (porMedida.ContainsKey(consumo.MedidaPieza.GetValueOrDefault()))
							{
								porMedida[consumo.MedidaPieza.GetValueOrDefault()] += consumo.Cantidad.GetValueOrDefault();
							}
							else
							{
								porMedida.Add(consumo.MedidaPieza.GetValueOrDefault(), consumo.Cantidad.GetValueOrDefault());
							}
						}
					}
				}
				foreach (KeyValuePair<string, Dictionary<string, Dictionary<int, int>>> articulo in consumoPorArticulo)
				{
					string codigo = articulo.Key;
					foreach (KeyValuePair<string, Dictionary<int, int>> almacen in articulo.Value)
					{
						string alm = almacen.Key;
						foreach (KeyValuePair<int, int> medida in almacen.Value)
						{
							int necesarias = medida.Value;
							int disponibles = 0;
							ErpVistaAlmacenPiezasCollection piezas = new ErpVistaAlmacenPiezasCollection();
							// Takes Disponible from the first loaded row. When the query loads
							// nothing, disponibles stays 0, so any positive need fails.
							if (piezas.CustomCargarAlmacenIgual(alm, codigo, medida.Key, subordenesIds))
							{
								disponibles = piezas[0].Disponible.GetValueOrDefault();
							}
							// For example, 5 needed against 4 available fails, and 5 against 5
							// passes.
							if (necesarias > disponibles)
							{
								mensaje = string.Concat(new string[]
								{
									"No Tenemos Piezas Dispobibles para cubrir la asignación del artículo: ",
									codigo,
									", almacen: ",
									alm,
									", Medida: ",
									medida.Key.ToString(),
									". Revise las Asignaciones. "
								});
								// Marks every row of the same article whose consumption uses this
								// warehouse and measure, so the user can see which rows to click.
								foreach (KeyValuePair<ErpVistaDocumentoEntregaLineas, ErpSubOrdenTrabajo> otra in sub_ordenes)
								{
									if (otra.Key.Codigo == codigo && suborden_consumo.ContainsKey(otra.Value))
									{
										foreach (ErpConsumoSubOrden consumo in suborden_consumo[otra.Value])
										{
											if (consumo.CodAlmacen == alm && consumo.MedidaPieza.GetValueOrDefault() == medida.Key)
											{
												otra.Key.Texto = "Stock Insuficiente, Haz Click para Especificar Piezas.";
											}
										}
									}
								}
								this.bindingSource1.ResetBindings(false);
								return false;
							}
						}
					}
				}
				// The third pass covers only rows whose article passes articulo_madera_paquete,
				// and passes only their sub-order ids to the query.
				List<int> subordenesPaquete = new List<int>();
				Dictionary<ErpVistaDocumentoEntregaLineas, ErpSubOrdenTrabajo> lineasPaquete = new Dictionary<ErpVistaDocumentoEntregaLineas, ErpSubOrdenTrabajo>();
				foreach (KeyValuePair<ErpVistaDocumentoEntregaLineas, ErpSubOrdenTrabajo> entrada in sub_ordenes)
				{
					if (OrdenCN.articulo_madera_paquete(entrada.Key.Codigo))
					{
						lineasPaquete.Add(entrada.Key, entrada.Value);
						subordenesPaquete.Add(entrada.Value.IdSuborden.GetValueOrDefault());
					}
				}
				if (lineasPaquete.Count > 0)
				{
					Dictionary<string, Dictionary<string, Dictionary<int, Dictionary<int, int>>>> consumoPorPaquete = new Dictionary<string, Dictionary<string, Dictionary<int, Dictionary<int, int>>>>();
					foreach (KeyValuePair<ErpVistaDocumentoEntregaLineas, ErpSubOrdenTrabajo> entrada in lineasPaquete)
					{
						string codigo = entrada.Key.Codigo;
						string alm = entrada.Key.Alm;
						if (!consumoPorPaquete.ContainsKey(codigo))
						{
							Dictionary<int, Dictionary<int, int>> porMedida = new Dictionary<int, Dictionary<int, int>>();
							foreach (ErpConsumoSubOrden consumo in suborden_consumo[entrada.Value])
							{
								// -1 stands for consumption with no package. It is grouped apart,
								// and the message shows it as "Sin Asignar".
								int paquete = -1;
								if (consumo.PaqueteFk.HasValue)
								{
									paquete = consumo.PaqueteFk.GetValueOrDefault();
								}
								if (!porMedida.ContainsKey(consumo.MedidaPieza.GetValueOrDefault()))
								{
									Dictionary<int, int> porPaquete = new Dictionary<int, int>
									{
										{
											paquete,
											consumo.Cantidad.GetValueOrDefault()
										}
									};
									porMedida.Add(consumo.MedidaPieza.GetValueOrDefault(), porPaquete);
								}
								else if (!porMedida[consumo.MedidaPieza.GetValueOrDefault()].ContainsKey(paquete))
								{
									porMedida[consumo.MedidaPieza.GetValueOrDefault()].Add(paquete, consumo.Cantidad.GetValueOrDefault());
								}
								else
								{
									porMedida[consumo.MedidaPieza.GetValueOrDefault()][paquete] += consumo.Cantidad.GetValueOrDefault();
								}
							}
							Dictionary<string, Dictionary<int, Dictionary<int, int>>> porAlmacen = new Dictionary<string, Dictionary<int, Dictionary<int, int>>>
							{
								{
									alm,
									porMedida
								}
							};
							consumoPorPaquete.Add(codigo, porAlmacen);
						}
						else if (!consumoPorPaquete[codigo].ContainsKey(alm))
						{
							Dictionary<int, Dictionary<int, int>> porMedida = new Dictionary<int, Dictionary<int, int>>();
							foreach (ErpConsumoSubOrden consumo in suborden_consumo[entrada.Value])
							{
								int paquete = -1;
								if (consumo.PaqueteFk.HasValue)
								{
									paquete = consumo.PaqueteFk.GetValueOrDefault();
								}
								if (!porMedida.ContainsKey(consumo.MedidaPieza.GetValueOrDefault()))
								{
									Dictionary<int, int> porPaquete = new Dictionary<int, int>
									{
										{
											paquete,
											consumo.Cantidad.GetValueOrDefault()
										}
									};
									porMedida.Add(consumo.MedidaPieza.GetValueOrDefault(), porPaquete);
								}
								else if (!porMedida[consumo.MedidaPieza.GetValueOrDefault()].ContainsKey(paquete))
								{
									porMedida[consumo.MedidaPieza.GetValueOrDefault()].Add(paquete, consumo.Cantidad.GetValueOrDefault());
								}
								else
								{
									porMedida[consumo.MedidaPieza.GetValueOrDefault()][paquete] += consumo.Cantidad.GetValueOrDefault();
								}
							}
							consumoPorPaquete[codigo].Add(alm, porMedida);
						}
						else
						{
							Dictionary<int, Dictionary<int, int>> porMedida = consumoPorPaquete[codigo][alm];
							foreach (ErpConsumoSubOrden consumo in suborden_consumo[entrada.Value])
							{
								int paquete = -1;
								if (consumo.PaqueteFk.HasValue)
								{
									paquete = consumo.PaqueteFk.GetValueOrDefault();
								}
								if (!porMedida.ContainsKey(consumo.MedidaPieza.GetValueOrDefault()))
								{
									Dictionary<int, int> porPaquete = new Dictionary<int, int>
									{
										{
											paquete,
											consumo.Cantidad.GetValueOrDefault()
										}
									};
									porMedida.Add(consumo.MedidaPieza.GetValueOrDefault(), porPaquete);
								}
								else if (!porMedida[consumo.MedidaPieza.GetValueOrDefault()].ContainsKey(paquete))
								{
									porMedida[consumo.MedidaPieza.GetValueOrDefault()].Add(paquete, consumo.Cantidad.GetValueOrDefault());
								}
								else
								{
									porMedida[consumo.MedidaPieza.GetValueOrDefault()][paquete] += consumo.Cantidad.GetValueOrDefault();
								}
							}
						}
					}
					foreach (KeyValuePair<string, Dictionary<string, Dictionary<int, Dictionary<int, int>>>> articulo in consumoPorPaquete)
					{
						string codigo = articulo.Key;
						foreach (KeyValuePair<string, Dictionary<int, Dictionary<int, int>>> almacen in articulo.Value)
						{
							string alm = almacen.Key;
							foreach (KeyValuePair<int, Dictionary<int, int>> medida in almacen.Value)
							{
								int medidaPieza = medida.Key;
								foreach (KeyValuePair<int, int> paquete in medida.Value)
								{
									int necesarias = paquete.Value;
									int disponibles = 0;
									ErpVistaAlmacenPiezasPaquetesCollection piezas = new ErpVistaAlmacenPiezasPaquetesCollection();
									// Both branches call the same query. The package key, -1 for
									// unassigned, is passed as the last argument.
									if (paquete.Key == -1)
									{
										if (piezas.CustomCargarAlmacenPaqueteExcep(alm, codigo, medidaPieza, subordenesPaquete, -1))
										{
											disponibles = piezas[0].Disponible.GetValueOrDefault();
										}
									}
									else if (piezas.CustomCargarAlmacenPaqueteExcep(alm, codigo, medidaPieza, subordenesPaquete, paquete.Key))
									{
										disponibles = piezas[0].Disponible.GetValueOrDefault();
									}
									if (necesarias > disponibles)
									{
										string text = "";
										if (paquete.Key == -1)
										{
											text = "Sin Asignar";
										}
										else
										{
											text = paquete.Key.ToString();
										}
										mensaje = string.Concat(new string[]
										{
											"No Tenemos Piezas Dispobibles para cubrir la asignación del artículo: ",
											codigo,
											", almacen: ",
											alm,
											", Medida: ",
											medidaPieza.ToString(),
											", Paquete: ",
											text,
											", Revise las Asignaciones. "
										});
										foreach (KeyValuePair<ErpVistaDocumentoEntregaLineas, ErpSubOrdenTrabajo> otra in sub_ordenes)
										{
											if (otra.Key.Codigo == codigo && suborden_consumo.ContainsKey(otra.Value))
											{
												foreach (ErpConsumoSubOrden consumo in suborden_consumo[otra.Value])
												{
													// Normalizes a missing package to -1 in the same way
													// as the aggregation above, so the comparison
													// matches its keys.
													int paqueteConsumo = consumo.PaqueteFk.GetValueOrDefault();
													if (!consumo.PaqueteFk.HasValue)
													{
														paqueteConsumo = -1;
													}
													if (consumo.CodAlmacen == alm && consumo.MedidaPieza.GetValueOrDefault() == medidaPieza && paqueteConsumo == paquete.Key)
													{
														otra.Key.Texto = "Stock Insuficiente, Haz Click para Especificar Piezas.";
													}
												}
											}
										}
										this.bindingSource1.ResetBindings(false);
										return false;
									}
								}
							}
						}
					}
				}
			}
			return true;
		}

		/// <summary>
		/// Validates first, then rejects any wood row that still has a Texto, then runs the stock
		/// check. Only after all three pass is anything written.
		/// </summary>
		private void eRP_ALBARAN_CLIENTE_LINEASBindingNavigatorSaveItem_Click(object sender, EventArgs e)
		{
			if (!base.Validate())
			{
				return;
			}
			foreach (KeyValuePair<ErpVistaDocumentoEntregaLineas, ErpSubOrdenTrabajo> entrada in this.sub_ordenes)
			{
				if (entrada.Key.Texto.Trim() != "")
				{
					mbox.msgbox("Resuelve las Incidencias de las Piezas de Madera Para Poder Continuar", false);
					return;
				}
			}
			string mensaje;
			if (!this.comprueba_almacen_madera(this.sub_ordenes, this.suborden_consumo, out mensaje))
			{
				mbox.msgbox(mensaje, false);
				return;
			}
			ErpDocumentoEntrega documento = new ErpDocumentoEntrega();
			documento.SalidaDocFecha = new DateTime?(DateTime.Now.Date);
			documento.SalidaDocDep = new int?(mainSGI.DependActual);
			// The new number is the highest SalidaDocNumero plus one, across all documents. If the
			// maximum is 41, the new one is 42. It falls back to 1 when nothing loads, and 0 + 1
			// when the maximum is null.
			ErpDocumentoEntrega ultimo = new ErpDocumentoEntrega();
			ultimo.Query.es.Top = 1;
			ultimo.Query.Select(new object[]
			{
				ultimo.Query.SalidaDocNumero.Max()
			});
			int numero = 1;
			if (ultimo.Query.Load())
			{
				numero = ultimo.SalidaDocNumero.GetValueOrDefault() + 1;
			}
			documento.SalidaDocNumero = new int?(numero);
			documento.SalidaDocPedcltFk = new int?(this.ped);
			// The header is saved before the lines so SalidaDocId exists for LineaSalidaDocFk.
			documento.Save();
			// Exposes the new document id to the caller; it stays -1 when no document is saved.
			this.documento_entrega = documento.SalidaDocId.GetValueOrDefault();
			foreach (ErpVistaDocumentoEntregaLineas linea in this.erpVistaDocumentoEntregaLineasCollection1)
			{
				ErpDocumentoEntregaLineas lineaDocumento = new ErpDocumentoEntregaLineas();
				ErpPedidoClienteLineas lineaPedido = new ErpPedidoClienteLineas();
				lineaPedido.LoadByPrimaryKey(linea.LineaSalidaPedlineaFk.GetValueOrDefault());
				lineaDocumento.LineaSalidaDocFk = new int?(documento.SalidaDocId.GetValueOrDefault());
				lineaDocumento.LineaSalidaCantidad = new decimal?(linea.Cantidad.GetValueOrDefault());
				lineaDocumento.LineaSalidaPedlineaFk = linea.LineaSalidaPedlineaFk;
				// Wood rows get no stock exit here: LineaSalidaMovFk is -1, and their pieces are
				// handled through the sub-order.
				if (this.sub_ordenes.ContainsKey(linea))
				{
					// Pending falls and served rises by the delivered quantity, and pending is
					// then clamped to 0 if it changes sign. For example, ordered 10, pending 3,
					// delivering 5 gives pending -2, which becomes 0. Ordered -10, pending -3,
					// delivering -5 gives 2, which also becomes 0.
					lineaPedido.PedCliLineaPdteRecibir = new decimal?(lineaPedido.PedCliLineaPdteRecibir.GetValueOrDefault() - lineaDocumento.LineaSalidaCantidad.GetValueOrDefault());
					lineaPedido.PedCliLineaServido = new decimal?(lineaPedido.PedCliLineaServido.GetValueOrDefault() + lineaDocumento.LineaSalidaCantidad.GetValueOrDefault());
					if (lineaPedido.PedCliLineaPdteRecibir.GetValueOrDefault() < 0m && lineaPedido.PedCliLineaCantidad.GetValueOrDefault() >= 0m)
					{
						lineaPedido.PedCliLineaPdteRecibir = new decimal?(0m);
					}
					else if (lineaPedido.PedCliLineaPdteRecibir.GetValueOrDefault() > 0m && lineaPedido.PedCliLineaCantidad.GetValueOrDefault() <= 0m)
					{
						lineaPedido.PedCliLineaPdteRecibir = new decimal?(0m);
					}
					lineaPedido.Save();
					lineaDocumento.LineaSalidaMovFk = new int?(-1);
					lineaDocumento.Save();
					linea.LineaSalidaId = lineaDocumento.LineaSalidaId;
					// The sub-order now points at the saved document line and is stored with the
					// TipoDoc and Tipo values set at load.
					this.sub_ordenes[linea].LineaDocFk = new int?(lineaDocumento.LineaSalidaId.GetValueOrDefault());
					this.sub_ordenes[linea].TipoDoc = new int?(4);
					this.sub_ordenes[linea].Tipo = new int?(1);
					this.sub_ordenes[linea].Save();
					Dictionary<ErpConsumoSubOrden, ErpDetalleConsumoCollection> detalles = new Dictionary<ErpConsumoSubOrden, ErpDetalleConsumoCollection>();
					ErpPiezasSolicitudCollection solicitudes = new ErpPiezasSolicitudCollection();
					// Called after the sub-order is saved, with fresh empty collections and no
					// work order or process collection.
					OrdenCN.Restablece_sub_orden(this.sub_ordenes[linea], this.suborden_consumo[this.sub_ordenes[linea]], detalles, solicitudes, (ErpOrdenTrabajo)null, (ErpDetalleProcesosCollection)null);
					if (this.lista.ContainsKey(linea))
					{
						// Regularizations gathered in the piece dialog are linked to the new
						// document line. This is also why closing with OK keeps them.
						foreach (ErpPiezasRegularizacion regularizacion in this.lista[linea])
						{
							regularizacion.LineaDocFk = new int?(lineaDocumento.LineaSalidaId.GetValueOrDefault());
							regularizacion.Save();
						}
						continue;
					}
					continue;
				}
				lineaPedido.PedCliLineaPdteRecibir = new decimal?(lineaPedido.PedCliLineaPdteRecibir.GetValueOrDefault() - lineaDocumento.LineaSalidaCantidad.GetValueOrDefault());
				lineaPedido.PedCliLineaServido = new decimal?(lineaPedido.PedCliLineaServido.GetValueOrDefault() + lineaDocumento.LineaSalidaCantidad.GetValueOrDefault());
				if (lineaPedido.PedCliLineaPdteRecibir.GetValueOrDefault() < 0m && lineaPedido.PedCliLineaCantidad.GetValueOrDefault() >= 0m)
				{
					lineaPedido.PedCliLineaPdteRecibir = new decimal?(0m);
				}
				else if (lineaPedido.PedCliLineaPdteRecibir.GetValueOrDefault() > 0m && lineaPedido.PedCliLineaCantidad.GetValueOrDefault() <= 0m)
				{
					lineaPedido.PedCliLineaPdteRecibir = new decimal?(0m);
				}
				lineaPedido.Save();
				// A movement key of -1 on the order line means there is no stock movement. Both
				// the order-line update call and the stock exit are skipped, and LineaSalidaMovFk
				// becomes -1.
				if (lineaPedido.PedCliLineaMovimientoFk.GetValueOrDefault() != -1)
				{
					PedClienteCN.actualizar_linea_pedido(this.ped, lineaPedido.PedCliLineaId.GetValueOrDefault(), lineaPedido.PedCliLineaPdteRecibir.GetValueOrDefault());
				}
				// The first save gives the line its LineaSalidaId, which
				// CreaSalidaRealDocumentoEntrega needs. The second save stores the movement id it
				// returns.
				lineaDocumento.Save();
				linea.LineaSalidaId = lineaDocumento.LineaSalidaId;
				if (lineaPedido.PedCliLineaMovimientoFk.GetValueOrDefault() != -1)
				{
					lineaDocumento.LineaSalidaMovFk = new int?(AlmacenCN.CreaSalidaRealDocumentoEntrega(lineaDocumento.LineaSalidaId.GetValueOrDefault(), lineaDocumento.LineaSalidaCantidad.GetValueOrDefault()));
				}
				else
				{
					lineaDocumento.LineaSalidaMovFk = new int?(-1);
				}
				lineaDocumento.Save();
			}
			// Runs after every row is saved, because it reads the LineaSalidaId set on each row in
			// the loop above.
			foreach (KeyValuePair<int, ErpVistaDocumentoEntregaLineas> subordenConOrden in this.subordenes_con_orden)
			{
				OrdenCN.Crea_movimiento_real_madera_Documento_Salida(subordenConOrden.Key, subordenConOrden.Value.LineaSalidaId.GetValueOrDefault());
			}
			// OK tells FormClosing to keep the regularizations.
			base.DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Any result other than OK makes FormClosing delete the regularizations gathered so far.
		/// </summary>
		private void bSalir_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.Cancel;
		}

		private void gridView1_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// The dialog opens only for a click inside a Texto cell of a wood row whose text is not
		/// empty. The row is taken from bindingSource1.Current, not from the hit row handle.
		/// </summary>
		private void gridControl1_Click(object sender, EventArgs e)
		{
			DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = this.gridView1.CalcHitInfo(this.gridControl1.PointToClient(Control.MousePosition));
			string mensaje = null;
			if (hitInfo.InRowCell && hitInfo.Column.Name == this.coltexto.Name)
			{
				int rowHandle = hitInfo.RowHandle;
				DevExpress.XtraGrid.Columns.GridColumn column = hitInfo.Column;
				ErpVistaDocumentoEntregaLineas linea = (ErpVistaDocumentoEntregaLineas)this.bindingSource1.Current;
				if (this.sub_ordenes.ContainsKey(linea))
				{
					if (linea.Texto != null && linea.Texto.Trim() != "")
					{
						galriVik.Orden.FrmRegistraPiezas frmRegistraPiezas = new galriVik.Orden.FrmRegistraPiezas(linea, this.sub_ordenes[linea], this.suborden_consumo[this.sub_ordenes[linea]]);
						// Creates the row's entry in lista on first use and hands the same list
						// instance to the dialog. Whatever the dialog adds is therefore kept for
						// saving or deletion.
						if (this.lista.ContainsKey(linea))
						{
							frmRegistraPiezas.regularizaciones = this.lista[linea];
						}
						else
						{
							List<ErpPiezasRegularizacion> regularizaciones = new List<ErpPiezasRegularizacion>();
							this.lista.Add(linea, regularizaciones);
							frmRegistraPiezas.regularizaciones = this.lista[linea];
						}
						// The exact stock text selects piece mode (modo_seleccion_paquete false).
						// Any other non-empty text selects package mode, so the two texts must
						// stay identical wherever they are written.
						if (linea.Texto.Trim() == "Stock Insuficiente, Haz Click para Especificar Piezas.")
						{
							frmRegistraPiezas.modo_seleccion_paquete = false;
						}
						else
						{
							frmRegistraPiezas.modo_seleccion_paquete = true;
						}
						if (frmRegistraPiezas.ShowDialog() == DialogResult.OK)
						{
							// On OK the sub-order takes the dialog's measure and quantity, and its
							// consumption collection is replaced under the same key.
							this.sub_ordenes[linea].Medida = frmRegistraPiezas.suborden.Medida;
							this.sub_ordenes[linea].Cantidad = frmRegistraPiezas.suborden.Cantidad;
							this.suborden_consumo[this.sub_ordenes[linea]] = frmRegistraPiezas.consumo;
							// Runs the check-and-propose sequence from Load again on every wood
							// row that has consumption.
							foreach (ErpVistaDocumentoEntregaLineas otraLinea in this.erpVistaDocumentoEntregaLineasCollection1)
							{
								if (this.sub_ordenes.ContainsKey(otraLinea) && this.suborden_consumo.ContainsKey(this.sub_ordenes[otraLinea]) && !OrdenCN.comprueba_estado_sub_orden_documento_entrega(this.sub_ordenes[otraLinea], this.suborden_consumo[this.sub_ordenes[otraLinea]], ref mensaje))
								{
									linea.Texto = "Paquetes no Asignados, Haz Click Para Abrir Paquetes";
									OrdenCN.Proponer_Paquetes_Documento_Entrega(otraLinea, this.sub_ordenes[otraLinea], this.suborden_consumo[this.sub_ordenes[otraLinea]], this.lista, mainSGI.DependActual);
									if (OrdenCN.comprueba_estado_sub_orden_documento_entrega(this.sub_ordenes[otraLinea], this.suborden_consumo[this.sub_ordenes[otraLinea]], ref mensaje))
									{
										linea.Texto = "";
									}
									else if (!OrdenCN.comprueba_estado_sub_orden_documento_entrega_solo_stock(this.sub_ordenes[otraLinea], this.suborden_consumo[this.sub_ordenes[otraLinea]], ref mensaje))
									{
										linea.Texto = "Stock Insuficiente, Haz Click para Especificar Piezas.";
									}
								}
							}
						}
						// The dialog is shown with ShowDialog, so it is disposed here explicitly.
						frmRegistraPiezas.Dispose();
						this.bindingSource1.ResetBindings(false);
					}
				}
			}
		}

		/// <summary>
		/// Deletes every non-empty regularization list when the form closes without OK.
		/// </summary>
		private void FrmGeneraDocumentoEntrega_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (base.DialogResult != DialogResult.OK && this.lista.Count > 0)
			{
				foreach (KeyValuePair<ErpVistaDocumentoEntregaLineas, List<ErpPiezasRegularizacion>> entrada in this.lista)
				{
					if (entrada.Value.Count > 0)
					{
						OrdenCN.elimina_regularizaciones(entrada.Value);
					}
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. The grid is bound through bindingSource1 to the row collection, and
		/// coltexto shows Texto with a hyperlink editor and cannot be edited. This method also
		/// wires the Click, Load and FormClosing handlers the logic above depends on.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmGeneraDocumentoEntrega));
			this.eRP_ALBARAN_CLIENTE_LINEASBindingNavigator = new BindingNavigator(this.components);
			this.eRP_ALBARAN_CLIENTE_LINEASBindingNavigatorSaveItem = new ToolStripButton();
			this.toolStripSeparator2 = new ToolStripSeparator();
			this.bSalir = new ToolStripButton();
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.panel4 = new Panel();
			this.edtejer = new TextBox();
			this.edtnumero = new TextBox();
			this.editserie = new TextBox();
			this.edtnomclt = new TextBox();
			this.edtclt = new TextBox();
			this.groupControlalmacen = new DevExpress.XtraEditors.GroupControl();
			this.panel6 = new Panel();
			this.gridControl1 = new DevExpress.XtraGrid.GridControl();
			this.bindingSource1 = new BindingSource(this.components);
			this.erpVistaDocumentoEntregaLineasCollection1 = new ErpVistaDocumentoEntregaLineasCollection();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colid = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colalma = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDesgloseCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.coltexto = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemHyperLinkEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
			this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
			this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
			this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
			this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
			Label labelSerie = new Label();
			Label labelNumero = new Label();
			Label labelEjercicio = new Label();
			Label labelCliente = new Label();
			base.gradientPanel1.SuspendLayout();
			this.pannel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.eRP_ALBARAN_CLIENTE_LINEASBindingNavigator).BeginInit();
			this.eRP_ALBARAN_CLIENTE_LINEASBindingNavigator.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.groupControl1).BeginInit();
			this.groupControl1.SuspendLayout();
			this.panel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.groupControlalmacen).BeginInit();
			this.groupControlalmacen.SuspendLayout();
			this.panel6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.gridControl1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.bindingSource1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.gridView1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.repositoryItemHyperLinkEdit2).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.repositoryItemMemoEdit1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.repositoryItemRichTextEdit1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.repositoryItemPictureEdit2).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.repositoryItemHyperLinkEdit1).BeginInit();
			base.SuspendLayout();
			base.gradientPanel1.Controls.Add(this.groupControlalmacen);
			base.gradientPanel1.Controls.Add(this.groupControl1);
			base.gradientPanel1.Controls.Add(this.eRP_ALBARAN_CLIENTE_LINEASBindingNavigator);
			base.gradientPanel1.Size = new Size(1008, 581);
			base.gradientPanel1.Controls.SetChildIndex(this.eRP_ALBARAN_CLIENTE_LINEASBindingNavigator, 0);
			base.gradientPanel1.Controls.SetChildIndex(this.groupControl1, 0);
			base.gradientPanel1.Controls.SetChildIndex(this.groupControlalmacen, 0);
			this.lblTitulo.Appearance.BackColor = Color.FromArgb(87, 169, 191);
			this.lblTitulo.Appearance.BackColor2 = Color.FromArgb(58, 158, 184);
			this.lblTitulo.Appearance.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
			this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.lblTitulo.Appearance.Image = (Image)resources.GetObject("lblTitulo.Appearance.Image");
			this.lblTitulo.Appearance.ImageAlign = ContentAlignment.MiddleRight;
			this.lblTitulo.Size = new Size(1008, 33);
			this.lblTitulo.Text = "Generación Documento de Entrega";
			this.pannel3.Size = new Size(1008, 581);
			labelSerie.AutoSize = true;
			labelSerie.Location = new Point(11, 30);
			labelSerie.Name = "pedidoCliente_SerieLabel";
			labelSerie.Size = new Size(35, 13);
			labelSerie.TabIndex = 19;
			labelSerie.Text = "Serie:";
			labelNumero.AutoSize = true;
			labelNumero.Location = new Point(124, 32);
			labelNumero.Name = "pedidoCliente_NumLabel";
			labelNumero.Size = new Size(48, 13);
			labelNumero.TabIndex = 17;
			labelNumero.Text = "Número:";
			labelEjercicio.AutoSize = true;
			labelEjercicio.Location = new Point(256, 32);
			labelEjercicio.Name = "pedidoCliente_EjercicioLabel";
			labelEjercicio.Size = new Size(50, 13);
			labelEjercicio.TabIndex = 22;
			labelEjercicio.Text = "Ejercicio:";
			labelCliente.AutoSize = true;
			labelCliente.Location = new Point(393, 31);
			labelCliente.Name = "pedidoCliente_CodClienteLabel";
			labelCliente.Size = new Size(70, 13);
			labelCliente.TabIndex = 24;
			labelCliente.Text = "Cod. Cliente:";
			this.eRP_ALBARAN_CLIENTE_LINEASBindingNavigator.AddNewItem = null;
			this.eRP_ALBARAN_CLIENTE_LINEASBindingNavigator.CountItem = null;
			this.eRP_ALBARAN_CLIENTE_LINEASBindingNavigator.DeleteItem = null;
			this.eRP_ALBARAN_CLIENTE_LINEASBindingNavigator.Dock = DockStyle.Bottom;
			this.eRP_ALBARAN_CLIENTE_LINEASBindingNavigator.ImageScalingSize = new Size(22, 22);
			this.eRP_ALBARAN_CLIENTE_LINEASBindingNavigator.Items.AddRange(new ToolStripItem[]
			{
				this.eRP_ALBARAN_CLIENTE_LINEASBindingNavigatorSaveItem,
				this.toolStripSeparator2,
				this.bSalir
			});
			this.eRP_ALBARAN_CLIENTE_LINEASBindingNavigator.Location = new Point(0, 552);
			this.eRP_ALBARAN_CLIENTE_LINEASBindingNavigator.MoveFirstItem = null;
			this.eRP_ALBARAN_CLIENTE_LINEASBindingNavigator.MoveLastItem = null;
			this.eRP_ALBARAN_CLIENTE_LINEASBindingNavigator.MoveNextItem = null;
			this.eRP_ALBARAN_CLIENTE_LINEASBindingNavigator.MovePreviousItem = null;
			this.eRP_ALBARAN_CLIENTE_LINEASBindingNavigator.Name = "eRP_ALBARAN_CLIENTE_LINEASBindingNavigator";
			this.eRP_ALBARAN_CLIENTE_LINEASBindingNavigator.PositionItem = null;
			this.eRP_ALBARAN_CLIENTE_LINEASBindingNavigator.Size = new Size(1008, 29);
			this.eRP_ALBARAN_CLIENTE_LINEASBindingNavigator.TabIndex = 28;
			this.eRP_ALBARAN_CLIENTE_LINEASBindingNavigator.Text = "bindingNavigator1";
			this.eRP_ALBARAN_CLIENTE_LINEASBindingNavigatorSaveItem.Image = Resources.emblem_system;
			this.eRP_ALBARAN_CLIENTE_LINEASBindingNavigatorSaveItem.Name = "eRP_ALBARAN_CLIENTE_LINEASBindingNavigatorSaveItem";
			this.eRP_ALBARAN_CLIENTE_LINEASBindingNavigatorSaveItem.Size = new Size(198, 26);
			this.eRP_ALBARAN_CLIENTE_LINEASBindingNavigatorSaveItem.Text = "F3 Generar Documento Entrega";
			this.eRP_ALBARAN_CLIENTE_LINEASBindingNavigatorSaveItem.Click += new EventHandler(this.eRP_ALBARAN_CLIENTE_LINEASBindingNavigatorSaveItem_Click);
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new Size(6, 29);
			this.bSalir.Image = Resources.system_log_out;
			this.bSalir.Name = "bSalir";
			this.bSalir.Size = new Size(78, 26);
			this.bSalir.Text = "ESC Salir";
			this.bSalir.ToolTipText = "F3";
			this.bSalir.Click += new EventHandler(this.bSalir_Click);
			this.groupControl1.AppearanceCaption.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
			this.groupControl1.AppearanceCaption.Options.UseFont = true;
			this.groupControl1.AppearanceCaption.Options.UseTextOptions = true;
			this.groupControl1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.groupControl1.Controls.Add(this.panel4);
			this.groupControl1.Dock = DockStyle.Top;
			this.groupControl1.Location = new Point(0, 33);
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new Size(1008, 109);
			this.groupControl1.TabIndex = 29;
			this.groupControl1.TabStop = true;
			this.groupControl1.Text = "Información del Pedido";
			this.panel4.BackColor = Color.White;
			this.panel4.Controls.Add(this.edtejer);
			this.panel4.Controls.Add(labelSerie);
			this.panel4.Controls.Add(this.edtnumero);
			this.panel4.Controls.Add(labelNumero);
			this.panel4.Controls.Add(this.editserie);
			this.panel4.Controls.Add(this.edtnomclt);
			this.panel4.Controls.Add(labelEjercicio);
			this.panel4.Controls.Add(labelCliente);
			this.panel4.Controls.Add(this.edtclt);
			this.panel4.Dock = DockStyle.Fill;
			this.panel4.Enabled = false;
			this.panel4.Location = new Point(2, 22);
			this.panel4.Name = "panel4";
			this.panel4.Size = new Size(1004, 85);
			this.panel4.TabIndex = 140;
			this.edtejer.Enabled = false;
			this.edtejer.Location = new Point(312, 28);
			this.edtejer.Name = "edtejer";
			this.edtejer.Size = new Size(72, 21);
			this.edtejer.TabIndex = 26;
			this.edtejer.Tag = "I";
			this.edtnumero.Enabled = false;
			this.edtnumero.Location = new Point(178, 28);
			this.edtnumero.Name = "edtnumero";
			this.edtnumero.Size = new Size(72, 21);
			this.edtnumero.TabIndex = 20;
			this.edtnumero.Tag = "I";
			this.editserie.CharacterCasing = CharacterCasing.Upper;
			this.editserie.Location = new Point(51, 27);
			this.editserie.Name = "editserie";
			this.editserie.Size = new Size(66, 21);
			this.editserie.TabIndex = 18;
			this.editserie.Tag = "I";
			this.edtnomclt.Location = new Point(562, 27);
			this.edtnomclt.Name = "edtnomclt";
			this.edtnomclt.Size = new Size(432, 21);
			this.edtnomclt.TabIndex = 25;
			this.edtnomclt.Tag = "I";
			this.edtclt.Location = new Point(469, 27);
			this.edtclt.Name = "edtclt";
			this.edtclt.Size = new Size(87, 21);
			this.edtclt.TabIndex = 21;
			this.edtclt.Tag = "I";
			this.groupControlalmacen.AppearanceCaption.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
			this.groupControlalmacen.AppearanceCaption.Options.UseFont = true;
			this.groupControlalmacen.AppearanceCaption.Options.UseTextOptions = true;
			this.groupControlalmacen.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.groupControlalmacen.Controls.Add(this.panel6);
			this.groupControlalmacen.Dock = DockStyle.Fill;
			this.groupControlalmacen.Location = new Point(0, 142);
			this.groupControlalmacen.Name = "groupControlalmacen";
			this.groupControlalmacen.Padding = new Padding(10);
			this.groupControlalmacen.Size = new Size(1008, 410);
			this.groupControlalmacen.TabIndex = 146;
			this.groupControlalmacen.TabStop = true;
			this.groupControlalmacen.Text = "Líneas Pendientes de Servir";
			this.panel6.BackColor = Color.White;
			this.panel6.Controls.Add(this.gridControl1);
			this.panel6.Dock = DockStyle.Fill;
			this.panel6.Location = new Point(12, 32);
			this.panel6.Name = "panel6";
			this.panel6.Size = new Size(984, 366);
			this.panel6.TabIndex = 141;
			this.gridControl1.DataSource = this.bindingSource1;
			this.gridControl1.Dock = DockStyle.Fill;
			this.gridControl1.Location = new Point(0, 0);
			this.gridControl1.MainView = this.gridView1;
			this.gridControl1.Name = "gridControl1";
			this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[]
			{
				this.repositoryItemMemoEdit1,
				this.repositoryItemRichTextEdit1,
				this.repositoryItemPictureEdit2,
				this.repositoryItemHyperLinkEdit1,
				this.repositoryItemHyperLinkEdit2
			});
			this.gridControl1.Size = new Size(984, 366);
			this.gridControl1.TabIndex = 32;
			this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
			{
				this.gridView1
			});
			this.gridControl1.Click += new EventHandler(this.gridControl1_Click);
			this.bindingSource1.DataSource = this.erpVistaDocumentoEntregaLineasCollection1;
			this.erpVistaDocumentoEntregaLineasCollection1.AllowDelete = true;
			this.erpVistaDocumentoEntregaLineasCollection1.AllowEdit = true;
			this.erpVistaDocumentoEntregaLineasCollection1.AllowNew = true;
			this.erpVistaDocumentoEntregaLineasCollection1.EnableHierarchicalBinding = true;
			this.erpVistaDocumentoEntregaLineasCollection1.Filter = "";
			this.erpVistaDocumentoEntregaLineasCollection1.RowStateFilter = DataViewRowState.None;
			this.erpVistaDocumentoEntregaLineasCollection1.Sort = "";
			this.gridView1.Appearance.Row.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.gridView1.Appearance.Row.Options.UseFont = true;
			this.gridView1.ColumnPanelRowHeight = 30;
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
			{
				this.colid,
				this.colalma,
				this.colNombre,
				this.colCantidad,
				this.colDesgloseCodigo,
				this.coltexto
			});
			this.gridView1.GridControl = this.gridControl1;
			this.gridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsCustomization.AllowRowSizing = true;
			this.gridView1.OptionsSelection.EnableAppearanceFocusedRow = false;
			this.gridView1.OptionsView.RowAutoHeight = true;
			this.gridView1.OptionsView.ShowDetailButtons = false;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			this.gridView1.RowHeight = 30;
			this.gridView1.Click += new EventHandler(this.gridView1_Click);
			this.colid.Caption = "Idpedlinea";
			this.colid.FieldName = "LineaSalidaPedlineaFk";
			this.colid.Name = "colid";
			this.colalma.Caption = "Almacén";
			this.colalma.FieldName = "Alm";
			this.colalma.Name = "colalma";
			this.colalma.Visible = true;
			this.colalma.VisibleIndex = 0;
			this.colNombre.Caption = "Nombre";
			this.colNombre.FieldName = "Descripcion";
			this.colNombre.Name = "colNombre";
			this.colNombre.OptionsColumn.AllowEdit = false;
			this.colNombre.OptionsColumn.AllowFocus = false;
			this.colNombre.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colNombre.Visible = true;
			this.colNombre.VisibleIndex = 2;
			this.colNombre.Width = 433;
			this.colCantidad.AppearanceHeader.Options.UseTextOptions = true;
			this.colCantidad.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colCantidad.Caption = "Cantidad a Servir";
			this.colCantidad.DisplayFormat.FormatString = "n4";
			this.colCantidad.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colCantidad.FieldName = "Cantidad";
			this.colCantidad.Name = "colCantidad";
			this.colCantidad.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colCantidad.Visible = true;
			this.colCantidad.VisibleIndex = 3;
			this.colCantidad.Width = 119;
			this.colDesgloseCodigo.Caption = "Código Producto";
			this.colDesgloseCodigo.FieldName = "Codigo";
			this.colDesgloseCodigo.Name = "colDesgloseCodigo";
			this.colDesgloseCodigo.OptionsColumn.AllowEdit = false;
			this.colDesgloseCodigo.OptionsColumn.AllowFocus = false;
			this.colDesgloseCodigo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colDesgloseCodigo.Visible = true;
			this.colDesgloseCodigo.VisibleIndex = 1;
			this.colDesgloseCodigo.Width = 122;
			this.coltexto.AppearanceCell.Options.UseTextOptions = true;
			this.coltexto.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.coltexto.Caption = " ";
			this.coltexto.ColumnEdit = this.repositoryItemHyperLinkEdit2;
			this.coltexto.FieldName = "Texto";
			this.coltexto.Name = "coltexto";
			this.coltexto.OptionsColumn.AllowEdit = false;
			this.coltexto.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.coltexto.Visible = true;
			this.coltexto.VisibleIndex = 4;
			this.coltexto.Width = 376;
			this.repositoryItemHyperLinkEdit2.AutoHeight = false;
			this.repositoryItemHyperLinkEdit2.Name = "repositoryItemHyperLinkEdit2";
			this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
			this.repositoryItemRichTextEdit1.Name = "repositoryItemRichTextEdit1";
			this.repositoryItemRichTextEdit1.ReadOnly = true;
			this.repositoryItemRichTextEdit1.ShowCaretInReadOnly = false;
			this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
			this.repositoryItemHyperLinkEdit1.AutoHeight = false;
			this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(1008, 581);
			base.Name = "FrmGeneraDocumentoEntrega";
			this.Text = "Generación Documento de Entrega";
			this.Titulo = "Generación Documento de Entrega";
			this.FormClosing += new FormClosingEventHandler(this.FrmGeneraDocumentoEntrega_FormClosing);
			this.Load += new EventHandler(this.FrmGeneraDocumentoEntrega_Load);
			base.gradientPanel1.ResumeLayout(false);
			base.gradientPanel1.PerformLayout();
			this.pannel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.eRP_ALBARAN_CLIENTE_LINEASBindingNavigator).EndInit();
			this.eRP_ALBARAN_CLIENTE_LINEASBindingNavigator.ResumeLayout(false);
			this.eRP_ALBARAN_CLIENTE_LINEASBindingNavigator.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.groupControl1).EndInit();
			this.groupControl1.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.panel4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.groupControlalmacen).EndInit();
			this.groupControlalmacen.ResumeLayout(false);
			this.panel6.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.gridControl1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.bindingSource1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.gridView1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.repositoryItemHyperLinkEdit2).EndInit();
			((System.ComponentModel.ISupportInitialize)this.repositoryItemMemoEdit1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.repositoryItemRichTextEdit1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.repositoryItemPictureEdit2).EndInit();
			((System.ComponentModel.ISupportInitialize)this.repositoryItemHyperLinkEdit1).EndInit();
			base.ResumeLayout(false);
		}

		/// <summary>
		/// Order primary key, used for the header fields, the document's order reference and
		/// order-line updates.
		/// </summary>
		private int ped = 0;

		/// <summary>
		/// Order-line id mapped to the quantity to serve, as passed to the constructor.
		/// </summary>
		private Dictionary<int, decimal> lineas = new Dictionary<int, decimal>();

		/// <summary>
		/// Wood rows whose sub-order has no work order, mapped to that sub-order.
		/// </summary>
		private Dictionary<ErpVistaDocumentoEntregaLineas, ErpSubOrdenTrabajo> sub_ordenes = new Dictionary<ErpVistaDocumentoEntregaLineas, ErpSubOrdenTrabajo>();

		/// <summary>
		/// Consumption of each sub-order held in sub_ordenes. The click handler replaces it.
		/// </summary>
		private Dictionary<ErpSubOrdenTrabajo, ErpConsumoSubOrdenCollection> suborden_consumo = new Dictionary<ErpSubOrdenTrabajo, ErpConsumoSubOrdenCollection>();

		/// <summary>
		/// Regularizations per row, created by the piece dialog. They are linked to document lines
		/// on save and deleted on close without OK.
		/// </summary>
		private Dictionary<ErpVistaDocumentoEntregaLineas, List<ErpPiezasRegularizacion>> lista = new Dictionary<ErpVistaDocumentoEntregaLineas, List<ErpPiezasRegularizacion>>();

		/// <summary>
		/// Id of the saved document, or -1 when none is saved.
		/// </summary>
		public int documento_entrega = -1;

		/// <summary>
		/// Sub-order id mapped to its row for sub-orders that already have a work order; only a
		/// movement is created for these.
		/// </summary>
		private Dictionary<int, ErpVistaDocumentoEntregaLineas> subordenes_con_orden = new Dictionary<int, ErpVistaDocumentoEntregaLineas>();

		private System.ComponentModel.IContainer components = null;

		private BindingNavigator eRP_ALBARAN_CLIENTE_LINEASBindingNavigator;

		private ToolStripButton eRP_ALBARAN_CLIENTE_LINEASBindingNavigatorSaveItem;

		private ToolStripSeparator toolStripSeparator2;

		private ToolStripButton bSalir;

		private DevExpress.XtraEditors.GroupControl groupControl1;

		private Panel panel4;

		private TextBox edtnumero;

		private TextBox editserie;

		private TextBox edtnomclt;

		private TextBox edtclt;

		private DevExpress.XtraEditors.GroupControl groupControlalmacen;

		private Panel panel6;

		private DevExpress.XtraGrid.GridControl gridControl1;

		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

		private DevExpress.XtraGrid.Columns.GridColumn colid;

		private DevExpress.XtraGrid.Columns.GridColumn colNombre;

		private DevExpress.XtraGrid.Columns.GridColumn colCantidad;

		private DevExpress.XtraGrid.Columns.GridColumn colDesgloseCodigo;

		private DevExpress.XtraGrid.Columns.GridColumn coltexto;

		private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit2;

		private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;

		private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;

		private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;

		private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;

		private TextBox edtejer;

		private BindingSource bindingSource1;

		/// <summary>
		/// Rows shown in the grid and written as document lines on save.
		/// </summary>
		private ErpVistaDocumentoEntregaLineasCollection erpVistaDocumentoEntregaLineasCollection1;

		private DevExpress.XtraGrid.Columns.GridColumn colalma;
	}
}
