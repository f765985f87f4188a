/*
 * Describes ERP_PLANNING_COBROS to EntitySpaces: an auto-increment Int32 key, a nullable date, a
 * nullable Int32 link to a work (obra) and a nullable decimal amount. It also holds the default
 * provider map with type maps, table names and stored procedures. The shared instance is created
 * during type initialization by the _esDefault field initializer, which calls
 * RegisterDelegateesDefault. That registers the esDefault delegate and runs it once, so the map is
 * cached before Meta() is used by the entity, collection and query classes.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpPlanningCobrosMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Shared instance returned by Meta(); it is set only inside RegisterDelegateesDefault.
		/// </summary>
		private static ErpPlanningCobrosMetadata meta;
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;

		protected ErpPlanningCobrosMetadata()
		{
			this._columns = new esColumnMetadataCollection();
			esColumnMetadata c;


			// Column: PlaningCobroId
			c = new esColumnMetadata("planing_cobro_id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "PlaningCobroId";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			this._columns.Add(c);

			// Column: PlaningCobroFecha
			c = new esColumnMetadata("planing_cobro_fecha", 1, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "PlaningCobroFecha";
			// Precision 0 has no numeric meaning for a DateTime column.
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);

			// Column: PlaningCobroObra
			c = new esColumnMetadata("planing_cobro_obra", 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "PlaningCobroObra";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);

			// Column: PlaningCobroImporte
			c = new esColumnMetadata("planing_cobro_importe", 3, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "PlaningCobroImporte";
			// Precision 18 with scale 6 leaves 12 digits before the decimal point, so the largest
			// value is 999999999999.999999.
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			this._columns.Add(c);


		}
		
		public static ErpPlanningCobrosMetadata Meta()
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
			get { return base._columns; }
		}	
		
		/// <summary>
		/// Only "esDefault" is registered, so any other name makes the dictionary indexer throw
		/// KeyNotFoundException before the null check.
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
		/// Runs under a lock on the type. It creates the dictionary and instance if absent,
		/// registers the delegate, then calls it once to build and cache the provider map. A second
		/// Add of "esDefault" would throw ArgumentException.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpPlanningCobrosMetadata))
			{
				if (ErpPlanningCobrosMetadata.mapDelegates == null)
				{
					ErpPlanningCobrosMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpPlanningCobrosMetadata.meta == null)
				{
					ErpPlanningCobrosMetadata.meta = new ErpPlanningCobrosMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}

		/// <summary>
		/// Checks the cache under mapName but stores and returns under "esDefault"; these agree
		/// because the delegate is registered only under that key.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// Pairs each SQL type with its .NET type, keyed by the column name.
				meta.AddTypeMap("planing_cobro_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("planing_cobro_fecha", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("planing_cobro_obra", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("planing_cobro_importe", new esTypeMap("decimal", "System.Decimal"));			

				
				
				meta.Source = "ERP_PLANNING_COBROS";
				meta.Destination = "ERP_PLANNING_COBROS";
				
				// Procedure names used when loading or saving through stored procedures, as
				// LoadByPrimaryKeyStoredProcedure does.
				meta.spInsert = "proc_ERP_PLANNING_COBROSInsert";				
				meta.spUpdate = "proc_ERP_PLANNING_COBROSUpdate";		
				meta.spDelete = "proc_ERP_PLANNING_COBROSDelete";
				meta.spLoadAll = "proc_ERP_PLANNING_COBROSLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_PLANNING_COBROSLoadByPrimaryKey";
				
			
				
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}
			
		/// <summary>
		/// Static initializer that triggers registration once during type initialization; the 0
		/// exists only so the call can initialize a field.
		/// </summary>
		private static int _esDefault = RegisterDelegateesDefault();
		#endregion

		/// <summary>
		/// Database column names; esErpPlanningCobros and esErpPlanningCobrosQuery use these to
		/// read and filter.
		/// </summary>
		public class ColumnNames
		{ 
			 public const string PlaningCobroId = "planing_cobro_id";
			 public const string PlaningCobroFecha = "planing_cobro_fecha";
			 public const string PlaningCobroObra = "planing_cobro_obra";
			 public const string PlaningCobroImporte = "planing_cobro_importe";
		}

		/// <summary>
		/// .NET property names, matching each PropertyName in the constructor and the keys
		/// SetProperty accepts.
		/// </summary>
		public class PropertyNames
		{ 
			 public const string PlaningCobroId = "PlaningCobroId";
			 public const string PlaningCobroFecha = "PlaningCobroFecha";
			 public const string PlaningCobroObra = "PlaningCobroObra";
			 public const string PlaningCobroImporte = "PlaningCobroImporte";
		}
	}
}
