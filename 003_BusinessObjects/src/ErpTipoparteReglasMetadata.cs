/*
 * Singleton metadata for the ERP_TIPOPARTE_REGLAS table. The constructor lists its three Int32
 * columns, and a static initializer creates the single instance and registers the "esDefault"
 * provider map. GetProviderMetadata finds that map's delegate by name, and esDefault builds, once,
 * the table's type maps, source and destination names, and stored procedure names. Entities,
 * collections and queries reach it through Meta().
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
    [Serializable]
    public class ErpTipoparteReglasMetadata : esMetadata, IMetadata
    {
        #region Protected Constructor
        
        protected ErpTipoparteReglasMetadata()
        {
            // Ordinals 0 to 2 follow column order. tipo_regla_id is the auto-incremented primary
            // key, and the two foreign key columns accept null.
            this._columns = new esColumnMetadataCollection();
            esColumnMetadata c;	
                
            c = new esColumnMetadata("tipo_regla_id", 0, typeof(System.Int32), esSystemType.Int32);
            c.PropertyName = ErpTipoparteReglasMetadata.PropertyNames.TipoReglaId;
            c.IsInPrimaryKey = true;
            c.IsAutoIncrement = true;
            c.NumericPrecision = 10;
            this._columns.Add(c);
				
            c = new esColumnMetadata("tiporegla_tipo_fk", 1, typeof(System.Int32), esSystemType.Int32);
            c.PropertyName = ErpTipoparteReglasMetadata.PropertyNames.TiporeglaTipoFk;
            c.NumericPrecision = 10;
            c.IsNullable = true;
            this._columns.Add(c);
				
            c = new esColumnMetadata("tiporegla_regla_fk", 2, typeof(System.Int32), esSystemType.Int32);
            c.PropertyName = ErpTipoparteReglasMetadata.PropertyNames.TiporeglaReglaFk;
            c.NumericPrecision = 10;
            c.IsNullable = true;
            this._columns.Add(c);
        }
        #endregion
        
        /// <summary>
        /// Returns the instance built during static initialization; the initializer of _esDefault
        /// creates it, so it is set once the type is initialized.
        /// </summary>
        static public ErpTipoparteReglasMetadata Meta()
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
            get { return this._columns; }
        }

        #region ColumnNames
        /// <summary>
        /// Database column names, as used in SQL and in the type maps below.
        /// </summary>
        public class ColumnNames
        {
            public const string TipoReglaId = "tipo_regla_id";
            public const string TiporeglaTipoFk = "tiporegla_tipo_fk";
            public const string TiporeglaReglaFk = "tiporegla_regla_fk";
        }
        #endregion
    
        #region PropertyNames
        /// <summary>
        /// .NET property names; column metadata can be found by these names through
        /// FindByPropertyName.
        /// </summary>
        public class PropertyNames
        {
            public const string TipoReglaId = "TipoReglaId";
            public const string TiporeglaTipoFk = "TiporeglaTipoFk";
            public const string TiporeglaReglaFk = "TiporeglaReglaFk";
        }
        #endregion
        
        public esProviderSpecificMetadata GetProviderMetadata(string mapName)
        {
            // The Dictionary indexer throws KeyNotFoundException for a name that was never
            // registered, so the null branch is reached only if a null delegate was stored.
            MapToMeta mapDelegate = mapDelegates[mapName];

            if (mapDelegate != null)
                return mapDelegate(mapName);
            else
                return null;
        }

        #region MAP esDefault
        
        /// <summary>
        /// Static field initializers run in textual order, so this call runs before the
        /// declarations of meta and mapDelegates further down. Those two carry no initializers,
        /// which keeps them from being reset to null after registration.
        /// </summary>
        private static int _esDefault = RegisterDelegateesDefault();
 
        /// <summary>
        /// Called by the mapDelegates static initializer.
        /// This method should be hidden from public view.
        /// Do not modify this method!
        /// </summary>
        static private int RegisterDelegateesDefault()
        {
            // This is only executed once per the life of the application
            lock (typeof(ErpTipoparteReglasMetadata))
            {
                if (ErpTipoparteReglasMetadata.mapDelegates == null)
                {
                    ErpTipoparteReglasMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
                
                // Static initialization runs once per type, so these null checks and the Add of
                // "esDefault" happen once; a second Add with the same key would throw
                // ArgumentException.
                if (ErpTipoparteReglasMetadata.meta == null)
                {
                    ErpTipoparteReglasMetadata.meta = new ErpTipoparteReglasMetadata();
                }

                MapToMeta mapDelegate = meta.esDefault;
                ErpTipoparteReglasMetadata.mapDelegates.Add("esDefault", mapDelegate);
                // Calling the delegate immediately builds and caches the provider map instead of
                // waiting for the first lookup.
                mapDelegate("esDefault");
            }
            return 0;
        }
            
        /// <summary>
        /// Called by the mapDelegates static initializer.
        /// This method should be hidden from public view.
        /// Do not modify this method!
        /// </summary>
        private esProviderSpecificMetadata esDefault(string mapName)
        {
            // The map is built on the first call and stored under "esDefault"; later calls with
            // that name return the cached instance.
            if (!_providerMetadataMaps.ContainsKey(mapName))
            {
                esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
                	
                // Each column maps to the SQL type int and to System.Int32.
                meta.AddTypeMap("tipo_regla_id", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("tiporegla_tipo_fk", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("tiporegla_regla_fk", new esTypeMap("int", "System.Int32"));			
                			
                			
                meta.Source = "ERP_TIPOPARTE_REGLAS";
                meta.Destination = "ERP_TIPOPARTE_REGLAS";
                // Stored procedure names, used when the connection works through stored procedures
                // rather than dynamic SQL.
                meta.spInsert = "proc_ERP_TIPOPARTE_REGLASInsert";				
                meta.spUpdate = "proc_ERP_TIPOPARTE_REGLASUpdate";		
                meta.spDelete = "proc_ERP_TIPOPARTE_REGLASDelete";
                meta.spLoadAll = "proc_ERP_TIPOPARTE_REGLASLoadAll";
                meta.spLoadByPrimaryKey = "proc_ERP_TIPOPARTE_REGLASLoadByPrimaryKey";
                                        
            	this._providerMetadataMaps["esDefault"] = meta;
            }

            return this._providerMetadataMaps["esDefault"];
        }
        #endregion	
        
        static private ErpTipoparteReglasMetadata meta;
                
        protected static Dictionary<string, MapToMeta> mapDelegates;
    }
    
}
