/*
 * Concrete query over ERP_INTERVENTORES_TAREA. The overload with a string stores the given text as
 * the query's JoinAlias.
 */
using System;

using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpInterventoresTareaQuery : esErpInterventoresTareaQuery
	{
		public ErpInterventoresTareaQuery()
		{
		}
		
		public ErpInterventoresTareaQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
