/*
 * Exposes the columns of a product view to EntitySpaces dynamic queries, so callers can build
 * select lists, conditions and ordering with typed column items instead of raw SQL text. Meta
 * supplies the view's metadata from VistaProductosMetadata. Each property getter builds an
 * esQueryItem bound to the current query object, naming one column by its literal string and
 * giving its esSystemType. The class is abstract, so queries are built through a derived instance
 * that inherits every item declared here. No state lives in this class itself; every item refers
 * back to the query instance it was read from.
 */
using System;
using System.Data.Common;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Serializable lets instances pass through runtime serialization. Abstract means it is never
	/// instantiated directly, only through a derived class.
	/// </summary>
	[Serializable]
	abstract public class esVistaProductosQuery : esDynamicQuery
	{
		/// <summary>
		/// The base query reads this for the view's column and type information. It forwards to
		/// VistaProductosMetadata.Meta() on every access, so the column names in that metadata
		/// should agree with the string literals used by the items below.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return VistaProductosMetadata.Meta(); }
		}

		/// <summary>
		/// Every item follows this pattern: each read of the getter constructs a new esQueryItem,
		/// passing this query, the exact column name and its type. Reading ProductoId twice gives
		/// two distinct objects for the same column, because nothing is cached. Editing a literal
		/// changes which column the generated statement names.
		/// </summary>
		public esQueryItem ProductoId
		{
			get { return new esQueryItem(this, "producto_id", esSystemType.Int32); }
		} 
		
		public esQueryItem ProductoCodigo
		{
			get { return new esQueryItem(this, "producto_codigo", esSystemType.String); }
		} 
		
		public esQueryItem ProductoFCreacion
		{
			// Typed DateTime, so conditions on this column take date values rather than text.
			get { return new esQueryItem(this, "producto_fCreacion", esSystemType.DateTime); }
		} 
		
		public esQueryItem ProductoPorcIvaVenta
		{
			get { return new esQueryItem(this, "producto_porcIvaVenta", esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoPrecioVenta1
		{
			// Starts the first batch of numbered sale prices. Prices 1 to 3, their SinIva
			// counterparts and margins 1 to 3 all appear in this batch, and the matching 4 to 6
			// items follow later. Every item in both batches is Decimal.
			get { return new esQueryItem(this, "producto_precioVenta1", esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoMarcaFk
		{
			// This foreign-key column is typed String, not Int32, so any value compared against it
			// must be a string.
			get { return new esQueryItem(this, "producto_marca_fk", esSystemType.String); }
		} 
		
		public esQueryItem ProductoDescripcion
		{
			get { return new esQueryItem(this, "producto_descripcion", esSystemType.String); }
		} 
		
		public esQueryItem ProductoDescCorta
		{
			get { return new esQueryItem(this, "producto_desc_corta", esSystemType.String); }
		} 
		
		public esQueryItem ProductoDescLarga
		{
			get { return new esQueryItem(this, "producto_desc_larga", esSystemType.String); }
		} 
		
		public esQueryItem ProductoRowVersion
		{
			// Mapped as ByteArray, and the literal keeps its mixed capitals "RowVersion" exactly
			// as written. Altering the case would name a different column wherever the database
			// compares names case-sensitively.
			get { return new esQueryItem(this, "producto_RowVersion", esSystemType.ByteArray); }
		} 
		
		public esQueryItem ProductoCaduca
		{
			// ProductoCaduca, ProductoLote and ProductoTallaColor are Boolean items, so their
			// conditions take true or false.
			get { return new esQueryItem(this, "producto_caduca", esSystemType.Boolean); }
		} 
		
		public esQueryItem ProductoLote
		{
			get { return new esQueryItem(this, "producto_lote", esSystemType.Boolean); }
		} 
		
		public esQueryItem ProductoTallaColor
		{
			get { return new esQueryItem(this, "producto_tallaColor", esSystemType.Boolean); }
		} 
		
		public esQueryItem ProductoUserAlta
		{
			get { return new esQueryItem(this, "producto_userAlta", esSystemType.String); }
		} 
		
		public esQueryItem ProductoUserMod
		{
			get { return new esQueryItem(this, "producto_userMod", esSystemType.String); }
		} 
		
		public esQueryItem ProductoFechaMod
		{
			get { return new esQueryItem(this, "producto_FechaMod", esSystemType.String); }
		} 
		
		public esQueryItem ProductoFamiliaFk
		{
			// Like the brand key, the family key is typed String.
			get { return new esQueryItem(this, "producto_familia_fk", esSystemType.String); }
		} 
		
		public esQueryItem ProductoPrecioCompra
		{
			// The purchase price literal starts with a capital P ("producto_PrecioCompra"), unlike
			// the lower-case sale-price names. Its SinIva partner below keeps the same capital.
			get { return new esQueryItem(this, "producto_PrecioCompra", esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoImagen
		{
			get { return new esQueryItem(this, "producto_imagen", esSystemType.ByteArray); }
		} 
		
		public esQueryItem ProductoGarantia
		{
			get { return new esQueryItem(this, "producto_garantia", esSystemType.String); }
		} 
		
		public esQueryItem ProductoPorcIvaCompra
		{
			// The purchase IVA percentage is Decimal, matching the sale percentage near the top.
			// The two codes further down are Strings.
			get { return new esQueryItem(this, "producto_porcIvaCompra", esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoCodTipo
		{
			get { return new esQueryItem(this, "producto_codTipo", esSystemType.String); }
		} 
		
		public esQueryItem ProductoStockMinimo
		{
			get { return new esQueryItem(this, "producto_stockMinimo", esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoStockMaximo
		{
			get { return new esQueryItem(this, "producto_stockMaximo", esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoSimilar
		{
			get { return new esQueryItem(this, "producto_similar", esSystemType.String); }
		} 
		
		public esQueryItem ProductoValoracionStock
		{
			// An Int32 item, unlike the Decimal stock minimum and maximum just above.
			get { return new esQueryItem(this, "producto_valoracionStock", esSystemType.Int32); }
		} 
		
		public esQueryItem ProductoPrecioModifica
		{
			// Although the name ends in Modifica, this column is typed DateTime, not Boolean.
			get { return new esQueryItem(this, "producto_precioModifica", esSystemType.DateTime); }
		} 
		
		public esQueryItem ProductoBloqueadoVenta
		{
			get { return new esQueryItem(this, "producto_bloqueadoVenta", esSystemType.Boolean); }
		} 
		
		public esQueryItem ProductoBloqueadoCompra
		{
			get { return new esQueryItem(this, "producto_bloqueadoCompra", esSystemType.Boolean); }
		} 
		
		public esQueryItem ProductoCodigoBarras
		{
			get { return new esQueryItem(this, "producto_codigoBarras", esSystemType.String); }
		} 
		
		public esQueryItem ProductoPrecioVenta2
		{
			get { return new esQueryItem(this, "producto_precioVenta2", esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoPrecioVenta3
		{
			get { return new esQueryItem(this, "producto_precioVenta3", esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoPrecioVenta1SinIva
		{
			// The SinIva items mirror the numbered sale prices one for one. For example,
			// ProductoPrecioVenta2SinIva pairs with ProductoPrecioVenta2, and both are Decimal.
			get { return new esQueryItem(this, "producto_precioVenta1SinIva", esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoPrecioVenta2SinIva
		{
			get { return new esQueryItem(this, "producto_precioVenta2SinIva", esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoPrecioVenta3SinIva
		{
			get { return new esQueryItem(this, "producto_precioVenta3SinIva", esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoPrecioCompraSinIva
		{
			get { return new esQueryItem(this, "producto_PrecioCompraSinIva", esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoCodIvaVenta
		{
			get { return new esQueryItem(this, "producto_codIvaVenta", esSystemType.String); }
		} 
		
		public esQueryItem ProductoCodIvaCompra
		{
			get { return new esQueryItem(this, "producto_codIvaCompra", esSystemType.String); }
		} 
		
		public esQueryItem ProductoControlaSerie
		{
			get { return new esQueryItem(this, "producto_controlaSerie", esSystemType.Boolean); }
		} 
		
		public esQueryItem ProductoMargenVenta1
		{
			get { return new esQueryItem(this, "producto_margenVenta1", esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoMargenVenta2
		{
			get { return new esQueryItem(this, "producto_margenVenta2", esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoMargenVenta3
		{
			get { return new esQueryItem(this, "producto_margenVenta3", esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoIdentificaCliente
		{
			get { return new esQueryItem(this, "producto_identificaCliente", esSystemType.Boolean); }
		} 
		
		public esQueryItem ProductoCodproveedor
		{
			get { return new esQueryItem(this, "producto_codproveedor", esSystemType.String); }
		} 
		
		public esQueryItem ProductoLotepedido
		{
			// ProductoLotepedido is Decimal, while the similarly named ProductoLote above is
			// Boolean. Pick the item by its exact name.
			get { return new esQueryItem(this, "producto_lotepedido", esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoSeccion
		{
			// Section and zone are Int32 here, while ProductoCodseccion further down is a String
			// code.
			get { return new esQueryItem(this, "producto_seccion", esSystemType.Int32); }
		} 
		
		public esQueryItem ProductoZona
		{
			get { return new esQueryItem(this, "producto_zona", esSystemType.Int32); }
		} 
		
		public esQueryItem ProductoAgente1Fk
		{
			// The three agent keys are Int32, in contrast with the String-typed brand and family
			// keys. Conditions on them need integer values.
			get { return new esQueryItem(this, "producto_agente1_fk", esSystemType.Int32); }
		} 
		
		public esQueryItem ProductoAgente2Fk
		{
			get { return new esQueryItem(this, "producto_agente2_fk", esSystemType.Int32); }
		} 
		
		public esQueryItem ProductoAgente3Fk
		{
			get { return new esQueryItem(this, "producto_agente3_fk", esSystemType.Int32); }
		} 
		
		public esQueryItem ProductoComs1
		{
			// The three coms items line up by index with the three agent keys above, and all are
			// Decimal.
			get { return new esQueryItem(this, "producto_coms1", esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoComs2
		{
			get { return new esQueryItem(this, "producto_coms2", esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoComs3
		{
			get { return new esQueryItem(this, "producto_coms3", esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoPrecioVenta4
		{
			// Second batch of numbered sale prices. It extends the 1 to 3 series to 6, with the
			// SinIva prices and margins 4 to 6 following in the same order.
			get { return new esQueryItem(this, "producto_precioVenta4", esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoPrecioVenta5
		{
			get { return new esQueryItem(this, "producto_precioVenta5", esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoPrecioVenta6
		{
			get { return new esQueryItem(this, "producto_precioVenta6", esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoPrecioVenta4SinIva
		{
			get { return new esQueryItem(this, "producto_precioVenta4SinIva", esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoPrecioVenta5SinIva
		{
			get { return new esQueryItem(this, "producto_precioVenta5SinIva", esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoPrecioVenta6SinIva
		{
			get { return new esQueryItem(this, "producto_precioVenta6SinIva", esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoMargenVenta4
		{
			get { return new esQueryItem(this, "producto_margenVenta4", esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoMargenVenta5
		{
			get { return new esQueryItem(this, "producto_margenVenta5", esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoMargenVenta6
		{
			get { return new esQueryItem(this, "producto_margenVenta6", esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoRefproveedor
		{
			// Supplier reference is a String, separate from the supplier code item declared
			// earlier.
			get { return new esQueryItem(this, "producto_refproveedor", esSystemType.String); }
		} 
		
		public esQueryItem ProductoUltimacompra
		{
			// The last purchase and last sale columns are both DateTime.
			get { return new esQueryItem(this, "producto_ultimacompra", esSystemType.DateTime); }
		} 
		
		public esQueryItem ProductoUltimaventa
		{
			get { return new esQueryItem(this, "producto_ultimaventa", esSystemType.DateTime); }
		} 
		
		public esQueryItem ProductoCodseccion
		{
			get { return new esQueryItem(this, "producto_codseccion", esSystemType.String); }
		} 
		
		public esQueryItem ProductoCuotaiva1
		{
			// Six Decimal cuotaiva items, numbered 1 to 6, the same count as the numbered sale
			// prices.
			get { return new esQueryItem(this, "producto_cuotaiva1", esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoCuotaiva2
		{
			get { return new esQueryItem(this, "producto_cuotaiva2", esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoCuotaiva3
		{
			get { return new esQueryItem(this, "producto_cuotaiva3", esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoCuotaiva4
		{
			get { return new esQueryItem(this, "producto_cuotaiva4", esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoCuotaiva5
		{
			get { return new esQueryItem(this, "producto_cuotaiva5", esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoCuotaiva6
		{
			get { return new esQueryItem(this, "producto_cuotaiva6", esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoRelacionpadre
		{
			get { return new esQueryItem(this, "producto_relacionpadre", esSystemType.String); }
		} 
		
		public esQueryItem ProductoRelacionunidad
		{
			// ProductoRelacionpadre above is a String, while this relation unit column is Decimal.
			get { return new esQueryItem(this, "producto_relacionunidad", esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoPuntopedido
		{
			get { return new esQueryItem(this, "producto_puntopedido", esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoColorCodigo
		{
			// The colour code is Int32, unlike the many String code columns elsewhere in this
			// class.
			get { return new esQueryItem(this, "producto_color_codigo", esSystemType.Int32); }
		} 
		
		public esQueryItem ProductoDimensionAncho
		{
			// The three dimension items and the weight below are all Decimal.
			get { return new esQueryItem(this, "producto_dimension_ancho", esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoDimensionLargo
		{
			get { return new esQueryItem(this, "producto_dimension_largo", esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoDimensionAlto
		{
			get { return new esQueryItem(this, "producto_dimension_alto", esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoPeso
		{
			get { return new esQueryItem(this, "producto_peso", esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoEsFabricado
		{
			get { return new esQueryItem(this, "producto_esFabricado", esSystemType.Boolean); }
		} 
		
		public esQueryItem ProductoFormatoCompra
		{
			get { return new esQueryItem(this, "producto_formatoCompra", esSystemType.String); }
		} 
		
		public esQueryItem ProductoFormatoCompraEquivalenciaUnidades
		{
			// The longest literal in the class. It must match the view column name exactly, since
			// nothing here checks it against the metadata.
			get { return new esQueryItem(this, "producto_formatoCompraEquivalenciaUnidades", esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoOrden
		{
			get { return new esQueryItem(this, "producto_orden", esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoFormatoPresentacion
		{
			get { return new esQueryItem(this, "producto_formato_presentacion", esSystemType.String); }
		} 
		
		public esQueryItem ProductoFijarPrecioVenta
		{
			// Typed Int32 rather than Boolean, so conditions compare against integer values, not
			// true or false.
			get { return new esQueryItem(this, "producto_fijar_precio_venta", esSystemType.Int32); }
		} 
		
		public esQueryItem ProductoStockDisponibleParaVenta
		{
			// Decimal item. Its literal uses underscores between words, unlike the camel-case
			// names around it.
			get { return new esQueryItem(this, "producto_stock_disponible_para_venta", esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoPvpr
		{
			get { return new esQueryItem(this, "producto_pvpr", esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoEnLiquidacion
		{
			get { return new esQueryItem(this, "producto_en_liquidacion", esSystemType.Boolean); }
		} 
		
		public esQueryItem ProductoAprovisionamiento
		{
			// Provisioning is an Int32 item, next to Boolean flags on either side.
			get { return new esQueryItem(this, "producto_aprovisionamiento", esSystemType.Int32); }
		} 
		
		public esQueryItem ProductoPublicarEnWeb
		{
			get { return new esQueryItem(this, "producto_publicarEnWeb", esSystemType.Boolean); }
		} 
		
		public esQueryItem ProductoDescripcionTicket
		{
			get { return new esQueryItem(this, "producto_descripcionTicket", esSystemType.String); }
		} 
		
		public esQueryItem ProductoVisibleIndividualmente
		{
			get { return new esQueryItem(this, "producto_visibleIndividualmente", esSystemType.Boolean); }
		} 
		
		public esQueryItem ProductoProductosAsociados
		{
			get { return new esQueryItem(this, "producto_productosAsociados", esSystemType.String); }
		} 
		
		public esQueryItem ProductoUnidadDeMedida
		{
			get { return new esQueryItem(this, "producto_unidadDeMedida", esSystemType.String); }
		} 
		
		public esQueryItem ProductoCantidadDeUnidadDeMedida
		{
			get { return new esQueryItem(this, "producto_cantidadDeUnidadDeMedida", esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoPrecioOfertaSinIva
		{
			// The two offer prices are Decimal, and the offer start and end below are DateTime. A
			// condition that checks a date range uses those two DateTime items.
			get { return new esQueryItem(this, "producto_precioOfertaSinIva", esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoPrecioOfertaConIva
		{
			get { return new esQueryItem(this, "producto_precioOfertaConIva", esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoOfertaDesde
		{
			get { return new esQueryItem(this, "producto_ofertaDesde", esSystemType.DateTime); }
		} 
		
		public esQueryItem ProductoOfertaHasta
		{
			get { return new esQueryItem(this, "producto_ofertaHasta", esSystemType.DateTime); }
		} 
		
		public esQueryItem ProductoImagenes
		{
			// The plural imagenes column is a String, while the singular producto_imagen column
			// earlier is ByteArray. The two are not interchangeable in conditions.
			get { return new esQueryItem(this, "producto_imagenes", esSystemType.String); }
		} 
		
		public esQueryItem ProductoPadreId
		{
			// The parent id is Int32 and pairs with ProductoOrdenHijo below, which is also Int32.
			get { return new esQueryItem(this, "producto_padreId", esSystemType.Int32); }
		} 
		
		public esQueryItem ProductoDeclinacion
		{
			get { return new esQueryItem(this, "producto_declinacion", esSystemType.String); }
		} 
		
		public esQueryItem ProductoOrdenHijo
		{
			get { return new esQueryItem(this, "producto_ordenHijo", esSystemType.Int32); }
		} 
		
		public esQueryItem ProductoDesactivado
		{
			// The deactivated flag is Boolean, so filtering on it takes a true or false value.
			get { return new esQueryItem(this, "producto_desactivado", esSystemType.Boolean); }
		} 
		
		public esQueryItem Familia
		{
			// This literal has no producto_ prefix and begins with a capital F. It must be written
			// exactly as "Familia" to match the view.
			get { return new esQueryItem(this, "Familia", esSystemType.String); }
		} 
		
		public esQueryItem MarcaNombre
		{
			// The brand name column also lacks the producto_ prefix. It is a String, separate from
			// the String-typed brand key ProductoMarcaFk.
			get { return new esQueryItem(this, "marca_nombre", esSystemType.String); }
		} 
		
		public esQueryItem ProductoTipo
		{
			// Type and operation are both Int32, so filters on them use integer values.
			get { return new esQueryItem(this, "producto_tipo", esSystemType.Int32); }
		} 
		
		public esQueryItem ProductoOperacion
		{
			get { return new esQueryItem(this, "producto_operacion", esSystemType.Int32); }
		} 
		
		public esQueryItem ProductoPedir
		{
			get { return new esQueryItem(this, "producto_pedir", esSystemType.Decimal); }
		} 
		
		public esQueryItem Pacto
		{
			// Another column without the producto_ prefix, typed Decimal.
			get { return new esQueryItem(this, "pacto", esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoPrecioMedio
		{
			// Final item, Decimal. A new view column needs a property in this same pattern and a
			// matching entry in the metadata that Meta returns.
			get { return new esQueryItem(this, "producto_precio_medio", esSystemType.Decimal); }
		} 
		
	}
}
