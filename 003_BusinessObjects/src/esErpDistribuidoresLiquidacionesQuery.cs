/*
 * Typed column accessors for dynamic queries over ERP_DISTRIBUIDORES_LIQUIDACIONES. Each property
 * builds a fresh esQueryItem tied to this query, using the metadata column name and system type,
 * for conditions such as query.Where(query.Id == id).
 */
using System;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpDistribuidoresLiquidacionesQuery : esDynamicQuery
	{
		protected override IMetadata Meta
		{
			get
			{
				return ErpDistribuidoresLiquidacionesMetadata.Meta();
			}
		}
		
		public esQueryItem Id
		{
			get { return new esQueryItem(this, ErpDistribuidoresLiquidacionesMetadata.ColumnNames.Id, esSystemType.Int32); }
		}

		public esQueryItem IdDistribuidor
		{
			get { return new esQueryItem(this, ErpDistribuidoresLiquidacionesMetadata.ColumnNames.IdDistribuidor, esSystemType.Int32); }
		}

		/// <summary>
		/// Typed as DateTime, so comparisons against fecha_liq take date values.
		/// </summary>
		public esQueryItem FechaLiq
		{
			get { return new esQueryItem(this, ErpDistribuidoresLiquidacionesMetadata.ColumnNames.FechaLiq, esSystemType.DateTime); }
		}

		public esQueryItem Importe
		{
			get { return new esQueryItem(this, ErpDistribuidoresLiquidacionesMetadata.ColumnNames.Importe, esSystemType.Decimal); }
		}

	}
}
