/*
 * Describes the ERP_TMP_RECORDATORIOS table to EntitySpaces. It lists seventeen columns with their
 * database names, property names, types, sizes and key flags. It also builds a provider map that
 * names the source and destination table and the insert, update, delete, load-all and load-by-key
 * stored procedures. One shared instance is built during static initialization by
 * RegisterDelegateesDefault, which also registers and primes the esDefault map. Meta() hands out
 * that instance, and GetProviderMetadata finds maps by name through the shared delegate
 * dictionary.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
    [Serializable]
    public class ErpTmpRecordatoriosMetadata : esMetadata, IMetadata
    {
        #region Class Constructor
        /// <summary>
        /// The single shared instance that Meta() returns; it stays null until the static
        /// initializer at the end of the class runs RegisterDelegateesDefault.
        /// </summary>
        static private ErpTmpRecordatoriosMetadata meta;
        /// <summary>
        /// Maps a map name to its builder delegate; it gets its esDefault entry once, and
        /// GetProviderMetadata reads it.
        /// </summary>
        protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;

        /// <summary>
        /// Protected, so instances come from the static registration or a subclass. It builds the
        /// column list in ordinal order 0 to 16; each esColumnMetadata takes the database column
        /// name, its ordinal and its CLR type, and PropertyName gives the C# property that exposes
        /// it.
        /// </summary>
        protected ErpTmpRecordatoriosMetadata()
        {
            #region Columns Initialization
            _columns = new esColumnMetadataCollection();

            esColumnMetadata col;

            // Id is the only primary key column and the only column where IsNullable is not set;
            // IsAutoIncrement marks its value as assigned by the database on insert.
            col = new esColumnMetadata("Id", 0, typeof(System.Int32), esSystemType.Int32);
            col.PropertyName = "Id";
            col.IsInPrimaryKey = true;
            col.IsAutoIncrement = true;
            col.NumericPrecision = 10;
            _columns.Add(col);

            col = new esColumnMetadata("IdUsuario", 1, typeof(System.Int32), esSystemType.Int32);
            col.PropertyName = "IdUsuario";
            col.NumericPrecision = 10;
            col.IsNullable = true;
            _columns.Add(col);

            // Database and property names differ where the column uses underscores or lower case:
            // Num_rec becomes NumRec, and later empleado becomes Empleado. Code that looks columns
            // up must use the right one of the two.
            col = new esColumnMetadata("Num_rec", 2, typeof(System.Int32), esSystemType.Int32);
            col.PropertyName = "NumRec";
            col.NumericPrecision = 10;
            col.IsNullable = true;
            _columns.Add(col);

            // Date and text columns carry NumericPrecision 0; precision 10 is set only on the
            // Int32 columns.
            col = new esColumnMetadata("Fecha_Inicio", 3, typeof(System.DateTime), esSystemType.DateTime);
            col.PropertyName = "FechaInicio";
            col.NumericPrecision = 0;
            col.IsNullable = true;
            _columns.Add(col);

            col = new esColumnMetadata("Fecha_Fin", 4, typeof(System.DateTime), esSystemType.DateTime);
            col.PropertyName = "FechaFin";
            col.NumericPrecision = 0;
            col.IsNullable = true;
            _columns.Add(col);

            // CharacterMaxLength gives the string length limit: 500 here, and 50 or 250 for the
            // client code, name and day columns below.
            col = new esColumnMetadata("Texto", 5, typeof(System.String), esSystemType.String);
            col.PropertyName = "Texto";
            col.CharacterMaxLength = 500;
            col.NumericPrecision = 0;
            col.IsNullable = true;
            _columns.Add(col);

            col = new esColumnMetadata("Idcontrato", 6, typeof(System.Int32), esSystemType.Int32);
            col.PropertyName = "Idcontrato";
            col.NumericPrecision = 10;
            col.IsNullable = true;
            _columns.Add(col);

            col = new esColumnMetadata("empleado", 7, typeof(System.Int32), esSystemType.Int32);
            col.PropertyName = "Empleado";
            col.NumericPrecision = 10;
            col.IsNullable = true;
            _columns.Add(col);

            col = new esColumnMetadata("Crea_Parte", 8, typeof(System.Boolean), esSystemType.Boolean);
            col.PropertyName = "CreaParte";
            col.NumericPrecision = 0;
            col.IsNullable = true;
            _columns.Add(col);

            col = new esColumnMetadata("Tipo_Parte", 9, typeof(System.Int32), esSystemType.Int32);
            col.PropertyName = "TipoParte";
            col.NumericPrecision = 10;
            col.IsNullable = true;
            _columns.Add(col);

            col = new esColumnMetadata("Asunto", 10, typeof(System.String), esSystemType.String);
            col.PropertyName = "Asunto";
            col.CharacterMaxLength = 1073741823;
            col.NumericPrecision = 0;
            col.IsNullable = true;
            _columns.Add(col);

            col = new esColumnMetadata("ID_Evento", 11, typeof(System.Int32), esSystemType.Int32);
            col.PropertyName = "IDEvento";
            col.NumericPrecision = 10;
            col.IsNullable = true;
            _columns.Add(col);

            col = new esColumnMetadata("Cliente_codigo", 12, typeof(System.String), esSystemType.String);
            col.PropertyName = "ClienteCodigo";
            col.CharacterMaxLength = 50;
            col.NumericPrecision = 0;
            col.IsNullable = true;
            _columns.Add(col);

            col = new esColumnMetadata("cliente_nombre", 13, typeof(System.String), esSystemType.String);
            col.PropertyName = "ClienteNombre";
            col.CharacterMaxLength = 250;
            col.NumericPrecision = 0;
            col.IsNullable = true;
            _columns.Add(col);

            col = new esColumnMetadata("tipo_parte_nombre", 14, typeof(System.String), esSystemType.String);
            col.PropertyName = "TipoParteNombre";
            col.CharacterMaxLength = 250;
            col.NumericPrecision = 0;
            col.IsNullable = true;
            _columns.Add(col);

            col = new esColumnMetadata("dia_semana", 15, typeof(System.String), esSystemType.String);
            col.PropertyName = "DiaSemana";
            col.CharacterMaxLength = 50;
            col.NumericPrecision = 0;
            col.IsNullable = true;
            _columns.Add(col);

            // lugar is the last column, at ordinal 16. A new column needs the next ordinal and
            // matching entries in ColumnNames, PropertyNames and the esDefault type map.
            col = new esColumnMetadata("lugar", 16, typeof(System.Int32), esSystemType.Int32);
            col.PropertyName = "Lugar";
            col.NumericPrecision = 10;
            col.IsNullable = true;
            _columns.Add(col);
            #endregion
        }
        #endregion

        /// <summary>
        /// Reading the static field meta triggers the class's static initializers first, so this
        /// returns the instance built by RegisterDelegateesDefault.
        /// </summary>
        static public ErpTmpRecordatoriosMetadata Meta()
        {
            return meta;
        }

        /// <summary>
        /// Identifier held by the base class in _dataID.
        /// </summary>
        public Guid DataID
        {
            get { return base._dataID; }
        }

        /// <summary>
        /// Fixed at false; only the esDefault map is registered.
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
        /// Database column names, the keys under which row values are read and written.
        /// </summary>
        public class ColumnNames
        {
            public const string Id = "Id";
            public const string IdUsuario = "IdUsuario";
            public const string NumRec = "Num_rec";
            public const string FechaInicio = "Fecha_Inicio";
            public const string FechaFin = "Fecha_Fin";
            public const string Texto = "Texto";
            public const string Idcontrato = "Idcontrato";
            public const string Empleado = "empleado";
            public const string CreaParte = "Crea_Parte";
            public const string TipoParte = "Tipo_Parte";
            public const string Asunto = "Asunto";
            public const string IDEvento = "ID_Evento";
            public const string ClienteCodigo = "Cliente_codigo";
            public const string ClienteNombre = "cliente_nombre";
            public const string TipoParteNombre = "tipo_parte_nombre";
            public const string DiaSemana = "dia_semana";
            public const string Lugar = "lugar";
        }
        #endregion

        #region PropertyNames
        /// <summary>
        /// C# property names paired with each ColumnNames entry; only Id, IdUsuario, Texto,
        /// Idcontrato and Asunto match their column names exactly.
        /// </summary>
        public class PropertyNames
        {
            public const string Id = "Id";
            public const string IdUsuario = "IdUsuario";
            public const string NumRec = "NumRec";
            public const string FechaInicio = "FechaInicio";
            public const string FechaFin = "FechaFin";
            public const string Texto = "Texto";
            public const string Idcontrato = "Idcontrato";
            public const string Empleado = "Empleado";
            public const string CreaParte = "CreaParte";
            public const string TipoParte = "TipoParte";
            public const string Asunto = "Asunto";
            public const string IDEvento = "IDEvento";
            public const string ClienteCodigo = "ClienteCodigo";
            public const string ClienteNombre = "ClienteNombre";
            public const string TipoParteNombre = "TipoParteNombre";
            public const string DiaSemana = "DiaSemana";
            public const string Lugar = "Lugar";
        }
        #endregion

        /// <summary>
        /// Finds the builder registered for mapName and runs it. An unregistered name makes the
        /// dictionary indexer throw KeyNotFoundException before the null check is reached; the
        /// check covers only a key stored with a null delegate.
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
        /// Runs once, from the static initializer of _esDefault. Under a lock on the type, it
        /// creates the dictionary and the shared instance if they are absent. It then registers the
        /// esDefault builder bound to that instance and calls it once, so the provider map is
        /// cached before first use. The returned 0 only gives the static field a value.
        /// </summary>
        static private int RegisterDelegateesDefault()
        {
            // This is only executed once per the life of the application
            lock (typeof(ErpTmpRecordatoriosMetadata))
            {
                if (ErpTmpRecordatoriosMetadata.mapDelegates == null)
                {
                    ErpTmpRecordatoriosMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }

                if (ErpTmpRecordatoriosMetadata.meta == null)
                {
                    ErpTmpRecordatoriosMetadata.meta = new ErpTmpRecordatoriosMetadata();
                }

                // Dictionary.Add throws if the key already exists, so this must not run a second
                // time against the same dictionary.
                MapToMeta mapMethod = new MapToMeta(meta.esDefault);
                mapDelegates.Add("esDefault", mapMethod);
                // Priming call that builds and caches the map now; the returned value is
                // discarded.
                mapMethod("esDefault");
            }
            return 0;
        }

        /// <summary>
        /// Builds the provider map on the first call and caches it in _providerMetadataMaps; later
        /// calls return the cached object. The existence check uses mapName, while the store and
        /// the read use the literal "esDefault", so they agree when mapName is "esDefault", as in
        /// the registration.
        /// </summary>
        private esProviderSpecificMetadata esDefault(string mapName)
        {
            if (!_providerMetadataMaps.ContainsKey(mapName))
            {
                esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
                // Each entry pairs a database column name with its database type name and CLR
                // type. Keys are the names from ColumnNames, not property names.
                meta.AddTypeMap("Id", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("IdUsuario", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("Num_rec", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("Fecha_Inicio", new esTypeMap("datetime", "System.DateTime"));
                meta.AddTypeMap("Fecha_Fin", new esTypeMap("datetime", "System.DateTime"));
                meta.AddTypeMap("Texto", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("Idcontrato", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("empleado", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("Crea_Parte", new esTypeMap("bit", "System.Boolean"));
                meta.AddTypeMap("Tipo_Parte", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("Asunto", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("ID_Evento", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("Cliente_codigo", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("cliente_nombre", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("tipo_parte_nombre", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("dia_semana", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("lugar", new esTypeMap("int", "System.Int32"));


                // Source is the table read from and Destination the table written to; both name
                // the same table.
                meta.Source = "ERP_TMP_RECORDATORIOS";
                meta.Destination = "ERP_TMP_RECORDATORIOS";

                // Stored procedure names the framework uses for each operation when data access is
                // not done by dynamic SQL.
                meta.spInsert = "proc_ERP_TMP_RECORDATORIOSInsert";
                meta.spUpdate = "proc_ERP_TMP_RECORDATORIOSUpdate";
                meta.spDelete = "proc_ERP_TMP_RECORDATORIOSDelete";
                meta.spLoadAll = "proc_ERP_TMP_RECORDATORIOSLoadAll";
                meta.spLoadByPrimaryKey = "proc_ERP_TMP_RECORDATORIOSLoadByPrimaryKey";

                

                _providerMetadataMaps["esDefault"] = meta;
            }

            return _providerMetadataMaps["esDefault"];
        }
        #endregion

        /// <summary>
        /// Declared after the other static fields, which have no initializers of their own;
        /// evaluating this initializer performs the one-time registration.
        /// </summary>
        static private int _esDefault = ErpTmpRecordatoriosMetadata.RegisterDelegateesDefault();
    }
}
