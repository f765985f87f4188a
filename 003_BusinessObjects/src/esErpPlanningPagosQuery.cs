/*
 * Exposes the ERP_PLANNING_PAGOS columns as esQueryItem values for building dynamic queries, with
 * Meta pointing at that table's metadata. Each getter creates a new item bound to this query,
 * carrying the column name and a system type.
 */
using System;
using System.Data.Common;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpPlanningPagosQuery : esDynamicQuery
	{
		#region Meta
		protected override IMetadata Meta
		{
			get { return ErpPlanningPagosMetadata.Meta(); }
		}
		#endregion
		
		#region PlaningPagoId
		
		public esQueryItem PlaningPagoId
		{
			get
			{
				// A fresh item is built on each access, so a condition such as PlaningPagoId == 5
				// always refers to this query instance.
				return new esQueryItem(this, ErpPlanningPagosMetadata.ColumnNames.PlaningPagoId, esSystemType.Int32);
			}
		}
		 
		#endregion
		
		#region PlaningPagoFecha
		
		public esQueryItem PlaningPagoFecha
		{
			get
			{
				return new esQueryItem(this, ErpPlanningPagosMetadata.ColumnNames.PlaningPagoFecha, esSystemType.DateTime);
			}
		}
		 
		#endregion
		
		#region PlaningPagoObra
		
		public esQueryItem PlaningPagoObra
		{
			get
			{
				return new esQueryItem(this, ErpPlanningPagosMetadata.ColumnNames.PlaningPagoObra, esSystemType.Int32);
			}
		}
		 
		#endregion
		
		#region PlaningPagoImporte
		
		public esQueryItem PlaningPagoImporte
		{
			get
			{
				return new esQueryItem(this, ErpPlanningPagosMetadata.ColumnNames.PlaningPagoImporte, esSystemType.Double);
			}
		}
		 
		#endregion
		
	}
}
