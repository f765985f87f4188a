/*
 * Describes the ERP_PLANTILLAS_LINEAS table to the EntitySpaces framework: five columns with their
 * key, nullability and size settings, and a provider map naming the source table and its stored
 * procedures. During type initialization, RegisterDelegateesDefault runs once. It creates the
 * single instance held in meta, registers that instance's esDefault method under the name
 * "esDefault", and calls it so the map is built before use. Queries reach the instance through
 * Meta() and ask GetProviderMetadata for the map by name, which returns the cached copy.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpPlantillasLineasMetadata : esMetadata, IMetadata
	{

	#region Private Static Property - meta
	/// <summary>
	/// Single shared instance; it is null until the initializer of _esDefault has run, and after
	/// that Meta() returns it.
	/// </summary>
	private static ErpPlantillasLineasMetadata meta;
	#endregion
	
	#region Protected Static String Dictionary - mapDelegates
	/// <summary>
	/// Maps a name to its builder delegate; type initialization fills it with one entry,
	/// "esDefault".
	/// </summary>
	protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;
	#endregion
	
		#region Constructor
		/// <summary>
		/// Protected, so the instance comes from the static registration rather than from callers;
		/// it fills _columns with ordinals 0 to 4 in the table's column order.
		/// </summary>
		protected ErpPlantillasLineasMetadata()
		{

			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			// Marked as the auto-increment primary key, so the database supplies its value.
			c = new esColumnMetadata("plandet_id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "PlandetId";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata("plandet_idplantilla", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "PlandetIdplantilla";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// The product id is held as text of up to 50 characters, not as a number.
			c = new esColumnMetadata("plandet_idProducto", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = "PlandetIdProducto";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("plandet_descProducto", 3, typeof(System.String), esSystemType.String);
			c.PropertyName = "PlandetDescProducto";
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Precision 18 with scale 6 allows up to 12 digits before the point and 6 after, for
			// example 123.456789.
			c = new esColumnMetadata("plandet_cantProducto", 4, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "PlandetCantProducto";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
		}
		#endregion
		
		#region Static Meta Properties
		/// <summary>
		/// Reading the static field here forces type initialization first, so the registered
		/// instance exists before it is returned.
		/// </summary>
		public static ErpPlantillasLineasMetadata Meta()
		{
			return meta;
		}
		#endregion	
		
		#region ColumnNames
		/// <summary>
		/// Names of the stored database columns, for code that addresses columns by column name.
		/// </summary>
		public class ColumnNames
		{ 
			public const string PlandetId = "plandet_id";
			public const string PlandetIdplantilla = "plandet_idplantilla";
			public const string PlandetIdProducto = "plandet_idProducto";
			public const string PlandetDescProducto = "plandet_descProducto";
			public const string PlandetCantProducto = "plandet_cantProducto";
		}
		#endregion	
		
		#region PropertyNames
		/// <summary>
		/// Property names, as matched by FindByPropertyName in the entity's SetProperty.
		/// </summary>
		public class PropertyNames
		{ 
			public const string PlandetId = "PlandetId";
			public const string PlandetIdplantilla = "PlandetIdplantilla";
			public const string PlandetIdProducto = "PlandetIdProducto";
			public const string PlandetDescProducto = "PlandetDescProducto";
			public const string PlandetCantProducto = "PlandetCantProducto";
		}
		#endregion	

		#region Properties	
		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Fixed at false; this class registers only the "esDefault" map.
		/// </summary>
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
			// The dictionary indexer throws KeyNotFoundException for a name never registered, so
			// the null test only covers a registered key that holds a null delegate.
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
			lock (typeof(ErpPlantillasLineasMetadata))
			{
                if (ErpPlantillasLineasMetadata.mapDelegates == null)
                {
					ErpPlantillasLineasMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
				
				if (ErpPlantillasLineasMetadata.meta == null)
				{
					ErpPlantillasLineasMetadata.meta = new ErpPlantillasLineasMetadata();
				}

				// The delegate is bound to the shared instance, so every lookup builds into and
				// reads from that one object's _providerMetadataMaps.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				// Add throws on a duplicate key; type initialization runs this once, so the entry
				// is added once.
				mapDelegates.Add("esDefault", mapMethod);
				// Builds and caches the map now, so the first query finds it ready.
				mapMethod("esDefault");
			}
			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Only the first call builds the map; it is stored under "esDefault", which is also
			// the only name passed in.
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata m = new esProviderSpecificMetadata();
				
				m.AddTypeMap("plandet_id", new esTypeMap("int", "System.Int32"));
				m.AddTypeMap("plandet_idplantilla", new esTypeMap("int", "System.Int32"));
				m.AddTypeMap("plandet_idProducto", new esTypeMap("nvarchar", "System.String"));
				m.AddTypeMap("plandet_descProducto", new esTypeMap("nvarchar", "System.String"));
				m.AddTypeMap("plandet_cantProducto", new esTypeMap("decimal", "System.Decimal"));			
				
				
				// Source and Destination both name the same table, so reads and writes target one
				// place.
				m.Source = "ERP_PLANTILLAS_LINEAS";
				m.Destination = "ERP_PLANTILLAS_LINEAS";
				
				// Stored procedure names, one per operation, for stored-procedure access.
				m.spInsert = "proc_ERP_PLANTILLAS_LINEASInsert";				
				m.spUpdate = "proc_ERP_PLANTILLAS_LINEASUpdate";		
				m.spDelete = "proc_ERP_PLANTILLAS_LINEASDelete";
				m.spLoadAll = "proc_ERP_PLANTILLAS_LINEASLoadAll";
				m.spLoadByPrimaryKey = "proc_ERP_PLANTILLAS_LINEASLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = m;
			}

			return this._providerMetadataMaps["esDefault"];
		}

		/// <summary>
		/// The initializer of this field is what calls RegisterDelegateesDefault when the type is
		/// first initialized.
		/// </summary>
		static private int _esDefault = ErpPlantillasLineasMetadata.RegisterDelegateesDefault();
		#endregion
		
	}
}
