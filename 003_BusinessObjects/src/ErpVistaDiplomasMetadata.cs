/*
 * Describes the ERP_VISTA_DIPLOMAS table for EntitySpaces. A single shared metadata instance holds
 * sixteen column descriptions and one provider map named "esDefault", which ties each column to
 * its database type and names the table and its stored procedures. Type initialization runs
 * RegisterDelegateesDefault through the _esDefault field. That call creates the instance,
 * registers the esDefault delegate and calls it once, so the map is cached before any lookup.
 * Callers reach the instance through Meta() and ask for provider details with GetProviderMetadata,
 * which dispatches by map name through the shared delegate dictionary. The nested PropertyNames
 * and ColumnNames classes pair each entity property name with its database column name.
 */
using System;
using System.Collections.Generic;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaDiplomasMetadata : esMetadata, IMetadata
	{
		#region ErpVistaDiplomasMetadata Singleton
		
		/// <summary>
		/// The single instance shared across the application; it stays null until
		/// RegisterDelegateesDefault runs during type initialization.
		/// </summary>
		private static ErpVistaDiplomasMetadata meta;
		/// <summary>
		/// Maps a map name to the delegate that builds that map's provider metadata; this file adds
		/// only "esDefault", so it holds one entry.
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;
		
		/// <summary>
		/// Returns the shared instance; touching this static member triggers type initialization
		/// first, so the instance already exists when it returns.
		/// </summary>
		public static ErpVistaDiplomasMetadata Meta()
		{
			return meta;
		}
		
		
		#endregion
		
		#region IMetadata Members
		
		public Guid DataID
		{
			get { return _dataID; }
		}
		
		public bool MultiProviderMode
		{
			// Always false: this class offers only the single esDefault map rather than one map
			// per provider.
			get { return false; }
		}

		public esColumnMetadataCollection Columns
		{ 
			get { return _columns; }
		}
		
		/// <summary>
		/// Looks up the delegate by name and invokes it; the Dictionary indexer throws
		/// KeyNotFoundException for any name other than "esDefault", so the null branch applies
		/// only if a null delegate were stored.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		#endregion
		
		#region MapDelegates

		#region _esDefault_MapToProviderSpecificMetadata
		/// <summary>
		/// Called once from the _esDefault static field initializer; it returns 0 only so it can
		/// serve as that initializer.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpVistaDiplomasMetadata))
			{
				// Both null checks sit inside the lock so the dictionary and the instance are
				// created once; a second Add of "esDefault" would throw ArgumentException.
				if (ErpVistaDiplomasMetadata.mapDelegates == null)
				{
					ErpVistaDiplomasMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
			
				if (ErpVistaDiplomasMetadata.meta == null)
				{
					ErpVistaDiplomasMetadata.meta = new ErpVistaDiplomasMetadata();
				}
				
				// The delegate is bound to the shared instance, so every call through mapDelegates
				// builds and caches metadata on that object; invoking it right away fills the
				// cache up front.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			
			return 0;
		}					

		/// <summary>
		/// Builds the provider map on the first call and stores it in _providerMetadataMaps under
		/// "esDefault"; later calls skip the construction and return the cached object.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
			
				
				// Each entry pairs a column with its SQL Server type and the .NET type it loads
				// into; for example, "plantilla" is ntext read into System.String.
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
				meta.AddTypeMap("codigo_curso", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("nombre_curso", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("alumno", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("codigo_alumno", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Nif", new esTypeMap("nvarchar", "System.String"));			
				
				
				
				// Source and Destination both name ERP_VISTA_DIPLOMAS, so reads and writes target
				// the same object.
				meta.Source = "ERP_VISTA_DIPLOMAS";
				meta.Destination = "ERP_VISTA_DIPLOMAS";
				
				// Names of the stored procedures for insert, update, delete, load-all and
				// load-by-key, each built from the table name.
				meta.spInsert = "proc_ERP_VISTA_DIPLOMASInsert";				
				meta.spUpdate = "proc_ERP_VISTA_DIPLOMASUpdate";		
				meta.spDelete = "proc_ERP_VISTA_DIPLOMASDelete";
				meta.spLoadAll = "proc_ERP_VISTA_DIPLOMASLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_DIPLOMASLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}			
			
			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
		/// <summary>
		/// This static initializer forces registration as part of type initialization; its value 0
		/// is not read in this file.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		#endregion	
		
		/// <summary>
		/// Protected so the instance comes only from RegisterDelegateesDefault. It adds the sixteen
		/// columns with ordinals 0 through 15 in table order. Only "id" is left non-nullable; every
		/// other column sets IsNullable to true.
		/// </summary>
		protected ErpVistaDiplomasMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			
			c = new esColumnMetadata("id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaDiplomasMetadata.PropertyNames.Id;
			// Precision 10 is the digit count of the largest 32-bit integer, 2147483647; the other
			// Int32 columns use the same value.
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata("curso_fk", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaDiplomasMetadata.PropertyNames.CursoFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("alumno_fk", 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaDiplomasMetadata.PropertyNames.AlumnoFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("plantilla", 3, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaDiplomasMetadata.PropertyNames.Plantilla;
			// This length goes with the ntext type given for this column in the esDefault map; the
			// nvarchar columns below use lengths of 50, 250 or 500.
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("fecha", 4, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpVistaDiplomasMetadata.PropertyNames.Fecha;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("fecha_inicio", 5, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpVistaDiplomasMetadata.PropertyNames.FechaInicio;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("fecha_fin", 6, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpVistaDiplomasMetadata.PropertyNames.FechaFin;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("contenido", 7, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaDiplomasMetadata.PropertyNames.Contenido;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("diploma", 8, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaDiplomasMetadata.PropertyNames.Diploma;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("horas", 9, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaDiplomasMetadata.PropertyNames.Horas;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("expediente", 10, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaDiplomasMetadata.PropertyNames.Expediente;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("codigo_curso", 11, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaDiplomasMetadata.PropertyNames.CodigoCurso;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("nombre_curso", 12, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaDiplomasMetadata.PropertyNames.NombreCurso;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("alumno", 13, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaDiplomasMetadata.PropertyNames.Alumno;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("codigo_alumno", 14, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaDiplomasMetadata.PropertyNames.CodigoAlumno;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Nif", 15, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaDiplomasMetadata.PropertyNames.Nif;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);


		}
		
		/// <summary>
		/// Property names as exposed on the entity; the constructor assigns them to each column's
		/// PropertyName.
		/// </summary>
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
			public const string CodigoCurso = "CodigoCurso";
			public const string NombreCurso = "NombreCurso";
			public const string Alumno = "Alumno";
			public const string CodigoAlumno = "CodigoAlumno";
			public const string Nif = "Nif";
		}
		
		/// <summary>
		/// Database column names, matching the first argument of each esColumnMetadata and the keys
		/// in the type map; "Nif" is spelled the same in both classes.
		/// </summary>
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
			public const string CodigoCurso = "codigo_curso";
			public const string NombreCurso = "nombre_curso";
			public const string Alumno = "alumno";
			public const string CodigoAlumno = "codigo_alumno";
			public const string Nif = "Nif";
		}
		
	}

}
