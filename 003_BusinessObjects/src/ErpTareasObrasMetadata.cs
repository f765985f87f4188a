/*
 * Describes the ERP_TAREAS_OBRAS table to EntitySpaces. It holds nine columns with their property
 * names, CLR types, precision and nullability, plus a default provider map that names the source
 * and destination table, the native SQL type of each column, and the stored procedures for insert,
 * update, delete, load-all and load-by-key. A static field initializer creates the single
 * instance: the constructor builds the column list, then the esDefault map delegate is registered
 * and run once so the provider map is cached before first use. Callers reach that instance through
 * Meta() and ask GetProviderMetadata for the map by name, while ColumnNames and PropertyNames
 * supply the string keys.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpTareasObrasMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Single shared instance, set once by RegisterDelegateesDefault while it holds the type
		/// lock.
		/// </summary>
		private static ErpTareasObrasMetadata meta;

		/// <summary>
		/// Map name to builder delegate; only "esDefault" is registered, and adding that key a
		/// second time would throw ArgumentException.
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;


		/// <summary>
		/// Protected, so instances come only from RegisterDelegateesDefault or derived types; the
		/// ordinals 0 to 8 give each column's position.
		/// </summary>
		protected ErpTareasObrasMetadata()
		{

			_columns = new esColumnMetadataCollection();

			esColumnMetadata c;

			c = new esColumnMetadata("tarea_id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "TareaId";
			c.IsInPrimaryKey = true;
			// tarea_id is the only key column and is marked auto-increment, so it is treated as
			// database-generated.
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata("obra_fk", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ObraFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("tipo_tarea_fk", 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "TipoTareaFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("descripcion", 3, typeof(System.String), esSystemType.String);
			c.PropertyName = "Descripcion";
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("fecha_inicio", 4, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "FechaInicio";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("fecha_fin", 5, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "FechaFin";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("estado", 6, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Estado";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("empleado_fk", 7, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "EmpleadoFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("horas_previstas", 8, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "HorasPrevistas";
			// Precision 18 with scale 6 leaves 12 digits before the decimal point, e.g.
			// 123456789012.123456 fits.
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

		}

		public static ErpTareasObrasMetadata Meta()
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
            public const string TareaId = "tarea_id";
			public const string ObraFk = "obra_fk";
			public const string TipoTareaFk = "tipo_tarea_fk";
			public const string Descripcion = "descripcion";
			public const string FechaInicio = "fecha_inicio";
			public const string FechaFin = "fecha_fin";
			public const string Estado = "estado";
			public const string EmpleadoFk = "empleado_fk";
			public const string HorasPrevistas = "horas_previstas";
		}
		#endregion	

		#region PropertyNames
		public class PropertyNames
		{ 
            public const string TareaId = "TareaId";
			public const string ObraFk = "ObraFk";
			public const string TipoTareaFk = "TipoTareaFk";
			public const string Descripcion = "Descripcion";
			public const string FechaInicio = "FechaInicio";
			public const string FechaFin = "FechaFin";
			public const string Estado = "Estado";
			public const string EmpleadoFk = "EmpleadoFk";
			public const string HorasPrevistas = "HorasPrevistas";
		}
		#endregion	
		
		/// <summary>
		/// Looks the name up with the dictionary indexer, so any name other than "esDefault" throws
		/// KeyNotFoundException.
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
		/// Runs from the static initializer of _esDefault. The lock on the type serializes creation
		/// of the dictionary and the singleton, and calling the delegate at once builds and caches
		/// the provider map.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpTareasObrasMetadata))
			{
                if(ErpTareasObrasMetadata.mapDelegates == null)
                {
                    ErpTareasObrasMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
				
				if (ErpTareasObrasMetadata.meta == null)
				{
					ErpTareasObrasMetadata.meta = new ErpTareasObrasMetadata();
				}

				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}

		/// <summary>
		/// Builds the provider map on the first call and stores it in _providerMetadataMaps under
		/// "esDefault"; later calls return that same object. The local named meta hides the static
		/// singleton field inside this method.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				meta.AddTypeMap("tarea_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("obra_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("tipo_tarea_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("descripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("fecha_inicio", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("fecha_fin", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("estado", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("empleado_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("horas_previstas", new esTypeMap("decimal", "System.Decimal"));			
				
				
				meta.Source = "ERP_TAREAS_OBRAS";
				meta.Destination = "ERP_TAREAS_OBRAS";
				
				meta.spInsert = "proc_ERP_TAREAS_OBRASInsert";				
				meta.spUpdate = "proc_ERP_TAREAS_OBRASUpdate";		
				meta.spDelete = "proc_ERP_TAREAS_OBRASDelete";
				meta.spLoadAll = "proc_ERP_TAREAS_OBRASLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_TAREAS_OBRASLoadByPrimaryKey";
					
	
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}

		#endregion

		/// <summary>
		/// Static field initializers run in declaration order, so meta and mapDelegates still hold
		/// their null defaults when this call fills them; the returned 0 is not read anywhere else
		/// in this class.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		
	}
}
