/*
 * Concrete ERP_VISTA_ACUENTA query; the second constructor sets the alias this query takes in
 * joins.
 */
using System;
using BusinessObjects;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaAcuentaQuery : esErpVistaAcuentaQuery
	{
		public ErpVistaAcuentaQuery() {}
		
		public ErpVistaAcuentaQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}	
	}
}
