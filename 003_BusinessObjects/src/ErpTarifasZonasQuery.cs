/*
 * Typed query over ERP_Tarifas_Zonas. The string constructor stores a join alias that tells this
 * query apart within a join.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using BusinessObjects;

/// <summary>
/// Encapsulates the 'ERP_Tarifas_Zonas' table
/// </summary>

namespace BusinessObjects
{
	[Serializable]
	public class ErpTarifasZonasQuery : esErpTarifasZonasQuery
	{
		#region Constructors
		
		public ErpTarifasZonasQuery() : base()
		{
		}
		
		public ErpTarifasZonasQuery(string joinAlias) : base()
		{
			this.es.JoinAlias = joinAlias;
		}
		#endregion	
		
	}
}
