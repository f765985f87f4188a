/*
 * Defines the typed query for the prevision-services table. Each public property builds a fresh
 * esQueryItem bound to this query, which pairs one column name from
 * ErpPrevisionServiciosMetadata.ColumnNames with the system type the query engine should treat it
 * as. Meta points the base esDynamicQuery at the same metadata class, so property names and the
 * metadata's column list have to stay in step. The class is abstract, so code works with a
 * concrete subclass.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using System.Data.OleDb;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	/// <summary>
	/// Serializable lets a query instance be serialized as a whole. That includes the criteria
	/// already added through the column items.
	/// </summary>
	[Serializable]
	abstract public class esErpPrevisionServiciosQuery : esDynamicQuery
	{
		/// <summary>
		/// Hands the base query the shared metadata for this table. The base class uses it to
		/// resolve columns when the query is built.
		/// </summary>
		protected override IMetadata Meta
		{
			get { return ErpPrevisionServiciosMetadata.Meta(); }
		}	
		
		/// <summary>
		/// Every read creates a new item tied to this query instance rather than caching one.
		/// Reading Id twice gives two separate objects that describe the same Int32 column.
		/// </summary>
		public esQueryItem Id
		{
			get { return new esQueryItem(this, ErpPrevisionServiciosMetadata.ColumnNames.Id, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Due-date column, typed DateTime. PeriodoInicial, PeriodoFinal and FechaLibramiento
		/// follow the same pattern.
		/// </summary>
		public esQueryItem FechaVencimiento
		{
			get { return new esQueryItem(this, ErpPrevisionServiciosMetadata.ColumnNames.FechaVencimiento, esSystemType.DateTime); }
		} 
		
		/// <summary>
		/// Boolean flag column. Comparisons against it should use true or false values.
		/// </summary>
		public esQueryItem Facturado
		{
			get { return new esQueryItem(this, ErpPrevisionServiciosMetadata.ColumnNames.Facturado, esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// Int32 column like Id; each property ending in Fk below is typed the same way.
		/// </summary>
		public esQueryItem ServicioCltFk
		{
			get { return new esQueryItem(this, ErpPrevisionServiciosMetadata.ColumnNames.ServicioCltFk, esSystemType.Int32); }
		} 
		
		public esQueryItem AlbaranFk
		{
			get { return new esQueryItem(this, ErpPrevisionServiciosMetadata.ColumnNames.AlbaranFk, esSystemType.Int32); }
		} 
		
		public esQueryItem PeriodoInicial
		{
			get { return new esQueryItem(this, ErpPrevisionServiciosMetadata.ColumnNames.PeriodoInicial, esSystemType.DateTime); }
		} 
		
		public esQueryItem PeriodoFinal
		{
			get { return new esQueryItem(this, ErpPrevisionServiciosMetadata.ColumnNames.PeriodoFinal, esSystemType.DateTime); }
		} 
		
		/// <summary>
		/// Monetary and quantity columns such as Precio, Cantidad, Descuento, TotalUnitario and
		/// Total are all typed Decimal rather than floating point.
		/// </summary>
		public esQueryItem Precio
		{
			get { return new esQueryItem(this, ErpPrevisionServiciosMetadata.ColumnNames.Precio, esSystemType.Decimal); }
		} 
		
		public esQueryItem FechaLibramiento
		{
			get { return new esQueryItem(this, ErpPrevisionServiciosMetadata.ColumnNames.FechaLibramiento, esSystemType.DateTime); }
		} 
		
		public esQueryItem Actual
		{
			get { return new esQueryItem(this, ErpPrevisionServiciosMetadata.ColumnNames.Actual, esSystemType.Boolean); }
		} 
		
		public esQueryItem Cantidad
		{
			get { return new esQueryItem(this, ErpPrevisionServiciosMetadata.ColumnNames.Cantidad, esSystemType.Decimal); }
		} 
		
		public esQueryItem Descuento
		{
			get { return new esQueryItem(this, ErpPrevisionServiciosMetadata.ColumnNames.Descuento, esSystemType.Decimal); }
		} 
		
		public esQueryItem TotalUnitario
		{
			get { return new esQueryItem(this, ErpPrevisionServiciosMetadata.ColumnNames.TotalUnitario, esSystemType.Decimal); }
		} 
		
		public esQueryItem Total
		{
			get { return new esQueryItem(this, ErpPrevisionServiciosMetadata.ColumnNames.Total, esSystemType.Decimal); }
		} 
		
		public esQueryItem Nuevo
		{
			get { return new esQueryItem(this, ErpPrevisionServiciosMetadata.ColumnNames.Nuevo, esSystemType.Boolean); }
		} 
		
		public esQueryItem Retimbrado
		{
			get { return new esQueryItem(this, ErpPrevisionServiciosMetadata.ColumnNames.Retimbrado, esSystemType.Boolean); }
		} 
		
		public esQueryItem Revision
		{
			get { return new esQueryItem(this, ErpPrevisionServiciosMetadata.ColumnNames.Revision, esSystemType.Boolean); }
		} 
		
		public esQueryItem Recarga
		{
			get { return new esQueryItem(this, ErpPrevisionServiciosMetadata.ColumnNames.Recarga, esSystemType.Boolean); }
		} 
		
		public esQueryItem Bueno
		{
			get { return new esQueryItem(this, ErpPrevisionServiciosMetadata.ColumnNames.Bueno, esSystemType.Boolean); }
		} 
		
		public esQueryItem MarcaFacturable
		{
			get { return new esQueryItem(this, ErpPrevisionServiciosMetadata.ColumnNames.MarcaFacturable, esSystemType.Boolean); }
		} 
		
		public esQueryItem AgenteFk
		{
			get { return new esQueryItem(this, ErpPrevisionServiciosMetadata.ColumnNames.AgenteFk, esSystemType.Int32); }
		} 
		
		public esQueryItem EficaciaFk
		{
			get { return new esQueryItem(this, ErpPrevisionServiciosMetadata.ColumnNames.EficaciaFk, esSystemType.Int32); }
		} 
		
		public esQueryItem DependienteFk
		{
			get { return new esQueryItem(this, ErpPrevisionServiciosMetadata.ColumnNames.DependienteFk, esSystemType.Int32); }
		} 
		
		public esQueryItem ReparacionFk
		{
			get { return new esQueryItem(this, ErpPrevisionServiciosMetadata.ColumnNames.ReparacionFk, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Observaciones is the only column here typed String.
		/// </summary>
		public esQueryItem Observaciones
		{
			get { return new esQueryItem(this, ErpPrevisionServiciosMetadata.ColumnNames.Observaciones, esSystemType.String); }
		} 
		
		/// <summary>
		/// Last column item, another Boolean flag. A new column needs both a property like this one
		/// and a matching entry in the metadata column names.
		/// </summary>
		public esQueryItem Real
		{
			get { return new esQueryItem(this, ErpPrevisionServiciosMetadata.ColumnNames.Real, esSystemType.Boolean); }
		} 
		
	}
	
}
