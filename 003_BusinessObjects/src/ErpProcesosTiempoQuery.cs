/*
 * Concrete query type for the table, built by the entity and collection classes and usable
 * directly with their Load methods.
 */
using System;
using System.Data.SqlTypes;

using System.Linq.Expressions;
using System.Xml.Serialization;
using System.Data.Common;
using System.Security.Permissions;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpProcesosTiempoQuery : esErpProcesosTiempoQuery
	{
		public ErpProcesosTiempoQuery()
		{

		}		
		
		/// <summary>
		/// Sets the alias this query's table is known by when it takes part in a join.
		/// </summary>
		public ErpProcesosTiempoQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}	
	}
}
