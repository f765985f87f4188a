/*
 * Concrete query over ERP_VISTA_DOCUMENTO_ENTREGA_LINEAS. The second constructor only records the
 * given alias in es.JoinAlias for joins.
 */
using System;
using System.Data.Common;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaDocumentoEntregaLineasQuery : esErpVistaDocumentoEntregaLineasQuery
	{
		public ErpVistaDocumentoEntregaLineasQuery()
		{
		}
		
		public ErpVistaDocumentoEntregaLineasQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
