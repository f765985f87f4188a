/*
 * Query base for ContTablaIva. Each property builds a fresh esQueryItem that names one column and
 * its type and is bound to this query, so expressions like query.Id == id become filter
 * conditions. Meta supplies the ContTablaIva metadata.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esContTablaIvaQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ContTablaIvaMetadata.Meta();
			}
		}

		public esQueryItem Id
		{
			get
			{
				return new esQueryItem(this, ContTablaIvaMetadata.ColumnNames.Id, esSystemType.Int32);
			}
		}

		public esQueryItem Nombre
		{
			get
			{
				return new esQueryItem(this, ContTablaIvaMetadata.ColumnNames.Nombre, esSystemType.String);
			}
		}

		public esQueryItem PorcentajeRetenciones
		{
			get
			{
				return new esQueryItem(this, ContTablaIvaMetadata.ColumnNames.PorcentajeRetenciones, esSystemType.Decimal);
			}
		}

		public esQueryItem CuentaRetenciones
		{
			get
			{
				return new esQueryItem(this, ContTablaIvaMetadata.ColumnNames.CuentaRetenciones, esSystemType.String);
			}
		}

	}
}
