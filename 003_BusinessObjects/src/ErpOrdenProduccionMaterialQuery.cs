/*
 * Query type for material entities; the alias constructor sets the name this query uses when
 * joined.
 */
using System;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpOrdenProduccionMaterialQuery : esErpOrdenProduccionMaterialQuery
	{
		public ErpOrdenProduccionMaterialQuery()
		{
		}
		
		public ErpOrdenProduccionMaterialQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
