/*
 * Concrete query for ErpVistaDetalleTipoObra, whose string constructor sets the join alias used
 * when this query is joined to others.
 */
using System;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaDetalleTipoObraQuery : esErpVistaDetalleTipoObraQuery
	{
		public ErpVistaDetalleTipoObraQuery()
		{

		}
		
		public ErpVistaDetalleTipoObraQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
