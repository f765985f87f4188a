/*
 * Describes the detail reminder-agenda table for the data layer: column order, types, keys and
 * nullability, plus a provider map holding table and stored procedure names. One static instance
 * is built when the type is initialized, through the _esDefault field initializer, and Meta
 * returns that instance. GetProviderMetadata looks a map name up in the static delegate table, and
 * esDefault builds the provider map and caches it. ColumnNames holds the database column names and
 * PropertyNames the matching entity property names.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpRecordatoriosAgendaDetalleMetadata : esMetadata, IMetadata
	{
		#region MethodsAndProperties
	
		/// <summary>
		/// Shared instance returned by Meta, set once during registration.
		/// </summary>
		private static ErpRecordatoriosAgendaDetalleMetadata meta;
		/// <summary>
		/// Maps a map name to its builder delegate; only esDefault is registered.
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;

		protected ErpRecordatoriosAgendaDetalleMetadata()
		{
			// Each column gets its ordinal position, from 0 for Id to 12 for marcar_semana, and a
			// property name that can differ from the column name; Id_Maestro_fk, for example,
			// becomes IdMaestroFk.
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;


			
			// Id is the auto-increment key, so a new detail's Id comes from the database.
			c = new esColumnMetadata("Id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Id";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;			
			_columns.Add(c);
				
			// This is the one non-key column not marked nullable; for added details the master
			// entity fills it during its post-save step.
			c = new esColumnMetadata("Id_Maestro_fk", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdMaestroFk";
			c.NumericPrecision = 10;			
			_columns.Add(c);
				
			c = new esColumnMetadata("Descripcion", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = "Descripcion";
			c.CharacterMaxLength = 1073741823;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("dia_evento", 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "DiaEvento";
			c.NumericPrecision = 10;	
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("mes_evento", 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "MesEvento";
			c.NumericPrecision = 10;	
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Repeticiones", 5, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Repeticiones";
			c.NumericPrecision = 10;	
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Dias_Repeticion", 6, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "DiasRepeticion";
			c.NumericPrecision = 10;	
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Tipo_Prim_Rep", 7, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "TipoPrimRep";
			c.NumericPrecision = 10;	
			c.IsNullable = true;
			_columns.Add(c);
				
			// Precision 18 with scale 6 allows up to 12 digits before the decimal point and 6
			// after it.
			c = new esColumnMetadata("Horas_Estimadas", 8, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "HorasEstimadas";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Enlace_Parte", 9, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "EnlaceParte";
			c.NumericPrecision = 0;	
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Id_Tipo_Parte", 10, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdTipoParte";
			c.NumericPrecision = 10;	
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Lugar", 11, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Lugar";
			c.NumericPrecision = 10;	
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("marcar_semana", 12, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "MarcarSemana";
			c.NumericPrecision = 10;	
			c.IsNullable = true;
			_columns.Add(c);
		}
		
		/// <summary>
		/// Reading the static meta field runs the static initializers first, so the instance is
		/// built before this returns.
		/// </summary>
		public static ErpRecordatoriosAgendaDetalleMetadata Meta()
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
	
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// An unregistered map name throws KeyNotFoundException from the dictionary lookup.
			MapToMeta mapMethod = mapDelegates[mapName];
            return (mapMethod != null) ? mapMethod(mapName) : null;
		}
		
		#region MAP esDefault
		
		/// <summary>
		/// Runs from the _esDefault field initializer during type initialization. It creates the
		/// delegate table and the singleton, registers esDefault and calls it once so the provider
		/// map is built up front. The lock serializes this work, and a second call would throw on
		/// the duplicate esDefault key.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpRecordatoriosAgendaDetalleMetadata))
			{
				if (ErpRecordatoriosAgendaDetalleMetadata.mapDelegates == null)
				{
					ErpRecordatoriosAgendaDetalleMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpRecordatoriosAgendaDetalleMetadata.meta == null)
				{
					ErpRecordatoriosAgendaDetalleMetadata.meta = new ErpRecordatoriosAgendaDetalleMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(ErpRecordatoriosAgendaDetalleMetadata.meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Builds the map only when it is absent, so later calls return the cached instance
			// stored under the key esDefault.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				// Each entry pairs a column name with its database type and its .NET type.
				meta.AddTypeMap("Id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Id_Maestro_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Descripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("dia_evento", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("mes_evento", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Repeticiones", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Dias_Repeticion", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Tipo_Prim_Rep", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Horas_Estimadas", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Enlace_Parte", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("Id_Tipo_Parte", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Lugar", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("marcar_semana", new esTypeMap("int", "System.Int32"));			
				
				
				
				// Source is the table read from and Destination the table written to; here both
				// name the same table.
				meta.Source = "ERP_RECORDATORIOS_AGENDA_DETALLE";
				meta.Destination = "ERP_RECORDATORIOS_AGENDA_DETALLE";
				
				// Stored procedure names used when the connection uses stored-procedure access
				// instead of dynamic SQL.
				meta.spInsert = "proc_ERP_RECORDATORIOS_AGENDA_DETALLEInsert";				
				meta.spUpdate = "proc_ERP_RECORDATORIOS_AGENDA_DETALLEUpdate";		
				meta.spDelete = "proc_ERP_RECORDATORIOS_AGENDA_DETALLEDelete";
				meta.spLoadAll = "proc_ERP_RECORDATORIOS_AGENDA_DETALLELoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_RECORDATORIOS_AGENDA_DETALLELoadByPrimaryKey";
				
	
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		/// <summary>
		/// Its initializer is what triggers registration; the returned 0 is not read elsewhere in
		/// this class.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	
		#endregion

		#region Properties

		/// <summary>
		/// Database column names used for row access and queries; several differ in casing and
		/// underscores from the property names below.
		/// </summary>
		public class ColumnNames
		{
            public const string Id = "Id";
            public const string IdMaestroFk = "Id_Maestro_fk";
            public const string Descripcion = "Descripcion";
            public const string DiaEvento = "dia_evento";
            public const string MesEvento = "mes_evento";
            public const string Repeticiones = "Repeticiones";
            public const string DiasRepeticion = "Dias_Repeticion";
            public const string TipoPrimRep = "Tipo_Prim_Rep";
            public const string HorasEstimadas = "Horas_Estimadas";
            public const string EnlaceParte = "Enlace_Parte";
            public const string IdTipoParte = "Id_Tipo_Parte";
            public const string Lugar = "Lugar";
            public const string MarcarSemana = "marcar_semana";
		}
		#endregion
		
		#region Properties

		/// <summary>
		/// Entity property names, matching ColumnNames one for one.
		/// </summary>
		public class PropertyNames
		{
            public const string Id = "Id";
            public const string IdMaestroFk = "IdMaestroFk";
            public const string Descripcion = "Descripcion";
            public const string DiaEvento = "DiaEvento";
            public const string MesEvento = "MesEvento";
            public const string Repeticiones = "Repeticiones";
            public const string DiasRepeticion = "DiasRepeticion";
            public const string TipoPrimRep = "TipoPrimRep";
            public const string HorasEstimadas = "HorasEstimadas";
            public const string EnlaceParte = "EnlaceParte";
            public const string IdTipoParte = "IdTipoParte";
            public const string Lugar = "Lugar";
            public const string MarcarSemana = "MarcarSemana";
		}
		#endregion
	}
}
