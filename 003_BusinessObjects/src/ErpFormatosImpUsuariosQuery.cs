/*
 * Concrete query for ERP_FORMATOS_IMP_USUARIOS. The string constructor sets the alias this query
 * uses inside joins.
 */
using System;
using System.Data.SqlClient;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;


	
namespace BusinessObjects
{
	[Serializable]
	public class ErpFormatosImpUsuariosQuery : esErpFormatosImpUsuariosQuery
	{
		public ErpFormatosImpUsuariosQuery()
		{

		}		
		
		public ErpFormatosImpUsuariosQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}	
	}
}
