/*
 * Exposes the columns of the ticket detail table as typed query items for building EntitySpaces
 * dynamic queries. The abstract query reports its table metadata through Meta. Each property
 * getter builds an esQueryItem that ties this query instance to one column name from
 * ErpTicketDetalleMetadata.ColumnNames and to one esSystemType. Callers combine these items into
 * where, select or order-by clauses. The esSystemType given with each item is the type it carries
 * for that column, so it should agree with the column's definition in the metadata class.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Marks the query type for runtime serialization, so concrete subclasses can be serialized
	/// along with any state the base query carries.
	/// </summary>
	[Serializable]
	abstract public class esErpTicketDetalleQuery : esDynamicQuery
	{		
		/// <summary>
		/// Supplies the metadata object for this query from ErpTicketDetalleMetadata.Meta(). The
		/// column names used by every query item below come from the ColumnNames of that same
		/// metadata class.
		/// </summary>
		protected override IMetadata Meta
		{
			get { return ErpTicketDetalleMetadata.Meta();}
		}
		
	#region QueryItems

		/// <summary>
		/// Every getter here constructs a new esQueryItem on each access instead of caching one.
		/// Two reads of the same property therefore give two distinct objects that both name the
		/// same column of this query.
		/// </summary>
		public esQueryItem DetalleTicketId
		{
			get { return new esQueryItem(this, ErpTicketDetalleMetadata.ColumnNames.DetalleTicketId, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Typed Int32 like the identifier above, so comparisons against it take integer values.
		/// </summary>
		public esQueryItem DetalleTickFk
		{
			get { return new esQueryItem(this, ErpTicketDetalleMetadata.ColumnNames.DetalleTickFk, esSystemType.Int32); }
		} 
		
		public esQueryItem DetalleTicketCodArticulo
		{
			// Text columns such as this one are typed String, while the numbered attribute and
			// characteristic columns that follow are typed Int32.
			get { return new esQueryItem(this, ErpTicketDetalleMetadata.ColumnNames.DetalleTicketCodArticulo, esSystemType.String); }
		} 
		
		public esQueryItem DetalleTicketAtributo1
		{
			get { return new esQueryItem(this, ErpTicketDetalleMetadata.ColumnNames.DetalleTicketAtributo1, esSystemType.Int32); }
		} 
		
		public esQueryItem DetalleTicketAtributo2
		{
			get { return new esQueryItem(this, ErpTicketDetalleMetadata.ColumnNames.DetalleTicketAtributo2, esSystemType.Int32); }
		} 
		
		public esQueryItem DetalleTicketCaracteristica1
		{
			get { return new esQueryItem(this, ErpTicketDetalleMetadata.ColumnNames.DetalleTicketCaracteristica1, esSystemType.Int32); }
		} 
		
		public esQueryItem DetalleTicketCaracteristica2
		{
			get { return new esQueryItem(this, ErpTicketDetalleMetadata.ColumnNames.DetalleTicketCaracteristica2, esSystemType.Int32); }
		} 
		
		public esQueryItem DetalleTicketLoteProducto
		{
			get { return new esQueryItem(this, ErpTicketDetalleMetadata.ColumnNames.DetalleTicketLoteProducto, esSystemType.String); }
		} 
		
		/// <summary>
		/// This item and the four that follow are typed Decimal, so filters and arithmetic on them
		/// keep decimal precision.
		/// </summary>
		public esQueryItem DetalleTicketPrecio
		{
			get { return new esQueryItem(this, ErpTicketDetalleMetadata.ColumnNames.DetalleTicketPrecio, esSystemType.Decimal); }
		} 
		
		public esQueryItem DetalleTicketCantidad
		{
			get { return new esQueryItem(this, ErpTicketDetalleMetadata.ColumnNames.DetalleTicketCantidad, esSystemType.Decimal); }
		} 
		
		public esQueryItem DetalleTicketPorcDto
		{
			get { return new esQueryItem(this, ErpTicketDetalleMetadata.ColumnNames.DetalleTicketPorcDto, esSystemType.Decimal); }
		} 
		
		public esQueryItem DetalleTicketPorcIVA
		{
			get { return new esQueryItem(this, ErpTicketDetalleMetadata.ColumnNames.DetalleTicketPorcIVA, esSystemType.Decimal); }
		} 
		
		public esQueryItem DetalleTicketTotal
		{
			get { return new esQueryItem(this, ErpTicketDetalleMetadata.ColumnNames.DetalleTicketTotal, esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// The only column in this query typed DateTime.
		/// </summary>
		public esQueryItem DetalleTicketFechaCaducidad
		{
			get { return new esQueryItem(this, ErpTicketDetalleMetadata.ColumnNames.DetalleTicketFechaCaducidad, esSystemType.DateTime); }
		} 
		
		public esQueryItem DetalleTicketDctoLineal
		{
			get { return new esQueryItem(this, ErpTicketDetalleMetadata.ColumnNames.DetalleTicketDctoLineal, esSystemType.Decimal); }
		} 
		
		public esQueryItem DetalleTicketProdatributo1Nombre
		{
			get { return new esQueryItem(this, ErpTicketDetalleMetadata.ColumnNames.DetalleTicketProdatributo1Nombre, esSystemType.String); }
		} 
		
		public esQueryItem DetalleTicketProdatributo2Nombre
		{
			get { return new esQueryItem(this, ErpTicketDetalleMetadata.ColumnNames.DetalleTicketProdatributo2Nombre, esSystemType.String); }
		} 
		
		public esQueryItem DetalleTicketProdCaracteristica1Nombre
		{
			get { return new esQueryItem(this, ErpTicketDetalleMetadata.ColumnNames.DetalleTicketProdCaracteristica1Nombre, esSystemType.String); }
		} 
		
		public esQueryItem DetalleTicketProdCaracteristica2Nombre
		{
			get { return new esQueryItem(this, ErpTicketDetalleMetadata.ColumnNames.DetalleTicketProdCaracteristica2Nombre, esSystemType.String); }
		} 
		
		/// <summary>
		/// This item and the next two are the query's only Boolean columns.
		/// </summary>
		public esQueryItem DetalleTicketProdcaduca
		{
			get { return new esQueryItem(this, ErpTicketDetalleMetadata.ColumnNames.DetalleTicketProdcaduca, esSystemType.Boolean); }
		} 
		
		public esQueryItem DetalleTicketProdlote
		{
			get { return new esQueryItem(this, ErpTicketDetalleMetadata.ColumnNames.DetalleTicketProdlote, esSystemType.Boolean); }
		} 
		
		public esQueryItem DetalleTicketProdtallaColor
		{
			get { return new esQueryItem(this, ErpTicketDetalleMetadata.ColumnNames.DetalleTicketProdtallaColor, esSystemType.Boolean); }
		} 
		
		public esQueryItem DetalleTicketOrden
		{
			get { return new esQueryItem(this, ErpTicketDetalleMetadata.ColumnNames.DetalleTicketOrden, esSystemType.Int32); }
		} 
		
		public esQueryItem DetalleTicketProdDescripcion
		{
			get { return new esQueryItem(this, ErpTicketDetalleMetadata.ColumnNames.DetalleTicketProdDescripcion, esSystemType.String); }
		} 
		
		/// <summary>
		/// The last item is typed Int32, like the other columns whose names end in Fk.
		/// </summary>
		public esQueryItem DetalleTicketMovimientoFk
		{
			get { return new esQueryItem(this, ErpTicketDetalleMetadata.ColumnNames.DetalleTicketMovimientoFk, esSystemType.Int32); }
		} 
		
	#endregion
	}
}
