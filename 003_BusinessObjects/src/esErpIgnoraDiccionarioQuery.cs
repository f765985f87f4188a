/*
 * Abstract query for ERP_IGNORA_DICCIONARIO that exposes one query item per column, each tied to
 * the metadata's column name and type. These items build Where clauses such as query.Id == id in
 * the entity's primary-key load.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Query object for the 'ERP_IGNORA_DICCIONARIO' table
	/// </summary>

	[Serializable]
	abstract public class esErpIgnoraDiccionarioQuery : esDynamicQuery
	{
		protected esErpIgnoraDiccionarioQuery()
		{
		}

		override protected IMetadata Meta
		{
			get
			{
				return ErpIgnoraDiccionarioMetadata.Meta();
			}
		}

		public esQueryItem Id
		{
			get
			{
				// A new esQueryItem is created on every access, so each use builds its own
				// expression.
				return new esQueryItem(this, ErpIgnoraDiccionarioMetadata.ColumnNames.Id, esSystemType.Int32);
			}
		}

		public esQueryItem Palabra
		{
			get
			{
				return new esQueryItem(this, ErpIgnoraDiccionarioMetadata.ColumnNames.Palabra, esSystemType.String);
			}
		}

		public esQueryItem Usuario
		{
			get
			{
				return new esQueryItem(this, ErpIgnoraDiccionarioMetadata.ColumnNames.Usuario, esSystemType.Int32);
			}
		}
	}
}
