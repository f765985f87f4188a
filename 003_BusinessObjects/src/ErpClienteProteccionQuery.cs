/*
 * Concrete query type for the entity; its second constructor sets the alias this query uses when
 * joined.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
    [Serializable]
    public class ErpClienteProteccionQuery : esErpClienteProteccionQuery
    {
        public ErpClienteProteccionQuery()
        {

        }

        public ErpClienteProteccionQuery(string joinAlias)
        {
            this.es.JoinAlias = joinAlias;
        }
    }
}
