/*
 * Concrete query for ErpVistaTablasIva; the string constructor stores a join alias in
 * es.JoinAlias.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;


namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaTablasIvaQuery : esErpVistaTablasIvaQuery
	{
		public ErpVistaTablasIvaQuery()
		{
		}

		public ErpVistaTablasIvaQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
