/*
 * Fills an entity by property name at run time, sending each name to a typed property, to its
 * `str` string accessor, or straight into the underlying data row. `SetProperties` walks a
 * dictionary and hands each key and value to `SetProperty`. `SetProperty` first makes sure a row
 * exists, then looks the name up in the column metadata. Names found there go through one of two
 * switches, chosen by the runtime type of the value: null and strings go to the `str` accessor,
 * and other values go to the typed property only when their type name matches exactly. Names
 * missing from the metadata but present as row columns are written straight into the row, and any
 * other name throws.
 */
using System;
using System.Data.Common;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace BusinessObjects
{
	abstract public partial class esErpVistaDependientesComisiones : esEntity
	{
		/// <summary>
		/// Marked as not CLS-compliant. This version returns null, so a caller gets a query object
		/// from it only when a derived type overrides the method. Because the class is abstract,
		/// every instance is such a derived type, but the override is optional.
		/// </summary>
		[CLSCompliant(false)]
		virtual protected esErpVistaDependientesComisionesQuery GetDynamicQuery()
		{
			return null;
		}

		/// <summary>
		/// Leaves `Row` unset. The first `SetProperty` call on such an instance creates a row
		/// through `AddNew`, so a fresh entity can be filled by name without preparing a row first.
		/// </summary>
		public esErpVistaDependientesComisiones()
		{
		}

		/// <summary>
		/// Hands an existing `DataRow` to the base class. Later `SetProperty` calls then write into
		/// that row instead of creating a new one through `AddNew`.
		/// </summary>
		public esErpVistaDependientesComisiones(System.Data.DataRow row)
			: base(row)
		{
		}

		/// <summary>
		/// Applies a whole set of name and value pairs by routing each one through `SetProperty`.
		/// The typing, metadata and fallback rules below therefore apply to every entry, exactly as
		/// if each pair had been set one at a time.
		/// </summary>
		public override void SetProperties(System.Collections.IDictionary values)
		{
			// The foreach casts each key to string, so a non-string key throws
			// `InvalidCastException` when it is reached. A null dictionary fails on `values.Keys`
			// with a `NullReferenceException`. An empty dictionary does nothing at all, and in
			// particular no row is created, because `AddNew` only runs inside `SetProperty`.
			foreach (string propertyName in values.Keys)
			{
				// Entries are applied in the dictionary's enumeration order, with no rollback. If
				// one name throws (an unknown name, for example), every entry applied before it
				// stays set on the row and the entries after it are never reached.
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Resolves a property name to an assignment in three tiers. Names with metadata go to a
		/// typed or string switch. Names without metadata but with a matching row column are
		/// written raw. Everything else throws. A name that does have metadata but whose value fits
		/// no case is dropped without an exception.
		/// </summary>
		override public void SetProperty(string name, object value)
		{
			// Must come before everything below. The fallback branch reads `this.Row.Table`, and
			// the typed and string assignments act on the current row, so an entity built with the
			// parameterless constructor needs its row created here.
			if(this.Row == null) this.AddNew();

			// The lookup is by property name, not by database column name. A null result skips
			// both switches and sends control to the raw row-column fallback further down.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			// Inside this block a name never reaches the exception at the end. If neither switch
			// has a case for the name, or the value's type does not match the typed case, the
			// method simply returns with the entity unchanged.
			if (col != null)
			{
				// The test compares the full runtime type name, so only an actual `System.String`
				// qualifies, and null also lands here. Example: for IdLiq, the text "12" takes
				// this branch and goes to `str.IdLiq`, while a boxed int 12 has type name
				// "System.Int32" and takes the typed branch instead.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						// Every case in this switch assigns through the `str` accessor and never
						// through the typed property directly. A text value such as "12" for IdLiq
						// is therefore passed along as text, and null is passed along as null.
						case "IdLiq": this.str.IdLiq = (string)value; break;
						case "IdDep": this.str.IdDep = (string)value; break;
						case "IdAlbaran": this.str.IdAlbaran = (string)value; break;
						// NumAlbaran, ComisionSobre and TipoComision have cases only in this
						// switch, with none in the typed switch below. Only null or a string can
						// change them through this method, and a value of any other type finds no
						// case and is dropped without error.
						case "NumAlbaran": this.str.NumAlbaran = (string)value; break;
						case "ComisionSobre": this.str.ComisionSobre = (string)value; break;
						case "TipoComision": this.str.TipoComision = (string)value; break;
						// Date and number columns appear here too. "2024-01-31" for FechaAlbaran
						// or "10.5" for TotalAlbaran goes to `str`, while a boxed `DateTime` or
						// `Decimal` for the same names goes to the typed case in the other branch.
						// Both routes target the same column.
						case "FechaAlbaran": this.str.FechaAlbaran = (string)value; break;
						case "TotalAlbaran": this.str.TotalAlbaran = (string)value; break;
						case "BaseImponible": this.str.BaseImponible = (string)value; break;
						case "TotalCosto": this.str.TotalCosto = (string)value; break;
						case "Beneficio": this.str.Beneficio = (string)value; break;
						case "Comision": this.str.Comision = (string)value; break;
						case "Liquidado": this.str.Liquidado = (string)value; break;
						case "IdLiquidacion": this.str.IdLiquidacion = (string)value; break;
						// ComentariosComision has no typed case below, so as with NumAlbaran, only
						// null or text can be applied to it through this method.
						case "ComentariosComision": this.str.ComentariosComision = (string)value; break;
						case "AlbaranClienteId": this.str.AlbaranClienteId = (string)value; break;
						case "AlbaranClienteNum": this.str.AlbaranClienteNum = (string)value; break;
						case "AlbaranClienteFecha": this.str.AlbaranClienteFecha = (string)value; break;
						// AlbaranClienteSerie, like AlbaranClienteSerieFactura and
						// AlbaranClienteUserFactura further down, exists only as a string case. A
						// non-string value for any of these names is ignored.
						case "AlbaranClienteSerie": this.str.AlbaranClienteSerie = (string)value; break;
						// AlbaranClienteActivo has cases in both switches. The text "true" reaches
						// `str.AlbaranClienteActivo` here, while a boxed bool reaches the typed
						// property through the Boolean case below.
						case "AlbaranClienteActivo": this.str.AlbaranClienteActivo = (string)value; break;
						case "AlbaranClienteBaseImp": this.str.AlbaranClienteBaseImp = (string)value; break;
						case "AlbaranClienteIVA": this.str.AlbaranClienteIVA = (string)value; break;
						case "AlbaranClienteRE": this.str.AlbaranClienteRE = (string)value; break;
						case "AlbaranClienteStatusFacturado": this.str.AlbaranClienteStatusFacturado = (string)value; break;
						case "AlbaranClienteSerieFactura": this.str.AlbaranClienteSerieFactura = (string)value; break;
						case "AlbaranClienteNumeroFactura": this.str.AlbaranClienteNumeroFactura = (string)value; break;
						case "AlbaranClienteFechaFactura": this.str.AlbaranClienteFechaFactura = (string)value; break;
						case "AlbaranClienteUserFactura": this.str.AlbaranClienteUserFactura = (string)value; break;
						case "AlbaranClienteFechaUserFactura": this.str.AlbaranClienteFechaUserFactura = (string)value; break;
						case "AlbaranClienteImporte": this.str.AlbaranClienteImporte = (string)value; break;
						// AlbaranClienteRowVersion has no case in this switch. A null or string
						// value for it matches nothing here and changes nothing, and it can only
						// be set through this method by passing a byte array to the typed switch.
						case "AlbaranClienteEjercicio": this.str.AlbaranClienteEjercicio = (string)value; break;
						case "AlbaranClientePeriodo": this.str.AlbaranClientePeriodo = (string)value; break;
						case "AlbaranClienteCodCliente": this.str.AlbaranClienteCodCliente = (string)value; break;
						case "AlbaranClienteCligrupoFk": this.str.AlbaranClienteCligrupoFk = (string)value; break;
						case "AlbaranClienteClinombre": this.str.AlbaranClienteClinombre = (string)value; break;
						case "AlbaranClienteClirazonSocial": this.str.AlbaranClienteClirazonSocial = (string)value; break;
						// Foreign-key style names such as AlbaranClienteClitipoIdentificacionFk
						// take text here. The same names take a boxed `Int32` in the typed switch,
						// and any other integer width is dropped there.
						case "AlbaranClienteClitipoIdentificacionFk": this.str.AlbaranClienteClitipoIdentificacionFk = (string)value; break;
						case "AlbaranClienteCliidentificacionFiscal": this.str.AlbaranClienteCliidentificacionFiscal = (string)value; break;
						case "AlbaranClienteClitipoCalleEnv": this.str.AlbaranClienteClitipoCalleEnv = (string)value; break;
						case "AlbaranClienteClicalleEnv": this.str.AlbaranClienteClicalleEnv = (string)value; break;
						case "AlbaranClienteClilocalidadEnv": this.str.AlbaranClienteClilocalidadEnv = (string)value; break;
						case "AlbaranClienteCliprovEnvio": this.str.AlbaranClienteCliprovEnvio = (string)value; break;
						case "AlbaranClienteClipaisEnvio": this.str.AlbaranClienteClipaisEnvio = (string)value; break;
						case "AlbaranClienteClicalleFact": this.str.AlbaranClienteClicalleFact = (string)value; break;
						case "AlbaranClienteClilocalidadFact": this.str.AlbaranClienteClilocalidadFact = (string)value; break;
						case "AlbaranClienteCliprovinciaFact": this.str.AlbaranClienteCliprovinciaFact = (string)value; break;
						case "AlbaranClienteClipaisFact": this.str.AlbaranClienteClipaisFact = (string)value; break;
						case "AlbaranClienteClicodPostalEnvio": this.str.AlbaranClienteClicodPostalEnvio = (string)value; break;
						case "AlbaranClienteClicodPostalFact": this.str.AlbaranClienteClicodPostalFact = (string)value; break;
						case "AlbaranClienteClitelefono": this.str.AlbaranClienteClitelefono = (string)value; break;
						case "AlbaranClienteClitipoCalleFact": this.str.AlbaranClienteClitipoCalleFact = (string)value; break;
						// AlbaranClienteClioLocalidadEnv and AlbaranClienteClioLocalidadFact have
						// no typed counterpart, so text or null is the only input that has an
						// effect for them.
						case "AlbaranClienteClioLocalidadEnv": this.str.AlbaranClienteClioLocalidadEnv = (string)value; break;
						case "AlbaranClienteClioLocalidadFact": this.str.AlbaranClienteClioLocalidadFact = (string)value; break;
						case "AlbaranClienteCligrupoIva": this.str.AlbaranClienteCligrupoIva = (string)value; break;
						case "AlbaranClienteClicondicionPagoFk": this.str.AlbaranClienteClicondicionPagoFk = (string)value; break;
						case "AlbaranClienteClibancoCodigo": this.str.AlbaranClienteClibancoCodigo = (string)value; break;
						case "AlbaranClienteClibancoOficina": this.str.AlbaranClienteClibancoOficina = (string)value; break;
						case "AlbaranClienteClibancoDC": this.str.AlbaranClienteClibancoDC = (string)value; break;
						case "AlbaranClienteClibancoCuenta": this.str.AlbaranClienteClibancoCuenta = (string)value; break;
						// AlbaranClienteFalta and AlbaranClienteFmodifica also have `DateTime`
						// cases below. Choosing between the two routes depends only on whether the
						// value is a string, not on the name.
						case "AlbaranClienteFalta": this.str.AlbaranClienteFalta = (string)value; break;
						case "AlbaranClienteFmodifica": this.str.AlbaranClienteFmodifica = (string)value; break;
						case "AlbaranClienteUserAlta": this.str.AlbaranClienteUserAlta = (string)value; break;
						case "AlbaranClienteUserMod": this.str.AlbaranClienteUserMod = (string)value; break;
						case "AlbaranClienteObservacion": this.str.AlbaranClienteObservacion = (string)value; break;
						case "AlbaranClienteNotaInterna": this.str.AlbaranClienteNotaInterna = (string)value; break;
						case "AlbaranClienteFacturaEjercicio": this.str.AlbaranClienteFacturaEjercicio = (string)value; break;
						case "AlbaranClienteFacturaPeriodo": this.str.AlbaranClienteFacturaPeriodo = (string)value; break;
						case "AlbaranClienteTipo": this.str.AlbaranClienteTipo = (string)value; break;
						case "AlbaranClienteCajeroAlta": this.str.AlbaranClienteCajeroAlta = (string)value; break;
						case "AlbaranClienteClitelefonoFact": this.str.AlbaranClienteClitelefonoFact = (string)value; break;
						// The paid flags for invoice and delivery note accept text here or a boxed
						// Boolean below. An integer such as 1 matches neither route and is
						// silently dropped.
						case "AlbaranClienteFacturaPagada": this.str.AlbaranClienteFacturaPagada = (string)value; break;
						case "AlbaranClienteAlbaranPagado": this.str.AlbaranClienteAlbaranPagado = (string)value; break;
						case "AlbaranClienteFactCondPagoFk": this.str.AlbaranClienteFactCondPagoFk = (string)value; break;
						case "AlbaranClienteFacturaFk": this.str.AlbaranClienteFacturaFk = (string)value; break;
						case "AlbaranClienteCliaplicaRE": this.str.AlbaranClienteCliaplicaRE = (string)value; break;
						case "AlbaranClienteCaja": this.str.AlbaranClienteCaja = (string)value; break;
						case "AlbaranClienteTipoVenta": this.str.AlbaranClienteTipoVenta = (string)value; break;
						case "AlbaranClientePendiente": this.str.AlbaranClientePendiente = (string)value; break;
						case "AlbaranClienteListado": this.str.AlbaranClienteListado = (string)value; break;
						case "AlbaranClienteEnviado": this.str.AlbaranClienteEnviado = (string)value; break;
						case "AlbaranClienteAgenteFk": this.str.AlbaranClienteAgenteFk = (string)value; break;
						case "AlbaranClienteDetallecajaFk": this.str.AlbaranClienteDetallecajaFk = (string)value; break;
						case "AlbaranClienteArqueado": this.str.AlbaranClienteArqueado = (string)value; break;
						case "AlbaranClienteTraspasado": this.str.AlbaranClienteTraspasado = (string)value; break;
						case "AlbaranClienteNumPresup": this.str.AlbaranClienteNumPresup = (string)value; break;
						case "AlbaranClienteSeriePresup": this.str.AlbaranClienteSeriePresup = (string)value; break;
						case "AlbaranClienteEjercicioPresup": this.str.AlbaranClienteEjercicioPresup = (string)value; break;
						case "AlbaranClienteNumObra": this.str.AlbaranClienteNumObra = (string)value; break;
						case "AlbaranClienteEjercicioObra": this.str.AlbaranClienteEjercicioObra = (string)value; break;
						case "AlbaranClienteCancelado": this.str.AlbaranClienteCancelado = (string)value; break;
						case "AlbaranClienteTotmanoobra": this.str.AlbaranClienteTotmanoobra = (string)value; break;
						case "AlbaranClienteTotmaterial": this.str.AlbaranClienteTotmaterial = (string)value; break;
						case "AlbaranClienteTotgastos": this.str.AlbaranClienteTotgastos = (string)value; break;
						case "AlbaranClienteAlbProv": this.str.AlbaranClienteAlbProv = (string)value; break;
						case "AlbaranClientePorcRetencion": this.str.AlbaranClientePorcRetencion = (string)value; break;
						case "AlbaranClienteImporteRetencion": this.str.AlbaranClienteImporteRetencion = (string)value; break;
						case "AlbaranClienteOConceptoDesc": this.str.AlbaranClienteOConceptoDesc = (string)value; break;
						case "AlbaranClienteOConceptoImporte": this.str.AlbaranClienteOConceptoImporte = (string)value; break;
						case "AlbaranClienteTotalCobrar": this.str.AlbaranClienteTotalCobrar = (string)value; break;
						// C# string switches compare ordinally and are case-sensitive, so the
						// lowercase "c" in names such as AlbaranclienteCodzona must be passed
						// exactly. "AlbaranClienteCodzona" would not match this case, and if the
						// metadata lookup accepted it anyway, the call would silently do nothing.
						case "AlbaranclienteCodzona": this.str.AlbaranclienteCodzona = (string)value; break;
						// AlbCliLineaCapitulo breaks the AlbaranCliente prefix pattern but is
						// matched like every other label, by exact text only.
						case "AlbCliLineaCapitulo": this.str.AlbCliLineaCapitulo = (string)value; break;
						case "AlbaranClienteNummovimiento": this.str.AlbaranClienteNummovimiento = (string)value; break;
						// CecontaContab is also matched by the Boolean case in the typed switch.
						// Here it receives text or null.
						case "CecontaContab": this.str.CecontaContab = (string)value; break;
						case "AlbaranclienteFormaPagoWeb": this.str.AlbaranclienteFormaPagoWeb = (string)value; break;
						case "AlbaranClienteBase1": this.str.AlbaranClienteBase1 = (string)value; break;
						case "AlbaranClientePorcIva1": this.str.AlbaranClientePorcIva1 = (string)value; break;
						case "AlbaranClienteImpIva1": this.str.AlbaranClienteImpIva1 = (string)value; break;
						case "AlbaranClientePorcRec1": this.str.AlbaranClientePorcRec1 = (string)value; break;
						case "AlbaranClienteImpRec1": this.str.AlbaranClienteImpRec1 = (string)value; break;
						case "AlbaranClienteBase2": this.str.AlbaranClienteBase2 = (string)value; break;
						case "AlbaranClientePorcIva2": this.str.AlbaranClientePorcIva2 = (string)value; break;
						case "AlbaranClienteImpIva2": this.str.AlbaranClienteImpIva2 = (string)value; break;
						case "AlbaranClientePorcRec2": this.str.AlbaranClientePorcRec2 = (string)value; break;
						case "AlbaranClienteImpRec2": this.str.AlbaranClienteImpRec2 = (string)value; break;
						case "AlbaranClienteBase3": this.str.AlbaranClienteBase3 = (string)value; break;
						case "AlbaranClientePorcIva3": this.str.AlbaranClientePorcIva3 = (string)value; break;
						case "AlbaranClienteImpIva3": this.str.AlbaranClienteImpIva3 = (string)value; break;
						// Case order has no effect on the result because every label is unique, so
						// AlbaranClienteExenta sitting between the third IVA amount and the third
						// surcharge percentage changes nothing.
						case "AlbaranClienteExenta": this.str.AlbaranClienteExenta = (string)value; break;
						case "AlbaranClientePorcRec3": this.str.AlbaranClientePorcRec3 = (string)value; break;
						case "AlbaranClienteImpRec3": this.str.AlbaranClienteImpRec3 = (string)value; break;
						case "AlbaranClienteImpAsig": this.str.AlbaranClienteImpAsig = (string)value; break;
						case "AlbaranClienteIdDelegacion": this.str.AlbaranClienteIdDelegacion = (string)value; break;
						case "AlbaranClienteBaseRetencion": this.str.AlbaranClienteBaseRetencion = (string)value; break;
						case "AlbaranClienteFllegada": this.str.AlbaranClienteFllegada = (string)value; break;
						case "AlbaranClienteFsalida": this.str.AlbaranClienteFsalida = (string)value; break;
						case "AlbaranClientePuertoCod": this.str.AlbaranClientePuertoCod = (string)value; break;
						case "AlbaranClientePuertoNombre": this.str.AlbaranClientePuertoNombre = (string)value; break;
						case "AlbaranClientePorcDto": this.str.AlbaranClientePorcDto = (string)value; break;
						case "AlbaranClienteCantDto": this.str.AlbaranClienteCantDto = (string)value; break;
						case "AlbaranClienteCodTarifa": this.str.AlbaranClienteCodTarifa = (string)value; break;
						case "AlbaranclienteModoTarifa": this.str.AlbaranclienteModoTarifa = (string)value; break;
						// AlbaranclienteFirma has no case in this switch. Like the row version, it
						// can only be set through this method by passing a byte array, and text
						// for it is ignored.
						case "AlbaranclienteParteAvisoFk": this.str.AlbaranclienteParteAvisoFk = (string)value; break;
						case "AlbaranclientePeriodoFacFk": this.str.AlbaranclientePeriodoFacFk = (string)value; break;
						case "AlbaranclientePeriodoContrato": this.str.AlbaranclientePeriodoContrato = (string)value; break;
						case "AlbaranclienteFentrega": this.str.AlbaranclienteFentrega = (string)value; break;
						case "AlbaranclienteFdevolucion": this.str.AlbaranclienteFdevolucion = (string)value; break;
						case "AlbaranclienteEstadoAlquilerFk": this.str.AlbaranclienteEstadoAlquilerFk = (string)value; break;
						case "AlbaranclienteTerceroEntrega": this.str.AlbaranclienteTerceroEntrega = (string)value; break;
						case "AlbaranclienteTerceroDevolucion": this.str.AlbaranclienteTerceroDevolucion = (string)value; break;
						case "AlbaranclienteIdDepartamento": this.str.AlbaranclienteIdDepartamento = (string)value; break;
						case "AlbaranclientePorcGarantia": this.str.AlbaranclientePorcGarantia = (string)value; break;
						case "AlbaranclienteCertificacion": this.str.AlbaranclienteCertificacion = (string)value; break;
						case "AlbaranclienteTransportistaFk": this.str.AlbaranclienteTransportistaFk = (string)value; break;
						case "AlbaranclienteCamionFk": this.str.AlbaranclienteCamionFk = (string)value; break;
						case "AlbaranclienteConductorFk": this.str.AlbaranclienteConductorFk = (string)value; break;
						case "AlbaranclienteTotalLiquido": this.str.AlbaranclienteTotalLiquido = (string)value; break;
						// The Cliente block follows the same rule as the AlbaranCliente block:
						// text or null goes to `str`, and typed values are handled in the second
						// switch only for the names listed there.
						case "ClienteId": this.str.ClienteId = (string)value; break;
						case "ClienteCodigo": this.str.ClienteCodigo = (string)value; break;
						case "ClienteUserAlta": this.str.ClienteUserAlta = (string)value; break;
						case "ClienteFechaAlta": this.str.ClienteFechaAlta = (string)value; break;
						case "ClienteUserMod": this.str.ClienteUserMod = (string)value; break;
						case "ClienteFechaMod": this.str.ClienteFechaMod = (string)value; break;
						case "ClienteGrupoFk": this.str.ClienteGrupoFk = (string)value; break;
						case "ClienteNombre": this.str.ClienteNombre = (string)value; break;
						case "ClienteRazonSocial": this.str.ClienteRazonSocial = (string)value; break;
						case "ClienteTipoIdentificacionFk": this.str.ClienteTipoIdentificacionFk = (string)value; break;
						case "ClienteIdentificacionFiscal": this.str.ClienteIdentificacionFiscal = (string)value; break;
						case "ClienteTipoCalleEnv": this.str.ClienteTipoCalleEnv = (string)value; break;
						case "ClienteCalleEnv": this.str.ClienteCalleEnv = (string)value; break;
						case "ClienteLocalidadEnv": this.str.ClienteLocalidadEnv = (string)value; break;
						case "ClienteProvEnvio": this.str.ClienteProvEnvio = (string)value; break;
						case "ClientePaisEnvio": this.str.ClientePaisEnvio = (string)value; break;
						case "ClienteCalleFact": this.str.ClienteCalleFact = (string)value; break;
						case "ClienteLocalidadFact": this.str.ClienteLocalidadFact = (string)value; break;
						case "ClienteProvinciaFact": this.str.ClienteProvinciaFact = (string)value; break;
						case "ClientePaisFact": this.str.ClientePaisFact = (string)value; break;
						case "ClienteCodPostalEnvio": this.str.ClienteCodPostalEnvio = (string)value; break;
						case "ClienteCodPostalFact": this.str.ClienteCodPostalFact = (string)value; break;
						case "ClienteEmpresa": this.str.ClienteEmpresa = (string)value; break;
						case "ClienteDepartamento": this.str.ClienteDepartamento = (string)value; break;
						case "ClienteCargo": this.str.ClienteCargo = (string)value; break;
						case "ClienteClienteSitioWeb": this.str.ClienteClienteSitioWeb = (string)value; break;
						case "ClienteEmail": this.str.ClienteEmail = (string)value; break;
						case "ClienteTelefono1": this.str.ClienteTelefono1 = (string)value; break;
						case "ClienteTelefono2": this.str.ClienteTelefono2 = (string)value; break;
						case "ClienteFax": this.str.ClienteFax = (string)value; break;
						case "ClienteMovil": this.str.ClienteMovil = (string)value; break;
						case "ClienteTipoCalleFact": this.str.ClienteTipoCalleFact = (string)value; break;
						case "ClienteOLocalidadEnv": this.str.ClienteOLocalidadEnv = (string)value; break;
						case "ClienteOLocalidadFact": this.str.ClienteOLocalidadFact = (string)value; break;
						case "ClienteGrupoIva": this.str.ClienteGrupoIva = (string)value; break;
						case "ClienteCondicionPagoFk": this.str.ClienteCondicionPagoFk = (string)value; break;
						case "ClienteBloqueoAlbaran": this.str.ClienteBloqueoAlbaran = (string)value; break;
						case "ClienteBloqueoPedido": this.str.ClienteBloqueoPedido = (string)value; break;
						case "ClienteCodigoContable": this.str.ClienteCodigoContable = (string)value; break;
						case "ClienteObservacion": this.str.ClienteObservacion = (string)value; break;
						case "ClienteDiapago": this.str.ClienteDiapago = (string)value; break;
						case "ClienteAplicaRe": this.str.ClienteAplicaRe = (string)value; break;
						case "ClienteCredito": this.str.ClienteCredito = (string)value; break;
						case "ClientePersoContacto": this.str.ClientePersoContacto = (string)value; break;
						case "ClienteCodAgente": this.str.ClienteCodAgente = (string)value; break;
						case "ClienteActivo": this.str.ClienteActivo = (string)value; break;
						case "ClienteSaldo": this.str.ClienteSaldo = (string)value; break;
						case "ClienteTarifaFk": this.str.ClienteTarifaFk = (string)value; break;
						case "ClienteGrupoTarifaFk": this.str.ClienteGrupoTarifaFk = (string)value; break;
						case "ClienteZonaFk": this.str.ClienteZonaFk = (string)value; break;
						case "ClienteAgente1Fk": this.str.ClienteAgente1Fk = (string)value; break;
						case "ClienteAgente2Fk": this.str.ClienteAgente2Fk = (string)value; break;
						case "ClienteAgente3Fk": this.str.ClienteAgente3Fk = (string)value; break;
						case "ClienteComs1": this.str.ClienteComs1 = (string)value; break;
						case "ClienteComs2": this.str.ClienteComs2 = (string)value; break;
						case "ClienteComs3": this.str.ClienteComs3 = (string)value; break;
						case "ClienteEsempresa": this.str.ClienteEsempresa = (string)value; break;
						case "ClienteFechafactura": this.str.ClienteFechafactura = (string)value; break;
						case "ClienteDiasaviso": this.str.ClienteDiasaviso = (string)value; break;
						case "ClienteAlbaranSinValorar": this.str.ClienteAlbaranSinValorar = (string)value; break;
						case "ClienteEnvioPorAgencia": this.str.ClienteEnvioPorAgencia = (string)value; break;
						case "ClienteSaldoinicialfecha": this.str.ClienteSaldoinicialfecha = (string)value; break;
						case "ClienteSaldoinicial": this.str.ClienteSaldoinicial = (string)value; break;
						case "ClientePersonacontacto": this.str.ClientePersonacontacto = (string)value; break;
						case "ClienteSeriepordefecto": this.str.ClienteSeriepordefecto = (string)value; break;
						// ClientePassword exists only in this switch, so it can be changed through
						// this method only with text or null. Any other value type is dropped.
						case "ClientePassword": this.str.ClientePassword = (string)value; break;
						// The Permiso and Localidad entries are string-only. The Fecha entries
						// beside them also have `DateTime` cases in the typed switch.
						case "PermisoArmaLarga": this.str.PermisoArmaLarga = (string)value; break;
						case "FechaArmaLarga": this.str.FechaArmaLarga = (string)value; break;
						case "LocalidadArmaLarga": this.str.LocalidadArmaLarga = (string)value; break;
						case "PermisoArmaRayada": this.str.PermisoArmaRayada = (string)value; break;
						case "FechaArmaRayada": this.str.FechaArmaRayada = (string)value; break;
						case "LocalidadArmaRayada": this.str.LocalidadArmaRayada = (string)value; break;
						case "PermisoArmaOtra": this.str.PermisoArmaOtra = (string)value; break;
						case "FechaArmaOtra": this.str.FechaArmaOtra = (string)value; break;
						case "LocalidadArmaOtra": this.str.LocalidadArmaOtra = (string)value; break;
						case "ClienteSinIva": this.str.ClienteSinIva = (string)value; break;
						case "ClienteSujetoRetencion": this.str.ClienteSujetoRetencion = (string)value; break;
						case "ClienteYoMismo": this.str.ClienteYoMismo = (string)value; break;
						case "ClienteAlmacenEntrada": this.str.ClienteAlmacenEntrada = (string)value; break;
						case "ClienteAlmacenSalida": this.str.ClienteAlmacenSalida = (string)value; break;
						case "ClienteAlmacenClientes": this.str.ClienteAlmacenClientes = (string)value; break;
						case "ClienteAlmacenDesposito": this.str.ClienteAlmacenDesposito = (string)value; break;
						// These representative names are matched exactly as spelled, including the
						// extra letters in ClienteRespresentante and
						// ClienteTipoIndentificacionRepresentante. Callers must use these exact
						// spellings for the cases to fire.
						case "ClienteRespresentante": this.str.ClienteRespresentante = (string)value; break;
						case "ClienteTipoIndentificacionRepresentante": this.str.ClienteTipoIndentificacionRepresentante = (string)value; break;
						case "ClienteIdentificacionFiscalRepresentante": this.str.ClienteIdentificacionFiscalRepresentante = (string)value; break;
						case "ClienteTipoComision": this.str.ClienteTipoComision = (string)value; break;
						case "ClienteDistribuidor": this.str.ClienteDistribuidor = (string)value; break;
						case "ClienteDescuento": this.str.ClienteDescuento = (string)value; break;
						case "ClienteAviso": this.str.ClienteAviso = (string)value; break;
						case "ClienteCodigoCnaeFk": this.str.ClienteCodigoCnaeFk = (string)value; break;
						case "ClientePeriodoFk": this.str.ClientePeriodoFk = (string)value; break;
						case "ClientePeriodoFac": this.str.ClientePeriodoFac = (string)value; break;
						case "ClienteEstadoFk": this.str.ClienteEstadoFk = (string)value; break;
						case "ClienteAdjuntarZip": this.str.ClienteAdjuntarZip = (string)value; break;
						case "ClienteIdceges": this.str.ClienteIdceges = (string)value; break;
						// After the last case the switch simply ends. A metadata-backed name with
						// no string case here, passed with null or text, leaves the entity
						// unchanged and raises nothing.
						case "ClienteAplicaGarantiaTotal": this.str.ClienteAplicaGarantiaTotal = (string)value; break;
					}
				}
				else
				{
					// Only non-null, non-string values reach this switch. Each case assigns only
					// when the runtime type name matches the property's type exactly, so no
					// widening, narrowing or parsing happens here.
					switch (name)
					{
						// Example: a boxed int 5 has type name "System.Int32", so it passes and is
						// unboxed into `Int32?`. A boxed long 5L is "System.Int64", fails the test
						// and is dropped. The exact-type test also guards the cast, because
						// unboxing a long as `int?` would throw `InvalidCastException`.
						case "IdLiq": if (value == null || value.GetType().ToString() == "System.Int32") this.IdLiq = (System.Int32?)value; break;
						case "IdDep": if (value == null || value.GetType().ToString() == "System.Int32") this.IdDep = (System.Int32?)value; break;
						case "IdAlbaran": if (value == null || value.GetType().ToString() == "System.Int32") this.IdAlbaran = (System.Int32?)value; break;
						// A `DateTimeOffset` value has a different type name and is ignored, as is
						// a date sent as a long or a double. Only a real `System.DateTime` is
						// assigned.
						case "FechaAlbaran": if (value == null || value.GetType().ToString() == "System.DateTime") this.FechaAlbaran = (System.DateTime?)value; break;
						// Decimal columns need a real decimal. The double 12.5 has type name
						// "System.Double" and is dropped, whereas 12.5m passes and is stored. This
						// matters when values come from sources that produce doubles.
						case "TotalAlbaran": if (value == null || value.GetType().ToString() == "System.Decimal") this.TotalAlbaran = (System.Decimal?)value; break;
						case "BaseImponible": if (value == null || value.GetType().ToString() == "System.Decimal") this.BaseImponible = (System.Decimal?)value; break;
						case "TotalCosto": if (value == null || value.GetType().ToString() == "System.Decimal") this.TotalCosto = (System.Decimal?)value; break;
						case "Beneficio": if (value == null || value.GetType().ToString() == "System.Decimal") this.Beneficio = (System.Decimal?)value; break;
						case "Comision": if (value == null || value.GetType().ToString() == "System.Decimal") this.Comision = (System.Decimal?)value; break;
						case "Liquidado": if (value == null || value.GetType().ToString() == "System.Decimal") this.Liquidado = (System.Decimal?)value; break;
						case "IdLiquidacion": if (value == null || value.GetType().ToString() == "System.Int32") this.IdLiquidacion = (System.Int32?)value; break;
						// The AlbaranCliente typed cases work like the ones above. The Int32,
						// DateTime, Decimal, Boolean and Byte[] checks each match only their own
						// exact type.
						case "AlbaranClienteId": if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranClienteId = (System.Int32?)value; break;
						case "AlbaranClienteNum": if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranClienteNum = (System.Int32?)value; break;
						case "AlbaranClienteFecha": if (value == null || value.GetType().ToString() == "System.DateTime") this.AlbaranClienteFecha = (System.DateTime?)value; break;
						// A Boolean column accepts only a boxed bool. The integers 0 or 1 have
						// type name "System.Int32" and leave the property unchanged.
						case "AlbaranClienteActivo": if (value == null || value.GetType().ToString() == "System.Boolean") this.AlbaranClienteActivo = (System.Boolean?)value; break;
						case "AlbaranClienteBaseImp": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranClienteBaseImp = (System.Decimal?)value; break;
						case "AlbaranClienteIVA": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranClienteIVA = (System.Decimal?)value; break;
						case "AlbaranClienteRE": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranClienteRE = (System.Decimal?)value; break;
						case "AlbaranClienteStatusFacturado": if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranClienteStatusFacturado = (System.Int32?)value; break;
						case "AlbaranClienteNumeroFactura": if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranClienteNumeroFactura = (System.Int32?)value; break;
						case "AlbaranClienteFechaFactura": if (value == null || value.GetType().ToString() == "System.DateTime") this.AlbaranClienteFechaFactura = (System.DateTime?)value; break;
						case "AlbaranClienteFechaUserFactura": if (value == null || value.GetType().ToString() == "System.DateTime") this.AlbaranClienteFechaUserFactura = (System.DateTime?)value; break;
						case "AlbaranClienteImporte": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranClienteImporte = (System.Decimal?)value; break;
						// For arrays, `GetType().ToString()` yields the element type name followed
						// by brackets, so a `byte[]` gives "System.Byte[]" and passes. An
						// `sbyte[]` gives "System.SByte[]" and is ignored. The cast is to a plain
						// array because arrays are already nullable references.
						case "AlbaranClienteRowVersion": if (value == null || value.GetType().ToString() == "System.Byte[]") this.AlbaranClienteRowVersion = (System.Byte[])value; break;
						case "AlbaranClienteClitipoIdentificacionFk": if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranClienteClitipoIdentificacionFk = (System.Int32?)value; break;
						case "AlbaranClienteClitipoCalleEnv": if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranClienteClitipoCalleEnv = (System.Int32?)value; break;
						case "AlbaranClienteClipaisEnvio": if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranClienteClipaisEnvio = (System.Int32?)value; break;
						case "AlbaranClienteClipaisFact": if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranClienteClipaisFact = (System.Int32?)value; break;
						case "AlbaranClienteClitipoCalleFact": if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranClienteClitipoCalleFact = (System.Int32?)value; break;
						case "AlbaranClienteFalta": if (value == null || value.GetType().ToString() == "System.DateTime") this.AlbaranClienteFalta = (System.DateTime?)value; break;
						case "AlbaranClienteFmodifica": if (value == null || value.GetType().ToString() == "System.DateTime") this.AlbaranClienteFmodifica = (System.DateTime?)value; break;
						case "AlbaranClienteTipo": if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranClienteTipo = (System.Int32?)value; break;
						case "AlbaranClienteFacturaPagada": if (value == null || value.GetType().ToString() == "System.Boolean") this.AlbaranClienteFacturaPagada = (System.Boolean?)value; break;
						case "AlbaranClienteAlbaranPagado": if (value == null || value.GetType().ToString() == "System.Boolean") this.AlbaranClienteAlbaranPagado = (System.Boolean?)value; break;
						case "AlbaranClienteFacturaFk": if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranClienteFacturaFk = (System.Int32?)value; break;
						case "AlbaranClienteCliaplicaRE": if (value == null || value.GetType().ToString() == "System.Boolean") this.AlbaranClienteCliaplicaRE = (System.Boolean?)value; break;
						case "AlbaranClienteCaja": if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranClienteCaja = (System.Int32?)value; break;
						case "AlbaranClienteTipoVenta": if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranClienteTipoVenta = (System.Int32?)value; break;
						case "AlbaranClientePendiente": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranClientePendiente = (System.Decimal?)value; break;
						case "AlbaranClienteListado": if (value == null || value.GetType().ToString() == "System.Boolean") this.AlbaranClienteListado = (System.Boolean?)value; break;
						case "AlbaranClienteEnviado": if (value == null || value.GetType().ToString() == "System.Boolean") this.AlbaranClienteEnviado = (System.Boolean?)value; break;
						case "AlbaranClienteAgenteFk": if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranClienteAgenteFk = (System.Int32?)value; break;
						case "AlbaranClienteDetallecajaFk": if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranClienteDetallecajaFk = (System.Int32?)value; break;
						case "AlbaranClienteArqueado": if (value == null || value.GetType().ToString() == "System.Boolean") this.AlbaranClienteArqueado = (System.Boolean?)value; break;
						case "AlbaranClienteTraspasado": if (value == null || value.GetType().ToString() == "System.Boolean") this.AlbaranClienteTraspasado = (System.Boolean?)value; break;
						case "AlbaranClienteNumPresup": if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranClienteNumPresup = (System.Int32?)value; break;
						// AlbaranClienteNumObra takes an Int32 here, while the related
						// AlbaranClienteEjercicioObra has only a string case. An int for the
						// latter is dropped.
						case "AlbaranClienteNumObra": if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranClienteNumObra = (System.Int32?)value; break;
						case "AlbaranClienteCancelado": if (value == null || value.GetType().ToString() == "System.Boolean") this.AlbaranClienteCancelado = (System.Boolean?)value; break;
						case "AlbaranClienteTotmanoobra": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranClienteTotmanoobra = (System.Decimal?)value; break;
						case "AlbaranClienteTotmaterial": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranClienteTotmaterial = (System.Decimal?)value; break;
						case "AlbaranClienteTotgastos": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranClienteTotgastos = (System.Decimal?)value; break;
						case "AlbaranClientePorcRetencion": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranClientePorcRetencion = (System.Decimal?)value; break;
						case "AlbaranClienteImporteRetencion": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranClienteImporteRetencion = (System.Decimal?)value; break;
						case "AlbaranClienteOConceptoImporte": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranClienteOConceptoImporte = (System.Decimal?)value; break;
						case "AlbaranClienteTotalCobrar": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranClienteTotalCobrar = (System.Decimal?)value; break;
						// CecontaContab follows the same Boolean rule. A string "true" never gets
						// here because strings are handled by the first branch.
						case "CecontaContab": if (value == null || value.GetType().ToString() == "System.Boolean") this.CecontaContab = (System.Boolean?)value; break;
						case "AlbaranClienteBase1": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranClienteBase1 = (System.Decimal?)value; break;
						case "AlbaranClientePorcIva1": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranClientePorcIva1 = (System.Decimal?)value; break;
						case "AlbaranClienteImpIva1": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranClienteImpIva1 = (System.Decimal?)value; break;
						case "AlbaranClientePorcRec1": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranClientePorcRec1 = (System.Decimal?)value; break;
						case "AlbaranClienteImpRec1": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranClienteImpRec1 = (System.Decimal?)value; break;
						case "AlbaranClienteBase2": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranClienteBase2 = (System.Decimal?)value; break;
						case "AlbaranClientePorcIva2": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranClientePorcIva2 = (System.Decimal?)value; break;
						case "AlbaranClienteImpIva2": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranClienteImpIva2 = (System.Decimal?)value; break;
						case "AlbaranClientePorcRec2": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranClientePorcRec2 = (System.Decimal?)value; break;
						case "AlbaranClienteImpRec2": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranClienteImpRec2 = (System.Decimal?)value; break;
						case "AlbaranClienteBase3": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranClienteBase3 = (System.Decimal?)value; break;
						case "AlbaranClientePorcIva3": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranClientePorcIva3 = (System.Decimal?)value; break;
						case "AlbaranClienteImpIva3": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranClienteImpIva3 = (System.Decimal?)value; break;
						// The third VAT bracket and the exempt amount all demand `System.Decimal`.
						// A float or a double for any of them is skipped without notice.
						case "AlbaranClienteExenta": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranClienteExenta = (System.Decimal?)value; break;
						case "AlbaranClientePorcRec3": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranClientePorcRec3 = (System.Decimal?)value; break;
						case "AlbaranClienteImpRec3": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranClienteImpRec3 = (System.Decimal?)value; break;
						case "AlbaranClienteImpAsig": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranClienteImpAsig = (System.Decimal?)value; break;
						case "AlbaranClienteIdDelegacion": if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranClienteIdDelegacion = (System.Int32?)value; break;
						case "AlbaranClienteBaseRetencion": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranClienteBaseRetencion = (System.Decimal?)value; break;
						case "AlbaranClienteFllegada": if (value == null || value.GetType().ToString() == "System.DateTime") this.AlbaranClienteFllegada = (System.DateTime?)value; break;
						case "AlbaranClienteFsalida": if (value == null || value.GetType().ToString() == "System.DateTime") this.AlbaranClienteFsalida = (System.DateTime?)value; break;
						case "AlbaranClientePuertoCod": if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranClientePuertoCod = (System.Int32?)value; break;
						case "AlbaranClientePorcDto": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranClientePorcDto = (System.Decimal?)value; break;
						case "AlbaranClienteCantDto": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranClienteCantDto = (System.Decimal?)value; break;
						case "AlbaranclienteModoTarifa": if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranclienteModoTarifa = (System.Int32?)value; break;
						case "AlbaranclienteParteAvisoFk": if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranclienteParteAvisoFk = (System.Int32?)value; break;
						case "AlbaranclientePeriodoFacFk": if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranclientePeriodoFacFk = (System.Int32?)value; break;
						case "AlbaranclientePeriodoContrato": if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranclientePeriodoContrato = (System.Int32?)value; break;
						// AlbaranclienteFirma is reachable only through this Byte[] case. The
						// string switch has no label for it.
						case "AlbaranclienteFirma": if (value == null || value.GetType().ToString() == "System.Byte[]") this.AlbaranclienteFirma = (System.Byte[])value; break;
						case "AlbaranclienteFentrega": if (value == null || value.GetType().ToString() == "System.DateTime") this.AlbaranclienteFentrega = (System.DateTime?)value; break;
						case "AlbaranclienteFdevolucion": if (value == null || value.GetType().ToString() == "System.DateTime") this.AlbaranclienteFdevolucion = (System.DateTime?)value; break;
						case "AlbaranclienteEstadoAlquilerFk": if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranclienteEstadoAlquilerFk = (System.Int32?)value; break;
						case "AlbaranclienteTerceroEntrega": if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranclienteTerceroEntrega = (System.Int32?)value; break;
						case "AlbaranclienteTerceroDevolucion": if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranclienteTerceroDevolucion = (System.Int32?)value; break;
						case "AlbaranclienteIdDepartamento": if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranclienteIdDepartamento = (System.Int32?)value; break;
						case "AlbaranclientePorcGarantia": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranclientePorcGarantia = (System.Decimal?)value; break;
						case "AlbaranclienteCertificacion": if (value == null || value.GetType().ToString() == "System.Boolean") this.AlbaranclienteCertificacion = (System.Boolean?)value; break;
						case "AlbaranclienteTransportistaFk": if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranclienteTransportistaFk = (System.Int32?)value; break;
						case "AlbaranclienteCamionFk": if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranclienteCamionFk = (System.Int32?)value; break;
						case "AlbaranclienteConductorFk": if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranclienteConductorFk = (System.Int32?)value; break;
						case "AlbaranclienteTotalLiquido": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranclienteTotalLiquido = (System.Decimal?)value; break;
						// The Cliente typed cases repeat the pattern. For example, ClienteId given
						// the boxed int 42 is assigned, while "42" as text was already routed to
						// `str.ClienteId` in the other branch.
						case "ClienteId": if (value == null || value.GetType().ToString() == "System.Int32") this.ClienteId = (System.Int32?)value; break;
						case "ClienteFechaAlta": if (value == null || value.GetType().ToString() == "System.DateTime") this.ClienteFechaAlta = (System.DateTime?)value; break;
						case "ClienteFechaMod": if (value == null || value.GetType().ToString() == "System.DateTime") this.ClienteFechaMod = (System.DateTime?)value; break;
						case "ClienteTipoIdentificacionFk": if (value == null || value.GetType().ToString() == "System.Int32") this.ClienteTipoIdentificacionFk = (System.Int32?)value; break;
						case "ClienteTipoCalleEnv": if (value == null || value.GetType().ToString() == "System.Int32") this.ClienteTipoCalleEnv = (System.Int32?)value; break;
						case "ClientePaisEnvio": if (value == null || value.GetType().ToString() == "System.Int32") this.ClientePaisEnvio = (System.Int32?)value; break;
						case "ClientePaisFact": if (value == null || value.GetType().ToString() == "System.Int32") this.ClientePaisFact = (System.Int32?)value; break;
						case "ClienteTipoCalleFact": if (value == null || value.GetType().ToString() == "System.Int32") this.ClienteTipoCalleFact = (System.Int32?)value; break;
						case "ClienteCondicionPagoFk": if (value == null || value.GetType().ToString() == "System.Int32") this.ClienteCondicionPagoFk = (System.Int32?)value; break;
						case "ClienteBloqueoAlbaran": if (value == null || value.GetType().ToString() == "System.Boolean") this.ClienteBloqueoAlbaran = (System.Boolean?)value; break;
						case "ClienteBloqueoPedido": if (value == null || value.GetType().ToString() == "System.Boolean") this.ClienteBloqueoPedido = (System.Boolean?)value; break;
						case "ClienteDiapago": if (value == null || value.GetType().ToString() == "System.Int32") this.ClienteDiapago = (System.Int32?)value; break;
						case "ClienteAplicaRe": if (value == null || value.GetType().ToString() == "System.Boolean") this.ClienteAplicaRe = (System.Boolean?)value; break;
						// Credit, balance and commission values are decimals. An int such as 100
						// fails the "System.Decimal" test and is dropped, so callers must pass
						// 100m.
						case "ClienteCredito": if (value == null || value.GetType().ToString() == "System.Decimal") this.ClienteCredito = (System.Decimal?)value; break;
						case "ClienteActivo": if (value == null || value.GetType().ToString() == "System.Boolean") this.ClienteActivo = (System.Boolean?)value; break;
						case "ClienteSaldo": if (value == null || value.GetType().ToString() == "System.Decimal") this.ClienteSaldo = (System.Decimal?)value; break;
						case "ClienteZonaFk": if (value == null || value.GetType().ToString() == "System.Int32") this.ClienteZonaFk = (System.Int32?)value; break;
						case "ClienteAgente1Fk": if (value == null || value.GetType().ToString() == "System.Int32") this.ClienteAgente1Fk = (System.Int32?)value; break;
						case "ClienteAgente2Fk": if (value == null || value.GetType().ToString() == "System.Int32") this.ClienteAgente2Fk = (System.Int32?)value; break;
						case "ClienteAgente3Fk": if (value == null || value.GetType().ToString() == "System.Int32") this.ClienteAgente3Fk = (System.Int32?)value; break;
						case "ClienteComs1": if (value == null || value.GetType().ToString() == "System.Decimal") this.ClienteComs1 = (System.Decimal?)value; break;
						case "ClienteComs2": if (value == null || value.GetType().ToString() == "System.Decimal") this.ClienteComs2 = (System.Decimal?)value; break;
						case "ClienteComs3": if (value == null || value.GetType().ToString() == "System.Decimal") this.ClienteComs3 = (System.Decimal?)value; break;
						case "ClienteEsempresa": if (value == null || value.GetType().ToString() == "System.Boolean") this.ClienteEsempresa = (System.Boolean?)value; break;
						case "ClienteDiasaviso": if (value == null || value.GetType().ToString() == "System.Int32") this.ClienteDiasaviso = (System.Int32?)value; break;
						case "ClienteAlbaranSinValorar": if (value == null || value.GetType().ToString() == "System.Boolean") this.ClienteAlbaranSinValorar = (System.Boolean?)value; break;
						case "ClienteEnvioPorAgencia": if (value == null || value.GetType().ToString() == "System.Boolean") this.ClienteEnvioPorAgencia = (System.Boolean?)value; break;
						case "ClienteSaldoinicialfecha": if (value == null || value.GetType().ToString() == "System.DateTime") this.ClienteSaldoinicialfecha = (System.DateTime?)value; break;
						case "ClienteSaldoinicial": if (value == null || value.GetType().ToString() == "System.Decimal") this.ClienteSaldoinicial = (System.Decimal?)value; break;
						// The three licence dates need `System.DateTime`. Text for them goes to
						// `str` through the first switch instead.
						case "FechaArmaLarga": if (value == null || value.GetType().ToString() == "System.DateTime") this.FechaArmaLarga = (System.DateTime?)value; break;
						case "FechaArmaRayada": if (value == null || value.GetType().ToString() == "System.DateTime") this.FechaArmaRayada = (System.DateTime?)value; break;
						case "FechaArmaOtra": if (value == null || value.GetType().ToString() == "System.DateTime") this.FechaArmaOtra = (System.DateTime?)value; break;
						case "ClienteSinIva": if (value == null || value.GetType().ToString() == "System.Boolean") this.ClienteSinIva = (System.Boolean?)value; break;
						case "ClienteSujetoRetencion": if (value == null || value.GetType().ToString() == "System.Boolean") this.ClienteSujetoRetencion = (System.Boolean?)value; break;
						case "ClienteYoMismo": if (value == null || value.GetType().ToString() == "System.Boolean") this.ClienteYoMismo = (System.Boolean?)value; break;
						case "ClienteAlmacenEntrada": if (value == null || value.GetType().ToString() == "System.Int32") this.ClienteAlmacenEntrada = (System.Int32?)value; break;
						case "ClienteAlmacenSalida": if (value == null || value.GetType().ToString() == "System.Int32") this.ClienteAlmacenSalida = (System.Int32?)value; break;
						case "ClienteAlmacenClientes": if (value == null || value.GetType().ToString() == "System.Int32") this.ClienteAlmacenClientes = (System.Int32?)value; break;
						case "ClienteAlmacenDesposito": if (value == null || value.GetType().ToString() == "System.Int32") this.ClienteAlmacenDesposito = (System.Int32?)value; break;
						case "ClienteTipoIndentificacionRepresentante": if (value == null || value.GetType().ToString() == "System.Int32") this.ClienteTipoIndentificacionRepresentante = (System.Int32?)value; break;
						case "ClienteDistribuidor": if (value == null || value.GetType().ToString() == "System.Int32") this.ClienteDistribuidor = (System.Int32?)value; break;
						case "ClienteDescuento": if (value == null || value.GetType().ToString() == "System.Decimal") this.ClienteDescuento = (System.Decimal?)value; break;
						case "ClienteAviso": if (value == null || value.GetType().ToString() == "System.Boolean") this.ClienteAviso = (System.Boolean?)value; break;
						case "ClienteCodigoCnaeFk": if (value == null || value.GetType().ToString() == "System.Int32") this.ClienteCodigoCnaeFk = (System.Int32?)value; break;
						case "ClientePeriodoFk": if (value == null || value.GetType().ToString() == "System.Int32") this.ClientePeriodoFk = (System.Int32?)value; break;
						case "ClientePeriodoFac": if (value == null || value.GetType().ToString() == "System.Int32") this.ClientePeriodoFac = (System.Int32?)value; break;
						case "ClienteEstadoFk": if (value == null || value.GetType().ToString() == "System.Int32") this.ClienteEstadoFk = (System.Int32?)value; break;
						case "ClienteAdjuntarZip": if (value == null || value.GetType().ToString() == "System.Boolean") this.ClienteAdjuntarZip = (System.Boolean?)value; break;
						case "ClienteIdceges": if (value == null || value.GetType().ToString() == "System.Int32") this.ClienteIdceges = (System.Int32?)value; break;
						// After the last typed case, any non-string value whose name or type
						// matched nothing leaves the entity as it was, with no exception.
						case "ClienteAplicaGarantiaTotal": if (value == null || value.GetType().ToString() == "System.Boolean") this.ClienteAplicaGarantiaTotal = (System.Boolean?)value; break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Reached only for names without property metadata but with a column of that exact
				// name in the row's table. The value is written as given, bypassing both the typed
				// properties and the `str` accessor, so any type conversion is left to the
				// `DataRow` itself.
				this.Row[name] = value;
			}
			else
			{
				// Only a name known to neither the metadata nor the row's columns reaches here.
				// This differs from the branches above: an unknown name throws, whereas a known
				// name with an unmatched value type is quietly ignored.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
	}
}
