/*
 * Typed query over the order table. The alias constructor sets es.JoinAlias for use in joins.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Xml.Serialization;

namespace BusinessObjects
{
	[Serializable]
	public class ErpOrdenProduccionQuery : esErpOrdenProduccionQuery
	{
		public ErpOrdenProduccionQuery()
		{

		}
		
		public ErpOrdenProduccionQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
