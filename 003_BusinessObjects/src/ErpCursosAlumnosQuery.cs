/*
 * Concrete query for ERP_CURSOS_ALUMNOS; the alias constructor stores the given name in
 * es.JoinAlias for use when this query takes part in a join.
 */
using System;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpCursosAlumnosQuery : esErpCursosAlumnosQuery
	{
		public ErpCursosAlumnosQuery()
			: base()
		{
		
		}
		
		public ErpCursosAlumnosQuery(string joinAlias)
			: base()
		{
			this.es.JoinAlias = joinAlias;
		}
		

	}
}
