/*
 * Describes the two text columns of the vista_familias_para_web view to EntitySpaces, along with a
 * provider map of SQL type names, source and destination names and stored procedure names. During
 * static initialization, RegisterDelegateesDefault creates the single shared instance, registers
 * esDefault under the "esDefault" map name and calls it once so the map is cached.
 * esVistaFamiliasParaWebQuery reads this instance through Meta(), and the entity classes read
 * column names from ColumnNames.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class VistaFamiliasParaWebMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor		
		
		/// <summary>
		/// Protected, so other code uses the instance from Meta(). Both columns are nullable
		/// strings, with ordinals 0 and 1 following the order of the Add calls.
		/// </summary>
		protected VistaFamiliasParaWebMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			
			c = new esColumnMetadata("familia_codigo", 0, typeof(System.String), esSystemType.String);
			c.PropertyName = "FamiliaCodigo";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;			
			_columns.Add(c);		
			
			// The column name and the property name are both "Familia", with a capital F.
			c = new esColumnMetadata("Familia", 1, typeof(System.String), esSystemType.String);
			c.PropertyName = "Familia";
			c.CharacterMaxLength = 1766;
			c.NumericPrecision = 0;
			c.IsNullable = true;			
			_columns.Add(c);				
		}		
		#endregion
		
		static public VistaFamiliasParaWebMetadata Meta()
		{
			return meta;
		}	
		
		#region MultiProviderMode
		
		public Guid DataID
		{
			get { return base._dataID; }			
		}
		
        public bool MultiProviderMode
        {
            get { return false; }
        }
		
		#endregion
				
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
		
		#region Multiple Provider MetaData
		
        public esProviderSpecificMetadata GetProviderMetadata(string mapName)
        {
            // An unregistered mapName throws KeyNotFoundException from the indexer. The null
            // branch is reached only if a null delegate was stored under that name.
            MapToMeta mapMethod = mapDelegates[mapName];

            if (mapMethod != null)
                return mapMethod(mapName);
            else
                return null;
        }
		

		#endregion
		
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(VistaFamiliasParaWebMetadata))
			{
                if (VistaFamiliasParaWebMetadata.mapDelegates == null)
                {
                    VistaFamiliasParaWebMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }

                if (VistaFamiliasParaWebMetadata.meta == null)
                {
                    VistaFamiliasParaWebMetadata.meta = new VistaFamiliasParaWebMetadata();
                }
				
				// Binding to the shared instance and calling the delegate right away builds the
				// provider map during type initialization. Adding "esDefault" a second time would
				// throw.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}	
	
		private esProviderSpecificMetadata esDefault(string mapName)
		{			
			// The map is built on the first call and reused afterwards. mapName is always
			// "esDefault" here because that is the only key registered.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
			
				meta.AddTypeMap("familia_codigo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Familia", new esTypeMap("nvarchar", "System.String"));			
				meta.Source = "vista_familias_para_web";
				meta.Destination = "vista_familias_para_web";
				
				meta.spInsert = "proc_vista_familias_para_webInsert";				
				meta.spUpdate = "proc_vista_familias_para_webUpdate";		
				meta.spDelete = "proc_vista_familias_para_webDelete";
				meta.spLoadAll = "proc_vista_familias_para_webLoadAll";
				meta.spLoadByPrimaryKey = "proc_vista_familias_para_webLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}

		/// <summary>
		/// This runs first among the static initializers. meta and mapDelegates have no
		/// initializers of their own, so the values it sets are not reset.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		static private VistaFamiliasParaWebMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
	
		public class ColumnNames
		{ 
            public const string FamiliaCodigo = "familia_codigo";
            public const string Familia = "Familia";
		}
        
        public class PropertyNames
        {
            public const string FamiliaCodigo = "FamiliaCodigo";
            public const string Familia = "Familia";
        }		
	}
}
