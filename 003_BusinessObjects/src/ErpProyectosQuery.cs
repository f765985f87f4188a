/*
 * Query type for ERP_PROYECTOS; the string constructor sets the join alias under which it takes
 * part in joins.
 */
namespace BusinessObjects
{
	using System;
	using System.Data.Common;
	using EntitySpaces.Interfaces;
	using EntitySpaces.Core;

	/// <summary>
	/// Encapsulates the 'ERP_PROYECTOS' table
	/// </summary>

	[Serializable]
	public class ErpProyectosQuery : esErpProyectosQuery
	{
		public ErpProyectosQuery()
		{
		}
		
		public ErpProyectosQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
