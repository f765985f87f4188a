/*
 * Concrete view query; the string constructor stores a join alias for use when this query joins
 * others.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaProductoRapidaQuery : esErpVistaProductoRapidaQuery
	{
		public ErpVistaProductoRapidaQuery()
		{

		}

		public ErpVistaProductoRapidaQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
