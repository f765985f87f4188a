/*
 * Typed dynamic query for ERP_EXPEDIENTES_COMISIONES. The abstract base binds the query to the
 * shared metadata and exposes one column handle per field for building conditions. The concrete
 * class adds an optional join alias.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpExpedientesComisionesQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpExpedientesComisionesMetadata.Meta();
			}
		}	
		 
		/// <summary>
		/// Each read builds a new esQueryItem bound to this query, so an expression such as
		/// query.Id == 5 refers to this query's column.
		/// </summary>
		public esQueryItem Id
		{
			get { return new esQueryItem(this, ErpExpedientesComisionesMetadata.ColumnNames.Id, esSystemType.Int32); }
		} 
		
		public esQueryItem IdPlataforma
		{
			get { return new esQueryItem(this, ErpExpedientesComisionesMetadata.ColumnNames.IdPlataforma, esSystemType.Int32); }
		} 
		
		public esQueryItem CodArt
		{
			get { return new esQueryItem(this, ErpExpedientesComisionesMetadata.ColumnNames.CodArt, esSystemType.String); }
		} 
		
		public esQueryItem Comision
		{
			get { return new esQueryItem(this, ErpExpedientesComisionesMetadata.ColumnNames.Comision, esSystemType.Decimal); }
		} 
		
		protected esErpExpedientesComisionesQuery()
		{
		}
	}
	
	[Serializable]
	public class ErpExpedientesComisionesQuery : esErpExpedientesComisionesQuery
	{
		public ErpExpedientesComisionesQuery()
		{
		}
		
		/// <summary>
		/// Sets the alias through es.JoinAlias so this query's table can be named separately when
		/// joined.
		/// </summary>
		public ErpExpedientesComisionesQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
