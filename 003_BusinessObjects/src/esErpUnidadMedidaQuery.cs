/*
 * Provides ErpUnidadMedida metadata and typed query items for its four columns. Each property
 * builds a fresh esQueryItem with this query, the column name and its system type. MedidaId is the
 * item that LoadByPrimaryKeyDynamic filters on.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpUnidadMedidaQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpUnidadMedidaMetadata.Meta();
			}
		}

		public esQueryItem MedidaId
		{
			get
			{
				return new esQueryItem(this, ErpUnidadMedidaMetadata.ColumnNames.MedidaId, esSystemType.Int32);
			}
		}

		public esQueryItem MedidaCodigo
		{
			get
			{
				return new esQueryItem(this, ErpUnidadMedidaMetadata.ColumnNames.MedidaCodigo, esSystemType.String);
			}
		}

		public esQueryItem MedidaDescripcion
		{
			get
			{
				return new esQueryItem(this, ErpUnidadMedidaMetadata.ColumnNames.MedidaDescripcion, esSystemType.String);
			}
		}

		/// <summary>
		/// The Boolean flag column; the others are Int32 or String.
		/// </summary>
		public esQueryItem MedidaPiezaCompleta
		{
			get
			{
				return new esQueryItem(this, ErpUnidadMedidaMetadata.ColumnNames.MedidaPiezaCompleta, esSystemType.Boolean);
			}
		}

	}
}
