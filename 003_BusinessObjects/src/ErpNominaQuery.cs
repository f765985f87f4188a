/*
 * Typed payroll query; the joinAlias constructor sets the alias this query uses in joins.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;


namespace BusinessObjects
{
	[Serializable]
	public class ErpNominaQuery : esErpNominaQuery
	{
		public ErpNominaQuery()
		{

		}
		
		public ErpNominaQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}

	}
}
