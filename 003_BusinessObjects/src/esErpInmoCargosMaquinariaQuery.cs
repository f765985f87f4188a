/*
 * Query-building base for the ErpInmoCargosMaquinaria table. Each column property hands back a
 * query item bound to this query, carrying that column's name and system type, for use in Where
 * and similar clauses. The concrete ErpInmoCargosMaquinariaQuery adds the constructors, and the
 * entity and collection classes wire it to a connection and a load callback.
 */
namespace BusinessObjects
{
	using System;
	using EntitySpaces.Interfaces;

	[Serializable]
	abstract public class esErpInmoCargosMaquinariaQuery : esDynamicQuery
	{
		/// <summary>
		/// Supplies the same metadata as the entity and the collection, so column names here match
		/// what they read.
		/// </summary>
		protected override IMetadata Meta
		{
			get
			{
				return ErpInmoCargosMaquinariaMetadata.Meta();
			}
		}
		
		/// <summary>
		/// Returns a new item on every access. An expression such as query.Id == 5 builds a
		/// condition comparing the Id column as Int32.
		/// </summary>
		public esQueryItem Id
		{
			get
			{
				return new esQueryItem(this, ErpInmoCargosMaquinariaMetadata.ColumnNames.Id, esSystemType.Int32);
			}
		} 
		
		public esQueryItem Codigo
		{
			get
			{
				return new esQueryItem(this, ErpInmoCargosMaquinariaMetadata.ColumnNames.Codigo, esSystemType.Int32);
			}
		} 
		
		public esQueryItem Nombre
		{
			get
			{
				return new esQueryItem(this, ErpInmoCargosMaquinariaMetadata.ColumnNames.Nombre, esSystemType.String);
			}
		} 
		
		public esQueryItem Comentario
		{
			get
			{
				return new esQueryItem(this, ErpInmoCargosMaquinariaMetadata.ColumnNames.Comentario, esSystemType.String);
			}
		} 
		
		public esQueryItem Fecha
		{
			get
			{
				return new esQueryItem(this, ErpInmoCargosMaquinariaMetadata.ColumnNames.Fecha, esSystemType.DateTime);
			}
		} 
		
		public esQueryItem Cantidad
		{
			get
			{
				return new esQueryItem(this, ErpInmoCargosMaquinariaMetadata.ColumnNames.Cantidad, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem Precio
		{
			get
			{
				return new esQueryItem(this, ErpInmoCargosMaquinariaMetadata.ColumnNames.Precio, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem Costo
		{
			get
			{
				return new esQueryItem(this, ErpInmoCargosMaquinariaMetadata.ColumnNames.Costo, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem Facturar
		{
			get
			{
				return new esQueryItem(this, ErpInmoCargosMaquinariaMetadata.ColumnNames.Facturar, esSystemType.Boolean);
			}
		} 
		
		public esQueryItem Facturado
		{
			get
			{
				return new esQueryItem(this, ErpInmoCargosMaquinariaMetadata.ColumnNames.Facturado, esSystemType.Boolean);
			}
		} 
		
		/// <summary>
		/// InmoFk is the column that the entity's parent lookup filters on when it loads the
		/// ErpInmovilizado row.
		/// </summary>
		public esQueryItem InmoFk
		{
			get
			{
				return new esQueryItem(this, ErpInmoCargosMaquinariaMetadata.ColumnNames.InmoFk, esSystemType.Int32);
			}
		} 
		
		public esQueryItem AlbFk
		{
			get
			{
				return new esQueryItem(this, ErpInmoCargosMaquinariaMetadata.ColumnNames.AlbFk, esSystemType.Int32);
			}
		} 
		
		public esQueryItem Unidad
		{
			get
			{
				return new esQueryItem(this, ErpInmoCargosMaquinariaMetadata.ColumnNames.Unidad, esSystemType.Int32);
			}
		} 
		
	}
}
