/*
 * Gives each column of CRM_COMO_CONOCIO an esQueryItem, so queries can be built in code, as in
 * query.Where(query.Id == id). Every property access creates a new item bound to this query, using
 * the column name from CrmComoConocioMetadata and the column's system type. Meta points the query
 * at the same shared metadata instance that entities and collections use.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esCrmComoConocioQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return CrmComoConocioMetadata.Meta();
			}
		}	
		
		
		
		public esQueryItem Id
		{
			get
			{
				// Each access builds a new item, so repeated calls do not share state.
				return new esQueryItem(this, CrmComoConocioMetadata.ColumnNames.Id, esSystemType.Int32);
			}
		} 
		
		public esQueryItem Codigo
		{
			get
			{
				return new esQueryItem(this, CrmComoConocioMetadata.ColumnNames.Codigo, esSystemType.Int32);
			}
		} 
		
		public esQueryItem Nombre
		{
			get
			{
				return new esQueryItem(this, CrmComoConocioMetadata.ColumnNames.Nombre, esSystemType.String);
			}
		} 
		
		public esQueryItem Defecto
		{
			get
			{
				// Uses the column name "defecto", not the property name "Defecto".
				return new esQueryItem(this, CrmComoConocioMetadata.ColumnNames.Defecto, esSystemType.Boolean);
			}
		} 
		
		public esQueryItem DefectoServicio
		{
			get
			{
				return new esQueryItem(this, CrmComoConocioMetadata.ColumnNames.DefectoServicio, esSystemType.Boolean);
			}
		} 
		
	}
}
