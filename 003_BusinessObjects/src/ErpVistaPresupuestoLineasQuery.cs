/*
 * Concrete, creatable form of the column query. The joinAlias constructor sets the alias the query
 * goes by when it is used in a join.
 */
using System;
using System.Data.SqlClient;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaPresupuestoLineasQuery : esErpVistaPresupuestoLineasQuery
	{
		public ErpVistaPresupuestoLineasQuery()
			: base()
		{

		}

		public ErpVistaPresupuestoLineasQuery(string joinAlias)
			: base()
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
