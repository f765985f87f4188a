/*
 * Query base for ErpAux2 whose properties return new esQueryItem objects for Id, Codigo and
 * Descripcion; Codigo is typed Int32, so comparisons on it take integers, not strings.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpAux2Query : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpAux2Metadata.Meta();
			}
		}

		public esQueryItem Id
		{
			get
			{
				return new esQueryItem(this, ErpAux2Metadata.ColumnNames.Id, esSystemType.Int32);
			}
		}

		public esQueryItem Codigo
		{
			get
			{
				return new esQueryItem(this, ErpAux2Metadata.ColumnNames.Codigo, esSystemType.Int32);
			}
		}

		public esQueryItem Descripcion
		{
			get
			{
				return new esQueryItem(this, ErpAux2Metadata.ColumnNames.Descripcion, esSystemType.String);
			}
		}

	}
}
