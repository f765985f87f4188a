/*
 * Query type for ContCuentaContable. The string constructor sets es.JoinAlias so the query carries
 * that alias when joined.
 */
using System;

using System.Xml.Serialization;
using System.Data.SqlClient;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
    [Serializable]
	public class ContCuentaContableQuery : esContCuentaContableQuery
	{
		public ContCuentaContableQuery() {

		}
			
		public ContCuentaContableQuery(string joinAlias) {
			this.es.JoinAlias = joinAlias;
		}
		
		
    }
	
	
}
