/*
 * Concrete PRAGeneraPedidos query; the string constructor stores a join alias in es.JoinAlias.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class PRAGeneraPedidosQuery : esPRAGeneraPedidosQuery
	{
		public PRAGeneraPedidosQuery() : base() { }
		public PRAGeneraPedidosQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
