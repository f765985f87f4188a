/*
 * Concrete query over the ErpVistaCondicionPlazo columns; the string constructor stores a join
 * alias for joined queries.
 */
using System;
using EntitySpaces.Interfaces;
using BusinessObjects;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaCondicionPlazoQuery : esErpVistaCondicionPlazoQuery
	{

        public ErpVistaCondicionPlazoQuery(String joinAlias)
        {
            this.es.JoinAlias = joinAlias;
        }

        public ErpVistaCondicionPlazoQuery()
        {            
        }
	}
}
