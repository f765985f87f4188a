/*
 * Lists, for EntitySpaces dynamic queries, the columns of ErpVistaPeticionesLineas: each public
 * property yields a query item naming one column and its system type, bound to the query it is
 * read from. The class is abstract and supplies the metadata shared with the entity and the
 * collection, while ErpVistaPeticionesLineasQuery is the concrete subclass that callers create.
 * Nothing is cached: every property read builds a fresh esQueryItem, so the class keeps no state
 * for any column.
 */
using System;

namespace BusinessObjects
{
	/// <summary>
	/// Instances come from ErpVistaPeticionesLineasQuery, whose joinAlias constructor sets
	/// es.JoinAlias on the same object that every item below receives as this.
	/// </summary>
	[Serializable]
	public abstract class esErpVistaPeticionesLineasQuery : EntitySpaces.Interfaces.esDynamicQuery
	{

		#region Protected Properties - MetaData 

		/// <summary>
		/// Returns the same ErpVistaPeticionesLineasMetadata.Meta() as the entity and the
		/// collection, so all three work from one column description.
		/// </summary>
		protected override EntitySpaces.Interfaces.IMetadata Meta
		{
			get { return ErpVistaPeticionesLineasMetadata.Meta(); }
		}

		#endregion

		#region Protected Query Methods 

		/// <summary>
		/// Pattern for every property below: the string literal, not the property name, is the
		/// column name passed into the query, and the esSystemType sets how values are typed.
		/// Renaming a property changes only the C# side, but editing a literal or a type changes
		/// the query. Each read returns a new item, so two reads are never the same reference.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem PeticionLineaId
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "peticion_linea_id", EntitySpaces.Interfaces.esSystemType.Int32); }
		} 

		public EntitySpaces.Interfaces.esQueryItem PeticionLineaPetFk
		{
			// Int32, like the id above; criteria on it take integer values.
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "peticion_linea_pet_fk", EntitySpaces.Interfaces.esSystemType.Int32); }
		} 

		public EntitySpaces.Interfaces.esQueryItem PeticionLineaProdFk
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "peticion_linea_prod_fk", EntitySpaces.Interfaces.esSystemType.Int32); }
		} 

		public EntitySpaces.Interfaces.esQueryItem PeticionLineaTipo
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "peticion_linea_tipo", EntitySpaces.Interfaces.esSystemType.Int32); }
		} 

		public EntitySpaces.Interfaces.esQueryItem PeticionLineaCantidad
		{
			// Typed Double, so criteria on it take floating-point values; the other Double items
			// below follow the same rule.
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "peticion_linea_cantidad", EntitySpaces.Interfaces.esSystemType.Double); }
		} 

		public EntitySpaces.Interfaces.esQueryItem PeticionLineaCantidadValidada
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "peticion_linea_cantidad_validada", EntitySpaces.Interfaces.esSystemType.Double); }
		} 

		public EntitySpaces.Interfaces.esQueryItem PeticionLineaComentario
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "peticion_linea_comentario", EntitySpaces.Interfaces.esSystemType.String); }
		} 

		public EntitySpaces.Interfaces.esQueryItem PeticionLineaEstado
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "peticion_linea_estado", EntitySpaces.Interfaces.esSystemType.Int32); }
		} 

		public EntitySpaces.Interfaces.esQueryItem PeticionLineaCoste
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "peticion_linea_coste", EntitySpaces.Interfaces.esSystemType.Double); }
		} 

		public EntitySpaces.Interfaces.esQueryItem PeticionLineaIdMovOrigen
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "peticion_linea_id_mov_origen", EntitySpaces.Interfaces.esSystemType.Int32); }
		} 

		public EntitySpaces.Interfaces.esQueryItem PeticionLineaIdMovDestino
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "peticion_linea_id_mov_destino", EntitySpaces.Interfaces.esSystemType.Int32); }
		} 

		public EntitySpaces.Interfaces.esQueryItem Seccion
		{
			// From Seccion on, most literals are PascalCase instead of snake_case; each spelling
			// must stay exactly as written, because the literal is the column that is asked for.
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Seccion", EntitySpaces.Interfaces.esSystemType.String); }
		} 

		public EntitySpaces.Interfaces.esQueryItem Codproveedor
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Codproveedor", EntitySpaces.Interfaces.esSystemType.String); }
		} 

		public EntitySpaces.Interfaces.esQueryItem Razonprov
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Razonprov", EntitySpaces.Interfaces.esSystemType.String); }
		} 

		public EntitySpaces.Interfaces.esQueryItem Codproducto
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Codproducto", EntitySpaces.Interfaces.esSystemType.String); }
		} 

		public EntitySpaces.Interfaces.esQueryItem Descripcionprod
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Descripcionprod", EntitySpaces.Interfaces.esSystemType.String); }
		} 

		public EntitySpaces.Interfaces.esQueryItem Web
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Web", EntitySpaces.Interfaces.esSystemType.String); }
		} 

		public EntitySpaces.Interfaces.esQueryItem Clascodigo
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Clascodigo", EntitySpaces.Interfaces.esSystemType.String); }
		} 

		public EntitySpaces.Interfaces.esQueryItem Clasnombre
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Clasnombre", EntitySpaces.Interfaces.esSystemType.String); }
		} 

		public EntitySpaces.Interfaces.esQueryItem AcumuladoCodAlmacen
		{
			// Keeps the mixed spelling acumulado_codAlmacen; rewriting it in either style would
			// change the column the query names.
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "acumulado_codAlmacen", EntitySpaces.Interfaces.esSystemType.String); }
		} 

		public EntitySpaces.Interfaces.esQueryItem Stockreal
		{
			// One of the few Double items in the PascalCase block, along with Stockdestino and
			// PrecioCompraGenerico; most others there are String.
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Stockreal", EntitySpaces.Interfaces.esSystemType.Double); }
		} 

		public EntitySpaces.Interfaces.esQueryItem PeticionLineaCantidadGenera
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "peticion_linea_cantidad_genera", EntitySpaces.Interfaces.esSystemType.Double); }
		} 

		public EntitySpaces.Interfaces.esQueryItem ProductoDescCorta
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_desc_corta", EntitySpaces.Interfaces.esSystemType.String); }
		} 

		public EntitySpaces.Interfaces.esQueryItem Clascodigodes
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Clascodigodes", EntitySpaces.Interfaces.esSystemType.String); }
		} 

		public EntitySpaces.Interfaces.esQueryItem Clasnombredes
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Clasnombredes", EntitySpaces.Interfaces.esSystemType.String); }
		} 

		public EntitySpaces.Interfaces.esQueryItem Stockdestino
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Stockdestino", EntitySpaces.Interfaces.esSystemType.Double); }
		} 

		public EntitySpaces.Interfaces.esQueryItem PeticionNumDoc
		{
			// Int32, while Documento further down is String; a filter value must match the type of
			// the item it is set on.
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "peticion_num_doc", EntitySpaces.Interfaces.esSystemType.Int32); }
		} 

		public EntitySpaces.Interfaces.esQueryItem PeticionFechaDependiente
		{
			// The peticion_fecha_* items are DateTime, so criteria on them compare date-time
			// values, not strings.
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "peticion_fecha_dependiente", EntitySpaces.Interfaces.esSystemType.DateTime); }
		} 

		public EntitySpaces.Interfaces.esQueryItem PeticionFechaValida
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "peticion_fecha_valida", EntitySpaces.Interfaces.esSystemType.DateTime); }
		} 

		public EntitySpaces.Interfaces.esQueryItem PeticionFechaGenera
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "peticion_fecha_genera", EntitySpaces.Interfaces.esSystemType.DateTime); }
		} 

		public EntitySpaces.Interfaces.esQueryItem PeticionEstado
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "peticion_estado", EntitySpaces.Interfaces.esSystemType.Int32); }
		} 

		public EntitySpaces.Interfaces.esQueryItem PeticionObservacion
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "peticion_observacion", EntitySpaces.Interfaces.esSystemType.String); }
		} 

		public EntitySpaces.Interfaces.esQueryItem Coddepart
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Coddepart", EntitySpaces.Interfaces.esSystemType.String); }
		} 

		public EntitySpaces.Interfaces.esQueryItem Codsolicitante
		{
			// Int32, although Coddepart just above is String; each Cod* item follows its own
			// declared type, not a shared naming rule.
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Codsolicitante", EntitySpaces.Interfaces.esSystemType.Int32); }
		} 

		public EntitySpaces.Interfaces.esQueryItem Almacennombre
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Almacennombre", EntitySpaces.Interfaces.esSystemType.String); }
		} 

		public EntitySpaces.Interfaces.esQueryItem Almacennombredestino
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Almacennombredestino", EntitySpaces.Interfaces.esSystemType.String); }
		} 

		public EntitySpaces.Interfaces.esQueryItem Nombresolicitante
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Nombresolicitante", EntitySpaces.Interfaces.esSystemType.String); }
		} 

		public EntitySpaces.Interfaces.esQueryItem Codresponsabledepart
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Codresponsabledepart", EntitySpaces.Interfaces.esSystemType.Int32); }
		} 

		public EntitySpaces.Interfaces.esQueryItem Nombreresponsabledepart
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Nombreresponsabledepart", EntitySpaces.Interfaces.esSystemType.String); }
		} 

		public EntitySpaces.Interfaces.esQueryItem Codresponsablealmacen
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Codresponsablealmacen", EntitySpaces.Interfaces.esSystemType.Int32); }
		} 

		public EntitySpaces.Interfaces.esQueryItem Nombreresponsablealmacen
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Nombreresponsablealmacen", EntitySpaces.Interfaces.esSystemType.String); }
		} 

		public EntitySpaces.Interfaces.esQueryItem Tipomovimiento
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Tipomovimiento", EntitySpaces.Interfaces.esSystemType.String); }
		} 

		public EntitySpaces.Interfaces.esQueryItem Tipocodigo
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Tipocodigo", EntitySpaces.Interfaces.esSystemType.String); }
		} 

		public EntitySpaces.Interfaces.esQueryItem Ejercicio
		{
			// Int32 like the other numeric codes, so a value such as 2024 is passed as a number,
			// not as text.
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Ejercicio", EntitySpaces.Interfaces.esSystemType.Int32); }
		} 

		public EntitySpaces.Interfaces.esQueryItem Documento
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Documento", EntitySpaces.Interfaces.esSystemType.String); }
		} 

		public EntitySpaces.Interfaces.esQueryItem PrecioCompraGenerico
		{
			// The literal keeps its inner capitals exactly, as AcumuladoCodAlmacen's literal keeps
			// its own mixed form.
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "PrecioCompraGenerico", EntitySpaces.Interfaces.esSystemType.Double); }
		} 

		public EntitySpaces.Interfaces.esQueryItem PeticionLineaCantidadEntrega
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "peticion_linea_cantidad_entrega", EntitySpaces.Interfaces.esSystemType.Double); }
		} 

		public EntitySpaces.Interfaces.esQueryItem PeticionLineaSolicitudFk
		{
			// Last column; a further column is exposed by adding a getter of this same form with
			// its exact literal and type.
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "peticion_linea_solicitud_fk", EntitySpaces.Interfaces.esSystemType.Int32); }
		} 

		#endregion
		
	}
}
