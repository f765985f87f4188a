/*
 * Describes the seven columns of the vista_grafico_producto source and supplies its provider map.
 * Registration follows the same pattern as the other metadata classes. A static field initializer
 * calls RegisterDelegateesDefault once. Under a lock, that method creates the dictionary and
 * singleton, adds the esDefault delegate, and invokes it so the map is built up front. Entity and
 * query classes reach the column list through Meta(). GetProviderMetadata resolves a map by name
 * and returns the cached instance.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class VistaGraficoProductoMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// The one shared instance; Meta() returns this object.
		/// </summary>
		private static VistaGraficoProductoMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;

		#region Constructor
			
		/// <summary>
		/// Column ordinals run from 0 to 6 in the same order as the ColumnNames constants.
		/// </summary>
		protected VistaGraficoProductoMetadata()
		{
				
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
	
				
			/////////////////////////////////////////////
			// Producto
				
			c = new esColumnMetadata("producto", 0, typeof(System.String), esSystemType.String);
			// Producto and Almacen are the only columns left non-nullable here.
			c.PropertyName = VistaGraficoProductoMetadata.PropertyNames.Producto;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			_columns.Add(c);
				
				
			/////////////////////////////////////////////
			// Periodo
				
			c = new esColumnMetadata("periodo", 1, typeof(System.String), esSystemType.String);
			c.PropertyName = VistaGraficoProductoMetadata.PropertyNames.Periodo;
			// Periodo allows up to 4000 characters, far wider than the 50 allowed for Producto and
			// Almacen.
			c.CharacterMaxLength = 4000;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
				
			/////////////////////////////////////////////
			// Almacen
				
			c = new esColumnMetadata("almacen", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = VistaGraficoProductoMetadata.PropertyNames.Almacen;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			_columns.Add(c);
				
				
			/////////////////////////////////////////////
			// Compras
				
			c = new esColumnMetadata("compras", 3, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = VistaGraficoProductoMetadata.PropertyNames.Compras;
			// Precision 18 with scale 6 allows 12 digits before the decimal point and 6 after;
			// Ventas uses the same limits.
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
				
			/////////////////////////////////////////////
			// Ventas
				
			c = new esColumnMetadata("ventas", 4, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = VistaGraficoProductoMetadata.PropertyNames.Ventas;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
				
			/////////////////////////////////////////////
			// Stock
				
			c = new esColumnMetadata("stock", 5, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = VistaGraficoProductoMetadata.PropertyNames.Stock;
			// Stock allows 38 digits in total, so up to 32 before the decimal point.
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
				
			/////////////////////////////////////////////
			// SaldoStock
				
			c = new esColumnMetadata("saldoStock", 6, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = VistaGraficoProductoMetadata.PropertyNames.SaldoStock;
			// Precision 19 with scale 6 leaves 13 digits before the decimal point.
			c.NumericPrecision = 19;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				

		}
		#endregion
		
		/// <summary>
		/// The static initializer runs before any static method, so this returns the built
		/// instance.
		/// </summary>
		static public VistaGraficoProductoMetadata Meta()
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
			get	{ return base._columns; }
		}
				
		#region ColumnNames
		public class ColumnNames
		{ 
            /// <summary>
            /// Database column names; they differ from the PropertyNames constants only in the case
            /// of the first letter.
            /// </summary>
            public const string Producto = "producto";
            public const string Periodo = "periodo";
            public const string Almacen = "almacen";
            public const string Compras = "compras";
            public const string Ventas = "ventas";
            public const string Stock = "stock";
            public const string SaldoStock = "saldoStock";
		}
		#endregion	
	
		#region PropertyNames
		public class PropertyNames
		{ 
            public const string Producto = "Producto";
            public const string Periodo = "Periodo";
            public const string Almacen = "Almacen";
            public const string Compras = "Compras";
            public const string Ventas = "Ventas";
            public const string Stock = "Stock";
            public const string SaldoStock = "SaldoStock";
		}
		#endregion	
		
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The indexer throws KeyNotFoundException for a name that was never registered, so
			// null is returned only for a stored null delegate.
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		#region MAP esDefault
		
		/// <summary>
		/// Maps to vista_grafico_producto
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(VistaGraficoProductoMetadata))
			{
			
				if(VistaGraficoProductoMetadata.mapDelegates == null)
				{
					VistaGraficoProductoMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
			
				if(VistaGraficoProductoMetadata.meta == null)
				{
					VistaGraficoProductoMetadata.meta = new VistaGraficoProductoMetadata();
				}
			
				// Bound to the singleton, so the map built below lands in that instance's
				// _providerMetadataMaps.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				// Add would throw on a second "esDefault" entry; registration happens once,
				// through the static field initializer.
				mapDelegates.Add("esDefault", mapMethod);
				// Builds the map immediately rather than on the first GetProviderMetadata call.
				mapMethod("esDefault");
			}
			
			return 0;
		}
		
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// After the first call the cached map is returned without being rebuilt.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				

				// Each column maps to a database type and a .NET type; the string columns use
				// nvarchar and the numeric columns use decimal.
				meta.AddTypeMap("producto", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("periodo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("almacen", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("compras", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("ventas", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("stock", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("saldoStock", new esTypeMap("decimal", "System.Decimal"));
			
	
				// Reads and writes both use the view name, and the stored procedure names are
				// formed from it.
				meta.Source = "vista_grafico_producto";
				meta.Destination = "vista_grafico_producto";
				
                meta.spInsert = "proc_vista_grafico_productoInsert";				
                meta.spUpdate = "proc_vista_grafico_productoUpdate";		
                meta.spDelete = "proc_vista_grafico_productoDelete";			
                meta.spLoadAll = "proc_vista_grafico_productoLoadAll";	
                meta.spLoadByPrimaryKey = "proc_vista_grafico_productoLoadByPrimaryKey";
				
	
				_providerMetadataMaps["esDefault"] = meta;
			}
	
			return _providerMetadataMaps["esDefault"];
		}
		#endregion

		/// <summary>
		/// The returned 0 is only a vehicle; assigning this field is what triggers registration.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
