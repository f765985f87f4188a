/*
 * Column handles for building diploma queries, such as query.Where(query.Id == id) in the entity's
 * primary-key load. Each property returns a new esQueryItem bound to this query, carrying the
 * database column name and its type.
 */
using System;


using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpDiplomasQuery : esDynamicQuery
	{
		protected override IMetadata Meta
		{
			get { return ErpDiplomasMetadata.Meta(); }
		}
		
		#region esQueryItems

		/// <summary>
		/// A fresh item is created on every access. The strings are database column names such as
		/// "curso_fk", which differ from the property names and must match the table.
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
		
		#endregion

	}
}
