/*
 * Describes the columns of the BC3_PRODUCTOS table to EntitySpaces and holds one shared metadata
 * instance for it. The static initializer of _esDefault runs RegisterDelegateesDefault, which
 * builds that instance and registers the esDefault mapping. The instance constructor records each
 * column's database name, ordinal, .NET type and size limits. The esDefault map adds provider type
 * names, the table name and stored procedure names, built once and cached. Other code reads all of
 * this through Meta(), Columns and GetProviderMetadata, and uses the nested ColumnNames and
 * PropertyNames constants instead of literal strings.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
namespace BusinessObjects
{
	[Serializable]
	public class Bc3ProductosMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		/// <summary>
		/// Protected, so instances come from RegisterDelegateesDefault and are reached through
		/// Meta(). Ordinals 0 to 8 follow the column order, and every column except the key is
		/// nullable.
		/// </summary>
		protected Bc3ProductosMetadata()
		{
			
			_columns = new esColumnMetadataCollection();
			
			esColumnMetadata c;
			
			// The key is an auto-increment Int32, so new rows leave it unset and the database
			// assigns it.
			c = new esColumnMetadata("Id_Producto", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdProducto";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
								
			c = new esColumnMetadata("Documento", 1, typeof(System.String), esSystemType.String);
			c.PropertyName = "Documento";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
										
			c = new esColumnMetadata("Cod_Producto", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = "CodProducto";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
								
			c = new esColumnMetadata("Id_Familia", 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdFamilia";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
								
			c = new esColumnMetadata("Descripcion", 4, typeof(System.String), esSystemType.String);
			c.PropertyName = "Descripcion";
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
										
			c = new esColumnMetadata("Desc_Ampliada", 5, typeof(System.String), esSystemType.String);
			c.PropertyName = "DescAmpliada";
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
										
			c = new esColumnMetadata("Precio", 6, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Precio";
			// Precision 18 with scale 6 leaves 12 digits before the point and 6 after, so
			// 123456789012.123456 fits.
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
								
			c = new esColumnMetadata("Unidad", 7, typeof(System.String), esSystemType.String);
			c.PropertyName = "Unidad";
			c.CharacterMaxLength = 20;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
										
			c = new esColumnMetadata("Fecha_Mod", 8, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "FechaMod";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
						
		}
		#endregion
		
		/// <summary>
		/// Returns the instance built during type initialization, so every caller shares one column
		/// collection and one provider map cache.
		/// </summary>
		static public Bc3ProductosMetadata Meta()
		{
			return meta;
		}	
		
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		/// <summary>
		/// Returning false tells the framework this metadata does not switch between
		/// provider-specific column mappings.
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
		/// Holds database column names with underscores, such as Id_Producto. Query items and type
		/// maps use these.
		/// </summary>
		public class ColumnNames
		{ 
            public const string IdProducto = "Id_Producto";
            public const string Documento = "Documento";
            public const string CodProducto = "Cod_Producto";
            public const string IdFamilia = "Id_Familia";
            public const string Descripcion = "Descripcion";
            public const string DescAmpliada = "Desc_Ampliada";
            public const string Precio = "Precio";
            public const string Unidad = "Unidad";
            public const string FechaMod = "Fecha_Mod";
		}
		#endregion	
	
	#region PropertyNames
		/// <summary>
		/// Holds entity property names without underscores, such as IdProducto. SetProperty matches
		/// on these names.
		/// </summary>
		public class PropertyNames
		{ 
            public const string IdProducto = "IdProducto";
            public const string Documento = "Documento";
            public const string CodProducto = "CodProducto";
            public const string IdFamilia = "IdFamilia";
            public const string Descripcion = "Descripcion";
            public const string DescAmpliada = "DescAmpliada";
            public const string Precio = "Precio";
            public const string Unidad = "Unidad";
            public const string FechaMod = "FechaMod";
		}
		#endregion		
		
		/// <summary>
		/// Looks up the delegate registered under mapName and runs it. A name that was never
		/// registered makes the Dictionary indexer throw KeyNotFoundException. Null comes back only
		/// when a registered delegate is null.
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
		/// Runs inside the static initializer of _esDefault. It creates the dictionary and the
		/// instance if they are still null, then registers esDefault and calls it once, so the
		/// provider map is built before first use.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(Bc3ProductosMetadata))
			{
                if(Bc3ProductosMetadata.mapDelegates == null)
                {
                    Bc3ProductosMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
                
				if (Bc3ProductosMetadata.meta == null)
				{
					Bc3ProductosMetadata.meta = new Bc3ProductosMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}
		
		/// <summary>
		/// Fills the provider map the first time it is called and returns the cached map
		/// afterwards. It checks for mapName but stores and returns under the fixed key esDefault,
		/// and the two agree when it is reached through the esDefault registration.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				
				meta.AddTypeMap("Id_Producto", new esTypeMap("int", "System.Int32"));
				
				meta.AddTypeMap("Documento", new esTypeMap("nvarchar", "System.String"));
				
				meta.AddTypeMap("Cod_Producto", new esTypeMap("nvarchar", "System.String"));
				
				meta.AddTypeMap("Id_Familia", new esTypeMap("int", "System.Int32"));
				
				meta.AddTypeMap("Descripcion", new esTypeMap("nvarchar", "System.String"));
				
				meta.AddTypeMap("Desc_Ampliada", new esTypeMap("ntext", "System.String"));
				
				meta.AddTypeMap("Precio", new esTypeMap("decimal", "System.Decimal"));
				
				meta.AddTypeMap("Unidad", new esTypeMap("nvarchar", "System.String"));
				
				meta.AddTypeMap("Fecha_Mod", new esTypeMap("datetime", "System.DateTime"));
				
			
				
				// Source is the table read from and Destination the table written to. Here both
				// are the same table.
				meta.Source = "BC3_PRODUCTOS";
				meta.Destination = "BC3_PRODUCTOS";
				
				meta.spInsert = "proc_BC3_PRODUCTOSInsert";				
				meta.spUpdate = "proc_BC3_PRODUCTOSUpdate";		
				meta.spDelete = "proc_BC3_PRODUCTOSDelete";
				meta.spLoadAll = "proc_BC3_PRODUCTOSLoadAll";
				meta.spLoadByPrimaryKey = "proc_BC3_PRODUCTOSLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		static private Bc3ProductosMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
        /// <summary>
        /// The int result is thrown away. The field exists so that its initializer runs the
        /// registration when the type is initialized, after meta and mapDelegates have their
        /// default null values.
        /// </summary>
        private static int _esDefault = RegisterDelegateesDefault();
	}
}
