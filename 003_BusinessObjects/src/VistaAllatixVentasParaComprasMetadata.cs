/*
 * Describes one database view to the EntitySpaces framework. The constructor lists its eighteen
 * columns with ordinals, CLR types, sizes and nullability. esDefault builds a provider map that
 * pairs each column with its SQL type, names the view as source and destination, and names the
 * stored procedures. Both are built once, during the type's static initialization: the initializer
 * of _esDefault calls RegisterDelegateesDefault, which creates the single instance kept in meta,
 * registers esDefault under "esDefault" and runs it. Meta() hands out that instance, and
 * GetProviderMetadata reaches the map through the registered delegate.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Xml.Serialization; namespace BusinessObjects
{
	
	/// <summary>
	/// Column, type and stored-procedure metadata for the view vista_allatix_ventasParaCompras,
	/// shared as one static instance returned by Meta().
	/// </summary>
	[Serializable]
	public class VistaAllatixVentasParaComprasMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// The single shared instance; it is assigned only inside RegisterDelegateesDefault and
		/// read by Meta().
		/// </summary>
		private static VistaAllatixVentasParaComprasMetadata meta;
		
		/// <summary>
		/// Maps a provider map name to the delegate that builds its metadata; the only entry added
		/// here is "esDefault".
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;

		/// <summary>
		/// Protected, so instances come from RegisterDelegateesDefault. It fills base._columns,
		/// which Columns exposes. Each ordinal is the column's position, 0 through 17. A column
		/// name (the database name) can differ from its property name, as "LY30" becomes Ly30 and
		/// "producto_refproveedor" becomes ProductoRefproveedor.
		/// </summary>
		protected VistaAllatixVentasParaComprasMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			
			// Codigo is the only column in this list whose IsNullable is left unset; every other
			// column is marked nullable.
			c = new esColumnMetadata("Codigo", 0, typeof(System.String),esSystemType.String);
			c.PropertyName = "Codigo";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;			
			_columns.Add(c);
				
			
			c = new esColumnMetadata("Descripcion", 1, typeof(System.String),esSystemType.String);
			c.PropertyName = "Descripcion";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;		
			_columns.Add(c);
				
			
			c = new esColumnMetadata("Bloqueado", 2, typeof(System.Boolean),esSystemType.Boolean);
			c.PropertyName = "Bloqueado";
			c.NumericPrecision = 0;
			c.IsNullable = true;		
			_columns.Add(c);
				
			
			// Precision is the total digit count and scale the digits after the point. Here 38 and
			// 6 leave 32 digits for the integer part, while Stock, UltCompra and PCompra use 18
			// and 6, leaving 12.
			c = new esColumnMetadata("LY30", 3, typeof(System.Decimal),esSystemType.Decimal);
			c.PropertyName = "Ly30";
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;		
			_columns.Add(c);
				
			
			c = new esColumnMetadata("L30", 4, typeof(System.Decimal),esSystemType.Decimal);
			c.PropertyName = "L30";
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;		
			_columns.Add(c);
				
			
			c = new esColumnMetadata("N30", 5, typeof(System.Decimal),esSystemType.Decimal);
			c.PropertyName = "N30";
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;		
			_columns.Add(c);
				
			
			c = new esColumnMetadata("L365", 6, typeof(System.Decimal),esSystemType.Decimal);
			c.PropertyName = "L365";
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;		
			_columns.Add(c);
				
			
			c = new esColumnMetadata("PedInt", 7, typeof(System.Decimal),esSystemType.Decimal);
			c.PropertyName = "PedInt";
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;		
			_columns.Add(c);
				
			
			c = new esColumnMetadata("Stock", 8, typeof(System.Decimal),esSystemType.Decimal);
			c.PropertyName = "Stock";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;		
			_columns.Add(c);
				
			
			c = new esColumnMetadata("OneYearOld", 9, typeof(System.Int32),esSystemType.Int32);
			c.PropertyName = "OneYearOld";
			c.NumericPrecision = 10;
			c.IsNullable = true;		
			_columns.Add(c);
				
			
			// DIAS keeps 17 decimal places out of 38 digits, so its integer part has at most 21
			// digits. The column name is upper case, while the property is Dias.
			c = new esColumnMetadata("DIAS", 10, typeof(System.Decimal),esSystemType.Decimal);
			c.PropertyName = "Dias";
			c.NumericPrecision = 38;
			c.NumericScale = 17;
			c.IsNullable = true;		
			_columns.Add(c);
				
			
			c = new esColumnMetadata("UltCompra", 11, typeof(System.Decimal),esSystemType.Decimal);
			c.PropertyName = "UltCompra";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;		
			_columns.Add(c);
				
			
			c = new esColumnMetadata("DiasUltCompra", 12, typeof(System.Int32),esSystemType.Int32);
			c.PropertyName = "DiasUltCompra";
			c.NumericPrecision = 10;
			c.IsNullable = true;		
			_columns.Add(c);
				
			
			c = new esColumnMetadata("DiasUltVenta", 13, typeof(System.Int32),esSystemType.Int32);
			c.PropertyName = "DiasUltVenta";
			c.NumericPrecision = 10;
			c.IsNullable = true;		
			_columns.Add(c);
				
			
			c = new esColumnMetadata("P30D", 14, typeof(System.Decimal),esSystemType.Decimal);
			c.PropertyName = "P30d";
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;		
			_columns.Add(c);
				
			
			c = new esColumnMetadata("PCompra", 15, typeof(System.Decimal),esSystemType.Decimal);
			c.PropertyName = "PCompra";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;		
			_columns.Add(c);
				
			
			c = new esColumnMetadata("Proveedor", 16, typeof(System.String),esSystemType.String);
			c.PropertyName = "Proveedor";
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;		
			_columns.Add(c);
				
			
			c = new esColumnMetadata("producto_refproveedor", 17, typeof(System.String),esSystemType.String);
			c.PropertyName = "ProductoRefproveedor";
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;		
			_columns.Add(c);
				
		}
		
		#region ColumnNames
		/// <summary>
		/// Database column names, used as keys for the column metadata and the type map; several
		/// differ in case or form from PropertyNames.
		/// </summary>
		public class ColumnNames
		{
			public const string Codigo = "Codigo";
			public const string Descripcion = "Descripcion";
			public const string Bloqueado = "Bloqueado";
			public const string Ly30 = "LY30";
			public const string L30 = "L30";
			public const string N30 = "N30";
			public const string L365 = "L365";
			public const string PedInt = "PedInt";
			public const string Stock = "Stock";
			public const string OneYearOld = "OneYearOld";
			public const string Dias = "DIAS";
			public const string UltCompra = "UltCompra";
			public const string DiasUltCompra = "DiasUltCompra";
			public const string DiasUltVenta = "DiasUltVenta";
			public const string P30d = "P30D";
			public const string PCompra = "PCompra";
			public const string Proveedor = "Proveedor";
			public const string ProductoRefproveedor = "producto_refproveedor";
		}
		#endregion	
	
		#region PropertyNames
		/// <summary>
		/// Entity property names, matching the PropertyName values set in the constructor.
		/// </summary>
		public class PropertyNames
		{
			public const string Codigo = "Codigo";
			public const string Descripcion = "Descripcion";
			public const string Bloqueado = "Bloqueado";
			public const string Ly30 = "Ly30";
			public const string L30 = "L30";
			public const string N30 = "N30";
			public const string L365 = "L365";
			public const string PedInt = "PedInt";
			public const string Stock = "Stock";
			public const string OneYearOld = "OneYearOld";
			public const string Dias = "Dias";
			public const string UltCompra = "UltCompra";
			public const string DiasUltCompra = "DiasUltCompra";
			public const string DiasUltVenta = "DiasUltVenta";
			public const string P30d = "P30d";
			public const string PCompra = "PCompra";
			public const string Proveedor = "Proveedor";
			public const string ProductoRefproveedor = "ProductoRefproveedor";
		}
		#endregion	
		
		/// <summary>
		/// Reads a static field, so the type's static initialization, and with it
		/// RegisterDelegateesDefault, has run before the instance is returned.
		/// </summary>
		public static VistaAllatixVentasParaComprasMetadata Meta()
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
	
		public esColumnMetadataCollection  Columns
		{
			get	{ return base._columns; }
		}
		
		/// <summary>
		/// Looks the delegate up with the dictionary indexer, so any name other than "esDefault"
		/// throws KeyNotFoundException. For "esDefault", the delegate returns the map cached when
		/// it was first built.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		#region Protected Methods
			
		/// <summary>
		/// Runs from the _esDefault initializer and locks the Type object while mapDelegates and
		/// meta are created. Dictionary.Add throws ArgumentException on a second "esDefault" key,
		/// so this must run only once, which the static initializer provides. The immediate
		/// delegate call builds and caches the provider map before any caller asks for it. The 0
		/// return exists only to give the static field a value.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
		    Type objType = typeof(VistaAllatixVentasParaComprasMetadata);
		    System.Threading.Monitor.Enter(objType);
			try
			{
				if (mapDelegates == null)
				{
					mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
				}
				if (meta == null)
				{
					meta = new VistaAllatixVentasParaComprasMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			finally
			{
			    System.Threading.Monitor.Exit(objType);
			}
			return 0;
		}
		

		#endregion
		
		#region Mash Up
		/// <summary>
		/// Only the side effect matters: the initializer triggers registration during type
		/// initialization.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		
		/// <summary>
		/// Builds the map only when mapName is not yet a key in _providerMetadataMaps, but always
		/// stores and returns it under "esDefault". The cache therefore acts as one entry when
		/// called with "esDefault". The local meta hides the static field of the same name.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
		    if (!_providerMetadataMaps.ContainsKey(mapName))
		    {
				esProviderSpecificMetadata meta;

				meta = new esProviderSpecificMetadata();
				
				// Type maps are keyed by column name, not property name, and pair each SQL type
				// with the CLR type given in the constructor.
				meta.AddTypeMap("Codigo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Descripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Bloqueado", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("LY30", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("L30", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("N30", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("L365", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("PedInt", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Stock", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("OneYearOld", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("DIAS", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("UltCompra", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("DiasUltCompra", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("DiasUltVenta", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("P30D", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("PCompra", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Proveedor", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_refproveedor", new esTypeMap("nvarchar", "System.String"));			
				
				
				
				// Reads and writes both target the view itself; the five procedure names are
				// recorded for insert, update, delete, load-all and load-by-key.
				meta.Source = "vista_allatix_ventasParaCompras";
				meta.Destination = "vista_allatix_ventasParaCompras";
				
				meta.spInsert = "proc_vista_allatix_ventasParaComprasInsert";				
				meta.spUpdate = "proc_vista_allatix_ventasParaComprasUpdate";		
				meta.spDelete = "proc_vista_allatix_ventasParaComprasDelete";
				meta.spLoadAll = "proc_vista_allatix_ventasParaComprasLoadAll";
				meta.spLoadByPrimaryKey = "proc_vista_allatix_ventasParaComprasLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		

		
	}
}
