/*
 * Concrete query type; the string constructor stores a join alias under which this query can be
 * joined to another.
 */
using System;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaStockAlmPrecioAccesorioQuery : esErpVistaStockAlmPrecioAccesorioQuery
	{
		public ErpVistaStockAlmPrecioAccesorioQuery()
		{

		}

		public ErpVistaStockAlmPrecioAccesorioQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
