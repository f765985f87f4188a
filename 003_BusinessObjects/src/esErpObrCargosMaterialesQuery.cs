/*
 * Exposes typed column handles for one EntitySpaces dynamic query over the ErpObrCargosMateriales
 * data, for use when building filters, selections and sort orders. The Meta override supplies the
 * metadata from ErpObrCargosMaterialesMetadata. Each column property passes the query itself, a
 * literal column name and an esSystemType to a new esQueryItem. The class is abstract, so a
 * concrete subclass has to be created before any of these properties can be read.
 */
using System;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Marked Serializable so that query objects can go through the standard .NET serializers; any
	/// field added in a subclass has to be serializable too, or serializing the query will fail.
	/// </summary>
	[Serializable]
	public abstract class esErpObrCargosMaterialesQuery : esDynamicQuery
	{
		#region Data Source Metadata
		/// <summary>
		/// Supplies the metadata that the esDynamicQuery base works from; the getter calls
		/// ErpObrCargosMaterialesMetadata.Meta() on every read rather than caching the result in
		/// this class.
		/// </summary>
		protected override EntitySpaces.Interfaces.IMetadata Meta { get { return ErpObrCargosMaterialesMetadata.Meta(); } }
		#endregion		
		
		#region esQueryItem
		
		/// <summary>
		/// Each getter builds a new esQueryItem bound to this query on every access, so reading Id
		/// twice gives two separate objects; the string argument is the column name and the
		/// esSystemType is the type the item is declared with.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem Id
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Id", esSystemType.Int32); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Cliente
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Cliente", esSystemType.Int32); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Obra
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Obra", esSystemType.Int32); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Fase
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Fase", esSystemType.Int32); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem CodigoArt
		{
			// Property names and column strings do not always match: CodigoArt uses "Codigo_Art".
			// The string, not the property name, is what reaches the query, so it must stay
			// exactly as written.
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Codigo_Art", esSystemType.String); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Descripcion
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Descripcion", esSystemType.String); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Comentario
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Comentario", esSystemType.String); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Cantidad
		{
			// Cantidad, Precio, PrecioCosto and PrecioCostoMedio are the Double columns, so
			// filters on them compare floating-point values, and exact equality tests on computed
			// amounts can miss rows that differ only by rounding.
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Cantidad", esSystemType.Double); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Precio
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Precio", esSystemType.Double); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Fecha
		{
			// Fecha is the only DateTime column in this query, so it is the one to use for any
			// date range filter.
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Fecha", esSystemType.DateTime); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Almacen
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Almacen", esSystemType.String); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Estado
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Estado", esSystemType.String); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ParteAviso
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Parte_Aviso", esSystemType.Int32); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem PrecioCosto
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Precio_Costo", esSystemType.Double); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem TipoDocumento
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Tipo_Documento", esSystemType.String); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem SerieDoc
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Serie_Doc", esSystemType.String); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem NumDoc
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Num_Doc", esSystemType.Int32); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem EjerDoc
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Ejer_Doc", esSystemType.Int32); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem CodProveedor
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Cod_Proveedor", esSystemType.Int32); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Facturar
		{
			// Facturar, Facturado, EsDesglose and Fabricado are the four Boolean columns declared
			// here.
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Facturar", esSystemType.Boolean); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem TipoPedido
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Tipo_Pedido", esSystemType.String); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem CentroPedido
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Centro_Pedido", esSystemType.String); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem NumeroPedido
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Numero_Pedido", esSystemType.Int32); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem EjercicioPedido
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Ejercicio_Pedido", esSystemType.Int32); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem CStock
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "C_Stock", esSystemType.String); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem TipoCar
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Tipo_Car", esSystemType.String); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem IdMov
		{
			// Casing in the column strings is mixed, for example "idMov" and "parte_id" next to
			// "Id" and "Cliente"; each string is passed through unchanged, so copy it exactly when
			// adding or editing a column.
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "idMov", esSystemType.Int32); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Facturado
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Facturado", esSystemType.Boolean); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ParteId
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "parte_id", esSystemType.Int32); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem EsDesglose
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "es_desglose", esSystemType.Boolean); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem DepartamentoFk
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "departamento_fk", esSystemType.Int32); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem CodDepartamento
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "cod_departamento", esSystemType.String); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem IdAlbProv
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "id_alb_prov", esSystemType.Int32); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem DocumentoAlb
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "documento_alb", esSystemType.String); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem IdPadreTasa
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "id_padre_tasa", esSystemType.Int32); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ClasificaCargofk
		{
			// ClasificaCargofk is one of the few properties whose column string is identical to
			// the property name, with no underscore or change of case.
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "ClasificaCargofk", esSystemType.Int32); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem PrecioCostoMedio
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "precio_costo_medio", esSystemType.Double); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Fabricado
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "fabricado", esSystemType.Boolean); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem PresupLineaFk
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "presup_linea_fk", esSystemType.Int32); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem DepartamentoDesglose
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "departamento_desglose", esSystemType.Int32); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem EmpleadoFk
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "empleado_fk", esSystemType.Int32); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem LineaDoc
		{
			// Last column handle in the region; a new column needs its own getter that follows the
			// same pattern, giving the exact column name and the matching esSystemType.
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Linea_Doc", esSystemType.Int32); }
		} 
		
		#endregion
		
	}
	
	
}
