/*
 * Concrete query for ErpEmpleadosVacaciones; the joinAlias constructor sets the alias that names
 * this query inside joins.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpEmpleadosVacacionesQuery : esErpEmpleadosVacacionesQuery
	{
		public ErpEmpleadosVacacionesQuery()
		{
		}
	
		public ErpEmpleadosVacacionesQuery(string joinAlias)
		{
			base.es.JoinAlias = joinAlias;
		}
		
	}
}
