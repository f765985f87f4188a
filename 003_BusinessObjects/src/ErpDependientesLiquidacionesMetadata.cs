/*
 * Describes the liquidaciones table to EntitySpaces. It lists four columns with their property
 * names, types, key flags and nullability, plus a provider map of database type names, table name
 * and stored procedure names. One shared instance is built when the static field _esDefault is
 * initialized. That initializer also registers esDefault under the name "esDefault" and runs it
 * once, so the map is cached. Entities, collections and queries all obtain this instance through
 * Meta(). ColumnNames holds the database column names and PropertyNames the matching entity
 * property names.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpDependientesLiquidacionesMetadata : esMetadata, IMetadata
	{

	#region Protected Constructor
		/// <summary>
		/// Protected, so instances come only from the static registration. The second argument of
		/// each column is its ordinal, 0 to 3, in the order added here.
		/// </summary>
		protected ErpDependientesLiquidacionesMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
	
			// Primary key and auto-increment, so the database supplies the value on insert.
			c = new esColumnMetadata("id_Liquidacion", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpDependientesLiquidacionesMetadata.PropertyNames.IdLiquidacion;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);	
				
			// Not marked nullable, unlike the two columns after it, even though the entity
			// property is int?.
			c = new esColumnMetadata("id_dependiente", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpDependientesLiquidacionesMetadata.PropertyNames.IdDependiente;
			c.NumericPrecision = 10;
			_columns.Add(c);	
				
			c = new esColumnMetadata("fecha_Liq", 2, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpDependientesLiquidacionesMetadata.PropertyNames.FechaLiq;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);	
				
			// Precision 18 and scale 2 allow up to 16 digits before the point and two after, for
			// example 1234.56.
			c = new esColumnMetadata("importe", 3, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpDependientesLiquidacionesMetadata.PropertyNames.Importe;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);				
		}
		#endregion
	
		/// <summary>
		/// Returns the instance created during type initialization. The _esDefault initializer runs
		/// before any static member is used, so the instance is already set.
		/// </summary>
		static public ErpDependientesLiquidacionesMetadata Meta()
		{
			return meta;
		}
	
		public Guid DataID
		{
			get { return base._dataID; }
		}
	
		/// <summary>
		/// Always false, so only the single default map applies.
		/// </summary>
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
			 public const string IdLiquidacion = "id_Liquidacion";
			 public const string IdDependiente = "id_dependiente";
			 public const string FechaLiq = "fecha_Liq";
			 public const string Importe = "importe";
		}
		#endregion	
	
		#region Properties	
			public class PropertyNames
			{
				 public const string IdLiquidacion = "IdLiquidacion";
				 public const string IdDependiente = "IdDependiente";
				 public const string FechaLiq = "FechaLiq";
				 public const string Importe = "Importe";
			}
		#endregion		
		
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// Only "esDefault" is registered. The Dictionary indexer throws KeyNotFoundException
			// for any other name.
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		#region StoredProceduresSQL
		
		static int RegisterDelegateesDefault()
		{
			// Locking on the type object serialises registration. The null checks keep any
			// dictionary or instance that already exists.
			lock (typeof(ErpDependientesLiquidacionesMetadata))
			{
				if(ErpDependientesLiquidacionesMetadata.mapDelegates == null)
				{
					ErpDependientesLiquidacionesMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
				}
				
				if (ErpDependientesLiquidacionesMetadata.meta == null)
				{
					ErpDependientesLiquidacionesMetadata.meta = new ErpDependientesLiquidacionesMetadata();
				}
				
				// The delegate is bound to the shared instance, so built maps are cached in that
				// instance's _providerMetadataMaps.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				// Dictionary.Add throws if "esDefault" is already present. This method is called
				// from the static initializer of _esDefault.
				mapDelegates.Add("esDefault", mapMethod);
				// Invoking the delegate once builds and caches the map ahead of first use.
				mapMethod("esDefault");
			}
			return 0;
		}
			
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The map is built only on the first call, and later calls return the cached one.
			// Whatever mapName is passed, the map is stored and read under "esDefault".
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				 esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				 
				meta.AddTypeMap("id_Liquidacion", new esTypeMap("int", "System.Int32"));
				
				
				 
				meta.AddTypeMap("id_dependiente", new esTypeMap("int", "System.Int32"));
				
				
				 
				meta.AddTypeMap("fecha_Liq", new esTypeMap("datetime", "System.DateTime"));
				
				
				 
				meta.AddTypeMap("importe", new esTypeMap("decimal", "System.Decimal"));
				
				
				
				// Source and Destination name the same table, so reads and writes both target it.
				meta.Source = "ERP_DEPENDIENTES_LIQUIDACIONES";
				meta.Destination = "ERP_DEPENDIENTES_LIQUIDACIONES";
				
				// Procedure names for insert, update, delete, load-all and load-by-key on this
				// table.
				meta.spInsert = "proc_ERP_DEPENDIENTES_LIQUIDACIONESInsert";
				meta.spUpdate = "proc_ERP_DEPENDIENTES_LIQUIDACIONESUpdate";
				meta.spDelete = "proc_ERP_DEPENDIENTES_LIQUIDACIONESDelete";
				meta.spLoadAll = "proc_ERP_DEPENDIENTES_LIQUIDACIONESLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_DEPENDIENTES_LIQUIDACIONESLoadByPrimaryKey";
				
				
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}

		#endregion
		
		static private ErpDependientesLiquidacionesMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// Initializing this field runs RegisterDelegateesDefault during type initialization. The
		/// stored value is always 0.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
