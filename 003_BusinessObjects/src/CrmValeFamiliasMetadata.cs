/*
 * Describes the CRM_VALE_FAMILIAS table to EntitySpaces: two Int32 columns, id_vale and
 * id_familia, that together form the primary key, plus the table name and its stored procedure
 * names. Type initialization runs RegisterDelegateesDefault. That creates the shared instance
 * returned by Meta(), registers esDefault under "esDefault" and calls it once so the provider
 * metadata is built and cached. GetProviderMetadata resolves a map name through mapDelegates to
 * that cached object, and the entity and query classes take their column names from ColumnNames.
 */
using System;
using System.Collections.Generic;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class CrmValeFamiliasMetadata : esMetadata, IMetadata
	{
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
			get	{ return base._columns; }
		}

		#region ColumnNames
		
		public class ColumnNames
		{  
			public const string IdVale = "id_vale";
			public const string IdFamilia = "id_familia";
		}		
		#endregion //ColumnNames
		
		#region PropertyNames
		
		public class PropertyNames
		{
			public const string IdVale = "IdVale";
			public const string IdFamilia = "IdFamilia";
		}		
		#endregion //ProperyNames		

		#endregion //Properties		
		
		#region STATIC ACCESSOR

		public static CrmValeFamiliasMetadata Meta()
		{
			return meta;
		}	
		#endregion //STATIC ACCESSOR

		/// <summary>
		/// Only "esDefault" is registered; the dictionary indexer throws KeyNotFoundException for
		/// any other map name.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		#region Constructor
	
		/// <summary>
		/// Ordinals 0 and 1 set the column order, and both columns are flagged IsInPrimaryKey, so a
		/// row is identified by the pair, as in LoadByPrimaryKey(idVale, idFamilia).
		/// </summary>
		protected CrmValeFamiliasMetadata()
		{
			_columns = new esColumnMetadataCollection();

			// Setup the columns	
			esColumnMetadata col;

			col = new esColumnMetadata(ColumnNames.IdVale, 0, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = PropertyNames.IdVale;
			col.IsInPrimaryKey = true;			
			col.NumericPrecision = 10;
			_columns.Add(col);		
			
			col = new esColumnMetadata(ColumnNames.IdFamilia, 1, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = PropertyNames.IdFamilia;
			col.IsInPrimaryKey = true;			
			col.NumericPrecision = 10;
			_columns.Add(col);		
		}	
		#endregion
		
		#region MAP TO: esDefault
		
		/// <summary>
		/// Runs once during type initialization, before any static member is read; meta and
		/// mapDelegates are still null at that point because they have no initializers.
		/// </summary>
		private static int _esDefault = RegisterDelegateesDefault();

		/// <summary>
		/// Called by RegisterDelegateesDefault()
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Builds the map only on the first call; later calls return the cached entry from the
			// inherited _providerMetadataMaps.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// Both columns map to the database type int and to System.Int32 on the .NET side.
				meta.AddTypeMap(ColumnNames.IdVale, new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap(ColumnNames.IdFamilia, new esTypeMap("int", "System.Int32"));
				meta.Source = "CRM_VALE_FAMILIAS";
				meta.Destination = "CRM_VALE_FAMILIAS";				
				meta.spInsert = "proc_CRM_VALE_FAMILIASInsert";				
				meta.spUpdate = "proc_CRM_VALE_FAMILIASUpdate";		
				meta.spDelete = "proc_CRM_VALE_FAMILIASDelete";
				meta.spLoadAll = "proc_CRM_VALE_FAMILIASLoadAll";
				meta.spLoadByPrimaryKey = "proc_CRM_VALE_FAMILIASLoadByPrimaryKey";
				this._providerMetadataMaps["esDefault"] = meta;
			}
			return this._providerMetadataMaps["esDefault"];
		}

		#endregion
	
		static private CrmValeFamiliasMetadata meta;
		static protected Dictionary<string, esMetadata.MapToMeta> mapDelegates;
		
		static private int RegisterDelegateesDefault()
		{
			// The lock and the null checks keep one dictionary and one instance; Add would throw
			// if "esDefault" were registered twice.
			lock (typeof(CrmValeFamiliasMetadata))
            {
		        if (CrmValeFamiliasMetadata.mapDelegates == null)
		        {
			        CrmValeFamiliasMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
		        }

		        if (CrmValeFamiliasMetadata.meta == null)
		        {
			        CrmValeFamiliasMetadata.meta = new CrmValeFamiliasMetadata();
		        }
		
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
				
				return 0;
			}
		}
	}
}
