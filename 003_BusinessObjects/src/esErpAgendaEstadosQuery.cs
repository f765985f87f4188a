/*
 * Query classes for ERP_AGENDA_ESTADOS. esErpAgendaEstadosQuery ties an esDynamicQuery to the
 * table metadata and exposes each column as a query item. ErpAgendaEstadosQuery is the concrete
 * type that the entity and collection instantiate.
 */
#region Using directives

using System;
using System.Data.SqlTypes;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

#endregion

namespace BusinessObjects
{
	[Serializable]
	public class ErpAgendaEstadosQuery : esErpAgendaEstadosQuery
	{
		public ErpAgendaEstadosQuery() 
		{

		}
		
		public ErpAgendaEstadosQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
		
	}

	[Serializable]
	abstract public class esErpAgendaEstadosQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpAgendaEstadosMetadata.Meta();
			}
		}	
		
		public esQueryItem Id
		{
			get
			{
				// Each column property builds a new esQueryItem on every read, bound to this
				// query, so an expression like query.Id == id refers to this query's own columns.
				return new esQueryItem(this, ErpAgendaEstadosMetadata.ColumnNames.Id, esSystemType.Int32);
			}
		} 
		
		public esQueryItem Codigo
		{
			get
			{
				return new esQueryItem(this, ErpAgendaEstadosMetadata.ColumnNames.Codigo, esSystemType.Int32);
			}
		} 
		
		public esQueryItem Descripcion
		{
			get
			{
				return new esQueryItem(this, ErpAgendaEstadosMetadata.ColumnNames.Descripcion, esSystemType.String);
			}
		} 
		
		public esQueryItem Color
		{
			get
			{
				return new esQueryItem(this, ErpAgendaEstadosMetadata.ColumnNames.Color, esSystemType.Int32);
			}
		} 
		
		public esQueryItem Defecto
		{
			get
			{
				return new esQueryItem(this, ErpAgendaEstadosMetadata.ColumnNames.Defecto, esSystemType.Boolean);
			}
		} 
		
		public esQueryItem Final
		{
			get
			{
				return new esQueryItem(this, ErpAgendaEstadosMetadata.ColumnNames.Final, esSystemType.Boolean);
			}
		} 
		
	}
}
