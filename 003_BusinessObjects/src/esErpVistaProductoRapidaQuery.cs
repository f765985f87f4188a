/*
 * Declares the typed columns of the ErpVistaProductoRapida view for building dynamic queries. Each
 * property getter creates a new esQueryItem bound to this query, a column name and an
 * esSystemType, so conditions, selects and orderings can be composed without raw column strings.
 * Metadata comes from ErpVistaProductoRapidaMetadata, which the entity class also uses. Every read
 * returns a fresh item, so nothing is cached and the class keeps no state of its own. The column
 * strings must match the view's names exactly, including their mixed case and underscores.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaProductoRapidaQuery : esDynamicQuery
	{
		/// <summary>
		/// Points the base query at the same metadata the entity uses, so the column names and
		/// types resolved by the base class agree with the entity's.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return ErpVistaProductoRapidaMetadata.Meta(); }
		}
		
		/// <summary>
		/// Each read allocates a new item, so code that uses one column many times in a loop can
		/// hold the item in a local instead of reading the property repeatedly.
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
		/// The literal keeps the capital S of razonSocial; names are passed on exactly as written,
		/// so renaming a column in the view means editing this literal.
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
		/// Declared Double, the same type used for the price, stock and V columns below.
		/// </summary>
		public esQueryItem ProductoUndsporcaja
		{
			get { return new esQueryItem(this, "producto_undsporcaja", esSystemType.Double); }
		} 
		
		/// <summary>
		/// The SinIva price columns (compra and venta 1 to 6) pair with the plain venta 1 to 6
		/// columns further down; both sets are declared Double.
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
		/// Declared DateTime, as are ProductoUltimaventa and the two oferta dates further down.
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
		
		/// <summary>
		/// The literal uses underscores (proveedor_cod_cliente) where the property name uses
		/// casing; it is the literal, not the property name, that reaches the query.
		/// </summary>
		public esQueryItem ProveedorCodCliente
		{
			get { return new esQueryItem(this, "proveedor_cod_cliente", esSystemType.String); }
		} 
		
		/// <summary>
		/// ProveedorOLocalidad and ProveedorLocalidad are separate columns with separate literals;
		/// choosing the wrong property filters a different column.
		/// </summary>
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
		/// Expr1 is taken as it stands from the view and declared Int32.
		/// </summary>
		public esQueryItem Expr1
		{
			get { return new esQueryItem(this, "Expr1", esSystemType.Int32); }
		} 
		
		/// <summary>
		/// V15 through V365 are five Double columns, named only by these literals.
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
		/// Stockreal, Stockvirtual and Realvirtual keep their capitalised literals and are all
		/// declared Double.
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
		/// ProductoId is declared Int32, while ProductoCodigo below is declared String.
		/// </summary>
		public esQueryItem ProductoId
		{
			get { return new esQueryItem(this, "producto_id", esSystemType.Int32); }
		} 
		
		public esQueryItem ProductoCodigo
		{
			get { return new esQueryItem(this, "producto_codigo", esSystemType.String); }
		} 
		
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
		/// Tarifa uses an all-lowercase literal, unlike the camel-cased producto_ columns around
		/// it.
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
		
		public esQueryItem ProductoOfertaDesde
		{
			get { return new esQueryItem(this, "producto_ofertaDesde", esSystemType.DateTime); }
		} 
		
		public esQueryItem ProductoOfertaHasta
		{
			get { return new esQueryItem(this, "producto_ofertaHasta", esSystemType.DateTime); }
		} 
		
		/// <summary>
		/// The two acumulado columns are Double values read from the view like the others; nothing
		/// here computes them.
		/// </summary>
		public esQueryItem AcumuladoPmcp
		{
			get { return new esQueryItem(this, "acumulado_pmcp", esSystemType.Double); }
		} 
		
		public esQueryItem AcumuladoPmcstkdisp
		{
			get { return new esQueryItem(this, "acumulado_pmcstkdisp", esSystemType.Double); }
		} 
		
		/// <summary>
		/// Boolean column; ProductoDesactivado at the end is the other Boolean in this class.
		/// </summary>
		public esQueryItem ProductoAlquiler
		{
			get { return new esQueryItem(this, "producto_alquiler", esSystemType.Boolean); }
		} 
		
		public esQueryItem ProductoCodigoBarras
		{
			get { return new esQueryItem(this, "producto_codigoBarras", esSystemType.String); }
		} 
		
		/// <summary>
		/// ProductoTipo, Bventa, Bcompra, ProductoUnidadMedida and ProductoRetal are all declared
		/// Int32; each literal keeps its own casing, including the underscores of
		/// producto_unidad_medida.
		/// </summary>
		public esQueryItem ProductoTipo
		{
			get { return new esQueryItem(this, "producto_tipo", esSystemType.Int32); }
		} 
		
		public esQueryItem Bventa
		{
			get { return new esQueryItem(this, "Bventa", esSystemType.Int32); }
		} 
		
		public esQueryItem Bcompra
		{
			get { return new esQueryItem(this, "Bcompra", esSystemType.Int32); }
		} 
		
		public esQueryItem ProductoUnidadMedida
		{
			get { return new esQueryItem(this, "producto_unidad_medida", esSystemType.Int32); }
		} 
		
		public esQueryItem ProductoRetal
		{
			get { return new esQueryItem(this, "producto_retal", esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Dimension and Stockpordimension are Double, while Medidacodigo and Medidadescrip are
		/// String.
		/// </summary>
		public esQueryItem Dimension
		{
			get { return new esQueryItem(this, "Dimension", esSystemType.Double); }
		} 
		
		public esQueryItem Medidacodigo
		{
			get { return new esQueryItem(this, "Medidacodigo", esSystemType.String); }
		} 
		
		public esQueryItem Medidadescrip
		{
			get { return new esQueryItem(this, "Medidadescrip", esSystemType.String); }
		} 
		
		public esQueryItem Stockpordimension
		{
			get { return new esQueryItem(this, "Stockpordimension", esSystemType.Double); }
		} 
		
		/// <summary>
		/// The literal is lowercase reservado, while the property is Reservado.
		/// </summary>
		public esQueryItem Reservado
		{
			get { return new esQueryItem(this, "reservado", esSystemType.Double); }
		} 
		
		/// <summary>
		/// Last column of the view; adding a column means adding a property here with the view's
		/// exact name and a matching esSystemType.
		/// </summary>
		public esQueryItem ProductoDesactivado
		{
			get { return new esQueryItem(this, "producto_desactivado", esSystemType.Boolean); }
		}
		
	}
}
