/*
 * Exposes the columns of the table described by ErpPresupuestoLineasMetadata as typed query items
 * for the EntitySpaces dynamic query API. Each property getter builds an esQueryItem from three
 * things: this query instance, a column name string and an esSystemType. The base esDynamicQuery
 * reaches the table's metadata through the Meta override, and callers use the items to refer to
 * columns when building a query. The class keeps no fields of its own: the metadata is fetched on
 * every read of Meta, and a fresh item object is made on every read of a column property.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Serializable lets instances go through .NET runtime serialization. Because the class is
	/// abstract it cannot be created directly, so a concrete subclass must exist before any of
	/// these items can be used.
	/// </summary>
	[Serializable]
	abstract public class esErpPresupuestoLineasQuery : esDynamicQuery
	{
		/// <summary>
		/// Returns the result of ErpPresupuestoLineasMetadata.Meta() on each read instead of
		/// storing it. Whatever that call returns is the metadata this query works against, so the
		/// column strings below are meant to name columns it describes.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return ErpPresupuestoLineasMetadata.Meta(); }
		}

		#region QueryItem

		/// <summary>
		/// Every get runs new esQueryItem(this, ...), so two reads give two distinct objects. Each
		/// is tied to this query through the this argument, so an item taken from one query
		/// instance refers to that instance and not to another.
		/// </summary>
		public esQueryItem PresLineaId
		{
			get { return new esQueryItem(this, "PresLinea_Id", esSystemType.Int32); }
		}

		/// <summary>
		/// Int32 item for column PresLinea_presupuesto_fk. It is set up the same way as
		/// PresLineaId; only the column string and the property name differ.
		/// </summary>
		public esQueryItem PresLineaPresupuestoFk
		{
			get { return new esQueryItem(this, "PresLinea_presupuesto_fk", esSystemType.Int32); }
		}

		/// <summary>
		/// The first String item. The esSystemType argument sets the type the item carries, here
		/// text rather than a number.
		/// </summary>
		public esQueryItem PresLineaCodArticulo
		{
			get { return new esQueryItem(this, "PresLinea_CodArticulo", esSystemType.String); }
		}

		public esQueryItem PresLineaAtributo1
		{
			get { return new esQueryItem(this, "PresLinea_Atributo1", esSystemType.Int32); }
		}

		public esQueryItem PresLineaAtributo2
		{
			get { return new esQueryItem(this, "PresLinea_Atributo2", esSystemType.Int32); }
		}

		public esQueryItem PresLineaCaracteristica1
		{
			get { return new esQueryItem(this, "PresLinea_Caracteristica1", esSystemType.Int32); }
		}

		public esQueryItem PresLineaCaracteristica2
		{
			get { return new esQueryItem(this, "PresLinea_Caracteristica2", esSystemType.Int32); }
		}

		public esQueryItem PresLineaLoteProducto
		{
			get { return new esQueryItem(this, "PresLinea_LoteProducto", esSystemType.String); }
		}

		/// <summary>
		/// Double item. A value such as 0.1 read or compared through it is a binary floating point
		/// number, not an exact decimal.
		/// </summary>
		public esQueryItem PresLineaPrecio
		{
			get { return new esQueryItem(this, "PresLinea_Precio", esSystemType.Double); }
		}

		public esQueryItem PresLineaCantidad
		{
			get { return new esQueryItem(this, "PresLinea_Cantidad", esSystemType.Double); }
		}

		public esQueryItem PresLineaPorcDto
		{
			get { return new esQueryItem(this, "PresLinea_PorcDto", esSystemType.Double); }
		}

		public esQueryItem PresLineaPorcIVA
		{
			get { return new esQueryItem(this, "PresLinea_PorcIVA", esSystemType.Double); }
		}

		public esQueryItem PresLineaTotal
		{
			get { return new esQueryItem(this, "PresLinea_Total", esSystemType.Double); }
		}

		/// <summary>
		/// DateTime item for PresLinea_FechaCaducidad. Values through it carry both date and time
		/// parts.
		/// </summary>
		public esQueryItem PresLineaFechaCaducidad
		{
			get { return new esQueryItem(this, "PresLinea_FechaCaducidad", esSystemType.DateTime); }
		}

		public esQueryItem PresLineaDctoLineal
		{
			get { return new esQueryItem(this, "PresLinea_DctoLineal", esSystemType.Double); }
		}

		public esQueryItem PresLineaProdatributo1Nombre
		{
			get { return new esQueryItem(this, "PresLinea_Prodatributo1Nombre", esSystemType.String); }
		}

		public esQueryItem PresLineaProdatributo2Nombre
		{
			get { return new esQueryItem(this, "PresLinea_Prodatributo2Nombre", esSystemType.String); }
		}

		public esQueryItem PresLineaProdCaracteristica1Nombre
		{
			get { return new esQueryItem(this, "PresLinea_ProdCaracteristica1Nombre", esSystemType.String); }
		}

		public esQueryItem PresLineaProdCaracteristica2Nombre
		{
			get { return new esQueryItem(this, "PresLinea_ProdCaracteristica2Nombre", esSystemType.String); }
		}

		public esQueryItem PresLineaProdcodFamilia
		{
			get { return new esQueryItem(this, "PresLinea_ProdcodFamilia", esSystemType.String); }
		}

		public esQueryItem PresLineaProdFamiliaDescripcion
		{
			get { return new esQueryItem(this, "PresLinea_ProdFamiliaDescripcion", esSystemType.String); }
		}

		public esQueryItem PresLineaCodAlmacen
		{
			get { return new esQueryItem(this, "PresLinea_CodAlmacen", esSystemType.String); }
		}

		public esQueryItem PresLineaAlmacenNombre
		{
			get { return new esQueryItem(this, "PresLinea_AlmacenNombre", esSystemType.String); }
		}

		/// <summary>
		/// Boolean item. The columns PresLinea_Prodcaduca, PresLinea_Prodlote and
		/// PresLinea_ProdtallaColor that follow are all typed this way.
		/// </summary>
		public esQueryItem PresLineaProdcaduca
		{
			get { return new esQueryItem(this, "PresLinea_Prodcaduca", esSystemType.Boolean); }
		}

		public esQueryItem PresLineaProdlote
		{
			get { return new esQueryItem(this, "PresLinea_Prodlote", esSystemType.Boolean); }
		}

		public esQueryItem PresLineaProdtallaColor
		{
			get { return new esQueryItem(this, "PresLinea_ProdtallaColor", esSystemType.Boolean); }
		}

		/// <summary>
		/// PresLinea_orden is typed Double, not Int32, so a value such as 1.5 can be carried
		/// through it as it stands.
		/// </summary>
		public esQueryItem PresLineaOrden
		{
			get { return new esQueryItem(this, "PresLinea_orden", esSystemType.Double); }
		}

		/// <summary>
		/// The column string begins with lowercase "preslinea_" while the property is named
		/// PreslineaProdDescripcion. The string is passed as written, so renaming the property
		/// leaves the column unchanged, but editing the string changes which column the item names.
		/// </summary>
		public esQueryItem PreslineaProdDescripcion
		{
			get { return new esQueryItem(this, "preslinea_prodDescripcion", esSystemType.String); }
		}

		public esQueryItem PresLineaModulo
		{
			get { return new esQueryItem(this, "PresLinea_Modulo", esSystemType.Boolean); }
		}

		public esQueryItem PreslineaCapitulo
		{
			get { return new esQueryItem(this, "preslinea_capitulo", esSystemType.String); }
		}

		public esQueryItem PreslineaCosto
		{
			get { return new esQueryItem(this, "preslinea_costo", esSystemType.Double); }
		}

		/// <summary>
		/// Here the column string begins "presLinea_", a third spelling of the prefix. Property
		/// names and column strings are not derived from each other, so each pair has to be kept in
		/// step by hand.
		/// </summary>
		public esQueryItem PresLineaTipoProducto
		{
			get { return new esQueryItem(this, "presLinea_TipoProducto", esSystemType.String); }
		}

		public esQueryItem PreslineaOferta
		{
			get { return new esQueryItem(this, "preslinea_oferta", esSystemType.Boolean); }
		}

		public esQueryItem PresLineaIdLineaOferta
		{
			get { return new esQueryItem(this, "PresLinea_idLineaOferta", esSystemType.Int32); }
		}

		public esQueryItem PresLineaCodTarifa
		{
			get { return new esQueryItem(this, "PresLinea_CodTarifa", esSystemType.String); }
		}

		public esQueryItem PresLineaMargen
		{
			get { return new esQueryItem(this, "PresLinea_margen", esSystemType.Double); }
		}

		public esQueryItem PresLineaCuotaIva
		{
			get { return new esQueryItem(this, "PresLinea_CuotaIva", esSystemType.Double); }
		}

		public esQueryItem PresLineaCuotaIvaTotal
		{
			get { return new esQueryItem(this, "PresLinea_CuotaIvaTotal", esSystemType.Double); }
		}

		public esQueryItem PresLineaPrecioIva
		{
			get { return new esQueryItem(this, "PresLinea_PrecioIva", esSystemType.Double); }
		}

		public esQueryItem PresLineaTotalIva
		{
			get { return new esQueryItem(this, "PresLinea_TotalIva", esSystemType.Double); }
		}

		public esQueryItem PresLineaDescLarga
		{
			get { return new esQueryItem(this, "PresLinea_Desc_Larga", esSystemType.String); }
		}

		public esQueryItem PresLineaRefProveedor
		{
			get { return new esQueryItem(this, "PresLinea_RefProveedor", esSystemType.String); }
		}

		public esQueryItem PresLineaReferenciaWeb
		{
			get { return new esQueryItem(this, "PresLinea_ReferenciaWeb", esSystemType.String); }
		}

		public esQueryItem PresLineaAccesorio
		{
			get { return new esQueryItem(this, "PresLinea_accesorio", esSystemType.Boolean); }
		}

		public esQueryItem PresLineaCostoMedio
		{
			get { return new esQueryItem(this, "PresLinea_CostoMedio", esSystemType.Double); }
		}

		public esQueryItem PresLineaDescAnidados
		{
			get { return new esQueryItem(this, "PresLinea_DescAnidados", esSystemType.String); }
		}

		public esQueryItem PresLineaUndesAlquiler
		{
			get { return new esQueryItem(this, "PresLinea_Undes_Alquiler", esSystemType.Double); }
		}

		public esQueryItem PresLineaOrdenCapitulo
		{
			get { return new esQueryItem(this, "PresLinea_Orden_Capitulo", esSystemType.Double); }
		}

		/// <summary>
		/// Int32 item for Preslinea_id_padre. It has the same type as PresLineaId, so both hold
		/// whole numbers of the same range.
		/// </summary>
		public esQueryItem PreslineaIdPadre
		{
			get { return new esQueryItem(this, "Preslinea_id_padre", esSystemType.Int32); }
		}

		public esQueryItem PreslineaEsCapitulo
		{
			get { return new esQueryItem(this, "Preslinea_es_capitulo", esSystemType.Boolean); }
		}

		/// <summary>
		/// The only item whose column string carries no PresLinea or Preslinea prefix at all: the
		/// column is just "seleccionado", typed Boolean.
		/// </summary>
		public esQueryItem Seleccionado
		{
			get { return new esQueryItem(this, "seleccionado", esSystemType.Boolean); }
		}

		public esQueryItem PreslineaEjecutado
		{
			get { return new esQueryItem(this, "Preslinea_ejecutado", esSystemType.Double); }
		}

		public esQueryItem PreslineaPorcSeleccion
		{
			get { return new esQueryItem(this, "Preslinea_porc_seleccion", esSystemType.Double); }
		}

		public esQueryItem PreslineaEjecutadoSeleccion
		{
			get { return new esQueryItem(this, "Preslinea_ejecutado_seleccion", esSystemType.Double); }
		}

		public esQueryItem PreslineaTasa
		{
			get { return new esQueryItem(this, "Preslinea_tasa", esSystemType.Int32); }
		}

		public esQueryItem PreslineaIdPadreTasa
		{
			get { return new esQueryItem(this, "Preslinea_id_padre_tasa", esSystemType.Int32); }
		}

		/// <summary>
		/// The only ByteArray item. Values through it are byte arrays, so neither a numeric nor a
		/// string value fits this column's type.
		/// </summary>
		public esQueryItem PreslineaRowversion
		{
			get { return new esQueryItem(this, "Preslinea_Rowversion", esSystemType.ByteArray); }
		}

		public esQueryItem PreslineaCantidadEjecutada
		{
			get { return new esQueryItem(this, "Preslinea_cantidad_ejecutada", esSystemType.Double); }
		}

		public esQueryItem PreslineaCantidadEjecutadaSeleccion
		{
			get { return new esQueryItem(this, "Preslinea_cantidad_ejecutada_seleccion", esSystemType.Double); }
		}

		public esQueryItem PreslineaVirtualCodProd
		{
			get { return new esQueryItem(this, "Preslinea_virtual_codProd", esSystemType.String); }
		}

		public esQueryItem PreslineaVirtualCrear
		{
			get { return new esQueryItem(this, "Preslinea_virtual_Crear", esSystemType.Boolean); }
		}

		public esQueryItem PreslineaProdSerie
		{
			get { return new esQueryItem(this, "Preslinea_ProdSerie", esSystemType.Int32); }
		}

		public esQueryItem PreslineaCargo
		{
			get { return new esQueryItem(this, "Preslinea_Cargo", esSystemType.Int32); }
		}

		public esQueryItem PreslineaReferenciaPresto
		{
			get { return new esQueryItem(this, "Preslinea_referencia_presto", esSystemType.String); }
		}

		public esQueryItem PreslineaRetal
		{
			get { return new esQueryItem(this, "Preslinea_retal", esSystemType.Int32); }
		}

		public esQueryItem PreslineaHorasTarea
		{
			get { return new esQueryItem(this, "Preslinea_horas_tarea", esSystemType.Double); }
		}

		/// <summary>
		/// The second DateTime item, after PresLineaFechaCaducidad. Every other item in this class
		/// is Int32, String, Double, Boolean or ByteArray.
		/// </summary>
		public esQueryItem PreslineaFechaInicio
		{
			get { return new esQueryItem(this, "Preslinea_fecha_inicio", esSystemType.DateTime); }
		}

		public esQueryItem PreslineaParteId
		{
			get { return new esQueryItem(this, "Preslinea_parte_id", esSystemType.Int32); }
		}

		public esQueryItem PreslineaUnidadesPiezas
		{
			get { return new esQueryItem(this, "Preslinea_unidades_piezas", esSystemType.Double); }
		}

		public esQueryItem PreslineaMedida1
		{
			get { return new esQueryItem(this, "Preslinea_medida1", esSystemType.Double); }
		}

		public esQueryItem PreslineaMedida2
		{
			get { return new esQueryItem(this, "Preslinea_medida2", esSystemType.Double); }
		}

		public esQueryItem PreslineaMedida3
		{
			get { return new esQueryItem(this, "Preslinea_medida3", esSystemType.Double); }
		}

		/// <summary>
		/// The last item in the QueryItem region. A new column is added by writing one more getter
		/// of this same form, with the column name and esSystemType it needs.
		/// </summary>
		public esQueryItem PreslineaLibre
		{
			get { return new esQueryItem(this, "Preslinea_libre", esSystemType.Double); }
		}

		#endregion
		
	}
}
