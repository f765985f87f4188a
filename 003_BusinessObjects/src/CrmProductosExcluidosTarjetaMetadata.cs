/*
 * Describes the CRM_PRODUCTOS_EXCLUIDOS_TARJETA table to EntitySpaces: one string key column,
 * productoCodigo, plus the table name and the stored procedures for insert, update, delete and
 * loads. Type initialization runs RegisterDelegateesDefault. That creates the single shared
 * instance returned by Meta(), registers esDefault under the name "esDefault" and calls it once,
 * so the provider metadata is built and cached before any lookup. GetProviderMetadata then
 * resolves a map name through mapDelegates to that cached object.
 */
using System;
using System.Collections.Generic;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class CrmProductosExcluidosTarjetaMetadata : esMetadata, IMetadata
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
			public const string ProductoCodigo = "productoCodigo";
		}		
		#endregion //ColumnNames
		
		#region PropertyNames
		
		public class PropertyNames
		{
			public const string ProductoCodigo = "ProductoCodigo";
		}		
		#endregion //ProperyNames		

		#endregion //Properties		
		
		#region STATIC ACCESSOR

		public static CrmProductosExcluidosTarjetaMetadata Meta()
		{
			return meta;
		}	
		#endregion //STATIC ACCESSOR

		/// <summary>
		/// Looks the delegate up by map name; only "esDefault" is registered, and the dictionary
		/// indexer throws KeyNotFoundException for any other name.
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
		/// Protected, so instances come from RegisterDelegateesDefault; the column is added at
		/// ordinal 0, marked as the primary key and limited to 50 characters.
		/// </summary>
		protected CrmProductosExcluidosTarjetaMetadata()
		{
			_columns = new esColumnMetadataCollection();

			// Setup the columns	
			esColumnMetadata col;

			col = new esColumnMetadata(ColumnNames.ProductoCodigo, 0, typeof(string), esSystemType.String);
			col.PropertyName = PropertyNames.ProductoCodigo;
			col.IsInPrimaryKey = true;			
			col.CharacterMaxLength = 50;
			col.NumericPrecision = 0;
			_columns.Add(col);		
		}	
		#endregion
		
		#region MAP TO: esDefault
		
		/// <summary>
		/// A static field initializer, so registration happens during type initialization, before
		/// Meta() or GetProviderMetadata can be used; meta and mapDelegates have no initializers
		/// and start out null.
		/// </summary>
		private static int _esDefault = RegisterDelegateesDefault();

		/// <summary>
		/// Called by RegisterDelegateesDefault()
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Builds the provider metadata on the first call only; later calls return the object
			// cached in the inherited _providerMetadataMaps.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				meta.AddTypeMap(ColumnNames.ProductoCodigo, new esTypeMap("nvarchar", "System.String"));
				meta.Source = "CRM_PRODUCTOS_EXCLUIDOS_TARJETA";
				meta.Destination = "CRM_PRODUCTOS_EXCLUIDOS_TARJETA";				
				meta.spInsert = "proc_CRM_PRODUCTOS_EXCLUIDOS_TARJETAInsert";				
				meta.spUpdate = "proc_CRM_PRODUCTOS_EXCLUIDOS_TARJETAUpdate";		
				meta.spDelete = "proc_CRM_PRODUCTOS_EXCLUIDOS_TARJETADelete";
				meta.spLoadAll = "proc_CRM_PRODUCTOS_EXCLUIDOS_TARJETALoadAll";
				meta.spLoadByPrimaryKey = "proc_CRM_PRODUCTOS_EXCLUIDOS_TARJETALoadByPrimaryKey";
				this._providerMetadataMaps["esDefault"] = meta;
			}
			return this._providerMetadataMaps["esDefault"];
		}

		#endregion
	
		static private CrmProductosExcluidosTarjetaMetadata meta;
		static protected Dictionary<string, esMetadata.MapToMeta> mapDelegates;
		
		static private int RegisterDelegateesDefault()
		{
			// Dictionary.Add throws on a duplicate key, so this must run once per type, which the
			// static initializer provides.
			lock (typeof(CrmProductosExcluidosTarjetaMetadata))
            {
		        if (CrmProductosExcluidosTarjetaMetadata.mapDelegates == null)
		        {
			        CrmProductosExcluidosTarjetaMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
		        }

		        if (CrmProductosExcluidosTarjetaMetadata.meta == null)
		        {
			        CrmProductosExcluidosTarjetaMetadata.meta = new CrmProductosExcluidosTarjetaMetadata();
		        }
		
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
				
				return 0;
			}
		}
	}
}
