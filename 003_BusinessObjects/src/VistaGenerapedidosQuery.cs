/*
 * Typed query for VistaGenerapedidos; the string constructor sets the alias used when this query
 * is joined into another.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class VistaGenerapedidosQuery : esVistaGenerapedidosQuery
	{
		public VistaGenerapedidosQuery()
		{
		}

		public VistaGenerapedidosQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}

	}
}
