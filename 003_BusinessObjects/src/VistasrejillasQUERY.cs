/*
 * Typed dynamic query for Vistasrejillas; the string constructor sets its alias for use in joins.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
    [Serializable]
    public class VistasrejillasQuery : esVistasrejillasQuery
	{
        public VistasrejillasQuery()
        {
        }
        
		public VistasrejillasQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
