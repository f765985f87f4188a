/*
 * Concrete query type for ERP_AUX1; the string constructor sets the alias this query uses when
 * joined with others.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Xml.Serialization;
namespace BusinessObjects
{
	[Serializable]
	public class ErpAux1Query : esErpAux1Query
	{
		public ErpAux1Query() : base() { }
		public ErpAux1Query(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
