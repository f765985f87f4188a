/*
 * Query type for ErpPresupAlbaranCliente; the string constructor stores a join alias in
 * es.JoinAlias, and the parameterless base constructor still runs first.
 */
using System;
using System.Data.Common;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpPresupAlbaranClienteQuery : esErpPresupAlbaranClienteQuery
	{
		public ErpPresupAlbaranClienteQuery() : base()
		{

		}
		
		

		public ErpPresupAlbaranClienteQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
