/*
 * Query type for discount vales; the alias constructor sets es.JoinAlias for use in joins.
 */
using System;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class CrmValesDescuentoQuery : esCrmValesDescuentoQuery
	{
		public CrmValesDescuentoQuery()
		{
		}

		public CrmValesDescuentoQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}

	}
}
