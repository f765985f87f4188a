/*
 * Concrete query over the ErpVistaAlbcliente columns; its string constructor sets the join alias.
 */
using System;

using EntitySpaces.Interfaces;

namespace BusinessObjects
{
    [Serializable]
	public class ErpVistaAlbclienteQuery : esErpVistaAlbclienteQuery
	{
		public ErpVistaAlbclienteQuery()
		{
		}
		
		public ErpVistaAlbclienteQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
		
	}
}
