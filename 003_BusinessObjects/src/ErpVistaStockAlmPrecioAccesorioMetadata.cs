/*
 * Describes, for EntitySpaces, the 21 columns of ERP_VISTA_STOCK_ALM_PRECIO_ACCESORIO: each
 * column's database name, ordinal, CLR type, property name, length or precision, and nullability.
 * It also builds the default provider map, which holds the database type names, the source and
 * destination name, and the stored procedure names. One instance is built inside a lock by a
 * static initializer. The same step registers the esDefault map delegate and calls it once, so the
 * provider map is cached before first use. Callers reach the instance through Meta() and ask
 * GetProviderMetadata for a map by name. ColumnNames and PropertyNames give both name forms as
 * constants.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

using EntitySpaces;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Implements IMetadata by exposing the column collection filled in the constructor and the
	/// provider maps kept in the base class's _providerMetadataMaps.
	/// </summary>
	[Serializable]
	public class ErpVistaStockAlmPrecioAccesorioMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
	
		/// <summary>
		/// Protected, so the only instance is the one RegisterDelegateesDefault creates. The
		/// ordinals passed to esColumnMetadata run from 0 to 20 in the order the columns are added.
		/// Each database name must match the constants in ColumnNames and the keys in the esDefault
		/// type map.
		/// </summary>
		protected ErpVistaStockAlmPrecioAccesorioMetadata()
		{		
			_columns = new esColumnMetadataCollection();
			// One variable is reused: each block creates a new column object, sets it up and adds
			// it before the next assignment replaces the reference.
			esColumnMetadata c;

			c = new esColumnMetadata("almacen_nombre", 0, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlmacenNombre";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			// Unlike almacen_nombre, this column and the other three acumulado_ string columns
			// leave IsNullable unset, so they keep the esColumnMetadata default.
			c = new esColumnMetadata("acumulado_codAlmacen", 1, typeof(System.String), esSystemType.String);
			c.PropertyName = "AcumuladoCodAlmacen";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			_columns.Add(c);
			
			// Stock quantities use precision 38 and scale 6, which allows up to 32 digits before
			// the decimal point and 6 after; 12345.678901 fits exactly.
			c = new esColumnMetadata("acumulado_stockReal", 2, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AcumuladoStockReal";
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("acumulado_StockVirtual", 3, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AcumuladoStockVirtual";
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
			// The average entry price uses the narrower 18,6 shape shared by every pvpaccN and
			// precioN column: up to 12 integer digits and 6 decimals.
			c = new esColumnMetadata("acumulado_precioMedioEntrada", 4, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AcumuladoPrecioMedioEntrada";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("acumulado_CodProducto", 5, typeof(System.String), esSystemType.String);
			c.PropertyName = "AcumuladoCodProducto";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			_columns.Add(c);
			
			c = new esColumnMetadata("acumulado_ejercicio", 6, typeof(System.String), esSystemType.String);
			c.PropertyName = "AcumuladoEjercicio";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			_columns.Add(c);
			
			c = new esColumnMetadata("acumulado_periodo", 7, typeof(System.String), esSystemType.String);
			c.PropertyName = "AcumuladoPeriodo";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			_columns.Add(c);
			
			c = new esColumnMetadata("acumulado_StockDisponible", 8, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AcumuladoStockDisponible";
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
			// The six numbered pairs pvpaccN and precioN take consecutive ordinals: 9 and 10 for
			// pair 1, up to 19 and 20 for pair 6.
			c = new esColumnMetadata("pvpacc1", 9, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Pvpacc1";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("precio1", 10, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Precio1";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("pvpacc2", 11, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Pvpacc2";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("precio2", 12, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Precio2";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("pvpacc3", 13, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Pvpacc3";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("precio3", 14, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Precio3";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("pvpacc4", 15, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Pvpacc4";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("precio4", 16, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Precio4";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("pvpacc5", 17, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Pvpacc5";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("precio5", 18, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Precio5";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("pvpacc6", 19, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Pvpacc6";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("precio6", 20, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Precio6";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
		}
		#endregion
		
		/// <summary>
		/// Returns the shared instance created during static initialization; the class creates no
		/// other instance.
		/// </summary>
		static public ErpVistaStockAlmPrecioAccesorioMetadata Meta()
		{
			return meta;
		}	
		
		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Always false for this class; only the esDefault map is registered below.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}

		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
		#region ColumnNames
		/// <summary>
		/// Database column names, matching the names given to esColumnMetadata in the constructor
		/// and the keys of the esDefault type map.
		/// </summary>
		public class ColumnNames
		{
			 public const string AlmacenNombre = "almacen_nombre";
			 public const string AcumuladoCodAlmacen = "acumulado_codAlmacen";
			 public const string AcumuladoStockReal = "acumulado_stockReal";
			 public const string AcumuladoStockVirtual = "acumulado_StockVirtual";
			 public const string AcumuladoPrecioMedioEntrada = "acumulado_precioMedioEntrada";
			 public const string AcumuladoCodProducto = "acumulado_CodProducto";
			 public const string AcumuladoEjercicio = "acumulado_ejercicio";
			 public const string AcumuladoPeriodo = "acumulado_periodo";
			 public const string AcumuladoStockDisponible = "acumulado_StockDisponible";
			 public const string Pvpacc1 = "pvpacc1";
			 public const string Precio1 = "precio1";
			 public const string Pvpacc2 = "pvpacc2";
			 public const string Precio2 = "precio2";
			 public const string Pvpacc3 = "pvpacc3";
			 public const string Precio3 = "precio3";
			 public const string Pvpacc4 = "pvpacc4";
			 public const string Precio4 = "precio4";
			 public const string Pvpacc5 = "pvpacc5";
			 public const string Precio5 = "precio5";
			 public const string Pvpacc6 = "pvpacc6";
			 public const string Precio6 = "precio6";
		}
		#endregion
	
		#region PropertyNames
		/// <summary>
		/// Property-side names, matching the PropertyName set on each column in the constructor.
		/// </summary>
		public class PropertyNames
		{
			 public const string AlmacenNombre = "AlmacenNombre";
			 public const string AcumuladoCodAlmacen = "AcumuladoCodAlmacen";
			 public const string AcumuladoStockReal = "AcumuladoStockReal";
			 public const string AcumuladoStockVirtual = "AcumuladoStockVirtual";
			 public const string AcumuladoPrecioMedioEntrada = "AcumuladoPrecioMedioEntrada";
			 public const string AcumuladoCodProducto = "AcumuladoCodProducto";
			 public const string AcumuladoEjercicio = "AcumuladoEjercicio";
			 public const string AcumuladoPeriodo = "AcumuladoPeriodo";
			 public const string AcumuladoStockDisponible = "AcumuladoStockDisponible";
			 public const string Pvpacc1 = "Pvpacc1";
			 public const string Precio1 = "Precio1";
			 public const string Pvpacc2 = "Pvpacc2";
			 public const string Precio2 = "Precio2";
			 public const string Pvpacc3 = "Pvpacc3";
			 public const string Precio3 = "Precio3";
			 public const string Pvpacc4 = "Pvpacc4";
			 public const string Precio4 = "Precio4";
			 public const string Pvpacc5 = "Pvpacc5";
			 public const string Precio5 = "Precio5";
			 public const string Pvpacc6 = "Pvpacc6";
			 public const string Precio6 = "Precio6";
		}
		#endregion
		
		/// <summary>
		/// Resolves a map by name through the delegate dictionary filled by
		/// RegisterDelegateesDefault. The esDefault delegate returns the cached
		/// esProviderSpecificMetadata, so repeated calls give back the same object.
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
		/// Runs as the initializer of _esDefault, when meta and mapDelegates are still null, so
		/// both are created here. mapDelegates.Add throws if "esDefault" is already present, so the
		/// method must not run a second time.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpVistaStockAlmPrecioAccesorioMetadata))
			{
                if (ErpVistaStockAlmPrecioAccesorioMetadata.mapDelegates == null)
                {
                    ErpVistaStockAlmPrecioAccesorioMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
				
				if (ErpVistaStockAlmPrecioAccesorioMetadata.meta == null)
				{
					ErpVistaStockAlmPrecioAccesorioMetadata.meta = new ErpVistaStockAlmPrecioAccesorioMetadata();
				}

				// The delegate is bound to the meta instance. Calling it once here builds and
				// caches the esDefault provider map right away rather than on first request.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			// The return value exists only so the method can serve as the initializer of the
			// static field _esDefault.
			return 0;		
		}

		/// <summary>
		/// Builds the default provider metadata on the first call and stores it in
		/// _providerMetadataMaps under "esDefault". Later calls skip the block and return the
		/// stored object.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();



				// Each column is paired with its SQL type name and CLR type: nvarchar with
				// System.String and decimal with System.Decimal. These pairs match the
				// esSystemType given to each column in the constructor.
				meta.AddTypeMap("almacen_nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("acumulado_codAlmacen", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("acumulado_stockReal", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("acumulado_StockVirtual", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("acumulado_precioMedioEntrada", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("acumulado_CodProducto", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("acumulado_ejercicio", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("acumulado_periodo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("acumulado_StockDisponible", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pvpacc1", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("precio1", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pvpacc2", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("precio2", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pvpacc3", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("precio3", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pvpacc4", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("precio4", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pvpacc5", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("precio5", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pvpacc6", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("precio6", new esTypeMap("decimal", "System.Decimal"));			
				
				
				
				// Reads and writes both target the same object name.
				meta.Source = "ERP_VISTA_STOCK_ALM_PRECIO_ACCESORIO";
				meta.Destination = "ERP_VISTA_STOCK_ALM_PRECIO_ACCESORIO";
				
				// Each stored procedure name is "proc_" followed by the object name and then the
				// operation.
				meta.spInsert = "proc_ERP_VISTA_STOCK_ALM_PRECIO_ACCESORIOInsert";				
				meta.spUpdate = "proc_ERP_VISTA_STOCK_ALM_PRECIO_ACCESORIOUpdate";		
				meta.spDelete = "proc_ERP_VISTA_STOCK_ALM_PRECIO_ACCESORIODelete";
				meta.spLoadAll = "proc_ERP_VISTA_STOCK_ALM_PRECIO_ACCESORIOLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_STOCK_ALM_PRECIO_ACCESORIOLoadByPrimaryKey";
				

				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion

		/// <summary>
		/// The single metadata instance returned by Meta() and bound into the esDefault delegate.
		/// </summary>
		static private ErpVistaStockAlmPrecioAccesorioMetadata meta;
		/// <summary>
		/// Map name to the delegate that builds or returns that provider map; "esDefault" is the
		/// only entry added here.
		/// </summary>
		static protected Dictionary<string, MapToMeta> mapDelegates;
        /// <summary>
        /// Static initializers run in textual order, so an initializer added to meta or
        /// mapDelegates below this line would overwrite what registration creates.
        /// </summary>
        static private int _esDefault = RegisterDelegateesDefault();		
	}
}
