/*
 * Typed query over ERP_Tarifas_Grupos. The string constructor stores a join alias that names this
 * query inside a join.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using BusinessObjects;

/// <summary>
/// Encapsulates the 'ERP_Tarifas_Grupos' table
/// </summary>

namespace BusinessObjects
{
	[Serializable]
	public class ErpTarifasGruposQuery : esErpTarifasGruposQuery
	{
		#region Constructors
		
		public ErpTarifasGruposQuery() : base()
		{
		}
		
		public ErpTarifasGruposQuery(string joinAlias) : base()
		{
			this.es.JoinAlias = joinAlias;
		}
		#endregion	
		
	}
}
