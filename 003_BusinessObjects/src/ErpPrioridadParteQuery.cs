/*
 * Concrete query for ERP_PRIORIDAD_PARTE; the string constructor sets a join alias under which
 * this table can be named in joined queries.
 */
using System;
using System.Data.Common;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpPrioridadParteQuery : esErpPrioridadParteQuery
	{
		public ErpPrioridadParteQuery()
			: base()
		{

		}
		
		public ErpPrioridadParteQuery(string joinAlias)
			: base()
		{			
			this.es.JoinAlias = joinAlias;			
		}
	}

}
