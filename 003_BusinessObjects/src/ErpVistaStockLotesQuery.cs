/*
 * Concrete query for the stock-lot view; the second constructor sets the alias the query takes
 * when joined.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaStockLotesQuery : esErpVistaStockLotesQuery
	{
		public ErpVistaStockLotesQuery()
		{
		}

		public ErpVistaStockLotesQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
