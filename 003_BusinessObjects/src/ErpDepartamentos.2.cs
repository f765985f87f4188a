/*
 * Describes the ERP_DEPARTAMENTOS table to EntitySpaces. A query class exposes one typed
 * esQueryItem per column for building conditions. A metadata singleton lists the thirteen columns
 * with their types, keys, lengths and nullability. The singleton is built during static
 * initialization, when RegisterDelegateesDefault creates it and then registers and immediately
 * runs the esDefault mapping. That mapping adds the SQL type map, the table name and the stored
 * procedure names, and caches the result under "esDefault". Queries reach this data through
 * Meta(), and providers reach it through GetProviderMetadata.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntityInfo = BusinessObjects.ErpDepartamentosMetadata;
using QueryInfo = BusinessObjects.ErpDepartamentosQuery;


namespace BusinessObjects
{
    #region ErpDepartamentosQuery
    /// <summary>
    /// Abstract base for queries on this table. Each column getter builds a new esQueryItem bound
    /// to this query, so every use, such as query.Codigo == "A1", yields its own condition object.
    /// </summary>
    [Serializable]
    public abstract class esErpDepartamentosQuery : esDynamicQuery
    {
        /// <summary>
        /// Points the query at the shared metadata singleton, which it uses to resolve columns and
        /// the provider map.
        /// </summary>
        override protected IMetadata Meta
        {
            get { return ErpDepartamentosMetadata.Meta(); }
        }

        #region IdDepart
        public esQueryItem IdDepart
        {
            // The esSystemType given here must agree with the column's type in the metadata
            // constructor; IdDepart is Int32 in both places.
            get { return new esQueryItem(this, ErpDepartamentosMetadata.ColumnNames.IdDepart, esSystemType.Int32); }
        }
        #endregion

        #region Codigo
        public esQueryItem Codigo
        {
            get { return new esQueryItem(this, ErpDepartamentosMetadata.ColumnNames.Codigo, esSystemType.String); }
        }
        #endregion

        #region Nombre
        public esQueryItem Nombre
        {
            get { return new esQueryItem(this, ErpDepartamentosMetadata.ColumnNames.Nombre, esSystemType.String); }
        }
        #endregion

        #region IdPadre
        public esQueryItem IdPadre
        {
            get { return new esQueryItem(this, ErpDepartamentosMetadata.ColumnNames.IdPadre, esSystemType.Int32); }
        }
        #endregion

        #region CuentaC
        public esQueryItem CuentaC
        {
            get { return new esQueryItem(this, ErpDepartamentosMetadata.ColumnNames.CuentaC, esSystemType.String); }
        }
        #endregion

        #region ObraFk
        public esQueryItem ObraFk
        {
            get { return new esQueryItem(this, ErpDepartamentosMetadata.ColumnNames.ObraFk, esSystemType.Int32); }
        }
        #endregion

        #region ApartadoFk
        public esQueryItem ApartadoFk
        {
            get { return new esQueryItem(this, ErpDepartamentosMetadata.ColumnNames.ApartadoFk, esSystemType.Int32); }
        }
        #endregion

        #region CosteAux
        public esQueryItem CosteAux
        {
            // Decimal matches the metadata entry for coste_aux, which is declared with precision
            // 18 and scale 6.
            get { return new esQueryItem(this, ErpDepartamentosMetadata.ColumnNames.CosteAux, esSystemType.Decimal); }
        }
        #endregion

        #region CentroContable
        public esQueryItem CentroContable
        {
            get { return new esQueryItem(this, ErpDepartamentosMetadata.ColumnNames.CentroContable, esSystemType.String); }
        }
        #endregion

        #region DiarioContable
        public esQueryItem DiarioContable
        {
            get { return new esQueryItem(this, ErpDepartamentosMetadata.ColumnNames.DiarioContable, esSystemType.String); }
        }
        #endregion

        #region CuentaCIngresos
        public esQueryItem CuentaCIngresos
        {
            get { return new esQueryItem(this, ErpDepartamentosMetadata.ColumnNames.CuentaCIngresos, esSystemType.String); }
        }
        #endregion

        #region ControlDepartamental
        public esQueryItem ControlDepartamental
        {
            // Boolean pairs with the bit SQL type that esDefault maps for this column.
            get { return new esQueryItem(this, ErpDepartamentosMetadata.ColumnNames.ControlDepartamental, esSystemType.Boolean); }
        }
        #endregion

        #region UnidadNegocio
        public esQueryItem UnidadNegocio
        {
            get { return new esQueryItem(this, ErpDepartamentosMetadata.ColumnNames.UnidadNegocio, esSystemType.Boolean); }
        }
        #endregion

    }
    #endregion

    #region ErpDepartamentosQuery
    /// <summary>
    /// Concrete query class. The parameterless form serves plain loads. The joinAlias form names
    /// this table's instance inside a join, for example new ErpDepartamentosQuery("d"), so its
    /// columns can be told apart from another table's.
    /// </summary>
    [Serializable]
    public class ErpDepartamentosQuery : esErpDepartamentosQuery
    {
        public ErpDepartamentosQuery()
        {

        }

        public ErpDepartamentosQuery(string joinAlias)
        {
            this.es.JoinAlias = joinAlias;
        }

    }
    #endregion

    /// <summary>
    /// Holds the table's column list as one shared instance. The constructor is protected, so
    /// callers obtain the instance through Meta().
    /// </summary>
    [Serializable]
    public class ErpDepartamentosMetadata : esMetadata, IMetadata
    {
        #region Protected Constructor
        protected ErpDepartamentosMetadata()
        {
            // Each esColumnMetadata gets the database column name, its ordinal, its CLR type and
            // its esSystemType, and then the matching property name. Ordinals run from 0 to 12 in
            // the order the columns are added.
            _columns = new esColumnMetadataCollection();
            esColumnMetadata c;

            c = new esColumnMetadata(ErpDepartamentosMetadata.ColumnNames.IdDepart, 0, typeof(int), esSystemType.Int32);
            c.PropertyName = ErpDepartamentosMetadata.PropertyNames.IdDepart;
            // IdDepart is the only primary key column and is auto-incremented, so the database
            // supplies its value on insert.
            c.IsInPrimaryKey = true;
            c.IsAutoIncrement = true;
            c.NumericPrecision = 10;
            _columns.Add(c);

            c = new esColumnMetadata(ErpDepartamentosMetadata.ColumnNames.Codigo, 1, typeof(string), esSystemType.String);
            c.PropertyName = ErpDepartamentosMetadata.PropertyNames.Codigo;
            // Codigo is the one text column not marked IsNullable, and it allows up to 50
            // characters.
            c.CharacterMaxLength = 50;
            c.NumericPrecision = 0;
            _columns.Add(c);

            c = new esColumnMetadata(ErpDepartamentosMetadata.ColumnNames.Nombre, 2, typeof(string), esSystemType.String);
            c.PropertyName = ErpDepartamentosMetadata.PropertyNames.Nombre;
            c.CharacterMaxLength = 100;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

            c = new esColumnMetadata(ErpDepartamentosMetadata.ColumnNames.IdPadre, 3, typeof(int), esSystemType.Int32);
            c.PropertyName = ErpDepartamentosMetadata.PropertyNames.IdPadre;
            c.NumericPrecision = 10;
            c.IsNullable = true;
            _columns.Add(c);

            c = new esColumnMetadata(ErpDepartamentosMetadata.ColumnNames.CuentaC, 4, typeof(string), esSystemType.String);
            c.PropertyName = ErpDepartamentosMetadata.PropertyNames.CuentaC;
            c.CharacterMaxLength = 20;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

            c = new esColumnMetadata(ErpDepartamentosMetadata.ColumnNames.ObraFk, 5, typeof(int), esSystemType.Int32);
            c.PropertyName = ErpDepartamentosMetadata.PropertyNames.ObraFk;
            c.NumericPrecision = 10;
            c.IsNullable = true;
            _columns.Add(c);

            c = new esColumnMetadata(ErpDepartamentosMetadata.ColumnNames.ApartadoFk, 6, typeof(int), esSystemType.Int32);
            c.PropertyName = ErpDepartamentosMetadata.PropertyNames.ApartadoFk;
            c.NumericPrecision = 10;
            c.IsNullable = true;
            _columns.Add(c);

            c = new esColumnMetadata(ErpDepartamentosMetadata.ColumnNames.CosteAux, 7, typeof(decimal), esSystemType.Decimal);
            c.PropertyName = ErpDepartamentosMetadata.PropertyNames.CosteAux;
            // Precision 18 with scale 6 leaves 12 digits before the decimal point;
            // 123456789012.123456 is as wide as a value here can be.
            c.NumericPrecision = 18;
            c.NumericScale = 6;
            c.IsNullable = true;
            _columns.Add(c);

            c = new esColumnMetadata(ErpDepartamentosMetadata.ColumnNames.CentroContable, 8, typeof(string), esSystemType.String);
            c.PropertyName = ErpDepartamentosMetadata.PropertyNames.CentroContable;
            // A limit of 4 characters is the tightest in the table and is shared with
            // DiarioContable.
            c.CharacterMaxLength = 4;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

            c = new esColumnMetadata(ErpDepartamentosMetadata.ColumnNames.DiarioContable, 9, typeof(string), esSystemType.String);
            c.PropertyName = ErpDepartamentosMetadata.PropertyNames.DiarioContable;
            c.CharacterMaxLength = 4;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

            c = new esColumnMetadata(ErpDepartamentosMetadata.ColumnNames.CuentaCIngresos, 10, typeof(string), esSystemType.String);
            c.PropertyName = ErpDepartamentosMetadata.PropertyNames.CuentaCIngresos;
            c.CharacterMaxLength = 20;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

            c = new esColumnMetadata(ErpDepartamentosMetadata.ColumnNames.ControlDepartamental, 11, typeof(bool), esSystemType.Boolean);
            c.PropertyName = ErpDepartamentosMetadata.PropertyNames.ControlDepartamental;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

            c = new esColumnMetadata(ErpDepartamentosMetadata.ColumnNames.UnidadNegocio, 12, typeof(bool), esSystemType.Boolean);
            c.PropertyName = ErpDepartamentosMetadata.PropertyNames.UnidadNegocio;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

        }
        #endregion

        /// <summary>
        /// Returns the singleton assigned by the _esDefault initializer during type initialization;
        /// nothing is created here.
        /// </summary>
        static public ErpDepartamentosMetadata Meta()
        {
            return meta;
        }

        public Guid DataID
        {
            get { return base._dataID; }
        }

        /// <summary>
        /// Reports false: the metadata offers a single map, esDefault, rather than one map per
        /// provider.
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
        /// Database column names exactly as they appear in the table, including mixed casing such
        /// as "obra_fk" and "Control_departamental". PropertyNames holds the matching CLR names,
        /// and the constructor pairs the two.
        /// </summary>
        public class ColumnNames
        { 
            public const string IdDepart = "Id_Depart";
            public const string Codigo = "Codigo";
            public const string Nombre = "Nombre";
            public const string IdPadre = "Id_Padre";
            public const string CuentaC = "Cuenta_C";
            public const string ObraFk = "obra_fk";
            public const string ApartadoFk = "apartado_fk";
            public const string CosteAux = "coste_aux";
            public const string CentroContable = "Centro_Contable";
            public const string DiarioContable = "Diario_Contable";
            public const string CuentaCIngresos = "Cuenta_C_Ingresos";
            public const string ControlDepartamental = "Control_departamental";
            public const string UnidadNegocio = "Unidad_negocio";
        }
        #endregion	
	
        #region PropertyNames
        public class PropertyNames
        {
            public const string IdDepart = "IdDepart";
            public const string Codigo = "Codigo";
            public const string Nombre = "Nombre";
            public const string IdPadre = "IdPadre";
            public const string CuentaC = "CuentaC";
            public const string ObraFk = "ObraFk";
            public const string ApartadoFk = "ApartadoFk";
            public const string CosteAux = "CosteAux";
            public const string CentroContable = "CentroContable";
            public const string DiarioContable = "DiarioContable";
            public const string CuentaCIngresos = "CuentaCIngresos";
            public const string ControlDepartamental = "ControlDepartamental";
            public const string UnidadNegocio = "UnidadNegocio";
        }
        #endregion	

        /// <summary>
        /// Looks up the delegate registered for mapName and runs it. The Dictionary indexer throws
        /// KeyNotFoundException for a name that was never registered, so the null branch is reached
        /// only when a null delegate was stored. After registration, "esDefault" is the only name
        /// present.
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
        /// Runs as the initializer of _esDefault. It creates the delegate table and the singleton
        /// if they are absent, registers esDefault, and calls it at once so the provider map exists
        /// before first use. The returned 0 only gives the field a value.
        /// </summary>
        private static int RegisterDelegateesDefault()
        {
            // This is only executed once per the life of the application
            lock (typeof(ErpDepartamentosMetadata))
            {
                if (ErpDepartamentosMetadata.mapDelegates == null)
                {
                    ErpDepartamentosMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }

                if (ErpDepartamentosMetadata.meta == null)
                {
                    ErpDepartamentosMetadata.meta = new ErpDepartamentosMetadata();
                }

                // The delegate is bound to the singleton, so every call through
                // GetProviderMetadata fills and reads that one instance's _providerMetadataMaps.
                // Dictionary.Add throws if "esDefault" is already present, which is why this must
                // run only once.
                MapToMeta mapMethod = new MapToMeta(meta.esDefault);
                mapDelegates.Add("esDefault", mapMethod);
                mapMethod("esDefault");
            }
            return 0;
        }

        /// <summary>
        /// Builds the provider map on the first call and stores it under "esDefault"; later calls
        /// find the key and return the cached map. The local variable meta shadows the static
        /// singleton field of the same name.
        /// </summary>
        private esProviderSpecificMetadata esDefault(string mapName)
        {
            if (!_providerMetadataMaps.ContainsKey(mapName))
            {
                esProviderSpecificMetadata meta = new esProviderSpecificMetadata();


                // Maps each database column to its SQL type and CLR type: nvarchar, int, decimal
                // and bit pair with String, Int32, Decimal and Boolean.
                meta.AddTypeMap("Id_Depart", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("Codigo", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("Nombre", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("Id_Padre", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("Cuenta_C", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("obra_fk", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("apartado_fk", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("coste_aux", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("Centro_Contable", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("Diario_Contable", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("Cuenta_C_Ingresos", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("Control_departamental", new esTypeMap("bit", "System.Boolean"));
                meta.AddTypeMap("Unidad_negocio", new esTypeMap("bit", "System.Boolean"));

			
				
				// Source is the table read from and Destination is the table written to; both name
				// the same table here.
				meta.Source = "ERP_DEPARTAMENTOS";
				meta.Destination = "ERP_DEPARTAMENTOS";
				
				// Names of the stored procedures for insert, update, delete, load-all and
				// load-by-key, used in place of dynamic SQL when a connection works through stored
				// procedures.
				meta.spInsert = "proc_ERP_DEPARTAMENTOSInsert";				
				meta.spUpdate = "proc_ERP_DEPARTAMENTOSUpdate";		
				meta.spDelete = "proc_ERP_DEPARTAMENTOSDelete";
				meta.spLoadAll = "proc_ERP_DEPARTAMENTOSLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_DEPARTAMENTOSLoadByPrimaryKey";

                // Add the Provider Metadata
                _providerMetadataMaps["esDefault"] = meta;
            }            
            return _providerMetadataMaps["esDefault"];
        }

        /// <summary>
        /// Static field initializers run in textual order, so this call happens during type
        /// initialization. The fields meta and mapDelegates below have no initializers, so they
        /// keep the values this call assigns; giving them an explicit initializer would reset those
        /// values afterward.
        /// </summary>
        static private int _esDefault = RegisterDelegateesDefault();
        #endregion

        static private ErpDepartamentosMetadata meta;
        static protected Dictionary<string, MapToMeta> mapDelegates;
    }
}
