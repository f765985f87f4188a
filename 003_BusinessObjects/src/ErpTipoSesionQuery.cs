/*
 * Concrete query for ERP_TIPO_SESION; the second constructor also sets the alias used when this
 * query is joined.
 */
using System;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public partial class ErpTipoSesionQuery : esErpTipoSesionQuery
	{
		public ErpTipoSesionQuery()
			: base()
		{

		}
		
		public ErpTipoSesionQuery(string joinAlias)
			: base()
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
