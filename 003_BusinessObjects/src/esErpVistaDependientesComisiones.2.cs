/*
 * Exposes one row of a commission-related view as typed, nullable properties on an EntitySpaces
 * entity. Every property is a pass-through: its getter calls one of the base class's typed
 * GetSystemXxx readers with a fixed column name, and its setter calls the matching SetSystemXxx
 * writer with that same name. The column values held by esEntity are the only state, and no
 * property keeps a field of its own. The columns fall into an unprefixed block, a large block
 * named "albaranCliente_" or "albarancliente_", and two single columns with other prefixes. No
 * call order is imposed, so any property can be read or written at any time.
 */
using System;
using System.Data.SqlClient;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Serialization;


namespace BusinessObjects
{
	abstract public partial class esErpVistaDependientesComisiones : esEntity
	{
		/// <summary>
		/// Maps the "idLiq" column as a nullable int, so callers should test HasValue before
		/// reading Value. This is a different column from IdLiquidacion further down, and neither
		/// accessor touches the other.
		/// </summary>
		public virtual System.Nullable<int> IdLiq
		{
			get
			{
				// The column-name string is the only link between this property and the data. It
				// is not derived from the property name, so renaming the property keeps the
				// binding but editing the string changes which column is read.
				return base.GetSystemInt32("idLiq");
			}
			
			set
			{
				// Writes under the same name the getter reads, so a set followed by a get
				// round-trips: assigning 5 makes the next read of IdLiq return 5.
				base.SetSystemInt32("idLiq", value);
			}
		}
		
		/// <summary>
		/// Nullable int over "idDep". Like every accessor here it has no backing field, so each
		/// read goes to the entity's stored column value rather than to a member of this class.
		/// </summary>
		public virtual System.Nullable<int> IdDep
		{
			get
			{
				return base.GetSystemInt32("idDep");
			}
			
			set
			{
				base.SetSystemInt32("idDep", value);
			}
		}
		
		/// <summary>
		/// Integer id held in its own column, separate from the string NumAlbaran. Neither accessor
		/// derives one value from the other, so code that needs both must read both.
		/// </summary>
		public virtual System.Nullable<int> IdAlbaran
		{
			get
			{
				return base.GetSystemInt32("idAlbaran");
			}
			
			set
			{
				base.SetSystemInt32("idAlbaran", value);
			}
		}
		
		/// <summary>
		/// Typed as string, unlike the int AlbaranClienteNum, so sorting or comparing follows text
		/// order: "10" sorts before "9".
		/// </summary>
		public virtual string NumAlbaran
		{
			get
			{
				return base.GetSystemString("Num_Albaran");
			}
			
			set
			{
				base.SetSystemString("Num_Albaran", value);
			}
		}
		
		/// <summary>
		/// Plain string column. The setter passes any value through, including null and empty, so
		/// any limit on allowed values is not enforced by this accessor.
		/// </summary>
		public virtual string ComisionSobre
		{
			get
			{
				return base.GetSystemString("Comision_Sobre");
			}
			
			set
			{
				base.SetSystemString("Comision_Sobre", value);
			}
		}
		
		/// <summary>
		/// Also a plain string. As with ComisionSobre, nothing here checks the value before storing
		/// it.
		/// </summary>
		public virtual string TipoComision
		{
			get
			{
				return base.GetSystemString("Tipo_Comision");
			}
			
			set
			{
				base.SetSystemString("Tipo_Comision", value);
			}
		}
		
		/// <summary>
		/// Nullable DateTime over "Fecha_Albaran". This is a different column from
		/// AlbaranClienteFecha, so assigning one leaves the other unchanged in this object.
		/// </summary>
		public virtual System.Nullable<System.DateTime> FechaAlbaran
		{
			get
			{
				return base.GetSystemDateTime("Fecha_Albaran");
			}
			
			set
			{
				base.SetSystemDateTime("Fecha_Albaran", value);
			}
		}
		
		/// <summary>
		/// The decimal amounts from here through Comision are separate stored columns. None is
		/// computed from the others in this class, so setting BaseImponible does not change
		/// TotalAlbaran or Beneficio.
		/// </summary>
		public virtual System.Nullable<decimal> TotalAlbaran
		{
			get
			{
				return base.GetSystemDecimal("Total_Albaran");
			}
			
			set
			{
				base.SetSystemDecimal("Total_Albaran", value);
			}
		}
		
		public virtual System.Nullable<decimal> BaseImponible
		{
			get
			{
				return base.GetSystemDecimal("Base_Imponible");
			}
			
			set
			{
				base.SetSystemDecimal("Base_Imponible", value);
			}
		}
		
		public virtual System.Nullable<decimal> TotalCosto
		{
			get
			{
				return base.GetSystemDecimal("Total_Costo");
			}
			
			set
			{
				base.SetSystemDecimal("Total_Costo", value);
			}
		}
		
		/// <summary>
		/// Read as stored, not calculated. If TotalCosto or BaseImponible are reassigned, Beneficio
		/// keeps its last value until it is set explicitly.
		/// </summary>
		public virtual System.Nullable<decimal> Beneficio
		{
			get
			{
				return base.GetSystemDecimal("Beneficio");
			}
			
			set
			{
				base.SetSystemDecimal("Beneficio", value);
			}
		}
		
		public virtual System.Nullable<decimal> Comision
		{
			get
			{
				return base.GetSystemDecimal("Comision");
			}
			
			set
			{
				base.SetSystemDecimal("Comision", value);
			}
		}
		
		/// <summary>
		/// Typed as a nullable decimal rather than a bool, so it is compared numerically and must
		/// be tested for null before use.
		/// </summary>
		public virtual System.Nullable<decimal> Liquidado
		{
			get
			{
				return base.GetSystemDecimal("Liquidado");
			}
			
			set
			{
				base.SetSystemDecimal("Liquidado", value);
			}
		}
		
		/// <summary>
		/// Binds "IdLiquidacion", a column separate from "idLiq" above. This code never keeps the
		/// two in step.
		/// </summary>
		public virtual System.Nullable<int> IdLiquidacion
		{
			get
			{
				return base.GetSystemInt32("IdLiquidacion");
			}
			
			set
			{
				base.SetSystemInt32("IdLiquidacion", value);
			}
		}
		
		/// <summary>
		/// The column name is lower-case with underscores. The literal must stay exactly as
		/// written, because it is the name looked up in the row.
		/// </summary>
		public virtual string ComentariosComision
		{
			get
			{
				return base.GetSystemString("comentarios_comision");
			}
			
			set
			{
				base.SetSystemString("comentarios_comision", value);
			}
		}
		
		/// <summary>
		/// First of the "albaranCliente_" columns. Property names loosely follow the column names,
		/// but each string is written out by hand: AlbaranClientePorcIva1 maps to
		/// "albaranCliente_porc_iva1". A column name cannot be rebuilt from the property name
		/// alone.
		/// </summary>
		public virtual System.Nullable<int> AlbaranClienteId
		{
			get
			{
				return base.GetSystemInt32("albaranCliente_Id");
			}
			
			set
			{
				base.SetSystemInt32("albaranCliente_Id", value);
			}
		}
		
		/// <summary>
		/// Nullable int, while NumAlbaran above is a string. Moving a value between them needs an
		/// explicit parse or ToString.
		/// </summary>
		public virtual System.Nullable<int> AlbaranClienteNum
		{
			get
			{
				return base.GetSystemInt32("albaranCliente_Num");
			}
			
			set
			{
				base.SetSystemInt32("albaranCliente_Num", value);
			}
		}
		
		public virtual System.Nullable<System.DateTime> AlbaranClienteFecha
		{
			get
			{
				return base.GetSystemDateTime("albaranCliente_Fecha");
			}
			
			set
			{
				base.SetSystemDateTime("albaranCliente_Fecha", value);
			}
		}
		
		public virtual string AlbaranClienteSerie
		{
			get
			{
				return base.GetSystemString("albaranCliente_Serie");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_Serie", value);
			}
		}
		
		/// <summary>
		/// Nullable bool with three states: true, false and null. A condition must compare with
		/// true or use GetValueOrDefault, because a bool? cannot serve as an if condition directly.
		/// </summary>
		public virtual System.Nullable<bool> AlbaranClienteActivo
		{
			get
			{
				return base.GetSystemBoolean("albaranCliente_Activo");
			}
			
			set
			{
				base.SetSystemBoolean("albaranCliente_Activo", value);
			}
		}
		
		public virtual System.Nullable<decimal> AlbaranClienteBaseImp
		{
			get
			{
				return base.GetSystemDecimal("albaranCliente_BaseImp");
			}
			
			set
			{
				base.SetSystemDecimal("albaranCliente_BaseImp", value);
			}
		}
		
		/// <summary>
		/// Each amount in this block is its own decimal column. The getter returns what is stored
		/// and does not recompute it from AlbaranClienteBaseImp.
		/// </summary>
		public virtual System.Nullable<decimal> AlbaranClienteIVA
		{
			get
			{
				return base.GetSystemDecimal("albaranCliente_IVA");
			}
			
			set
			{
				base.SetSystemDecimal("albaranCliente_IVA", value);
			}
		}
		
		public virtual System.Nullable<decimal> AlbaranClienteRE
		{
			get
			{
				return base.GetSystemDecimal("albaranCliente_RE");
			}
			
			set
			{
				base.SetSystemDecimal("albaranCliente_RE", value);
			}
		}
		
		/// <summary>
		/// Integer status code. This accessor does not restrict which numbers can be stored.
		/// </summary>
		public virtual System.Nullable<int> AlbaranClienteStatusFacturado
		{
			get
			{
				return base.GetSystemInt32("albaranCliente_statusFacturado");
			}
			
			set
			{
				base.SetSystemInt32("albaranCliente_statusFacturado", value);
			}
		}
		
		public virtual string AlbaranClienteSerieFactura
		{
			get
			{
				return base.GetSystemString("albaranCliente_serieFactura");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_serieFactura", value);
			}
		}
		
		/// <summary>
		/// AlbaranClienteSerieFactura, this number and AlbaranClienteFechaFactura are three
		/// independent columns. Setting one neither fills nor clears the others.
		/// </summary>
		public virtual System.Nullable<int> AlbaranClienteNumeroFactura
		{
			get
			{
				return base.GetSystemInt32("albaranCliente_numeroFactura");
			}
			
			set
			{
				base.SetSystemInt32("albaranCliente_numeroFactura", value);
			}
		}
		
		/// <summary>
		/// One of several date columns in this block. Each accepts null through its nullable type,
		/// and none is set automatically by this class.
		/// </summary>
		public virtual System.Nullable<System.DateTime> AlbaranClienteFechaFactura
		{
			get
			{
				return base.GetSystemDateTime("albaranCliente_FechaFactura");
			}
			
			set
			{
				base.SetSystemDateTime("albaranCliente_FechaFactura", value);
			}
		}
		
		public virtual string AlbaranClienteUserFactura
		{
			get
			{
				return base.GetSystemString("albaranCliente_UserFactura");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_UserFactura", value);
			}
		}
		
		public virtual System.Nullable<System.DateTime> AlbaranClienteFechaUserFactura
		{
			get
			{
				return base.GetSystemDateTime("albaranCliente_FechaUserFactura");
			}
			
			set
			{
				base.SetSystemDateTime("albaranCliente_FechaUserFactura", value);
			}
		}
		
		public virtual System.Nullable<decimal> AlbaranClienteImporte
		{
			get
			{
				return base.GetSystemDecimal("albaranCliente_Importe");
			}
			
			set
			{
				base.SetSystemDecimal("albaranCliente_Importe", value);
			}
		}
		
		/// <summary>
		/// Typed as string, so any numeric use needs parsing, and null or empty values must be
		/// handled before that.
		/// </summary>
		public virtual string AlbaranClienteEjercicio
		{
			get
			{
				return base.GetSystemString("albaranCliente_Ejercicio");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_Ejercicio", value);
			}
		}
		
		public virtual string AlbaranClientePeriodo
		{
			get
			{
				return base.GetSystemString("albaranCliente_Periodo");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_Periodo", value);
			}
		}
		
		/// <summary>
		/// The only byte-array column in this class. Comparing two values with == compares array
		/// references, not contents, so an element-by-element comparison is needed to detect a
		/// change.
		/// </summary>
		public virtual byte[] AlbaranClienteRowVersion
		{
			get
			{
				return base.GetSystemByteArray("albaranCliente_RowVersion");
			}
			
			set
			{
				base.SetSystemByteArray("albaranCliente_RowVersion", value);
			}
		}
		
		/// <summary>
		/// String column. Any numeric-looking content is still text here, so comparisons are
		/// ordinal or culture-based string comparisons.
		/// </summary>
		public virtual string AlbaranClienteCodCliente
		{
			get
			{
				return base.GetSystemString("albaranCliente_CodCliente");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_CodCliente", value);
			}
		}
		
		public virtual string AlbaranClienteCligrupoFk
		{
			get
			{
				return base.GetSystemString("albaranCliente_cligrupo_fk");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_cligrupo_fk", value);
			}
		}
		
		public virtual string AlbaranClienteClinombre
		{
			get
			{
				return base.GetSystemString("albaranCliente_clinombre");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_clinombre", value);
			}
		}
		
		public virtual string AlbaranClienteClirazonSocial
		{
			get
			{
				return base.GetSystemString("albaranCliente_clirazonSocial");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_clirazonSocial", value);
			}
		}
		
		/// <summary>
		/// Integer column, while the identification value next to it is a string. The two are read
		/// and written independently.
		/// </summary>
		public virtual System.Nullable<int> AlbaranClienteClitipoIdentificacionFk
		{
			get
			{
				return base.GetSystemInt32("albaranCliente_clitipoIdentificacion_fk");
			}
			
			set
			{
				base.SetSystemInt32("albaranCliente_clitipoIdentificacion_fk", value);
			}
		}
		
		public virtual string AlbaranClienteCliidentificacionFiscal
		{
			get
			{
				return base.GetSystemString("albaranCliente_cliidentificacionFiscal");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_cliidentificacionFiscal", value);
			}
		}
		
		/// <summary>
		/// The columns ending in Env or Envio and those ending in Fact form parallel sets:
		/// tipoCalle, calle, localidad, prov/provincia, pais, codPostal and oLocalidad. Each is its
		/// own column, so copying one set onto the other means assigning every member.
		/// </summary>
		public virtual System.Nullable<int> AlbaranClienteClitipoCalleEnv
		{
			get
			{
				return base.GetSystemInt32("albaranCliente_clitipoCalleEnv");
			}
			
			set
			{
				base.SetSystemInt32("albaranCliente_clitipoCalleEnv", value);
			}
		}
		
		public virtual string AlbaranClienteClicalleEnv
		{
			get
			{
				return base.GetSystemString("albaranCliente_clicalleEnv");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_clicalleEnv", value);
			}
		}
		
		public virtual string AlbaranClienteClilocalidadEnv
		{
			get
			{
				return base.GetSystemString("albaranCliente_clilocalidadEnv");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_clilocalidadEnv", value);
			}
		}
		
		public virtual string AlbaranClienteCliprovEnvio
		{
			get
			{
				return base.GetSystemString("albaranCliente_cliprovEnvio");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_cliprovEnvio", value);
			}
		}
		
		/// <summary>
		/// Held as an int, unlike the string locality and province columns around it.
		/// </summary>
		public virtual System.Nullable<int> AlbaranClienteClipaisEnvio
		{
			get
			{
				return base.GetSystemInt32("albaranCliente_clipaisEnvio");
			}
			
			set
			{
				base.SetSystemInt32("albaranCliente_clipaisEnvio", value);
			}
		}
		
		public virtual string AlbaranClienteClicalleFact
		{
			get
			{
				return base.GetSystemString("albaranCliente_clicalleFact");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_clicalleFact", value);
			}
		}
		
		public virtual string AlbaranClienteClilocalidadFact
		{
			get
			{
				return base.GetSystemString("albaranCliente_clilocalidadFact");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_clilocalidadFact", value);
			}
		}
		
		public virtual string AlbaranClienteCliprovinciaFact
		{
			get
			{
				return base.GetSystemString("albaranCliente_cliprovinciaFact");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_cliprovinciaFact", value);
			}
		}
		
		public virtual System.Nullable<int> AlbaranClienteClipaisFact
		{
			get
			{
				return base.GetSystemInt32("albaranCliente_clipaisFact");
			}
			
			set
			{
				base.SetSystemInt32("albaranCliente_clipaisFact", value);
			}
		}
		
		/// <summary>
		/// Kept as a string, so leading zeros survive: "08001" stays "08001", where an int column
		/// would hold 8001.
		/// </summary>
		public virtual string AlbaranClienteClicodPostalEnvio
		{
			get
			{
				return base.GetSystemString("albaranCliente_clicodPostalEnvio");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_clicodPostalEnvio", value);
			}
		}
		
		public virtual string AlbaranClienteClicodPostalFact
		{
			get
			{
				return base.GetSystemString("albaranCliente_clicodPostalFact");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_clicodPostalFact", value);
			}
		}
		
		/// <summary>
		/// Separate from AlbaranClienteClitelefonoFact further down. Assigning one does not touch
		/// the other.
		/// </summary>
		public virtual string AlbaranClienteClitelefono
		{
			get
			{
				return base.GetSystemString("albaranCliente_clitelefono");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_clitelefono", value);
			}
		}
		
		public virtual System.Nullable<int> AlbaranClienteClitipoCalleFact
		{
			get
			{
				return base.GetSystemInt32("albaranCliente_clitipoCalleFact");
			}
			
			set
			{
				base.SetSystemInt32("albaranCliente_clitipoCalleFact", value);
			}
		}
		
		/// <summary>
		/// Distinct from AlbaranClienteClilocalidadEnv: the column strings differ by the extra "o",
		/// so these are two separate values.
		/// </summary>
		public virtual string AlbaranClienteClioLocalidadEnv
		{
			get
			{
				return base.GetSystemString("albaranCliente_clioLocalidadEnv");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_clioLocalidadEnv", value);
			}
		}
		
		public virtual string AlbaranClienteClioLocalidadFact
		{
			get
			{
				return base.GetSystemString("albaranCliente_clioLocalidadFact");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_clioLocalidadFact", value);
			}
		}
		
		public virtual string AlbaranClienteCligrupoIva
		{
			get
			{
				return base.GetSystemString("albaranCliente_cligrupoIva");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_cligrupoIva", value);
			}
		}
		
		public virtual string AlbaranClienteClicondicionPagoFk
		{
			get
			{
				return base.GetSystemString("albaranCliente_clicondicionPago_fk");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_clicondicionPago_fk", value);
			}
		}
		
		/// <summary>
		/// First of four separate bank string columns. No accessor joins or checks them together,
		/// so any combined value must be assembled by the caller.
		/// </summary>
		public virtual string AlbaranClienteClibancoCodigo
		{
			get
			{
				return base.GetSystemString("albaranCliente_clibancoCodigo");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_clibancoCodigo", value);
			}
		}
		
		public virtual string AlbaranClienteClibancoOficina
		{
			get
			{
				return base.GetSystemString("albaranCliente_clibancoOficina");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_clibancoOficina", value);
			}
		}
		
		public virtual string AlbaranClienteClibancoDC
		{
			get
			{
				return base.GetSystemString("albaranCliente_clibancoDC");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_clibancoDC", value);
			}
		}
		
		public virtual string AlbaranClienteClibancoCuenta
		{
			get
			{
				return base.GetSystemString("albaranCliente_clibancoCuenta");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_clibancoCuenta", value);
			}
		}
		
		/// <summary>
		/// This date and the next one, together with the user columns after them, are plain
		/// settable values. Nothing in this class fills them when the entity is saved or changed.
		/// </summary>
		public virtual System.Nullable<System.DateTime> AlbaranClienteFalta
		{
			get
			{
				return base.GetSystemDateTime("albaranCliente_falta");
			}
			
			set
			{
				base.SetSystemDateTime("albaranCliente_falta", value);
			}
		}
		
		public virtual System.Nullable<System.DateTime> AlbaranClienteFmodifica
		{
			get
			{
				return base.GetSystemDateTime("albaranCliente_fmodifica");
			}
			
			set
			{
				base.SetSystemDateTime("albaranCliente_fmodifica", value);
			}
		}
		
		public virtual string AlbaranClienteUserAlta
		{
			get
			{
				return base.GetSystemString("albaranCliente_userAlta");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_userAlta", value);
			}
		}
		
		public virtual string AlbaranClienteUserMod
		{
			get
			{
				return base.GetSystemString("albaranCliente_userMod");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_userMod", value);
			}
		}
		
		public virtual string AlbaranClienteObservacion
		{
			get
			{
				return base.GetSystemString("albaranCliente_observacion");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_observacion", value);
			}
		}
		
		public virtual string AlbaranClienteNotaInterna
		{
			get
			{
				return base.GetSystemString("albaranCliente_notaInterna");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_notaInterna", value);
			}
		}
		
		public virtual string AlbaranClienteFacturaEjercicio
		{
			get
			{
				return base.GetSystemString("albaranCliente_facturaEjercicio");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_facturaEjercicio", value);
			}
		}
		
		public virtual string AlbaranClienteFacturaPeriodo
		{
			get
			{
				return base.GetSystemString("albaranCliente_facturaPeriodo");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_facturaPeriodo", value);
			}
		}
		
		/// <summary>
		/// Integer code. As with AlbaranClienteCaja and AlbaranClienteTipoVenta, the accessor does
		/// not validate the number.
		/// </summary>
		public virtual System.Nullable<int> AlbaranClienteTipo
		{
			get
			{
				return base.GetSystemInt32("albaranCliente_tipo");
			}
			
			set
			{
				base.SetSystemInt32("albaranCliente_tipo", value);
			}
		}
		
		public virtual string AlbaranClienteCajeroAlta
		{
			get
			{
				return base.GetSystemString("albaranCliente_cajeroAlta");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_cajeroAlta", value);
			}
		}
		
		public virtual string AlbaranClienteClitelefonoFact
		{
			get
			{
				return base.GetSystemString("albaranCliente_clitelefonoFact");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_clitelefonoFact", value);
			}
		}
		
		/// <summary>
		/// Separate from AlbaranClienteAlbaranPagado below. Each is its own nullable bool column,
		/// and null is distinct from false.
		/// </summary>
		public virtual System.Nullable<bool> AlbaranClienteFacturaPagada
		{
			get
			{
				return base.GetSystemBoolean("albaranCliente_facturaPagada");
			}
			
			set
			{
				base.SetSystemBoolean("albaranCliente_facturaPagada", value);
			}
		}
		
		public virtual System.Nullable<bool> AlbaranClienteAlbaranPagado
		{
			get
			{
				return base.GetSystemBoolean("albaranCliente_albaranPagado");
			}
			
			set
			{
				base.SetSystemBoolean("albaranCliente_albaranPagado", value);
			}
		}
		
		public virtual string AlbaranClienteFactCondPagoFk
		{
			get
			{
				return base.GetSystemString("albaranCliente_factCondPago_fk");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_factCondPago_fk", value);
			}
		}
		
		/// <summary>
		/// Nullable int, so a row with no linked value reads as null rather than 0, provided the
		/// column holds no value.
		/// </summary>
		public virtual System.Nullable<int> AlbaranClienteFacturaFk
		{
			get
			{
				return base.GetSystemInt32("albaranCliente_factura_fk");
			}
			
			set
			{
				base.SetSystemInt32("albaranCliente_factura_fk", value);
			}
		}
		
		public virtual System.Nullable<bool> AlbaranClienteCliaplicaRE
		{
			get
			{
				return base.GetSystemBoolean("albaranCliente_cliaplicaRE");
			}
			
			set
			{
				base.SetSystemBoolean("albaranCliente_cliaplicaRE", value);
			}
		}
		
		public virtual System.Nullable<int> AlbaranClienteCaja
		{
			get
			{
				return base.GetSystemInt32("albaranCliente_Caja");
			}
			
			set
			{
				base.SetSystemInt32("albaranCliente_Caja", value);
			}
		}
		
		public virtual System.Nullable<int> AlbaranClienteTipoVenta
		{
			get
			{
				return base.GetSystemInt32("albaranCliente_TipoVenta");
			}
			
			set
			{
				base.SetSystemInt32("albaranCliente_TipoVenta", value);
			}
		}
		
		/// <summary>
		/// Stored amount. It is not derived from AlbaranClienteImporte or any other total in this
		/// class.
		/// </summary>
		public virtual System.Nullable<decimal> AlbaranClientePendiente
		{
			get
			{
				return base.GetSystemDecimal("albaranCliente_Pendiente");
			}
			
			set
			{
				base.SetSystemDecimal("albaranCliente_Pendiente", value);
			}
		}
		
		public virtual System.Nullable<bool> AlbaranClienteListado
		{
			get
			{
				return base.GetSystemBoolean("albaranCliente_Listado");
			}
			
			set
			{
				base.SetSystemBoolean("albaranCliente_Listado", value);
			}
		}
		
		public virtual System.Nullable<bool> AlbaranClienteEnviado
		{
			get
			{
				return base.GetSystemBoolean("albaranCliente_Enviado");
			}
			
			set
			{
				base.SetSystemBoolean("albaranCliente_Enviado", value);
			}
		}
		
		/// <summary>
		/// Nullable int. Assigning null is allowed by the type, and how esEntity stores it is
		/// decided by the base class.
		/// </summary>
		public virtual System.Nullable<int> AlbaranClienteAgenteFk
		{
			get
			{
				return base.GetSystemInt32("albaranCliente_Agente_fk");
			}
			
			set
			{
				base.SetSystemInt32("albaranCliente_Agente_fk", value);
			}
		}
		
		public virtual System.Nullable<int> AlbaranClienteDetallecajaFk
		{
			get
			{
				return base.GetSystemInt32("albaranCliente_detallecaja_fk");
			}
			
			set
			{
				base.SetSystemInt32("albaranCliente_detallecaja_fk", value);
			}
		}
		
		public virtual System.Nullable<bool> AlbaranClienteArqueado
		{
			get
			{
				return base.GetSystemBoolean("albaranCliente_arqueado");
			}
			
			set
			{
				base.SetSystemBoolean("albaranCliente_arqueado", value);
			}
		}
		
		public virtual System.Nullable<bool> AlbaranClienteTraspasado
		{
			get
			{
				return base.GetSystemBoolean("albaranCliente_traspasado");
			}
			
			set
			{
				base.SetSystemBoolean("albaranCliente_traspasado", value);
			}
		}
		
		/// <summary>
		/// Starts the group of number, serie and ejercicio columns with the Presup suffix, followed
		/// by a number and ejercicio pair with the Obra suffix. Each value is read and written on
		/// its own.
		/// </summary>
		public virtual System.Nullable<int> AlbaranClienteNumPresup
		{
			get
			{
				return base.GetSystemInt32("albaranCliente_numPresup");
			}
			
			set
			{
				base.SetSystemInt32("albaranCliente_numPresup", value);
			}
		}
		
		public virtual string AlbaranClienteSeriePresup
		{
			get
			{
				return base.GetSystemString("albaranCliente_seriePresup");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_seriePresup", value);
			}
		}
		
		public virtual string AlbaranClienteEjercicioPresup
		{
			get
			{
				return base.GetSystemString("albaranCliente_ejercicioPresup");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_ejercicioPresup", value);
			}
		}
		
		public virtual System.Nullable<int> AlbaranClienteNumObra
		{
			get
			{
				return base.GetSystemInt32("albaranCliente_numObra");
			}
			
			set
			{
				base.SetSystemInt32("albaranCliente_numObra", value);
			}
		}
		
		public virtual string AlbaranClienteEjercicioObra
		{
			get
			{
				return base.GetSystemString("albaranCliente_ejercicioObra");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_ejercicioObra", value);
			}
		}
		
		public virtual System.Nullable<bool> AlbaranClienteCancelado
		{
			get
			{
				return base.GetSystemBoolean("albaranCliente_cancelado");
			}
			
			set
			{
				base.SetSystemBoolean("albaranCliente_cancelado", value);
			}
		}
		
		/// <summary>
		/// Three decimal totals stored side by side. The class does not add them into any other
		/// property.
		/// </summary>
		public virtual System.Nullable<decimal> AlbaranClienteTotmanoobra
		{
			get
			{
				return base.GetSystemDecimal("albaranCliente_totmanoobra");
			}
			
			set
			{
				base.SetSystemDecimal("albaranCliente_totmanoobra", value);
			}
		}
		
		public virtual System.Nullable<decimal> AlbaranClienteTotmaterial
		{
			get
			{
				return base.GetSystemDecimal("albaranCliente_totmaterial");
			}
			
			set
			{
				base.SetSystemDecimal("albaranCliente_totmaterial", value);
			}
		}
		
		public virtual System.Nullable<decimal> AlbaranClienteTotgastos
		{
			get
			{
				return base.GetSystemDecimal("albaranCliente_totgastos");
			}
			
			set
			{
				base.SetSystemDecimal("albaranCliente_totgastos", value);
			}
		}
		
		public virtual string AlbaranClienteAlbProv
		{
			get
			{
				return base.GetSystemString("albaranCliente_albProv");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_albProv", value);
			}
		}
		
		/// <summary>
		/// Percentage, amount and base of the retention are stored independently. With
		/// PorcRetencion 15 and BaseRetencion 1000, ImporteRetencion still reads its last stored
		/// value, not 150.
		/// </summary>
		public virtual System.Nullable<decimal> AlbaranClientePorcRetencion
		{
			get
			{
				return base.GetSystemDecimal("albaranCliente_porcRetencion");
			}
			
			set
			{
				base.SetSystemDecimal("albaranCliente_porcRetencion", value);
			}
		}
		
		public virtual System.Nullable<decimal> AlbaranClienteImporteRetencion
		{
			get
			{
				return base.GetSystemDecimal("albaranCliente_importeRetencion");
			}
			
			set
			{
				base.SetSystemDecimal("albaranCliente_importeRetencion", value);
			}
		}
		
		public virtual string AlbaranClienteOConceptoDesc
		{
			get
			{
				return base.GetSystemString("albaranCliente_oConceptoDesc");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_oConceptoDesc", value);
			}
		}
		
		public virtual System.Nullable<decimal> AlbaranClienteOConceptoImporte
		{
			get
			{
				return base.GetSystemDecimal("albaranCliente_oConceptoImporte");
			}
			
			set
			{
				base.SetSystemDecimal("albaranCliente_oConceptoImporte", value);
			}
		}
		
		/// <summary>
		/// Stored value only. It is not recomputed from the totals or the retention columns above.
		/// </summary>
		public virtual System.Nullable<decimal> AlbaranClienteTotalCobrar
		{
			get
			{
				return base.GetSystemDecimal("albaranCliente_totalCobrar");
			}
			
			set
			{
				base.SetSystemDecimal("albaranCliente_totalCobrar", value);
			}
		}
		
		/// <summary>
		/// Uses a lower-case "c" in both the property and the column string, as do a few later
		/// "albarancliente_" columns. Keep each literal exactly as it is when editing.
		/// </summary>
		public virtual string AlbaranclienteCodzona
		{
			get
			{
				return base.GetSystemString("albarancliente_codzona");
			}
			
			set
			{
				base.SetSystemString("albarancliente_codzona", value);
			}
		}
		
		/// <summary>
		/// The only column in this class with the "AlbCliLinea_" prefix.
		/// </summary>
		public virtual string AlbCliLineaCapitulo
		{
			get
			{
				return base.GetSystemString("AlbCliLinea_capitulo");
			}
			
			set
			{
				base.SetSystemString("AlbCliLinea_capitulo", value);
			}
		}
		
		public virtual string AlbaranClienteNummovimiento
		{
			get
			{
				return base.GetSystemString("albaranCliente_nummovimiento");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_nummovimiento", value);
			}
		}
		
		/// <summary>
		/// The only column with the "Ceconta_" prefix. It is a nullable bool, so null is distinct
		/// from false.
		/// </summary>
		public virtual System.Nullable<bool> CecontaContab
		{
			get
			{
				return base.GetSystemBoolean("Ceconta_Contab");
			}
			
			set
			{
				base.SetSystemBoolean("Ceconta_Contab", value);
			}
		}
		
		public virtual string AlbaranclienteFormaPagoWeb
		{
			get
			{
				return base.GetSystemString("albarancliente_FormaPagoWeb");
			}
			
			set
			{
				base.SetSystemString("albarancliente_FormaPagoWeb", value);
			}
		}
		
		/// <summary>
		/// Starts three numbered sets, 1, 2 and 3, of five decimal columns: Base, porc_iva,
		/// Imp_Iva, porc_Rec and Imp_Rec. No amount is derived from its base and percentage here,
		/// so Base1 100 with PorcIva1 21 leaves ImpIva1 at whatever was stored, not 21.
		/// </summary>
		public virtual System.Nullable<decimal> AlbaranClienteBase1
		{
			get
			{
				return base.GetSystemDecimal("albaranCliente_Base1");
			}
			
			set
			{
				base.SetSystemDecimal("albaranCliente_Base1", value);
			}
		}
		
		public virtual System.Nullable<decimal> AlbaranClientePorcIva1
		{
			get
			{
				return base.GetSystemDecimal("albaranCliente_porc_iva1");
			}
			
			set
			{
				base.SetSystemDecimal("albaranCliente_porc_iva1", value);
			}
		}
		
		public virtual System.Nullable<decimal> AlbaranClienteImpIva1
		{
			get
			{
				return base.GetSystemDecimal("albaranCliente_Imp_Iva1");
			}
			
			set
			{
				base.SetSystemDecimal("albaranCliente_Imp_Iva1", value);
			}
		}
		
		public virtual System.Nullable<decimal> AlbaranClientePorcRec1
		{
			get
			{
				return base.GetSystemDecimal("albaranCliente_porc_Rec1");
			}
			
			set
			{
				base.SetSystemDecimal("albaranCliente_porc_Rec1", value);
			}
		}
		
		public virtual System.Nullable<decimal> AlbaranClienteImpRec1
		{
			get
			{
				return base.GetSystemDecimal("albaranCliente_Imp_Rec1");
			}
			
			set
			{
				base.SetSystemDecimal("albaranCliente_Imp_Rec1", value);
			}
		}
		
		/// <summary>
		/// Second numbered set. It has the same five columns as set 1, each bound to its own "2"
		/// column.
		/// </summary>
		public virtual System.Nullable<decimal> AlbaranClienteBase2
		{
			get
			{
				return base.GetSystemDecimal("albaranCliente_Base2");
			}
			
			set
			{
				base.SetSystemDecimal("albaranCliente_Base2", value);
			}
		}
		
		public virtual System.Nullable<decimal> AlbaranClientePorcIva2
		{
			get
			{
				return base.GetSystemDecimal("albaranCliente_porc_iva2");
			}
			
			set
			{
				base.SetSystemDecimal("albaranCliente_porc_iva2", value);
			}
		}
		
		public virtual System.Nullable<decimal> AlbaranClienteImpIva2
		{
			get
			{
				return base.GetSystemDecimal("albaranCliente_Imp_Iva2");
			}
			
			set
			{
				base.SetSystemDecimal("albaranCliente_Imp_Iva2", value);
			}
		}
		
		public virtual System.Nullable<decimal> AlbaranClientePorcRec2
		{
			get
			{
				return base.GetSystemDecimal("albaranCliente_porc_Rec2");
			}
			
			set
			{
				base.SetSystemDecimal("albaranCliente_porc_Rec2", value);
			}
		}
		
		public virtual System.Nullable<decimal> AlbaranClienteImpRec2
		{
			get
			{
				return base.GetSystemDecimal("albaranCliente_Imp_Rec2");
			}
			
			set
			{
				base.SetSystemDecimal("albaranCliente_Imp_Rec2", value);
			}
		}
		
		/// <summary>
		/// Third numbered set. Its porc_Rec and Imp_Rec columns come after AlbaranClienteExenta
		/// rather than directly after the IVA pair.
		/// </summary>
		public virtual System.Nullable<decimal> AlbaranClienteBase3
		{
			get
			{
				return base.GetSystemDecimal("albaranCliente_Base3");
			}
			
			set
			{
				base.SetSystemDecimal("albaranCliente_Base3", value);
			}
		}
		
		public virtual System.Nullable<decimal> AlbaranClientePorcIva3
		{
			get
			{
				return base.GetSystemDecimal("albaranCliente_porc_iva3");
			}
			
			set
			{
				base.SetSystemDecimal("albaranCliente_porc_iva3", value);
			}
		}
		
		public virtual System.Nullable<decimal> AlbaranClienteImpIva3
		{
			get
			{
				return base.GetSystemDecimal("albaranCliente_Imp_Iva3");
			}
			
			set
			{
				base.SetSystemDecimal("albaranCliente_Imp_Iva3", value);
			}
		}
		
		/// <summary>
		/// Unnumbered decimal placed among the set-3 columns. By name it belongs to no numbered
		/// set.
		/// </summary>
		public virtual System.Nullable<decimal> AlbaranClienteExenta
		{
			get
			{
				return base.GetSystemDecimal("albaranCliente_Exenta");
			}
			
			set
			{
				base.SetSystemDecimal("albaranCliente_Exenta", value);
			}
		}
		
		public virtual System.Nullable<decimal> AlbaranClientePorcRec3
		{
			get
			{
				return base.GetSystemDecimal("albaranCliente_porc_Rec3");
			}
			
			set
			{
				base.SetSystemDecimal("albaranCliente_porc_Rec3", value);
			}
		}
		
		public virtual System.Nullable<decimal> AlbaranClienteImpRec3
		{
			get
			{
				return base.GetSystemDecimal("albaranCliente_Imp_Rec3");
			}
			
			set
			{
				base.SetSystemDecimal("albaranCliente_Imp_Rec3", value);
			}
		}
		
		public virtual System.Nullable<decimal> AlbaranClienteImpAsig
		{
			get
			{
				return base.GetSystemDecimal("albaranCliente_Imp_Asig");
			}
			
			set
			{
				base.SetSystemDecimal("albaranCliente_Imp_Asig", value);
			}
		}
		
		/// <summary>
		/// Nullable int. This accessor does not check it against any list of allowed values.
		/// </summary>
		public virtual System.Nullable<int> AlbaranClienteIdDelegacion
		{
			get
			{
				return base.GetSystemInt32("albaranCliente_IdDelegacion");
			}
			
			set
			{
				base.SetSystemInt32("albaranCliente_IdDelegacion", value);
			}
		}
		
		public virtual System.Nullable<decimal> AlbaranClienteBaseRetencion
		{
			get
			{
				return base.GetSystemDecimal("albaranCliente_BaseRetencion");
			}
			
			set
			{
				base.SetSystemDecimal("albaranCliente_BaseRetencion", value);
			}
		}
		
		/// <summary>
		/// This date and AlbaranClienteFsalida are independent columns. No order between them is
		/// checked, so a value in Fsalida earlier than Fllegada is accepted.
		/// </summary>
		public virtual System.Nullable<System.DateTime> AlbaranClienteFllegada
		{
			get
			{
				return base.GetSystemDateTime("albaranCliente_Fllegada");
			}
			
			set
			{
				base.SetSystemDateTime("albaranCliente_Fllegada", value);
			}
		}
		
		public virtual System.Nullable<System.DateTime> AlbaranClienteFsalida
		{
			get
			{
				return base.GetSystemDateTime("albaranCliente_Fsalida");
			}
			
			set
			{
				base.SetSystemDateTime("albaranCliente_Fsalida", value);
			}
		}
		
		/// <summary>
		/// Code and name are separate columns. Changing AlbaranClientePuertoCod does not look up or
		/// update AlbaranClientePuertoNombre.
		/// </summary>
		public virtual System.Nullable<int> AlbaranClientePuertoCod
		{
			get
			{
				return base.GetSystemInt32("albaranCliente_PuertoCod");
			}
			
			set
			{
				base.SetSystemInt32("albaranCliente_PuertoCod", value);
			}
		}
		
		public virtual string AlbaranClientePuertoNombre
		{
			get
			{
				return base.GetSystemString("albaranCliente_PuertoNombre");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_PuertoNombre", value);
			}
		}
		
		/// <summary>
		/// The percentage and AlbaranClienteCantDto are both stored as given. Neither is derived
		/// from the other in this class.
		/// </summary>
		public virtual System.Nullable<decimal> AlbaranClientePorcDto
		{
			get
			{
				return base.GetSystemDecimal("albaranCliente_PorcDto");
			}
			
			set
			{
				base.SetSystemDecimal("albaranCliente_PorcDto", value);
			}
		}
		
		public virtual System.Nullable<decimal> AlbaranClienteCantDto
		{
			get
			{
				return base.GetSystemDecimal("albaranCliente_CantDto");
			}
			
			set
			{
				base.SetSystemDecimal("albaranCliente_CantDto", value);
			}
		}
		
		public virtual string AlbaranClienteCodTarifa
		{
			get
			{
				return base.GetSystemString("albaranCliente_codTarifa");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_codTarifa", value);
			}
		}
		
		/// <summary>
		/// Integer mode stored next to the string AlbaranClienteCodTarifa. The two are not kept
		/// consistent by these accessors.
		/// </summary>
		public virtual System.Nullable<int> AlbaranclienteModoTarifa
		{
			get
			{
				return base.GetSystemInt32("albarancliente_modoTarifa");
			}
			
			set
			{
				base.SetSystemInt32("albarancliente_modoTarifa", value);
			}
		}
		
		public virtual System.Nullable<int> AlbaranclienteParteAvisoFk
		{
			get
			{
				return base.GetSystemInt32("albarancliente_parteAviso_fk");
			}
			
			set
			{
				base.SetSystemInt32("albarancliente_parteAviso_fk", value);
			}
		}
		
		/// <summary>
		/// Last accessor in the class. Like every other property here it reads and writes one named
		/// column through esEntity, and accepts null because its type is nullable.
		/// </summary>
		public virtual System.Nullable<int> AlbaranclientePeriodoFacFk
		{
			get
			{
				return base.GetSystemInt32("albarancliente_periodo_fac_fk");
			}
			
			set
			{
				base.SetSystemInt32("albarancliente_periodo_fac_fk", value);
			}
		}
	}
}
