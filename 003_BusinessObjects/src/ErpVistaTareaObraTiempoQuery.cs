/*
 * Concrete query for this view; the joinAlias overload sets the alias the query uses in joins.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaTareaObraTiempoQuery : esErpVistaTareaObraTiempoQuery
	{
		public ErpVistaTareaObraTiempoQuery()
		{

		}
		
		public ErpVistaTareaObraTiempoQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
