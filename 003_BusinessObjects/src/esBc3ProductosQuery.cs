/*
 * Exposes one query item for each BC3_PRODUCTOS column, for building dynamic queries. Each getter
 * returns a new item bound to this query, with the column's database name from
 * Bc3ProductosMetadata.ColumnNames and its system type. Meta returns the shared metadata instance,
 * so the query and the entity see the same column definitions.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esBc3ProductosQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return Bc3ProductosMetadata.Meta();
			}
		}	
		
		public esQueryItem IdProducto
		{
			// Each access creates a fresh item, so query.IdProducto == idProducto builds a
			// condition on the Id_Producto column.
			get { return new esQueryItem(this, Bc3ProductosMetadata.ColumnNames.IdProducto, esSystemType.Int32); }
		}
		
		public esQueryItem Documento
		{
			get { return new esQueryItem(this, Bc3ProductosMetadata.ColumnNames.Documento, esSystemType.String); }
		}
		
		public esQueryItem CodProducto
		{
			get { return new esQueryItem(this, Bc3ProductosMetadata.ColumnNames.CodProducto, esSystemType.String); }
		}
		
		public esQueryItem IdFamilia
		{
			get { return new esQueryItem(this, Bc3ProductosMetadata.ColumnNames.IdFamilia, esSystemType.Int32); }
		}
		
		public esQueryItem Descripcion
		{
			get { return new esQueryItem(this, Bc3ProductosMetadata.ColumnNames.Descripcion, esSystemType.String); }
		}
		
		public esQueryItem DescAmpliada
		{
			get { return new esQueryItem(this, Bc3ProductosMetadata.ColumnNames.DescAmpliada, esSystemType.String); }
		}
		
		public esQueryItem Precio
		{
			get { return new esQueryItem(this, Bc3ProductosMetadata.ColumnNames.Precio, esSystemType.Decimal); }
		}
		
		public esQueryItem Unidad
		{
			get { return new esQueryItem(this, Bc3ProductosMetadata.ColumnNames.Unidad, esSystemType.String); }
		}
		
		public esQueryItem FechaMod
		{
			get { return new esQueryItem(this, Bc3ProductosMetadata.ColumnNames.FechaMod, esSystemType.DateTime); }
		}
		
	}
}
