/*
 * Describes one record shape with 58 nullable columns to the EntitySpaces framework. It holds the
 * column list, the database name and property name of each column, and the SQL Server types,
 * source name and stored procedure names used by the default provider map. All of this is built
 * once during type initialization: the static field initializer at the end of the class calls
 * RegisterDelegateesDefault, which creates the single instance (whose constructor fills the column
 * collection), registers the esDefault map delegate and runs it so the provider metadata is
 * cached. Callers then reach the instance through Meta() and ask it for Columns or
 * GetProviderMetadata("esDefault").
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.Common;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Serializable so instances can go through .NET serialization with their esMetadata base
	/// state; DataID, MultiProviderMode, Columns and GetProviderMetadata below are the public
	/// members this class adds to that base.
	/// </summary>
	[Serializable]
	public class ErpVistaGeneraPedidosMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Single shared instance returned by Meta(). It has no initializer, so it stays null until
		/// RegisterDelegateesDefault assigns it during type initialization; an initializer added
		/// here would run earlier and would be the value that method's null check sees.
		/// </summary>
		static private ErpVistaGeneraPedidosMetadata meta;
		/// <summary>
		/// Table from map name to delegate, read by GetProviderMetadata. Only
		/// RegisterDelegateesDefault fills it: it creates the table when null and adds the one
		/// "esDefault" entry.
		/// </summary>
		static protected Dictionary<string, MapToMeta> mapDelegates;

		#region Protected Constructor
		
		/// <summary>
		/// Protected, so outside code cannot create instances; the one instance is made by
		/// RegisterDelegateesDefault. Appends one esColumnMetadata per column to the inherited
		/// _columns collection, in ordinal order 0 through 57, giving each its database name, CLR
		/// type, framework type, property name, size or precision and nullability.
		/// </summary>
		protected ErpVistaGeneraPedidosMetadata()
		{	
			// Replaces the base collection, so every column has to be added in this constructor;
			// Columns returns exactly this collection.
			_columns = new esColumnMetadataCollection();
            // One variable is reused for every column. It is pointed at a fresh esColumnMetadata
            // before each block, and the earlier object stays reachable through _columns after
            // Add.
            esColumnMetadata c;

			// The first argument is the database column name and the second the ordinal. Ordinals
			// run without gaps from 0 to 57 in the order the columns are added, so keeping them
			// gapless when inserting a column means renumbering every later one.
			c                                 = new esColumnMetadata("Codigo", 0, typeof(System.String), esSystemType.String);
            c.PropertyName                    = "Codigo";
            c.CharacterMaxLength              = 50;
            c.NumericPrecision                = 0;
            // Every column in this constructor sets IsNullable to true, so a loaded value for any
            // of them may be null.
            c.IsNullable                      = true;
            _columns.Add(c);
				
			// Almacen, like Codigo, is a string column limited to 50 characters.
			c                                 = new esColumnMetadata("Almacen", 1, typeof(System.String), esSystemType.String);
            c.PropertyName                    = "Almacen";
            c.CharacterMaxLength              = 50;
            c.NumericPrecision                = 0;
            c.IsNullable                      = true;
            _columns.Add(c);
				
			// Most decimal columns here use precision 18 and scale 6, which allows 12 digits
			// before the decimal point and 6 after; for example 123456789012.123456 fits, while
			// 1234567890123 has 13 integer digits and does not.
			c                                 = new esColumnMetadata("StockMinimo", 2, typeof(System.Decimal), esSystemType.Decimal);
            c.PropertyName                    = "StockMinimo";
            c.NumericPrecision                = 18;
            c.NumericScale                    = 6;
            c.IsNullable                      = true;
            _columns.Add(c);
				
			c                                 = new esColumnMetadata("StockMaximo", 3, typeof(System.Decimal), esSystemType.Decimal);
            c.PropertyName                    = "StockMaximo";
            c.NumericPrecision                = 18;
            c.NumericScale                    = 6;
            c.IsNullable                      = true;
            _columns.Add(c);
				
			// Unlike most decimal columns, PuntoPedido and PedirMultiplosDe set precision 18 but
			// no NumericScale, so their scale is whatever esColumnMetadata holds by default rather
			// than 6.
			c                                 = new esColumnMetadata("PuntoPedido", 4, typeof(System.Decimal), esSystemType.Decimal);
            c.PropertyName                    = "PuntoPedido";
            c.NumericPrecision                = 18;
            c.IsNullable                      = true;
            _columns.Add(c);
				
			c                                 = new esColumnMetadata("PedirMultiplosDe", 5, typeof(System.Decimal), esSystemType.Decimal);
            c.PropertyName                    = "PedirMultiplosDe";
            c.NumericPrecision                = 18;
            c.IsNullable                      = true;
            _columns.Add(c);
				
			// Boolean columns set only NumericPrecision 0 and nullability; their type map in
			// esDefault is bit.
			c                                 = new esColumnMetadata("PedidoDirectoEnTienda", 6, typeof(System.Boolean), esSystemType.Boolean);
            c.PropertyName                    = "PedidoDirectoEnTienda";
            c.NumericPrecision                = 0;
            c.IsNullable                      = true;
            _columns.Add(c);
				
			// DateTime columns likewise carry no length or scale; esDefault maps them to datetime.
			c                                 = new esColumnMetadata("FechaInicio", 7, typeof(System.DateTime), esSystemType.DateTime);
            c.PropertyName                    = "FechaInicio";
            c.NumericPrecision                = 0;
            c.IsNullable                      = true;
            _columns.Add(c);
				
			c                                 = new esColumnMetadata("FechaFin", 8, typeof(System.DateTime), esSystemType.DateTime);
            c.PropertyName                    = "FechaFin";
            c.NumericPrecision                = 0;
            c.IsNullable                      = true;
            _columns.Add(c);
				
			c                                 = new esColumnMetadata("Activa", 9, typeof(System.Boolean), esSystemType.Boolean);
            c.PropertyName                    = "Activa";
            c.NumericPrecision                = 0;
            c.IsNullable                      = true;
            _columns.Add(c);
				
			// The database name is lower-case "id" while the property name is "Id"; ColumnNames.Id
			// and PropertyNames.Id keep the two spellings apart, and the esDefault type map is
			// keyed by the lower-case form.
			c                                 = new esColumnMetadata("id", 10, typeof(System.Int32), esSystemType.Int32);
            c.PropertyName                    = "Id";
            // Precision 10 covers the ten decimal digits of an Int32, whose largest value is
            // 2147483647.
            c.NumericPrecision                = 10;
            c.IsNullable                      = true;
            _columns.Add(c);
				
			c                                 = new esColumnMetadata("FechaModificacion", 11, typeof(System.DateTime), esSystemType.DateTime);
            c.PropertyName                    = "FechaModificacion";
            c.NumericPrecision                = 0;
            c.IsNullable                      = true;
            _columns.Add(c);
				
			c                                 = new esColumnMetadata("ModificadoPor", 12, typeof(System.String), esSystemType.String);
            c.PropertyName                    = "ModificadoPor";
            c.CharacterMaxLength              = 50;
            c.NumericPrecision                = 0;
            c.IsNullable                      = true;
            _columns.Add(c);
				
			// v15, v30, v60, v180 and later v365 all follow the decimal(18,6) pattern; their
			// property names only capitalize the leading letter, as V15.
			c                                 = new esColumnMetadata("v15", 13, typeof(System.Decimal), esSystemType.Decimal);
            c.PropertyName                    = "V15";
            c.NumericPrecision                = 18;
            c.NumericScale                    = 6;
            c.IsNullable                      = true;
            _columns.Add(c);
				
			c                                 = new esColumnMetadata("v30", 14, typeof(System.Decimal), esSystemType.Decimal);
            c.PropertyName                    = "V30";
            c.NumericPrecision                = 18;
            c.NumericScale                    = 6;
            c.IsNullable                      = true;
            _columns.Add(c);
				
			c                                 = new esColumnMetadata("v60", 15, typeof(System.Decimal), esSystemType.Decimal);
            c.PropertyName                    = "V60";
            c.NumericPrecision                = 18;
            c.NumericScale                    = 6;
            c.IsNullable                      = true;
            _columns.Add(c);
				
			c                                 = new esColumnMetadata("v180", 16, typeof(System.Decimal), esSystemType.Decimal);
            c.PropertyName                    = "V180";
            c.NumericPrecision                = 18;
            c.NumericScale                    = 6;
            c.IsNullable                      = true;
            _columns.Add(c);
				
			// Compras uses the same decimal(18,6) shape as the stock and v columns.
			c                                 = new esColumnMetadata("Compras", 17, typeof(System.Decimal), esSystemType.Decimal);
            c.PropertyName                    = "Compras";
            c.NumericPrecision                = 18;
            c.NumericScale                    = 6;
            c.IsNullable                      = true;
            _columns.Add(c);
				
			c                                 = new esColumnMetadata("Ubicacion", 18, typeof(System.String), esSystemType.String);
            c.PropertyName                    = "Ubicacion";
            c.CharacterMaxLength              = 50;
            c.NumericPrecision                = 0;
            c.IsNullable                      = true;
            _columns.Add(c);
				
			// Codclas has the smallest length limit of all the string columns, 5 characters.
			c                                 = new esColumnMetadata("Codclas", 19, typeof(System.String), esSystemType.String);
            c.PropertyName                    = "Codclas";
            c.CharacterMaxLength              = 5;
            c.NumericPrecision                = 0;
            c.IsNullable                      = true;
            _columns.Add(c);
				
			// From here on, snake_case database names such as producto_descripcion are exposed
			// under PascalCase property names such as ProductoDescripcion; ColumnNames holds the
			// first form and PropertyNames the second.
			c                                 = new esColumnMetadata("producto_descripcion", 20, typeof(System.String), esSystemType.String);
            c.PropertyName                    = "ProductoDescripcion";
            c.CharacterMaxLength              = 250;
            c.NumericPrecision                = 0;
            c.IsNullable                      = true;
            _columns.Add(c);
				
			c                                 = new esColumnMetadata("seccion_desc", 21, typeof(System.String), esSystemType.String);
            c.PropertyName                    = "SeccionDesc";
            c.CharacterMaxLength              = 50;
            c.NumericPrecision                = 0;
            c.IsNullable                      = true;
            _columns.Add(c);
				
			// producto_referenciaweb is limited to 35 characters, and producto_refproveedor, next,
			// to 100.
			c                                 = new esColumnMetadata("producto_referenciaweb", 22, typeof(System.String), esSystemType.String);
            c.PropertyName                    = "ProductoReferenciaweb";
            c.CharacterMaxLength              = 35;
            c.NumericPrecision                = 0;
            c.IsNullable                      = true;
            _columns.Add(c);
				
			c                                 = new esColumnMetadata("producto_refproveedor", 23, typeof(System.String), esSystemType.String);
            c.PropertyName                    = "ProductoRefproveedor";
            c.CharacterMaxLength              = 100;
            c.NumericPrecision                = 0;
            c.IsNullable                      = true;
            _columns.Add(c);
				
			c                                 = new esColumnMetadata("familia_nombre", 24, typeof(System.String), esSystemType.String);
            c.PropertyName                    = "FamiliaNombre";
            c.CharacterMaxLength              = 250;
            c.NumericPrecision                = 0;
            c.IsNullable                      = true;
            _columns.Add(c);
				
			// 500 characters is the largest limit among the nvarchar columns in this list.
			c                                 = new esColumnMetadata("proveedor_razonSocial", 25, typeof(System.String), esSystemType.String);
            c.PropertyName                    = "ProveedorRazonSocial";
            c.CharacterMaxLength              = 500;
            c.NumericPrecision                = 0;
            c.IsNullable                      = true;
            _columns.Add(c);
				
			c                                 = new esColumnMetadata("proveedor_codigo", 26, typeof(System.String), esSystemType.String);
            c.PropertyName                    = "ProveedorCodigo";
            c.CharacterMaxLength              = 50;
            c.NumericPrecision                = 0;
            c.IsNullable                      = true;
            _columns.Add(c);
				
			// Stockreal and Stockvirtual keep their database spelling as property names, so their
			// ColumnNames and PropertyNames constants are equal.
			c                                 = new esColumnMetadata("Stockreal", 27, typeof(System.Decimal), esSystemType.Decimal);
            c.PropertyName                    = "Stockreal";
            c.NumericPrecision                = 18;
            c.NumericScale                    = 6;
            c.IsNullable                      = true;
            _columns.Add(c);
				
			c                                 = new esColumnMetadata("Stockvirtual", 28, typeof(System.Decimal), esSystemType.Decimal);
            c.PropertyName                    = "Stockvirtual";
            c.NumericPrecision                = 18;
            c.NumericScale                    = 6;
            c.IsNullable                      = true;
            _columns.Add(c);
				
			// Realvirtual is the only decimal column with precision 19 instead of 18; with scale 6
			// this leaves 13 integer digits, one more than the decimal(18,6) columns.
			c                                 = new esColumnMetadata("Realvirtual", 29, typeof(System.Decimal), esSystemType.Decimal);
            c.PropertyName                    = "Realvirtual";
            c.NumericPrecision                = 19;
            c.NumericScale                    = 6;
            c.IsNullable                      = true;
            _columns.Add(c);
				
			// producto_undsporcaja is decimal(18,6), so quantities with up to six decimals can be
			// stored.
			c                                 = new esColumnMetadata("producto_undsporcaja", 30, typeof(System.Decimal), esSystemType.Decimal);
            c.PropertyName                    = "ProductoUndsporcaja";
            c.NumericPrecision                = 18;
            c.NumericScale                    = 6;
            c.IsNullable                      = true;
            _columns.Add(c);
				
			// This purchase price and the six sale price columns after it share decimal(18,6) and
			// differ only in name and ordinal, 31 through 37.
			c                                 = new esColumnMetadata("producto_PrecioCompraSinIva", 31, typeof(System.Decimal), esSystemType.Decimal);
            c.PropertyName                    = "ProductoPrecioCompraSinIva";
            c.NumericPrecision                = 18;
            c.NumericScale                    = 6;
            c.IsNullable                      = true;
            _columns.Add(c);
				
			c                                 = new esColumnMetadata("producto_precioVenta1SinIva", 32, typeof(System.Decimal), esSystemType.Decimal);
            c.PropertyName                    = "ProductoPrecioVenta1SinIva";
            c.NumericPrecision                = 18;
            c.NumericScale                    = 6;
            c.IsNullable                      = true;
            _columns.Add(c);
				
			c                                 = new esColumnMetadata("producto_precioVenta2SinIva", 33, typeof(System.Decimal), esSystemType.Decimal);
            c.PropertyName                    = "ProductoPrecioVenta2SinIva";
            c.NumericPrecision                = 18;
            c.NumericScale                    = 6;
            c.IsNullable                      = true;
            _columns.Add(c);
				
			c                                 = new esColumnMetadata("producto_precioVenta3SinIva", 34, typeof(System.Decimal), esSystemType.Decimal);
            c.PropertyName                    = "ProductoPrecioVenta3SinIva";
            c.NumericPrecision                = 18;
            c.NumericScale                    = 6;
            c.IsNullable                      = true;
            _columns.Add(c);
				
			c                                 = new esColumnMetadata("producto_precioVenta4SinIva", 35, typeof(System.Decimal), esSystemType.Decimal);
            c.PropertyName                    = "ProductoPrecioVenta4SinIva";
            c.NumericPrecision                = 18;
            c.NumericScale                    = 6;
            c.IsNullable                      = true;
            _columns.Add(c);
				
			c                                 = new esColumnMetadata("producto_precioVenta5SinIva", 36, typeof(System.Decimal), esSystemType.Decimal);
            c.PropertyName                    = "ProductoPrecioVenta5SinIva";
            c.NumericPrecision                = 18;
            c.NumericScale                    = 6;
            c.IsNullable                      = true;
            _columns.Add(c);
				
			c                                 = new esColumnMetadata("producto_precioVenta6SinIva", 37, typeof(System.Decimal), esSystemType.Decimal);
            c.PropertyName                    = "ProductoPrecioVenta6SinIva";
            c.NumericPrecision                = 18;
            c.NumericScale                    = 6;
            c.IsNullable                      = true;
            _columns.Add(c);
				
			// producto_ultimacompra and producto_ultimaventa are the only DateTime columns among
			// the producto_ fields.
			c                                 = new esColumnMetadata("producto_ultimacompra", 38, typeof(System.DateTime), esSystemType.DateTime);
            c.PropertyName                    = "ProductoUltimacompra";
            c.NumericPrecision                = 0;
            c.IsNullable                      = true;
            _columns.Add(c);
				
			c                                 = new esColumnMetadata("producto_ultimaventa", 39, typeof(System.DateTime), esSystemType.DateTime);
            c.PropertyName                    = "ProductoUltimaventa";
            c.NumericPrecision                = 0;
            c.IsNullable                      = true;
            _columns.Add(c);
				
			// producto_PrecioCompraFijo, ordinal 40, is decimal(18,6) as well; it comes after the
			// two date columns instead of beside the other price columns.
			c                                 = new esColumnMetadata("producto_PrecioCompraFijo", 40, typeof(System.Decimal), esSystemType.Decimal);
            c.PropertyName                    = "ProductoPrecioCompraFijo";
            c.NumericPrecision                = 18;
            c.NumericScale                    = 6;
            c.IsNullable                      = true;
            _columns.Add(c);
				
			// Ordinals 41 to 56 form one run of proveedor_ fields; proveedor_razonSocial and
			// proveedor_codigo come earlier, at 25 and 26.
			c                                 = new esColumnMetadata("proveedor_calle", 41, typeof(System.String), esSystemType.String);
            c.PropertyName                    = "ProveedorCalle";
            c.CharacterMaxLength              = 250;
            c.NumericPrecision                = 0;
            c.IsNullable                      = true;
            _columns.Add(c);
				
			c                                 = new esColumnMetadata("proveedor_codPostal", 42, typeof(System.String), esSystemType.String);
            c.PropertyName                    = "ProveedorCodPostal";
            c.CharacterMaxLength              = 50;
            c.NumericPrecision                = 0;
            c.IsNullable                      = true;
            _columns.Add(c);
				
			c                                 = new esColumnMetadata("proveedor_email", 43, typeof(System.String), esSystemType.String);
            c.PropertyName                    = "ProveedorEmail";
            c.CharacterMaxLength              = 50;
            c.NumericPrecision                = 0;
            c.IsNullable                      = true;
            _columns.Add(c);
				
			c                                 = new esColumnMetadata("proveedor_telefono1", 44, typeof(System.String), esSystemType.String);
            c.PropertyName                    = "ProveedorTelefono1";
            c.CharacterMaxLength              = 50;
            c.NumericPrecision                = 0;
            c.IsNullable                      = true;
            _columns.Add(c);
				
			c                                 = new esColumnMetadata("proveedor_telefono2", 45, typeof(System.String), esSystemType.String);
            c.PropertyName                    = "ProveedorTelefono2";
            c.CharacterMaxLength              = 50;
            c.NumericPrecision                = 0;
            c.IsNullable                      = true;
            _columns.Add(c);
				
			c                                 = new esColumnMetadata("proveedor_movil", 46, typeof(System.String), esSystemType.String);
            c.PropertyName                    = "ProveedorMovil";
            c.CharacterMaxLength              = 50;
            c.NumericPrecision                = 0;
            c.IsNullable                      = true;
            _columns.Add(c);
				
			c                                 = new esColumnMetadata("proveedor_representante", 47, typeof(System.String), esSystemType.String);
            c.PropertyName                    = "ProveedorRepresentante";
            // 2147483647 is Int32.MaxValue. This length goes with the text type that esDefault
            // gives proveedor_representante, the only string column not mapped to nvarchar.
            c.CharacterMaxLength              = 2147483647;
            c.NumericPrecision                = 0;
            c.IsNullable                      = true;
            _columns.Add(c);
				
			c                                 = new esColumnMetadata("proveedor_personacontacto", 48, typeof(System.String), esSystemType.String);
            c.PropertyName                    = "ProveedorPersonacontacto";
            c.CharacterMaxLength              = 250;
            c.NumericPrecision                = 0;
            c.IsNullable                      = true;
            _columns.Add(c);
				
			c                                 = new esColumnMetadata("proveedor_cod_cliente", 49, typeof(System.String), esSystemType.String);
            c.PropertyName                    = "ProveedorCodCliente";
            c.CharacterMaxLength              = 50;
            c.NumericPrecision                = 0;
            c.IsNullable                      = true;
            _columns.Add(c);
				
			// proveedor_oLocalidad (250 characters) and proveedor_localidad (50) are separate
			// columns with different limits; their property names differ only by the O.
			c                                 = new esColumnMetadata("proveedor_oLocalidad", 50, typeof(System.String), esSystemType.String);
            c.PropertyName                    = "ProveedorOLocalidad";
            c.CharacterMaxLength              = 250;
            c.NumericPrecision                = 0;
            c.IsNullable                      = true;
            _columns.Add(c);
				
			c                                 = new esColumnMetadata("proveedor_pais", 51, typeof(System.String), esSystemType.String);
            c.PropertyName                    = "ProveedorPais";
            c.CharacterMaxLength              = 50;
            c.NumericPrecision                = 0;
            c.IsNullable                      = true;
            _columns.Add(c);
				
			c                                 = new esColumnMetadata("proveedor_provincia", 52, typeof(System.String), esSystemType.String);
            c.PropertyName                    = "ProveedorProvincia";
            c.CharacterMaxLength              = 50;
            c.NumericPrecision                = 0;
            c.IsNullable                      = true;
            _columns.Add(c);
				
			c                                 = new esColumnMetadata("proveedor_localidad", 53, typeof(System.String), esSystemType.String);
            c.PropertyName                    = "ProveedorLocalidad";
            c.CharacterMaxLength              = 50;
            c.NumericPrecision                = 0;
            c.IsNullable                      = true;
            _columns.Add(c);
				
			c                                 = new esColumnMetadata("proveedor_identificacionFiscal", 54, typeof(System.String), esSystemType.String);
            c.PropertyName                    = "ProveedorIdentificacionFiscal";
            c.CharacterMaxLength              = 50;
            c.NumericPrecision                = 0;
            c.IsNullable                      = true;
            _columns.Add(c);
				
			c                                 = new esColumnMetadata("proveedor_nombre", 55, typeof(System.String), esSystemType.String);
            c.PropertyName                    = "ProveedorNombre";
            c.CharacterMaxLength              = 250;
            c.NumericPrecision                = 0;
            c.IsNullable                      = true;
            _columns.Add(c);
				
			// The only boolean among the proveedor_ columns; because it is nullable, a null value
			// here is distinct from false.
			c                                 = new esColumnMetadata("proveedor_Activo", 56, typeof(System.Boolean), esSystemType.Boolean);
            c.PropertyName                    = "ProveedorActivo";
            c.NumericPrecision                = 0;
            c.IsNullable                      = true;
            _columns.Add(c);
				
			// v365 is added last, with ordinal 57, after the proveedor_ columns rather than beside
			// the other v columns; ColumnNames and PropertyNames also list it last.
			c                                 = new esColumnMetadata("v365", 57, typeof(System.Decimal), esSystemType.Decimal);
            c.PropertyName                    = "V365";
            c.NumericPrecision                = 18;
            c.NumericScale                    = 6;
            c.IsNullable                      = true;
            _columns.Add(c);
				
		}
		#endregion
		
		/// <summary>
		/// Returns the shared instance. Reading the static field makes the runtime finish type
		/// initialization first, so RegisterDelegateesDefault has already run and the result is the
		/// instance it created.
		/// </summary>
		static public ErpVistaGeneraPedidosMetadata Meta()
		{
			return meta;
		}	
		

		/// <summary>
		/// Passes through the identifier held by the esMetadata base; nothing in this class assigns
		/// it.
		/// </summary>
		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Always false; this class registers only the single esDefault map.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}

        /// <summary>
        /// Returns the collection filled by the constructor, with columns in ordinal order.
        /// </summary>
        public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}

	
		#region ColumnNames
        /// <summary>
        /// Database column names as constants. Each value matches the first argument of an
        /// esColumnMetadata in the constructor and a key passed to AddTypeMap in esDefault.
        /// </summary>
        public class ColumnNames
        { 
			 /// <summary>
			 /// Codigo is one of the names that is the same as a database name and as a property
			 /// name.
			 /// </summary>
			 public const string Codigo = "Codigo";
			 public const string Almacen = "Almacen";
			 public const string StockMinimo = "StockMinimo";
			 public const string StockMaximo = "StockMaximo";
			 public const string PuntoPedido = "PuntoPedido";
			 public const string PedirMultiplosDe = "PedirMultiplosDe";
			 public const string PedidoDirectoEnTienda = "PedidoDirectoEnTienda";
			 public const string FechaInicio = "FechaInicio";
			 public const string FechaFin = "FechaFin";
			 public const string Activa = "Activa";
			 /// <summary>
			 /// Lower-case, unlike PropertyNames.Id, because it matches the database name
			 /// registered as "id".
			 /// </summary>
			 public const string Id = "id";
			 public const string FechaModificacion = "FechaModificacion";
			 public const string ModificadoPor = "ModificadoPor";
			 /// <summary>
			 /// Lower-case v as in the database; PropertyNames.V15 is upper-case.
			 /// </summary>
			 public const string V15 = "v15";
			 public const string V30 = "v30";
			 public const string V60 = "v60";
			 public const string V180 = "v180";
			 public const string Compras = "Compras";
			 public const string Ubicacion = "Ubicacion";
			 public const string Codclas = "Codclas";
			 /// <summary>
			 /// Value is the snake_case database name; the matching PropertyNames constant is
			 /// ProductoDescripcion.
			 /// </summary>
			 public const string ProductoDescripcion = "producto_descripcion";
			 public const string SeccionDesc = "seccion_desc";
			 public const string ProductoReferenciaweb = "producto_referenciaweb";
			 public const string ProductoRefproveedor = "producto_refproveedor";
			 public const string FamiliaNombre = "familia_nombre";
			 public const string ProveedorRazonSocial = "proveedor_razonSocial";
			 public const string ProveedorCodigo = "proveedor_codigo";
			 public const string Stockreal = "Stockreal";
			 public const string Stockvirtual = "Stockvirtual";
			 public const string Realvirtual = "Realvirtual";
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
			 public const string ProveedorRepresentante = "proveedor_representante";
			 public const string ProveedorPersonacontacto = "proveedor_personacontacto";
			 public const string ProveedorCodCliente = "proveedor_cod_cliente";
			 public const string ProveedorOLocalidad = "proveedor_oLocalidad";
			 public const string ProveedorPais = "proveedor_pais";
			 public const string ProveedorProvincia = "proveedor_provincia";
			 public const string ProveedorLocalidad = "proveedor_localidad";
			 public const string ProveedorIdentificacionFiscal = "proveedor_identificacionFiscal";
			 public const string ProveedorNombre = "proveedor_nombre";
			 public const string ProveedorActivo = "proveedor_Activo";
			 public const string V365 = "v365";
		}
		#endregion	
	
		#region PropertyNames
		/// <summary>
		/// Entity property names as constants, matching each PropertyName set in the constructor.
		/// They equal the ColumnNames value where the database name is already PascalCase, and
		/// differ for id, the v columns and every snake_case name.
		/// </summary>
		public class PropertyNames
        {        
        
        
        
            public const string Codigo = "Codigo";
        
            public const string Almacen = "Almacen";
        
            public const string StockMinimo = "StockMinimo";
        
            public const string StockMaximo = "StockMaximo";
        
            public const string PuntoPedido = "PuntoPedido";
        
            public const string PedirMultiplosDe = "PedirMultiplosDe";
        
            public const string PedidoDirectoEnTienda = "PedidoDirectoEnTienda";
        
            public const string FechaInicio = "FechaInicio";
        
            public const string FechaFin = "FechaFin";
        
            public const string Activa = "Activa";
        
            public const string Id = "Id";
        
            public const string FechaModificacion = "FechaModificacion";
        
            public const string ModificadoPor = "ModificadoPor";
        
            public const string V15 = "V15";
        
            public const string V30 = "V30";
        
            public const string V60 = "V60";
        
            public const string V180 = "V180";
        
            public const string Compras = "Compras";
        
            public const string Ubicacion = "Ubicacion";
        
            public const string Codclas = "Codclas";
        
            /// <summary>
            /// For example ColumnNames.ProductoDescripcion is producto_descripcion while this
            /// constant is ProductoDescripcion.
            /// </summary>
            public const string ProductoDescripcion = "ProductoDescripcion";
        
            public const string SeccionDesc = "SeccionDesc";
        
            public const string ProductoReferenciaweb = "ProductoReferenciaweb";
        
            public const string ProductoRefproveedor = "ProductoRefproveedor";
        
            public const string FamiliaNombre = "FamiliaNombre";
        
            public const string ProveedorRazonSocial = "ProveedorRazonSocial";
        
            public const string ProveedorCodigo = "ProveedorCodigo";
        
            public const string Stockreal = "Stockreal";
        
            public const string Stockvirtual = "Stockvirtual";
        
            public const string Realvirtual = "Realvirtual";
        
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
        
            public const string ProveedorRepresentante = "ProveedorRepresentante";
        
            public const string ProveedorPersonacontacto = "ProveedorPersonacontacto";
        
            public const string ProveedorCodCliente = "ProveedorCodCliente";
        
            public const string ProveedorOLocalidad = "ProveedorOLocalidad";
        
            public const string ProveedorPais = "ProveedorPais";
        
            public const string ProveedorProvincia = "ProveedorProvincia";
        
            public const string ProveedorLocalidad = "ProveedorLocalidad";
        
            public const string ProveedorIdentificacionFiscal = "ProveedorIdentificacionFiscal";
        
            public const string ProveedorNombre = "ProveedorNombre";
        
            public const string ProveedorActivo = "ProveedorActivo";
        
            /// <summary>
            /// Last constant, for the column with ordinal 57.
            /// </summary>
            public const string V365 = "V365";
        }
		#endregion
		
	
		#region Properties
			
		/// <summary>
		/// Looks up the delegate registered for mapName and runs it, returning the
		/// esProviderSpecificMetadata that delegate builds or takes from its cache. The only name
		/// registered in this class is "esDefault".
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The Dictionary indexer throws KeyNotFoundException for a name that was never
			// registered, so an unknown mapName raises an exception and does not reach the null
			// branch.
			MapToMeta mapMethod = mapDelegates[mapName];
		
			// The null branch is reached only when a null delegate was stored under that name.
			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
			
		#endregion

		#region MAP esDefault

		/// <summary>
		/// Runs during type initialization through the _esDefault field initializer. Creates the
		/// shared dictionary and instance if they are still null, registers the instance's
		/// esDefault method under "esDefault", and calls it so the provider metadata is built and
		/// cached before any caller asks. The int result is only what _esDefault stores.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpVistaGeneraPedidosMetadata))
			{
                // Created inside the lock, so concurrent callers would share one dictionary.
                if(ErpVistaGeneraPedidosMetadata.mapDelegates == null)
                {
                    ErpVistaGeneraPedidosMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }

                // Creating the instance runs the constructor, so the column collection is filled
                // before the map below is built.
                if (ErpVistaGeneraPedidosMetadata.meta == null)
                {
                    ErpVistaGeneraPedidosMetadata.meta = new ErpVistaGeneraPedidosMetadata();
                }

                // The delegate is bound to the shared instance, so every later GetProviderMetadata
                // call runs esDefault on that same object and uses its _providerMetadataMaps
                // cache.
                MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				// Dictionary.Add throws ArgumentException when "esDefault" is already present, so
				// this method depends on running only once.
				mapDelegates.Add("esDefault", mapMethod);
				// Called here so the provider metadata exists right away; the return value is
				// dropped because esDefault has already stored it in _providerMetadataMaps.
				mapMethod("esDefault");
			}
			return 0;
		}

		/// <summary>
		/// Builds the default provider metadata on first use and caches it in the inherited
		/// _providerMetadataMaps dictionary; later calls return the cached object. The check uses
		/// mapName while the store and the final lookup use the fixed key "esDefault"; the only
		/// registered caller passes "esDefault", so the two agree.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
            // When an entry is already cached the whole build is skipped, so the type maps below
            // are built at most once per instance.
            if(!_providerMetadataMaps.ContainsKey(mapName))
            {
                // This local named meta hides the static field meta inside the block: it holds the
                // provider metadata, not the shared instance.
                esProviderSpecificMetadata meta = new esProviderSpecificMetadata();


                // Each entry maps a database column name to its SQL Server type and CLR type name;
                // the keys are the ColumnNames values, not the property names.
                meta.AddTypeMap("Codigo", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("Almacen", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("StockMinimo", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("StockMaximo", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("PuntoPedido", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("PedirMultiplosDe", new esTypeMap("decimal", "System.Decimal"));
                // bit maps to System.Boolean, matching the Boolean columns in the constructor.
                meta.AddTypeMap("PedidoDirectoEnTienda", new esTypeMap("bit", "System.Boolean"));
                meta.AddTypeMap("FechaInicio", new esTypeMap("datetime", "System.DateTime"));
                meta.AddTypeMap("FechaFin", new esTypeMap("datetime", "System.DateTime"));
                meta.AddTypeMap("Activa", new esTypeMap("bit", "System.Boolean"));
                // Keyed by lower-case id to match the database name.
                meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("FechaModificacion", new esTypeMap("datetime", "System.DateTime"));
                meta.AddTypeMap("ModificadoPor", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("v15", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("v30", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("v60", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("v180", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("Compras", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("Ubicacion", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("Codclas", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("producto_descripcion", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("seccion_desc", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("producto_referenciaweb", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("producto_refproveedor", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("familia_nombre", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("proveedor_razonSocial", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("proveedor_codigo", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("Stockreal", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("Stockvirtual", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("Realvirtual", new esTypeMap("decimal", "System.Decimal"));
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
                // The only text mapping; every other string column here is nvarchar.
                meta.AddTypeMap("proveedor_representante", new esTypeMap("text", "System.String"));
                meta.AddTypeMap("proveedor_personacontacto", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("proveedor_cod_cliente", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("proveedor_oLocalidad", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("proveedor_pais", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("proveedor_provincia", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("proveedor_localidad", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("proveedor_identificacionFiscal", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("proveedor_nombre", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("proveedor_Activo", new esTypeMap("bit", "System.Boolean"));
                // Last type map, for ordinal 57; the entries follow the constructor's column
                // order, but each one is keyed by column name.
                meta.AddTypeMap("v365", new esTypeMap("decimal", "System.Decimal"));			
				
				
				
				// Source and Destination get the same name, so reads and writes both go to the
				// object named ERP_VISTA_GENERA_PEDIDOS.
				meta.Source = "ERP_VISTA_GENERA_PEDIDOS";
				meta.Destination = "ERP_VISTA_GENERA_PEDIDOS";
				
				// Each stored procedure name is proc_, then the source name, then the operation:
				// Insert, Update, Delete, LoadAll or LoadByPrimaryKey.
				meta.spInsert = "proc_ERP_VISTA_GENERA_PEDIDOSInsert";
				meta.spUpdate = "proc_ERP_VISTA_GENERA_PEDIDOSUpdate";
				meta.spDelete = "proc_ERP_VISTA_GENERA_PEDIDOSDelete";
				meta.spLoadAll = "proc_ERP_VISTA_GENERA_PEDIDOSLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_GENERA_PEDIDOSLoadByPrimaryKey";
				
			
				// Cached under the fixed key "esDefault", whatever mapName was passed.
				this._providerMetadataMaps["esDefault"] = meta;
            }
            // Returns the cached object, whether it was built just now or on an earlier call.
            return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion

        /// <summary>
        /// This is the only static field with an initializer, so RegisterDelegateesDefault runs
        /// during type initialization, before Meta() can read the meta field. The stored value is
        /// not read anywhere in the class.
        /// </summary>
        static private int _esDefault = ErpVistaGeneraPedidosMetadata.RegisterDelegateesDefault();
	}
}
