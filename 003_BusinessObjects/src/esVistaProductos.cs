/*
 * Wraps one row of the VistaProductos view as a typed entity built on the EntitySpaces esEntity
 * base. Each typed property reads and writes one named column through the base class's typed
 * getters and setters. The nested esStrings helper, reached through str, shows the same columns as
 * text: it turns a missing value into an empty string and turns empty text back into null.
 * SetProperty is the entry point driven by property name. Text or null goes through str, any other
 * value reaches the typed property only when its runtime type matches exactly, and names unknown
 * to the metadata fall back to raw row columns or throw. InitQuery connects a query's load
 * callback to OnQueryLoaded, which fills the entity and rejects results with more than one row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;


namespace BusinessObjects
{
	/// <summary>
	/// The class and its nested esStrings are both marked serializable, but the cached esstrings
	/// field is excluded and rebuilt on demand. Being abstract, it is only ever created through a
	/// derived class, which can also override GetDynamicQuery.
	/// </summary>
	[Serializable]
	abstract public class esVistaProductos : esEntity
	{ 
		/// <summary>
		/// Creates an entity with no row yet; the first SetProperty call adds one through AddNew
		/// before it writes anything.
		/// </summary>
		public esVistaProductos()
		{

		}
	
		/// <summary>
		/// Binds the entity to an existing DataRow, passed on to the base class, so the typed
		/// properties below read that row's columns.
		/// </summary>
		public esVistaProductos(DataRow row)
			: base(row)
		{

		}
			
	   
		/// <summary>
		/// Returns null here. A derived class can override it to return its own
		/// esVistaProductosQuery, which InitQuery can then prepare.
		/// </summary>
		virtual protected esVistaProductosQuery GetDynamicQuery()
		{
			return null;
		}
		
		#region SetProperties
		
		/// <summary>
		/// Applies each entry of values through SetProperty, in the order the dictionary lists its
		/// keys. Every key must be a string, or the cast in the foreach throws
		/// InvalidCastException. A name that SetProperty cannot resolve throws partway through, and
		/// the entries already applied stay applied.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				// The value paired with a key may be null; null then takes SetProperty's text path
				// and clears the column wherever that switch has a case for it.
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
	
		/// <summary>
		/// Resolves a name in this order: a metadata property name, then a DataTable column with
		/// that exact name, then an exception. No numeric conversion happens here, so the caller
		/// must pass text, null, or the exact CLR type of the column.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// A new entity has no row, so AddNew gives it one first. The writes below and the
			// Row.Table lookup in the fallback branch both need a row.
			if (this.Row == null) this.AddNew();
			
			// Only whether metadata exists for the name matters. col is not read again, and both
			// switches below match on name rather than on the metadata.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{								
				// Null and text go through the str wrapper, which parses text into the column's
				// type and maps null or empty text to null. For example, ProductoId given "42"
				// becomes 42 through Convert.ToInt32, while "abc" throws FormatException from
				// inside the wrapper.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{						
						// Each case forwards to the str property of the same name. The (string)
						// cast cannot fail, because this branch only ever sees null or a
						// System.String.
						case "ProductoId":
						
							// For ProductoId, null and an empty string both store null; text
							// outside the Int32 range, such as "3000000000", throws
							// OverflowException.
							this.str.ProductoId = (string)value;
							break;
									
						case "ProductoCodigo":
						
							// String columns pass through unchanged, except that empty text is
							// stored as null.
							this.str.ProductoCodigo = (string)value;
							break;
									
						case "ProductoFCreacion":
						
							// Date text is parsed by Convert.ToDateTime under the current culture,
							// so machines with different culture settings can read the same text
							// differently.
							this.str.ProductoFCreacion = (string)value;
							break;
									
						case "ProductoPorcIvaVenta":
						
							// Decimal text is parsed with the current culture's separators, and ""
							// stores null.
							this.str.ProductoPorcIvaVenta = (string)value;
							break;
									
						case "ProductoPrecioVenta1":
						
							this.str.ProductoPrecioVenta1 = (string)value;
							break;
													
						case "ProductoMarcaFk":
						
							this.str.ProductoMarcaFk = (string)value;
							break;
							
						case "ProductoDescripcion":
						
							this.str.ProductoDescripcion = (string)value;
							break;
							
						case "ProductoDescCorta":
						
							this.str.ProductoDescCorta = (string)value;
							break;
							
						case "ProductoDescLarga":
						
							this.str.ProductoDescLarga = (string)value;
							break;
						
						
						case "ProductoCaduca":
						
							// Boolean text accepts only True or False, in any letter case; "1" or
							// "yes" throws FormatException.
							this.str.ProductoCaduca = (string)value;
							break;
									
						case "ProductoLote":
						
							this.str.ProductoLote = (string)value;
							break;
									
						case "ProductoTallaColor":
						
							this.str.ProductoTallaColor = (string)value;
							break;
									
						case "ProductoUserAlta":
						
							this.str.ProductoUserAlta = (string)value;
							break;
									
						case "ProductoUserMod":
						
							this.str.ProductoUserMod = (string)value;
							break;
									
						case "ProductoFechaMod":
						
							// ProductoFechaMod is a string column, so text that looks like a date
							// is stored as written and not parsed.
							this.str.ProductoFechaMod = (string)value;
							break;
									
						case "ProductoFamiliaFk":
						
							this.str.ProductoFamiliaFk = (string)value;
							break;
									
						case "ProductoPrecioCompra":
						
							this.str.ProductoPrecioCompra = (string)value;
							break;
													
						case "ProductoGarantia":
						
							this.str.ProductoGarantia = (string)value;
							break;
							
						case "ProductoPorcIvaCompra":
						
							this.str.ProductoPorcIvaCompra = (string)value;
							break;
							
						case "ProductoCodTipo":
						
							this.str.ProductoCodTipo = (string)value;
							break;
							
						case "ProductoStockMinimo":
						
							this.str.ProductoStockMinimo = (string)value;
							break;
									
						case "ProductoStockMaximo":
						
							this.str.ProductoStockMaximo = (string)value;
							break;
									
						case "ProductoSimilar":
						
							this.str.ProductoSimilar = (string)value;
							break;
									
						case "ProductoValoracionStock":
						
							this.str.ProductoValoracionStock = (string)value;
							break;
									
						case "ProductoPrecioModifica":
						
							this.str.ProductoPrecioModifica = (string)value;
							break;
									
						case "ProductoBloqueadoVenta":
						
							this.str.ProductoBloqueadoVenta = (string)value;
							break;
									
						case "ProductoBloqueadoCompra":
						
							this.str.ProductoBloqueadoCompra = (string)value;
							break;
									
						case "ProductoCodigoBarras":
						
							this.str.ProductoCodigoBarras = (string)value;
							break;
									
						case "ProductoPrecioVenta2":
						
							this.str.ProductoPrecioVenta2 = (string)value;
							break;
									
						case "ProductoPrecioVenta3":
						
							this.str.ProductoPrecioVenta3 = (string)value;
							break;
									
						case "ProductoPrecioVenta1SinIva":
						
							this.str.ProductoPrecioVenta1SinIva = (string)value;
							break;
									
						case "ProductoPrecioVenta2SinIva":
						
							this.str.ProductoPrecioVenta2SinIva = (string)value;
							break;
									
						case "ProductoPrecioVenta3SinIva":
						
							this.str.ProductoPrecioVenta3SinIva = (string)value;
							break;
									
						case "ProductoPrecioCompraSinIva":
						
							this.str.ProductoPrecioCompraSinIva = (string)value;
							break;
													
						case "ProductoCodIvaVenta":
						
							this.str.ProductoCodIvaVenta = (string)value;
							break;
							
						case "ProductoCodIvaCompra":
						
							this.str.ProductoCodIvaCompra = (string)value;
							break;
							
						case "ProductoControlaSerie":
						
							this.str.ProductoControlaSerie = (string)value;
							break;
							
						case "ProductoMargenVenta1":
						
							this.str.ProductoMargenVenta1 = (string)value;
							break;
							
						case "ProductoMargenVenta2":
						
							this.str.ProductoMargenVenta2 = (string)value;
							break;
							
						case "ProductoMargenVenta3":
						
							this.str.ProductoMargenVenta3 = (string)value;
							break;
							
						case "ProductoIdentificaCliente":
						
							this.str.ProductoIdentificaCliente = (string)value;
							break;
							
						case "ProductoCodproveedor":
						
							this.str.ProductoCodproveedor = (string)value;
							break;
							
						case "ProductoLotepedido":
						
							this.str.ProductoLotepedido = (string)value;
							break;
							
						case "ProductoSeccion":
						
							this.str.ProductoSeccion = (string)value;
							break;
							
						case "ProductoZona":
						
							this.str.ProductoZona = (string)value;
							break;
							
						case "ProductoAgente1Fk":
						
							this.str.ProductoAgente1Fk = (string)value;
							break;
							
						case "ProductoAgente2Fk":
						
							this.str.ProductoAgente2Fk = (string)value;
							break;
							
						case "ProductoAgente3Fk":
						
							this.str.ProductoAgente3Fk = (string)value;
							break;
							
						case "ProductoComs1":
						
							this.str.ProductoComs1 = (string)value;
							break;
							
						case "ProductoComs2":
						
							this.str.ProductoComs2 = (string)value;
							break;
							
						case "ProductoComs3":
						
							this.str.ProductoComs3 = (string)value;
							break;
							
						case "ProductoPrecioVenta4":
						
							this.str.ProductoPrecioVenta4 = (string)value;
							break;
							
						case "ProductoPrecioVenta5":
						
							this.str.ProductoPrecioVenta5 = (string)value;
							break;
							
						case "ProductoPrecioVenta6":
						
							this.str.ProductoPrecioVenta6 = (string)value;
							break;
							
						case "ProductoPrecioVenta4SinIva":
						
							this.str.ProductoPrecioVenta4SinIva = (string)value;
							break;
							
						case "ProductoPrecioVenta5SinIva":
						
							this.str.ProductoPrecioVenta5SinIva = (string)value;
							break;
							
						case "ProductoPrecioVenta6SinIva":
						
							this.str.ProductoPrecioVenta6SinIva = (string)value;
							break;
							
						case "ProductoMargenVenta4":
						
							this.str.ProductoMargenVenta4 = (string)value;
							break;
							
						case "ProductoMargenVenta5":
						
							this.str.ProductoMargenVenta5 = (string)value;
							break;
							
						case "ProductoMargenVenta6":
						
							this.str.ProductoMargenVenta6 = (string)value;
							break;
							
						case "ProductoRefproveedor":
						
							this.str.ProductoRefproveedor = (string)value;
							break;
							
						case "ProductoUltimacompra":
						
							this.str.ProductoUltimacompra = (string)value;
							break;
							
						case "ProductoUltimaventa":
						
							this.str.ProductoUltimaventa = (string)value;
							break;
							
						case "ProductoCodseccion":
						
							this.str.ProductoCodseccion = (string)value;
							break;
							
						case "ProductoCuotaiva1":
						
							this.str.ProductoCuotaiva1 = (string)value;
							break;
							
						case "ProductoCuotaiva2":
						
							this.str.ProductoCuotaiva2 = (string)value;
							break;
							
						case "ProductoCuotaiva3":
						
							this.str.ProductoCuotaiva3 = (string)value;
							break;
							
						case "ProductoCuotaiva4":
						
							this.str.ProductoCuotaiva4 = (string)value;
							break;
							
						case "ProductoCuotaiva5":
						
							this.str.ProductoCuotaiva5 = (string)value;
							break;
							
						case "ProductoCuotaiva6":
						
							this.str.ProductoCuotaiva6 = (string)value;
							break;
							
						case "ProductoRelacionpadre":
						
							this.str.ProductoRelacionpadre = (string)value;
							break;
							
						case "ProductoRelacionunidad":
						
							this.str.ProductoRelacionunidad = (string)value;
							break;
							
						case "ProductoPuntopedido":
						
							this.str.ProductoPuntopedido = (string)value;
							break;
							
						case "ProductoColorCodigo":
						
							this.str.ProductoColorCodigo = (string)value;
							break;
							
						case "ProductoDimensionAncho":
						
							this.str.ProductoDimensionAncho = (string)value;
							break;
							
						case "ProductoDimensionLargo":
						
							this.str.ProductoDimensionLargo = (string)value;
							break;
							
						case "ProductoDimensionAlto":
						
							this.str.ProductoDimensionAlto = (string)value;
							break;
							
						case "ProductoPeso":
						
							this.str.ProductoPeso = (string)value;
							break;
							
						case "ProductoEsFabricado":
						
							this.str.ProductoEsFabricado = (string)value;
							break;
							
						case "ProductoFormatoCompra":
						
							this.str.ProductoFormatoCompra = (string)value;
							break;
							
						case "ProductoFormatoCompraEquivalenciaUnidades":
						
							this.str.ProductoFormatoCompraEquivalenciaUnidades = (string)value;
							break;
							
						case "ProductoOrden":
						
							this.str.ProductoOrden = (string)value;
							break;
							
						case "ProductoFormatoPresentacion":
						
							this.str.ProductoFormatoPresentacion = (string)value;
							break;
							
						case "ProductoFijarPrecioVenta":
						
							this.str.ProductoFijarPrecioVenta = (string)value;
							break;
							
						case "ProductoStockDisponibleParaVenta":
						
							this.str.ProductoStockDisponibleParaVenta = (string)value;
							break;
							
						case "ProductoPvpr":
						
							this.str.ProductoPvpr = (string)value;
							break;
							
						case "ProductoEnLiquidacion":
						
							this.str.ProductoEnLiquidacion = (string)value;
							break;
							
						case "ProductoAprovisionamiento":
						
							this.str.ProductoAprovisionamiento = (string)value;
							break;
							
						case "ProductoPublicarEnWeb":
						
							this.str.ProductoPublicarEnWeb = (string)value;
							break;
							
						case "ProductoDescripcionTicket":
						
							this.str.ProductoDescripcionTicket = (string)value;
							break;
							
						case "ProductoVisibleIndividualmente":
						
							this.str.ProductoVisibleIndividualmente = (string)value;
							break;
							
						case "ProductoProductosAsociados":
						
							this.str.ProductoProductosAsociados = (string)value;
							break;
							
						case "ProductoUnidadDeMedida":
						
							this.str.ProductoUnidadDeMedida = (string)value;
							break;
							
						case "ProductoCantidadDeUnidadDeMedida":
						
							this.str.ProductoCantidadDeUnidadDeMedida = (string)value;
							break;
							
						case "ProductoPrecioOfertaSinIva":
						
							this.str.ProductoPrecioOfertaSinIva = (string)value;
							break;
							
						case "ProductoPrecioOfertaConIva":
						
							this.str.ProductoPrecioOfertaConIva = (string)value;
							break;
							
						case "ProductoOfertaDesde":
						
							this.str.ProductoOfertaDesde = (string)value;
							break;
							
						case "ProductoOfertaHasta":
						
							this.str.ProductoOfertaHasta = (string)value;
							break;
							
						case "ProductoImagenes":
						
							this.str.ProductoImagenes = (string)value;
							break;
							
						case "ProductoPadreId":
						
							this.str.ProductoPadreId = (string)value;
							break;
							
						case "ProductoDeclinacion":
						
							this.str.ProductoDeclinacion = (string)value;
							break;
							
						case "ProductoOrdenHijo":
						
							this.str.ProductoOrdenHijo = (string)value;
							break;
							
						case "ProductoDesactivado":
						
							this.str.ProductoDesactivado = (string)value;
							break;
							
						case "Familia":
						
							this.str.Familia = (string)value;
							break;
							
						case "MarcaNombre":
						
							this.str.MarcaNombre = (string)value;
							break;
							
						case "ProductoTipo":
						
							this.str.ProductoTipo = (string)value;
							break;
							
						case "ProductoOperacion":
						
							this.str.ProductoOperacion = (string)value;
							break;
							
						case "ProductoPedir":
						
							this.str.ProductoPedir = (string)value;
							break;
							
						case "Pacto":
						
							this.str.Pacto = (string)value;
							break;
							
						case "ProductoPrecioMedio":
						
							this.str.ProductoPrecioMedio = (string)value;
							break;
						
						// Names that have metadata but no case in this switch, such as
						// ProductoRowVersion and ProductoImagen, end up here. Text or null given
						// for them is silently ignored.
						default:
							break;
					}
				}
				else
				{
					// A non-null, non-string value reaches the typed property only when
					// GetType().ToString() equals the column's exact type name. A boxed int 5 for
					// ProductoPrecioVenta1 reports System.Int32, fails the System.Decimal test,
					// and is dropped without error; pass 5m instead.
					switch (name)
					{	
						case "ProductoId":
						
							// ProductoId accepts only a boxed Int32 here; a long or a short for it
							// is dropped.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProductoId = (System.Int32?)value;
							break;
						
						case "ProductoFCreacion":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.ProductoFCreacion = (System.DateTime?)value;
							break;
						
						case "ProductoPorcIvaVenta":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPorcIvaVenta = (System.Decimal?)value;
							break;
						
						case "ProductoPrecioVenta1":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPrecioVenta1 = (System.Decimal?)value;
							break;
						
						case "ProductoRowVersion":
						
							// Binary columns are handled only in this switch, so a System.Byte[]
							// is the one value that writes ProductoRowVersion through SetProperty.
							if (value == null || value.GetType().ToString() == "System.Byte[]")
								this.ProductoRowVersion = (System.Byte[])value;
							break;
						
						case "ProductoCaduca":
						
							// Boolean columns need a boxed bool; an int 1 fails the type-name test
							// and is ignored.
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ProductoCaduca = (System.Boolean?)value;
							break;
						
						case "ProductoLote":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ProductoLote = (System.Boolean?)value;
							break;
						
						case "ProductoTallaColor":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ProductoTallaColor = (System.Boolean?)value;
							break;
						
						case "ProductoPrecioCompra":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPrecioCompra = (System.Decimal?)value;
							break;
						
						case "ProductoImagen":
						
							// The same rule holds for ProductoImagen: only a System.Byte[] is
							// written.
							if (value == null || value.GetType().ToString() == "System.Byte[]")
								this.ProductoImagen = (System.Byte[])value;
							break;
						
						case "ProductoPorcIvaCompra":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPorcIvaCompra = (System.Decimal?)value;
							break;
						
						case "ProductoStockMinimo":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoStockMinimo = (System.Decimal?)value;
							break;
						
						case "ProductoStockMaximo":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoStockMaximo = (System.Decimal?)value;
							break;
						
						case "ProductoValoracionStock":
						
							// ProductoValoracionStock is an Int32 even though the columns around
							// it are decimals, so a decimal value for it is dropped.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProductoValoracionStock = (System.Int32?)value;
							break;
						
						case "ProductoPrecioModifica":
						
							// DateTime columns accept only System.DateTime here. A DateTimeOffset
							// is dropped, and strings never get this far because they take the
							// first switch.
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.ProductoPrecioModifica = (System.DateTime?)value;
							break;
						
						case "ProductoBloqueadoVenta":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ProductoBloqueadoVenta = (System.Boolean?)value;
							break;
						
						case "ProductoBloqueadoCompra":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ProductoBloqueadoCompra = (System.Boolean?)value;
							break;
						
						case "ProductoPrecioVenta2":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPrecioVenta2 = (System.Decimal?)value;
							break;
						
						case "ProductoPrecioVenta3":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPrecioVenta3 = (System.Decimal?)value;
							break;
						
						case "ProductoPrecioVenta1SinIva":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPrecioVenta1SinIva = (System.Decimal?)value;
							break;
						
						case "ProductoPrecioVenta2SinIva":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPrecioVenta2SinIva = (System.Decimal?)value;
							break;
						
						case "ProductoPrecioVenta3SinIva":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPrecioVenta3SinIva = (System.Decimal?)value;
							break;
						
						case "ProductoPrecioCompraSinIva":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPrecioCompraSinIva = (System.Decimal?)value;
							break;
						
						case "ProductoControlaSerie":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ProductoControlaSerie = (System.Boolean?)value;
							break;
						
						case "ProductoMargenVenta1":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoMargenVenta1 = (System.Decimal?)value;
							break;
						
						case "ProductoMargenVenta2":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoMargenVenta2 = (System.Decimal?)value;
							break;
						
						case "ProductoMargenVenta3":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoMargenVenta3 = (System.Decimal?)value;
							break;
						
						case "ProductoIdentificaCliente":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ProductoIdentificaCliente = (System.Boolean?)value;
							break;
						
						case "ProductoLotepedido":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoLotepedido = (System.Decimal?)value;
							break;
						
						case "ProductoSeccion":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProductoSeccion = (System.Int32?)value;
							break;
						
						case "ProductoZona":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProductoZona = (System.Int32?)value;
							break;
						
						case "ProductoAgente1Fk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProductoAgente1Fk = (System.Int32?)value;
							break;
						
						case "ProductoAgente2Fk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProductoAgente2Fk = (System.Int32?)value;
							break;
						
						case "ProductoAgente3Fk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProductoAgente3Fk = (System.Int32?)value;
							break;
						
						case "ProductoComs1":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoComs1 = (System.Decimal?)value;
							break;
						
						case "ProductoComs2":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoComs2 = (System.Decimal?)value;
							break;
						
						case "ProductoComs3":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoComs3 = (System.Decimal?)value;
							break;
						
						case "ProductoPrecioVenta4":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPrecioVenta4 = (System.Decimal?)value;
							break;
						
						case "ProductoPrecioVenta5":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPrecioVenta5 = (System.Decimal?)value;
							break;
						
						case "ProductoPrecioVenta6":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPrecioVenta6 = (System.Decimal?)value;
							break;
						
						case "ProductoPrecioVenta4SinIva":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPrecioVenta4SinIva = (System.Decimal?)value;
							break;
						
						case "ProductoPrecioVenta5SinIva":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPrecioVenta5SinIva = (System.Decimal?)value;
							break;
						
						case "ProductoPrecioVenta6SinIva":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPrecioVenta6SinIva = (System.Decimal?)value;
							break;
						
						case "ProductoMargenVenta4":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoMargenVenta4 = (System.Decimal?)value;
							break;
						
						case "ProductoMargenVenta5":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoMargenVenta5 = (System.Decimal?)value;
							break;
						
						case "ProductoMargenVenta6":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoMargenVenta6 = (System.Decimal?)value;
							break;
						
						case "ProductoUltimacompra":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.ProductoUltimacompra = (System.DateTime?)value;
							break;
						
						case "ProductoUltimaventa":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.ProductoUltimaventa = (System.DateTime?)value;
							break;
						
						case "ProductoCuotaiva1":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoCuotaiva1 = (System.Decimal?)value;
							break;
						
						case "ProductoCuotaiva2":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoCuotaiva2 = (System.Decimal?)value;
							break;
						
						case "ProductoCuotaiva3":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoCuotaiva3 = (System.Decimal?)value;
							break;
						
						case "ProductoCuotaiva4":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoCuotaiva4 = (System.Decimal?)value;
							break;
						
						case "ProductoCuotaiva5":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoCuotaiva5 = (System.Decimal?)value;
							break;
						
						case "ProductoCuotaiva6":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoCuotaiva6 = (System.Decimal?)value;
							break;
						
						case "ProductoRelacionunidad":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoRelacionunidad = (System.Decimal?)value;
							break;
						
						case "ProductoPuntopedido":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPuntopedido = (System.Decimal?)value;
							break;
						
						case "ProductoColorCodigo":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProductoColorCodigo = (System.Int32?)value;
							break;
						
						case "ProductoDimensionAncho":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoDimensionAncho = (System.Decimal?)value;
							break;
						
						case "ProductoDimensionLargo":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoDimensionLargo = (System.Decimal?)value;
							break;
						
						case "ProductoDimensionAlto":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoDimensionAlto = (System.Decimal?)value;
							break;
						
						case "ProductoPeso":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPeso = (System.Decimal?)value;
							break;
						
						case "ProductoEsFabricado":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ProductoEsFabricado = (System.Boolean?)value;
							break;
						
						case "ProductoFormatoCompraEquivalenciaUnidades":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoFormatoCompraEquivalenciaUnidades = (System.Decimal?)value;
							break;
						
						case "ProductoOrden":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoOrden = (System.Decimal?)value;
							break;
						
						case "ProductoFijarPrecioVenta":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProductoFijarPrecioVenta = (System.Int32?)value;
							break;
						
						case "ProductoStockDisponibleParaVenta":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoStockDisponibleParaVenta = (System.Decimal?)value;
							break;
						
						case "ProductoPvpr":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPvpr = (System.Decimal?)value;
							break;
						
						case "ProductoEnLiquidacion":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ProductoEnLiquidacion = (System.Boolean?)value;
							break;
						
						case "ProductoAprovisionamiento":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProductoAprovisionamiento = (System.Int32?)value;
							break;
						
						case "ProductoPublicarEnWeb":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ProductoPublicarEnWeb = (System.Boolean?)value;
							break;
						
						case "ProductoVisibleIndividualmente":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ProductoVisibleIndividualmente = (System.Boolean?)value;
							break;
						
						case "ProductoCantidadDeUnidadDeMedida":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoCantidadDeUnidadDeMedida = (System.Decimal?)value;
							break;
						
						case "ProductoPrecioOfertaSinIva":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPrecioOfertaSinIva = (System.Decimal?)value;
							break;
						
						case "ProductoPrecioOfertaConIva":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPrecioOfertaConIva = (System.Decimal?)value;
							break;
						
						case "ProductoOfertaDesde":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.ProductoOfertaDesde = (System.DateTime?)value;
							break;
						
						case "ProductoOfertaHasta":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.ProductoOfertaHasta = (System.DateTime?)value;
							break;
						
						case "ProductoPadreId":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProductoPadreId = (System.Int32?)value;
							break;
						
						case "ProductoOrdenHijo":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProductoOrdenHijo = (System.Int32?)value;
							break;
						
						case "ProductoDesactivado":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ProductoDesactivado = (System.Boolean?)value;
							break;
						
						case "ProductoTipo":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProductoTipo = (System.Int32?)value;
							break;
						
						case "ProductoOperacion":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProductoOperacion = (System.Int32?)value;
							break;
						
						case "ProductoPedir":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPedir = (System.Decimal?)value;
							break;
						
						case "Pacto":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Pacto = (System.Decimal?)value;
							break;
						
						case "ProductoPrecioMedio":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPrecioMedio = (System.Decimal?)value;
							break;
					
						// String columns such as ProductoCodigo have no case in this switch. A
						// non-string value for them, such as an int, ends here and is dropped
						// silently.
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Writes the value straight into the DataRow with no type check or conversion; the
				// DataColumn's own rules decide whether the value is accepted.
				this.Row[name] = value;
			}
			else
			{
				// An unknown name fails with a plain Exception that names the property;
				// SetProperties stops at the first such name.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		#endregion

		
		/// <summary>
		/// Maps to VistaProductos.producto_id
		/// </summary>
		virtual public System.Int32? ProductoId
		{
			// Reads producto_id as a nullable Int32. SetProperty reaches the setter only with a
			// boxed Int32, or with text through str.ProductoId.
			get
			{
				return base.GetSystemInt32("producto_id");
			}
			
			set
			{
				base.SetSystemInt32("producto_id", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_codigo
		/// </summary>
		virtual public System.String ProductoCodigo
		{
			// Text column producto_codigo. Through str, an empty string is stored as null, so that
			// path cannot keep an empty code as empty text.
			get
			{
				return base.GetSystemString("producto_codigo");
			}
			
			set
			{
				base.SetSystemString("producto_codigo", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_fCreacion
		/// </summary>
		virtual public System.DateTime? ProductoFCreacion
		{
			// Nullable DateTime from producto_fCreacion. str formats it with the current culture's
			// default format, which drops milliseconds.
			get
			{
				return base.GetSystemDateTime("producto_fCreacion");
			}
			
			set
			{
				base.SetSystemDateTime("producto_fCreacion", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_porcIvaVenta
		/// </summary>
		virtual public System.Decimal? ProductoPorcIvaVenta
		{
			// Nullable decimal in producto_porcIvaVenta. SetProperty rejects a double or an int
			// here; only System.Decimal or text gets through.
			get
			{
				return base.GetSystemDecimal("producto_porcIvaVenta");
			}
			
			set
			{
				base.SetSystemDecimal("producto_porcIvaVenta", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_precioVenta1
		/// </summary>
		virtual public System.Decimal? ProductoPrecioVenta1
		{
			// Decimal column producto_precioVenta1, the first of six numbered price columns (1 to
			// 6). Each has its own SinIva and MargenVenta column with the same number.
			get
			{
				return base.GetSystemDecimal("producto_precioVenta1");
			}
			
			set
			{
				base.SetSystemDecimal("producto_precioVenta1", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_marca_fk
		/// </summary>
		virtual public System.String ProductoMarcaFk
		{
			// producto_marca_fk is stored as text, unlike the Int32 ProductoAgente1Fk to
			// ProductoAgente3Fk columns, so an int passed to SetProperty for it is ignored.
			get
			{
				return base.GetSystemString("producto_marca_fk");
			}
			
			set
			{
				base.SetSystemString("producto_marca_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_descripcion
		/// </summary>
		virtual public System.String ProductoDescripcion
		{
			// Text in producto_descripcion, a column separate from the DescCorta, DescLarga and
			// DescripcionTicket columns.
			get
			{
				return base.GetSystemString("producto_descripcion");
			}
			
			set
			{
				base.SetSystemString("producto_descripcion", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_desc_corta
		/// </summary>
		virtual public System.String ProductoDescCorta
		{
			// Text column producto_desc_corta; through str, null and empty text both read back as
			// an empty string.
			get
			{
				return base.GetSystemString("producto_desc_corta");
			}
			
			set
			{
				base.SetSystemString("producto_desc_corta", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_desc_larga
		/// </summary>
		virtual public System.String ProductoDescLarga
		{
			// Text column producto_desc_larga. The column key uses underscores while the property
			// name does not, so search for the literal when renaming.
			get
			{
				return base.GetSystemString("producto_desc_larga");
			}
			
			set
			{
				base.SetSystemString("producto_desc_larga", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_RowVersion
		/// </summary>
		virtual public System.Byte[] ProductoRowVersion
		{
			// Byte array from producto_RowVersion. It has no str counterpart, and SetProperty
			// writes it only from a System.Byte[]; a null passed to SetProperty for it is not
			// applied.
			get
			{
				return base.GetSystemByteArray("producto_RowVersion");
			}
			
			set
			{
				base.SetSystemByteArray("producto_RowVersion", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_caduca
		/// </summary>
		virtual public System.Boolean? ProductoCaduca
		{
			// Nullable Boolean in producto_caduca, so it has three states: true, false and null.
			get
			{
				return base.GetSystemBoolean("producto_caduca");
			}
			
			set
			{
				base.SetSystemBoolean("producto_caduca", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_lote
		/// </summary>
		virtual public System.Boolean? ProductoLote
		{
			// Boolean column producto_lote. Through str, "True" and "false" parse, while "1"
			// throws FormatException.
			get
			{
				return base.GetSystemBoolean("producto_lote");
			}
			
			set
			{
				base.SetSystemBoolean("producto_lote", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_tallaColor
		/// </summary>
		virtual public System.Boolean? ProductoTallaColor
		{
			// Boolean column producto_tallaColor; a boxed bool is the only non-text value
			// SetProperty will write here.
			get
			{
				return base.GetSystemBoolean("producto_tallaColor");
			}
			
			set
			{
				base.SetSystemBoolean("producto_tallaColor", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_userAlta
		/// </summary>
		virtual public System.String ProductoUserAlta
		{
			// Text column producto_userAlta; SetProperty reaches it only with text or null.
			get
			{
				return base.GetSystemString("producto_userAlta");
			}
			
			set
			{
				base.SetSystemString("producto_userAlta", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_userMod
		/// </summary>
		virtual public System.String ProductoUserMod
		{
			// Text in producto_userMod; str turns a null read into an empty string.
			get
			{
				return base.GetSystemString("producto_userMod");
			}
			
			set
			{
				base.SetSystemString("producto_userMod", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_FechaMod
		/// </summary>
		virtual public System.String ProductoFechaMod
		{
			// Although the name looks like a date, producto_FechaMod is read and written as
			// System.String, and no date parsing happens on either path.
			get
			{
				return base.GetSystemString("producto_FechaMod");
			}
			
			set
			{
				base.SetSystemString("producto_FechaMod", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_familia_fk
		/// </summary>
		virtual public System.String ProductoFamiliaFk
		{
			// Text key in producto_familia_fk, separate from the Familia column near the end of
			// the class.
			get
			{
				return base.GetSystemString("producto_familia_fk");
			}
			
			set
			{
				base.SetSystemString("producto_familia_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_PrecioCompra
		/// </summary>
		virtual public System.Decimal? ProductoPrecioCompra
		{
			// Decimal column producto_PrecioCompra, stored alongside ProductoPrecioCompraSinIva
			// and ProductoPorcIvaCompra. Each is set on its own, and no property here derives one
			// from another.
			get
			{
				return base.GetSystemDecimal("producto_PrecioCompra");
			}
			
			set
			{
				base.SetSystemDecimal("producto_PrecioCompra", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_imagen
		/// </summary>
		virtual public System.Byte[] ProductoImagen
		{
			// Binary producto_imagen column. Like ProductoRowVersion, it has no text form, and
			// SetProperty writes it only from a System.Byte[].
			get
			{
				return base.GetSystemByteArray("producto_imagen");
			}
			
			set
			{
				base.SetSystemByteArray("producto_imagen", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_garantia
		/// </summary>
		virtual public System.String ProductoGarantia
		{
			// Text column producto_garantia, stored as entered apart from empty text becoming null
			// through str.
			get
			{
				return base.GetSystemString("producto_garantia");
			}
			
			set
			{
				base.SetSystemString("producto_garantia", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_porcIvaCompra
		/// </summary>
		virtual public System.Decimal? ProductoPorcIvaCompra
		{
			// Decimal producto_porcIvaCompra; through str, text such as "21" parses to 21, and ""
			// clears it.
			get
			{
				return base.GetSystemDecimal("producto_porcIvaCompra");
			}
			
			set
			{
				base.SetSystemDecimal("producto_porcIvaCompra", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_codTipo
		/// </summary>
		virtual public System.String ProductoCodTipo
		{
			// Text column producto_codTipo, separate from the Int32 ProductoTipo column read near
			// the end.
			get
			{
				return base.GetSystemString("producto_codTipo");
			}
			
			set
			{
				base.SetSystemString("producto_codTipo", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_stockMinimo
		/// </summary>
		virtual public System.Decimal? ProductoStockMinimo
		{
			// Decimal producto_stockMinimo, with ProductoStockMaximo just below; the entity never
			// compares the two.
			get
			{
				return base.GetSystemDecimal("producto_stockMinimo");
			}
			
			set
			{
				base.SetSystemDecimal("producto_stockMinimo", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_stockMaximo
		/// </summary>
		virtual public System.Decimal? ProductoStockMaximo
		{
			// Decimal producto_stockMaximo. SetProperty ignores a boxed int here, so pass 10m, not
			// 10.
			get
			{
				return base.GetSystemDecimal("producto_stockMaximo");
			}
			
			set
			{
				base.SetSystemDecimal("producto_stockMaximo", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_similar
		/// </summary>
		virtual public System.String ProductoSimilar
		{
			// Text column producto_similar. A non-string value given to SetProperty for it is
			// dropped, because only the text switch has a case for this name.
			get
			{
				return base.GetSystemString("producto_similar");
			}
			
			set
			{
				base.SetSystemString("producto_similar", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_valoracionStock
		/// </summary>
		virtual public System.Int32? ProductoValoracionStock
		{
			// Int32 producto_valoracionStock; str parses it with Convert.ToInt32, so "2.0" throws
			// FormatException.
			get
			{
				return base.GetSystemInt32("producto_valoracionStock");
			}
			
			set
			{
				base.SetSystemInt32("producto_valoracionStock", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_precioModifica
		/// </summary>
		virtual public System.DateTime? ProductoPrecioModifica
		{
			// Nullable DateTime in producto_precioModifica; text goes through Convert.ToDateTime
			// under the current culture.
			get
			{
				return base.GetSystemDateTime("producto_precioModifica");
			}
			
			set
			{
				base.SetSystemDateTime("producto_precioModifica", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_bloqueadoVenta
		/// </summary>
		virtual public System.Boolean? ProductoBloqueadoVenta
		{
			// Nullable Boolean producto_bloqueadoVenta; ProductoBloqueadoCompra is the matching
			// Compra column.
			get
			{
				return base.GetSystemBoolean("producto_bloqueadoVenta");
			}
			
			set
			{
				base.SetSystemBoolean("producto_bloqueadoVenta", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_bloqueadoCompra
		/// </summary>
		virtual public System.Boolean? ProductoBloqueadoCompra
		{
			// Boolean column producto_bloqueadoCompra; str shows true as "True", and that text
			// parses back unchanged.
			get
			{
				return base.GetSystemBoolean("producto_bloqueadoCompra");
			}
			
			set
			{
				base.SetSystemBoolean("producto_bloqueadoCompra", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_codigoBarras
		/// </summary>
		virtual public System.String ProductoCodigoBarras
		{
			// Text column producto_codigoBarras; because it is kept as text, leading zeros are
			// preserved.
			get
			{
				return base.GetSystemString("producto_codigoBarras");
			}
			
			set
			{
				base.SetSystemString("producto_codigoBarras", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_precioVenta2
		/// </summary>
		virtual public System.Decimal? ProductoPrecioVenta2
		{
			// Decimal column producto_precioVenta2; its SinIva column is
			// ProductoPrecioVenta2SinIva.
			get
			{
				return base.GetSystemDecimal("producto_precioVenta2");
			}
			
			set
			{
				base.SetSystemDecimal("producto_precioVenta2", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_precioVenta3
		/// </summary>
		virtual public System.Decimal? ProductoPrecioVenta3
		{
			// Decimal producto_precioVenta3. Both accessors name the same key, so a rename must
			// change both literals.
			get
			{
				return base.GetSystemDecimal("producto_precioVenta3");
			}
			
			set
			{
				base.SetSystemDecimal("producto_precioVenta3", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_precioVenta1SinIva
		/// </summary>
		virtual public System.Decimal? ProductoPrecioVenta1SinIva
		{
			// Decimal producto_precioVenta1SinIva, stored separately from ProductoPrecioVenta1;
			// this class never computes one from the other.
			get
			{
				return base.GetSystemDecimal("producto_precioVenta1SinIva");
			}
			
			set
			{
				base.SetSystemDecimal("producto_precioVenta1SinIva", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_precioVenta2SinIva
		/// </summary>
		virtual public System.Decimal? ProductoPrecioVenta2SinIva
		{
			// Decimal producto_precioVenta2SinIva; SetProperty writes it only from a
			// System.Decimal or from text.
			get
			{
				return base.GetSystemDecimal("producto_precioVenta2SinIva");
			}
			
			set
			{
				base.SetSystemDecimal("producto_precioVenta2SinIva", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_precioVenta3SinIva
		/// </summary>
		virtual public System.Decimal? ProductoPrecioVenta3SinIva
		{
			// Decimal producto_precioVenta3SinIva, the last SinIva column before the tier 4 to 6
			// group further down.
			get
			{
				return base.GetSystemDecimal("producto_precioVenta3SinIva");
			}
			
			set
			{
				base.SetSystemDecimal("producto_precioVenta3SinIva", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_PrecioCompraSinIva
		/// </summary>
		virtual public System.Decimal? ProductoPrecioCompraSinIva
		{
			// Decimal producto_PrecioCompraSinIva; the column key has a capital P, as
			// producto_PrecioCompra does.
			get
			{
				return base.GetSystemDecimal("producto_PrecioCompraSinIva");
			}
			
			set
			{
				base.SetSystemDecimal("producto_PrecioCompraSinIva", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_codIvaVenta
		/// </summary>
		virtual public System.String ProductoCodIvaVenta
		{
			// Text code in producto_codIvaVenta, kept beside the decimal ProductoPorcIvaVenta; the
			// two are set independently.
			get
			{
				return base.GetSystemString("producto_codIvaVenta");
			}
			
			set
			{
				base.SetSystemString("producto_codIvaVenta", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_codIvaCompra
		/// </summary>
		virtual public System.String ProductoCodIvaCompra
		{
			// Text code in producto_codIvaCompra, the Compra counterpart of ProductoCodIvaVenta.
			get
			{
				return base.GetSystemString("producto_codIvaCompra");
			}
			
			set
			{
				base.SetSystemString("producto_codIvaCompra", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_controlaSerie
		/// </summary>
		virtual public System.Boolean? ProductoControlaSerie
		{
			// Nullable Boolean producto_controlaSerie. SetProperty drops a boxed int such as 0 or
			// 1 for it, so convert to bool first.
			get
			{
				return base.GetSystemBoolean("producto_controlaSerie");
			}
			
			set
			{
				base.SetSystemBoolean("producto_controlaSerie", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_margenVenta1
		/// </summary>
		virtual public System.Decimal? ProductoMargenVenta1
		{
			// Decimal producto_margenVenta1, the first of six MargenVenta columns numbered like
			// the six price columns.
			get
			{
				return base.GetSystemDecimal("producto_margenVenta1");
			}
			
			set
			{
				base.SetSystemDecimal("producto_margenVenta1", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_margenVenta2
		/// </summary>
		virtual public System.Decimal? ProductoMargenVenta2
		{
			// Decimal producto_margenVenta2; text parses with the current culture's decimal
			// separator.
			get
			{
				return base.GetSystemDecimal("producto_margenVenta2");
			}
			
			set
			{
				base.SetSystemDecimal("producto_margenVenta2", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_margenVenta3
		/// </summary>
		virtual public System.Decimal? ProductoMargenVenta3
		{
			// Decimal producto_margenVenta3; an empty string passed through str clears it to null,
			// not to zero.
			get
			{
				return base.GetSystemDecimal("producto_margenVenta3");
			}
			
			set
			{
				base.SetSystemDecimal("producto_margenVenta3", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_identificaCliente
		/// </summary>
		virtual public System.Boolean? ProductoIdentificaCliente
		{
			// Nullable Boolean producto_identificaCliente; null is a separate third state, which
			// str returns as an empty string.
			get
			{
				return base.GetSystemBoolean("producto_identificaCliente");
			}
			
			set
			{
				base.SetSystemBoolean("producto_identificaCliente", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_codproveedor
		/// </summary>
		virtual public System.String ProductoCodproveedor
		{
			// Text column producto_codproveedor; numbers given as text are stored exactly as
			// written.
			get
			{
				return base.GetSystemString("producto_codproveedor");
			}
			
			set
			{
				base.SetSystemString("producto_codproveedor", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_lotepedido
		/// </summary>
		virtual public System.Decimal? ProductoLotepedido
		{
			// Decimal producto_lotepedido, a different column and type from the Boolean
			// ProductoLote earlier.
			get
			{
				return base.GetSystemDecimal("producto_lotepedido");
			}
			
			set
			{
				base.SetSystemDecimal("producto_lotepedido", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_seccion
		/// </summary>
		virtual public System.Int32? ProductoSeccion
		{
			// Int32 producto_seccion, a separate column from the text ProductoCodseccion.
			get
			{
				return base.GetSystemInt32("producto_seccion");
			}
			
			set
			{
				base.SetSystemInt32("producto_seccion", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_zona
		/// </summary>
		virtual public System.Int32? ProductoZona
		{
			// Int32 producto_zona; through str, text with a decimal point such as "3.5" throws
			// FormatException.
			get
			{
				return base.GetSystemInt32("producto_zona");
			}
			
			set
			{
				base.SetSystemInt32("producto_zona", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_agente1_fk
		/// </summary>
		virtual public System.Int32? ProductoAgente1Fk
		{
			// Int32 producto_agente1_fk, the first of three numbered Int32 key columns, 1 to 3.
			get
			{
				return base.GetSystemInt32("producto_agente1_fk");
			}
			
			set
			{
				base.SetSystemInt32("producto_agente1_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_agente2_fk
		/// </summary>
		virtual public System.Int32? ProductoAgente2Fk
		{
			// Int32 producto_agente2_fk. SetProperty drops a boxed long here; only an Int32 gets
			// through.
			get
			{
				return base.GetSystemInt32("producto_agente2_fk");
			}
			
			set
			{
				base.SetSystemInt32("producto_agente2_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_agente3_fk
		/// </summary>
		virtual public System.Int32? ProductoAgente3Fk
		{
			// Int32 producto_agente3_fk; through str, text outside the Int32 range, such as
			// "3000000000", throws OverflowException.
			get
			{
				return base.GetSystemInt32("producto_agente3_fk");
			}
			
			set
			{
				base.SetSystemInt32("producto_agente3_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_coms1
		/// </summary>
		virtual public System.Decimal? ProductoComs1
		{
			// Decimal producto_coms1, the first of three numbered decimal columns, 1 to 3.
			get
			{
				return base.GetSystemDecimal("producto_coms1");
			}
			
			set
			{
				base.SetSystemDecimal("producto_coms1", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_coms2
		/// </summary>
		virtual public System.Decimal? ProductoComs2
		{
			// Decimal producto_coms2; SetProperty accepts a System.Decimal or text.
			get
			{
				return base.GetSystemDecimal("producto_coms2");
			}
			
			set
			{
				base.SetSystemDecimal("producto_coms2", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_coms3
		/// </summary>
		virtual public System.Decimal? ProductoComs3
		{
			// Decimal producto_coms3; reads return a nullable decimal, so callers must handle a
			// missing value.
			get
			{
				return base.GetSystemDecimal("producto_coms3");
			}
			
			set
			{
				base.SetSystemDecimal("producto_coms3", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_precioVenta4
		/// </summary>
		virtual public System.Decimal? ProductoPrecioVenta4
		{
			// Decimal producto_precioVenta4, which starts the second group of tiers 4 to 6. Each
			// tier has its own SinIva, MargenVenta and Cuotaiva column.
			get
			{
				return base.GetSystemDecimal("producto_precioVenta4");
			}
			
			set
			{
				base.SetSystemDecimal("producto_precioVenta4", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_precioVenta5
		/// </summary>
		virtual public System.Decimal? ProductoPrecioVenta5
		{
			// Decimal producto_precioVenta5. Writes through SetProperty need a decimal, such as
			// 9.99m; a double 9.99 is dropped.
			get
			{
				return base.GetSystemDecimal("producto_precioVenta5");
			}
			
			set
			{
				base.SetSystemDecimal("producto_precioVenta5", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_precioVenta6
		/// </summary>
		virtual public System.Decimal? ProductoPrecioVenta6
		{
			// Decimal producto_precioVenta6, the last numbered price column.
			get
			{
				return base.GetSystemDecimal("producto_precioVenta6");
			}
			
			set
			{
				base.SetSystemDecimal("producto_precioVenta6", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_precioVenta4SinIva
		/// </summary>
		virtual public System.Decimal? ProductoPrecioVenta4SinIva
		{
			// Decimal producto_precioVenta4SinIva, stored independently of ProductoPrecioVenta4.
			get
			{
				return base.GetSystemDecimal("producto_precioVenta4SinIva");
			}
			
			set
			{
				base.SetSystemDecimal("producto_precioVenta4SinIva", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_precioVenta5SinIva
		/// </summary>
		virtual public System.Decimal? ProductoPrecioVenta5SinIva
		{
			// Decimal producto_precioVenta5SinIva; null and empty text both clear it when set
			// through str.
			get
			{
				return base.GetSystemDecimal("producto_precioVenta5SinIva");
			}
			
			set
			{
				base.SetSystemDecimal("producto_precioVenta5SinIva", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_precioVenta6SinIva
		/// </summary>
		virtual public System.Decimal? ProductoPrecioVenta6SinIva
		{
			// Decimal producto_precioVenta6SinIva; the getter and setter share this key literal.
			get
			{
				return base.GetSystemDecimal("producto_precioVenta6SinIva");
			}
			
			set
			{
				base.SetSystemDecimal("producto_precioVenta6SinIva", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_margenVenta4
		/// </summary>
		virtual public System.Decimal? ProductoMargenVenta4
		{
			// Decimal producto_margenVenta4, numbered to match ProductoPrecioVenta4.
			get
			{
				return base.GetSystemDecimal("producto_margenVenta4");
			}
			
			set
			{
				base.SetSystemDecimal("producto_margenVenta4", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_margenVenta5
		/// </summary>
		virtual public System.Decimal? ProductoMargenVenta5
		{
			// Decimal producto_margenVenta5; a boxed int for it is ignored by SetProperty.
			get
			{
				return base.GetSystemDecimal("producto_margenVenta5");
			}
			
			set
			{
				base.SetSystemDecimal("producto_margenVenta5", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_margenVenta6
		/// </summary>
		virtual public System.Decimal? ProductoMargenVenta6
		{
			// Decimal producto_margenVenta6, the last of the six MargenVenta columns.
			get
			{
				return base.GetSystemDecimal("producto_margenVenta6");
			}
			
			set
			{
				base.SetSystemDecimal("producto_margenVenta6", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_refproveedor
		/// </summary>
		virtual public System.String ProductoRefproveedor
		{
			// Text column producto_refproveedor, separate from the text ProductoCodproveedor.
			get
			{
				return base.GetSystemString("producto_refproveedor");
			}
			
			set
			{
				base.SetSystemString("producto_refproveedor", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_ultimacompra
		/// </summary>
		virtual public System.DateTime? ProductoUltimacompra
		{
			// Nullable DateTime producto_ultimacompra; str parses and formats it under the current
			// culture.
			get
			{
				return base.GetSystemDateTime("producto_ultimacompra");
			}
			
			set
			{
				base.SetSystemDateTime("producto_ultimacompra", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_ultimaventa
		/// </summary>
		virtual public System.DateTime? ProductoUltimaventa
		{
			// Nullable DateTime producto_ultimaventa. A DateTimeOffset passed to SetProperty fails
			// the exact type test and is dropped.
			get
			{
				return base.GetSystemDateTime("producto_ultimaventa");
			}
			
			set
			{
				base.SetSystemDateTime("producto_ultimaventa", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_codseccion
		/// </summary>
		virtual public System.String ProductoCodseccion
		{
			// Text column producto_codseccion, separate from the Int32 ProductoSeccion.
			get
			{
				return base.GetSystemString("producto_codseccion");
			}
			
			set
			{
				base.SetSystemString("producto_codseccion", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_cuotaiva1
		/// </summary>
		virtual public System.Decimal? ProductoCuotaiva1
		{
			// Decimal producto_cuotaiva1, the first of six Cuotaiva columns numbered like the
			// price columns.
			get
			{
				return base.GetSystemDecimal("producto_cuotaiva1");
			}
			
			set
			{
				base.SetSystemDecimal("producto_cuotaiva1", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_cuotaiva2
		/// </summary>
		virtual public System.Decimal? ProductoCuotaiva2
		{
			// Decimal producto_cuotaiva2; set from a System.Decimal or from text only.
			get
			{
				return base.GetSystemDecimal("producto_cuotaiva2");
			}
			
			set
			{
				base.SetSystemDecimal("producto_cuotaiva2", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_cuotaiva3
		/// </summary>
		virtual public System.Decimal? ProductoCuotaiva3
		{
			// Decimal producto_cuotaiva3; nothing in this class computes it from other columns.
			get
			{
				return base.GetSystemDecimal("producto_cuotaiva3");
			}
			
			set
			{
				base.SetSystemDecimal("producto_cuotaiva3", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_cuotaiva4
		/// </summary>
		virtual public System.Decimal? ProductoCuotaiva4
		{
			// Decimal producto_cuotaiva4, in the tier 4 to 6 group.
			get
			{
				return base.GetSystemDecimal("producto_cuotaiva4");
			}
			
			set
			{
				base.SetSystemDecimal("producto_cuotaiva4", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_cuotaiva5
		/// </summary>
		virtual public System.Decimal? ProductoCuotaiva5
		{
			// Decimal producto_cuotaiva5; an empty string through str stores null.
			get
			{
				return base.GetSystemDecimal("producto_cuotaiva5");
			}
			
			set
			{
				base.SetSystemDecimal("producto_cuotaiva5", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_cuotaiva6
		/// </summary>
		virtual public System.Decimal? ProductoCuotaiva6
		{
			// Decimal producto_cuotaiva6, the last Cuotaiva column.
			get
			{
				return base.GetSystemDecimal("producto_cuotaiva6");
			}
			
			set
			{
				base.SetSystemDecimal("producto_cuotaiva6", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_relacionpadre
		/// </summary>
		virtual public System.String ProductoRelacionpadre
		{
			// Text column producto_relacionpadre, separate from the Int32 ProductoPadreId further
			// down.
			get
			{
				return base.GetSystemString("producto_relacionpadre");
			}
			
			set
			{
				base.SetSystemString("producto_relacionpadre", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_relacionunidad
		/// </summary>
		virtual public System.Decimal? ProductoRelacionunidad
		{
			// Decimal producto_relacionunidad; a boxed double for it is dropped by SetProperty.
			get
			{
				return base.GetSystemDecimal("producto_relacionunidad");
			}
			
			set
			{
				base.SetSystemDecimal("producto_relacionunidad", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_puntopedido
		/// </summary>
		virtual public System.Decimal? ProductoPuntopedido
		{
			// Decimal producto_puntopedido; through str, text like "5" parses to 5.
			get
			{
				return base.GetSystemDecimal("producto_puntopedido");
			}
			
			set
			{
				base.SetSystemDecimal("producto_puntopedido", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_color_codigo
		/// </summary>
		virtual public System.Int32? ProductoColorCodigo
		{
			// Int32 producto_color_codigo; note the underscore before codigo in the key.
			get
			{
				return base.GetSystemInt32("producto_color_codigo");
			}
			
			set
			{
				base.SetSystemInt32("producto_color_codigo", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_dimension_ancho
		/// </summary>
		virtual public System.Decimal? ProductoDimensionAncho
		{
			// Decimal producto_dimension_ancho, one of three Dimension columns with
			// ProductoDimensionLargo and ProductoDimensionAlto.
			get
			{
				return base.GetSystemDecimal("producto_dimension_ancho");
			}
			
			set
			{
				base.SetSystemDecimal("producto_dimension_ancho", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_dimension_largo
		/// </summary>
		virtual public System.Decimal? ProductoDimensionLargo
		{
			// Decimal producto_dimension_largo; each Dimension column is set independently.
			get
			{
				return base.GetSystemDecimal("producto_dimension_largo");
			}
			
			set
			{
				base.SetSystemDecimal("producto_dimension_largo", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_dimension_alto
		/// </summary>
		virtual public System.Decimal? ProductoDimensionAlto
		{
			// Decimal producto_dimension_alto; reads are nullable decimals.
			get
			{
				return base.GetSystemDecimal("producto_dimension_alto");
			}
			
			set
			{
				base.SetSystemDecimal("producto_dimension_alto", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_peso
		/// </summary>
		virtual public System.Decimal? ProductoPeso
		{
			// Decimal producto_peso; SetProperty needs System.Decimal or text.
			get
			{
				return base.GetSystemDecimal("producto_peso");
			}
			
			set
			{
				base.SetSystemDecimal("producto_peso", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_esFabricado
		/// </summary>
		virtual public System.Boolean? ProductoEsFabricado
		{
			// Nullable Boolean producto_esFabricado; through str, "True" and "False" in any case
			// parse.
			get
			{
				return base.GetSystemBoolean("producto_esFabricado");
			}
			
			set
			{
				base.SetSystemBoolean("producto_esFabricado", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_formatoCompra
		/// </summary>
		virtual public System.String ProductoFormatoCompra
		{
			// Text column producto_formatoCompra, which goes with the decimal
			// ProductoFormatoCompraEquivalenciaUnidades below.
			get
			{
				return base.GetSystemString("producto_formatoCompra");
			}
			
			set
			{
				base.SetSystemString("producto_formatoCompra", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_formatoCompraEquivalenciaUnidades
		/// </summary>
		virtual public System.Decimal? ProductoFormatoCompraEquivalenciaUnidades
		{
			// Decimal producto_formatoCompraEquivalenciaUnidades; text parses with the current
			// culture's decimal separator.
			get
			{
				return base.GetSystemDecimal("producto_formatoCompraEquivalenciaUnidades");
			}
			
			set
			{
				base.SetSystemDecimal("producto_formatoCompraEquivalenciaUnidades", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_orden
		/// </summary>
		virtual public System.Decimal? ProductoOrden
		{
			// Decimal producto_orden, unlike ProductoOrdenHijo, which is an Int32.
			get
			{
				return base.GetSystemDecimal("producto_orden");
			}
			
			set
			{
				base.SetSystemDecimal("producto_orden", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_formato_presentacion
		/// </summary>
		virtual public System.String ProductoFormatoPresentacion
		{
			// Text column producto_formato_presentacion, whose key uses underscores.
			get
			{
				return base.GetSystemString("producto_formato_presentacion");
			}
			
			set
			{
				base.SetSystemString("producto_formato_presentacion", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_fijar_precio_venta
		/// </summary>
		virtual public System.Int32? ProductoFijarPrecioVenta
		{
			// producto_fijar_precio_venta is an Int32, not a Boolean, so a bool passed to
			// SetProperty is dropped.
			get
			{
				return base.GetSystemInt32("producto_fijar_precio_venta");
			}
			
			set
			{
				base.SetSystemInt32("producto_fijar_precio_venta", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_stock_disponible_para_venta
		/// </summary>
		virtual public System.Decimal? ProductoStockDisponibleParaVenta
		{
			// Decimal producto_stock_disponible_para_venta; the key's underscore style differs
			// from the property name.
			get
			{
				return base.GetSystemDecimal("producto_stock_disponible_para_venta");
			}
			
			set
			{
				base.SetSystemDecimal("producto_stock_disponible_para_venta", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_pvpr
		/// </summary>
		virtual public System.Decimal? ProductoPvpr
		{
			// Decimal producto_pvpr; through str, an empty string clears it to null.
			get
			{
				return base.GetSystemDecimal("producto_pvpr");
			}
			
			set
			{
				base.SetSystemDecimal("producto_pvpr", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_en_liquidacion
		/// </summary>
		virtual public System.Boolean? ProductoEnLiquidacion
		{
			// Nullable Boolean producto_en_liquidacion; an int 0 or 1 passed to SetProperty is
			// ignored.
			get
			{
				return base.GetSystemBoolean("producto_en_liquidacion");
			}
			
			set
			{
				base.SetSystemBoolean("producto_en_liquidacion", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_aprovisionamiento
		/// </summary>
		virtual public System.Int32? ProductoAprovisionamiento
		{
			// Int32 producto_aprovisionamiento; through str, "2.0" throws FormatException.
			get
			{
				return base.GetSystemInt32("producto_aprovisionamiento");
			}
			
			set
			{
				base.SetSystemInt32("producto_aprovisionamiento", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_publicarEnWeb
		/// </summary>
		virtual public System.Boolean? ProductoPublicarEnWeb
		{
			// Nullable Boolean producto_publicarEnWeb; str renders null as an empty string.
			get
			{
				return base.GetSystemBoolean("producto_publicarEnWeb");
			}
			
			set
			{
				base.SetSystemBoolean("producto_publicarEnWeb", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_descripcionTicket
		/// </summary>
		virtual public System.String ProductoDescripcionTicket
		{
			// Text column producto_descripcionTicket, separate from the other description columns.
			get
			{
				return base.GetSystemString("producto_descripcionTicket");
			}
			
			set
			{
				base.SetSystemString("producto_descripcionTicket", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_visibleIndividualmente
		/// </summary>
		virtual public System.Boolean? ProductoVisibleIndividualmente
		{
			// Nullable Boolean producto_visibleIndividualmente; set from a bool or from True/False
			// text.
			get
			{
				return base.GetSystemBoolean("producto_visibleIndividualmente");
			}
			
			set
			{
				base.SetSystemBoolean("producto_visibleIndividualmente", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_productosAsociados
		/// </summary>
		virtual public System.String ProductoProductosAsociados
		{
			// Text column producto_productosAsociados, held as a single string; this class does
			// not split or parse it.
			get
			{
				return base.GetSystemString("producto_productosAsociados");
			}
			
			set
			{
				base.SetSystemString("producto_productosAsociados", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_unidadDeMedida
		/// </summary>
		virtual public System.String ProductoUnidadDeMedida
		{
			// Text column producto_unidadDeMedida, which goes with the decimal
			// ProductoCantidadDeUnidadDeMedida.
			get
			{
				return base.GetSystemString("producto_unidadDeMedida");
			}
			
			set
			{
				base.SetSystemString("producto_unidadDeMedida", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_cantidadDeUnidadDeMedida
		/// </summary>
		virtual public System.Decimal? ProductoCantidadDeUnidadDeMedida
		{
			// Decimal producto_cantidadDeUnidadDeMedida; only System.Decimal or text is accepted
			// by SetProperty.
			get
			{
				return base.GetSystemDecimal("producto_cantidadDeUnidadDeMedida");
			}
			
			set
			{
				base.SetSystemDecimal("producto_cantidadDeUnidadDeMedida", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_precioOfertaSinIva
		/// </summary>
		virtual public System.Decimal? ProductoPrecioOfertaSinIva
		{
			// Decimal producto_precioOfertaSinIva, stored independently of
			// ProductoPrecioOfertaConIva.
			get
			{
				return base.GetSystemDecimal("producto_precioOfertaSinIva");
			}
			
			set
			{
				base.SetSystemDecimal("producto_precioOfertaSinIva", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_precioOfertaConIva
		/// </summary>
		virtual public System.Decimal? ProductoPrecioOfertaConIva
		{
			// Decimal producto_precioOfertaConIva; neither Oferta price is computed from the other
			// here.
			get
			{
				return base.GetSystemDecimal("producto_precioOfertaConIva");
			}
			
			set
			{
				base.SetSystemDecimal("producto_precioOfertaConIva", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_ofertaDesde
		/// </summary>
		virtual public System.DateTime? ProductoOfertaDesde
		{
			// Nullable DateTime producto_ofertaDesde; the entity does not check it against
			// ProductoOfertaHasta.
			get
			{
				return base.GetSystemDateTime("producto_ofertaDesde");
			}
			
			set
			{
				base.SetSystemDateTime("producto_ofertaDesde", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_ofertaHasta
		/// </summary>
		virtual public System.DateTime? ProductoOfertaHasta
		{
			// Nullable DateTime producto_ofertaHasta; through str, unparseable text throws
			// FormatException.
			get
			{
				return base.GetSystemDateTime("producto_ofertaHasta");
			}
			
			set
			{
				base.SetSystemDateTime("producto_ofertaHasta", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_imagenes
		/// </summary>
		virtual public System.String ProductoImagenes
		{
			// Text column producto_imagenes, a string and separate from the binary ProductoImagen.
			get
			{
				return base.GetSystemString("producto_imagenes");
			}
			
			set
			{
				base.SetSystemString("producto_imagenes", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_padreId
		/// </summary>
		virtual public System.Int32? ProductoPadreId
		{
			// Int32 producto_padreId; through str, an empty string clears it to null.
			get
			{
				return base.GetSystemInt32("producto_padreId");
			}
			
			set
			{
				base.SetSystemInt32("producto_padreId", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_declinacion
		/// </summary>
		virtual public System.String ProductoDeclinacion
		{
			// Text column producto_declinacion, stored as written.
			get
			{
				return base.GetSystemString("producto_declinacion");
			}
			
			set
			{
				base.SetSystemString("producto_declinacion", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_ordenHijo
		/// </summary>
		virtual public System.Int32? ProductoOrdenHijo
		{
			// Int32 producto_ordenHijo, which is not the same type as the decimal ProductoOrden.
			get
			{
				return base.GetSystemInt32("producto_ordenHijo");
			}
			
			set
			{
				base.SetSystemInt32("producto_ordenHijo", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_desactivado
		/// </summary>
		virtual public System.Boolean? ProductoDesactivado
		{
			// Nullable Boolean producto_desactivado; null is a state of its own, separate from
			// false.
			get
			{
				return base.GetSystemBoolean("producto_desactivado");
			}
			
			set
			{
				base.SetSystemBoolean("producto_desactivado", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.Familia
		/// </summary>
		virtual public System.String Familia
		{
			// Text column whose key is plain "Familia", without the producto_ prefix used by most
			// columns.
			get
			{
				return base.GetSystemString("Familia");
			}
			
			set
			{
				base.SetSystemString("Familia", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.marca_nombre
		/// </summary>
		virtual public System.String MarcaNombre
		{
			// Text column marca_nombre, also without the producto_ prefix.
			get
			{
				return base.GetSystemString("marca_nombre");
			}
			
			set
			{
				base.SetSystemString("marca_nombre", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_tipo
		/// </summary>
		virtual public System.Int32? ProductoTipo
		{
			// Int32 producto_tipo, separate from the text ProductoCodTipo.
			get
			{
				return base.GetSystemInt32("producto_tipo");
			}
			
			set
			{
				base.SetSystemInt32("producto_tipo", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_operacion
		/// </summary>
		virtual public System.Int32? ProductoOperacion
		{
			// Int32 producto_operacion; a boxed long passed to SetProperty is dropped.
			get
			{
				return base.GetSystemInt32("producto_operacion");
			}
			
			set
			{
				base.SetSystemInt32("producto_operacion", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_pedir
		/// </summary>
		virtual public System.Decimal? ProductoPedir
		{
			// Decimal producto_pedir; set from a System.Decimal or from text.
			get
			{
				return base.GetSystemDecimal("producto_pedir");
			}
			
			set
			{
				base.SetSystemDecimal("producto_pedir", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.pacto
		/// </summary>
		virtual public System.Decimal? Pacto
		{
			// Decimal column with the lowercase key "pacto".
			get
			{
				return base.GetSystemDecimal("pacto");
			}
			
			set
			{
				base.SetSystemDecimal("pacto", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaProductos.producto_precio_medio
		/// </summary>
		virtual public System.Decimal? ProductoPrecioMedio
		{
			// Decimal producto_precio_medio, the last typed property; SetProperty and str both
			// have a case for it.
			get
			{
				return base.GetSystemDecimal("producto_precio_medio");
			}
			
			set
			{
				base.SetSystemDecimal("producto_precio_medio", value);
			}
		}
		

		#region String Properties
		
		/// <summary>
		/// Hidden from designer property grids by BrowsableAttribute(false), so the text view does
		/// not show up as a column of its own.
		/// </summary>
		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// Created on first use and then reused; after deserialization the field is null
				// again, and this rebuilds it.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				
				return esstrings;
			}
		}
		
		/// <summary>
		/// Left out of serialization; the wrapper holds no values of its own, so nothing is lost.
		/// </summary>
		[NonSerialized]		
		private esStrings esstrings;
		
		/// <summary>
		/// Text view over an esVistaProductos. Every getter and setter goes through the entity's
		/// typed properties, so both views always show the same data.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			
			/// <summary>
			/// The entity passed in is where every read and write goes.
			/// </summary>
			public esStrings(esVistaProductos entity)
			{
				this.entity = entity;
			}
			
			/// <summary>
			/// Back-reference to the entity; the wrapper stores no column values.
			/// </summary>
			private esVistaProductos entity;
			
		
			public System.String ProductoId
			{
				// A null value becomes an empty string; otherwise the Int32 is formatted by
				// ToString, so 42 gives "42".
				get
				{
					System.Int32? data = entity.ProductoId;
					return data == null ? String.Empty : data.ToString();
				}
				// Null or "" clears the column. Other text must parse as an Int32, so " 7 " gives
				// 7 while "7.0" throws FormatException.
				set
				{
					entity.ProductoId = value == null || value.Length == 0 ? (System.Int32?) null : System.Convert.ToInt32(value);					
				}
			}
			
		
			public System.String ProductoCodigo
			{
				get
				{
					System.String data = entity.ProductoCodigo;
					return data == null ? String.Empty : data.ToString();
				}
				// Convert.ToString on a string returns the same text; only the empty case changes,
				// to null.
				set
				{
					entity.ProductoCodigo = value == null || value.Length == 0 ? (System.String) null : System.Convert.ToString(value);					
				}
			}
			
		
			public System.String ProductoFCreacion
			{
				// Uses DateTime's default ToString, which depends on culture and has no
				// milliseconds. Reading and writing back can therefore drop the fraction of a
				// second.
				get
				{
					System.DateTime? data = entity.ProductoFCreacion;
					return data == null ? String.Empty : data.ToString();
				}
				// Parsed by Convert.ToDateTime under the current culture; text it cannot parse
				// throws FormatException.
				set
				{
					entity.ProductoFCreacion = value == null || value.Length == 0 ? (System.DateTime?) null : System.Convert.ToDateTime(value);					
				}
			}
			
		
			public System.String ProductoPorcIvaVenta
			{
				// Decimal ToString keeps the stored scale, so 21.00m reads as "21.00" in a culture
				// that uses a dot separator.
				get
				{
					System.Decimal? data = entity.ProductoPorcIvaVenta;
					return data == null ? String.Empty : data.ToString();
				}
				// Convert.ToDecimal uses the current culture, so the number's separators must
				// match the thread's settings.
				set
				{
					entity.ProductoPorcIvaVenta = value == null || value.Length == 0 ? (System.Decimal?) null : System.Convert.ToDecimal(value);					
				}
			}
			
		
			public System.String ProductoPrecioVenta1
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta1;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.ProductoPrecioVenta1 = value == null || value.Length == 0 ? (System.Decimal?) null : System.Convert.ToDecimal(value);					
				}
			}
			
		
			public System.String ProductoMarcaFk
			{
				get
				{
					System.String data = entity.ProductoMarcaFk;
					return data == null ? String.Empty : data.ToString();
				}
				// The text key is stored as given, and "" becomes null.
				set
				{
					entity.ProductoMarcaFk = value == null || value.Length == 0 ? (System.String) null : System.Convert.ToString(value);					
				}
			}
			
		
			public System.String ProductoDescripcion
			{
				get
				{
					System.String data = entity.ProductoDescripcion;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.ProductoDescripcion = value == null || value.Length == 0 ? (System.String) null : System.Convert.ToString(value);					
				}
			}
			
		
			public System.String ProductoDescCorta
			{
				get
				{
					System.String data = entity.ProductoDescCorta;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.ProductoDescCorta = value == null || value.Length == 0 ? (System.String) null : System.Convert.ToString(value);					
				}
			}
			
		
			public System.String ProductoDescLarga
			{
				get
				{
					System.String data = entity.ProductoDescLarga;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.ProductoDescLarga = value == null || value.Length == 0 ? (System.String) null : System.Convert.ToString(value);					
				}
			}
			
		
			public System.String ProductoCaduca
			{
				// Null reads as ""; true and false read as "True" and "False".
				get
				{
					System.Boolean? data = entity.ProductoCaduca;
					return data == null ? String.Empty : data.ToString();
				}
				// Convert.ToBoolean takes "true" or "false" in any case; any other text throws
				// FormatException.
				set
				{
					entity.ProductoCaduca = value == null || value.Length == 0 ? (System.Boolean?) null : System.Convert.ToBoolean(value);					
				}
			}
			
		
			public System.String ProductoLote
			{
				get
				{
					System.Boolean? data = entity.ProductoLote;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.ProductoLote = value == null || value.Length == 0 ? (System.Boolean?) null : System.Convert.ToBoolean(value);					
				}
			}
			
		
			public System.String ProductoTallaColor
			{
				get
				{
					System.Boolean? data = entity.ProductoTallaColor;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.ProductoTallaColor = value == null || value.Length == 0 ? (System.Boolean?) null : System.Convert.ToBoolean(value);					
				}
			}
			
		
			public System.String ProductoUserAlta
			{
				get
				{
					System.String data = entity.ProductoUserAlta;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.ProductoUserAlta = value == null || value.Length == 0 ? (System.String) null : System.Convert.ToString(value);					
				}
			}
			
		
			public System.String ProductoUserMod
			{
				get
				{
					System.String data = entity.ProductoUserMod;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.ProductoUserMod = value == null || value.Length == 0 ? (System.String) null : System.Convert.ToString(value);					
				}
			}
			
		
			public System.String ProductoFechaMod
			{
				// Plain text passthrough; no date formatting happens, because the property
				// underneath is a string.
				get
				{
					System.String data = entity.ProductoFechaMod;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.ProductoFechaMod = value == null || value.Length == 0 ? (System.String) null : System.Convert.ToString(value);					
				}
			}
			
		
			public System.String ProductoFamiliaFk
			{
				get
				{
					System.String data = entity.ProductoFamiliaFk;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.ProductoFamiliaFk = value == null || value.Length == 0 ? (System.String) null : System.Convert.ToString(value);					
				}
			}
			
		
			public System.String ProductoPrecioCompra
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioCompra;
					return data == null ? String.Empty : data.ToString();
				}
				// Empty text gives null, not zero, so a cleared field and a zero price stay
				// different.
				set
				{
					entity.ProductoPrecioCompra = value == null || value.Length == 0 ? (System.Decimal?) null : System.Convert.ToDecimal(value);					
				}
			}
			
		
			public System.String ProductoGarantia
			{
				get
				{
					System.String data = entity.ProductoGarantia;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.ProductoGarantia = value == null || value.Length == 0 ? (System.String) null : System.Convert.ToString(value);					
				}
			}
			
		
			public System.String ProductoPorcIvaCompra
			{
				get
				{
					System.Decimal? data = entity.ProductoPorcIvaCompra;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.ProductoPorcIvaCompra = value == null || value.Length == 0 ? (System.Decimal?) null : System.Convert.ToDecimal(value);					
				}
			}
			
		
			public System.String ProductoCodTipo
			{
				get
				{
					System.String data = entity.ProductoCodTipo;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.ProductoCodTipo = value == null || value.Length == 0 ? (System.String) null : System.Convert.ToString(value);					
				}
			}
			
		
			public System.String ProductoStockMinimo
			{
				get
				{
					System.Decimal? data = entity.ProductoStockMinimo;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.ProductoStockMinimo = value == null || value.Length == 0 ? (System.Decimal?) null : System.Convert.ToDecimal(value);					
				}
			}
			
		
			public System.String ProductoStockMaximo
			{
				get
				{
					System.Decimal? data = entity.ProductoStockMaximo;
					return data == null ? String.Empty : data.ToString();
				}
				// Text such as "10" becomes 10; "ten" throws FormatException.
				set
				{
					entity.ProductoStockMaximo = value == null || value.Length == 0 ? (System.Decimal?) null : System.Convert.ToDecimal(value);					
				}
			}
			
		
			public System.String ProductoSimilar
			{
				get
				{
					System.String data = entity.ProductoSimilar;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.ProductoSimilar = value == null || value.Length == 0 ? (System.String) null : System.Convert.ToString(value);					
				}
			}
			
		
			public System.String ProductoValoracionStock
			{
				get
				{
					System.Int32? data = entity.ProductoValoracionStock;
					return data == null ? String.Empty : data.ToString();
				}
				// Int32 parse; "" clears the column and "1e3" throws FormatException.
				set
				{
					entity.ProductoValoracionStock = value == null || value.Length == 0 ? (System.Int32?) null : System.Convert.ToInt32(value);					
				}
			}
			
		
			public System.String ProductoPrecioModifica
			{
				get
				{
					System.DateTime? data = entity.ProductoPrecioModifica;
					return data == null ? String.Empty : data.ToString();
				}
				// Same culture-dependent date parsing as ProductoFCreacion.
				set
				{
					entity.ProductoPrecioModifica = value == null || value.Length == 0 ? (System.DateTime?) null : System.Convert.ToDateTime(value);					
				}
			}
			
		
			public System.String ProductoBloqueadoVenta
			{
				get
				{
					System.Boolean? data = entity.ProductoBloqueadoVenta;
					return data == null ? String.Empty : data.ToString();
				}
				// "TRUE", "true" and "True" all set true; "" sets null.
				set
				{
					entity.ProductoBloqueadoVenta = value == null || value.Length == 0 ? (System.Boolean?) null : System.Convert.ToBoolean(value);					
				}
			}
			
		
			public System.String ProductoBloqueadoCompra
			{
				get
				{
					System.Boolean? data = entity.ProductoBloqueadoCompra;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.ProductoBloqueadoCompra = value == null || value.Length == 0 ? (System.Boolean?) null : System.Convert.ToBoolean(value);					
				}
			}
			
		
			public System.String ProductoCodigoBarras
			{
				get
				{
					System.String data = entity.ProductoCodigoBarras;
					return data == null ? String.Empty : data.ToString();
				}
				// Barcode text is kept as written, apart from empty becoming null.
				set
				{
					entity.ProductoCodigoBarras = value == null || value.Length == 0 ? (System.String) null : System.Convert.ToString(value);					
				}
			}
			
		
			public System.String ProductoPrecioVenta2
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta2;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.ProductoPrecioVenta2 = value == null || value.Length == 0 ? (System.Decimal?) null : System.Convert.ToDecimal(value);					
				}
			}
			
		
			public System.String ProductoPrecioVenta3
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta3;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.ProductoPrecioVenta3 = value == null || value.Length == 0 ? (System.Decimal?) null : System.Convert.ToDecimal(value);					
				}
			}
			
		
			public System.String ProductoPrecioVenta1SinIva
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta1SinIva;
					return data == null ? String.Empty : data.ToString();
				}
				// Decimal text for this SinIva column; it does not update ProductoPrecioVenta1.
				set
				{
					entity.ProductoPrecioVenta1SinIva = value == null || value.Length == 0 ? (System.Decimal?) null : System.Convert.ToDecimal(value);					
				}
			}
			
		
			public System.String ProductoPrecioVenta2SinIva
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta2SinIva;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.ProductoPrecioVenta2SinIva = value == null || value.Length == 0 ? (System.Decimal?) null : System.Convert.ToDecimal(value);					
				}
			}
			
		
			public System.String ProductoPrecioVenta3SinIva
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta3SinIva;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.ProductoPrecioVenta3SinIva = value == null || value.Length == 0 ? (System.Decimal?) null : System.Convert.ToDecimal(value);					
				}
			}
			
		
			public System.String ProductoPrecioCompraSinIva
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioCompraSinIva;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.ProductoPrecioCompraSinIva = value == null || value.Length == 0 ? (System.Decimal?) null : System.Convert.ToDecimal(value);					
				}
			}
			
		
			public System.String ProductoCodIvaVenta
			{
				get
				{
					System.String data = entity.ProductoCodIvaVenta;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.ProductoCodIvaVenta = value == null || value.Length == 0 ? (System.String) null : System.Convert.ToString(value);					
				}
			}
			
		
			public System.String ProductoCodIvaCompra
			{
				get
				{
					System.String data = entity.ProductoCodIvaCompra;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.ProductoCodIvaCompra = value == null || value.Length == 0 ? (System.String) null : System.Convert.ToString(value);					
				}
			}
			
		
			public System.String ProductoControlaSerie
			{
				get
				{
					System.Boolean? data = entity.ProductoControlaSerie;
					return data == null ? String.Empty : data.ToString();
				}
				// Boolean parse; text like "0" or "no" throws FormatException.
				set
				{
					entity.ProductoControlaSerie = value == null || value.Length == 0 ? (System.Boolean?) null : System.Convert.ToBoolean(value);					
				}
			}
			
		
			public System.String ProductoMargenVenta1
			{
				get
				{
					System.Decimal? data = entity.ProductoMargenVenta1;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.ProductoMargenVenta1 = value == null || value.Length == 0 ? (System.Decimal?) null : System.Convert.ToDecimal(value);					
				}
			}
			
		
			public System.String ProductoMargenVenta2
			{
				get
				{
					System.Decimal? data = entity.ProductoMargenVenta2;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.ProductoMargenVenta2 = value == null || value.Length == 0 ? (System.Decimal?) null : System.Convert.ToDecimal(value);					
				}
			}
			
		
			public System.String ProductoMargenVenta3
			{
				get
				{
					System.Decimal? data = entity.ProductoMargenVenta3;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.ProductoMargenVenta3 = value == null || value.Length == 0 ? (System.Decimal?) null : System.Convert.ToDecimal(value);					
				}
			}
			
		
			public System.String ProductoIdentificaCliente
			{
				get
				{
					System.Boolean? data = entity.ProductoIdentificaCliente;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.ProductoIdentificaCliente = value == null || value.Length == 0 ? (System.Boolean?) null : System.Convert.ToBoolean(value);					
				}
			}
			
		
			public System.String ProductoCodproveedor
			{
				get
				{
					System.String data = entity.ProductoCodproveedor;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.ProductoCodproveedor = value == null || value.Length == 0 ? (System.String) null : System.Convert.ToString(value);					
				}
			}
			
		
			public System.String ProductoLotepedido
			{
				get
				{
					System.Decimal? data = entity.ProductoLotepedido;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.ProductoLotepedido = value == null || value.Length == 0 ? (System.Decimal?) null : System.Convert.ToDecimal(value);					
				}
			}
			
		
			public System.String ProductoSeccion
			{
				get
				{
					System.Int32? data = entity.ProductoSeccion;
					return data == null ? String.Empty : data.ToString();
				}
				// Int32 parse for producto_seccion; "" gives null.
				set
				{
					entity.ProductoSeccion = value == null || value.Length == 0 ? (System.Int32?) null : System.Convert.ToInt32(value);					
				}
			}
			
		
			public System.String ProductoZona
			{
				get
				{
					System.Int32? data = entity.ProductoZona;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.ProductoZona = value == null || value.Length == 0 ? (System.Int32?) null : System.Convert.ToInt32(value);					
				}
			}
			
		
			public System.String ProductoAgente1Fk
			{
				get
				{
					System.Int32? data = entity.ProductoAgente1Fk;
					return data == null ? String.Empty : data.ToString();
				}
				// Int32 parse for the key column; " 12 " gives 12.
				set
				{
					entity.ProductoAgente1Fk = value == null || value.Length == 0 ? (System.Int32?) null : System.Convert.ToInt32(value);					
				}
			}
			
		
			public System.String ProductoAgente2Fk
			{
				get
				{
					System.Int32? data = entity.ProductoAgente2Fk;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.ProductoAgente2Fk = value == null || value.Length == 0 ? (System.Int32?) null : System.Convert.ToInt32(value);					
				}
			}
			
		
			public System.String ProductoAgente3Fk
			{
				get
				{
					System.Int32? data = entity.ProductoAgente3Fk;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.ProductoAgente3Fk = value == null || value.Length == 0 ? (System.Int32?) null : System.Convert.ToInt32(value);					
				}
			}
			
		
			public System.String ProductoComs1
			{
				get
				{
					System.Decimal? data = entity.ProductoComs1;
					return data == null ? String.Empty : data.ToString();
				}
				// Decimal parse under the current culture; "" gives null.
				set
				{
					entity.ProductoComs1 = value == null || value.Length == 0 ? (System.Decimal?) null : System.Convert.ToDecimal(value);					
				}
			}
			
		
			public System.String ProductoComs2
			{
				get
				{
					System.Decimal? data = entity.ProductoComs2;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.ProductoComs2 = value == null || value.Length == 0 ? (System.Decimal?) null : System.Convert.ToDecimal(value);					
				}
			}
			
		
			public System.String ProductoComs3
			{
				get
				{
					System.Decimal? data = entity.ProductoComs3;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.ProductoComs3 = value == null || value.Length == 0 ? (System.Decimal?) null : System.Convert.ToDecimal(value);					
				}
			}
			
		
			public System.String ProductoPrecioVenta4
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta4;
					return data == null ? String.Empty : data.ToString();
				}
				// Same decimal rules as the first price tier.
				set
				{
					entity.ProductoPrecioVenta4 = value == null || value.Length == 0 ? (System.Decimal?) null : System.Convert.ToDecimal(value);					
				}
			}
			
		
			public System.String ProductoPrecioVenta5
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta5;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.ProductoPrecioVenta5 = value == null || value.Length == 0 ? (System.Decimal?) null : System.Convert.ToDecimal(value);					
				}
			}
			
		
			public System.String ProductoPrecioVenta6
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta6;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.ProductoPrecioVenta6 = value == null || value.Length == 0 ? (System.Decimal?) null : System.Convert.ToDecimal(value);					
				}
			}
			
		
			public System.String ProductoPrecioVenta4SinIva
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta4SinIva;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.ProductoPrecioVenta4SinIva = value == null || value.Length == 0 ? (System.Decimal?) null : System.Convert.ToDecimal(value);					
				}
			}
			
		
			public System.String ProductoPrecioVenta5SinIva
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta5SinIva;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.ProductoPrecioVenta5SinIva = value == null || value.Length == 0 ? (System.Decimal?) null : System.Convert.ToDecimal(value);					
				}
			}
			
		
			public System.String ProductoPrecioVenta6SinIva
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta6SinIva;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.ProductoPrecioVenta6SinIva = value == null || value.Length == 0 ? (System.Decimal?) null : System.Convert.ToDecimal(value);					
				}
			}
			
		
			public System.String ProductoMargenVenta4
			{
				get
				{
					System.Decimal? data = entity.ProductoMargenVenta4;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.ProductoMargenVenta4 = value == null || value.Length == 0 ? (System.Decimal?) null : System.Convert.ToDecimal(value);					
				}
			}
			
		
			public System.String ProductoMargenVenta5
			{
				get
				{
					System.Decimal? data = entity.ProductoMargenVenta5;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.ProductoMargenVenta5 = value == null || value.Length == 0 ? (System.Decimal?) null : System.Convert.ToDecimal(value);					
				}
			}
			
		
			public System.String ProductoMargenVenta6
			{
				get
				{
					System.Decimal? data = entity.ProductoMargenVenta6;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.ProductoMargenVenta6 = value == null || value.Length == 0 ? (System.Decimal?) null : System.Convert.ToDecimal(value);					
				}
			}
			
		
			public System.String ProductoRefproveedor
			{
				get
				{
					System.String data = entity.ProductoRefproveedor;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.ProductoRefproveedor = value == null || value.Length == 0 ? (System.String) null : System.Convert.ToString(value);					
				}
			}
			
		
			public System.String ProductoUltimacompra
			{
				get
				{
					System.DateTime? data = entity.ProductoUltimacompra;
					return data == null ? String.Empty : data.ToString();
				}
				// Date text parsed under the current culture; an empty string clears the date.
				set
				{
					entity.ProductoUltimacompra = value == null || value.Length == 0 ? (System.DateTime?) null : System.Convert.ToDateTime(value);					
				}
			}
			
		
			public System.String ProductoUltimaventa
			{
				get
				{
					System.DateTime? data = entity.ProductoUltimaventa;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.ProductoUltimaventa = value == null || value.Length == 0 ? (System.DateTime?) null : System.Convert.ToDateTime(value);					
				}
			}
			
		
			public System.String ProductoCodseccion
			{
				get
				{
					System.String data = entity.ProductoCodseccion;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.ProductoCodseccion = value == null || value.Length == 0 ? (System.String) null : System.Convert.ToString(value);					
				}
			}
			
		
			public System.String ProductoCuotaiva1
			{
				get
				{
					System.Decimal? data = entity.ProductoCuotaiva1;
					return data == null ? String.Empty : data.ToString();
				}
				// Decimal parse; "0" stores zero, and "" stores null.
				set
				{
					entity.ProductoCuotaiva1 = value == null || value.Length == 0 ? (System.Decimal?) null : System.Convert.ToDecimal(value);					
				}
			}
			
		
			public System.String ProductoCuotaiva2
			{
				get
				{
					System.Decimal? data = entity.ProductoCuotaiva2;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.ProductoCuotaiva2 = value == null || value.Length == 0 ? (System.Decimal?) null : System.Convert.ToDecimal(value);					
				}
			}
			
		
			public System.String ProductoCuotaiva3
			{
				get
				{
					System.Decimal? data = entity.ProductoCuotaiva3;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.ProductoCuotaiva3 = value == null || value.Length == 0 ? (System.Decimal?) null : System.Convert.ToDecimal(value);					
				}
			}
			
		
			public System.String ProductoCuotaiva4
			{
				get
				{
					System.Decimal? data = entity.ProductoCuotaiva4;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.ProductoCuotaiva4 = value == null || value.Length == 0 ? (System.Decimal?) null : System.Convert.ToDecimal(value);					
				}
			}
			
		
			public System.String ProductoCuotaiva5
			{
				get
				{
					System.Decimal? data = entity.ProductoCuotaiva5;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.ProductoCuotaiva5 = value == null || value.Length == 0 ? (System.Decimal?) null : System.Convert.ToDecimal(value);					
				}
			}
			
		
			public System.String ProductoCuotaiva6
			{
				get
				{
					System.Decimal? data = entity.ProductoCuotaiva6;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.ProductoCuotaiva6 = value == null || value.Length == 0 ? (System.Decimal?) null : System.Convert.ToDecimal(value);					
				}
			}
			
		
			public System.String ProductoRelacionpadre
			{
				get
				{
					System.String data = entity.ProductoRelacionpadre;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.ProductoRelacionpadre = value == null || value.Length == 0 ? (System.String) null : System.Convert.ToString(value);					
				}
			}
			
		
			public System.String ProductoRelacionunidad
			{
				get
				{
					System.Decimal? data = entity.ProductoRelacionunidad;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.ProductoRelacionunidad = value == null || value.Length == 0 ? (System.Decimal?) null : System.Convert.ToDecimal(value);					
				}
			}
			
		
			public System.String ProductoPuntopedido
			{
				get
				{
					System.Decimal? data = entity.ProductoPuntopedido;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.ProductoPuntopedido = value == null || value.Length == 0 ? (System.Decimal?) null : System.Convert.ToDecimal(value);					
				}
			}
			
		
			public System.String ProductoColorCodigo
			{
				get
				{
					System.Int32? data = entity.ProductoColorCodigo;
					return data == null ? String.Empty : data.ToString();
				}
				// Int32 parse; a value such as "3000000000" throws OverflowException.
				set
				{
					entity.ProductoColorCodigo = value == null || value.Length == 0 ? (System.Int32?) null : System.Convert.ToInt32(value);					
				}
			}
			
		
			public System.String ProductoDimensionAncho
			{
				get
				{
					System.Decimal? data = entity.ProductoDimensionAncho;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.ProductoDimensionAncho = value == null || value.Length == 0 ? (System.Decimal?) null : System.Convert.ToDecimal(value);					
				}
			}
			
		
			public System.String ProductoDimensionLargo
			{
				get
				{
					System.Decimal? data = entity.ProductoDimensionLargo;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.ProductoDimensionLargo = value == null || value.Length == 0 ? (System.Decimal?) null : System.Convert.ToDecimal(value);					
				}
			}
			
		
			public System.String ProductoDimensionAlto
			{
				get
				{
					System.Decimal? data = entity.ProductoDimensionAlto;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.ProductoDimensionAlto = value == null || value.Length == 0 ? (System.Decimal?) null : System.Convert.ToDecimal(value);					
				}
			}
			
		
			public System.String ProductoPeso
			{
				get
				{
					System.Decimal? data = entity.ProductoPeso;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.ProductoPeso = value == null || value.Length == 0 ? (System.Decimal?) null : System.Convert.ToDecimal(value);					
				}
			}
			
		
			public System.String ProductoEsFabricado
			{
				get
				{
					System.Boolean? data = entity.ProductoEsFabricado;
					return data == null ? String.Empty : data.ToString();
				}
				// Boolean parse; "" clears it to null.
				set
				{
					entity.ProductoEsFabricado = value == null || value.Length == 0 ? (System.Boolean?) null : System.Convert.ToBoolean(value);					
				}
			}
			
		
			public System.String ProductoFormatoCompra
			{
				get
				{
					System.String data = entity.ProductoFormatoCompra;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.ProductoFormatoCompra = value == null || value.Length == 0 ? (System.String) null : System.Convert.ToString(value);					
				}
			}
			
		
			public System.String ProductoFormatoCompraEquivalenciaUnidades
			{
				get
				{
					System.Decimal? data = entity.ProductoFormatoCompraEquivalenciaUnidades;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.ProductoFormatoCompraEquivalenciaUnidades = value == null || value.Length == 0 ? (System.Decimal?) null : System.Convert.ToDecimal(value);					
				}
			}
			
		
			public System.String ProductoOrden
			{
				get
				{
					System.Decimal? data = entity.ProductoOrden;
					return data == null ? String.Empty : data.ToString();
				}
				// Decimal parse, so "1.5" is accepted here, unlike the Int32 ProductoOrdenHijo.
				set
				{
					entity.ProductoOrden = value == null || value.Length == 0 ? (System.Decimal?) null : System.Convert.ToDecimal(value);					
				}
			}
			
		
			public System.String ProductoFormatoPresentacion
			{
				get
				{
					System.String data = entity.ProductoFormatoPresentacion;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.ProductoFormatoPresentacion = value == null || value.Length == 0 ? (System.String) null : System.Convert.ToString(value);					
				}
			}
			
		
			public System.String ProductoFijarPrecioVenta
			{
				get
				{
					System.Int32? data = entity.ProductoFijarPrecioVenta;
					return data == null ? String.Empty : data.ToString();
				}
				// Int32 parse, so "True" throws FormatException even though the name might suggest
				// a flag.
				set
				{
					entity.ProductoFijarPrecioVenta = value == null || value.Length == 0 ? (System.Int32?) null : System.Convert.ToInt32(value);					
				}
			}
			
		
			public System.String ProductoStockDisponibleParaVenta
			{
				get
				{
					System.Decimal? data = entity.ProductoStockDisponibleParaVenta;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.ProductoStockDisponibleParaVenta = value == null || value.Length == 0 ? (System.Decimal?) null : System.Convert.ToDecimal(value);					
				}
			}
			
		
			public System.String ProductoPvpr
			{
				get
				{
					System.Decimal? data = entity.ProductoPvpr;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					// Decimal parse; an empty string clears the value.
					entity.ProductoPvpr = value == null || value.Length == 0 ? (System.Decimal?) null : System.Convert.ToDecimal(value);					
				}
			}
			
		
			public System.String ProductoEnLiquidacion
			{
				get
				{
					System.Boolean? data = entity.ProductoEnLiquidacion;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.ProductoEnLiquidacion = value == null || value.Length == 0 ? (System.Boolean?) null : System.Convert.ToBoolean(value);					
				}
			}
			
		
			public System.String ProductoAprovisionamiento
			{
				get
				{
					System.Int32? data = entity.ProductoAprovisionamiento;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.ProductoAprovisionamiento = value == null || value.Length == 0 ? (System.Int32?) null : System.Convert.ToInt32(value);					
				}
			}
			
		
			public System.String ProductoPublicarEnWeb
			{
				get
				{
					System.Boolean? data = entity.ProductoPublicarEnWeb;
					return data == null ? String.Empty : data.ToString();
				}
				// Boolean parse; only True or False text is accepted.
				set
				{
					entity.ProductoPublicarEnWeb = value == null || value.Length == 0 ? (System.Boolean?) null : System.Convert.ToBoolean(value);					
				}
			}
			
		
			public System.String ProductoDescripcionTicket
			{
				get
				{
					System.String data = entity.ProductoDescripcionTicket;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.ProductoDescripcionTicket = value == null || value.Length == 0 ? (System.String) null : System.Convert.ToString(value);					
				}
			}
			
		
			public System.String ProductoVisibleIndividualmente
			{
				get
				{
					System.Boolean? data = entity.ProductoVisibleIndividualmente;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.ProductoVisibleIndividualmente = value == null || value.Length == 0 ? (System.Boolean?) null : System.Convert.ToBoolean(value);					
				}
			}
			
		
			public System.String ProductoProductosAsociados
			{
				get
				{
					System.String data = entity.ProductoProductosAsociados;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					// The text is stored whole; any list format inside it is the caller's concern.
					entity.ProductoProductosAsociados = value == null || value.Length == 0 ? (System.String) null : System.Convert.ToString(value);					
				}
			}
			
		
			public System.String ProductoUnidadDeMedida
			{
				get
				{
					System.String data = entity.ProductoUnidadDeMedida;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.ProductoUnidadDeMedida = value == null || value.Length == 0 ? (System.String) null : System.Convert.ToString(value);					
				}
			}
			
		
			public System.String ProductoCantidadDeUnidadDeMedida
			{
				get
				{
					System.Decimal? data = entity.ProductoCantidadDeUnidadDeMedida;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.ProductoCantidadDeUnidadDeMedida = value == null || value.Length == 0 ? (System.Decimal?) null : System.Convert.ToDecimal(value);					
				}
			}
			
		
			public System.String ProductoPrecioOfertaSinIva
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioOfertaSinIva;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.ProductoPrecioOfertaSinIva = value == null || value.Length == 0 ? (System.Decimal?) null : System.Convert.ToDecimal(value);					
				}
			}
			
		
			public System.String ProductoPrecioOfertaConIva
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioOfertaConIva;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.ProductoPrecioOfertaConIva = value == null || value.Length == 0 ? (System.Decimal?) null : System.Convert.ToDecimal(value);					
				}
			}
			
		
			public System.String ProductoOfertaDesde
			{
				get
				{
					System.DateTime? data = entity.ProductoOfertaDesde;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					// Culture-dependent date parse; nothing compares it with ProductoOfertaHasta.
					entity.ProductoOfertaDesde = value == null || value.Length == 0 ? (System.DateTime?) null : System.Convert.ToDateTime(value);					
				}
			}
			
		
			public System.String ProductoOfertaHasta
			{
				get
				{
					System.DateTime? data = entity.ProductoOfertaHasta;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.ProductoOfertaHasta = value == null || value.Length == 0 ? (System.DateTime?) null : System.Convert.ToDateTime(value);					
				}
			}
			
		
			public System.String ProductoImagenes
			{
				get
				{
					System.String data = entity.ProductoImagenes;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.ProductoImagenes = value == null || value.Length == 0 ? (System.String) null : System.Convert.ToString(value);					
				}
			}
			
		
			public System.String ProductoPadreId
			{
				get
				{
					System.Int32? data = entity.ProductoPadreId;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					// Int32 parse for the producto_padreId column; "" gives null.
					entity.ProductoPadreId = value == null || value.Length == 0 ? (System.Int32?) null : System.Convert.ToInt32(value);					
				}
			}
			
		
			public System.String ProductoDeclinacion
			{
				get
				{
					System.String data = entity.ProductoDeclinacion;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.ProductoDeclinacion = value == null || value.Length == 0 ? (System.String) null : System.Convert.ToString(value);					
				}
			}
			
		
			public System.String ProductoOrdenHijo
			{
				get
				{
					System.Int32? data = entity.ProductoOrdenHijo;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					// Int32 parse, so "1.0" throws FormatException.
					entity.ProductoOrdenHijo = value == null || value.Length == 0 ? (System.Int32?) null : System.Convert.ToInt32(value);					
				}
			}
			
		
			public System.String ProductoDesactivado
			{
				get
				{
					System.Boolean? data = entity.ProductoDesactivado;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					// Boolean parse; "" sets null, which is not the same as false.
					entity.ProductoDesactivado = value == null || value.Length == 0 ? (System.Boolean?) null : System.Convert.ToBoolean(value);					
				}
			}
			
		
			public System.String Familia
			{
				get
				{
					System.String data = entity.Familia;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					// Text passes through unchanged apart from empty becoming null.
					entity.Familia = value == null || value.Length == 0 ? (System.String) null : System.Convert.ToString(value);					
				}
			}
			
		
			public System.String MarcaNombre
			{
				get
				{
					System.String data = entity.MarcaNombre;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.MarcaNombre = value == null || value.Length == 0 ? (System.String) null : System.Convert.ToString(value);					
				}
			}
			
		
			public System.String ProductoTipo
			{
				get
				{
					System.Int32? data = entity.ProductoTipo;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.ProductoTipo = value == null || value.Length == 0 ? (System.Int32?) null : System.Convert.ToInt32(value);					
				}
			}
			
		
			public System.String ProductoOperacion
			{
				get
				{
					System.Int32? data = entity.ProductoOperacion;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.ProductoOperacion = value == null || value.Length == 0 ? (System.Int32?) null : System.Convert.ToInt32(value);					
				}
			}
			
		
			public System.String ProductoPedir
			{
				get
				{
					System.Decimal? data = entity.ProductoPedir;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					// Decimal parse under the current culture.
					entity.ProductoPedir = value == null || value.Length == 0 ? (System.Decimal?) null : System.Convert.ToDecimal(value);					
				}
			}
			
		
			public System.String Pacto
			{
				get
				{
					System.Decimal? data = entity.Pacto;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					// Decimal parse for the pacto column; "" gives null.
					entity.Pacto = value == null || value.Length == 0 ? (System.Decimal?) null : System.Convert.ToDecimal(value);					
				}
			}
			
		
			public System.String ProductoPrecioMedio
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioMedio;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					// Decimal parse for producto_precio_medio, the last text accessor.
					entity.ProductoPrecioMedio = value == null || value.Length == 0 ? (System.Decimal?) null : System.Convert.ToDecimal(value);					
				}
			}
		}
		#endregion
		
		/// <summary>
		/// Prepares a query so that its loaded table is routed to OnQueryLoaded on this entity, and
		/// shares this entity's connection.
		/// </summary>
		protected void InitQuery(esVistaProductosQuery query)
		{
			// Sets the callback that receives the query's result table.
			query.OnLoadDelegate = this.OnQueryLoaded;
			// Reuses the entity's connection, so the query runs on the same connection the entity
			// uses.
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		#region IDynamicQuery Members

		/// <summary>
		/// DebuggerNonUserCode makes the debugger step over this method by default.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The entity is filled before the row count is checked, so a result with several rows
			// is already loaded when the exception is thrown.
			bool val = this.PopulateEntity(table);

			// Zero or one row passes. Two or more rows throw, because the entity wraps a single
			// row.
			if (this.RowCount > 1)
			{
				throw new Exception("esVistaProductos can only hold one record of data");
			}

			// Returns PopulateEntity's result unchanged, including for an empty table.
			return val;
		}
		
		#endregion
	}
}
