/*
 * Query type for CodigosWeb; the alias constructor stores joinAlias in es.JoinAlias so it can be
 * joined.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class CodigosWebQuery : esCodigosWebQuery
	{
		public CodigosWebQuery()
		{

		}		
		
		public CodigosWebQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}	
	}
}
