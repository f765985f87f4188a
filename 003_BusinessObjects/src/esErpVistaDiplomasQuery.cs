/*
 * Abstract query base for the diploma view that exposes one query item per column. Each item
 * carries the column's database name and a type that matches the entity property of the same name.
 * Callers use these items to build query conditions, and Meta supplies the shared metadata the
 * query runs against.
 */
using System;
using System.Data.Common;

using EntitySpaces.Interfaces;
namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaDiplomasQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get { return ErpVistaDiplomasMetadata.Meta(); }
		}
		
		#region QueryItem
		
		/// <summary>
		/// Each getter builds a new esQueryItem bound to this query on every access, so items are
		/// neither cached nor shared between queries.
		/// </summary>
		public esQueryItem Id
		{
			get { return new esQueryItem(this, "id", esSystemType.Int32); }
		}

		public esQueryItem CursoFk
		{
			get { return new esQueryItem(this, "curso_fk", esSystemType.Int32); }
		}

		public esQueryItem AlumnoFk
		{
			get { return new esQueryItem(this, "alumno_fk", esSystemType.Int32); }
		}

		public esQueryItem Plantilla
		{
			get { return new esQueryItem(this, "plantilla", esSystemType.String); }
		}

		public esQueryItem Fecha
		{
			get { return new esQueryItem(this, "fecha", esSystemType.DateTime); }
		}

		public esQueryItem FechaInicio
		{
			get { return new esQueryItem(this, "fecha_inicio", esSystemType.DateTime); }
		}

		public esQueryItem FechaFin
		{
			get { return new esQueryItem(this, "fecha_fin", esSystemType.DateTime); }
		}

		public esQueryItem Contenido
		{
			get { return new esQueryItem(this, "contenido", esSystemType.String); }
		}

		public esQueryItem Diploma
		{
			get { return new esQueryItem(this, "diploma", esSystemType.String); }
		}

		public esQueryItem Horas
		{
			get { return new esQueryItem(this, "horas", esSystemType.Int32); }
		}

		public esQueryItem Expediente
		{
			get { return new esQueryItem(this, "expediente", esSystemType.String); }
		}

		public esQueryItem CodigoCurso
		{
			get { return new esQueryItem(this, "codigo_curso", esSystemType.String); }
		}

		public esQueryItem NombreCurso
		{
			get { return new esQueryItem(this, "nombre_curso", esSystemType.String); }
		}

		public esQueryItem Alumno
		{
			get { return new esQueryItem(this, "alumno", esSystemType.String); }
		}

		public esQueryItem CodigoAlumno
		{
			get { return new esQueryItem(this, "codigo_alumno", esSystemType.String); }
		}

		/// <summary>
		/// Uses the column name Nif with its capital letter, as the entity property does.
		/// </summary>
		public esQueryItem Nif
		{
			get { return new esQueryItem(this, "Nif", esSystemType.String); }
		}

		#endregion		
		
	}
}
