/*
 * Holds the singleton column and provider metadata for CRM_ESTADOS. A static field initializer
 * calls RegisterDelegateesDefault once; that call creates the instance, stores the esDefault
 * builder in mapDelegates and runs it, so the provider map is built and cached up front. The
 * constructor lists five columns with their ordinals, types and nullability. ColumnNames hold
 * database names and PropertyNames hold entity names, and the two differ only in case for defecto
 * and final.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{	
	[Serializable]
	public class CrmEstadosMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		
		/// <summary>
		/// Ordinals run 0 to 4 in the order the columns are added. Codigo is the only primary-key
		/// column and the only one not marked nullable.
		/// </summary>
		protected CrmEstadosMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			
			c = new esColumnMetadata(ColumnNames.Codigo, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Codigo;
			c.IsInPrimaryKey = true;		
			c.NumericPrecision = 10;
			_columns.Add(c);
				

			
			c = new esColumnMetadata(ColumnNames.Descripcion, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Descripcion;
			c.CharacterMaxLength = 250;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				

			
			c = new esColumnMetadata(ColumnNames.Color, 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Color;
			c.NumericPrecision = 10;		
			c.IsNullable = true;
			_columns.Add(c);
				

			
			c = new esColumnMetadata(ColumnNames.Defecto, 3, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.Defecto;	
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				

			
			c = new esColumnMetadata(ColumnNames.Final, 4, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.Final;	
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
		}
		#endregion
		
		static public CrmEstadosMetadata Meta()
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
			
			public const string Codigo = "Codigo";
			 
			public const string Descripcion = "Descripcion";
			 
			public const string Color = "Color";
			 
			public const string Defecto = "defecto";
			 
			public const string Final = "final";
		}
		#endregion	
	
		#region PropertyNames
		
		public class PropertyNames
		{ 
			
			public const string Codigo = "Codigo";
			 
			public const string Descripcion = "Descripcion";
			 
			public const string Color = "Color";
			 
			public const string Defecto = "Defecto";
			 
			public const string Final = "Final";
		}
		#endregion		
		
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The dictionary indexer throws KeyNotFoundException for a name that was never
			// registered, so the else branch is reached only by a registered null delegate.
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		#region MAP esDefault
		
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(CrmEstadosMetadata))
			{
                if(CrmEstadosMetadata.mapDelegates == null)
                {
                    CrmEstadosMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
                
				if (CrmEstadosMetadata.meta == null)
				{
					CrmEstadosMetadata.meta = new CrmEstadosMetadata();
				}

				// The delegate is bound to the singleton instance, so every lookup fills and reads
				// that one instance's map cache.
				MapToMeta mapMethod = new MapToMeta(CrmEstadosMetadata.meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Building the map here means later GetProviderMetadata calls find it in the cache
				// checked at the top of esDefault.
				mapMethod("esDefault");
			}
			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The check uses mapName, but the store below uses the literal key esDefault. The two
			// agree because esDefault is the only registered name.
			if(_providerMetadataMaps.ContainsKey(mapName))
			{
				return _providerMetadataMaps[mapName];
			}

			esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

			
			
			// Type maps are keyed by database column name, which is why defecto and final are
			// lower case here.
			meta.AddTypeMap("Codigo", new esTypeMap("int", "System.Int32"));
			 
			meta.AddTypeMap("Descripcion", new esTypeMap("nvarchar", "System.String"));
			 
			meta.AddTypeMap("Color", new esTypeMap("int", "System.Int32"));
			 
			meta.AddTypeMap("defecto", new esTypeMap("bit", "System.Boolean"));
			 
			meta.AddTypeMap("final", new esTypeMap("bit", "System.Boolean"));
			

			

			// Loads and saves both target the CRM_ESTADOS table.
			meta.Source = "CRM_ESTADOS";
			meta.Destination = "CRM_ESTADOS";
			
			meta.spInsert = "proc_CRM_ESTADOSInsert";
			meta.spUpdate = "proc_CRM_ESTADOSUpdate";
			meta.spDelete = "proc_CRM_ESTADOSDelete";
			meta.spLoadAll = "proc_CRM_ESTADOSLoadAll";
			meta.spLoadByPrimaryKey = "proc_CRM_ESTADOSLoadByPrimaryKey";
			
			

			this._providerMetadataMaps["esDefault"] = meta;
			return meta;
		}
		#endregion
		
		static private CrmEstadosMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// Declared after meta and mapDelegates, which start null and are filled by this call.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
