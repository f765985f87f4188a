/*
 * Supplies a typed, column-by-column vocabulary for building dynamic queries over the data
 * described by ErpVistaGeneraPedidosMetadata. Meta hands the EntitySpaces query engine the
 * metadata for that data source. Every public property builds a fresh esQueryItem bound to this
 * query instance, carrying a column name string and an esSystemType. Callers combine those items
 * into select, where and order clauses. The class is abstract and its constructor protected, so a
 * concrete subclass must be instantiated before any property can be used.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// The query object is serializable, so anything a subclass adds must be serializable as well
	/// or serialization of the query fails.
	/// </summary>
	[Serializable]
	abstract public class esErpVistaGeneraPedidosQuery : esDynamicQuery
	{
		/// <summary>
		/// Returns the metadata object for this query's columns. Keep the column name strings below
		/// in step with it, because it is the query engine's description of the columns this query
		/// addresses.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return ErpVistaGeneraPedidosMetadata.Meta(); }
		}
		
		/// <summary>
		/// Each getter call allocates a new esQueryItem rather than caching one. So two reads of
		/// Codigo give two distinct objects that name the same column. The string argument, not the
		/// property name, is the column name the query carries.
		/// </summary>
		public esQueryItem Codigo
		{
			get { return new esQueryItem(this, "Codigo", esSystemType.String); }
		} 
		
		public esQueryItem Almacen
		{
			get { return new esQueryItem(this, "Almacen", esSystemType.String); }
		} 
		
		public esQueryItem StockMinimo
		{
			get { return new esQueryItem(this, "StockMinimo", esSystemType.Double); }
		} 
		
		public esQueryItem StockMaximo
		{
			get { return new esQueryItem(this, "StockMaximo", esSystemType.Double); }
		} 
		
		public esQueryItem PuntoPedido
		{
			get { return new esQueryItem(this, "PuntoPedido", esSystemType.Double); }
		} 
		
		public esQueryItem PedirMultiplosDe
		{
			get { return new esQueryItem(this, "PedirMultiplosDe", esSystemType.Double); }
		} 
		
		public esQueryItem PedidoDirectoEnTienda
		{
			get { return new esQueryItem(this, "PedidoDirectoEnTienda", esSystemType.Boolean); }
		} 
		
		public esQueryItem FechaInicio
		{
			// Date columns such as this one are typed as esSystemType.DateTime. Values compared
			// against them should be DateTime, not strings.
			get { return new esQueryItem(this, "FechaInicio", esSystemType.DateTime); }
		} 
		
		public esQueryItem FechaFin
		{
			get { return new esQueryItem(this, "FechaFin", esSystemType.DateTime); }
		} 
		
		public esQueryItem Activa
		{
			get { return new esQueryItem(this, "Activa", esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// The column string here is lowercase "id" while the property is Id. Renaming the property
		/// is harmless, but changing the string alters which column the query refers to.
		/// </summary>
		public esQueryItem Id
		{
			get { return new esQueryItem(this, "id", esSystemType.Int32); }
		} 
		
		public esQueryItem FechaModificacion
		{
			get { return new esQueryItem(this, "FechaModificacion", esSystemType.DateTime); }
		} 
		
		public esQueryItem ModificadoPor
		{
			get { return new esQueryItem(this, "ModificadoPor", esSystemType.String); }
		} 
		
		/// <summary>
		/// Like Id, this property's column string is lowercase ("v15") and differs in case from the
		/// property name. The same pattern holds for V30, V60, V180 and V365.
		/// </summary>
		public esQueryItem V15
		{
			get { return new esQueryItem(this, "v15", esSystemType.Double); }
		} 
		
		public esQueryItem V30
		{
			get { return new esQueryItem(this, "v30", esSystemType.Double); }
		} 
		
		public esQueryItem V60
		{
			get { return new esQueryItem(this, "v60", esSystemType.Double); }
		} 
		
		public esQueryItem V180
		{
			get { return new esQueryItem(this, "v180", esSystemType.Double); }
		} 
		
		public esQueryItem Compras
		{
			get { return new esQueryItem(this, "Compras", esSystemType.Double); }
		} 
		
		public esQueryItem Ubicacion
		{
			get { return new esQueryItem(this, "Ubicacion", esSystemType.String); }
		} 
		
		public esQueryItem Codclas
		{
			get { return new esQueryItem(this, "Codclas", esSystemType.String); }
		} 
		
		/// <summary>
		/// From here on, many column strings use an underscore prefix such as "producto_" or
		/// "proveedor_", while the properties use PascalCase without the underscore. The mapping is
		/// fixed only by these literals.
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
		/// The column string keeps the mixed casing "proveedor_razonSocial" exactly. Several
		/// neighbouring items, such as producto_PrecioCompraSinIva and proveedor_codPostal, also
		/// depend on exact literal spelling that cannot be inferred from the property name.
		/// </summary>
		public esQueryItem ProveedorRazonSocial
		{
			get { return new esQueryItem(this, "proveedor_razonSocial", esSystemType.String); }
		} 
		
		public esQueryItem ProveedorCodigo
		{
			get { return new esQueryItem(this, "proveedor_codigo", esSystemType.String); }
		} 
		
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
		
		public esQueryItem ProductoUndsporcaja
		{
			get { return new esQueryItem(this, "producto_undsporcaja", esSystemType.Double); }
		} 
		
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
		
		public esQueryItem ProductoUltimacompra
		{
			// Typed as DateTime, unlike the surrounding producto_ columns, which are mostly Double
			// or String.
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
		
		public esQueryItem ProveedorRepresentante
		{
			get { return new esQueryItem(this, "proveedor_representante", esSystemType.String); }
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
		/// Boolean column. Filter it with true or false values rather than numeric or text
		/// comparisons.
		/// </summary>
		public esQueryItem ProveedorActivo
		{
			get { return new esQueryItem(this, "proveedor_Activo", esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// Declared after the proveedor_ block rather than next to the other v-prefixed items. Its
		/// position has no effect on the query; only the column string and type matter.
		/// </summary>
		public esQueryItem V365
		{
			get { return new esQueryItem(this, "v365", esSystemType.Double); }
		} 
		
		/// <summary>
		/// Protected so only subclasses can create instances. Along with the abstract modifier,
		/// this forces callers to use a concrete derived query type.
		/// </summary>
		protected esErpVistaGeneraPedidosQuery()
		{
		}
	}
}
