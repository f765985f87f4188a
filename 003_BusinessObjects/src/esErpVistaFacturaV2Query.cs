/*
 * Defines an abstract EntitySpaces dynamic-query class that exposes one query column per property,
 * for building filters, sorts and selects over the columns listed in ErpVistaFacturaV2Metadata.
 * Each getter builds a new esQueryItem tied to this query instance, using a column name from
 * ErpVistaFacturaV2Metadata.ColumnNames and a hard-coded esSystemType. The base esDynamicQuery
 * reaches the metadata through the Meta override. The class holds no fields and no state of its
 * own. It keeps no call order, so properties can be read in any sequence and as often as needed.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Data.SqlTypes;
using Newtonsoft.Json;

namespace BusinessObjects
{
	/// <summary>
	/// Marks the query as serializable so instances can be serialized along with the state held by
	/// esDynamicQuery.
	/// </summary>
	[Serializable]
	abstract public class esErpVistaFacturaV2Query : esDynamicQuery
	{	
		/// <summary>
		/// The base query uses this metadata to map the column names used below to its columns; it
		/// calls ErpVistaFacturaV2Metadata.Meta() again on every read rather than caching the
		/// result here.
		/// </summary>
		override protected IMetadata Meta
		{				
			get { return ErpVistaFacturaV2Metadata.Meta(); }
		}

		/// <summary>
		/// Every getter in this class follows one pattern: it creates a fresh esQueryItem on each
		/// read, so two reads give separate objects naming the same column. The esSystemType
		/// argument is typed by hand and is not read from Meta, so if a column's type changes in
		/// the metadata, the matching getter here must be edited too.
		/// </summary>
		public esQueryItem AlbaranClienteSerieFactura
		{
			get { return new esQueryItem(this, ErpVistaFacturaV2Metadata.ColumnNames.AlbaranClienteSerieFactura, esSystemType.String); }
		}

		/// <summary>
		/// Typed Int32, while the series beside it is a String, so a number filter and a series
		/// filter take values of different types.
		/// </summary>
		public esQueryItem AlbaranClienteNumeroFactura
		{
			get { return new esQueryItem(this, ErpVistaFacturaV2Metadata.ColumnNames.AlbaranClienteNumeroFactura, esSystemType.Int32); }
		}

		/// <summary>
		/// This year-like column is typed String rather than Int32, so any value compared against
		/// it is handled as text.
		/// </summary>
		public esQueryItem AlbaranClienteFacturaEjercicio
		{
			get { return new esQueryItem(this, ErpVistaFacturaV2Metadata.ColumnNames.AlbaranClienteFacturaEjercicio, esSystemType.String); }
		}

		public esQueryItem AlbaranClienteFechaFactura
		{
			// DateTime column; comparisons against it use DateTime values.
			get { return new esQueryItem(this, ErpVistaFacturaV2Metadata.ColumnNames.AlbaranClienteFechaFactura, esSystemType.DateTime); }
		}

		public esQueryItem AlbaranClienteFactCondPagoFk
		{
			get { return new esQueryItem(this, ErpVistaFacturaV2Metadata.ColumnNames.AlbaranClienteFactCondPagoFk, esSystemType.String); }
		}

		/// <summary>
		/// These columns (serie, number, year, date) are separate from the Factura-prefixed group
		/// above, so series and number appear twice, under different column names.
		/// </summary>
		public esQueryItem AlbaranClienteSerie
		{
			get { return new esQueryItem(this, ErpVistaFacturaV2Metadata.ColumnNames.AlbaranClienteSerie, esSystemType.String); }
		}

		public esQueryItem AlbaranClienteNum
		{
			get { return new esQueryItem(this, ErpVistaFacturaV2Metadata.ColumnNames.AlbaranClienteNum, esSystemType.Int32); }
		}

		public esQueryItem AlbaranClienteEjercicio
		{
			get { return new esQueryItem(this, ErpVistaFacturaV2Metadata.ColumnNames.AlbaranClienteEjercicio, esSystemType.String); }
		}

		public esQueryItem AlbaranClienteFecha
		{
			get { return new esQueryItem(this, ErpVistaFacturaV2Metadata.ColumnNames.AlbaranClienteFecha, esSystemType.DateTime); }
		}

		public esQueryItem AlbaranClienteObservacion
		{
			get { return new esQueryItem(this, ErpVistaFacturaV2Metadata.ColumnNames.AlbaranClienteObservacion, esSystemType.String); }
		}

		public esQueryItem AlbaranClienteAgenteFk
		{
			get { return new esQueryItem(this, ErpVistaFacturaV2Metadata.ColumnNames.AlbaranClienteAgenteFk, esSystemType.Int32); }
		}

		/// <summary>
		/// The AlbCliLinea-prefixed properties that follow carry per-line values, so one header can
		/// match many result rows when these columns are selected.
		/// </summary>
		public esQueryItem AlbCliLineaCodArticulo
		{
			get { return new esQueryItem(this, ErpVistaFacturaV2Metadata.ColumnNames.AlbCliLineaCodArticulo, esSystemType.String); }
		}

		public esQueryItem AlbCliLineaLoteProducto
		{
			get { return new esQueryItem(this, ErpVistaFacturaV2Metadata.ColumnNames.AlbCliLineaLoteProducto, esSystemType.String); }
		}

		public esQueryItem AlbCliLineaPrecio
		{
			// Line price, quantity, discount and VAT percentages use Double, unlike the
			// Cab-prefixed totals further down, which use Decimal.
			get { return new esQueryItem(this, ErpVistaFacturaV2Metadata.ColumnNames.AlbCliLineaPrecio, esSystemType.Double); }
		}

		public esQueryItem AlbCliLineaCantidad
		{
			get { return new esQueryItem(this, ErpVistaFacturaV2Metadata.ColumnNames.AlbCliLineaCantidad, esSystemType.Double); }
		}

		public esQueryItem AlbCliLineaPorcDto
		{
			get { return new esQueryItem(this, ErpVistaFacturaV2Metadata.ColumnNames.AlbCliLineaPorcDto, esSystemType.Double); }
		}

		public esQueryItem AlbCliLineaPorcIVA
		{
			get { return new esQueryItem(this, ErpVistaFacturaV2Metadata.ColumnNames.AlbCliLineaPorcIVA, esSystemType.Double); }
		}

		public esQueryItem AlbCliLineaTotal
		{
			get { return new esQueryItem(this, ErpVistaFacturaV2Metadata.ColumnNames.AlbCliLineaTotal, esSystemType.Double); }
		}

		public esQueryItem AlbCliLineaFechaCaducidad
		{
			get { return new esQueryItem(this, ErpVistaFacturaV2Metadata.ColumnNames.AlbCliLineaFechaCaducidad, esSystemType.DateTime); }
		}

		public esQueryItem AlbCliLineaDctoLineal
		{
			get { return new esQueryItem(this, ErpVistaFacturaV2Metadata.ColumnNames.AlbCliLineaDctoLineal, esSystemType.Double); }
		}

		public esQueryItem AlbCliLineaProdcodFamilia
		{
			get { return new esQueryItem(this, ErpVistaFacturaV2Metadata.ColumnNames.AlbCliLineaProdcodFamilia, esSystemType.String); }
		}

		public esQueryItem AlbCliLineaProdFamiliaDescripcion
		{
			get { return new esQueryItem(this, ErpVistaFacturaV2Metadata.ColumnNames.AlbCliLineaProdFamiliaDescripcion, esSystemType.String); }
		}

		public esQueryItem AlbCliLineaCodAlmacen
		{
			get { return new esQueryItem(this, ErpVistaFacturaV2Metadata.ColumnNames.AlbCliLineaCodAlmacen, esSystemType.String); }
		}

		public esQueryItem AlbCliLineaAlmacenNombre
		{
			get { return new esQueryItem(this, ErpVistaFacturaV2Metadata.ColumnNames.AlbCliLineaAlmacenNombre, esSystemType.String); }
		}

		/// <summary>
		/// The order column is typed Double rather than Int32, so sorting and comparisons on it
		/// work with floating-point values.
		/// </summary>
		public esQueryItem AlbCliLineaOrden
		{
			get { return new esQueryItem(this, ErpVistaFacturaV2Metadata.ColumnNames.AlbCliLineaOrden, esSystemType.Double); }
		}

		public esQueryItem AlbCliLineaProdDescripcion
		{
			get { return new esQueryItem(this, ErpVistaFacturaV2Metadata.ColumnNames.AlbCliLineaProdDescripcion, esSystemType.String); }
		}

		public esQueryItem AlbCliLineaProdCodBarras
		{
			get { return new esQueryItem(this, ErpVistaFacturaV2Metadata.ColumnNames.AlbCliLineaProdCodBarras, esSystemType.String); }
		}

		public esQueryItem AlbCliLineaPrecioIva
		{
			get { return new esQueryItem(this, ErpVistaFacturaV2Metadata.ColumnNames.AlbCliLineaPrecioIva, esSystemType.Double); }
		}

		public esQueryItem AlbCliLineaProdNumSerie
		{
			// Boolean, and separate from AlbCliLineaNumSerie further down, which is a String
			// column; the two names are easy to confuse when building a filter.
			get { return new esQueryItem(this, ErpVistaFacturaV2Metadata.ColumnNames.AlbCliLineaProdNumSerie, esSystemType.Boolean); }
		}

		public esQueryItem AlbCliLineaTipoProducto
		{
			get { return new esQueryItem(this, ErpVistaFacturaV2Metadata.ColumnNames.AlbCliLineaTipoProducto, esSystemType.String); }
		}

		public esQueryItem AlbCliLineaOferta
		{
			// Boolean offer flag, with the offer line's id exposed separately as an Int32 in the
			// next property.
			get { return new esQueryItem(this, ErpVistaFacturaV2Metadata.ColumnNames.AlbCliLineaOferta, esSystemType.Boolean); }
		}

		public esQueryItem AlbCliLineaIdLineaOferta
		{
			get { return new esQueryItem(this, ErpVistaFacturaV2Metadata.ColumnNames.AlbCliLineaIdLineaOferta, esSystemType.Int32); }
		}

		public esQueryItem AlbCliLineaCodseccion
		{
			get { return new esQueryItem(this, ErpVistaFacturaV2Metadata.ColumnNames.AlbCliLineaCodseccion, esSystemType.String); }
		}

		public esQueryItem AlbCliLineaCuotaIvaTotal
		{
			get { return new esQueryItem(this, ErpVistaFacturaV2Metadata.ColumnNames.AlbCliLineaCuotaIvaTotal, esSystemType.Double); }
		}

		public esQueryItem AlbCliLineaTotalIva
		{
			get { return new esQueryItem(this, ErpVistaFacturaV2Metadata.ColumnNames.AlbCliLineaTotalIva, esSystemType.Double); }
		}

		public esQueryItem AlbCliLineaDescLarga
		{
			get { return new esQueryItem(this, ErpVistaFacturaV2Metadata.ColumnNames.AlbCliLineaDescLarga, esSystemType.String); }
		}

		public esQueryItem AlbCliLineaRefProveedor
		{
			get { return new esQueryItem(this, ErpVistaFacturaV2Metadata.ColumnNames.AlbCliLineaRefProveedor, esSystemType.String); }
		}

		/// <summary>
		/// ProductoPvpr is a Double column; the name is used exactly as it appears in ColumnNames.
		/// </summary>
		public esQueryItem ProductoPvpr
		{
			get { return new esQueryItem(this, ErpVistaFacturaV2Metadata.ColumnNames.ProductoPvpr, esSystemType.Double); }
		}

		/// <summary>
		/// Int32 id column, separate from the series and number pairs above.
		/// </summary>
		public esQueryItem AlbaranClienteId
		{
			get { return new esQueryItem(this, ErpVistaFacturaV2Metadata.ColumnNames.AlbaranClienteId, esSystemType.Int32); }
		}

		/// <summary>
		/// Factura and FormaPago are String columns.
		/// </summary>
		public esQueryItem Factura
		{
			get { return new esQueryItem(this, ErpVistaFacturaV2Metadata.ColumnNames.Factura, esSystemType.String); }
		}

		public esQueryItem FormaPago
		{
			get { return new esQueryItem(this, ErpVistaFacturaV2Metadata.ColumnNames.FormaPago, esSystemType.String); }
		}

		/// <summary>
		/// The customer code and the name, tax id and address columns that follow are all String.
		/// </summary>
		public esQueryItem AlbaranClienteCodCliente
		{
			get { return new esQueryItem(this, ErpVistaFacturaV2Metadata.ColumnNames.AlbaranClienteCodCliente, esSystemType.String); }
		}

		public esQueryItem ClienteNombre
		{
			get { return new esQueryItem(this, ErpVistaFacturaV2Metadata.ColumnNames.ClienteNombre, esSystemType.String); }
		}

		public esQueryItem ClienteRazonSocial
		{
			get { return new esQueryItem(this, ErpVistaFacturaV2Metadata.ColumnNames.ClienteRazonSocial, esSystemType.String); }
		}

		public esQueryItem ClienteIdentificacionFiscal
		{
			get { return new esQueryItem(this, ErpVistaFacturaV2Metadata.ColumnNames.ClienteIdentificacionFiscal, esSystemType.String); }
		}

		public esQueryItem ClienteCalleFact
		{
			get { return new esQueryItem(this, ErpVistaFacturaV2Metadata.ColumnNames.ClienteCalleFact, esSystemType.String); }
		}

		public esQueryItem ClienteCodPostalFact
		{
			get { return new esQueryItem(this, ErpVistaFacturaV2Metadata.ColumnNames.ClienteCodPostalFact, esSystemType.String); }
		}

		/// <summary>
		/// Province, locality and country names are exposed as text columns.
		/// </summary>
		public esQueryItem ProvinciaNombre
		{
			get { return new esQueryItem(this, ErpVistaFacturaV2Metadata.ColumnNames.ProvinciaNombre, esSystemType.String); }
		}

		public esQueryItem LocalidadNombre
		{
			get { return new esQueryItem(this, ErpVistaFacturaV2Metadata.ColumnNames.LocalidadNombre, esSystemType.String); }
		}

		public esQueryItem PaisNombre
		{
			get { return new esQueryItem(this, ErpVistaFacturaV2Metadata.ColumnNames.PaisNombre, esSystemType.String); }
		}

		/// <summary>
		/// CuotaIva, BaseimpTotal and Totalalbaranes are Double totals, while the per-slot
		/// Cab-prefixed amounts below are Decimal.
		/// </summary>
		public esQueryItem CuotaIva
		{
			get { return new esQueryItem(this, ErpVistaFacturaV2Metadata.ColumnNames.CuotaIva, esSystemType.Double); }
		}

		public esQueryItem BaseimpTotal
		{
			get { return new esQueryItem(this, ErpVistaFacturaV2Metadata.ColumnNames.BaseimpTotal, esSystemType.Double); }
		}

		public esQueryItem ProductoCodproveedor
		{
			get { return new esQueryItem(this, ErpVistaFacturaV2Metadata.ColumnNames.ProductoCodproveedor, esSystemType.String); }
		}

		public esQueryItem Totalalbaranes
		{
			get { return new esQueryItem(this, ErpVistaFacturaV2Metadata.ColumnNames.Totalalbaranes, esSystemType.Double); }
		}

		/// <summary>
		/// The retention percentage is typed Int32, while the retention amount in the next property
		/// is Double, so a fractional percentage can't be passed as a filter value of this type.
		/// </summary>
		public esQueryItem AlbaranClientePorcRetencion
		{
			get { return new esQueryItem(this, ErpVistaFacturaV2Metadata.ColumnNames.AlbaranClientePorcRetencion, esSystemType.Int32); }
		}

		public esQueryItem AlbaranClienteImporteRetencion
		{
			get { return new esQueryItem(this, ErpVistaFacturaV2Metadata.ColumnNames.AlbaranClienteImporteRetencion, esSystemType.Double); }
		}

		/// <summary>
		/// String column, separate from the Boolean AlbCliLineaProdNumSerie above.
		/// </summary>
		public esQueryItem AlbCliLineaNumSerie
		{
			get { return new esQueryItem(this, ErpVistaFacturaV2Metadata.ColumnNames.AlbCliLineaNumSerie, esSystemType.String); }
		}

		/// <summary>
		/// The Cab-prefixed columns form three numbered slots (1, 2, 3), each with Iva, Base,
		/// CuotaIva, Rec and CuotaRec, all Decimal; each slot is its own column, so a filter across
		/// all slots must name each slot's item explicitly.
		/// </summary>
		public esQueryItem CabIva1
		{
			get { return new esQueryItem(this, ErpVistaFacturaV2Metadata.ColumnNames.CabIva1, esSystemType.Decimal); }
		}

		public esQueryItem CabBase1
		{
			get { return new esQueryItem(this, ErpVistaFacturaV2Metadata.ColumnNames.CabBase1, esSystemType.Decimal); }
		}

		public esQueryItem CabCuotaIva1
		{
			get { return new esQueryItem(this, ErpVistaFacturaV2Metadata.ColumnNames.CabCuotaIva1, esSystemType.Decimal); }
		}

		public esQueryItem CabRec1
		{
			get { return new esQueryItem(this, ErpVistaFacturaV2Metadata.ColumnNames.CabRec1, esSystemType.Decimal); }
		}

		public esQueryItem CabCuotaRec1
		{
			get { return new esQueryItem(this, ErpVistaFacturaV2Metadata.ColumnNames.CabCuotaRec1, esSystemType.Decimal); }
		}

		/// <summary>
		/// Slot 2 mirrors slot 1 column for column; only the numeric suffix in the ColumnNames
		/// member differs.
		/// </summary>
		public esQueryItem CabIva2
		{
			get { return new esQueryItem(this, ErpVistaFacturaV2Metadata.ColumnNames.CabIva2, esSystemType.Decimal); }
		}

		public esQueryItem CabBase2
		{
			get { return new esQueryItem(this, ErpVistaFacturaV2Metadata.ColumnNames.CabBase2, esSystemType.Decimal); }
		}

		public esQueryItem CabCuotaIva2
		{
			get { return new esQueryItem(this, ErpVistaFacturaV2Metadata.ColumnNames.CabCuotaIva2, esSystemType.Decimal); }
		}

		public esQueryItem CabRec2
		{
			get { return new esQueryItem(this, ErpVistaFacturaV2Metadata.ColumnNames.CabRec2, esSystemType.Decimal); }
		}

		public esQueryItem CabCuotaRec2
		{
			get { return new esQueryItem(this, ErpVistaFacturaV2Metadata.ColumnNames.CabCuotaRec2, esSystemType.Decimal); }
		}

		/// <summary>
		/// Slot 3 closes the numbered set; adding another slot means adding five more getters with
		/// matching ColumnNames entries.
		/// </summary>
		public esQueryItem CabIva3
		{
			get { return new esQueryItem(this, ErpVistaFacturaV2Metadata.ColumnNames.CabIva3, esSystemType.Decimal); }
		}

		public esQueryItem CabBase3
		{
			get { return new esQueryItem(this, ErpVistaFacturaV2Metadata.ColumnNames.CabBase3, esSystemType.Decimal); }
		}

		public esQueryItem CabCuotaIva3
		{
			get { return new esQueryItem(this, ErpVistaFacturaV2Metadata.ColumnNames.CabCuotaIva3, esSystemType.Decimal); }
		}

		public esQueryItem CabRec3
		{
			get { return new esQueryItem(this, ErpVistaFacturaV2Metadata.ColumnNames.CabRec3, esSystemType.Decimal); }
		}

		public esQueryItem CabCuotaRec3
		{
			get { return new esQueryItem(this, ErpVistaFacturaV2Metadata.ColumnNames.CabCuotaRec3, esSystemType.Decimal); }
		}

		/// <summary>
		/// Decimal column that stands apart from the three numbered slots.
		/// </summary>
		public esQueryItem CabExenta
		{
			get { return new esQueryItem(this, ErpVistaFacturaV2Metadata.ColumnNames.CabExenta, esSystemType.Decimal); }
		}

		/// <summary>
		/// Boolean column, compared with true or false values in filters.
		/// </summary>
		public esQueryItem CecontaContab
		{
			get { return new esQueryItem(this, ErpVistaFacturaV2Metadata.ColumnNames.CecontaContab, esSystemType.Boolean); }
		}

		/// <summary>
		/// The unusual capital L in ALbCliLineaReferenciaWeb must match the ColumnNames member
		/// exactly, or the code will not compile; it is a String column.
		/// </summary>
		public esQueryItem ALbCliLineaReferenciaWeb
		{
			get { return new esQueryItem(this, ErpVistaFacturaV2Metadata.ColumnNames.ALbCliLineaReferenciaWeb, esSystemType.String); }
		}
	}
}
