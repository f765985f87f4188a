/*
 * Concrete ErpVirtualTpv query; the string constructor sets the alias used when this query takes
 * part in a join.
 */
using System; 
using EntitySpaces.Interfaces;

		
namespace BusinessObjects
{
	[Serializable]
	public class ErpVirtualTpvQuery : esErpVirtualTpvQuery
	{
		public ErpVirtualTpvQuery()
		{
		}
		
		public ErpVirtualTpvQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}

	}
}
