/*
 * Typed query for ErpLineaembalaje rows; the joinAlias constructor sets es.JoinAlias for use under
 * that alias in joins.
 */
using System;
using System.Xml.Serialization;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
    [Serializable]
    public class ErpLineaembalajeQuery : esErpLineaembalajeQuery
    {
        public ErpLineaembalajeQuery()
        {

        }

        public ErpLineaembalajeQuery(string joinAlias)
        {
            this.es.JoinAlias = joinAlias;
        }
		
    }
}
