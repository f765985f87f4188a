/*
 * Describes the sixteen columns of the ERP_ESCANDALLO table to EntitySpaces: their order, .NET
 * types, key and nullability flags, lengths and decimal sizes. It also supplies the SQL Server
 * type map, the table name and the stored procedure names for the esDefault provider map. During
 * type initialization, the static initializer _esDefault creates the single shared instance,
 * registers the esDefault builder delegate and runs it once so the provider map is cached. Query
 * and entity classes then read the instance through Meta(), and providers look up the map by name
 * through GetProviderMetadata.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{

	[Serializable]
	public class ErpEscandalloMetadata : esMetadata, IMetadata
	{

		/// <summary>
		/// The one shared instance, created inside the lock in RegisterDelegateesDefault and
		/// returned unchanged by Meta().
		/// </summary>
		private static ErpEscandalloMetadata meta;

		/// <summary>
		/// Name-to-delegate table read by GetProviderMetadata; it is static, so every instance
		/// shares the single esDefault entry.
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;

		protected ErpEscandalloMetadata()
		{
			// The collection is rebuilt for each instance, but only the shared instance is created
			// through the static registration.
			_columns = new esColumnMetadataCollection();

			esColumnMetadata c;
			// The integer id is the only primary key and is flagged IsAutoIncrement, telling the
			// framework the database generates it. Precision 10 matches the ten digits an Int32
			// can hold.
			c = new esColumnMetadata(ErpEscandalloMetadata.ColumnNames.EscandalloId, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpEscandalloMetadata.PropertyNames.EscandalloId;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);

			// The creation date is nullable and carries no length or scale.
			c = new esColumnMetadata(ErpEscandalloMetadata.ColumnNames.EscandalloFechaAlta, 1, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpEscandalloMetadata.PropertyNames.EscandalloFechaAlta;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Free-text description, at most 100 characters and nullable.
			c = new esColumnMetadata(ErpEscandalloMetadata.ColumnNames.EscandalloDescripcion, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpEscandalloMetadata.PropertyNames.EscandalloDescripcion;
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Product code stored as text of up to 50 characters; no key flag is set, so nothing
			// here ties it to another table's metadata.
			c = new esColumnMetadata(ErpEscandalloMetadata.ColumnNames.EscandalloCodigoProducto, 3, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpEscandalloMetadata.PropertyNames.EscandalloCodigoProducto;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// The product description allows up to 250 characters, more than the 100 allowed for
			// the record's own description.
			c = new esColumnMetadata(ErpEscandalloMetadata.ColumnNames.EscandalloDescripcionProducto, 4, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpEscandalloMetadata.PropertyNames.EscandalloDescripcionProducto;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Nullable flag; an unset value stays null rather than false.
			c = new esColumnMetadata(ErpEscandalloMetadata.ColumnNames.EscandalloActivo, 5, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpEscandalloMetadata.PropertyNames.EscandalloActivo;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpEscandalloMetadata.ColumnNames.EscandalloCostefijoSino, 6, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpEscandalloMetadata.PropertyNames.EscandalloCostefijoSino;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Money amount with precision 18 and scale 6: up to 12 integer digits and 6 decimals,
			// for example 123456789012.123456.
			c = new esColumnMetadata(ErpEscandalloMetadata.ColumnNames.EscandalloCostefijoEuros, 7, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpEscandalloMetadata.PropertyNames.EscandalloCostefijoEuros;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// The two coste_sobre flags that follow are separate nullable booleans; nothing in
			// this metadata stops both being true at once.
			c = new esColumnMetadata(ErpEscandalloMetadata.ColumnNames.EscandalloCosteSobrePmcp, 8, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpEscandalloMetadata.PropertyNames.EscandalloCosteSobrePmcp;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpEscandalloMetadata.ColumnNames.EscandalloCosteSobrePuc, 9, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpEscandalloMetadata.PropertyNames.EscandalloCosteSobrePuc;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpEscandalloMetadata.ColumnNames.EscandalloDisponibilidadFija, 10, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpEscandalloMetadata.PropertyNames.EscandalloDisponibilidadFija;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Precision 18 with scale 2 allows 16 integer digits and 2 decimals, so
			// 1234567890123456.78 fits while a third decimal would exceed the declared scale.
			c = new esColumnMetadata(ErpEscandalloMetadata.ColumnNames.EscandalloDisponibilidadHoras, 11, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpEscandalloMetadata.PropertyNames.EscandalloDisponibilidadHoras;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			// Text of up to 50 characters, nullable; the metadata records no foreign-key relation
			// for it.
			c = new esColumnMetadata(ErpEscandalloMetadata.ColumnNames.EscandalloDisponibilidadCalendarioFk, 12, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpEscandalloMetadata.PropertyNames.EscandalloDisponibilidadCalendarioFk;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpEscandalloMetadata.ColumnNames.EscandalloPordefecto, 13, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpEscandalloMetadata.PropertyNames.EscandalloPordefecto;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Same 18,2 sizing as the hours column: 16 integer digits and 2 decimals.
			c = new esColumnMetadata(ErpEscandalloMetadata.ColumnNames.EscandalloUnidadesproducidas, 14, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpEscandalloMetadata.PropertyNames.EscandalloUnidadesproducidas;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

            // The last column has index 15, giving 16 columns; a new column needs the next index
            // and matching entries in ColumnNames, PropertyNames and the type map.
            c = new esColumnMetadata(ErpEscandalloMetadata.ColumnNames.EscandalloAddManoobra, 15, typeof(System.Boolean), esSystemType.Boolean);
            c.PropertyName = ErpEscandalloMetadata.PropertyNames.EscandalloAddManoobra;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

        }

		#region Static Meta Properties

		/// <summary>
		/// Returns the shared instance; type initialization runs before this method, so
		/// registration has already set it.
		/// </summary>
		public static ErpEscandalloMetadata Meta()
		{
			return meta;
		}


		#endregion

		#region MetadataProperties
		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Always false, so a single provider map serves every connection.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}

		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}

		#endregion

		#region ProviderMetadataMaps
		/// <summary>
		/// Unknown names make the dictionary indexer throw KeyNotFoundException, so the null branch
		/// is reached only for a registered key holding a null delegate.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)            
				return mapMethod(mapName);            
			else            
				return null;                        
		}
		#endregion

		#region MAP esDefault
		
		/// <summary>
		/// Runs once per application domain through the static initializer; the lock serializes the
		/// null checks and the Add.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application			
			lock (typeof(ErpEscandalloMetadata))
			{
				if (ErpEscandalloMetadata.mapDelegates == null)
				{
					ErpEscandalloMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpEscandalloMetadata.meta == null)
				{
					ErpEscandalloMetadata.meta = new ErpEscandalloMetadata();
				}

				// Binds the builder to the shared instance and calls it immediately, so the
				// provider map exists before the first query.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}

			return 0;
		}

		/// <summary>
		/// Caches the provider map in _providerMetadataMaps under esDefault, so later calls return
		/// the same object without rebuilding it.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();


				// Every column in the constructor needs an entry here with the same string, or the
				// provider has no database type for it.
				meta.AddTypeMap("escandallo_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("escandallo_fecha_alta", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("escandallo_descripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("escandallo_codigo_producto", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("escandallo_descripcion_producto", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("escandallo_activo", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("escandallo_costefijo_sino", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("escandallo_costefijo_euros", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("escandallo_coste_sobre_pmcp", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("escandallo_coste_sobre_puc", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("escandallo_disponibilidad_fija", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("escandallo_disponibilidad_horas", new esTypeMap("decimal", "System.Decimal"));
				// Sized in the constructor as text of up to 50 characters, here mapped to
				// nvarchar.
				meta.AddTypeMap("escandallo_disponibilidad_calendario_fk", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("escandallo_pordefecto", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("escandallo_unidadesproducidas", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("escandallo_add_manoobra", new esTypeMap("bit", "System.Boolean"));			
				


				// Loads and saves use the same table.
				meta.Source = "ERP_ESCANDALLO";
				meta.Destination = "ERP_ESCANDALLO";
				
				// Stored procedures used for inserts, updates, deletes and full or key loads when
				// the connection works in stored-procedure mode.
				meta.spInsert = "proc_ERP_ESCANDALLOInsert";				
				meta.spUpdate = "proc_ERP_ESCANDALLOUpdate";		
				meta.spDelete = "proc_ERP_ESCANDALLODelete";
				meta.spLoadAll = "proc_ERP_ESCANDALLOLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_ESCANDALLOLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}


		/// <summary>
		/// Static initializers run in declaration order; meta and mapDelegates have none, so
		/// registration finds them null the first time.
		/// </summary>
		private static int _esDefault = RegisterDelegateesDefault();
		#endregion
		
		#region ColumnNames
		/// <summary>
		/// Database column names that key the column metadata and the type maps above.
		/// </summary>
		public class ColumnNames
		{						 
            public const string EscandalloId = "escandallo_id";
            public const string EscandalloFechaAlta = "escandallo_fecha_alta";
            public const string EscandalloDescripcion = "escandallo_descripcion";
            public const string EscandalloCodigoProducto = "escandallo_codigo_producto";
            public const string EscandalloDescripcionProducto = "escandallo_descripcion_producto";
            public const string EscandalloActivo = "escandallo_activo";
            public const string EscandalloCostefijoSino = "escandallo_costefijo_sino";
            public const string EscandalloCostefijoEuros = "escandallo_costefijo_euros";
            public const string EscandalloCosteSobrePmcp = "escandallo_coste_sobre_pmcp";
            public const string EscandalloCosteSobrePuc = "escandallo_coste_sobre_puc";
            public const string EscandalloDisponibilidadFija = "escandallo_disponibilidad_fija";
            public const string EscandalloDisponibilidadHoras = "escandallo_disponibilidad_horas";
            public const string EscandalloDisponibilidadCalendarioFk = "escandallo_disponibilidad_calendario_fk";
            public const string EscandalloPordefecto = "escandallo_pordefecto";
            public const string EscandalloUnidadesproducidas = "escandallo_unidadesproducidas";
            public const string EscandalloAddManoobra = "escandallo_add_manoobra";			
		}
		#endregion
		
		#region PropertyNames
		/// <summary>
		/// Property names that FindByPropertyName matches against each column's PropertyName.
		/// </summary>
		public class PropertyNames
		{						
            public const string EscandalloId = "EscandalloId";
            public const string EscandalloFechaAlta = "EscandalloFechaAlta";
            public const string EscandalloDescripcion = "EscandalloDescripcion";
            public const string EscandalloCodigoProducto = "EscandalloCodigoProducto";
            public const string EscandalloDescripcionProducto = "EscandalloDescripcionProducto";
            public const string EscandalloActivo = "EscandalloActivo";
            public const string EscandalloCostefijoSino = "EscandalloCostefijoSino";
            public const string EscandalloCostefijoEuros = "EscandalloCostefijoEuros";
            public const string EscandalloCosteSobrePmcp = "EscandalloCosteSobrePmcp";
            public const string EscandalloCosteSobrePuc = "EscandalloCosteSobrePuc";
            public const string EscandalloDisponibilidadFija = "EscandalloDisponibilidadFija";
            public const string EscandalloDisponibilidadHoras = "EscandalloDisponibilidadHoras";
            public const string EscandalloDisponibilidadCalendarioFk = "EscandalloDisponibilidadCalendarioFk";
            public const string EscandalloPordefecto = "EscandalloPordefecto";
            public const string EscandalloUnidadesproducidas = "EscandalloUnidadesproducidas";
            public const string EscandalloAddManoobra = "EscandalloAddManoobra";			
		}		
		#endregion
	}
}
