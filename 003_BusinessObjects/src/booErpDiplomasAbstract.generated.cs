/*
 * Describes the ERP_DIPLOMAS table to EntitySpaces: the constructor builds eleven column entries
 * with ordinals 0 to 10, each tying a database column name to a property name, CLR type and
 * nullability. The static field _esDefault runs RegisterDelegateesDefault when the type is
 * initialized. That method creates the shared mapDelegates dictionary and the single instance
 * returned by Meta(), registers that instance's esDefault builder under "esDefault", and calls it
 * at once. esDefault caches the provider map of SQL types, table name and stored procedure names,
 * and GetProviderMetadata hands that map out by name.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_DIPLOMAS' table
	/// </summary>

	[Serializable]
	public partial class ErpDiplomasMetadata : esMetadata, IMetadata
	{
		private static ErpDiplomasMetadata meta;
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;
		
        /// <summary>
        /// Protected, so the instance comes from RegisterDelegateesDefault; the ordinals passed
        /// below run 0 to 10 in the same order as the Add calls, so a new column needs the next
        /// ordinal.
        /// </summary>
        protected ErpDiplomasMetadata()
		{			
			_columns = new esColumnMetadataCollection();			
			esColumnMetadata c;    
				
			c = new esColumnMetadata(ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Id;
			// id is the only column marked as primary key and auto-increment, and the only one not
			// marked nullable here.
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
			
			c = new esColumnMetadata(ColumnNames.CursoFk, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.CursoFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;			
			_columns.Add(c);
			
			c = new esColumnMetadata(ColumnNames.AlumnoFk, 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlumnoFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;			
			_columns.Add(c);
			
			c = new esColumnMetadata(ColumnNames.Plantilla, 3, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Plantilla;
			// esDefault maps plantilla to ntext, which pairs with this length; the nvarchar
			// columns below use 500, 250 and 50.
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;			
			_columns.Add(c);
			
			c = new esColumnMetadata(ColumnNames.Fecha, 4, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.Fecha;
			c.NumericPrecision = 0;
			c.IsNullable = true;			
			_columns.Add(c);
			
			c = new esColumnMetadata(ColumnNames.FechaInicio, 5, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.FechaInicio;
			c.NumericPrecision = 0;
			c.IsNullable = true;			
			_columns.Add(c);
			
			c = new esColumnMetadata(ColumnNames.FechaFin, 6, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.FechaFin;
			c.NumericPrecision = 0;
			c.IsNullable = true;			
			_columns.Add(c);
			
			c = new esColumnMetadata(ColumnNames.Contenido, 7, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Contenido;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;			
			_columns.Add(c);
			
			c = new esColumnMetadata(ColumnNames.Diploma, 8, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Diploma;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;			
			_columns.Add(c);
			
			c = new esColumnMetadata(ColumnNames.Horas, 9, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Horas;
			c.NumericPrecision = 10;
			c.IsNullable = true;			
			_columns.Add(c);
			
			c = new esColumnMetadata(ColumnNames.Expediente, 10, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Expediente;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;			
			_columns.Add(c);
		
		}
		
		/// <summary>
		/// Returns the single instance built by the static registration; _esDefault's initializer
		/// creates it before this can be called.
		/// </summary>
		static public ErpDiplomasMetadata Meta()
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
			 public const string Id = "id";
			 public const string CursoFk = "curso_fk";
			 public const string AlumnoFk = "alumno_fk";
			 public const string Plantilla = "plantilla";
			 public const string Fecha = "fecha";
			 public const string FechaInicio = "fecha_inicio";
			 public const string FechaFin = "fecha_fin";
			 public const string Contenido = "contenido";
			 public const string Diploma = "diploma";
			 public const string Horas = "horas";
			 public const string Expediente = "expediente";
		}
		#endregion	
	
		#region PropertyNames
		public class PropertyNames
		{ 
			 public const string Id = "Id";
			 public const string CursoFk = "CursoFk";
			 public const string AlumnoFk = "AlumnoFk";
			 public const string Plantilla = "Plantilla";
			 public const string Fecha = "Fecha";
			 public const string FechaInicio = "FechaInicio";
			 public const string FechaFin = "FechaFin";
			 public const string Contenido = "Contenido";
			 public const string Diploma = "Diploma";
			 public const string Horas = "Horas";
			 public const string Expediente = "Expediente";
		}
		#endregion	
		
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The dictionary indexer throws KeyNotFoundException for a name never registered, so
			// the null branch runs only if a null delegate was stored.
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		#region MAP esDefault
		
		/// <summary>
		/// Returns 0 only so it can initialize the static _esDefault field; the lock and null
		/// checks keep the dictionary and singleton from being created twice.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpDiplomasMetadata))
			{
                if (ErpDiplomasMetadata.mapDelegates == null)
				{
					ErpDiplomasMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpDiplomasMetadata.meta == null)
				{
					ErpDiplomasMetadata.meta = new ErpDiplomasMetadata();
				}
				
				// The delegate is bound to the singleton meta, so the map it builds is cached in
				// that instance's _providerMetadataMaps.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				// Dictionary.Add throws ArgumentException if "esDefault" is already present, so
				// this registration must run once per type initialization.
				mapDelegates.Add("esDefault", mapMethod);
				// Calling the builder now fills the cache, so later lookups of "esDefault" return
				// the stored map without rebuilding it.
				mapMethod("esDefault");
			}
			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The map is built only when mapName is missing from the cache; it is always stored
			// and read under the fixed key "esDefault".
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				
				// Each entry pairs a column name with its SQL Server type and CLR type; the names
				// must match ColumnNames exactly.
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("curso_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("alumno_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("plantilla", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("fecha", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("fecha_inicio", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("fecha_fin", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("contenido", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("diploma", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("horas", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("expediente", new esTypeMap("nvarchar", "System.String"));			
				
				
				
				meta.Source = "ERP_DIPLOMAS";
				meta.Destination = "ERP_DIPLOMAS";
				
				// Names of the stored procedures used for insert, update, delete and loads when an
				// entity works through stored procedures instead of dynamic SQL.
				meta.spInsert = "proc_ERP_DIPLOMASInsert";				
				meta.spUpdate = "proc_ERP_DIPLOMASUpdate";		
				meta.spDelete = "proc_ERP_DIPLOMASDelete";
				meta.spLoadAll = "proc_ERP_DIPLOMASLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_DIPLOMASLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}

		#endregion
		
		/// <summary>
		/// Static field initializers run when the type is initialized, so this registration happens
		/// before Meta() is reachable; meta and mapDelegates have no initializers and start as
		/// null.
		/// </summary>
		static private int _esDefault = ErpDiplomasMetadata.RegisterDelegateesDefault();	
	}
}
