/*
 * Typed dynamic query for the product view, optionally built with a join alias for use in joins.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
    [Serializable]
    public class VistaProductosQuery : esVistaProductosQuery
	{
        public VistaProductosQuery()
        {
        }
        
		public VistaProductosQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
