/*
 * Describes the ERP_MENU_INICIO_DET table to EntitySpaces. It covers eight columns with their
 * database and property names, .NET types, lengths and key flags, plus the provider map holding
 * the table name, type maps and stored procedure names. Setup mirrors the header table's metadata:
 * static field initialisation creates one shared instance and registers and runs the esDefault
 * delegate, which caches the provider map. The entity, collection and query classes all reach it
 * through Meta().
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
    [Serializable]
    public class ErpMenuInicioDetMetadata : esMetadata, IMetadata
    {
        #region Protected Constructor

        /// <summary>
        /// Ordinals 0 to 7 follow insertion order. id is the only key column, is auto-incremented
        /// and is the only column not marked nullable. Texto1 and Texto2 allow 50 characters.
        /// CarpetaRecurso, NombreRecurso and NombreBoton allow 150. Idcab and Orden are nullable
        /// Int32 with precision 10.
        /// </summary>
        protected ErpMenuInicioDetMetadata()
        {

            _columns = new esColumnMetadataCollection();

            esColumnMetadata c;

            c = new esColumnMetadata("id", 0, typeof(System.Int32), esSystemType.Int32);
            c.PropertyName = "Id";
            c.IsInPrimaryKey = true;
            c.IsAutoIncrement = true;
            c.NumericPrecision = 10;
            _columns.Add(c);

            c = new esColumnMetadata("idcab", 1, typeof(System.Int32), esSystemType.Int32);
            c.PropertyName = "Idcab";
            c.NumericPrecision = 10;
            c.IsNullable    = true;
            _columns.Add(c);

            c = new esColumnMetadata("texto1", 2, typeof(System.String), esSystemType.String);
            c.PropertyName = "Texto1";
            c.CharacterMaxLength = 50;
            c.NumericPrecision = 0;
            c.IsNullable    = true;
            _columns.Add(c);

            c = new esColumnMetadata("texto2", 3, typeof(System.String), esSystemType.String);
            c.PropertyName = "Texto2";
            c.CharacterMaxLength = 50;
            c.NumericPrecision = 0;
            c.IsNullable    = true;
            _columns.Add(c);

            c = new esColumnMetadata("carpeta_recurso", 4, typeof(System.String), esSystemType.String);
            c.PropertyName = "CarpetaRecurso";
            c.CharacterMaxLength = 150;
            c.NumericPrecision = 0;
            c.IsNullable    = true;
            _columns.Add(c);

            c = new esColumnMetadata("nombre_recurso", 5, typeof(System.String), esSystemType.String);
            c.PropertyName = "NombreRecurso";
            c.CharacterMaxLength = 150;
            c.NumericPrecision = 0;
            c.IsNullable    = true;
            _columns.Add(c);

            c = new esColumnMetadata("nombre_boton", 6, typeof(System.String), esSystemType.String);
            c.PropertyName = "NombreBoton";
            c.CharacterMaxLength = 150;
            c.NumericPrecision = 0;
            c.IsNullable    = true;
            _columns.Add(c);

            c = new esColumnMetadata("orden", 7, typeof(System.Int32), esSystemType.Int32);
            c.PropertyName = "Orden";
            c.NumericPrecision = 10;
            c.IsNullable    = true;
            _columns.Add(c);

        }
        #endregion

        /// <summary>
        /// Accessing meta triggers type initialisation, so the instance is built before it is
        /// returned.
        /// </summary>
        static public ErpMenuInicioDetMetadata Meta()
        {
            return meta;
        }

        public Guid DataID
        {
            get { return base._dataID; }
        }

        /// <summary>
        /// Always false, so callers are told this metadata does not switch between providers.
        /// </summary>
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
        /// Database column names used as row keys, for example "carpeta_recurso".
        /// esErpMenuInicioDet passes these to GetSystemInt32 and GetSystemString.
        /// </summary>
        public class ColumnNames
        { 
            public const string Id = "id";
            public const string Idcab = "idcab";
            public const string Texto1 = "texto1";
            public const string Texto2 = "texto2";
            public const string CarpetaRecurso = "carpeta_recurso";
            public const string NombreRecurso = "nombre_recurso";
            public const string NombreBoton = "nombre_boton";
            public const string Orden = "orden";
        }
        #endregion	

        #region PropertyNames
        /// <summary>
        /// Property names that FindByPropertyName matches in SetProperty, for example
        /// "CarpetaRecurso" for the column "carpeta_recurso".
        /// </summary>
        public class PropertyNames
        { 
            public const string Id = "Id";
            public const string Idcab = "Idcab";
            public const string Texto1 = "Texto1";
            public const string Texto2 = "Texto2";
            public const string CarpetaRecurso = "CarpetaRecurso";
            public const string NombreRecurso = "NombreRecurso";
            public const string NombreBoton = "NombreBoton";
            public const string Orden = "Orden";
        }

        #endregion


        /// <summary>
        /// Only "esDefault" is registered. Any other name makes the Dictionary indexer throw
        /// KeyNotFoundException rather than return null.
        /// </summary>
        public esProviderSpecificMetadata GetProviderMetadata(string mapName)
        {
            MapToMeta mapMethod = mapDelegates[mapName];

            if (mapMethod != null)
                return mapMethod(mapName);
            else
                return null;
        }

        #region MAP esDefault

        /// <summary>
        /// Called once from the _esDefault initialiser. It fills mapDelegates and meta if they are
        /// null, then registers and immediately runs esDefault so the provider map is cached.
        /// Calling Add again with "esDefault" would throw on the duplicate key.
        /// </summary>
        private static int RegisterDelegateesDefault()
        {
            // This is only executed once per the life of the application
            lock (typeof(ErpMenuInicioDetMetadata))
            {
                if (ErpMenuInicioDetMetadata.mapDelegates == null)
                {
                    ErpMenuInicioDetMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }

                if (ErpMenuInicioDetMetadata.meta == null)
                {
                    ErpMenuInicioDetMetadata.meta = new ErpMenuInicioDetMetadata();
                }

                MapToMeta mapMethod = new MapToMeta(meta.esDefault);
                mapDelegates.Add("esDefault", mapMethod);
                mapMethod("esDefault");
            }

            return 0;
        }

        /// <summary>
        /// Builds the provider map only if the inherited cache lacks it, then always returns the
        /// cached "esDefault" entry.
        /// </summary>
        private esProviderSpecificMetadata esDefault(string mapName)
        {
            if (!_providerMetadataMaps.ContainsKey(mapName))
            {
                esProviderSpecificMetadata meta = new esProviderSpecificMetadata();


				// Each column name is paired with its database type and .NET type; all five text
				// columns map to nvarchar and System.String.
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("idcab", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("texto1", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("texto2", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("carpeta_recurso", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("nombre_recurso", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("nombre_boton", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("orden", new esTypeMap("int", "System.Int32"));			


				// Reads and writes use the same table.
				meta.Source = "ERP_MENU_INICIO_DET";
				meta.Destination = "ERP_MENU_INICIO_DET";
				
				// The LoadByPrimaryKey entry is the procedure the entity uses when its connection
				// is not set to dynamic SQL.
				meta.spInsert = "proc_ERP_MENU_INICIO_DETInsert";				
				meta.spUpdate = "proc_ERP_MENU_INICIO_DETUpdate";		
				meta.spDelete = "proc_ERP_MENU_INICIO_DETDelete";
				meta.spLoadAll = "proc_ERP_MENU_INICIO_DETLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_MENU_INICIO_DETLoadByPrimaryKey";	



				_providerMetadataMaps["esDefault"] = meta;
            }

            return _providerMetadataMaps["esDefault"];
        }

        #endregion

        /// <summary>
        /// These carry no initialisers, so the values set by RegisterDelegateesDefault are not
        /// overwritten later in type initialisation.
        /// </summary>
        static private ErpMenuInicioDetMetadata meta;
        static protected Dictionary<string, MapToMeta> mapDelegates;
        static private int _esDefault = RegisterDelegateesDefault();
	}
}
