/*
 * Exposes the columns of the ErpFacturasEmitidas table as typed query items so callers can build
 * EntitySpaces dynamic queries against it without writing SQL. The abstract class extends
 * esDynamicQuery and plugs ErpFacturasEmitidasMetadata into it through the Meta override. Each
 * public property pairs one column name from that metadata with an esSystemType tag and returns a
 * fresh esQueryItem bound to this query. Callers then combine these items into where, select and
 * order-by expressions on a concrete subclass before the query is loaded.
 */
using System;
using BusinessObjects;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// SerializableAttribute is not inherited, so each concrete subclass must carry its own
	/// [Serializable] attribute for runtime serialization to accept it.
	/// </summary>
	[Serializable]
	abstract public class esErpFacturasEmitidasQuery : esDynamicQuery
	{
		/// <summary>
		/// The base query reads this metadata to resolve column names, types and the table it
		/// targets. It must return the table's metadata, otherwise every item below would be
		/// resolved against the wrong schema.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return ErpFacturasEmitidasMetadata.Meta(); }
		}
		
		/// <summary>
		/// Every getter in this class follows the same pattern: it builds a new esQueryItem on each
		/// read, passing this query, a column name from the metadata and a type tag. Reading
		/// IdFactura twice therefore yields two distinct objects that both name the same column and
		/// the same owning query. Items are cheap to create and need not be cached. To add a
		/// column, the matching ColumnNames entry must exist in ErpFacturasEmitidasMetadata, or
		/// this class will not compile.
		/// </summary>
		public esQueryItem IdFactura
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.IdFactura, esSystemType.Int32); }
		}
		
		/// <summary>
		/// String tag: comparisons and sorts on this item are textual, so values passed to a filter
		/// on it should be strings.
		/// </summary>
		public esQueryItem SerieFactura
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.SerieFactura, esSystemType.String); }
		}
		
		/// <summary>
		/// Int32 tag, so filters take integer operands; a filter can combine this item with
		/// SerieFactura and EjercicioFactura in one condition.
		/// </summary>
		public esQueryItem NumeroFactura
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.NumeroFactura, esSystemType.Int32); }
		}
		
		/// <summary>
		/// DateTime tag: range filters on this item compare date-time values, including any
		/// time-of-day part stored in the column.
		/// </summary>
		public esQueryItem FechaFactura
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.FechaFactura, esSystemType.DateTime); }
		}
		
		public esQueryItem EjercicioFactura
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.EjercicioFactura, esSystemType.Int32); }
		}
		
		public esQueryItem CliNombre
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.CliNombre, esSystemType.String); }
		}
		
		public esQueryItem CliRazonSocial
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.CliRazonSocial, esSystemType.String); }
		}
		
		public esQueryItem CliIdentificacionFiscal
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.CliIdentificacionFiscal, esSystemType.String); }
		}
		
		/// <summary>
		/// The column name ends in Fk but its tag is String, unlike RectificaFk below, which is
		/// Int32. Operands for filters on this item must be strings.
		/// </summary>
		public esQueryItem FormaPagoFk
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.FormaPagoFk, esSystemType.String); }
		}
		
		public esQueryItem CliCalleFac
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.CliCalleFac, esSystemType.String); }
		}
		
		public esQueryItem CliLocalidadFac
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.CliLocalidadFac, esSystemType.String); }
		}
		
		/// <summary>
		/// The property name keeps the capitalisation of its ColumnNames entry exactly, so a rename
		/// on either side must be matched on the other.
		/// </summary>
		public esQueryItem CLiNombreLocalidad
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.CLiNombreLocalidad, esSystemType.String); }
		}
		
		public esQueryItem CliProvinciaFac
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.CliProvinciaFac, esSystemType.String); }
		}
		
		public esQueryItem CliNombreProvincia
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.CliNombreProvincia, esSystemType.String); }
		}
		
		/// <summary>
		/// Int32 tag, while the related CliNombrePais below is String. Numeric filters belong on
		/// this item, text filters on the name item.
		/// </summary>
		public esQueryItem CliPaisFac
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.CliPaisFac, esSystemType.Int32); }
		}
		
		public esQueryItem CliNombrePais
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.CliNombrePais, esSystemType.String); }
		}
		
		public esQueryItem CliCodPostalFac
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.CliCodPostalFac, esSystemType.String); }
		}
		
		/// <summary>
		/// Int32 tag, unlike the neighbouring street and locality items, which are String.
		/// </summary>
		public esQueryItem CliTipoCalleFac
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.CliTipoCalleFac, esSystemType.Int32); }
		}
		
		public esQueryItem CliOLocalidadFac
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.CliOLocalidadFac, esSystemType.String); }
		}
		
		public esQueryItem CodCliente
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.CodCliente, esSystemType.Int32); }
		}
		
		public esQueryItem Agente
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.Agente, esSystemType.Int32); }
		}
		
		/// <summary>
		/// Begins a numbered group of Double columns: Base, Iva, ImpIva, Rec and ImpRec for index
		/// 1, then again for indexes 2 and 3. The same five-name pattern for indexes 4 and 5 is
		/// declared further down. Each index is a separate column, so a condition over all indexes
		/// needs one item per index.
		/// </summary>
		public esQueryItem Base1
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.Base1, esSystemType.Double); }
		}
		
		public esQueryItem Iva1
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.Iva1, esSystemType.Double); }
		}
		
		public esQueryItem ImpIva1
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.ImpIva1, esSystemType.Double); }
		}
		
		public esQueryItem Rec1
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.Rec1, esSystemType.Double); }
		}
		
		public esQueryItem ImpRec1
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.ImpRec1, esSystemType.Double); }
		}
		
		public esQueryItem Base2
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.Base2, esSystemType.Double); }
		}
		
		public esQueryItem Iva2
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.Iva2, esSystemType.Double); }
		}
		
		public esQueryItem ImpIva2
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.ImpIva2, esSystemType.Double); }
		}
		
		public esQueryItem Rec2
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.Rec2, esSystemType.Double); }
		}
		
		public esQueryItem ImpRec2
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.ImpRec2, esSystemType.Double); }
		}
		
		public esQueryItem Base3
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.Base3, esSystemType.Double); }
		}
		
		public esQueryItem Iva3
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.Iva3, esSystemType.Double); }
		}
		
		public esQueryItem ImpIva3
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.ImpIva3, esSystemType.Double); }
		}
		
		public esQueryItem Rec3
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.Rec3, esSystemType.Double); }
		}
		
		public esQueryItem ImpRec3
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.ImpRec3, esSystemType.Double); }
		}
		
		/// <summary>
		/// Boolean tag: filters compare this item against true or false rather than a number or
		/// string. The same holds for EnviadoSii, EnviadoCeGes, FacturaAcuenta, Silicie and
		/// RectificaTotal.
		/// </summary>
		public esQueryItem CecontaContab
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.CecontaContab, esSystemType.Boolean); }
		}
		
		/// <summary>
		/// Although the name could read like a yes-or-no flag, the tag is Double. A filter on this
		/// item compares numbers, for example Cobrado greater than 0, not a Boolean value.
		/// </summary>
		public esQueryItem Cobrado
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.Cobrado, esSystemType.Double); }
		}
		
		/// <summary>
		/// Double tag, like the other amount-style columns; sums or comparisons built on this item
		/// use floating-point values.
		/// </summary>
		public esQueryItem Total
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.Total, esSystemType.Double); }
		}
		
		public esQueryItem IdDelegacion
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.IdDelegacion, esSystemType.Int32); }
		}
		
		/// <summary>
		/// BaseRetencion, PorcentRetencion and ImporteRetencion are three separate Double columns.
		/// This class does not compute any of them from the others; it only exposes each one for
		/// querying.
		/// </summary>
		public esQueryItem BaseRetencion
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.BaseRetencion, esSystemType.Double); }
		}
		
		public esQueryItem PorcentRetencion
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.PorcentRetencion, esSystemType.Double); }
		}
		
		public esQueryItem ImporteRetencion
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.ImporteRetencion, esSystemType.Double); }
		}
		
		public esQueryItem TotalCobrar
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.TotalCobrar, esSystemType.Double); }
		}
		
		/// <summary>
		/// DateTime tag; the other Fecha columns below also carry DateTime, so each one takes
		/// date-time operands in filters.
		/// </summary>
		public esQueryItem FechaPago
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.FechaPago, esSystemType.DateTime); }
		}
		
		public esQueryItem Penalizacion
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.Penalizacion, esSystemType.Double); }
		}
		
		public esQueryItem FechaSalida
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.FechaSalida, esSystemType.DateTime); }
		}
		
		public esQueryItem FechaLlegada
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.FechaLlegada, esSystemType.DateTime); }
		}
		
		/// <summary>
		/// CodPuerto is Int32 and NomPuerto is String; they are two independent columns, so
		/// filtering by one does not constrain the other.
		/// </summary>
		public esQueryItem CodPuerto
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.CodPuerto, esSystemType.Int32); }
		}
		
		public esQueryItem NomPuerto
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.NomPuerto, esSystemType.String); }
		}
		
		public esQueryItem Observaciones
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.Observaciones, esSystemType.String); }
		}
		
		/// <summary>
		/// Int32 tag, while BuquesPesoPales below is Double, so a count-style filter and a
		/// weight-style filter take different operand types.
		/// </summary>
		public esQueryItem BuquesNumPales
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.BuquesNumPales, esSystemType.Int32); }
		}
		
		public esQueryItem BuquesPesoPales
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.BuquesPesoPales, esSystemType.Double); }
		}
		
		public esQueryItem IdObra
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.IdObra, esSystemType.Int32); }
		}
		
		public esQueryItem ImporAsig
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.ImporAsig, esSystemType.Double); }
		}
		
		/// <summary>
		/// This Boolean item and FechaEnvioSii form a flag-and-date pair of separate columns. A
		/// query that needs both must test both items; nothing here keeps them in step.
		/// </summary>
		public esQueryItem EnviadoSii
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.EnviadoSii, esSystemType.Boolean); }
		}
		
		public esQueryItem FechaEnvioSii
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.FechaEnvioSii, esSystemType.DateTime); }
		}
		
		public esQueryItem IdDepartamento
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.IdDepartamento, esSystemType.Int32); }
		}
		
		/// <summary>
		/// Another Boolean and DateTime pair (EnviadoCeGes, FechaEnvioCeGes), with the Int32
		/// IdCeGes beside it; all three are independent query items.
		/// </summary>
		public esQueryItem EnviadoCeGes
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.EnviadoCeGes, esSystemType.Boolean); }
		}
		
		public esQueryItem FechaEnvioCeGes
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.FechaEnvioCeGes, esSystemType.DateTime); }
		}
		
		public esQueryItem IdCeGes
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.IdCeGes, esSystemType.Int32); }
		}
		
		/// <summary>
		/// PorcGarantia is a single Double column, separate from the numbered Garan0 to Garan5
		/// items declared later.
		/// </summary>
		public esQueryItem PorcGarantia
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.PorcGarantia, esSystemType.Double); }
		}
		
		public esQueryItem TotalLiquido
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.TotalLiquido, esSystemType.Double); }
		}
		
		public esQueryItem FacturaTitulo
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.FacturaTitulo, esSystemType.String); }
		}
		
		public esQueryItem FacturaReferencia
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.FacturaReferencia, esSystemType.String); }
		}
		
		public esQueryItem FacturaLicitacion
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.FacturaLicitacion, esSystemType.String); }
		}
		
		/// <summary>
		/// Int32 tag; filters compare this item against integer codes.
		/// </summary>
		public esQueryItem TipoOpera
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.TipoOpera, esSystemType.Int32); }
		}
		
		public esQueryItem IdLiquidacion
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.IdLiquidacion, esSystemType.Int32); }
		}
		
		/// <summary>
		/// RangoIni and RangoFin carry the String tag, so ordering and range tests on them are
		/// textual. With text ordering, "10" sorts before "9", because the comparison is made
		/// character by character and '1' precedes '9'.
		/// </summary>
		public esQueryItem RangoIni
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.RangoIni, esSystemType.String); }
		}
		
		public esQueryItem RangoFin
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.RangoFin, esSystemType.String); }
		}
		
		public esQueryItem CliPrefijo
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.CliPrefijo, esSystemType.String); }
		}
		
		/// <summary>
		/// Boolean tag, one of the flag columns; filters take true or false.
		/// </summary>
		public esQueryItem FacturaAcuenta
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.FacturaAcuenta, esSystemType.Boolean); }
		}
		
		public esQueryItem FechaEnvio
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.FechaEnvio, esSystemType.DateTime); }
		}
		
		public esQueryItem FechaRecepcion
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.FechaRecepcion, esSystemType.DateTime); }
		}
		
		public esQueryItem FechaEnvioCliente
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.FechaEnvioCliente, esSystemType.DateTime); }
		}
		
		public esQueryItem Silicie
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.Silicie, esSystemType.Boolean); }
		}
		
		/// <summary>
		/// Paired with the Boolean Silicie above as a flag-and-date pair of separate columns.
		/// </summary>
		public esQueryItem FechaEnvSilicie
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.FechaEnvSilicie, esSystemType.DateTime); }
		}
		
		/// <summary>
		/// Int32 tag, in contrast with the String-typed FormaPagoFk; operands must be integers.
		/// </summary>
		public esQueryItem RectificaFk
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.RectificaFk, esSystemType.Int32); }
		}
		
		/// <summary>
		/// Int32 tag, like the other Id-prefixed items in this class.
		/// </summary>
		public esQueryItem IdResumenFac
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.IdResumenFac, esSystemType.Int32); }
		}
		
		/// <summary>
		/// Continues the numbered Double group started at Base1 with indexes 4 and 5. The group
		/// therefore spans indexes 1 to 5 for Base, Iva, ImpIva, Rec and ImpRec.
		/// </summary>
		public esQueryItem Base4
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.Base4, esSystemType.Double); }
		}
		
		public esQueryItem Iva4
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.Iva4, esSystemType.Double); }
		}
		
		public esQueryItem ImpIva4
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.ImpIva4, esSystemType.Double); }
		}
		
		public esQueryItem Rec4
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.Rec4, esSystemType.Double); }
		}
		
		public esQueryItem ImpRec4
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.ImpRec4, esSystemType.Double); }
		}
		
		public esQueryItem Base5
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.Base5, esSystemType.Double); }
		}
		
		public esQueryItem Iva5
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.Iva5, esSystemType.Double); }
		}
		
		public esQueryItem ImpIva5
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.ImpIva5, esSystemType.Double); }
		}
		
		public esQueryItem Rec5
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.Rec5, esSystemType.Double); }
		}
		
		public esQueryItem ImpRec5
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.ImpRec5, esSystemType.Double); }
		}
		
		/// <summary>
		/// String tag; a free-text column, queried with string comparisons or pattern matches.
		/// </summary>
		public esQueryItem RazonLegal
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.RazonLegal, esSystemType.String); }
		}
		
		/// <summary>
		/// ImpFinanciero and PorcFinanciero are separate Double columns; nothing in this class
		/// relates one to the other.
		/// </summary>
		public esQueryItem ImpFinanciero
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.ImpFinanciero, esSystemType.Double); }
		}
		
		public esQueryItem PorcFinanciero
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.PorcFinanciero, esSystemType.Double); }
		}
		
		/// <summary>
		/// BaseExenta and BrutoExento are unnumbered Double columns that sit alongside the numbered
		/// Bruto group that follows.
		/// </summary>
		public esQueryItem BaseExenta
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.BaseExenta, esSystemType.Double); }
		}
		
		public esQueryItem BrutoExento
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.BrutoExento, esSystemType.Double); }
		}
		
		/// <summary>
		/// Bruto1 to Bruto5 repeat the 1-to-5 numbering of the Base and Iva groups, each as its own
		/// Double column.
		/// </summary>
		public esQueryItem Bruto1
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.Bruto1, esSystemType.Double); }
		}
		
		public esQueryItem Bruto2
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.Bruto2, esSystemType.Double); }
		}
		
		public esQueryItem Bruto3
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.Bruto3, esSystemType.Double); }
		}
		
		public esQueryItem Bruto4
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.Bruto4, esSystemType.Double); }
		}
		
		public esQueryItem Bruto5
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.Bruto5, esSystemType.Double); }
		}
		
		/// <summary>
		/// The Garan group starts at index 0 and runs to 5, one more item than the Bruto group.
		/// Each one is a Double column with its own query item.
		/// </summary>
		public esQueryItem Garan0
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.Garan0, esSystemType.Double); }
		}
		
		public esQueryItem Garan1
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.Garan1, esSystemType.Double); }
		}
		
		public esQueryItem Garan2
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.Garan2, esSystemType.Double); }
		}
		
		public esQueryItem Garan3
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.Garan3, esSystemType.Double); }
		}
		
		public esQueryItem Garan4
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.Garan4, esSystemType.Double); }
		}
		
		public esQueryItem Garan5
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.Garan5, esSystemType.Double); }
		}
		
		/// <summary>
		/// Starts the Verifactu-prefixed columns. This one is tagged DateTime, the next four are
		/// String, and VerifactuPlataforma at the end is Int32, so each takes a different operand
		/// type in filters.
		/// </summary>
		public esQueryItem VerifactuFechaPresenta
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.VerifactuFechaPresenta, esSystemType.DateTime); }
		}
		
		public esQueryItem VerifactuEstadoPresenta
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.VerifactuEstadoPresenta, esSystemType.String); }
		}
		
		public esQueryItem VerifactuCsv
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.VerifactuCsv, esSystemType.String); }
		}
		
		/// <summary>
		/// String tag; filters on this item compare the stored text exactly as written.
		/// </summary>
		public esQueryItem VerifactuHuella
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.VerifactuHuella, esSystemType.String); }
		}
		
		public esQueryItem VerifactuError
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.VerifactuError, esSystemType.String); }
		}
		
		/// <summary>
		/// TipoRectifica is Int32 and RectificaTotal is Boolean. Together with RectificaFk above
		/// they are three independent columns, each filtered on its own.
		/// </summary>
		public esQueryItem TipoRectifica
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.TipoRectifica, esSystemType.Int32); }
		}
		
		public esQueryItem RectificaTotal
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.RectificaTotal, esSystemType.Boolean); }
		}
		
		/// <summary>
		/// Int32 tag; the last item in the class, following the same construction as every other
		/// property.
		/// </summary>
		public esQueryItem VerifactuPlataforma
		{
			get { return new esQueryItem(this, ErpFacturasEmitidasMetadata.ColumnNames.VerifactuPlataforma, esSystemType.Int32); }
		}
	}
}
