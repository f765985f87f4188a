/*
 * Describes one database table for the EntitySpaces framework: each column's type, precision,
 * nullability and key flags, plus a provider map that names the table and its insert, update,
 * delete and load stored procedures. The static field initializer at the end of the class runs
 * RegisterDelegateesDefault once. That call builds the single instance through the protected
 * constructor, registers its esDefault builder under the name esDefault, and runs the builder once
 * to fill the cache. Callers reach the instance through Meta() and ask it for provider details by
 * map name through GetProviderMetadata.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
    [Serializable]
    public class ErpDetalleAbcMetadata : esMetadata, IMetadata
    {
        /// <summary>
        /// The one instance every caller shares. It is set inside RegisterDelegateesDefault while
        /// the type lock is held, and Meta() returns it.
        /// </summary>
        private static ErpDetalleAbcMetadata meta;
        /// <summary>
        /// Maps a name to the delegate that builds that provider map. This class registers only
        /// esDefault, so GetProviderMetadata resolves only that name unless a subclass adds more.
        /// </summary>
        protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;

        /// <summary>
        /// Protected, so the shared instance is built inside RegisterDelegateesDefault. It fills
        /// the inherited column collection with fourteen columns at ordinals 0 through 13, in the
        /// order they are added. Each column's PropertyName is paired with the ColumnNames constant
        /// of the same name.
        /// </summary>
        protected ErpDetalleAbcMetadata()
        {
            _columns = new esColumnMetadataCollection();

            esColumnMetadata c;
            // The primary key is the only column marked auto-increment and the only one not marked
            // nullable.
            c = new esColumnMetadata(ColumnNames.AbcId, 0, typeof(System.Int32), esSystemType.Int32);
            c.PropertyName = PropertyNames.AbcId;
            c.IsInPrimaryKey = true;
            c.IsAutoIncrement = true;
            // Precision 10 is the number of digits in the largest Int32, 2147483647.
            c.NumericPrecision = 10;
            _columns.Add(c);

            c = new esColumnMetadata(ColumnNames.AbcProductoFk, 1, typeof(System.Int32), esSystemType.Int32);
            c.PropertyName = PropertyNames.AbcProductoFk;
            c.NumericPrecision = 10;
            c.IsNullable = true;
            _columns.Add(c);

            // Every decimal column uses precision 18 and scale 6: 18 digits in all, 6 of them
            // after the point. The largest value is therefore 999999999999.999999, with 12 integer
            // digits.
            c = new esColumnMetadata(ColumnNames.AbcUnidadesVenta, 2, typeof(System.Decimal), esSystemType.Decimal);
            c.PropertyName = PropertyNames.AbcUnidadesVenta;
            c.NumericPrecision = 18;
            c.NumericScale = 6;
            c.IsNullable = true;
            _columns.Add(c);

            c = new esColumnMetadata(ColumnNames.AbcVenta, 3, typeof(System.Decimal), esSystemType.Decimal);
            c.PropertyName = PropertyNames.AbcVenta;
            c.NumericPrecision = 18;
            c.NumericScale = 6;
            c.IsNullable = true;
            _columns.Add(c);

            c = new esColumnMetadata(ColumnNames.AbcCosto, 4, typeof(System.Decimal), esSystemType.Decimal);
            c.PropertyName = PropertyNames.AbcCosto;
            c.NumericPrecision = 18;
            c.NumericScale = 6;
            c.IsNullable = true;
            _columns.Add(c);

            c = new esColumnMetadata(ColumnNames.AbcCostoUnitario, 5, typeof(System.Decimal), esSystemType.Decimal);
            c.PropertyName = PropertyNames.AbcCostoUnitario;
            c.NumericPrecision = 18;
            c.NumericScale = 6;
            c.IsNullable = true;
            _columns.Add(c);

            c = new esColumnMetadata(ColumnNames.AbcMesesOperacion, 6, typeof(System.Int32), esSystemType.Int32);
            c.PropertyName = PropertyNames.AbcMesesOperacion;
            c.NumericPrecision = 10;
            c.IsNullable = true;
            _columns.Add(c);

            c = new esColumnMetadata(ColumnNames.AbcStockMensual, 7, typeof(System.Decimal), esSystemType.Decimal);
            c.PropertyName = PropertyNames.AbcStockMensual;
            c.NumericPrecision = 18;
            c.NumericScale = 6;
            c.IsNullable = true;
            _columns.Add(c);

            c = new esColumnMetadata(ColumnNames.AbcVentas, 8, typeof(System.Decimal), esSystemType.Decimal);
            c.PropertyName = PropertyNames.AbcVentas;
            c.NumericPrecision = 18;
            c.NumericScale = 6;
            c.IsNullable = true;
            _columns.Add(c);

            c = new esColumnMetadata(ColumnNames.AbcClasificacion, 9, typeof(System.Int32), esSystemType.Int32);
            c.PropertyName = PropertyNames.AbcClasificacion;
            c.NumericPrecision = 10;
            c.IsNullable = true;
            _columns.Add(c);

            c = new esColumnMetadata(ColumnNames.AbcAcumuladoVentas, 10, typeof(System.Decimal), esSystemType.Decimal);
            c.PropertyName = PropertyNames.AbcAcumuladoVentas;
            c.NumericPrecision = 18;
            c.NumericScale = 6;
            c.IsNullable = true;
            _columns.Add(c);

            c = new esColumnMetadata(ColumnNames.AbcPorcVenta, 11, typeof(System.Decimal), esSystemType.Decimal);
            c.PropertyName = PropertyNames.AbcPorcVenta;
            c.NumericPrecision = 18;
            c.NumericScale = 6;
            c.IsNullable = true;
            _columns.Add(c);

            c = new esColumnMetadata(ColumnNames.AbcAcumuladoPorcVenta, 12, typeof(System.Decimal), esSystemType.Decimal);
            c.PropertyName = PropertyNames.AbcAcumuladoPorcVenta;
            c.NumericPrecision = 18;
            c.NumericScale = 6;
            c.IsNullable = true;
            _columns.Add(c);

            c = new esColumnMetadata(ColumnNames.AbcMaestroFk, 13, typeof(System.Int32), esSystemType.Int32);
            c.PropertyName = PropertyNames.AbcMaestroFk;
            c.NumericPrecision = 10;
            c.IsNullable = true;
            _columns.Add(c);
        }

        /// <summary>
        /// Returns the instance built by the static initializer. Reading the static field runs that
        /// initializer first, so callers get a populated object.
        /// </summary>
        public static ErpDetalleAbcMetadata Meta()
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
        /// Database column names. They key the column metadata, the type maps and the values in the
        /// entity's row.
        /// </summary>
        public class ColumnNames
        {
            public const string AbcId = "abc_id";
            public const string AbcProductoFk = "abc_producto_fk";
            public const string AbcUnidadesVenta = "abc_unidades_venta";
            public const string AbcVenta = "abc_venta";
            public const string AbcCosto = "abc_costo";
            public const string AbcCostoUnitario = "abc_costo_unitario";
            public const string AbcMesesOperacion = "abc_meses_operacion";
            public const string AbcStockMensual = "abc_stock_mensual";
            public const string AbcVentas = "abc_ventas";
            public const string AbcClasificacion = "abc_clasificacion";
            public const string AbcAcumuladoVentas = "abc_acumulado_ventas";
            public const string AbcPorcVenta = "abc_porc_venta";
            public const string AbcAcumuladoPorcVenta = "abc_acumulado_porc_venta";
            public const string AbcMaestroFk = "abc_maestro_fk";
        }
        #endregion

        #region PropertyNames
        /// <summary>
        /// Entity property names. Each column's PropertyName links one of these to the matching
        /// ColumnNames constant.
        /// </summary>
        public class PropertyNames
        {
            public const string AbcId = "AbcId";
            public const string AbcProductoFk = "AbcProductoFk";
            public const string AbcUnidadesVenta = "AbcUnidadesVenta";
            public const string AbcVenta = "AbcVenta";
            public const string AbcCosto = "AbcCosto";
            public const string AbcCostoUnitario = "AbcCostoUnitario";
            public const string AbcMesesOperacion = "AbcMesesOperacion";
            public const string AbcStockMensual = "AbcStockMensual";
            public const string AbcVentas = "AbcVentas";
            public const string AbcClasificacion = "AbcClasificacion";
            public const string AbcAcumuladoVentas = "AbcAcumuladoVentas";
            public const string AbcPorcVenta = "AbcPorcVenta";
            public const string AbcAcumuladoPorcVenta = "AbcAcumuladoPorcVenta";
            public const string AbcMaestroFk = "AbcMaestroFk";
        }
        #endregion

        /// <summary>
        /// Finds the builder for mapName and runs it; the builder caches its result, so repeated
        /// calls return the same object. A name that was never registered makes the Dictionary
        /// indexer throw KeyNotFoundException before the null check is reached.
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
        /// Runs once, from the static field initializer at the end of the class. It creates the
        /// delegate table and the shared instance if they are missing, registers esDefault, and
        /// calls it at once so the provider map is cached before anyone asks for it. Running it a
        /// second time would fail at Add, because Dictionary rejects a duplicate key.
        /// </summary>
        private static int RegisterDelegateesDefault()
        {
            System.Type t = typeof(ErpDetalleAbcMetadata);

            // Monitor prevents two threads from entering this code at the same time
            System.Threading.Monitor.Enter(t);
            try
            {
                if (mapDelegates == null) 
                {
                    mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
                }

                if (meta == null) 
                {
                    meta = new ErpDetalleAbcMetadata();
                }
                esMetadata.MapToMeta mapMethod;

                mapMethod = new esMetadata.MapToMeta(meta.esDefault);
                mapDelegates.Add("esDefault", mapMethod);
                mapMethod("esDefault");
            }
            finally
            {
                // Exit sits in finally so the lock is released even if construction or
                // registration throws.
                System.Threading.Monitor.Exit(t);
            }

            // The return value exists only so this method can initialize a static field; it
            // carries no meaning.
            return 0;
        }

        /// <summary>
        /// Builds the provider map once and caches it in the inherited _providerMetadataMaps under
        /// esDefault. Later calls skip the block and return the cached object.
        /// </summary>
        private esProviderSpecificMetadata esDefault(string mapName)
        {
            if(!_providerMetadataMaps.ContainsKey(mapName))
            {
                // This local meta hides the static field of the same name; inside this block it is
                // the provider metadata being built, not the shared instance.
                esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

                // Pairs each column with a database type name and a CLR type name: int with
                // System.Int32, decimal with System.Decimal.
                meta.AddTypeMap(ColumnNames.AbcId, new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap(ColumnNames.AbcProductoFk, new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap(ColumnNames.AbcUnidadesVenta, new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap(ColumnNames.AbcVenta, new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap(ColumnNames.AbcCosto, new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap(ColumnNames.AbcCostoUnitario, new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap(ColumnNames.AbcMesesOperacion, new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap(ColumnNames.AbcStockMensual, new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap(ColumnNames.AbcVentas, new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap(ColumnNames.AbcClasificacion, new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap(ColumnNames.AbcAcumuladoVentas, new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap(ColumnNames.AbcPorcVenta, new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap(ColumnNames.AbcAcumuladoPorcVenta, new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap(ColumnNames.AbcMaestroFk, new esTypeMap("int", "System.Int32"));


                // Reads and writes go to the same table.
                meta.Source = "ERP_DETALLE_ABC";
                meta.Destination = "ERP_DETALLE_ABC";
                
                // Names of the stored procedures for insert, update, delete, load-all and
                // load-by-key on that table.
                meta.spInsert = "proc_ERP_DETALLE_ABCInsert";                
                meta.spUpdate = "proc_ERP_DETALLE_ABCUpdate";        
                meta.spDelete = "proc_ERP_DETALLE_ABCDelete";
                meta.spLoadAll = "proc_ERP_DETALLE_ABCLoadAll";
                meta.spLoadByPrimaryKey = "proc_ERP_DETALLE_ABCLoadByPrimaryKey";
                
                this._providerMetadataMaps["esDefault"] = meta;
            }

            return this._providerMetadataMaps["esDefault"];
        }

        #endregion

        /// <summary>
        /// Starts registration when the type is initialized. meta and mapDelegates have no
        /// initializers, so they start null and are set inside this call.
        /// </summary>
        private static int _esDefault = RegisterDelegateesDefault();
    }
}
