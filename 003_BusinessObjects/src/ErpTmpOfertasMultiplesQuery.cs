/*
 * Concrete query for ErpTmpOfertasMultiples; the string constructor sets the alias used when
 * joining.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;


namespace BusinessObjects
{
    [Serializable]
    public class ErpTmpOfertasMultiplesQuery : esErpTmpOfertasMultiplesQuery
    {
        public ErpTmpOfertasMultiplesQuery()
        {

        }

        public ErpTmpOfertasMultiplesQuery(string joinAlias)
        {
            this.es.JoinAlias = joinAlias;
        }

    }
}
