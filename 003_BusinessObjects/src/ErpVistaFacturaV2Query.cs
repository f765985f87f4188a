/*
 * Typed query for ErpVistaFacturaV2; the string constructor stores the given alias in
 * es.JoinAlias.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaFacturaV2Query : esErpVistaFacturaV2Query
	{
		public ErpVistaFacturaV2Query()
		{
		}
		
		public ErpVistaFacturaV2Query(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
