/*
 * Defines the query type whose column properties return esQueryItem objects, each typed to its
 * column, for use in expressions such as query.Id == id; the concrete class can also take a join
 * alias.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpCategoriaProfesionalQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpCategoriaProfesionalMetadata.Meta();
			}
		}

		#region QueryItem Members

		public esQueryItem Id
		{
			get
			{
				// A new item is created on every access, so each expression gets its own.
				return new esQueryItem(this, ErpCategoriaProfesionalMetadata.ColumnNames.Id, esSystemType.Int32);
			}
		}
		
		public esQueryItem Descripcion
		{
			get
			{
				return new esQueryItem(this, ErpCategoriaProfesionalMetadata.ColumnNames.Descripcion, esSystemType.String);
			}
		}
		
		#endregion
		
	}

	[Serializable]
	public class ErpCategoriaProfesionalQuery : esErpCategoriaProfesionalQuery
	{
		public ErpCategoriaProfesionalQuery()
		{
		}

		public ErpCategoriaProfesionalQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
