/*
 * Concrete query for ERP_AGENDA_ETIQUETAS; its second constructor stores a join alias in the
 * query's es settings.
 */
using System;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;


/// <summary>
/// Encapsulates the 'ERP_AGENDA_ETIQUETAS' table
/// </summary>

namespace BusinessObjects
{
	[Serializable]
	public class ErpAgendaEtiquetasQuery : esErpAgendaEtiquetasQuery
	{
		public ErpAgendaEtiquetasQuery()
		{
		}

		public ErpAgendaEtiquetasQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
