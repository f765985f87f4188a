/*
 * Base query for ERP_TICKET_ENC_TEC, exposing one query item per column so conditions such as
 * query.Id == 5 can be written; each getter builds a new item bound to this query, the column name
 * from ColumnNames and its system type.
 */
using System;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
  [Serializable]
	abstract public class esErpTicketEncTecQuery : esDynamicQuery
	{
		protected esErpTicketEncTecQuery()
		{
		}
	
		/// <summary>
		/// Uses the same shared metadata instance as the entity and the collection.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return ErpTicketEncTecMetadata.Meta(); }
			
		}	

		public esQueryItem Id
		{
			get { return new esQueryItem(this, ErpTicketEncTecMetadata.ColumnNames.Id, esSystemType.Int32); }
		} 

		public esQueryItem Codigo
		{
			get { return new esQueryItem(this, ErpTicketEncTecMetadata.ColumnNames.Codigo, esSystemType.String); }
		} 

		public esQueryItem Descripcion
		{
			get { return new esQueryItem(this, ErpTicketEncTecMetadata.ColumnNames.Descripcion, esSystemType.String); }
		} 

		public esQueryItem Defecto
		{
			get { return new esQueryItem(this, ErpTicketEncTecMetadata.ColumnNames.Defecto, esSystemType.Boolean); }
		} 

		public esQueryItem Color
		{
			get { return new esQueryItem(this, ErpTicketEncTecMetadata.ColumnNames.Color, esSystemType.Int32); }
		} 

		public esQueryItem Fuente
		{
			get { return new esQueryItem(this, ErpTicketEncTecMetadata.ColumnNames.Fuente, esSystemType.Boolean); }
		} 

	}
}
