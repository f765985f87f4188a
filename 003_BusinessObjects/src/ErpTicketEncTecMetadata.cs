/*
 * Describes the ERP_TICKET_ENC_TEC table for the EntitySpaces runtime: six columns with their
 * ordinals, types, nullability and lengths, plus a provider map with SQL type names, source and
 * destination table and stored procedure names. One shared instance is created during static
 * initialization, and in that same locked step the esDefault map delegate is registered and called
 * once, so its provider map is built and cached before any lookup. Meta() then hands out that
 * single instance, and GetProviderMetadata reaches the cached map through the registered delegate.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
    [Serializable]
	public class ErpTicketEncTecMetadata : esMetadata, IMetadata
	{		
		#region Meta Constructor

		protected ErpTicketEncTecMetadata()
		{
			// Ordinals 0 to 5 follow the column order used here; id is the auto-increment primary
			// key and the only column not marked nullable.
			_columns = new esColumnMetadataCollection();
	
			esColumnMetadata c;	
			c = new esColumnMetadata("id",0,typeof(System.Int32),esSystemType.Int32);
			c.PropertyName = PropertyNames.Id;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata("codigo",1,typeof(System.String),esSystemType.String);
			c.PropertyName = PropertyNames.Codigo;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("descripcion",2,typeof(System.String),esSystemType.String);
			c.PropertyName = PropertyNames.Descripcion;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("defecto",3,typeof(System.Boolean),esSystemType.Boolean);
			c.PropertyName = PropertyNames.Defecto;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("color",4,typeof(System.Int32),esSystemType.Int32);
			c.PropertyName = PropertyNames.Color;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("fuente",5,typeof(System.Boolean),esSystemType.Boolean);
			c.PropertyName = PropertyNames.Fuente;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
		}
		#endregion
		
		/// <summary>
		/// Returns the shared instance created in RegisterDelegateesDefault; it is set once while
		/// static fields initialize.
		/// </summary>
		static public ErpTicketEncTecMetadata Meta()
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
			get	{ return base._columns; }
		}

		#region ColumnNames
		/// <summary>
		/// Database column names, used as keys by the entity's typed row getters and setters.
		/// </summary>
		public class ColumnNames
		{ 
            public const string Id = "id";
            public const string Codigo = "codigo";
            public const string Descripcion = "descripcion";
            public const string Defecto = "defecto";
            public const string Color = "color";
            public const string Fuente = "fuente";
		}
		#endregion	
	
		#region PropertyNames
		/// <summary>
		/// Entity property names, matched by SetProperty and looked up through FindByPropertyName.
		/// </summary>
		public class PropertyNames
		{
            public const string Id = "Id";
            public const string Codigo = "Codigo";
            public const string Descripcion = "Descripcion";
            public const string Defecto = "Defecto";
            public const string Color = "Color";
            public const string Fuente = "Fuente";
		}
		#endregion

        public esProviderSpecificMetadata GetProviderMetadata(string mapName)
        {
            // Looks up the delegate registered under mapName, which builds or returns the cached
            // provider metadata.
            MapToMeta mapMethod = mapDelegates[mapName];

            if (mapMethod != null)
                return mapMethod(mapName);
            else
                return null;
        }

		#region Static Meta Properties
		static private ErpTicketEncTecMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// Assigning this field is what makes RegisterDelegateesDefault run when the class's static
		/// fields initialize.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	    static private int RegisterDelegateesDefault()
		{
            // This is only executed once per the life of the AppDomain

        lock (typeof(ErpTicketEncTecMetadata))
        {
            // Under the type lock, the dictionary and the shared instance are created only if
            // missing, then the esDefault delegate is added and invoked once so its map exists
            // before first use.
            if(ErpTicketEncTecMetadata.mapDelegates == null)
            {
                 ErpTicketEncTecMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
            }

            if (ErpTicketEncTecMetadata.meta == null)
            {
                ErpTicketEncTecMetadata.meta = new ErpTicketEncTecMetadata();
            }
            MapToMeta mapMethod = new MapToMeta(meta.esDefault);
            mapDelegates.Add("esDefault", mapMethod);
            mapMethod("esDefault");
         }
    
            return 0;
	    }	

		private esProviderSpecificMetadata esDefault(string mapName)
		{
            // Builds the map on the first call and caches it in _providerMetadataMaps; later calls
            // return that same object.
            if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// SQL type name per column: int maps to Int32, bit to Boolean and nvarchar to
				// String.
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("codigo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("descripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("defecto", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("color", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("fuente", new esTypeMap("bit", "System.Boolean"));			
				
				
				
				// Source and Destination name the same table, so reads and writes both use
				// ERP_TICKET_ENC_TEC.
				meta.Source = "ERP_TICKET_ENC_TEC";
				meta.Destination = "ERP_TICKET_ENC_TEC";
				
				meta.spInsert = "proc_ERP_TICKET_ENC_TECInsert";				
				meta.spUpdate = "proc_ERP_TICKET_ENC_TECUpdate";		
				meta.spDelete = "proc_ERP_TICKET_ENC_TECDelete";
				meta.spLoadAll = "proc_ERP_TICKET_ENC_TECLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_TICKET_ENC_TECLoadByPrimaryKey";
				
				// Stored under the fixed key esDefault rather than mapName, so the ContainsKey
				// check above matches only when mapName is esDefault.
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}
 		#endregion
    }
}
