/*
 * Describes the quality-rules table to the data framework. It covers the three columns with their
 * types, key, nullability and lengths, plus the table and stored procedure names of the default
 * provider map. One shared instance is made when the type initializes, through the static
 * _esDefault initializer. That runs RegisterDelegateesDefault, which creates the instance,
 * registers its esDefault method under the key esDefault and calls it once so the map is built
 * eagerly. Meta() returns that instance, and GetProviderMetadata finds a map by name through the
 * registered delegates.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{

	[Serializable]
	public class ErpReglasCalidadMetadata : esMetadata, IMetadata
	{
		static private ErpReglasCalidadMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;

		#region Protected Constructor
	
		/// <summary>
		/// In the shown code only RegisterDelegateesDefault creates an instance; column ordinals 0
		/// to 2 give the order of the columns.
		/// </summary>
		protected ErpReglasCalidadMetadata()
		{
			
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			// The id is the only primary key column and is auto-incremented; NumericPrecision 10
			// is the digit count of the largest Int32.
			c = new esColumnMetadata("reglacalidad_id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpReglasCalidadMetadata.PropertyNames.ReglacalidadId;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata("regla_nombre", 1, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpReglasCalidadMetadata.PropertyNames.ReglaNombre;
			// 2147483647 is Int32.MaxValue, the length recorded for the text-typed column.
			c.CharacterMaxLength = 2147483647L;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("regla_codigo", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpReglasCalidadMetadata.PropertyNames.ReglaCodigo;
			c.CharacterMaxLength = 50L;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
		}
		#endregion
	
		static public ErpReglasCalidadMetadata Meta()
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
			
			public const string ReglacalidadId = "reglacalidad_id";
			public const string ReglaNombre = "regla_nombre";
			public const string ReglaCodigo = "regla_codigo";
		}
		#endregion	
	
		#region PropertyNames
		public class PropertyNames
		{
			
			public const string ReglacalidadId = "ReglacalidadId";
			public const string ReglaNombre = "ReglaNombre";
			public const string ReglaCodigo = "ReglaCodigo";
		}
		#endregion	
		
		/// <summary>
		/// An unregistered map name throws KeyNotFoundException from the dictionary indexer; only
		/// esDefault is registered here.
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
		/// Maps to ERP_REGLAS_CALIDAD
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			
			// Called with esDefault, so the check and the stored key match and the map is built
			// once; each type map pairs a column with its database type and CLR type.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				meta.AddTypeMap("reglacalidad_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("regla_nombre", new esTypeMap("text", "System.String"));
				meta.AddTypeMap("regla_codigo", new esTypeMap("nvarchar", "System.String"));
				
				meta.Source = "ERP_REGLAS_CALIDAD";
				meta.Destination = "ERP_REGLAS_CALIDAD";
				
				meta.spInsert = "proc_ERP_REGLAS_CALIDADInsert";				
				meta.spUpdate = "proc_ERP_REGLAS_CALIDADUpdate";		
				meta.spDelete = "proc_ERP_REGLAS_CALIDADDelete";
				meta.spLoadAll = "proc_ERP_REGLAS_CALIDADLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_REGLAS_CALIDADLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
		/// <summary>
		/// Runs under a lock on the type and is called only from the static field initializer
		/// below; Add would throw if esDefault were registered twice.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpReglasCalidadMetadata))
			{
                if(ErpReglasCalidadMetadata.mapDelegates == null)
                {
                    ErpReglasCalidadMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
                
                if (ErpReglasCalidadMetadata.meta == null)
                {
                    ErpReglasCalidadMetadata.meta = new ErpReglasCalidadMetadata();
                }
                
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}
        
		/// <summary>
		/// The initializer runs before meta is first read, so Meta() returns the built instance;
		/// the stored 0 is not read elsewhere.
		/// </summary>
		private static int _esDefault = RegisterDelegateesDefault();
	
	}
}
