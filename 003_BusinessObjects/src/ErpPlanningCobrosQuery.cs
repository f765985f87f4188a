/*
 * Concrete query over ERP_PLANNING_COBROS; the alias constructor names this query so its columns
 * can be told apart in joins.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpPlanningCobrosQuery : esErpPlanningCobrosQuery
	{
		#region Housekeeping methods
		
		public ErpPlanningCobrosQuery()
		{
		}
		
		/// <summary>
		/// Stores joinAlias on es.JoinAlias for the select context.
		/// </summary>
		public ErpPlanningCobrosQuery(string joinAlias)
		{
			// Set the select "Alias" context (if any)
			this.es.JoinAlias = joinAlias;
		}
		
		#endregion
	}
}
