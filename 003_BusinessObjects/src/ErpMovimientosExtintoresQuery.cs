/*
 * Typed query for ErpMovimientosExtintores; passing a string to the constructor stores it as
 * es.JoinAlias.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpMovimientosExtintoresQuery : esErpMovimientosExtintoresQuery
	{
		public ErpMovimientosExtintoresQuery()
		{
		}
		
		public ErpMovimientosExtintoresQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
		
	}
	
}
