/*
 * Concrete query for ErpTicketCalidad. The joinAlias constructor sets the alias this query uses
 * when it takes part in a join.
 */
namespace BusinessObjects
{
	using System;
    using EntitySpaces.Interfaces;
	using EntitySpaces.Core;
	using EntitySpaces.DynamicQuery;
	
	 [Serializable]	
	public class ErpTicketCalidadQuery : esErpTicketCalidadQuery
	{
		public ErpTicketCalidadQuery()
		{
		}

		public ErpTicketCalidadQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}

		
	}
}
