/*
 * Concrete query for ErpResultadosEcoDepart; the string constructor sets the alias used to refer
 * to it in joins.
 */
using System;

using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpResultadosEcoDepartQuery : esErpResultadosEcoDepartQuery
	{
		public ErpResultadosEcoDepartQuery()
		{
		
		}

		public ErpResultadosEcoDepartQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
