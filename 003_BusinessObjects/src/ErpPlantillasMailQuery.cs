/*
 * Concrete ErpPlantillasMail query; the alias constructor sets the name the query goes by in
 * joins.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public partial class ErpPlantillasMailQuery : esErpPlantillasMailQuery
	{
		public ErpPlantillasMailQuery()
		{

		}		
		
		public ErpPlantillasMailQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
