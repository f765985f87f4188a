/*
 * Describes the ESTADISTICAS_VENTAS table to EntitySpaces. The constructor lists 39 columns with
 * their CLR types, sizes and nullability, and esDefault adds each column's database type together
 * with the source table and stored procedure names. RegisterDelegateesDefault builds a single
 * instance during type initialization. It also registers esDefault as the only provider map and
 * runs it once, so the map is cached before any caller asks. Meta() hands out that shared
 * instance, and GetProviderMetadata resolves a map name through the delegate dictionary.
 * ColumnNames and PropertyNames give the database and .NET spellings of every column as constants.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Implements IMetadata over the esMetadata base, filling and exposing the inherited _columns,
	/// _dataID and _providerMetadataMaps fields; the instance is shared through Meta() rather than
	/// built per entity.
	/// </summary>
	[Serializable]
	public class EstadisticasVentasMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Shared singleton; it stays null until RegisterDelegateesDefault runs from the _esDefault
		/// static initializer.
		/// </summary>
		private static EstadisticasVentasMetadata meta;		
 		/// <summary>
 		/// Maps a provider map name to the method that builds its metadata; only "esDefault" is
 		/// ever added.
 		/// </summary>
 		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;

		#region Constructor
		/// <summary>
		/// Protected, so within this class the only construction path is RegisterDelegateesDefault.
		/// Each column gets its database name, an ordinal equal to its position in the order of Add
		/// (0 through 38), and its CLR type.
		/// </summary>
		protected EstadisticasVentasMetadata()
		{
			
			_columns = new esColumnMetadataCollection();
			// One variable is reused for every column; each Add stores the current object before c
			// is pointed at a new one.
			esColumnMetadata c;
				
			// Id is the primary key and carries a database default of newid(), so the server can
			// supply the Guid for a new row.
			c = new esColumnMetadata("Id", 0, typeof(System.Guid), esSystemType.Guid);
			c.PropertyName = "Id";
			c.IsInPrimaryKey = true;
			c.NumericPrecision = 0;
			c.HasDefault = true;
			c.Default = @"(newid())";
			_columns.Add(c);
				
			// String columns record a maximum length (500 characters here) and NumericPrecision 0;
			// every column after Id is nullable.
			c = new esColumnMetadata("Cliente", 1, typeof(System.String), esSystemType.String);
			c.PropertyName = "Cliente";
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Producto", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = "Producto";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Serie", 3, typeof(System.String), esSystemType.String);
			c.PropertyName = "Serie";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Int32 columns use precision 10, the number of digits in Int32.MaxValue (2147483647).
			c = new esColumnMetadata("Numero", 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Numero";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Ejercicio", 5, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Ejercicio";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Mes is text of up to 4000 characters, not an integer like Ejercicio.
			c = new esColumnMetadata("Mes", 6, typeof(System.String), esSystemType.String);
			c.PropertyName = "Mes";
			c.CharacterMaxLength = 4000;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Unit quantities are decimal(38,6): 6 of the 38 digits fall after the point, leaving
			// 32 before it.
			c = new esColumnMetadata("Uds", 7, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Uds";
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Money amounts use scale 2, leaving 36 digits before the point; 1234.5 is held as
			// 1234.50.
			c = new esColumnMetadata("Euros", 8, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Euros";
			c.NumericPrecision = 38;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Database names with underscores map to property names without them, so Uds_Aa
			// becomes UdsAa. The _Aa and _2Aa columns repeat Uds, Euros and the cost figures with
			// the same precision and scale.
			c = new esColumnMetadata("Uds_Aa", 9, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "UdsAa";
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Euros_Aa", 10, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "EurosAa";
			c.NumericPrecision = 38;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Provincia", 11, typeof(System.String), esSystemType.String);
			c.PropertyName = "Provincia";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Localidad", 12, typeof(System.String), esSystemType.String);
			c.PropertyName = "Localidad";
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Almacen", 13, typeof(System.String), esSystemType.String);
			c.PropertyName = "Almacen";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Agente", 14, typeof(System.String), esSystemType.String);
			c.PropertyName = "Agente";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Cost columns keep 12 decimal places, which leaves 26 digits before the point within
			// precision 38.
			c = new esColumnMetadata("Costo", 15, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Costo";
			c.NumericPrecision = 38;
			c.NumericScale = 12;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Costo_Aa", 16, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "CostoAa";
			c.NumericPrecision = 38;
			c.NumericScale = 12;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Proveedor", 17, typeof(System.String), esSystemType.String);
			c.PropertyName = "Proveedor";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Uds_2Aa", 18, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Uds2Aa";
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Euros_2Aa", 19, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Euros2Aa";
			c.NumericPrecision = 38;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Costo_2Aa", 20, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Costo2Aa";
			c.NumericPrecision = 38;
			c.NumericScale = 12;
			c.IsNullable = true;
			_columns.Add(c);
				
			// CostoPMC and CostoPUC, with their _Aa and _2Aa variants, share the decimal(38,12)
			// shape of Costo.
			c = new esColumnMetadata("CostoPMC", 21, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "CostoPMC";
			c.NumericPrecision = 38;
			c.NumericScale = 12;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("CostoPMC_Aa", 22, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "CostoPMCAa";
			c.NumericPrecision = 38;
			c.NumericScale = 12;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("CostoPMC_2Aa", 23, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "CostoPMC2Aa";
			c.NumericPrecision = 38;
			c.NumericScale = 12;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("CostoPUC", 24, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "CostoPUC";
			c.NumericPrecision = 38;
			c.NumericScale = 12;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("CostoPUC_Aa", 25, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "CostoPUCAa";
			c.NumericPrecision = 38;
			c.NumericScale = 12;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("CostoPUC_2Aa", 26, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "CostoPUC2Aa";
			c.NumericPrecision = 38;
			c.NumericScale = 12;
			c.IsNullable = true;
			_columns.Add(c);
				
			// The only string column whose property name drops an underscore: Producto_Codigo
			// becomes ProductoCodigo.
			c = new esColumnMetadata("Producto_Codigo", 27, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProductoCodigo";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Familia", 28, typeof(System.String), esSystemType.String);
			c.PropertyName = "Familia";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("SubFam1", 29, typeof(System.String), esSystemType.String);
			c.PropertyName = "SubFam1";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("SubFam2", 30, typeof(System.String), esSystemType.String);
			c.PropertyName = "SubFam2";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("SubFam3", 31, typeof(System.String), esSystemType.String);
			c.PropertyName = "SubFam3";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("SubFam4", 32, typeof(System.String), esSystemType.String);
			c.PropertyName = "SubFam4";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("SubFam5", 33, typeof(System.String), esSystemType.String);
			c.PropertyName = "SubFam5";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Tipo", 34, typeof(System.String), esSystemType.String);
			c.PropertyName = "Tipo";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Column names starting lower-case, such as unidadDeMedida, get an upper-case first
			// letter as property names; the type map in esDefault keys on the lower-case column
			// spelling.
			c = new esColumnMetadata("unidadDeMedida", 35, typeof(System.String), esSystemType.String);
			c.PropertyName = "UnidadDeMedida";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Unlike the other decimals, this column is decimal(18,2), leaving 16 digits before
			// the point.
			c = new esColumnMetadata("cantidadDeUnidadDeMedida", 36, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "CantidadDeUnidadDeMedida";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("codseccion", 37, typeof(System.String), esSystemType.String);
			c.PropertyName = "Codseccion";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Holds at most one character, and its type map in esDefault is varchar rather than
			// nvarchar.
			c = new esColumnMetadata("esFabricado", 38, typeof(System.String), esSystemType.String);
			c.PropertyName = "EsFabricado";
			c.CharacterMaxLength = 1;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
		}				
		#endregion
		
		/// <summary>
		/// Returns the singleton built during type initialization, so every caller shares one
		/// instance and its cached provider maps.
		/// </summary>
		static public EstadisticasVentasMetadata Meta()
		{
			return meta;
		}	
		
		/// <summary>
		/// Exposes the identifier held in the inherited _dataID field.
		/// </summary>
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		/// <summary>
		/// Always false, since only the esDefault map is registered.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}
		
		/// <summary>
		/// Returns the collection the constructor filled, in ordinal order.
		/// </summary>
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
		
    	#region ColumnNames
		/// <summary>
		/// Database column names, spelled exactly as passed to esColumnMetadata and AddTypeMap.
		/// </summary>
		public class ColumnNames
		{ 
			public const string Id = "Id";
			public const string Cliente = "Cliente";
			public const string Producto = "Producto";
			public const string Serie = "Serie";
			public const string Numero = "Numero";
			public const string Ejercicio = "Ejercicio";
			public const string Mes = "Mes";
			public const string Uds = "Uds";
			public const string Euros = "Euros";
			public const string UdsAa = "Uds_Aa";
			public const string EurosAa = "Euros_Aa";
			public const string Provincia = "Provincia";
			public const string Localidad = "Localidad";
			public const string Almacen = "Almacen";
			public const string Agente = "Agente";
			public const string Costo = "Costo";
			public const string CostoAa = "Costo_Aa";
			public const string Proveedor = "Proveedor";
			public const string Uds2Aa = "Uds_2Aa";
			public const string Euros2Aa = "Euros_2Aa";
			public const string Costo2Aa = "Costo_2Aa";
			public const string CostoPMC = "CostoPMC";
			public const string CostoPMCAa = "CostoPMC_Aa";
			public const string CostoPMC2Aa = "CostoPMC_2Aa";
			public const string CostoPUC = "CostoPUC";
			public const string CostoPUCAa = "CostoPUC_Aa";
			public const string CostoPUC2Aa = "CostoPUC_2Aa";
			public const string ProductoCodigo = "Producto_Codigo";
			public const string Familia = "Familia";
			public const string SubFam1 = "SubFam1";
			public const string SubFam2 = "SubFam2";
			public const string SubFam3 = "SubFam3";
			public const string SubFam4 = "SubFam4";
			public const string SubFam5 = "SubFam5";
			public const string Tipo = "Tipo";
			public const string UnidadDeMedida = "unidadDeMedida";
			public const string CantidadDeUnidadDeMedida = "cantidadDeUnidadDeMedida";
			public const string Codseccion = "codseccion";
			public const string EsFabricado = "esFabricado";
		}
		#endregion
		
		#region PropertyNames
		/// <summary>
		/// Property names assigned to each column. They differ from ColumnNames only by dropped
		/// underscores and a capitalized first letter, as in CostoPMC2Aa for CostoPMC_2Aa.
		/// </summary>
		public class PropertyNames
		{ 
			public const string Id = "Id";
			public const string Cliente = "Cliente";
			public const string Producto = "Producto";
			public const string Serie = "Serie";
			public const string Numero = "Numero";
			public const string Ejercicio = "Ejercicio";
			public const string Mes = "Mes";
			public const string Uds = "Uds";
			public const string Euros = "Euros";
			public const string UdsAa = "UdsAa";
			public const string EurosAa = "EurosAa";
			public const string Provincia = "Provincia";
			public const string Localidad = "Localidad";
			public const string Almacen = "Almacen";
			public const string Agente = "Agente";
			public const string Costo = "Costo";
			public const string CostoAa = "CostoAa";
			public const string Proveedor = "Proveedor";
			public const string Uds2Aa = "Uds2Aa";
			public const string Euros2Aa = "Euros2Aa";
			public const string Costo2Aa = "Costo2Aa";
			public const string CostoPMC = "CostoPMC";
			public const string CostoPMCAa = "CostoPMCAa";
			public const string CostoPMC2Aa = "CostoPMC2Aa";
			public const string CostoPUC = "CostoPUC";
			public const string CostoPUCAa = "CostoPUCAa";
			public const string CostoPUC2Aa = "CostoPUC2Aa";
			public const string ProductoCodigo = "ProductoCodigo";
			public const string Familia = "Familia";
			public const string SubFam1 = "SubFam1";
			public const string SubFam2 = "SubFam2";
			public const string SubFam3 = "SubFam3";
			public const string SubFam4 = "SubFam4";
			public const string SubFam5 = "SubFam5";
			public const string Tipo = "Tipo";
			public const string UnidadDeMedida = "UnidadDeMedida";
			public const string CantidadDeUnidadDeMedida = "CantidadDeUnidadDeMedida";
			public const string Codseccion = "Codseccion";
			public const string EsFabricado = "EsFabricado";
		}
		#endregion
		
		/// <summary>
		/// Runs the builder registered for mapName. Only "esDefault" is registered, so any other
		/// name makes the dictionary indexer throw KeyNotFoundException before the null check. The
		/// null branch is reached only for a null delegate stored under a known name.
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
		/// Runs from the _esDefault field initializer during type initialization; its int result
		/// exists only to give that field a value.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(EstadisticasVentasMetadata))
			{
                // The null checks keep an existing dictionary or instance. Add below throws
                // ArgumentException if "esDefault" is already present, so the method cannot
                // complete a second time.
                if (EstadisticasVentasMetadata.mapDelegates == null)
                {
                    EstadisticasVentasMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }

                if (EstadisticasVentasMetadata.meta == null)
                {
                    EstadisticasVentasMetadata.meta = new EstadisticasVentasMetadata();
                }
				
				// Binds the delegate to the singleton's esDefault, so later calls through
				// mapDelegates read and fill that instance's _providerMetadataMaps.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Invoked at once so the esDefault provider metadata is built and cached inside
				// the lock, before any caller reaches GetProviderMetadata.
				mapMethod("esDefault");
			}
			return 0;
		}	

		/// <summary>
		/// Builds the provider metadata on the first call and caches it; later calls return the
		/// cached object. The presence test uses mapName, but storage and return use the fixed key
		/// "esDefault", and these agree for the one name registered.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{	
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				// This local, also named meta, shadows the static singleton field, so inside this
				// block meta means the new provider metadata.
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
			
			
				// Keys use the database column spelling from ColumnNames, not the property names,
				// and pair each column's database type with its CLR type.
				meta.AddTypeMap("Id", new esTypeMap("uniqueidentifier", "System.Guid"));			
				meta.AddTypeMap("Cliente", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("Producto", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("Serie", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("Numero", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("Ejercicio", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("Mes", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("Uds", new esTypeMap("decimal", "System.Decimal"));			
				meta.AddTypeMap("Euros", new esTypeMap("decimal", "System.Decimal"));			
				meta.AddTypeMap("Uds_Aa", new esTypeMap("decimal", "System.Decimal"));			
				meta.AddTypeMap("Euros_Aa", new esTypeMap("decimal", "System.Decimal"));			
				meta.AddTypeMap("Provincia", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("Localidad", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("Almacen", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("Agente", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("Costo", new esTypeMap("decimal", "System.Decimal"));			
				meta.AddTypeMap("Costo_Aa", new esTypeMap("decimal", "System.Decimal"));			
				meta.AddTypeMap("Proveedor", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("Uds_2Aa", new esTypeMap("decimal", "System.Decimal"));			
				meta.AddTypeMap("Euros_2Aa", new esTypeMap("decimal", "System.Decimal"));			
				meta.AddTypeMap("Costo_2Aa", new esTypeMap("decimal", "System.Decimal"));			
				meta.AddTypeMap("CostoPMC", new esTypeMap("decimal", "System.Decimal"));			
				meta.AddTypeMap("CostoPMC_Aa", new esTypeMap("decimal", "System.Decimal"));			
				meta.AddTypeMap("CostoPMC_2Aa", new esTypeMap("decimal", "System.Decimal"));			
				meta.AddTypeMap("CostoPUC", new esTypeMap("decimal", "System.Decimal"));			
				meta.AddTypeMap("CostoPUC_Aa", new esTypeMap("decimal", "System.Decimal"));			
				meta.AddTypeMap("CostoPUC_2Aa", new esTypeMap("decimal", "System.Decimal"));			
				meta.AddTypeMap("Producto_Codigo", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("Familia", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("SubFam1", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("SubFam2", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("SubFam3", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("SubFam4", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("SubFam5", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("Tipo", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("unidadDeMedida", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("cantidadDeUnidadDeMedida", new esTypeMap("decimal", "System.Decimal"));			
				meta.AddTypeMap("codseccion", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("esFabricado", new esTypeMap("varchar", "System.String"));			

				
				
				// Reads and writes both target the same table.
				meta.Source = "ESTADISTICAS_VENTAS";
				meta.Destination = "ESTADISTICAS_VENTAS";
				
				// Stored procedure names for insert, update, delete, load-all and primary-key
				// load, each built from the table name.
				meta.spInsert = "proc_ESTADISTICAS_VENTASInsert";				
				meta.spUpdate = "proc_ESTADISTICAS_VENTASUpdate";		
				meta.spDelete = "proc_ESTADISTICAS_VENTASDelete";
				meta.spLoadAll = "proc_ESTADISTICAS_VENTASLoadAll";
				meta.spLoadByPrimaryKey = "proc_ESTADISTICAS_VENTASLoadByPrimaryKey";
				
				// Stored under the same fixed key that the return below reads.
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion

		/// <summary>
		/// Static field initializer that forces registration when the type is initialized; its
		/// value is always 0 and is not read elsewhere in this class.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
