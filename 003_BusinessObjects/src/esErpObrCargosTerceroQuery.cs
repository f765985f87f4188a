/*
 * Exposes the columns of the ErpObrCargosTercero table as typed query items for building
 * EntitySpaces dynamic queries. Meta ties the query to ErpObrCargosTerceroMetadata. Every column
 * property passes one of that metadata's column names, together with an esSystemType, into a fresh
 * esQueryItem bound to this query instance. The class is abstract, so callers work with a concrete
 * subclass. The properties keep no state of their own, and each read builds a new item.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using BusinessObjects;

namespace BusinessObjects
{
	/// <summary>
	/// The attribute lets instances of derived query classes take part in .NET serialization, so
	/// any field added here would be serialized along with the base query state.
	/// </summary>
	[Serializable]
	abstract public class esErpObrCargosTerceroQuery : esDynamicQuery
	{
		/// <summary>
		/// The base query reads its metadata through this override, so the metadata returned here
		/// and the column names used by the properties below must come from the same
		/// ErpObrCargosTerceroMetadata class.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return ErpObrCargosTerceroMetadata.Meta(); }
		}
		
		/// <summary>
		/// Each getter returns a new esQueryItem rather than a cached one, so two reads of Id give
		/// distinct objects that both point at this query and the Id column, typed Int32.
		/// </summary>
		public esQueryItem Id
		{
			get { return new esQueryItem(this, ErpObrCargosTerceroMetadata.ColumnNames.Id, esSystemType.Int32); }
		} 
		
		public esQueryItem Cliente
		{
			get { return new esQueryItem(this, ErpObrCargosTerceroMetadata.ColumnNames.Cliente, esSystemType.Int32); }
		} 
		
		public esQueryItem Obra
		{
			get { return new esQueryItem(this, ErpObrCargosTerceroMetadata.ColumnNames.Obra, esSystemType.Int32); }
		} 
		
		public esQueryItem Fase
		{
			get { return new esQueryItem(this, ErpObrCargosTerceroMetadata.ColumnNames.Fase, esSystemType.Int32); }
		} 
		
		public esQueryItem CodDis
		{
			get { return new esQueryItem(this, ErpObrCargosTerceroMetadata.ColumnNames.CodDis, esSystemType.Int32); }
		} 
		
		public esQueryItem Nombre
		{
			get { return new esQueryItem(this, ErpObrCargosTerceroMetadata.ColumnNames.Nombre, esSystemType.String); }
		} 
		
		public esQueryItem Comentario
		{
			get { return new esQueryItem(this, ErpObrCargosTerceroMetadata.ColumnNames.Comentario, esSystemType.String); }
		} 
		
		public esQueryItem Fecha
		{
			// The esSystemType argument is the only type information the item carries. Fecha is
			// tagged DateTime, while Cantidad, Precio and Costo below are Decimal.
			get { return new esQueryItem(this, ErpObrCargosTerceroMetadata.ColumnNames.Fecha, esSystemType.DateTime); }
		} 
		
		public esQueryItem Cantidad
		{
			get { return new esQueryItem(this, ErpObrCargosTerceroMetadata.ColumnNames.Cantidad, esSystemType.Decimal); }
		} 
		
		public esQueryItem Precio
		{
			get { return new esQueryItem(this, ErpObrCargosTerceroMetadata.ColumnNames.Precio, esSystemType.Decimal); }
		} 
		
		public esQueryItem Unidad
		{
			get { return new esQueryItem(this, ErpObrCargosTerceroMetadata.ColumnNames.Unidad, esSystemType.Int32); }
		} 
		
		public esQueryItem Estado
		{
			get { return new esQueryItem(this, ErpObrCargosTerceroMetadata.ColumnNames.Estado, esSystemType.String); }
		} 
		
		public esQueryItem Aviso
		{
			get { return new esQueryItem(this, ErpObrCargosTerceroMetadata.ColumnNames.Aviso, esSystemType.Int32); }
		} 
		
		public esQueryItem Costo
		{
			get { return new esQueryItem(this, ErpObrCargosTerceroMetadata.ColumnNames.Costo, esSystemType.Decimal); }
		} 
		
		public esQueryItem TipoDoc
		{
			get { return new esQueryItem(this, ErpObrCargosTerceroMetadata.ColumnNames.TipoDoc, esSystemType.String); }
		} 
		
		public esQueryItem Centro
		{
			get { return new esQueryItem(this, ErpObrCargosTerceroMetadata.ColumnNames.Centro, esSystemType.String); }
		} 
		
		public esQueryItem Numero
		{
			get { return new esQueryItem(this, ErpObrCargosTerceroMetadata.ColumnNames.Numero, esSystemType.Int32); }
		} 
		
		public esQueryItem Ejercicio
		{
			get { return new esQueryItem(this, ErpObrCargosTerceroMetadata.ColumnNames.Ejercicio, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Facturar and Facturado are the only Boolean-typed items in this query.
		/// </summary>
		public esQueryItem Facturar
		{
			get { return new esQueryItem(this, ErpObrCargosTerceroMetadata.ColumnNames.Facturar, esSystemType.Boolean); }
		} 
		
		public esQueryItem TipoCargo
		{
			get { return new esQueryItem(this, ErpObrCargosTerceroMetadata.ColumnNames.TipoCargo, esSystemType.Int32); }
		} 
		
		public esQueryItem Facturado
		{
			get { return new esQueryItem(this, ErpObrCargosTerceroMetadata.ColumnNames.Facturado, esSystemType.Boolean); }
		} 
		
		public esQueryItem ParteId
		{
			get { return new esQueryItem(this, ErpObrCargosTerceroMetadata.ColumnNames.ParteId, esSystemType.Int32); }
		} 
		
		public esQueryItem DepartamentoFk
		{
			get { return new esQueryItem(this, ErpObrCargosTerceroMetadata.ColumnNames.DepartamentoFk, esSystemType.Int32); }
		} 
		
		public esQueryItem CodDepartamento
		{
			get { return new esQueryItem(this, ErpObrCargosTerceroMetadata.ColumnNames.CodDepartamento, esSystemType.String); }
		} 
		
		/// <summary>
		/// ClasificaCargofk keeps a lower-case fk, unlike DepartamentoFk and the other Fk items. If
		/// it is renamed, the property and the ColumnNames member must be renamed together.
		/// </summary>
		public esQueryItem ClasificaCargofk
		{
			get { return new esQueryItem(this, ErpObrCargosTerceroMetadata.ColumnNames.ClasificaCargofk, esSystemType.Int32); }
		} 
		
		public esQueryItem FacturaProvFk
		{
			get { return new esQueryItem(this, ErpObrCargosTerceroMetadata.ColumnNames.FacturaProvFk, esSystemType.Int32); }
		} 
		
		public esQueryItem EmpleadoFk
		{
			get { return new esQueryItem(this, ErpObrCargosTerceroMetadata.ColumnNames.EmpleadoFk, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Linea is the last item. Adding a column means adding a property here with the matching
		/// ColumnNames constant and esSystemType.
		/// </summary>
		public esQueryItem Linea
		{
			get { return new esQueryItem(this, ErpObrCargosTerceroMetadata.ColumnNames.Linea, esSystemType.Int32); }
		} 
		
	}
}
