/*
 * Query type for ContConceptoAutomatico. The string constructor stores es.JoinAlias so the query
 * carries that alias in joins.
 */
using System;

using System.Xml.Serialization;
using System.Data.SqlClient;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
    [Serializable]
	public class ContConceptoAutomaticoQuery : esContConceptoAutomaticoQuery
	{
		public ContConceptoAutomaticoQuery() {

		}
			
		public ContConceptoAutomaticoQuery(string joinAlias) {
			this.es.JoinAlias = joinAlias;
		}
		
		
    }
	
	
}
