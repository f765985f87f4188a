/*
 * Abstract query base for productos escandallos that exposes one column property for each metadata
 * column. Every property builds a query item from the metadata's column name and system type, for
 * use when composing dynamic SQL.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaProductosEscandallosQuery : esDynamicQuery
	{
		/// <summary>
		/// Points the query at the shared metadata instance.
		/// </summary>
		override protected IMetadata Meta
		{
			get
			{
				return ErpVistaProductosEscandallosMetadata.Meta();
			}
		}		
		
		public esQueryItem EscandalloId
		{
			// Each access creates a new esQueryItem bound to this query; its type, Int32, matches
			// the column metadata.
			get
			{
				return new esQueryItem(this, ErpVistaProductosEscandallosMetadata.ColumnNames.EscandalloId, esSystemType.Int32);
			}
		} 
		
		public esQueryItem EscandalloCodigoProducto
		{
			get
			{
				return new esQueryItem(this, ErpVistaProductosEscandallosMetadata.ColumnNames.EscandalloCodigoProducto, esSystemType.String);
			}
		} 
		
		public esQueryItem EscandalloDescripcionProducto
		{
			get
			{
				return new esQueryItem(this, ErpVistaProductosEscandallosMetadata.ColumnNames.EscandalloDescripcionProducto, esSystemType.String);
			}
		} 
		
		public esQueryItem EscandalloDescripcion
		{
			get
			{
				return new esQueryItem(this, ErpVistaProductosEscandallosMetadata.ColumnNames.EscandalloDescripcion, esSystemType.String);
			}
		} 
		
		public esQueryItem EurosLinea
		{
			get
			{
				// Decimal, matching the precision 38, scale 11 column.
				return new esQueryItem(this, ErpVistaProductosEscandallosMetadata.ColumnNames.EurosLinea, esSystemType.Decimal);
			}
		} 
	}
}
