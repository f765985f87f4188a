/*
 * Describes the CRM_COMO_CONOCIO table to the entity framework. It lists five columns with
 * ordinal, type, nullability and key flags, and names the stored procedures used for each
 * operation. A single shared instance is created by RegisterDelegateesDefault. That method runs
 * from the static initializer of _esDefault when the type is first used, and it also registers the
 * "esDefault" map delegate and builds the map at once. Entities, collections and queries all reach
 * this instance through Meta().
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class CrmComoConocioMetadata : esMetadata, IMetadata
	{
	
		#region Protected Constructor
		
		/// <summary>
		/// Ordinals 0 to 4 follow the order the columns are added here, matching the order of the
		/// type maps in esDefault.
		/// </summary>
		protected CrmComoConocioMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			
			c = new esColumnMetadata(CrmComoConocioMetadata.ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = CrmComoConocioMetadata.PropertyNames.Id;
			// Id is both primary key and auto-increment, so its value is expected from the
			// database rather than set by callers.
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
			
			c = new esColumnMetadata(CrmComoConocioMetadata.ColumnNames.Codigo, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = CrmComoConocioMetadata.PropertyNames.Codigo;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(CrmComoConocioMetadata.ColumnNames.Nombre, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = CrmComoConocioMetadata.PropertyNames.Nombre;
			// The 250-character limit goes with the nvarchar type map for Nombre.
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			// Column name "defecto" differs from property name "Defecto", so lookups must use the
			// right one of ColumnNames or PropertyNames.
			c = new esColumnMetadata(CrmComoConocioMetadata.ColumnNames.Defecto, 3, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = CrmComoConocioMetadata.PropertyNames.Defecto;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(CrmComoConocioMetadata.ColumnNames.DefectoServicio, 4, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = CrmComoConocioMetadata.PropertyNames.DefectoServicio;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
		}
		
		#endregion
		
		static public CrmComoConocioMetadata Meta()
		{
			// Returns the instance created in RegisterDelegateesDefault; type initialization runs
			// that method before this can be called.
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
			get	{ return base._columns; }
		}
		
	
		#region ColumnNames
		/// <summary>
		/// ColumnNames holds database column names; PropertyNames below holds entity property
		/// names, and the two differ only for the two boolean columns.
		/// </summary>
		public class ColumnNames
		{ 
			 public const string Id = "Id";
			 public const string Codigo = "Codigo";
			 public const string Nombre = "Nombre";
			 public const string Defecto = "defecto";
			 public const string DefectoServicio = "defecto_servicio";
		}
		#endregion
	
		#region PropertyNames
		public class PropertyNames
		{ 
			 public const string Id = "Id";
			 public const string Codigo = "Codigo";
			 public const string Nombre = "Nombre";
			 public const string Defecto = "Defecto";
			 public const string DefectoServicio = "DefectoServicio";
		}
		#endregion
		
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// An unregistered mapName makes the Dictionary indexer throw KeyNotFoundException; the
			// null branch is reached only if a null delegate was stored.
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
	
		#region MAP esDefault
		
		/// <summary>
		/// Runs from the _esDefault static initializer, and the lock on the type object guards the
		/// shared static fields while they are set.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(CrmComoConocioMetadata))
			{
                if (CrmComoConocioMetadata.mapDelegates == null)
                {
                    CrmComoConocioMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
                
                if (CrmComoConocioMetadata.meta == null)
                {
                    CrmComoConocioMetadata.meta = new CrmComoConocioMetadata();
                }
                
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				// Adding "esDefault" twice would throw ArgumentException, which is why this should
				// run only through the static initializer.
				mapDelegates.Add("esDefault", mapMethod);
				// Calling the delegate now builds the provider map eagerly instead of on first
				// GetProviderMetadata.
				mapMethod("esDefault");
			}
			return 0;
		}				
		
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			
			// The check uses mapName but the cache key is always "esDefault"; these agree because
			// "esDefault" is the only registered name.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				// Type maps are keyed by column name, so the booleans use lowercase "defecto" and
				// "defecto_servicio".
				meta.AddTypeMap("Id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Codigo", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("defecto", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("defecto_servicio", new esTypeMap("bit", "System.Boolean"));			
				
				
				
				// Source and Destination name the same table.
				meta.Source = "CRM_COMO_CONOCIO";
				meta.Destination = "CRM_COMO_CONOCIO";
				
				// These procedure names are used when the connection is not in DynamicSQL mode;
				// spLoadByPrimaryKey is read in LoadByPrimaryKeyStoredProcedure.
				meta.spInsert = "proc_CRM_COMO_CONOCIOInsert";				
				meta.spUpdate = "proc_CRM_COMO_CONOCIOUpdate";		
				meta.spDelete = "proc_CRM_COMO_CONOCIODelete";
				meta.spLoadAll = "proc_CRM_COMO_CONOCIOLoadAll";
				meta.spLoadByPrimaryKey = "proc_CRM_COMO_CONOCIOLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion 
		
		static private CrmComoConocioMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// The returned 0 is not used anywhere; this initializer exists to force registration
		/// during type initialization.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
