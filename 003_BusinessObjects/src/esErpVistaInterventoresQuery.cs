/*
 * Abstract query base for the interventores view. It resolves the shared metadata and offers one
 * handle per column for building select, where and order clauses. Each handle carries the column
 * name and its framework type, and these types match the entity's properties.
 */
using System;
using BusinessObjects;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Data.Common;
	
namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaInterventoresQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpVistaInterventoresMetadata.Meta();
			}
		}
		
		/// <summary>
		/// Every access returns a new esQueryItem tied to this query, so chained conditions all
		/// apply to the same query.
		/// </summary>
		public esQueryItem Id
		{
			get
			{
				return new esQueryItem(this, ErpVistaInterventoresMetadata.ColumnNames.Id, esSystemType.Int32);
			}
		} 
		
		public esQueryItem TareaFk
		{
			get
			{
				return new esQueryItem(this, ErpVistaInterventoresMetadata.ColumnNames.TareaFk, esSystemType.Int32);
			}
		} 
		
		public esQueryItem EmpleadoFk
		{
			get
			{
				return new esQueryItem(this, ErpVistaInterventoresMetadata.ColumnNames.EmpleadoFk, esSystemType.Int32);
			}
		} 
		
		public esQueryItem Finalizado
		{
			get
			{
				// Finalizado is handled as Boolean, unlike Finalizada below, which is a String
				// column.
				return new esQueryItem(this, ErpVistaInterventoresMetadata.ColumnNames.Finalizado, esSystemType.Boolean);
			}
		} 
		
		public esQueryItem Codigo
		{
			get
			{
				return new esQueryItem(this, ErpVistaInterventoresMetadata.ColumnNames.Codigo, esSystemType.Int32);
			}
		} 
		
		public esQueryItem Nombre
		{
			get
			{
				return new esQueryItem(this, ErpVistaInterventoresMetadata.ColumnNames.Nombre, esSystemType.String);
			}
		} 
		
		public esQueryItem Idemp
		{
			get
			{
				return new esQueryItem(this, ErpVistaInterventoresMetadata.ColumnNames.Idemp, esSystemType.Int32);
			}
		} 
		
		public esQueryItem Doc
		{
			get
			{
				return new esQueryItem(this, ErpVistaInterventoresMetadata.ColumnNames.Doc, esSystemType.String);
			}
		} 
		
		public esQueryItem Finalizada
		{
			get
			{
				// Typed as String, so conditions on it compare text values.
				return new esQueryItem(this, ErpVistaInterventoresMetadata.ColumnNames.Finalizada, esSystemType.String);
			}
		} 
		
	}
}
