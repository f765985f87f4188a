/*
 * Query class for ERP_VISTA_EJERCICIO; the string constructor sets the join alias used when this
 * query takes part in a join.
 */
#region Using directives

using System;


using EntitySpaces;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

#endregion

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaEjercicioQuery : esErpVistaEjercicioQuery
	{
		public ErpVistaEjercicioQuery()
		{

		}
		
		public ErpVistaEjercicioQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
		
	}
}
