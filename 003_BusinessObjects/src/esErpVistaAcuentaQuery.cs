/*
 * Exposes one query item per ERP_VISTA_ACUENTA column for building dynamic queries, all bound to
 * the shared metadata from ErpVistaAcuentaMetadata.Meta(). Each item pairs the database column
 * name from ColumnNames with its esSystemType, matching the column types declared in the metadata
 * constructor.
 */
using System;
using BusinessObjects;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Abstract; ErpVistaAcuentaQuery derives from it.
	/// </summary>
	[Serializable]
	abstract public class esErpVistaAcuentaQuery : esDynamicQuery
	{
		/// <summary>
		/// Shares the singleton metadata with the entity, so both see the same columns and provider
		/// maps.
		/// </summary>
		override protected IMetadata Meta { get { return ErpVistaAcuentaMetadata.Meta();} }
		
		#region QueryItem Properties
		
		/// <summary>
		/// Every getter builds a new esQueryItem tied to this query. Repeated access gives separate
		/// objects, and no item state carries over between uses.
		/// </summary>
		public esQueryItem AcuentaId
		{
			get { return new esQueryItem(this, ErpVistaAcuentaMetadata.ColumnNames.AcuentaId, esSystemType.Int32); }
		} 
		
		public esQueryItem AcuentaFecha
		{
			get { return new esQueryItem(this, ErpVistaAcuentaMetadata.ColumnNames.AcuentaFecha, esSystemType.DateTime); }
		} 
		
		public esQueryItem AcuentaPresupuestoFk
		{
			get { return new esQueryItem(this, ErpVistaAcuentaMetadata.ColumnNames.AcuentaPresupuestoFk, esSystemType.Int32); }
		} 
		
		public esQueryItem AcuentaFacturaFk
		{
			get { return new esQueryItem(this, ErpVistaAcuentaMetadata.ColumnNames.AcuentaFacturaFk, esSystemType.Int32); }
		} 
		
		public esQueryItem AcuentaDependiente
		{
			get { return new esQueryItem(this, ErpVistaAcuentaMetadata.ColumnNames.AcuentaDependiente, esSystemType.String); }
		} 
		
		public esQueryItem AcuentaImporte
		{
			get { return new esQueryItem(this, ErpVistaAcuentaMetadata.ColumnNames.AcuentaImporte, esSystemType.Decimal); }
		} 
		
		public esQueryItem AcuentaIva
		{
			get { return new esQueryItem(this, ErpVistaAcuentaMetadata.ColumnNames.AcuentaIva, esSystemType.Decimal); }
		} 
		
		public esQueryItem AcuentaComentario
		{
			get { return new esQueryItem(this, ErpVistaAcuentaMetadata.ColumnNames.AcuentaComentario, esSystemType.String); }
		} 
		
		public esQueryItem Factura
		{
			get { return new esQueryItem(this, ErpVistaAcuentaMetadata.ColumnNames.Factura, esSystemType.String); }
		} 
		
		/// <summary>
		/// The decimal items for Total_Cobrar, Cobrado and pendiente use the database column names
		/// in their exact case.
		/// </summary>
		public esQueryItem TotalCobrar
		{
			get { return new esQueryItem(this, ErpVistaAcuentaMetadata.ColumnNames.TotalCobrar, esSystemType.Decimal); }
		} 
		
		public esQueryItem Cobrado
		{
			get { return new esQueryItem(this, ErpVistaAcuentaMetadata.ColumnNames.Cobrado, esSystemType.Decimal); }
		} 
		
		public esQueryItem Pendiente
		{
			get { return new esQueryItem(this, ErpVistaAcuentaMetadata.ColumnNames.Pendiente, esSystemType.Decimal); }
		} 
		
		public esQueryItem Documento
		{
			get { return new esQueryItem(this, ErpVistaAcuentaMetadata.ColumnNames.Documento, esSystemType.String); }
		} 
		
		/// <summary>
		/// albaranCliente_Id is the last column, ordinal 13 in the metadata.
		/// </summary>
		public esQueryItem AlbaranClienteId
		{
			get { return new esQueryItem(this, ErpVistaAcuentaMetadata.ColumnNames.AlbaranClienteId, esSystemType.Int32); }
		} 
		
		#endregion
		
	}
}
