/*
 * Defines the typed query for ERP_TIPO_OBRA_DETALLE: each property returns a column reference that
 * callers combine with operators into Where conditions, such as query.DetalleId == 5. The table's
 * metadata comes from ErpTipoObraDetalleMetadata.Meta().
 */
using System;

using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpTipoObraDetalleQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpTipoObraDetalleMetadata.Meta();
			}
		}

		#region QueryItemFromName
		public esQueryItem DetalleId
		{
			get
			{
				// Creates a new esQueryItem on each access, bound to this query and the Int32
				// column.
				return new esQueryItem(this, ErpTipoObraDetalleMetadata.ColumnNames.DetalleId, esSystemType.Int32);
			}
		}

		public esQueryItem DetalleTipoObraFk
		{
			get
			{
				return new esQueryItem(this, ErpTipoObraDetalleMetadata.ColumnNames.DetalleTipoObraFk, esSystemType.Int32);
			}
		}

		public esQueryItem DetalleTipoTareaFk
		{
			get
			{
				return new esQueryItem(this, ErpTipoObraDetalleMetadata.ColumnNames.DetalleTipoTareaFk, esSystemType.Int32);
			}
		}

		public esQueryItem DetalleDias
		{
			get
			{
				return new esQueryItem(this, ErpTipoObraDetalleMetadata.ColumnNames.DetalleDias, esSystemType.Int32);
			}
		}
		#endregion

		protected esErpTipoObraDetalleQuery()
		{

		}
	}

	[Serializable]
	public partial class ErpTipoObraDetalleQuery : esErpTipoObraDetalleQuery
	{
		public ErpTipoObraDetalleQuery()
		{

		}

		/// <summary>
		/// The alias names this query's table when it is joined with other queries.
		/// </summary>
		public ErpTipoObraDetalleQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
