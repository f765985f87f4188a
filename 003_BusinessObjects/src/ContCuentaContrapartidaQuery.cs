/*
 * Query type for ContCuentaContrapartida. The string constructor sets es.JoinAlias so this query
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
	public class ContCuentaContrapartidaQuery : esContCuentaContrapartidaQuery
	{
		public ContCuentaContrapartidaQuery() {

		}
			
		public ContCuentaContrapartidaQuery(string joinAlias) {
			this.es.JoinAlias = joinAlias;
		}
		
		
    }
	
	
}
