/*
 * Query type for ErpVistaImpresionParte; the string constructor sets its join alias, and the
 * parameterless one leaves the alias unset.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaImpresionParteQuery : esErpVistaImpresionParteQuery
	{
		public ErpVistaImpresionParteQuery()
		{
		}
		public ErpVistaImpresionParteQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
