/*
 * Concrete query type for CRM_TIPOS_NEGOCIOS. Its string constructor stores a join alias for use
 * in joins.
 */
using System;
using System.Data.OleDb;
using System.Data.Common;
using BusinessObjects;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;


namespace BusinessObjects
{
	[Serializable]
	public class CrmTiposNegociosQuery : esCrmTiposNegociosQuery
	{
		public CrmTiposNegociosQuery()
		{
		}

		public CrmTiposNegociosQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
