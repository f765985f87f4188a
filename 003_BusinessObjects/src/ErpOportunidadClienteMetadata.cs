/*
 * Holds the EntitySpaces description of ERP_OPORTUNIDAD_CLIENTE, a link table whose primary key is
 * the pair oportunidad_fk plus cliente_fk. The constructor builds the column list. The static
 * initializer of _esDefault calls RegisterDelegateesDefault, which creates the one shared instance
 * returned by Meta(), registers the esDefault map under that name and calls it once so the
 * provider map is cached. GetProviderMetadata later finds that delegate by name and returns the
 * cached type mappings, table name and stored procedure names.
 */
#region Using directives

using System;
using System.Data.Common;
using System.Collections.Generic;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

#endregion

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_OPORTUNIDAD_CLIENTE' table
	/// </summary>

	[Serializable]
	public class ErpOportunidadClienteMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Single shared instance; it stays null until the static initializer of _esDefault has
		/// run.
		/// </summary>
		private static ErpOportunidadClienteMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;
		
		protected ErpOportunidadClienteMetadata()
		{
			
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			// Both columns are flagged IsInPrimaryKey, so a row is identified only by the pair;
			// the ordinals 0 and 1 give their positions.
			c = new esColumnMetadata("oportunidad_fk", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpOportunidadClienteMetadata.PropertyNames.OportunidadFk;
			c.IsInPrimaryKey = true;
			c.NumericPrecision = 10;
			_columns.Add(c);


			c = new esColumnMetadata("cliente_fk", 1, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpOportunidadClienteMetadata.PropertyNames.ClienteFk;
			c.IsInPrimaryKey = true;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			_columns.Add(c);
		}
		
		public static ErpOportunidadClienteMetadata Meta()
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
		
		/// <summary>
		/// Uses the dictionary indexer, so a name other than esDefault throws KeyNotFoundException
		/// instead of reaching the null branch.
		/// </summary>
		public  esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapDelegate = mapDelegates[mapName];

			if (mapDelegate != null)
				return mapDelegate(mapName);
			else
				return null;
		}

		#region MAP esDefault
		
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpOportunidadClienteMetadata))
			{	
				if(ErpOportunidadClienteMetadata.mapDelegates == null)
				{
					ErpOportunidadClienteMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if (ErpOportunidadClienteMetadata.meta == null)
				{
					ErpOportunidadClienteMetadata.meta = new ErpOportunidadClienteMetadata();
				}
				
				// Add throws on a second esDefault key, so this must run once; the call below
				// fills the cache at startup.
				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);		
				
				mapDelegate("esDefault");
			}
			return 0;
		}	
		
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The cache key is fixed to esDefault; mapName equals it on every call through the
			// registered delegate, so the check and the store agree.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				
				meta.AddTypeMap("oportunidad_fk", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("cliente_fk", new esTypeMap("nvarchar", "System.String"));			
				
				
				
				meta.Source = "ERP_OPORTUNIDAD_CLIENTE";
				meta.Destination = "ERP_OPORTUNIDAD_CLIENTE";
				
				meta.spInsert = "proc_ERP_OPORTUNIDAD_CLIENTEInsert";				
				meta.spUpdate = "proc_ERP_OPORTUNIDAD_CLIENTEUpdate";		
				meta.spDelete = "proc_ERP_OPORTUNIDAD_CLIENTEDelete";
				meta.spLoadAll = "proc_ERP_OPORTUNIDAD_CLIENTELoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_OPORTUNIDAD_CLIENTELoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
		static private int _esDefault = RegisterDelegateesDefault();
		
		public class ColumnNames
		{ 
			public const string OportunidadFk = "oportunidad_fk";
			public const string ClienteFk = "cliente_fk";
		}

		public class PropertyNames
		{ 
			public const string OportunidadFk = "OportunidadFk";
			public const string ClienteFk = "ClienteFk";
		}
		
	}
}
