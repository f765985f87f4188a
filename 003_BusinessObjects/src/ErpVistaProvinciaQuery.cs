/*
 * Concrete provincia query; the joinAlias overload sets the alias that names this query when it is
 * joined with others.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaProvinciaQuery : esErpVistaProvinciaQuery
	{
		public ErpVistaProvinciaQuery()
		{
	
		}
		
		public ErpVistaProvinciaQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
