/*
 * Concrete query for the diploma entity; the string constructor stores a join alias in
 * es.JoinAlias for use in joins.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Data.Common;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaDiplomasQuery : esErpVistaDiplomasQuery
	{
		public ErpVistaDiplomasQuery()
		{
		}
		
		public ErpVistaDiplomasQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
