/*
 * Typed query for ErpMaestroServicios; the string constructor stores a join alias in es.JoinAlias.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpMaestroServiciosQuery : esErpMaestroServiciosQuery
	{
		public ErpMaestroServiciosQuery()
		{
		}
		
		public ErpMaestroServiciosQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
		
	}
	
}
