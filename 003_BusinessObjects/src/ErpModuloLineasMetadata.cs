/*
 * Describes the ERP_MODULO_LINEAS table to EntitySpaces. The constructor builds the 19 column
 * definitions: database name, ordinal, CLR type, size, precision, nullability and defaults.
 * ColumnNames and PropertyNames expose the same names as constants. A single shared instance is
 * created when the type is initialized, because the _esDefault field initializer calls
 * RegisterDelegateesDefault, which also registers the esDefault map delegate and builds its
 * provider metadata at once. GetProviderMetadata later looks that delegate up by map name and
 * returns the cached provider metadata, which adds SQL type names, the source and destination
 * table, and the stored procedure names.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpModuloLineasMetadata : esMetadata, IMetadata
	{	
		/// <summary>
		/// Shared instance returned by Meta(). It is set once inside RegisterDelegateesDefault
		/// under the type lock, so it is null only before type initialization has run.
		/// </summary>
		private static ErpModuloLineasMetadata meta;
		/// <summary>
		/// Maps a map name to the delegate that builds its provider metadata. Only "esDefault" is
		/// added in this class, and Dictionary.Add would throw if the same name were registered
		/// twice.
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;

		#region Protected Constructor
		
		/// <summary>
		/// Protected so that instances come from RegisterDelegateesDefault. The ordinals passed to
		/// each esColumnMetadata run from 0 to 18 in the same order as ColumnNames, so adding or
		/// moving a column means renumbering the ones after it.
		/// </summary>
		protected ErpModuloLineasMetadata()
		{
			_columns = new EntitySpaces.Interfaces.esColumnMetadataCollection();
			esColumnMetadata c;
						
			// Primary key filled by the database on insert (IsAutoIncrement), so callers do not
			// supply it. Precision 10 matches the digit count of an int.
			c = new esColumnMetadata("modLinea_id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName      = "ModLineaId";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
			c = new esColumnMetadata("modLinea_modulo_fk", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName       = "ModLineaModuloFk";
			c.NumericPrecision = 10;
			c.IsNullable       = true;
			_columns.Add(c);
			c = new esColumnMetadata("modLinea_CodArt", 2, typeof(System.String), esSystemType.String);
			c.PropertyName        = "ModLineaCodArt";
			c.CharacterMaxLength  = 50;
			c.NumericPrecision    = 0;
			c.IsNullable          = true;
			_columns.Add(c);
			c = new esColumnMetadata("modLinea_Descripcion", 3, typeof(System.String), esSystemType.String);
			c.PropertyName        = "ModLineaDescripcion";
			c.CharacterMaxLength  = 250;
			c.NumericPrecision    = 0;
			c.IsNullable          = true;
			_columns.Add(c);
			// Precision 18 with scale 6 allows 12 digits before the decimal point and 6 after, for
			// example 123456789012.123456. Total below uses scale 2, and the IVA amount columns
			// use scale 5.
			c = new esColumnMetadata("modLinea_Cantidad", 4, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName        = "ModLineaCantidad";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable          = true;
			_columns.Add(c);
			c = new esColumnMetadata("modLinea_CodAlmacen", 5, typeof(System.String), esSystemType.String);
			c.PropertyName        = "ModLineaCodAlmacen";
			c.CharacterMaxLength  = 50;
			c.NumericPrecision    = 0;
			c.IsNullable          = true;
			_columns.Add(c);
			c = new esColumnMetadata("modLinea_Precio", 6, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName        = "ModLineaPrecio";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable          = true;
			_columns.Add(c);
			c = new esColumnMetadata("modLinea_PorcIVA", 7, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName        = "ModLineaPorcIVA";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable          = true;
			_columns.Add(c);
			c = new esColumnMetadata("modLinea_Total", 8, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName        = "ModLineaTotal";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable          = true;
			_columns.Add(c);
			c = new esColumnMetadata("modLinea_AlmacenNombre", 9, typeof(System.String), esSystemType.String);
			c.PropertyName        = "ModLineaAlmacenNombre";
			c.CharacterMaxLength  = 500;
			c.NumericPrecision    = 0;
			c.IsNullable          = true;
			_columns.Add(c);
			c = new esColumnMetadata("modLinea_orden", 10, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName        = "ModLineaOrden";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable          = true;
			_columns.Add(c);
			c = new esColumnMetadata("modLinea_ProdcodFamilia", 11, typeof(System.String), esSystemType.String);
			c.PropertyName        = "ModLineaProdcodFamilia";
			c.CharacterMaxLength  = 150;
			c.NumericPrecision    = 0;
			c.IsNullable          = true;
			_columns.Add(c);
			c = new esColumnMetadata("modLinea_ProdFamiliaDescripcion", 12, typeof(System.String), esSystemType.String);
			c.PropertyName        = "ModLineaProdFamiliaDescripcion";
			c.CharacterMaxLength  = 500;
			c.NumericPrecision    = 0;
			c.IsNullable          = true;
			_columns.Add(c);
			c = new esColumnMetadata("modLinea_TipoProducto", 13, typeof(System.String), esSystemType.String);
			c.PropertyName        = "ModLineaTipoProducto";
			c.CharacterMaxLength  = 50;
			c.NumericPrecision    = 0;
			c.IsNullable          = true;
			_columns.Add(c);
			c = new esColumnMetadata("modLinea_Costo", 14, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName        = "ModLineaCosto";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			// HasDefault together with the SQL Server expression text ((0)) records a database
			// default of zero. The same pair is set on the four IVA columns that follow.
			c.HasDefault          = true;
			c.Default             = "((0))";
			c.IsNullable          = true;
			_columns.Add(c);
			c = new esColumnMetadata("modLinea_CuotaIva", 15, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName        = "ModLineaCuotaIva";
			c.NumericPrecision = 18;
			c.NumericScale = 5;
			c.HasDefault          = true;
			c.Default             = "((0))";
			c.IsNullable          = true;
			_columns.Add(c);
			c = new esColumnMetadata("modLinea_CuotaIvaTotal", 16, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName        = "ModLineaCuotaIvaTotal";
			c.NumericPrecision = 18;
			c.NumericScale = 5;
			c.HasDefault          = true;
			c.Default             = "((0))";
			c.IsNullable          = true;
			_columns.Add(c);
			c = new esColumnMetadata("modLinea_PrecioIva", 17, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName        = "ModLineaPrecioIva";
			c.NumericPrecision = 18;
			c.NumericScale = 5;
			c.HasDefault          = true;
			c.Default             = "((0))";
			c.IsNullable          = true;
			_columns.Add(c);
			c = new esColumnMetadata("modLinea_TotalIva", 18, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName        = "ModLineaTotalIva";
			c.NumericPrecision = 18;
			c.NumericScale = 5;
			c.HasDefault          = true;
			c.Default             = "((0))";
			c.IsNullable          = true;
			_columns.Add(c);			
		}
		#endregion
		
		/// <summary>
		/// Returns the single instance built during type initialization. Callers share it rather
		/// than constructing their own.
		/// </summary>
		static public ErpModuloLineasMetadata Meta()
		{
			return meta;
		}	
		
		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Always false: provider metadata is served only from the esDefault map.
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
		/// Database column names, identical to the first argument given to each esColumnMetadata in
		/// the constructor.
		/// </summary>
		public class ColumnNames
		{ 
			public const string ModLineaId = "modLinea_id";
			public const string ModLineaModuloFk = "modLinea_modulo_fk";
			public const string ModLineaCodArt = "modLinea_CodArt";
			public const string ModLineaDescripcion = "modLinea_Descripcion";
			public const string ModLineaCantidad = "modLinea_Cantidad";
			public const string ModLineaCodAlmacen = "modLinea_CodAlmacen";
			public const string ModLineaPrecio = "modLinea_Precio";
			public const string ModLineaPorcIVA = "modLinea_PorcIVA";
			public const string ModLineaTotal = "modLinea_Total";
			public const string ModLineaAlmacenNombre = "modLinea_AlmacenNombre";
			public const string ModLineaOrden = "modLinea_orden";
			public const string ModLineaProdcodFamilia = "modLinea_ProdcodFamilia";
			public const string ModLineaProdFamiliaDescripcion = "modLinea_ProdFamiliaDescripcion";
			public const string ModLineaTipoProducto = "modLinea_TipoProducto";
			public const string ModLineaCosto = "modLinea_Costo";
			public const string ModLineaCuotaIva = "modLinea_CuotaIva";
			public const string ModLineaCuotaIvaTotal = "modLinea_CuotaIvaTotal";
			public const string ModLineaPrecioIva = "modLinea_PrecioIva";
			public const string ModLineaTotalIva = "modLinea_TotalIva";
		}
		#endregion	
	
		#region PropertyNames
		/// <summary>
		/// CLR property names, matching each column's PropertyName. ColumnNames maps the same
		/// members to database names.
		/// </summary>
		public class PropertyNames
		{
			public const string ModLineaId = "ModLineaId";
			public const string ModLineaModuloFk = "ModLineaModuloFk";
			public const string ModLineaCodArt = "ModLineaCodArt";
			public const string ModLineaDescripcion = "ModLineaDescripcion";
			public const string ModLineaCantidad = "ModLineaCantidad";
			public const string ModLineaCodAlmacen = "ModLineaCodAlmacen";
			public const string ModLineaPrecio = "ModLineaPrecio";
			public const string ModLineaPorcIVA = "ModLineaPorcIVA";
			public const string ModLineaTotal = "ModLineaTotal";
			public const string ModLineaAlmacenNombre = "ModLineaAlmacenNombre";
			public const string ModLineaOrden = "ModLineaOrden";
			public const string ModLineaProdcodFamilia = "ModLineaProdcodFamilia";
			public const string ModLineaProdFamiliaDescripcion = "ModLineaProdFamiliaDescripcion";
			public const string ModLineaTipoProducto = "ModLineaTipoProducto";
			public const string ModLineaCosto = "ModLineaCosto";
			public const string ModLineaCuotaIva = "ModLineaCuotaIva";
			public const string ModLineaCuotaIvaTotal = "ModLineaCuotaIvaTotal";
			public const string ModLineaPrecioIva = "ModLineaPrecioIva";
			public const string ModLineaTotalIva = "ModLineaTotalIva";
		}
		#endregion	
		
		
		/// <summary>
		/// Looks up the delegate registered for mapName and invokes it. With the dictionary
		/// indexer, a name that was never registered throws KeyNotFoundException, so the null
		/// branch applies only to a null delegate stored under a known name.
		/// </summary>
		public EntitySpaces.Interfaces.esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapDelegate = mapDelegates[mapName];

			if (mapDelegate != null)
				return mapDelegate(mapName);
			else
				return null;
		}

		#region MAP esDefault
		
		/// <summary>
		/// Maps to ERP_MODULO_LINEAS
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpModuloLineasMetadata))
			{
                // Locking on the type object serializes registration. The null checks keep a
                // dictionary or instance that is already present.
                if (ErpModuloLineasMetadata.mapDelegates == null)
                {
                    ErpModuloLineasMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
				
				if (ErpModuloLineasMetadata.meta == null)
				{
					ErpModuloLineasMetadata.meta = new ErpModuloLineasMetadata();
				}
				
				// Binds the delegate to the shared instance and invokes it once right away, so the
				// esDefault provider metadata is built and cached before any GetProviderMetadata
				// call.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			// The return value exists only so that this method can initialize the static
			// _esDefault field.
			return 0;
		}

		/// <summary>
		/// Builds the provider metadata on the first call and stores it in _providerMetadataMaps
		/// under "esDefault"; later calls return the cached object.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				// Pairs each column with its SQL Server type name (int, nvarchar, decimal) and its
				// CLR type. These column names must match the ones defined in the constructor.
				meta.AddTypeMap("modLinea_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("modLinea_modulo_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("modLinea_CodArt", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("modLinea_Descripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("modLinea_Cantidad", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("modLinea_CodAlmacen", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("modLinea_Precio", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("modLinea_PorcIVA", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("modLinea_Total", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("modLinea_AlmacenNombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("modLinea_orden", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("modLinea_ProdcodFamilia", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("modLinea_ProdFamiliaDescripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("modLinea_TipoProducto", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("modLinea_Costo", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("modLinea_CuotaIva", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("modLinea_CuotaIvaTotal", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("modLinea_PrecioIva", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("modLinea_TotalIva", new esTypeMap("decimal", "System.Decimal"));			
				
				
				
				// Reads and writes both target the same table.
				meta.Source = "ERP_MODULO_LINEAS";
				meta.Destination = "ERP_MODULO_LINEAS";
				
				// Stored procedure names used for the insert, update, delete, load-all and
				// load-by-primary-key operations.
				meta.spInsert = "proc_ERP_MODULO_LINEASInsert";				
				meta.spUpdate = "proc_ERP_MODULO_LINEASUpdate";		
				meta.spDelete = "proc_ERP_MODULO_LINEASDelete";
				meta.spLoadAll = "proc_ERP_MODULO_LINEASLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_MODULO_LINEASLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
        /// <summary>
        /// Its initializer runs RegisterDelegateesDefault once, when the type is initialized. The
        /// value itself is never read here.
        /// </summary>
        static private int _esDefault = RegisterDelegateesDefault();
	}
}
