/*
 * Lists the queryable columns of ErpVistaPresupuestoLineas for EntitySpaces dynamic queries. Each
 * property getter builds an esQueryItem bound to this query. The item carries the column name
 * exactly as written in the string and the esSystemType used for its values. Conditions, ordering
 * and selections are therefore written against these properties instead of raw names. The class is
 * abstract, and ErpVistaPresupuestoLineasQuery is the form callers create.
 */
using System;
using System.Data.SqlClient;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaPresupuestoLineasQuery : esDynamicQuery
	{	
		/// <summary>
		/// Column metadata comes from ErpVistaPresupuestoLineasMetadata.Meta(), the same source the
		/// entity and collection read.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return ErpVistaPresupuestoLineasMetadata.Meta();	}
		}

		/// <summary>
		/// Every read creates a new esQueryItem, so two reads give separate objects tied to the
		/// same query and column.
		/// </summary>
		public esQueryItem PresLineaId
		{
			get { return new esQueryItem(this, "PresLinea_Id", esSystemType.Int32); }
		} 

		public esQueryItem PresLineaPresupuestoFk
		{
			// Only the string reaches the query, never the property name, so its mixed case and
			// underscores are what the column is known by.
			get { return new esQueryItem(this, "PresLinea_presupuesto_fk", esSystemType.Int32); }
		} 

		public esQueryItem PresLineaCodArticulo
		{
			// String item, so conditions on it take text values.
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

		public esQueryItem PresLineaPrecio
		{
			// PresLineaPrecio and the other Double items compare as floating-point values, so a
			// condition built from a literal meets the column as a double.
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

		public esQueryItem PresLineaFechaCaducidad
		{
			// The only DateTime item here, so values compared against it carry a time of day as
			// well as a date.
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

		public esQueryItem PresLineaProdcaduca
		{
			// Boolean item, one of several flag columns in this query that compare with true or
			// false.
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

		public esQueryItem PresLineaOrden
		{
			// PresLinea_orden is typed Double, not Int32, so ordering by it follows numeric double
			// values, fractions included.
			get { return new esQueryItem(this, "PresLinea_orden", esSystemType.Double); }
		} 

		public esQueryItem PreslineaProdDescripcion
		{
			// The column string starts with lowercase preslinea while the property uses Preslinea.
			// The string, as written, is what the query sends.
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

		public esQueryItem PresLineaTipoProducto
		{
			// This string starts with presLinea, a third casing variant alongside PresLinea and
			// preslinea. Each item keeps its own string exactly.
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
			// The underscore in PresLinea_Desc_Larga stays in the column string although the
			// property name drops it.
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
			// Underscores inside the name, here and in PresLinea_Orden_Capitulo, belong to the
			// column string only.
			get { return new esQueryItem(this, "PresLinea_Undes_Alquiler", esSystemType.Double); }
		} 

		public esQueryItem PresLineaOrdenCapitulo
		{
			get { return new esQueryItem(this, "PresLinea_Orden_Capitulo", esSystemType.Double); }
		} 

		public esQueryItem PreslineaIdPadre
		{
			// Int32 item, so conditions on it and on PreslineaIdPadreTasa compare whole numbers.
			get { return new esQueryItem(this, "Preslinea_id_padre", esSystemType.Int32); }
		} 

		public esQueryItem PreslineaEsCapitulo
		{
			get { return new esQueryItem(this, "Preslinea_es_capitulo", esSystemType.Boolean); }
		} 

		/// <summary>
		/// The column string is all lowercase and has none of the prefixes shared by most other
		/// columns here.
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
			// Preslinea_tasa is typed Int32, unlike the many Double items around it, so values for
			// it must be whole numbers.
			get { return new esQueryItem(this, "Preslinea_tasa", esSystemType.Int32); }
		} 

		public esQueryItem PreslineaIdPadreTasa
		{
			get { return new esQueryItem(this, "Preslinea_id_padre_tasa", esSystemType.Int32); }
		} 

		public esQueryItem PreslineaRowversion
		{
			// ByteArray is the only binary type in this query, so the column reads as raw bytes,
			// not as a number or text.
			get { return new esQueryItem(this, "Preslinea_Rowversion", esSystemType.ByteArray); }
		} 

		/// <summary>
		/// Benecosto through Totalcostomedio reuse the column name unchanged as the property name,
		/// with no prefix.
		/// </summary>
		public esQueryItem Benecosto
		{
			get { return new esQueryItem(this, "Benecosto", esSystemType.Double); }
		} 

		public esQueryItem Benecostomedio
		{
			get { return new esQueryItem(this, "Benecostomedio", esSystemType.Double); }
		} 

		public esQueryItem Benseguncostoporcostomedio
		{
			get { return new esQueryItem(this, "Benseguncostoporcostomedio", esSystemType.Double); }
		} 

		public esQueryItem Benseguncostoporultimocosto
		{
			get { return new esQueryItem(this, "Benseguncostoporultimocosto", esSystemType.Double); }
		} 

		public esQueryItem Bensegunventaporultimocosto
		{
			get { return new esQueryItem(this, "Bensegunventaporultimocosto", esSystemType.Double); }
		} 

		public esQueryItem Bensegunventaporcostemedio
		{
			get { return new esQueryItem(this, "Bensegunventaporcostemedio", esSystemType.Double); }
		} 

		public esQueryItem Totalcosto
		{
			get { return new esQueryItem(this, "Totalcosto", esSystemType.Double); }
		} 

		public esQueryItem Totalcostomedio
		{
			get { return new esQueryItem(this, "Totalcostomedio", esSystemType.Double); }
		} 

		public esQueryItem PreslineaCantidadEjecutada
		{
			// Double item, so values compared against it may be fractional.
			get { return new esQueryItem(this, "Preslinea_cantidad_ejecutada", esSystemType.Double); }
		} 

		public esQueryItem PreslineaCantidadEjecutadaSeleccion
		{
			get { return new esQueryItem(this, "Preslinea_cantidad_ejecutada_seleccion", esSystemType.Double); }
		} 

		public esQueryItem PreslineaReferenciaPresto
		{
			get { return new esQueryItem(this, "Preslinea_referencia_presto", esSystemType.String); }
		} 

		/// <summary>
		/// Unlike most Preslinea columns, this name and Preslinea_medida1, Preslinea_medida2 and
		/// Preslinea_libre are lowercase after the prefix.
		/// </summary>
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

		/// <summary>
		/// A further view column is exposed by adding a property in the same pattern, pairing its
		/// exact column string with an esSystemType.
		/// </summary>
		public esQueryItem PreslineaLibre
		{
			get { return new esQueryItem(this, "Preslinea_libre", esSystemType.Double); }
		} 
	}
}
