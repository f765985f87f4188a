/*
 * Typed dynamic query for the view of sales by week, province, customer and day; the string
 * constructor sets its join alias.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
    [Serializable]
    public class VistaVentasPorSemanaProvinciaClienteDiaQuery : esVistaVentasPorSemanaProvinciaClienteDiaQuery
	{
        public VistaVentasPorSemanaProvinciaClienteDiaQuery()
        {
        }
        
		public VistaVentasPorSemanaProvinciaClienteDiaQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
