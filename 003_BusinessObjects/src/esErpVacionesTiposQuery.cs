/*
 * The abstract base query for ERP_VACIONES_TIPOS, with metadata from the shared singleton. Each
 * column property returns a new esQueryItem bound to this query, with the column name and type.
 * Expressions such as query.Where(query.Id == id) are built from these items.
 */
namespace BusinessObjects
{
	using System;

	using EntitySpaces.Core;
	using EntitySpaces.Interfaces;
	
	[Serializable]
	abstract public class esErpVacionesTiposQuery : esDynamicQuery
	{
		#region Default Constructor
		
		protected esErpVacionesTiposQuery()
		{

		}
		#endregion
		
		override protected IMetadata Meta
		{
			get { return ErpVacionesTiposMetadata.Meta(); }
		}

		#region Columns Collection

		/// <summary>
		/// A new item is built on each access. It carries the "id" column name and the Int32 type.
		/// </summary>
		public esQueryItem Id
		{
			get { return new esQueryItem(this, ErpVacionesTiposMetadata.ColumnNames.Id, esSystemType.Int32); }
		}

		public esQueryItem Descipcion
		{
			get { return new esQueryItem(this, ErpVacionesTiposMetadata.ColumnNames.Descipcion, esSystemType.String); }
		}

		public esQueryItem Color
		{
			get { return new esQueryItem(this, ErpVacionesTiposMetadata.ColumnNames.Color, esSystemType.Int32); }
		}

		public esQueryItem Codigo
		{
			get { return new esQueryItem(this, ErpVacionesTiposMetadata.ColumnNames.Codigo, esSystemType.Int32); }
		}

		#endregion		
	}
}
