/*
 * Concrete query for VISTA_LOCALIDADES; the second constructor sets es.JoinAlias for use in joins.
 */
using System;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class VistaLocalidadesQuery : esVistaLocalidadesQuery
	{
		public VistaLocalidadesQuery()
		{
			
		}
		
		public VistaLocalidadesQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
