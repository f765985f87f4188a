/*
 * Typed query over ERP_Tarifas. The string constructor sets a join alias so this table can be
 * named separately in a join.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using BusinessObjects;

/// <summary>
/// Encapsulates the 'ERP_Tarifas' table
/// </summary>

namespace BusinessObjects
{
	[Serializable]
	public class ErpTarifasQuery : esErpTarifasQuery
	{
		#region Constructors
		
		public ErpTarifasQuery() : base()
		{
		}
		
		public ErpTarifasQuery(string joinAlias) : base()
		{
			this.es.JoinAlias = joinAlias;
		}
		#endregion	
		
	}
}
