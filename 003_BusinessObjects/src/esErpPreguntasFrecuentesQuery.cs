/*
 * Supplies ErpPreguntasFrecuentes metadata and a single query item, the Int32 Id column, which
 * LoadByPrimaryKeyDynamic filters on. Each access creates a new esQueryItem.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpPreguntasFrecuentesQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpPreguntasFrecuentesMetadata.Meta();
			}
		}

		public esQueryItem Id
		{
			get
			{
				return new esQueryItem(this, ErpPreguntasFrecuentesMetadata.ColumnNames.Id, esSystemType.Int32);
			}
		}

	}
}
