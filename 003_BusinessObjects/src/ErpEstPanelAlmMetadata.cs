/*
 * Describes the ERP_EST_PANEL_ALM table to the EntitySpaces runtime. It holds thirteen column
 * definitions with their ordinals, CLR types and nullability, plus the SQL type map, the table
 * name and the stored procedure names. A single shared instance is built by the static _esDefault
 * initializer, which calls RegisterDelegateesDefault during type initialization. That method
 * creates the instance, registers esDefault as the map delegate and runs it once, so the provider
 * metadata is cached before first use. Meta() hands out the singleton, and GetProviderMetadata
 * looks up a map delegate by name and returns what it builds.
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
    public class ErpEstPanelAlmMetadata : esMetadata, IMetadata
    {
        /// <summary>
        /// Singleton returned by Meta(); it is assigned only inside RegisterDelegateesDefault,
        /// under the lock on the type, during static initialization.
        /// </summary>
        private static ErpEstPanelAlmMetadata meta;

        /// <summary>
        /// Table from map name to builder delegate that GetProviderMetadata consults; registration
        /// adds the single entry esDefault.
        /// </summary>
        protected static Dictionary<string, MapToMeta> mapDelegates;

        /// <summary>
        /// Protected so instances come only from RegisterDelegateesDefault. Columns are added in
        /// ordinal order 0 to 12, where the second constructor argument is the position.
        /// PropertyName links each database column to its entity property, for example Id_Panel_Fk
        /// to IdPanelFk.
        /// </summary>
        protected ErpEstPanelAlmMetadata()
        {
            _columns = new esColumnMetadataCollection();
            esColumnMetadata m;
            m = new esColumnMetadata("Id", 0, typeof(System.Int32), esSystemType.Int32);
            m.PropertyName = "Id";
            // Id is the only primary key column and is auto-incremented, which is why it is the
            // one column not marked nullable.
            m.IsInPrimaryKey = true;
            m.IsAutoIncrement = true;
            m.NumericPrecision = 10;
            _columns.Add(m);
            m = new esColumnMetadata("Id_Panel_Fk", 1, typeof(System.Int32), esSystemType.Int32);
            m.PropertyName = "IdPanelFk";
            m.NumericPrecision = 10;
            m.IsNullable = true;
            _columns.Add(m);
            m = new esColumnMetadata("Id_Padre", 2, typeof(System.Int32), esSystemType.Int32);
            m.PropertyName = "IdPadre";
            m.NumericPrecision = 10;
            m.IsNullable = true;
            _columns.Add(m);
            m = new esColumnMetadata("Tipo_Doc", 3, typeof(System.Int32), esSystemType.Int32);
            m.PropertyName = "TipoDoc";
            m.NumericPrecision = 10;
            m.IsNullable = true;
            _columns.Add(m);
            m = new esColumnMetadata("Estado", 4, typeof(System.Int32), esSystemType.Int32);
            m.PropertyName = "Estado";
            m.NumericPrecision = 10;
            m.IsNullable = true;
            _columns.Add(m);
            // Date columns carry NumericPrecision 0, as do the string, boolean and byte array
            // columns; only the Int32 columns use precision 10.
            m = new esColumnMetadata("Fecha_Alta", 5, typeof(System.DateTime), esSystemType.DateTime);
            m.PropertyName = "FechaAlta";
            m.NumericPrecision = 0;
            m.IsNullable = true;
            _columns.Add(m);
            m = new esColumnMetadata("Fecha_Prev", 6, typeof(System.DateTime), esSystemType.DateTime);
            m.PropertyName = "FechaPrev";
            m.NumericPrecision = 0;
            m.IsNullable = true;
            _columns.Add(m);
            m = new esColumnMetadata("Fecha_Doc", 7, typeof(System.DateTime), esSystemType.DateTime);
            m.PropertyName = "FechaDoc";
            m.NumericPrecision = 0;
            m.IsNullable = true;
            _columns.Add(m);
            m = new esColumnMetadata("Id_Doc", 8, typeof(System.Int32), esSystemType.Int32);
            m.PropertyName = "IdDoc";
            m.NumericPrecision = 10;
            m.IsNullable = true;
            _columns.Add(m);
            m = new esColumnMetadata("Id_Linea_Doc", 9, typeof(System.Int32), esSystemType.Int32);
            m.PropertyName = "IdLineaDoc";
            m.NumericPrecision = 10;
            m.IsNullable = true;
            _columns.Add(m);
            // Decripcion is limited to 250 characters; the spelling must stay identical here, in
            // ColumnNames and in the type map key, because the three are matched by string.
            m = new esColumnMetadata("Decripcion", 10, typeof(System.String), esSystemType.String);
            m.PropertyName = "Decripcion";
            m.CharacterMaxLength = 250;
            m.NumericPrecision = 0;
            m.IsNullable = true;
            _columns.Add(m);
            m = new esColumnMetadata("Estado_Final", 11, typeof(System.Boolean), esSystemType.Boolean);
            m.PropertyName = "EstadoFinal";
            m.NumericPrecision = 0;
            m.IsNullable = true;
            _columns.Add(m);
            // RowVersionDoc is a nullable byte array of length 8, mapped to varbinary in
            // esDefault.
            m = new esColumnMetadata("RowVersionDoc", 12, typeof(System.Byte[]), esSystemType.ByteArray);
            m.PropertyName = "RowVersionDoc";
            m.CharacterMaxLength = 8;
            m.NumericPrecision = 0;
            m.IsNullable = true;
            _columns.Add(m);
        }

        /// <summary>
        /// Returns the instance created during static initialization; no new instance is made here.
        /// </summary>
        static public ErpEstPanelAlmMetadata Meta()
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
        /// Looks up the delegate by name and calls it, which returns the cached esDefault metadata.
        /// Only esDefault is registered, so any other name makes the Dictionary indexer throw
        /// KeyNotFoundException before the null check runs.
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
        /// Runs once, from the _esDefault field initializer. Under the type lock it creates the map
        /// table and the singleton if they are absent, then registers esDefault and calls it so the
        /// provider map is built eagerly. A second run would throw at Add because the key esDefault
        /// already exists.
        /// </summary>
        static private int RegisterDelegateesDefault()
        {
            // This is only executed once per the life of the application
            lock (typeof(ErpEstPanelAlmMetadata))
            {
                if (ErpEstPanelAlmMetadata.mapDelegates == null)
                {
                    ErpEstPanelAlmMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }

                if (ErpEstPanelAlmMetadata.meta == null)
                {
                    ErpEstPanelAlmMetadata.meta = new ErpEstPanelAlmMetadata();
                }

                // The delegate is bound to the singleton's esDefault, so the cached map lives in
                // that instance's _providerMetadataMaps.
                MapToMeta mapMethod = new MapToMeta(meta.esDefault);
                mapDelegates.Add("esDefault", mapMethod);
                mapMethod("esDefault");
            }
            // The returned 0 carries no meaning; it only lets this method initialise the static
            // _esDefault field.
            return 0;
        }

        /// <summary>
        /// On the first call this builds the provider metadata and caches it under esDefault; later
        /// calls go straight to the return. The local variable meta shadows the static singleton
        /// field and refers only to the new provider object.
        /// </summary>
        private esProviderSpecificMetadata esDefault(string mapName)
        {
            if (!_providerMetadataMaps.ContainsKey(mapName))
            {
                esProviderSpecificMetadata meta = new esProviderSpecificMetadata();


                // Each entry pairs a column name with its SQL Server type and its CLR type, in the
                // constructor's column order. The keys must match the esColumnMetadata names
                // exactly.
                meta.AddTypeMap("Id", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("Id_Panel_Fk", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("Id_Padre", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("Tipo_Doc", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("Estado", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("Fecha_Alta", new esTypeMap("datetime", "System.DateTime"));
                meta.AddTypeMap("Fecha_Prev", new esTypeMap("datetime", "System.DateTime"));
                meta.AddTypeMap("Fecha_Doc", new esTypeMap("datetime", "System.DateTime"));
                meta.AddTypeMap("Id_Doc", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("Id_Linea_Doc", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("Decripcion", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("Estado_Final", new esTypeMap("bit", "System.Boolean"));
                meta.AddTypeMap("RowVersionDoc", new esTypeMap("varbinary", "System.Byte[]"));

                // Source and Destination name the same table, so reads and writes target one
                // object. The sp fields name the insert, update, delete, load-all and load-by-key
                // procedures.
                meta.Source = "ERP_EST_PANEL_ALM";
                meta.Destination = "ERP_EST_PANEL_ALM";
                meta.spInsert = "proc_ERP_EST_PANEL_ALMInsert";
                meta.spUpdate = "proc_ERP_EST_PANEL_ALMUpdate";
                meta.spDelete = "proc_ERP_EST_PANEL_ALMDelete";
                meta.spLoadAll = "proc_ERP_EST_PANEL_ALMLoadAll";
                meta.spLoadByPrimaryKey = "proc_ERP_EST_PANEL_ALMLoadByPrimaryKey";

                this._providerMetadataMaps["esDefault"] = meta;
            }

            return this._providerMetadataMaps["esDefault"];
        }

        /// <summary>
        /// Static initializer that triggers registration. meta and mapDelegates have no
        /// initializers and start as null, which is why RegisterDelegateesDefault tests them for
        /// null.
        /// </summary>
        static private int _esDefault = RegisterDelegateesDefault();

        /// <summary>
        /// Database column names, identical to the names used in the constructor and the type map.
        /// </summary>
        public class ColumnNames
        {
            public const string Id = "Id";
            public const string IdPanelFk = "Id_Panel_Fk";
            public const string IdPadre = "Id_Padre";
            public const string TipoDoc = "Tipo_Doc";
            public const string Estado = "Estado";
            public const string FechaAlta = "Fecha_Alta";
            public const string FechaPrev = "Fecha_Prev";
            public const string FechaDoc = "Fecha_Doc";
            public const string IdDoc = "Id_Doc";
            public const string IdLineaDoc = "Id_Linea_Doc";
            public const string Decripcion = "Decripcion";
            public const string EstadoFinal = "Estado_Final";
            public const string RowVersionDoc = "RowVersionDoc";
        }

        /// <summary>
        /// Entity property names, each matching the PropertyName set on the column in the same
        /// position in the constructor.
        /// </summary>
        public class PropertyNames
        {
            public const string Id = "Id";
            public const string IdPanelFk = "IdPanelFk";
            public const string IdPadre = "IdPadre";
            public const string TipoDoc = "TipoDoc";
            public const string Estado = "Estado";
            public const string FechaAlta = "FechaAlta";
            public const string FechaPrev = "FechaPrev";
            public const string FechaDoc = "FechaDoc";
            public const string IdDoc = "IdDoc";
            public const string IdLineaDoc = "IdLineaDoc";
            public const string Decripcion = "Decripcion";
            public const string EstadoFinal = "EstadoFinal";
            public const string RowVersionDoc = "RowVersionDoc";
        }
    }
}
