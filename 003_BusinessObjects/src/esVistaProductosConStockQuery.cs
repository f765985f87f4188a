/*
 * Exposes the columns of one product-and-stock view as typed query items for building EntitySpaces
 * dynamic queries. Every column property works the same way: its getter creates a new esQueryItem
 * that ties this query object to one fixed column-name string and one esSystemType. Callers pass
 * these items to the base query's Where, Select and OrderBy members. The Meta override delegates
 * to VistaProductosConStockMetadata, which supplies the mapping the base class uses. The class
 * declares no fields, so the only state involved is what esDynamicQuery holds.
 */
namespace BusinessObjects
{

	/// <summary>
	/// Marked serializable so a query object can be serialized, for example to carry it across a
	/// boundary. Since the class declares no fields, everything that gets serialized belongs to the
	/// esDynamicQuery base.
	/// </summary>
	[System.Serializable]
	public abstract class esVistaProductosConStockQuery : EntitySpaces.Interfaces.esDynamicQuery
	{
		/// <summary>
		/// The base query reads Meta to learn which table or view and which column metadata it
		/// targets. This override adds nothing of its own and hands that question entirely to the
		/// metadata class.
		/// </summary>
		protected override EntitySpaces.Interfaces.IMetadata Meta
		{
			// VistaProductosConStockMetadata.Meta() is called on every read of Meta, with no
			// caching in this class. Whether repeated calls return one shared instance depends on
			// that method.
			get{ return VistaProductosConStockMetadata.Meta();	}
		}	
		
		/// <summary>
		/// This is the first of many column properties that share one shape: query item, column
		/// string, system type. Here the column is typed Int32, so a filter such as
		/// q.AcumuladoEjercicio == 2 compares against an integer.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem AcumuladoEjercicio
		{
			// A new esQueryItem is built on every access. Reading the property twice gives two
			// distinct objects, so code should not rely on reference identity between them.
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "acumulado_ejercicio", EntitySpaces.Interfaces.esSystemType.Int32);}
		} 
		
		/// <summary>
		/// Int32 key column. A lookup such as q.Where(q.ProductoId == 7) becomes a comparison on
		/// "producto_id", using exactly the string passed below.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem ProductoId
		{
			// The SQL uses the column string, not the property name. Renaming ProductoId leaves
			// queries unchanged, but editing "producto_id" retargets every query that uses this
			// property.
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_id", EntitySpaces.Interfaces.esSystemType.Int32);}
		} 
		
		/// <summary>
		/// String column. Text filters such as Like or equality are compared as strings, so a
		/// numeric-looking code like "0012" keeps its leading zeros.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem ProductoCodigo
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_codigo", EntitySpaces.Interfaces.esSystemType.String);}
		} 
		
		/// <summary>
		/// DateTime column. Range filters can pair this item with &gt;= and &lt;= against DateTime
		/// values, for example from the first to the last day of a month.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem ProductoFCreacion
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_fCreacion", EntitySpaces.Interfaces.esSystemType.DateTime);}
		} 
		
		/// <summary>
		/// The string mixes lower and upper case, as in "producto_CuentaContable". It is passed
		/// exactly as written; whether case matters when matching the column depends on the
		/// database, not on this code.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem ProductoCuentaContable
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_CuentaContable", EntitySpaces.Interfaces.esSystemType.String);}
		} 
		
		/// <summary>
		/// Double column. Comparisons use floating-point values, so an exact equality against a
		/// computed percentage can miss on rounding, while a range comparison will not.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem ProductoPorcIvaVenta
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_porcIvaVenta", EntitySpaces.Interfaces.esSystemType.Double);}
		} 
		
		/// <summary>
		/// Sale price 1 is exposed separately from its without-IVA counterpart further down.
		/// Nothing in this class derives one from the other; each maps straight to its own view
		/// column.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem ProductoPrecioVenta1
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_precioVenta1", EntitySpaces.Interfaces.esSystemType.Double);}
		} 
		
		/// <summary>
		/// Typed String even though the name ends in _fk. A filter must therefore supply a string
		/// value, such as "12", not the integer 12.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem ProductoMarcaFk
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_marca_fk", EntitySpaces.Interfaces.esSystemType.String);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProductoDescripcion
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_descripcion", EntitySpaces.Interfaces.esSystemType.String);}
		} 
		
		/// <summary>
		/// This column name starts with a capital letter and has no producto_ prefix. The same
		/// holds for several later columns such as Familia and Disponibilidad, and each string is
		/// kept exactly as shown.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem Ubicacion
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Ubicacion", EntitySpaces.Interfaces.esSystemType.String);}
		} 
		
		/// <summary>
		/// ByteArray column. Comparisons on it take a byte[] operand rather than a number or a
		/// string.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem ProductoRowVersion
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_RowVersion", EntitySpaces.Interfaces.esSystemType.ByteArray);}
		} 
		
		/// <summary>
		/// Boolean column. Filters compare it with true or false, for example q.ProductoCaduca ==
		/// true.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem ProductoCaduca
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_caduca", EntitySpaces.Interfaces.esSystemType.Boolean);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProductoLote
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_lote", EntitySpaces.Interfaces.esSystemType.Boolean);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProductoTallaColor
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_tallaColor", EntitySpaces.Interfaces.esSystemType.Boolean);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProductoUserAlta
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_userAlta", EntitySpaces.Interfaces.esSystemType.String);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProductoUserMod
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_userMod", EntitySpaces.Interfaces.esSystemType.String);}
		} 
		
		/// <summary>
		/// Typed String, while the other date columns in this class use DateTime. Values passed to
		/// its operators are therefore handled as text.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem ProductoFechaMod
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_FechaMod", EntitySpaces.Interfaces.esSystemType.String);}
		} 
		
		/// <summary>
		/// Like ProductoMarcaFk, this _fk column is declared String, so joins or filters on it need
		/// string operands.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem ProductoFamiliaFk
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_familia_fk", EntitySpaces.Interfaces.esSystemType.String);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProductoPrecioCompra
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_PrecioCompra", EntitySpaces.Interfaces.esSystemType.Double);}
		} 
		
		/// <summary>
		/// The second ByteArray column. Selecting it adds its binary content to each returned row,
		/// so queries that do not need it can leave it out of Select.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem ProductoImagen
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_imagen", EntitySpaces.Interfaces.esSystemType.ByteArray);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProductoGarantia
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_garantia", EntitySpaces.Interfaces.esSystemType.String);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProductoPorcIvaCompra
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_porcIvaCompra", EntitySpaces.Interfaces.esSystemType.Double);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProductoCodTipo
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_codTipo", EntitySpaces.Interfaces.esSystemType.String);}
		} 
		
		/// <summary>
		/// Stock minimum and stock maximum are two separate Double columns. No ordering between
		/// them is enforced here, so any rule such as minimum ≤ maximum must come from the data or
		/// other code.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem ProductoStockMinimo
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_stockMinimo", EntitySpaces.Interfaces.esSystemType.Double);}
		} 
		
		/// <summary>
		/// Double column named "v15". The four properties that follow repeat the same pattern for
		/// "v30", "v60", "v180" and "v365".
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem V15
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "v15", EntitySpaces.Interfaces.esSystemType.Double);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem V30
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "v30", EntitySpaces.Interfaces.esSystemType.Double);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem V60
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "v60", EntitySpaces.Interfaces.esSystemType.Double);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem V180
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "v180", EntitySpaces.Interfaces.esSystemType.Double);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem V365
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "v365", EntitySpaces.Interfaces.esSystemType.Double);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProductoStockMaximo
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_stockMaximo", EntitySpaces.Interfaces.esSystemType.Double);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProductoSimilar
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_similar", EntitySpaces.Interfaces.esSystemType.String);}
		} 
		
		/// <summary>
		/// Int32 column. A filter must use whole-number codes, so q.ProductoValoracionStock == 1
		/// compares integers.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem ProductoValoracionStock
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_valoracionStock", EntitySpaces.Interfaces.esSystemType.Int32);}
		} 
		
		/// <summary>
		/// DateTime column, distinct from the creation date in "producto_fCreacion". Each property
		/// is tied to its own column.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem ProductoPrecioModifica
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_precioModifica", EntitySpaces.Interfaces.esSystemType.DateTime);}
		} 
		
		/// <summary>
		/// The blocked-for-sale flag and the blocked-for-purchase flag are two independent Boolean
		/// columns, and a query may filter on either one or both.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem ProductoBloqueadoVenta
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_bloqueadoVenta", EntitySpaces.Interfaces.esSystemType.Boolean);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProductoBloqueadoCompra
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_bloqueadoCompra", EntitySpaces.Interfaces.esSystemType.Boolean);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProductoCodigoBarras
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_codigoBarras", EntitySpaces.Interfaces.esSystemType.String);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProductoPrecioVenta2
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_precioVenta2", EntitySpaces.Interfaces.esSystemType.Double);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProductoPrecioVenta3
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_precioVenta3", EntitySpaces.Interfaces.esSystemType.Double);}
		} 
		
		/// <summary>
		/// The first of four without-IVA price columns (sale prices 1 to 3 and the purchase price).
		/// They follow the with-IVA columns of the same number but are read from the view as they
		/// are, not calculated in this class.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem ProductoPrecioVenta1SinIva
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_precioVenta1SinIva", EntitySpaces.Interfaces.esSystemType.Double);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProductoPrecioVenta2SinIva
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_precioVenta2SinIva", EntitySpaces.Interfaces.esSystemType.Double);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProductoPrecioVenta3SinIva
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_precioVenta3SinIva", EntitySpaces.Interfaces.esSystemType.Double);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProductoPrecioCompraSinIva
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_PrecioCompraSinIva", EntitySpaces.Interfaces.esSystemType.Double);}
		} 
		
		/// <summary>
		/// The IVA codes are Strings, while the IVA percentages above are Doubles. A filter on a
		/// code therefore needs a text value, such as "G", rather than a rate.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem ProductoCodIvaVenta
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_codIvaVenta", EntitySpaces.Interfaces.esSystemType.String);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProductoCodIvaCompra
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_codIvaCompra", EntitySpaces.Interfaces.esSystemType.String);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProductoControlaSerie
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_controlaSerie", EntitySpaces.Interfaces.esSystemType.Boolean);}
		} 
		
		/// <summary>
		/// The first of six margin columns; the other five follow the same pattern with suffixes 2
		/// through 6. The class only names these columns and does not relate them to the prices.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem ProductoMargenVenta1
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_margenVenta1", EntitySpaces.Interfaces.esSystemType.Double);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProductoMargenVenta2
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_margenVenta2", EntitySpaces.Interfaces.esSystemType.Double);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProductoMargenVenta3
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_margenVenta3", EntitySpaces.Interfaces.esSystemType.Double);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProductoIdentificaCliente
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_identificaCliente", EntitySpaces.Interfaces.esSystemType.Boolean);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProductoCodproveedor
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_codproveedor", EntitySpaces.Interfaces.esSystemType.String);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProductoLotepedido
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_lotepedido", EntitySpaces.Interfaces.esSystemType.Double);}
		} 
		
		/// <summary>
		/// Int32 column. Note that "producto_codseccion" further down is a separate String column,
		/// so pick the property whose type matches the value you compare with.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem ProductoSeccion
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_seccion", EntitySpaces.Interfaces.esSystemType.Int32);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProductoZona
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_zona", EntitySpaces.Interfaces.esSystemType.Int32);}
		} 
		
		/// <summary>
		/// The three agent columns are each typed Int32 even though their names end in _fk, unlike
		/// the String _fk columns above.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem ProductoAgente1Fk
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_agente1_fk", EntitySpaces.Interfaces.esSystemType.Int32);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProductoAgente2Fk
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_agente2_fk", EntitySpaces.Interfaces.esSystemType.Int32);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProductoAgente3Fk
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_agente3_fk", EntitySpaces.Interfaces.esSystemType.Int32);}
		} 
		
		/// <summary>
		/// The three Double columns "producto_coms1" to "producto_coms3" sit next to the three
		/// agent columns, but nothing in this class links the two groups.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem ProductoComs1
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_coms1", EntitySpaces.Interfaces.esSystemType.Double);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProductoComs2
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_coms2", EntitySpaces.Interfaces.esSystemType.Double);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProductoComs3
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_coms3", EntitySpaces.Interfaces.esSystemType.Double);}
		} 
		
		/// <summary>
		/// Sale prices 4 to 6, together with their without-IVA versions and margins, repeat the
		/// pattern of prices 1 to 3 as separate Double columns.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem ProductoPrecioVenta4
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_precioVenta4", EntitySpaces.Interfaces.esSystemType.Double);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProductoPrecioVenta5
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_precioVenta5", EntitySpaces.Interfaces.esSystemType.Double);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProductoPrecioVenta6
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_precioVenta6", EntitySpaces.Interfaces.esSystemType.Double);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProductoPrecioVenta4SinIva
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_precioVenta4SinIva", EntitySpaces.Interfaces.esSystemType.Double);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProductoPrecioVenta5SinIva
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_precioVenta5SinIva", EntitySpaces.Interfaces.esSystemType.Double);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProductoPrecioVenta6SinIva
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_precioVenta6SinIva", EntitySpaces.Interfaces.esSystemType.Double);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProductoMargenVenta4
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_margenVenta4", EntitySpaces.Interfaces.esSystemType.Double);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProductoMargenVenta5
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_margenVenta5", EntitySpaces.Interfaces.esSystemType.Double);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProductoMargenVenta6
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_margenVenta6", EntitySpaces.Interfaces.esSystemType.Double);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProductoRefproveedor
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_refproveedor", EntitySpaces.Interfaces.esSystemType.String);}
		} 
		
		/// <summary>
		/// The last-purchase and last-sale dates are DateTime columns. A filter such as
		/// q.ProductoUltimaventa &gt;= someDate selects rows whose last sale is on or after that
		/// date.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem ProductoUltimacompra
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_ultimacompra", EntitySpaces.Interfaces.esSystemType.DateTime);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProductoUltimaventa
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_ultimaventa", EntitySpaces.Interfaces.esSystemType.DateTime);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProductoCodseccion
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_codseccion", EntitySpaces.Interfaces.esSystemType.String);}
		} 
		
		/// <summary>
		/// This column name has no producto_ prefix. It sits next to the section code column but is
		/// a separate string column of its own.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem SeccionDesc
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "seccion_desc", EntitySpaces.Interfaces.esSystemType.String);}
		} 
		
		/// <summary>
		/// The first of six IVA quota columns, numbered 1 to 6 like the prices. Each maps directly
		/// to a Double column in the view.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem ProductoCuotaiva1
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_cuotaiva1", EntitySpaces.Interfaces.esSystemType.Double);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProductoCuotaiva2
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_cuotaiva2", EntitySpaces.Interfaces.esSystemType.Double);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProductoCuotaiva3
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_cuotaiva3", EntitySpaces.Interfaces.esSystemType.Double);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProductoCuotaiva4
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_cuotaiva4", EntitySpaces.Interfaces.esSystemType.Double);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProductoCuotaiva5
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_cuotaiva5", EntitySpaces.Interfaces.esSystemType.Double);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProductoCuotaiva6
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_cuotaiva6", EntitySpaces.Interfaces.esSystemType.Double);}
		} 
		
		/// <summary>
		/// The parent relation column is a String, while "producto_padreId" further down is Int32.
		/// They are different columns, and filters must use the matching operand type.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem ProductoRelacionpadre
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_relacionpadre", EntitySpaces.Interfaces.esSystemType.String);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProductoRelacionunidad
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_relacionunidad", EntitySpaces.Interfaces.esSystemType.Double);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProductoPuntopedido
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_puntopedido", EntitySpaces.Interfaces.esSystemType.Double);}
		} 
		
		/// <summary>
		/// Int32 column. Compare it with numeric codes, not text.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem ProductoColorCodigo
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_color_codigo", EntitySpaces.Interfaces.esSystemType.Int32);}
		} 
		
		/// <summary>
		/// Width, length, height and weight are four independent Double columns. Any volume or
		/// total weight has to be computed by the caller, because this class only exposes the raw
		/// columns.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem ProductoDimensionAncho
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_dimension_ancho", EntitySpaces.Interfaces.esSystemType.Double);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProductoDimensionLargo
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_dimension_largo", EntitySpaces.Interfaces.esSystemType.Double);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProductoDimensionAlto
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_dimension_alto", EntitySpaces.Interfaces.esSystemType.Double);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProductoPeso
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_peso", EntitySpaces.Interfaces.esSystemType.Double);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProductoEsFabricado
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_esFabricado", EntitySpaces.Interfaces.esSystemType.Boolean);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProductoFormatoCompra
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_formatoCompra", EntitySpaces.Interfaces.esSystemType.String);}
		} 
		
		/// <summary>
		/// Double column that sits beside the String format column above. Each of the two is
		/// queried on its own.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem ProductoFormatoCompraEquivalenciaUnidades
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_formatoCompraEquivalenciaUnidades", EntitySpaces.Interfaces.esSystemType.Double);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProductoOrden
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_orden", EntitySpaces.Interfaces.esSystemType.Double);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProductoFormatoPresentacion
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_formato_presentacion", EntitySpaces.Interfaces.esSystemType.String);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProductoFijarPrecioVenta
		{
			// Declared Int32 rather than Boolean. Filters therefore compare it with integer values
			// such as 0 or 1, not with true or false.
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_fijar_precio_venta", EntitySpaces.Interfaces.esSystemType.Int32);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem DescFormatoVenta
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Desc_Formato_Venta", EntitySpaces.Interfaces.esSystemType.String);}
		} 
		
		/// <summary>
		/// Double column. Its name is close to Disponible and Disponibilidad below, but all three
		/// are different columns with separate strings.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem ProductoStockDisponibleParaVenta
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_stock_disponible_para_venta", EntitySpaces.Interfaces.esSystemType.Double);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProductoPvpr
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_pvpr", EntitySpaces.Interfaces.esSystemType.Double);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProductoEnLiquidacion
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_en_liquidacion", EntitySpaces.Interfaces.esSystemType.Boolean);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProductoAprovisionamiento
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_aprovisionamiento", EntitySpaces.Interfaces.esSystemType.Int32);}
		} 
		
		/// <summary>
		/// The web-related flags (publish on web, show price on web, visible individually) are
		/// Boolean columns. The minimum web units column between them is Int32.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem ProductoPublicarEnWeb
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_publicarEnWeb", EntitySpaces.Interfaces.esSystemType.Boolean);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProductoMostraprecioenweb
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_mostraprecioenweb", EntitySpaces.Interfaces.esSystemType.Boolean);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProductoUnidadesminimasweb
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_unidadesminimasweb", EntitySpaces.Interfaces.esSystemType.Int32);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProductoDescripcionTicket
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_descripcionTicket", EntitySpaces.Interfaces.esSystemType.String);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProductoVisibleIndividualmente
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_visibleIndividualmente", EntitySpaces.Interfaces.esSystemType.Boolean);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProductoProductosAsociados
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_productosAsociados", EntitySpaces.Interfaces.esSystemType.String);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProductoUnidadDeMedida
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_unidadDeMedida", EntitySpaces.Interfaces.esSystemType.String);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProductoCantidadDeUnidadDeMedida
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_cantidadDeUnidadDeMedida", EntitySpaces.Interfaces.esSystemType.Double);}
		} 
		
		/// <summary>
		/// The offer prices come as a without-IVA and a with-IVA pair. The offer start and end
		/// dates follow as DateTime columns, so an offer window can be filtered with &gt;= on the
		/// start date and &lt;= on the end date.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem ProductoPrecioOfertaSinIva
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_precioOfertaSinIva", EntitySpaces.Interfaces.esSystemType.Double);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProductoPrecioOfertaConIva
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_precioOfertaConIva", EntitySpaces.Interfaces.esSystemType.Double);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProductoOfertaDesde
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_ofertaDesde", EntitySpaces.Interfaces.esSystemType.DateTime);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProductoOfertaHasta
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_ofertaHasta", EntitySpaces.Interfaces.esSystemType.DateTime);}
		} 
		
		/// <summary>
		/// The brand name and supplier name columns are plain Strings, listed alongside the
		/// product's own key columns. This class only names them.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem MarcaNombre
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "marca_nombre", EntitySpaces.Interfaces.esSystemType.String);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProveedorNombre
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "proveedor_nombre", EntitySpaces.Interfaces.esSystemType.String);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Familia
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Familia", EntitySpaces.Interfaces.esSystemType.String);}
		} 
		
		/// <summary>
		/// This column is declared String even though the nearby "acumulado_*" quantities are
		/// Doubles, so filters on it take text values.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem AcumuladoLote
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "acumulado_lote", EntitySpaces.Interfaces.esSystemType.String);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem AcumuladoCodAlmacen
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "acumulado_codAlmacen", EntitySpaces.Interfaces.esSystemType.String);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem FechaUltInventario
		{
			// The last-inventory date is a DateTime column, while "Ult_Inventario" just below is a
			// String. These are two separate columns.
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Fecha_Ult_Inventario", EntitySpaces.Interfaces.esSystemType.DateTime);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem UltInventario
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Ult_Inventario", EntitySpaces.Interfaces.esSystemType.String);}
		} 
		
		/// <summary>
		/// The "acumulado_*" quantity and amount columns from here on are all Doubles. Numeric
		/// range filters such as &gt; 0 work on them directly.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem AcumuladoStockReal
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "acumulado_stockReal", EntitySpaces.Interfaces.esSystemType.Double);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem AcumuladoTotalCompras
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "acumulado_totalCompras", EntitySpaces.Interfaces.esSystemType.Double);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem AcumuladoPrecioUltimaEntrada
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "acumulado_precioUltimaEntrada", EntitySpaces.Interfaces.esSystemType.Double);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem AcumuladoImporteCompras
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "acumulado_importeCompras", EntitySpaces.Interfaces.esSystemType.Double);}
		} 
		
		/// <summary>
		/// A mixed-case, unprefixed Double column. Its string differs from "Disponible" further
		/// down, so the two properties are not interchangeable.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem Disponibilidad
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Disponibilidad", EntitySpaces.Interfaces.esSystemType.Double);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem AcumuladoPmcp
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "acumulado_pmcp", EntitySpaces.Interfaces.esSystemType.Double);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem AcumuladoPmcstkdisp
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "acumulado_pmcstkdisp", EntitySpaces.Interfaces.esSystemType.Double);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem AcumuladoTotalVentas
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "acumulado_totalVentas", EntitySpaces.Interfaces.esSystemType.Double);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem AcumuladoTotalSalida
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "acumulado_totalSalida", EntitySpaces.Interfaces.esSystemType.Double);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem AcumuladoImporteVentas
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "acumulado_importeVentas", EntitySpaces.Interfaces.esSystemType.Double);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem AcumuladoPmvp
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "acumulado_pmvp", EntitySpaces.Interfaces.esSystemType.Double);}
		} 
		
		/// <summary>
		/// Int32 column. A query for child rows can filter with q.ProductoPadreId == parentId,
		/// where parentId is an integer.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem ProductoPadreId
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_padreId", EntitySpaces.Interfaces.esSystemType.Int32);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProductoDeclinacion
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_declinacion", EntitySpaces.Interfaces.esSystemType.String);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProductoOrdenHijo
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_ordenHijo", EntitySpaces.Interfaces.esSystemType.Int32);}
		} 
		
		/// <summary>
		/// Boolean column. Filtering with == false keeps rows whose flag is false.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem ProductoDesactivado
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_desactivado", EntitySpaces.Interfaces.esSystemType.Boolean);}
		} 
		
		/// <summary>
		/// A Double column named without the producto_ prefix, separate from the numbered
		/// sale-price columns. The class does not say which numbered price, if any, it matches.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem PrecioVenta
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "PrecioVenta", EntitySpaces.Interfaces.esSystemType.Double);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Oferta
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Oferta", EntitySpaces.Interfaces.esSystemType.String);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProductoReferenciaweb
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_referenciaweb", EntitySpaces.Interfaces.esSystemType.String);}
		} 
		
		/// <summary>
		/// The two Int32 columns "producto_estado" and "producto_visibilidad" are different from
		/// the String columns "Estado_web" and "Visibilidad_Web" below, so filter each with its own
		/// value type.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem ProductoEstado
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_estado", EntitySpaces.Interfaces.esSystemType.Int32);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProductoVisibilidad
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_visibilidad", EntitySpaces.Interfaces.esSystemType.Int32);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProductoAlquiler
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_alquiler", EntitySpaces.Interfaces.esSystemType.Boolean);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem EstadoWeb
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Estado_web", EntitySpaces.Interfaces.esSystemType.String);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem VisibilidadWeb
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Visibilidad_Web", EntitySpaces.Interfaces.esSystemType.String);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Etiquetas
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "etiquetas", EntitySpaces.Interfaces.esSystemType.String);}
		} 
		
		/// <summary>
		/// The columns from "Reglaprecios" through "pacto_defecto" are plain view columns with
		/// mixed types: strings for names and notes, Doubles for quantities and discounts, Int32
		/// for the id and DateTime for the start and end dates.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem Reglaprecios
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Reglaprecios", EntitySpaces.Interfaces.esSystemType.String);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Precioneto
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Precioneto", EntitySpaces.Interfaces.esSystemType.Double);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Pactoproveedor
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Pactoproveedor", EntitySpaces.Interfaces.esSystemType.String);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Pactoreferencia
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Pactoreferencia", EntitySpaces.Interfaces.esSystemType.String);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Pactocantidad
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Pactocantidad", EntitySpaces.Interfaces.esSystemType.Double);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Pactopreciocompra
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Pactopreciocompra", EntitySpaces.Interfaces.esSystemType.Double);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Pactodto1
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Pactodto1", EntitySpaces.Interfaces.esSystemType.Double);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Pactodto2
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Pactodto2", EntitySpaces.Interfaces.esSystemType.Double);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Pactodto3
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Pactodto3", EntitySpaces.Interfaces.esSystemType.Double);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Pactodtoeuros
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Pactodtoeuros", EntitySpaces.Interfaces.esSystemType.Double);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Pactoproveedornombre
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Pactoproveedornombre", EntitySpaces.Interfaces.esSystemType.String);}
		} 
		
		/// <summary>
		/// Int32 column. It is lowercase with an underscore, unlike the capitalized Pacto* columns
		/// around it, and the string must be kept exactly as written.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem IdPacto
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "id_pacto", EntitySpaces.Interfaces.esSystemType.Int32);}
		} 
		
		/// <summary>
		/// The start and end dates are DateTime columns. To find rows active on a given day,
		/// combine &gt;= on one column and &lt;= on the other within the same Where.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem FechaPactoIni
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "fecha_pacto_ini", EntitySpaces.Interfaces.esSystemType.DateTime);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem FechaPactoFin
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "fecha_pacto_fin", EntitySpaces.Interfaces.esSystemType.DateTime);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Pactoobservaciones
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Pactoobservaciones", EntitySpaces.Interfaces.esSystemType.String);}
		} 
		
		/// <summary>
		/// Boolean column, so a filter compares it with true or false.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem PactoDefecto
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "pacto_defecto", EntitySpaces.Interfaces.esSystemType.Boolean);}
		} 
		
		/// <summary>
		/// Int32 column. Compare it with whole-number codes.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem ProductoReglaActprecio
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_regla_actprecio", EntitySpaces.Interfaces.esSystemType.Int32);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Codclas
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Codclas", EntitySpaces.Interfaces.esSystemType.String);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Nombreclas
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Nombreclas", EntitySpaces.Interfaces.esSystemType.String);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Modelo
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Modelo", EntitySpaces.Interfaces.esSystemType.String);}
		} 
		
		/// <summary>
		/// "DescCorta" and "producto_desc_corta" (the next property) are two different column
		/// strings. Neither property aliases the other.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem DescCorta
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "DescCorta", EntitySpaces.Interfaces.esSystemType.String);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProductoDescCorta
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_desc_corta", EntitySpaces.Interfaces.esSystemType.String);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProductoTipo
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_tipo", EntitySpaces.Interfaces.esSystemType.Int32);}
		} 
		
		/// <summary>
		/// Double column exposed next to "acumulado_stockReal". Each maps directly to its own
		/// column, and nothing here relates the two values.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem AcumuladoStockVirtual
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "acumulado_StockVirtual", EntitySpaces.Interfaces.esSystemType.Double);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Dimension
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Dimension", EntitySpaces.Interfaces.esSystemType.Double);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Medidacodigo
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Medidacodigo", EntitySpaces.Interfaces.esSystemType.String);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Medidadescrip
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Medidadescrip", EntitySpaces.Interfaces.esSystemType.String);}
		} 
		
		/// <summary>
		/// The columns "Dimension", "Medidacodigo", "Medidadescrip" and "Stockpordimension" mix
		/// Double and String types. Match the operand type when filtering on each one.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem Stockpordimension
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Stockpordimension", EntitySpaces.Interfaces.esSystemType.Double);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Codretal
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Codretal", EntitySpaces.Interfaces.esSystemType.String);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Desretal
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Desretal", EntitySpaces.Interfaces.esSystemType.String);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Grados
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Grados", EntitySpaces.Interfaces.esSystemType.Double);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Cuentacontablecompras
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Cuentacontablecompras", EntitySpaces.Interfaces.esSystemType.String);}
		} 
		
		/// <summary>
		/// The three TPV columns are Boolean flags. A query can combine them, for example favoritos
		/// == true and no_tpv == false.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem ProductoNoTpv
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_no_tpv", EntitySpaces.Interfaces.esSystemType.Boolean);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProductoImagenTpv
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_imagen_tpv", EntitySpaces.Interfaces.esSystemType.Boolean);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProductoFavoritosTpv
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_favoritos_tpv", EntitySpaces.Interfaces.esSystemType.Boolean);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProductoUndsporcaja
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_undsporcaja", EntitySpaces.Interfaces.esSystemType.Double);}
		} 
		
		/// <summary>
		/// DateTime column. It is compared with DateTime values just like the other date columns.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem ProductoFechaDisponibilidad
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_fecha_disponibilidad", EntitySpaces.Interfaces.esSystemType.DateTime);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Uds
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Uds", EntitySpaces.Interfaces.esSystemType.Double);}
		} 
		
		/// <summary>
		/// "Numpiezas" is Int32, while the nearby "Uds" is Double. Integer and fractional
		/// quantities therefore use different operand types.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem Numpiezas
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Numpiezas", EntitySpaces.Interfaces.esSystemType.Int32);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem OrdenTrabajo
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "OrdenTrabajo", EntitySpaces.Interfaces.esSystemType.Boolean);}
		} 
		
		/// <summary>
		/// Two Double columns, "Reservado" and "Disponible". This class does not compute one from
		/// the other; both are read directly from the view.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem Reservado
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Reservado", EntitySpaces.Interfaces.esSystemType.Double);}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Disponible
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Disponible", EntitySpaces.Interfaces.esSystemType.Double);}
		} 
		
		/// <summary>
		/// The last column property, a String like the others of its kind. A new column would
		/// follow the same pattern, and its string must name a column the view actually exposes,
		/// because the string is sent unchanged.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem Tipoenergetico
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Tipoenergetico", EntitySpaces.Interfaces.esSystemType.String);}
		} 
		
	}
	
}
