/*
 * Exposes the columns of the ErpVistaFacturas data source as typed query items, so that
 * EntitySpaces dynamic queries can select, filter and sort on them. The class is abstract and
 * derives from esDynamicQuery, so a concrete subclass is what gets created. Meta gives the base
 * query its metadata, and each property getter builds an esQueryItem bound to this query from a
 * column name and an esSystemType. The class adds no fields of its own, so its properties can be
 * read in any order and any number of times.
 */
using System;
using EntitySpaces.Interfaces;




namespace BusinessObjects
{
	/// <summary>
	/// Marks the query as serializable, so it can be carried in serialized form together with the
	/// state held by its base class.
	/// </summary>
	[Serializable]
	abstract public class esErpVistaFacturasQuery : esDynamicQuery
	{
		
		/// <summary>
		/// The base query reads column and source information through this; the result of
		/// ErpVistaFacturasMetadata.Meta() is fetched on every access rather than stored in this
		/// class.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return ErpVistaFacturasMetadata.Meta(); }
		}

		
		/// <summary>
		/// Every read creates a new item, so two reads give separate objects that name the same
		/// column. The string is the column name the item refers to and is passed exactly as
		/// written, including mixed case such as FechaFactura below. The esSystemType sets how
		/// values compared against the column are typed.
		/// </summary>
		public esQueryItem AlbaranClienteSerieFactura
		{
			get { return new esQueryItem(this, "albaranCliente_serieFactura", esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteNumeroFactura
		{
			get { return new esQueryItem(this, "albaranCliente_numeroFactura", esSystemType.Int32); }
		} 
		
		public esQueryItem AlbaranClienteFechaFactura
		{
			get { return new esQueryItem(this, "albaranCliente_FechaFactura", esSystemType.DateTime); }
		} 
		
		public esQueryItem AlbaranClienteClinombre
		{
			get { return new esQueryItem(this, "albaranCliente_clinombre", esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteClirazonSocial
		{
			get { return new esQueryItem(this, "albaranCliente_clirazonSocial", esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteCliidentificacionFiscal
		{
			get { return new esQueryItem(this, "albaranCliente_cliidentificacionFiscal", esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteFactCondPagoFk
		{
			get { return new esQueryItem(this, "albaranCliente_factCondPago_fk", esSystemType.String); }
		} 
		
		/// <summary>
		/// Typed Int32, unlike the Decimal amount that follows, so values used against it in a
		/// filter are whole numbers.
		/// </summary>
		public esQueryItem AlbaranClientePorcRetencion
		{
			get { return new esQueryItem(this, "albaranCliente_porcRetencion", esSystemType.Int32); }
		} 
		
		public esQueryItem AlbaranClienteImporteRetencion
		{
			get { return new esQueryItem(this, "albaranCliente_importeRetencion", esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbaranClienteOConceptoDesc
		{
			get { return new esQueryItem(this, "albaranCliente_oConceptoDesc", esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteOConceptoImporte
		{
			get { return new esQueryItem(this, "albaranCliente_oConceptoImporte", esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbaranClienteNummovimiento
		{
			get { return new esQueryItem(this, "albaranCliente_nummovimiento", esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteFacturaEjercicio
		{
			get { return new esQueryItem(this, "albaranCliente_facturaEjercicio", esSystemType.String); }
		} 
		
		/// <summary>
		/// From here the names drop the albaranCliente_ prefix and are upper case; they still go to
		/// the item exactly as spelled.
		/// </summary>
		public esQueryItem BaseimpIva18
		{
			get { return new esQueryItem(this, "BASEIMP_IVA18", esSystemType.Decimal); }
		} 
		
		public esQueryItem BaseimpIva16
		{
			get { return new esQueryItem(this, "BASEIMP_IVA16", esSystemType.Decimal); }
		} 
		
		public esQueryItem BaseimpIva8
		{
			get { return new esQueryItem(this, "BASEIMP_IVA8", esSystemType.Decimal); }
		} 
		
		public esQueryItem BaseimpIva7
		{
			get { return new esQueryItem(this, "BASEIMP_IVA7", esSystemType.Decimal); }
		} 
		
		public esQueryItem BaseimpIva4
		{
			get { return new esQueryItem(this, "BASEIMP_IVA4", esSystemType.Decimal); }
		} 
		
		public esQueryItem BaseimpIva0
		{
			get { return new esQueryItem(this, "BASEIMP_IVA0", esSystemType.Decimal); }
		} 
		
		public esQueryItem CuotaIva18
		{
			get { return new esQueryItem(this, "CUOTA_IVA18", esSystemType.Decimal); }
		} 
		
		public esQueryItem CuotaIva16
		{
			get { return new esQueryItem(this, "CUOTA_IVA16", esSystemType.Decimal); }
		} 
		
		public esQueryItem CuotaIva8
		{
			get { return new esQueryItem(this, "CUOTA_IVA8", esSystemType.Decimal); }
		} 
		
		public esQueryItem CuotaIva7
		{
			get { return new esQueryItem(this, "CUOTA_IVA7", esSystemType.Decimal); }
		} 
		
		public esQueryItem CuotaIva4
		{
			get { return new esQueryItem(this, "CUOTA_IVA4", esSystemType.Decimal); }
		} 
		
		public esQueryItem BaseimpTotal
		{
			get { return new esQueryItem(this, "BASEIMP_TOTAL", esSystemType.Decimal); }
		} 
		
		public esQueryItem ImporteFactura
		{
			get { return new esQueryItem(this, "IMPORTE_FACTURA", esSystemType.Decimal); }
		} 
		
		public esQueryItem TotalCobrar
		{
			get { return new esQueryItem(this, "TOTAL_COBRAR", esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbaranClienteClicalleFact
		{
			get { return new esQueryItem(this, "albaranCliente_clicalleFact", esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteClilocalidadFact
		{
			get { return new esQueryItem(this, "albaranCliente_clilocalidadFact", esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteCliprovinciaFact
		{
			get { return new esQueryItem(this, "albaranCliente_cliprovinciaFact", esSystemType.String); }
		} 
		
		/// <summary>
		/// Int32 rather than String like the neighbouring address columns, so a filter here takes a
		/// number.
		/// </summary>
		public esQueryItem AlbaranClienteClipaisFact
		{
			get { return new esQueryItem(this, "albaranCliente_clipaisFact", esSystemType.Int32); }
		} 
		
		public esQueryItem AlbaranClienteClicodPostalFact
		{
			get { return new esQueryItem(this, "albaranCliente_clicodPostalFact", esSystemType.String); }
		} 
		
		/// <summary>
		/// Also Int32, while the street, locality and postal code columns around it are strings.
		/// </summary>
		public esQueryItem AlbaranClienteClitipoCalleFact
		{
			get { return new esQueryItem(this, "albaranCliente_clitipoCalleFact", esSystemType.Int32); }
		} 
		
		public esQueryItem AlbaranClienteClioLocalidadFact
		{
			get { return new esQueryItem(this, "albaranCliente_clioLocalidadFact", esSystemType.String); }
		} 
		
		/// <summary>
		/// Held as Int32, whereas the three flags that follow are Boolean, so a filter here
		/// compares against a number rather than true or false.
		/// </summary>
		public esQueryItem AlbaranClienteFacturaPagada
		{
			get { return new esQueryItem(this, "albaranCliente_facturaPagada", esSystemType.Int32); }
		} 
		
		public esQueryItem AlbaranClienteCodCliente
		{
			get { return new esQueryItem(this, "albaranCliente_CodCliente", esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteTraspasado
		{
			get { return new esQueryItem(this, "albaranCliente_traspasado", esSystemType.Boolean); }
		} 
		
		public esQueryItem AlbaranClienteListado
		{
			get { return new esQueryItem(this, "albaranCliente_Listado", esSystemType.Boolean); }
		} 
		
		public esQueryItem AlbaranClienteEnviado
		{
			get { return new esQueryItem(this, "albaranCliente_Enviado", esSystemType.Boolean); }
		} 
		
		public esQueryItem AlbaranClienteNumObra
		{
			get { return new esQueryItem(this, "albaranCliente_numObra", esSystemType.Int32); }
		} 
		
		public esQueryItem AlbaranClienteRE
		{
			get { return new esQueryItem(this, "albaranCliente_RE", esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// These rate columns come after the others, but their place in the class has no effect on
		/// queries, because each item is found by its column name.
		/// </summary>
		public esQueryItem BaseimpIva21
		{
			get { return new esQueryItem(this, "BASEIMP_IVA21", esSystemType.Decimal); }
		} 
		
		public esQueryItem BaseimpIva10
		{
			get { return new esQueryItem(this, "BASEIMP_IVA10", esSystemType.Decimal); }
		} 
		
		public esQueryItem CuotaIva21
		{
			get { return new esQueryItem(this, "CUOTA_IVA21", esSystemType.Decimal); }
		} 
		
		public esQueryItem CuotaIva10
		{
			get { return new esQueryItem(this, "CUOTA_IVA10", esSystemType.Decimal); }
		} 
		
		public esQueryItem PendienteCobroAlbaranes
		{
			get { return new esQueryItem(this, "PENDIENTE_COBRO_ALBARANES", esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// Adding a further column means adding another getter of this same shape, with the name
		/// spelled as in the source and a matching esSystemType.
		/// </summary>
		public esQueryItem Totalalbaranes
		{
			get { return new esQueryItem(this, "TOTALALBARANES", esSystemType.Decimal); }
		} 
		
	}
}
