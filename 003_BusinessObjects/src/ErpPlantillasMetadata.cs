/*
 * Describes the ERP_PLANTILLAS table to the EntitySpaces framework: three columns and a provider
 * map with the table name and its stored procedures. The columns are an identity key, a name and a
 * description of text type. A static field initializer calls RegisterDelegateesDefault once, which
 * creates the shared instance in meta, registers its esDefault builder under "esDefault", and runs
 * it so the map is cached before use. esErpPlantillasQuery obtains the instance via Meta(), and
 * GetProviderMetadata returns the cached map by name.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpPlantillasMetadata : esMetadata, IMetadata
	{

	#region Private Static Property - meta
	private static ErpPlantillasMetadata meta;
	#endregion
	
	#region Protected Static String Dictionary - mapDelegates
	protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;
	#endregion
	
		#region Constructor
		/// <summary>
		/// Protected: the instance is made in RegisterDelegateesDefault. Columns are added with
		/// ordinals 0 to 2 in table order.
		/// </summary>
		protected ErpPlantillasMetadata()
		{

			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			// Auto-increment primary key, so its value comes from the database.
			c = new esColumnMetadata("plantilla_id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "PlantillaId";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata("plantilla_nombre", 1, typeof(System.String), esSystemType.String);
			c.PropertyName = "PlantillaNombre";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("plantilla_descripcion", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = "PlantillaDescripcion";
			// 2147483647 is Int32.MaxValue, matching the text type this column maps to in
			// esDefault.
			c.CharacterMaxLength = 2147483647;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
		}
		#endregion
		
		#region Static Meta Properties
		/// <summary>
		/// Reading meta forces type initialization first, so this returns the registered instance.
		/// </summary>
		public static ErpPlantillasMetadata Meta()
		{
			return meta;
		}
		#endregion	
		
		#region ColumnNames
		public class ColumnNames
		{ 
			public const string PlantillaId = "plantilla_id";
			public const string PlantillaNombre = "plantilla_nombre";
			public const string PlantillaDescripcion = "plantilla_descripcion";
		}
		#endregion	
		
		#region PropertyNames
		public class PropertyNames
		{ 
			public const string PlantillaId = "PlantillaId";
			public const string PlantillaNombre = "PlantillaNombre";
			public const string PlantillaDescripcion = "PlantillaDescripcion";
		}
		#endregion	

		#region Properties	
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
		#endregion		
		
		#region GetProviderMetadata
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// An unregistered name throws KeyNotFoundException from the indexer; only "esDefault"
			// is present.
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		#endregion
		
		#region Static Helper Methods
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpPlantillasMetadata))
			{
                // The null checks keep an existing dictionary or instance instead of replacing it.
                if (ErpPlantillasMetadata.mapDelegates == null)
                {
					ErpPlantillasMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
				
				if (ErpPlantillasMetadata.meta == null)
				{
					ErpPlantillasMetadata.meta = new ErpPlantillasMetadata();
				}

				// The delegate targets meta, so maps built through it are cached on that shared
				// instance.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Runs the builder once up front so the map is cached before any query asks for
				// it.
				mapMethod("esDefault");
			}
			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The first call builds the map; later calls skip to the cached entry.
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata m = new esProviderSpecificMetadata();
				
				m.AddTypeMap("plantilla_id", new esTypeMap("int", "System.Int32"));
				m.AddTypeMap("plantilla_nombre", new esTypeMap("nvarchar", "System.String"));
				// The description maps to the database text type but is still read as
				// System.String.
				m.AddTypeMap("plantilla_descripcion", new esTypeMap("text", "System.String"));			
				
				
				m.Source = "ERP_PLANTILLAS";
				m.Destination = "ERP_PLANTILLAS";
				
				m.spInsert = "proc_ERP_PLANTILLASInsert";				
				m.spUpdate = "proc_ERP_PLANTILLASUpdate";		
				m.spDelete = "proc_ERP_PLANTILLASDelete";
				m.spLoadAll = "proc_ERP_PLANTILLASLoadAll";
				m.spLoadByPrimaryKey = "proc_ERP_PLANTILLASLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = m;
			}

			return this._providerMetadataMaps["esDefault"];
		}

		/// <summary>
		/// This initializer runs during type initialization, and that is what performs the
		/// registration above.
		/// </summary>
		static private int _esDefault = ErpPlantillasMetadata.RegisterDelegateesDefault();
		#endregion
		
	}
}
