/*
 * Schema description for the ERP_CONSTANTES_DEPARTAMENTALES table. The protected constructor lists
 * the five columns with their ordinals, types, key flags and string lengths. Loading the class
 * runs RegisterDelegateesDefault through a static field initializer, under a lock. That call
 * creates the single metadata instance returned by Meta, registers the esDefault map in the shared
 * delegate dictionary and runs it once. The map builds the provider metadata (SQL type maps,
 * source and destination table, stored procedure names) on its first call and caches it.
 * GetProviderMetadata later looks maps up by name in that dictionary.
 */
using System;

using System.Collections.Generic;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;


namespace BusinessObjects
{
	[Serializable]
	public class ErpConstantesDepartamentalesMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		/// <summary>
		/// Ordinals 0 to 4 follow the order the columns are added, and ColumnNames and
		/// PropertyNames repeat the same five names.
		/// </summary>
		protected ErpConstantesDepartamentalesMetadata()
		{
			_columns = new esColumnMetadataCollection();
			
			esColumnMetadata col;

			
			// The only key column, auto-incremented by the database; precision 10 covers the ten
			// digits of the largest Int32.
			col = new esColumnMetadata("id", 0, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = "Id";
			col.IsInPrimaryKey = true;
			col.IsAutoIncrement = true;

			col.NumericPrecision = 10;
			_columns.Add(col);
				
			
			// The four text columns share these settings: nullable and at most 50 characters.
			col = new esColumnMetadata("codigo", 1, typeof(System.String), esSystemType.String);
			col.PropertyName = "Codigo";
			col.CharacterMaxLength = 50;

			col.NumericPrecision = 0;
			col.IsNullable = true;
			_columns.Add(col);
				
			
			col = new esColumnMetadata("nombre", 2, typeof(System.String), esSystemType.String);
			col.PropertyName = "Nombre";
			col.CharacterMaxLength = 50;

			col.NumericPrecision = 0;
			col.IsNullable = true;
			_columns.Add(col);
				
			
			col = new esColumnMetadata("departamento", 3, typeof(System.String), esSystemType.String);
			col.PropertyName = "Departamento";
			col.CharacterMaxLength = 50;

			col.NumericPrecision = 0;
			col.IsNullable = true;
			_columns.Add(col);
				
			
			col = new esColumnMetadata("grupo", 4, typeof(System.String), esSystemType.String);
			col.PropertyName = "Grupo";
			col.CharacterMaxLength = 50;

			col.NumericPrecision = 0;
			col.IsNullable = true;
			_columns.Add(col);
				
			
		}
		#endregion
		
		/// <summary>
		/// Returns the instance created during static initialization, so every caller shares one
		/// metadata object.
		/// </summary>
		static public ErpConstantesDepartamentalesMetadata Meta()
		{
			return meta;
		}
		
		
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		public bool MultiProviderMode
		{
			// Always false, so only the esDefault map is used.
			get { return false; }
		}
		
        public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
		
		#region ColumnNames
		public class ColumnNames
		{ 
			 
			public const string Id = "id";
			 
			public const string Codigo = "codigo";
			 
			public const string Nombre = "nombre";
			 
			public const string Departamento = "departamento";
			 
			public const string Grupo = "grupo";
		}
		#endregion
	
		#region PropertyNames
		public class PropertyNames
		{ 
			public const string Id = "Id"; 
			public const string Codigo = "Codigo"; 
			public const string Nombre = "Nombre"; 
			public const string Departamento = "Departamento"; 
			public const string Grupo = "Grupo"; 
		}
		#endregion
		
		
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The Dictionary indexer throws KeyNotFoundException for an unregistered name; the
			// null branch covers only a null delegate stored under a known name.
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		#region MAP esDefault
        
		/// <summary>
		/// MAP To StoredProcedure -> proc_ERP_CONSTANTES_DEPARTAMENTALESLoadAll
		/// MAP To StoredProcedure -> proc_ERP_CONSTANTES_DEPARTAMENTALESLoadByPrimaryKey
		/// MAP To Table -> ERP_CONSTANTES_DEPARTAMENTALES
		/// </summary>

		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpConstantesDepartamentalesMetadata))
			{
                // Null checks inside the lock let this run safely if the type is initialized from
                // more than one thread.
                if (ErpConstantesDepartamentalesMetadata.mapDelegates == null)
				{
					ErpConstantesDepartamentalesMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if (ErpConstantesDepartamentalesMetadata.meta == null)
				{
					ErpConstantesDepartamentalesMetadata.meta = new ErpConstantesDepartamentalesMetadata();
				}
                
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);

				// Add throws on a duplicate key; the single static initializer keeps this to one
				// call.
				mapDelegates.Add("esDefault", mapMethod);
				// Calling the map once here builds and caches the provider metadata before first
				// use.
				mapMethod("esDefault");
			}

			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Builds the metadata only on the first call; later calls return the cached entry.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
                
                
				// Type maps pair each column's SQL type, int or nvarchar, with its .NET type.
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("codigo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("departamento", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("grupo", new esTypeMap("nvarchar", "System.String"));			
				
				
				
				// Reads and writes both use the same table.
				meta.Source = "ERP_CONSTANTES_DEPARTAMENTALES";
				meta.Destination = "ERP_CONSTANTES_DEPARTAMENTALES";
				
				// The stored procedure path uses these names for insert, update, delete and the
				// two load calls.
				meta.spInsert = "proc_ERP_CONSTANTES_DEPARTAMENTALESInsert";                
				meta.spUpdate = "proc_ERP_CONSTANTES_DEPARTAMENTALESUpdate";                
				meta.spDelete = "proc_ERP_CONSTANTES_DEPARTAMENTALESDelete";
				meta.spLoadAll = "proc_ERP_CONSTANTES_DEPARTAMENTALESLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_CONSTANTES_DEPARTAMENTALESLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
		static private ErpConstantesDepartamentalesMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// Static field initializers run in declaration order, and meta and mapDelegates have none,
		/// so nothing overwrites the values RegisterDelegateesDefault assigns through this last
		/// field.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
