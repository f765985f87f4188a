using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpPeriodoQuery : esErpPeriodoQuery
	{
		public ErpPeriodoQuery()
		{
			
		}
		
		/// <summary>
		/// Sets es.JoinAlias so that this query's columns can be told apart when it is joined.
		/// </summary>
		public ErpPeriodoQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
	
}
