/*
 * Describes, for the EntitySpaces framework, the 88 columns of the ERP_VISTA_CESTA_COMPRA_GESTION
 * object: each column's database name, ordinal, type, size settings and nullability, plus one
 * provider map with database type names and stored procedure names. Static initialization calls
 * RegisterDelegateesDefault once. That call creates the single shared instance through the
 * protected constructor, registers the instance's esDefault method under the map name "esDefault",
 * and runs it at once so the provider map is already cached. Callers reach the instance through
 * Meta() and ask for provider data through GetProviderMetadata. The nested ColumnNames and
 * PropertyNames classes hold the database and property names as string constants.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Serializable lets an instance go through .NET serialization with whatever holds it. The
	/// singleton field and the delegate table are static, so they are not part of any serialized
	/// instance.
	/// </summary>
	[Serializable]
	public class ErpVistaCestaCompraGestionMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// The single shared instance. It stays null until RegisterDelegateesDefault runs during
		/// static initialization, and Meta() returns it.
		/// </summary>
		static private ErpVistaCestaCompraGestionMetadata meta;
		
		/// <summary>
		/// Maps a name to the delegate that produces provider-specific metadata. The shown code
		/// adds one entry, "esDefault", bound to the esDefault method of the shared instance.
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;
		/// <summary>
		/// Builds the column collection in ordinal order. Each esColumnMetadata receives the
		/// database column name, its zero-based ordinal, the CLR type and the framework's
		/// esSystemType. The same variable c is reused, so each block must end with _columns.Add(c)
		/// before the next new. Because the constructor is protected, code outside this class
		/// hierarchy gets the instance from Meta() rather than with new.
		/// </summary>
		protected ErpVistaCestaCompraGestionMetadata() 
		{
			// _columns belongs to the base class and is exposed by the Columns property. It is
			// replaced here, so every column has to be added in this constructor.
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			
			// Ordinal 0 leads the collection. Unlike every other column in this constructor, it
			// does not set IsNullable, so it keeps whatever default esColumnMetadata gives it.
			// Int32 columns use NumericPrecision 10, the most decimal digits an Int32 can need:
			// 2147483647 has ten.
			c = new esColumnMetadata("cesta_compra_id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.CestaCompraId;
			c.NumericPrecision = 10;

			_columns.Add(c);
			c = new esColumnMetadata("cesta_compra_prod_fk", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.CestaCompraProdFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			// String columns carry their length limit in CharacterMaxLength and set
			// NumericPrecision to 0, because precision has no meaning for text. Here the limit is
			// 50 characters.
			c = new esColumnMetadata("cesta_compra_alm", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.CestaCompraAlm;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			// Most decimal columns use precision 18 with scale 6. That is 18 digits in total with
			// 6 after the point, leaving 12 before it, so 123456789012.123456 is the widest value
			// this declaration allows.
			c = new esColumnMetadata("cesta_compra_cantidad", 3, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.CestaCompraCantidad;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			// Boolean columns, like the DateTime ones, set NumericPrecision to 0 and leave scale
			// and length unset.
			c = new esColumnMetadata("cesta_compra_generado", 4, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.CestaCompraGenerado;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			// cesta_compra_usuario here at ordinal 5 and usuario_cod at ordinal 85 are both
			// nullable Int32 columns. This metadata keeps them as separate, unrelated entries.
			c = new esColumnMetadata("cesta_compra_usuario", 5, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.CestaCompraUsuario;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("producto_descripcion", 6, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ProductoDescripcion;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("seccion_desc", 7, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.SeccionDesc;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("producto_referenciaweb", 8, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ProductoReferenciaweb;
			c.CharacterMaxLength = 35;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("producto_refproveedor", 9, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ProductoRefproveedor;
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("familia_nombre", 10, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.FamiliaNombre;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			// At 500 characters this is one of the longest limits in the list; only the column at
			// ordinal 48 declares more.
			c = new esColumnMetadata("proveedor_razonSocial", 11, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ProveedorRazonSocial;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("proveedor_codigo", 12, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ProveedorCodigo;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("producto_undsporcaja", 13, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProductoUndsporcaja;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("producto_PrecioCompraSinIva", 14, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProductoPrecioCompraSinIva;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			// The six producto_precioVentaNSinIva columns at ordinals 15 to 20 and the six
			// producto_precioVentaN columns at 53 to 58 all use the 18,6 layout. Each set is
			// numbered 1 to 6 in both its column and property names.
			c = new esColumnMetadata("producto_precioVenta1SinIva", 15, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProductoPrecioVenta1SinIva;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("producto_precioVenta2SinIva", 16, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProductoPrecioVenta2SinIva;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("producto_precioVenta3SinIva", 17, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProductoPrecioVenta3SinIva;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("producto_precioVenta4SinIva", 18, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProductoPrecioVenta4SinIva;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("producto_precioVenta5SinIva", 19, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProductoPrecioVenta5SinIva;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("producto_precioVenta6SinIva", 20, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProductoPrecioVenta6SinIva;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			// DateTime columns declare neither length nor scale. IsNullable is true, so a row may
			// carry no date here.
			c = new esColumnMetadata("producto_ultimacompra", 21, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.ProductoUltimacompra;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("producto_ultimaventa", 22, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.ProductoUltimaventa;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("producto_PrecioCompraFijo", 23, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProductoPrecioCompraFijo;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("proveedor_calle", 24, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ProveedorCalle;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("proveedor_codPostal", 25, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ProveedorCodPostal;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("proveedor_email", 26, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ProveedorEmail;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("proveedor_telefono1", 27, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ProveedorTelefono1;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("proveedor_telefono2", 28, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ProveedorTelefono2;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("proveedor_movil", 29, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ProveedorMovil;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("proveedor_personacontacto", 30, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ProveedorPersonacontacto;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("proveedor_cod_cliente", 31, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ProveedorCodCliente;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("proveedor_oLocalidad", 32, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ProveedorOLocalidad;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("proveedor_pais", 33, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ProveedorPais;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("proveedor_provincia", 34, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ProveedorProvincia;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("proveedor_localidad", 35, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ProveedorLocalidad;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("proveedor_identificacionFiscal", 36, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ProveedorIdentificacionFiscal;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("proveedor_nombre", 37, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ProveedorNombre;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("proveedor_Activo", 38, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ProveedorActivo;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			// The V15 to V365 columns at ordinals 39 to 43 share the 18,6 decimal layout. Their
			// database names and property names are identical strings.
			c = new esColumnMetadata("V15", 39, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.V15;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("V30", 40, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.V30;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("V60", 41, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.V60;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("V180", 42, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.V180;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("V365", 43, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.V365;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("Stockreal", 44, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Stockreal;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("Stockvirtual", 45, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Stockvirtual;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			// Realvirtual is the only column declared with precision 19 instead of 18, still with
			// scale 6, so 13 digits fit before the point. The esDefault map lists it as plain
			// decimal, so that extra digit is recorded only here.
			c = new esColumnMetadata("Realvirtual", 46, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Realvirtual;
			c.NumericPrecision = 19;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("producto_modelo", 47, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ProductoModelo;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			// ubicacion has a CharacterMaxLength far above every other string limit here, which
			// otherwise range from 5 to 500. In esDefault it is still mapped to nvarchar like the
			// rest.
			c = new esColumnMetadata("ubicacion", 48, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Ubicacion;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("marca_nombre", 49, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.MarcaNombre;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("marca_codigo", 50, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.MarcaCodigo;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			// producto_id sits at ordinal 51 as a nullable Int32, apart from cesta_compra_prod_fk
			// at ordinal 1. The metadata states no link between the two.
			c = new esColumnMetadata("producto_id", 51, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ProductoId;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("producto_codigo", 52, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ProductoCodigo;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("producto_precioVenta1", 53, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProductoPrecioVenta1;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("producto_precioVenta2", 54, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProductoPrecioVenta2;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("producto_precioVenta3", 55, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProductoPrecioVenta3;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("producto_precioVenta4", 56, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProductoPrecioVenta4;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("producto_precioVenta5", 57, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProductoPrecioVenta5;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("producto_precioVenta6", 58, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProductoPrecioVenta6;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("tarifa", 59, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Tarifa;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("producto_PrecioCompra", 60, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProductoPrecioCompra;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("producto_precioOfertaSinIva", 61, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProductoPrecioOfertaSinIva;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("producto_precioOfertaConIva", 62, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProductoPrecioOfertaConIva;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("producto_ofertaDesde", 63, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.ProductoOfertaDesde;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("producto_ofertaHasta", 64, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.ProductoOfertaHasta;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("acumulado_pmcp", 65, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AcumuladoPmcp;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("acumulado_pmcstkdisp", 66, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AcumuladoPmcstkdisp;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("producto_alquiler", 67, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ProductoAlquiler;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("producto_codigoBarras", 68, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ProductoCodigoBarras;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			// cantidadcesta and pedir are declared with precision 4 and scale 4, so all four
			// declared digits fall after the decimal point. esDefault maps both to numeric rather
			// than decimal; keep the two declarations in step if either one changes.
			c = new esColumnMetadata("cantidadcesta", 69, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Cantidadcesta;
			c.NumericPrecision = 4;
			c.NumericScale = 4;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("pedir", 70, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pedir;
			c.NumericPrecision = 4;
			c.NumericScale = 4;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("Sminimo", 71, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Sminimo;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("Smaximo", 72, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Smaximo;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			// Each alm-suffixed column from ordinal 73 to 81 has a counterpart without the suffix
			// elsewhere in the list, for example V15 at 39 or Sminimo at 71, with the same 18,6
			// layout. This column name starts lowercase while its neighbours start uppercase.
			c = new esColumnMetadata("stockrealalm", 73, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Stockrealalm;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("Stockvirtualalm", 74, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Stockvirtualalm;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("Sminimoalm", 75, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Sminimoalm;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("Smaximoalm", 76, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Smaximoalm;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("V15alm", 77, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.V15alm;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("V30alm", 78, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.V30alm;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("V60alm", 79, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.V60alm;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("V180alm", 80, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.V180alm;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("V365alm", 81, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.V365alm;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("producto_tipo", 82, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ProductoTipo;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("cesta_compra_observacion", 83, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.CestaCompraObservacion;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			// Codclas is the shortest string column, limited to 5 characters.
			c = new esColumnMetadata("Codclas", 84, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Codclas;
			c.CharacterMaxLength = 5;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("usuario_cod", 85, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.UsuarioCod;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("usuario_nombre", 86, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.UsuarioNombre;
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			// Ordinal 87 closes the collection, giving 88 columns numbered 0 through 87. A new
			// column would take ordinal 88 and be added after this one, with a matching AddTypeMap
			// entry in esDefault and constants in both nested classes.
			c = new esColumnMetadata("cesta_compra_fecha", 87, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.CestaCompraFecha;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);			
		}
		
		/// <summary>
		/// Returns the shared instance created in RegisterDelegateesDefault. Reading the static
		/// field triggers the type's static field initializers first, so the field has been
		/// assigned by the time it is returned.
		/// </summary>
		static public ErpVistaCestaCompraGestionMetadata Meta()
		{
			return meta;
		}	
		
		/// <summary>
		/// Exposes the _dataID field kept by the base class; this class never assigns it.
		/// </summary>
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		/// <summary>
		/// Constant false: the class offers one provider map, esDefault, and not a separate map per
		/// provider.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}

		/// <summary>
		/// Returns the collection filled by the constructor; entries come out in ordinal order
		/// because they were added in that order.
		/// </summary>
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
		

		/// <summary>
		/// Looks up the delegate registered for mapName and runs it, passing the same name on.
		/// After the shown registration only "esDefault" is present. For any other name the
		/// Dictionary indexer throws KeyNotFoundException before the null test is reached, so null
		/// comes back only when a null delegate is stored under the key.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapDelegate = mapDelegates[mapName];

			if (mapDelegate != null)
				return mapDelegate(mapName);
			else
				return null;
		}

		#region MAP esDefault
		
		/// <summary>
		/// Runs through the _esDefault initializer. Under a lock on the type object it creates the
		/// delegate table and the shared instance if they are missing, then binds a MapToMeta
		/// delegate to the instance's esDefault method. Dictionary.Add rejects a duplicate key with
		/// ArgumentException, so a second call would throw instead of replacing the entry. It
		/// returns 0 only so it can serve as a field initializer.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpVistaCestaCompraGestionMetadata))
			{
                // Each null check keeps an existing table or instance and creates one only when it
                // is missing.
                if (ErpVistaCestaCompraGestionMetadata.mapDelegates == null)
                {
					ErpVistaCestaCompraGestionMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
				
                if (ErpVistaCestaCompraGestionMetadata.meta == null)
                {
                    // Creating the instance here runs the constructor, so the column collection
                    // exists before the provider map is built below.
                    ErpVistaCestaCompraGestionMetadata.meta = new ErpVistaCestaCompraGestionMetadata();
                }

				// The delegate targets the shared instance, so provider maps end up cached in that
				// instance's _providerMetadataMaps.
				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);
				// Invoking the delegate now builds and caches the esDefault provider map during
				// static initialization, so later GetProviderMetadata calls only read the cache.
				mapDelegate("esDefault");
			}
			// The value 0 carries no information; it exists to give _esDefault something to hold.
			return 0;
		}

		/// <summary>
		/// Builds the provider map the first time and returns the cached one afterwards. It tests
		/// for mapName but stores and returns the entry keyed "esDefault"; the shown caller passes
		/// that same name, so the two keys coincide. The local variable meta inside hides the
		/// static field of the same name, so assignments here touch only the new provider map.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				// Each AddTypeMap pairs a column name with a database type name and a CLR type
				// name. The column names use the same spelling as the constructor, case included,
				// for example proveedor_razonSocial, so both sets describe the same column.
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();			
				meta.AddTypeMap("cesta_compra_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("cesta_compra_prod_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("cesta_compra_alm", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cesta_compra_cantidad", new esTypeMap("decimal", "System.Decimal"));
				// bit is paired with System.Boolean, matching the Boolean columns at ordinals 4,
				// 38 and 67.
				meta.AddTypeMap("cesta_compra_generado", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("cesta_compra_usuario", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("producto_descripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("seccion_desc", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_referenciaweb", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_refproveedor", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("familia_nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("proveedor_razonSocial", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("proveedor_codigo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_undsporcaja", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_PrecioCompraSinIva", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_precioVenta1SinIva", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_precioVenta2SinIva", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_precioVenta3SinIva", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_precioVenta4SinIva", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_precioVenta5SinIva", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_precioVenta6SinIva", new esTypeMap("decimal", "System.Decimal"));
				// datetime entries pair with the DateTime columns at ordinals 21, 22, 63, 64 and
				// 87.
				meta.AddTypeMap("producto_ultimacompra", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("producto_ultimaventa", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("producto_PrecioCompraFijo", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("proveedor_calle", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("proveedor_codPostal", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("proveedor_email", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("proveedor_telefono1", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("proveedor_telefono2", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("proveedor_movil", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("proveedor_personacontacto", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("proveedor_cod_cliente", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("proveedor_oLocalidad", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("proveedor_pais", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("proveedor_provincia", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("proveedor_localidad", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("proveedor_identificacionFiscal", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("proveedor_nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("proveedor_Activo", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("V15", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("V30", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("V60", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("V180", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("V365", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Stockreal", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Stockvirtual", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Realvirtual", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_modelo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ubicacion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("marca_nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("marca_codigo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("producto_codigo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_precioVenta1", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_precioVenta2", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_precioVenta3", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_precioVenta4", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_precioVenta5", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_precioVenta6", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("tarifa", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_PrecioCompra", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_precioOfertaSinIva", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_precioOfertaConIva", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_ofertaDesde", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("producto_ofertaHasta", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("acumulado_pmcp", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("acumulado_pmcstkdisp", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_alquiler", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("producto_codigoBarras", new esTypeMap("nvarchar", "System.String"));
				// cantidadcesta and pedir are the only entries typed numeric; every other decimal
				// column here is typed decimal.
				meta.AddTypeMap("cantidadcesta", new esTypeMap("numeric", "System.Decimal"));
				meta.AddTypeMap("pedir", new esTypeMap("numeric", "System.Decimal"));
				meta.AddTypeMap("Sminimo", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Smaximo", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("stockrealalm", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Stockvirtualalm", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Sminimoalm", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Smaximoalm", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("V15alm", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("V30alm", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("V60alm", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("V180alm", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("V365alm", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_tipo", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("cesta_compra_observacion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Codclas", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("usuario_cod", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("usuario_nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cesta_compra_fecha", new esTypeMap("datetime", "System.DateTime"));			
				// Source and Destination both name ERP_VISTA_CESTA_COMPRA_GESTION, so reads and
				// writes address the same object.
				meta.Source = "ERP_VISTA_CESTA_COMPRA_GESTION";
				meta.Destination = "ERP_VISTA_CESTA_COMPRA_GESTION";
				// The stored procedure names follow one pattern: proc_, then the object name, then
				// the operation (Insert, Update, Delete, LoadAll or LoadByPrimaryKey).
				meta.spInsert = "proc_ERP_VISTA_CESTA_COMPRA_GESTIONInsert";				
				meta.spUpdate = "proc_ERP_VISTA_CESTA_COMPRA_GESTIONUpdate";		        					
				meta.spDelete = "proc_ERP_VISTA_CESTA_COMPRA_GESTIONDelete";			        				
				meta.spLoadAll = "proc_ERP_VISTA_CESTA_COMPRA_GESTIONLoadAll";			        					
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_CESTA_COMPRA_GESTIONLoadByPrimaryKey";
				
				// Caching under "esDefault" is what makes the ContainsKey test true on later calls
				// with that name, so the type maps are built once per instance.
				this._providerMetadataMaps["esDefault"] = meta;
			}

			// Returns the cached map under its fixed key, whether it was just built or already
			// present.
			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		/// <summary>
		/// Static field initializer that triggers registration. meta and mapDelegates have no
		/// initializers, so they are still null when this runs, and the call fills them. An
		/// initializer for either one added after this line would run later and overwrite what the
		/// call stored.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		
		/// <summary>
		/// Database column names as constants. Each value repeats the literal passed to
		/// esColumnMetadata in the constructor and to AddTypeMap in esDefault, so renaming a column
		/// means changing all three places.
		/// </summary>
		public class ColumnNames
		{
            public const string CestaCompraId = "cesta_compra_id";
            public const string CestaCompraProdFk = "cesta_compra_prod_fk";
            public const string CestaCompraAlm = "cesta_compra_alm";
            public const string CestaCompraCantidad = "cesta_compra_cantidad";
            public const string CestaCompraGenerado = "cesta_compra_generado";
            public const string CestaCompraUsuario = "cesta_compra_usuario";
            public const string ProductoDescripcion = "producto_descripcion";
            public const string SeccionDesc = "seccion_desc";
            public const string ProductoReferenciaweb = "producto_referenciaweb";
            public const string ProductoRefproveedor = "producto_refproveedor";
            public const string FamiliaNombre = "familia_nombre";
            /// <summary>
            /// Mixed-case names such as proveedor_razonSocial are spelled exactly as in the
            /// constructor and in esDefault.
            /// </summary>
            public const string ProveedorRazonSocial = "proveedor_razonSocial";
            public const string ProveedorCodigo = "proveedor_codigo";
            public const string ProductoUndsporcaja = "producto_undsporcaja";
            public const string ProductoPrecioCompraSinIva = "producto_PrecioCompraSinIva";
            public const string ProductoPrecioVenta1SinIva = "producto_precioVenta1SinIva";
            public const string ProductoPrecioVenta2SinIva = "producto_precioVenta2SinIva";
            public const string ProductoPrecioVenta3SinIva = "producto_precioVenta3SinIva";
            public const string ProductoPrecioVenta4SinIva = "producto_precioVenta4SinIva";
            public const string ProductoPrecioVenta5SinIva = "producto_precioVenta5SinIva";
            public const string ProductoPrecioVenta6SinIva = "producto_precioVenta6SinIva";
            public const string ProductoUltimacompra = "producto_ultimacompra";
            public const string ProductoUltimaventa = "producto_ultimaventa";
            public const string ProductoPrecioCompraFijo = "producto_PrecioCompraFijo";
            public const string ProveedorCalle = "proveedor_calle";
            public const string ProveedorCodPostal = "proveedor_codPostal";
            public const string ProveedorEmail = "proveedor_email";
            public const string ProveedorTelefono1 = "proveedor_telefono1";
            public const string ProveedorTelefono2 = "proveedor_telefono2";
            public const string ProveedorMovil = "proveedor_movil";
            public const string ProveedorPersonacontacto = "proveedor_personacontacto";
            public const string ProveedorCodCliente = "proveedor_cod_cliente";
            public const string ProveedorOLocalidad = "proveedor_oLocalidad";
            public const string ProveedorPais = "proveedor_pais";
            public const string ProveedorProvincia = "proveedor_provincia";
            public const string ProveedorLocalidad = "proveedor_localidad";
            public const string ProveedorIdentificacionFiscal = "proveedor_identificacionFiscal";
            public const string ProveedorNombre = "proveedor_nombre";
            public const string ProveedorActivo = "proveedor_Activo";
            /// <summary>
            /// From V15 through Realvirtual the database names already look like property names, so
            /// ColumnNames and PropertyNames hold identical strings for them.
            /// </summary>
            public const string V15 = "V15";
            public const string V30 = "V30";
            public const string V60 = "V60";
            public const string V180 = "V180";
            public const string V365 = "V365";
            public const string Stockreal = "Stockreal";
            public const string Stockvirtual = "Stockvirtual";
            public const string Realvirtual = "Realvirtual";
            public const string ProductoModelo = "producto_modelo";
            public const string Ubicacion = "ubicacion";
            public const string MarcaNombre = "marca_nombre";
            public const string MarcaCodigo = "marca_codigo";
            public const string ProductoId = "producto_id";
            public const string ProductoCodigo = "producto_codigo";
            public const string ProductoPrecioVenta1 = "producto_precioVenta1";
            public const string ProductoPrecioVenta2 = "producto_precioVenta2";
            public const string ProductoPrecioVenta3 = "producto_precioVenta3";
            public const string ProductoPrecioVenta4 = "producto_precioVenta4";
            public const string ProductoPrecioVenta5 = "producto_precioVenta5";
            public const string ProductoPrecioVenta6 = "producto_precioVenta6";
            public const string Tarifa = "tarifa";
            public const string ProductoPrecioCompra = "producto_PrecioCompra";
            public const string ProductoPrecioOfertaSinIva = "producto_precioOfertaSinIva";
            public const string ProductoPrecioOfertaConIva = "producto_precioOfertaConIva";
            public const string ProductoOfertaDesde = "producto_ofertaDesde";
            public const string ProductoOfertaHasta = "producto_ofertaHasta";
            public const string AcumuladoPmcp = "acumulado_pmcp";
            public const string AcumuladoPmcstkdisp = "acumulado_pmcstkdisp";
            public const string ProductoAlquiler = "producto_alquiler";
            public const string ProductoCodigoBarras = "producto_codigoBarras";
            public const string Cantidadcesta = "cantidadcesta";
            public const string Pedir = "pedir";
            public const string Sminimo = "Sminimo";
            public const string Smaximo = "Smaximo";
            /// <summary>
            /// stockrealalm starts lowercase while Stockvirtualalm starts uppercase. The matching
            /// property constant is capitalized as Stockrealalm.
            /// </summary>
            public const string Stockrealalm = "stockrealalm";
            public const string Stockvirtualalm = "Stockvirtualalm";
            public const string Sminimoalm = "Sminimoalm";
            public const string Smaximoalm = "Smaximoalm";
            public const string V15alm = "V15alm";
            public const string V30alm = "V30alm";
            public const string V60alm = "V60alm";
            public const string V180alm = "V180alm";
            public const string V365alm = "V365alm";
            public const string ProductoTipo = "producto_tipo";
            public const string CestaCompraObservacion = "cesta_compra_observacion";
            public const string Codclas = "Codclas";
            public const string UsuarioCod = "usuario_cod";
            public const string UsuarioNombre = "usuario_nombre";
            public const string CestaCompraFecha = "cesta_compra_fecha";
		}
		
		/// <summary>
		/// Entity property names as constants, one per column. The constructor reads them to set
		/// PropertyName on each column, so each column is tied to its property through the
		/// constant's member name.
		/// </summary>
		public class PropertyNames
		{
            /// <summary>
            /// Property names drop the underscores and capitalize each part of the column name; for
            /// example cesta_compra_id becomes CestaCompraId.
            /// </summary>
            public const string CestaCompraId = "CestaCompraId";
            public const string CestaCompraProdFk = "CestaCompraProdFk";
            public const string CestaCompraAlm = "CestaCompraAlm";
            public const string CestaCompraCantidad = "CestaCompraCantidad";
            public const string CestaCompraGenerado = "CestaCompraGenerado";
            public const string CestaCompraUsuario = "CestaCompraUsuario";
            public const string ProductoDescripcion = "ProductoDescripcion";
            public const string SeccionDesc = "SeccionDesc";
            public const string ProductoReferenciaweb = "ProductoReferenciaweb";
            public const string ProductoRefproveedor = "ProductoRefproveedor";
            public const string FamiliaNombre = "FamiliaNombre";
            public const string ProveedorRazonSocial = "ProveedorRazonSocial";
            public const string ProveedorCodigo = "ProveedorCodigo";
            public const string ProductoUndsporcaja = "ProductoUndsporcaja";
            public const string ProductoPrecioCompraSinIva = "ProductoPrecioCompraSinIva";
            public const string ProductoPrecioVenta1SinIva = "ProductoPrecioVenta1SinIva";
            public const string ProductoPrecioVenta2SinIva = "ProductoPrecioVenta2SinIva";
            public const string ProductoPrecioVenta3SinIva = "ProductoPrecioVenta3SinIva";
            public const string ProductoPrecioVenta4SinIva = "ProductoPrecioVenta4SinIva";
            public const string ProductoPrecioVenta5SinIva = "ProductoPrecioVenta5SinIva";
            public const string ProductoPrecioVenta6SinIva = "ProductoPrecioVenta6SinIva";
            public const string ProductoUltimacompra = "ProductoUltimacompra";
            public const string ProductoUltimaventa = "ProductoUltimaventa";
            public const string ProductoPrecioCompraFijo = "ProductoPrecioCompraFijo";
            public const string ProveedorCalle = "ProveedorCalle";
            public const string ProveedorCodPostal = "ProveedorCodPostal";
            public const string ProveedorEmail = "ProveedorEmail";
            public const string ProveedorTelefono1 = "ProveedorTelefono1";
            public const string ProveedorTelefono2 = "ProveedorTelefono2";
            public const string ProveedorMovil = "ProveedorMovil";
            public const string ProveedorPersonacontacto = "ProveedorPersonacontacto";
            public const string ProveedorCodCliente = "ProveedorCodCliente";
            /// <summary>
            /// ProveedorOLocalidad, from proveedor_oLocalidad, and ProveedorLocalidad, from
            /// proveedor_localidad, are two separate columns whose names differ only by the O.
            /// </summary>
            public const string ProveedorOLocalidad = "ProveedorOLocalidad";
            public const string ProveedorPais = "ProveedorPais";
            public const string ProveedorProvincia = "ProveedorProvincia";
            public const string ProveedorLocalidad = "ProveedorLocalidad";
            public const string ProveedorIdentificacionFiscal = "ProveedorIdentificacionFiscal";
            public const string ProveedorNombre = "ProveedorNombre";
            public const string ProveedorActivo = "ProveedorActivo";
            public const string V15 = "V15";
            public const string V30 = "V30";
            public const string V60 = "V60";
            public const string V180 = "V180";
            public const string V365 = "V365";
            public const string Stockreal = "Stockreal";
            public const string Stockvirtual = "Stockvirtual";
            public const string Realvirtual = "Realvirtual";
            public const string ProductoModelo = "ProductoModelo";
            public const string Ubicacion = "Ubicacion";
            public const string MarcaNombre = "MarcaNombre";
            public const string MarcaCodigo = "MarcaCodigo";
            public const string ProductoId = "ProductoId";
            public const string ProductoCodigo = "ProductoCodigo";
            public const string ProductoPrecioVenta1 = "ProductoPrecioVenta1";
            public const string ProductoPrecioVenta2 = "ProductoPrecioVenta2";
            public const string ProductoPrecioVenta3 = "ProductoPrecioVenta3";
            public const string ProductoPrecioVenta4 = "ProductoPrecioVenta4";
            public const string ProductoPrecioVenta5 = "ProductoPrecioVenta5";
            public const string ProductoPrecioVenta6 = "ProductoPrecioVenta6";
            public const string Tarifa = "Tarifa";
            public const string ProductoPrecioCompra = "ProductoPrecioCompra";
            public const string ProductoPrecioOfertaSinIva = "ProductoPrecioOfertaSinIva";
            public const string ProductoPrecioOfertaConIva = "ProductoPrecioOfertaConIva";
            public const string ProductoOfertaDesde = "ProductoOfertaDesde";
            public const string ProductoOfertaHasta = "ProductoOfertaHasta";
            public const string AcumuladoPmcp = "AcumuladoPmcp";
            public const string AcumuladoPmcstkdisp = "AcumuladoPmcstkdisp";
            public const string ProductoAlquiler = "ProductoAlquiler";
            public const string ProductoCodigoBarras = "ProductoCodigoBarras";
            /// <summary>
            /// Cantidadcesta and Pedir correspond to the two numeric columns declared with
            /// precision 4 and scale 4.
            /// </summary>
            public const string Cantidadcesta = "Cantidadcesta";
            public const string Pedir = "Pedir";
            public const string Sminimo = "Sminimo";
            public const string Smaximo = "Smaximo";
            public const string Stockrealalm = "Stockrealalm";
            public const string Stockvirtualalm = "Stockvirtualalm";
            public const string Sminimoalm = "Sminimoalm";
            public const string Smaximoalm = "Smaximoalm";
            public const string V15alm = "V15alm";
            public const string V30alm = "V30alm";
            public const string V60alm = "V60alm";
            public const string V180alm = "V180alm";
            public const string V365alm = "V365alm";
            public const string ProductoTipo = "ProductoTipo";
            public const string CestaCompraObservacion = "CestaCompraObservacion";
            public const string Codclas = "Codclas";
            public const string UsuarioCod = "UsuarioCod";
            public const string UsuarioNombre = "UsuarioNombre";
            /// <summary>
            /// CestaCompraFecha is the last of the 88 constants, matching ordinal 87 in the
            /// constructor.
            /// </summary>
            public const string CestaCompraFecha = "CestaCompraFecha";
		}		
	}
}
