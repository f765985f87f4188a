/*
 * Query type for ErpPreguntasFrecuentes; the string constructor sets the join alias used when
 * joined.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpPreguntasFrecuentesQuery : esErpPreguntasFrecuentesQuery
	{
		public ErpPreguntasFrecuentesQuery() : base() { }
		public ErpPreguntasFrecuentesQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
