/*
 * Base query that exposes one esQueryItem per ERP_CURSOS_ALUMNOS column, each built from the
 * column name with Int32 type. This lets callers write conditions such as query.IdCurso == 5, as
 * LoadByPrimaryKeyDynamic does. Meta points the query at the shared ErpCursosAlumnosMetadata
 * instance.
 */
using System;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpCursosAlumnosQuery : esDynamicQuery
	{
		#region Dynamic Query Helpers
		
		override protected IMetadata Meta { get { return ErpCursosAlumnosMetadata.Meta(); } }
		
		#endregion
		
		#region IdCurso
		
		public esQueryItem IdCurso
		{
			// A new item is built on each access; it carries this query and the column name, not a
			// value.
			get { return new esQueryItem(this, ErpCursosAlumnosMetadata.ColumnNames.IdCurso, esSystemType.Int32); }
		}
		
		#endregion
		
		#region CursoFk
		
		public esQueryItem CursoFk
		{
			get { return new esQueryItem(this, ErpCursosAlumnosMetadata.ColumnNames.CursoFk, esSystemType.Int32); }
		}
		
		#endregion
		
		#region AlumnoFk
		
		public esQueryItem AlumnoFk
		{
			get { return new esQueryItem(this, ErpCursosAlumnosMetadata.ColumnNames.AlumnoFk, esSystemType.Int32); }
		}
		
		#endregion
		
		#region Ejercicio
		
		public esQueryItem Ejercicio
		{
			get { return new esQueryItem(this, ErpCursosAlumnosMetadata.ColumnNames.Ejercicio, esSystemType.Int32); }
		}
		
		#endregion
		
	}
}
