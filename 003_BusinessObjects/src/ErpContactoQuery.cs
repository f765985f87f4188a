/*
 * Query type for ErpContacto entities, with an optional join alias.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpContactoQuery : esErpContactoQuery
	{
		public ErpContactoQuery()
		{

		}
		
		/// <summary>
		/// Sets the alias used when this query takes part in a join.
		/// </summary>
		public ErpContactoQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
