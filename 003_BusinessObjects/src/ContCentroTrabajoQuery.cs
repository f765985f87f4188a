/*
 * Query type for ContCentroTrabajo. The string constructor sets es.JoinAlias so this query carries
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
	public class ContCentroTrabajoQuery : esContCentroTrabajoQuery
	{
		public ContCentroTrabajoQuery() {

		}
			
		public ContCentroTrabajoQuery(string joinAlias) {
			this.es.JoinAlias = joinAlias;
		}
		
		
    }
	
	
}
