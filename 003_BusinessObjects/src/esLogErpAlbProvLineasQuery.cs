/*
 * Defines the columns of the Log_ERP_AlbProvLineas query as esQueryItem properties, each tying a
 * property name to a column name and an esSystemType. Each getter builds a new item bound to this
 * query, so expressions such as Query.Id == value in the entity code are built from these
 * properties. Metadata comes from the same LogErpAlbProvLineasMetadata source that the entity and
 * the collection use.
 */
using System;
using BusinessObjects;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esLogErpAlbProvLineasQuery : esDynamicQuery
	{
		/// <summary>
		/// Shares its metadata source with the entity and the collection, so column names here must
		/// match it.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return LogErpAlbProvLineasMetadata.Meta(); }
		}

		/// <summary>
		/// Used by the entity both for the self-referencing collection filter and for the
		/// single-row lookup by Id.
		/// </summary>
		public esQueryItem Id
		{
			// A new item on each access, so no state carries over from one expression to the next.
			get { return new esQueryItem(this, "Id", esSystemType.Int32); }
		}

		public esQueryItem IdLogfk
		{
			// Column id_logfk is compared in the entity against LogErpAlbaranProveedor.Id.
			get { return new esQueryItem(this, "id_logfk", esSystemType.Int32); }
		}

		public esQueryItem APLineaId
		{
			get { return new esQueryItem(this, "APLinea_Id", esSystemType.Int32); }
		}

		public esQueryItem APLineaAlbProveedorFk
		{
			get { return new esQueryItem(this, "APLinea_AlbProveedor_fk", esSystemType.Int32); }
		}

		public esQueryItem APLineaCodArticulo
		{
			// Property names drop underscores while column names keep them, as in
			// APLineaCodArticulo for APLinea_CodArticulo.
			get { return new esQueryItem(this, "APLinea_CodArticulo", esSystemType.String); }
		}

		public esQueryItem APLineaAtributo1
		{
			get { return new esQueryItem(this, "APLinea_Atributo1", esSystemType.String); }
		}

		public esQueryItem APLineaAtributo2
		{
			get { return new esQueryItem(this, "APLinea_Atributo2", esSystemType.String); }
		}

		public esQueryItem APLineaCaracteristica1
		{
			get { return new esQueryItem(this, "APLinea_Caracteristica1", esSystemType.String); }
		}

		public esQueryItem APLineaCaracteristica2
		{
			get { return new esQueryItem(this, "APLinea_Caracteristica2", esSystemType.String); }
		}

		public esQueryItem APLineaLoteProducto
		{
			get { return new esQueryItem(this, "APLinea_LoteProducto", esSystemType.String); }
		}

		public esQueryItem APLineaPrecio
		{
			// Prices, quantities, percentages and totals are all typed Double here.
			get { return new esQueryItem(this, "APLinea_Precio", esSystemType.Double); }
		}

		public esQueryItem APLineaCantidad
		{
			get { return new esQueryItem(this, "APLinea_Cantidad", esSystemType.Double); }
		}

		public esQueryItem APLineaPorcDto
		{
			get { return new esQueryItem(this, "APLinea_PorcDto", esSystemType.Double); }
		}

		public esQueryItem APLineaPorcIVA
		{
			get { return new esQueryItem(this, "APLinea_PorcIVA", esSystemType.Double); }
		}

		public esQueryItem APLineaTotal
		{
			get { return new esQueryItem(this, "APLinea_Total", esSystemType.Double); }
		}

		public esQueryItem APLineaCodAlmacen
		{
			get { return new esQueryItem(this, "APLinea_CodAlmacen", esSystemType.String); }
		}

		public esQueryItem APLineaRowVersion
		{
			// Typed ByteArray, so comparisons on this column pass byte arrays rather than numbers.
			get { return new esQueryItem(this, "APLinea_RowVersion", esSystemType.ByteArray); }
		}

		public esQueryItem APLineaFechaCaducidad
		{
			// The only DateTime column in this query.
			get { return new esQueryItem(this, "APLinea_FechaCaducidad", esSystemType.DateTime); }
		}

		public esQueryItem APLineaMovimientoFk
		{
			get { return new esQueryItem(this, "APLinea_Movimiento_fk", esSystemType.Int32); }
		}

		public esQueryItem APLineaDctoLineal
		{
			get { return new esQueryItem(this, "APLinea_DctoLineal", esSystemType.Double); }
		}

		public esQueryItem APLineaArticuloDescripcion
		{
			get { return new esQueryItem(this, "APLinea_ArticuloDescripcion", esSystemType.String); }
		}

		public esQueryItem APLineaProdatributo1Nombre
		{
			get { return new esQueryItem(this, "APLinea_Prodatributo1Nombre", esSystemType.String); }
		}

		public esQueryItem APLineaProdatributo2Nombre
		{
			get { return new esQueryItem(this, "APLinea_Prodatributo2Nombre", esSystemType.String); }
		}

		public esQueryItem APLineaProdCaracteristica1Nombre
		{
			get { return new esQueryItem(this, "APLinea_ProdCaracteristica1Nombre", esSystemType.String); }
		}

		public esQueryItem APLineaProdCaracteristica2Nombre
		{
			get { return new esQueryItem(this, "APLinea_ProdCaracteristica2Nombre", esSystemType.String); }
		}

		public esQueryItem APLineaProdcodFamilia
		{
			get { return new esQueryItem(this, "APLinea_ProdcodFamilia", esSystemType.String); }
		}

		public esQueryItem APLineaProdFamiliaDescripcion
		{
			get { return new esQueryItem(this, "APLinea_ProdFamiliaDescripcion", esSystemType.String); }
		}

		public esQueryItem APLineaAlmacenNombre
		{
			get { return new esQueryItem(this, "APLinea_AlmacenNombre", esSystemType.String); }
		}

		public esQueryItem APLineaProdcaduca
		{
			// The Prodcaduca, Prodlote, ProdtallaColor and prodNumSerie columns are all typed
			// Boolean.
			get { return new esQueryItem(this, "APLinea_Prodcaduca", esSystemType.Boolean); }
		}

		public esQueryItem APLineaProdlote
		{
			get { return new esQueryItem(this, "APLinea_Prodlote", esSystemType.Boolean); }
		}

		public esQueryItem APLineaProdtallaColor
		{
			get { return new esQueryItem(this, "APLinea_ProdtallaColor", esSystemType.Boolean); }
		}

		public esQueryItem APLineaOrden
		{
			// The column name is lowercase after the prefix, as in APLinea_orden, and is passed
			// exactly as written.
			get { return new esQueryItem(this, "APLinea_orden", esSystemType.Int32); }
		}

		public esQueryItem APLineaProdNumSerie
		{
			get { return new esQueryItem(this, "APLinea_prodNumSerie", esSystemType.Boolean); }
		}

		public esQueryItem APLineaCuotaIva
		{
			get { return new esQueryItem(this, "APLinea_CuotaIva", esSystemType.Double); }
		}

		public esQueryItem APLineaCuotaIvaTotal
		{
			get { return new esQueryItem(this, "APLinea_CuotaIvaTotal", esSystemType.Double); }
		}

		public esQueryItem APLineaPrecioIva
		{
			get { return new esQueryItem(this, "APLinea_PrecioIva", esSystemType.Double); }
		}

		public esQueryItem APLineaTotalIva
		{
			get { return new esQueryItem(this, "APLinea_TotalIva", esSystemType.Double); }
		}

		public esQueryItem APLineaPedidoLineaId
		{
			// Int32 column APLinea_PedidoLinea_id, with a lowercase id suffix in its name.
			get { return new esQueryItem(this, "APLinea_PedidoLinea_id", esSystemType.Int32); }
		}

		public esQueryItem APLineaReferenciaWeb
		{
			get { return new esQueryItem(this, "APLinea_ReferenciaWeb", esSystemType.String); }
		}

		public esQueryItem APLineaDescAnidados
		{
			get { return new esQueryItem(this, "APLinea_DescAnidados", esSystemType.String); }
		}

		public esQueryItem APLineaCargoFk
		{
			// Both cargo_fk and departamento_fk are Int32 columns with lowercase names after the
			// APLinea_ prefix.
			get { return new esQueryItem(this, "APLinea_cargo_fk", esSystemType.Int32); }
		}

		public esQueryItem APLineaDepartamentoFk
		{
			get { return new esQueryItem(this, "APLinea_departamento_fk", esSystemType.Int32); }
		}

	}
}
