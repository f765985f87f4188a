/*
 * Concrete query for the sub-state table; the second constructor sets the alias used when joining
 * it.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpSubEstadosPresupuestosQuery : esErpSubEstadosPresupuestosQuery
	{
		public ErpSubEstadosPresupuestosQuery()
		{
		}

		public ErpSubEstadosPresupuestosQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
