/*
 * Exposes one column of a single table per property as an EntitySpaces query item, each paired
 * with its system type, so callers can build typed Where, Select and OrderBy clauses on an
 * esDynamicQuery. The Meta override supplies the metadata object that the base query works with,
 * and the column list here is expected to line up with it. The class is abstract, so only a
 * concrete subclass can be created. Every getter builds a new item on each read, and the
 * properties keep no state of their own, so they can be read repeatedly and in any order.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	/// <summary>
	/// Serializable lets the .NET runtime serializer handle query instances, provided every object
	/// they reach is serializable as well.
	/// </summary>
	[Serializable]
	abstract public class esErpPedidoClienteLineasQuery : esDynamicQuery
	{
		/// <summary>
		/// This is read through the base class's metadata hook. It defers on every read to the
		/// static ErpPedidoClienteLineasMetadata.Meta() call, so column definitions are changed
		/// there, not here.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return ErpPedidoClienteLineasMetadata.Meta(); }
		}

		/// <summary>
		/// Passing this binds the item to this query instance, so an item taken from one query
		/// refers to that query's table. The string is the column name sent on, and Int32 means
		/// values compared against it are treated as integers.
		/// </summary>
		public esQueryItem PedCliLineaId
		{
			get { return new esQueryItem(this, "PedCliLinea_Id", esSystemType.Int32); }
		}

		public esQueryItem PedCliLineaPedidoFk
		{
			get { return new esQueryItem(this, "PedCliLinea_pedido_fk", esSystemType.Int32); }
		}

		public esQueryItem PedCliLineaCodArticulo
		{
			get { return new esQueryItem(this, "PedCliLinea_CodArticulo", esSystemType.String); }
		}

		public esQueryItem PedCliLineaAtributo1
		{
			get { return new esQueryItem(this, "PedCliLinea_Atributo1", esSystemType.String); }
		}

		public esQueryItem PedCliLineaAtributo2
		{
			get { return new esQueryItem(this, "PedCliLinea_Atributo2", esSystemType.String); }
		}

		public esQueryItem PedCliLineaMovimientoFk
		{
			get { return new esQueryItem(this, "PedCliLinea_movimiento_fk", esSystemType.Int32); }
		}

		public esQueryItem PedCliLineaCaracteristica1
		{
			get { return new esQueryItem(this, "PedCliLinea_Caracteristica1", esSystemType.String); }
		}

		public esQueryItem PedCliLineaCaracteristica2
		{
			get { return new esQueryItem(this, "PedCliLinea_Caracteristica2", esSystemType.String); }
		}

		public esQueryItem PedCliLineaLoteProducto
		{
			get { return new esQueryItem(this, "PedCliLinea_LoteProducto", esSystemType.String); }
		}

		/// <summary>
		/// Double-typed columns compare as binary floating point, so an equality filter such as 0.1
		/// may not match a stored value that looks identical; range filters avoid that.
		/// </summary>
		public esQueryItem PedCliLineaPrecio
		{
			get { return new esQueryItem(this, "PedCliLinea_Precio", esSystemType.Double); }
		}

		public esQueryItem PedCliLineaCantidad
		{
			get { return new esQueryItem(this, "PedCliLinea_Cantidad", esSystemType.Double); }
		}

		public esQueryItem PedCliLineaPorcDto
		{
			get { return new esQueryItem(this, "PedCliLinea_PorcDto", esSystemType.Double); }
		}

		public esQueryItem PedCliLineaPorcIVA
		{
			get { return new esQueryItem(this, "PedCliLinea_PorcIVA", esSystemType.Double); }
		}

		public esQueryItem PedCliLineaTotal
		{
			get { return new esQueryItem(this, "PedCliLinea_Total", esSystemType.Double); }
		}

		/// <summary>
		/// DateTime typing makes comparisons against this column take date and time values, which
		/// matters for range filters.
		/// </summary>
		public esQueryItem PedCliLineaFechaCaducidad
		{
			get { return new esQueryItem(this, "PedCliLinea_FechaCaducidad", esSystemType.DateTime); }
		}

		public esQueryItem PedCliLineaDctoLineal
		{
			get { return new esQueryItem(this, "PedCliLinea_DctoLineal", esSystemType.Double); }
		}

		public esQueryItem PedCliLineaProdatributo1Nombre
		{
			get { return new esQueryItem(this, "PedCliLinea_Prodatributo1Nombre", esSystemType.String); }
		}

		public esQueryItem PedCliLineaProdatributo2Nombre
		{
			get { return new esQueryItem(this, "PedCliLinea_Prodatributo2Nombre", esSystemType.String); }
		}

		public esQueryItem PedCliLineaProdCaracteristica1Nombre
		{
			get { return new esQueryItem(this, "PedCliLinea_ProdCaracteristica1Nombre", esSystemType.String); }
		}

		public esQueryItem PedCliLineaProdCaracteristica2Nombre
		{
			get { return new esQueryItem(this, "PedCliLinea_ProdCaracteristica2Nombre", esSystemType.String); }
		}

		public esQueryItem PedCliLineaProdcodFamilia
		{
			get { return new esQueryItem(this, "PedCliLinea_ProdcodFamilia", esSystemType.String); }
		}

		public esQueryItem PedCliLineaProdFamiliaDescripcion
		{
			get { return new esQueryItem(this, "PedCliLinea_ProdFamiliaDescripcion", esSystemType.String); }
		}

		public esQueryItem PedCliLineaCodAlmacen
		{
			get { return new esQueryItem(this, "PedCliLinea_CodAlmacen", esSystemType.String); }
		}

		public esQueryItem PedCliLineaAlmacenNombre
		{
			get { return new esQueryItem(this, "PedCliLinea_AlmacenNombre", esSystemType.String); }
		}

		/// <summary>
		/// This Boolean item and the other Boolean ones below filter on true or false values rather
		/// than numbers or text.
		/// </summary>
		public esQueryItem PedCliLineaProdcaduca
		{
			get { return new esQueryItem(this, "PedCliLinea_Prodcaduca", esSystemType.Boolean); }
		}

		public esQueryItem PedCliLineaProdlote
		{
			get { return new esQueryItem(this, "PedCliLinea_Prodlote", esSystemType.Boolean); }
		}

		public esQueryItem PedCliLineaProdtallaColor
		{
			get { return new esQueryItem(this, "PedCliLinea_ProdtallaColor", esSystemType.Boolean); }
		}

		/// <summary>
		/// This column is typed Double rather than Int32, so ordering by it follows numeric order
		/// and accepts fractional values such as 1.5 between 1 and 2.
		/// </summary>
		public esQueryItem PedCliLineaOrden
		{
			get { return new esQueryItem(this, "PedCliLinea_orden", esSystemType.Double); }
		}

		public esQueryItem PedCliLineaProdDescripcion
		{
			get { return new esQueryItem(this, "PedCliLinea_prodDescripcion", esSystemType.String); }
		}

		public esQueryItem PedCliLineaCuotaIva
		{
			get { return new esQueryItem(this, "PedCliLinea_CuotaIva", esSystemType.Double); }
		}

		public esQueryItem PedCliLineaCuotaIvaTotal
		{
			get { return new esQueryItem(this, "PedCliLinea_CuotaIvaTotal", esSystemType.Double); }
		}

		public esQueryItem PedCliLineaPrecioIva
		{
			get { return new esQueryItem(this, "PedCliLinea_PrecioIva", esSystemType.Double); }
		}

		public esQueryItem PedCliLineaTotalIva
		{
			get { return new esQueryItem(this, "PedCliLinea_TotalIva", esSystemType.Double); }
		}

		public esQueryItem PedCliLineaProdNumSerie
		{
			get { return new esQueryItem(this, "PedCliLinea_prodNumSerie", esSystemType.Boolean); }
		}

		public esQueryItem PedCliLineaPdteRecibir
		{
			get { return new esQueryItem(this, "PedCliLinea_PdteRecibir", esSystemType.Double); }
		}

		public esQueryItem PedCliLineaRefProveedor
		{
			get { return new esQueryItem(this, "PedCliLinea_RefProveedor", esSystemType.String); }
		}

		public esQueryItem PedCliLineaRecibido
		{
			get { return new esQueryItem(this, "PedCliLinea_Recibido", esSystemType.Double); }
		}

		public esQueryItem PedCliLineaRowVersion
		{
			// ByteArray typing means this column is compared as raw bytes, not as a number or
			// text.
			get { return new esQueryItem(this, "PedCliLinea_RowVersion", esSystemType.ByteArray); }
		}

		public esQueryItem PedCliLineaDescLarga
		{
			// The property name drops the underscore that the column string keeps. Only the string
			// reaches the query, so renaming the property does not change the column it refers to.
			get { return new esQueryItem(this, "PedCliLinea_Desc_Larga", esSystemType.String); }
		}

		public esQueryItem PedCliLineaReferenciaWeb
		{
			get { return new esQueryItem(this, "PedCliLinea_ReferenciaWeb", esSystemType.String); }
		}

		public esQueryItem PedCliLineaCosto
		{
			get { return new esQueryItem(this, "PedCliLinea_Costo", esSystemType.Double); }
		}

		public esQueryItem PedCliLineaMarcaHayStock
		{
			get { return new esQueryItem(this, "PedCliLinea_MarcaHayStock", esSystemType.Boolean); }
		}

		public esQueryItem PedCliLineaCostoMedio
		{
			get { return new esQueryItem(this, "PedCliLinea_CostoMedio", esSystemType.Double); }
		}

		public esQueryItem PedCliLineaDescAnidados
		{
			get { return new esQueryItem(this, "PedCliLinea_DescAnidados", esSystemType.String); }
		}

		public esQueryItem PedCliLineaCodTarifa
		{
			// From here on, the column strings begin with a lowercase letter. They are passed
			// unchanged, so each one has to match the column name as the metadata and the database
			// know it.
			get { return new esQueryItem(this, "pedCliLinea_codTarifa", esSystemType.String); }
		}

		public esQueryItem PedCliLineaUndesAlquiler
		{
			get { return new esQueryItem(this, "pedCliLinea_Undes_Alquiler", esSystemType.Double); }
		}

		public esQueryItem PedCliLineaServido
		{
			get { return new esQueryItem(this, "pedCliLinea_servido", esSystemType.Double); }
		}

		public esQueryItem PedCliLineaRetal
		{
			get { return new esQueryItem(this, "pedCliLinea_retal", esSystemType.Int32); }
		}

		public esQueryItem PedCliLineaUnidadesPieza
		{
			get { return new esQueryItem(this, "pedCliLinea_unidades_pieza", esSystemType.Double); }
		}

		public esQueryItem PedCliLineaMedida1
		{
			get { return new esQueryItem(this, "pedCliLinea_medida1", esSystemType.Double); }
		}

		public esQueryItem PedCliLineaMedida2
		{
			get { return new esQueryItem(this, "pedCliLinea_medida2", esSystemType.Double); }
		}

		public esQueryItem PedCliLineaMedida3
		{
			get { return new esQueryItem(this, "pedCliLinea_medida3", esSystemType.Double); }
		}

		public esQueryItem PedCliLineaLibre
		{
			get { return new esQueryItem(this, "pedCliLinea_libre", esSystemType.Double); }
		}

		public esQueryItem PedCliLineaReservadoFijo
		{
			get { return new esQueryItem(this, "pedCliLinea_reservado_fijo", esSystemType.Boolean); }
		}

		/// <summary>
		/// The property name itself uses a lowercase l, unlike the earlier ones. C# member names
		/// are case-sensitive, so callers must use exactly this spelling.
		/// </summary>
		public esQueryItem PedClilineaCantidadReservada
		{
			get { return new esQueryItem(this, "pedClilinea_cantidad_reservada", esSystemType.Double); }
		}

		public esQueryItem PedClilineaIdoferta
		{
			// This item is typed Int32, so comparisons against it take integer values, like the Id
			// item above.
			get { return new esQueryItem(this, "pedClilinea_idoferta", esSystemType.Int32); }
		}
	}
}
