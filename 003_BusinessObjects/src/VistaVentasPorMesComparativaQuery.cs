/*
 * Typed dynamic query for the monthly sales comparison view; the string constructor sets its join
 * alias for use in joins.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
    [Serializable]
    public class VistaVentasPorMesComparativaQuery : esVistaVentasPorMesComparativaQuery
	{
        public VistaVentasPorMesComparativaQuery()
        {
        }
        
		public VistaVentasPorMesComparativaQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
