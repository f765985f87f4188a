/*
 * Describes the ERP_PRODUCTO_BLOQUEHTML table to EntitySpaces. The constructor lists its five
 * columns with ordinals, .NET types, sizes and key flags, and esDefault adds the database type
 * names, the table name and the stored procedure names. Type initialization runs
 * RegisterDelegateesDefault through _esDefault, which creates the shared instance that Meta()
 * returns and registers and runs the "esDefault" builder. The entity, collection and query classes
 * all reach their column and provider details through Meta().
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpProductoBloquehtmlMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Single shared instance returned by Meta(). It is null until type initialization has run
		/// RegisterDelegateesDefault.
		/// </summary>
		private static ErpProductoBloquehtmlMetadata meta;

		/// <summary>
		/// Maps a provider map name to its builder delegate; only "esDefault" is registered.
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;



		/// <summary>
		/// Protected, so the only instance is the one built during static registration. Ordinals 0
		/// to 4 follow the order in which the columns are added.
		/// </summary>
		protected ErpProductoBloquehtmlMetadata()
		{
			_columns = new esColumnMetadataCollection();
		  
			  esColumnMetadata c;


			// Auto-increment primary key, so a new entity has no BloqueId until the database
			// assigns one on save.
			c = new esColumnMetadata("Bloque_Id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "BloqueId";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);



			c = new esColumnMetadata("Bloque_CodArticulo", 1, typeof(System.String), esSystemType.String);
			c.PropertyName = "BloqueCodArticulo";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);



			c = new esColumnMetadata("Bloque_NMarca", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = "BloqueNMarca";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);



			c = new esColumnMetadata("Bloque_Html", 3, typeof(System.String), esSystemType.String);
			c.PropertyName = "BloqueHtml";
			// 1073741823 is 2^30 - 1, the largest character count an ntext column can hold, which
			// matches the ntext type map in esDefault.
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);



			c = new esColumnMetadata("Bloque_idPlantilla", 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "BloqueIdPlantilla";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

		}

		static public ErpProductoBloquehtmlMetadata Meta()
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
			public const string BloqueId = "Bloque_Id";
			public const string BloqueCodArticulo = "Bloque_CodArticulo";
			public const string BloqueNMarca = "Bloque_NMarca";
			public const string BloqueHtml = "Bloque_Html";
			public const string BloqueIdPlantilla = "Bloque_idPlantilla";
		}
		#endregion	
		
		#region PropertyNames
		public class PropertyNames
		{
			public const string BloqueId = "BloqueId";
			public const string BloqueCodArticulo = "BloqueCodArticulo";
			public const string BloqueNMarca = "BloqueNMarca";
			public const string BloqueHtml = "BloqueHtml";
			public const string BloqueIdPlantilla = "BloqueIdPlantilla";
		}
		#endregion

		/// <summary>
		/// Resolves the name through mapDelegates and runs the delegate. Any name other than
		/// "esDefault" makes the Dictionary indexer throw KeyNotFoundException.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapDelegate = mapDelegates[mapName];

            if (mapDelegate != null)
				return mapDelegate(mapName);
            
			return null;
		}
		
		/// <summary>
		/// Called once from the initializer of _esDefault. Inside a lock it creates the dictionary
		/// and singleton, registers esDefault, and calls it so the provider map exists before first
		/// use. Repeating the Add would throw on the duplicate key.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpProductoBloquehtmlMetadata))
			{
                if(ErpProductoBloquehtmlMetadata.mapDelegates == null)
                {
					ErpProductoBloquehtmlMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
                }

                if (ErpProductoBloquehtmlMetadata.meta == null)
                {
                    ErpProductoBloquehtmlMetadata.meta = new ErpProductoBloquehtmlMetadata();
                }

                // The delegate is bound to the singleton, so all lookups share that instance's
                // cached map.
                MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);
				mapDelegate("esDefault");
			}
			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
            // Builds the provider map on the first call only, stores it under "esDefault" and
            // returns that cached entry on every call.
            if (!_providerMetadataMaps.ContainsKey(mapName))
            {
                esProviderSpecificMetadata meta = new esProviderSpecificMetadata();


		
				meta.AddTypeMap("Bloque_Id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Bloque_CodArticulo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Bloque_NMarca", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Bloque_Html", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("Bloque_idPlantilla", new esTypeMap("int", "System.Int32"));			

				// Table used both for reading and writing.
				meta.Source = "ERP_PRODUCTO_BLOQUEHTML";
				meta.Destination = "ERP_PRODUCTO_BLOQUEHTML";
				
				meta.spInsert = "proc_ERP_PRODUCTO_BLOQUEHTMLInsert";				
				meta.spUpdate = "proc_ERP_PRODUCTO_BLOQUEHTMLUpdate";		
				meta.spDelete = "proc_ERP_PRODUCTO_BLOQUEHTMLDelete";
				meta.spLoadAll = "proc_ERP_PRODUCTO_BLOQUEHTMLLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_PRODUCTO_BLOQUEHTMLLoadByPrimaryKey";
				
            
				
									
				this._providerMetadataMaps["esDefault"] = meta;
            }

            return this._providerMetadataMaps["esDefault"];
		}
		
		/// <summary>
		/// The value 0 is unused; the initializer exists so that registration runs during type
		/// initialization.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	
	}
}
