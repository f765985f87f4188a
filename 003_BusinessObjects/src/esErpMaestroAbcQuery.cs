/*
 * Declares one query item per erp_maestro_abc column, each pairing the column name with its system
 * type so conditions such as IdMaestroAbc == 5 can be built. Metadata comes from
 * ErpMaestroAbcMetadata, the same source the entity and collection use.
 */
using System;
using System.Data.SqlClient;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'erp_maestro_abc' table
	/// </summary>
	[Serializable]
	public abstract class esErpMaestroAbcQuery : esDynamicQuery
	{
	    protected override IMetadata Meta
		{
			get{ return ErpMaestroAbcMetadata.Meta(); }
		} 
		
		/// <summary>
		/// Each getter returns a new item bound to this query, so two reads give separate objects
		/// for one column. LoadByPrimaryKeyDynamic builds its WHERE from this item.
		/// </summary>
		public esQueryItem IdMaestroAbc
		{
			get { return new esQueryItem(this, "id_maestro_abc", esSystemType.Int32); }
		} 
		
		public esQueryItem FechaCreacionAbc
		{
			get { return new esQueryItem(this, "fecha_creacion_abc", esSystemType.DateTime); }
		} 
		
		public esQueryItem GeneradoAbc
		{
			get { return new esQueryItem(this, "generado_abc", esSystemType.Boolean); }
		} 
		
		public esQueryItem FechaGeneracionAbc
		{
			get { return new esQueryItem(this, "fecha_generacion_abc", esSystemType.DateTime); }
		} 
		
		public esQueryItem TipoCostoAbc
		{
			get { return new esQueryItem(this, "tipo_costo_abc", esSystemType.Int32); }
		} 
		
		public esQueryItem PeriodoInicialAbc
		{
			get { return new esQueryItem(this, "periodo_inicial_abc", esSystemType.DateTime); }
		} 
		
		public esQueryItem PeriodoFinalAbc
		{
			get { return new esQueryItem(this, "periodo_final_abc", esSystemType.DateTime); }
		} 
		
		public esQueryItem Observaciones
		{
			get { return new esQueryItem(this, "observaciones", esSystemType.String); }
		} 
		
		public esQueryItem FechaModificacionAbc
		{
			get { return new esQueryItem(this, "fecha_modificacion_abc", esSystemType.DateTime); }
		} 
		
		public esQueryItem AlmacenAbc
		{
			get { return new esQueryItem(this, "almacen_abc", esSystemType.String); }
		} 
		
		public esQueryItem AlmacenNombre
		{
			get { return new esQueryItem(this, "almacen_nombre", esSystemType.String); }
		} 
		
		public esQueryItem Inmovilizado
		{
			// The column name is spelled with a capital letter, matching the entity's Inmovilizado
			// accessor.
			get { return new esQueryItem(this, "Inmovilizado", esSystemType.Boolean); }
		} 
		
	}
}
