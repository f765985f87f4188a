/*
 * Concrete query for ERP_VISTA_SELECCION_PIEZAS. The string constructor sets the alias this query
 * uses when it takes part in a join.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaSeleccionPiezasQuery : esErpVistaSeleccionPiezasQuery
	{
		public ErpVistaSeleccionPiezasQuery()
			: base()
		{
			
		}
		
	    public ErpVistaSeleccionPiezasQuery(string joinAlias): base()
	    {
			this.es.JoinAlias = joinAlias;
	    }
	}
}
