/*
 * Gives each column of ERP_PIEZAS_PRESUPUESTO a typed Int32 item for building dynamic query
 * conditions. Each item is bound to this query and to its column name, and the shared metadata
 * describes the table.
 */
using System;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Represents the Query class for working with 'ERP_PIEZAS_PRESUPUESTO'.
	/// </summary>
	
	[Serializable]
	public abstract class esErpPiezasPresupuestoQuery : esDynamicQuery
	{
		protected esErpPiezasPresupuestoQuery()
		{
		}

		#region Convenience Methods
		
		override protected IMetadata Meta
		{
			get { return ErpPiezasPresupuestoMetadata.Meta(); }
		}
		
		/// <summary>
		/// Each access creates a new item tied to this query, so conditions such as
		/// query.PreLineaPiezas == 5 can be passed to Where.
		/// </summary>
		public esQueryItem PreLineaPiezas
		{
			get { return new esQueryItem(this, ErpPiezasPresupuestoMetadata.ColumnNames.PreLineaPiezas, esSystemType.Int32); }
		} 
		
		public esQueryItem PreLineaFk
		{
			get { return new esQueryItem(this, ErpPiezasPresupuestoMetadata.ColumnNames.PreLineaFk, esSystemType.Int32); }
		} 
		
		public esQueryItem PreLineaPiezasMedida
		{
			get { return new esQueryItem(this, ErpPiezasPresupuestoMetadata.ColumnNames.PreLineaPiezasMedida, esSystemType.Int32); }
		} 
		
		public esQueryItem PreLineaPiezasCantidad
		{
			get { return new esQueryItem(this, ErpPiezasPresupuestoMetadata.ColumnNames.PreLineaPiezasCantidad, esSystemType.Int32); }
		} 
		
		public esQueryItem PreLineaPiezasPaqueteFk
		{
			get { return new esQueryItem(this, ErpPiezasPresupuestoMetadata.ColumnNames.PreLineaPiezasPaqueteFk, esSystemType.Int32); }
		} 

		#endregion
		
	}
}
