/*
 * Query types for building dynamic SQL against the table described by ErpTipoServiciosMetadata.
 * esErpTipoServiciosQuery exposes one esQueryItem per column, and callers combine these into
 * conditions such as query.Id == id. ErpTipoServiciosQuery is the concrete type that the entity
 * and the collection create and wire before loading.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
namespace BusinessObjects
{
	#region ErpTipoServiciosQuery
	[Serializable]
	public class ErpTipoServiciosQuery : esErpTipoServiciosQuery
	{
		public ErpTipoServiciosQuery() : base()
		{
		}
		
		/// <summary>
		/// Sets the alias under which this table appears when the query takes part in a join.
		/// </summary>
		public ErpTipoServiciosQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
	#endregion

	#region esErpTipoServiciosQuery
	/// <summary>
	/// Encapsulates the 'ERP_TIPO_SERVICIOS' table
	/// </summary>

	[Serializable]
	abstract public class esErpTipoServiciosQuery : esDynamicQuery
	{
		#region Housekeeping methods
		
		/// <summary>
		/// Used internally by the entity framework.
		/// </summary>
		#pragma warning disable 0109
		override protected IMetadata Meta
		{
			// Shares the singleton metadata with the entity and the collection.
			get
			{
				return ErpTipoServiciosMetadata.Meta();
			}
		}
		#pragma warning restore 0109


		#endregion
		
		#region esQueryItem Members
		
		/// <summary>
		/// A new item is built on each access, bound to the database column name and its system
		/// type.
		/// </summary>
		public esQueryItem Id
		{
			get { return new esQueryItem(this, ErpTipoServiciosMetadata.ColumnNames.Id, esSystemType.Int32); }
		} 
		
		public esQueryItem Codigo
		{
			get { return new esQueryItem(this, ErpTipoServiciosMetadata.ColumnNames.Codigo, esSystemType.Int32); }
		} 
		
		public esQueryItem Nombre
		{
			get { return new esQueryItem(this, ErpTipoServiciosMetadata.ColumnNames.Nombre, esSystemType.String); }
		} 
		
		public esQueryItem Tipo
		{
			get { return new esQueryItem(this, ErpTipoServiciosMetadata.ColumnNames.Tipo, esSystemType.Int32); }
		} 
		
		public esQueryItem TipoServicioSerie
		{
			get { return new esQueryItem(this, ErpTipoServiciosMetadata.ColumnNames.TipoServicioSerie, esSystemType.String); }
		} 
		
		public esQueryItem Caducidad
		{
			get { return new esQueryItem(this, ErpTipoServiciosMetadata.ColumnNames.Caducidad, esSystemType.Int32); }
		} 
		
		public esQueryItem Retimbrado
		{
			get { return new esQueryItem(this, ErpTipoServiciosMetadata.ColumnNames.Retimbrado, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Boolean items compare against bit columns.
		/// </summary>
		public esQueryItem Imprimir
		{
			get { return new esQueryItem(this, ErpTipoServiciosMetadata.ColumnNames.Imprimir, esSystemType.Boolean); }
		} 
		
		public esQueryItem Defecto
		{
			get { return new esQueryItem(this, ErpTipoServiciosMetadata.ColumnNames.Defecto, esSystemType.Boolean); }
		} 
		
		public esQueryItem AgrupaApp
		{
			get { return new esQueryItem(this, ErpTipoServiciosMetadata.ColumnNames.AgrupaApp, esSystemType.Boolean); }
		} 
		
		#endregion
		
	}
	#endregion
	
}
