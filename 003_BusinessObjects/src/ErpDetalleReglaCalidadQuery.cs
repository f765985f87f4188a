/*
 * Concrete query for ErpDetalleReglaCalidad; the string constructor stores a join alias in
 * es.JoinAlias for use in joined queries.
 */
using System;
using System.Data.SqlClient;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public partial class ErpDetalleReglaCalidadQuery : esErpDetalleReglaCalidadQuery
	{
		public ErpDetalleReglaCalidadQuery()
		{
			
		}
		
		public ErpDetalleReglaCalidadQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
