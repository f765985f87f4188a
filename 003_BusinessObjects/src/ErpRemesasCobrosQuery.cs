/*
 * A concrete query over the remittance table. The joinAlias constructor sets the alias this
 * query's table uses in joins.
 */
using System;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

using BusinessObjects;


namespace BusinessObjects
{
	[Serializable]
	public class ErpRemesasCobrosQuery : esErpRemesasCobrosQuery
	{
		public ErpRemesasCobrosQuery()
		{

		}		
		
		public ErpRemesasCobrosQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
		
	}
}
