/*
 * Two helpers on the fixed-asset charges form post follow-up records after a charge is entered.
 * Procesa_Accesorios takes a saved material charge and looks up the accessories linked to its
 * article. For each applicable accessory it issues a stock exit and saves a child material charge
 * linked to the parent through IdPadreTasa, then refreshes the materials grid.
 * refrescar_precio_mano_obra_hijo adds the quantity and value typed in the labour controls to one
 * of twelve unit totals on the matching employee record, then saves that record. Both rely on form
 * state: the bound collections, the input controls and the text of tinmovilizado.
 */
using System;

namespace galriVik.Inmovilizado
{
	public partial class FrmCargosInmovilizado : ControlFormulario.FormBase
	{
		/// <summary>
		/// Returns the Id of the last child charge saved, or -1 when the article has no accessories
		/// or none of them applies. The cargo passed in must already be saved, because its Id is
		/// stored as the parent of each child.
		/// </summary>
		int Procesa_Accesorios(BusinessObjects.ErpInmoCargosMateriales cargo)
		{
			int _IdMov = 0;
			// A result of -1 from this lookup means the article carries no accessories. In that
			// case the method does nothing else, not even the grid refresh below.
			int _IdArticulo = TiendaNegocio.ProductoCN.Articulo_Con_Accesorios(cargo.CodigoArt);
			int _IdMaterialNit = -1;

			if (_IdArticulo != -1)
			{
				// One product object serves every accessory in the loop, so its query is reset
				// before each load.
				BusinessObjects.ErpProducto _Producto = new BusinessObjects.ErpProducto();
				BusinessObjects.ErpProductoAccesoriosCollection _Accesorios = new BusinessObjects.ErpProductoAccesoriosCollection();
				_Accesorios.Query.Where(_Accesorios.Query.ProdAccesorioIdArticulo == _IdArticulo);
				if (_Accesorios.Query.Load())
				{
					foreach (BusinessObjects.ErpProductoAccesorios accesorio in _Accesorios)
					{
						// Only accessories whose application flag is true produce a charge; a null
						// flag counts as false.
						if (accesorio.ProdAccesorioAplicacion.GetValueOrDefault())
						{

							_Producto.QueryReset();
							// Reading Value throws if the accessory id is null.
							_Producto.LoadByPrimaryKey(accesorio.ProdAccesorioIdAccesorio.Value);

							BusinessObjects.ErpInmoCargosMateriales _Cargo = new BusinessObjects.ErpInmoCargosMateriales();
							_Cargo.CodigoArt = accesorio.ProdAccesorioCodAccesorio;
							_Cargo.Descripcion = _Producto.ProductoDescripcion;
							_Cargo.Almacen = cargo.Almacen;
							// Accessory quantity scales with the parent charge: a parent of 3
							// units with 2 per unit gives 6. A null on either side counts as 0.
							_Cargo.Cantidad = cargo.Cantidad.GetValueOrDefault() * accesorio.ProdAccesorioCantidad.GetValueOrDefault();

							#region precios
							switch (accesorio.ProdAccesorioTarifa)
							{
								case 1:
									_Cargo.Precio = _Producto.ProductoPrecioVenta1SinIva.GetValueOrDefault();
									break;
								case 2:
									_Cargo.Precio = _Producto.ProductoPrecioVenta2SinIva.GetValueOrDefault();
									break;
								case 3:
									_Cargo.Precio = _Producto.ProductoPrecioVenta3SinIva.GetValueOrDefault();
									break;
								case 4:
									_Cargo.Precio = _Producto.ProductoPrecioVenta4SinIva.GetValueOrDefault();
									break;
								case 5:
									_Cargo.Precio = _Producto.ProductoPrecioVenta5SinIva.GetValueOrDefault();
									break;
								case 6:
									_Cargo.Precio = _Producto.ProductoPrecioVenta6SinIva.GetValueOrDefault();
									break;
							}
							_Cargo.PrecioCosto = _Producto.ProductoPrecioCompraSinIva.GetValueOrDefault();
							_Cargo.Precio = _Producto.ProductoPrecioCompraSinIva.GetValueOrDefault();
							#endregion

							_Cargo.Facturar = cargo.Facturar;

							String _AlmacenForm = cargo.Almacen.ToString();
							String _AlmacenTo = "";
							// Both price strings come from _Cargo.Precio as it stands after the
							// assignments above.
							String _PrecioUnitario = _Cargo.Precio.GetValueOrDefault().ToString();
							String _PrecioUnitarioApagar = _Cargo.Precio.GetValueOrDefault().ToString();
							String _Partida = "";
							String _PartidaMaestro = "";
							String _Comentario = "Tasa Por Accesorio";
							String[] m_Comentario = new String[1];
							String _TipoPrecio = Convert.ToString(Convert.ToString(TiendaNegocio.ProductoCN.Devuelve_Tipo_Precio(_Cargo.CodigoArt, _Cargo.Almacen.ToString(), TiendaComun.Enumerados.TiposPrecioMvto.PrecioCompra, "")));
							TiendaComun.Enumerados.TiposPrecioMvto _TipoPrecioCompra = TiendaComun.Enumerados.TiposPrecioMvto.PrecioTienda;

							String _Comentarios = "Inmovilizado: " + tinmovilizado.Text.Trim();
							// Issues the stock exit from the parent's warehouse on the parent's
							// date. The movement id comes back through _IdMov and is copied onto
							// the charge and then onto its saved child.
							TiendaNegocio.AlmacenCN.GenerarSalidaAlmacen(_Cargo.CodigoArt, _AlmacenForm, _AlmacenTo, _PrecioUnitario, _PrecioUnitarioApagar, _Partida, _PartidaMaestro, _Comentario, _Cargo.Cantidad.GetValueOrDefault(), m_Comentario, _TipoPrecioCompra, DateTime.MinValue, cargo.Fecha.GetValueOrDefault(), out _IdMov, TiendaNegocioAlmacen.AlmacenClass.enuOrigenMovimiento.Obras, _Comentarios, "ERP_INMO_CARGOS_MATERIALES", "", "", _Cargo.Precio.GetValueOrDefault());
							_Cargo.IdMov = _IdMov;

							// The child is added to the form's bound collection and saved at once.
							// Its date and comment come from the material entry controls, while
							// the stock movement above used the parent's date.
							BusinessObjects.ErpInmoCargosMateriales _CargoHijo = erpObrCargosMaterialesCollection1.AddNew();
							_CargoHijo.IdMov = _Cargo.IdMov;
							_CargoHijo.CodigoArt = _Cargo.CodigoArt;
							_CargoHijo.Descripcion = _Cargo.Descripcion;
							_CargoHijo.Almacen = _Cargo.Almacen;
							_CargoHijo.Fecha = edtfechaMaterial.DateTime;
							_CargoHijo.Comentario = edtComentarioMaterial.Text;
							_CargoHijo.Precio = _Cargo.Precio.GetValueOrDefault();
							_CargoHijo.Cantidad = _Cargo.Cantidad.GetValueOrDefault();
							_CargoHijo.Facturar = _Cargo.Facturar;
							_CargoHijo.PrecioCosto = _Cargo.PrecioCosto;
							_CargoHijo.InmoFk = cargo.InmoFk.GetValueOrDefault();
							_CargoHijo.Facturado = false;
							_CargoHijo.EsDesglose = false;
							// IdPadreTasa links the child back to the parent charge; a null parent
							// Id would be stored as 0.
							_CargoHijo.IdPadreTasa = cargo.Id.GetValueOrDefault();

							_CargoHijo.Save();

							// This value is overwritten on each pass, so the method ends with the
							// Id of the last child saved.
							_IdMaterialNit = _CargoHijo.Id.GetValueOrDefault();

						}
					}
				}

				_Producto = null;
				_Accesorios = null;

				// Refreshes the materials binding so the new rows show, and clears the entry
				// fields. It then moves to the last child if one was saved and returns focus to
				// the article code box for the next entry.
				bs_Materiales.ResetBindings(false);
				limpia_datos_Materiales();
				if (_IdMaterialNit != -1) Posicionamiento_material(_IdMaterialNit);
				para_tabulador = true;
				edtCodArtMaterial.Focus();
			}
			return _IdMaterialNit;
		}
		/// <summary>
		/// Adds the labour line typed in the form to the running totals of the employee whose code
		/// matches the charge. The figures come from the quantity and price text boxes, not from
		/// cargo, and Convert.ToDecimal throws if either box holds no valid number.
		/// </summary>
		private void refrescar_precio_mano_obra_hijo(BusinessObjects.ErpInmoCargosManoObra cargo)
		{
			BusinessObjects.ErpObrMaestroEmpleados emp = new BusinessObjects.ErpObrMaestroEmpleados();
			emp.Query.Where(emp.Query.Codigo == cargo.CodEmp.GetValueOrDefault());
			emp.Query.Load();

			// Unidad picks which TotU/TotV pair grows: TotU gets the quantity and TotV the rounded
			// amount. A null Unidad reads as 0 and so lands in pair 0, while a value outside 0 to
			// 11 matches no case and changes nothing.
			switch (cargo.Unidad.GetValueOrDefault())
			{
				case 0:
					emp.TotU0 = emp.TotU0 + Convert.ToDecimal(this.edtmanoobraCant.Text);
					// The amount is quantity times price, rounded half away from zero to
					// EmpresaData.DECIMALES places. With 2 places, 2.5 times 10.333 gives 25.8325,
					// which is added as 25.83.
					emp.TotV0 = emp.TotV0 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
					break;
				case 1:
					emp.TotU1 = emp.TotU1 + Convert.ToDecimal(this.edtmanoobraCant.Text);
					emp.TotV1 = emp.TotV1 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
					break;
				case 2:
					emp.TotU2 = emp.TotU2 + Convert.ToDecimal(this.edtmanoobraCant.Text);
					emp.TotV2 = emp.TotV2 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
					break;
				case 3:
					emp.TotU3 = emp.TotU3 + Convert.ToDecimal(this.edtmanoobraCant.Text);
					emp.TotV3 = emp.TotV3 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
					break;
				case 4:
					emp.TotU4 = emp.TotU4 + Convert.ToDecimal(this.edtmanoobraCant.Text);
					emp.TotV4 = emp.TotV4 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
					break;
				case 5:
					emp.TotU5 = emp.TotU5 + Convert.ToDecimal(this.edtmanoobraCant.Text);
					emp.TotV5 = emp.TotV5 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
					break;
				case 6:
					emp.TotU6 = emp.TotU6 + Convert.ToDecimal(this.edtmanoobraCant.Text);
					emp.TotV6 = emp.TotV6 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
					break;
				case 7:
					emp.TotU7 = emp.TotU7 + Convert.ToDecimal(this.edtmanoobraCant.Text);
					emp.TotV7 = emp.TotV7 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
					break;
				case 8:
					emp.TotU8 = emp.TotU8 + Convert.ToDecimal(this.edtmanoobraCant.Text);
					emp.TotV8 = emp.TotV8 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
					break;
				case 9:
					emp.TotU9 = emp.TotU9 + Convert.ToDecimal(this.edtmanoobraCant.Text);
					emp.TotV9 = emp.TotV9 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
					break;
				case 10:
					emp.TotU10 = emp.TotU10 + Convert.ToDecimal(this.edtmanoobraCant.Text);
					emp.TotV10 = emp.TotV10 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
					break;
				case 11:
					emp.TotU11 = emp.TotU11 + Convert.ToDecimal(this.edtmanoobraCant.Text);
					emp.TotV11 = emp.TotV11 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
					break;
			}
			// Save runs whatever Unidad was. For a value with no case, it writes back the record
			// exactly as it was loaded.
			emp.Save();
		}

	}
}
