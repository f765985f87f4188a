/*
 * Describes the ERP_MENU_LITE table as one shared metadata object. The protected constructor
 * builds the column list. The static field initializer `_esDefault` calls
 * RegisterDelegateesDefault once, when the type is initialized. That call creates the single
 * instance, registers the esDefault delegate and runs it, which builds the table, type and
 * stored-procedure map. Callers get the instance through Meta() and fetch a map by name through
 * GetProviderMetadata. The delegate caches the map in _providerMetadataMaps, so later calls return
 * the same object.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpMenuLiteMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		
		protected ErpMenuLiteMetadata()
		{
			// The second argument to esColumnMetadata is the column ordinal, and here it matches
			// the order of the Add calls: id is 0 and opcion is 1.
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			c = new esColumnMetadata("id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Id;
            // The key is assigned by the store: IsAutoIncrement marks id as filled in on insert.
            // Precision 10 is the digit count of an int.
            c.IsInPrimaryKey = true;
            c.IsAutoIncrement = true;
            c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata("opcion", 1, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Opcion;
			// Text is limited to 150 characters and may be null.
			c.CharacterMaxLength = 150;
            c.NumericPrecision = 0;
            c.IsNullable = true;
			_columns.Add(c);

		}		
		
		#endregion

        /// <summary>
        /// Returns the Singleton instance of this class 
        /// </summary>
		public static ErpMenuLiteMetadata Meta()
		{
			return meta;
		}

		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpMenuLiteMetadata))
			{
                if (ErpMenuLiteMetadata.mapDelegates == null)
                {
                    ErpMenuLiteMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
                
                if (ErpMenuLiteMetadata.meta == null)
                {
                    ErpMenuLiteMetadata.meta = new ErpMenuLiteMetadata();
                }

                #region selectEsDefault
			        // The delegate is invoked at once so that the esDefault map exists before the
			        // first GetProviderMetadata call. Dictionary.Add throws if the same key is
			        // registered a second time.
			        MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
                    mapDelegates.Add("esDefault", mapDelegate);
                    mapDelegate("esDefault");
                #endregion
			}

			return 0;			
		}			

        private esProviderSpecificMetadata esDefault(string mapName)
        {
            if (!_providerMetadataMaps.ContainsKey(mapName))
            {
                esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

		        meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
		        meta.AddTypeMap("opcion", new esTypeMap("nvarchar", "System.String"));			
				
                // Reads and writes both target the same table. The five procedure names are the
                // ones used when loading or saving goes through stored procedures rather than
                // dynamic SQL.
                meta.Source = "ERP_MENU_LITE";
                meta.Destination = "ERP_MENU_LITE";
                
                meta.spInsert = "proc_ERP_MENU_LITEInsert";                
                meta.spUpdate = "proc_ERP_MENU_LITEUpdate";        
                meta.spDelete = "proc_ERP_MENU_LITEDelete";
                meta.spLoadAll = "proc_ERP_MENU_LITELoadAll";
                meta.spLoadByPrimaryKey = "proc_ERP_MENU_LITELoadByPrimaryKey";
                
                // The map is stored under the fixed key esDefault, which is the only name
                // registered in mapDelegates.
                this._providerMetadataMaps["esDefault"] = meta;
            }

            return this._providerMetadataMaps["esDefault"];
        }
		
		public System.Guid DataID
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
        public class ColumnNames
        { 
            public const string Id = "id";
            public const string Opcion = "opcion";
        }
        #endregion
	
        #region PropertyNames
        public class PropertyNames
        { 
            public const string Id = "Id";
            public const string Opcion = "Opcion";
        }
        #endregion		
        
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
            // An unknown map name throws KeyNotFoundException from the dictionary indexer.
            MapToMeta mapMethod = mapDelegates[mapName];
            
            if (mapMethod != null)
                return mapMethod(mapName);
            else
                return null;
		}		
		
		#region MAP esDefault
		
		/// <summary>
		/// Static initializers run in textual order, so this call runs during type initialization,
		/// before Meta() can return anything. meta and mapDelegates below have no initializers.
		/// Giving either one an initializer would run after this line and overwrite the value set
		/// here.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	    #endregion
        
		static private ErpMenuLiteMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
	}
}
