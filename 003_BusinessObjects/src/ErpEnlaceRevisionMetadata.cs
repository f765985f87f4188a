/*
 * Describes the ERP_ENLACE_REVISION table to EntitySpaces: its three columns (Id, descripcion,
 * visto), their SQL types, the table used for reads and writes, and the stored procedure names. A
 * single instance is created during static initialization by RegisterDelegateesDefault. That
 * method also registers and immediately runs the esDefault builder, so the provider map is cached
 * under "esDefault". esErpEnlaceRevision, its collection and its query all obtain this instance
 * through Meta(), and the entity's getters and setters use ColumnNames as row keys.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpEnlaceRevisionMetadata : esMetadata, IMetadata
	{
		#region Static Variables
        	
		/// <summary>
		/// Null until type initialization runs RegisterDelegateesDefault. Meta() returns it without
		/// creating it.
		/// </summary>
		private static ErpEnlaceRevisionMetadata meta;
		
		static public ErpEnlaceRevisionMetadata Meta()
		{
			return meta;
		}
		#endregion
		
		#region Protected Static for Dynamic Query access to Esdelegates
		
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;
		
		#endregion

		#region Constructor
		
		/// <summary>
		/// Textual order matters here. meta and mapDelegates are declared above without
		/// initializers, so they are null when this initializer calls RegisterDelegateesDefault,
		/// which fills them.
		/// </summary>
		static int _esDefault = RegisterDelegateesDefault();
		
		protected ErpEnlaceRevisionMetadata()
		{
			_columns = new esColumnMetadataCollection();
			
			esColumnMetadata c;
            //	Column Name Id
            c = new esColumnMetadata("Id", 0, typeof(System.Int32), esSystemType.Int32);
            c.PropertyName = "Id";
            c.IsInPrimaryKey = true;
            c.IsAutoIncrement = true;
            c.NumericPrecision = 10;
            _columns.Add(c);
            
            
            
            
            
            // Column names are lowercase while property names are capitalized, so descripcion maps
            // to Descripcion. SetProperty finds columns by the capitalized name. Holds up to 250
            // characters and is nullable.
            c = new esColumnMetadata("descripcion", 1, typeof(System.String), esSystemType.String);
            c.PropertyName = "Descripcion";
            c.CharacterMaxLength = 250;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);
            
            
            
            
            
            // Nullable boolean, so an entity can hold true, false or no value for visto.
            c = new esColumnMetadata("visto", 2, typeof(System.Boolean), esSystemType.Boolean);
            c.PropertyName = "Visto";
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);
            
            		
		}
		#endregion	
		
		#region Properties	
			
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
		
		#endregion		
		
		#region Protected Properties
		#endregion		
		
		#region MAP esDefault
		
		/// <summary>
		/// Maps to ERP_ENLACE_REVISION
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The first call builds and caches the map. Later calls with "esDefault" return the
			// cached object.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
							
				meta.AddTypeMap("Id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("descripcion", new esTypeMap("nvarchar", "System.String"));
				// visto is stored as a SQL bit and surfaced as System.Boolean.
				meta.AddTypeMap("visto", new esTypeMap("bit", "System.Boolean"));			
				
				
				
				meta.Source = "ERP_ENLACE_REVISION";
				meta.Destination = "ERP_ENLACE_REVISION";
				
				// One procedure per operation. The stored procedure load path in
				// esErpEnlaceRevision passes a single parameter named Id when loading by key.
				meta.spInsert = "proc_ERP_ENLACE_REVISIONInsert";				
				meta.spUpdate = "proc_ERP_ENLACE_REVISIONUpdate";		
				meta.spDelete = "proc_ERP_ENLACE_REVISIONDelete";
				meta.spLoadAll = "proc_ERP_ENLACE_REVISIONLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_ENLACE_REVISIONLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpEnlaceRevisionMetadata))
			{
                if(ErpEnlaceRevisionMetadata.mapDelegates == null)
                {
                    ErpEnlaceRevisionMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
                
                if (ErpEnlaceRevisionMetadata.meta == null)
                {
                    ErpEnlaceRevisionMetadata.meta = new ErpEnlaceRevisionMetadata();
                }
                
				// Binds the builder to the singleton and runs it at once, so the provider map
				// exists before the first GetProviderMetadata call.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}		
		
        #region MAP FUNCTIONS	
        
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// Unknown map names make the Dictionary indexer throw KeyNotFoundException. Only
			// "esDefault" is registered.
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
               
		#endregion	
		
		#region SERIALIZATION
		#endregion		
		
		#region Column Names
		
		public class ColumnNames
		{ 		
		    public const string Id = "Id";
		    public const string Descripcion = "descripcion";
            public const string Visto = "visto";
		} 
		#endregion	
		
		#region Property Names
	    public class PropertyNames
		{   		
		    public const string Id = "Id";
		    public const string Descripcion = "Descripcion";
            public const string Visto = "Visto";
		}
		#endregion		
	
	}
}
