/*
 * Declares the ErpEscandalloQuery type; its second constructor stores a join alias for use inside
 * another query.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using BusinessObjects;


namespace BusinessObjects
{
	[Serializable]
	public partial class ErpEscandalloQuery : esErpEscandalloQuery
	{
		public ErpEscandalloQuery()
		{
		}

		public ErpEscandalloQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
