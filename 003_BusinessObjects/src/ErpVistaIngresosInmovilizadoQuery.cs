/*
 * Concrete query over the view; the joinAlias constructor names this query when it takes part in a
 * join.
 */
using System;
using BusinessObjects;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Data.Common;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaIngresosInmovilizadoQuery : esErpVistaIngresosInmovilizadoQuery
	{
		public ErpVistaIngresosInmovilizadoQuery() : base() {}
		public ErpVistaIngresosInmovilizadoQuery(string joinAlias) : base()
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
