/*
 * Event handlers for a budget-line editing form. They cover moving the line under another parent
 * chapter and setting its order, turning a typed quantity into units by box, by pack or by area,
 * and deriving the price from a margin. They also copy data from one of the customer's earlier
 * budget lines, run the component breakdown dialog, check stock for the chosen warehouse, and
 * resolve an article code through a per-user stock table for virtual warehouses. The handlers
 * share form fields such as id_padre, maximo, campoCalculado, precio_compra_medio, margen_ant,
 * movimientos_desglose, recalcula and serie. Most of them write to the binding source's current
 * row and then call RecalculaLinea.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using TiendaNegocio;
using TiendaNegocioAlmacen;
using TiendaComun;
using CrystalDecisions.CrystalReports.Engine;
using BusinessObjects;
using TiendaDatos;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using galriVik.Genericas;
using System.Linq;

namespace galriVik.Presupuestos
{
	public partial class frmDatosLineaPresup : ControlFormulario.FormBase
	{
		/// <summary>
		/// Moves the line to the root level (parent 0) and asks CapitulosCN for the highest order
		/// position under the root of this budget.
		/// </summary>
		private void button2_Click(object sender, EventArgs e)
		{
			id_padre = 0;
			edtcapitulopadre.Text = "Raíz";
			maximo = CapitulosCN.Obtener_Maximo(0, id_padre, lineaPresupuesto_.PresLinea_presupuesto_fk);
			// When an existing line stays under the parent it started with, the maximum is lowered
			// by one. For example, if Obtener_Maximo returns 5, the order box gets 4.
			if (es_modificacion && id_padre == id_padre_inicio) maximo = maximo - 1;
			edtordencap.Value = maximo;
			if (manufactura)
			{
				if (ProductoCN.Producto_Manufactura(presLinea_CodArticuloTextBox.Text.Trim()))
				{
					var linea_pre = ((PresupuestoDS.ERP_PRESUPUESTO_LINEASRow)this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.Current);
					// A nonzero quantity is read here as meaning measures were already entered, so
					// the user is asked to review them with F4 after the position change.
					if (linea_pre.PresLinea_Cantidad != 0) editmultiplo.Text = "Se ha modificado la posición de la manufactura, Pulse Ver Medidas (F4) ";
				}
			}
		}

		/// <summary>
		/// Moves the line one level up by loading the current parent record and taking that
		/// record's own parent. Nothing happens when the line is already at the root.
		/// </summary>
		private void button3_Click(object sender, EventArgs e)
		{
			if (id_padre != 0)
			{
				var mPresupuestoLinea = new ErpPresupuestoLineas();
				mPresupuestoLinea.LoadByPrimaryKey(id_padre);
				// A null parent id becomes 0, which the form treats as the root and shows as
				// "Raíz".
				id_padre = mPresupuestoLinea.PreslineaIdPadre.GetValueOrDefault();
				if (id_padre != 0)
				{
					ErpPresupuestoLineas mPresupuestoLinea_padre = new ErpPresupuestoLineas();
					mPresupuestoLinea_padre.LoadByPrimaryKey(id_padre);
					edtcapitulopadre.Text = mPresupuestoLinea_padre.PreslineaProdDescripcion;
				}
				else
				{
					edtcapitulopadre.Text = "Raíz";
				}
				maximo = CapitulosCN.Obtener_Maximo(0, id_padre, lineaPresupuesto_.PresLinea_presupuesto_fk);
				if (es_modificacion && id_padre == id_padre_inicio) maximo = maximo - 1;

				edtordencap.Value = maximo;
				if (manufactura)
				{
					if (ProductoCN.Producto_Manufactura(presLinea_CodArticuloTextBox.Text.Trim()))
					{
						var linea_pre = ((PresupuestoDS.ERP_PRESUPUESTO_LINEASRow)this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.Current);
						if (linea_pre.PresLinea_Cantidad != 0) editmultiplo.Text = "Se ha modificado la posición de la manufactura, Pulse Ver Medidas (F4) ";
					}
				}
			}
		}

		private void edtordencap_ValueChanged(object sender, System.EventArgs e)
		{
			// Clamps the order to the range 1..maximo. For example, with maximo 4, typing 7 gives
			// 4 and typing 0 gives 1. If maximo is 0, the second check still leaves 1.
			if (edtordencap.Value > maximo) edtordencap.Value = maximo;
			if (edtordencap.Value <= 0) edtordencap.Value = 1;
			if (manufactura)
			{
				if (ProductoCN.Producto_Manufactura(presLinea_CodArticuloTextBox.Text.Trim()))
				{
					var linea_pre = ((PresupuestoDS.ERP_PRESUPUESTO_LINEASRow)this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.Current);
					// Any exception from this comparison is swallowed, so the only effect is that
					// the warning message is not shown.
					try
					{
						if (linea_pre.PresLinea_Cantidad != 0 && linea_pre.PresLinea_orden != edtordencap.Value) editmultiplo.Text = "Se ha modificado la posición de la manufactura, Pulse Ver Medidas (F4) ";
					}
					catch { }
				}
			}
			// The chosen order is written into the row only in manufacture mode.
			if (manufactura)
			{
				var linea_pre = ((PresupuestoDS.ERP_PRESUPUESTO_LINEASRow)this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.Current);
				linea_pre.PresLinea_orden = edtordencap.Value;
			}
		}

		/// <summary>
		/// Fills in the company's chapter article code and runs the article Validating and
		/// Validated handlers by hand, as if the user had typed the code. Nothing happens when no
		/// chapter code is configured.
		/// </summary>
		private void toolStripButton1_Click(object sender, EventArgs e)
		{
			if (EmpresaData.CODIGOCAPITULO.Trim() != "")
			{
				presLinea_CodArticuloTextBox.Text = EmpresaData.CODIGOCAPITULO.Trim();
				// Commits the pending binding edit so the validators read the new code from the
				// row.
				this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.EndEdit();

				presLinea_CodArticuloTextBox_Validating(sender, new CancelEventArgs());
				presLinea_CodArticuloTextBox_Validated(sender, new EventArgs());
				preslinea_prodDescripcionTextBox.Focus();
			}
		}

		/// <summary>
		/// Pressing + or F8 converts the typed quantity. With Ctrl it multiplies by units per pack,
		/// without Ctrl by units per box. Either way it is skipped when the product's Multixcaja
		/// flag is set. With TransformaAlbaran.cfg present it divides instead by the product's
		/// area. For example, 3 boxes of 12 give 36.
		/// </summary>
		private void presLinea_CantidadTextBox_KeyDown(object sender, KeyEventArgs e)
		{
			// Divisor applied to both dimensions. For example, width 250 and height 120 give 2.5 ×
			// 1.2 = 3.0, so typing 10 stores Ceiling(10 / 3.0) = 4.
			int decimales_producto = 100;
			if (e.KeyCode == Keys.Add || e.KeyCode == Keys.F8)
			{
				var linea_pre = ((PresupuestoDS.ERP_PRESUPUESTO_LINEASRow)this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.Current);
				ErpProducto mArticulo = ProductoCN.Devuelve_Articulo_por_Codigo(linea_pre.PresLinea_CodArticulo);
				decimal cantidad = 0;
				try
				{
					cantidad = Convert.ToDecimal(presLinea_CantidadTextBox.Text.Trim());
				}
				catch
				{
					// Non-numeric text: the keystroke is swallowed and nothing changes.
					e.SuppressKeyPress = true;
					return;
				}
				if (mArticulo != null)
				{
					// campoCalculado holds the last converted result. When the box still shows it,
					// pressing + again does not multiply a second time, so 36 does not become 432.
					if (campoCalculado != cantidad)
					{
						if (!Existe_cfg("TransformaAlbaran.cfg"))
						{
							if (e.Control)
							{
								if (mArticulo.ProductoUndsporenvase.GetValueOrDefault() != 0 && !mArticulo.ProductoMultixcaja.GetValueOrDefault())
								{
									try
									{
										Decimal.Parse(presLinea_CantidadTextBox.Text);
										linea_pre.PresLinea_Cantidad = Decimal.Parse(presLinea_CantidadTextBox.Text) * mArticulo.ProductoUndsporenvase.Value;
										presLinea_CantidadTextBox.Text = linea_pre.PresLinea_Cantidad.ToString();
										campoCalculado = linea_pre.PresLinea_Cantidad;
										lblControlConver.Visible = true;
									}
									catch
									{
									}
								}
							}
							else
							{
								if (mArticulo.ProductoUndsporcaja.GetValueOrDefault() != 0 && !mArticulo.ProductoMultixcaja.GetValueOrDefault())
								{
									try
									{
										Decimal.Parse(presLinea_CantidadTextBox.Text);
										linea_pre.PresLinea_Cantidad = Decimal.Parse(presLinea_CantidadTextBox.Text) * mArticulo.ProductoUndsporcaja.Value;
										presLinea_CantidadTextBox.Text = linea_pre.PresLinea_Cantidad.ToString();
										campoCalculado = linea_pre.PresLinea_Cantidad;
										lblControlConver.Visible = true;
									}
									catch
									{
									}
								}
							}
						}
						else
						{
							if (mArticulo.ProductoDimensionAncho.GetValueOrDefault() != 0 && mArticulo.ProductoDimensionAlto.GetValueOrDefault() != 0)
							{
								Decimal.Parse(presLinea_CantidadTextBox.Text.Trim());
								decimal valor;
								valor = ((mArticulo.ProductoDimensionAncho / decimales_producto) * (mArticulo.ProductoDimensionAlto / decimales_producto)).Value;
								linea_pre.PresLinea_Cantidad = Math.Ceiling(Decimal.Parse(presLinea_CantidadTextBox.Text.Trim()) / valor);
								presLinea_CantidadTextBox.Text = linea_pre.PresLinea_Cantidad.ToString();
								campoCalculado = linea_pre.PresLinea_Cantidad;
								lblControlConver.Visible = true;
							}
						}
					}
				}
				// The key is always suppressed, so + is never typed into the box, even when no
				// conversion took place.
				e.SuppressKeyPress = true;
			}
		}

		/// <summary>
		/// For the generic article, the chapter article or type "Z" lines, the typed cost becomes
		/// the average purchase price. It is read from Value first, then from Text, and set to 0 if
		/// both fail. The line is recalculated in every case.
		/// </summary>
		private void edtcosto_Validated(object sender, EventArgs e)
		{
			try
			{
				var linea_pre = ((PresupuestoDS.ERP_PRESUPUESTO_LINEASRow)this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.Current);
				if (EmpresaData.CODIGOVARIOS == linea_pre.PresLinea_CodArticulo || EmpresaData.CODIGOCAPITULO == linea_pre.PresLinea_CodArticulo || linea_pre.presLinea_TipoProducto == "Z")
				{
					precio_compra_medio = Convert.ToDecimal(edtcosto.Value);
				}
			}
			catch
			{
				try
				{
					var linea_pre = ((PresupuestoDS.ERP_PRESUPUESTO_LINEASRow)this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.Current);
					if (EmpresaData.CODIGOVARIOS == linea_pre.PresLinea_CodArticulo || EmpresaData.CODIGOCAPITULO == linea_pre.PresLinea_CodArticulo || linea_pre.presLinea_TipoProducto == "Z")
					{
						precio_compra_medio = Convert.ToDecimal(edtcosto.Text);
					}
				}
				catch
				{
					precio_compra_medio = 0;
				}
			}
			RecalculaLinea();
		}

		private void editmargen_Leave(object sender, EventArgs e)
		{
		}

		private void editmargen_Enter(object sender, EventArgs e)
		{
			// Remembers the margin on entry so the Validated handler can tell whether the user
			// changed it.
			margen_ant = Convert.ToDecimal(editmargen.Value);
		}

		/// <summary>
		/// Derives the price back from a new margin. PresupuestoCN returns a total t; the
		/// retal/alquiler variant also receives the quantity times the rental units. When the call
		/// reports sobre_benefiocio, the unit price becomes t / (quantity × (1 − discount/100)).
		/// For example, t 180, quantity 2 and discount 10 give 180 / 1.8 = 100, and with 21 IVA the
		/// IVA price is 121.
		/// </summary>
		private void editmargen_Validated(object sender, EventArgs e)
		{
			if (margen_ant != Convert.ToDecimal(editmargen.Value))
			{
				// Commits pending edits first so the calculation uses the values now on screen.
				presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.EndEdit();
				PresupuestoDS.ERP_PRESUPUESTO_LINEASRow row = ((PresupuestoDS.ERP_PRESUPUESTO_LINEASRow)presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.Current);
				bool sobre_benefiocio = false;
				decimal t=0;
				if(!alquiler && !retal)
				 t = PresupuestoCN.calcular_total_venta_sobre_beneficio(row, precio_compra_medio, Convert.ToDecimal(editmargen.Value), out sobre_benefiocio);
				else
				 t = PresupuestoCN.calcular_total_venta_sobre_beneficio_retal(row, precio_compra_medio, Convert.ToDecimal(editmargen.Value), out sobre_benefiocio, Convert.ToDecimal(edit_unides_alquiler.Text) * row.PresLinea_Cantidad);
				if (sobre_benefiocio)
				{
					decimal cantidad = row.PresLinea_Cantidad;
					if (retal || alquiler) cantidad = Convert.ToDecimal(edit_unides_alquiler.Text) * cantidad;
					decimal descuento = 1 - (row.PresLinea_PorcDto / 100);
					decimal valor = Math.Round(t / (cantidad * descuento), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
					row.PresLinea_Precio = valor;
					row.PresLinea_PrecioIva = Math.Round(valor * (1 + (row.PresLinea_PorcIVA / 100)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
					// Refreshes the bound controls with the row's new prices before the line
					// totals are recalculated.
					presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.ResetBindings(false);
					RecalculaLinea();
				}
			}
		}

		/// <summary>
		/// Opens the customer's earlier budget lines for this article. The dialog's seleccionado is
		/// -1 when nothing was chosen. Lines in retal mode ignore the selection.
		/// </summary>
		private void btnhistorial_Click(object sender, EventArgs e)
		{
			Validate();
			frmProductosClientePresupuesto f = new frmProductosClientePresupuesto(Convert.ToInt32(sCodCliente), presLinea_CodArticuloTextBox.Text,true);
			f.ShowDialog();
			f.Dispose();
			if (f.seleccionado != -1)
			{
				if (retal) return;
				// With either cfg file present, or with no article typed yet, the whole line is
				// copied. Otherwise only the prices and the description are copied.
				if (Funciones_Estandar.existe_cfg("ArrasteTotalLinea.cfg") || Funciones_Estandar.existe_cfg("ArrastreSinCantidad.cfg") || presLinea_CodArticuloTextBox.Text == "")
				{
					ErpPresupuestoLineas linea = new ErpPresupuestoLineas();
					linea.LoadByPrimaryKey(f.seleccionado);
					presLinea_CodAlmacenTextBox.Text = linea.PresLineaCodAlmacen;
					presLinea_CodArticuloTextBox.Text = linea.PresLineaCodArticulo;
					// The article validators run before the prices are assigned, so the copied
					// prices are written after whatever the validators load.
					presLinea_CodArticuloTextBox_Validating(sender, new CancelEventArgs());
					presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.EndEdit();
					presLinea_CodArticuloTextBox_Validated(sender, new EventArgs());
					presLinea_PrecioTextBox.Text = linea.PresLineaPrecio.ToString();
					edtprecioiva.Text = linea.PresLineaPrecioIva.GetValueOrDefault().ToString();
					// ArrastreSinCantidad.cfg keeps the current quantity. Otherwise the copied
					// quantity goes through the quantity validators as if typed.
					if (!Funciones_Estandar.existe_cfg("ArrastreSinCantidad.cfg"))
					{
						presLinea_CantidadTextBox.Text = linea.PresLineaCantidad.ToString();
						presLinea_CantidadTextBox_Validating(sender, new CancelEventArgs());
						presLinea_CantidadTextBox_Validated(sender, new EventArgs());
					}
					preslinea_prodDescripcionTextBox.Text = linea.PreslineaProdDescripcion;
					presLinea_PorcDtoTextBox.Text = linea.PresLineaPorcDto.ToString();
					presLinea_DctoLinealTextBox.Text = linea.PresLineaDctoLineal.ToString();
					presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.EndEdit();
					try
					{
						// If the copied discount differs from the combined value calculated from
						// the listadto list, the list is rebuilt: the first discount is kept and a
						// second one from obtener_descuento_lineal is added when nonzero. The
						// percentage shown is then recalculated from the list. Errors here, such
						// as an empty list or non-numeric text, leave the copied discount as it
						// is.
						if (Convert.ToDecimal(presLinea_PorcDtoTextBox.Text) != calcula_descuento_final())
						{
							decimal dto = Convert.ToDecimal((string)listadto.Items[0]);
							listadto.Items.Clear();
							listadto.Items.Add(dto.ToString("N2"));
							decimal dto2 = Math.Round(Funciones_Estandar.obtener_descuento_lineal(Convert.ToDecimal(presLinea_PorcDtoTextBox.Text), dto), 2, MidpointRounding.AwayFromZero);
							if (dto2 != 0)
								listadto.Items.Add(dto2.ToString("N2"));
							presLinea_PorcDtoTextBox.Text = calcula_descuento_final().ToString();
							pictureNOcalculado.Visible = false;
						}
					}
					catch
					{
					}
					PresupuestoDS.ERP_PRESUPUESTO_LINEASRow row = ((PresupuestoDS.ERP_PRESUPUESTO_LINEASRow)presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.Current);
					// The copied IVA is used only for a blank or generic article. Other articles
					// keep the IVA already on the row.
					if (presLinea_CodArticuloTextBox.Text == "" || presLinea_CodArticuloTextBox.Text == EmpresaData.CODIGOVARIOS) row.PresLinea_PorcIVA = linea.PresLineaPorcIVA.Value;
					presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.ResetBindings(false);

					RecalculaLinea();
				}
				else
				{
					ErpPresupuestoLineas linea = new ErpPresupuestoLineas();
					linea.LoadByPrimaryKey(f.seleccionado);
					presLinea_PrecioTextBox.Text = linea.PresLineaPrecio.ToString();
					edtprecioiva.Text = linea.PresLineaPrecioIva.GetValueOrDefault().ToString();
					preslinea_prodDescripcionTextBox.Text = linea.PreslineaProdDescripcion;
					this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.EndEdit();
					RecalculaLinea();
				}
			}
			else
			{
				// With nothing chosen and no article yet, focus goes back to the article code.
				if (presLinea_CodArticuloTextBox.Text == "") presLinea_CodArticuloTextBox.Focus();
			}
		}

		/// <summary>
		/// Saves price, quantity and IVA price before the breakdown dialog, which works on the same
		/// row, and restores them if the dialog is cancelled.
		/// </summary>
		private void btndesglose_Click(object sender, EventArgs e)
		{
			if (!Validate()) return;
			var row = ((PresupuestoDS.ERP_PRESUPUESTO_LINEASRow)this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.Current);
			decimal oldPrecio = row.PresLinea_Precio;
			decimal oldCantidad = row.PresLinea_Cantidad;
			decimal oldPrecioiva = row.PresLinea_PrecioIva;
            
            
			// recalcula is passed to the dialog. It is set to true when the quantity text changes
			// or the warehouse changes, and cleared again after an accepted breakdown.
			galriVik.Productos.FrmRepartoDesgloseComponentesPresup f = new galriVik.Productos.FrmRepartoDesgloseComponentesPresup(row, movimientos_desglose, recalcula);

			if (f.ShowDialog() == DialogResult.OK)
			{
				// On OK the dialog's component lines and its average unit cost replace the form's
				// own.
				movimientos_desglose = f.Lineas_desglose;
				precio_compra_medio = f.unitario_coste_medio;
				this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.ResetBindings(false);
				RecalculaLinea();
				this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.ResetBindings(false);
				recalcula = false;
			}
			else
			{
				row.PresLinea_Precio = oldPrecio;
				row.PresLinea_Cantidad = oldCantidad;
				row.PresLinea_PrecioIva = oldPrecioiva;
			}
			f.Dispose();
		}

		private void presLinea_CantidadTextBox_TextChanged(object sender, EventArgs e)
		{
			recalcula = true;
		}

		private void presLinea_CantidadTextBox_Enter(object sender, EventArgs e)
		{
			// Lines that have a breakdown have the breakdown button disabled while the quantity
			// box has focus; it is re-enabled on leave.
			if (desglose) btndesglose.Enabled = false;
		}

		private void presLinea_CantidadTextBox_Leave(object sender, EventArgs e)
		{
			if (desglose) btndesglose.Enabled = true;
		}

		/// <summary>
		/// For a real warehouse and an article of type "M", shows stock for the current year and
		/// warns when the quantity exceeds it. For a virtual warehouse, the article validation is
		/// run again with art_ant cleared. Any exception hides the stock labels.
		/// </summary>
		private void presLinea_CodAlmacenTextBox_Validated(object sender, EventArgs e)
		{
			this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.EndEdit();
			var linea_pre = ((PresupuestoDS.ERP_PRESUPUESTO_LINEASRow)this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.Current);
			try
			{
				if (!AlmacenCN.Es_almacen_Virtual(linea_pre.PresLinea_CodAlmacen))
				{
					ErpProducto mArticulo = new ErpProducto();
					mArticulo.Query.Where(mArticulo.Query.ProductoCodigo.Equal(linea_pre.PresLinea_CodArticulo));

					if (mArticulo.Query.Load() && mArticulo.ProductoCodTipo.ToUpper() == "M")
					{
						AlmacenClass aalm = new AlmacenClass();
						decimal stockactual = aalm.getStock(linea_pre.PresLinea_CodAlmacen, DateTime.Now.Year.ToString(), linea_pre.PresLinea_CodArticulo).dStockReal;
						labelStockactual.Text = "Stock Almacén: " + stockactual.ToString("n4");
						if (linea_pre.PresLinea_Cantidad > 0)
						{
							if (linea_pre.PresLinea_Cantidad > stockactual)
							{
								labelstock.Text = "Stock Insuficiente Para almacén Seleccionado, Stock Actual: " + stockactual.ToString("N4");
								labelstock.Visible = true;
							}
							else
								labelstock.Visible = false;
						}
						else
						{
							labelstock.Visible = false;
						}
					}
					else
					{
						labelstock.Visible = false;
						labelStockactual.Text = "";
					}
					// A row with no Original version has never been accepted, so it is a new line.
					// New lines always reset the breakdown and move every piece to the chosen
					// warehouse; existing lines do this only when the warehouse differs from
					// alm_ant.
					if (!linea_pre.HasVersion(DataRowVersion.Original))
					{
                        
						movimientos_desglose = new ErpMovimientosComponentesCollection();
						recalcula = true;
						foreach (var r in Piezas)
						{
							r.CodigoAlm = linea_pre.PresLinea_CodAlmacen;
						}
					}
					else
					{
						if (alm_ant != linea_pre.PresLinea_CodAlmacen)
						{
							movimientos_desglose = new ErpMovimientosComponentesCollection();
							recalcula = true;
							foreach (var r in Piezas)
							{
								r.CodigoAlm = linea_pre.PresLinea_CodAlmacen;
							}
						}
					}
				}
				else
				{
					labelstock.Visible = false;
					CancelEventArgs ce = new CancelEventArgs();
					presLinea_CodArticuloTextBox_Validating(sender, ce);
					if (!ce.Cancel)
					{
						art_ant = "";
						presLinea_CodArticuloTextBox_Validated(sender, new EventArgs());
					}
				}
			}
			catch
			{
				labelstock.Visible = false;
				labelStockactual.Text = "";
			}
			// For new lines, a selected series piece is kept only if it is stored in the newly
			// chosen warehouse; otherwise serie goes back to -1.
			if (!linea_pre.HasVersion(DataRowVersion.Original))
			{
				if (serie != -1) //si me han seleccionado un trozo de serie de producto
				{
					ErpProductoSerie mserieprod = new ErpProductoSerie();
					mserieprod.LoadByPrimaryKey(serie);
					if (mserieprod.ProdSerieCodAlmacen.Trim() != linea_pre.PresLinea_CodAlmacen)
					{
						serie = -1;
					}
				}
			}
		}

		/// <summary>
		/// Returns the code under which a product is managed in a virtual warehouse, using the
		/// per-user table Total_Stock_&lt;user id&gt;. A generic article with a remembered origin
		/// code is looked up as almacen_origencode. When no row matches, the (possibly rebuilt)
		/// lookup code is returned.
		/// </summary>
		private string comprobaciones_almacen_virtual(string codigo_prod, string almacen)
		{
			if (codigo_prod == EmpresaData.CODIGOVARIOS)
			{
				if (cod_art_empresa_origen != "")
				{
					codigo_prod = almacen + "_" + cod_art_empresa_origen;
				}
			}
			String codigo_gestion = codigo_prod;
			// The origin code is cleared on every call and filled again only when a matching row
			// is found.
			cod_art_empresa_origen = "";

			String nom = "Total_Stock_" + DBHelperBusiness.id_usuario.ToString();
			DataSet ds = null;
			string sql = "select name,create_date,modify_date from sys.tables where name='" + nom + "'";
			// A null result is treated as the table not existing, which forces it to be generated.
			ds = DBHelperBusiness.Ejecuta_Consulta_devuelve_Resultado(UsuarioData.Empresa, sql);
			bool actualiza = false;
			if (ds != null)
			{
				//existe comprobamos tiempo de vida
				DateTime fecha = (DateTime)ds.Tables[0].Rows[0][1];
				TimeSpan dif = (System.DateTime.Now - fecha);//fecha de creación
				TimeSpan espera = new TimeSpan(0, 5, 0);
				// The age is counted from the table's create_date. Created 6 minutes ago means it
				// is rebuilt; 3 minutes ago means it is reused.
				actualiza = (dif > espera);
			}
			else
			{
				actualiza = true; //no existe, creamos la tabla
			}
			if (actualiza)
			{
				string error2 = ""; List<string> msgs2 = new List<string>(); AlmacenCN.generar_tabla_temporal_Para_Stocks_Virtuales(ref error2, ref msgs2);
			}
			// Single quotes are doubled, as SQL string literals require, before the values are
			// concatenated into the query.
			string codigo_sql = (codigo_prod ?? "").Replace("'", "''");
			string almacen_sql = (almacen ?? "").Replace("'", "''");
			sql = "select * from " + nom + " where producto_codigo='" + codigo_sql + "' And proveedor_provincia='" + almacen_sql + "'";
			ds = DBHelperBusiness.Ejecuta_Consulta_devuelve_Resultado(UsuarioData.Empresa, sql);
			if (ds.Tables[0].Rows.Count > 0)
			{
				// Columns are read by position: 46 holds the management code, 24 the origin
				// article code and 61 a flag.
				codigo_gestion = (string)ds.Tables[0].Rows[0][46];
				cod_art_empresa_origen = (string)ds.Tables[0].Rows[0][24];
				var var_i = ds.Tables[0].Rows[0][61];
				bool prop_varios = false;
				if (var_i != null)
				{
					string vl = Convert.ToString(var_i);
					// A blank flag keeps the found code. A flag value of true, or one that cannot
					// be cast to bool, makes prop_varios false, and the generic article code is
					// returned instead.
					if (vl.Trim() == "")
					{
						prop_varios = true;
					}
					else
					{
						try
						{
							prop_varios = !(bool)var_i;
						}
						catch
						{

						}
					}
				}
				if (!prop_varios)
				{
					codigo_gestion = EmpresaData.CODIGOVARIOS;
				}
			}
			return codigo_gestion;
		}

		private void presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator_RefreshItems(object sender, EventArgs e)
		{

		}
	}
}
