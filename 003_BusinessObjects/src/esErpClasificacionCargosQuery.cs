/*
 * Dynamic-query types for the classification table. Each column is exposed as a query item named
 * from the metadata's database column names, for use in Where clauses such as the child-collection
 * filters. The concrete ErpClasificacionCargosQuery can carry a join alias.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpClasificacionCargosQuery : esDynamicQuery
	{
		protected override IMetadata Meta
		{
			get { return ErpClasificacionCargosMetadata.Meta(); }
		}
		
		#region Columns
		
		/// <summary>
		/// Every read returns a new esQueryItem bound to this query, with the database column name
		/// and its type. IdPadre, for example, uses "Id_Padre".
		/// </summary>
		public esQueryItem Id
		{
			get { return new esQueryItem(this, ErpClasificacionCargosMetadata.ColumnNames.Id, esSystemType.Int32); }
		}

		public esQueryItem Codigo
		{
			get { return new esQueryItem(this, ErpClasificacionCargosMetadata.ColumnNames.Codigo, esSystemType.String); }
		}

		public esQueryItem Descripcion
		{
			get { return new esQueryItem(this, ErpClasificacionCargosMetadata.ColumnNames.Descripcion, esSystemType.String); }
		}

		public esQueryItem IdPadre
		{
			get { return new esQueryItem(this, ErpClasificacionCargosMetadata.ColumnNames.IdPadre, esSystemType.Int32); }
		}

		public esQueryItem InmovilizadoFk
		{
			get { return new esQueryItem(this, ErpClasificacionCargosMetadata.ColumnNames.InmovilizadoFk, esSystemType.Int32); }
		}

		#endregion

		protected esErpClasificacionCargosQuery()
		{
		}
	}

	[Serializable]
	public class ErpClasificacionCargosQuery : esErpClasificacionCargosQuery
	{
		public ErpClasificacionCargosQuery()
		{
		}

		/// <summary>
		/// Sets the alias this query is known by when it takes part in a join.
		/// </summary>
		public ErpClasificacionCargosQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
