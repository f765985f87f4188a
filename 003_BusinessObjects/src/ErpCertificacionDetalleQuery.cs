/*
 * Concrete query for the detail table; the alias constructor allows it to appear in joins.
 */
using System;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpCertificacionDetalleQuery : esErpCertificacionDetalleQuery
	{
		public ErpCertificacionDetalleQuery()
		{
		}

		/// <summary>
		/// The alias names this query inside a join, so two queries on the same table can be told
		/// apart.
		/// </summary>
		public ErpCertificacionDetalleQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
