/*
 * Concrete query for the trazabilidad source; the second constructor sets a join alias that names
 * this query inside joins.
 */
using System;
using System.Data.SqlClient;


using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	[Serializable]
	public class ErpVistasPiezasTrazabilidadQuery : esErpVistasPiezasTrazabilidadQuery
	{
		public ErpVistasPiezasTrazabilidadQuery()
			: base()
		{
		
		}
		
		public ErpVistasPiezasTrazabilidadQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
