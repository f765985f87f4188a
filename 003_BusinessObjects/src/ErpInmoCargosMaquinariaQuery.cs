/*
 * Concrete query type; the string constructor stores a join alias so that this query can take part
 * in joins.
 */
namespace BusinessObjects
{
	using System;
	using EntitySpaces.Interfaces;

	[Serializable]
	public class ErpInmoCargosMaquinariaQuery : esErpInmoCargosMaquinariaQuery
	{
		public ErpInmoCargosMaquinariaQuery()
		{

		}		
		
		public ErpInmoCargosMaquinariaQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
