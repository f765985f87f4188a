/*
 * Describes the Producto_PRA table to the EntitySpaces runtime: its 21 columns, their .NET and SQL
 * types, and the stored procedures used for insert, update, delete and loads. The initializer of
 * the static field _esDefault calls RegisterDelegateesDefault when the type initializes. That call
 * creates the one shared instance, stores the "esDefault" delegate in mapDelegates, and invokes it
 * once so the provider map is built up front. Meta() then hands out that instance.
 * GetProviderMetadata looks up a delegate by map name, and the delegate returns the map cached in
 * _providerMetadataMaps.
 */
using System;
using System.Collections.Generic;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ProductoPRAMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Shared instance, assigned only inside RegisterDelegateesDefault; it is already set by
		/// the time Meta() can read it, because the static initializer runs first.
		/// </summary>
		private static ProductoPRAMetadata meta;


		#region MapToMeta Delegates

		/// <summary>
		/// Maps a provider map name to the delegate that builds it; only "esDefault" is ever added,
		/// and adding that key a second time would throw.
		/// </summary>
		static protected Dictionary<string, esMetadata.MapToMeta> mapDelegates;

		#endregion
		
		/// <summary>
		/// Builds the column list with ordinals 0 to 20, in the order the columns are added;
		/// entities and queries find columns by the names and property names set here.
		/// </summary>
		protected ProductoPRAMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			// Nullable string column capped at 50 characters, like Almacen, ModificadoPor and
			// Ubicacion.
			c = new esColumnMetadata("Codigo", 0, typeof(System.String), esSystemType.String);
			c.PropertyName = "Codigo";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
			
			c = new esColumnMetadata("Almacen", 1, typeof(System.String), esSystemType.String);
			c.PropertyName = "Almacen";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
			
			c = new esColumnMetadata("StockMinimo", 2, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "StockMinimo";
			// Precision 18 with scale 6 allows up to 12 digits before the decimal point and 6
			// after, e.g. 123456789012.123456.
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			this._columns.Add(c);
			
			c = new esColumnMetadata("StockMaximo", 3, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "StockMaximo";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			this._columns.Add(c);
			
			c = new esColumnMetadata("PuntoPedido", 4, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "PuntoPedido";
			// No NumericScale is set for PuntoPedido or PedirMultiplosDe, unlike the stock
			// columns, so their scale is whatever esColumnMetadata holds by default.
			c.NumericPrecision = 18;
			c.IsNullable = true;
			this._columns.Add(c);
			
			c = new esColumnMetadata("PedirMultiplosDe", 5, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "PedirMultiplosDe";
			c.NumericPrecision = 18;
			c.IsNullable = true;
			this._columns.Add(c);
			
			c = new esColumnMetadata("PedidoDirectoEnTienda", 6, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "PedidoDirectoEnTienda";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
			
			c = new esColumnMetadata("FechaInicio", 7, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "FechaInicio";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
			
			c = new esColumnMetadata("FechaFin", 8, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "FechaFin";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
			
			c = new esColumnMetadata("Activa", 9, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "Activa";
			c.NumericPrecision = 0;
			// The description text is stored as metadata only; nothing in this class computes or
			// updates Activa.
			c.Description = "este campo se marcará activo o inactivo mediante una consulta que determinará si" +
		" está activa o no la regla según la fechainicio y fechafin";
			c.IsNullable = true;
			this._columns.Add(c);
			
			// The lowercase column "id" maps to the property "Id". It is the only primary-key and
			// auto-increment column and the only column never flagged nullable.
			c = new esColumnMetadata("id", 10, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Id";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			this._columns.Add(c);
			
			c = new esColumnMetadata("FechaModificacion", 11, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "FechaModificacion";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
			
			c = new esColumnMetadata("ModificadoPor", 12, typeof(System.String), esSystemType.String);
			c.PropertyName = "ModificadoPor";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
			
			// The v15, v30, v60, v180 and v365 columns are lowercase in the table but exposed as
			// V15 and so on; ColumnNames keeps the lowercase form and PropertyNames the
			// capitalized one.
			c = new esColumnMetadata("v15", 13, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "V15";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			this._columns.Add(c);
			
			c = new esColumnMetadata("v30", 14, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "V30";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			this._columns.Add(c);
			
			c = new esColumnMetadata("v60", 15, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "V60";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			this._columns.Add(c);
			
			c = new esColumnMetadata("v180", 16, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "V180";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			this._columns.Add(c);
			
			c = new esColumnMetadata("Compras", 17, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Compras";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			this._columns.Add(c);
			
			c = new esColumnMetadata("Ubicacion", 18, typeof(System.String), esSystemType.String);
			c.PropertyName = "Ubicacion";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
			
			c = new esColumnMetadata("Codclas", 19, typeof(System.String), esSystemType.String);
			c.PropertyName = "Codclas";
			// Codclas is capped at 5 characters, while every other string column here allows 50.
			c.CharacterMaxLength = 5;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
			
            // v365 comes last with ordinal 20, separate from its sibling columns at ordinals 13 to
            // 16.
            c = new esColumnMetadata("v365", 20, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "V365";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			this._columns.Add(c);
			
		}
		
		/// <summary>
		/// Returns the shared instance built during type initialization; entities, collections and
		/// queries use it as their Meta.
		/// </summary>
		static public ProductoPRAMetadata Meta()
		{
			return meta;
		}

		
		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Always false, so only the single "esDefault" provider map is used.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}

        public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
		
	
		#region Properties Declaration
		
	
		/// <summary>
		/// Database column names, used as keys for row access and query items; they differ from
		/// PropertyNames only for Id and the V columns.
		/// </summary>
		public class ColumnNames
		{ 
			
            public const string Codigo = "Codigo";
            public const string Almacen = "Almacen";
            public const string StockMinimo = "StockMinimo";
            public const string StockMaximo = "StockMaximo";
            public const string PuntoPedido = "PuntoPedido";
            public const string PedirMultiplosDe = "PedirMultiplosDe";
            public const string PedidoDirectoEnTienda = "PedidoDirectoEnTienda";
            public const string FechaInicio = "FechaInicio";
            public const string FechaFin = "FechaFin";
            public const string Activa = "Activa";
            public const string Id = "id";
            public const string FechaModificacion = "FechaModificacion";
            public const string ModificadoPor = "ModificadoPor";
            public const string V15 = "v15";
            public const string V30 = "v30";
            public const string V60 = "v60";
            public const string V180 = "v180";
            public const string Compras = "Compras";
            public const string Ubicacion = "Ubicacion";
            public const string Codclas = "Codclas";
            public const string V365 = "v365";
		}
		
		public class PropertyNames
		{
            public const string Codigo = "Codigo";
            public const string Almacen = "Almacen";
            public const string StockMinimo = "StockMinimo";
            public const string StockMaximo = "StockMaximo";
            public const string PuntoPedido = "PuntoPedido";
            public const string PedirMultiplosDe = "PedirMultiplosDe";
            public const string PedidoDirectoEnTienda = "PedidoDirectoEnTienda";
            public const string FechaInicio = "FechaInicio";
            public const string FechaFin = "FechaFin";
            public const string Activa = "Activa";
            public const string Id = "Id";
            public const string FechaModificacion = "FechaModificacion";
            public const string ModificadoPor = "ModificadoPor";
            public const string V15 = "V15";
            public const string V30 = "V30";
            public const string V60 = "V60";
            public const string V180 = "V180";
            public const string Compras = "Compras";
            public const string Ubicacion = "Ubicacion";
            public const string Codclas = "Codclas";
            public const string V365 = "V365";
		}
		#endregion	
	
		#region esProviderSpecificMetadata
		
		/// <summary>
		/// Reads the dictionary with its indexer, so any name other than "esDefault" throws
		/// KeyNotFoundException before the null check is reached.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapDelegate = mapDelegates[mapName];

			if (mapDelegate != null)
				return mapDelegate(mapName);
			else
				return null;
		}
		
		#region esDefault
		
		/// <summary>
		/// Runs under a lock on the type. It creates the delegate dictionary and the shared
		/// instance if either is missing, registers esDefault, and calls it once so the provider
		/// map exists before first use. The int return value only lets this run as a field
		/// initializer.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ProductoPRAMetadata))
			{
                if (ProductoPRAMetadata.mapDelegates == null)
				{
					ProductoPRAMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ProductoPRAMetadata.meta == null)
				{
					ProductoPRAMetadata.meta = new ProductoPRAMetadata();
				}
				
				// The delegate is bound to the shared instance, so the cached map lives in that
				// instance's _providerMetadataMaps.
				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);
				mapDelegate("esDefault");
			}
			return 0;
		}	
	
		/// <summary>
		/// Builds the provider metadata on first call and returns the cached copy afterwards. The
		/// check uses mapName, but the store and read use "esDefault"; the two match because only
		/// that name is registered.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

                // Keys are column names, not property names (e.g. "id", "v15"), and each pairs the
                // SQL type with its .NET type.
                meta.AddTypeMap("Codigo", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("Almacen", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("StockMinimo", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("StockMaximo", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("PuntoPedido", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("PedirMultiplosDe", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("PedidoDirectoEnTienda", new esTypeMap("bit", "System.Boolean"));
                meta.AddTypeMap("FechaInicio", new esTypeMap("datetime", "System.DateTime"));
                meta.AddTypeMap("FechaFin", new esTypeMap("datetime", "System.DateTime"));
                meta.AddTypeMap("Activa", new esTypeMap("bit", "System.Boolean"));
                meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("FechaModificacion", new esTypeMap("datetime", "System.DateTime"));
                meta.AddTypeMap("ModificadoPor", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("v15", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("v30", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("v60", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("v180", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("Compras", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("Ubicacion", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("Codclas", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("v365", new esTypeMap("decimal", "System.Decimal"));			
				
				
				
				// Reads and writes both target the same table.
				meta.Source = "Producto_PRA";
                meta.Destination = "Producto_PRA";
				
				// Stored procedures the runtime uses for inserts, updates and deletes, for loading
				// all rows and for loading by primary key.
				meta.spInsert = "proc_Producto_PRAInsert";				
				meta.spUpdate = "proc_Producto_PRAUpdate";		
				meta.spDelete = "proc_Producto_PRADelete";
				meta.spLoadAll = "proc_Producto_PRALoadAll";
				meta.spLoadByPrimaryKey = "proc_Producto_PRALoadByPrimaryKey";	
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
		/// <summary>
		/// Static initializer that triggers registration during type initialization; its value
		/// carries no meaning.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		#endregion
	}
	
	
}
