/*
 * Typed query over certificacion rows; the string constructor sets the alias this query uses
 * inside joins.
 */
using System;
using System.Data.SqlClient;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpCertificacionQuery : esErpCertificacionQuery
	{
		public ErpCertificacionQuery()
		{
			
		}

		public ErpCertificacionQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;	
		}				
	}
}
