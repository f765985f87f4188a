/*
 * Describes the product-combination view to EntitySpaces. It lists each column with its CLR type,
 * size and nullability. It also holds a provider map with the database type of each column, the
 * source and destination name, and the stored procedures for insert, update, delete, load-all and
 * load-by-key. One shared instance is built during type initialization by the _esDefault field
 * initializer, which also registers and runs the esDefault map so its provider metadata is cached
 * from the start. Meta returns that instance, and GetProviderMetadata looks up a map by name.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
    [Serializable]
    public class ErpVistaProductoCombinacionMetadata : esMetadata, IMetadata
    {
        #region Protected Constructor
        
        /// <summary>
        /// Protected, so outside code reaches the instance through Meta; RegisterDelegateesDefault
        /// creates the only one. Builds the column list with ordinals 0 to 19 in the order the
        /// columns are added. id and cantidad are the only columns with no IsNullable assignment.
        /// </summary>
        protected ErpVistaProductoCombinacionMetadata()
        {
		    this._columns = new esColumnMetadataCollection();
            // One variable is reused for every column, but each braced block assigns a new
            // esColumnMetadata before adding it, so no two entries share an object.
            esColumnMetadata c;
            {
                // The second argument is the ordinal. Each block raises it by one, matching the
                // order of the Add calls.
                c = new esColumnMetadata("id", 0, typeof(System.Int32), esSystemType.Int32);
                c.PropertyName = "Id";
                c.NumericPrecision = 10;
                this._columns.Add(c);
                
            }
            {
                c = new esColumnMetadata("producto_fk", 1, typeof(System.Int32), esSystemType.Int32);
                c.PropertyName = "ProductoFk";
                c.NumericPrecision = 10;
                c.IsNullable = true;
                this._columns.Add(c);
                
            }
            {
                c = new esColumnMetadata("combinacion_fk", 2, typeof(System.Int32), esSystemType.Int32);
                c.PropertyName = "CombinacionFk";
                c.NumericPrecision = 10;
                c.IsNullable = true;
                this._columns.Add(c);
                
            }
            {
                c = new esColumnMetadata("producto_codigo", 3, typeof(System.String), esSystemType.String);
                c.PropertyName = "ProductoCodigo";
                // CharacterMaxLength holds the string length limit: 50 here, 250 for the
                // description and 100 for producto_refproveedor. NumericPrecision is set to 0 on
                // every string column.
                c.CharacterMaxLength = 50;
                c.NumericPrecision = 0;
                c.IsNullable = true;
                this._columns.Add(c);
                
            }
            {
                c = new esColumnMetadata("producto_descripcion", 4, typeof(System.String), esSystemType.String);
                c.PropertyName = "ProductoDescripcion";
                c.CharacterMaxLength = 250;
                c.NumericPrecision = 0;
                c.IsNullable = true;
                this._columns.Add(c);
                
            }
            {
                c = new esColumnMetadata("cantidad", 5, typeof(System.Decimal), esSystemType.Decimal);
                c.PropertyName = "Cantidad";
                // cantidad has precision 4 and scale 4, and unlike the columns around it has no
                // IsNullable assignment.
                c.NumericPrecision = 4;
                c.NumericScale = 4;
                this._columns.Add(c);
                
            }
            {
                c = new esColumnMetadata("producto_precioVenta1SinIva", 6, typeof(System.Decimal), esSystemType.Decimal);
                c.PropertyName = "ProductoPrecioVenta1SinIva";
                // Every producto_precioVenta column, SinIva or not, uses precision 18 and scale 6.
                // That allows 12 digits before the decimal point and 6 after, e.g.
                // 123456789012.123456.
                c.NumericPrecision = 18;
                c.NumericScale = 6;
                c.IsNullable = true;
                this._columns.Add(c);
                
            }
            {
                c = new esColumnMetadata("producto_precioVenta2SinIva", 7, typeof(System.Decimal), esSystemType.Decimal);
                c.PropertyName = "ProductoPrecioVenta2SinIva";
                c.NumericPrecision = 18;
                c.NumericScale = 6;
                c.IsNullable = true;
                this._columns.Add(c);
                
            }
            {
                c = new esColumnMetadata("producto_precioVenta3SinIva", 8, typeof(System.Decimal), esSystemType.Decimal);
                c.PropertyName = "ProductoPrecioVenta3SinIva";
                c.NumericPrecision = 18;
                c.NumericScale = 6;
                c.IsNullable = true;
                this._columns.Add(c);
                
            }
            {
                // Ordinals follow the order of the Add calls, not the numeric suffix in the price
                // names: precioVenta2 sits at 9, precioVenta3 at 10 and precioVenta1 at 11.
                c = new esColumnMetadata("producto_precioVenta2", 9, typeof(System.Decimal), esSystemType.Decimal);
                c.PropertyName = "ProductoPrecioVenta2";
                c.NumericPrecision = 18;
                c.NumericScale = 6;
                c.IsNullable = true;
                this._columns.Add(c);
                
            }
            {
                c = new esColumnMetadata("producto_precioVenta3", 10, typeof(System.Decimal), esSystemType.Decimal);
                c.PropertyName = "ProductoPrecioVenta3";
                c.NumericPrecision = 18;
                c.NumericScale = 6;
                c.IsNullable = true;
                this._columns.Add(c);
                
            }
            {
                c = new esColumnMetadata("producto_precioVenta1", 11, typeof(System.Decimal), esSystemType.Decimal);
                c.PropertyName = "ProductoPrecioVenta1";
                c.NumericPrecision = 18;
                c.NumericScale = 6;
                c.IsNullable = true;
                this._columns.Add(c);
                
            }
            {
                c = new esColumnMetadata("producto_precioVenta4", 12, typeof(System.Decimal), esSystemType.Decimal);
                c.PropertyName = "ProductoPrecioVenta4";
                c.NumericPrecision = 18;
                c.NumericScale = 6;
                c.IsNullable = true;
                this._columns.Add(c);
                
            }
            {
                c = new esColumnMetadata("producto_precioVenta5", 13, typeof(System.Decimal), esSystemType.Decimal);
                c.PropertyName = "ProductoPrecioVenta5";
                c.NumericPrecision = 18;
                c.NumericScale = 6;
                c.IsNullable = true;
                this._columns.Add(c);
                
            }
            {
                c = new esColumnMetadata("producto_precioVenta6", 14, typeof(System.Decimal), esSystemType.Decimal);
                c.PropertyName = "ProductoPrecioVenta6";
                c.NumericPrecision = 18;
                c.NumericScale = 6;
                c.IsNullable = true;
                this._columns.Add(c);
                
            }
            {
                c = new esColumnMetadata("producto_precioVenta4SinIva", 15, typeof(System.Decimal), esSystemType.Decimal);
                c.PropertyName = "ProductoPrecioVenta4SinIva";
                c.NumericPrecision = 18;
                c.NumericScale = 6;
                c.IsNullable = true;
                this._columns.Add(c);
                
            }
            {
                c = new esColumnMetadata("producto_precioVenta5SinIva", 16, typeof(System.Decimal), esSystemType.Decimal);
                c.PropertyName = "ProductoPrecioVenta5SinIva";
                c.NumericPrecision = 18;
                c.NumericScale = 6;
                c.IsNullable = true;
                this._columns.Add(c);
                
            }
            {
                c = new esColumnMetadata("producto_precioVenta6SinIva", 17, typeof(System.Decimal), esSystemType.Decimal);
                c.PropertyName = "ProductoPrecioVenta6SinIva";
                c.NumericPrecision = 18;
                c.NumericScale = 6;
                c.IsNullable = true;
                this._columns.Add(c);
                
            }
            {
                c = new esColumnMetadata("producto_refproveedor", 18, typeof(System.String), esSystemType.String);
                c.PropertyName = "ProductoRefproveedor";
                c.CharacterMaxLength = 100;
                c.NumericPrecision = 0;
                c.IsNullable = true;
                this._columns.Add(c);
                
            }
            {
                // The database name keeps its capital letters and underscore, Cantidad_Origen,
                // while the property name drops the underscore. ColumnNames.CantidadOrigen carries
                // the same database spelling.
                c = new esColumnMetadata("Cantidad_Origen", 19, typeof(System.Decimal), esSystemType.Decimal);
                c.PropertyName = "CantidadOrigen";
                c.NumericPrecision = 18;
                c.NumericScale = 6;
                c.IsNullable = true;
                this._columns.Add(c);
                
            }
        }
        #endregion

        /// <summary>
        /// Returns the instance built when the type was initialized. The language runs the static
        /// initializers before the first static member access, so by the time this runs the
        /// registration has already set meta.
        /// </summary>
        static public ErpVistaProductoCombinacionMetadata Meta()
        {
            return meta;
        }

        public Guid DataID
        {
            get { return base._dataID; }
        }

        /// <summary>
        /// Returns false. esDefault is the only provider map registered in this class.
        /// </summary>
        public bool MultiProviderMode
        {
            get { return false; }
        }

        /// <summary>
        /// Exposes the collection the constructor filled; every call returns the same object.
        /// </summary>
        public esColumnMetadataCollection Columns
        {
            get { return base._columns; }
        }

        #region ColumnNames
        /// <summary>
        /// Database column names. Each one repeats the first argument of an esColumnMetadata in the
        /// constructor and a key of the esDefault type maps, so a renamed column needs all three
        /// places changed.
        /// </summary>
        public class ColumnNames
        { 
            public const string Id = "id";
            public const string ProductoFk = "producto_fk";
            public const string CombinacionFk = "combinacion_fk";
            public const string ProductoCodigo = "producto_codigo";
            public const string ProductoDescripcion = "producto_descripcion";
            public const string Cantidad = "cantidad";
            public const string ProductoPrecioVenta1SinIva = "producto_precioVenta1SinIva";
            public const string ProductoPrecioVenta2SinIva = "producto_precioVenta2SinIva";
            public const string ProductoPrecioVenta3SinIva = "producto_precioVenta3SinIva";
            public const string ProductoPrecioVenta2 = "producto_precioVenta2";
            public const string ProductoPrecioVenta3 = "producto_precioVenta3";
            public const string ProductoPrecioVenta1 = "producto_precioVenta1";
            public const string ProductoPrecioVenta4 = "producto_precioVenta4";
            public const string ProductoPrecioVenta5 = "producto_precioVenta5";
            public const string ProductoPrecioVenta6 = "producto_precioVenta6";
            public const string ProductoPrecioVenta4SinIva = "producto_precioVenta4SinIva";
            public const string ProductoPrecioVenta5SinIva = "producto_precioVenta5SinIva";
            public const string ProductoPrecioVenta6SinIva = "producto_precioVenta6SinIva";
            public const string ProductoRefproveedor = "producto_refproveedor";
            public const string CantidadOrigen = "Cantidad_Origen";
        }
        #endregion

        #region PropertyNames
        /// <summary>
        /// Property names matching the PropertyName set on each column. They differ from the column
        /// names in casing and in the removed underscores, e.g. producto_precioVenta1SinIva becomes
        /// ProductoPrecioVenta1SinIva.
        /// </summary>
        public class PropertyNames
        {
            public const string Id = "Id";
            public const string ProductoFk = "ProductoFk";
            public const string CombinacionFk = "CombinacionFk";
            public const string ProductoCodigo = "ProductoCodigo";
            public const string ProductoDescripcion = "ProductoDescripcion";
            public const string Cantidad = "Cantidad";
            public const string ProductoPrecioVenta1SinIva = "ProductoPrecioVenta1SinIva";
            public const string ProductoPrecioVenta2SinIva = "ProductoPrecioVenta2SinIva";
            public const string ProductoPrecioVenta3SinIva = "ProductoPrecioVenta3SinIva";
            public const string ProductoPrecioVenta2 = "ProductoPrecioVenta2";
            public const string ProductoPrecioVenta3 = "ProductoPrecioVenta3";
            public const string ProductoPrecioVenta1 = "ProductoPrecioVenta1";
            public const string ProductoPrecioVenta4 = "ProductoPrecioVenta4";
            public const string ProductoPrecioVenta5 = "ProductoPrecioVenta5";
            public const string ProductoPrecioVenta6 = "ProductoPrecioVenta6";
            public const string ProductoPrecioVenta4SinIva = "ProductoPrecioVenta4SinIva";
            public const string ProductoPrecioVenta5SinIva = "ProductoPrecioVenta5SinIva";
            public const string ProductoPrecioVenta6SinIva = "ProductoPrecioVenta6SinIva";
            public const string ProductoRefproveedor = "ProductoRefproveedor";
            public const string CantidadOrigen = "CantidadOrigen";
        }
        #endregion
        
        /// <summary>
        /// Looks the delegate up by name and runs it. The Dictionary indexer throws
        /// KeyNotFoundException for a name that was never registered, and only "esDefault" is
        /// registered here. The null branch is reached only if a null delegate had been stored.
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
        /// Runs once, from the _esDefault static field initializer. It creates the delegate table
        /// and the shared instance if they are still null, registers the esDefault map and invokes
        /// it once. The int it returns only gives the field initializer something to assign. A
        /// second call would throw ArgumentException from Dictionary.Add, since "esDefault" would
        /// already be a key.
        /// </summary>
        static private int RegisterDelegateesDefault()
        {
            // This is only executed once per the life of the application
            lock (typeof(ErpVistaProductoCombinacionMetadata))
            {
                if (ErpVistaProductoCombinacionMetadata.mapDelegates == null)
                {
                    ErpVistaProductoCombinacionMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }

                if (ErpVistaProductoCombinacionMetadata.meta == null)
                {
                    ErpVistaProductoCombinacionMetadata.meta = new ErpVistaProductoCombinacionMetadata();
                }

                // The delegate is bound to the shared instance, so the map builds and caches its
                // metadata on that one object.
                MapToMeta mapMethod = new MapToMeta(meta.esDefault);
                mapDelegates.Add("esDefault", mapMethod);
                // Invoking the map right away fills _providerMetadataMaps, so the first
                // GetProviderMetadata call finds the esDefault entry already built.
                mapMethod("esDefault");
            }

            return 0;
        }

        /// <summary>
        /// Builds the provider-specific metadata on the first call and caches it under "esDefault"
        /// in _providerMetadataMaps; later calls return that same object. Each type map is keyed by
        /// column name and pairs the database type name with the CLR type.
        /// </summary>
        private esProviderSpecificMetadata esDefault(string mapName)
        {
            if (!_providerMetadataMaps.ContainsKey(mapName))
            {
                esProviderSpecificMetadata meta = new esProviderSpecificMetadata();


                meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("producto_fk", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("combinacion_fk", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("producto_codigo", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("producto_descripcion", new esTypeMap("nvarchar", "System.String"));
                // cantidad maps to the database type numeric, while every other decimal column
                // maps to decimal.
                meta.AddTypeMap("cantidad", new esTypeMap("numeric", "System.Decimal"));
                meta.AddTypeMap("producto_precioVenta1SinIva", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("producto_precioVenta2SinIva", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("producto_precioVenta3SinIva", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("producto_precioVenta2", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("producto_precioVenta3", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("producto_precioVenta1", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("producto_precioVenta4", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("producto_precioVenta5", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("producto_precioVenta6", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("producto_precioVenta4SinIva", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("producto_precioVenta5SinIva", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("producto_precioVenta6SinIva", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("producto_refproveedor", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("Cantidad_Origen", new esTypeMap("decimal", "System.Decimal"));			
				
				// Source and Destination both name ERP_VISTA_PRODUCTO_COMBINACION, so reads and
				// writes target the same object. The sp names below are the procedures used when
				// access goes through stored procedures, as the collection's LoadAll does.
				meta.Source = "ERP_VISTA_PRODUCTO_COMBINACION";
				meta.Destination = "ERP_VISTA_PRODUCTO_COMBINACION";
				
				meta.spInsert = "proc_ERP_VISTA_PRODUCTO_COMBINACIONInsert";				
				meta.spUpdate = "proc_ERP_VISTA_PRODUCTO_COMBINACIONUpdate";		
				meta.spDelete = "proc_ERP_VISTA_PRODUCTO_COMBINACIONDelete";
				meta.spLoadAll = "proc_ERP_VISTA_PRODUCTO_COMBINACIONLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_PRODUCTO_COMBINACIONLoadByPrimaryKey";
				
				// Stored under the fixed key "esDefault", the same key read back on the return
				// line.
				this._providerMetadataMaps["esDefault"] = meta;
            }

            return this._providerMetadataMaps["esDefault"];
        }

        #endregion

        static private ErpVistaProductoCombinacionMetadata meta;
        static protected Dictionary<string, MapToMeta> mapDelegates;
        /// <summary>
        /// Static field initializers run in textual order, so meta and mapDelegates are still null
        /// when RegisterDelegateesDefault runs. An initializer on either of them declared after
        /// this field would replace what the registration created.
        /// </summary>
        static private int _esDefault = RegisterDelegateesDefault();
	}
}
