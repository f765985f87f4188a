/*
 * Typed query for ErpContratoCliente; the string constructor sets es.JoinAlias for when it is
 * joined.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	[Serializable]
	public class ErpContratoClienteQuery : esErpContratoClienteQuery
	{
		public ErpContratoClienteQuery()
		{
		}
		
		public ErpContratoClienteQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
