/*
 * Typed dynamic query for ERP_ESTADO_PRESUPUESTO. It reports the shared metadata and offers one
 * query item per column for building filters such as query.EstadoPresId == id. Each column getter
 * returns a new esQueryItem bound to this query. The item names the column by its database name
 * and carries the same EntitySpaces type as the column metadata, so comparisons use matching
 * types.
 */
using System;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpEstadoPresupuestoQuery : esDynamicQuery
	{
		/// <summary>
		/// Returns the shared instance; first access runs the metadata type's static registration.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return ErpEstadoPresupuestoMetadata.Meta(); }
		}
		
	
		#region Columns Collection
		
		/// <summary>
		/// Builds a new item on every access, pairing this query with the column name and Int32.
		/// </summary>
		public esQueryItem EstadoPresId
		{
			get { return new esQueryItem(this, ErpEstadoPresupuestoMetadata.ColumnNames.EstadoPresId, esSystemType.Int32); }
		} 
		
		public esQueryItem EstadoPresDescripcion
		{
			get { return new esQueryItem(this, ErpEstadoPresupuestoMetadata.ColumnNames.EstadoPresDescripcion, esSystemType.String); }
		} 
		
		public esQueryItem EstadoPresAceptado
		{
			get { return new esQueryItem(this, ErpEstadoPresupuestoMetadata.ColumnNames.EstadoPresAceptado, esSystemType.Boolean); }
		} 
		
		public esQueryItem EstadoPresCancelado
		{
			get { return new esQueryItem(this, ErpEstadoPresupuestoMetadata.ColumnNames.EstadoPresCancelado, esSystemType.Boolean); }
		} 
		
		public esQueryItem EstadoPresFinalizado
		{
			get { return new esQueryItem(this, ErpEstadoPresupuestoMetadata.ColumnNames.EstadoPresFinalizado, esSystemType.Boolean); }
		} 
		
		public esQueryItem EstadoPresDefecto
		{
			get { return new esQueryItem(this, ErpEstadoPresupuestoMetadata.ColumnNames.EstadoPresDefecto, esSystemType.Boolean); }
		} 
		
		public esQueryItem EstadoPresRevisado
		{
			get { return new esQueryItem(this, ErpEstadoPresupuestoMetadata.ColumnNames.EstadoPresRevisado, esSystemType.Boolean); }
		} 
		
		public esQueryItem EstadoPresEnviado
		{
			get { return new esQueryItem(this, ErpEstadoPresupuestoMetadata.ColumnNames.EstadoPresEnviado, esSystemType.Boolean); }
		} 
		
		public esQueryItem EstadoPresRechazado
		{
			get { return new esQueryItem(this, ErpEstadoPresupuestoMetadata.ColumnNames.EstadoPresRechazado, esSystemType.Boolean); }
		} 
		
		public esQueryItem EstadoPresProbable
		{
			get { return new esQueryItem(this, ErpEstadoPresupuestoMetadata.ColumnNames.EstadoPresProbable, esSystemType.Boolean); }
		} 
		
		public esQueryItem EstadoPresMesSig
		{
			get { return new esQueryItem(this, ErpEstadoPresupuestoMetadata.ColumnNames.EstadoPresMesSig, esSystemType.Boolean); }
		} 
		
		#endregion
		
	}
}
