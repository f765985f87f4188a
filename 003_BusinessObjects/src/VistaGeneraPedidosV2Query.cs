/*
 * Concrete query for this entity; the string constructor sets the join alias for use in joined
 * queries.
 */
using System;
using System.Data.Common;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;



namespace BusinessObjects
{
	[Serializable]
	public class VistaGeneraPedidosV2Query : esVistaGeneraPedidosV2Query
	{
		public VistaGeneraPedidosV2Query()
		{
			
		}		
		
		public VistaGeneraPedidosV2Query(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
