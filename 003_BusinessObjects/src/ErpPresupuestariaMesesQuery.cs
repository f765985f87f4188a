/*
 * Concrete query for ErpPresupuestariaMeses; the alias constructor sets es.JoinAlias so the query
 * can be named in joins.
 */
using System;
using System.Data.Common;
using BusinessObjects;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]	
	public class ErpPresupuestariaMesesQuery : esErpPresupuestariaMesesQuery
	{
		public ErpPresupuestariaMesesQuery()
		{

		}		
		
		public ErpPresupuestariaMesesQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
