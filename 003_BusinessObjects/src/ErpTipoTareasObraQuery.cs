/*
 * Concrete query over ERP_TIPO_TAREAS_OBRA; the string constructor sets the alias used when this
 * query is joined.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpTipoTareasObraQuery : esErpTipoTareasObraQuery
	{
		public ErpTipoTareasObraQuery()
		{

		}

		public ErpTipoTareasObraQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
