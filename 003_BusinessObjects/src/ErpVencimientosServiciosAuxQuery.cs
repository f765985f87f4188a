/*
 * Query type for the ERP_VENCIMIENTOS_SERVICIOS_AUX entity. The string constructor sets a join
 * alias so the query can appear as a joined table.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

using BusinessObjects;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_VENCIMIENTOS_SERVICIOS_AUX' table
	/// </summary>

	[Serializable]
	public class ErpVencimientosServiciosAuxQuery : esErpVencimientosServiciosAuxQuery
	{
		public ErpVencimientosServiciosAuxQuery()
		{
		}
		
		public ErpVencimientosServiciosAuxQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
