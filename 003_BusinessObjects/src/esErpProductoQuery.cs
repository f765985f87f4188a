/*
 * Exposes each column described by ErpProductoMetadata as a typed esQueryItem, so callers can
 * build EntitySpaces dynamic queries over those columns without writing column names by hand. The
 * Meta override gives the base esDynamicQuery its column and table description, and each property
 * pairs this query instance with one constant from ErpProductoMetadata.ColumnNames and an
 * esSystemType tag. The class keeps no state of its own. Every getter builds a new item on each
 * read, and that item stays tied to the query it was read from through the this reference.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Xml.Serialization;
using Newtonsoft.Json;


namespace BusinessObjects
{
	/// <summary>
	/// Being abstract, this class is never created directly; a concrete subclass supplies the query
	/// object that callers work with. The Serializable attribute lets runtime serialization accept
	/// instances. That only succeeds if the fields inherited from esDynamicQuery can be serialized
	/// as well, because this class adds no fields of its own.
	/// </summary>
	[Serializable]
	abstract public class esErpProductoQuery : esDynamicQuery
	{
		/// <summary>
		/// Gives the base query the metadata it uses to resolve the column name constants passed by
		/// the getters below into real columns. The value comes from ErpProductoMetadata.Meta() on
		/// every read and is not cached here, so this class always sees whatever that method
		/// returns at the time.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return ErpProductoMetadata.Meta(); }
		}
		
		/// <summary>
		/// Each getter follows one pattern: the owning query (this), a column name constant and an
		/// esSystemType tag. The tag should match the column's type in ErpProductoMetadata, because
		/// it is the type the item carries for any value used with it. Changing one without the
		/// other leaves them out of step. For example, reading ProductoId twice yields two separate
		/// objects, both naming the ProductoId column with Int32, and both bound to this same
		/// query.
		/// </summary>
		public esQueryItem ProductoId
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoId, esSystemType.Int32); }
		} 
		
		public esQueryItem ProductoCodigo
		{
			// The code column is tagged String, so any value compared against it is handled as
			// text, not as a number. This holds even if the stored codes look numeric.
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoCodigo, esSystemType.String); }
		} 
		
		/// <summary>
		/// The creation column uses DateTime. The modification column further down uses String, so
		/// the two need different kinds of values in conditions.
		/// </summary>
		public esQueryItem ProductoFCreacion
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoFCreacion, esSystemType.DateTime); }
		} 
		
		/// <summary>
		/// This sales percentage is tagged Decimal. The purchase percentage at
		/// ProductoPorcIvaCompra uses the same tag, so both take decimal values.
		/// </summary>
		public esQueryItem ProductoPorcIvaVenta
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoPorcIvaVenta, esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// This is the first of six numbered sale prices. Numbers 1 to 3 sit here and further down,
		/// and numbers 4 to 6 come later in the class. Each price has a matching SinIva item and a
		/// ProductoMargenVenta item with the same number, and all of them use Decimal. When adding
		/// a seventh tier, follow that triple so the set stays aligned.
		/// </summary>
		public esQueryItem ProductoPrecioVenta1
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoPrecioVenta1, esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// This foreign-key column is tagged String, as is ProductoFamiliaFk. The agent, retention
		/// and template keys further down use Int32 instead. A condition on this item needs a
		/// string value, even where the related key looks numeric.
		/// </summary>
		public esQueryItem ProductoMarcaFk
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoMarcaFk, esSystemType.String); }
		} 
		
		public esQueryItem ProductoDescripcion
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoDescripcion, esSystemType.String); }
		} 
		
		public esQueryItem ProductoDescCorta
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoDescCorta, esSystemType.String); }
		} 
		
		public esQueryItem ProductoDescLarga
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoDescLarga, esSystemType.String); }
		} 
		
		/// <summary>
		/// The row version is exposed as ByteArray, so it can only be selected or compared as raw
		/// bytes. This is the same tag used by ProductoImagen.
		/// </summary>
		public esQueryItem ProductoRowVersion
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoRowVersion, esSystemType.ByteArray); }
		} 
		
		/// <summary>
		/// Boolean flags such as this one, ProductoLote and ProductoTallaColor take true or false
		/// values in conditions. Which of them are nullable depends on ErpProductoMetadata, not on
		/// anything in this class.
		/// </summary>
		public esQueryItem ProductoCaduca
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoCaduca, esSystemType.Boolean); }
		} 
		
		public esQueryItem ProductoLote
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoLote, esSystemType.Boolean); }
		} 
		
		public esQueryItem ProductoTallaColor
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoTallaColor, esSystemType.Boolean); }
		} 
		
		public esQueryItem ProductoUserAlta
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoUserAlta, esSystemType.String); }
		} 
		
		public esQueryItem ProductoUserMod
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoUserMod, esSystemType.String); }
		} 
		
		/// <summary>
		/// Although named like a date, this column is tagged String, unlike ProductoFCreacion.
		/// Values used with it are therefore treated as text, and ordering by it follows string
		/// order rather than date order.
		/// </summary>
		public esQueryItem ProductoFechaMod
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoFechaMod, esSystemType.String); }
		} 
		
		/// <summary>
		/// This column is tagged String, like ProductoMarcaFk, and so takes text values in joins
		/// and conditions.
		/// </summary>
		public esQueryItem ProductoFamiliaFk
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoFamiliaFk, esSystemType.String); }
		} 
		
		public esQueryItem ProductoPrecioCompra
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoPrecioCompra, esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// The image is tagged ByteArray and holds binary content. ProductoImagenes, further down,
		/// is a separate column tagged String, so the two are not interchangeable in a query.
		/// </summary>
		public esQueryItem ProductoImagen
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoImagen, esSystemType.ByteArray); }
		} 
		
		public esQueryItem ProductoGarantia
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoGarantia, esSystemType.String); }
		} 
		
		public esQueryItem ProductoPorcIvaCompra
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoPorcIvaCompra, esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoCodTipo
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoCodTipo, esSystemType.String); }
		} 
		
		/// <summary>
		/// The minimum and maximum stock items both use Decimal. This lets fractional quantities be
		/// compared, for example a minimum of 2.5 against a maximum of 10.
		/// </summary>
		public esQueryItem ProductoStockMinimo
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoStockMinimo, esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoStockMaximo
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoStockMaximo, esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoSimilar
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoSimilar, esSystemType.String); }
		} 
		
		/// <summary>
		/// The stock valuation column is an Int32 code, not a Decimal amount, so it takes whole
		/// numbers only.
		/// </summary>
		public esQueryItem ProductoValoracionStock
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoValoracionStock, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// This price-change column is a DateTime, like ProductoUltimacompra and
		/// ProductoUltimaventa further down, so conditions on it need date values.
		/// </summary>
		public esQueryItem ProductoPrecioModifica
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoPrecioModifica, esSystemType.DateTime); }
		} 
		
		public esQueryItem ProductoBloqueadoVenta
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoBloqueadoVenta, esSystemType.Boolean); }
		} 
		
		public esQueryItem ProductoBloqueadoCompra
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoBloqueadoCompra, esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// The barcode is tagged String, so leading zeros in a value are kept as part of the text.
		/// </summary>
		public esQueryItem ProductoCodigoBarras
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoCodigoBarras, esSystemType.String); }
		} 
		
		public esQueryItem ProductoPrecioVenta2
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoPrecioVenta2, esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoPrecioVenta3
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoPrecioVenta3, esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// The SinIva items for sale prices 1 to 3 are listed together here. Those for prices 4 to
		/// 6 follow their own group later, and ProductoPrecioCompraSinIva pairs with
		/// ProductoPrecioCompra. All of them use Decimal.
		/// </summary>
		public esQueryItem ProductoPrecioVenta1SinIva
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoPrecioVenta1SinIva, esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoPrecioVenta2SinIva
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoPrecioVenta2SinIva, esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoPrecioVenta3SinIva
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoPrecioVenta3SinIva, esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoPrecioCompraSinIva
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoPrecioCompraSinIva, esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// The sales and purchase Iva codes are String. The Iva percentages are Decimal, so the
		/// code and the rate of the same side are separate columns of different types.
		/// </summary>
		public esQueryItem ProductoCodIvaVenta
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoCodIvaVenta, esSystemType.String); }
		} 
		
		public esQueryItem ProductoCodIvaCompra
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoCodIvaCompra, esSystemType.String); }
		} 
		
		public esQueryItem ProductoControlaSerie
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoControlaSerie, esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// Margins 1 to 3 use Decimal and go with the sale price and SinIva items of the same
		/// number. Margins 4 to 6 follow the second price group.
		/// </summary>
		public esQueryItem ProductoMargenVenta1
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoMargenVenta1, esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoMargenVenta2
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoMargenVenta2, esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoMargenVenta3
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoMargenVenta3, esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoIdentificaCliente
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoIdentificaCliente, esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// This String column and ProductoRefproveedor are two separate columns. Both take text
		/// values.
		/// </summary>
		public esQueryItem ProductoCodproveedor
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoCodproveedor, esSystemType.String); }
		} 
		
		public esQueryItem ProductoLotepedido
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoLotepedido, esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// The section is an Int32 here. ProductoCodseccion further down is a separate String
		/// column, so a filter must use the item whose type matches the value in hand.
		/// </summary>
		public esQueryItem ProductoSeccion
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoSeccion, esSystemType.Int32); }
		} 
		
		public esQueryItem ProductoZona
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoZona, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Three agent keys use Int32. Each one lines up with a commission item of the same number
		/// (ProductoComs1 to 3, Decimal) for queries that handle agent and commission together.
		/// </summary>
		public esQueryItem ProductoAgente1Fk
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoAgente1Fk, esSystemType.Int32); }
		} 
		
		public esQueryItem ProductoAgente2Fk
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoAgente2Fk, esSystemType.Int32); }
		} 
		
		public esQueryItem ProductoAgente3Fk
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoAgente3Fk, esSystemType.Int32); }
		} 
		
		public esQueryItem ProductoComs1
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoComs1, esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoComs2
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoComs2, esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoComs3
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoComs3, esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// Sale prices 4 to 6 extend the first group of three. Their SinIva items and margins
		/// follow directly below, with the same Decimal tag throughout.
		/// </summary>
		public esQueryItem ProductoPrecioVenta4
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoPrecioVenta4, esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoPrecioVenta5
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoPrecioVenta5, esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoPrecioVenta6
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoPrecioVenta6, esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoPrecioVenta4SinIva
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoPrecioVenta4SinIva, esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoPrecioVenta5SinIva
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoPrecioVenta5SinIva, esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoPrecioVenta6SinIva
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoPrecioVenta6SinIva, esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoMargenVenta4
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoMargenVenta4, esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoMargenVenta5
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoMargenVenta5, esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoMargenVenta6
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoMargenVenta6, esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoRefproveedor
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoRefproveedor, esSystemType.String); }
		} 
		
		/// <summary>
		/// The last purchase and last sale columns are DateTime. Range conditions on them therefore
		/// need date values, not text.
		/// </summary>
		public esQueryItem ProductoUltimacompra
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoUltimacompra, esSystemType.DateTime); }
		} 
		
		public esQueryItem ProductoUltimaventa
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoUltimaventa, esSystemType.DateTime); }
		} 
		
		public esQueryItem ProductoCodseccion
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoCodseccion, esSystemType.String); }
		} 
		
		/// <summary>
		/// Six Cuotaiva items, numbered 1 to 6, all use Decimal, matching the count of numbered
		/// sale prices.
		/// </summary>
		public esQueryItem ProductoCuotaiva1
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoCuotaiva1, esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoCuotaiva2
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoCuotaiva2, esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoCuotaiva3
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoCuotaiva3, esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoCuotaiva4
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoCuotaiva4, esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoCuotaiva5
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoCuotaiva5, esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoCuotaiva6
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoCuotaiva6, esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// This column is tagged String. ProductoPadreId, further down, is an Int32, so the two
		/// take different kinds of values in joins or filters.
		/// </summary>
		public esQueryItem ProductoRelacionpadre
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoRelacionpadre, esSystemType.String); }
		} 
		
		public esQueryItem ProductoRelacionunidad
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoRelacionunidad, esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoPuntopedido
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoPuntopedido, esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoColorCodigo
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoColorCodigo, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// The width, length and height items, together with ProductoPeso and ProductoDimension,
		/// use Decimal. Fractional measures such as 0.75 can be compared directly.
		/// </summary>
		public esQueryItem ProductoDimensionAncho
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoDimensionAncho, esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoDimensionLargo
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoDimensionLargo, esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoDimensionAlto
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoDimensionAlto, esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoPeso
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoPeso, esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoEsFabricado
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoEsFabricado, esSystemType.Boolean); }
		} 
		
		public esQueryItem ProductoFormatoCompra
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoFormatoCompra, esSystemType.String); }
		} 
		
		/// <summary>
		/// This equivalence is a Decimal and sits next to the String format column
		/// ProductoFormatoCompra. ProductoOrden below is also Decimal, so ordering by it compares
		/// numbers, not text.
		/// </summary>
		public esQueryItem ProductoFormatoCompraEquivalenciaUnidades
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoFormatoCompraEquivalenciaUnidades, esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoOrden
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoOrden, esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoFormatoPresentacion
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoFormatoPresentacion, esSystemType.String); }
		} 
		
		/// <summary>
		/// Despite reading like a flag, this column is tagged Int32, not Boolean. Conditions on it
		/// need whole numbers, and true or false values do not fit.
		/// </summary>
		public esQueryItem ProductoFijarPrecioVenta
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoFijarPrecioVenta, esSystemType.Int32); }
		} 
		
		public esQueryItem ProductoStockDisponibleParaVenta
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoStockDisponibleParaVenta, esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoPvpr
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoPvpr, esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoEnLiquidacion
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoEnLiquidacion, esSystemType.Boolean); }
		} 
		
		public esQueryItem ProductoAprovisionamiento
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoAprovisionamiento, esSystemType.Int32); }
		} 
		
		public esQueryItem ProductoPublicarEnWeb
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoPublicarEnWeb, esSystemType.Boolean); }
		} 
		
		public esQueryItem ProductoDescripcionTicket
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoDescripcionTicket, esSystemType.String); }
		} 
		
		public esQueryItem ProductoVisibleIndividualmente
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoVisibleIndividualmente, esSystemType.Boolean); }
		} 
		
		public esQueryItem ProductoProductosAsociados
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoProductosAsociados, esSystemType.String); }
		} 
		
		public esQueryItem ProductoUnidadDeMedida
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoUnidadDeMedida, esSystemType.String); }
		} 
		
		public esQueryItem ProductoCantidadDeUnidadDeMedida
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoCantidadDeUnidadDeMedida, esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// The offer prices with and without Iva use Decimal. The offer period is given by the
		/// DateTime items ProductoOfertaDesde and ProductoOfertaHasta that follow.
		/// </summary>
		public esQueryItem ProductoPrecioOfertaSinIva
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoPrecioOfertaSinIva, esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoPrecioOfertaConIva
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoPrecioOfertaConIva, esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoOfertaDesde
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoOfertaDesde, esSystemType.DateTime); }
		} 
		
		public esQueryItem ProductoOfertaHasta
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoOfertaHasta, esSystemType.DateTime); }
		} 
		
		public esQueryItem ProductoImagenes
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoImagenes, esSystemType.String); }
		} 
		
		/// <summary>
		/// The parent id is Int32, and ProductoOrdenHijo is also Int32. Both take whole-number
		/// values in queries.
		/// </summary>
		public esQueryItem ProductoPadreId
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoPadreId, esSystemType.Int32); }
		} 
		
		public esQueryItem ProductoDeclinacion
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoDeclinacion, esSystemType.String); }
		} 
		
		public esQueryItem ProductoOrdenHijo
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoOrdenHijo, esSystemType.Int32); }
		} 
		
		public esQueryItem ProductoDesactivado
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoDesactivado, esSystemType.Boolean); }
		} 
		
		public esQueryItem ProductoPublicarEnWebSinStock
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoPublicarEnWebSinStock, esSystemType.Boolean); }
		} 
		
		public esQueryItem ProductoConDesglose
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoConDesglose, esSystemType.Boolean); }
		} 
		
		public esQueryItem ProductoMostraprecioenweb
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoMostraprecioenweb, esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// The minimum web units are an Int32, while the units per box and per container items use
		/// Decimal. Conditions on this item need whole numbers.
		/// </summary>
		public esQueryItem ProductoUnidadesminimasweb
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoUnidadesminimasweb, esSystemType.Int32); }
		} 
		
		public esQueryItem ProductoReferenciaweb
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoReferenciaweb, esSystemType.String); }
		} 
		
		public esQueryItem ProductoMarcaaguaoferta
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoMarcaaguaoferta, esSystemType.Boolean); }
		} 
		
		public esQueryItem ProductoCuentaContable
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoCuentaContable, esSystemType.String); }
		} 
		
		public esQueryItem ProductoDisponibleVentaWeb
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoDisponibleVentaWeb, esSystemType.Boolean); }
		} 
		
		public esQueryItem ProductoUndsporcaja
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoUndsporcaja, esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoNewdesccorta
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoNewdesccorta, esSystemType.String); }
		} 
		
		public esQueryItem ProductoMetatitulo
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoMetatitulo, esSystemType.String); }
		} 
		
		public esQueryItem ProductoMetadesc
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoMetadesc, esSystemType.String); }
		} 
		
		/// <summary>
		/// The retention key and the price-update rule are both Int32, so their conditions use
		/// whole numbers.
		/// </summary>
		public esQueryItem ProductoRetencionFk
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoRetencionFk, esSystemType.Int32); }
		} 
		
		public esQueryItem ProductoReglaActprecio
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoReglaActprecio, esSystemType.Int32); }
		} 
		
		public esQueryItem ProductoPrecioCompraFijo
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoPrecioCompraFijo, esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// The state and visibility columns are Int32 codes. The meaning of each number is not
		/// defined in this class.
		/// </summary>
		public esQueryItem ProductoEstado
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoEstado, esSystemType.Int32); }
		} 
		
		public esQueryItem ProductoVisibilidad
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoVisibilidad, esSystemType.Int32); }
		} 
		
		public esQueryItem ProductoAlquiler
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoAlquiler, esSystemType.Boolean); }
		} 
		
		public esQueryItem ProductoNoTocarMargen
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoNoTocarMargen, esSystemType.Boolean); }
		} 
		
		public esQueryItem ProductoIdceges
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoIdceges, esSystemType.Int32); }
		} 
		
		public esQueryItem ProductoPactoDefectoFk
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoPactoDefectoFk, esSystemType.Int32); }
		} 
		
		public esQueryItem ProductoClasAlm
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoClasAlm, esSystemType.Int32); }
		} 
		
		public esQueryItem ProductoCantidadEntera
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoCantidadEntera, esSystemType.Boolean); }
		} 
		
		public esQueryItem ProductoDescWeb
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoDescWeb, esSystemType.String); }
		} 
		
		public esQueryItem ProductoModelo
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoModelo, esSystemType.String); }
		} 
		
		public esQueryItem ProductoTipo
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoTipo, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// This column is tagged Int32, while ProductoPedir below is a Decimal.
		/// </summary>
		public esQueryItem ProductoOperacion
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoOperacion, esSystemType.Int32); }
		} 
		
		public esQueryItem ProductoPedir
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoPedir, esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoNoAlerta
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoNoAlerta, esSystemType.Boolean); }
		} 
		
		public esQueryItem ProductoResumen
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoResumen, esSystemType.String); }
		} 
		
		public esQueryItem ProductoGastosEnvio
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoGastosEnvio, esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// The preference is an Int32. The two label columns that follow are String and
		/// ProductoFechaDisponibilidad is DateTime, so each needs a value of its own kind.
		/// </summary>
		public esQueryItem ProductoPreferenciaDisponibilidad
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoPreferenciaDisponibilidad, esSystemType.Int32); }
		} 
		
		public esQueryItem ProductoEtiquetaStock
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoEtiquetaStock, esSystemType.String); }
		} 
		
		public esQueryItem ProductoEtiquetaNoStock
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoEtiquetaNoStock, esSystemType.String); }
		} 
		
		public esQueryItem ProductoFechaDisponibilidad
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoFechaDisponibilidad, esSystemType.DateTime); }
		} 
		
		/// <summary>
		/// ProductoUnidadMedida (Int32) and ProductoUnidadDeMedida (String, further up) are
		/// different constants in ErpProductoMetadata.ColumnNames. Despite the similar names,
		/// picking the wrong one targets another column with another type.
		/// </summary>
		public esQueryItem ProductoUnidadMedida
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoUnidadMedida, esSystemType.Int32); }
		} 
		
		public esQueryItem ProductoDimension
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoDimension, esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoRetal
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoRetal, esSystemType.Int32); }
		} 
		
		public esQueryItem ProductoEsDespiece
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoEsDespiece, esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// Three minimum quantities and three multiples (ProductoMult1 to 3) use Decimal, numbered
		/// 1 to 3 like the first group of sale prices.
		/// </summary>
		public esQueryItem ProductoMin1
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoMin1, esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoMin2
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoMin2, esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoMin3
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoMin3, esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoMult1
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoMult1, esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoMult2
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoMult2, esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoMult3
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoMult3, esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoGestionPaquete
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoGestionPaquete, esSystemType.Boolean); }
		} 
		
		public esQueryItem ProductoMecanizado
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoMecanizado, esSystemType.Boolean); }
		} 
		
		public esQueryItem ProductoGraduacion
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoGraduacion, esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoNoTpv
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoNoTpv, esSystemType.Boolean); }
		} 
		
		public esQueryItem ProductoImagenTpv
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoImagenTpv, esSystemType.Boolean); }
		} 
		
		public esQueryItem ProductoFavoritosTpv
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoFavoritosTpv, esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// The piece count is tagged Int32. The equivalence items ProductoEquivalenciaM and
		/// ProductoEquivalenciaP that follow are Decimal.
		/// </summary>
		public esQueryItem ProductoNumPiezas
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoNumPiezas, esSystemType.Int32); }
		} 
		
		public esQueryItem ProductoPermiteOrden
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoPermiteOrden, esSystemType.Boolean); }
		} 
		
		public esQueryItem ProductoEquivalenciaM
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoEquivalenciaM, esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoEquivalenciaP
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoEquivalenciaP, esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoMultixcaja
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoMultixcaja, esSystemType.Boolean); }
		} 
		
		public esQueryItem ProductoMostrarNotaInterna
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoMostrarNotaInterna, esSystemType.Boolean); }
		} 
		
		public esQueryItem ProductoNotaInterna
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoNotaInterna, esSystemType.String); }
		} 
		
		public esQueryItem ProductoUndsporenvase
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoUndsporenvase, esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoMarcadoParaEtiquetas
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoMarcadoParaEtiquetas, esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// The label order is a Decimal. The favourite order and family order below are Int32, so
		/// sorting on each of them compares different numeric types.
		/// </summary>
		public esQueryItem ProductoOrdenEtiqueta
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoOrdenEtiqueta, esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoOrdenFavorito
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoOrdenFavorito, esSystemType.Int32); }
		} 
		
		public esQueryItem ProductoOrdenFamilia
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoOrdenFamilia, esSystemType.Int32); }
		} 
		
		public esQueryItem ProductoTipoEnergetico
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoTipoEnergetico, esSystemType.Int32); }
		} 
		
		public esQueryItem ProductoHorasCurso
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoHorasCurso, esSystemType.Int32); }
		} 
		
		public esQueryItem ProductoDiploma
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoDiploma, esSystemType.String); }
		} 
		
		/// <summary>
		/// The start and end columns are DateTime. Together they can bound a date range in a
		/// query's conditions.
		/// </summary>
		public esQueryItem ProductoInicioCurso
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoInicioCurso, esSystemType.DateTime); }
		} 
		
		public esQueryItem ProductoFinCurso
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoFinCurso, esSystemType.DateTime); }
		} 
		
		public esQueryItem ProductoContenidoCurso
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoContenidoCurso, esSystemType.String); }
		} 
		
		public esQueryItem ProductoCursoActivo
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoCursoActivo, esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// This is the last column item. A column added to ErpProductoMetadata.ColumnNames gets no
		/// query item until a matching getter with the right esSystemType is added here.
		/// </summary>
		public esQueryItem ProductoPlantillaCursoFk
		{
			get { return new esQueryItem(this, ErpProductoMetadata.ColumnNames.ProductoPlantillaCursoFk, esSystemType.Int32); }
		} 
	}
}
