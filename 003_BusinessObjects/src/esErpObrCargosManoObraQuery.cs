/*
 * Gives typed access to the columns of ERP_OBR_CARGOS_MANO_OBRA for building dynamic queries. Each
 * property creates a fresh esQueryItem tied to this query. The item names the database column from
 * ErpObrCargosManoObraMetadata.ColumnNames and uses the esSystemType the metadata constructor
 * gives that column. Meta points the query at the shared metadata instance.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
				
namespace BusinessObjects 
{
	/// <summary>
	/// Abstract, so it is used through a derived query type; it is serializable like the metadata
	/// class.
	/// </summary>
	[Serializable]
	abstract public class esErpObrCargosManoObraQuery : esDynamicQuery
	{
		/// <summary>
		/// Returns the single instance built at static initialization, so every query of this type
		/// shares one column list and provider map.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return ErpObrCargosManoObraMetadata.Meta(); }
		}
		
		/// <summary>
		/// Each getter builds a new esQueryItem on every access rather than caching one, so two
		/// reads of Id give two separate items bound to the same query.
		/// </summary>
		public esQueryItem Id
		{
			get { return new esQueryItem(this, ErpObrCargosManoObraMetadata.ColumnNames.Id, esSystemType.Int32); }
		} 
		
		public esQueryItem Cliente
		{
			get { return new esQueryItem(this, ErpObrCargosManoObraMetadata.ColumnNames.Cliente, esSystemType.Int32); }
		} 
		
		public esQueryItem Obra
		{
			get { return new esQueryItem(this, ErpObrCargosManoObraMetadata.ColumnNames.Obra, esSystemType.Int32); }
		} 
		
		public esQueryItem Fase
		{
			get { return new esQueryItem(this, ErpObrCargosManoObraMetadata.ColumnNames.Fase, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Uses the database name, not the property name: CodEmp passes "Cod_Emp" from ColumnNames,
		/// while PropertyNames holds "CodEmp".
		/// </summary>
		public esQueryItem CodEmp
		{
			get { return new esQueryItem(this, ErpObrCargosManoObraMetadata.ColumnNames.CodEmp, esSystemType.Int32); }
		} 
		
		public esQueryItem Nombre
		{
			get { return new esQueryItem(this, ErpObrCargosManoObraMetadata.ColumnNames.Nombre, esSystemType.String); }
		} 
		
		public esQueryItem Comentario
		{
			get { return new esQueryItem(this, ErpObrCargosManoObraMetadata.ColumnNames.Comentario, esSystemType.String); }
		} 
		
		public esQueryItem Fecha
		{
			get { return new esQueryItem(this, ErpObrCargosManoObraMetadata.ColumnNames.Fecha, esSystemType.DateTime); }
		} 
		
		/// <summary>
		/// The esSystemType must match the metadata constructor. Cantidad, Precio and Costo are
		/// Decimal there, with precision 18 and scale 6.
		/// </summary>
		public esQueryItem Cantidad
		{
			get { return new esQueryItem(this, ErpObrCargosManoObraMetadata.ColumnNames.Cantidad, esSystemType.Decimal); }
		} 
		
		public esQueryItem Precio
		{
			get { return new esQueryItem(this, ErpObrCargosManoObraMetadata.ColumnNames.Precio, esSystemType.Decimal); }
		} 
		
		public esQueryItem Unidad
		{
			get { return new esQueryItem(this, ErpObrCargosManoObraMetadata.ColumnNames.Unidad, esSystemType.Int32); }
		} 
		
		public esQueryItem Estado
		{
			get { return new esQueryItem(this, ErpObrCargosManoObraMetadata.ColumnNames.Estado, esSystemType.String); }
		} 
		
		public esQueryItem Aviso
		{
			get { return new esQueryItem(this, ErpObrCargosManoObraMetadata.ColumnNames.Aviso, esSystemType.Int32); }
		} 
		
		public esQueryItem Costo
		{
			get { return new esQueryItem(this, ErpObrCargosManoObraMetadata.ColumnNames.Costo, esSystemType.Decimal); }
		} 
		
		public esQueryItem TipoDoc
		{
			get { return new esQueryItem(this, ErpObrCargosManoObraMetadata.ColumnNames.TipoDoc, esSystemType.String); }
		} 
		
		public esQueryItem Cento
		{
			get { return new esQueryItem(this, ErpObrCargosManoObraMetadata.ColumnNames.Cento, esSystemType.String); }
		} 
		
		public esQueryItem Numero
		{
			get { return new esQueryItem(this, ErpObrCargosManoObraMetadata.ColumnNames.Numero, esSystemType.Int32); }
		} 
		
		public esQueryItem Ejercicio
		{
			get { return new esQueryItem(this, ErpObrCargosManoObraMetadata.ColumnNames.Ejercicio, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Facturar, Facturado and CuadreVirtual are the Boolean columns, mapped to bit in the type
		/// map.
		/// </summary>
		public esQueryItem Facturar
		{
			get { return new esQueryItem(this, ErpObrCargosManoObraMetadata.ColumnNames.Facturar, esSystemType.Boolean); }
		} 
		
		public esQueryItem Kms
		{
			get { return new esQueryItem(this, ErpObrCargosManoObraMetadata.ColumnNames.Kms, esSystemType.Int32); }
		} 
		
		public esQueryItem TipoCargo
		{
			get { return new esQueryItem(this, ErpObrCargosManoObraMetadata.ColumnNames.TipoCargo, esSystemType.Int32); }
		} 
		
		public esQueryItem Facturado
		{
			get { return new esQueryItem(this, ErpObrCargosManoObraMetadata.ColumnNames.Facturado, esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// ParteId reads the lowercase column parte_id; lowercase names here must match ColumnNames
		/// exactly.
		/// </summary>
		public esQueryItem ParteId
		{
			get { return new esQueryItem(this, ErpObrCargosManoObraMetadata.ColumnNames.ParteId, esSystemType.Int32); }
		} 
		
		public esQueryItem CuadreVirtual
		{
			get { return new esQueryItem(this, ErpObrCargosManoObraMetadata.ColumnNames.CuadreVirtual, esSystemType.Boolean); }
		} 
		
		public esQueryItem DepartamentoFk
		{
			get { return new esQueryItem(this, ErpObrCargosManoObraMetadata.ColumnNames.DepartamentoFk, esSystemType.Int32); }
		} 
		
		public esQueryItem CodDepartamento
		{
			get { return new esQueryItem(this, ErpObrCargosManoObraMetadata.ColumnNames.CodDepartamento, esSystemType.String); }
		} 
		
		public esQueryItem ClasificaCargofk
		{
			get { return new esQueryItem(this, ErpObrCargosManoObraMetadata.ColumnNames.ClasificaCargofk, esSystemType.Int32); }
		} 
		
		public esQueryItem NominaFk
		{
			get { return new esQueryItem(this, ErpObrCargosManoObraMetadata.ColumnNames.NominaFk, esSystemType.Int32); }
		} 
		
		public esQueryItem ValoresHorasFk
		{
			get { return new esQueryItem(this, ErpObrCargosManoObraMetadata.ColumnNames.ValoresHorasFk, esSystemType.Int32); }
		} 
		
		public esQueryItem EmpleadoFk
		{
			get { return new esQueryItem(this, ErpObrCargosManoObraMetadata.ColumnNames.EmpleadoFk, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Linea is the last column, at ordinal 30. A new column needs a matching property here as
		/// well as entries in the metadata class.
		/// </summary>
		public esQueryItem Linea
		{
			get { return new esQueryItem(this, ErpObrCargosManoObraMetadata.ColumnNames.Linea, esSystemType.Int32); }
		} 
	}
}
