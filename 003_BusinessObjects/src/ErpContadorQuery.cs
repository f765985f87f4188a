/*
 * Query type for ErpContador; the string constructor sets es.JoinAlias so the query can be joined
 * under that alias.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
    [Serializable]
    public class ErpContadorQuery : esErpContadorQuery
    {
        public ErpContadorQuery()
        {

        }

        public ErpContadorQuery(string joinAlias)
        {
            this.es.JoinAlias = joinAlias;
        }
    }

}
