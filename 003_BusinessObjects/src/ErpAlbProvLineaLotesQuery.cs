/*
 * Concrete query over the lot table; the joinAlias constructor sets the alias this query uses when
 * joined.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;


namespace BusinessObjects
{
	[Serializable]
	public class ErpAlbProvLineaLotesQuery : esErpAlbProvLineaLotesQuery
	{
		public ErpAlbProvLineaLotesQuery()
		{

		}
		
		public ErpAlbProvLineaLotesQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
		
	}
}
