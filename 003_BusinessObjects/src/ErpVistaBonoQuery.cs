/*
 * Query type for ErpVistaBono. The string constructor stores the given alias in es.JoinAlias for
 * use in joins.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaBonoQuery : esErpVistaBonoQuery
	{
		public ErpVistaBonoQuery() {}
		public ErpVistaBonoQuery(string joinAlias) { this.es.JoinAlias = joinAlias; }
	}
}
