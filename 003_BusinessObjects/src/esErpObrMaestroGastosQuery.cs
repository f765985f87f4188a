/*
 * Abstract dynamic query for ErpObrMaestroGastos. It exposes each column as a query item that
 * carries the column name and type, for building conditions such as query.Id == id.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Data.Common;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpObrMaestroGastosQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpObrMaestroGastosMetadata.Meta();
			}
		}	
		
		
		/// <summary>
		/// Each read creates a new esQueryItem bound to this query, so items are never shared
		/// between queries.
		/// </summary>
		public esQueryItem Id
		{
			get
			{
				return new esQueryItem(this, ErpObrMaestroGastosMetadata.ColumnNames.Id, esSystemType.Int32);
			}
		} 
		
		public esQueryItem Codigo
		{
			get
			{
				return new esQueryItem(this, ErpObrMaestroGastosMetadata.ColumnNames.Codigo, esSystemType.Int32);
			}
		} 
		
		public esQueryItem Nobmre
		{
			get
			{
				return new esQueryItem(this, ErpObrMaestroGastosMetadata.ColumnNames.Nobmre, esSystemType.String);
			}
		} 
		
		public esQueryItem Total
		{
			get
			{
				return new esQueryItem(this, ErpObrMaestroGastosMetadata.ColumnNames.Total, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem EsDesplazamiento
		{
			get
			{
				return new esQueryItem(this, ErpObrMaestroGastosMetadata.ColumnNames.EsDesplazamiento, esSystemType.Boolean);
			}
		} 
		
	}



}
