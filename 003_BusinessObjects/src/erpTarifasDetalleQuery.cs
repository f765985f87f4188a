/*
 * Typed query over ERP_Tarifas_detalle. The string constructor stores a join alias so this table
 * can be named separately when it appears in a join.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using BusinessObjects;

/// <summary>
/// Encapsulates the 'ERP_Tarifas_detalle' table
/// </summary>

namespace BusinessObjects
{
	[Serializable]
	public class ErpTarifasDetalleQuery : esErpTarifasDetalleQuery
	{
		#region Constructors
		
		public ErpTarifasDetalleQuery() : base()
		{
		}
		
		public ErpTarifasDetalleQuery(string joinAlias) : base()
		{
			this.es.JoinAlias = joinAlias;
		}
		#endregion	
		
	}
}
