/*
 * Query base for ERP_PROYECTOS: Meta points at the shared ErpProyectosMetadata, and each property
 * returns a new query item naming one column and its type, for use in Where expressions such as
 * the key lookup in esErpProyectos.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpProyectosQuery : esDynamicQuery
	{
		/// <summary>
		/// Column names and types are resolved through the shared metadata singleton.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return ErpProyectosMetadata.Meta(); }
		}	
	
		#region QueryItem Properties
		/// <summary>
		/// Used by LoadByPrimaryKeyDynamic to filter on the key.
		/// </summary>
		public esQueryItem ProyectoId
		{
			get { return new esQueryItem(this, ErpProyectosMetadata.ColumnNames.ProyectoId, esSystemType.Int32); }
		} 
		
		public esQueryItem ProyectoNombre
		{
			get { return new esQueryItem(this, ErpProyectosMetadata.ColumnNames.ProyectoNombre, esSystemType.String); }
		} 
		
		public esQueryItem ProyectoCodCliente
		{
			get { return new esQueryItem(this, ErpProyectosMetadata.ColumnNames.ProyectoCodCliente, esSystemType.String); }
		} 
		
		public esQueryItem ProyectoFechaCreacion
		{
			get { return new esQueryItem(this, ErpProyectosMetadata.ColumnNames.ProyectoFechaCreacion, esSystemType.DateTime); }
		} 
		
		public esQueryItem ProyectoCodUsuario
		{
			get { return new esQueryItem(this, ErpProyectosMetadata.ColumnNames.ProyectoCodUsuario, esSystemType.String); }
		} 
		
		public esQueryItem ProyectoEjercicio
		{
			get { return new esQueryItem(this, ErpProyectosMetadata.ColumnNames.ProyectoEjercicio, esSystemType.String); }
		} 
		
		public esQueryItem ProyectoPeriodo
		{
			get { return new esQueryItem(this, ErpProyectosMetadata.ColumnNames.ProyectoPeriodo, esSystemType.String); }
		} 
		
		public esQueryItem ProyectoCliente
		{
			get { return new esQueryItem(this, ErpProyectosMetadata.ColumnNames.ProyectoCliente, esSystemType.String); }
		} 
		#endregion
		
	}
}
