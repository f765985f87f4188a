/*
 * Holds the column and provider mapping for the bonus-total view, shared by every
 * ErpVistaBonoTotal entity and collection through Meta(). One static instance is created when the
 * static initializer for _esDefault runs RegisterDelegateesDefault. That registration stores the
 * esDefault delegate under "esDefault" and calls it once, so the provider map is already built and
 * cached before any lookup. GetProviderMetadata then finds the delegate by map name and returns
 * its cached result.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaBonoTotalMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		
		protected ErpVistaBonoTotalMetadata()
		{	
			this._columns = new esColumnMetadataCollection();
			esColumnMetadata c;	

			// The ordinals 0 and 1 give the column order; cliente_id is an int of precision 10
			// that may be null.
			c = new esColumnMetadata("cliente_id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaBonoTotalMetadata.PropertyNames.ClienteId;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);
			c = new esColumnMetadata("total_bono", 1, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaBonoTotalMetadata.PropertyNames.TotalBono;
			// total_bono is a decimal with 38 digits, 6 of them after the point.
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			this._columns.Add(c);
		}
		#endregion
		
		static public ErpVistaBonoTotalMetadata Meta()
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
		
	
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The Dictionary indexer throws KeyNotFoundException for a map name that was never
			// registered, so the null branch only covers a registered null delegate.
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
			lock (typeof(ErpVistaBonoTotalMetadata))
			{
				if (ErpVistaBonoTotalMetadata.mapDelegates == null)
				{
					ErpVistaBonoTotalMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpVistaBonoTotalMetadata.meta == null)
				{
					ErpVistaBonoTotalMetadata.meta = new ErpVistaBonoTotalMetadata();
				}
				
				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				// Dictionary.Add throws on a duplicate key; this runs once because it sits in a
				// static field initializer.
				mapDelegates.Add("esDefault", mapDelegate);
				mapDelegate("esDefault");
			}
			return (int)0;
		}
		
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Builds the map only on the first call and stores it under "esDefault"; later calls
			// return that same cached object.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				meta.AddTypeMap("cliente_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("total_bono", new esTypeMap("decimal", "System.Decimal"));
				meta.Source = "ERP_VISTA_BONO_TOTAL";
				meta.Destination = "ERP_VISTA_BONO_TOTAL";
				meta.spInsert = "proc_ERP_VISTA_BONO_TOTALInsert";				
				meta.spUpdate = "proc_ERP_VISTA_BONO_TOTALUpdate";		
				meta.spDelete = "proc_ERP_VISTA_BONO_TOTALDelete";
				meta.spLoadAll = "proc_ERP_VISTA_BONO_TOTALLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_BONO_TOTALLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
		static private ErpVistaBonoTotalMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// meta and mapDelegates have no initializers of their own, so they are not reset after
		/// this call fills them.
		/// </summary>
		static int _esDefault = RegisterDelegateesDefault();
	
		#region Property Names
	
		public class PropertyNames
		{
			public const string ClienteId = "ClienteId";
			public const string TotalBono = "TotalBono";
		}
		#endregion	
		
		#region Column Names
		
		/// <summary>
		/// These are database column names, the ones used in the type map, while PropertyNames
		/// holds the .NET property names.
		/// </summary>
		public class ColumnNames
		{
			public const string ClienteId = "cliente_id";
			public const string TotalBono = "total_bono";
		}
		#endregion
	}
}
