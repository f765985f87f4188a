/*
 * Exposes the five ERP_NOTIFICACIONES columns as query items for building where clauses. Column
 * names come from ErpNotificacionesMetadata.ColumnNames.
 */
using System;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpNotificacionesQuery : esDynamicQuery
	{
		protected override IMetadata Meta
		{
			get { return ErpNotificacionesMetadata.Meta(); }
		}
		
		#region QueryItem Members
		
		/// <summary>
		/// Each getter returns a new esQueryItem bound to this query and typed by esSystemType. It
		/// can be used in expressions such as query.Id == id.
		/// </summary>
		public esQueryItem Id
		{
			get { return new esQueryItem(this, ErpNotificacionesMetadata.ColumnNames.Id, esSystemType.Int32); }
		} 
		
		public esQueryItem Titulo
		{
			get { return new esQueryItem(this, ErpNotificacionesMetadata.ColumnNames.Titulo, esSystemType.String); }
		} 
		
		public esQueryItem Texto
		{
			get { return new esQueryItem(this, ErpNotificacionesMetadata.ColumnNames.Texto, esSystemType.String); }
		} 
		
		public esQueryItem TextoDeNotificacion
		{
			get { return new esQueryItem(this, ErpNotificacionesMetadata.ColumnNames.TextoDeNotificacion, esSystemType.String); }
		} 
		
		public esQueryItem Fecha
		{
			get { return new esQueryItem(this, ErpNotificacionesMetadata.ColumnNames.Fecha, esSystemType.DateTime); }
		} 
		
		#endregion
		
	}
	
	
	
}
