/*
 * Concrete query over ERP_IDIOMAS; the second constructor also sets a join alias on the query.
 */
using System;
using System.Data.Common;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{	
	[Serializable]
	public class ErpIdiomasQuery : esErpIdiomasQuery
	{
        public ErpIdiomasQuery()
            :
            base()
        {
        }

        public ErpIdiomasQuery(string joinAlias)
            :
            base()
        {
            this.es.JoinAlias = joinAlias;
        }
    }
}
