/*
 * Describes, for the EntitySpaces framework, the 74 columns of ERP_VISTA_PRODUCTO_RAPIDA and how
 * each one maps to a .NET type, and exposes that description through one shared instance. When the
 * type is initialized, the static field at the bottom runs RegisterDelegateesDefault. That method
 * builds the singleton through the protected constructor, which fills the column collection. It
 * then registers the instance method esDefault under "esDefault" in mapDelegates and calls it
 * once, so the provider map is cached before any caller asks. Callers read the data through
 * Meta(), Columns and GetProviderMetadata. The constructor's column list, the ColumnNames and
 * PropertyNames constants and the type maps in esDefault list the same columns in the same order,
 * so a change to one must be repeated in all of them.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// The Serializable attribute marks instances for .NET serialization; the static fields meta
	/// and mapDelegates belong to the type, not to an instance, so they are not part of any
	/// serialized state.
	/// </summary>
	[Serializable]
	public class ErpVistaProductoRapidaMetadata : esMetadata, IMetadata
	{
		#region Private Constructor
	
		/// <summary>
		/// The single shared instance, created inside RegisterDelegateesDefault under the type lock
		/// and returned by Meta(); it is null until that method has run during type initialization.
		/// </summary>
		private static ErpVistaProductoRapidaMetadata meta;
		/// <summary>
		/// Maps a map name to the delegate that builds that map's provider metadata; in this class
		/// only "esDefault" is ever added, and its delegate is bound to the meta instance.
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;
	
		/// <summary>
		/// Protected, so only this type or a subclass can create instances;
		/// RegisterDelegateesDefault calls it once to build the singleton. For each column it
		/// creates an esColumnMetadata with the database column name, a zero-based ordinal, the CLR
		/// type and the matching esSystemType, then sets PropertyName, size or precision, and
		/// nullability before adding it. Ordinals run from 0 to 73 without gaps in the order of the
		/// Add calls, so a column inserted mid-list shifts the ordinal of every column after it.
		/// </summary>
		protected ErpVistaProductoRapidaMetadata()
		{
			// The collection is stored in the base field, and Columns reads base._columns, so that
			// property returns exactly what this constructor builds.
			this._columns = new esColumnMetadataCollection();
			// One variable is reused for every column, but each block assigns it a new
			// esColumnMetadata before adding it, so the collection holds 74 distinct objects.
			esColumnMetadata c;
			
			// String columns record CharacterMaxLength, here 250, and set NumericPrecision to 0
			// because precision does not apply to text; esDefault types the same column as
			// nvarchar.
			c = new esColumnMetadata("producto_descripcion", 0, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProductoDescripcion";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("seccion_desc", 1, typeof(System.String), esSystemType.String);
			c.PropertyName = "SeccionDesc";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// 35 is the smallest string limit in the list; the other string columns allow between
			// 50 and 500 characters, apart from ubicacion.
			c = new esColumnMetadata("producto_referenciaweb", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProductoReferenciaweb";
			c.CharacterMaxLength = 35;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_refproveedor", 3, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProductoRefproveedor";
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("familia_nombre", 4, typeof(System.String), esSystemType.String);
			c.PropertyName = "FamiliaNombre";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("proveedor_razonSocial", 5, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProveedorRazonSocial";
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("proveedor_codigo", 6, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProveedorCodigo";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Decimal columns use precision 18 and scale 6: 18 digits in all, 6 of them after the
			// point, leaving at most 12 before it, for example 123456789012.123456.
			c = new esColumnMetadata("producto_undsporcaja", 7, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoUndsporcaja";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_PrecioCompraSinIva", 8, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioCompraSinIva";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// The six SinIva sale-price columns, ordinals 9 to 14, and the six precioVenta
			// columns, ordinals 47 to 52, have identical nullable 18/6 decimal settings.
			c = new esColumnMetadata("producto_precioVenta1SinIva", 9, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioVenta1SinIva";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_precioVenta2SinIva", 10, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioVenta2SinIva";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_precioVenta3SinIva", 11, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioVenta3SinIva";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_precioVenta4SinIva", 12, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioVenta4SinIva";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_precioVenta5SinIva", 13, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioVenta5SinIva";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_precioVenta6SinIva", 14, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioVenta6SinIva";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// DateTime columns set only precision 0 and nullability, with no length or scale;
			// esDefault maps them to datetime.
			c = new esColumnMetadata("producto_ultimacompra", 15, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "ProductoUltimacompra";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_ultimaventa", 16, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "ProductoUltimaventa";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_PrecioCompraFijo", 17, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioCompraFijo";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("proveedor_calle", 18, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProveedorCalle";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("proveedor_codPostal", 19, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProveedorCodPostal";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("proveedor_email", 20, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProveedorEmail";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("proveedor_telefono1", 21, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProveedorTelefono1";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("proveedor_telefono2", 22, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProveedorTelefono2";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("proveedor_movil", 23, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProveedorMovil";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("proveedor_personacontacto", 24, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProveedorPersonacontacto";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("proveedor_cod_cliente", 25, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProveedorCodCliente";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("proveedor_oLocalidad", 26, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProveedorOLocalidad";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("proveedor_pais", 27, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProveedorPais";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("proveedor_provincia", 28, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProveedorProvincia";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("proveedor_localidad", 29, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProveedorLocalidad";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("proveedor_identificacionFiscal", 30, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProveedorIdentificacionFiscal";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("proveedor_nombre", 31, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProveedorNombre";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Int32 columns carry precision 10, the number of digits in Int32.MaxValue
			// (2147483647); Expr1 uses the same string as both its column name and its property
			// name.
			c = new esColumnMetadata("Expr1", 32, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Expr1";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// V15 through V365 (ordinals 33 to 37) are nullable 18/6 decimals whose column and
			// property names are the same string.
			c = new esColumnMetadata("V15", 33, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "V15";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("V30", 34, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "V30";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("V60", 35, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "V60";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("V180", 36, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "V180";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("V365", 37, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "V365";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Stockreal", 38, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Stockreal";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Stockvirtual", 39, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Stockvirtual";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// Precision 19 with scale 6 differs from the 18/6 of its neighbours. It matches SQL
			// Server's result type for adding or subtracting two decimal(18,6) values: scale
			// max(6,6) = 6, precision 6 + max(12,12) + 1 = 19.
			c = new esColumnMetadata("Realvirtual", 40, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Realvirtual";
			c.NumericPrecision = 19;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_modelo", 41, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProductoModelo";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// The CharacterMaxLength here is 1073741823, far above the 35 to 500 used by every
			// other string column. Code that sizes buffers or validates input from this value
			// should expect very long text.
			c = new esColumnMetadata("ubicacion", 42, typeof(System.String), esSystemType.String);
			c.PropertyName = "Ubicacion";
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("marca_nombre", 43, typeof(System.String), esSystemType.String);
			c.PropertyName = "MarcaNombre";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("marca_codigo", 44, typeof(System.String), esSystemType.String);
			c.PropertyName = "MarcaCodigo";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// producto_id and producto_codigo, which follows, do not set IsNullable. Together with
			// reservado they are the only three of the 74 columns without the explicit true flag.
			c = new esColumnMetadata("producto_id", 45, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ProductoId";
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata("producto_codigo", 46, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProductoCodigo";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			_columns.Add(c);

			// Ordinals 47 to 52 are the six sale-price decimals that pair with the SinIva group at
			// ordinals 9 to 14; both groups use the same 18/6 settings.
			c = new esColumnMetadata("producto_precioVenta1", 47, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioVenta1";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_precioVenta2", 48, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioVenta2";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_precioVenta3", 49, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioVenta3";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_precioVenta4", 50, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioVenta4";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_precioVenta5", 51, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioVenta5";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_precioVenta6", 52, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioVenta6";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("tarifa", 53, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Tarifa";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_PrecioCompra", 54, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioCompra";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_precioOfertaSinIva", 55, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioOfertaSinIva";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_precioOfertaConIva", 56, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioOfertaConIva";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_ofertaDesde", 57, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "ProductoOfertaDesde";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_ofertaHasta", 58, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "ProductoOfertaHasta";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("acumulado_pmcp", 59, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AcumuladoPmcp";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("acumulado_pmcstkdisp", 60, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AcumuladoPmcstkdisp";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// Boolean columns set precision 0 and map to bit in esDefault; like most columns here,
			// this one is nullable.
			c = new esColumnMetadata("producto_alquiler", 61, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ProductoAlquiler";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_codigoBarras", 62, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProductoCodigoBarras";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_tipo", 63, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ProductoTipo";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Bventa", 64, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Bventa";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Bcompra", 65, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Bcompra";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_unidad_medida", 66, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ProductoUnidadMedida";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_retal", 67, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ProductoRetal";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Dimension", 68, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Dimension";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Medidacodigo", 69, typeof(System.String), esSystemType.String);
			c.PropertyName = "Medidacodigo";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Medidadescrip", 70, typeof(System.String), esSystemType.String);
			c.PropertyName = "Medidadescrip";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Precision 37 and scale 12 match SQL Server's result type for multiplying two
			// decimal(18,6) values: precision 18 + 18 + 1 = 37, scale 6 + 6 = 12. That leaves 25
			// digits before the point.
			c = new esColumnMetadata("Stockpordimension", 71, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Stockpordimension";
			c.NumericPrecision = 37;
			c.NumericScale = 12;
			c.IsNullable = true;
			_columns.Add(c);

			// Precision 38 is the largest that SQL Server's decimal allows, and it is the
			// precision SQL Server gives to SUM over a decimal(p,6) column. This column also
			// leaves IsNullable unset.
			c = new esColumnMetadata("reservado", 72, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Reservado";
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			_columns.Add(c);

			// The last column has ordinal 73, so the collection holds 74 entries. A column
			// appended after it would take ordinal 74 and also needs matching entries in
			// ColumnNames, PropertyNames and esDefault.
			c = new esColumnMetadata("producto_desactivado", 73, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ProductoDesactivado";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
		}
		#endregion
		
		/// <summary>
		/// Returns the singleton without creating it. Reading the static field meta forces the
		/// type's static initializers to run first, including _esDefault's, which builds meta, so
		/// callers get the registered instance.
		/// </summary>
		static public ErpVistaProductoRapidaMetadata Meta()
		{
			return meta;
		}	
		

		/// <summary>
		/// Passes through the base class's _dataID unchanged; nothing in this class assigns it.
		/// </summary>
		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Hard-coded to false, so this type reports a single mapping; callers still pass a map
		/// name to GetProviderMetadata, and "esDefault" is the only one registered.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}

        /// <summary>
        /// Returns the collection the constructor filled, as a reference to the singleton's own
        /// field, so entries added or removed through it change the metadata seen by every caller.
        /// </summary>
        public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
	
		#region ColumnNames
		/// <summary>
		/// Constants for the database column names: the first argument of each esColumnMetadata
		/// above and the keys passed to AddTypeMap. Referring to them instead of literal strings
		/// turns a misspelt name into a compile error.
		/// </summary>
		public class ColumnNames
		{ 
            public const string ProductoDescripcion = "producto_descripcion";
            public const string SeccionDesc = "seccion_desc";
            public const string ProductoReferenciaweb = "producto_referenciaweb";
            public const string ProductoRefproveedor = "producto_refproveedor";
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
            /// <summary>
            /// From Expr1 through Realvirtual, and for Bventa, Bcompra, Dimension, Medidacodigo,
            /// Medidadescrip and Stockpordimension, the column name and the property name are the
            /// same string, so both constant classes hold identical values for them.
            /// </summary>
            public const string Expr1 = "Expr1";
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
            public const string ProductoTipo = "producto_tipo";
            public const string Bventa = "Bventa";
            public const string Bcompra = "Bcompra";
            public const string ProductoUnidadMedida = "producto_unidad_medida";
            public const string ProductoRetal = "producto_retal";
            public const string Dimension = "Dimension";
            public const string Medidacodigo = "Medidacodigo";
            public const string Medidadescrip = "Medidadescrip";
            public const string Stockpordimension = "Stockpordimension";
            /// <summary>
            /// The column name is lower-case reservado while the property is Reservado, so lookups
            /// by column name must use this constant rather than the property name.
            /// </summary>
            public const string Reservado = "reservado";
            public const string ProductoDesactivado = "producto_desactivado";
		}
		#endregion	
	
		#region PropertyNames
		/// <summary>
		/// Constants for the PropertyName values set in the constructor, one per column in the same
		/// order as ColumnNames; each value is the same as its constant's identifier.
		/// </summary>
		public class PropertyNames
		{ 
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
            public const string ProveedorOLocalidad = "ProveedorOLocalidad";
            public const string ProveedorPais = "ProveedorPais";
            public const string ProveedorProvincia = "ProveedorProvincia";
            public const string ProveedorLocalidad = "ProveedorLocalidad";
            public const string ProveedorIdentificacionFiscal = "ProveedorIdentificacionFiscal";
            public const string ProveedorNombre = "ProveedorNombre";
            public const string Expr1 = "Expr1";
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
            public const string ProductoTipo = "ProductoTipo";
            public const string Bventa = "Bventa";
            public const string Bcompra = "Bcompra";
            public const string ProductoUnidadMedida = "ProductoUnidadMedida";
            public const string ProductoRetal = "ProductoRetal";
            public const string Dimension = "Dimension";
            public const string Medidacodigo = "Medidacodigo";
            public const string Medidadescrip = "Medidadescrip";
            public const string Stockpordimension = "Stockpordimension";
            public const string Reservado = "Reservado";
            public const string ProductoDesactivado = "ProductoDesactivado";
		}
		#endregion
		
		/// <summary>
		/// Looks up the builder delegate for mapName and runs it, returning provider-specific
		/// metadata: per-column database types, the source and destination names and the procedure
		/// names. Only "esDefault" is registered, and the Dictionary indexer throws
		/// KeyNotFoundException for any other name before the null check runs. The null branch is
		/// taken only if a null delegate had been stored under the name.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];

			// After the first call for "esDefault", the delegate returns the object cached in
			// _providerMetadataMaps, so repeated calls get the same instance.
			if (mapMethod != null)
				return mapMethod(mapName);			
			else
				return null;			
		}

		#region MAP esDefault
		
		/// <summary>
		/// Maps to ERP_VISTA_PRODUCTO_RAPIDA
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpVistaProductoRapidaMetadata))
			{
                // Both statics are created inside the lock only if they are still null, so the
                // method does not replace a dictionary or singleton that already exists.
                if (ErpVistaProductoRapidaMetadata.mapDelegates == null)
				{
                    ErpVistaProductoRapidaMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpVistaProductoRapidaMetadata.meta == null)
				{
                    // The singleton is built here, running the constructor that fills the column
                    // list, before its esDefault method is bound below.
                    ErpVistaProductoRapidaMetadata.meta = new ErpVistaProductoRapidaMetadata();
				}
				
				// The delegate is bound to the meta instance, so esDefault runs against the
				// singleton and caches into that instance's _providerMetadataMaps.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				// Dictionary.Add throws ArgumentException if "esDefault" is already present, so
				// this method depends on running once, through the initializer of _esDefault.
				mapDelegates.Add("esDefault", mapMethod);
                            // Calling the delegate immediately builds and caches the provider
                            // metadata during type initialization, so the first real lookup finds
                            // it ready; the return value is not used.
                            mapMethod("esDefault");
			}
			// The returned 0 carries no information; it is there so the method can serve as the
			// initializer of the static field _esDefault.
			return 0;
		}	
	
		/// <summary>
		/// Builds the provider map once and caches it on the instance. When the key is absent, it
		/// creates an esProviderSpecificMetadata, records a database type name and a CLR type name
		/// for each column, sets the source, destination and stored-procedure names, and stores the
		/// result under "esDefault". Later calls with the same name skip the block and return the
		/// cached map.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Only the first call for a name enters this block, so the 74 type maps are built once
			// for the singleton rather than on every lookup.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				// This local named meta hides the static singleton field of the same name inside
				// this block; here meta means the provider metadata being built, not the singleton
				// instance.
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
		
		
				// Each AddTypeMap pairs a column name, the same string the constructor uses, with
				// a database type and a CLR type name. The pairs used are nvarchar with String,
				// decimal with Decimal, datetime with DateTime, int with Int32 and bit with
				// Boolean, matching the types given in the constructor.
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
				meta.AddTypeMap("Expr1", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("V15", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("V30", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("V60", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("V180", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("V365", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Stockreal", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Stockvirtual", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Realvirtual", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_modelo", new esTypeMap("nvarchar", "System.String"));
				// ubicacion is typed as plain nvarchar here like the other strings; its very large
				// limit comes only from CharacterMaxLength in the constructor.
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
				meta.AddTypeMap("producto_tipo", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Bventa", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Bcompra", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("producto_unidad_medida", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("producto_retal", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Dimension", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Medidacodigo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Medidadescrip", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Stockpordimension", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("reservado", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_desactivado", new esTypeMap("bit", "System.Boolean"));			
				
				
				
				// Source and Destination are given the same name, ERP_VISTA_PRODUCTO_RAPIDA, so
				// the same object name is recorded for both.
				meta.Source = "ERP_VISTA_PRODUCTO_RAPIDA";
				meta.Destination = "ERP_VISTA_PRODUCTO_RAPIDA";
				
				// These are only the names of the insert, update, delete, load-all and load-by-key
				// stored procedures; this class records them and never calls them.
				meta.spInsert = "proc_ERP_VISTA_PRODUCTO_RAPIDAInsert";				
				meta.spUpdate = "proc_ERP_VISTA_PRODUCTO_RAPIDAUpdate";		
				meta.spDelete = "proc_ERP_VISTA_PRODUCTO_RAPIDADelete";
				meta.spLoadAll = "proc_ERP_VISTA_PRODUCTO_RAPIDALoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_PRODUCTO_RAPIDALoadByPrimaryKey";
				
				// Stored under "esDefault" on this instance; the Add at 738 allows only one
				// registration, so the block above runs once for the singleton.
				this._providerMetadataMaps["esDefault"] = meta;
			}

			// Returns the cached object itself, shared by every caller, so any change a caller
			// makes to it affects all later lookups.
			return this._providerMetadataMaps["esDefault"];
		}
		#endregion

		/// <summary>
		/// The initializer of this static field performs the whole registration when the type is
		/// initialized; the value, always 0, is not read anywhere in this class. Field initializers
		/// run in textual order and this one comes last, so an initializer later given to meta or
		/// mapDelegates above would run before this registration and would not overwrite it.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
