/*
 * Declares the column items used to build dynamic queries against ERP_ESTADO_SERVICIOS and takes
 * its table metadata from the shared ErpEstadoServiciosMetadata instance.
 */
using System;
using BusinessObjects;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpEstadoServiciosQuery : EntitySpaces.Interfaces.esDynamicQuery
	{
		protected esErpEstadoServiciosQuery() {}
			
		protected override IMetadata Meta
		{
			get { return ErpEstadoServiciosMetadata.Meta(); }
		}
			
		/// <summary>
		/// Each read creates a new esQueryItem bound to this query, the column's lowercase name and
		/// its type. Comparing items, such as Query.Id == 5, produces the conditions passed to
		/// Where.
		/// </summary>
		public esQueryItem Id
		{
			get { return new esQueryItem(this, ErpEstadoServiciosMetadata.ColumnNames.Id, esSystemType.Int32); }
		} 
		
		public esQueryItem Codigo
		{
			get { return new esQueryItem(this, ErpEstadoServiciosMetadata.ColumnNames.Codigo, esSystemType.String); }
		} 
		
		public esQueryItem Nombre
		{
			get { return new esQueryItem(this, ErpEstadoServiciosMetadata.ColumnNames.Nombre, esSystemType.String); }
		} 
		
		public esQueryItem Activado
		{
			get { return new esQueryItem(this, ErpEstadoServiciosMetadata.ColumnNames.Activado, esSystemType.Boolean); }
		} 
		
		public esQueryItem Color
		{
			get { return new esQueryItem(this, ErpEstadoServiciosMetadata.ColumnNames.Color, esSystemType.Int32); }
		} 
		
		public esQueryItem Mantenimiento
		{
			get { return new esQueryItem(this, ErpEstadoServiciosMetadata.ColumnNames.Mantenimiento, esSystemType.Boolean); }
		} 
		
		public esQueryItem Inactivo
		{
			get { return new esQueryItem(this, ErpEstadoServiciosMetadata.ColumnNames.Inactivo, esSystemType.Boolean); }
		} 
		
		public esQueryItem Baja
		{
			get { return new esQueryItem(this, ErpEstadoServiciosMetadata.ColumnNames.Baja, esSystemType.Boolean); }
		} 
		
	}
}
