/*
 * Exposes each column of the table described by ErpAlbaranClienteMetadata as a typed esQueryItem,
 * so callers can build EntitySpaces dynamic queries (selected columns, filters, ordering) in code
 * rather than as SQL text. Meta hands the base esDynamicQuery its metadata object, and each
 * property getter pairs a column name from that same metadata type's ColumnNames with an
 * esSystemType tag, binding the result to the current query instance. The class declares no fields
 * of its own, so any query state lives in esDynamicQuery, and every getter builds a fresh item on
 * each read. Being abstract, it is used through a derived query type that inherits all of these
 * handles.
 */
using System;
using BusinessObjects;
using System.Data.Common;
using System.Data.SqlClient;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	/// <summary>
	/// Marked serializable so instances of derived query types can pass through .NET serialization;
	/// since this class adds no fields, only state inherited from esDynamicQuery and from derived
	/// types is carried.
	/// </summary>
	[Serializable]
	abstract public class esErpAlbaranClienteQuery : esDynamicQuery
	{	
		/// <summary>
		/// Supplies the metadata this query works against by calling
		/// ErpAlbaranClienteMetadata.Meta() on every read. Every column name used by the getters
		/// below is taken from ErpAlbaranClienteMetadata.ColumnNames, so this override and those
		/// names must refer to the same metadata type; pointing Meta elsewhere while the getters
		/// keep these names would pair the query with columns from a different description.
		/// </summary>
		protected override IMetadata Meta { get { return ErpAlbaranClienteMetadata.Meta(); }}
	
		/// <summary>
		/// Every handle below follows one pattern: new esQueryItem(this, column name, type tag).
		/// Passing this binds the item to the query object that created it, so a handle read from
		/// one query instance belongs to that instance and not to another query built later. This
		/// first handle is tagged Int32, so values compared against it are expected to be integers.
		/// </summary>
		public esQueryItem AlbaranClienteId
		{
			// A new esQueryItem is allocated on each read, so two reads return two distinct
			// objects naming the same column. Any setting made on one returned object stays on
			// that object only; the next read starts clean.
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteId, esSystemType.Int32); }
		} 
		
		public esQueryItem AlbaranClienteNum
		{
			// Tagged Int32 like the identifier above, while the neighbouring AlbaranClienteSerie
			// is tagged String; a filter on both therefore mixes an integer comparison with a
			// string comparison.
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteNum, esSystemType.Int32); }
		} 
		
		public esQueryItem AlbaranClienteFecha
		{
			// First DateTime handle; values compared against it are expected to be DateTime
			// values, and a range filter such as from the first of a month up to, but not
			// including, the first of the next needs two comparisons on this same column.
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteFecha, esSystemType.DateTime); }
		} 
		
		public esQueryItem AlbaranClienteSerie
		{
			// Tagged String; comparisons against it are text comparisons, so how case and trailing
			// spaces are matched is decided by the database, not by this class.
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteSerie, esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteActivo
		{
			// First Boolean handle. The same tag is used by every flag-style column below, such as
			// AlbaranClienteFacturaPagada, AlbaranClienteCancelado and AlbaranclienteEnBorrador.
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteActivo, esSystemType.Boolean); }
		} 
		
		public esQueryItem AlbaranClienteBaseImp
		{
			// First Decimal handle. Amount-style columns in this class (AlbaranClienteIVA,
			// AlbaranClienteRE, AlbaranClienteImporte, the numbered series further down) all carry
			// esSystemType.Decimal, so filters on them should use decimal values rather than
			// double to avoid binary rounding in the compared value.
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteBaseImp, esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbaranClienteIVA
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteIVA, esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbaranClienteRE
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteRE, esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbaranClienteStatusFacturado
		{
			// Tagged Int32 even though its neighbours describe a status; the handle only records
			// the integer type, and the meaning of each integer value is not defined here.
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteStatusFacturado, esSystemType.Int32); }
		} 
		
		public esQueryItem AlbaranClienteSerieFactura
		{
			// AlbaranClienteSerieFactura is String while AlbaranClienteNumeroFactura just below is
			// Int32, so a lookup by series and number combines one text and one integer
			// comparison, mirroring AlbaranClienteSerie and AlbaranClienteNum above.
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteSerieFactura, esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteNumeroFactura
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteNumeroFactura, esSystemType.Int32); }
		} 
		
		public esQueryItem AlbaranClienteFechaFactura
		{
			// DateTime handle; AlbaranClienteFechaUserFactura a few lines below carries the same
			// tag, so both can be compared against one another or against the same DateTime value.
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteFechaFactura, esSystemType.DateTime); }
		} 
		
		public esQueryItem AlbaranClienteUserFactura
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteUserFactura, esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteFechaUserFactura
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteFechaUserFactura, esSystemType.DateTime); }
		} 
		
		public esQueryItem AlbaranClienteImporte
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteImporte, esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbaranClienteEjercicio
		{
			// Tagged String, not Int32; a filter on this column must compare against a string
			// value, and ordering by it sorts as text, so "10" comes before "9" unless the stored
			// strings share a fixed width.
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteEjercicio, esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClientePeriodo
		{
			// Also String. AlbaranclientePeriodoIni and AlbaranclientePeriodoFin further down are
			// DateTime, so the similarly named columns cannot be compared with the same kind of
			// value.
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClientePeriodo, esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteRowVersion
		{
			// Tagged Binary, one of only two Binary handles here (the other is
			// AlbaranclienteFirma); values compared against it are byte arrays, not strings or
			// numbers.
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteRowVersion, esSystemType.Binary); }
		} 
		
		/// <summary>
		/// Start of a run of Cli-prefixed handles whose tags vary: most are String, but
		/// AlbaranClienteClitipoIdentificacionFk, AlbaranClienteClitipoCalleEnv,
		/// AlbaranClienteClipaisEnvio, AlbaranClienteClipaisFact and AlbaranClienteClitipoCalleFact
		/// are Int32. Check the tag of each handle before building a comparison value for it.
		/// </summary>
		public esQueryItem AlbaranClienteCodCliente
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteCodCliente, esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteCligrupoFk
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteCligrupoFk, esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteClinombre
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteClinombre, esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteClirazonSocial
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteClirazonSocial, esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteClitipoIdentificacionFk
		{
			// Int32 despite the Fk suffix being shared with String columns such as
			// AlbaranClienteCligrupoFk above; the suffix says nothing about the type, only the
			// esSystemType argument does.
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteClitipoIdentificacionFk, esSystemType.Int32); }
		} 
		
		public esQueryItem AlbaranClienteCliidentificacionFiscal
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteCliidentificacionFiscal, esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteClitipoCalleEnv
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteClitipoCalleEnv, esSystemType.Int32); }
		} 
		
		public esQueryItem AlbaranClienteClicalleEnv
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteClicalleEnv, esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteClilocalidadEnv
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteClilocalidadEnv, esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteCliprovEnvio
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteCliprovEnvio, esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteClipaisEnvio
		{
			// Int32, while the matching province handle AlbaranClienteCliprovEnvio just above is
			// String; a filter combining both needs one integer and one string value.
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteClipaisEnvio, esSystemType.Int32); }
		} 
		
		public esQueryItem AlbaranClienteClicalleFact
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteClicalleFact, esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteClilocalidadFact
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteClilocalidadFact, esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteCliprovinciaFact
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteCliprovinciaFact, esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteClipaisFact
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteClipaisFact, esSystemType.Int32); }
		} 
		
		public esQueryItem AlbaranClienteClicodPostalEnvio
		{
			// String, so postal-code values keep any leading zeros when compared; an Int32 tag
			// would not.
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteClicodPostalEnvio, esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteClicodPostalFact
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteClicodPostalFact, esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteClitelefono
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteClitelefono, esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteClitipoCalleFact
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteClitipoCalleFact, esSystemType.Int32); }
		} 
		
		public esQueryItem AlbaranClienteClioLocalidadEnv
		{
			// The ...ClioLocalidad... pair differs from the ...Clilocalidad... pair above only in
			// spelling; each getter passes the ColumnNames member of exactly the same name, so the
			// two pairs address different columns.
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteClioLocalidadEnv, esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteClioLocalidadFact
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteClioLocalidadFact, esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteCligrupoIva
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteCligrupoIva, esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteClicondicionPagoFk
		{
			// String, whereas AlbaranClienteFactCondPagoFk further down is also String; both take
			// text values, unlike the Int32 Fk handles later in the class.
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteClicondicionPagoFk, esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteClibancoCodigo
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteClibancoCodigo, esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteClibancoOficina
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteClibancoOficina, esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteClibancoDC
		{
			// The four AlbaranClienteClibanco... handles are all String, so each part is compared
			// as text and any leading zeros in stored values are preserved.
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteClibancoDC, esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteClibancoCuenta
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteClibancoCuenta, esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteFalta
		{
			// AlbaranClienteFalta and AlbaranClienteFmodifica are DateTime, while the related
			// AlbaranClienteUserAlta and AlbaranClienteUserMod are String;
			// AlbaranclienteCodusuarioalta and AlbaranclienteCodusuariomod near the end are Int32,
			// so these are separate columns with separate types.
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteFalta, esSystemType.DateTime); }
		} 
		
		public esQueryItem AlbaranClienteFmodifica
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteFmodifica, esSystemType.DateTime); }
		} 
		
		public esQueryItem AlbaranClienteUserAlta
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteUserAlta, esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteUserMod
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteUserMod, esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteObservacion
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteObservacion, esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteNotaInterna
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteNotaInterna, esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteFacturaEjercicio
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteFacturaEjercicio, esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteFacturaPeriodo
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteFacturaPeriodo, esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteTipo
		{
			// Int32 handle; like AlbaranClienteTipoVenta and AlbaranclienteTipoOpera below, it
			// exposes only the integer type and no set of allowed values.
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteTipo, esSystemType.Int32); }
		} 
		
		public esQueryItem AlbaranClienteCajeroAlta
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteCajeroAlta, esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteClitelefonoFact
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteClitelefonoFact, esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteFacturaPagada
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteFacturaPagada, esSystemType.Boolean); }
		} 
		
		public esQueryItem AlbaranClienteAlbaranPagado
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteAlbaranPagado, esSystemType.Boolean); }
		} 
		
		public esQueryItem AlbaranClienteFactCondPagoFk
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteFactCondPagoFk, esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteFacturaFk
		{
			// Int32; equality filters on this handle compare against integer keys, whereas
			// AlbaranClienteNumeroFactura and AlbaranClienteSerieFactura above are a separate
			// integer and text pair.
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteFacturaFk, esSystemType.Int32); }
		} 
		
		public esQueryItem AlbaranClienteCliaplicaRE
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteCliaplicaRE, esSystemType.Boolean); }
		} 
		
		public esQueryItem AlbaranClienteCaja
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteCaja, esSystemType.Int32); }
		} 
		
		public esQueryItem AlbaranClienteTipoVenta
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteTipoVenta, esSystemType.Int32); }
		} 
		
		public esQueryItem AlbaranClientePendiente
		{
			// Decimal, tagged the same as AlbaranClienteImporte, so both can be compared directly
			// in one expression.
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClientePendiente, esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbaranClienteListado
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteListado, esSystemType.Boolean); }
		} 
		
		public esQueryItem AlbaranClienteEnviado
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteEnviado, esSystemType.Boolean); }
		} 
		
		public esQueryItem AlbaranClienteAgenteFk
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteAgenteFk, esSystemType.Int32); }
		} 
		
		public esQueryItem AlbaranClienteDetallecajaFk
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteDetallecajaFk, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Boolean flags such as this one and AlbaranClienteTraspasado are compared against true or
		/// false; whether a database NULL matches either is decided by the database.
		/// </summary>
		public esQueryItem AlbaranClienteArqueado
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteArqueado, esSystemType.Boolean); }
		} 
		
		public esQueryItem AlbaranClienteTraspasado
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteTraspasado, esSystemType.Boolean); }
		} 
		
		public esQueryItem AlbaranClienteNumPresup
		{
			// Int32, while AlbaranClienteSeriePresup and AlbaranClienteEjercicioPresup next to it
			// are String, following the same number, series and year-style split used for
			// AlbaranClienteNum, AlbaranClienteSerie and AlbaranClienteEjercicio.
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteNumPresup, esSystemType.Int32); }
		} 
		
		public esQueryItem AlbaranClienteSeriePresup
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteSeriePresup, esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteEjercicioPresup
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteEjercicioPresup, esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteNumObra
		{
			// Int32, paired with the String AlbaranClienteEjercicioObra below.
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteNumObra, esSystemType.Int32); }
		} 
		
		public esQueryItem AlbaranClienteEjercicioObra
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteEjercicioObra, esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteCancelado
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteCancelado, esSystemType.Boolean); }
		} 
		
		public esQueryItem AlbaranClienteTotmanoobra
		{
			// The three AlbaranClienteTot... handles are Decimal and are declared separately from
			// AlbaranClienteImporte; this class does not relate them, it only names the columns.
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteTotmanoobra, esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbaranClienteTotmaterial
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteTotmaterial, esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbaranClienteTotgastos
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteTotgastos, esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbaranClienteAlbProv
		{
			// String, unlike AlbaranclienteAlbProvFk near the end, which is Int32; they are
			// distinct columns with different value types.
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteAlbProv, esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClientePorcRetencion
		{
			// AlbaranClientePorcRetencion, AlbaranClienteImporteRetencion and
			// AlbaranClienteBaseRetencion (further down) are all Decimal; any arithmetic between
			// them happens outside this class.
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClientePorcRetencion, esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbaranClienteImporteRetencion
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteImporteRetencion, esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbaranClienteOConceptoDesc
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteOConceptoDesc, esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteOConceptoImporte
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteOConceptoImporte, esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbaranClienteTotalCobrar
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteTotalCobrar, esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbaranclienteCodzona
		{
			// Property names here mix AlbaranCliente and Albarancliente casing; each getter passes
			// the ColumnNames member with exactly the same spelling, so renaming one side means
			// renaming the other in step.
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteCodzona, esSystemType.String); }
		} 
		
		public esQueryItem AlbCliLineaCapitulo
		{
			// Uses the name as given in ColumnNames, without the prefix the other handles share;
			// it still addresses a column of this same metadata.
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbCliLineaCapitulo, esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteNummovimiento
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteNummovimiento, esSystemType.String); }
		} 
		
		public esQueryItem CecontaContab
		{
			// Boolean handle whose name carries no AlbaranCliente prefix; the column it reaches is
			// whatever ColumnNames.CecontaContab names.
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.CecontaContab, esSystemType.Boolean); }
		} 
		
		public esQueryItem AlbaranclienteFormaPagoWeb
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteFormaPagoWeb, esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClienteBase1
		{
			// Start of a numbered series of Decimal handles: for n = 1 to 3 there are Base n,
			// PorcIva n, ImpIva n, PorcRec n and ImpRec n, each reaching the ColumnNames member of
			// the same name. Series 4 follows further down and series 5 after it.
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteBase1, esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbaranClientePorcIva1
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClientePorcIva1, esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbaranClienteImpIva1
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteImpIva1, esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbaranClientePorcRec1
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClientePorcRec1, esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbaranClienteImpRec1
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteImpRec1, esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbaranClienteBase2
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteBase2, esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbaranClientePorcIva2
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClientePorcIva2, esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbaranClienteImpIva2
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteImpIva2, esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbaranClientePorcRec2
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClientePorcRec2, esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbaranClienteImpRec2
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteImpRec2, esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbaranClienteBase3
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteBase3, esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbaranClientePorcIva3
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClientePorcIva3, esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbaranClienteImpIva3
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteImpIva3, esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbaranClienteExenta
		{
			// Declared between ImpIva3 and PorcRec3; declaration order of properties has no effect
			// on which column each handle reaches or on any query built from them.
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteExenta, esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbaranClientePorcRec3
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClientePorcRec3, esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbaranClienteImpRec3
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteImpRec3, esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbaranClienteImpAsig
		{
			// Decimal, tagged like AlbaranClientePendiente and AlbaranClienteTotalCobrar.
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteImpAsig, esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbaranClienteIdDelegacion
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteIdDelegacion, esSystemType.Int32); }
		} 
		
		public esQueryItem AlbaranClienteBaseRetencion
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteBaseRetencion, esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbaranClienteFllegada
		{
			// AlbaranClienteFllegada and AlbaranClienteFsalida are both DateTime, so a filter can
			// compare each against a DateTime value or test one against the other.
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteFllegada, esSystemType.DateTime); }
		} 
		
		public esQueryItem AlbaranClienteFsalida
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteFsalida, esSystemType.DateTime); }
		} 
		
		public esQueryItem AlbaranClientePuertoCod
		{
			// Int32, while AlbaranClientePuertoNombre just below is String.
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClientePuertoCod, esSystemType.Int32); }
		} 
		
		public esQueryItem AlbaranClientePuertoNombre
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClientePuertoNombre, esSystemType.String); }
		} 
		
		public esQueryItem AlbaranClientePorcDto
		{
			// AlbaranClientePorcDto and AlbaranClienteCantDto are both Decimal; this class only
			// names them and applies no relation between them.
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClientePorcDto, esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbaranClienteCantDto
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteCantDto, esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbaranClienteCodTarifa
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteCodTarifa, esSystemType.String); }
		} 
		
		public esQueryItem AlbaranclienteModoTarifa
		{
			// Int32, while AlbaranClienteCodTarifa just above is String.
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteModoTarifa, esSystemType.Int32); }
		} 
		
		public esQueryItem AlbaranclienteParteAvisoFk
		{
			// A run of Int32 handles with Fk and similar suffixes follows; equality filters on
			// them compare against integer values.
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteParteAvisoFk, esSystemType.Int32); }
		} 
		
		public esQueryItem AlbaranclientePeriodoFacFk
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranclientePeriodoFacFk, esSystemType.Int32); }
		} 
		
		public esQueryItem AlbaranclientePeriodoContrato
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranclientePeriodoContrato, esSystemType.Int32); }
		} 
		
		public esQueryItem AlbaranclienteFirma
		{
			// Second Binary handle; values compared against it are byte arrays.
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteFirma, esSystemType.Binary); }
		} 
		
		public esQueryItem AlbaranclienteFentrega
		{
			// AlbaranclienteFentrega and AlbaranclienteFdevolucion are DateTime, while
			// AlbaranclienteTerceroEntrega and AlbaranclienteTerceroDevolucion below them are
			// Int32.
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteFentrega, esSystemType.DateTime); }
		} 
		
		public esQueryItem AlbaranclienteFdevolucion
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteFdevolucion, esSystemType.DateTime); }
		} 
		
		public esQueryItem AlbaranclienteEstadoAlquilerFk
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteEstadoAlquilerFk, esSystemType.Int32); }
		} 
		
		public esQueryItem AlbaranclienteTerceroEntrega
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteTerceroEntrega, esSystemType.Int32); }
		} 
		
		public esQueryItem AlbaranclienteTerceroDevolucion
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteTerceroDevolucion, esSystemType.Int32); }
		} 
		
		public esQueryItem AlbaranclienteIdDepartamento
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteIdDepartamento, esSystemType.Int32); }
		} 
		
		public esQueryItem AlbaranclientePorcGarantia
		{
			// Decimal; the six AlbaranclienteGaran... handles further down are Decimal too.
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranclientePorcGarantia, esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbaranclienteCertificacion
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteCertificacion, esSystemType.Boolean); }
		} 
		
		public esQueryItem AlbaranclienteTransportistaFk
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteTransportistaFk, esSystemType.Int32); }
		} 
		
		public esQueryItem AlbaranclienteCamionFk
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteCamionFk, esSystemType.Int32); }
		} 
		
		public esQueryItem AlbaranclienteConductorFk
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteConductorFk, esSystemType.Int32); }
		} 
		
		public esQueryItem AlbaranclienteTotalLiquido
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteTotalLiquido, esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbaranclienteTitulo
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteTitulo, esSystemType.String); }
		} 
		
		public esQueryItem AlbaranclienteReferencia
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteReferencia, esSystemType.String); }
		} 
		
		public esQueryItem AlbaranclienteLicitacion
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteLicitacion, esSystemType.String); }
		} 
		
		public esQueryItem AlbaranclienteTipoOpera
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteTipoOpera, esSystemType.Int32); }
		} 
		
		public esQueryItem AlbaranclienteTeceroFk
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteTeceroFk, esSystemType.Int32); }
		} 
		
		public esQueryItem AlbaranclienteComisionDep
		{
			// AlbaranclienteComisionDep and AlbaranclienteComisionTer are tagged Int32, not
			// Decimal, so comparisons against them use integer values.
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteComisionDep, esSystemType.Int32); }
		} 
		
		public esQueryItem AlbaranclienteComisionTer
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteComisionTer, esSystemType.Int32); }
		} 
		
		public esQueryItem AlbaranclientePrefijoEnv
		{
			// AlbaranclientePrefijoEnv and AlbaranclientePrefijoFac are String.
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranclientePrefijoEnv, esSystemType.String); }
		} 
		
		public esQueryItem AlbaranclientePrefijoFac
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranclientePrefijoFac, esSystemType.String); }
		} 
		
		public esQueryItem AlbaranclienteFacturaAcuenta
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteFacturaAcuenta, esSystemType.Boolean); }
		} 
		
		public esQueryItem AlbaranclienteFechaEnvio
		{
			// AlbaranclienteFechaEnvio and AlbaranclienteFechaRecepcion are DateTime.
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteFechaEnvio, esSystemType.DateTime); }
		} 
		
		public esQueryItem AlbaranclienteFechaRecepcion
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteFechaRecepcion, esSystemType.DateTime); }
		} 
		
		public esQueryItem AlbaranclienteIdremolque
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteIdremolque, esSystemType.Int32); }
		} 
		
		public esQueryItem AlbaranclienteOriginalFk
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteOriginalFk, esSystemType.Int32); }
		} 
		
		public esQueryItem Silicie
		{
			// Boolean handle whose name carries no AlbaranCliente prefix; FechaEnvSilicie below is
			// its DateTime companion and likewise unprefixed.
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.Silicie, esSystemType.Boolean); }
		} 
		
		public esQueryItem FechaEnvSilicie
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.FechaEnvSilicie, esSystemType.DateTime); }
		} 
		
		public esQueryItem AlbaranclienteRectificaFk
		{
			// Int32, while AlbaranclienteTipoRectifica and AlbaranclienteTotalRectifica further
			// down are Int32 and Boolean respectively.
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteRectificaFk, esSystemType.Int32); }
		} 
		
		public esQueryItem AlbaranclienteFechaCarga
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteFechaCarga, esSystemType.DateTime); }
		} 
		
		public esQueryItem AlbaranclienteRutaFk
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteRutaFk, esSystemType.Int32); }
		} 
		
		public esQueryItem AlbaranClienteBase4
		{
			// Series 4 of the numbered Decimal columns: Base4, PorcIva4, ImpIva4, PorcRec4 and
			// ImpRec4, the same five members as series 1 to 3.
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteBase4, esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbaranClientePorcIva4
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClientePorcIva4, esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbaranClienteImpIva4
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteImpIva4, esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbaranClientePorcRec4
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClientePorcRec4, esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbaranClienteImpRec4
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteImpRec4, esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbaranclienteTipoalq
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteTipoalq, esSystemType.Int32); }
		} 
		
		public esQueryItem AlbaranclienteAlquilerFk
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteAlquilerFk, esSystemType.Int32); }
		} 
		
		public esQueryItem AlbaranclienteFechaAlquilerFac
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteFechaAlquilerFac, esSystemType.DateTime); }
		} 
		
		public esQueryItem AlbaranclienteAlbProvFk
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteAlbProvFk, esSystemType.Int32); }
		} 
		
		public esQueryItem AlbaranclienteCodusuarioalta
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteCodusuarioalta, esSystemType.Int32); }
		} 
		
		public esQueryItem AlbaranclienteCodusuariomod
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteCodusuariomod, esSystemType.Int32); }
		} 
		
		public esQueryItem AlbaranclienteBase5
		{
			// Series 5 begins here with the lower-case c spelling AlbaranclienteBase5, while its
			// siblings use AlbaranClientePorcIva5 and so on; each still reaches the ColumnNames
			// member of identical spelling.
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteBase5, esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbaranClientePorcIva5
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClientePorcIva5, esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbaranClientePorcRec5
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClientePorcRec5, esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbaranClienteImpRec5
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteImpRec5, esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbaranClienteImpIva5
		{
			// ImpIva5 is declared after ImpRec5, unlike series 1 to 4; this order changes nothing
			// about the columns reached.
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteImpIva5, esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbaranClienteBrutoExento
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteBrutoExento, esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbaranclienteBruto1
		{
			// AlbaranclienteBruto1 to AlbaranclienteBruto5 are five Decimal handles numbered from
			// 1, next to AlbaranClienteBrutoExento above.
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteBruto1, esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbaranclienteBruto2
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteBruto2, esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbaranclienteBruto3
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteBruto3, esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbaranclienteBruto4
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteBruto4, esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbaranclienteBruto5
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteBruto5, esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbaranclienteGaran0
		{
			// AlbaranclienteGaran0 to AlbaranclienteGaran5 are six Decimal handles numbered from
			// 0, one more than the Bruto series, which starts at 1.
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteGaran0, esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbaranclienteGaran1
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteGaran1, esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbaranclienteGaran2
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteGaran2, esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbaranclienteGaran3
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteGaran3, esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbaranclienteGaran4
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteGaran4, esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbaranclienteGaran5
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteGaran5, esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbaranclienteUltCert
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteUltCert, esSystemType.Boolean); }
		} 
		
		public esQueryItem AlbaranclientePeriodoIni
		{
			// AlbaranclientePeriodoIni and AlbaranclientePeriodoFin are DateTime, so a period
			// filter on them needs DateTime values, unlike the String AlbaranClientePeriodo and
			// AlbaranClienteFacturaPeriodo.
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranclientePeriodoIni, esSystemType.DateTime); }
		} 
		
		public esQueryItem AlbaranclientePeriodoFin
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranclientePeriodoFin, esSystemType.DateTime); }
		} 
		
		public esQueryItem AlbaranclienteTipoRectifica
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteTipoRectifica, esSystemType.Int32); }
		} 
		
		public esQueryItem AlbaranclienteTotalRectifica
		{
			// Boolean, while AlbaranclienteTipoRectifica just above is Int32.
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteTotalRectifica, esSystemType.Boolean); }
		} 
		
		public esQueryItem AlbaranclienteEnBorrador
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteEnBorrador, esSystemType.Boolean); }
		} 
		
		public esQueryItem AlbaranclienteUsuarioBorrador
		{
			// Int32, paired with the Boolean AlbaranclienteEnBorrador just above.
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteUsuarioBorrador, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Last handle; adding a column means adding a getter in this same shape with the matching
		/// ColumnNames member and the column's esSystemType.
		/// </summary>
		public esQueryItem AlbaranClienteTablaIvaFk
		{
			get { return new esQueryItem(this, ErpAlbaranClienteMetadata.ColumnNames.AlbaranClienteTablaIvaFk, esSystemType.Int32); }
		} 
		
	}
}
