/*
 * Concrete query type for ErpEstPanelAlm; the alias constructor names this table when it takes
 * part in a join.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpEstPanelAlmQuery : esErpEstPanelAlmQuery
	{
		public ErpEstPanelAlmQuery() {}
		public ErpEstPanelAlmQuery(string joinAlias) { this.es.JoinAlias = joinAlias; }
	}
}
