/*
 * Query base for ErpAux3 that maps Id, Codigo and Descripcion to typed esQueryItem objects, each
 * created on every get and bound to this query, with Meta returning the ErpAux3 metadata.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpAux3Query : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpAux3Metadata.Meta();
			}
		}

		public esQueryItem Id
		{
			get
			{
				return new esQueryItem(this, ErpAux3Metadata.ColumnNames.Id, esSystemType.Int32);
			}
		}

		public esQueryItem Codigo
		{
			get
			{
				return new esQueryItem(this, ErpAux3Metadata.ColumnNames.Codigo, esSystemType.Int32);
			}
		}

		public esQueryItem Descripcion
		{
			get
			{
				return new esQueryItem(this, ErpAux3Metadata.ColumnNames.Descripcion, esSystemType.String);
			}
		}

	}
}
