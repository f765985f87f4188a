/*
 * Supplies the query base for ERP_MULTI_DEPART_RECIBIDAS. Each property returns a new esQueryItem
 * naming one column and its type, for use in Where clauses such as query.Id == id. Meta points at
 * the shared metadata singleton.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using BusinessObjects;


namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpMultiDepartRecibidasQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpMultiDepartRecibidasMetadata.Meta();
			}
		}
	
		#region QueryItem Members
		
		public esQueryItem Id
		{
			get
			{
				// Each access builds a new item, so the items are never shared between
				// expressions.
				return new esQueryItem(this, ErpMultiDepartRecibidasMetadata.ColumnNames.Id, esSystemType.Int32);
			}
		} 
		
		public esQueryItem IdFacturaFk
		{
			get
			{
				return new esQueryItem(this, ErpMultiDepartRecibidasMetadata.ColumnNames.IdFacturaFk, esSystemType.Int32);
			}
		} 
		
		public esQueryItem IdDepartamento
		{
			get
			{
				return new esQueryItem(this, ErpMultiDepartRecibidasMetadata.ColumnNames.IdDepartamento, esSystemType.Int32);
			}
		} 
		
		public esQueryItem CodDepart
		{
			get
			{
				return new esQueryItem(this, ErpMultiDepartRecibidasMetadata.ColumnNames.CodDepart, esSystemType.String);
			}
		} 
		
		public esQueryItem NomDepart
		{
			get
			{
				return new esQueryItem(this, ErpMultiDepartRecibidasMetadata.ColumnNames.NomDepart, esSystemType.String);
			}
		} 
		
		public esQueryItem Importe
		{
			get
			{
				return new esQueryItem(this, ErpMultiDepartRecibidasMetadata.ColumnNames.Importe, esSystemType.Decimal);
			}
		} 
		
		#endregion
		
	}
}
