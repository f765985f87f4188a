/*
 * Query base for the redemption movement table. Meta points the dynamic query at the shared
 * CrmMovimientoCanjesMetadata instance. Each property returns a new esQueryItem bound to this
 * query, its column name and its type, and conditions such as query.Id == id are built from it.
 * Because the column names come from the metadata's ColumnNames, the query items stay in step with
 * the column names the entity and the metadata use.
 */
namespace BusinessObjects
{
	using System;
	using EntitySpaces.Interfaces;
	using EntitySpaces.Core;
	using EntitySpaces.DynamicQuery;

	[Serializable]
	abstract public class esCrmMovimientoCanjesQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{ 
			get { return CrmMovimientoCanjesMetadata.Meta(); }
		}	
		public esQueryItem Id
		{
			// Every read creates a new query item, so each use in an expression is a separate
			// object tied to this query.
			get { return new esQueryItem(this, CrmMovimientoCanjesMetadata.ColumnNames.Id, esSystemType.Int32); }
		} 
		                
		public esQueryItem ClienteCRMId
		{
			get { return new esQueryItem(this, CrmMovimientoCanjesMetadata.ColumnNames.ClienteCRMId, esSystemType.Int32); }
		} 
		                
		public esQueryItem FechaCanje
		{
			// Typed as DateTime, so comparisons in a WHERE clause are made as dates, not as text.
			get { return new esQueryItem(this, CrmMovimientoCanjesMetadata.ColumnNames.FechaCanje, esSystemType.DateTime); }
		} 
		                
		public esQueryItem SaldoAnterior
		{
			// The three saldo and puntos columns are typed as Decimal, so comparisons with them
			// are numeric.
			get { return new esQueryItem(this, CrmMovimientoCanjesMetadata.ColumnNames.SaldoAnterior, esSystemType.Decimal); }
		} 
		                
		public esQueryItem ValorEnPuntos
		{
			get { return new esQueryItem(this, CrmMovimientoCanjesMetadata.ColumnNames.ValorEnPuntos, esSystemType.Decimal); }
		} 
		                
		public esQueryItem SaldoPosterior
		{
			get { return new esQueryItem(this, CrmMovimientoCanjesMetadata.ColumnNames.SaldoPosterior, esSystemType.Decimal); }
		} 
		                
		public esQueryItem MovimientoStock
		{
			get { return new esQueryItem(this, CrmMovimientoCanjesMetadata.ColumnNames.MovimientoStock, esSystemType.Int32); }
		} 
		                
		public esQueryItem UsuarioCanje
		{
			get { return new esQueryItem(this, CrmMovimientoCanjesMetadata.ColumnNames.UsuarioCanje, esSystemType.String); }
		} 
		                
		public esQueryItem AlmacenCanje
		{
			get { return new esQueryItem(this, CrmMovimientoCanjesMetadata.ColumnNames.AlmacenCanje, esSystemType.String); }
		} 
		                
		public esQueryItem CodigoProducto
		{
			get { return new esQueryItem(this, CrmMovimientoCanjesMetadata.ColumnNames.CodigoProducto, esSystemType.String); }
		} 
		                
		public esQueryItem DescripcionProducto
		{
			get { return new esQueryItem(this, CrmMovimientoCanjesMetadata.ColumnNames.DescripcionProducto, esSystemType.String); }
		} 
	}
}
