/*
 * Describes the CRM_GRUPO_CLIENTE table to the EntitySpaces runtime: four columns with their types
 * and limits, plus a default provider map holding the database types, the table name and the
 * stored procedure names. When the class is first used, the static field _esDefault runs
 * RegisterDelegateesDefault, which creates the one shared instance and registers and fills the
 * "esDefault" map. Meta() hands that instance to the query classes. GetProviderMetadata looks up a
 * map delegate by name and calls it, and esDefault builds its result once and caches it in
 * _providerMetadataMaps.
 */
namespace BusinessObjects
{
	using System;
	using System.Collections.Generic;
	using EntitySpaces.Interfaces;
	using EntitySpaces.Core;

	[Serializable]
	 public class CrmGrupoClienteMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// The single shared instance, created under the lock in RegisterDelegateesDefault; Meta()
		/// returns it.
		/// </summary>
		private static CrmGrupoClienteMetadata meta;
		/// <summary>
		/// Map name to builder delegate; only "esDefault" is registered here.
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// Protected so the only instance is the one RegisterDelegateesDefault creates; the
		/// ordinals 0 to 3 give each column's position in the table.
		/// </summary>
		protected CrmGrupoClienteMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;	
			
			// The key is auto-increment, so on insert its value comes from the database and not
			// from IdGrupo.
			c = new esColumnMetadata("id_grupo", 0, typeof(System.Int32), esSystemType.Int32);	
			c.PropertyName = "IdGrupo";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata("nombre", 1, typeof(System.String), esSystemType.String);	
			c.PropertyName = "Nombre";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("observaciones", 2, typeof(System.String), esSystemType.String);	
			c.PropertyName = "Observaciones";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("activo", 3, typeof(System.Boolean), esSystemType.Boolean);	
			c.PropertyName = "Activo";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
		}

		public static CrmGrupoClienteMetadata Meta()
		{
			return meta;
		}
	
		public Guid DataID
		{
			get { return base._dataID; }
		}

		public bool MultiProviderMode
		{
			get { return false; }
		}

		public esColumnMetadataCollection Columns
		{
			get { return base._columns; }
		}
	
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The Dictionary indexer throws KeyNotFoundException for a name that was never
			// registered, so the null branch is reached only if a registered entry holds null.
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		#region MAP esDefault
		
		/// <summary>
		/// Maps to CRM_GRUPO_CLIENTE.
		///</summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(CrmGrupoClienteMetadata))
			{
				// Both statics are checked under the lock, so concurrent first use still ends with
				// a single dictionary and a single instance.
				if(CrmGrupoClienteMetadata.mapDelegates == null)
				{
					CrmGrupoClienteMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (CrmGrupoClienteMetadata.meta == null)
				{
					CrmGrupoClienteMetadata.meta = new CrmGrupoClienteMetadata();
				}

				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				// Add throws ArgumentException on a duplicate key, so this must run once; the
				// static initializer of _esDefault makes sure of that.
				mapDelegates.Add("esDefault", mapMethod);
				// Called right away so the provider map is built and cached during registration,
				// not on the first query.
				mapMethod("esDefault");
			}
			return 0;
		}	

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Builds the map only on the first call; later calls return the cached entry.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				meta.AddTypeMap("id_grupo", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("observaciones", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("activo", new esTypeMap("bit", "System.Boolean"));			
				
				
				
				meta.Source = "CRM_GRUPO_CLIENTE";
				meta.Destination = "CRM_GRUPO_CLIENTE";
				
				// These procedure names are used when the connection is not in DynamicSQL mode;
				// for example, the entity's stored-procedure load reads spLoadByPrimaryKey.
				meta.spInsert = "proc_CRM_GRUPO_CLIENTEInsert";				
				meta.spUpdate = "proc_CRM_GRUPO_CLIENTEUpdate";		
				meta.spDelete = "proc_CRM_GRUPO_CLIENTEDelete";
				meta.spLoadAll = "proc_CRM_GRUPO_CLIENTELoadAll";
				meta.spLoadByPrimaryKey = "proc_CRM_GRUPO_CLIENTELoadByPrimaryKey";
				
				
				_providerMetadataMaps["esDefault"] = meta;
			}
			
			return _providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
        /// <summary>
        /// This static initializer triggers registration; it comes after meta and mapDelegates,
        /// which have no initializers that would reset what it sets.
        /// </summary>
        static private int _esDefault = RegisterDelegateesDefault();

		/// <summary>
		/// Database column names, which are the keys of the type maps and the names the query items
		/// use.
		/// </summary>
		public class ColumnNames
		{
			public const string IdGrupo = "id_grupo";
			public const string Nombre = "nombre";
			public const string Observaciones = "observaciones";
			public const string Activo = "activo";
		}

		public class PropertyNames
		{
			public const string IdGrupo = "IdGrupo";
			public const string Nombre = "Nombre";
			public const string Observaciones = "Observaciones";
			public const string Activo = "Activo";
		}
	}
}
