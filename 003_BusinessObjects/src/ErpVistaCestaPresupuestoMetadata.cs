/*
 * Describes, for the EntitySpaces framework, the 88 columns of the data source
 * ERP_VISTA_CESTA_PRESUPUESTO. For each column it records the name, ordinal, .NET type,
 * nullability, length and numeric precision. A single provider map adds native SQL types, source
 * and destination names and stored procedure names. A static field initializer calls
 * RegisterDelegateesDefault once; that builds the shared instance, registers esDefault under the
 * key "esDefault" and invokes it, so the provider map is cached before any caller asks. Callers
 * reach that instance through Meta(), read Columns, and fetch the map through GetProviderMetadata.
 * ColumnNames and PropertyNames repeat the same names as constants.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Static fields such as meta and mapDelegates are never part of serialized instance state, so
	/// a deserialized copy is a separate object from the one Meta() returns.
	/// </summary>
	[Serializable]
	public class ErpVistaCestaPresupuestoMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// The single shared instance, created inside RegisterDelegateesDefault under the type lock
		/// and returned by Meta(). It stays null until the static initializer has run. Inside
		/// esDefault a local variable also named meta hides this field.
		/// </summary>
		private static ErpVistaCestaPresupuestoMetadata meta;

		/// <summary>
		/// Maps a provider map name to the delegate that builds that map's metadata. The only key
		/// this class ever adds is "esDefault". Because the field is protected static, every
		/// subclass shares this one dictionary.
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;
		
		/// <summary>
		/// Protected, so only this class and its subclasses can create instances; the shared one
		/// comes from RegisterDelegateesDefault. The ordinal passed to each esColumnMetadata must
		/// equal the position at which it is added, from 0 for cesta_id up to 87 for Presupuesto.
		/// Adding or removing a column means renumbering every later ordinal and changing
		/// esDefault, ColumnNames and PropertyNames to match.
		/// </summary>
		protected ErpVistaCestaPresupuestoMetadata()
		{
			// _columns is inherited from esMetadata and is what the Columns property returns; each
			// constructor call starts it empty.
			_columns = new esColumnMetadataCollection();
			// One variable serves every column: each new esColumnMetadata replaces the reference
			// only after the previous one has been added to _columns.
			esColumnMetadata c;

			// cesta_id is the only column never marked IsNullable, so it keeps whatever default
			// esColumnMetadata gives. NumericPrecision 10 equals the digit count of
			// Int32.MaxValue, 2147483647, and every Int32 column here uses it.
			c = new esColumnMetadata("cesta_id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "CestaId";
			c.NumericPrecision = 10;
			_columns.Add(c);

			// Same Int32 shape as cesta_id, but nullable, as are all columns from ordinal 1 on.
			c = new esColumnMetadata("cesta_prod_fk", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "CestaProdFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// String columns set CharacterMaxLength to the limit in characters and
			// NumericPrecision to 0, as every string column below does; this one allows at most 50
			// characters.
			c = new esColumnMetadata("cesta_alm", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = "CestaAlm";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Precision 18 with scale 6 keeps 6 digits after the point and 12 before, so the
			// largest magnitude is 999999999999.999999. Most decimal columns below repeat these
			// two figures.
			c = new esColumnMetadata("cesta_cantidad", 3, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "CestaCantidad";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// Boolean columns, like DateTime ones, carry NumericPrecision 0 and no length;
			// esDefault maps them to the native bit type.
			c = new esColumnMetadata("cesta_generado", 4, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "CestaGenerado";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cesta_usuario", 5, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "CestaUsuario";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// A 500-character limit, the same as proveedor_razonSocial and cesta_observacion and
			// well above the 50 used by most strings.
			c = new esColumnMetadata("producto_descripcion", 6, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProductoDescripcion";
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("seccion_desc", 7, typeof(System.String), esSystemType.String);
			c.PropertyName = "SeccionDesc";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_referenciaweb", 8, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProductoReferenciaweb";
			c.CharacterMaxLength = 35;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("familia_nombre", 9, typeof(System.String), esSystemType.String);
			c.PropertyName = "FamiliaNombre";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// The column name keeps its mixed case, proveedor_razonSocial, and
			// ColumnNames.ProveedorRazonSocial repeats it exactly. A change of spelling has to be
			// made in the constructor, in esDefault and in ColumnNames together.
			c = new esColumnMetadata("proveedor_razonSocial", 10, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProveedorRazonSocial";
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("proveedor_codigo", 11, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProveedorCodigo";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Decimal(18,6) like the price columns that follow, so a quantity per box can hold up
			// to 6 fractional digits.
			c = new esColumnMetadata("producto_undsporcaja", 12, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoUndsporcaja";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_PrecioCompraSinIva", 13, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioCompraSinIva";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// producto_precioVenta1SinIva through producto_precioVenta6SinIva take ordinals 14 to
			// 19, all nullable decimal(18,6).
			c = new esColumnMetadata("producto_precioVenta1SinIva", 14, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioVenta1SinIva";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_precioVenta2SinIva", 15, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioVenta2SinIva";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_precioVenta3SinIva", 16, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioVenta3SinIva";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_precioVenta4SinIva", 17, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioVenta4SinIva";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_precioVenta5SinIva", 18, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioVenta5SinIva";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_precioVenta6SinIva", 19, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioVenta6SinIva";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// A nullable DateTime column, mapped to the native datetime type in esDefault;
			// producto_ultimaventa at ordinal 21 has the same shape.
			c = new esColumnMetadata("producto_ultimacompra", 20, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "ProductoUltimacompra";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_ultimaventa", 21, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "ProductoUltimaventa";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_PrecioCompraFijo", 22, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioCompraFijo";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// The proveedor_ string columns from ordinal 23 to 36 use limits of 50 or 250
			// characters; the 250 ones are calle, personacontacto, oLocalidad and nombre.
			c = new esColumnMetadata("proveedor_calle", 23, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProveedorCalle";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("proveedor_codPostal", 24, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProveedorCodPostal";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("proveedor_email", 25, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProveedorEmail";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("proveedor_telefono1", 26, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProveedorTelefono1";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("proveedor_telefono2", 27, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProveedorTelefono2";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("proveedor_movil", 28, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProveedorMovil";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("proveedor_personacontacto", 29, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProveedorPersonacontacto";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("proveedor_cod_cliente", 30, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProveedorCodCliente";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("proveedor_oLocalidad", 31, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProveedorOLocalidad";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("proveedor_pais", 32, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProveedorPais";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("proveedor_provincia", 33, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProveedorProvincia";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("proveedor_localidad", 34, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProveedorLocalidad";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("proveedor_identificacionFiscal", 35, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProveedorIdentificacionFiscal";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("proveedor_nombre", 36, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProveedorNombre";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// The column name has an uppercase A, proveedor_Activo; the property name
			// ProveedorActivo and the ColumnNames constant keep that spelling.
			c = new esColumnMetadata("proveedor_Activo", 37, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ProveedorActivo";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// V15 through V365 at ordinals 38 to 42 share one shape, nullable decimal(18,6). The
			// same five names with an alm suffix come back at ordinals 76 to 80.
			c = new esColumnMetadata("V15", 38, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "V15";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("V30", 39, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "V30";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("V60", 40, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "V60";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("V180", 41, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "V180";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("V365", 42, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "V365";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Stockreal", 43, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Stockreal";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Stockvirtual", 44, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Stockvirtual";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// Realvirtual is the one decimal column with precision 19. With scale 6 that leaves 13
			// digits before the point, one more than the decimal(18,6) columns, for a largest
			// magnitude of 9999999999999.999999.
			c = new esColumnMetadata("Realvirtual", 45, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Realvirtual";
			c.NumericPrecision = 19;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_modelo", 46, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProductoModelo";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// The limit of ubicacion, 1073741823 characters, is far above every other string
			// column here; esDefault still maps it to nvarchar like the others.
			c = new esColumnMetadata("ubicacion", 47, typeof(System.String), esSystemType.String);
			c.PropertyName = "Ubicacion";
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("marca_nombre", 48, typeof(System.String), esSystemType.String);
			c.PropertyName = "MarcaNombre";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("marca_codigo", 49, typeof(System.String), esSystemType.String);
			c.PropertyName = "MarcaCodigo";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// producto_id is nullable, unlike cesta_id, although both are Int32 with precision 10.
			c = new esColumnMetadata("producto_id", 50, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ProductoId";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_codigo", 51, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProductoCodigo";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// producto_precioVenta1 through producto_precioVenta6 at ordinals 52 to 57 match by
			// name the SinIva columns at 14 to 19, and they share the same decimal(18,6) shape.
			c = new esColumnMetadata("producto_precioVenta1", 52, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioVenta1";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_precioVenta2", 53, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioVenta2";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_precioVenta3", 54, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioVenta3";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_precioVenta4", 55, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioVenta4";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_precioVenta5", 56, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioVenta5";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_precioVenta6", 57, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioVenta6";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("tarifa", 58, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Tarifa";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_PrecioCompra", 59, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioCompra";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// A pair of offer prices, without and with the SinIva/ConIva suffix, followed by the
			// two DateTime columns producto_ofertaDesde and producto_ofertaHasta at ordinals 62
			// and 63.
			c = new esColumnMetadata("producto_precioOfertaSinIva", 60, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioOfertaSinIva";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_precioOfertaConIva", 61, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioOfertaConIva";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_ofertaDesde", 62, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "ProductoOfertaDesde";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_ofertaHasta", 63, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "ProductoOfertaHasta";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// acumulado_pmcp and acumulado_pmcstkdisp are both nullable decimal(18,6), like most
			// decimal columns here.
			c = new esColumnMetadata("acumulado_pmcp", 64, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AcumuladoPmcp";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("acumulado_pmcstkdisp", 65, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AcumuladoPmcstkdisp";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// A nullable Boolean column, mapped to bit in esDefault.
			c = new esColumnMetadata("producto_alquiler", 66, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ProductoAlquiler";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_codigoBarras", 67, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProductoCodigoBarras";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Precision 4 with scale 4 puts all four digits after the point, so a value within
			// these figures is below 1 in magnitude, for example 0.1234; 1.5 does not fit. pedir
			// below has the same shape, and esDefault maps both to numeric rather than decimal.
			c = new esColumnMetadata("cantidadcesta", 68, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Cantidadcesta";
			c.NumericPrecision = 4;
			c.NumericScale = 4;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("pedir", 69, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Pedir";
			c.NumericPrecision = 4;
			c.NumericScale = 4;
			c.IsNullable = true;
			_columns.Add(c);

			// Sminimo and Smaximo use decimal(18,6); the alm-suffixed columns from ordinal 72 to
			// 80 repeat the same shape.
			c = new esColumnMetadata("Sminimo", 70, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Sminimo";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Smaximo", 71, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Smaximo";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("stockrealalm", 72, typeof(System.Decimal), esSystemType.Decimal);
			// The column name starts with a lowercase s, while the property name Stockrealalm and
			// the next column Stockvirtualalm start uppercase. ColumnNames.Stockrealalm keeps the
			// lowercase form.
			c.PropertyName = "Stockrealalm";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Stockvirtualalm", 73, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Stockvirtualalm";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Sminimoalm", 74, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Sminimoalm";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Smaximoalm", 75, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Smaximoalm";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("V15alm", 76, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "V15alm";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("V30alm", 77, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "V30alm";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("V60alm", 78, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "V60alm";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("V180alm", 79, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "V180alm";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("V365alm", 80, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "V365alm";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// A nullable Int32 with precision 10, mapped to int in esDefault.
			c = new esColumnMetadata("producto_tipo", 81, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ProductoTipo";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// cesta_observacion allows 500 characters.
			c = new esColumnMetadata("cesta_observacion", 82, typeof(System.String), esSystemType.String);
			c.PropertyName = "CestaObservacion";
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Codclas allows only 5 characters, the shortest string limit here; its column and
			// property names are identical.
			c = new esColumnMetadata("Codclas", 83, typeof(System.String), esSystemType.String);
			c.PropertyName = "Codclas";
			c.CharacterMaxLength = 5;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// usuario_cod is a nullable Int32, and usuario_nombre at ordinal 85 allows 150
			// characters.
			c = new esColumnMetadata("usuario_cod", 84, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "UsuarioCod";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("usuario_nombre", 85, typeof(System.String), esSystemType.String);
			c.PropertyName = "UsuarioNombre";
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// cesta_fecha is the last DateTime column, mapped to datetime in esDefault.
			c = new esColumnMetadata("cesta_fecha", 86, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "CestaFecha";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Presupuesto is the last column, at ordinal 87, and allows 152 characters. A column
			// added after it takes ordinal 88 and needs matching entries in esDefault, ColumnNames
			// and PropertyNames.
			c = new esColumnMetadata("Presupuesto", 87, typeof(System.String), esSystemType.String);
			c.PropertyName = "Presupuesto";
			c.CharacterMaxLength = 152;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
		}

		/// <summary>
		/// Reading the static field meta first ensures static initialization has run. The method
		/// therefore returns the instance RegisterDelegateesDefault built, not a null left over
		/// from before registration.
		/// </summary>
		public static ErpVistaCestaPresupuestoMetadata Meta()
		{
			return meta;
		}	
		
		/// <summary>
		/// Returns the inherited _dataID unchanged; nothing in this class assigns it.
		/// </summary>
		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Always false; the only provider map this class registers is esDefault.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}

		/// <summary>
		/// Returns the collection the constructor filled, in ordinal order; for a given instance it
		/// is the same object on every call.
		/// </summary>
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
		
		/// <summary>
		/// Looks the delegate up by map name and calls it, which returns the cached
		/// esProviderSpecificMetadata for that map. For "esDefault" this is the object stored
		/// during registration. The dictionary indexer throws KeyNotFoundException for a name never
		/// registered, so the null branch runs only when a registered key holds a null delegate.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		#region MAP esDefault
		
		/// <summary>
		/// Maps to ERP_VISTA_CESTA_PRESUPUESTO
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpVistaCestaPresupuestoMetadata))
			{
                // An existing dictionary is kept, not replaced, so entries already in it survive
                // this registration.
                if(ErpVistaCestaPresupuestoMetadata.mapDelegates == null)
                {
                    ErpVistaCestaPresupuestoMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }

                // The instance is built here, under the lock, so the delegate created next is
                // bound to an object that exists.
                if (ErpVistaCestaPresupuestoMetadata.meta == null)
				{
					ErpVistaCestaPresupuestoMetadata.meta = new ErpVistaCestaPresupuestoMetadata();
				}

				// Binding the delegate to the shared instance means every later
				// GetProviderMetadata call runs esDefault against that instance's
				// _providerMetadataMaps.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				// Dictionary.Add throws ArgumentException if "esDefault" is already a key, so this
				// method must run only once per application domain. The static initializer for
				// _esDefault is its only caller.
				mapDelegates.Add("esDefault", mapMethod);
				// Invoking the delegate now builds and caches the provider map, so later lookups
				// take the cached branch in esDefault.
				mapMethod("esDefault");
			}

			// The value is stored in _esDefault and read nowhere in this class.
			return 0;
        }

		/// <summary>
		/// Builds the provider metadata on the first call and returns the cached object afterwards.
		/// The check uses mapName, but the object is stored and read under the fixed key
		/// "esDefault". Since "esDefault" is the only name registered, both refer to the same
		/// entry. The local variable meta below hides the static field of the same name.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				// Each AddTypeMap pairs a column name with its native SQL type name and its .NET
				// type name. These 88 entries must use the same column names and .NET types the
				// constructor gives, and they follow the same order.
				meta.AddTypeMap("cesta_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("cesta_prod_fk", new esTypeMap("int", "System.Int32"));
				// Every String column maps to nvarchar, every Int32 to int, every Boolean to bit
				// and every DateTime to datetime.
				meta.AddTypeMap("cesta_alm", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cesta_cantidad", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("cesta_generado", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("cesta_usuario", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("producto_descripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("seccion_desc", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_referenciaweb", new esTypeMap("nvarchar", "System.String"));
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
				// cantidadcesta and pedir are the only Decimal columns mapped to numeric; all
				// other Decimal columns map to decimal.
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
				meta.AddTypeMap("cesta_observacion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Codclas", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("usuario_cod", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("usuario_nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cesta_fecha", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("Presupuesto", new esTypeMap("nvarchar", "System.String"));			
				// Source names the object read from and Destination the object written to; both
				// are ERP_VISTA_CESTA_PRESUPUESTO.
				meta.Source = "ERP_VISTA_CESTA_PRESUPUESTO";
				meta.Destination = "ERP_VISTA_CESTA_PRESUPUESTO";
				
				// Names of the stored procedures for insert, update, delete, load-all and
				// load-by-primary-key. Each is proc_ followed by the object name and the
				// operation.
				meta.spInsert = "proc_ERP_VISTA_CESTA_PRESUPUESTOInsert";				
				meta.spUpdate = "proc_ERP_VISTA_CESTA_PRESUPUESTOUpdate";		
				meta.spDelete = "proc_ERP_VISTA_CESTA_PRESUPUESTODelete";
				meta.spLoadAll = "proc_ERP_VISTA_CESTA_PRESUPUESTOLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_CESTA_PRESUPUESTOLoadByPrimaryKey";
				
				// Stored under the fixed key, so the return below finds it on this call and on
				// every later one.
				_providerMetadataMaps["esDefault"] = meta;
			}

			return _providerMetadataMaps["esDefault"];
		}
		#endregion

        /// <summary>
        /// A static field initializer, so RegisterDelegateesDefault runs once during static
        /// initialization of the class. The field itself is never read; it exists so that this call
        /// happens.
        /// </summary>
        static private int _esDefault = ErpVistaCestaPresupuestoMetadata.RegisterDelegateesDefault();

		#region Properties	
	
		/// <summary>
		/// Database column names as constants. Each one equals the name passed to esColumnMetadata
		/// in the constructor, with the same casing, for example proveedor_Activo and stockrealalm.
		/// </summary>
		public class ColumnNames
		{ 
			public const string CestaId = "cesta_id";
			public const string CestaProdFk = "cesta_prod_fk";
			public const string CestaAlm = "cesta_alm";
			public const string CestaCantidad = "cesta_cantidad";
			public const string CestaGenerado = "cesta_generado";
			public const string CestaUsuario = "cesta_usuario";
			public const string ProductoDescripcion = "producto_descripcion";
			public const string SeccionDesc = "seccion_desc";
			public const string ProductoReferenciaweb = "producto_referenciaweb";
			public const string FamiliaNombre = "familia_nombre";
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
			/// From V15 on, several column names already equal their property names, so these
			/// constants hold the same values as their twins in PropertyNames.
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
			public const string CestaObservacion = "cesta_observacion";
			public const string Codclas = "Codclas";
			public const string UsuarioCod = "usuario_cod";
			public const string UsuarioNombre = "usuario_nombre";
			public const string CestaFecha = "cesta_fecha";
			public const string Presupuesto = "Presupuesto";
		}

		/// <summary>
		/// Property names as constants, each equal to the PropertyName the constructor assigns. The
		/// PascalCase form drops the underscores of the column name, so cesta_prod_fk becomes
		/// CestaProdFk.
		/// </summary>
		public class PropertyNames
		{
			public const string CestaId = "CestaId";
			public const string CestaProdFk = "CestaProdFk";
			public const string CestaAlm = "CestaAlm";
			public const string CestaCantidad = "CestaCantidad";
			public const string CestaGenerado = "CestaGenerado";
			public const string CestaUsuario = "CestaUsuario";
			public const string ProductoDescripcion = "ProductoDescripcion";
			public const string SeccionDesc = "SeccionDesc";
			public const string ProductoReferenciaweb = "ProductoReferenciaweb";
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
			public const string Cantidadcesta = "Cantidadcesta";
			public const string Pedir = "Pedir";
			public const string Sminimo = "Sminimo";
			public const string Smaximo = "Smaximo";
			/// <summary>
			/// Unlike ColumnNames.Stockrealalm, this value starts with an uppercase S, matching the
			/// PropertyName set for ordinal 72.
			/// </summary>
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
			public const string CestaObservacion = "CestaObservacion";
			public const string Codclas = "Codclas";
			public const string UsuarioCod = "UsuarioCod";
			public const string UsuarioNombre = "UsuarioNombre";
			public const string CestaFecha = "CestaFecha";
			public const string Presupuesto = "Presupuesto";
		}
		#endregion
	}
}
