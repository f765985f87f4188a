/*
 * Exposes each column of the ErpTmpObrCargosManoObra metadata as a typed esQueryItem for building
 * EntitySpaces dynamic queries. Meta gives the base esDynamicQuery its table and column
 * description. Every column property builds an item that points back at this query instance, with
 * the column name from ColumnNames and the esSystemType the column is handled as. Callers combine
 * these items in where, select and order-by clauses through the concrete subclass. The class
 * declares no fields of its own, so all query state lives in the base class.
 */
using System;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpTmpObrCargosManoObraQuery : esDynamicQuery
	{	
		/// <summary>
		/// Calls ErpTmpObrCargosManoObraMetadata.Meta() on every read instead of holding a copy
		/// here.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return ErpTmpObrCargosManoObraMetadata.Meta(); }
		}
		
		
		/// <summary>
		/// Each read creates a new esQueryItem, so two reads of Id give separate objects tied to
		/// the same query and column. The esSystemType passed in should match the column's type in
		/// the metadata.
		/// </summary>
		public esQueryItem Id
		{
			get { return new esQueryItem(this, ErpTmpObrCargosManoObraMetadata.ColumnNames.Id, esSystemType.Int32); }
		} 
		
		public esQueryItem Cliente
		{
			get { return new esQueryItem(this, ErpTmpObrCargosManoObraMetadata.ColumnNames.Cliente, esSystemType.Int32); }
		} 
		
		public esQueryItem Obra
		{
			get { return new esQueryItem(this, ErpTmpObrCargosManoObraMetadata.ColumnNames.Obra, esSystemType.Int32); }
		} 
		
		public esQueryItem Fase
		{
			get { return new esQueryItem(this, ErpTmpObrCargosManoObraMetadata.ColumnNames.Fase, esSystemType.Int32); }
		} 
		
		public esQueryItem CodEmp
		{
			get { return new esQueryItem(this, ErpTmpObrCargosManoObraMetadata.ColumnNames.CodEmp, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Nombre and Comentario are the free-text columns typed as String.
		/// </summary>
		public esQueryItem Nombre
		{
			get { return new esQueryItem(this, ErpTmpObrCargosManoObraMetadata.ColumnNames.Nombre, esSystemType.String); }
		} 
		
		public esQueryItem Comentario
		{
			get { return new esQueryItem(this, ErpTmpObrCargosManoObraMetadata.ColumnNames.Comentario, esSystemType.String); }
		} 
		
		public esQueryItem Fecha
		{
			// Fecha is typed as DateTime, as are FechaInsTecnico and FechaSupervision further
			// down.
			get { return new esQueryItem(this, ErpTmpObrCargosManoObraMetadata.ColumnNames.Fecha, esSystemType.DateTime); }
		} 
		
		public esQueryItem Cantidad
		{
			// Cantidad, Precio and Costo are the only Decimal columns on this query.
			get { return new esQueryItem(this, ErpTmpObrCargosManoObraMetadata.ColumnNames.Cantidad, esSystemType.Decimal); }
		} 
		
		public esQueryItem Precio
		{
			get { return new esQueryItem(this, ErpTmpObrCargosManoObraMetadata.ColumnNames.Precio, esSystemType.Decimal); }
		} 
		
		public esQueryItem Unidad
		{
			get { return new esQueryItem(this, ErpTmpObrCargosManoObraMetadata.ColumnNames.Unidad, esSystemType.Int32); }
		} 
		
		public esQueryItem Estado
		{
			// Estado is typed as String, not as a number like Unidad or Aviso.
			get { return new esQueryItem(this, ErpTmpObrCargosManoObraMetadata.ColumnNames.Estado, esSystemType.String); }
		} 
		
		public esQueryItem Aviso
		{
			get { return new esQueryItem(this, ErpTmpObrCargosManoObraMetadata.ColumnNames.Aviso, esSystemType.Int32); }
		} 
		
		public esQueryItem Costo
		{
			get { return new esQueryItem(this, ErpTmpObrCargosManoObraMetadata.ColumnNames.Costo, esSystemType.Decimal); }
		} 
		
		public esQueryItem TipoDoc
		{
			get { return new esQueryItem(this, ErpTmpObrCargosManoObraMetadata.ColumnNames.TipoDoc, esSystemType.String); }
		} 
		
		/// <summary>
		/// Cento is a String column, like TipoDoc.
		/// </summary>
		public esQueryItem Cento
		{
			get { return new esQueryItem(this, ErpTmpObrCargosManoObraMetadata.ColumnNames.Cento, esSystemType.String); }
		} 
		
		public esQueryItem Numero
		{
			get { return new esQueryItem(this, ErpTmpObrCargosManoObraMetadata.ColumnNames.Numero, esSystemType.Int32); }
		} 
		
		public esQueryItem Ejercicio
		{
			get { return new esQueryItem(this, ErpTmpObrCargosManoObraMetadata.ColumnNames.Ejercicio, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Facturar is one of the Boolean flags here, together with Facturado, CuadreVirtual,
		/// Validado and Descartado.
		/// </summary>
		public esQueryItem Facturar
		{
			get { return new esQueryItem(this, ErpTmpObrCargosManoObraMetadata.ColumnNames.Facturar, esSystemType.Boolean); }
		} 
		
		public esQueryItem Kms
		{
			get { return new esQueryItem(this, ErpTmpObrCargosManoObraMetadata.ColumnNames.Kms, esSystemType.Int32); }
		} 
		
		public esQueryItem TipoCargo
		{
			get { return new esQueryItem(this, ErpTmpObrCargosManoObraMetadata.ColumnNames.TipoCargo, esSystemType.Int32); }
		} 
		
		public esQueryItem Facturado
		{
			get { return new esQueryItem(this, ErpTmpObrCargosManoObraMetadata.ColumnNames.Facturado, esSystemType.Boolean); }
		} 
		
		public esQueryItem ParteId
		{
			get { return new esQueryItem(this, ErpTmpObrCargosManoObraMetadata.ColumnNames.ParteId, esSystemType.Int32); }
		} 
		
		public esQueryItem CuadreVirtual
		{
			get { return new esQueryItem(this, ErpTmpObrCargosManoObraMetadata.ColumnNames.CuadreVirtual, esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// DepartamentoFk is Int32, while CodDepartamento below is a separate String column, so
		/// they are filtered separately.
		/// </summary>
		public esQueryItem DepartamentoFk
		{
			get { return new esQueryItem(this, ErpTmpObrCargosManoObraMetadata.ColumnNames.DepartamentoFk, esSystemType.Int32); }
		} 
		
		public esQueryItem CodDepartamento
		{
			get { return new esQueryItem(this, ErpTmpObrCargosManoObraMetadata.ColumnNames.CodDepartamento, esSystemType.String); }
		} 
		
		/// <summary>
		/// UsrTecnico and UsrSupervisor are Int32 columns, each followed by a DateTime column.
		/// </summary>
		public esQueryItem UsrTecnico
		{
			get { return new esQueryItem(this, ErpTmpObrCargosManoObraMetadata.ColumnNames.UsrTecnico, esSystemType.Int32); }
		} 
		
		public esQueryItem FechaInsTecnico
		{
			get { return new esQueryItem(this, ErpTmpObrCargosManoObraMetadata.ColumnNames.FechaInsTecnico, esSystemType.DateTime); }
		} 
		
		public esQueryItem UsrSupervisor
		{
			get { return new esQueryItem(this, ErpTmpObrCargosManoObraMetadata.ColumnNames.UsrSupervisor, esSystemType.Int32); }
		} 
		
		public esQueryItem FechaSupervision
		{
			get { return new esQueryItem(this, ErpTmpObrCargosManoObraMetadata.ColumnNames.FechaSupervision, esSystemType.DateTime); }
		} 
		
		public esQueryItem Validado
		{
			get { return new esQueryItem(this, ErpTmpObrCargosManoObraMetadata.ColumnNames.Validado, esSystemType.Boolean); }
		} 
		
		public esQueryItem Descartado
		{
			get { return new esQueryItem(this, ErpTmpObrCargosManoObraMetadata.ColumnNames.Descartado, esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// This property must keep the same spelling as its ColumnNames member, including the
		/// lowercase "fk", unlike DepartamentoFk above.
		/// </summary>
		public esQueryItem ClasificaCargofk
		{
			get { return new esQueryItem(this, ErpTmpObrCargosManoObraMetadata.ColumnNames.ClasificaCargofk, esSystemType.Int32); }
		} 
		
	}
}
