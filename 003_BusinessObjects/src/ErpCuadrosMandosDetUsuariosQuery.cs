/*
 * Concrete query for the DetUsuarios table; the second constructor sets the alias this query
 * carries in joins.
 */
using System;
using EntitySpaces.Interfaces;

using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpCuadrosMandosDetUsuariosQuery : esErpCuadrosMandosDetUsuariosQuery
	{
		public ErpCuadrosMandosDetUsuariosQuery()
		{

		}		
		
		public ErpCuadrosMandosDetUsuariosQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}	
	}
}
