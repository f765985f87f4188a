/*
 * Concrete query for ERP_PRESUPUESTARIA; its column items come from esErpPresupuestariaQuery.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.Loader;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;

namespace BusinessObjects
{
	[Serializable]
	public class ErpPresupuestariaQuery : esErpPresupuestariaQuery
	{
		public ErpPresupuestariaQuery() {}
		
		/// <summary>
		/// The alias names this query when it is joined with another.
		/// </summary>
		public ErpPresupuestariaQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
