/*
 * Describes the RECUENTO table to the EntitySpaces framework. It records fourteen columns with
 * their CLR types, sizes and key flags, plus the database type map, the table name and the stored
 * procedure names. One shared instance is built during static initialization, when the _esDefault
 * field initializer calls RegisterDelegateesDefault. That routine creates the instance, registers
 * its esDefault method under the name "esDefault", and invokes it once so the provider map is
 * cached before use. Meta() hands that instance to query classes such as esRecuentoQuery, and
 * GetProviderMetadata finds the registered builder by map name.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
    [Serializable]
    public class RecuentoMetadata : esMetadata, IMetadata
    {
        /// <summary>
        /// Shared instance returned by Meta(). It is assigned only inside
        /// RegisterDelegateesDefault, which runs during static initialization, before Meta() can
        /// read this field.
        /// </summary>
        private static RecuentoMetadata meta;
        /// <summary>
        /// Maps a provider map name to the method that builds its metadata; only "esDefault" is
        /// added here.
        /// </summary>
        protected static Dictionary<string, MapToMeta> mapDelegates;

        /// <summary>
        /// Protected, so the shared instance created by RegisterDelegateesDefault is the one in
        /// use. Each column gets an ordinal matching its position (0 to 13), the column name used
        /// for row access, and the property name that SetProperty's FindByPropertyName lookup
        /// matches against.
        /// </summary>
        protected RecuentoMetadata()
        {
            _columns = new esColumnMetadataCollection();
            
            esColumnMetadata c;
            
            
            c = new esColumnMetadata(ColumnNames.Codigo, 0, typeof(System.String), esSystemType.String);
            c.PropertyName = PropertyNames.Codigo;
            c.CharacterMaxLength = 50;

            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);
            c = new esColumnMetadata(ColumnNames.Descripcion, 1, typeof(System.String), esSystemType.String);
            c.PropertyName = PropertyNames.Descripcion;
            c.CharacterMaxLength = 250;

            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);
            c = new esColumnMetadata(ColumnNames.Almacen, 2, typeof(System.String), esSystemType.String);
            c.PropertyName = PropertyNames.Almacen;
            c.CharacterMaxLength = 50;

            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);
            c = new esColumnMetadata(ColumnNames.SolicitadoPor, 3, typeof(System.String), esSystemType.String);
            c.PropertyName = PropertyNames.SolicitadoPor;
            c.CharacterMaxLength = 50;

            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);
            c = new esColumnMetadata(ColumnNames.FechaSolicitud, 4, typeof(System.DateTime), esSystemType.DateTime);
            c.PropertyName = PropertyNames.FechaSolicitud;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);
            c = new esColumnMetadata(ColumnNames.RecontadoPor, 5, typeof(System.String), esSystemType.String);
            c.PropertyName = PropertyNames.RecontadoPor;
            c.CharacterMaxLength = 50;

            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);
            c = new esColumnMetadata(ColumnNames.FechaRecuento, 6, typeof(System.DateTime), esSystemType.DateTime);
            c.PropertyName = PropertyNames.FechaRecuento;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);
            // Precision 18 with scale 2 allows 16 digits before the decimal point and 2 after,
            // e.g. 1234.56; StockRecuento and Diferencia use the same settings.
            c = new esColumnMetadata(ColumnNames.StockPrograma, 7, typeof(System.Decimal), esSystemType.Decimal);
            c.PropertyName = PropertyNames.StockPrograma;
            c.NumericPrecision = 18;
            c.NumericScale = 2;
            c.IsNullable = true;
            _columns.Add(c);
            c = new esColumnMetadata(ColumnNames.StockRecuento, 8, typeof(System.Decimal), esSystemType.Decimal);
            c.PropertyName = PropertyNames.StockRecuento;
            c.NumericPrecision = 18;
            c.NumericScale = 2;
            c.IsNullable = true;
            _columns.Add(c);
            c = new esColumnMetadata(ColumnNames.Diferencia, 9, typeof(System.Decimal), esSystemType.Decimal);
            c.PropertyName = PropertyNames.Diferencia;
            c.NumericPrecision = 18;
            c.NumericScale = 2;
            c.IsNullable = true;
            _columns.Add(c);
            c = new esColumnMetadata(ColumnNames.Observaciones, 10, typeof(System.String), esSystemType.String);
            c.PropertyName = PropertyNames.Observaciones;
            // 2147483647 is Int32.MaxValue, the length recorded for the column that esDefault maps
            // to the "text" type.
            c.CharacterMaxLength = 2147483647;

            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);
            c = new esColumnMetadata(ColumnNames.FechaProceso, 11, typeof(System.DateTime), esSystemType.DateTime);
            c.PropertyName = PropertyNames.FechaProceso;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);
            c = new esColumnMetadata(ColumnNames.NMov, 12, typeof(System.Int32), esSystemType.Int32);
            c.PropertyName = PropertyNames.NMov;
            c.NumericPrecision = 10;
            c.IsNullable = true;
            _columns.Add(c);
            // Id is the only primary key column and is flagged auto-increment; LoadByPrimaryKey in
            // esRecuento filters on it. Unlike the other columns, IsNullable is not set for it
            // here.
            c = new esColumnMetadata(ColumnNames.Id, 13, typeof(System.Int32), esSystemType.Int32);
            c.PropertyName = PropertyNames.Id;
            c.IsInPrimaryKey = true;
            c.IsAutoIncrement = true;
            c.NumericPrecision = 10;
            _columns.Add(c);
        }
        /// <summary>
        /// Returns the instance built during static initialization; nothing in this class replaces
        /// it afterwards.
        /// </summary>
        static public RecuentoMetadata Meta()
        {
            return meta;
        }

        public Guid DataID
        {
            get { return base._dataID; }
        }
                    
        /// <summary>
        /// Always false; this metadata serves the single "esDefault" provider map.
        /// </summary>
        public bool MultiProviderMode
        {
            get { return false; }
        }

        public esColumnMetadataCollection Columns
        {
            get { return base._columns; }
        }

        #region Nested Classes

        /// <summary>
        /// Database column names. They differ from PropertyNames in the case of the first letter
        /// (e.g. "nMov" vs "NMov"), so use these for row and query access and PropertyNames for
        /// property lookups.
        /// </summary>
        public class ColumnNames
        { 
            public const string Codigo = "codigo";
            public const string Descripcion = "descripcion";
            public const string Almacen = "almacen";
            public const string SolicitadoPor = "solicitadoPor";
            public const string FechaSolicitud = "fechaSolicitud";
            public const string RecontadoPor = "recontadoPor";
            public const string FechaRecuento = "fechaRecuento";
            public const string StockPrograma = "stockPrograma";
            public const string StockRecuento = "stockRecuento";
            public const string Diferencia = "diferencia";
            public const string Observaciones = "observaciones";
            public const string FechaProceso = "fechaProceso";
            public const string NMov = "nMov";
            public const string Id = "id";
        }

        public class PropertyNames
        { 
            public const string Codigo = "Codigo";
            public const string Descripcion = "Descripcion";
            public const string Almacen = "Almacen";
            public const string SolicitadoPor = "SolicitadoPor";
            public const string FechaSolicitud = "FechaSolicitud";
            public const string RecontadoPor = "RecontadoPor";
            public const string FechaRecuento = "FechaRecuento";
            public const string StockPrograma = "StockPrograma";
            public const string StockRecuento = "StockRecuento";
            public const string Diferencia = "Diferencia";
            public const string Observaciones = "Observaciones";
            public const string FechaProceso = "FechaProceso";
            public const string NMov = "NMov";
            public const string Id = "Id";
        }

        #endregion

        #region MAP_TO_MEMBERS

        #region esDefault
        /// <summary>
        /// Exists so its initializer runs RegisterDelegateesDefault when the type is initialized;
        /// the returned 0 carries no information.
        /// </summary>
        private static int _esDefault = RegisterDelegateesDefault();

        private static int RegisterDelegateesDefault()
        {
            System.Type t = typeof(RecuentoMetadata);
            
            // Locks on the Type object while creating the shared dictionary and instance; the null
            // checks create each of them only once.
            lock(t)
            {
                if(mapDelegates == null) 
                {
                    mapDelegates = new Dictionary<string, MapToMeta>();
                }

                if(meta == null) 
                {
                    meta = new RecuentoMetadata();		
                }
                
                MapToMeta mapMethod = new MapToMeta(meta.esDefault);
                // Dictionary.Add throws ArgumentException if "esDefault" is already present, so
                // this registration must happen only once for the type.
                mapDelegates.Add("esDefault", mapMethod);
                // Invoking the delegate immediately builds the provider metadata and caches it in
                // _providerMetadataMaps.
                mapMethod("esDefault");
                
                return 0;
            }
        }

        /// <summary>
        /// Builds the provider metadata on the first call and stores it under "esDefault"; later
        /// calls return the cached object. The type maps pair each column with a database type name
        /// and the CLR type it is read into.
        /// </summary>
        private esProviderSpecificMetadata esDefault(string mapName)
        {
            if(!_providerMetadataMaps.ContainsKey(mapName))
            {
                esProviderSpecificMetadata meta = new esProviderSpecificMetadata();     

                meta.AddTypeMap(ColumnNames.Codigo, new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap(ColumnNames.Descripcion, new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap(ColumnNames.Almacen, new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap(ColumnNames.SolicitadoPor, new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap(ColumnNames.FechaSolicitud, new esTypeMap("datetime", "System.DateTime"));
                meta.AddTypeMap(ColumnNames.RecontadoPor, new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap(ColumnNames.FechaRecuento, new esTypeMap("datetime", "System.DateTime"));
                meta.AddTypeMap(ColumnNames.StockPrograma, new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap(ColumnNames.StockRecuento, new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap(ColumnNames.Diferencia, new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap(ColumnNames.Observaciones, new esTypeMap("text", "System.String"));
                meta.AddTypeMap(ColumnNames.FechaProceso, new esTypeMap("datetime", "System.DateTime"));
                meta.AddTypeMap(ColumnNames.NMov, new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap(ColumnNames.Id, new esTypeMap("int", "System.Int32"));			
				
				
				// Source and Destination both name RECUENTO, so reads and writes target the same
				// table.
				meta.Source = "RECUENTO";
				meta.Destination = "RECUENTO";
				
                // Stored procedure names for procedure-based access. esRecuento's
                // LoadByPrimaryKeyStoredProcedure calls the procedure named by
                // es.spLoadByPrimaryKey, passing an "id" parameter.
                meta.spInsert = "proc_RECUENTOInsert";				
                meta.spUpdate = "proc_RECUENTOUpdate";		
                meta.spDelete = "proc_RECUENTODelete";
                meta.spLoadAll = "proc_RECUENTOLoadAll";
                meta.spLoadByPrimaryKey = "proc_RECUENTOLoadByPrimaryKey";
				
                this._providerMetadataMaps["esDefault"] = meta;
            }

            return this._providerMetadataMaps["esDefault"];
        }
        #endregion
        
        /// <summary>
        /// Looks up the builder registered for mapName and runs it. A name missing from
        /// mapDelegates makes the dictionary indexer throw KeyNotFoundException, and only
        /// "esDefault" is registered.
        /// </summary>
        public esProviderSpecificMetadata GetProviderMetadata(string mapName)
        {
            MapToMeta mapMethod = mapDelegates[mapName];

            if (mapMethod != null)
                return mapMethod(mapName);
            else
                return null;
        }

        #endregion		
    }
}
