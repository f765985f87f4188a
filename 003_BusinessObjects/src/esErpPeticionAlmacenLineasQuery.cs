/*
 * Exposes each column of the request-line table as an esQueryItem that carries the column name and
 * value type. These items are what conditions such as Query.SeriePeticionLineaFk ==
 * PeticionLineaId are built from. Each getter creates a new item on every access, so nothing is
 * cached here. Quantities and cost are Decimal, the comment is String and every other column is
 * Int32.
 */
using System;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpPeticionAlmacenLineasQuery : esDynamicQuery
	{
		/// <summary>
		/// Uses the same metadata as the entity and collection, so column names stay consistent
		/// across all three.
		/// </summary>
		protected override IMetadata Meta
		{
			get { return ErpPeticionAlmacenLineasMetadata.Meta(); }
		}
		
		/// <summary>
		/// Primary key column; the entity copies its value into the SeriePeticionLineaFk of added
		/// series rows after saving.
		/// </summary>
		public esQueryItem PeticionLineaId
		{
			get { return new esQueryItem(this, "peticion_linea_id", esSystemType.Int32); }
		} 
		
		public esQueryItem PeticionLineaPetFk
		{
			get { return new esQueryItem(this, "peticion_linea_pet_fk", esSystemType.Int32); }
		} 
		
		public esQueryItem PeticionLineaProdFk
		{
			get { return new esQueryItem(this, "peticion_linea_prod_fk", esSystemType.Int32); }
		} 
		
		public esQueryItem PeticionLineaTipo
		{
			get { return new esQueryItem(this, "peticion_linea_tipo", esSystemType.Int32); }
		} 
		
		public esQueryItem PeticionLineaCantidad
		{
			get { return new esQueryItem(this, "peticion_linea_cantidad", esSystemType.Decimal); }
		} 
		
		public esQueryItem PeticionLineaCantidadValidada
		{
			get { return new esQueryItem(this, "peticion_linea_cantidad_validada", esSystemType.Decimal); }
		} 
		
		public esQueryItem PeticionLineaComentario
		{
			get { return new esQueryItem(this, "peticion_linea_comentario", esSystemType.String); }
		} 
		
		public esQueryItem PeticionLineaEstado
		{
			get { return new esQueryItem(this, "peticion_linea_estado", esSystemType.Int32); }
		} 
		
		public esQueryItem PeticionLineaCoste
		{
			get { return new esQueryItem(this, "peticion_linea_coste", esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// Compared with ErpMovimiento.MovimientoId when the origin movement is loaded.
		/// </summary>
		public esQueryItem PeticionLineaIdMovOrigen
		{
			get { return new esQueryItem(this, "peticion_linea_id_mov_origen", esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Compared with ErpMovimiento.MovimientoId when the destination movement is loaded.
		/// </summary>
		public esQueryItem PeticionLineaIdMovDestino
		{
			get { return new esQueryItem(this, "peticion_linea_id_mov_destino", esSystemType.Int32); }
		} 
		
		public esQueryItem PeticionLineaCantidadGenera
		{
			get { return new esQueryItem(this, "peticion_linea_cantidad_genera", esSystemType.Decimal); }
		} 
		
		public esQueryItem PeticionLineaCantidadEntrega
		{
			get { return new esQueryItem(this, "peticion_linea_cantidad_entrega", esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// Compared with ErpHistoricoSolicitaMaterialDet.Id when that parent is loaded.
		/// </summary>
		public esQueryItem PeticionLineaSolicitudFk
		{
			get { return new esQueryItem(this, "peticion_linea_solicitud_fk", esSystemType.Int32); }
		} 
		
		public esQueryItem PeticionLineaDepartamento
		{
			get { return new esQueryItem(this, "peticion_linea_departamento", esSystemType.Int32); }
		} 

		/// <summary>
		/// Protected, so only subclasses such as ErpPeticionAlmacenLineasQuery can create
		/// instances.
		/// </summary>
		protected esErpPeticionAlmacenLineasQuery()
		{

		}
	}
}
