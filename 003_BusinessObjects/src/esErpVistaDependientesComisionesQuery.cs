/*
 * Exposes the columns of the source described by ErpVistaDependientesComisionesMetadata as typed
 * esQueryItem objects, so callers can build EntitySpaces dynamic queries (filters, selects,
 * ordering) against it. The abstract class derives from esDynamicQuery and supplies the metadata
 * through Meta. It defines one read-only property per column, and each getter builds a fresh
 * esQueryItem tied to this query instance from an exact column name string and an esSystemType
 * that sets how values compared against it are typed. The class stores no state of its own, so the
 * only link between items is the owning query passed as this.
 */
using System;
using System.Data.SqlClient;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Serializable lets query instances travel with binary serialization; this class adds no
	/// fields, so nothing beyond base and subclass state is written. Being abstract, it must be
	/// subclassed before any column item can be read.
	/// </summary>
	[Serializable]
	public abstract class esErpVistaDependientesComisionesQuery : esDynamicQuery
	{
		/// <summary>
		/// Overriding Meta ties this query to its metadata, which gives the base query the source
		/// and column information that the column names below refer to.
		/// </summary>
		protected override IMetadata Meta
		{
			get
			{
				// A new metadata lookup runs on every read of Meta; whatever Meta() returns is
				// handed straight to the base query.
				return ErpVistaDependientesComisionesMetadata.Meta();
			}
		}
		
		
		
		/// <summary>
		/// Each read of a property here builds a new esQueryItem bound to this query, so two reads
		/// of IdLiq give distinct objects; conditions must be built through the query API, never by
		/// comparing item references.
		/// </summary>
		public esQueryItem IdLiq
		{
			get
			{
				// The name "idLiq" is passed exactly as written, lower-case first letter included,
				// and it has to match a column of the source for the generated query to resolve
				// it.
				return new esQueryItem(this, "idLiq", esSystemType.Int32);
			}
		} 
		
		/// <summary>
		/// Int32 typing means a filter value such as 7 goes out as an integer parameter; a value
		/// above 2147483647 does not fit this item's type.
		/// </summary>
		public esQueryItem IdDep
		{
			get
			{
				return new esQueryItem(this, "idDep", esSystemType.Int32);
			}
		} 
		
		/// <summary>
		/// Typed Int32, whereas NumAlbaran below is typed String, so the two columns cannot be
		/// compared with each other without a conversion.
		/// </summary>
		public esQueryItem IdAlbaran
		{
			get
			{
				return new esQueryItem(this, "idAlbaran", esSystemType.Int32);
			}
		} 
		
		/// <summary>
		/// Because this item is String typed, ordering by it is textual: "10" sorts before "9",
		/// unlike the Int32 AlbaranClienteNum, where 9 comes first.
		/// </summary>
		public esQueryItem NumAlbaran
		{
			get
			{
				return new esQueryItem(this, "Num_Albaran", esSystemType.String);
			}
		} 
		
		/// <summary>
		/// String column; equality filters match text only, and no numeric conversion is applied to
		/// the value supplied.
		/// </summary>
		public esQueryItem ComisionSobre
		{
			get
			{
				return new esQueryItem(this, "Comision_Sobre", esSystemType.String);
			}
		} 
		
		/// <summary>
		/// Typed String, like ClienteTipoComision further down, so a condition can compare these
		/// two columns directly without conversion.
		/// </summary>
		public esQueryItem TipoComision
		{
			get
			{
				return new esQueryItem(this, "Tipo_Comision", esSystemType.String);
			}
		} 
		
		/// <summary>
		/// DateTime column; a range whose upper bound is midnight of a given day leaves out rows
		/// later that same day, so the bound has to be the next midnight with a strict less-than.
		/// </summary>
		public esQueryItem FechaAlbaran
		{
			get
			{
				return new esQueryItem(this, "Fecha_Albaran", esSystemType.DateTime);
			}
		} 
		
		/// <summary>
		/// Decimal typing keeps amounts exact in comparisons and aggregates, so a filter such as
		/// greater than 100.10 does not suffer binary floating-point rounding.
		/// </summary>
		public esQueryItem TotalAlbaran
		{
			get
			{
				return new esQueryItem(this, "Total_Albaran", esSystemType.Decimal);
			}
		} 
		
		/// <summary>
		/// Decimal, like TotalAlbaran; the two are separate columns, and nothing in this class
		/// relates their values.
		/// </summary>
		public esQueryItem BaseImponible
		{
			get
			{
				return new esQueryItem(this, "Base_Imponible", esSystemType.Decimal);
			}
		} 
		
		/// <summary>
		/// Decimal column; callers that subtract it from another amount do so in their own
		/// expressions, because this item only names the column.
		/// </summary>
		public esQueryItem TotalCosto
		{
			get
			{
				return new esQueryItem(this, "Total_Costo", esSystemType.Decimal);
			}
		} 
		
		/// <summary>
		/// Unlike the albaranCliente_ and cliente_ groups further down, this column name carries no
		/// prefix, and the string here is the full name used in the query.
		/// </summary>
		public esQueryItem Beneficio
		{
			get
			{
				return new esQueryItem(this, "Beneficio", esSystemType.Decimal);
			}
		} 
		
		/// <summary>
		/// Decimal column with the same name in the source as the property, so no renaming happens
		/// between the two.
		/// </summary>
		public esQueryItem Comision
		{
			get
			{
				return new esQueryItem(this, "Comision", esSystemType.Decimal);
			}
		} 
		
		/// <summary>
		/// Typed Decimal rather than Boolean, so any condition on it compares numbers such as 0 or
		/// 12.50, not true or false.
		/// </summary>
		public esQueryItem Liquidado
		{
			get
			{
				return new esQueryItem(this, "Liquidado", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem IdLiquidacion
		{
			get
			{
				return new esQueryItem(this, "IdLiquidacion", esSystemType.Int32);
			}
		} 
		
		/// <summary>
		/// Lower-case column name with an underscore, while the property uses PascalCase; only the
		/// string counts when the query is built.
		/// </summary>
		public esQueryItem ComentariosComision
		{
			get
			{
				return new esQueryItem(this, "comentarios_comision", esSystemType.String);
			}
		} 
		
		/// <summary>
		/// First of the albaranCliente_ prefixed columns: each property drops the underscore and
		/// capitalises the rest, while the string keeps the source spelling.
		/// </summary>
		public esQueryItem AlbaranClienteId
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_Id", esSystemType.Int32);
			}
		} 
		
		/// <summary>
		/// Int32, so AlbaranClienteNum sorts numerically (9 before 10), whereas the String
		/// NumAlbaran earlier sorts as text.
		/// </summary>
		public esQueryItem AlbaranClienteNum
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_Num", esSystemType.Int32);
			}
		} 
		
		public esQueryItem AlbaranClienteFecha
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_Fecha", esSystemType.DateTime);
			}
		} 
		
		public esQueryItem AlbaranClienteSerie
		{
			get
			{
				// Serie is typed String while Num is Int32; a filter on both needs one value of
				// each type.
				return new esQueryItem(this, "albaranCliente_Serie", esSystemType.String);
			}
		} 
		
		public esQueryItem AlbaranClienteActivo
		{
			get
			{
				// Boolean column, so a condition compares against true or false; rows where the
				// source value is null match neither value.
				return new esQueryItem(this, "albaranCliente_Activo", esSystemType.Boolean);
			}
		} 
		
		public esQueryItem AlbaranClienteBaseImp
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_BaseImp", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem AlbaranClienteIVA
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_IVA", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem AlbaranClienteRE
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_RE", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem AlbaranClienteStatusFacturado
		{
			get
			{
				// Int32 status value; the meaning of each number is defined outside this class,
				// which only carries the type.
				return new esQueryItem(this, "albaranCliente_statusFacturado", esSystemType.Int32);
			}
		} 
		
		public esQueryItem AlbaranClienteSerieFactura
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_serieFactura", esSystemType.String);
			}
		} 
		
		public esQueryItem AlbaranClienteNumeroFactura
		{
			get
			{
				// Invoice number is Int32, while the matching serieFactura is String, so sorting
				// by number alone ignores the series.
				return new esQueryItem(this, "albaranCliente_numeroFactura", esSystemType.Int32);
			}
		} 
		
		public esQueryItem AlbaranClienteFechaFactura
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_FechaFactura", esSystemType.DateTime);
			}
		} 
		
		public esQueryItem AlbaranClienteUserFactura
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_UserFactura", esSystemType.String);
			}
		} 
		
		public esQueryItem AlbaranClienteFechaUserFactura
		{
			get
			{
				// DateTime, paired with the String UserFactura above; they are separate columns,
				// and filtering on one does not restrict the other.
				return new esQueryItem(this, "albaranCliente_FechaUserFactura", esSystemType.DateTime);
			}
		} 
		
		public esQueryItem AlbaranClienteImporte
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_Importe", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem AlbaranClienteEjercicio
		{
			get
			{
				// Ejercicio is typed String, so range filters compare text; values of different
				// lengths can order differently from their numeric order, for example "9" after
				// "10".
				return new esQueryItem(this, "albaranCliente_Ejercicio", esSystemType.String);
			}
		} 
		
		public esQueryItem AlbaranClientePeriodo
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_Periodo", esSystemType.String);
			}
		} 
		
		public esQueryItem AlbaranClienteRowVersion
		{
			get
			{
				// ByteArray typed, so a filter must supply a byte[]; string or numeric values are
				// not of this item's type.
				return new esQueryItem(this, "albaranCliente_RowVersion", esSystemType.ByteArray);
			}
		} 
		
		public esQueryItem AlbaranClienteCodCliente
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_CodCliente", esSystemType.String);
			}
		} 
		
		public esQueryItem AlbaranClienteCligrupoFk
		{
			get
			{
				// Foreign-key style column typed String, like ClienteGrupoFk later on, so the two
				// can be compared without conversion.
				return new esQueryItem(this, "albaranCliente_cligrupo_fk", esSystemType.String);
			}
		} 
		
		public esQueryItem AlbaranClienteClinombre
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_clinombre", esSystemType.String);
			}
		} 
		
		public esQueryItem AlbaranClienteClirazonSocial
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_clirazonSocial", esSystemType.String);
			}
		} 
		
		public esQueryItem AlbaranClienteClitipoIdentificacionFk
		{
			get
			{
				// Typed Int32, whereas the related identificacionFiscal column below is String.
				return new esQueryItem(this, "albaranCliente_clitipoIdentificacion_fk", esSystemType.Int32);
			}
		} 
		
		public esQueryItem AlbaranClienteCliidentificacionFiscal
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_cliidentificacionFiscal", esSystemType.String);
			}
		} 
		
		public esQueryItem AlbaranClienteClitipoCalleEnv
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_clitipoCalleEnv", esSystemType.Int32);
			}
		} 
		
		public esQueryItem AlbaranClienteClicalleEnv
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_clicalleEnv", esSystemType.String);
			}
		} 
		
		public esQueryItem AlbaranClienteClilocalidadEnv
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_clilocalidadEnv", esSystemType.String);
			}
		} 
		
		public esQueryItem AlbaranClienteCliprovEnvio
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_cliprovEnvio", esSystemType.String);
			}
		} 
		
		public esQueryItem AlbaranClienteClipaisEnvio
		{
			get
			{
				// Country columns in this group are Int32 while province and town columns are
				// String, so mixed filters need values of both types.
				return new esQueryItem(this, "albaranCliente_clipaisEnvio", esSystemType.Int32);
			}
		} 
		
		public esQueryItem AlbaranClienteClicalleFact
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_clicalleFact", esSystemType.String);
			}
		} 
		
		public esQueryItem AlbaranClienteClilocalidadFact
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_clilocalidadFact", esSystemType.String);
			}
		} 
		
		public esQueryItem AlbaranClienteCliprovinciaFact
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_cliprovinciaFact", esSystemType.String);
			}
		} 
		
		public esQueryItem AlbaranClienteClipaisFact
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_clipaisFact", esSystemType.Int32);
			}
		} 
		
		public esQueryItem AlbaranClienteClicodPostalEnvio
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_clicodPostalEnvio", esSystemType.String);
			}
		} 
		
		public esQueryItem AlbaranClienteClicodPostalFact
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_clicodPostalFact", esSystemType.String);
			}
		} 
		
		public esQueryItem AlbaranClienteClitelefono
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_clitelefono", esSystemType.String);
			}
		} 
		
		public esQueryItem AlbaranClienteClitipoCalleFact
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_clitipoCalleFact", esSystemType.Int32);
			}
		} 
		
		public esQueryItem AlbaranClienteClioLocalidadEnv
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_clioLocalidadEnv", esSystemType.String);
			}
		} 
		
		public esQueryItem AlbaranClienteClioLocalidadFact
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_clioLocalidadFact", esSystemType.String);
			}
		} 
		
		public esQueryItem AlbaranClienteCligrupoIva
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_cligrupoIva", esSystemType.String);
			}
		} 
		
		public esQueryItem AlbaranClienteClicondicionPagoFk
		{
			get
			{
				// This condicionPago_fk column is String, but ClienteCondicionPagoFk further down
				// is Int32, so relating the two needs an explicit conversion.
				return new esQueryItem(this, "albaranCliente_clicondicionPago_fk", esSystemType.String);
			}
		} 
		
		public esQueryItem AlbaranClienteClibancoCodigo
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_clibancoCodigo", esSystemType.String);
			}
		} 
		
		public esQueryItem AlbaranClienteClibancoOficina
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_clibancoOficina", esSystemType.String);
			}
		} 
		
		public esQueryItem AlbaranClienteClibancoDC
		{
			get
			{
				// Bank code parts (Codigo, Oficina, DC, Cuenta) are four separate String columns;
				// any combined value has to be built by the caller.
				return new esQueryItem(this, "albaranCliente_clibancoDC", esSystemType.String);
			}
		} 
		
		public esQueryItem AlbaranClienteClibancoCuenta
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_clibancoCuenta", esSystemType.String);
			}
		} 
		
		public esQueryItem AlbaranClienteFalta
		{
			get
			{
				// DateTime column; like the other date items, a value is compared with its time
				// part included.
				return new esQueryItem(this, "albaranCliente_falta", esSystemType.DateTime);
			}
		} 
		
		public esQueryItem AlbaranClienteFmodifica
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_fmodifica", esSystemType.DateTime);
			}
		} 
		
		public esQueryItem AlbaranClienteUserAlta
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_userAlta", esSystemType.String);
			}
		} 
		
		public esQueryItem AlbaranClienteUserMod
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_userMod", esSystemType.String);
			}
		} 
		
		public esQueryItem AlbaranClienteObservacion
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_observacion", esSystemType.String);
			}
		} 
		
		public esQueryItem AlbaranClienteNotaInterna
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_notaInterna", esSystemType.String);
			}
		} 
		
		public esQueryItem AlbaranClienteFacturaEjercicio
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_facturaEjercicio", esSystemType.String);
			}
		} 
		
		public esQueryItem AlbaranClienteFacturaPeriodo
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_facturaPeriodo", esSystemType.String);
			}
		} 
		
		public esQueryItem AlbaranClienteTipo
		{
			get
			{
				// Int32 type code; the numbers it may hold are not defined in this class.
				return new esQueryItem(this, "albaranCliente_tipo", esSystemType.Int32);
			}
		} 
		
		public esQueryItem AlbaranClienteCajeroAlta
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_cajeroAlta", esSystemType.String);
			}
		} 
		
		public esQueryItem AlbaranClienteClitelefonoFact
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_clitelefonoFact", esSystemType.String);
			}
		} 
		
		public esQueryItem AlbaranClienteFacturaPagada
		{
			get
			{
				// Boolean, next to albaranPagado below; each is a separate flag with its own
				// column.
				return new esQueryItem(this, "albaranCliente_facturaPagada", esSystemType.Boolean);
			}
		} 
		
		public esQueryItem AlbaranClienteAlbaranPagado
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_albaranPagado", esSystemType.Boolean);
			}
		} 
		
		public esQueryItem AlbaranClienteFactCondPagoFk
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_factCondPago_fk", esSystemType.String);
			}
		} 
		
		public esQueryItem AlbaranClienteFacturaFk
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_factura_fk", esSystemType.Int32);
			}
		} 
		
		public esQueryItem AlbaranClienteCliaplicaRE
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_cliaplicaRE", esSystemType.Boolean);
			}
		} 
		
		public esQueryItem AlbaranClienteCaja
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_Caja", esSystemType.Int32);
			}
		} 
		
		public esQueryItem AlbaranClienteTipoVenta
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_TipoVenta", esSystemType.Int32);
			}
		} 
		
		public esQueryItem AlbaranClientePendiente
		{
			get
			{
				// Decimal column; filters such as greater than 0 compare exact decimal values.
				return new esQueryItem(this, "albaranCliente_Pendiente", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem AlbaranClienteListado
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_Listado", esSystemType.Boolean);
			}
		} 
		
		public esQueryItem AlbaranClienteEnviado
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_Enviado", esSystemType.Boolean);
			}
		} 
		
		public esQueryItem AlbaranClienteAgenteFk
		{
			get
			{
				// Int32 agent key, while ClienteCodAgente later on is a String code;
				// ClienteAgente1Fk to ClienteAgente3Fk are Int32 like this one.
				return new esQueryItem(this, "albaranCliente_Agente_fk", esSystemType.Int32);
			}
		} 
		
		public esQueryItem AlbaranClienteDetallecajaFk
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_detallecaja_fk", esSystemType.Int32);
			}
		} 
		
		public esQueryItem AlbaranClienteArqueado
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_arqueado", esSystemType.Boolean);
			}
		} 
		
		public esQueryItem AlbaranClienteTraspasado
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_traspasado", esSystemType.Boolean);
			}
		} 
		
		public esQueryItem AlbaranClienteNumPresup
		{
			get
			{
				// The presup number is Int32, while its series and ejercicio are String, matching
				// the split used by the albaran's own number, series and ejercicio.
				return new esQueryItem(this, "albaranCliente_numPresup", esSystemType.Int32);
			}
		} 
		
		public esQueryItem AlbaranClienteSeriePresup
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_seriePresup", esSystemType.String);
			}
		} 
		
		public esQueryItem AlbaranClienteEjercicioPresup
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_ejercicioPresup", esSystemType.String);
			}
		} 
		
		public esQueryItem AlbaranClienteNumObra
		{
			get
			{
				// Int32 numObra pairs with the String ejercicioObra below; together they follow
				// the same number-plus-text pattern.
				return new esQueryItem(this, "albaranCliente_numObra", esSystemType.Int32);
			}
		} 
		
		public esQueryItem AlbaranClienteEjercicioObra
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_ejercicioObra", esSystemType.String);
			}
		} 
		
		public esQueryItem AlbaranClienteCancelado
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_cancelado", esSystemType.Boolean);
			}
		} 
		
		public esQueryItem AlbaranClienteTotmanoobra
		{
			get
			{
				// Decimal totals for manoobra, material and gastos are three separate columns, and
				// this class computes no sum of them.
				return new esQueryItem(this, "albaranCliente_totmanoobra", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem AlbaranClienteTotmaterial
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_totmaterial", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem AlbaranClienteTotgastos
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_totgastos", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem AlbaranClienteAlbProv
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_albProv", esSystemType.String);
			}
		} 
		
		public esQueryItem AlbaranClientePorcRetencion
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_porcRetencion", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem AlbaranClienteImporteRetencion
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_importeRetencion", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem AlbaranClienteOConceptoDesc
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_oConceptoDesc", esSystemType.String);
			}
		} 
		
		public esQueryItem AlbaranClienteOConceptoImporte
		{
			get
			{
				// Decimal amount paired with the String oConceptoDesc above.
				return new esQueryItem(this, "albaranCliente_oConceptoImporte", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem AlbaranClienteTotalCobrar
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_totalCobrar", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem AlbaranclienteCodzona
		{
			get
			{
				// This name uses the lower-case "albarancliente_" prefix and the property follows
				// it as Albarancliente; several later columns share that casing.
				return new esQueryItem(this, "albarancliente_codzona", esSystemType.String);
			}
		} 
		
		public esQueryItem AlbCliLineaCapitulo
		{
			get
			{
				// The only column here with the "AlbCliLinea_" prefix; it is String typed.
				return new esQueryItem(this, "AlbCliLinea_capitulo", esSystemType.String);
			}
		} 
		
		public esQueryItem AlbaranClienteNummovimiento
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_nummovimiento", esSystemType.String);
			}
		} 
		
		public esQueryItem CecontaContab
		{
			get
			{
				// Boolean column whose name carries neither the albaranCliente_ nor the cliente_
				// prefix.
				return new esQueryItem(this, "Ceconta_Contab", esSystemType.Boolean);
			}
		} 
		
		public esQueryItem AlbaranclienteFormaPagoWeb
		{
			get
			{
				return new esQueryItem(this, "albarancliente_FormaPagoWeb", esSystemType.String);
			}
		} 
		
		public esQueryItem AlbaranClienteBase1
		{
			get
			{
				// Base1, porc_iva1, Imp_Iva1, porc_Rec1 and Imp_Rec1 form the first of three
				// Decimal groups; groups 2 and 3 repeat the pattern with their own columns.
				return new esQueryItem(this, "albaranCliente_Base1", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem AlbaranClientePorcIva1
		{
			get
			{
				// The column string mixes lower-case "porc_iva1" with "Imp_Iva1" in the next item;
				// each must be kept exactly as written.
				return new esQueryItem(this, "albaranCliente_porc_iva1", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem AlbaranClienteImpIva1
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_Imp_Iva1", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem AlbaranClientePorcRec1
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_porc_Rec1", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem AlbaranClienteImpRec1
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_Imp_Rec1", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem AlbaranClienteBase2
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_Base2", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem AlbaranClientePorcIva2
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_porc_iva2", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem AlbaranClienteImpIva2
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_Imp_Iva2", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem AlbaranClientePorcRec2
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_porc_Rec2", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem AlbaranClienteImpRec2
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_Imp_Rec2", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem AlbaranClienteBase3
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_Base3", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem AlbaranClientePorcIva3
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_porc_iva3", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem AlbaranClienteImpIva3
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_Imp_Iva3", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem AlbaranClienteExenta
		{
			get
			{
				// Exenta sits between the third group's IVA and Rec items; property order here has
				// no effect on the query.
				return new esQueryItem(this, "albaranCliente_Exenta", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem AlbaranClientePorcRec3
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_porc_Rec3", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem AlbaranClienteImpRec3
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_Imp_Rec3", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem AlbaranClienteImpAsig
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_Imp_Asig", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem AlbaranClienteIdDelegacion
		{
			get
			{
				// Int32 delegation key; filtering by it needs an integer value.
				return new esQueryItem(this, "albaranCliente_IdDelegacion", esSystemType.Int32);
			}
		} 
		
		public esQueryItem AlbaranClienteBaseRetencion
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_BaseRetencion", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem AlbaranClienteFllegada
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_Fllegada", esSystemType.DateTime);
			}
		} 
		
		public esQueryItem AlbaranClienteFsalida
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_Fsalida", esSystemType.DateTime);
			}
		} 
		
		public esQueryItem AlbaranClientePuertoCod
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_PuertoCod", esSystemType.Int32);
			}
		} 
		
		public esQueryItem AlbaranClientePuertoNombre
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_PuertoNombre", esSystemType.String);
			}
		} 
		
		public esQueryItem AlbaranClientePorcDto
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_PorcDto", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem AlbaranClienteCantDto
		{
			get
			{
				// CantDto and PorcDto are both Decimal but separate columns; nothing here derives
				// one from the other.
				return new esQueryItem(this, "albaranCliente_CantDto", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem AlbaranClienteCodTarifa
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_codTarifa", esSystemType.String);
			}
		} 
		
		public esQueryItem AlbaranclienteModoTarifa
		{
			get
			{
				// modoTarifa is Int32, while codTarifa above is String, so the two cannot be
				// compared directly.
				return new esQueryItem(this, "albarancliente_modoTarifa", esSystemType.Int32);
			}
		} 
		
		public esQueryItem AlbaranclienteParteAvisoFk
		{
			get
			{
				return new esQueryItem(this, "albarancliente_parteAviso_fk", esSystemType.Int32);
			}
		} 
		
		public esQueryItem AlbaranclientePeriodoFacFk
		{
			get
			{
				return new esQueryItem(this, "albarancliente_periodo_fac_fk", esSystemType.Int32);
			}
		} 
		
		public esQueryItem AlbaranclientePeriodoContrato
		{
			get
			{
				return new esQueryItem(this, "albarancliente_periodoContrato", esSystemType.Int32);
			}
		} 
		
		public esQueryItem AlbaranclienteFirma
		{
			get
			{
				// Second ByteArray column after RowVersion; conditions on it need byte[] values.
				return new esQueryItem(this, "albarancliente_firma", esSystemType.ByteArray);
			}
		} 
		
		public esQueryItem AlbaranclienteFentrega
		{
			get
			{
				return new esQueryItem(this, "albarancliente_fentrega", esSystemType.DateTime);
			}
		} 
		
		public esQueryItem AlbaranclienteFdevolucion
		{
			get
			{
				return new esQueryItem(this, "albarancliente_fdevolucion", esSystemType.DateTime);
			}
		} 
		
		public esQueryItem AlbaranclienteEstadoAlquilerFk
		{
			get
			{
				// Int32 key; the value set it refers to lies outside this class.
				return new esQueryItem(this, "albarancliente_estado_alquiler_fk", esSystemType.Int32);
			}
		} 
		
		public esQueryItem AlbaranclienteTerceroEntrega
		{
			get
			{
				return new esQueryItem(this, "albarancliente_tercero_entrega", esSystemType.Int32);
			}
		} 
		
		public esQueryItem AlbaranclienteTerceroDevolucion
		{
			get
			{
				return new esQueryItem(this, "albarancliente_tercero_devolucion", esSystemType.Int32);
			}
		} 
		
		public esQueryItem AlbaranclienteIdDepartamento
		{
			get
			{
				return new esQueryItem(this, "albarancliente_id_departamento", esSystemType.Int32);
			}
		} 
		
		public esQueryItem AlbaranclientePorcGarantia
		{
			get
			{
				// Decimal percentage column; a value such as 5.00 is compared exactly.
				return new esQueryItem(this, "albarancliente_porc_garantia", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem AlbaranclienteCertificacion
		{
			get
			{
				return new esQueryItem(this, "albarancliente_certificacion", esSystemType.Boolean);
			}
		} 
		
		public esQueryItem AlbaranclienteTransportistaFk
		{
			get
			{
				return new esQueryItem(this, "albarancliente_transportista_fk", esSystemType.Int32);
			}
		} 
		
		public esQueryItem AlbaranclienteCamionFk
		{
			get
			{
				return new esQueryItem(this, "albarancliente_camion_fk", esSystemType.Int32);
			}
		} 
		
		public esQueryItem AlbaranclienteConductorFk
		{
			get
			{
				return new esQueryItem(this, "albarancliente_conductor_fk", esSystemType.Int32);
			}
		} 
		
		public esQueryItem AlbaranclienteTotalLiquido
		{
			get
			{
				// Last item of the albarancliente prefixed group; the cliente_ group starts next.
				return new esQueryItem(this, "albarancliente_total_liquido", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem ClienteId
		{
			get
			{
				// First cliente_ column, Int32, while AlbaranClienteCodCliente earlier is a String
				// code, so the two are different kinds of value.
				return new esQueryItem(this, "cliente_id", esSystemType.Int32);
			}
		} 
		
		public esQueryItem ClienteCodigo
		{
			get
			{
				// String code for the cliente row; text comparison applies.
				return new esQueryItem(this, "cliente_codigo", esSystemType.String);
			}
		} 
		
		public esQueryItem ClienteUserAlta
		{
			get
			{
				return new esQueryItem(this, "cliente_userAlta", esSystemType.String);
			}
		} 
		
		public esQueryItem ClienteFechaAlta
		{
			get
			{
				return new esQueryItem(this, "cliente_fechaAlta", esSystemType.DateTime);
			}
		} 
		
		public esQueryItem ClienteUserMod
		{
			get
			{
				return new esQueryItem(this, "cliente_userMod", esSystemType.String);
			}
		} 
		
		public esQueryItem ClienteFechaMod
		{
			get
			{
				return new esQueryItem(this, "cliente_fechaMod", esSystemType.DateTime);
			}
		} 
		
		public esQueryItem ClienteGrupoFk
		{
			get
			{
				// String typed foreign-key style column, comparable with AlbaranClienteCligrupoFk
				// without conversion.
				return new esQueryItem(this, "cliente_grupo_fk", esSystemType.String);
			}
		} 
		
		public esQueryItem ClienteNombre
		{
			get
			{
				return new esQueryItem(this, "cliente_nombre", esSystemType.String);
			}
		} 
		
		public esQueryItem ClienteRazonSocial
		{
			get
			{
				return new esQueryItem(this, "cliente_razonSocial", esSystemType.String);
			}
		} 
		
		public esQueryItem ClienteTipoIdentificacionFk
		{
			get
			{
				return new esQueryItem(this, "cliente_tipoIdentificacion_fk", esSystemType.Int32);
			}
		} 
		
		public esQueryItem ClienteIdentificacionFiscal
		{
			get
			{
				return new esQueryItem(this, "cliente_identificacionFiscal", esSystemType.String);
			}
		} 
		
		public esQueryItem ClienteTipoCalleEnv
		{
			get
			{
				return new esQueryItem(this, "cliente_tipoCalleEnv", esSystemType.Int32);
			}
		} 
		
		public esQueryItem ClienteCalleEnv
		{
			get
			{
				return new esQueryItem(this, "cliente_calleEnv", esSystemType.String);
			}
		} 
		
		public esQueryItem ClienteLocalidadEnv
		{
			get
			{
				return new esQueryItem(this, "cliente_localidadEnv", esSystemType.String);
			}
		} 
		
		public esQueryItem ClienteProvEnvio
		{
			get
			{
				return new esQueryItem(this, "cliente_provEnvio", esSystemType.String);
			}
		} 
		
		public esQueryItem ClientePaisEnvio
		{
			get
			{
				return new esQueryItem(this, "cliente_paisEnvio", esSystemType.Int32);
			}
		} 
		
		public esQueryItem ClienteCalleFact
		{
			get
			{
				return new esQueryItem(this, "cliente_calleFact", esSystemType.String);
			}
		} 
		
		public esQueryItem ClienteLocalidadFact
		{
			get
			{
				return new esQueryItem(this, "cliente_localidadFact", esSystemType.String);
			}
		} 
		
		public esQueryItem ClienteProvinciaFact
		{
			get
			{
				return new esQueryItem(this, "cliente_provinciaFact", esSystemType.String);
			}
		} 
		
		public esQueryItem ClientePaisFact
		{
			get
			{
				return new esQueryItem(this, "cliente_paisFact", esSystemType.Int32);
			}
		} 
		
		public esQueryItem ClienteCodPostalEnvio
		{
			get
			{
				return new esQueryItem(this, "cliente_codPostalEnvio", esSystemType.String);
			}
		} 
		
		public esQueryItem ClienteCodPostalFact
		{
			get
			{
				return new esQueryItem(this, "cliente_codPostalFact", esSystemType.String);
			}
		} 
		
		public esQueryItem ClienteEmpresa
		{
			get
			{
				return new esQueryItem(this, "cliente_empresa", esSystemType.String);
			}
		} 
		
		public esQueryItem ClienteDepartamento
		{
			get
			{
				return new esQueryItem(this, "cliente_departamento", esSystemType.String);
			}
		} 
		
		public esQueryItem ClienteCargo
		{
			get
			{
				return new esQueryItem(this, "cliente_cargo", esSystemType.String);
			}
		} 
		
		public esQueryItem ClienteClienteSitioWeb
		{
			get
			{
				return new esQueryItem(this, "cliente_clienteSitioWeb", esSystemType.String);
			}
		} 
		
		public esQueryItem ClienteEmail
		{
			get
			{
				return new esQueryItem(this, "cliente_email", esSystemType.String);
			}
		} 
		
		public esQueryItem ClienteTelefono1
		{
			get
			{
				return new esQueryItem(this, "cliente_telefono1", esSystemType.String);
			}
		} 
		
		public esQueryItem ClienteTelefono2
		{
			get
			{
				return new esQueryItem(this, "cliente_telefono2", esSystemType.String);
			}
		} 
		
		public esQueryItem ClienteFax
		{
			get
			{
				return new esQueryItem(this, "cliente_fax", esSystemType.String);
			}
		} 
		
		public esQueryItem ClienteMovil
		{
			get
			{
				return new esQueryItem(this, "cliente_movil", esSystemType.String);
			}
		} 
		
		public esQueryItem ClienteTipoCalleFact
		{
			get
			{
				return new esQueryItem(this, "cliente_tipoCalleFact", esSystemType.Int32);
			}
		} 
		
		public esQueryItem ClienteOLocalidadEnv
		{
			get
			{
				return new esQueryItem(this, "cliente_oLocalidadEnv", esSystemType.String);
			}
		} 
		
		public esQueryItem ClienteOLocalidadFact
		{
			get
			{
				return new esQueryItem(this, "cliente_oLocalidadFact", esSystemType.String);
			}
		} 
		
		public esQueryItem ClienteGrupoIva
		{
			get
			{
				return new esQueryItem(this, "cliente_grupoIva", esSystemType.String);
			}
		} 
		
		public esQueryItem ClienteCondicionPagoFk
		{
			get
			{
				// Int32 here, unlike the String albaranCliente_clicondicionPago_fk.
				return new esQueryItem(this, "cliente_condicionPago_fk", esSystemType.Int32);
			}
		} 
		
		public esQueryItem ClienteBloqueoAlbaran
		{
			get
			{
				return new esQueryItem(this, "cliente_bloqueoAlbaran", esSystemType.Boolean);
			}
		} 
		
		public esQueryItem ClienteBloqueoPedido
		{
			get
			{
				return new esQueryItem(this, "cliente_bloqueoPedido", esSystemType.Boolean);
			}
		} 
		
		public esQueryItem ClienteCodigoContable
		{
			get
			{
				return new esQueryItem(this, "cliente_codigoContable", esSystemType.String);
			}
		} 
		
		public esQueryItem ClienteObservacion
		{
			get
			{
				return new esQueryItem(this, "cliente_observacion", esSystemType.String);
			}
		} 
		
		public esQueryItem ClienteDiapago
		{
			get
			{
				// Int32 column; a filter such as equal to 15 uses an integer parameter.
				return new esQueryItem(this, "cliente_diapago", esSystemType.Int32);
			}
		} 
		
		public esQueryItem ClienteAplicaRe
		{
			get
			{
				return new esQueryItem(this, "cliente_aplicaRe", esSystemType.Boolean);
			}
		} 
		
		public esQueryItem ClienteCredito
		{
			get
			{
				// Decimal amount; exact comparison applies, as with the other money columns.
				return new esQueryItem(this, "cliente_credito", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem ClientePersoContacto
		{
			get
			{
				return new esQueryItem(this, "cliente_persoContacto", esSystemType.String);
			}
		} 
		
		public esQueryItem ClienteCodAgente
		{
			get
			{
				return new esQueryItem(this, "cliente_codAgente", esSystemType.String);
			}
		} 
		
		public esQueryItem ClienteActivo
		{
			get
			{
				return new esQueryItem(this, "cliente_activo", esSystemType.Boolean);
			}
		} 
		
		public esQueryItem ClienteSaldo
		{
			get
			{
				// Decimal balance column, separate from saldoinicial below, which has its own
				// DateTime companion.
				return new esQueryItem(this, "cliente_saldo", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem ClienteTarifaFk
		{
			get
			{
				// Tarifa_fk and GrupoTarifa_fk are String, unlike the Int32 Zona_fk below.
				return new esQueryItem(this, "cliente_Tarifa_fk", esSystemType.String);
			}
		} 
		
		public esQueryItem ClienteGrupoTarifaFk
		{
			get
			{
				return new esQueryItem(this, "cliente_GrupoTarifa_fk", esSystemType.String);
			}
		} 
		
		public esQueryItem ClienteZonaFk
		{
			get
			{
				return new esQueryItem(this, "cliente_Zona_fk", esSystemType.Int32);
			}
		} 
		
		public esQueryItem ClienteAgente1Fk
		{
			get
			{
				// The three agente keys are Int32 and the three coms values are Decimal; each
				// numbered column stands alone in this class.
				return new esQueryItem(this, "cliente_agente1_fk", esSystemType.Int32);
			}
		} 
		
		public esQueryItem ClienteAgente2Fk
		{
			get
			{
				return new esQueryItem(this, "cliente_agente2_fk", esSystemType.Int32);
			}
		} 
		
		public esQueryItem ClienteAgente3Fk
		{
			get
			{
				return new esQueryItem(this, "cliente_agente3_fk", esSystemType.Int32);
			}
		} 
		
		public esQueryItem ClienteComs1
		{
			get
			{
				// Decimal; coms1, coms2 and coms3 have no link to each other in this class.
				return new esQueryItem(this, "cliente_coms1", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem ClienteComs2
		{
			get
			{
				return new esQueryItem(this, "cliente_coms2", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem ClienteComs3
		{
			get
			{
				return new esQueryItem(this, "cliente_coms3", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem ClienteEsempresa
		{
			get
			{
				return new esQueryItem(this, "cliente_esempresa", esSystemType.Boolean);
			}
		} 
		
		public esQueryItem ClienteFechafactura
		{
			get
			{
				// Typed String even though the name speaks of a date, so comparisons on it are
				// textual and follow the stored text, not calendar order.
				return new esQueryItem(this, "cliente_fechafactura", esSystemType.String);
			}
		} 
		
		public esQueryItem ClienteDiasaviso
		{
			get
			{
				return new esQueryItem(this, "cliente_diasaviso", esSystemType.Int32);
			}
		} 
		
		public esQueryItem ClienteAlbaranSinValorar
		{
			get
			{
				return new esQueryItem(this, "cliente_albaranSinValorar", esSystemType.Boolean);
			}
		} 
		
		public esQueryItem ClienteEnvioPorAgencia
		{
			get
			{
				return new esQueryItem(this, "cliente_envioPorAgencia", esSystemType.Boolean);
			}
		} 
		
		public esQueryItem ClienteSaldoinicialfecha
		{
			get
			{
				// DateTime companion to the Decimal saldoinicial that follows.
				return new esQueryItem(this, "cliente_saldoinicialfecha", esSystemType.DateTime);
			}
		} 
		
		public esQueryItem ClienteSaldoinicial
		{
			get
			{
				return new esQueryItem(this, "cliente_saldoinicial", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem ClientePersonacontacto
		{
			get
			{
				return new esQueryItem(this, "cliente_personacontacto", esSystemType.String);
			}
		} 
		
		public esQueryItem ClienteSeriepordefecto
		{
			get
			{
				return new esQueryItem(this, "cliente_seriepordefecto", esSystemType.String);
			}
		} 
		
		public esQueryItem ClientePassword
		{
			get
			{
				return new esQueryItem(this, "cliente_password", esSystemType.String);
			}
		} 
		
		public esQueryItem PermisoArmaLarga
		{
			get
			{
				// Three permit groups (Larga, Rayada, Otra) each have a String permit, a DateTime
				// date and a String town column.
				return new esQueryItem(this, "Permiso_Arma_Larga", esSystemType.String);
			}
		} 
		
		public esQueryItem FechaArmaLarga
		{
			get
			{
				return new esQueryItem(this, "Fecha_Arma_Larga", esSystemType.DateTime);
			}
		} 
		
		public esQueryItem LocalidadArmaLarga
		{
			get
			{
				return new esQueryItem(this, "Localidad_Arma_Larga", esSystemType.String);
			}
		} 
		
		public esQueryItem PermisoArmaRayada
		{
			get
			{
				return new esQueryItem(this, "Permiso_Arma_Rayada", esSystemType.String);
			}
		} 
		
		public esQueryItem FechaArmaRayada
		{
			get
			{
				return new esQueryItem(this, "Fecha_Arma_Rayada", esSystemType.DateTime);
			}
		} 
		
		public esQueryItem LocalidadArmaRayada
		{
			get
			{
				return new esQueryItem(this, "Localidad_Arma_Rayada", esSystemType.String);
			}
		} 
		
		public esQueryItem PermisoArmaOtra
		{
			get
			{
				return new esQueryItem(this, "Permiso_Arma_Otra", esSystemType.String);
			}
		} 
		
		public esQueryItem FechaArmaOtra
		{
			get
			{
				return new esQueryItem(this, "Fecha_Arma_Otra", esSystemType.DateTime);
			}
		} 
		
		public esQueryItem LocalidadArmaOtra
		{
			get
			{
				return new esQueryItem(this, "Localidad_Arma_Otra", esSystemType.String);
			}
		} 
		
		public esQueryItem ClienteSinIva
		{
			get
			{
				// The string starts with a capital C ("Cliente_Sin_Iva"), unlike the other
				// cliente_ columns, and it must stay that way.
				return new esQueryItem(this, "Cliente_Sin_Iva", esSystemType.Boolean);
			}
		} 
		
		public esQueryItem ClienteSujetoRetencion
		{
			get
			{
				return new esQueryItem(this, "cliente_SujetoRetencion", esSystemType.Boolean);
			}
		} 
		
		public esQueryItem ClienteYoMismo
		{
			get
			{
				return new esQueryItem(this, "cliente_yo_mismo", esSystemType.Boolean);
			}
		} 
		
		public esQueryItem ClienteAlmacenEntrada
		{
			get
			{
				return new esQueryItem(this, "cliente_almacen_entrada", esSystemType.Int32);
			}
		} 
		
		public esQueryItem ClienteAlmacenSalida
		{
			get
			{
				return new esQueryItem(this, "cliente_almacen_salida", esSystemType.Int32);
			}
		} 
		
		public esQueryItem ClienteAlmacenClientes
		{
			get
			{
				return new esQueryItem(this, "cliente_almacen_clientes", esSystemType.Int32);
			}
		} 
		
		public esQueryItem ClienteAlmacenDesposito
		{
			get
			{
				// The column string must keep its exact spelling, which the property name copies.
				return new esQueryItem(this, "cliente_almacen_desposito", esSystemType.Int32);
			}
		} 
		
		public esQueryItem ClienteRespresentante
		{
			get
			{
				return new esQueryItem(this, "cliente_respresentante", esSystemType.String);
			}
		} 
		
		public esQueryItem ClienteTipoIndentificacionRepresentante
		{
			get
			{
				// Int32 identification type, while the representative's fiscal identifier below is
				// String.
				return new esQueryItem(this, "cliente_tipoIndentificacion_Representante", esSystemType.Int32);
			}
		} 
		
		public esQueryItem ClienteIdentificacionFiscalRepresentante
		{
			get
			{
				return new esQueryItem(this, "cliente_identificacion_fiscal_Representante", esSystemType.String);
			}
		} 
		
		public esQueryItem ClienteTipoComision
		{
			get
			{
				// String, like TipoComision at the top, so the two comparable columns share one
				// type.
				return new esQueryItem(this, "cliente_tipo_comision", esSystemType.String);
			}
		} 
		
		public esQueryItem ClienteDistribuidor
		{
			get
			{
				// Int32 column, unlike the Decimal descuento that follows.
				return new esQueryItem(this, "cliente_distribuidor", esSystemType.Int32);
			}
		} 
		
		public esQueryItem ClienteDescuento
		{
			get
			{
				// Decimal column; filters compare exact decimal values.
				return new esQueryItem(this, "cliente_descuento", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem ClienteAviso
		{
			get
			{
				return new esQueryItem(this, "cliente_aviso", esSystemType.Boolean);
			}
		} 
		
		public esQueryItem ClienteCodigoCnaeFk
		{
			get
			{
				return new esQueryItem(this, "cliente_codigo_cnae_fk", esSystemType.Int32);
			}
		} 
		
		public esQueryItem ClientePeriodoFk
		{
			get
			{
				return new esQueryItem(this, "cliente_periodo_fk", esSystemType.Int32);
			}
		} 
		
		public esQueryItem ClientePeriodoFac
		{
			get
			{
				return new esQueryItem(this, "cliente_periodo_fac", esSystemType.Int32);
			}
		} 
		
		public esQueryItem ClienteEstadoFk
		{
			get
			{
				return new esQueryItem(this, "cliente_estado_fk", esSystemType.Int32);
			}
		} 
		
		public esQueryItem ClienteAdjuntarZip
		{
			get
			{
				return new esQueryItem(this, "cliente_adjuntar_zip", esSystemType.Boolean);
			}
		} 
		
		public esQueryItem ClienteIdceges
		{
			get
			{
				// Int32 column kept with its lower-case source name in the string.
				return new esQueryItem(this, "cliente_idceges", esSystemType.Int32);
			}
		} 
		
		public esQueryItem ClienteAplicaGarantiaTotal
		{
			get
			{
				// Last column item; a new column needs another property of this same form, whose
				// string matches a column the metadata knows.
				return new esQueryItem(this, "cliente_aplica_garantia_total", esSystemType.Boolean);
			}
		} 
	}
}
