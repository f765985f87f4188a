/*
 * Typed dynamic query for the product-with-stock view; the string constructor sets the alias this
 * query uses in joins.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
    [Serializable]
    public class VistaProductosConStockQuery : esVistaProductosConStockQuery
	{
        public VistaProductosConStockQuery()
        {
        }
        
		public VistaProductosConStockQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
