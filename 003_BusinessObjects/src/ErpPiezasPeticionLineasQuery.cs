/*
 * Concrete query type for ERP_PIEZAS_PETICION_LINEAS; the string constructor sets a join alias so
 * the query can take part in joins.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpPiezasPeticionLineasQuery : esErpPiezasPeticionLineasQuery
	{
		public ErpPiezasPeticionLineasQuery() : base()
		{

		}
		
		public ErpPiezasPeticionLineasQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
		
	}
}
