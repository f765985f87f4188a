/*
 * Instantiable query class; the second constructor sets the alias used when joining.
 */
using System;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpDependientesQuery : esErpDependientesQuery
	{
        public ErpDependientesQuery() { }
        public ErpDependientesQuery(string joinAlias) { this.es.JoinAlias = joinAlias; }
       	
	}
}
