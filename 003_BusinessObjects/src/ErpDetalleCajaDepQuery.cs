/*
 * Concrete query for ErpDetalleCajaDep rows; the alias constructor sets es.JoinAlias so this query
 * can be told apart within a join.
 */
using System;
using System.Data.SqlTypes;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[System.Serializable]
	public class ErpDetalleCajaDepQuery : esErpDetalleCajaDepQuery
	{
		public ErpDetalleCajaDepQuery()
		{
		}

		public ErpDetalleCajaDepQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
		
	}
}
