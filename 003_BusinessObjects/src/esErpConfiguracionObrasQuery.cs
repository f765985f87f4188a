/*
 * Describes the filterable columns of the configuration table for dynamic queries. Each property
 * builds a new esQueryItem tied to this query, naming one column and its esSystemType. Items keep
 * no state between reads, so every access gives a fresh object for building a condition, such as
 * the Id comparison the collection's key lookup relies on. The string in each getter is the column
 * name passed to the query. It does not always match the property name, and columns mix snake_case
 * and PascalCase forms, so renaming a property must leave the string unchanged.
 */
using System;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpConfiguracionObrasQuery : EntitySpaces.Interfaces.esDynamicQuery
	{
		/// <summary>
		/// Shares ErpConfiguracionObrasMetadata with the entity and the collection.
		/// </summary>
		protected override EntitySpaces.Interfaces.IMetadata Meta
		{
			get{ return ErpConfiguracionObrasMetadata.Meta(); }
		}
		
		public EntitySpaces.Interfaces.esQueryItem Id
		{
			// The property Id maps to the lower-case column id, the Int32 key taken by the
			// collection's FindByPrimaryKey.
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "id", EntitySpaces.Interfaces.esSystemType.Int32); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ArtMaquinaria
		{
			// The art_* columns are Int32 keys; the entity matches them against
			// ErpProducto.ProductoId.
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "art_maquinaria", EntitySpaces.Interfaces.esSystemType.Int32); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ArtEmpleado
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "art_empleado", EntitySpaces.Interfaces.esSystemType.Int32); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ArtGastos
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "art_gastos", EntitySpaces.Interfaces.esSystemType.Int32); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem EnlaceAuto
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "enlace_auto", EntitySpaces.Interfaces.esSystemType.Boolean); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem TipoValoracion
		{
			// tipo_valoracion is typed String, so conditions on it compare text.
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "tipo_valoracion", EntitySpaces.Interfaces.esSystemType.String); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem FamIniManoObra
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "FamIniManoObra", EntitySpaces.Interfaces.esSystemType.Int32); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem FamFinManoObra
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "FamFinManoObra", EntitySpaces.Interfaces.esSystemType.Int32); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem FamIniMaquinaria
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "FamIniMaquinaria", EntitySpaces.Interfaces.esSystemType.Int32); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem FamFinMaquinaria
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "FamFinMaquinaria", EntitySpaces.Interfaces.esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Property and column both use the form FamiIniGasto, which matches the key member the
		/// entity uses.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem FamiIniGasto
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "FamiIniGasto", EntitySpaces.Interfaces.esSystemType.Int32); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem FamFinGasto
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "FamFinGasto", EntitySpaces.Interfaces.esSystemType.Int32); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ArtIniManoObra
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "ArtIniManoObra", EntitySpaces.Interfaces.esSystemType.String); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ArtFinManoObra
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "ArtFinManoObra", EntitySpaces.Interfaces.esSystemType.String); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ArtIniMaquinaria
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "ArtIniMaquinaria", EntitySpaces.Interfaces.esSystemType.String); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ArtFinMaquinaria
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "ArtFinMaquinaria", EntitySpaces.Interfaces.esSystemType.String); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ArtIniGasto
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "ArtIniGasto", EntitySpaces.Interfaces.esSystemType.String); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ArtFinGasto
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "ArtFinGasto", EntitySpaces.Interfaces.esSystemType.String); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ArtTercero
		{
			// art_tercero is Int32 like the other art_* keys and backs ArtTercero in the entity.
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "art_tercero", EntitySpaces.Interfaces.esSystemType.Int32); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem FamIniTercero
		{
			// FamIniTercero and FamFinTercero are Int32, but unlike the other family columns they
			// have no ErpFamilia navigation property in the entity.
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "FamIniTercero", EntitySpaces.Interfaces.esSystemType.Int32); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem FamFinTercero
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "FamFinTercero", EntitySpaces.Interfaces.esSystemType.Int32); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ArtIniTercero
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "ArtIniTercero", EntitySpaces.Interfaces.esSystemType.String); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ArtFinTercero
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "ArtFinTercero", EntitySpaces.Interfaces.esSystemType.String); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem CodGastoFacProv
		{
			// CodGastoFacProv is Int32 and is matched against ErpObrMaestroGastos.Id, not a family
			// or product key.
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "CodGastoFacProv", EntitySpaces.Interfaces.esSystemType.Int32); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Tipodesglosecomponentes
		{
			// tipodesglosecomponentes has no separators in its name, unlike the other snake_case
			// Boolean columns.
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "tipodesglosecomponentes", EntitySpaces.Interfaces.esSystemType.Boolean); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem VerificacionDepartamental
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "verificacion_departamental", EntitySpaces.Interfaces.esSystemType.Boolean); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem SolicitaObra
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "solicita_obra", EntitySpaces.Interfaces.esSystemType.Boolean); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ClasificaCargos
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "clasifica_cargos", EntitySpaces.Interfaces.esSystemType.Boolean); }
		} 	
		
	}
}
