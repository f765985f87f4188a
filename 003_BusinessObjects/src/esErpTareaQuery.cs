/*
 * Base EntitySpaces dynamic query for ERP_TAREA that exposes each column as an esQueryItem for
 * building filters and selections. Column metadata comes from the shared ErpTareaMetadata
 * instance, so the column names and system types used here must match those registered there.
 */
using System;
using System.Data.Common;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpTareaQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get { return ErpTareaMetadata.Meta(); }
		}
		
		public esQueryItem TareaId
		{
			// Each access returns a new item bound to this query with the column name and system
			// type; nothing is kept between calls.
			get { return new esQueryItem(this, "tarea_id", esSystemType.Int32); }
		} 
		
		public esQueryItem TareaTitulo
		{
			get { return new esQueryItem(this, "tarea_titulo", esSystemType.String); }
		} 
		
		public esQueryItem TareaFechaFin
		{
			get { return new esQueryItem(this, "tarea_fecha_fin", esSystemType.DateTime); }
		} 
		
		public esQueryItem TareaPrioridad
		{
			get { return new esQueryItem(this, "tarea_prioridad", esSystemType.String); }
		} 
		
		public esQueryItem TareaDescripcion
		{
			get { return new esQueryItem(this, "tarea_descripcion", esSystemType.String); }
		} 
		
		public esQueryItem TareaEstado
		{
			get { return new esQueryItem(this, "tarea_estado", esSystemType.String); }
		} 
		
		public esQueryItem TareaPorcRealizado
		{
			// Typed as String, matching the nvarchar type map, so filters on this column compare
			// text rather than numbers.
			get { return new esQueryItem(this, "tarea_porcRealizado", esSystemType.String); }
		} 
		
		public esQueryItem TareaFmodificacion
		{
			get { return new esQueryItem(this, "tarea_fmodificacion", esSystemType.DateTime); }
		} 
		
		public esQueryItem TareaClienteFk
		{
			get { return new esQueryItem(this, "tarea_cliente_fk", esSystemType.String); }
		} 
		
		public esQueryItem TareaUserAlta
		{
			get { return new esQueryItem(this, "tarea_userAlta", esSystemType.String); }
		} 
		
		public esQueryItem TareaUserMod
		{
			get { return new esQueryItem(this, "tarea_userMod", esSystemType.String); }
		} 
		
		public esQueryItem TareaFechaAlta
		{
			// The capital F in tarea_FechaAlta matches the name registered in ErpTareaMetadata.
			get { return new esQueryItem(this, "tarea_FechaAlta", esSystemType.DateTime); }
		} 
		
	}
}
