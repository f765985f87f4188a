/*
 * Typed dynamic query for the sales comparison with stock view; the string constructor sets the
 * alias this query uses in joins.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
    [Serializable]
    public class VistaVentasComparativaConStockQuery : esVistaVentasComparativaConStockQuery
	{
        public VistaVentasComparativaConStockQuery()
        {
        }
        
		public VistaVentasComparativaConStockQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
