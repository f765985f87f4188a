/*
 * Describes the ERP_VISTA_CURSOS_ALUMNOS source to EntitySpaces: seven columns with their CLR
 * types, ordinals and lengths, plus one provider map with database type names and stored-procedure
 * names. The static initializer of _esDefault calls RegisterDelegateesDefault when the type is
 * first used. That call creates the single shared instance and the map-name-to-delegate
 * dictionary, registers the "esDefault" builder, and runs it once so its provider metadata is
 * cached up front. Callers then reach the instance through Meta() and resolve a map by name with
 * GetProviderMetadata.
 */
using System;
using System.Collections.Generic;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{

	[Serializable]
	public class ErpVistaCursosAlumnosMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
	
		/// <summary>
		/// Protected, so the only instance is the one built during static registration. Each
		/// column's ordinal, 0 to 6, matches its position in _columns and the ColumnNames order.
		/// </summary>
		protected ErpVistaCursosAlumnosMetadata()
		{	
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;	
					
			// id_curso is the only column not marked nullable.
			c = new esColumnMetadata("id_curso", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdCurso";
			c.NumericPrecision = 10;
			_columns.Add(c);					
			
			c = new esColumnMetadata("curso_fk", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "CursoFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);					
			
			c = new esColumnMetadata("alumno_fk", 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "AlumnoFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);					
			
			c = new esColumnMetadata("ejercicio", 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Ejercicio";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);					
			
			c = new esColumnMetadata("codigo_alumno", 4, typeof(System.String), esSystemType.String);
			c.PropertyName = "CodigoAlumno";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);					
			
			c = new esColumnMetadata("cliente_razonSocial", 5, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteRazonSocial";
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);					
			
			c = new esColumnMetadata("Nif", 6, typeof(System.String), esSystemType.String);
			c.PropertyName = "Nif";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);								
		}
		#endregion
		
		/// <summary>
		/// Returns the instance created by RegisterDelegateesDefault, which has already run by the
		/// time any static member is reached.
		/// </summary>
		static public ErpVistaCursosAlumnosMetadata Meta()
		{
			return meta;
		}	
		

		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Fixed to false, so the single "esDefault" map serves every provider.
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
		public class ColumnNames
		{ 
			public const string IdCurso = "id_curso";
			public const string CursoFk = "curso_fk";
			public const string AlumnoFk = "alumno_fk";
			public const string Ejercicio = "ejercicio";
			public const string CodigoAlumno = "codigo_alumno";
			public const string ClienteRazonSocial = "cliente_razonSocial";
			public const string Nif = "Nif";			
		}
		#endregion	
	
		#region PropertyNames
		public class PropertyNames
		{ 
			public const string IdCurso = "IdCurso";
			public const string CursoFk = "CursoFk";
			public const string AlumnoFk = "AlumnoFk";
			public const string Ejercicio = "Ejercicio";
			public const string CodigoAlumno = "CodigoAlumno";
			public const string ClienteRazonSocial = "ClienteRazonSocial";
			public const string Nif = "Nif";			
		}
		#endregion	
		
		/// <summary>
		/// The dictionary indexer throws KeyNotFoundException for a name that was never registered,
		/// so the null check only covers a key stored with a null delegate. "esDefault" is the only
		/// name added here.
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
		
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpVistaCursosAlumnosMetadata))
			{
                if (ErpVistaCursosAlumnosMetadata.mapDelegates == null)
				{
                    ErpVistaCursosAlumnosMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpVistaCursosAlumnosMetadata.meta == null)
				{
                    ErpVistaCursosAlumnosMetadata.meta = new ErpVistaCursosAlumnosMetadata();
				}

				// Bound to the shared instance, so the cached provider metadata ends up in meta's
				// _providerMetadataMaps.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Building the map now means the first GetProviderMetadata call only reads the
				// cache.
				mapMethod("esDefault");
			}
			return 0;
		}

		/// <summary>
		/// Builds the type map, source and destination, and procedure names at most once, then
		/// returns the copy cached under "esDefault".
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				meta.AddTypeMap("id_curso", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("curso_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("alumno_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("ejercicio", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("codigo_alumno", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cliente_razonSocial", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Nif", new esTypeMap("nvarchar", "System.String"));			
				
				
				
				meta.Source = "ERP_VISTA_CURSOS_ALUMNOS";
				meta.Destination = "ERP_VISTA_CURSOS_ALUMNOS";
				
				meta.spInsert = "proc_ERP_VISTA_CURSOS_ALUMNOSInsert";				
				meta.spUpdate = "proc_ERP_VISTA_CURSOS_ALUMNOSUpdate";		
				meta.spDelete = "proc_ERP_VISTA_CURSOS_ALUMNOSDelete";
				meta.spLoadAll = "proc_ERP_VISTA_CURSOS_ALUMNOSLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_CURSOS_ALUMNOSLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}

		#endregion

		/// <summary>
		/// These stay null until the _esDefault initializer runs, because static fields initialize
		/// in textual order.
		/// </summary>
		static private ErpVistaCursosAlumnosMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		
		private static int _esDefault = RegisterDelegateesDefault();
	}
}
