/*
 * When the article code of a delivery-note line is confirmed, the main handler resets the per-line
 * working state and loads product data into the bound row. The reset covers serials, lots,
 * breakdown selections, cut measures, rental units and timber consumption. It then enables or
 * locks the entry fields depending on whether the line is a chapter, rental, cut-piece, car or
 * manufacture line. After that, a shared tail reads stock, flags from CargaProducto, VAT exemption
 * and withholding, recalculates the line through RecalculaLinea and moves focus. pantalla_serie_
 * runs the serial-number dialog and syncs NumSerieInsertados with the rows. The key-press handlers
 * turn '.' into ',' so quantities and discounts keep a single comma separator. Margin validation
 * recalculates.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ControlFormulario;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using BusinessObjects;
using System.Collections.Generic;
using galriVik.Genericas;
using static TiendaComun.Enumerados;
using TiendaDatos;
using System.Globalization;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace galriVik.AlbaranCliente
{
	public partial class frmDatosLineaAlbaran : ControlFormulario.FormBase
	{
		/// <summary>
		/// Runs once the article code box has validated. bcoche marks a serial-controlled article
		/// in car mode, so the serial dialog opens at the end. retal_ marks lines that must open
		/// medidas(false) at the end.
		/// </summary>
		private void albCliLinea_CodArticuloTextBox_Validated(object sender, EventArgs e)
		{
			bool bcoche;
			
			bcoche = false;
			Boolean retal_;
			retal_ = false;
			// An empty code leaves the line and the form untouched.
			if (albCliLinea_CodArticuloTextBox.Text != "")
			{
				string codalma, mensajecodigos;
				// The typed warehouse is used only if ExisteCodigo accepts it and it is not "-1".
				// For example, "-1" falls back to UsuarioData.Almacen even if that code exists.
				if (TiendaNegocio.AlmacenCN.ExisteCodigo(albCliLinea_CodAlmacenTextBox.Text, out mensajecodigos) && albCliLinea_CodAlmacenTextBox.Text.Trim() != "-1")
				{
					codalma = albCliLinea_CodAlmacenTextBox.Text;
				}
				else
				{
					codalma = TiendaComun.UsuarioData.Almacen;
				}

				AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow albCliLinea = (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.Current;
				// A row with no Original version has never been accepted into the DataSet, so it
				// is a new line and always gets the full reset. Lines that were already stored
				// take the else branch.
				if (!albCliLinea.HasVersion(DataRowVersion.Original))
				{ // 1
                    editbulto.Text = "0";
                    medidas_corte.Clear();
                    // In retal mode the previous cut measures and the selected offcut are dropped,
                    // and rental units restart at 1.
                    if (retal)
                    {
						medidas_.Clear();
                        id_retal = -1;
                        
                        edit_unides_alquiler.Text="1";
                        retal_= true;
                        editmultiplo.Text = "";
                    }
                    if (madera)
                    {
                        
                        sub_orden = new ErpSubOrdenTrabajo();
                        consumo = new BusinessObjects.ErpConsumoSubOrdenCollection();
                    }
                    // Serial child rows of the previous article are marked Deleted. The in-memory
                    // serial and lot selections are cleared with them, so no old numbers carry
                    // over to the new article.
                    AlbaranClienteDS.ERP_ALB_CLI_LINEA_SERIESRow[] series = albCliLinea.GetERP_ALB_CLI_LINEA_SERIESRows();
					for (int número = 0; número < series.Length; número++)
						series[número].Delete();
					Admin_Series.Clear();
					AdmLotes.Clear();
					movimientos_desglose= new ErpMovimientosComponentesCollection();
					series_seleccionados_desglose.Clear();
					lotes_seleccionados_desglose.Clear();
					albCliLinea.NumSerieInsertados = false;
					decimal canti;
					// decimal.Parse uses the current culture and throws on non-numeric text here.
					// The stored-line branch catches that case instead and falls back to the row's
					// quantity.
					canti = decimal.Parse(albCliLinea_CantidadTextBox.Text);
					recalcula = true;

					ErpProducto p;
					p = TiendaNegocio.ProductoCN.Devuelve_Articulo_por_Codigo(albCliLinea.AlbCliLinea_CodArticulo);
					// The conversion hint appears only when the product has a non-zero
					// units-per-box value and the multi-per-box flag set. For example, 12 units
					// per box shows "Conversión 1-->12".
					if (p.ProductoUndsporcaja.GetValueOrDefault() != 0 && p.ProductoMultixcaja.GetValueOrDefault() == true)
					{
						this.lblControlConver.Text = "Conversión 1-->" + p.ProductoUndsporcaja.GetValueOrDefault().ToString();
						this.lblControlConver.Visible = true;
					}
					// A chapter code turns the line into a heading: every amount and percentage
					// becomes zero and every price, cost, margin, discount and VAT input is
					// disabled.
					if (albCliLinea.AlbCliLinea_CodArticulo == TiendaComun.EmpresaData.CODIGOCAPITULO)
					{
						albCliLinea.AlbCliLinea_PorcIVA = 0;
						albCliLinea.AlbCliLinea_Cantidad = 0;
						albCliLinea.AlbCliLinea_Precio = 0;
						albCliLinea.AlbCliLinea_PorcDto = 0;
						albCliLinea.AlbCliLinea_PorcIVA = 0;
						albCliLinea.AlbCliLinea_DctoLineal = 0;
						albCliLinea_CantidadTextBox.Enabled = false;
						albCliLinea_PrecioTextBox.Enabled = false;
						EdtPrecioIva.Enabled = false;
						edtcosto.Enabled = false;
						editmargen.Enabled = false;
						albCliLinea_PorcDtoTextBox.Enabled = false;
						albCliLinea_DctoLinealTextBox.Enabled = false;
						albCliLinea_CantidadTextBox.Visible = true;
						panelalquiler.Visible = false;
						tIVA.Enabled = false;
						GrupoAnidados.Enabled = false;
					}
					else
					{
						// Rental and retal lines always bill quantity 1. With tipo_alq equal to 1,
						// rental units are fixed at 0 and locked; any other type starts them at 1.
						if (this.Alquiler || retal)
						{
							albCliLinea.AlbCliLinea_Cantidad = 1;
							if (tipo_alq != 1)
							{
								edit_unides_alquiler.Text = "1";
							}
							else
							{
								edit_unides_alquiler.Text = "0";
								edit_unides_alquiler.Enabled = false;
							}

							panelalquiler.Visible = true;
						}
						else
						{
							albCliLinea.AlbCliLinea_Cantidad = canti;
							albCliLinea_CantidadTextBox.Enabled = true;
							albCliLinea_PrecioTextBox.Enabled = true;
							EdtPrecioIva.Enabled = true;
							edtcosto.Enabled = true;
							editmargen.Enabled = true;
							albCliLinea_PorcDtoTextBox.Enabled = true;
							albCliLinea_DctoLinealTextBox.Enabled = true;
							albCliLinea_CantidadTextBox.Visible = true;
							panelalquiler.Visible = false;
						}
					}
					// This runs before the row's cost, tariff and product type are read below, so
					// those reads see the row as it stands after this call.
					TiendaNegocio.ProductoCN.InsertaDatosEnAlbaranCliente(albCliLinea.AlbCliLinea_CodArticulo, albCliLinea, starifa, sCodCliente, codalma, modoTarifa);
					// si el articulo es variable se coge el precio de la línea  si no se coge el medio por articulo y almacen
					if ((TiendaComun.EmpresaData.CODIGOVARIOS == albCliLinea.AlbCliLinea_CodArticulo) || (TiendaComun.EmpresaData.CODIGOCAPITULO == albCliLinea.AlbCliLinea_CodArticulo) ||  albCliLinea.AlbCliLinea_tipoProducto == "Z")
					{
						this.precio_compra_medio = albCliLinea.AlbCliLinea_precioCosto;
					}
					else
						this.precio_compra_medio = TiendaNegocio.ProductoCN.Devuelve_Tipo_Precio(albCliLinea.AlbCliLinea_CodArticulo, albCliLinea.AlbCliLinea_CodAlmacen, TiposPrecioMvto.PVP_Medio, "");
					// starifa follows the row's tariff. posicionPrecio is 5 when a tariff code is
					// present and 0 when it is null or blank.
					starifa = albCliLinea.AlbCliLinea_CodTarifa;
					bCambioTarifa.Text = "(F1) Cambio Tarifa " + starifa;
					this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.ResetBindings(false);
					if (starifa != null && starifa.Trim() != "")
						posicionPrecio = 5;
					else
						posicionPrecio = 0;

					bCambioPrecio.Text = "(F2) Cambio Precio";
					// The discount list is rebuilt with the global discount in N2 format first.
					// The line discount is added only if non-zero, with '.' replaced by ','. For
					// example, global 5 and line "10.5" give two items, the first being "5.00" in
					// the current culture's format and the second "10,5".
					this.listadto.Items.Clear();

					this.listadto.Items.Add(desc_global.ToString("N2"));
					if (albCliLinea_PorcDtoTextBox.Text.Trim() != "" && decimal.Parse(albCliLinea_PorcDtoTextBox.Text.Trim()) != 0)
						this.listadto.Items.Add(albCliLinea_PorcDtoTextBox.Text.Trim().Replace(".", ","));

					// With a global discount, the discount box shows calcula_descuento_final
					// instead of the plain line discount.
					if (desc_global != 0)
					{
						albCliLinea_PorcDtoTextBox.Text = calcula_descuento_final().ToString();
					}
					// In car mode a serial-controlled article is sold one unit at a time. Quantity
					// is forced to 1 and locked, and bcoche opens the serial dialog once the line
					// is set up.
					if (soy_coche)
					{
						ErpProducto erp = new ErpProducto();
						erp.Query.Where(erp.Query.ProductoCodigo == albCliLinea.AlbCliLinea_CodArticulo);
						if (erp.Query.Load())
						{
							if (erp.ProductoControlaSerie.GetValueOrDefault())
							{
								albCliLinea.AlbCliLinea_Cantidad = 1;
								albCliLinea_CantidadTextBox.Enabled = false;
								bcoche = true;
							}
						}
					}
					// For manufacture or dyeing, articles that are manufactured or have a unit of
					// measure start at quantity 0 with the box locked. retal_ then makes
					// medidas(false) run at the end. Other articles hide the pieces button and
					// unlock quantity.
					if (manufactura || tintoreria)
					{
						if (TiendaNegocio.ProductoCN.Producto_Manufactura(albCliLinea.AlbCliLinea_CodArticulo) || TiendaNegocio.ProductoCN.Tiene_Unidad_Medida(albCliLinea.AlbCliLinea_CodArticulo))
						{
							albCliLinea.AlbCliLinea_Cantidad = 0;
							albCliLinea_CantidadTextBox.Text = "0";
							albCliLinea_CantidadTextBox.Enabled = false;
							retal_ = true;
					}
						else
						{
							btnpiezas.Visible = false;
							albCliLinea_CantidadTextBox.Enabled = true;
						}
					}
					editmultiplo.Text = "";
					// Only product type "M" shows real stock, taken from the row's warehouse for
					// the current year with four decimals. A missing warehouse or another type
					// clears the label.
					if (!albCliLinea.IsAlbCliLinea_tipoProductoNull() && albCliLinea.AlbCliLinea_tipoProducto.Trim() != "" && albCliLinea.AlbCliLinea_tipoProducto.ToUpper().Trim() == "M")
					{
						TiendaNegocioAlmacen.AlmacenClass a = new TiendaNegocioAlmacen.AlmacenClass();
						if (!albCliLinea.IsAlbCliLinea_CodAlmacenNull() && albCliLinea.AlbCliLinea_CodAlmacen.Trim() != "")
						{
							decimal stock = a.getStock(albCliLinea.AlbCliLinea_CodAlmacen, DateTime.Now.Year.ToString(), albCliLinea.AlbCliLinea_CodArticulo).dStockReal;
							labelStockactual.Text = "Stock Almacén: " + stock.ToString("n4");
						}
						else
							labelStockactual.Text = "";
					}
					else
						labelStockactual.Text = "";
				}
				else
				{
					// A stored line is set up again only when its code differs from art_ant. The
					// same code returns at once, which also skips the stock, flag and focus steps
					// below.
					if (this.art_ant != albCliLinea.AlbCliLinea_CodArticulo)
					{ // 2
						editmultiplo.Text = "";
						medidas_corte.Clear();
                        editbulto.Text = "0";
                        if (retal)
                        {
                            medidas_.Clear();
                            id_retal = -1;
                           
                            edit_unides_alquiler.Text="1";
                            retal_=true;
                            editmultiplo.Text = "";
                        }
                        if (madera)
                        { 
                            
                            consumo = new BusinessObjects.ErpConsumoSubOrdenCollection();
                        }
                        recalcula = true;
						movimientos_desglose = new ErpMovimientosComponentesCollection();
						series_seleccionados_desglose.Clear();
						lotes_seleccionados_desglose.Clear();

						decimal canti;
						canti = 0;
						// A quantity text that cannot be parsed falls back to the quantity already
						// in the row.
						try
						{
							canti = decimal.Parse(albCliLinea_CantidadTextBox.Text);
						}
						catch
						{
							canti = albCliLinea.AlbCliLinea_Cantidad;
						}

						if (albCliLinea.AlbCliLinea_CodArticulo == TiendaComun.EmpresaData.CODIGOCAPITULO)
						{
							albCliLinea.AlbCliLinea_PorcIVA = 0;
							albCliLinea.AlbCliLinea_Cantidad = 0;
							albCliLinea.AlbCliLinea_Precio = 0;
							albCliLinea.AlbCliLinea_PorcDto = 0;
							albCliLinea.AlbCliLinea_PorcIVA = 0;
							albCliLinea.AlbCliLinea_DctoLineal = 0;
							albCliLinea_CantidadTextBox.Enabled = false;
							albCliLinea_PrecioTextBox.Enabled = false;
							EdtPrecioIva.Enabled = false;
							edtcosto.Enabled = false;
							editmargen.Enabled = false;
							albCliLinea_PorcDtoTextBox.Enabled = false;
							albCliLinea_DctoLinealTextBox.Enabled = false;
							albCliLinea_CantidadTextBox.Visible = true;
							panelalquiler.Visible = false;
							tIVA.Enabled = false;
							GrupoAnidados.Enabled = false;
						}
						else
						{
							if (this.Alquiler || retal)
							{
								albCliLinea.AlbCliLinea_Cantidad = 1;
                                if (tipo_alq != 1)
                                {
                                    edit_unides_alquiler.Text = "1";
                                }
                                else
                                {
                                    edit_unides_alquiler.Text = "0";
                                    edit_unides_alquiler.Enabled = false;
                                }
                               
								panelalquiler.Visible = true;
							}
							else
							{
								albCliLinea.AlbCliLinea_Cantidad = canti;
								albCliLinea_CantidadTextBox.Enabled = true;
								albCliLinea_PrecioTextBox.Enabled = true;
								EdtPrecioIva.Enabled = true;
								edtcosto.Enabled = true;
								editmargen.Enabled = true;
								albCliLinea_PorcDtoTextBox.Enabled = true;
								albCliLinea_DctoLinealTextBox.Enabled = true;
								albCliLinea_CantidadTextBox.Visible = true;
								panelalquiler.Visible = false;
							}
						}
						TiendaNegocio.ProductoCN.InsertaDatosEnAlbaranCliente(albCliLinea.AlbCliLinea_CodArticulo, albCliLinea, starifa, sCodCliente, codalma, modoTarifa);
						// si el articulo es variable se coge el precio de la línea  si no se coge el medio por articulo y almacen
						if ((TiendaComun.EmpresaData.CODIGOVARIOS == albCliLinea.AlbCliLinea_CodArticulo) || (TiendaComun.EmpresaData.CODIGOCAPITULO == albCliLinea.AlbCliLinea_CodArticulo) || albCliLinea.AlbCliLinea_tipoProducto == "Z")
						{
							this.precio_compra_medio = albCliLinea.AlbCliLinea_precioCosto;
						}
						else
							this.precio_compra_medio = TiendaNegocio.ProductoCN.Devuelve_Tipo_Precio(albCliLinea.AlbCliLinea_CodArticulo, albCliLinea.AlbCliLinea_CodAlmacen, TiposPrecioMvto.PVP_Medio, "");
						starifa = albCliLinea.AlbCliLinea_CodTarifa;
						bCambioTarifa.Text = "(F1) Cambio Tarifa " + starifa;
						this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.ResetBindings(false);
						if (starifa != null && starifa.Trim() != "")
							posicionPrecio = 5;
						else
							posicionPrecio = 0;
						bCambioPrecio.Text = "(F2) Cambio Precio";
						this.listadto.Items.Clear();

						this.listadto.Items.Add(desc_global.ToString("N2"));
						if (albCliLinea_PorcDtoTextBox.Text.Trim() != "" && decimal.Parse(albCliLinea_PorcDtoTextBox.Text.Trim()) != 0)
							this.listadto.Items.Add(albCliLinea_PorcDtoTextBox.Text.Trim().Replace(".", ","));

						if (desc_global != 0)
						{
							albCliLinea_PorcDtoTextBox.Text = calcula_descuento_final().ToString();
						}
						if (soy_coche)
						{
							ErpProducto erp = new ErpProducto();
							erp.Query.Where(erp.Query.ProductoCodigo == albCliLinea.AlbCliLinea_CodArticulo);
							if (erp.Query.Load())
							{
								if (erp.ProductoControlaSerie.GetValueOrDefault())
								{
									albCliLinea.AlbCliLinea_Cantidad = 1;
									albCliLinea_CantidadTextBox.Enabled = false;
									bcoche = true;
								}
							}
						}
						if (manufactura || tintoreria)
						{
							if (TiendaNegocio.ProductoCN.Producto_Manufactura(albCliLinea.AlbCliLinea_CodArticulo) || TiendaNegocio.ProductoCN.Tiene_Unidad_Medida(albCliLinea.AlbCliLinea_CodArticulo))
							{
								albCliLinea.AlbCliLinea_Cantidad = 0;
								albCliLinea_CantidadTextBox.Text = "0";
								albCliLinea_CantidadTextBox.Enabled = false;
								retal_ = true;
							}
							else
							{
								btnpiezas.Visible = false;
								albCliLinea_CantidadTextBox.Enabled = true;
							}
						}
						editmultiplo.Text = "";
						if (!albCliLinea.IsAlbCliLinea_tipoProductoNull() && albCliLinea.AlbCliLinea_tipoProducto.Trim() != "" && albCliLinea.AlbCliLinea_tipoProducto.ToUpper().Trim() == "M")
						{
							TiendaNegocioAlmacen.AlmacenClass a = new TiendaNegocioAlmacen.AlmacenClass();
							if (!albCliLinea.IsAlbCliLinea_CodAlmacenNull() && albCliLinea.AlbCliLinea_CodAlmacen.Trim() != "")
							{
								decimal stock = a.getStock(albCliLinea.AlbCliLinea_CodAlmacen, DateTime.Now.Year.ToString(), albCliLinea.AlbCliLinea_CodArticulo).dStockReal;
								labelStockactual.Text = "Stock Almacén: " + stock.ToString("n4");
							}
							else
								labelStockactual.Text = "";
						}
						else
							labelStockactual.Text = "";
					} // 2
					else
						return;
				} // 1
				// Stock disponible para venta

				ErpProductoCollection oArticulos = new ErpProductoCollection();
				// The stock lookup uses the typed code. The first match supplies the purchase
				// price and the stock available for sale, and that stock is also stored as a
				// decimal in the label's Tag.
				oArticulos.Query.Where(oArticulos.Query.ProductoCodigo == albCliLinea_CodArticuloTextBox.Text.Trim());
				if (oArticulos.Query.Load())
				{
					pcompra = oArticulos[0].ProductoPrecioCompraSinIva.GetValueOrDefault();
					lblStockDisponible.Text = "Disponible para venta: " + oArticulos[0].ProductoStockDisponibleParaVenta.GetValueOrDefault().ToString();
					lblStockDisponible.Tag = oArticulos[0].ProductoStockDisponibleParaVenta.GetValueOrDefault();
					if (oArticulos[0].ProductoStockDisponibleParaVenta.GetValueOrDefault() > 0)
						this.lblStockDisponible.Visible = false;
					else
						this.lblStockDisponible.Visible = false;
				}

				// Null flags are set to false first so the combined test below can read them. A
				// product with no lot, expiry or size-colour handling gets a single-space lot and
				// a null expiry date.
				if (albCliLinea.IsAlbCliLinea_ProdtallaColorNull())
					albCliLinea.AlbCliLinea_ProdtallaColor = false;
				if (albCliLinea.IsAlbCliLinea_ProdcaducaNull())
					albCliLinea.AlbCliLinea_Prodcaduca = false;
				if (albCliLinea.IsAlbCliLinea_ProdloteNull())
					albCliLinea.AlbCliLinea_Prodlote = false;
				if (!albCliLinea.AlbCliLinea_Prodlote && !albCliLinea.AlbCliLinea_Prodcaduca && !albCliLinea.AlbCliLinea_ProdtallaColor)
				{
					albCliLinea.AlbCliLinea_LoteProducto = " ";
					albCliLinea.SetAlbCliLinea_FechaCaducidadNull();
				}
				bool lotes;
				bool serie;
				bool desglose;
				lotes = false;
				serie = false;
				desglose = false;
				// CargaProducto returns the lot, serial and breakdown flags. These decide which of
				// the three buttons are visible below, and a breakdown product also locks the cost
				// field.
				this.CargaProducto(out lotes, out serie, out desglose);
				// An exempt customer or a VAT-free series zeroes the line's VAT before
				// recalculating.
				if (Cliente_exento_iva || serie_sin_iva)
				{
					albCliLinea.AlbCliLinea_PorcIVA = 0;
					this.RecalculaLinea();
				}
				// For the miscellaneous article the total with VAT can be typed directly, and its
				// Validating handler is attached here.
				if (albCliLinea.AlbCliLinea_CodArticulo == TiendaComun.EmpresaData.CODIGOVARIOS)
				{
					tTotalIva.Enabled = true;
					tTotalIva.ReadOnly = false;
					tTotalIva.Validating += new System.ComponentModel.CancelEventHandler(this.albCliLinea_TotalIvaTextBox_Validating);
				}

                bnumlote.Visible = lotes;

                bNumSerie.Visible = serie;
				btndesglose.Visible = desglose;
				edtcosto.Enabled = !desglose;
				this.desglose = desglose;
				// Withholding applies only when both the company and the customer are subject to
				// it. It uses the product's own withholding record, or else the one whose Tipo is
				// 0, and shows the percentage in N2.
				if (TiendaComun.EmpresaData.Sujeto_Retencion)
				{
					if (Es_Cliente_Rentencion)
					{
						ErpProducto erp = new ErpProducto();
						erp.Query.Where(erp.Query.ProductoCodigo == albCliLinea.AlbCliLinea_CodArticulo);
						if (erp.Query.Load())
						{
							ErpRetencion o = new ErpRetencion();
							if (erp.ProductoRetencionFk.HasValue)
								o.LoadByPrimaryKey(erp.ProductoRetencionFk.Value);
							else
							{
								o.Query.Where(o.Query.Tipo == Convert.ToDecimal(0));
								o.Query.Load();
							}
							edtporcret.Text = o.Tipo.GetValueOrDefault().ToString("N2");
							RecalculaLinea();
						}
					}
				}
				// This final recalculation runs on every path that reaches this point, after all
				// flags and prices are set.
				RecalculaLinea();

				// When the company uses line jumps, focus goes to quantity if it is editable.
				// Otherwise it goes to rental units when that field is enabled and visible.
				// Failing both, it goes to the price with VAT or the net price, following
				// Iva_Inc_Precios.
				if (galriVik.Genericas.Funciones_Estandar.es_salto_linea_doc(TiendaComun.EmpresaData.Empresa) && albCliLinea.AlbCliLinea_CodArticulo != TiendaComun.EmpresaData.CODIGOVARIOS && albCliLinea.AlbCliLinea_CodArticulo != TiendaComun.EmpresaData.CODIGOCAPITULO)
				{

					if (albCliLinea_CantidadTextBox.Enabled || (edit_unides_alquiler.Enabled && panelalquiler.Visible))
					{
						if (albCliLinea_CantidadTextBox.Enabled)
						{
							albCliLinea_CantidadTextBox.Focus();
							albCliLinea_CantidadTextBox.SelectAll();
						}
						else
						{
							edit_unides_alquiler.Focus();
							edit_unides_alquiler.SelectAll();
						}
					}
					else
					{
						if (TiendaComun.KeyData.Iva_Inc_Precios)
						{
							EdtPrecioIva.Focus();
							EdtPrecioIva.SelectAll();
						}
						else
						{
							albCliLinea_PrecioTextBox.Focus();
							albCliLinea_PrecioTextBox.SelectAll();
						}
					}
				}
				if (bcoche)
                {
					pantalla_serie_();
                }
				// medidas(false) opens for cut-piece, manufacture and unit-of-measure lines
				// flagged earlier.
				if (retal_) 
					medidas(false);
                // In timber mode the pieces button shows only for articles that articulo_madera
                // accepts.
                if (madera)
                {
                    btnpiezas.Visible = false;
                    if (TiendaNegocio.OrdenCN.articulo_madera(albCliLinea.AlbCliLinea_CodArticulo))
                    {
                        btnpiezas.Visible = true;
                    }
                }
            }
		}

		/// <summary>
		/// The dialog works with the absolute quantity. For example, "-3" gives 3, which is then
		/// compared with the serial row count on cancel.
		/// </summary>
		private void pantalla_serie_()
		{
			decimal cantidad;
			cantidad = 0;
			if (decimal.Parse(albCliLinea_CantidadTextBox.Text.Trim()) <= 0)
			{
				cantidad = decimal.Parse(albCliLinea_CantidadTextBox.Text.Trim()) * -1;
			}
			else
			{
				cantidad = decimal.Parse(albCliLinea_CantidadTextBox.Text.Trim());
			}
			AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow albCliLinea = (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.Current;
			frmEspecSerie fes = new frmEspecSerie((AlbaranClienteDS)albCliLinea.Table.DataSet, albCliLinea.AlbCliLinea_Id);
			AlbaranClienteDS.ERP_ALB_CLI_LINEA_SERIESRow[] series = albCliLinea.GetERP_ALB_CLI_LINEA_SERIESRows();
			// The dialog is preloaded with the Admin_Series selection when there is one. Otherwise
			// it gets the existing serial rows, flagged false for a positive row quantity and true
			// for zero or negative quantities.
			if (series.Length != 0)
			{
				if (Admin_Series.Count > 0)
				{
					fes.Id_Series = Admin_Series;
				}
				else
				{
					if (albCliLinea.AlbCliLinea_Cantidad > 0)
					{
						for (int i = 0; i < series.Length; i++)
						{
							fes.Id_Series.Add(series[i].lineaSerie_numSerie, false);
						}
					}
					else
					{
						for (int i = 0; i < series.Length; i++)
						{
							fes.Id_Series.Add(series[i].lineaSerie_numSerie, true);
						}
					}
				}
			}
			// On OK the selection is kept in Admin_Series. VAT, price and price with VAT are then
			// copied from the product serie record chosen as serie_presupuesto, and the line is
			// recalculated and rebound.
			if (fes.ShowDialog() == DialogResult.OK)
			{
				albCliLinea.NumSerieInsertados = true;
				Admin_Series = fes.Id_Series;
				int serie = fes.serie_presupuesto;
                ErpProductoSerie eps = new ErpProductoSerie();
				eps.LoadByPrimaryKey(serie);
				albCliLinea.AlbCliLinea_PorcIVA = eps.ProdSerieIva.GetValueOrDefault();
				albCliLinea.AlbCliLinea_Precio = eps.ProdSeriePrecio.GetValueOrDefault();
				albCliLinea.AlbCliLinea_PrecioIva = eps.ProdSeriePrecioIva.GetValueOrDefault();
                albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.ResetBindings(false);
                
                this.RecalculaLinea();
				albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.ResetBindings(false);

			}
			else
			{
				// On cancel, serials count as entered only when the number of serial rows matches
				// the absolute quantity. For example, quantity -2 with two rows gives true.
				if (albCliLinea.GetERP_ALB_CLI_LINEA_SERIESRows().Length != cantidad)
				{
					albCliLinea.NumSerieInsertados = false;
				}
				else
				{
					albCliLinea.NumSerieInsertados = true;
				}
			}
			// The dialog is disposed whatever the result, because Admin_Series has already taken
			// its Id_Series.
			fes.Dispose();
		}

        /// <summary>
        /// A second comma is swallowed. A '.' is always swallowed too: if the text already has a
        /// comma it is simply dropped, otherwise it is replayed as ',' through SendKeys unless
        /// trinfinity is set. For example, "12" then '.' becomes "12,".
        /// </summary>
        private void albCliLinea_CantidadTextBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			if(e.KeyChar == ',')
			{
                if (albCliLinea_CantidadTextBox.Text.Contains(","))
                {
                    e.Handled = true;
                }
               
            }
                if (e.KeyChar == System.Convert.ToChar("."))
			{
                if (albCliLinea_CantidadTextBox.Text.Contains(","))
                {
                    e.Handled = true;
                }
                else
                {
                    e.Handled = true;
                    if(!trinfinity)
					    System.Windows.Forms.SendKeys.Send(",");
				}

			}

		}

        /// <summary>
        /// This follows the same separator rules as the quantity box, applied to the discount
        /// percentage.
        /// </summary>
        private void albCliLinea_PorcDtoTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ',')
            {
                if (albCliLinea_PorcDtoTextBox.Text.Contains(","))
                {
                    e.Handled = true;
                }

            }
            if (e.KeyChar == System.Convert.ToChar("."))
            {
                if (albCliLinea_PorcDtoTextBox.Text.Contains(","))
                {
                    e.Handled = true;
                }
                else
                {
                    e.Handled = true;
                    if (!trinfinity)
                        System.Windows.Forms.SendKeys.Send(",");
                }

            }

        }

        /// <summary>
        /// No check is made while validating; the line is recalculated in tMargen_Validated
        /// instead.
        /// </summary>
        private void tMargen_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{

		}
		/// <summary>
		/// Loads the product by the typed code and reads the first returned row for purchase price
		/// and the lot and serial flags, which default to false when null. Breakdown comes from
		/// ProductoConDesglose on the record loaded by primary key, and is false when that record
		/// is not found.
		/// </summary>
		private void CargaProducto(out bool lotes, out bool serie, out bool desglose)
		{
			ProductosDS ds = new ProductosDS();
			TiendaNegocio.ProductoCN.CargarProductoCodigo(ds, albCliLinea_CodArticuloTextBox.Text);
			if (ds.ERP_PRODUCTO.Count >= 0)
			{
				pcompra = ds.ERP_PRODUCTO[0].producto_PrecioCompraSinIva;
			}
			decimal precioventa;
			decimal porciva;
			precioventa = 0;
			porciva = 0;
			try
			{
				precioventa = decimal.Parse(albCliLinea_PrecioTextBox.Text, System.Globalization.NumberStyles.Currency);
			}
			catch
			{
				precioventa = ds.ERP_PRODUCTO[0].producto_precioVenta1SinIva;
			}
			porciva = ds.ERP_PRODUCTO[0].producto_porcIvaVenta;
			if (!ds.ERP_PRODUCTO[0].Isproducto_loteNull())
				lotes = ds.ERP_PRODUCTO[0].producto_lote;
			else
				lotes = false;
			if (!ds.ERP_PRODUCTO[0].Isproducto_controlaSerieNull())
				serie = ds.ERP_PRODUCTO[0].producto_controlaSerie;
			else
				serie = false;
			ErpProducto p = new ErpProducto();
			if (p.LoadByPrimaryKey(ds.ERP_PRODUCTO[0].producto_id))
			{
				if (p.ProductoConDesglose.GetValueOrDefault())
					desglose = true;
				else
					desglose = false;
			}
			else
				desglose = false;
		}

		/// <summary>
		/// Recalculates the line once the margin box has been accepted.
		/// </summary>
		private void tMargen_Validated(object sender, System.EventArgs e)
		{
			RecalculaLinea();
		}
    }
}
