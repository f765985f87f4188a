/*
 * Concrete query class for ERP_VISTA_IMPRESION; the second constructor stores joinAlias in
 * es.JoinAlias.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_VISTA_IMPRESION' table
	/// </summary>

	[Serializable]	
	public class ErpVistaImpresionQuery : esErpVistaImpresionQuery
	{
		public ErpVistaImpresionQuery()
		{
		}

		public ErpVistaImpresionQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
