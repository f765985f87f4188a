/*
 * Abstract query base for the view. It points the framework at the shared metadata and exposes one
 * handle per column for building select, where and order clauses.
 */
using System;
using BusinessObjects;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Data.Common;
	
namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaIngresosInmovilizadoQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpVistaIngresosInmovilizadoMetadata.Meta();
			}
		}
		
		/// <summary>
		/// Each access returns a new esQueryItem bound to this query, carrying the column name and
		/// type the framework uses to build SQL for that column.
		/// </summary>
		public esQueryItem Inmovilizado
		{
			get
			{
				return new esQueryItem(this, ErpVistaIngresosInmovilizadoMetadata.ColumnNames.Inmovilizado, esSystemType.Int32);
			}
		} 
		
		public esQueryItem Importe
		{
			get
			{
				return new esQueryItem(this, ErpVistaIngresosInmovilizadoMetadata.ColumnNames.Importe, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem Fecha
		{
			get
			{
				return new esQueryItem(this, ErpVistaIngresosInmovilizadoMetadata.ColumnNames.Fecha, esSystemType.DateTime);
			}
		} 
		
		public esQueryItem Documento
		{
			get
			{
				return new esQueryItem(this, ErpVistaIngresosInmovilizadoMetadata.ColumnNames.Documento, esSystemType.String);
			}
		} 
		
		/// <summary>
		/// Idalb is typed Int32 here, matching the metadata and the entity's nullable int property.
		/// </summary>
		public esQueryItem Idalb
		{
			get
			{
				return new esQueryItem(this, ErpVistaIngresosInmovilizadoMetadata.ColumnNames.Idalb, esSystemType.Int32);
			}
		} 
		
	}
}
