/*
 * Keeps one shared metadata instance for this entity and a table mapping provider names to
 * delegates that build provider-specific metadata. RegisterDelegateesDefault sets up both under a
 * lock and registers "esDefault". GetProviderMetadata then looks delegates up by that name.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using Newtonsoft.Json;

namespace BusinessObjects
{
    [Serializable]
    public partial class ErpVistaImpresionParteMetadata : esMetadata, IMetadata
    {
        /// <summary>
        /// Meta() returns null until RegisterDelegateesDefault has run.
        /// </summary>
        private static ErpVistaImpresionParteMetadata meta;
        protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;

        static public ErpVistaImpresionParteMetadata Meta()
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
            // The dictionary indexer throws for an unregistered name, so the null branch only
            // covers a stored null delegate.
            MapToMeta mapMethod = mapDelegates[mapName];
            if (mapMethod != null)
                return mapMethod(mapName);
            else
                return null;
        }

        static private int RegisterDelegateesDefault()
        {
            // Locking on the type keeps concurrent first calls from creating two dictionaries or
            // instances.
            lock (typeof(ErpVistaImpresionParteMetadata))
            {
                if (ErpVistaImpresionParteMetadata.mapDelegates == null)
                {
                    ErpVistaImpresionParteMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
                if (ErpVistaImpresionParteMetadata.meta == null)
                {
                    ErpVistaImpresionParteMetadata.meta = new ErpVistaImpresionParteMetadata();
                }
                MapToMeta mapMethod = new MapToMeta(meta.esDefault);
                // A second call throws here, because Add rejects the duplicate "esDefault" key.
                mapDelegates.Add("esDefault", mapMethod);
                mapMethod("esDefault");
            }
            return 0;
        }
    }

}
