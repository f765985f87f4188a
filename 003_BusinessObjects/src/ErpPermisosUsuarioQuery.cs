/*
 * Typed query for per-user permission rows; the string constructor records joinAlias in
 * es.JoinAlias for joins.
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
	public class ErpPermisosUsuarioQuery : esErpPermisosUsuarioQuery
	{
        public ErpPermisosUsuarioQuery() : base()
		{
		}

        public ErpPermisosUsuarioQuery(string joinAlias) : base()
		{
            this.es.JoinAlias = joinAlias;
		}
	}
}
