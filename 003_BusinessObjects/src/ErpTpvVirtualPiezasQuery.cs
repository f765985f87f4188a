/*
 * Concrete query for ErpTpvVirtualPiezas; the second constructor sets the alias used when this
 * query joins others.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpTpvVirtualPiezasQuery : esErpTpvVirtualPiezasQuery
	{
		public ErpTpvVirtualPiezasQuery()
		{
		}
		
		public ErpTpvVirtualPiezasQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
