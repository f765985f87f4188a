/*
 * Holds the column and table mapping for ERP_PRODUCTO_SERIE_DETALLE as one process-wide instance.
 * Type initialization runs RegisterDelegateesDefault through the _esDefault field initializer.
 * That method creates the instance, registers esDefault under the name "esDefault" and calls it
 * once, so the provider map is built up front. Entities, collections and queries reach the shared
 * instance through Meta(). GetProviderMetadata resolves a map name to its provider-specific table,
 * type and stored-procedure names.
 */
using System;
using System.Collections.Generic;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpProductoSerieDetalleMetadata : esMetadata, IMetadata
	{
		static private ErpProductoSerieDetalleMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;

	#region Protected Constructor
		protected ErpProductoSerieDetalleMetadata()
		{
			 _columns = new esColumnMetadataCollection();

				esColumnMetadata col;
				
				// Ordinals 0 to 2 follow the column order, and the key column is flagged as both
				// primary key and auto-increment.
				col = new esColumnMetadata("detalleSerie_id", 0, typeof(System.Int32), esSystemType.Int32);
					col.PropertyName = "DetalleSerieId";
					col.IsInPrimaryKey = true;
					col.IsAutoIncrement = true;
					col.NumericPrecision = 10;
				_columns.Add(col);
				col = new esColumnMetadata("detalleSerie_prodserie_fk", 1, typeof(System.Int32), esSystemType.Int32);
					col.PropertyName = "DetalleSerieProdserieFk";
					col.NumericPrecision = 10;
					col.IsNullable = true;
				_columns.Add(col);
				col = new esColumnMetadata("detalleSerie_Detalle", 2, typeof(System.String), esSystemType.String);
					col.PropertyName = "DetalleSerieDetalle";
					// 2147483647 is Int32.MaxValue, the length recorded for this text column.
					col.CharacterMaxLength = 2147483647;
					col.NumericPrecision = 0;
					col.IsNullable = true;
				_columns.Add(col);
		}
	#endregion	
	
		static public ErpProductoSerieDetalleMetadata Meta()
		{
			// Reading the static field makes type initialization run first, so callers never see
			// the instance before registration has built it.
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
			// Only "esDefault" is ever registered, so any other name throws KeyNotFoundException
			// from the dictionary indexer.
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpProductoSerieDetalleMetadata))
			{
				// The lock covers the lazy creation of both static fields. A second registration
				// would make mapDelegates.Add throw on the duplicate "esDefault" key.
				if(ErpProductoSerieDetalleMetadata.mapDelegates == null)
				{
					ErpProductoSerieDetalleMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
				}
				
				if (ErpProductoSerieDetalleMetadata.meta == null)
				{
					ErpProductoSerieDetalleMetadata.meta = new ErpProductoSerieDetalleMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Invoking the delegate once fills _providerMetadataMaps during type
				// initialization, so later lookups get the cached map.
				mapMethod("esDefault");
			}
			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The map is built only on the first call and stored under "esDefault". Source and
			// Destination name the same table, and the sp fields name the procedures used for
			// stored-procedure access.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				meta.AddTypeMap("detalleSerie_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("detalleSerie_prodserie_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("detalleSerie_Detalle", new esTypeMap("text", "System.String"));			

				meta.Source = "ERP_PRODUCTO_SERIE_DETALLE";
				meta.Destination = "ERP_PRODUCTO_SERIE_DETALLE";
				meta.spInsert = "proc_ERP_PRODUCTO_SERIE_DETALLEInsert";				
				meta.spUpdate = "proc_ERP_PRODUCTO_SERIE_DETALLEUpdate";		
				meta.spDelete = "proc_ERP_PRODUCTO_SERIE_DETALLEDelete";
				meta.spLoadAll = "proc_ERP_PRODUCTO_SERIE_DETALLELoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_PRODUCTO_SERIE_DETALLELoadByPrimaryKey";				

				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}

		/// <summary>
		/// Initializing this static field is what calls RegisterDelegateesDefault during type
		/// initialization.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();

		#region ColumnNames
		/// <summary>
		/// Database column names, used by the entity's typed properties and the query items.
		/// </summary>
		public class ColumnNames
		{ 
			 public const string DetalleSerieId = "detalleSerie_id";
			 public const string DetalleSerieProdserieFk = "detalleSerie_prodserie_fk";
			 public const string DetalleSerieDetalle = "detalleSerie_Detalle";
		}
		#endregion	
		
		#region PropertyNames
		/// <summary>
		/// Property names, which SetProperty matches through Columns.FindByPropertyName.
		/// </summary>
		public class PropertyNames
		{ 
			 public const string DetalleSerieId = "DetalleSerieId";
			 public const string DetalleSerieProdserieFk = "DetalleSerieProdserieFk";
			 public const string DetalleSerieDetalle = "DetalleSerieDetalle";
		}
		#endregion	
	}
}
