/*
 * Describes ERP_CURSOS_ALUMNOS to EntitySpaces. It defines four Int32 columns with id_curso as the
 * auto-increment key and the other three nullable, plus the procedure names for insert, update,
 * delete, load-all and load-by-key. The static field _esDefault runs RegisterDelegateesDefault
 * during type initialization, which creates the single instance, registers the esDefault delegate
 * and builds its provider map once. The entity, collection and query classes reach this instance
 * through Meta() and use ColumnNames to address row columns.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpCursosAlumnosMetadata : esMetadata, IMetadata
	{
		#region Singleton
		
		/// <summary>
		/// Shared instance returned by Meta(); it is assigned only inside RegisterDelegateesDefault
		/// while the type lock is held.
		/// </summary>
		private static ErpCursosAlumnosMetadata meta;
		/// <summary>
		/// Maps a map name to the delegate that builds its provider metadata; only "esDefault" is
		/// registered.
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;
		
		public static ErpCursosAlumnosMetadata Meta()
		{
			return meta;
		}
		
		/// <summary>
		/// Ordinals run from 0 to 3. Names come from ColumnNames and PropertyNames, so
		/// SetProperty's lookup by property name and the getters' access by column name stay in
		/// step.
		/// </summary>
		protected ErpCursosAlumnosMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			c = new esColumnMetadata(ErpCursosAlumnosMetadata.ColumnNames.IdCurso, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpCursosAlumnosMetadata.PropertyNames.IdCurso;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata(ErpCursosAlumnosMetadata.ColumnNames.CursoFk, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpCursosAlumnosMetadata.PropertyNames.CursoFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpCursosAlumnosMetadata.ColumnNames.AlumnoFk, 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpCursosAlumnosMetadata.PropertyNames.AlumnoFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpCursosAlumnosMetadata.ColumnNames.Ejercicio, 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpCursosAlumnosMetadata.PropertyNames.Ejercicio;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

		}
		#endregion

		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The Dictionary indexer throws KeyNotFoundException for an unregistered name, so the
			// null branch is reached only if a null delegate had been stored.
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		#region MAP esDefault
		
		/// <summary>
		/// Maps to ERP_CURSOS_ALUMNOS.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpCursosAlumnosMetadata))
			{
                // Both null checks run while the type lock is held, so concurrent callers cannot
                // create two instances.
                if(ErpCursosAlumnosMetadata.mapDelegates == null)
				{
					ErpCursosAlumnosMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (meta == null)
				{
					meta = new ErpCursosAlumnosMetadata();
				}
				
				// Registers the delegate, then calls it once so the provider map is built during
				// initialization; Add throws if "esDefault" is already registered.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}

			return 0;
		}
	
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Builds the map only on the first call and caches it under "esDefault"; later calls
			// return that cached entry.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
                esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// Every column maps to SQL int and System.Int32, matching the types given in the
				// constructor.
				meta.AddTypeMap("id_curso", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("curso_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("alumno_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("ejercicio", new esTypeMap("int", "System.Int32"));
	
				meta.Source = "ERP_CURSOS_ALUMNOS";
				meta.Destination = "ERP_CURSOS_ALUMNOS";
				// Procedure names used on the stored procedure path, including the load-by-key
				// call in esErpCursosAlumnos.
				meta.spInsert = "proc_ERP_CURSOS_ALUMNOSInsert";
				meta.spUpdate = "proc_ERP_CURSOS_ALUMNOSUpdate";
				meta.spDelete = "proc_ERP_CURSOS_ALUMNOSDelete";
				meta.spLoadAll = "proc_ERP_CURSOS_ALUMNOSLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_CURSOS_ALUMNOSLoadByPrimaryKey";

				this._providerMetadataMaps["esDefault"] = meta;
			}
					
			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
		/// <summary>
		/// Declared after meta and mapDelegates, but those have no initializers, so the textual
		/// order of static initialization cannot overwrite what registration stores.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		public  Guid DataID
		{
			get { return base._dataID; }
		}

		public  Boolean MultiProviderMode
		{
			// Always false.
			get { return false; }
		}

		public  esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}

        #region ColumnNames
        /// <summary>
        /// Column names as they appear in the data row; the entity getters and setters and
        /// esErpCursosAlumnosQuery use them.
        /// </summary>
        public class ColumnNames
        { 
			 public const string IdCurso = "id_curso";
			 public const string CursoFk = "curso_fk";
			 public const string AlumnoFk = "alumno_fk";
			 public const string Ejercicio = "ejercicio";
        }
        #endregion
	
        #region PropertyNames
        /// <summary>
        /// The property names that SetProperty's switch accepts.
        /// </summary>
        public class PropertyNames
        {
            public const string IdCurso = "IdCurso";
            public const string CursoFk = "CursoFk";
            public const string AlumnoFk = "AlumnoFk";
            public const string Ejercicio = "Ejercicio";
        }
        #endregion
    }
}
