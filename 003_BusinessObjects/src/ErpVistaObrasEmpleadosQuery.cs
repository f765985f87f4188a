/*
 * Concrete query over ERP_VISTA_OBRAS_EMPLEADOS; the joinAlias constructor sets the alias this
 * query uses when it is joined with another query.
 */
using System;
using EntitySpaces.Interfaces;
using System.Xml.Serialization;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaObrasEmpleadosQuery : esErpVistaObrasEmpleadosQuery 
	{
		#region Constructors

		public ErpVistaObrasEmpleadosQuery() : base()
		{
		}
		
		public ErpVistaObrasEmpleadosQuery(string joinAlias) : base()
		{
			this.es.JoinAlias = joinAlias;
		}
		
		#endregion
	}
}
