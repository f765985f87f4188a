/*
 * Query type whose string constructor stores the given value in es.JoinAlias, while the
 * parameterless constructor sets nothing of its own.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
namespace BusinessObjects
{
    [Serializable]
    public class ErpExpedientesIpsPlataformasQuery : esErpExpedientesIpsPlataformasQuery
    {
        public ErpExpedientesIpsPlataformasQuery()
        {

        }

        public ErpExpedientesIpsPlataformasQuery(string joinAlias)
        {
            this.es.JoinAlias = joinAlias;
        }
    }
}
