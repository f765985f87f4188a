/*
 * Describes, for the EntitySpaces framework, the eleven columns of ERP_VISTA_STOCK_LOTES and how
 * they map to database types and stored procedures. One instance is built when the class is first
 * initialized. The static initializer of _esDefault calls RegisterDelegateesDefault, which creates
 * the meta singleton, registers esDefault in mapDelegates and runs it once, so the provider map is
 * already cached. Meta() then hands that singleton to the entity and query classes, and
 * GetProviderMetadata finds maps by name through mapDelegates. Column metadata and type maps use
 * the same column names, so any change must be made in both places.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaStockLotesMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor

		/// <summary>
		/// Protected, so instances come only from RegisterDelegateesDefault or a subclass. Each
		/// esColumnMetadata takes its ordinal as the second argument, numbered 0 to 10 in the order
		/// added, and every column here is marked nullable.
		/// </summary>
		protected ErpVistaStockLotesMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;	

			c = new esColumnMetadata("Articulo", 0, typeof(string), esSystemType.String);
			c.PropertyName = "Articulo";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Precision 38 with scale 6 leaves 32 digits before the decimal point and 6 after it.
			c = new esColumnMetadata("Cantidad", 1, typeof(decimal), esSystemType.Decimal);
			c.PropertyName = "Cantidad";
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("NumLote", 2, typeof(string), esSystemType.String);
			c.PropertyName = "NumLote";
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("FechaCad", 3, typeof(DateTime), esSystemType.DateTime);
			c.PropertyName = "FechaCad";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Almacen", 4, typeof(string), esSystemType.String);
			c.PropertyName = "Almacen";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Ubicacion", 5, typeof(string), esSystemType.String);
			c.PropertyName = "Ubicacion";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Int32 columns use precision 10, the digit count of the largest Int32 value,
			// 2147483647.
			c = new esColumnMetadata("Cajas", 6, typeof(int), esSystemType.Int32);
			c.PropertyName = "Cajas";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("IDEntrada", 7, typeof(int), esSystemType.Int32);
			c.PropertyName = "IDEntrada";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Entrada", 8, typeof(decimal), esSystemType.Decimal);
			c.PropertyName = "Entrada";
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Salida", 9, typeof(decimal), esSystemType.Decimal);
			c.PropertyName = "Salida";
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("FEntrada", 10, typeof(DateTime), esSystemType.DateTime);
			c.PropertyName = "FEntrada";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

		}
		#endregion
	
		/// <summary>
		/// Filled by RegisterDelegateesDefault during static initialization. It is declared above
		/// _esDefault with no initializer, so no field initializer runs after registration and
		/// resets it to null.
		/// </summary>
		private static ErpVistaStockLotesMetadata meta;

		/// <summary>
		/// Maps a provider-map name to its builder delegate; only "esDefault" is added here.
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;

		/// <summary>
		/// Does not build anything. Reading meta triggers the type's static initialization first,
		/// so the value returned is the one RegisterDelegateesDefault built.
		/// </summary>
		public static ErpVistaStockLotesMetadata Meta()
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
		/// Database column names, used as keys in both the column metadata and the type maps; here
		/// they match PropertyNames one for one.
		/// </summary>
		public class ColumnNames
		{ 
            public const string Articulo = "Articulo";
            public const string Cantidad = "Cantidad";
            public const string NumLote = "NumLote";
            public const string FechaCad = "FechaCad";
            public const string Almacen = "Almacen";
            public const string Ubicacion = "Ubicacion";
            public const string Cajas = "Cajas";
            public const string IDEntrada = "IDEntrada";
            public const string Entrada = "Entrada";
            public const string Salida = "Salida";
            public const string FEntrada = "FEntrada";
		}
		#endregion	
	
		#region PropertyNames
		public class PropertyNames
		{ 
            public const string Articulo = "Articulo";
            public const string Cantidad = "Cantidad";
            public const string NumLote = "NumLote";
            public const string FechaCad = "FechaCad";
            public const string Almacen = "Almacen";
            public const string Ubicacion = "Ubicacion";
            public const string Cajas = "Cajas";
            public const string IDEntrada = "IDEntrada";
            public const string Entrada = "Entrada";
            public const string Salida = "Salida";
            public const string FEntrada = "FEntrada";
		}
		#endregion	

        /// <summary>
        /// Looks up the builder by name and invokes it. A name that was never registered throws
        /// KeyNotFoundException from the dictionary indexer, while "esDefault" returns the map
        /// cached during registration.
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
		/// Maps to ERP_VISTA_STOCK_LOTES
		/// </summary>
		private static int _esDefault = RegisterDelegateesDefault();

		/// <summary>
		/// Runs once, as the initializer of _esDefault. The lock on the type object covers the null
		/// checks and the Add.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
            // This is only executed once per the life of the application
            lock (typeof(ErpVistaStockLotesMetadata))
            {
                if (ErpVistaStockLotesMetadata.mapDelegates == null)
                {
                    ErpVistaStockLotesMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }

                if (ErpVistaStockLotesMetadata.meta == null)
                {
                    ErpVistaStockLotesMetadata.meta = new ErpVistaStockLotesMetadata();
                }

                // Bound to the singleton because esDefault is an instance method that writes into
                // that instance's _providerMetadataMaps. Add throws ArgumentException if
                // "esDefault" is already a key.
                MapToMeta mapMethod = new MapToMeta(meta.esDefault);
                mapDelegates.Add("esDefault", mapMethod);
                // Calling the delegate now builds and caches the provider map, so later
                // GetProviderMetadata calls only read the cache.
                mapMethod("esDefault");
            }

            return 0;
		}	

        /// <summary>
        /// Builds the map only when mapName is absent from the cache, but always stores and returns
        /// it under the "esDefault" key.
        /// </summary>
        private esProviderSpecificMetadata esDefault(string mapName)
        {
            if (!_providerMetadataMaps.ContainsKey(mapName))
            {
                esProviderSpecificMetadata meta = new esProviderSpecificMetadata();


                // Each type map pairs a column name with its database type name and its .NET type.
                // The names must match those given to esColumnMetadata in the constructor.
                meta.AddTypeMap("Articulo", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("Cantidad", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("NumLote", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("FechaCad", new esTypeMap("datetime", "System.DateTime"));
                meta.AddTypeMap("Almacen", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("Ubicacion", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("Cajas", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("IDEntrada", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("Entrada", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("Salida", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("FEntrada", new esTypeMap("datetime", "System.DateTime"));			
				
				// Source and Destination name the same view, so reads and writes target one
				// object.
				meta.Source = "ERP_VISTA_STOCK_LOTES";
				meta.Destination = "ERP_VISTA_STOCK_LOTES";
				
				// Stored procedure names for insert, update, delete, load-all and load-by-key,
				// each formed from the view name.
				meta.spInsert = "proc_ERP_VISTA_STOCK_LOTESInsert";				
				meta.spUpdate = "proc_ERP_VISTA_STOCK_LOTESUpdate";		
				meta.spDelete = "proc_ERP_VISTA_STOCK_LOTESDelete";
				meta.spLoadAll = "proc_ERP_VISTA_STOCK_LOTESLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_STOCK_LOTESLoadByPrimaryKey";
				
				

				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		

	}
}
