/*
 * Describes the ERP_ETIQ_TERMI table to EntitySpaces: three columns, their SQL type map, and the
 * table and stored procedure names. The columns are an auto-increment Id key and two nullable
 * strings. One shared instance is created during static initialization, where
 * RegisterDelegateesDefault registers the esDefault map builder and runs it at once. Meta() and
 * GetProviderMetadata therefore return data that is already built. The entity, collection and
 * query classes for this table all obtain it through Meta().
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Xml.Serialization;

namespace BusinessObjects
{
    [Serializable]
    public class ErpEtiqTermiMetadata : esMetadata, IMetadata
    {
        /// <summary>
        /// Shared instance returned by Meta(); it is assigned once, under the type lock, during
        /// registration.
        /// </summary>
        private static ErpEtiqTermiMetadata meta;

        protected static Dictionary<string, MapToMeta> mapDelegates;

        /// <summary>
        /// Protected so only registration creates an instance; columns are added in ordinal order 0
        /// to 2.
        /// </summary>
        protected ErpEtiqTermiMetadata()
        {
            _columns = new esColumnMetadataCollection();
            esColumnMetadata m;
            m = new esColumnMetadata("Id", 0, typeof(System.Int32), esSystemType.Int32);
            m.PropertyName = "Id";
            // Id is the single primary key column and the only column not marked nullable.
            m.IsInPrimaryKey = true;
            m.IsAutoIncrement = true;
            m.NumericPrecision = 10;
            _columns.Add(m);
            m = new esColumnMetadata("Descripcion", 1, typeof(System.String), esSystemType.String);
            m.PropertyName = "Descripcion";
            m.CharacterMaxLength = 100;
            m.NumericPrecision = 0;
            m.IsNullable = true;
            _columns.Add(m);
            m = new esColumnMetadata("Etiqueta", 2, typeof(System.String), esSystemType.String);
            m.PropertyName = "Etiqueta";
            // Etiqueta has a much larger character limit than Descripcion, which is capped at 100,
            // and it is mapped to ntext in esDefault.
            m.CharacterMaxLength = 1073741823;
            m.NumericPrecision = 0;
            m.IsNullable = true;
            _columns.Add(m);
        }

        static public ErpEtiqTermiMetadata Meta()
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

        /// <summary>
        /// Resolves the named map delegate and runs it. Only esDefault is registered, so any other
        /// name makes the Dictionary indexer throw KeyNotFoundException.
        /// </summary>
        public esProviderSpecificMetadata GetProviderMetadata(string mapName)
        {
            MapToMeta mapMethod = mapDelegates[mapName];

            if (mapMethod != null)
                return mapMethod(mapName);
            else
                return null;
        }

        /// <summary>
        /// Called once by the _esDefault initializer. It creates the map table and the singleton if
        /// they are missing, registers esDefault and calls it so the provider metadata is cached
        /// immediately. Add would throw if esDefault were registered twice.
        /// </summary>
        static private int RegisterDelegateesDefault()
        {
            // This is only executed once per the life of the application
            lock (typeof(ErpEtiqTermiMetadata))
            {
                if (ErpEtiqTermiMetadata.mapDelegates == null)
                {
                    ErpEtiqTermiMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }

                if (ErpEtiqTermiMetadata.meta == null)
                {
                    ErpEtiqTermiMetadata.meta = new ErpEtiqTermiMetadata();
                }

                MapToMeta mapMethod = new MapToMeta(meta.esDefault);
                mapDelegates.Add("esDefault", mapMethod);
                mapMethod("esDefault");
            }
            return 0;
        }

        /// <summary>
        /// The first call builds the map and caches it under esDefault; later calls return the
        /// cached object. The local meta is the provider object, not the static singleton.
        /// </summary>
        private esProviderSpecificMetadata esDefault(string mapName)
        {
            if (!_providerMetadataMaps.ContainsKey(mapName))
            {
                esProviderSpecificMetadata meta = new esProviderSpecificMetadata();


                meta.AddTypeMap("Id", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("Descripcion", new esTypeMap("nvarchar", "System.String"));
                // Etiqueta maps to ntext and Descripcion to nvarchar; both are System.String on
                // the CLR side.
                meta.AddTypeMap("Etiqueta", new esTypeMap("ntext", "System.String"));

                // Source and Destination name the same table for reads and writes. The sp fields
                // name the five procedures for insert, update, delete, load-all and load-by-key.
                meta.Source = "ERP_ETIQ_TERMI";
                meta.Destination = "ERP_ETIQ_TERMI";
                meta.spInsert = "proc_ERP_ETIQ_TERMIInsert";
                meta.spUpdate = "proc_ERP_ETIQ_TERMIUpdate";
                meta.spDelete = "proc_ERP_ETIQ_TERMIDelete";
                meta.spLoadAll = "proc_ERP_ETIQ_TERMILoadAll";
                meta.spLoadByPrimaryKey = "proc_ERP_ETIQ_TERMILoadByPrimaryKey";

                this._providerMetadataMaps["esDefault"] = meta;
            }

            return this._providerMetadataMaps["esDefault"];
        }

        /// <summary>
        /// Exists only to run registration during type initialization; the stored 0 carries no
        /// meaning.
        /// </summary>
        static private int _esDefault = RegisterDelegateesDefault();

        /// <summary>
        /// Column name constants, identical to the names used in the constructor and the type map.
        /// </summary>
        public class ColumnNames
        {
            public const string Id = "Id";
            public const string Descripcion = "Descripcion";
            public const string Etiqueta = "Etiqueta";
        }

        public class PropertyNames
        {
            public const string Id = "Id";
            public const string Descripcion = "Descripcion";
            public const string Etiqueta = "Etiqueta";
        }
    }
}
