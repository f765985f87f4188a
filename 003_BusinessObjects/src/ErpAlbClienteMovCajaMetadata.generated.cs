/*
 * Describes the ERP_ALB_CLIENTE_MOV_CAJA table for EntitySpaces: its five columns with ordinals,
 * types, key flags and precision. A provider map names the source table and the insert, update,
 * delete and load stored procedures. A static field initializer runs RegisterDelegateesDefault
 * when the type is initialized; it creates the shared instance returned by Meta(), registers
 * esDefault and calls it once so the map exists up front.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpAlbClienteMovCajaMetadata : esMetadata, IMetadata
	{
		private static ErpAlbClienteMovCajaMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;
		
		/// <summary>
		/// Protected; RegisterDelegateesDefault creates the only instance.
		/// </summary>
		protected ErpAlbClienteMovCajaMetadata()
		{
			_columns = new esColumnMetadataCollection();
		
			esColumnMetadata c;
			
			// This column and the next one together form the composite primary key, so neither is
			// marked nullable.
			c = new esColumnMetadata(ColumnNames.AlbaranClienteFk, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "AlbaranClienteFk";
			c.IsInPrimaryKey = true;
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbCliCajaMovimientoFk, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "AlbCliCajaMovimientoFk";
			c.IsInPrimaryKey = true;
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.FPagoFk, 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "FPagoFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbCliCajaCantidad, 3, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AlbCliCajaCantidad";
			// Precision 18 with scale 6 allows up to 12 digits before the point and 6 after, for
			// example 123456789012.123456.
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbCliCajaFecha, 4, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "AlbCliCajaFecha";
			c.NumericPrecision = 0;
			// The database fills in getdate() when no value is supplied.
			c.HasDefault = true;
			c.Default = @"(getdate())";
			c.IsNullable = true;
			_columns.Add(c);
			
		}
		
		#region Static Meta Properties
		
		/// <summary>
		/// Type initialization runs RegisterDelegateesDefault before this method can run, so this
		/// returns the instance created there.
		/// </summary>
		static public ErpAlbClienteMovCajaMetadata Meta()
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
		
		#endregion
		
		#region MetadataProvider Factory
		
#pragma warning disable 1591

		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The Dictionary indexer throws KeyNotFoundException for an unregistered name; the
			// only key added here is "esDefault".
			MapToMeta mapDelegate = mapDelegates[mapName];
			
			if (mapDelegate != null)
				return mapDelegate(mapName);
			else
				return null;
		}
		
#pragma warning restore 1591

		#endregion
		
		#region Private Methods
		
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpAlbClienteMovCajaMetadata))
			{
				if(ErpAlbClienteMovCajaMetadata.mapDelegates == null)
				{
					ErpAlbClienteMovCajaMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpAlbClienteMovCajaMetadata.meta == null)
				{
					ErpAlbClienteMovCajaMetadata.meta = new ErpAlbClienteMovCajaMetadata();
				}
				
				// The delegate is bound to the shared instance, so the map it builds lives in that
				// instance's _providerMetadataMaps.
				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				// Dictionary.Add throws on a duplicate key, so this depends on the method running
				// only once.
				mapDelegates.Add("esDefault", mapDelegate);
				// Builds and caches the esDefault provider map right away.
				mapDelegate("esDefault");
			}
			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The map is built once and stored under "esDefault", so later calls return the same
			// object.
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				meta.AddTypeMap("albaranCliente_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albCliCaja_movimiento_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("fPago_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albCliCaja_cantidad", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albCliCaja_fecha", new esTypeMap("datetime", "System.DateTime"));			
				
				
				meta.Source = "ERP_ALB_CLIENTE_MOV_CAJA";
				meta.Destination = "ERP_ALB_CLIENTE_MOV_CAJA";
				
				meta.spInsert = "proc_ERP_ALB_CLIENTE_MOV_CAJAInsert";				
				meta.spUpdate = "proc_ERP_ALB_CLIENTE_MOV_CAJAUpdate";		
				meta.spDelete = "proc_ERP_ALB_CLIENTE_MOV_CAJADelete";
				meta.spLoadAll = "proc_ERP_ALB_CLIENTE_MOV_CAJALoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_ALB_CLIENTE_MOV_CAJALoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		/// <summary>
		/// The initializer comes after the meta and mapDelegates declarations, and those fields
		/// have no initializers of their own, so nothing resets the values set by the registration.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();

		/// <summary>
		/// Database column names, used in the Source table, type maps and query items.
		/// </summary>
		public class ColumnNames
		{
			public const string AlbaranClienteFk = "albaranCliente_fk";
			public const string AlbCliCajaMovimientoFk = "albCliCaja_movimiento_fk";
			public const string FPagoFk = "fPago_fk";
			public const string AlbCliCajaCantidad = "albCliCaja_cantidad";
			public const string AlbCliCajaFecha = "albCliCaja_fecha";
		}

		/// <summary>
		/// Property names, matching the PropertyName values that SetProperty looks up through
		/// FindByPropertyName.
		/// </summary>
		public class PropertyNames
		{
			public const string AlbaranClienteFk = "AlbaranClienteFk";
			public const string AlbCliCajaMovimientoFk = "AlbCliCajaMovimientoFk";
			public const string FPagoFk = "FPagoFk";
			public const string AlbCliCajaCantidad = "AlbCliCajaCantidad";
			public const string AlbCliCajaFecha = "AlbCliCajaFecha";
		}
	}
}
