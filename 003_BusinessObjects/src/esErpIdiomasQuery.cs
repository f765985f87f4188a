/*
 * Exposes the ErpIdiomas columns as typed query items for dynamic queries. Each getter builds a
 * fresh esQueryItem bound to this query, the column name and its system type; Meta supplies the
 * table metadata.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpIdiomasQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpIdiomasMetadata.Meta();
			}
		}

		public esQueryItem IdIdioma
		{
			get
			{
				return new esQueryItem(this, ErpIdiomasMetadata.ColumnNames.IdIdioma, esSystemType.Int32);
			}
		}

		public esQueryItem CodIdioma
		{
			get
			{
				return new esQueryItem(this, ErpIdiomasMetadata.ColumnNames.CodIdioma, esSystemType.Int32);
			}
		}

		public esQueryItem Descripcion
		{
			get
			{
				return new esQueryItem(this, ErpIdiomasMetadata.ColumnNames.Descripcion, esSystemType.String);
			}
		}

	}
}
