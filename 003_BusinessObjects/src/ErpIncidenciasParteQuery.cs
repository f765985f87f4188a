/*
 * Concrete query for ERP_INCIDENCIAS_PARTE, which can also be named by a join alias.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpIncidenciasParteQuery : esErpIncidenciasParteQuery
	{
		public ErpIncidenciasParteQuery()
		{

		}		
		
		public ErpIncidenciasParteQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}		
	}
}
