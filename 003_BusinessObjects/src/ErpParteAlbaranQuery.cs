/*
 * Concrete query type for ERP_PARTE_ALBARAN. The string constructor sets the alias used when this
 * query takes part in a join.
 */
using System;
using System.Data.Common;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpParteAlbaranQuery : esErpParteAlbaranQuery
	{
		public ErpParteAlbaranQuery()
		{
		}

		public ErpParteAlbaranQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
		
		
	}
}
