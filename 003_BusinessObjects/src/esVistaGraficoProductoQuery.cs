/*
 * Abstract query base for vista_grafico_producto. It exposes one esQueryItem per column for
 * building criteria, sorts and selects. Each item is tied to this query and carries the database
 * column name and its system type. Column details come from the shared
 * VistaGraficoProductoMetadata instance through Meta.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	[Serializable]
	public abstract class esVistaGraficoProductoQuery : esDynamicQuery
	{
		#region Constructor
				
		protected esVistaGraficoProductoQuery() {

		}
		#endregion
		
		/// <summary>
		/// Uses the shared metadata singleton, so every query of this type sees the same column
		/// list.
		/// </summary>
		protected override IMetadata Meta
		{
			get
			{
				return VistaGraficoProductoMetadata.Meta();
			}
		}
			
		#region QueryItem Members
		
		/// <summary>
		/// Each access returns a new item tied to this query, using the column name "producto"
		/// rather than the property name.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem Producto
		{
			get
			{
				return new esQueryItem(this, VistaGraficoProductoMetadata.ColumnNames.Producto, esSystemType.String);
			}
		}
	
		public EntitySpaces.Interfaces.esQueryItem Periodo
		{
			get
			{
				return new esQueryItem(this, VistaGraficoProductoMetadata.ColumnNames.Periodo, esSystemType.String);
			}
		}
	
		public EntitySpaces.Interfaces.esQueryItem Almacen
		{
			get
			{
				return new esQueryItem(this, VistaGraficoProductoMetadata.ColumnNames.Almacen, esSystemType.String);
			}
		}
	
		/// <summary>
		/// The decimal columns pass esSystemType.Decimal, so values compared against them are
		/// treated as decimals.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem Compras
		{
			get
			{
				return new esQueryItem(this, VistaGraficoProductoMetadata.ColumnNames.Compras, esSystemType.Decimal);
			}
		}
	
		public EntitySpaces.Interfaces.esQueryItem Ventas
		{
			get
			{
				return new esQueryItem(this, VistaGraficoProductoMetadata.ColumnNames.Ventas, esSystemType.Decimal);
			}
		}
	
		public EntitySpaces.Interfaces.esQueryItem Stock
		{
			get
			{
				return new esQueryItem(this, VistaGraficoProductoMetadata.ColumnNames.Stock, esSystemType.Decimal);
			}
		}
	
		public EntitySpaces.Interfaces.esQueryItem SaldoStock
		{
			get
			{
				return new esQueryItem(this, VistaGraficoProductoMetadata.ColumnNames.SaldoStock, esSystemType.Decimal);
			}
		}
		
		#endregion
		
	}
}
