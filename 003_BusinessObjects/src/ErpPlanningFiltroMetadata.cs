/*
 * Describes the ERP_PLANNING_FILTRO table to EntitySpaces: its 22 columns, their .NET and SQL
 * types, the table names and the stored procedures for each operation. One shared instance is
 * built during static initialization, when the _esDefault field initializer calls
 * RegisterDelegateesDefault. That method creates the instance, registers the esDefault mapping
 * delegate in mapDelegates and calls it once, so the provider map is cached before first use.
 * Callers reach the instance through Meta(), and GetProviderMetadata hands out the
 * provider-specific map by name. ColumnNames and PropertyNames hold the database and property
 * spellings as constants.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;


namespace BusinessObjects
{
	[Serializable]
	public class ErpPlanningFiltroMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Shared singleton; it stays null until RegisterDelegateesDefault runs from the _esDefault
		/// initializer.
		/// </summary>
		private static ErpPlanningFiltroMetadata meta;
		
		/// <summary>
		/// Maps a provider map name to the method that builds its metadata; only "esDefault" is
		/// ever added, and a second Add of that key would throw.
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;
		
		/// <summary>
		/// Protected, so instances come only from RegisterDelegateesDefault. Each column is added
		/// with its ordinal, 0 for id through 21 for Intervinientes. Its PropertyName must equal
		/// the matching PropertyNames constant, because lookups such as FindByPropertyName go by
		/// that name.
		/// </summary>
		protected ErpPlanningFiltroMetadata()
		{
	
			_columns = new esColumnMetadataCollection();

			esColumnMetadata c;
			
			// id is both the primary key and auto-increment, so the database supplies its value on
			// insert.
			c = new esColumnMetadata("id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Id";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata("empleado_fk", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "EmpleadoFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Every text column from here on is nullable and limited to 50 characters, including
			// fechaini, fechafin, ejerini and ejerfin, which are held as strings rather than
			// dates.
			c = new esColumnMetadata("obra", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = "Obra";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("memp", 3, typeof(System.String), esSystemType.String);
			c.PropertyName = "Memp";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("emp", 4, typeof(System.String), esSystemType.String);
			c.PropertyName = "Emp";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("tipoobra", 5, typeof(System.String), esSystemType.String);
			c.PropertyName = "Tipoobra";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("tipofecha", 6, typeof(System.String), esSystemType.String);
			c.PropertyName = "Tipofecha";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("fechaini", 7, typeof(System.String), esSystemType.String);
			c.PropertyName = "Fechaini";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("fechafin", 8, typeof(System.String), esSystemType.String);
			c.PropertyName = "Fechafin";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("estadotarea", 9, typeof(System.String), esSystemType.String);
			c.PropertyName = "Estadotarea";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("estadopendiente", 10, typeof(System.String), esSystemType.String);
			c.PropertyName = "Estadopendiente";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("estadoproceso", 11, typeof(System.String), esSystemType.String);
			c.PropertyName = "Estadoproceso";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("estadofinalizada", 12, typeof(System.String), esSystemType.String);
			c.PropertyName = "Estadofinalizada";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("estadocaducada", 13, typeof(System.String), esSystemType.String);
			c.PropertyName = "Estadocaducada";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("estadoobra", 14, typeof(System.String), esSystemType.String);
			c.PropertyName = "Estadoobra";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("tipocontrato", 15, typeof(System.String), esSystemType.String);
			c.PropertyName = "Tipocontrato";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("tipoejercicio", 16, typeof(System.String), esSystemType.String);
			c.PropertyName = "Tipoejercicio";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("ejerini", 17, typeof(System.String), esSystemType.String);
			c.PropertyName = "Ejerini";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("ejerfin", 18, typeof(System.String), esSystemType.String);
			c.PropertyName = "Ejerfin";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("tipocliente", 19, typeof(System.String), esSystemType.String);
			c.PropertyName = "Tipocliente";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("cliente", 20, typeof(System.String), esSystemType.String);
			c.PropertyName = "Cliente";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Unlike the others, this column name is capitalized; ColumnNames.Intervinientes and
			// the esDefault type map use the same spelling, and all three must stay in step.
			c = new esColumnMetadata("Intervinientes", 21, typeof(System.String), esSystemType.String);
			c.PropertyName = "Intervinientes";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
		}
		
		/// <summary>
		/// Reading the static meta field runs the type's static initializers first, so the instance
		/// is already built when this returns.
		/// </summary>
		public static ErpPlanningFiltroMetadata Meta()
		{
			return meta;
		}	
		
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		/// <summary>
		/// Returning false keeps the entity on the single esDefault provider map.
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
		/// Database column names, as passed to esColumnMetadata and AddTypeMap.
		/// </summary>
		public class ColumnNames
		{ 
			public const string Id = "id";
			public const string EmpleadoFk = "empleado_fk";
			public const string Obra = "obra";
			public const string Memp = "memp";
			public const string Emp = "emp";
			public const string Tipoobra = "tipoobra";
			public const string Tipofecha = "tipofecha";
			public const string Fechaini = "fechaini";
			public const string Fechafin = "fechafin";
			public const string Estadotarea = "estadotarea";
			public const string Estadopendiente = "estadopendiente";
			public const string Estadoproceso = "estadoproceso";
			public const string Estadofinalizada = "estadofinalizada";
			public const string Estadocaducada = "estadocaducada";
			public const string Estadoobra = "estadoobra";
			public const string Tipocontrato = "tipocontrato";
			public const string Tipoejercicio = "tipoejercicio";
			public const string Ejerini = "ejerini";
			public const string Ejerfin = "ejerfin";
			public const string Tipocliente = "tipocliente";
			public const string Cliente = "cliente";
			public const string Intervinientes = "Intervinientes";
		}		
		#endregion	
	
		#region PropertyNames
		/// <summary>
		/// Entity property names, as set on each column's PropertyName.
		/// </summary>
		public class PropertyNames
		{ 
			public const string Id = "Id";
			public const string EmpleadoFk = "EmpleadoFk";
			public const string Obra = "Obra";
			public const string Memp = "Memp";
			public const string Emp = "Emp";
			public const string Tipoobra = "Tipoobra";
			public const string Tipofecha = "Tipofecha";
			public const string Fechaini = "Fechaini";
			public const string Fechafin = "Fechafin";
			public const string Estadotarea = "Estadotarea";
			public const string Estadopendiente = "Estadopendiente";
			public const string Estadoproceso = "Estadoproceso";
			public const string Estadofinalizada = "Estadofinalizada";
			public const string Estadocaducada = "Estadocaducada";
			public const string Estadoobra = "Estadoobra";
			public const string Tipocontrato = "Tipocontrato";
			public const string Tipoejercicio = "Tipoejercicio";
			public const string Ejerini = "Ejerini";
			public const string Ejerfin = "Ejerfin";
			public const string Tipocliente = "Tipocliente";
			public const string Cliente = "Cliente";
			public const string Intervinientes = "Intervinientes";
		}		
		#endregion
		
		#region MetaData Properties
		
		/// <summary>
		/// The dictionary indexer throws KeyNotFoundException for a name that was never registered,
		/// so only "esDefault" resolves; the null test only covers a registered key whose delegate
		/// is null.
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
		/// Runs from the _esDefault field initializer. Holding the lock on the type object while
		/// creating the dictionary and the instance keeps two threads from building either one
		/// twice.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpPlanningFiltroMetadata))
			{
				if (ErpPlanningFiltroMetadata.mapDelegates == null)
				{
					ErpPlanningFiltroMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpPlanningFiltroMetadata.meta == null)
				{
					ErpPlanningFiltroMetadata.meta = new ErpPlanningFiltroMetadata();
				}
				
				// Binds the delegate to the singleton, so later lookups read and fill that
				// instance's _providerMetadataMaps.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Calling the delegate now fills the cache before any query needs it; the returned
				// map is discarded.
				mapMethod("esDefault");
			}
			// The return value only gives the field initializer something to assign.
			return 0;
		}

		/// <summary>
		/// Builds the provider map on the first call and caches it. The presence check uses
		/// mapName, while the store and the return use the literal "esDefault". With the one
		/// registered name the two agree, so later calls skip the build and return the cached map.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				

				
				// Each entry pairs a column with its SQL type and CLR type name. The two int
				// columns map to System.Int32 and every other column to nvarchar and
				// System.String, matching the column metadata in the constructor.
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("empleado_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("obra", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("memp", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("emp", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("tipoobra", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("tipofecha", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("fechaini", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("fechafin", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("estadotarea", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("estadopendiente", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("estadoproceso", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("estadofinalizada", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("estadocaducada", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("estadoobra", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("tipocontrato", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("tipoejercicio", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ejerini", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ejerfin", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("tipocliente", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cliente", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Intervinientes", new esTypeMap("nvarchar", "System.String"));			
				
				
				
				// Reads and writes both target the same table.
				meta.Source = "ERP_PLANNING_FILTRO";
				meta.Destination = "ERP_PLANNING_FILTRO";
				
				// Procedure names for insert, update, delete, load-all and load-by-key, each
				// formed from the table name.
				meta.spInsert = "proc_ERP_PLANNING_FILTROInsert";				
				meta.spUpdate = "proc_ERP_PLANNING_FILTROUpdate";		
				meta.spDelete = "proc_ERP_PLANNING_FILTRODelete";
				meta.spLoadAll = "proc_ERP_PLANNING_FILTROLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_PLANNING_FILTROLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		 
		#endregion
		
		/// <summary>
		/// Static initializers run in textual order. meta and mapDelegates have no initializer, so
		/// they are still null when this runs, and RegisterDelegateesDefault creates both.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		#endregion
	}
}
