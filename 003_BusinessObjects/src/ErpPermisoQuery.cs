/*
 * Typed permission query; the string constructor stores joinAlias in es.JoinAlias for use when
 * this query is joined.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;


namespace BusinessObjects
{	
	[Serializable]
	public class ErpPermisoQuery : esErpPermisoQuery
	{
        public ErpPermisoQuery() : base()
		{
		}

        public ErpPermisoQuery(string joinAlias) : base()
		{
            this.es.JoinAlias = joinAlias;
		}
	}
}
