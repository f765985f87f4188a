/*
 * Abstract query base for the component movement table, used through the concrete
 * ErpMovimientosComponentesQuery. Each property returns an esQueryItem bound to this query,
 * carrying a column name and its esSystemType. Callers use these items to build conditions, for
 * example Query.MovimientosComponentesIdLinea == 5, and then call Load. Meta points at the same
 * metadata as the entity and the collection, so all three share one column definition.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpMovimientosComponentesQuery : esDynamicQuery
	{
		#region Meta Data Properties

		protected override IMetadata Meta 
		{
			get { return ErpMovimientosComponentesMetadata.Meta(); }
		}
	
		/// <summary>
		/// This is the id that FindByPrimaryKey takes and that the lot and serial breakdown
		/// children store as their parent.
		/// </summary>
		public esQueryItem MovimientosComponentesIdLinea
		{
			// A new item is created on every read, so nothing is cached and each expression gets
			// its own instance.
			get { return new esQueryItem(this, "movimientos_componentes_idLinea", esSystemType.Int32); }
		} 
			
		public esQueryItem MovimientosComponentesLineaAlb
		{
			get { return new esQueryItem(this, "movimientos_componentes_linea_alb", esSystemType.Int32); }
		} 
			
		public esQueryItem MovimientosComponentesIdMov
		{
			get { return new esQueryItem(this, "movimientos_componentes_id_mov", esSystemType.Int32); }
		} 
			
		public esQueryItem MovimientosComponentesTipo
		{
			get { return new esQueryItem(this, "movimientos_componentes_tipo", esSystemType.Int32); }
		} 
			
		public esQueryItem MovimientosComponentesCodarticulo
		{
			// This column is typed String, so conditions on it compare text values.
			get { return new esQueryItem(this, "movimientos_componentes_codarticulo", esSystemType.String); }
		} 
			
		public esQueryItem MovimientosComponentesDescripcion
		{
			get { return new esQueryItem(this, "movimientos_componentes_descripcion", esSystemType.String); }
		} 
			
		public esQueryItem MovimientosComponentesCantidad
		{
			// This column is typed Double, like the other quantity, price and cost columns below.
			get { return new esQueryItem(this, "movimientos_componentes_cantidad", esSystemType.Double); }
		} 
			
		public esQueryItem MovimientosComponentesPrecio
		{
			get { return new esQueryItem(this, "movimientos_componentes_precio", esSystemType.Double); }
		} 
			
		public esQueryItem MovimientosComponentesTarifa
		{
			get { return new esQueryItem(this, "movimientos_componentes_tarifa", esSystemType.String); }
		} 
			
		public esQueryItem MovimientosComponentesIdHijo
		{
			get { return new esQueryItem(this, "movimientos_componentes_id_hijo", esSystemType.Int32); }
		} 
			
		public esQueryItem MovimientosComponentesIdDoc
		{
			get { return new esQueryItem(this, "movimientos_componentes_id_doc", esSystemType.Int32); }
		} 
			
		public esQueryItem MovimientosComponentesAlmacen
		{
			get { return new esQueryItem(this, "movimientos_componentes_almacen", esSystemType.String); }
		} 
			
		public esQueryItem MovimientosComponentesCodemp
		{
			get { return new esQueryItem(this, "movimientos_componentes_codemp", esSystemType.Int32); }
		} 
			
		public esQueryItem MovimientosComponentesTipoMano
		{
			get { return new esQueryItem(this, "movimientos_componentes_tipo_mano", esSystemType.Int32); }
		} 
			
		public esQueryItem MovimientosComponentesUnidad
		{
			get { return new esQueryItem(this, "movimientos_componentes_unidad", esSystemType.Int32); }
		} 
			
		public esQueryItem MovimientosComponentesCosto
		{
			get { return new esQueryItem(this, "movimientos_componentes_costo", esSystemType.Double); }
		} 
			
		public esQueryItem MovimientosComponentesCostoMedio
		{
			get { return new esQueryItem(this, "movimientos_componentes_costo_medio", esSystemType.Double); }
		} 
			
		public esQueryItem MovimientosComponentesCantidadActual
		{
			get { return new esQueryItem(this, "movimientos_componentes_cantidad_actual", esSystemType.Double); }
		} 
			
		public esQueryItem MovimientosComponentesCantidadPresup
		{
			get { return new esQueryItem(this, "movimientos_componentes_cantidad_presup", esSystemType.Double); }
		} 
			
		public esQueryItem MovimientosComponentesCantidadRectificada
		{
			get { return new esQueryItem(this, "movimientos_componentes_cantidad_rectificada", esSystemType.Double); }
		} 
			
		/// <summary>
		/// This is the only Boolean column in the query.
		/// </summary>
		public esQueryItem MovimientosComponentesRectificada
		{
			get { return new esQueryItem(this, "movimientos_componentes_rectificada", esSystemType.Boolean); }
		} 
			
		public esQueryItem MovimientosComponentesReferenciaPresto
		{
			get { return new esQueryItem(this, "movimientos_componentes_referencia_presto", esSystemType.String); }
		} 
			
		public esQueryItem MovimientosComponentesDepartGasto
		{
			get { return new esQueryItem(this, "movimientos_componentes_depart_gasto", esSystemType.Int32); }
		} 
			
		public esQueryItem MovimientosComponentesOrden
		{
			get { return new esQueryItem(this, "movimientos_componentes_orden", esSystemType.Int32); }
		} 
			
		#endregion
		
	}
}
