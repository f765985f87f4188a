/*
 * Concrete query for ErpChatBandejaEntrada; the second constructor also stores the given name as
 * this query's es.JoinAlias.
 */
using System;
using System.Data.SqlTypes;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpChatBandejaEntradaQuery : esErpChatBandejaEntradaQuery
	{
		public ErpChatBandejaEntradaQuery() : base()
		{

		}
	
		public ErpChatBandejaEntradaQuery(string joinAlias) : base()
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
