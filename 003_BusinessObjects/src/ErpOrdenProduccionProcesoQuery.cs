/*
 * Typed query over the proceso table. The alias constructor sets es.JoinAlias so the query can be
 * named inside joins.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Xml.Serialization;

namespace BusinessObjects
{
	[Serializable]
	public class ErpOrdenProduccionProcesoQuery : esErpOrdenProduccionProcesoQuery
	{
		public ErpOrdenProduccionProcesoQuery()
		{

		}
		
		public ErpOrdenProduccionProcesoQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
