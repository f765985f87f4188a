/*
 * Typed query for ErpVistaStockAlmLotes; the string constructor stores the alias in es.JoinAlias
 * for joined queries.
 */
using System;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaStockAlmLotesQuery : esErpVistaStockAlmLotesQuery
	{
		public ErpVistaStockAlmLotesQuery()
		{

		}
		
		public ErpVistaStockAlmLotesQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}

}
