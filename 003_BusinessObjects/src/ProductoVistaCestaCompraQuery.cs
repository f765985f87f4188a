/*
 * Exposes a typed query over a view that combines product, supplier, brand, stock and basket
 * columns for building EntitySpaces queries. Each property returns a new esQueryItem bound to this
 * query, pairing one view column name with its esSystemType, so callers can compose select, where
 * and order-by expressions. The Meta override supplies ErpVistaCestaCompraMetadata as the base
 * esDynamicQuery's metadata. The concrete subclass adds the constructors, including one that sets
 * a join alias for use inside joined queries.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	#region esErpVistaCestaCompraQuery

	/// <summary>
	/// Abstract layer that holds every column accessor; the sealed-in-practice subclass
	/// ErpVistaCestaCompraQuery further down is the type callers instantiate.
	/// </summary>
	[Serializable]
	public abstract class esErpVistaCestaCompraQuery : esDynamicQuery
	{
		/// <summary>
		/// Returns the metadata of the view on each read, so column resolution for this query
		/// always goes through ErpVistaCestaCompraMetadata.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return ErpVistaCestaCompraMetadata.Meta(); }
		}	
		/// <summary>
		/// Every getter builds a fresh esQueryItem on each access rather than caching one, so two
		/// reads of the same property give separate items tied to the same query.
		/// </summary>
		public esQueryItem ProductoDescripcion
		{
			get { return new esQueryItem(this, "producto_descripcion", esSystemType.String); }
		} 
		
		public esQueryItem SeccionDesc
		{
			get { return new esQueryItem(this, "seccion_desc", esSystemType.String); }
		} 
		
		public esQueryItem ProductoReferenciaweb
		{
			get { return new esQueryItem(this, "producto_referenciaweb", esSystemType.String); }
		} 
		
		public esQueryItem ProductoRefproveedor
		{
			get { return new esQueryItem(this, "producto_refproveedor", esSystemType.String); }
		} 
		
		public esQueryItem FamiliaNombre
		{
			get { return new esQueryItem(this, "familia_nombre", esSystemType.String); }
		} 
		
		/// <summary>
		/// Column name strings are passed verbatim and keep the view's mixed casing, such as
		/// "proveedor_razonSocial"; renaming a string here changes the SQL column the item refers
		/// to.
		/// </summary>
		public esQueryItem ProveedorRazonSocial
		{
			get { return new esQueryItem(this, "proveedor_razonSocial", esSystemType.String); }
		} 
		
		public esQueryItem ProveedorCodigo
		{
			get { return new esQueryItem(this, "proveedor_codigo", esSystemType.String); }
		} 
		
		/// <summary>
		/// Quantities and prices in this view are typed as Double rather than Decimal, so
		/// comparisons built on them use floating-point values.
		/// </summary>
		public esQueryItem ProductoUndsporcaja
		{
			get { return new esQueryItem(this, "producto_undsporcaja", esSystemType.Double); }
		} 
		
		/// <summary>
		/// Compra and the six venta price columns with the SinIva suffix form one set; a second set
		/// without the suffix appears further down under ProductoPrecioVenta1 to 6.
		/// </summary>
		public esQueryItem ProductoPrecioCompraSinIva
		{
			get { return new esQueryItem(this, "producto_PrecioCompraSinIva", esSystemType.Double); }
		} 
		
		public esQueryItem ProductoPrecioVenta1SinIva
		{
			get { return new esQueryItem(this, "producto_precioVenta1SinIva", esSystemType.Double); }
		} 
		
		public esQueryItem ProductoPrecioVenta2SinIva
		{
			get { return new esQueryItem(this, "producto_precioVenta2SinIva", esSystemType.Double); }
		} 
		
		public esQueryItem ProductoPrecioVenta3SinIva
		{
			get { return new esQueryItem(this, "producto_precioVenta3SinIva", esSystemType.Double); }
		} 
		
		public esQueryItem ProductoPrecioVenta4SinIva
		{
			get { return new esQueryItem(this, "producto_precioVenta4SinIva", esSystemType.Double); }
		} 
		
		public esQueryItem ProductoPrecioVenta5SinIva
		{
			get { return new esQueryItem(this, "producto_precioVenta5SinIva", esSystemType.Double); }
		} 
		
		public esQueryItem ProductoPrecioVenta6SinIva
		{
			get { return new esQueryItem(this, "producto_precioVenta6SinIva", esSystemType.Double); }
		} 
		
		/// <summary>
		/// DateTime-typed columns in this query are the last purchase and sale dates here and the
		/// offer range further down.
		/// </summary>
		public esQueryItem ProductoUltimacompra
		{
			get { return new esQueryItem(this, "producto_ultimacompra", esSystemType.DateTime); }
		} 
		
		public esQueryItem ProductoUltimaventa
		{
			get { return new esQueryItem(this, "producto_ultimaventa", esSystemType.DateTime); }
		} 
		
		public esQueryItem ProductoPrecioCompraFijo
		{
			get { return new esQueryItem(this, "producto_PrecioCompraFijo", esSystemType.Double); }
		} 
		
		public esQueryItem ProveedorCalle
		{
			get { return new esQueryItem(this, "proveedor_calle", esSystemType.String); }
		} 
		
		public esQueryItem ProveedorCodPostal
		{
			get { return new esQueryItem(this, "proveedor_codPostal", esSystemType.String); }
		} 
		
		public esQueryItem ProveedorEmail
		{
			get { return new esQueryItem(this, "proveedor_email", esSystemType.String); }
		} 
		
		public esQueryItem ProveedorTelefono1
		{
			get { return new esQueryItem(this, "proveedor_telefono1", esSystemType.String); }
		} 
		
		public esQueryItem ProveedorTelefono2
		{
			get { return new esQueryItem(this, "proveedor_telefono2", esSystemType.String); }
		} 
		
		public esQueryItem ProveedorMovil
		{
			get { return new esQueryItem(this, "proveedor_movil", esSystemType.String); }
		} 
		
		public esQueryItem ProveedorPersonacontacto
		{
			get { return new esQueryItem(this, "proveedor_personacontacto", esSystemType.String); }
		} 
		
		public esQueryItem ProveedorCodCliente
		{
			get { return new esQueryItem(this, "proveedor_cod_cliente", esSystemType.String); }
		} 
		
		public esQueryItem ProveedorOLocalidad
		{
			get { return new esQueryItem(this, "proveedor_oLocalidad", esSystemType.String); }
		} 
		
		public esQueryItem ProveedorPais
		{
			get { return new esQueryItem(this, "proveedor_pais", esSystemType.String); }
		} 
		
		public esQueryItem ProveedorProvincia
		{
			get { return new esQueryItem(this, "proveedor_provincia", esSystemType.String); }
		} 
		
		public esQueryItem ProveedorLocalidad
		{
			get { return new esQueryItem(this, "proveedor_localidad", esSystemType.String); }
		} 
		
		public esQueryItem ProveedorIdentificacionFiscal
		{
			get { return new esQueryItem(this, "proveedor_identificacionFiscal", esSystemType.String); }
		} 
		
		public esQueryItem ProveedorNombre
		{
			get { return new esQueryItem(this, "proveedor_nombre", esSystemType.String); }
		} 
		
		/// <summary>
		/// One of only two Boolean columns in the query, the other being producto_alquiler.
		/// </summary>
		public esQueryItem ProveedorActivo
		{
			get { return new esQueryItem(this, "proveedor_Activo", esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// V15, V30, V60, V180 and V365 map Double columns whose names are used exactly as the view
		/// gives them.
		/// </summary>
		public esQueryItem V15
		{
			get { return new esQueryItem(this, "V15", esSystemType.Double); }
		} 
		
		public esQueryItem V30
		{
			get { return new esQueryItem(this, "V30", esSystemType.Double); }
		} 
		
		public esQueryItem V60
		{
			get { return new esQueryItem(this, "V60", esSystemType.Double); }
		} 
		
		public esQueryItem V180
		{
			get { return new esQueryItem(this, "V180", esSystemType.Double); }
		} 
		
		public esQueryItem V365
		{
			get { return new esQueryItem(this, "V365", esSystemType.Double); }
		} 
		
		/// <summary>
		/// Stockreal, Stockvirtual and Realvirtual use capitalised column names without a prefix,
		/// unlike the snake_case product and supplier columns.
		/// </summary>
		public esQueryItem Stockreal
		{
			get { return new esQueryItem(this, "Stockreal", esSystemType.Double); }
		} 
		
		public esQueryItem Stockvirtual
		{
			get { return new esQueryItem(this, "Stockvirtual", esSystemType.Double); }
		} 
		
		public esQueryItem Realvirtual
		{
			get { return new esQueryItem(this, "Realvirtual", esSystemType.Double); }
		} 
		
		public esQueryItem ProductoModelo
		{
			get { return new esQueryItem(this, "producto_modelo", esSystemType.String); }
		} 
		
		public esQueryItem Ubicacion
		{
			get { return new esQueryItem(this, "ubicacion", esSystemType.String); }
		} 
		
		public esQueryItem MarcaNombre
		{
			get { return new esQueryItem(this, "marca_nombre", esSystemType.String); }
		} 
		
		public esQueryItem MarcaCodigo
		{
			get { return new esQueryItem(this, "marca_codigo", esSystemType.String); }
		} 
		
		/// <summary>
		/// One of three Int32 columns, together with producto_tipo and producto_clas_alm; all other
		/// numeric columns are Double.
		/// </summary>
		public esQueryItem ProductoId
		{
			get { return new esQueryItem(this, "producto_id", esSystemType.Int32); }
		} 
		
		public esQueryItem ProductoCodigo
		{
			get { return new esQueryItem(this, "producto_codigo", esSystemType.String); }
		} 
		
		/// <summary>
		/// Unsuffixed price columns, parallel to the SinIva set above; each tier number here lines
		/// up with the one of the same number there by name only.
		/// </summary>
		public esQueryItem ProductoPrecioVenta1
		{
			get { return new esQueryItem(this, "producto_precioVenta1", esSystemType.Double); }
		} 
		
		public esQueryItem ProductoPrecioVenta2
		{
			get { return new esQueryItem(this, "producto_precioVenta2", esSystemType.Double); }
		} 
		
		public esQueryItem ProductoPrecioVenta3
		{
			get { return new esQueryItem(this, "producto_precioVenta3", esSystemType.Double); }
		} 
		
		public esQueryItem ProductoPrecioVenta4
		{
			get { return new esQueryItem(this, "producto_precioVenta4", esSystemType.Double); }
		} 
		
		public esQueryItem ProductoPrecioVenta5
		{
			get { return new esQueryItem(this, "producto_precioVenta5", esSystemType.Double); }
		} 
		
		public esQueryItem ProductoPrecioVenta6
		{
			get { return new esQueryItem(this, "producto_precioVenta6", esSystemType.Double); }
		} 
		
		/// <summary>
		/// Double column named tarifa, kept separate from the six numbered price tiers.
		/// </summary>
		public esQueryItem Tarifa
		{
			get { return new esQueryItem(this, "tarifa", esSystemType.Double); }
		} 
		
		public esQueryItem ProductoPrecioCompra
		{
			get { return new esQueryItem(this, "producto_PrecioCompra", esSystemType.Double); }
		} 
		
		public esQueryItem ProductoPrecioOfertaSinIva
		{
			get { return new esQueryItem(this, "producto_precioOfertaSinIva", esSystemType.Double); }
		} 
		
		public esQueryItem ProductoPrecioOfertaConIva
		{
			get { return new esQueryItem(this, "producto_precioOfertaConIva", esSystemType.Double); }
		} 
		
		/// <summary>
		/// ProductoOfertaDesde and ProductoOfertaHasta form a DateTime pair that can be used in
		/// range conditions on the offer dates.
		/// </summary>
		public esQueryItem ProductoOfertaDesde
		{
			get { return new esQueryItem(this, "producto_ofertaDesde", esSystemType.DateTime); }
		} 
		
		public esQueryItem ProductoOfertaHasta
		{
			get { return new esQueryItem(this, "producto_ofertaHasta", esSystemType.DateTime); }
		} 
		
		/// <summary>
		/// Accumulated-value columns from the view, both typed as Double.
		/// </summary>
		public esQueryItem AcumuladoPmcp
		{
			get { return new esQueryItem(this, "acumulado_pmcp", esSystemType.Double); }
		} 
		
		public esQueryItem AcumuladoPmcstkdisp
		{
			get { return new esQueryItem(this, "acumulado_pmcstkdisp", esSystemType.Double); }
		} 
		
		public esQueryItem ProductoAlquiler
		{
			get { return new esQueryItem(this, "producto_alquiler", esSystemType.Boolean); }
		} 
		
		public esQueryItem ProductoCodigoBarras
		{
			get { return new esQueryItem(this, "producto_codigoBarras", esSystemType.String); }
		} 
		
		/// <summary>
		/// Basket-specific columns begin here: the basket quantity, the amount in pedir, the
		/// Sminimo and Smaximo bounds and the two observation strings.
		/// </summary>
		public esQueryItem Cantidadcesta
		{
			get { return new esQueryItem(this, "cantidadcesta", esSystemType.Double); }
		} 
		
		public esQueryItem Pedir
		{
			get { return new esQueryItem(this, "pedir", esSystemType.Double); }
		} 
		
		public esQueryItem Sminimo
		{
			get { return new esQueryItem(this, "Sminimo", esSystemType.Double); }
		} 
		
		public esQueryItem Smaximo
		{
			get { return new esQueryItem(this, "Smaximo", esSystemType.Double); }
		} 
		
		public esQueryItem ProductoTipo
		{
			get { return new esQueryItem(this, "producto_tipo", esSystemType.Int32); }
		} 
		
		public esQueryItem Observacioncesta
		{
			get { return new esQueryItem(this, "observacioncesta", esSystemType.String); }
		} 
		
		public esQueryItem Observacionlineacesta
		{
			get { return new esQueryItem(this, "observacionlineacesta", esSystemType.String); }
		} 
		
		public esQueryItem ProductoClasAlm
		{
			get { return new esQueryItem(this, "producto_clas_alm", esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Last accessor; Codclas is typed as String, while the related-looking producto_clas_alm
		/// above is Int32, so filters on the two need values of different types.
		/// </summary>
		public esQueryItem Codclas
		{
			get { return new esQueryItem(this, "Codclas", esSystemType.String); }
		} 
		
	}

	#endregion
	
	/// <summary>
	/// Concrete query type; it adds no columns and only supplies constructors over the accessors
	/// inherited from the abstract class.
	/// </summary>
	[Serializable]
	public class ErpVistaCestaCompraQuery : esErpVistaCestaCompraQuery
	{
		/// <summary>
		/// Parameterless constructor for a standalone query with no join alias.
		/// </summary>
		public ErpVistaCestaCompraQuery() {}
		
		/// <summary>
		/// Stores the alias on the es helper so this query can be referenced under that name when
		/// it takes part in a join, letting column items be told apart from those of other joined
		/// queries.
		/// </summary>
		public ErpVistaCestaCompraQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
	
}
