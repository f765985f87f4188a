/*
 * Describes the ERP_EXPEDIENTES_PLATAFORMAS table to EntitySpaces: its ten columns, their .NET and
 * database types, and the stored procedures used to insert, update, delete and load rows. A static
 * field initializer builds one shared instance of the class. It also registers the esDefault
 * mapping delegate and runs it at once, so the provider map is cached before any entity asks for
 * it. Entities get that instance through Meta(). GetProviderMetadata looks up the registered
 * delegate by map name and returns the cached provider map. ColumnNames and PropertyNames pair
 * each database column with its entity property name, matching the PropertyName values set in the
 * constructor.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
    [Serializable]
    public class ErpExpedientesPlataformasMetadata : esMetadata, IMetadata
    {
        #region Meta Data Properties

        /// <summary>
        /// Shared instance, set once inside RegisterDelegateesDefault and returned by Meta().
        /// </summary>
        static private ErpExpedientesPlataformasMetadata meta;

        /// <summary>
        /// Maps a provider map name to the delegate that builds its metadata; the registration
        /// below adds only the "esDefault" key.
        /// </summary>
        protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;

        /// <summary>
        /// Protected, so the static registration is the only place that creates an instance.
        /// Columns are added with ordinals 0 to 9, and each ordinal and PropertyName must stay in
        /// step with ColumnNames, PropertyNames and the type maps in esDefault.
        /// </summary>
        protected ErpExpedientesPlataformasMetadata()
        {
            _columns = new esColumnMetadataCollection();


            esColumnMetadata c;

            // Primary key marked auto-increment, so the database supplies the value on insert
            // rather than the entity.
            c = new esColumnMetadata("id", 0, typeof(System.Int32), esSystemType.Int32)
            {
                PropertyName = "Id",
                IsInPrimaryKey = true,
                IsAutoIncrement = true,
                NumericPrecision = 10
            };
            _columns.Add(c);

            // Nullable text limited to 50 characters; Nombre_Cliente below allows 150.
            c = new esColumnMetadata("Nombre", 1, typeof(System.String), esSystemType.String)
            {
                PropertyName = "Nombre",
                CharacterMaxLength = 50,
                NumericPrecision = 0,
                IsNullable = true
            };
            _columns.Add(c);

            c = new esColumnMetadata("tipo_cobro", 2, typeof(System.Int32), esSystemType.Int32)
            {
                PropertyName = "TipoCobro",
                NumericPrecision = 10,
                IsNullable = true
            };
            _columns.Add(c);
                        
            c = new esColumnMetadata("Cod_cliente", 3, typeof(System.Int32), esSystemType.Int32)
            {
                PropertyName = "CodCliente",
                NumericPrecision = 10,
                IsNullable = true
            };
            _columns.Add(c);

            c = new esColumnMetadata("Nombre_Cliente", 4, typeof(System.String), esSystemType.String)
            {
                PropertyName = "NombreCliente",
                CharacterMaxLength = 150,
                NumericPrecision = 0,
                IsNullable = true
            };
            _columns.Add(c);

            // Precision 18 with scale 6 leaves 12 digits before the point and 6 after, so a value
            // of 21.5 is held as 21.500000.
            c = new esColumnMetadata("porcent_comision", 5, typeof(System.Decimal), esSystemType.Decimal)
            {
                PropertyName = "PorcentComision",
                NumericPrecision = 18,
                NumericScale = 6,
                IsNullable = true
            };
            _columns.Add(c);

            c = new esColumnMetadata("iva_comision", 6, typeof(System.Decimal), esSystemType.Decimal)
            {
                PropertyName = "IvaComision",
                NumericPrecision = 18,
                NumericScale = 6,
                IsNullable = true
            };
            _columns.Add(c);

            c = new esColumnMetadata("iva_venta", 7, typeof(System.Decimal), esSystemType.Decimal)
            {
                PropertyName = "IvaVenta",
                NumericPrecision = 18,
                NumericScale = 6,
                IsNullable = true
            };
            _columns.Add(c);

            // Nullable bit columns map to Boolean, so the property can hold null as well as true
            // or false.
            c = new esColumnMetadata("REAV", 8, typeof(System.Boolean), esSystemType.Boolean)
            {
                PropertyName = "Reav",
                NumericPrecision = 0,
                IsNullable = true
            };
            _columns.Add(c);

            c = new esColumnMetadata("Intracomunitaria", 9, typeof(System.Boolean), esSystemType.Boolean)
            {
                PropertyName = "Intracomunitaria",
                NumericPrecision = 0,
                IsNullable = true
            };
            _columns.Add(c);
        }
        #endregion

        /// <summary>
        /// The static field initializer at the end of the class runs before this static field is
        /// read, so the shared instance is already set when Meta returns it.
        /// </summary>
        static public ErpExpedientesPlataformasMetadata Meta()
        {
            return meta;
        }

        public Guid DataID
        {
            get { return base._dataID; }
        }

        /// <summary>
        /// Always false; only the single "esDefault" provider map is registered.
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
        public class ColumnNames
        {
            public const string Id = "id";
            public const string Nombre = "Nombre";
            public const string TipoCobro = "tipo_cobro";
            public const string CodCliente = "Cod_cliente";
            public const string NombreCliente = "Nombre_Cliente";
            public const string PorcentComision = "porcent_comision";
            public const string IvaComision = "iva_comision";
            public const string IvaVenta = "iva_venta";
            public const string Reav = "REAV";
            public const string Intracomunitaria = "Intracomunitaria";
        }
        #endregion

        #region PropertyNames
        public class PropertyNames
        {
            public const string Id = "Id";
            public const string Nombre = "Nombre";
            public const string TipoCobro = "TipoCobro";
            public const string CodCliente = "CodCliente";
            public const string NombreCliente = "NombreCliente";
            public const string PorcentComision = "PorcentComision";
            public const string IvaComision = "IvaComision";
            public const string IvaVenta = "IvaVenta";
            public const string Reav = "Reav";
            public const string Intracomunitaria = "Intracomunitaria";
        }
        #endregion

        /// <summary>
        /// The Dictionary indexer throws KeyNotFoundException for a name that was never registered;
        /// the null branch is reached only when a registered delegate is itself null.
        /// </summary>
        public esProviderSpecificMetadata GetProviderMetadata(string mapName)
        {
            MapToMeta mapDelegate = mapDelegates[mapName];

            if (mapDelegate != null)
                return mapDelegate(mapName);
            else
                return null;
        }

        #region MAP esDefault

        /// <summary>
        /// Creates the dictionary and the shared instance if they are missing, then registers the
        /// esDefault delegate and invokes it once so the provider map is built and cached.
        /// Dictionary.Add throws on a second "esDefault" key, so this must run only once. The int
        /// result exists only so the method can initialize a static field.
        /// </summary>
        static private int RegisterDelegateesDefault()
        {

            // This is only executed once per the life of the application
            lock (typeof(ErpExpedientesPlataformasMetadata))
            {
                if (ErpExpedientesPlataformasMetadata.mapDelegates == null)
                {
                    ErpExpedientesPlataformasMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }

                if (ErpExpedientesPlataformasMetadata.meta == null)
                {
                    ErpExpedientesPlataformasMetadata.meta = new ErpExpedientesPlataformasMetadata();
                }

                // The delegate is bound to the shared instance, so the map it builds is cached in
                // that instance's _providerMetadataMaps.
                MapToMeta mapDelegate = new MapToMeta(meta.esDefault);

                mapDelegates.Add("esDefault", mapDelegate);
                mapDelegate("esDefault");

            }
            return 0;
        }

        /// <summary>
        /// Builds the provider map only when mapName is not yet cached, and always stores and
        /// returns it under "esDefault". The registration call builds it; later calls through
        /// GetProviderMetadata with "esDefault" find the cache and return it directly.
        /// </summary>
        private esProviderSpecificMetadata esDefault(string mapName)
        {
            if (!_providerMetadataMaps.ContainsKey(mapName))
            {
                esProviderSpecificMetadata meta = new esProviderSpecificMetadata();


                // Each type map pairs a column name with its database type and CLR type; the
                // column names must match those given in the constructor.
                meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("Nombre", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("tipo_cobro", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("Cod_cliente", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("Nombre_Cliente", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("porcent_comision", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("iva_comision", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("iva_venta", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("REAV", new esTypeMap("bit", "System.Boolean"));
                meta.AddTypeMap("Intracomunitaria", new esTypeMap("bit", "System.Boolean"));

                // Source names the table read from and Destination the table written to; here both
                // are the same table.
                meta.Source = "ERP_EXPEDIENTES_PLATAFORMAS";
                meta.Destination = "ERP_EXPEDIENTES_PLATAFORMAS";
                
                // Stored procedure names, used when the connection is not set to dynamic SQL, as
                // in the entity's LoadByPrimaryKey path.
                meta.spInsert = "proc_ERP_EXPEDIENTES_PLATAFORMASInsert";
                meta.spUpdate = "proc_ERP_EXPEDIENTES_PLATAFORMASUpdate";
                meta.spDelete = "proc_ERP_EXPEDIENTES_PLATAFORMASDelete";
                meta.spLoadAll = "proc_ERP_EXPEDIENTES_PLATAFORMASLoadAll";
                meta.spLoadByPrimaryKey = "proc_ERP_EXPEDIENTES_PLATAFORMASLoadByPrimaryKey";

                this._providerMetadataMaps["esDefault"] = meta;
            }

            return this._providerMetadataMaps["esDefault"];
        }

        /// <summary>
        /// Static initializers run in textual order, and this one comes after meta and
        /// mapDelegates. Neither of those has an initializer, so nothing resets the values this
        /// call sets.
        /// </summary>
        static private int _esDefault = ErpExpedientesPlataformasMetadata.RegisterDelegateesDefault();
        #endregion

    }
}
