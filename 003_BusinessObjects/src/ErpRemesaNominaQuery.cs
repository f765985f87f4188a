/*
 * Concrete ERP_REMESA_NOMINA query; the string constructor sets the alias naming this table in
 * joins.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpRemesaNominaQuery : esErpRemesaNominaQuery
	{
		public ErpRemesaNominaQuery()
		{

		}
		
		public ErpRemesaNominaQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		
		}
	}
	
}
