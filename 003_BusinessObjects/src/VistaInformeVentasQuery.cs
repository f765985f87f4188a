/*
 * Query type for the sales report view; the alias constructor sets es.JoinAlias for joins.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class VistaInformeVentasQuery : esVistaInformeVentasQuery
	{
		public VistaInformeVentasQuery()
		{
		}
		
		public VistaInformeVentasQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
