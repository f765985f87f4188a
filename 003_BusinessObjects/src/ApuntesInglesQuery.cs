/*
 * Query type for ApuntesIngles; the alias constructor stores joinAlias in es.JoinAlias so the
 * query can be joined.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ApuntesInglesQuery : esApuntesInglesQuery
	{
		public ApuntesInglesQuery()
		{

		}

		public ApuntesInglesQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
