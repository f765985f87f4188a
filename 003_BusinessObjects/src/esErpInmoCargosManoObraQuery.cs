/*
 * Base query for ErpInmoCargosManoObra that exposes each column as an esQueryItem for building
 * conditions. Every property returns a new item bound to this query, which pairs the column name
 * from ErpInmoCargosManoObraMetadata with its system type. Comparisons on these items, such as Id
 * == value, become Where conditions.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpInmoCargosManoObraQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get { return ErpInmoCargosManoObraMetadata.Meta(); }
		}

		/// <summary>
		/// Integer key that FindByPrimaryKey on the collection receives as an Int32.
		/// </summary>
		public esQueryItem Id
		{
			get { return new esQueryItem(this, ErpInmoCargosManoObraMetadata.ColumnNames.Id, esSystemType.Int32); }
		} 
		
		public esQueryItem CodEmp
		{
			get { return new esQueryItem(this, ErpInmoCargosManoObraMetadata.ColumnNames.CodEmp, esSystemType.Int32); }
		} 
		
		public esQueryItem Nombre
		{
			get { return new esQueryItem(this, ErpInmoCargosManoObraMetadata.ColumnNames.Nombre, esSystemType.String); }
		} 
		
		public esQueryItem Comentario
		{
			get { return new esQueryItem(this, ErpInmoCargosManoObraMetadata.ColumnNames.Comentario, esSystemType.String); }
		} 
		
		public esQueryItem Fecha
		{
			// Typed as DateTime, so comparisons against this column take date values.
			get { return new esQueryItem(this, ErpInmoCargosManoObraMetadata.ColumnNames.Fecha, esSystemType.DateTime); }
		} 
		
		public esQueryItem Cantidad
		{
			// Cantidad, Precio and Costo are all Decimal columns.
			get { return new esQueryItem(this, ErpInmoCargosManoObraMetadata.ColumnNames.Cantidad, esSystemType.Decimal); }
		} 
		
		public esQueryItem Precio
		{
			get { return new esQueryItem(this, ErpInmoCargosManoObraMetadata.ColumnNames.Precio, esSystemType.Decimal); }
		} 
		
		public esQueryItem Costo
		{
			get { return new esQueryItem(this, ErpInmoCargosManoObraMetadata.ColumnNames.Costo, esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbFk
		{
			get { return new esQueryItem(this, ErpInmoCargosManoObraMetadata.ColumnNames.AlbFk, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Facturar and Facturado are Boolean columns.
		/// </summary>
		public esQueryItem Facturar
		{
			get { return new esQueryItem(this, ErpInmoCargosManoObraMetadata.ColumnNames.Facturar, esSystemType.Boolean); }
		} 
		
		public esQueryItem Facturado
		{
			get { return new esQueryItem(this, ErpInmoCargosManoObraMetadata.ColumnNames.Facturado, esSystemType.Boolean); }
		} 
		
		public esQueryItem NominaFk
		{
			get { return new esQueryItem(this, ErpInmoCargosManoObraMetadata.ColumnNames.NominaFk, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Holds the key that UpToErpInmovilizadoByInmoFk matches against ErpInmovilizado.Id.
		/// </summary>
		public esQueryItem InmoFk
		{
			get { return new esQueryItem(this, ErpInmoCargosManoObraMetadata.ColumnNames.InmoFk, esSystemType.Int32); }
		} 
		
		public esQueryItem Unidad
		{
			get { return new esQueryItem(this, ErpInmoCargosManoObraMetadata.ColumnNames.Unidad, esSystemType.Int32); }
		} 

	}
}
