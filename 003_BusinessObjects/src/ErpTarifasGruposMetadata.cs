/*
 * Supplies EntitySpaces with the layout of ERP_TARIFAS_GRUPOS: an auto-increment Int32 key and two
 * nvarchar text columns of up to 50 characters. The same data is exposed as column and property
 * name constants, and a cached provider map holds the table name and the five stored procedure
 * names. During type initialization, RegisterDelegateesDefault creates the single instance,
 * records the esDefault delegate and builds the map. Entity and query classes reach this data
 * through Meta() and the name constants.
 */
using System;
using System.Collections.Generic;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpTarifasGruposMetadata : esMetadata, IMetadata
	{

	#region Protected Constructor
	
		/// <summary>
		/// Columns are added with ordinals 0 to 2. tarifa_grupo_id is the only key column and is
		/// generated by the database. The two text columns accept null and carry no numeric
		/// precision.
		/// </summary>
		protected ErpTarifasGruposMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;	
			
			c = new esColumnMetadata("tarifa_grupo_id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "TarifaGrupoId";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata("tarifa_grupo_nombre", 1, typeof(System.String), esSystemType.String);
			c.PropertyName = "TarifaGrupoNombre";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("tarifa_grupo_tarifa_fk", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = "TarifaGrupoTarifaFk";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
		}
		#endregion
		
		/// <summary>
		/// Reading the static field forces the static initializers to run first, so this returns
		/// the instance that registration created.
		/// </summary>
		static public ErpTarifasGruposMetadata Meta()
		{
			return meta;
		}	
		
		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Always false, so only the single esDefault map is served.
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
		/// Database column names as given to esColumnMetadata. Entity accessors and query items
		/// pass these constants to address row fields.
		/// </summary>
		public class ColumnNames
		{ 
			public const string TarifaGrupoId = "tarifa_grupo_id";
			public const string TarifaGrupoNombre = "tarifa_grupo_nombre";
			public const string TarifaGrupoTarifaFk = "tarifa_grupo_tarifa_fk";
		}
		#endregion
	
	#region PropertyNames
		/// <summary>
		/// Property names matching the PropertyName values set in the constructor. These are the
		/// names SetProperty looks up.
		/// </summary>
		public class PropertyNames
		{ 
			public const string TarifaGrupoId = "TarifaGrupoId";
			public const string TarifaGrupoNombre = "TarifaGrupoNombre";
			public const string TarifaGrupoTarifaFk = "TarifaGrupoTarifaFk";
		}
		#endregion
		
		#region Properties

		/// <summary>
		/// Runs the delegate stored under mapName. "esDefault" is the one key registered, and an
		/// unregistered key throws KeyNotFoundException from the indexer.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		#endregion
		
		#region MAP esDefault
		
		/// <summary>
		/// Ensures the dictionary and instance exist, then registers esDefault and calls it at once
		/// so the map is cached before first use. The lock keeps the field checks and the Add
		/// together.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpTarifasGruposMetadata))
			{
                if (ErpTarifasGruposMetadata.mapDelegates == null)
				{
					ErpTarifasGruposMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpTarifasGruposMetadata.meta == null)
				{
					ErpTarifasGruposMetadata.meta = new ErpTarifasGruposMetadata();
				}

				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
	
			}
			return 0;
		}		

		/// <summary>
		/// Builds the type maps, source and destination table and procedure names once, then serves
		/// the cached copy. The esTypeMap pairs link each column's database type to its CLR type.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
			
				meta.AddTypeMap("tarifa_grupo_id", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("tarifa_grupo_nombre", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("tarifa_grupo_tarifa_fk", new esTypeMap("nvarchar", "System.String"));			
			
		
				meta.Source = "ERP_TARIFAS_GRUPOS";
				meta.Destination = "ERP_TARIFAS_GRUPOS";
				
				meta.spInsert = "proc_ERP_TARIFAS_GRUPOSInsert";				
				meta.spUpdate = "proc_ERP_TARIFAS_GRUPOSUpdate";		
				meta.spDelete = "proc_ERP_TARIFAS_GRUPOSDelete";
				meta.spLoadAll = "proc_ERP_TARIFAS_GRUPOSLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_TARIFAS_GRUPOSLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion

		static private ErpTarifasGruposMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// Declared after meta and mapDelegates so their default nulls are in place when
		/// registration fills them. The int result only exists to trigger the call.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
