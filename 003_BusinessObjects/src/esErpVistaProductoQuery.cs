/*
 * Exposes the columns of a result set, whose names begin with acumulado_, producto_ or proveedor_,
 * as typed query items for the EntitySpaces dynamic query builder. The Meta property gives the
 * base esDynamicQuery its metadata from ErpVistaProductoMetadata. Every column property builds a
 * fresh esQueryItem that carries this query, a literal column name and an esSystemType. Callers
 * read these properties to name columns in selects, filters and ordering, and the base class uses
 * the items to build the query. The class declares no fields of its own, and being abstract it is
 * used only through a concrete subclass.
 */
using System;

namespace BusinessObjects
{
	/// <summary>
	/// Serializable lets a query object be serialized together with its builder state. Because this
	/// class adds no fields, only what esDynamicQuery holds is carried. Any field added here must
	/// itself be serializable or be marked NonSerialized.
	/// </summary>
	[Serializable]
	abstract public class esErpVistaProductoQuery : EntitySpaces.Interfaces.esDynamicQuery
	{
		/// <summary>
		/// Overrides the base metadata hook so the base query takes its metadata from
		/// ErpVistaProductoMetadata rather than from anything stored in this object.
		/// </summary>
		override protected EntitySpaces.Interfaces.IMetadata Meta
		{
			get
			{
				// Meta() is called on every read of the property, so the base sees whatever that
				// method returns at that moment; no copy is cached here.
				return ErpVistaProductoMetadata.Meta();
			}
		}

		#region Query Logic
        #region QueryItems

		/// <summary>
		/// Each property in this region follows one pattern: on every access it constructs a new
		/// esQueryItem from this query as owner, the column name and the esSystemType used for
		/// values compared against it. Two reads therefore yield distinct objects, so code must not
		/// compare them by reference.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem AcumuladoStockReal
		{
			get
			{
                // The string is the column name the query uses, so it has to match the source's
                // spelling, including the capital R in acumulado_stockReal. Renaming the C#
                // property leaves the query unchanged, while editing this string changes which
                // column is requested.
                return new EntitySpaces.Interfaces.esQueryItem(this, "acumulado_stockReal", global::EntitySpaces.Interfaces.esSystemType.Decimal);
			}
		} 		
 		
		/// <summary>
		/// acumulado_ejercicio is typed Int32 while acumulado_periodo below is String, so a filter
		/// on the first takes a whole number such as 3 and a filter on the second takes text.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem AcumuladoEjercicio
		{
			get
			{
                return new EntitySpaces.Interfaces.esQueryItem(this, "acumulado_ejercicio", global::EntitySpaces.Interfaces.esSystemType.Int32);
			}
		} 		
 		
		public EntitySpaces.Interfaces.esQueryItem AcumuladoPeriodo
		{
			get
			{
                return new EntitySpaces.Interfaces.esQueryItem(this, "acumulado_periodo", global::EntitySpaces.Interfaces.esSystemType.String);
			}
		} 		
 		
		/// <summary>
		/// Percentage and price columns are typed Decimal, so values bound against them keep exact
		/// decimal digits; a rate such as 21.00 is not rounded through a floating-point type.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem ProductoPorcIvaVenta
		{
			get
			{
                return new EntitySpaces.Interfaces.esQueryItem(this, "producto_porcIvaVenta", global::EntitySpaces.Interfaces.esSystemType.Decimal);
			}
		} 		
 		
		public EntitySpaces.Interfaces.esQueryItem ProductoPrecioVenta1
		{
			get
			{
                return new EntitySpaces.Interfaces.esQueryItem(this, "producto_precioVenta1", global::EntitySpaces.Interfaces.esSystemType.Decimal);
			}
		} 		
 		
		/// <summary>
		/// Despite the _fk suffix this column is typed String, as is producto_familia_fk, so
		/// filters or joins against either need string values, not integers.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem ProductoMarcaFk
		{
			get
			{
                return new EntitySpaces.Interfaces.esQueryItem(this, "producto_marca_fk", global::EntitySpaces.Interfaces.esSystemType.String);
			}
		} 		
 		
		public EntitySpaces.Interfaces.esQueryItem ProductoDescripcion
		{
			get
			{
                return new EntitySpaces.Interfaces.esQueryItem(this, "producto_descripcion", global::EntitySpaces.Interfaces.esSystemType.String);
			}
		} 		
 		
		public EntitySpaces.Interfaces.esQueryItem ProductoDescCorta
		{
			get
			{
                return new EntitySpaces.Interfaces.esQueryItem(this, "producto_desc_corta", global::EntitySpaces.Interfaces.esSystemType.String);
			}
		} 		
 		
		public EntitySpaces.Interfaces.esQueryItem ProductoDescLarga
		{
			get
			{
                return new EntitySpaces.Interfaces.esQueryItem(this, "producto_desc_larga", global::EntitySpaces.Interfaces.esSystemType.String);
			}
		} 		
 		
		/// <summary>
		/// producto_caduca, producto_lote and producto_tallaColor are Boolean items, so a filter on
		/// them takes true or false.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem ProductoCaduca
		{
			get
			{
                return new EntitySpaces.Interfaces.esQueryItem(this, "producto_caduca", global::EntitySpaces.Interfaces.esSystemType.Boolean);
			}
		} 		
 		
		public EntitySpaces.Interfaces.esQueryItem ProductoLote
		{
			get
			{
                return new EntitySpaces.Interfaces.esQueryItem(this, "producto_lote", global::EntitySpaces.Interfaces.esSystemType.Boolean);
			}
		} 		
 		
		public EntitySpaces.Interfaces.esQueryItem ProductoTallaColor
		{
			get
			{
                return new EntitySpaces.Interfaces.esQueryItem(this, "producto_tallaColor", global::EntitySpaces.Interfaces.esSystemType.Boolean);
			}
		} 		
 		
		public EntitySpaces.Interfaces.esQueryItem ProductoUserAlta
		{
			get
			{
                return new EntitySpaces.Interfaces.esQueryItem(this, "producto_userAlta", global::EntitySpaces.Interfaces.esSystemType.String);
			}
		} 		
 		
		public EntitySpaces.Interfaces.esQueryItem ProductoUserMod
		{
			get
			{
                return new EntitySpaces.Interfaces.esQueryItem(this, "producto_userMod", global::EntitySpaces.Interfaces.esSystemType.String);
			}
		} 		
 		
		/// <summary>
		/// The column name has a capital F in producto_FechaMod, unlike the lowercase first letters
		/// of its neighbours; keep that spelling when editing.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem ProductoFechaMod
		{
			get
			{
                return new EntitySpaces.Interfaces.esQueryItem(this, "producto_FechaMod", global::EntitySpaces.Interfaces.esSystemType.String);
			}
		} 		
 		
		public EntitySpaces.Interfaces.esQueryItem ProductoFamiliaFk
		{
			get
			{
                return new EntitySpaces.Interfaces.esQueryItem(this, "producto_familia_fk", global::EntitySpaces.Interfaces.esSystemType.String);
			}
		} 		
 		
		/// <summary>
		/// producto_imagen is typed ByteArray, so selecting it returns raw bytes per row, and each
		/// returned row grows by the size of its image.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem ProductoImagen
		{
			get
			{
                return new EntitySpaces.Interfaces.esQueryItem(this, "producto_imagen", global::EntitySpaces.Interfaces.esSystemType.ByteArray);
			}
		} 		
 		
		public EntitySpaces.Interfaces.esQueryItem ProductoGarantia
		{
			get
			{
                return new EntitySpaces.Interfaces.esQueryItem(this, "producto_garantia", global::EntitySpaces.Interfaces.esSystemType.String);
			}
		} 		
 		
		public EntitySpaces.Interfaces.esQueryItem ProductoPorcIvaCompra
		{
			get
			{
                return new EntitySpaces.Interfaces.esQueryItem(this, "producto_porcIvaCompra", global::EntitySpaces.Interfaces.esSystemType.Decimal);
			}
		} 		
 		
		public EntitySpaces.Interfaces.esQueryItem ProductoCodTipo
		{
			get
			{
                return new EntitySpaces.Interfaces.esQueryItem(this, "producto_codTipo", global::EntitySpaces.Interfaces.esSystemType.String);
			}
		} 		
 		
		public EntitySpaces.Interfaces.esQueryItem ProductoStockMinimo
		{
			get
			{
                return new EntitySpaces.Interfaces.esQueryItem(this, "producto_stockMinimo", global::EntitySpaces.Interfaces.esSystemType.Decimal);
			}
		} 		
 		
		public EntitySpaces.Interfaces.esQueryItem ProductoStockMaximo
		{
			get
			{
                return new EntitySpaces.Interfaces.esQueryItem(this, "producto_stockMaximo", global::EntitySpaces.Interfaces.esSystemType.Decimal);
			}
		} 		
 		
		public EntitySpaces.Interfaces.esQueryItem ProductoSimilar
		{
			get
			{
                return new EntitySpaces.Interfaces.esQueryItem(this, "producto_similar", global::EntitySpaces.Interfaces.esSystemType.String);
			}
		} 		
 		
		public EntitySpaces.Interfaces.esQueryItem ProductoValoracionStock
		{
			get
			{
                // producto_valoracionStock is an Int32 item, so comparisons against it take whole
                // numbers, not the decimal stock figures used by the stock columns.
                return new EntitySpaces.Interfaces.esQueryItem(this, "producto_valoracionStock", global::EntitySpaces.Interfaces.esSystemType.Int32);
			}
		} 		
 		
		/// <summary>
		/// producto_precioModifica is typed DateTime, not Decimal like the price columns around it,
		/// so comparisons against it take date-time values.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem ProductoPrecioModifica
		{
			get
			{
                return new EntitySpaces.Interfaces.esQueryItem(this, "producto_precioModifica", global::EntitySpaces.Interfaces.esSystemType.DateTime);
			}
		} 		
 		
		public EntitySpaces.Interfaces.esQueryItem ProductoBloqueadoVenta
		{
			get
			{
                return new EntitySpaces.Interfaces.esQueryItem(this, "producto_bloqueadoVenta", global::EntitySpaces.Interfaces.esSystemType.Boolean);
			}
		} 		
 		
		public EntitySpaces.Interfaces.esQueryItem ProductoBloqueadoCompra
		{
			get
			{
                return new EntitySpaces.Interfaces.esQueryItem(this, "producto_bloqueadoCompra", global::EntitySpaces.Interfaces.esSystemType.Boolean);
			}
		} 		
 		
		public EntitySpaces.Interfaces.esQueryItem ProductoCodigoBarras
		{
			get
			{
                return new EntitySpaces.Interfaces.esQueryItem(this, "producto_codigoBarras", global::EntitySpaces.Interfaces.esSystemType.String);
			}
		} 		
 		
		/// <summary>
		/// Sale prices run from 1 to 6, each with a SinIva column and a margenVenta column of the
		/// same number. They are not listed in numeric order here, but property order has no effect
		/// on the query.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem ProductoPrecioVenta2
		{
			get
			{
                return new EntitySpaces.Interfaces.esQueryItem(this, "producto_precioVenta2", global::EntitySpaces.Interfaces.esSystemType.Decimal);
			}
		} 		
 		
		public EntitySpaces.Interfaces.esQueryItem ProductoPrecioVenta3
		{
			get
			{
                return new EntitySpaces.Interfaces.esQueryItem(this, "producto_precioVenta3", global::EntitySpaces.Interfaces.esSystemType.Decimal);
			}
		} 		
 		
		public EntitySpaces.Interfaces.esQueryItem ProductoPrecioVenta1SinIva
		{
			get
			{
                return new EntitySpaces.Interfaces.esQueryItem(this, "producto_precioVenta1SinIva", global::EntitySpaces.Interfaces.esSystemType.Decimal);
			}
		} 		
 		
		public EntitySpaces.Interfaces.esQueryItem ProductoPrecioVenta2SinIva
		{
			get
			{
                return new EntitySpaces.Interfaces.esQueryItem(this, "producto_precioVenta2SinIva", global::EntitySpaces.Interfaces.esSystemType.Decimal);
			}
		} 		
 		
		public EntitySpaces.Interfaces.esQueryItem ProductoPrecioVenta3SinIva
		{
			get
			{
                return new EntitySpaces.Interfaces.esQueryItem(this, "producto_precioVenta3SinIva", global::EntitySpaces.Interfaces.esSystemType.Decimal);
			}
		} 		
 		
		public EntitySpaces.Interfaces.esQueryItem ProductoPrecioCompraSinIva
		{
			get
			{
                // producto_PrecioCompraSinIva starts its second word with a capital P, unlike the
                // precioVenta names; keep that casing as written.
                return new EntitySpaces.Interfaces.esQueryItem(this, "producto_PrecioCompraSinIva", global::EntitySpaces.Interfaces.esSystemType.Decimal);
			}
		} 		
 		
		public EntitySpaces.Interfaces.esQueryItem ProductoControlaSerie
		{
			get
			{
                return new EntitySpaces.Interfaces.esQueryItem(this, "producto_controlaSerie", global::EntitySpaces.Interfaces.esSystemType.Boolean);
			}
		} 		
 		
		public EntitySpaces.Interfaces.esQueryItem ProductoMargenVenta1
		{
			get
			{
                return new EntitySpaces.Interfaces.esQueryItem(this, "producto_margenVenta1", global::EntitySpaces.Interfaces.esSystemType.Decimal);
			}
		} 		
 		
		public EntitySpaces.Interfaces.esQueryItem ProductoMargenVenta2
		{
			get
			{
                return new EntitySpaces.Interfaces.esQueryItem(this, "producto_margenVenta2", global::EntitySpaces.Interfaces.esSystemType.Decimal);
			}
		} 		
 		
		public EntitySpaces.Interfaces.esQueryItem ProductoMargenVenta3
		{
			get
			{
                return new EntitySpaces.Interfaces.esQueryItem(this, "producto_margenVenta3", global::EntitySpaces.Interfaces.esSystemType.Decimal);
			}
		} 		
 		
		public EntitySpaces.Interfaces.esQueryItem ProductoIdentificaCliente
		{
			get
			{
                return new EntitySpaces.Interfaces.esQueryItem(this, "producto_identificaCliente", global::EntitySpaces.Interfaces.esSystemType.Boolean);
			}
		} 		
 		
		public EntitySpaces.Interfaces.esQueryItem ProductoCodproveedor
		{
			get
			{
                return new EntitySpaces.Interfaces.esQueryItem(this, "producto_codproveedor", global::EntitySpaces.Interfaces.esSystemType.String);
			}
		} 		
 		
		public EntitySpaces.Interfaces.esQueryItem ProductoLotepedido
		{
			get
			{
                return new EntitySpaces.Interfaces.esQueryItem(this, "producto_lotepedido", global::EntitySpaces.Interfaces.esSystemType.Decimal);
			}
		} 		
 		
		public EntitySpaces.Interfaces.esQueryItem ProductoSeccion
		{
			get
			{
                // producto_seccion is Int32 while producto_codseccion further down is String; they
                // are separate columns, so picking the wrong property changes both the column and
                // the value type.
                return new EntitySpaces.Interfaces.esQueryItem(this, "producto_seccion", global::EntitySpaces.Interfaces.esSystemType.Int32);
			}
		} 		
 		
		public EntitySpaces.Interfaces.esQueryItem ProductoPrecioVenta4
		{
			get
			{
                return new EntitySpaces.Interfaces.esQueryItem(this, "producto_precioVenta4", global::EntitySpaces.Interfaces.esSystemType.Decimal);
			}
		} 		
 		
		public EntitySpaces.Interfaces.esQueryItem ProductoPrecioVenta5
		{
			get
			{
                return new EntitySpaces.Interfaces.esQueryItem(this, "producto_precioVenta5", global::EntitySpaces.Interfaces.esSystemType.Decimal);
			}
		} 		
 		
		public EntitySpaces.Interfaces.esQueryItem ProductoPrecioVenta6
		{
			get
			{
                return new EntitySpaces.Interfaces.esQueryItem(this, "producto_precioVenta6", global::EntitySpaces.Interfaces.esSystemType.Decimal);
			}
		} 		
 		
		public EntitySpaces.Interfaces.esQueryItem ProductoPrecioVenta4SinIva
		{
			get
			{
                return new EntitySpaces.Interfaces.esQueryItem(this, "producto_precioVenta4SinIva", global::EntitySpaces.Interfaces.esSystemType.Decimal);
			}
		} 		
 		
		public EntitySpaces.Interfaces.esQueryItem ProductoPrecioVenta5SinIva
		{
			get
			{
                return new EntitySpaces.Interfaces.esQueryItem(this, "producto_precioVenta5SinIva", global::EntitySpaces.Interfaces.esSystemType.Decimal);
			}
		} 		
 		
		public EntitySpaces.Interfaces.esQueryItem ProductoPrecioVenta6SinIva
		{
			get
			{
                return new EntitySpaces.Interfaces.esQueryItem(this, "producto_precioVenta6SinIva", global::EntitySpaces.Interfaces.esSystemType.Decimal);
			}
		} 		
 		
		public EntitySpaces.Interfaces.esQueryItem ProductoMargenVenta4
		{
			get
			{
                return new EntitySpaces.Interfaces.esQueryItem(this, "producto_margenVenta4", global::EntitySpaces.Interfaces.esSystemType.Decimal);
			}
		} 		
 		
		public EntitySpaces.Interfaces.esQueryItem ProductoMargenVenta5
		{
			get
			{
                return new EntitySpaces.Interfaces.esQueryItem(this, "producto_margenVenta5", global::EntitySpaces.Interfaces.esSystemType.Decimal);
			}
		} 		
 		
		public EntitySpaces.Interfaces.esQueryItem ProductoMargenVenta6
		{
			get
			{
                return new EntitySpaces.Interfaces.esQueryItem(this, "producto_margenVenta6", global::EntitySpaces.Interfaces.esSystemType.Decimal);
			}
		} 		
 		
		public EntitySpaces.Interfaces.esQueryItem ProductoRefproveedor
		{
			get
			{
                return new EntitySpaces.Interfaces.esQueryItem(this, "producto_refproveedor", global::EntitySpaces.Interfaces.esSystemType.String);
			}
		} 		
 		
		public EntitySpaces.Interfaces.esQueryItem ProductoUltimacompra
		{
			get
			{
                return new EntitySpaces.Interfaces.esQueryItem(this, "producto_ultimacompra", global::EntitySpaces.Interfaces.esSystemType.DateTime);
			}
		} 		
 		
		public EntitySpaces.Interfaces.esQueryItem ProductoUltimaventa
		{
			get
			{
                return new EntitySpaces.Interfaces.esQueryItem(this, "producto_ultimaventa", global::EntitySpaces.Interfaces.esSystemType.DateTime);
			}
		} 		
 		
		public EntitySpaces.Interfaces.esQueryItem ProductoCodseccion
		{
			get
			{
                return new EntitySpaces.Interfaces.esQueryItem(this, "producto_codseccion", global::EntitySpaces.Interfaces.esSystemType.String);
			}
		} 		
 		
		public EntitySpaces.Interfaces.esQueryItem ProductoRelacionpadre
		{
			get
			{
                return new EntitySpaces.Interfaces.esQueryItem(this, "producto_relacionpadre", global::EntitySpaces.Interfaces.esSystemType.String);
			}
		} 		
 		
		public EntitySpaces.Interfaces.esQueryItem ProductoRelacionunidad
		{
			get
			{
                // producto_relacionunidad is Decimal while producto_relacionpadre above is String,
                // so the two take different kinds of values in filters.
                return new EntitySpaces.Interfaces.esQueryItem(this, "producto_relacionunidad", global::EntitySpaces.Interfaces.esSystemType.Decimal);
			}
		} 		
 		
		public EntitySpaces.Interfaces.esQueryItem ProductoPuntopedido
		{
			get
			{
                return new EntitySpaces.Interfaces.esQueryItem(this, "producto_puntopedido", global::EntitySpaces.Interfaces.esSystemType.Decimal);
			}
		} 		
 		
		public EntitySpaces.Interfaces.esQueryItem ProductoEsFabricado
		{
			get
			{
                return new EntitySpaces.Interfaces.esQueryItem(this, "producto_esFabricado", global::EntitySpaces.Interfaces.esSystemType.Boolean);
			}
		} 		
 		
		public EntitySpaces.Interfaces.esQueryItem ProductoFormatoCompra
		{
			get
			{
                return new EntitySpaces.Interfaces.esQueryItem(this, "producto_formatoCompra", global::EntitySpaces.Interfaces.esSystemType.String);
			}
		} 		
 		
		public EntitySpaces.Interfaces.esQueryItem ProductoFormatoCompraEquivalenciaUnidades
		{
			get
			{
                // This is the longest column name in the list; it is Decimal, so it accepts
                // fractional values such as 0.5 in comparisons.
                return new EntitySpaces.Interfaces.esQueryItem(this, "producto_formatoCompraEquivalenciaUnidades", global::EntitySpaces.Interfaces.esSystemType.Decimal);
			}
		} 		
 		
		public EntitySpaces.Interfaces.esQueryItem ProductoOrden
		{
			get
			{
                return new EntitySpaces.Interfaces.esQueryItem(this, "producto_orden", global::EntitySpaces.Interfaces.esSystemType.Decimal);
			}
		} 		
 		
		public EntitySpaces.Interfaces.esQueryItem ProductoFijarPrecioVenta
		{
			get
			{
                // producto_fijar_precio_venta is typed Int32, not Boolean, so filters compare it
                // with integers.
                return new EntitySpaces.Interfaces.esQueryItem(this, "producto_fijar_precio_venta", global::EntitySpaces.Interfaces.esSystemType.Int32);
			}
		} 		
 		
		/// <summary>
		/// producto_stock_disponible_para_venta puts underscores between all its words, unlike the
		/// camel-cased producto_ names above; a new column written in a neighbour's style could end
		/// up with a wrong name.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem ProductoStockDisponibleParaVenta
		{
			get
			{
                return new EntitySpaces.Interfaces.esQueryItem(this, "producto_stock_disponible_para_venta", global::EntitySpaces.Interfaces.esSystemType.Decimal);
			}
		} 		
 		
		public EntitySpaces.Interfaces.esQueryItem ProductoPvpr
		{
			get
			{
                return new EntitySpaces.Interfaces.esQueryItem(this, "producto_pvpr", global::EntitySpaces.Interfaces.esSystemType.Decimal);
			}
		} 		
 		
		public EntitySpaces.Interfaces.esQueryItem ProductoEnLiquidacion
		{
			get
			{
                return new EntitySpaces.Interfaces.esQueryItem(this, "producto_en_liquidacion", global::EntitySpaces.Interfaces.esSystemType.Boolean);
			}
		} 		
 		
		/// <summary>
		/// proveedor_nombre is the only column here with the proveedor_ prefix; it is String, so
		/// filters on it compare text.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem ProveedorNombre
		{
			get
			{
                return new EntitySpaces.Interfaces.esQueryItem(this, "proveedor_nombre", global::EntitySpaces.Interfaces.esSystemType.String);
			}
		} 		
 		
		/// <summary>
		/// producto_id is typed Int32, so an id filter such as ProductoId equal to 42 is bound as a
		/// 32-bit integer; values outside the Int32 range cannot be expressed through this item's
		/// type.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem ProductoId
		{
			get
			{
                return new EntitySpaces.Interfaces.esQueryItem(this, "producto_id", global::EntitySpaces.Interfaces.esSystemType.Int32);
			}
		} 		
 		
		/// <summary>
		/// producto_codigo is a String item distinct from producto_id, so a filter on it compares
		/// text, and a code written 0042 does not equal 42.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem ProductoCodigo
		{
			get
			{
                return new EntitySpaces.Interfaces.esQueryItem(this, "producto_codigo", global::EntitySpaces.Interfaces.esSystemType.String);
			}
		} 		
 		
		public EntitySpaces.Interfaces.esQueryItem ProductoOperacion
		{
			get
			{
                // producto_operacion is Int32, so comparisons take whole numbers.
                return new EntitySpaces.Interfaces.esQueryItem(this, "producto_operacion", global::EntitySpaces.Interfaces.esSystemType.Int32);
			}
		} 		
 		
		/// <summary>
		/// producto_pedir is the last item in the region and is Decimal, so fractional quantities
		/// can be compared. New columns belong inside the QueryItems region and follow the same
		/// getter pattern, with the exact column name and its esSystemType.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem ProductoPedir
		{
			get
			{
                return new EntitySpaces.Interfaces.esQueryItem(this, "producto_pedir", global::EntitySpaces.Interfaces.esSystemType.Decimal);
			}
		} 		
 		#endregion
		#endregion
	}
}
