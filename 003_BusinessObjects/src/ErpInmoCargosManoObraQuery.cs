/*
 * Concrete query for ErpInmoCargosManoObra rows; the string constructor sets a join alias.
 */
using System;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpInmoCargosManoObraQuery : esErpInmoCargosManoObraQuery
	{
		public ErpInmoCargosManoObraQuery()
		{
		}

		public ErpInmoCargosManoObraQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
