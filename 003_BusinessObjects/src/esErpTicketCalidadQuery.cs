/*
 * Exposes each ERP_TICKET_CALIDAD column as an esQueryItem for building conditions such as
 * Query.Id == 5. The column names and types come from ErpTicketCalidadMetadata, shared with the
 * entity and the collection.
 */
namespace BusinessObjects
{
	using System;
    using EntitySpaces.Interfaces;
	using EntitySpaces.Core;

	[Serializable]
	abstract public class esErpTicketCalidadQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpTicketCalidadMetadata.Meta();
			}
		}	

		#region QueryItem Members
		
		/// <summary>
		/// Each access creates a new item bound to this query, carrying the column name and its
		/// esSystemType, so callers never need to cache one.
		/// </summary>
		public esQueryItem Id
		{
			get
			{
				return new esQueryItem(this, ErpTicketCalidadMetadata.ColumnNames.Id, esSystemType.Int32);
			}
		} 
		
		public esQueryItem Codigo
		{
			get
			{
				return new esQueryItem(this, ErpTicketCalidadMetadata.ColumnNames.Codigo, esSystemType.String);
			}
		} 
		
		public esQueryItem Descripcion
		{
			get
			{
				return new esQueryItem(this, ErpTicketCalidadMetadata.ColumnNames.Descripcion, esSystemType.String);
			}
		} 
		
		public esQueryItem Defecto
		{
			get
			{
				return new esQueryItem(this, ErpTicketCalidadMetadata.ColumnNames.Defecto, esSystemType.Boolean);
			}
		} 
		
		public esQueryItem Color
		{
			get
			{
				return new esQueryItem(this, ErpTicketCalidadMetadata.ColumnNames.Color, esSystemType.Int32);
			}
		} 
		
		public esQueryItem Fuente
		{
			get
			{
				return new esQueryItem(this, ErpTicketCalidadMetadata.ColumnNames.Fuente, esSystemType.Boolean);
			}
		} 

		#endregion

	}
}
