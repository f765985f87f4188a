/*
 * Describes the ErpOpcionesContenidas columns for building dynamic queries. Meta supplies the
 * table metadata. Each column property returns a new esQueryItem that carries this query, the
 * column name and its system type, so a comparison such as query.Id == id can become a filter.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpOpcionesContenidasQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpOpcionesContenidasMetadata.Meta();
			}
		}

		public esQueryItem Id
		{
			get
			{
				return new esQueryItem(this, ErpOpcionesContenidasMetadata.ColumnNames.Id, esSystemType.Int32);
			}
		}

		public esQueryItem Nombre
		{
			get
			{
				return new esQueryItem(this, ErpOpcionesContenidasMetadata.ColumnNames.Nombre, esSystemType.String);
			}
		}

		public esQueryItem Descripcion
		{
			get
			{
				return new esQueryItem(this, ErpOpcionesContenidasMetadata.ColumnNames.Descripcion, esSystemType.String);
			}
		}

		/// <summary>
		/// Coincide is the only Boolean column; the others are Int32 or String.
		/// </summary>
		public esQueryItem Coincide
		{
			get
			{
				return new esQueryItem(this, ErpOpcionesContenidasMetadata.ColumnNames.Coincide, esSystemType.Boolean);
			}
		}

		public esQueryItem Contiene
		{
			get
			{
				return new esQueryItem(this, ErpOpcionesContenidasMetadata.ColumnNames.Contiene, esSystemType.String);
			}
		}

	}
}
