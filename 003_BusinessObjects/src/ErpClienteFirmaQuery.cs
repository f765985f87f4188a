/*
 * Concrete ErpClienteFirma query; the string constructor sets a join alias for joined queries.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpClienteFirmaQuery : esErpClienteFirmaQuery
	{
		public ErpClienteFirmaQuery()
		{
		}
		

		public ErpClienteFirmaQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
