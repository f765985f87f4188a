/*
 * Concrete query for the payment-method view; the string constructor sets the alias this query
 * takes inside a join.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaFormaPagoQuery : esErpVistaFormaPagoQuery
	{
		public ErpVistaFormaPagoQuery() : base()
		{

		}
		
		public ErpVistaFormaPagoQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}

	}
}
