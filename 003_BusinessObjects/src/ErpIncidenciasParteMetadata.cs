/*
 * Describes the ERP_INCIDENCIAS_PARTE table to EntitySpaces. The constructor builds ten column
 * entries, each with a column name, ordinal, CLR type, property name and nullability, while
 * esDefault adds the SQL type per column, the table source and destination, and the stored
 * procedure names. The static initializer of _esDefault runs RegisterDelegateesDefault under a
 * lock. That creates the shared instance, registers esDefault in mapDelegates under "esDefault",
 * and calls it once so the provider map is already cached. Meta() hands out that shared instance,
 * and GetProviderMetadata looks up a map delegate by name and invokes it.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpIncidenciasParteMetadata : esMetadata, IMetadata
	{
		#region Protected Constructors

		/// <summary>
		/// Protected, so within the shown code the only instance is the one
		/// RegisterDelegateesDefault creates and Meta() returns.
		/// </summary>
		protected ErpIncidenciasParteMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;	
			
			
			// Ordinals run 0 to 9 in table order. incidencia_id is the only primary-key column and
			// is marked auto-increment, so its value comes from the database on insert.
			c = new esColumnMetadata("incidencia_id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IncidenciaId";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;		
			c.NumericPrecision = 10;
			
			
			_columns.Add(c);
			
			c = new esColumnMetadata("incidencia_descripcion", 1, typeof(System.String), esSystemType.String);
			c.PropertyName = "IncidenciaDescripcion";
			// 1073741823 is 2^30 - 1, the character limit of the ntext type this column maps to in
			// esDefault.
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;			
			
			_columns.Add(c);
			
			c = new esColumnMetadata("incidencia_fecha", 2, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "IncidenciaFecha";
			c.NumericPrecision = 0;
			c.IsNullable = true;			
			
			_columns.Add(c);
			
			c = new esColumnMetadata("incidencia_serie_fk", 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IncidenciaSerieFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;			
			
			_columns.Add(c);
			
			c = new esColumnMetadata("incidencia_parte_fk", 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IncidenciaParteFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;			
			
			_columns.Add(c);
			
			c = new esColumnMetadata("contacto", 5, typeof(System.String), esSystemType.String);
			c.PropertyName = "Contacto";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;			
			
			_columns.Add(c);
			
			c = new esColumnMetadata("telefono", 6, typeof(System.String), esSystemType.String);
			c.PropertyName = "Telefono";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;			
			
			_columns.Add(c);
			
			// Nullable boolean column, mapped to SQL bit in esDefault.
			c = new esColumnMetadata("alertado", 7, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "Alertado";
			c.NumericPrecision = 0;
			c.IsNullable = true;			
			
			_columns.Add(c);
			
			c = new esColumnMetadata("visto_cod_empleado", 8, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "VistoCodEmpleado";
			c.NumericPrecision = 10;
			c.IsNullable = true;			
			
			_columns.Add(c);
			
			c = new esColumnMetadata("visto_razon_social", 9, typeof(System.String), esSystemType.String);
			c.PropertyName = "VistoRazonSocial";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;			
			
			_columns.Add(c);		
		}
		#endregion
		
		/// <summary>
		/// Returns the instance set during static initialization, which runs before any static
		/// member is used, so callers never see it unset.
		/// </summary>
		static public ErpIncidenciasParteMetadata Meta()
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
			public const string IncidenciaId = "incidencia_id";
			public const string IncidenciaDescripcion = "incidencia_descripcion";
			public const string IncidenciaFecha = "incidencia_fecha";
			public const string IncidenciaSerieFk = "incidencia_serie_fk";
			public const string IncidenciaParteFk = "incidencia_parte_fk";
			public const string Contacto = "contacto";
			public const string Telefono = "telefono";
			public const string Alertado = "alertado";
			public const string VistoCodEmpleado = "visto_cod_empleado";
			public const string VistoRazonSocial = "visto_razon_social";
		}		
		#endregion
		
		#region PropertyNames
		public class PropertyNames
		{ 
			public const string IncidenciaId = "IncidenciaId";
			public const string IncidenciaDescripcion = "IncidenciaDescripcion";
			public const string IncidenciaFecha = "IncidenciaFecha";
			public const string IncidenciaSerieFk = "IncidenciaSerieFk";
			public const string IncidenciaParteFk = "IncidenciaParteFk";
			public const string Contacto = "Contacto";
			public const string Telefono = "Telefono";
			public const string Alertado = "Alertado";
			public const string VistoCodEmpleado = "VistoCodEmpleado";
			public const string VistoRazonSocial = "VistoRazonSocial";
		}		
		#endregion
				
		/// <summary>
		/// The dictionary indexer throws KeyNotFoundException for a name that was never registered.
		/// The null branch is reached only when a name maps to a null delegate. "esDefault" is the
		/// only name registered here.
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
		/// Maps to ERP_INCIDENCIAS_PARTE
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpIncidenciasParteMetadata))
			{
				// mapDelegates is shared by every use of the type, so it is created only if it
				// does not exist yet.
				if(ErpIncidenciasParteMetadata.mapDelegates == null)
				{
					ErpIncidenciasParteMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpIncidenciasParteMetadata.meta == null)
				{
					ErpIncidenciasParteMetadata.meta = new ErpIncidenciasParteMetadata();
				}

				// The delegate is bound to the shared meta instance, so every provider map it
				// builds is cached on that one object.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Calling it once here fills _providerMetadataMaps ahead of time, so later
				// GetProviderMetadata calls hit the cache.
				mapMethod("esDefault");
			}
			// The return value only exists so this method can initialize the static field
			// _esDefault.
			return 0;
		}			

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The check uses mapName but the store and return use the "esDefault" key. The two
			// agree for the only name registered.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata _providerMetadata = new esProviderSpecificMetadata();
				
					
				_providerMetadata.AddTypeMap("incidencia_id", new esTypeMap("int", "System.Int32"));
				_providerMetadata.AddTypeMap("incidencia_descripcion", new esTypeMap("ntext", "System.String"));
				_providerMetadata.AddTypeMap("incidencia_fecha", new esTypeMap("datetime", "System.DateTime"));
				_providerMetadata.AddTypeMap("incidencia_serie_fk", new esTypeMap("int", "System.Int32"));
				_providerMetadata.AddTypeMap("incidencia_parte_fk", new esTypeMap("int", "System.Int32"));
				_providerMetadata.AddTypeMap("contacto", new esTypeMap("nvarchar", "System.String"));
				_providerMetadata.AddTypeMap("telefono", new esTypeMap("nvarchar", "System.String"));
				_providerMetadata.AddTypeMap("alertado", new esTypeMap("bit", "System.Boolean"));
				_providerMetadata.AddTypeMap("visto_cod_empleado", new esTypeMap("int", "System.Int32"));
				_providerMetadata.AddTypeMap("visto_razon_social", new esTypeMap("nvarchar", "System.String"));			
				
				
				
				// Reads and writes go to the same table.
				_providerMetadata.Source = "ERP_INCIDENCIAS_PARTE";
				_providerMetadata.Destination = "ERP_INCIDENCIAS_PARTE";
				
				// Procedure names for insert, update, delete, load-all and load-by-key, used when
				// the connection works through stored procedures rather than dynamic SQL.
				_providerMetadata.spInsert = "proc_ERP_INCIDENCIAS_PARTEInsert";				
				_providerMetadata.spUpdate = "proc_ERP_INCIDENCIAS_PARTEUpdate";		
				_providerMetadata.spDelete = "proc_ERP_INCIDENCIAS_PARTEDelete";
				_providerMetadata.spLoadAll = "proc_ERP_INCIDENCIAS_PARTELoadAll";
				_providerMetadata.spLoadByPrimaryKey = "proc_ERP_INCIDENCIAS_PARTELoadByPrimaryKey";
				
	
				this._providerMetadataMaps["esDefault"] = _providerMetadata;
			}
			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion

		static private ErpIncidenciasParteMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// Running this initializer is what triggers the one-time registration when the type is
		/// first used.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
