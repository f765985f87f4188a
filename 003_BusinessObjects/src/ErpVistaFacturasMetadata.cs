/*
 * Describes to the EntitySpaces framework the shape of ERP_VISTA_FACTURAS: 47 columns with their
 * database names, property names, CLR types, lengths, precision, scale and nullability. The
 * initializer of the static field _esDefault runs RegisterDelegateesDefault once, before any
 * static member is used. That method creates the single instance, whose protected constructor
 * fills the column collection, and registers esDefault under the key "esDefault". It then calls
 * the delegate at once, so the provider map is built and cached before any caller asks for it.
 * That map holds the SQL types, the source and destination name, and the stored procedure names.
 * Callers reach the instance through Meta() and the maps through GetProviderMetadata.
 */
namespace BusinessObjects
{
	using System;
	using System.Collections.Generic;
	using EntitySpaces.Core;
	using EntitySpaces.Interfaces;
			
	/// <summary>
	/// Implements IMetadata on top of esMetadata. It fills and exposes the base fields _columns,
	/// _dataID and _providerMetadataMaps, and keeps one shared instance in the static meta field.
	/// </summary>
	[Serializable]
	public class ErpVistaFacturasMetadata : esMetadata, IMetadata
	{
		
		#region ColumnNames
			
		/// <summary>
		/// Database column names as they appear in ERP_VISTA_FACTURAS. The constructor passes each
		/// one to esColumnMetadata, and esDefault repeats the same text as literal keys for
		/// AddTypeMap. A constant and its matching literal must therefore change together to keep
		/// each column paired with its type map.
		/// </summary>
		public class ColumnNames
		{
			
			
			/// <summary>
			/// The albaranCliente_ names keep mixed casing, for example albaranCliente_FechaFactura
			/// with a capital F beside albaranCliente_facturaEjercicio. Every string is used
			/// exactly as written.
			/// </summary>
			public const string AlbaranClienteSerieFactura = "albaranCliente_serieFactura";
			
			
			public const string AlbaranClienteNumeroFactura = "albaranCliente_numeroFactura";
			
			
			public const string AlbaranClienteFechaFactura = "albaranCliente_FechaFactura";
			
			
			public const string AlbaranClienteClinombre = "albaranCliente_clinombre";
			
			
			public const string AlbaranClienteClirazonSocial = "albaranCliente_clirazonSocial";
			
			
			public const string AlbaranClienteCliidentificacionFiscal = "albaranCliente_cliidentificacionFiscal";
			
			
			public const string AlbaranClienteFactCondPagoFk = "albaranCliente_factCondPago_fk";
			
			
			public const string AlbaranClientePorcRetencion = "albaranCliente_porcRetencion";
			
			
			public const string AlbaranClienteImporteRetencion = "albaranCliente_importeRetencion";
			
			
			public const string AlbaranClienteOConceptoDesc = "albaranCliente_oConceptoDesc";
			
			
			public const string AlbaranClienteOConceptoImporte = "albaranCliente_oConceptoImporte";
			
			
			public const string AlbaranClienteNummovimiento = "albaranCliente_nummovimiento";
			
			
			public const string AlbaranClienteFacturaEjercicio = "albaranCliente_facturaEjercicio";
			
			
			/// <summary>
			/// From here the upper-case columns pair by rate suffix: each BASEIMP_IVAn has a
			/// CUOTA_IVAn. The exception is BASEIMP_IVA0, which has no CUOTA column.
			/// </summary>
			public const string BaseimpIva18 = "BASEIMP_IVA18";
			
			
			public const string BaseimpIva16 = "BASEIMP_IVA16";
			
			
			public const string BaseimpIva8 = "BASEIMP_IVA8";
			
			
			public const string BaseimpIva7 = "BASEIMP_IVA7";
			
			
			public const string BaseimpIva4 = "BASEIMP_IVA4";
			
			
			public const string BaseimpIva0 = "BASEIMP_IVA0";
			
			
			public const string CuotaIva18 = "CUOTA_IVA18";
			
			
			public const string CuotaIva16 = "CUOTA_IVA16";
			
			
			public const string CuotaIva8 = "CUOTA_IVA8";
			
			
			public const string CuotaIva7 = "CUOTA_IVA7";
			
			
			public const string CuotaIva4 = "CUOTA_IVA4";
			
			
			public const string BaseimpTotal = "BASEIMP_TOTAL";
			
			
			public const string ImporteFactura = "IMPORTE_FACTURA";
			
			
			public const string TotalCobrar = "TOTAL_COBRAR";
			
			
			/// <summary>
			/// The seven columns ending in Fact hold three strings with a very large
			/// CharacterMaxLength, two Int32 values (clipaisFact and clitipoCalleFact) and two
			/// strings limited to 50 characters.
			/// </summary>
			public const string AlbaranClienteClicalleFact = "albaranCliente_clicalleFact";
			
			
			public const string AlbaranClienteClilocalidadFact = "albaranCliente_clilocalidadFact";
			
			
			public const string AlbaranClienteCliprovinciaFact = "albaranCliente_cliprovinciaFact";
			
			
			public const string AlbaranClienteClipaisFact = "albaranCliente_clipaisFact";
			
			
			public const string AlbaranClienteClicodPostalFact = "albaranCliente_clicodPostalFact";
			
			
			public const string AlbaranClienteClitipoCalleFact = "albaranCliente_clitipoCalleFact";
			
			
			public const string AlbaranClienteClioLocalidadFact = "albaranCliente_clioLocalidadFact";
			
			
			public const string AlbaranClienteFacturaPagada = "albaranCliente_facturaPagada";
			
			
			public const string AlbaranClienteCodCliente = "albaranCliente_CodCliente";
			
			
			public const string AlbaranClienteTraspasado = "albaranCliente_traspasado";
			
			
			public const string AlbaranClienteListado = "albaranCliente_Listado";
			
			
			public const string AlbaranClienteEnviado = "albaranCliente_Enviado";
			
			
			public const string AlbaranClienteNumObra = "albaranCliente_numObra";
			
			
			public const string AlbaranClienteRE = "albaranCliente_RE";
			
			
			/// <summary>
			/// The 21 and 10 suffixes come after the address and flag columns rather than beside
			/// the other BASEIMP_ and CUOTA_ columns. They take ordinals 41 to 44 in the
			/// constructor.
			/// </summary>
			public const string BaseimpIva21 = "BASEIMP_IVA21";
			
			
			public const string BaseimpIva10 = "BASEIMP_IVA10";
			
			
			public const string CuotaIva21 = "CUOTA_IVA21";
			
			
			public const string CuotaIva10 = "CUOTA_IVA10";
			
			
			/// <summary>
			/// These are the last two columns, at ordinals 45 and 46, and both are Decimal with
			/// scale 2.
			/// </summary>
			public const string PendienteCobroAlbaranes = "PENDIENTE_COBRO_ALBARANES";
			
			
			public const string Totalalbaranes = "TOTALALBARANES";
		}
		#endregion	
		
		#region Properties
	
		/// <summary>
		/// Entity property names, one per column, assigned as PropertyName on each
		/// esColumnMetadata. Each is the column name in Pascal case without separators:
		/// albaranCliente_factCondPago_fk becomes AlbaranClienteFactCondPagoFk, and BASEIMP_IVA18
		/// becomes BaseimpIva18.
		/// </summary>
		public class PropertyNames
		{
			
			
			public const string AlbaranClienteSerieFactura = "AlbaranClienteSerieFactura";
			
			
			public const string AlbaranClienteNumeroFactura = "AlbaranClienteNumeroFactura";
			
			
			public const string AlbaranClienteFechaFactura = "AlbaranClienteFechaFactura";
			
			
			public const string AlbaranClienteClinombre = "AlbaranClienteClinombre";
			
			
			public const string AlbaranClienteClirazonSocial = "AlbaranClienteClirazonSocial";
			
			
			public const string AlbaranClienteCliidentificacionFiscal = "AlbaranClienteCliidentificacionFiscal";
			
			
			public const string AlbaranClienteFactCondPagoFk = "AlbaranClienteFactCondPagoFk";
			
			
			public const string AlbaranClientePorcRetencion = "AlbaranClientePorcRetencion";
			
			
			public const string AlbaranClienteImporteRetencion = "AlbaranClienteImporteRetencion";
			
			
			public const string AlbaranClienteOConceptoDesc = "AlbaranClienteOConceptoDesc";
			
			
			public const string AlbaranClienteOConceptoImporte = "AlbaranClienteOConceptoImporte";
			
			
			public const string AlbaranClienteNummovimiento = "AlbaranClienteNummovimiento";
			
			
			public const string AlbaranClienteFacturaEjercicio = "AlbaranClienteFacturaEjercicio";
			
			
			public const string BaseimpIva18 = "BaseimpIva18";
			
			
			public const string BaseimpIva16 = "BaseimpIva16";
			
			
			public const string BaseimpIva8 = "BaseimpIva8";
			
			
			public const string BaseimpIva7 = "BaseimpIva7";
			
			
			public const string BaseimpIva4 = "BaseimpIva4";
			
			
			public const string BaseimpIva0 = "BaseimpIva0";
			
			
			public const string CuotaIva18 = "CuotaIva18";
			
			
			public const string CuotaIva16 = "CuotaIva16";
			
			
			public const string CuotaIva8 = "CuotaIva8";
			
			
			public const string CuotaIva7 = "CuotaIva7";
			
			
			public const string CuotaIva4 = "CuotaIva4";
			
			
			public const string BaseimpTotal = "BaseimpTotal";
			
			
			public const string ImporteFactura = "ImporteFactura";
			
			
			public const string TotalCobrar = "TotalCobrar";
			
			
			public const string AlbaranClienteClicalleFact = "AlbaranClienteClicalleFact";
			
			
			public const string AlbaranClienteClilocalidadFact = "AlbaranClienteClilocalidadFact";
			
			
			public const string AlbaranClienteCliprovinciaFact = "AlbaranClienteCliprovinciaFact";
			
			
			public const string AlbaranClienteClipaisFact = "AlbaranClienteClipaisFact";
			
			
			public const string AlbaranClienteClicodPostalFact = "AlbaranClienteClicodPostalFact";
			
			
			public const string AlbaranClienteClitipoCalleFact = "AlbaranClienteClitipoCalleFact";
			
			
			public const string AlbaranClienteClioLocalidadFact = "AlbaranClienteClioLocalidadFact";
			
			
			public const string AlbaranClienteFacturaPagada = "AlbaranClienteFacturaPagada";
			
			
			public const string AlbaranClienteCodCliente = "AlbaranClienteCodCliente";
			
			
			public const string AlbaranClienteTraspasado = "AlbaranClienteTraspasado";
			
			
			public const string AlbaranClienteListado = "AlbaranClienteListado";
			
			
			public const string AlbaranClienteEnviado = "AlbaranClienteEnviado";
			
			
			public const string AlbaranClienteNumObra = "AlbaranClienteNumObra";
			
			
			public const string AlbaranClienteRE = "AlbaranClienteRE";
			
			
			public const string BaseimpIva21 = "BaseimpIva21";
			
			
			public const string BaseimpIva10 = "BaseimpIva10";
			
			
			public const string CuotaIva21 = "CuotaIva21";
			
			
			public const string CuotaIva10 = "CuotaIva10";
			
			
			public const string PendienteCobroAlbaranes = "PendienteCobroAlbaranes";
			
			
			public const string Totalalbaranes = "Totalalbaranes";
		}
		#endregion	
	
		/// <summary>
		/// Protected, so instances come only from RegisterDelegateesDefault or from a subclass. It
		/// builds one esColumnMetadata per column in ordinal order from 0 to 46 and adds each to
		/// _columns. The second constructor argument is the column's position, so inserting or
		/// removing a column shifts every later ordinal.
		/// </summary>
		protected ErpVistaFacturasMetadata()
		{

			// A new collection is assigned before any Add, so each construction starts from an
			// empty column list.
			_columns = new esColumnMetadataCollection();
			// One variable is reused for every column. Each block assigns a new esColumnMetadata,
			// sets its properties and adds it, so the Add must stay last in its block.
			esColumnMetadata c;
		
		
			// String columns set CharacterMaxLength and NumericPrecision 0. This one allows 50
			// characters, and the others range from 50 to 500 except the three address columns.
			c = new esColumnMetadata(ErpVistaFacturasMetadata.ColumnNames.AlbaranClienteSerieFactura, 0, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaFacturasMetadata.PropertyNames.AlbaranClienteSerieFactura;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
				
			// Int32 columns set NumericPrecision 10, the digit count of Int32.MaxValue
			// (2147483647), and no CharacterMaxLength.
			c = new esColumnMetadata(ErpVistaFacturasMetadata.ColumnNames.AlbaranClienteNumeroFactura, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaFacturasMetadata.PropertyNames.AlbaranClienteNumeroFactura;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
				
			// DateTime columns carry no length and no scale, and their precision is 0.
			c = new esColumnMetadata(ErpVistaFacturasMetadata.ColumnNames.AlbaranClienteFechaFactura, 2, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpVistaFacturasMetadata.PropertyNames.AlbaranClienteFechaFactura;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
				
			c = new esColumnMetadata(ErpVistaFacturasMetadata.ColumnNames.AlbaranClienteClinombre, 3, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaFacturasMetadata.PropertyNames.AlbaranClienteClinombre;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
				
			c = new esColumnMetadata(ErpVistaFacturasMetadata.ColumnNames.AlbaranClienteClirazonSocial, 4, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaFacturasMetadata.PropertyNames.AlbaranClienteClirazonSocial;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
				
			c = new esColumnMetadata(ErpVistaFacturasMetadata.ColumnNames.AlbaranClienteCliidentificacionFiscal, 5, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaFacturasMetadata.PropertyNames.AlbaranClienteCliidentificacionFiscal;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
				
			c = new esColumnMetadata(ErpVistaFacturasMetadata.ColumnNames.AlbaranClienteFactCondPagoFk, 6, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaFacturasMetadata.PropertyNames.AlbaranClienteFactCondPagoFk;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
				
			// The retention percentage is stored as a whole-number Int32, while the retention
			// amount in the next block is a Decimal.
			c = new esColumnMetadata(ErpVistaFacturasMetadata.ColumnNames.AlbaranClientePorcRetencion, 7, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaFacturasMetadata.PropertyNames.AlbaranClientePorcRetencion;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
				
			// Precision 38 with scale 6 leaves 32 digits before the decimal point. A value such as
			// 1234.567891 fits, using all six fractional digits.
			c = new esColumnMetadata(ErpVistaFacturasMetadata.ColumnNames.AlbaranClienteImporteRetencion, 8, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaFacturasMetadata.PropertyNames.AlbaranClienteImporteRetencion;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
				
			c = new esColumnMetadata(ErpVistaFacturasMetadata.ColumnNames.AlbaranClienteOConceptoDesc, 9, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaFacturasMetadata.PropertyNames.AlbaranClienteOConceptoDesc;
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
				
			c = new esColumnMetadata(ErpVistaFacturasMetadata.ColumnNames.AlbaranClienteOConceptoImporte, 10, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaFacturasMetadata.PropertyNames.AlbaranClienteOConceptoImporte;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
				
			c = new esColumnMetadata(ErpVistaFacturasMetadata.ColumnNames.AlbaranClienteNummovimiento, 11, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaFacturasMetadata.PropertyNames.AlbaranClienteNummovimiento;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
				
			c = new esColumnMetadata(ErpVistaFacturasMetadata.ColumnNames.AlbaranClienteFacturaEjercicio, 12, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaFacturasMetadata.PropertyNames.AlbaranClienteFacturaEjercicio;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
				
			c = new esColumnMetadata(ErpVistaFacturasMetadata.ColumnNames.BaseimpIva18, 13, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaFacturasMetadata.PropertyNames.BaseimpIva18;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
				
			c = new esColumnMetadata(ErpVistaFacturasMetadata.ColumnNames.BaseimpIva16, 14, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaFacturasMetadata.PropertyNames.BaseimpIva16;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
				
			c = new esColumnMetadata(ErpVistaFacturasMetadata.ColumnNames.BaseimpIva8, 15, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaFacturasMetadata.PropertyNames.BaseimpIva8;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
				
			c = new esColumnMetadata(ErpVistaFacturasMetadata.ColumnNames.BaseimpIva7, 16, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaFacturasMetadata.PropertyNames.BaseimpIva7;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
				
			c = new esColumnMetadata(ErpVistaFacturasMetadata.ColumnNames.BaseimpIva4, 17, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaFacturasMetadata.PropertyNames.BaseimpIva4;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
				
			c = new esColumnMetadata(ErpVistaFacturasMetadata.ColumnNames.BaseimpIva0, 18, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaFacturasMetadata.PropertyNames.BaseimpIva0;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
				
			// The CUOTA_ columns use scale 5, one less than the BASEIMP_ columns at scale 6. With
			// precision 38 that leaves 33 integer digits.
			c = new esColumnMetadata(ErpVistaFacturasMetadata.ColumnNames.CuotaIva18, 19, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaFacturasMetadata.PropertyNames.CuotaIva18;
			c.NumericPrecision = 38;
			c.NumericScale = 5;
			c.IsNullable = true;
			_columns.Add(c);
			
				
			c = new esColumnMetadata(ErpVistaFacturasMetadata.ColumnNames.CuotaIva16, 20, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaFacturasMetadata.PropertyNames.CuotaIva16;
			c.NumericPrecision = 38;
			c.NumericScale = 5;
			c.IsNullable = true;
			_columns.Add(c);
			
				
			c = new esColumnMetadata(ErpVistaFacturasMetadata.ColumnNames.CuotaIva8, 21, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaFacturasMetadata.PropertyNames.CuotaIva8;
			c.NumericPrecision = 38;
			c.NumericScale = 5;
			c.IsNullable = true;
			_columns.Add(c);
			
				
			c = new esColumnMetadata(ErpVistaFacturasMetadata.ColumnNames.CuotaIva7, 22, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaFacturasMetadata.PropertyNames.CuotaIva7;
			c.NumericPrecision = 38;
			c.NumericScale = 5;
			c.IsNullable = true;
			_columns.Add(c);
			
				
			c = new esColumnMetadata(ErpVistaFacturasMetadata.ColumnNames.CuotaIva4, 23, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaFacturasMetadata.PropertyNames.CuotaIva4;
			c.NumericPrecision = 38;
			c.NumericScale = 5;
			c.IsNullable = true;
			_columns.Add(c);
			
				
			// BASEIMP_TOTAL keeps the same 38/6 layout as the individual base columns it sits
			// beside.
			c = new esColumnMetadata(ErpVistaFacturasMetadata.ColumnNames.BaseimpTotal, 24, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaFacturasMetadata.PropertyNames.BaseimpTotal;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
				
			// IMPORTE_FACTURA and TOTAL_COBRAR drop to scale 2, which gives 36 integer digits and
			// two decimals, as in 1500.25. esDefault maps both to the SQL type numeric rather than
			// decimal, but both become System.Decimal.
			c = new esColumnMetadata(ErpVistaFacturasMetadata.ColumnNames.ImporteFactura, 25, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaFacturasMetadata.PropertyNames.ImporteFactura;
			c.NumericPrecision = 38;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
			
				
			c = new esColumnMetadata(ErpVistaFacturasMetadata.ColumnNames.TotalCobrar, 26, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaFacturasMetadata.PropertyNames.TotalCobrar;
			c.NumericPrecision = 38;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
			
				
			// This CharacterMaxLength is far above the 50 to 500 used by the other string columns.
			// The same limit is repeated for the next two columns.
			c = new esColumnMetadata(ErpVistaFacturasMetadata.ColumnNames.AlbaranClienteClicalleFact, 27, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaFacturasMetadata.PropertyNames.AlbaranClienteClicalleFact;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
				
			c = new esColumnMetadata(ErpVistaFacturasMetadata.ColumnNames.AlbaranClienteClilocalidadFact, 28, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaFacturasMetadata.PropertyNames.AlbaranClienteClilocalidadFact;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
				
			c = new esColumnMetadata(ErpVistaFacturasMetadata.ColumnNames.AlbaranClienteCliprovinciaFact, 29, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaFacturasMetadata.PropertyNames.AlbaranClienteCliprovinciaFact;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
				
			// The country of the billing address is an Int32 with precision 10, not a string like
			// the neighbouring address parts.
			c = new esColumnMetadata(ErpVistaFacturasMetadata.ColumnNames.AlbaranClienteClipaisFact, 30, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaFacturasMetadata.PropertyNames.AlbaranClienteClipaisFact;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
				
			c = new esColumnMetadata(ErpVistaFacturasMetadata.ColumnNames.AlbaranClienteClicodPostalFact, 31, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaFacturasMetadata.PropertyNames.AlbaranClienteClicodPostalFact;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
				
			c = new esColumnMetadata(ErpVistaFacturasMetadata.ColumnNames.AlbaranClienteClitipoCalleFact, 32, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaFacturasMetadata.PropertyNames.AlbaranClienteClitipoCalleFact;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
				
			c = new esColumnMetadata(ErpVistaFacturasMetadata.ColumnNames.AlbaranClienteClioLocalidadFact, 33, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaFacturasMetadata.PropertyNames.AlbaranClienteClioLocalidadFact;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
				
			// Unlike every other column, this block never sets IsNullable. The column therefore
			// keeps whatever default esColumnMetadata gives that property.
			c = new esColumnMetadata(ErpVistaFacturasMetadata.ColumnNames.AlbaranClienteFacturaPagada, 34, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaFacturasMetadata.PropertyNames.AlbaranClienteFacturaPagada;
			c.NumericPrecision = 10;
			_columns.Add(c);
			
				
			c = new esColumnMetadata(ErpVistaFacturasMetadata.ColumnNames.AlbaranClienteCodCliente, 35, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaFacturasMetadata.PropertyNames.AlbaranClienteCodCliente;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
				
			// Boolean columns set only precision 0 and nullability. This column and the next two
			// are mapped to bit in esDefault.
			c = new esColumnMetadata(ErpVistaFacturasMetadata.ColumnNames.AlbaranClienteTraspasado, 36, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpVistaFacturasMetadata.PropertyNames.AlbaranClienteTraspasado;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
				
			c = new esColumnMetadata(ErpVistaFacturasMetadata.ColumnNames.AlbaranClienteListado, 37, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpVistaFacturasMetadata.PropertyNames.AlbaranClienteListado;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
				
			c = new esColumnMetadata(ErpVistaFacturasMetadata.ColumnNames.AlbaranClienteEnviado, 38, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpVistaFacturasMetadata.PropertyNames.AlbaranClienteEnviado;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
				
			c = new esColumnMetadata(ErpVistaFacturasMetadata.ColumnNames.AlbaranClienteNumObra, 39, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaFacturasMetadata.PropertyNames.AlbaranClienteNumObra;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
				
			// albaranCliente_RE is Decimal with scale 2, like the totals. The other
			// albaranCliente_ amounts use scale 6.
			c = new esColumnMetadata(ErpVistaFacturasMetadata.ColumnNames.AlbaranClienteRE, 40, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaFacturasMetadata.PropertyNames.AlbaranClienteRE;
			c.NumericPrecision = 38;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
			
				
			// BASEIMP_IVA21 and BASEIMP_IVA10 use the same 38/6 layout as the earlier base
			// columns. Only their ordinals come later.
			c = new esColumnMetadata(ErpVistaFacturasMetadata.ColumnNames.BaseimpIva21, 41, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaFacturasMetadata.PropertyNames.BaseimpIva21;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
				
			c = new esColumnMetadata(ErpVistaFacturasMetadata.ColumnNames.BaseimpIva10, 42, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaFacturasMetadata.PropertyNames.BaseimpIva10;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
				
			// CUOTA_IVA21 and CUOTA_IVA10 use scale 5, consistent with the earlier CUOTA_ columns.
			c = new esColumnMetadata(ErpVistaFacturasMetadata.ColumnNames.CuotaIva21, 43, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaFacturasMetadata.PropertyNames.CuotaIva21;
			c.NumericPrecision = 38;
			c.NumericScale = 5;
			c.IsNullable = true;
			_columns.Add(c);
			
				
			c = new esColumnMetadata(ErpVistaFacturasMetadata.ColumnNames.CuotaIva10, 44, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaFacturasMetadata.PropertyNames.CuotaIva10;
			c.NumericPrecision = 38;
			c.NumericScale = 5;
			c.IsNullable = true;
			_columns.Add(c);
			
				
			c = new esColumnMetadata(ErpVistaFacturasMetadata.ColumnNames.PendienteCobroAlbaranes, 45, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaFacturasMetadata.PropertyNames.PendienteCobroAlbaranes;
			c.NumericPrecision = 38;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
			
				
			c = new esColumnMetadata(ErpVistaFacturasMetadata.ColumnNames.Totalalbaranes, 46, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaFacturasMetadata.PropertyNames.Totalalbaranes;
			c.NumericPrecision = 38;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
		}
		
	
        /// <summary>
        /// Returns the shared instance set by RegisterDelegateesDefault. The static field
        /// initializers run before any static field is read, so callers get that instance.
        /// </summary>
        public static ErpVistaFacturasMetadata Meta()
        {
            return meta;
        }	
        /// <summary>
        /// Exposes the base-class identifier _dataID unchanged.
        /// </summary>
        public Guid DataID
        {
            get { return base._dataID; }
        }
        
        /// <summary>
        /// Always false. Only the "esDefault" map is registered, and every lookup goes through that
        /// one dictionary.
        /// </summary>
        public bool MultiProviderMode
        {
            get { return false; }
        }
        
        /// <summary>
        /// Returns the collection filled by the constructor: 47 entries in ordinal order.
        /// </summary>
        public esColumnMetadataCollection Columns
        {
            get	{ return base._columns; }
        }
        
		/// <summary>
		/// Hides the base method with new. The lookup uses the Dictionary indexer, so a name that
		/// was never registered throws KeyNotFoundException. The null branch is taken only for a
		/// key whose stored delegate is null. For "esDefault" it returns the map cached by
		/// esDefault.
		/// </summary>
		public new esProviderSpecificMetadata GetProviderMetadata(string mapName)
        {
            MapToMeta mapDelegate = mapDelegates[mapName];
            
            if (mapDelegate != null)
				return mapDelegate(mapName);
            else
				return null;
        }
        
        #region MAPPING DEFAULT    
        /// <summary>
        /// Called only from the initializer of _esDefault; it returns 0 so that it can serve as
        /// that initializer. Under a lock it creates the delegate dictionary and the shared
        /// instance if they are missing. It then registers esDefault bound to that instance and
        /// runs it once.
        /// </summary>
        static private int RegisterDelegateesDefault()
        {
			// Locking on the Type serializes the null checks and creation below. The dictionary
			// and the instance are then each created only once, even if this method is entered
			// from more than one thread.
			lock (typeof(ErpVistaFacturasMetadata))
			{
				if (ErpVistaFacturasMetadata.mapDelegates == null)
				{
					ErpVistaFacturasMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
			
				// meta is declared after _esDefault and has no initializer, so it is still null
				// here and nothing resets it afterwards.
				if (ErpVistaFacturasMetadata.meta == null)
				{
					ErpVistaFacturasMetadata.meta = new ErpVistaFacturasMetadata();
				}
				
				// The delegate is bound to the instance just created, so each invocation fills
				// that instance's _providerMetadataMaps.
				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				
				// Dictionary.Add throws on a duplicate key, so this registration succeeds only
				// once. The static initializer is the only caller.
				mapDelegates.Add("esDefault", mapDelegate);
				// Calling the delegate now builds and caches the provider map early. The first
				// GetProviderMetadata call then finds it already present.
				mapDelegate("esDefault");
				
			}
			return 0;
		}				

	    /// <summary>
	    /// Builds the provider-specific metadata on the first call and caches it under "esDefault".
	    /// Later calls skip the block and return the cached object. The presence check uses
	    /// mapName, while storing and returning use the literal key; the two agree for "esDefault",
	    /// the only name registered.
	    /// </summary>
	    private esProviderSpecificMetadata esDefault(string mapName)
	    {
			if (!this._providerMetadataMaps.ContainsKey(mapName))
			{
			    esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

			    
            // Each AddTypeMap pairs a column name with its SQL type and its CLR type. The CLR
            // types match the typeof arguments in the constructor: albaranCliente_numeroFactura is
            // int here and System.Int32 at ordinal 1.
            meta.AddTypeMap("albaranCliente_serieFactura", new esTypeMap("nvarchar", "System.String"));
			meta.AddTypeMap("albaranCliente_numeroFactura", new esTypeMap("int", "System.Int32"));
			meta.AddTypeMap("albaranCliente_FechaFactura", new esTypeMap("datetime", "System.DateTime"));
			meta.AddTypeMap("albaranCliente_clinombre", new esTypeMap("nvarchar", "System.String"));
			meta.AddTypeMap("albaranCliente_clirazonSocial", new esTypeMap("nvarchar", "System.String"));
			meta.AddTypeMap("albaranCliente_cliidentificacionFiscal", new esTypeMap("nvarchar", "System.String"));
			meta.AddTypeMap("albaranCliente_factCondPago_fk", new esTypeMap("nvarchar", "System.String"));
			meta.AddTypeMap("albaranCliente_porcRetencion", new esTypeMap("int", "System.Int32"));
			meta.AddTypeMap("albaranCliente_importeRetencion", new esTypeMap("decimal", "System.Decimal"));
			meta.AddTypeMap("albaranCliente_oConceptoDesc", new esTypeMap("nvarchar", "System.String"));
			meta.AddTypeMap("albaranCliente_oConceptoImporte", new esTypeMap("decimal", "System.Decimal"));
			meta.AddTypeMap("albaranCliente_nummovimiento", new esTypeMap("nvarchar", "System.String"));
			meta.AddTypeMap("albaranCliente_facturaEjercicio", new esTypeMap("nvarchar", "System.String"));
			meta.AddTypeMap("BASEIMP_IVA18", new esTypeMap("decimal", "System.Decimal"));
			meta.AddTypeMap("BASEIMP_IVA16", new esTypeMap("decimal", "System.Decimal"));
			meta.AddTypeMap("BASEIMP_IVA8", new esTypeMap("decimal", "System.Decimal"));
			meta.AddTypeMap("BASEIMP_IVA7", new esTypeMap("decimal", "System.Decimal"));
			meta.AddTypeMap("BASEIMP_IVA4", new esTypeMap("decimal", "System.Decimal"));
			meta.AddTypeMap("BASEIMP_IVA0", new esTypeMap("decimal", "System.Decimal"));
			meta.AddTypeMap("CUOTA_IVA18", new esTypeMap("decimal", "System.Decimal"));
			meta.AddTypeMap("CUOTA_IVA16", new esTypeMap("decimal", "System.Decimal"));
			meta.AddTypeMap("CUOTA_IVA8", new esTypeMap("decimal", "System.Decimal"));
			meta.AddTypeMap("CUOTA_IVA7", new esTypeMap("decimal", "System.Decimal"));
			meta.AddTypeMap("CUOTA_IVA4", new esTypeMap("decimal", "System.Decimal"));
			meta.AddTypeMap("BASEIMP_TOTAL", new esTypeMap("decimal", "System.Decimal"));
			meta.AddTypeMap("IMPORTE_FACTURA", new esTypeMap("numeric", "System.Decimal"));
			meta.AddTypeMap("TOTAL_COBRAR", new esTypeMap("numeric", "System.Decimal"));
			meta.AddTypeMap("albaranCliente_clicalleFact", new esTypeMap("nvarchar", "System.String"));
			meta.AddTypeMap("albaranCliente_clilocalidadFact", new esTypeMap("nvarchar", "System.String"));
			meta.AddTypeMap("albaranCliente_cliprovinciaFact", new esTypeMap("nvarchar", "System.String"));
			meta.AddTypeMap("albaranCliente_clipaisFact", new esTypeMap("int", "System.Int32"));
			meta.AddTypeMap("albaranCliente_clicodPostalFact", new esTypeMap("nvarchar", "System.String"));
			meta.AddTypeMap("albaranCliente_clitipoCalleFact", new esTypeMap("int", "System.Int32"));
			meta.AddTypeMap("albaranCliente_clioLocalidadFact", new esTypeMap("nvarchar", "System.String"));
			meta.AddTypeMap("albaranCliente_facturaPagada", new esTypeMap("int", "System.Int32"));
			meta.AddTypeMap("albaranCliente_CodCliente", new esTypeMap("nvarchar", "System.String"));
			// bit maps to System.Boolean for the three flag columns, which the constructor
			// declares as Boolean at ordinals 36 to 38.
			meta.AddTypeMap("albaranCliente_traspasado", new esTypeMap("bit", "System.Boolean"));
			meta.AddTypeMap("albaranCliente_Listado", new esTypeMap("bit", "System.Boolean"));
			meta.AddTypeMap("albaranCliente_Enviado", new esTypeMap("bit", "System.Boolean"));
			meta.AddTypeMap("albaranCliente_numObra", new esTypeMap("int", "System.Int32"));
			meta.AddTypeMap("albaranCliente_RE", new esTypeMap("decimal", "System.Decimal"));
			meta.AddTypeMap("BASEIMP_IVA21", new esTypeMap("decimal", "System.Decimal"));
			meta.AddTypeMap("BASEIMP_IVA10", new esTypeMap("decimal", "System.Decimal"));
			meta.AddTypeMap("CUOTA_IVA21", new esTypeMap("decimal", "System.Decimal"));
			meta.AddTypeMap("CUOTA_IVA10", new esTypeMap("decimal", "System.Decimal"));
			meta.AddTypeMap("PENDIENTE_COBRO_ALBARANES", new esTypeMap("decimal", "System.Decimal"));
			meta.AddTypeMap("TOTALALBARANES", new esTypeMap("decimal", "System.Decimal"));			
												
			// Source and Destination are the same name, so loads and saves both address
			// ERP_VISTA_FACTURAS.
			meta.Source = "ERP_VISTA_FACTURAS";
			meta.Destination = "ERP_VISTA_FACTURAS";
			
			// Each procedure name is proc_, then the object name, then the operation. Only the
			// names are set here; nothing in this code checks that the procedures exist.
			meta.spInsert = "proc_ERP_VISTA_FACTURASInsert";				
			meta.spUpdate = "proc_ERP_VISTA_FACTURASUpdate";		
			meta.spDelete = "proc_ERP_VISTA_FACTURASDelete";
			meta.spLoadAll = "proc_ERP_VISTA_FACTURASLoadAll";
			meta.spLoadByPrimaryKey = "proc_ERP_VISTA_FACTURASLoadByPrimaryKey";
				
			// Storing the map before returning makes the ContainsKey check above succeed on every
			// later call, so the block runs only once.
			this._providerMetadataMaps["esDefault"] = meta;
			}

			// Reads the cache by the literal key, so every call after the first returns the same
			// object.
			return this._providerMetadataMaps["esDefault"];
		}

		/// <summary>
		/// This static field initializer is what triggers registration. It runs before any static
		/// member of the class is used, and nothing else reads the stored 0.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		#endregion 
        
		/// <summary>
		/// Shared instance returned by Meta(). It has no initializer, so it keeps the value
		/// RegisterDelegateesDefault assigned. Static initializers run in textual order, and one
		/// placed here would run after _esDefault and overwrite that value.
		/// </summary>
		static private ErpVistaFacturasMetadata meta;
		
		/// <summary>
		/// Table from map name to delegate, protected so subclasses can read it. Like meta, it must
		/// stay without an initializer, because one here would run after _esDefault and replace the
		/// dictionary that already holds "esDefault".
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;
		
	}
}
