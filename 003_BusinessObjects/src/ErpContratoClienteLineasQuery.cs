/*
 * Typed query for ErpContratoClienteLineas; the string overload stores joinAlias in es.JoinAlias
 * for use in joins.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	[Serializable]
	public class ErpContratoClienteLineasQuery : esErpContratoClienteLineasQuery
	{
		public ErpContratoClienteLineasQuery()
		{
		}
		
		public ErpContratoClienteLineasQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
