/*
 * Concrete query for the PALETA table; the joinAlias constructor names this query for use in
 * joins.
 */
using System;
using EntitySpaces.Interfaces;

using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpCuadrosMandosPaletaQuery : esErpCuadrosMandosPaletaQuery
	{
		public ErpCuadrosMandosPaletaQuery()
		{

		}		
		
		public ErpCuadrosMandosPaletaQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}	
	}
}
