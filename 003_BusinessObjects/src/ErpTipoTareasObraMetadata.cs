/*
 * Holds the schema description for ERP_TIPO_TAREAS_OBRA, which entities, collections and queries
 * all read through Meta(). A static field initializer runs RegisterDelegateesDefault when the type
 * is initialised. That creates the singleton instance and the map-name dictionary and builds the
 * esDefault provider map up front. The instance constructor lists the eight columns with their
 * ordinals, types and limits, and ColumnNames and PropertyNames pair each database column with its
 * .NET property. GetProviderMetadata looks up the map delegate by name and returns the cached type
 * map, table names and procedure names.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpTipoTareasObraMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		
		/// <summary>
		/// Protected, so the only instance is the one created in RegisterDelegateesDefault.
		/// Ordinals 0 to 7 follow the order in which columns are added.
		/// </summary>
		protected ErpTipoTareasObraMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			c = new esColumnMetadata(ErpTipoTareasObraMetadata.ColumnNames.TipoTareaId, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpTipoTareasObraMetadata.PropertyNames.TipoTareaId;
			// The key is auto-increment, so it has no value until the row is saved; the child
			// collections in ErpTipoTareasObra test for that.
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			
			c = new esColumnMetadata(ErpTipoTareasObraMetadata.ColumnNames.TipoTareaDescripcion, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpTipoTareasObraMetadata.PropertyNames.TipoTareaDescripcion;
			// Text limits are 250 for the description, 500 for the observation and 50 for the
			// code; every column except the key is nullable.
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			
			c = new esColumnMetadata(ErpTipoTareasObraMetadata.ColumnNames.TipoTareaObservacion, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpTipoTareasObraMetadata.PropertyNames.TipoTareaObservacion;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			
			c = new esColumnMetadata(ErpTipoTareasObraMetadata.ColumnNames.TipoTareaCodigo, 3, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpTipoTareasObraMetadata.PropertyNames.TipoTareaCodigo;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			
			c = new esColumnMetadata(ErpTipoTareasObraMetadata.ColumnNames.TipoTareaFinal, 4, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpTipoTareasObraMetadata.PropertyNames.TipoTareaFinal;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			
			c = new esColumnMetadata(ErpTipoTareasObraMetadata.ColumnNames.TipoTareaOrden, 5, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpTipoTareasObraMetadata.PropertyNames.TipoTareaOrden;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			
			c = new esColumnMetadata(ErpTipoTareasObraMetadata.ColumnNames.TipoTareaColor, 6, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpTipoTareasObraMetadata.PropertyNames.TipoTareaColor;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			
			c = new esColumnMetadata(ErpTipoTareasObraMetadata.ColumnNames.TipoTareaActiva, 7, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpTipoTareasObraMetadata.PropertyNames.TipoTareaActiva;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
		}
		#endregion
		
		static public ErpTipoTareasObraMetadata Meta()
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
		/// <summary>
		/// Database column names, used as keys into the row and into the provider type map.
		/// </summary>
		public class ColumnNames
		{ 
			 public const string TipoTareaId = "tipo_tarea_id";
			 public const string TipoTareaDescripcion = "tipo_tarea_descripcion";
			 public const string TipoTareaObservacion = "tipo_tarea_observacion";
			 public const string TipoTareaCodigo = "tipo_tarea_codigo";
			 public const string TipoTareaFinal = "tipo_tarea_final";
			 public const string TipoTareaOrden = "tipo_tarea_orden";
			 public const string TipoTareaColor = "tipo_tarea_color";
			 public const string TipoTareaActiva = "tipo_tarea_activa";
		}
		#endregion	
		
		#region PropertyNames
		/// <summary>
		/// Property names on the entity. SetProperty finds a column by these, not by the column
		/// names.
		/// </summary>
		public class PropertyNames
		{ 
			 public const string TipoTareaId = "TipoTareaId";
			 public const string TipoTareaDescripcion = "TipoTareaDescripcion";
			 public const string TipoTareaObservacion = "TipoTareaObservacion";
			 public const string TipoTareaCodigo = "TipoTareaCodigo";
			 public const string TipoTareaFinal = "TipoTareaFinal";
			 public const string TipoTareaOrden = "TipoTareaOrden";
			 public const string TipoTareaColor = "TipoTareaColor";
			 public const string TipoTareaActiva = "TipoTareaActiva";
		}
		#endregion
		
		/// <summary>
		/// Uses the dictionary indexer, so a name that was never registered throws
		/// KeyNotFoundException. Null comes back only for a registered null delegate, and only
		/// esDefault is registered.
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
		/// Creates the dictionary and the singleton only if they are absent. It then adds the
		/// esDefault delegate and invokes it once so the map is built eagerly. Add throws if the
		/// same name is registered a second time.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpTipoTareasObraMetadata))
			{
                if(ErpTipoTareasObraMetadata.mapDelegates == null)
                {
                    ErpTipoTareasObraMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
                
                if (ErpTipoTareasObraMetadata.meta == null)
                {
                    ErpTipoTareasObraMetadata.meta = new ErpTipoTareasObraMetadata();
                }
                
            	MapToMeta mapMethod = new MapToMeta(meta.esDefault);
                mapDelegates.Add("esDefault", mapMethod);
                mapMethod("esDefault");
			}
            return 0;
		}
			
		/// <summary>
		/// Builds the provider map on the first call and caches it in _providerMetadataMaps under
		/// esDefault; later calls return that cached object. It maps each column to its SQL type
		/// (int, nvarchar, bit). It also names the table read from and written to and the
		/// procedures for insert, update, delete and the two loads.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				meta.AddTypeMap("tipo_tarea_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("tipo_tarea_descripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("tipo_tarea_observacion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("tipo_tarea_codigo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("tipo_tarea_final", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("tipo_tarea_orden", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("tipo_tarea_color", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("tipo_tarea_activa", new esTypeMap("bit", "System.Boolean"));			
				
				meta.Source = "ERP_TIPO_TAREAS_OBRA";
				meta.Destination = "ERP_TIPO_TAREAS_OBRA";
				meta.spInsert = "proc_ERP_TIPO_TAREAS_OBRAInsert";
				meta.spUpdate = "proc_ERP_TIPO_TAREAS_OBRAUpdate";
				meta.spDelete = "proc_ERP_TIPO_TAREAS_OBRADelete";
				meta.spLoadAll = "proc_ERP_TIPO_TAREAS_OBRALoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_TIPO_TAREAS_OBRALoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion

		/// <summary>
		/// meta and mapDelegates have no initializers, so nothing resets what the _esDefault
		/// initializer builds. A reorder that initialises either field after _esDefault would
		/// discard it.
		/// </summary>
		static private ErpTipoTareasObraMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
