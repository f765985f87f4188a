/*
 * Concrete query for ERP_TIPOPARTE_REGLAS; the second constructor sets a join alias for use in
 * joined queries.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
    [Serializable]
    public class ErpTipoparteReglasQuery : esErpTipoparteReglasQuery
    {
        public ErpTipoparteReglasQuery()
    			: base() 
        {
        }

        public ErpTipoparteReglasQuery(string joinAlias)
            : base()
        {
            this.es.JoinAlias = joinAlias;
        }
                
    }
}
