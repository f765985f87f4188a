/*
 * Concrete query for ERP_IGNORA_DICCIONARIO; the second constructor sets the alias this query uses
 * when it is joined to others.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpIgnoraDiccionarioQuery : esErpIgnoraDiccionarioQuery
	{
		public ErpIgnoraDiccionarioQuery()
		{
		}
		
		public ErpIgnoraDiccionarioQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
