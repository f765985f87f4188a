/*
 * Describes the BC3_ESCANDALLO table to EntitySpaces. It defines eight columns with ordinals, CLR
 * types, sizes and key flags, plus one provider map named "esDefault" that holds database type
 * names, the table name and stored procedure names. Type initialization runs
 * RegisterDelegateesDefault, which builds the single instance, stores a delegate to its esDefault
 * method under that map name, and calls it once so the map is cached before use. Meta() hands out
 * that instance, and GetProviderMetadata looks up the delegate by map name and returns the cached
 * map.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class Bc3EscandalloMetadata : esMetadata, IMetadata
	{
		#region Meta Construction
		
		/// <summary>
		/// Single shared instance, assigned once inside RegisterDelegateesDefault; it stays null
		/// until the type initializer has run that method.
		/// </summary>
		private static Bc3EscandalloMetadata meta;
		
		/// <summary>
		/// Maps a map name to the delegate that builds or returns that provider map; it holds one
		/// entry, "esDefault", and is created in RegisterDelegateesDefault.
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;
			
		/// <summary>
		/// Protected, so instances come only from RegisterDelegateesDefault or subclasses. Columns
		/// are added in ordinal order 0 to 7, and Id is the auto-increment primary key. The three
		/// decimal columns are decimal(18,6): up to 12 digits before the point and 6 after, such as
		/// 123456789012.123456.
		/// </summary>
		protected Bc3EscandalloMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			c = new esColumnMetadata(Bc3EscandalloMetadata.ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = Bc3EscandalloMetadata.PropertyNames.Id;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata(Bc3EscandalloMetadata.ColumnNames.IdArticulo, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = Bc3EscandalloMetadata.PropertyNames.IdArticulo;
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata(Bc3EscandalloMetadata.ColumnNames.IdDesglose, 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = Bc3EscandalloMetadata.PropertyNames.IdDesglose;
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata(Bc3EscandalloMetadata.ColumnNames.CodDesglose, 3, typeof(System.String), esSystemType.String);
			c.PropertyName = Bc3EscandalloMetadata.PropertyNames.CodDesglose;
			// CodDesglose allows 50 characters and, unlike NomDesglose with 150, is not marked
			// nullable.
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			_columns.Add(c);

			c = new esColumnMetadata(Bc3EscandalloMetadata.ColumnNames.NomDesglose, 4, typeof(System.String), esSystemType.String);
			c.PropertyName = Bc3EscandalloMetadata.PropertyNames.NomDesglose;
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(Bc3EscandalloMetadata.ColumnNames.Factor, 5, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = Bc3EscandalloMetadata.PropertyNames.Factor;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(Bc3EscandalloMetadata.ColumnNames.Rendimiento, 6, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = Bc3EscandalloMetadata.PropertyNames.Rendimiento;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(Bc3EscandalloMetadata.ColumnNames.Precio, 7, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = Bc3EscandalloMetadata.PropertyNames.Precio;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
		}
		
		public static Bc3EscandalloMetadata Meta()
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
		
		#endregion
		
        #region ProviderMetadata
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The dictionary indexer throws KeyNotFoundException for any name other than
			// "esDefault", so the null test only covers a null delegate stored under a known name.
			MapToMeta mapDelegate = mapDelegates[mapName];

			if (mapDelegate != null)
				return mapDelegate(mapName);
			else
				return null;
		}
				
		#region esDefault
		
		/// <summary>
		/// Runs as the initializer of _esDefault, so it executes during type initialization, before
		/// Meta() can return. The lock and null checks guard the shared statics. Dictionary.Add
		/// throws on a second "esDefault" key, so this relies on running once.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(Bc3EscandalloMetadata))
			{
                if (Bc3EscandalloMetadata.mapDelegates == null)
                {
                    Bc3EscandalloMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }

                if (Bc3EscandalloMetadata.meta == null)
                {
                    Bc3EscandalloMetadata.meta = new Bc3EscandalloMetadata();
                }

                MapToMeta mapDelegate = null;
                mapDelegate = new MapToMeta(meta.esDefault);				
                mapDelegates.Add("esDefault", mapDelegate);
                // Invoked here so the provider map is built and cached in _providerMetadataMaps
                // before any caller asks for it.
                mapDelegate("esDefault");
			}
			return 0;
		}	
		
		/// <summary>
		/// Builds the map on the first call and returns the cached one afterwards. It is reached
		/// only through the delegate registered under "esDefault", so the mapName check and the
		/// fixed "esDefault" key address the same entry. The local meta shadows the static field of
		/// the same name.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
			
				// Keys are database column names, matching ColumnNames, each paired with its
				// database type name and CLR type.
				meta.AddTypeMap("Id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Id_Articulo", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Id_Desglose", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Cod_desglose", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Nom_desglose", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Factor", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Rendimiento", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Precio", new esTypeMap("decimal", "System.Decimal"));			

				
				meta.Source = "BC3_ESCANDALLO";
				meta.Destination = "BC3_ESCANDALLO";
				
				// Names of the stored procedures for each insert, update, delete and load
				// operation on this table.
				meta.spInsert = "proc_BC3_ESCANDALLOInsert";				
				meta.spUpdate = "proc_BC3_ESCANDALLOUpdate";		
				meta.spDelete = "proc_BC3_ESCANDALLODelete";
				meta.spLoadAll = "proc_BC3_ESCANDALLOLoadAll";
				meta.spLoadByPrimaryKey = "proc_BC3_ESCANDALLOLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		/// <summary>
		/// Assigned 0; declaring it forces RegisterDelegateesDefault to run when the type is
		/// initialized.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
        #endregion
		
		#region Properties	
			
		/// <summary>
		/// Database column names, used as keys for the column metadata and the type maps.
		/// </summary>
		public class ColumnNames
		{ 
			public const string Id = "Id";
			public const string IdArticulo = "Id_Articulo";
			public const string IdDesglose = "Id_Desglose";
			public const string CodDesglose = "Cod_desglose";
			public const string NomDesglose = "Nom_desglose";
			public const string Factor = "Factor";
			public const string Rendimiento = "Rendimiento";
			public const string Precio = "Precio";
		}
		
		/// <summary>
		/// Entity property names: the column names with underscores dropped and each part
		/// capitalized, e.g. Cod_desglose becomes CodDesglose.
		/// </summary>
		public class PropertyNames
		{ 
			public const string Id = "Id";
			public const string IdArticulo = "IdArticulo";
			public const string IdDesglose = "IdDesglose";
			public const string CodDesglose = "CodDesglose";
			public const string NomDesglose = "NomDesglose";
			public const string Factor = "Factor";
			public const string Rendimiento = "Rendimiento";
			public const string Precio = "Precio";
		}
		
		#endregion
	}
}
