/*
 * Builds typed query items for the ERP_DETALLE_RUTA_PRODUCTOS columns, so conditions can be
 * written as expressions such as query.IdDetalleRutaFk == 5. The abstract base holds the column
 * properties and the metadata link. The concrete query adds the constructors, including one that
 * sets a join alias.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpDetalleRutaProductosQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get { return BusinessObjects.ErpDetalleRutaProductosMetadata.Meta(); }
		}

		#region Columns
		/// <summary>
		/// Each access returns a new item bound to this query, with the column's database name and
		/// type.
		/// </summary>
		public esQueryItem Id
		{
			get { return new esQueryItem(this, "id", esSystemType.Int32); }
		}
		public esQueryItem IdDetalleRutaFk
		{
			get { return new esQueryItem(this, "id_detalle_ruta_fk", esSystemType.Int32); }
		}
		public esQueryItem CodProducto
		{
			get { return new esQueryItem(this, "cod_producto", esSystemType.String); }
		}
		public esQueryItem DescProducto
		{
			get { return new esQueryItem(this, "desc_producto", esSystemType.String); }
		}
		public esQueryItem Cantidad
		{
			get { return new esQueryItem(this, "cantidad", esSystemType.Decimal); }
		}
		public esQueryItem Activo
		{
			get { return new esQueryItem(this, "activo", esSystemType.Boolean); }
		}
		#endregion
	}

	[Serializable]
	public class ErpDetalleRutaProductosQuery : esErpDetalleRutaProductosQuery
	{
		public ErpDetalleRutaProductosQuery()
		{
		}
		
		/// <summary>
		/// The alias names this query when it is joined with others.
		/// </summary>
		public ErpDetalleRutaProductosQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
