/*
 * Typed EntitySpaces query for accumulator rows; the string constructor sets the alias used in
 * joins.
 */
using System;
using EntitySpaces.Core;



namespace BusinessObjects
{
	[Serializable]
	public class ErpAcumuladoQuery : esErpAcumuladoQuery
	{
        public ErpAcumuladoQuery()
        {
        }
        public ErpAcumuladoQuery(string joinAlias)
        {
            this.es.JoinAlias = joinAlias;
        }
	}
}
