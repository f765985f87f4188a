/*
 * Describes the ERP_DETALLE_PROCESOS table for the framework as one shared metadata instance.
 * Initializing the static field _esDefault runs RegisterDelegateesDefault once when the type first
 * initializes. That call creates the singleton, which builds the column list in its constructor.
 * It also registers the "esDefault" provider map and calls it right away to build and cache the
 * provider metadata. Meta() returns that singleton. GetProviderMetadata looks up a registered map
 * by name.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpDetalleProcesosMetadata : esMetadata, IMetadata
	{
		#region Constructor
		
		protected ErpDetalleProcesosMetadata()
		{
			// Columns are added in table order, and the second constructor argument is their
			// position (0 to 5). IdDetalle is the only primary-key and auto-increment column, and
			// every other column allows null.
			this._columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			c = new esColumnMetadata(ErpDetalleProcesosMetadata.ColumnNames.IdDetalle, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpDetalleProcesosMetadata.PropertyNames.IdDetalle;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			this._columns.Add(c);
				
			c = new esColumnMetadata(ErpDetalleProcesosMetadata.ColumnNames.ProcesoFk, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpDetalleProcesosMetadata.PropertyNames.ProcesoFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);
				
			c = new esColumnMetadata(ErpDetalleProcesosMetadata.ColumnNames.OrdenFk, 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpDetalleProcesosMetadata.PropertyNames.OrdenFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);
				
			c = new esColumnMetadata(ErpDetalleProcesosMetadata.ColumnNames.Descripcion, 3, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpDetalleProcesosMetadata.PropertyNames.Descripcion;
			// Descripcion allows up to 500 characters, matching the nvarchar type in the provider
			// map below.
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
				
			c = new esColumnMetadata(ErpDetalleProcesosMetadata.ColumnNames.Operario, 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpDetalleProcesosMetadata.PropertyNames.Operario;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);
				
			c = new esColumnMetadata(ErpDetalleProcesosMetadata.ColumnNames.Estado, 5, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpDetalleProcesosMetadata.PropertyNames.Estado;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);
		}
		#endregion

		static public ErpDetalleProcesosMetadata Meta()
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
		
	#region ColumnNames
		public class ColumnNames
		{ 
			public const string IdDetalle = "id_detalle";
			public const string ProcesoFk = "proceso_fk";
			public const string OrdenFk = "orden_fk";
			public const string Descripcion = "descripcion";
			public const string Operario = "operario";
			public const string Estado = "estado";
		}
		#endregion	
	
	#region PropertyNames
		public class PropertyNames
		{ 
			public const string IdDetalle = "IdDetalle";
			public const string ProcesoFk = "ProcesoFk";
			public const string OrdenFk = "OrdenFk";
			public const string Descripcion = "Descripcion";
			public const string Operario = "Operario";
			public const string Estado = "Estado";
		}
		#endregion		
	
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The Dictionary indexer throws KeyNotFoundException for a map name that was never
			// registered, before the null check is reached. Only "esDefault" is registered.
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		#region MAP esDefault

		private esProviderSpecificMetadata Map_esDefault(string mapName)
		{
			// The metadata is built on the first call and cached in _providerMetadataMaps. Later
			// calls return the cached object.
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				// Each entry maps a database column name to its SQL type and its .NET type.
				meta.AddTypeMap("id_detalle", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("proceso_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("orden_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("descripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("operario", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("estado", new esTypeMap("int", "System.Int32"));

				meta.Source = "ERP_DETALLE_PROCESOS";
				meta.Destination = "ERP_DETALLE_PROCESOS";
				
				// These stored procedure names are what the stored-procedure access paths use,
				// such as spLoadByPrimaryKey in the entity base classes.
				meta.spInsert = "proc_ERP_DETALLE_PROCESOSInsert";				
				meta.spUpdate = "proc_ERP_DETALLE_PROCESOSUpdate";		
				meta.spDelete = "proc_ERP_DETALLE_PROCESOSDelete";
				meta.spLoadAll = "proc_ERP_DETALLE_PROCESOSLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_DETALLE_PROCESOSLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpDetalleProcesosMetadata))
			{
                // Static fields without initializers are still null here, because _esDefault is
                // declared after them and its initializer runs this method.
                if(ErpDetalleProcesosMetadata.mapDelegates == null)
                {
                    ErpDetalleProcesosMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
                
                if (ErpDetalleProcesosMetadata.meta == null)
                {
                    ErpDetalleProcesosMetadata.meta = new ErpDetalleProcesosMetadata();
                }
                
				// The delegate is bound to the singleton instance, so provider metadata is cached
				// on that single object. Calling it at once builds the cache during type
				// initialization.
				MapToMeta mapMethod = new MapToMeta(meta.Map_esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}			
			return 0;
		}

		#region Static Variables

		private static ErpDetalleProcesosMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// This field's value is never used; it exists so that its initializer performs the
		/// one-time registration.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();

		#endregion
	}
}
