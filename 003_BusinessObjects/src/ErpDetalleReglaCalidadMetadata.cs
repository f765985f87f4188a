/*
 * Describes the ErpDetalleReglaCalidad table for EntitySpaces: five columns with their ordinals,
 * types and key flags, plus a provider map holding SQL type names, the table name and the stored
 * procedure names. One shared instance is built during type initialization by
 * RegisterDelegateesDefault, which also registers the esDefault map builder under the name
 * "esDefault" and runs it once. Meta() returns that instance. GetProviderMetadata looks up a map
 * name among the registered delegates, which return the cached map.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace BusinessObjects
{
	[Serializable]
	public partial class ErpDetalleReglaCalidadMetadata : esMetadata, IMetadata
	{
		#region Protected Constructors


		/// <summary>
		/// The constructor is protected; the only instance made here is the one
		/// RegisterDelegateesDefault stores in meta. Column ordinals 0 to 4 follow the order in
		/// which columns are added.
		/// </summary>
		protected ErpDetalleReglaCalidadMetadata()
		{	
			this._columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			c = new esColumnMetadata("detalleregla_id",0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpDetalleReglaCalidadMetadata.PropertyNames.DetallereglaId;
			// detalleregla_id is the only primary-key column and is auto-increment, so its value
			// is not supplied by the caller on insert.
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
	
			c.NumericPrecision = 10;
			
			
			this._columns.Add(c);
			
			
			c = new esColumnMetadata("detalleregla_orden",1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpDetalleReglaCalidadMetadata.PropertyNames.DetallereglaOrden;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);
			
			
			c = new esColumnMetadata("detalleregla_nombre",2, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpDetalleReglaCalidadMetadata.PropertyNames.DetallereglaNombre;
			// 2147483647 is Int32.MaxValue, which fits the "text" SQL type mapped for this column
			// in esDefault.
			c.CharacterMaxLength = 2147483647;
	
			c.NumericPrecision = 0;
			c.IsNullable = true;
			
			this._columns.Add(c);
			
			
			c = new esColumnMetadata("detalleregla_obligatorio",3, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpDetalleReglaCalidadMetadata.PropertyNames.DetallereglaObligatorio;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
			
			
			c = new esColumnMetadata("detalleregla_regla_fk",4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpDetalleReglaCalidadMetadata.PropertyNames.DetallereglaReglaFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);
			
			
			
		}
		#endregion
		
		static public ErpDetalleReglaCalidadMetadata Meta()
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
			get {	return base._columns; }
		}
		
		#region ColumnNames
		public class ColumnNames
		{ 	
			public const string DetallereglaId = "detalleregla_id";
			public const string DetallereglaOrden = "detalleregla_orden";
			public const string DetallereglaNombre = "detalleregla_nombre";
			public const string DetallereglaObligatorio = "detalleregla_obligatorio";
			public const string DetallereglaReglaFk = "detalleregla_regla_fk";
		}
		#endregion	
		
		#region PropertyNames
		public class PropertyNames
		{ 	
			public const string DetallereglaId = "DetallereglaId";
			public const string DetallereglaOrden = "DetallereglaOrden";
			public const string DetallereglaNombre = "DetallereglaNombre";
			public const string DetallereglaObligatorio = "DetallereglaObligatorio";
			public const string DetallereglaReglaFk = "DetallereglaReglaFk";
		}
		#endregion

		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// Only "esDefault" is registered. The Dictionary indexer throws KeyNotFoundException
			// for any other name before the null check is reached.
			MapToMeta mapMethod = mapDelegates[mapName];
			
			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		#region MAP esDefault
		
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			System.Type ompType = typeof(ErpDetalleReglaCalidadMetadata);
			// Locks on the Type object so that creating the shared instance and registering the
			// delegate happen under one lock; the finally block releases the lock even if a step
			// throws.
			System.Threading.Monitor.Enter(ompType);
			
			try
			{
				if(mapDelegates == null)
				{
					mapDelegates = new System.Collections.Generic.Dictionary<string, MapToMeta>();
				}
				
				if (ErpDetalleReglaCalidadMetadata.meta == null)
				{
					ErpDetalleReglaCalidadMetadata.meta = new ErpDetalleReglaCalidadMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				// Dictionary.Add throws on a duplicate key, so this must run only once; the static
				// initializer of _esDefault is its only caller.
				mapDelegates.Add("esDefault", mapMethod);
			
				mapMethod("esDefault");
			}
			finally
			{
				System.Threading.Monitor.Exit(ompType);
			}
			
			return 0;
		}
		
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The map is built once. Later calls find it in _providerMetadataMaps and return the
			// same object.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				meta.AddTypeMap("detalleregla_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("detalleregla_orden", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("detalleregla_nombre", new esTypeMap("text", "System.String"));
				meta.AddTypeMap("detalleregla_obligatorio", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("detalleregla_regla_fk", new esTypeMap("int", "System.Int32"));			
				
				
				
				// Source and Destination name the same table. The sp fields name the stored
				// procedure used for each operation.
				meta.Source = "ERP_DETALLE_REGLA_CALIDAD";
				meta.Destination = "ERP_DETALLE_REGLA_CALIDAD";
				
				meta.spInsert = "proc_ERP_DETALLE_REGLA_CALIDADInsert";				
				meta.spUpdate = "proc_ERP_DETALLE_REGLA_CALIDADUpdate";		
				meta.spDelete = "proc_ERP_DETALLE_REGLA_CALIDADDelete";
				meta.spLoadAll = "proc_ERP_DETALLE_REGLA_CALIDADLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_DETALLE_REGLA_CALIDADLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}

		#endregion
		
		
		
		/// <summary>
		/// Static field initializers run during type initialization, so this call sets up
		/// mapDelegates and meta before any static member is used. meta and mapDelegates have no
		/// initializers of their own, so the values it assigns are kept.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		
		
		
		static private ErpDetalleReglaCalidadMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
	}
}
