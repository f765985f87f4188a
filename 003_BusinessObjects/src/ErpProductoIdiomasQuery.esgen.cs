/*
 * Declares the columns a query on ErpProductoIdiomas can refer to. Each property pairs a column
 * name from ErpProductoIdiomasMetadata.ColumnNames with a system type: Int32 for Id and CodIdioma,
 * String for the other four. Metadata comes from ErpProductoIdiomasMetadata.Meta(). The class is
 * abstract and its constructor is protected, so instances come from a subclass.
 */
using System;
using System.Data.SqlClient;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpProductoIdiomasQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpProductoIdiomasMetadata.Meta();
			}
		}	
		
		#region QueryItem Properties
		
		/// <summary>
		/// Every read builds a new esQueryItem, so two reads give separate objects bound to the
		/// same query.
		/// </summary>
		public esQueryItem Id
		{
			get
			{
				return new esQueryItem(this, ErpProductoIdiomasMetadata.ColumnNames.Id, esSystemType.Int32);
			}
		} 
		
		public esQueryItem CodProducto
		{
			get
			{
				return new esQueryItem(this, ErpProductoIdiomasMetadata.ColumnNames.CodProducto, esSystemType.String);
			}
		} 
		
		public esQueryItem CodIdioma
		{
			get
			{
				return new esQueryItem(this, ErpProductoIdiomasMetadata.ColumnNames.CodIdioma, esSystemType.Int32);
			}
		} 
		
		public esQueryItem DescIdioma
		{
			get
			{
				return new esQueryItem(this, ErpProductoIdiomasMetadata.ColumnNames.DescIdioma, esSystemType.String);
			}
		} 
		
		public esQueryItem Descripcion
		{
			get
			{
				return new esQueryItem(this, ErpProductoIdiomasMetadata.ColumnNames.Descripcion, esSystemType.String);
			}
		} 
		
		public esQueryItem DescripcionLarga
		{
			get
			{
				return new esQueryItem(this, ErpProductoIdiomasMetadata.ColumnNames.DescripcionLarga, esSystemType.String);
			}
		} 
		
		#endregion
		
		protected esErpProductoIdiomasQuery()
		{
		}
	}
}
