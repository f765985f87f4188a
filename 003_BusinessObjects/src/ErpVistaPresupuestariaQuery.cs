/*
 * Concrete query used by the entity and the collection. The string constructor only stores its
 * argument as es.JoinAlias, for use in joins.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;


namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaPresupuestariaQuery : esErpVistaPresupuestariaQuery
	{
		public ErpVistaPresupuestariaQuery()
		{
		}
		
		public ErpVistaPresupuestariaQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
