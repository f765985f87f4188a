/*
 * Concrete query for photo entities; the alias constructor names the query for use in joins.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpSesionParteFotosQuery : esErpSesionParteFotosQuery
	{ 
		public ErpSesionParteFotosQuery()
		{
		}
		
		public ErpSesionParteFotosQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
