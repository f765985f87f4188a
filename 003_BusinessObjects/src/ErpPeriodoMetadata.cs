/*
 * Describes the ERP_PERIODO table for the data layer: five columns with their types, keys and
 * sizes, plus a provider map of SQL types, table name and stored procedures. A single shared
 * instance is created during static initialization by RegisterDelegateesDefault, which also
 * registers and runs the esDefault map builder. Meta() then returns that instance to the entity,
 * collection and query classes, so they all share one column list and one provider map.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public partial class ErpPeriodoMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
	
		protected ErpPeriodoMetadata()
		{	
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			
			// Ordinal 0 is the auto-increment primary key; ordinals 0 to 4 follow the column
			// order, and only this column is not marked nullable.
			c = new esColumnMetadata(ErpPeriodoMetadata.ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpPeriodoMetadata.PropertyNames.Id;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpPeriodoMetadata.ColumnNames.Codigo, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpPeriodoMetadata.PropertyNames.Codigo;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpPeriodoMetadata.ColumnNames.Periodo, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpPeriodoMetadata.PropertyNames.Periodo;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpPeriodoMetadata.ColumnNames.Dias, 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpPeriodoMetadata.PropertyNames.Dias;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpPeriodoMetadata.ColumnNames.ServicioMes, 4, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpPeriodoMetadata.PropertyNames.ServicioMes;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
		}
		#endregion
		
		static public ErpPeriodoMetadata Meta()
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
		/// Looks up the builder registered under mapName; the Dictionary indexer throws for a name
		/// never registered, and only esDefault is registered here.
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
		/// Runs once through the static initializer of _esDefault, under a lock on the type. It
		/// creates the dictionary and the singleton if they are absent, registers esDefault, and
		/// calls it once so the provider map exists before first use.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpPeriodoMetadata))
			{
				if (ErpPeriodoMetadata.mapDelegates == null)
				{
					ErpPeriodoMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpPeriodoMetadata.meta == null)
				{
					ErpPeriodoMetadata.meta = new ErpPeriodoMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(ErpPeriodoMetadata.meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Builds the map only on the first call and caches it, so every later call returns the
			// same object.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("codigo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("periodo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("dias", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("servicio_mes", new esTypeMap("bit", "System.Boolean"));			
				
				
				meta.Source = "ERP_PERIODO";
				meta.Destination = "ERP_PERIODO";
				
				// Names of the stored procedures for insert, update, delete, load all and load by
				// primary key.
				meta.spInsert = "proc_ERP_PERIODOInsert";				
				meta.spUpdate = "proc_ERP_PERIODOUpdate";		
				meta.spDelete = "proc_ERP_PERIODODelete";
				meta.spLoadAll = "proc_ERP_PERIODOLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_PERIODOLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
 
		#endregion
		
		static private ErpPeriodoMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
