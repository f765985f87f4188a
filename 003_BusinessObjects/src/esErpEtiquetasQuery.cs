/*
 * An abstract EntitySpaces dynamic query over ERP_ETIQUETAS. It takes its table description from
 * the ErpEtiquetasMetadata singleton through Meta. Each column property returns a query item that
 * pairs this query with a ColumnNames constant and that column's type. Callers compare these items
 * to build conditions, as in esErpEtiquetas.LoadByPrimaryKeyDynamic, where query.EtiquetasId ==
 * etiquetasId becomes the WHERE filter on etiquetas_id.
 */
using System;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpEtiquetasQuery : esDynamicQuery
	{
		/// <summary>
		/// Returns the same singleton that the entity relies on, so queries and entities share one
		/// column list and one provider map.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return ErpEtiquetasMetadata.Meta(); }
		}
		
		public esQueryItem EtiquetasId
		{
			// Every access creates a new esQueryItem bound to this query, so items must not be
			// cached and reused with another query. The type given here matches the column's type
			// in the metadata.
			get { return new esQueryItem(this, ErpEtiquetasMetadata.ColumnNames.EtiquetasId, esSystemType.Int32); }
		}

		public esQueryItem EtiquetasUsuario
		{
			get { return new esQueryItem(this, ErpEtiquetasMetadata.ColumnNames.EtiquetasUsuario, esSystemType.Int32); }
		}

		public esQueryItem EtiquetasCodproducto
		{
			get { return new esQueryItem(this, ErpEtiquetasMetadata.ColumnNames.EtiquetasCodproducto, esSystemType.String); }
		}

		public esQueryItem EtiquetasDescripcion
		{
			get { return new esQueryItem(this, ErpEtiquetasMetadata.ColumnNames.EtiquetasDescripcion, esSystemType.String); }
		}

		public esQueryItem EtiquetasCodbarra
		{
			get { return new esQueryItem(this, ErpEtiquetasMetadata.ColumnNames.EtiquetasCodbarra, esSystemType.String); }
		}

		public esQueryItem EtiquetasPrecio
		{
			get { return new esQueryItem(this, ErpEtiquetasMetadata.ColumnNames.EtiquetasPrecio, esSystemType.Decimal); }
		}

		public esQueryItem EtiquetasCantidad
		{
			get { return new esQueryItem(this, ErpEtiquetasMetadata.ColumnNames.EtiquetasCantidad, esSystemType.Int32); }
		}

		public esQueryItem EtiquetasCampo1
		{
			get { return new esQueryItem(this, ErpEtiquetasMetadata.ColumnNames.EtiquetasCampo1, esSystemType.String); }
		}

		public esQueryItem EtiquetasCampo2
		{
			get { return new esQueryItem(this, ErpEtiquetasMetadata.ColumnNames.EtiquetasCampo2, esSystemType.String); }
		}

		public esQueryItem EtiquetasCampo3
		{
			get { return new esQueryItem(this, ErpEtiquetasMetadata.ColumnNames.EtiquetasCampo3, esSystemType.String); }
		}

		public esQueryItem EtiquetasCampo4
		{
			get { return new esQueryItem(this, ErpEtiquetasMetadata.ColumnNames.EtiquetasCampo4, esSystemType.String); }
		}

		public esQueryItem EtiquetasCampo5
		{
			get { return new esQueryItem(this, ErpEtiquetasMetadata.ColumnNames.EtiquetasCampo5, esSystemType.String); }
		}

		public esQueryItem EtiquetaVentana
		{
			get { return new esQueryItem(this, ErpEtiquetasMetadata.ColumnNames.EtiquetaVentana, esSystemType.Int32); }
		}

		public esQueryItem EtiquetaProveedor
		{
			get { return new esQueryItem(this, ErpEtiquetasMetadata.ColumnNames.EtiquetaProveedor, esSystemType.Int32); }
		}

	}
}
