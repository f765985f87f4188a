/*
 * Describes the ERP_VISTA_HORAS_EMPLEADO source with fifteen columns, giving each its ordinal,
 * .NET type, precision, scale, length and nullability. It also builds an 'esDefault' provider map
 * with database types, source and destination names and stored procedure names. The static field
 * initializer at the end creates the single shared instance under a type lock, registers the map
 * delegate and calls it once, so Meta() hands out that instance with its map already built.
 * GetProviderMetadata later finds the delegate by map name and returns the cached map.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
#region ErpVistaHorasEmpleadoMetadata

[Serializable]
public class ErpVistaHorasEmpleadoMetadata : esMetadata, IMetadata
{
	/// <summary>
	/// Single shared instance, created by RegisterDelegateesDefault and returned by Meta().
	/// </summary>
	private static ErpVistaHorasEmpleadoMetadata meta;
	/// <summary>
	/// Maps a map name to its provider-metadata builder; the 'esDefault' entry is added during
	/// static initialization.
	/// </summary>
	protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;

	#region Protected Constructor
	protected ErpVistaHorasEmpleadoMetadata()
	{
		_columns = new esColumnMetadataCollection();
		esColumnMetadata c;

		// Ordinals run 0 to 14 in the order the columns are added, and each PropertyName links a
		// database column to its entity property.
		c = new esColumnMetadata(ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
		c.PropertyName = PropertyNames.Id;
		c.NumericPrecision = 10;
		_columns.Add(c);

		// The three datetime columns fecha, hora_ini and hora_fin all allow null.
		c = new esColumnMetadata(ColumnNames.Fecha, 1, typeof(System.DateTime), esSystemType.DateTime);
		c.PropertyName = PropertyNames.Fecha;
		c.NumericPrecision = 0;
		c.IsNullable = true;
		_columns.Add(c);

		c = new esColumnMetadata(ColumnNames.HoraIni, 2, typeof(System.DateTime), esSystemType.DateTime);
		c.PropertyName = PropertyNames.HoraIni;
		c.NumericPrecision = 0;
		c.IsNullable = true;
		_columns.Add(c);

		c = new esColumnMetadata(ColumnNames.HoraFin, 3, typeof(System.DateTime), esSystemType.DateTime);
		c.PropertyName = PropertyNames.HoraFin;
		c.NumericPrecision = 0;
		c.IsNullable = true;
		_columns.Add(c);

		// Precision 18 with scale 6 allows 12 digits before the decimal point and 6 after, for
		// example 123456789012.123456; the same holds for extra and tarifa_festivo.
		c = new esColumnMetadata(ColumnNames.Ordinaria, 4, typeof(System.Decimal), esSystemType.Decimal);
		c.PropertyName = PropertyNames.Ordinaria;
		c.NumericPrecision = 18;
		c.NumericScale = 6;
		c.IsNullable = true;
		_columns.Add(c);

		c = new esColumnMetadata(ColumnNames.Extra, 5, typeof(System.Decimal), esSystemType.Decimal);
		c.PropertyName = PropertyNames.Extra;
		c.NumericPrecision = 18;
		c.NumericScale = 6;
		c.IsNullable = true;
		_columns.Add(c);

		c = new esColumnMetadata(ColumnNames.TarifaFestivo, 6, typeof(System.Decimal), esSystemType.Decimal);
		c.PropertyName = PropertyNames.TarifaFestivo;
		c.NumericPrecision = 18;
		c.NumericScale = 6;
		c.IsNullable = true;
		_columns.Add(c);

		// Dia, Pnocturno, Pfestivo and Pcomida leave IsNullable unset, so together with id and
		// Diasemana they are the non-nullable columns.
		c = new esColumnMetadata(ColumnNames.Dia, 7, typeof(System.Int32), esSystemType.Int32);
		c.PropertyName = PropertyNames.Dia;
		c.NumericPrecision = 10;
		_columns.Add(c);

		c = new esColumnMetadata(ColumnNames.Pnocturno, 8, typeof(System.Int32), esSystemType.Int32);
		c.PropertyName = PropertyNames.Pnocturno;
		c.NumericPrecision = 10;
		_columns.Add(c);

		c = new esColumnMetadata(ColumnNames.Pfestivo, 9, typeof(System.Int32), esSystemType.Int32);
		c.PropertyName = PropertyNames.Pfestivo;
		c.NumericPrecision = 10;
		_columns.Add(c);

		// empleado_fk and Codigo are nullable Int32 columns with precision 10, the digit count of
		// the Int32 maximum 2147483647.
		c = new esColumnMetadata(ColumnNames.EmpleadoFk, 10, typeof(System.Int32), esSystemType.Int32);
		c.PropertyName = PropertyNames.EmpleadoFk;
		c.NumericPrecision = 10;
		c.IsNullable = true;
		_columns.Add(c);

		c = new esColumnMetadata(ColumnNames.Codigo, 11, typeof(System.Int32), esSystemType.Int32);
		c.PropertyName = PropertyNames.Codigo;
		c.NumericPrecision = 10;
		c.IsNullable = true;
		_columns.Add(c);

		c = new esColumnMetadata(ColumnNames.Nombre, 12, typeof(System.String), esSystemType.String);
		c.PropertyName = PropertyNames.Nombre;
		// Nombre holds up to 250 characters and maps to nvarchar in esDefault.
		c.CharacterMaxLength = 250;
		c.NumericPrecision = 0;
		c.IsNullable = true;
		_columns.Add(c);

		c = new esColumnMetadata(ColumnNames.Pcomida, 13, typeof(System.Int32), esSystemType.Int32);
		c.PropertyName = PropertyNames.Pcomida;
		c.NumericPrecision = 10;
		_columns.Add(c);

		c = new esColumnMetadata(ColumnNames.Diasemana, 14, typeof(System.String), esSystemType.String);
		c.PropertyName = PropertyNames.Diasemana;
		// Diasemana is a single character and cannot be null.
		c.CharacterMaxLength = 1;
		c.NumericPrecision = 0;
		_columns.Add(c);
	}
	#endregion

	/// <summary>
	/// Reading the static field meta here first runs the static initializer, so the returned
	/// instance already has its 'esDefault' map.
	/// </summary>
	static public ErpVistaHorasEmpleadoMetadata Meta()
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
		// The collection built in the constructor, in ordinal order.
		get	{ return base._columns; }
	}

	#region ColumnNames
	/// <summary>
	/// Database column names mix case, with id beside Dia. Keep each spelling exactly, since the
	/// type map keys in esDefault repeat these strings.
	/// </summary>
	public class ColumnNames
	{ 
		public const string Id = "id";
		public const string Fecha = "fecha";
		public const string HoraIni = "hora_ini";
		public const string HoraFin = "hora_fin";
		public const string Ordinaria = "ordinaria";
		public const string Extra = "extra";
		public const string TarifaFestivo = "tarifa_festivo";
		public const string Dia = "Dia";
		public const string Pnocturno = "Pnocturno";
		public const string Pfestivo = "Pfestivo";
		public const string EmpleadoFk = "empleado_fk";
		public const string Codigo = "Codigo";
		public const string Nombre = "Nombre";
		public const string Pcomida = "Pcomida";
		public const string Diasemana = "Diasemana";
	}
	#endregion

	#region PropertyNames
	/// <summary>
	/// Property names in Pascal case; for example, column hora_ini becomes property HoraIni.
	/// </summary>
	public class PropertyNames
	{ 
		public const string Id = "Id";
		public const string Fecha = "Fecha";
		public const string HoraIni = "HoraIni";
		public const string HoraFin = "HoraFin";
		public const string Ordinaria = "Ordinaria";
		public const string Extra = "Extra";
		public const string TarifaFestivo = "TarifaFestivo";
		public const string Dia = "Dia";
		public const string Pnocturno = "Pnocturno";
		public const string Pfestivo = "Pfestivo";
		public const string EmpleadoFk = "EmpleadoFk";
		public const string Codigo = "Codigo";
		public const string Nombre = "Nombre";
		public const string Pcomida = "Pcomida";
		public const string Diasemana = "Diasemana";
	}
	#endregion

	public esProviderSpecificMetadata GetProviderMetadata(string mapName)
	{
		// The indexer throws KeyNotFoundException for any name other than the registered
		// 'esDefault'.
		esMetadata.MapToMeta mapMethod = mapDelegates[mapName];
		
		if (mapMethod != null)
			return mapMethod(mapName);
		else
			return null;
	}

	#region MAP esDefault
	
	/// <summary>
	/// This function registers the delegate in the mapDelegates dictionary and calls the delegate
	/// to fill the Meta class with the ProviderSpecific information.  It only fills the Meta class
	/// one time.
	/// </summary>
	static private int RegisterDelegateesDefault()
	{
		// This is only executed once per the life of the application
        lock (typeof(ErpVistaHorasEmpleadoMetadata))
        {
			// Both shared fields are created only if still null, inside the lock.
			if(ErpVistaHorasEmpleadoMetadata.mapDelegates == null)
			{
				ErpVistaHorasEmpleadoMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
			}
			
			if (ErpVistaHorasEmpleadoMetadata.meta == null)
			{
				ErpVistaHorasEmpleadoMetadata.meta = new ErpVistaHorasEmpleadoMetadata();
			}
			
			// Adding 'esDefault' a second time would throw ArgumentException, so this registration
			// relies on running once; the immediate call builds and caches the map.
			MapToMeta mapMethod = new MapToMeta(meta.esDefault);
			mapDelegates.Add("esDefault", mapMethod);
			mapMethod("esDefault");
        }
		return 0;
	}

	private esProviderSpecificMetadata esDefault(string mapName)
	{
		// The first call builds the map; later calls find the cached entry and return the same
		// object.
		if(!_providerMetadataMaps.ContainsKey(mapName))
		{
			esProviderSpecificMetadata meta = new esProviderSpecificMetadata();


			// Each key is a database column name paired with its database type and .NET type,
			// matching the column metadata above.
			meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
			meta.AddTypeMap("fecha", new esTypeMap("datetime", "System.DateTime"));
			meta.AddTypeMap("hora_ini", new esTypeMap("datetime", "System.DateTime"));
			meta.AddTypeMap("hora_fin", new esTypeMap("datetime", "System.DateTime"));
			meta.AddTypeMap("ordinaria", new esTypeMap("decimal", "System.Decimal"));
			meta.AddTypeMap("extra", new esTypeMap("decimal", "System.Decimal"));
			meta.AddTypeMap("tarifa_festivo", new esTypeMap("decimal", "System.Decimal"));
			meta.AddTypeMap("Dia", new esTypeMap("int", "System.Int32"));
			meta.AddTypeMap("Pnocturno", new esTypeMap("int", "System.Int32"));
			meta.AddTypeMap("Pfestivo", new esTypeMap("int", "System.Int32"));
			meta.AddTypeMap("empleado_fk", new esTypeMap("int", "System.Int32"));
			meta.AddTypeMap("Codigo", new esTypeMap("int", "System.Int32"));
			meta.AddTypeMap("Nombre", new esTypeMap("nvarchar", "System.String"));
			meta.AddTypeMap("Pcomida", new esTypeMap("int", "System.Int32"));
			meta.AddTypeMap("Diasemana", new esTypeMap("varchar", "System.String"));			


			meta.Source = "ERP_VISTA_HORAS_EMPLEADO";
			meta.Destination = "ERP_VISTA_HORAS_EMPLEADO";
			
			// Stored procedure names per operation, each made of the prefix proc_, the source name
			// and the operation.
			meta.spInsert = "proc_ERP_VISTA_HORAS_EMPLEADOInsert";				
			meta.spUpdate = "proc_ERP_VISTA_HORAS_EMPLEADOUpdate";		
			meta.spDelete = "proc_ERP_VISTA_HORAS_EMPLEADODelete";
			meta.spLoadAll = "proc_ERP_VISTA_HORAS_EMPLEADOLoadAll";
			meta.spLoadByPrimaryKey = "proc_ERP_VISTA_HORAS_EMPLEADOLoadByPrimaryKey";
				
			// The map is stored under 'esDefault' whatever mapName was passed; both callers pass
			// that name.
			this._providerMetadataMaps["esDefault"] = meta;
		}

		return this._providerMetadataMaps["esDefault"];
	}

	#endregion

	/// <summary>
	/// Type initialization runs RegisterDelegateesDefault through this initializer, once per
	/// application domain.
	/// </summary>
	static private int _esDefault = RegisterDelegateesDefault();
}
#endregion
}
