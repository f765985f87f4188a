/*
 * Describes the ERP_ANOTACIONES_TAREAS columns and provider mapping that the entity and query
 * classes reach through Meta(). The static initializer of _esDefault calls
 * RegisterDelegateesDefault when the type is initialized. That call creates the single instance,
 * registers esDefault under "esDefault" and runs it at once, so the provider map is built before
 * first use. The constructor adds eight column descriptors in ordinal order, with ColumnNames
 * holding database names and PropertyNames the entity property names used to find them.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpAnotacionesTareasMetadata : esMetadata, IMetadata
	{
		static private ErpAnotacionesTareasMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;

		#region Protected Constructor
		
		protected ErpAnotacionesTareasMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			
			// Ordinal 0 is both primary key and auto-increment, so its value is produced by the
			// database on insert.
			c = new esColumnMetadata(ErpAnotacionesTareasMetadata.ColumnNames.AnotacionId, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpAnotacionesTareasMetadata.PropertyNames.AnotacionId;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;

			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata(ErpAnotacionesTareasMetadata.ColumnNames.AnotacionDescripcion, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpAnotacionesTareasMetadata.PropertyNames.AnotacionDescripcion;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpAnotacionesTareasMetadata.ColumnNames.AnotacionFecha, 2, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpAnotacionesTareasMetadata.PropertyNames.AnotacionFecha;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Nullable, so an annotation may have no parent task, and the parent getter then loads
			// nothing.
			c = new esColumnMetadata(ErpAnotacionesTareasMetadata.ColumnNames.AnotacionTareaFk, 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpAnotacionesTareasMetadata.PropertyNames.AnotacionTareaFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpAnotacionesTareasMetadata.ColumnNames.AnotacionClasificacion, 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpAnotacionesTareasMetadata.PropertyNames.AnotacionClasificacion;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpAnotacionesTareasMetadata.ColumnNames.AnotacionEmpleado, 5, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpAnotacionesTareasMetadata.PropertyNames.AnotacionEmpleado;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpAnotacionesTareasMetadata.ColumnNames.AnotacionObtencion, 6, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpAnotacionesTareasMetadata.PropertyNames.AnotacionObtencion;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpAnotacionesTareasMetadata.ColumnNames.AnotacionRevisada, 7, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpAnotacionesTareasMetadata.PropertyNames.AnotacionRevisada;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
		}
		#endregion
	
		/// <summary>
		/// Returns the instance created in RegisterDelegateesDefault during type initialization.
		/// </summary>
		static public ErpAnotacionesTareasMetadata Meta()
		{
			return meta;
		}
		
		public Guid DataID
		{
			get { return base._dataID; }
		}

		public bool MultiProviderMode
		{
			// Only the esDefault map is registered, so one provider mapping serves every
			// connection.
			get { return false; }
		}
		
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
		
	
		#region ColumnNames
		public class ColumnNames
		{ 
			 public const string AnotacionId = "anotacion_id";
			 public const string AnotacionDescripcion = "anotacion_descripcion";
			 public const string AnotacionFecha = "anotacion_fecha";
			 public const string AnotacionTareaFk = "anotacion_tarea_fk";
			 public const string AnotacionClasificacion = "anotacion_clasificacion";
			 public const string AnotacionEmpleado = "anotacion_empleado";
			 public const string AnotacionObtencion = "anotacion_obtencion";
			 public const string AnotacionRevisada = "anotacion_revisada";
		}
		#endregion	
	
		#region PropertyNames
		public class PropertyNames
		{ 
			 public const string AnotacionId = "AnotacionId";
			 public const string AnotacionDescripcion = "AnotacionDescripcion";
			 public const string AnotacionFecha = "AnotacionFecha";
			 public const string AnotacionTareaFk = "AnotacionTareaFk";
			 public const string AnotacionClasificacion = "AnotacionClasificacion";
			 public const string AnotacionEmpleado = "AnotacionEmpleado";
			 public const string AnotacionObtencion = "AnotacionObtencion";
			 public const string AnotacionRevisada = "AnotacionRevisada";
		}
		#endregion	
		
		/// <summary>
		/// The Dictionary indexer throws KeyNotFoundException for any name other than "esDefault",
		/// the only key registered.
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
		/// Maps to Erp_Anotaciones_Tareas
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Built on the first call only, and later calls return the cached entry. Registration
			// passes "esDefault", so the key checked and the key stored are the same.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// Database types per column, in the same order and with the same system types as
				// the column descriptors.
				meta.AddTypeMap("anotacion_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("anotacion_descripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("anotacion_fecha", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("anotacion_tarea_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("anotacion_clasificacion", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("anotacion_empleado", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("anotacion_obtencion", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("anotacion_revisada", new esTypeMap("bit", "System.Boolean"));			
				meta.Source = "ERP_ANOTACIONES_TAREAS";
				meta.Destination = "ERP_ANOTACIONES_TAREAS";
				
				// Procedure names used on the stored-procedure path, for example
				// spLoadByPrimaryKey with parameter anotacion_id when loading by key.
				meta.spInsert = "proc_ERP_ANOTACIONES_TAREASInsert";				
				meta.spUpdate = "proc_ERP_ANOTACIONES_TAREASUpdate";		
				meta.spDelete = "proc_ERP_ANOTACIONES_TAREASDelete";
				meta.spLoadAll = "proc_ERP_ANOTACIONES_TAREASLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_ANOTACIONES_TAREASLoadByPrimaryKey";
				
				_providerMetadataMaps["esDefault"] = meta;
			}

			return _providerMetadataMaps["esDefault"];
		}
		#endregion
		
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpAnotacionesTareasMetadata))
			{
				if(ErpAnotacionesTareasMetadata.mapDelegates == null)
				{
					// Both fields are created only if missing, but Add below throws
					// ArgumentException if "esDefault" is already present, so this relies on
					// running once.
					ErpAnotacionesTareasMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if(ErpAnotacionesTareasMetadata.meta == null)
				{
					ErpAnotacionesTareasMetadata.meta = new ErpAnotacionesTareasMetadata();
				}
				
				// The delegate is bound to the singleton, so esDefault fills that instance's
				// _providerMetadataMaps.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Invoked at once so the map exists before any entity or query asks for it.
				mapMethod("esDefault");
			}
			return 0;
		}
		
		 /// <summary>
		 /// A static field initializer, so registration happens during type initialization. The
		 /// returned 0 only gives it a value to store.
		 /// </summary>
		 private static int _esDefault = RegisterDelegateesDefault();
	}
}
