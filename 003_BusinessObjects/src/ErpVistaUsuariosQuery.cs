/*
 * Concrete query for ERP_Vista_Usuarios; the string constructor sets the alias used when joining.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaUsuariosQuery : esErpVistaUsuariosQuery
	{
		public ErpVistaUsuariosQuery()
		{
		
		}
		
		public ErpVistaUsuariosQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}

	}
}
