/*
 * Typed query for ErpVistaStockAlm; the string constructor puts the given alias into es.JoinAlias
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
	public class ErpVistaStockAlmQuery : esErpVistaStockAlmQuery
	{
		public ErpVistaStockAlmQuery()
		{

		}
		
		public ErpVistaStockAlmQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}

}
