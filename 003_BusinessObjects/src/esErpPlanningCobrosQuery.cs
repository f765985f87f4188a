/*
 * Abstract query over ERP_PLANNING_COBROS. Its properties expose each column as a typed
 * esQueryItem, and it uses ErpPlanningCobrosMetadata for its metadata.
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
	abstract public class esErpPlanningCobrosQuery : esDynamicQuery
	{
		#region Properties
		override protected IMetadata Meta
		{
			get
			{
				return ErpPlanningCobrosMetadata.Meta();
			}
		}	
		
		/// <summary>
		/// Each access builds a new esQueryItem bound to this query, column and type, as used in
		/// Where(query.PlaningCobroId == planingCobroId).
		/// </summary>
		public esQueryItem PlaningCobroId
		{
			get
			{
				return new esQueryItem(this, "planing_cobro_id", esSystemType.Int32);
			}
		} 
		
		public esQueryItem PlaningCobroFecha
		{
			get
			{
				return new esQueryItem(this, "planing_cobro_fecha", esSystemType.DateTime);
			}
		} 
		
		public esQueryItem PlaningCobroObra
		{
			get
			{
				return new esQueryItem(this, "planing_cobro_obra", esSystemType.Int32);
			}
		} 
		
		public esQueryItem PlaningCobroImporte
		{
			get
			{
				return new esQueryItem(this, "planing_cobro_importe", esSystemType.Decimal);
			}
		} 
		
		#endregion
		
		#region Constuctors
		
		protected esErpPlanningCobrosQuery()
		{

		}
		#endregion
	}
}
