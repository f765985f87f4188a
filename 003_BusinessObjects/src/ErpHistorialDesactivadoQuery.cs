/*
 * Concrete query over ErpHistorialDesactivadoMetadata; the string constructor sets es.JoinAlias
 * for use in joins.
 */
using System;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpHistorialDesactivadoQuery : esErpHistorialDesactivadoQuery
	{
		public ErpHistorialDesactivadoQuery()
		{
		}

		public ErpHistorialDesactivadoQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
