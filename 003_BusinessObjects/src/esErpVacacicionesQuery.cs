/*
 * Base query for ERP_VACACICIONES, with one query item per column, that reads table details from
 * the shared ErpVacacicionesMetadata singleton. Each item property builds a new esQueryItem bound
 * to this query, carrying the database column name and its system type. That is what lets
 * expressions such as query.Id == id in the entity's key lookup refer to the Id column.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Base Class query for Vacaciciones
	/// </summary>
	[Serializable]
	abstract public class esErpVacacicionesQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpVacacicionesMetadata.Meta();
			}
		}	
		
		#region QueryItem Properties
		
		/// <summary>
		/// A fresh item is made on every access and nothing is cached, so repeated reads return
		/// independent objects.
		/// </summary>
		public esQueryItem Id
		{
			get
			{
				return new esQueryItem(this, ErpVacacicionesMetadata.ColumnNames.Id, esSystemType.Int32);
			}
		} 
		
		public esQueryItem CodEmpleado
		{
			get
			{
				return new esQueryItem(this, ErpVacacicionesMetadata.ColumnNames.CodEmpleado, esSystemType.Int32);
			}
		} 
		
		public esQueryItem NombreEmpleado
		{
			get
			{
				return new esQueryItem(this, ErpVacacicionesMetadata.ColumnNames.NombreEmpleado, esSystemType.String);
			}
		} 
		
		public esQueryItem FechaInicio
		{
			get
			{
				return new esQueryItem(this, ErpVacacicionesMetadata.ColumnNames.FechaInicio, esSystemType.DateTime);
			}
		} 
		
		public esQueryItem FechaFin
		{
			get
			{
				return new esQueryItem(this, ErpVacacicionesMetadata.ColumnNames.FechaFin, esSystemType.DateTime);
			}
		} 
		
		public esQueryItem Dias
		{
			get
			{
				return new esQueryItem(this, ErpVacacicionesMetadata.ColumnNames.Dias, esSystemType.Int32);
			}
		} 
		
		public esQueryItem IdTipoVacaciones
		{
			get
			{
				return new esQueryItem(this, ErpVacacicionesMetadata.ColumnNames.IdTipoVacaciones, esSystemType.Int32);
			}
		} 
		
		public esQueryItem TipoDescripcion
		{
			get
			{
				return new esQueryItem(this, ErpVacacicionesMetadata.ColumnNames.TipoDescripcion, esSystemType.String);
			}
		} 		
		
		#endregion
		
	}
}
