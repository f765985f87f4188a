/*
 * Typed query for ErpEstadoTarea; the string constructor stores the join alias in es.JoinAlias.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	[Serializable]
	public class ErpEstadoTareaQuery : esErpEstadoTareaQuery
	{
		public ErpEstadoTareaQuery()
		{
		}
		
		public ErpEstadoTareaQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
