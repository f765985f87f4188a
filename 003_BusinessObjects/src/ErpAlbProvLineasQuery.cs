/*
 * Query type for ErpAlbProvLineas that can carry a join alias for joined queries.
 */
using System;

namespace BusinessObjects
{
    [Serializable]
    public class ErpAlbProvLineasQuery : esErpAlbProvLineasQuery
    {
        public ErpAlbProvLineasQuery()
        {

        }

        public ErpAlbProvLineasQuery(string joinAlias)
        {
            this.es.JoinAlias = joinAlias;
        }
    }
}
