/*
 * Describes table ERP_TIPO_OBRA_DETALLE for EntitySpaces: its four Int32 columns with ordinals 0
 * to 3, the mapping between column and property names, and the provider map with table and stored
 * procedure names. One instance is built when the type is initialized, and the static field
 * initializer registers the "esDefault" map delegate and fills its cache at the same time.
 * Entities, collections and queries all reach it through Meta().
 */
using System;
using System.Collections.Generic;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
    [Serializable]
    public class ErpTipoObraDetalleMetadata : esMetadata, IMetadata
    {
        private static ErpTipoObraDetalleMetadata meta;
        /// <summary>
        /// Map name to the delegate that builds that provider map; it is filled only by
        /// RegisterDelegateesDefault.
        /// </summary>
        protected static Dictionary<string, MapToMeta> mapDelegates;

        protected ErpTipoObraDetalleMetadata()
        {
            _columns = new esColumnMetadataCollection();
            esColumnMetadata c;

            // detalle_id is the auto-increment primary key and the only column not marked
            // nullable.
            c = new esColumnMetadata("detalle_id", 0, typeof(System.Int32), esSystemType.Int32);
            c.PropertyName = ErpTipoObraDetalleMetadata.PropertyNames.DetalleId;
            c.IsInPrimaryKey = true;
            c.IsAutoIncrement = true;
            c.NumericPrecision = 10;
            _columns.Add(c);

            c = new esColumnMetadata("detalle_tipo_obra_fk", 1, typeof(System.Int32), esSystemType.Int32);
            c.PropertyName = ErpTipoObraDetalleMetadata.PropertyNames.DetalleTipoObraFk;
            c.NumericPrecision = 10;
            c.IsNullable = true;
            _columns.Add(c);

            c = new esColumnMetadata("detalle_tipo_tarea_fk", 2, typeof(System.Int32), esSystemType.Int32);
            c.PropertyName = ErpTipoObraDetalleMetadata.PropertyNames.DetalleTipoTareaFk;
            c.NumericPrecision = 10;
            c.IsNullable = true;
            _columns.Add(c);

            c = new esColumnMetadata("detalle_dias", 3, typeof(System.Int32), esSystemType.Int32);
            c.PropertyName = ErpTipoObraDetalleMetadata.PropertyNames.DetalleDias;
            c.NumericPrecision = 10;
            c.IsNullable = true;
            _columns.Add(c);

        }

        /// <summary>
        /// Returns the instance built during type initialization; the static initializer below runs
        /// before this method can read the field.
        /// </summary>
        static public ErpTipoObraDetalleMetadata Meta()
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

        #region ColumnNames
        /// <summary>
        /// Database column names, used by the entity accessors and query items to address row data.
        /// </summary>
        public class ColumnNames
        {
            public const string DetalleId = "detalle_id";
            public const string DetalleTipoObraFk = "detalle_tipo_obra_fk";
            public const string DetalleTipoTareaFk = "detalle_tipo_tarea_fk";
            public const string DetalleDias = "detalle_dias";
        }
        #endregion

        #region PropertyNames
        /// <summary>
        /// Property names that SetProperty resolves through FindByPropertyName.
        /// </summary>
        public class PropertyNames
        {
            public const string DetalleId = "DetalleId";
            public const string DetalleTipoObraFk = "DetalleTipoObraFk";
            public const string DetalleTipoTareaFk = "DetalleTipoTareaFk";
            public const string DetalleDias = "DetalleDias";
        }
        #endregion

        public esProviderSpecificMetadata GetProviderMetadata(string mapName)
        {
            // A name that was never registered makes the dictionary indexer throw
            // KeyNotFoundException.
            MapToMeta mapMethod = mapDelegates[mapName];

            if (mapMethod != null)
                return mapMethod(mapName);
            else
                return null;
        }

        #region MAP esDefault

        /// <summary>
        /// Maps to ERP_TIPO_OBRA_DETALLE
        /// </summary>
        private esProviderSpecificMetadata esDefault(string mapName)
        {
            // Builds the map once and caches it under "esDefault"; later calls return the cached
            // instance.
            if (!_providerMetadataMaps.ContainsKey(mapName))
            {
                esProviderSpecificMetadata meta = new esProviderSpecificMetadata();



                // Each column maps to SQL type int and System.Int32.
                meta.AddTypeMap("detalle_id", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("detalle_tipo_obra_fk", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("detalle_tipo_tarea_fk", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("detalle_dias", new esTypeMap("int", "System.Int32"));



                meta.Source = "ERP_TIPO_OBRA_DETALLE";
                meta.Destination = "ERP_TIPO_OBRA_DETALLE";

                meta.spInsert = "proc_ERP_TIPO_OBRA_DETALLEInsert";
                meta.spUpdate = "proc_ERP_TIPO_OBRA_DETALLEUpdate";
                meta.spDelete = "proc_ERP_TIPO_OBRA_DETALLEDelete";
                meta.spLoadAll = "proc_ERP_TIPO_OBRA_DETALLELoadAll";
                meta.spLoadByPrimaryKey = "proc_ERP_TIPO_OBRA_DETALLELoadByPrimaryKey";

                this._providerMetadataMaps["esDefault"] = meta;
            }

            return this._providerMetadataMaps["esDefault"];
        }
        #endregion

        /// <summary>
        /// Creates the dictionary and singleton if they are missing, under a lock on the type. It
        /// registers "esDefault" and calls it once to fill the cache, so Add would throw if the
        /// method ran a second time.
        /// </summary>
        static private int RegisterDelegateesDefault()
        {
            lock (typeof(ErpTipoObraDetalleMetadata))
            {
                if (ErpTipoObraDetalleMetadata.mapDelegates == null)
                {
                    ErpTipoObraDetalleMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }

                if (ErpTipoObraDetalleMetadata.meta == null)
                {
                    ErpTipoObraDetalleMetadata.meta = new ErpTipoObraDetalleMetadata();
                }

                MapToMeta mapMethod = new MapToMeta(meta.esDefault);
                mapDelegates.Add("esDefault", mapMethod);
                mapMethod("esDefault");
            }
            return 0;
        }

        /// <summary>
        /// The initializer exists only so the registration runs during type initialization; the 0
        /// it stores is not used.
        /// </summary>
        private static int _esDefault = RegisterDelegateesDefault();
    }
}
