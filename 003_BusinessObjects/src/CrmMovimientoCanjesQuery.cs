/*
 * Query type for CrmMovimientoCanjes. The string constructor sets es.JoinAlias to the given alias,
 * and the default one leaves it to the base.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.Loader;

namespace BusinessObjects
{
	[Serializable]
	public class CrmMovimientoCanjesQuery : esCrmMovimientoCanjesQuery
	{
		public CrmMovimientoCanjesQuery() : base()
		{
			
		}
	
		public CrmMovimientoCanjesQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
