/*
 * Concrete query for ERP_CUADROS_MANDOS_DET; the second constructor sets an alias used in joins.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpCuadrosMandosDetQuery : esErpCuadrosMandosDetQuery
	{
		public ErpCuadrosMandosDetQuery() : base()
		{
			
		}
		
		public ErpCuadrosMandosDetQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
