/*
 * Concrete query for ErpVistaDevolucion; the second constructor sets the alias this query uses in
 * joins.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public partial class ErpVistaDevolucionQuery : esErpVistaDevolucionQuery
	{
		public ErpVistaDevolucionQuery()
		{

		}

		public ErpVistaDevolucionQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}

	}
}
