/*
 * Describes the LOG_ERP_ALB_PROV_LINEAS table to EntitySpaces: 42 columns with their types, sizes,
 * keys and nullability, plus a provider map of database type names, table names and stored
 * procedure names. Static initialization of _esDefault calls RegisterDelegateesDefault. That
 * method creates the single shared instance, whose constructor builds the column list, registers
 * the esDefault builder in mapDelegates and runs it once to cache the provider map. Callers reach
 * the instance through Meta(), read columns through Columns and fetch the provider map through
 * GetProviderMetadata("esDefault"). ColumnNames and PropertyNames hold the same 42 names as
 * constants, once as database columns and once as .NET properties.
 */
using System;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Implements IMetadata by exposing the column collection, the data identifier and
	/// provider-specific metadata. All of these come from one shared instance that is built during
	/// static initialization.
	/// </summary>
	[Serializable]
	public class LogErpAlbProvLineasMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// The shared instance. It is created once inside RegisterDelegateesDefault under the type
		/// lock and handed out by Meta(); it stays null only until static initialization has run.
		/// </summary>
		private static LogErpAlbProvLineasMetadata meta;

		/// <summary>
		/// Maps a provider map name to the delegate that builds its provider metadata. The only key
		/// ever added is "esDefault", so that is the one name GetProviderMetadata can resolve.
		/// </summary>
		protected static System.Collections.Generic.Dictionary<string, esMetadata.MapToMeta> mapDelegates;

		/// <summary>
		/// Protected so the shared instance comes from RegisterDelegateesDefault. Builds the 42
		/// column descriptors, ordinals 0 to 41, adding them to _columns in ordinal order.
		/// </summary>
		protected LogErpAlbProvLineasMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			// The second argument is the column's ordinal and matches its position in _columns, so
			// inserting a column in the middle means renumbering every later one. Id is the
			// primary key and is flagged auto-increment. Precision 10 is the digit count of the
			// largest Int32, 2,147,483,647.
			c = new esColumnMetadata("Id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Id";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata("id_logfk", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdLogfk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// Not marked nullable, like the next foreign-key column. Of the 42 columns, only Id,
			// APLinea_Id and APLinea_AlbProveedor_fk omit IsNullable = true.
			c = new esColumnMetadata("APLinea_Id", 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "APLineaId";
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata("APLinea_AlbProveedor_fk", 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "APLineaAlbProveedorFk";
			c.NumericPrecision = 10;
			_columns.Add(c);

			// String columns carry their size in CharacterMaxLength with precision 0. This group
			// allows 50 characters, the names at ordinals 20 to 27 allow 500, and
			// APLinea_ReferenciaWeb allows 100.
			c = new esColumnMetadata("APLinea_CodArticulo", 4, typeof(System.String), esSystemType.String);
			c.PropertyName = "APLineaCodArticulo";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("APLinea_Atributo1", 5, typeof(System.String), esSystemType.String);
			c.PropertyName = "APLineaAtributo1";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("APLinea_Atributo2", 6, typeof(System.String), esSystemType.String);
			c.PropertyName = "APLineaAtributo2";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("APLinea_Caracteristica1", 7, typeof(System.String), esSystemType.String);
			c.PropertyName = "APLineaCaracteristica1";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("APLinea_Caracteristica2", 8, typeof(System.String), esSystemType.String);
			c.PropertyName = "APLineaCaracteristica2";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("APLinea_LoteProducto", 9, typeof(System.String), esSystemType.String);
			c.PropertyName = "APLineaLoteProducto";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Precision 18 with scale 6 leaves 12 digits before the point, so the widest value is
			// 999999999999.999999. Cantidad, PorcDto, PorcIVA, Total and DctoLineal use the same
			// shape.
			c = new esColumnMetadata("APLinea_Precio", 10, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "APLineaPrecio";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("APLinea_Cantidad", 11, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "APLineaCantidad";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("APLinea_PorcDto", 12, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "APLineaPorcDto";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("APLinea_PorcIVA", 13, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "APLineaPorcIVA";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("APLinea_Total", 14, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "APLineaTotal";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("APLinea_CodAlmacen", 15, typeof(System.String), esSystemType.String);
			c.PropertyName = "APLineaCodAlmacen";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Eight bytes, flagged computed so the value is produced by the database rather than
			// written by the entity. It is also flagged IsConcurrency, which makes it the column
			// EntitySpaces compares for optimistic concurrency; its type map in esDefault is
			// timestamp.
			c = new esColumnMetadata("APLinea_RowVersion", 16, typeof(System.Byte[]), esSystemType.ByteArray);
			c.PropertyName = "APLineaRowVersion";
			c.CharacterMaxLength = 8;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			c.IsComputed = true;
			c.IsConcurrency = true;
			_columns.Add(c);

			// DateTime columns carry no precision or scale; being nullable, a row can leave this
			// value empty.
			c = new esColumnMetadata("APLinea_FechaCaducidad", 17, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "APLineaFechaCaducidad";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("APLinea_Movimiento_fk", 18, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "APLineaMovimientoFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("APLinea_DctoLineal", 19, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "APLineaDctoLineal";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("APLinea_ArticuloDescripcion", 20, typeof(System.String), esSystemType.String);
			c.PropertyName = "APLineaArticuloDescripcion";
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("APLinea_Prodatributo1Nombre", 21, typeof(System.String), esSystemType.String);
			c.PropertyName = "APLineaProdatributo1Nombre";
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("APLinea_Prodatributo2Nombre", 22, typeof(System.String), esSystemType.String);
			c.PropertyName = "APLineaProdatributo2Nombre";
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("APLinea_ProdCaracteristica1Nombre", 23, typeof(System.String), esSystemType.String);
			c.PropertyName = "APLineaProdCaracteristica1Nombre";
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("APLinea_ProdCaracteristica2Nombre", 24, typeof(System.String), esSystemType.String);
			c.PropertyName = "APLineaProdCaracteristica2Nombre";
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("APLinea_ProdcodFamilia", 25, typeof(System.String), esSystemType.String);
			c.PropertyName = "APLineaProdcodFamilia";
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("APLinea_ProdFamiliaDescripcion", 26, typeof(System.String), esSystemType.String);
			c.PropertyName = "APLineaProdFamiliaDescripcion";
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("APLinea_AlmacenNombre", 27, typeof(System.String), esSystemType.String);
			c.PropertyName = "APLineaAlmacenNombre";
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Each of the four Boolean columns is nullable, so it can hold true, false or null.
			c = new esColumnMetadata("APLinea_Prodcaduca", 28, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "APLineaProdcaduca";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("APLinea_Prodlote", 29, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "APLineaProdlote";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("APLinea_ProdtallaColor", 30, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "APLineaProdtallaColor";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("APLinea_orden", 31, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "APLineaOrden";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("APLinea_prodNumSerie", 32, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "APLineaProdNumSerie";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// These four decimals use scale 5 instead of 6, which leaves 13 digits before the
			// point. They also declare a database default; ((0)) is the default expression in
			// schema form and evaluates to zero.
			c = new esColumnMetadata("APLinea_CuotaIva", 33, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "APLineaCuotaIva";
			c.NumericPrecision = 18;
			c.NumericScale = 5;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("APLinea_CuotaIvaTotal", 34, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "APLineaCuotaIvaTotal";
			c.NumericPrecision = 18;
			c.NumericScale = 5;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("APLinea_PrecioIva", 35, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "APLineaPrecioIva";
			c.NumericPrecision = 18;
			c.NumericScale = 5;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("APLinea_TotalIva", 36, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "APLineaTotalIva";
			c.NumericPrecision = 18;
			c.NumericScale = 5;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("APLinea_PedidoLinea_id", 37, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "APLineaPedidoLineaId";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("APLinea_ReferenciaWeb", 38, typeof(System.String), esSystemType.String);
			c.PropertyName = "APLineaReferenciaWeb";
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("APLinea_DescAnidados", 39, typeof(System.String), esSystemType.String);
			c.PropertyName = "APLineaDescAnidados";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("APLinea_cargo_fk", 40, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "APLineaCargoFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("APLinea_departamento_fk", 41, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "APLineaDepartamentoFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

		}

		/// <summary>
		/// Returns the shared instance. Reading the static field runs the type's static
		/// initialization first, including RegisterDelegateesDefault, so callers get the built
		/// instance.
		/// </summary>
		public static LogErpAlbProvLineasMetadata Meta()
		{
			return meta;
		}

		/// <summary>
		/// Exposes the identifier held by the esMetadata base; nothing in this class assigns it.
		/// </summary>
		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// False because a single provider map, esDefault, is the only one registered.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}

		/// <summary>
		/// Returns the collection the constructor filled; each call hands back the same object
		/// rather than a copy.
		/// </summary>
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}

		/// <summary>
		/// Uses the dictionary indexer, so a name that was never registered throws
		/// KeyNotFoundException instead of reaching the null branch. With "esDefault" it invokes
		/// esDefault on the shared instance, which returns the cached provider metadata.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapDelegate = mapDelegates[mapName];

			if (mapDelegate != null)
				return mapDelegate(mapName);
			else
				return null;
		}

		/// <summary>
		/// Called only from the initializer of _esDefault; it returns 0 so it can serve as that
		/// initializer. Under a lock on the type object it creates the delegate map and the shared
		/// instance when they are missing, then registers esDefault. Dictionary.Add throws on a
		/// duplicate key, so a second run would fail at the Add.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(LogErpAlbProvLineasMetadata))
			{
				if(LogErpAlbProvLineasMetadata.mapDelegates == null)
				{
					LogErpAlbProvLineasMetadata.mapDelegates = new System.Collections.Generic.Dictionary<string, esMetadata.MapToMeta>();
				}
				
				if (LogErpAlbProvLineasMetadata.meta == null)
				{
					LogErpAlbProvLineasMetadata.meta = new LogErpAlbProvLineasMetadata();
				}

				// The delegate is bound to the shared instance, so every later lookup fills and
				// reads that instance's provider map.
				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);
				// Invoking the delegate at once builds and caches the provider metadata before any
				// caller asks for it.
				mapDelegate("esDefault");			
			}
			return 0;
		}		
	
		/// <summary>
		/// Builds the provider metadata on the first call and caches it in _providerMetadataMaps.
		/// The check uses mapName, but the store and return use the literal "esDefault"; these
		/// agree because "esDefault" is the only name registered for this delegate.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				// This local named meta hides the static field of the same name, so the calls
				// below configure the new provider object, not the shared instance.
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();


				// One entry per column, keyed by the same database column names as the
				// constructor, pairing the database type name with the .NET type. A column added
				// in the constructor needs a matching entry here and in ColumnNames.
				meta.AddTypeMap("Id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("id_logfk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("APLinea_Id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("APLinea_AlbProveedor_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("APLinea_CodArticulo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("APLinea_Atributo1", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("APLinea_Atributo2", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("APLinea_Caracteristica1", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("APLinea_Caracteristica2", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("APLinea_LoteProducto", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("APLinea_Precio", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("APLinea_Cantidad", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("APLinea_PorcDto", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("APLinea_PorcIVA", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("APLinea_Total", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("APLinea_CodAlmacen", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("APLinea_RowVersion", new esTypeMap("timestamp", "System.Byte[]"));
				meta.AddTypeMap("APLinea_FechaCaducidad", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("APLinea_Movimiento_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("APLinea_DctoLineal", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("APLinea_ArticuloDescripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("APLinea_Prodatributo1Nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("APLinea_Prodatributo2Nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("APLinea_ProdCaracteristica1Nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("APLinea_ProdCaracteristica2Nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("APLinea_ProdcodFamilia", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("APLinea_ProdFamiliaDescripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("APLinea_AlmacenNombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("APLinea_Prodcaduca", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("APLinea_Prodlote", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("APLinea_ProdtallaColor", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("APLinea_orden", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("APLinea_prodNumSerie", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("APLinea_CuotaIva", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("APLinea_CuotaIvaTotal", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("APLinea_PrecioIva", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("APLinea_TotalIva", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("APLinea_PedidoLinea_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("APLinea_ReferenciaWeb", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("APLinea_DescAnidados", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("APLinea_cargo_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("APLinea_departamento_fk", new esTypeMap("int", "System.Int32"));			
				


				// Source is the table read from and Destination the table written to; both name
				// the same table.
				meta.Source = "LOG_ERP_ALB_PROV_LINEAS";
				meta.Destination = "LOG_ERP_ALB_PROV_LINEAS";
				
				// Stored procedure names for insert, update, delete, load-all and
				// load-by-primary-key. They are plain strings and are not checked against the
				// database here.
				meta.spInsert = "proc_LOG_ERP_ALB_PROV_LINEASInsert";				
				meta.spUpdate = "proc_LOG_ERP_ALB_PROV_LINEASUpdate";		
				meta.spDelete = "proc_LOG_ERP_ALB_PROV_LINEASDelete";
				meta.spLoadAll = "proc_LOG_ERP_ALB_PROV_LINEASLoadAll";
				meta.spLoadByPrimaryKey = "proc_LOG_ERP_ALB_PROV_LINEASLoadByPrimaryKey";
				

                // Stored under the fixed key that the return below reads, so later calls skip the
                // build.
                this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}

		/// <summary>
		/// Its initializer is what triggers registration; the value 0 is not read anywhere else in
		/// this class.
		/// </summary>
		private static int _esDefault = RegisterDelegateesDefault();
		
	
		/// <summary>
		/// Database column names, equal to the first argument of each esColumnMetadata in the
		/// constructor and to the type map keys in esDefault.
		/// </summary>
		public class ColumnNames
		{
			public const string Id = "Id";
			public const string IdLogfk = "id_logfk";
			public const string APLineaId = "APLinea_Id";
			public const string APLineaAlbProveedorFk = "APLinea_AlbProveedor_fk";
			public const string APLineaCodArticulo = "APLinea_CodArticulo";
			public const string APLineaAtributo1 = "APLinea_Atributo1";
			public const string APLineaAtributo2 = "APLinea_Atributo2";
			public const string APLineaCaracteristica1 = "APLinea_Caracteristica1";
			public const string APLineaCaracteristica2 = "APLinea_Caracteristica2";
			public const string APLineaLoteProducto = "APLinea_LoteProducto";
			public const string APLineaPrecio = "APLinea_Precio";
			public const string APLineaCantidad = "APLinea_Cantidad";
			public const string APLineaPorcDto = "APLinea_PorcDto";
			public const string APLineaPorcIVA = "APLinea_PorcIVA";
			public const string APLineaTotal = "APLinea_Total";
			public const string APLineaCodAlmacen = "APLinea_CodAlmacen";
			public const string APLineaRowVersion = "APLinea_RowVersion";
			public const string APLineaFechaCaducidad = "APLinea_FechaCaducidad";
			public const string APLineaMovimientoFk = "APLinea_Movimiento_fk";
			public const string APLineaDctoLineal = "APLinea_DctoLineal";
			public const string APLineaArticuloDescripcion = "APLinea_ArticuloDescripcion";
			public const string APLineaProdatributo1Nombre = "APLinea_Prodatributo1Nombre";
			public const string APLineaProdatributo2Nombre = "APLinea_Prodatributo2Nombre";
			public const string APLineaProdCaracteristica1Nombre = "APLinea_ProdCaracteristica1Nombre";
			public const string APLineaProdCaracteristica2Nombre = "APLinea_ProdCaracteristica2Nombre";
			public const string APLineaProdcodFamilia = "APLinea_ProdcodFamilia";
			public const string APLineaProdFamiliaDescripcion = "APLinea_ProdFamiliaDescripcion";
			public const string APLineaAlmacenNombre = "APLinea_AlmacenNombre";
			public const string APLineaProdcaduca = "APLinea_Prodcaduca";
			public const string APLineaProdlote = "APLinea_Prodlote";
			public const string APLineaProdtallaColor = "APLinea_ProdtallaColor";
			public const string APLineaOrden = "APLinea_orden";
			public const string APLineaProdNumSerie = "APLinea_prodNumSerie";
			public const string APLineaCuotaIva = "APLinea_CuotaIva";
			public const string APLineaCuotaIvaTotal = "APLinea_CuotaIvaTotal";
			public const string APLineaPrecioIva = "APLinea_PrecioIva";
			public const string APLineaTotalIva = "APLinea_TotalIva";
			public const string APLineaPedidoLineaId = "APLinea_PedidoLinea_id";
			public const string APLineaReferenciaWeb = "APLinea_ReferenciaWeb";
			public const string APLineaDescAnidados = "APLinea_DescAnidados";
			public const string APLineaCargoFk = "APLinea_cargo_fk";
			public const string APLineaDepartamentoFk = "APLinea_departamento_fk";
		}
		
		/// <summary>
		/// .NET property names, equal to the PropertyName set on each column in the constructor.
		/// They differ from ColumnNames by underscores and casing; for example, APLinea_Id becomes
		/// APLineaId and id_logfk becomes IdLogfk.
		/// </summary>
		public class PropertyNames
		{
			public const string Id = "Id";
			public const string IdLogfk = "IdLogfk";
			public const string APLineaId = "APLineaId";
			public const string APLineaAlbProveedorFk = "APLineaAlbProveedorFk";
			public const string APLineaCodArticulo = "APLineaCodArticulo";
			public const string APLineaAtributo1 = "APLineaAtributo1";
			public const string APLineaAtributo2 = "APLineaAtributo2";
			public const string APLineaCaracteristica1 = "APLineaCaracteristica1";
			public const string APLineaCaracteristica2 = "APLineaCaracteristica2";
			public const string APLineaLoteProducto = "APLineaLoteProducto";
			public const string APLineaPrecio = "APLineaPrecio";
			public const string APLineaCantidad = "APLineaCantidad";
			public const string APLineaPorcDto = "APLineaPorcDto";
			public const string APLineaPorcIVA = "APLineaPorcIVA";
			public const string APLineaTotal = "APLineaTotal";
			public const string APLineaCodAlmacen = "APLineaCodAlmacen";
			public const string APLineaRowVersion = "APLineaRowVersion";
			public const string APLineaFechaCaducidad = "APLineaFechaCaducidad";
			public const string APLineaMovimientoFk = "APLineaMovimientoFk";
			public const string APLineaDctoLineal = "APLineaDctoLineal";
			public const string APLineaArticuloDescripcion = "APLineaArticuloDescripcion";
			public const string APLineaProdatributo1Nombre = "APLineaProdatributo1Nombre";
			public const string APLineaProdatributo2Nombre = "APLineaProdatributo2Nombre";
			public const string APLineaProdCaracteristica1Nombre = "APLineaProdCaracteristica1Nombre";
			public const string APLineaProdCaracteristica2Nombre = "APLineaProdCaracteristica2Nombre";
			public const string APLineaProdcodFamilia = "APLineaProdcodFamilia";
			public const string APLineaProdFamiliaDescripcion = "APLineaProdFamiliaDescripcion";
			public const string APLineaAlmacenNombre = "APLineaAlmacenNombre";
			public const string APLineaProdcaduca = "APLineaProdcaduca";
			public const string APLineaProdlote = "APLineaProdlote";
			public const string APLineaProdtallaColor = "APLineaProdtallaColor";
			public const string APLineaOrden = "APLineaOrden";
			public const string APLineaProdNumSerie = "APLineaProdNumSerie";
			public const string APLineaCuotaIva = "APLineaCuotaIva";
			public const string APLineaCuotaIvaTotal = "APLineaCuotaIvaTotal";
			public const string APLineaPrecioIva = "APLineaPrecioIva";
			public const string APLineaTotalIva = "APLineaTotalIva";
			public const string APLineaPedidoLineaId = "APLineaPedidoLineaId";
			public const string APLineaReferenciaWeb = "APLineaReferenciaWeb";
			public const string APLineaDescAnidados = "APLineaDescAnidados";
			public const string APLineaCargoFk = "APLineaCargoFk";
			/// <summary>
			/// Last of the 42 property names. The counts here, in ColumnNames, in the constructor
			/// and in esDefault must stay equal.
			/// </summary>
			public const string APLineaDepartamentoFk = "APLineaDepartamentoFk";
		}
	}
}
