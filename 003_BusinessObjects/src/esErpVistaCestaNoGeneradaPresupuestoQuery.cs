/*
 * Query base for the presupuesto view. Each column property returns a new esQueryItem bound to
 * this query, carrying that column's database name and system type, and these items are what
 * callers use to build conditions. Its Meta property resolves to
 * ErpVistaCestaNoGeneradaPresupuestoMetadata.
 */
using System;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaCestaNoGeneradaPresupuestoQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpVistaCestaNoGeneradaPresupuestoMetadata.Meta();
			}
		}
		
		/// <summary>
		/// Each read creates a new item, so two reads give separate objects for the same column.
		/// </summary>
		public esQueryItem ProductoId
		{
			get
			{
				return new esQueryItem(this, ErpVistaCestaNoGeneradaPresupuestoMetadata.ColumnNames.ProductoId, esSystemType.Int32);
			}
		} 
		
		public esQueryItem CestaDescripcion
		{
			get
			{
				return new esQueryItem(this, ErpVistaCestaNoGeneradaPresupuestoMetadata.ColumnNames.CestaDescripcion, esSystemType.String);
			}
		} 
		
		public esQueryItem Cantidadcesta
		{
			get
			{
				return new esQueryItem(this, ErpVistaCestaNoGeneradaPresupuestoMetadata.ColumnNames.Cantidadcesta, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem Almacen
		{
			get
			{
				return new esQueryItem(this, ErpVistaCestaNoGeneradaPresupuestoMetadata.ColumnNames.Almacen, esSystemType.String);
			}
		} 
		
	}
}
