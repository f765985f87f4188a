/*
 * Describes the ERP_TARIFAS_HORAS table to EntitySpaces. The constructor lists its thirteen
 * columns with ordinal, CLR type, nullability, precision and the property name each maps to. The
 * esDefault map adds each column's SQL type, the source and destination table and five stored
 * procedure names. When the type is initialized, the _esDefault field initializer calls
 * RegisterDelegateesDefault. That call creates the single shared instance returned by Meta(),
 * registers esDefault in mapDelegates and invokes it once, so the provider map is built and cached
 * before GetProviderMetadata serves it by name.
 */
#region Using directives

using System;
using System.Data.Common;

using System.Collections.Generic;


using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using esSqlAccessType = EntitySpaces.Interfaces.esSqlAccessType;
using esQueryType = EntitySpaces.Interfaces.esQueryType;

#endregion

namespace BusinessObjects
{
	[Serializable]
	public class ErpTarifasHorasMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Singleton returned by Meta(); it is set only inside RegisterDelegateesDefault, so it
		/// stays null until the type's static initialization has run.
		/// </summary>
		private static ErpTarifasHorasMetadata meta;
		
		/// <summary>
		/// Maps a map name to the delegate that builds provider metadata; it is shared by all
		/// instances, filled under the type lock, and holds only "esDefault".
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;
		
		/// <summary>
		/// Protected so that instances come from RegisterDelegateesDefault; ordinals 0 to 12 follow
		/// the table's column order, and each PropertyName ties a column to the entity property of
		/// that name.
		/// </summary>
		protected ErpTarifasHorasMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
		
			// The only primary key column, marked auto-increment, and the only column not flagged
			// nullable; every other column accepts null.
			c = new esColumnMetadata("id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Id";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata("hora_ini", 1, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "HoraIni";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("hora_fin", 2, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "HoraFin";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("es_plus_festivo", 3, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "EsPlusFestivo";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("es_tarifa_festivo", 4, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "EsTarifaFestivo";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("es_tarifa_extra", 5, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "EsTarifaExtra";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("es_tarifa_ordinaria", 6, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "EsTarifaOrdinaria";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("es_plus_comida", 7, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "EsPlusComida";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("es_plus_nocturno", 8, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "EsPlusNocturno";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("indice_tarifa_empleado", 9, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IndiceTarifaEmpleado";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Precision 18 with scale 2 leaves 16 digits before the decimal point and 2 after, so
			// 1234.56 fits while a third decimal place does not.
			c = new esColumnMetadata("precio_coste_defecto", 10, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "PrecioCosteDefecto";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("precio_venta_defecto", 11, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "PrecioVentaDefecto";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
			// CharacterMaxLength 50 goes with the nvarchar type given for this column in the
			// esDefault map.
			c = new esColumnMetadata("descripcion", 12, typeof(System.String), esSystemType.String);
			c.PropertyName = "Descripcion";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
		}

		/// <summary>
		/// Reading the static field forces the type's static initializers, registration included,
		/// to run first, so callers get the built instance.
		/// </summary>
		public static ErpTarifasHorasMetadata Meta()
		{
			return meta;
		}
		
		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// False because only the single "esDefault" map is registered.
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
		/// Store column names, used as keys by the entity getters and setters and by esQueryItem.
		/// </summary>
		public class ColumnNames
		{ 
		
			public const string Id = "id";
			public const string HoraIni = "hora_ini";
			public const string HoraFin = "hora_fin";
			public const string EsPlusFestivo = "es_plus_festivo";
			public const string EsTarifaFestivo = "es_tarifa_festivo";
			public const string EsTarifaExtra = "es_tarifa_extra";
			public const string EsTarifaOrdinaria = "es_tarifa_ordinaria";
			public const string EsPlusComida = "es_plus_comida";
			public const string EsPlusNocturno = "es_plus_nocturno";
			public const string IndiceTarifaEmpleado = "indice_tarifa_empleado";
			public const string PrecioCosteDefecto = "precio_coste_defecto";
			public const string PrecioVentaDefecto = "precio_venta_defecto";
			public const string Descripcion = "descripcion";
		}
		#endregion
		
		#region PropertyNames
		/// <summary>
		/// Property names matching each column's PropertyName, for looking a column up by property
		/// rather than by store name.
		/// </summary>
		public class PropertyNames
		{
			public const string Id = "Id";
			public const string HoraIni = "HoraIni";
			public const string HoraFin = "HoraFin";
			public const string EsPlusFestivo = "EsPlusFestivo";
			public const string EsTarifaFestivo = "EsTarifaFestivo";
			public const string EsTarifaExtra = "EsTarifaExtra";
			public const string EsTarifaOrdinaria = "EsTarifaOrdinaria";
			public const string EsPlusComida = "EsPlusComida";
			public const string EsPlusNocturno = "EsPlusNocturno";
			public const string IndiceTarifaEmpleado = "IndiceTarifaEmpleado";
			public const string PrecioCosteDefecto = "PrecioCosteDefecto";
			public const string PrecioVentaDefecto = "PrecioVentaDefecto";
			public const string Descripcion = "Descripcion";
		}
		#endregion
	
		/// <summary>
		/// The dictionary indexer throws KeyNotFoundException for any name other than "esDefault";
		/// the null check only covers a registered null delegate.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			esMetadata.MapToMeta mapMethod = mapDelegates[mapName];

            if (mapMethod != null)
                return mapMethod(mapName);
            else
                return null;
		}
		
		#region MAP esDefault
		
		/// <summary>
		/// Runs from the _esDefault initializer; the lock on the type object guards the shared
		/// dictionary and singleton, and mapDelegates.Add would throw ArgumentException if
		/// "esDefault" were registered a second time.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpTarifasHorasMetadata))
			{
                if (ErpTarifasHorasMetadata.mapDelegates == null)
                {
                    ErpTarifasHorasMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
                }

                if (ErpTarifasHorasMetadata.meta == null)
                {
                    ErpTarifasHorasMetadata.meta = new ErpTarifasHorasMetadata();
                }

                // Binds the delegate to the singleton, so the map it builds lands in that
                // instance's _providerMetadataMaps.
                MapToMeta mapMethod = new MapToMeta(meta.esDefault);
                mapDelegates.Add("esDefault", mapMethod);
                // Calling it here builds and caches the map up front rather than on the first
                // GetProviderMetadata call.
                mapMethod("esDefault");
			}
			return 0;
		}		
		
		/// <summary>
		/// Builds the map on the first call and returns the cached one afterwards; the check uses
		/// mapName while storage and lookup use the fixed key "esDefault", and these agree because
		/// that is the only name registered.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				// This local meta shadows the static singleton field of the same name inside the
				// block.
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
					

				// Each entry pairs a column with its SQL type name and CLR type name; the column
				// names must match those given in the constructor.
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("hora_ini", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("hora_fin", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("es_plus_festivo", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("es_tarifa_festivo", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("es_tarifa_extra", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("es_tarifa_ordinaria", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("es_plus_comida", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("es_plus_nocturno", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("indice_tarifa_empleado", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("precio_coste_defecto", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("precio_venta_defecto", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("descripcion", new esTypeMap("nvarchar", "System.String"));			
				
				
				
				// Reads and writes both target the same table.
				meta.Source = "ERP_TARIFAS_HORAS";
				meta.Destination = "ERP_TARIFAS_HORAS";
				
				// Procedure names for insert, update, delete, load-all and load-by-key, used when
				// the connection works through stored procedures instead of dynamic SQL.
				meta.spInsert = "proc_ERP_TARIFAS_HORASInsert";				
				meta.spUpdate = "proc_ERP_TARIFAS_HORASUpdate";		
				meta.spDelete = "proc_ERP_TARIFAS_HORASDelete";
				meta.spLoadAll = "proc_ERP_TARIFAS_HORASLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_TARIFAS_HORASLoadByPrimaryKey";
				
				
				
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}

		#endregion	
		
		/// <summary>
		/// Exists only to trigger registration; it is declared after meta and mapDelegates, neither
		/// of which has an initializer, so nothing resets them once registration has set them.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
