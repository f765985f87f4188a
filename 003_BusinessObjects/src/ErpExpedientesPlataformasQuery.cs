/*
 * Query type used by the entity and collection classes; the string constructor stores it in
 * es.JoinAlias.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
namespace BusinessObjects
{
	[Serializable]
	public class ErpExpedientesPlataformasQuery : esErpExpedientesPlataformasQuery
	{
		public ErpExpedientesPlataformasQuery()
		{

		}

		
		public ErpExpedientesPlataformasQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
		
	}
}
