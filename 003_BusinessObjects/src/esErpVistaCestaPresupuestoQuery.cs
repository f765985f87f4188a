/*
 * Describes the columns of the same view as typed query items, so criteria can be written against
 * properties instead of raw names. Each property getter builds a new esQueryItem bound to this
 * query and passes it a column name string and an esSystemType. Nothing is cached: two reads of
 * one property give two distinct items that refer to the same column. The class is abstract and
 * takes its Meta from ErpVistaCestaPresupuestoMetadata, and ErpVistaCestaPresupuestoQuery is the
 * concrete subclass that the collection and the entity use.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaCestaPresupuestoQuery : esDynamicQuery
	{
		/// <summary>
		/// Returns the same metadata source as the entity and the collection, so the query and the
		/// objects it loads describe one column set.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return ErpVistaCestaPresupuestoMetadata.Meta(); }
		}
		
		/// <summary>
		/// The string is the column name the item refers to, not the property name; renaming the
		/// property leaves it unchanged, while editing the string changes which column is used.
		/// </summary>
		public esQueryItem CestaId
		{
			get { return new esQueryItem(this, "cesta_id", esSystemType.Int32); }
		} 
		
		/// <summary>
		/// The esSystemType given here is the declared type of the item; Int32 items take
		/// whole-number values in criteria.
		/// </summary>
		public esQueryItem CestaProdFk
		{
			get { return new esQueryItem(this, "cesta_prod_fk", esSystemType.Int32); }
		} 
		
		public esQueryItem CestaAlm
		{
			get { return new esQueryItem(this, "cesta_alm", esSystemType.String); }
		} 
		
		/// <summary>
		/// Quantities and prices in this class are declared Double, so criteria on them use
		/// floating-point values.
		/// </summary>
		public esQueryItem CestaCantidad
		{
			get { return new esQueryItem(this, "cesta_cantidad", esSystemType.Double); }
		} 
		
		/// <summary>
		/// Boolean items such as this one and ProveedorActivo take true or false in criteria.
		/// </summary>
		public esQueryItem CestaGenerado
		{
			get { return new esQueryItem(this, "cesta_generado", esSystemType.Boolean); }
		} 
		
		public esQueryItem CestaUsuario
		{
			get { return new esQueryItem(this, "cesta_usuario", esSystemType.Int32); }
		} 
		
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
		
		public esQueryItem FamiliaNombre
		{
			get { return new esQueryItem(this, "familia_nombre", esSystemType.String); }
		} 
		
		/// <summary>
		/// Column strings are passed exactly as written, with mixed casing such as razonSocial,
		/// whatever the property spelling is.
		/// </summary>
		public esQueryItem ProveedorRazonSocial
		{
			get { return new esQueryItem(this, "proveedor_razonSocial", esSystemType.String); }
		} 
		
		public esQueryItem ProveedorCodigo
		{
			get { return new esQueryItem(this, "proveedor_codigo", esSystemType.String); }
		} 
		
		public esQueryItem ProductoUndsporcaja
		{
			get { return new esQueryItem(this, "producto_undsporcaja", esSystemType.Double); }
		} 
		
		/// <summary>
		/// This string starts producto_Precio with a capital P, while the sale price strings below
		/// use producto_precio; each property carries its own exact spelling.
		/// </summary>
		public esQueryItem ProductoPrecioCompraSinIva
		{
			get { return new esQueryItem(this, "producto_PrecioCompraSinIva", esSystemType.Double); }
		} 
		
		/// <summary>
		/// Six numbered SinIva sale price items follow, one column each from 1 to 6, all built the
		/// same way; a second numbered set without SinIva appears further down.
		/// </summary>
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
		/// DateTime items such as this one and ProductoUltimaventa take date values in criteria.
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
		
		/// <summary>
		/// ProveedorOLocalidad and ProveedorLocalidad map to two separate columns,
		/// proveedor_oLocalidad and proveedor_localidad.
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
		
		public esQueryItem ProveedorActivo
		{
			get { return new esQueryItem(this, "proveedor_Activo", esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// V15 through V365 map to columns named exactly like the properties; the set with the alm
		/// suffix further down maps to separate columns.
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
		/// Stockreal, Stockvirtual and Realvirtual keep their leading capital letter in the string.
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
		/// Declared Int32, the same type as CestaProdFk.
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
		/// Tarifa is a single Double column whose name string is lowercase.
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
		/// ProductoOfertaDesde and ProductoOfertaHasta are two separate DateTime items, so a check
		/// spanning both dates needs a condition on each item.
		/// </summary>
		public esQueryItem ProductoOfertaDesde
		{
			get { return new esQueryItem(this, "producto_ofertaDesde", esSystemType.DateTime); }
		} 
		
		public esQueryItem ProductoOfertaHasta
		{
			get { return new esQueryItem(this, "producto_ofertaHasta", esSystemType.DateTime); }
		} 
		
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
		/// Cantidadcesta refers to a column distinct from cesta_cantidad above, though both are
		/// Double.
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
		
		/// <summary>
		/// This string is all lowercase, stockrealalm, unlike Stockvirtualalm and the other alm
		/// strings that begin with a capital; each is passed as written.
		/// </summary>
		public esQueryItem Stockrealalm
		{
			get { return new esQueryItem(this, "stockrealalm", esSystemType.Double); }
		} 
		
		public esQueryItem Stockvirtualalm
		{
			get { return new esQueryItem(this, "Stockvirtualalm", esSystemType.Double); }
		} 
		
		public esQueryItem Sminimoalm
		{
			get { return new esQueryItem(this, "Sminimoalm", esSystemType.Double); }
		} 
		
		public esQueryItem Smaximoalm
		{
			get { return new esQueryItem(this, "Smaximoalm", esSystemType.Double); }
		} 
		
		public esQueryItem V15alm
		{
			get { return new esQueryItem(this, "V15alm", esSystemType.Double); }
		} 
		
		public esQueryItem V30alm
		{
			get { return new esQueryItem(this, "V30alm", esSystemType.Double); }
		} 
		
		public esQueryItem V60alm
		{
			get { return new esQueryItem(this, "V60alm", esSystemType.Double); }
		} 
		
		public esQueryItem V180alm
		{
			get { return new esQueryItem(this, "V180alm", esSystemType.Double); }
		} 
		
		public esQueryItem V365alm
		{
			get { return new esQueryItem(this, "V365alm", esSystemType.Double); }
		} 
		
		/// <summary>
		/// ProductoTipo is Int32, so criteria on it use whole-number values.
		/// </summary>
		public esQueryItem ProductoTipo
		{
			get { return new esQueryItem(this, "producto_tipo", esSystemType.Int32); }
		} 
		
		public esQueryItem CestaObservacion
		{
			get { return new esQueryItem(this, "cesta_observacion", esSystemType.String); }
		} 
		
		public esQueryItem Codclas
		{
			get { return new esQueryItem(this, "Codclas", esSystemType.String); }
		} 
		
		/// <summary>
		/// UsuarioCod is Int32, like CestaUsuario, while UsuarioNombre beside it is a String.
		/// </summary>
		public esQueryItem UsuarioCod
		{
			get { return new esQueryItem(this, "usuario_cod", esSystemType.Int32); }
		} 
		
		public esQueryItem UsuarioNombre
		{
			get { return new esQueryItem(this, "usuario_nombre", esSystemType.String); }
		} 
		
		/// <summary>
		/// CestaFecha is the last DateTime item in the class.
		/// </summary>
		public esQueryItem CestaFecha
		{
			get { return new esQueryItem(this, "cesta_fecha", esSystemType.DateTime); }
		} 
		
		/// <summary>
		/// Presupuesto is declared String, so criteria on it compare text.
		/// </summary>
		public esQueryItem Presupuesto
		{
			get { return new esQueryItem(this, "Presupuesto", esSystemType.String); }
		} 
		
		
	}
}
