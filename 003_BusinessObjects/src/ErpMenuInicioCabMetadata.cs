/*
 * Describes the ERP_MENU_INICIO_CAB table to EntitySpaces: four columns with their database names,
 * property names, types and key flags, plus the table name and stored procedure names for the
 * default provider map. Meta() hands out one shared instance, which is built while the type's
 * static fields initialise. The same step registers the esDefault mapping delegate and runs it
 * once, so the provider metadata is already cached when GetProviderMetadata("esDefault") is first
 * called. The nested constant classes give other code the column and property names without
 * repeating raw strings.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
    [Serializable]
    public class ErpMenuInicioCabMetadata : esMetadata, IMetadata
    {
        #region Protected Constructor

        /// <summary>
        /// Ordinals 0 to 3 follow the order in which columns are added. id is the only key column,
        /// is database-generated, and is the only column not marked nullable. NumericPrecision 10
        /// covers the ten-digit range of Int32, and Nombre is capped at 150 characters.
        /// </summary>
        protected ErpMenuInicioCabMetadata()
        {

            _columns = new esColumnMetadataCollection();

            esColumnMetadata c;

            c = new esColumnMetadata("id", 0, typeof(System.Int32), esSystemType.Int32);
            c.PropertyName = "Id";
            c.IsInPrimaryKey = true;
            c.IsAutoIncrement = true;
            c.NumericPrecision = 10;
            _columns.Add(c);

            c = new esColumnMetadata("Nombre", 1, typeof(System.String), esSystemType.String);
            c.PropertyName = "Nombre";
            c.CharacterMaxLength = 150;
            c.NumericPrecision = 0;
            c.IsNullable    = true;
            _columns.Add(c);

            c = new esColumnMetadata("orden", 2, typeof(System.Int32), esSystemType.Int32);
            c.PropertyName = "Orden";
            c.NumericPrecision = 10;
            c.IsNullable    = true;
            _columns.Add(c);

            c = new esColumnMetadata("cod_usuario", 3, typeof(System.Int32), esSystemType.Int32);
            c.PropertyName = "CodUsuario";
            c.NumericPrecision = 10;
            c.IsNullable    = true;
            _columns.Add(c);

        }
        #endregion

        /// <summary>
        /// Reading the static meta field forces type initialisation first, so callers get the
        /// instance built by RegisterDelegateesDefault.
        /// </summary>
        static public ErpMenuInicioCabMetadata Meta()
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
        /// Database column names; these are the keys used to read and write row values.
        /// </summary>
        public class ColumnNames
        { 
            public const string Id = "id";
            public const string Nombre = "Nombre";
            public const string Orden = "orden";
            public const string CodUsuario = "cod_usuario";
        }
        #endregion	

        #region PropertyNames
        /// <summary>
        /// .NET property names that the column metadata maps each database column to.
        /// </summary>
        public class PropertyNames
        { 
            public const string Id = "Id";
            public const string Nombre = "Nombre";
            public const string Orden = "Orden";
            public const string CodUsuario = "CodUsuario";
        }

        #endregion


        /// <summary>
        /// Only "esDefault" is ever registered. Any other name makes the Dictionary indexer throw
        /// KeyNotFoundException before the null check is reached.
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
        /// Runs from the initialiser of _esDefault. It creates the delegate table and shared
        /// instance if they are absent, registers esDefault, and calls it at once so the provider
        /// map is cached before first use. Dictionary.Add throws on a duplicate key, so esDefault
        /// can be registered only once.
        /// </summary>
        private static int RegisterDelegateesDefault()
        {
            // This is only executed once per the life of the application
            lock (typeof(ErpMenuInicioCabMetadata))
            {
                if (ErpMenuInicioCabMetadata.mapDelegates == null)
                {
                    ErpMenuInicioCabMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }

                if (ErpMenuInicioCabMetadata.meta == null)
                {
                    ErpMenuInicioCabMetadata.meta = new ErpMenuInicioCabMetadata();
                }

                MapToMeta mapMethod = new MapToMeta(meta.esDefault);
                mapDelegates.Add("esDefault", mapMethod);
                mapMethod("esDefault");
            }

            return 0;
        }

        /// <summary>
        /// Builds the provider map only when the inherited _providerMetadataMaps cache lacks it,
        /// then returns the cached entry, so later calls skip construction. Reads and writes target
        /// the same table, and the sp names serve stored-procedure access.
        /// </summary>
        private esProviderSpecificMetadata esDefault(string mapName)
        {
            if (!_providerMetadataMaps.ContainsKey(mapName))
            {
                esProviderSpecificMetadata meta = new esProviderSpecificMetadata();


				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("orden", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("cod_usuario", new esTypeMap("int", "System.Int32"));			


				meta.Source = "ERP_MENU_INICIO_CAB";
				meta.Destination = "ERP_MENU_INICIO_CAB";
				
				meta.spInsert = "proc_ERP_MENU_INICIO_CABInsert";				
				meta.spUpdate = "proc_ERP_MENU_INICIO_CABUpdate";		
				meta.spDelete = "proc_ERP_MENU_INICIO_CABDelete";
				meta.spLoadAll = "proc_ERP_MENU_INICIO_CABLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_MENU_INICIO_CABLoadByPrimaryKey";	



				_providerMetadataMaps["esDefault"] = meta;
            }

            return _providerMetadataMaps["esDefault"];
        }

        #endregion

        /// <summary>
        /// These have no initialisers, so nothing resets them after RegisterDelegateesDefault fills
        /// them during type initialisation.
        /// </summary>
        static private ErpMenuInicioCabMetadata meta;
        static protected Dictionary<string, MapToMeta> mapDelegates;
        /// <summary>
        /// Exists only to trigger registration when the type initialises; the returned 0 is not
        /// read here.
        /// </summary>
        static private int _esDefault = RegisterDelegateesDefault();
	}
}
