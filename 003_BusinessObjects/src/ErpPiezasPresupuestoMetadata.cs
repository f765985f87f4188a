/*
 * Describes the five Int32 columns of ERP_PIEZAS_PRESUPUESTO, giving their ordinals, property
 * names, key and nullability, and how they map to the database. A single instance is built during
 * static initialization by RegisterDelegateesDefault, which also registers the "esDefault" map
 * delegate. That delegate builds the provider map once and caches it: the table used for reads and
 * writes, the type map of each column and the stored procedure names. Entities, collections and
 * queries all obtain this same instance through Meta().
 */
using System;
using System.Collections.Generic;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpPiezasPresupuestoMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor	
		protected ErpPiezasPresupuestoMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			// Ordinal 0 is the only key column. It is auto-increment, so the database supplies its
			// value, and it is the column LoadByPrimaryKey filters on.
			c = new esColumnMetadata(ErpPiezasPresupuestoMetadata.ColumnNames.PreLineaPiezas, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpPiezasPresupuestoMetadata.PropertyNames.PreLineaPiezas;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			// The remaining columns, ordinals 1 to 4, are nullable Int32 values with precision 10.
			c = new esColumnMetadata(ErpPiezasPresupuestoMetadata.ColumnNames.PreLineaFk, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpPiezasPresupuestoMetadata.PropertyNames.PreLineaFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpPiezasPresupuestoMetadata.ColumnNames.PreLineaPiezasMedida, 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpPiezasPresupuestoMetadata.PropertyNames.PreLineaPiezasMedida;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpPiezasPresupuestoMetadata.ColumnNames.PreLineaPiezasCantidad, 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpPiezasPresupuestoMetadata.PropertyNames.PreLineaPiezasCantidad;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpPiezasPresupuestoMetadata.ColumnNames.PreLineaPiezasPaqueteFk, 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpPiezasPresupuestoMetadata.PropertyNames.PreLineaPiezasPaqueteFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
		}
		#endregion
		
		/// <summary>
		/// This returns the instance that the static field initializer built, without creating one.
		/// </summary>
		static public ErpPiezasPresupuestoMetadata Meta()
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
		/// KeyNotFoundException before the null check is reached.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		#region ColumnNames
		/// <summary>
		/// These are the database column names. Property getters, setters and query items use them
		/// to address row values.
		/// </summary>
		public class ColumnNames
		{ 
			public const string PreLineaPiezas = "pre_linea_piezas";
			public const string PreLineaFk = "pre_linea_fk";
			public const string PreLineaPiezasMedida = "pre_linea_piezas_medida";
			public const string PreLineaPiezasCantidad = "pre_linea_piezas_cantidad";
			public const string PreLineaPiezasPaqueteFk = "pre_linea_piezas_paquete_fk";
		}
		#endregion
	
		#region PropertyNames
		/// <summary>
		/// These are the entity property names. SetProperty compares the incoming name against them
		/// through FindByPropertyName.
		/// </summary>
		public class PropertyNames
		{ 
			public const string PreLineaPiezas = "PreLineaPiezas";
			public const string PreLineaFk = "PreLineaFk";
			public const string PreLineaPiezasMedida = "PreLineaPiezasMedida";
			public const string PreLineaPiezasCantidad = "PreLineaPiezasCantidad";
			public const string PreLineaPiezasPaqueteFk = "PreLineaPiezasPaqueteFk";
		}
		#endregion	

		#region MapDelegates

		/// <summary>
		/// The initializer of _esDefault calls this once during type initialization. The lock and
		/// the null checks guard creation of the dictionary and the singleton.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpPiezasPresupuestoMetadata))
			{
                // meta and mapDelegates have no initializers, so no later initializer resets what
                // is built here. Adding an initializer to either, placed after _esDefault, would
                // replace it.
                if(ErpPiezasPresupuestoMetadata.mapDelegates == null)
                {
                    ErpPiezasPresupuestoMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
                
                if (ErpPiezasPresupuestoMetadata.meta == null)
                {
                    ErpPiezasPresupuestoMetadata.meta = new ErpPiezasPresupuestoMetadata();
                }
                			
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				// Dictionary.Add throws on a duplicate key, so this registration depends on
				// running only once.
				mapDelegates.Add("esDefault", mapMethod);
				// Calling the delegate immediately builds and caches the provider map before first
				// use.
				mapMethod("esDefault");
			}
			return 0;
		}	

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// It is only ever reached with "esDefault" through the registered delegate, so the key
			// that is checked and the key that is stored are the same.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				
					meta.AddTypeMap("pre_linea_piezas", new esTypeMap("int", "System.Int32"));
					meta.AddTypeMap("pre_linea_fk", new esTypeMap("int", "System.Int32"));
					meta.AddTypeMap("pre_linea_piezas_medida", new esTypeMap("int", "System.Int32"));
					meta.AddTypeMap("pre_linea_piezas_cantidad", new esTypeMap("int", "System.Int32"));
					meta.AddTypeMap("pre_linea_piezas_paquete_fk", new esTypeMap("int", "System.Int32"));			
				// Reads and writes both target the same table.
				meta.Source = "ERP_PIEZAS_PRESUPUESTO";
				meta.Destination = "ERP_PIEZAS_PRESUPUESTO";
				
				// These names are used when the connection works with stored procedures instead of
				// dynamic SQL.
				meta.spInsert = "proc_ERP_PIEZAS_PRESUPUESTOInsert";				
				meta.spUpdate = "proc_ERP_PIEZAS_PRESUPUESTOUpdate";		
				meta.spDelete = "proc_ERP_PIEZAS_PRESUPUESTODelete";
				meta.spLoadAll = "proc_ERP_PIEZAS_PRESUPUESTOLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_PIEZAS_PRESUPUESTOLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}

		#endregion

		static private ErpPiezasPresupuestoMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		static private int _esDefault = ErpPiezasPresupuestoMetadata.RegisterDelegateesDefault();
	}
}
