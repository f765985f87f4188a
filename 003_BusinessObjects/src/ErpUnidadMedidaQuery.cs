/*
 * Typed query for the unit-of-measure entity; the second constructor sets the alias used when it
 * is joined.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpUnidadMedidaQuery : esErpUnidadMedidaQuery
	{
		public ErpUnidadMedidaQuery() : base() { }
		public ErpUnidadMedidaQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
