/*
 * Describes the ERP_VENCIMIENTOS_SERVICIOS_AUX table to EntitySpaces: its column layout, the
 * database type of each column, the source and destination table, and the stored procedures for
 * insert, update, delete and loads. One shared instance is built during type initialization, when
 * the static field _esDefault runs RegisterDelegateesDefault. That method creates the instance and
 * the delegate dictionary, registers esDefault under the name "esDefault" and calls it once, so
 * the provider map is built before anyone asks for it. Callers reach the instance through Meta()
 * and request a map by name through GetProviderMetadata, which dispatches to the registered
 * delegate. The ColumnNames and PropertyNames constants must stay in step with the strings used in
 * the constructor and in the type map.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVencimientosServiciosAuxMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
	
		/// <summary>
		/// Builds the column list in ordinal order 0 to 18; the second argument is the column's
		/// position and PropertyName is the name the entity exposes. Being protected, the instance
		/// is normally created only through RegisterDelegateesDefault.
		/// </summary>
		protected ErpVencimientosServiciosAuxMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
	
			// id is the only key column and is flagged auto-increment, so its value is generated
			// by the database; every other column below is marked nullable.
			c = new esColumnMetadata("id", 0, typeof(System.Int32),esSystemType.Int32);
			c.PropertyName = "Id";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata("servicioClt_fk", 1, typeof(System.Int32),esSystemType.Int32);
			c.PropertyName = "ServicioCltFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("fecha_libramiento", 2, typeof(System.DateTime),esSystemType.DateTime);
			c.PropertyName = "FechaLibramiento";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("fecha_vencimiento", 3, typeof(System.DateTime),esSystemType.DateTime);
			c.PropertyName = "FechaVencimiento";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("periodo_inicial", 4, typeof(System.DateTime),esSystemType.DateTime);
			c.PropertyName = "PeriodoInicial";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("periodo_final", 5, typeof(System.DateTime),esSystemType.DateTime);
			c.PropertyName = "PeriodoFinal";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("nuevo", 6, typeof(System.Boolean),esSystemType.Boolean);
			c.PropertyName = "Nuevo";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("revision", 7, typeof(System.Boolean),esSystemType.Boolean);
			c.PropertyName = "Revision";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("recarga", 8, typeof(System.Boolean),esSystemType.Boolean);
			c.PropertyName = "Recarga";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("retimbrado", 9, typeof(System.Boolean),esSystemType.Boolean);
			c.PropertyName = "Retimbrado";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("marca_facturable", 10, typeof(System.Boolean),esSystemType.Boolean);
			c.PropertyName = "MarcaFacturable";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Observaciones", 11, typeof(System.String),esSystemType.String);
			c.PropertyName = "Observaciones";
			// 2147483647 is Int32.MaxValue, the length given to this unbounded column, which
			// esDefault maps to the database type "text".
			c.CharacterMaxLength = 2147483647;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Column strings are used exactly as written, mixed casing included (Observaciones,
			// Num_Cuota, idUsuario), and the same spellings recur in ColumnNames and in the type
			// map.
			c = new esColumnMetadata("Num_Cuota", 12, typeof(System.Int32),esSystemType.Int32);
			c.PropertyName = "NumCuota";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("defectuoso", 13, typeof(System.Boolean),esSystemType.Boolean);
			c.PropertyName = "Defectuoso";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("caducado", 14, typeof(System.Boolean),esSystemType.Boolean);
			c.PropertyName = "Caducado";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("descartado", 15, typeof(System.Boolean),esSystemType.Boolean);
			c.PropertyName = "Descartado";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("descartado_total", 16, typeof(System.Boolean),esSystemType.Boolean);
			c.PropertyName = "DescartadoTotal";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("idUsuario", 17, typeof(System.Int32),esSystemType.Int32);
			c.PropertyName = "IdUsuario";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("precio_cuota", 18, typeof(System.Decimal),esSystemType.Decimal);
			c.PropertyName = "PrecioCuota";
			// Precision 18 with scale 6 leaves 12 digits before the decimal point, so the largest
			// magnitude is 999999999999.999999.
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
		}
		#endregion
		
		/// <summary>
		/// Returns the shared instance; reading the static field runs type initialization first, so
		/// RegisterDelegateesDefault has already filled it.
		/// </summary>
		static public ErpVencimientosServiciosAuxMetadata Meta()
		{
			return meta;
		}
	
		public Guid DataID
		{
			get { return base._dataID; }
		}
	
		/// <summary>
		/// Fixed at false; this class registers a single provider map, esDefault.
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
		/// <summary>
		/// Database column names, identical to the first argument of each esColumnMetadata and to
		/// the keys passed to AddTypeMap.
		/// </summary>
		public class ColumnNames
		{ 
			public const string Id = "id";
			public const string ServicioCltFk = "servicioClt_fk";
			public const string FechaLibramiento = "fecha_libramiento";
			public const string FechaVencimiento = "fecha_vencimiento";
			public const string PeriodoInicial = "periodo_inicial";
			public const string PeriodoFinal = "periodo_final";
			public const string Nuevo = "nuevo";
			public const string Revision = "revision";
			public const string Recarga = "recarga";
			public const string Retimbrado = "retimbrado";
			public const string MarcaFacturable = "marca_facturable";
			public const string Observaciones = "Observaciones";
			public const string NumCuota = "Num_Cuota";
			public const string Defectuoso = "defectuoso";
			public const string Caducado = "caducado";
			public const string Descartado = "descartado";
			public const string DescartadoTotal = "descartado_total";
			public const string IdUsuario = "idUsuario";
			public const string PrecioCuota = "precio_cuota";
		}
		#endregion	

		#region PropertyNames
		/// <summary>
		/// Entity property names, identical to the PropertyName set on each column in the
		/// constructor.
		/// </summary>
		public class PropertyNames
		{ 
			public const string Id = "Id";
			public const string ServicioCltFk = "ServicioCltFk";
			public const string FechaLibramiento = "FechaLibramiento";
			public const string FechaVencimiento = "FechaVencimiento";
			public const string PeriodoInicial = "PeriodoInicial";
			public const string PeriodoFinal = "PeriodoFinal";
			public const string Nuevo = "Nuevo";
			public const string Revision = "Revision";
			public const string Recarga = "Recarga";
			public const string Retimbrado = "Retimbrado";
			public const string MarcaFacturable = "MarcaFacturable";
			public const string Observaciones = "Observaciones";
			public const string NumCuota = "NumCuota";
			public const string Defectuoso = "Defectuoso";
			public const string Caducado = "Caducado";
			public const string Descartado = "Descartado";
			public const string DescartadoTotal = "DescartadoTotal";
			public const string IdUsuario = "IdUsuario";
			public const string PrecioCuota = "PrecioCuota";
		}
		#endregion	
		
		/// <summary>
		/// Finds the delegate registered under mapName and calls it with the same name; with the
		/// registration below, "esDefault" returns the cached map built by esDefault.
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
		/// Runs once, as the initializer of _esDefault. Under a lock on the type it creates the
		/// dictionary and the singleton when they are still null, binds esDefault to that singleton
		/// and stores it under "esDefault". Dictionary.Add throws on a duplicate key, so a second
		/// call would fail. The delegate is then invoked once so the map exists early. The int
		/// return only gives the field initializer a value.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpVencimientosServiciosAuxMetadata))
			{
				if(ErpVencimientosServiciosAuxMetadata.mapDelegates == null)
				{
					ErpVencimientosServiciosAuxMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpVencimientosServiciosAuxMetadata.meta == null)
				{
					ErpVencimientosServiciosAuxMetadata.meta = new ErpVencimientosServiciosAuxMetadata();
				}

				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}	
		
		/// <summary>
		/// Builds the provider map on the first call and caches it in _providerMetadataMaps under
		/// "esDefault"; later calls skip the block and return the cached map. Inside the block,
		/// meta is a local that hides the static singleton field.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				// Pairs each column name from the constructor with its database type and its CLR
				// type.
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("servicioClt_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("fecha_libramiento", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("fecha_vencimiento", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("periodo_inicial", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("periodo_final", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("nuevo", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("revision", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("recarga", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("retimbrado", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("marca_facturable", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("Observaciones", new esTypeMap("text", "System.String"));
				meta.AddTypeMap("Num_Cuota", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("defectuoso", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("caducado", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("descartado", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("descartado_total", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("idUsuario", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("precio_cuota", new esTypeMap("decimal", "System.Decimal"));			
				
				
				
				// Source and Destination name the same table, so reads and writes target one
				// table.
				meta.Source = "ERP_VENCIMIENTOS_SERVICIOS_AUX";
				meta.Destination = "ERP_VENCIMIENTOS_SERVICIOS_AUX";
				
				// Stored procedure names the framework uses for each operation when it works
				// through stored procedures.
				meta.spInsert = "proc_ERP_VENCIMIENTOS_SERVICIOS_AUXInsert";				
				meta.spUpdate = "proc_ERP_VENCIMIENTOS_SERVICIOS_AUXUpdate";		
				meta.spDelete = "proc_ERP_VENCIMIENTOS_SERVICIOS_AUXDelete";
				meta.spLoadAll = "proc_ERP_VENCIMIENTOS_SERVICIOS_AUXLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VENCIMIENTOS_SERVICIOS_AUXLoadByPrimaryKey";
				
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}

		#endregion
		
		/// <summary>
		/// meta and mapDelegates start null and are filled by RegisterDelegateesDefault when
		/// _esDefault is initialized. Static initializers run in textual order, so any initializer
		/// added to these two would run before that call.
		/// </summary>
		private static ErpVencimientosServiciosAuxMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// Exists only to run RegisterDelegateesDefault during type initialization; the stored 0
		/// carries no meaning.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
