/*
 * A concrete query over ERP_NOTIFICACIONES. The string constructor sets the alias this query uses
 * when joined.
 */
using System;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpNotificacionesQuery : esErpNotificacionesQuery
	{
	
		public ErpNotificacionesQuery()
		{

		}
		
		public ErpNotificacionesQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}

	}
}
