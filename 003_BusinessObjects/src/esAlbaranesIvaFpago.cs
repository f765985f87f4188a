/*
 * Holds one data row of an EntitySpaces entity and exposes each of its columns as a typed nullable
 * property that reads and writes through the base class's typed column helpers. Callers can assign
 * by property name through SetProperty and SetProperties. Text and nulls are routed through the
 * nested esStrings view, which parses strings into each column's type, while other values are
 * accepted only when their runtime type matches the column exactly. The same esStrings view,
 * reached through str, shows every column as text for display or binding. InitQuery and
 * OnQueryLoaded connect a query object to this entity, so that a loaded table fills it, and reject
 * a result of more than one row.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Abstract, so instances come only from derived classes. It is Serializable, but its lazily
	/// built esStrings view is excluded from serialization and rebuilt on demand.
	/// </summary>
	[Serializable]
	abstract public class esAlbaranesIvaFpago : EntitySpaces.Core.esEntity
	{
		/// <summary>
		/// Returns null at this level. Because it is virtual, a derived class can override it to
		/// return a query object of the matching type.
		/// </summary>
		virtual protected esAlbaranesIvaFpagoQuery GetDynamicQuery()
		{
			return null;
		}

		/// <summary>
		/// Creates an entity with no row yet. The first SetProperty call adds one through AddNew,
		/// so typed setters used directly before that have no row to write into.
		/// </summary>
		public esAlbaranesIvaFpago()
		{
		}

		/// <summary>
		/// Binds the entity to an existing DataRow handed to the base constructor, so every
		/// property below reads and writes that row's columns.
		/// </summary>
		public esAlbaranesIvaFpago(DataRow row)
			: base(row)
		{
		}
		
		/// <summary>
		/// Applies every key/value pair through SetProperty, in the dictionary's enumeration order.
		/// The foreach casts each key to string, so a non-string key throws InvalidCastException.
		/// If one name fails, SetProperty throws and the pairs already applied stay set. An empty
		/// dictionary does nothing and, in particular, adds no row.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				// Each pair takes the full lookup path of SetProperty, so one dictionary can mix
				// typed values and text and each is handled by its own rule.
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		/// <summary>
		/// Assigns one value by property name. Text and null go through the esStrings view, which
		/// parses text into the column type. Any other value is assigned only when its runtime type
		/// exactly matches the column type. A name missing from the metadata but present as a
		/// DataTable column is written raw, and any other name throws.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// Creating the row on first assignment lets an entity built with the parameterless
			// constructor accept values right away. Without it the typed setters would have no row
			// to write into.
			if (this.Row == null) this.AddNew();
			
			// The metadata is searched by property name, not by database column name. For example,
			// AlbaranClienteId is found here, while its value lives in the column
			// albaranCliente_Id.
			EntitySpaces.Interfaces.esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);

			if (col != null)
			{
				// The test compares the full type name, so only an actual System.String or null
				// takes this branch. A char or a StringBuilder falls through to the typed switch,
				// where no case accepts it, and nothing changes.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Each case hands the text to the matching esStrings setter, which turns null
					// or an empty string into a null column and otherwise converts with Convert.
					// For example, "15" for AlbaranClienteNum becomes 15, "" becomes null, and
					// "abc" throws FormatException. A metadata name with no case here is ignored.
					switch (name)
					{
				
						// Integer columns parse with Convert.ToInt32, so "2147483648" throws
						// OverflowException and "3.5" throws FormatException before anything is
						// written.
						case "AlbaranClienteId" : this.str.AlbaranClienteId = (string)value; break; 
						case "AlbaranClienteNum" : this.str.AlbaranClienteNum = (string)value; break; 
						// Date text is parsed by Convert.ToDateTime under the current culture. The
						// same text can therefore give different dates, or fail, on machines with
						// different regional settings.
						case "AlbaranClienteFecha" : this.str.AlbaranClienteFecha = (string)value; break; 
						// Text columns like this one store null, not an empty string, when given
						// "", because the esStrings setter maps empty text to null.
						case "AlbaranClienteSerie" : this.str.AlbaranClienteSerie = (string)value; break; 
						// Boolean text must read True or False, in any letter case. Text such as
						// "1" or "si" throws FormatException.
						case "AlbaranClienteActivo" : this.str.AlbaranClienteActivo = (string)value; break; 
						// Decimal text uses the current culture's separators, so "1,5" can be read
						// as 1.5 or as 15 depending on regional settings.
						case "AlbaranClienteBaseImp" : this.str.AlbaranClienteBaseImp = (string)value; break; 
						case "AlbaranClienteIVA" : this.str.AlbaranClienteIVA = (string)value; break; 
						case "AlbaranClienteRE" : this.str.AlbaranClienteRE = (string)value; break; 
						case "AlbaranClienteStatusFacturado" : this.str.AlbaranClienteStatusFacturado = (string)value; break; 
						case "AlbaranClienteSerieFactura" : this.str.AlbaranClienteSerieFactura = (string)value; break; 
						case "AlbaranClienteNumeroFactura" : this.str.AlbaranClienteNumeroFactura = (string)value; break; 
						case "AlbaranClienteFechaFactura" : this.str.AlbaranClienteFechaFactura = (string)value; break; 
						case "AlbaranClienteUserFactura" : this.str.AlbaranClienteUserFactura = (string)value; break; 
						case "AlbaranClienteFechaUserFactura" : this.str.AlbaranClienteFechaUserFactura = (string)value; break; 
						// Amount columns given null through this branch become null, not zero.
						case "AlbaranClienteImporte" : this.str.AlbaranClienteImporte = (string)value; break; 
						case "AlbaranClienteEjercicio" : this.str.AlbaranClienteEjercicio = (string)value; break; 
						case "AlbaranClientePeriodo" : this.str.AlbaranClientePeriodo = (string)value; break; 
						case "AlbaranClienteCodCliente" : this.str.AlbaranClienteCodCliente = (string)value; break; 
						case "AlbaranClienteCligrupoFk" : this.str.AlbaranClienteCligrupoFk = (string)value; break; 
						case "AlbaranClienteClinombre" : this.str.AlbaranClienteClinombre = (string)value; break; 
						case "AlbaranClienteClirazonSocial" : this.str.AlbaranClienteClirazonSocial = (string)value; break; 
						case "AlbaranClienteClitipoIdentificacionFk" : this.str.AlbaranClienteClitipoIdentificacionFk = (string)value; break; 
						case "AlbaranClienteCliidentificacionFiscal" : this.str.AlbaranClienteCliidentificacionFiscal = (string)value; break; 
						case "AlbaranClienteClitipoCalleEnv" : this.str.AlbaranClienteClitipoCalleEnv = (string)value; break; 
						case "AlbaranClienteClicalleEnv" : this.str.AlbaranClienteClicalleEnv = (string)value; break; 
						case "AlbaranClienteClilocalidadEnv" : this.str.AlbaranClienteClilocalidadEnv = (string)value; break; 
						case "AlbaranClienteCliprovEnvio" : this.str.AlbaranClienteCliprovEnvio = (string)value; break; 
						case "AlbaranClienteClipaisEnvio" : this.str.AlbaranClienteClipaisEnvio = (string)value; break; 
						case "AlbaranClienteClicalleFact" : this.str.AlbaranClienteClicalleFact = (string)value; break; 
						case "AlbaranClienteClilocalidadFact" : this.str.AlbaranClienteClilocalidadFact = (string)value; break; 
						case "AlbaranClienteCliprovinciaFact" : this.str.AlbaranClienteCliprovinciaFact = (string)value; break; 
						case "AlbaranClienteClipaisFact" : this.str.AlbaranClienteClipaisFact = (string)value; break; 
						case "AlbaranClienteClicodPostalEnvio" : this.str.AlbaranClienteClicodPostalEnvio = (string)value; break; 
						case "AlbaranClienteClicodPostalFact" : this.str.AlbaranClienteClicodPostalFact = (string)value; break; 
						case "AlbaranClienteClitelefono" : this.str.AlbaranClienteClitelefono = (string)value; break; 
						case "AlbaranClienteClitipoCalleFact" : this.str.AlbaranClienteClitipoCalleFact = (string)value; break; 
						case "AlbaranClienteClioLocalidadEnv" : this.str.AlbaranClienteClioLocalidadEnv = (string)value; break; 
						case "AlbaranClienteClioLocalidadFact" : this.str.AlbaranClienteClioLocalidadFact = (string)value; break; 
						case "AlbaranClienteCligrupoIva" : this.str.AlbaranClienteCligrupoIva = (string)value; break; 
						case "AlbaranClienteClicondicionPagoFk" : this.str.AlbaranClienteClicondicionPagoFk = (string)value; break; 
						case "AlbaranClienteClibancoCodigo" : this.str.AlbaranClienteClibancoCodigo = (string)value; break; 
						case "AlbaranClienteClibancoOficina" : this.str.AlbaranClienteClibancoOficina = (string)value; break; 
						case "AlbaranClienteClibancoDC" : this.str.AlbaranClienteClibancoDC = (string)value; break; 
						case "AlbaranClienteClibancoCuenta" : this.str.AlbaranClienteClibancoCuenta = (string)value; break; 
						case "AlbaranClienteFalta" : this.str.AlbaranClienteFalta = (string)value; break; 
						case "AlbaranClienteFmodifica" : this.str.AlbaranClienteFmodifica = (string)value; break; 
						case "AlbaranClienteUserAlta" : this.str.AlbaranClienteUserAlta = (string)value; break; 
						case "AlbaranClienteUserMod" : this.str.AlbaranClienteUserMod = (string)value; break; 
						case "AlbaranClienteObservacion" : this.str.AlbaranClienteObservacion = (string)value; break; 
						case "AlbaranClienteNotaInterna" : this.str.AlbaranClienteNotaInterna = (string)value; break; 
						case "AlbaranClienteFacturaEjercicio" : this.str.AlbaranClienteFacturaEjercicio = (string)value; break; 
						case "AlbaranClienteFacturaPeriodo" : this.str.AlbaranClienteFacturaPeriodo = (string)value; break; 
						case "AlbaranClienteTipo" : this.str.AlbaranClienteTipo = (string)value; break; 
						case "AlbaranClienteCajeroAlta" : this.str.AlbaranClienteCajeroAlta = (string)value; break; 
						case "AlbaranClienteClitelefonoFact" : this.str.AlbaranClienteClitelefonoFact = (string)value; break; 
						case "AlbaranClienteFacturaPagada" : this.str.AlbaranClienteFacturaPagada = (string)value; break; 
						case "AlbaranClienteAlbaranPagado" : this.str.AlbaranClienteAlbaranPagado = (string)value; break; 
						case "AlbaranClienteFactCondPagoFk" : this.str.AlbaranClienteFactCondPagoFk = (string)value; break; 
						// Numeric foreign-key text such as "42" is parsed to the integer 42. Empty
						// text clears the link to null.
						case "AlbaranClienteFacturaFk" : this.str.AlbaranClienteFacturaFk = (string)value; break; 
						case "AlbaranClienteCliaplicaRE" : this.str.AlbaranClienteCliaplicaRE = (string)value; break; 
						case "AlbaranClienteCaja" : this.str.AlbaranClienteCaja = (string)value; break; 
						case "AlbaranClienteTipoVenta" : this.str.AlbaranClienteTipoVenta = (string)value; break; 
						case "AlbaranClientePendiente" : this.str.AlbaranClientePendiente = (string)value; break; 
						case "AlbaranClienteListado" : this.str.AlbaranClienteListado = (string)value; break; 
						case "AlbaranClienteEnviado" : this.str.AlbaranClienteEnviado = (string)value; break; 
						case "AlbaranClienteAgenteFk" : this.str.AlbaranClienteAgenteFk = (string)value; break; 
						case "AlbaranClienteDetallecajaFk" : this.str.AlbaranClienteDetallecajaFk = (string)value; break; 
						case "AlbaranClienteArqueado" : this.str.AlbaranClienteArqueado = (string)value; break; 
						case "AlbaranClienteTraspasado" : this.str.AlbaranClienteTraspasado = (string)value; break; 
						case "AlbaranClienteNumPresup" : this.str.AlbaranClienteNumPresup = (string)value; break; 
						case "AlbaranClienteSeriePresup" : this.str.AlbaranClienteSeriePresup = (string)value; break; 
						case "AlbaranClienteEjercicioPresup" : this.str.AlbaranClienteEjercicioPresup = (string)value; break; 
						case "AlbaranClienteNumObra" : this.str.AlbaranClienteNumObra = (string)value; break; 
						case "AlbaranClienteEjercicioObra" : this.str.AlbaranClienteEjercicioObra = (string)value; break; 
						case "AlbaranClienteCancelado" : this.str.AlbaranClienteCancelado = (string)value; break; 
						case "AlbaranClienteTotmanoobra" : this.str.AlbaranClienteTotmanoobra = (string)value; break; 
						case "AlbaranClienteTotmaterial" : this.str.AlbaranClienteTotmaterial = (string)value; break; 
						case "AlbaranClienteTotgastos" : this.str.AlbaranClienteTotgastos = (string)value; break; 
						case "AlbaranClienteAlbProv" : this.str.AlbaranClienteAlbProv = (string)value; break; 
						case "AlbaranClientePorcRetencion" : this.str.AlbaranClientePorcRetencion = (string)value; break; 
						case "AlbaranClienteImporteRetencion" : this.str.AlbaranClienteImporteRetencion = (string)value; break; 
						case "AlbaranClienteOConceptoDesc" : this.str.AlbaranClienteOConceptoDesc = (string)value; break; 
						case "AlbaranClienteOConceptoImporte" : this.str.AlbaranClienteOConceptoImporte = (string)value; break; 
						case "AlbaranClienteTotalCobrar" : this.str.AlbaranClienteTotalCobrar = (string)value; break; 
						case "AlbaranclienteCodzona" : this.str.AlbaranclienteCodzona = (string)value; break; 
						case "AlbCliLineaCapitulo" : this.str.AlbCliLineaCapitulo = (string)value; break; 
						case "AlbaranClienteNummovimiento" : this.str.AlbaranClienteNummovimiento = (string)value; break; 
						// The three base and amount pairs parse like the other decimal columns. A
						// null clears the column instead of setting it to zero.
						case "BaseIva1" : this.str.BaseIva1 = (string)value; break; 
						case "CuotaIva1" : this.str.CuotaIva1 = (string)value; break; 
						case "BaseIva2" : this.str.BaseIva2 = (string)value; break; 
						case "CuotaIva2" : this.str.CuotaIva2 = (string)value; break; 
						case "BaseIva3" : this.str.BaseIva3 = (string)value; break; 
						case "CuotaIva3" : this.str.CuotaIva3 = (string)value; break; 
						// FormaPago is a text column, so this case is its only route through
						// SetProperty. A non-string value for it reaches the default case of the
						// typed switch and changes nothing.
						case "FormaPago" : this.str.FormaPago = (string)value; break; 
					}
				}
				else
				{
					// Non-text values are assigned only when their runtime type name matches
					// exactly. A boxed Int64 or Int16 for an Int32 column, or a double for a
					// Decimal column, fails the test, and the column is left unchanged without any
					// error. Text columns have no case here.
					switch (name)
					{
						// A boxed int assigns the key directly. The null half of each test below
						// cannot be reached, because nulls were already routed to the text branch.
						case "AlbaranClienteId":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbaranClienteId = (System.Int32?)value;
								// This break is not governed by the if above, so a value of the
								// wrong type also leaves the switch here.
								break;
						
						case "AlbaranClienteNum":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbaranClienteNum = (System.Int32?)value;
								break;
						
						// Only a boxed DateTime is accepted. A DateTimeOffset matches no
						// assignment and is ignored, and date strings never get here because
						// strings take the text branch.
						case "AlbaranClienteFecha":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.AlbaranClienteFecha = (System.DateTime?)value;
								break;
						
						// Flag columns accept only a boxed bool. An integer 0 or 1 is ignored, not
						// converted.
						case "AlbaranClienteActivo":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.AlbaranClienteActivo = (System.Boolean?)value;
								break;
						
						// Decimal columns accept only a boxed decimal. A double such as 21.0 is
						// ignored, not converted.
						case "AlbaranClienteBaseImp":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbaranClienteBaseImp = (System.Decimal?)value;
								break;
						
						case "AlbaranClienteIVA":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbaranClienteIVA = (System.Decimal?)value;
								break;
						
						case "AlbaranClienteRE":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbaranClienteRE = (System.Decimal?)value;
								break;
						
						case "AlbaranClienteStatusFacturado":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbaranClienteStatusFacturado = (System.Int32?)value;
								break;
						
						case "AlbaranClienteNumeroFactura":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbaranClienteNumeroFactura = (System.Int32?)value;
								break;
						
						case "AlbaranClienteFechaFactura":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.AlbaranClienteFechaFactura = (System.DateTime?)value;
								break;
						
						case "AlbaranClienteFechaUserFactura":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.AlbaranClienteFechaUserFactura = (System.DateTime?)value;
								break;
						
						case "AlbaranClienteImporte":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbaranClienteImporte = (System.Decimal?)value;
								break;
						
						// The row-version column takes a byte array and has no case in the text
						// switch, so only this branch can set it through SetProperty.
						case "AlbaranClienteRowVersion":
							if (value == null || value.GetType().ToString() == "System.Byte[]")
								this.AlbaranClienteRowVersion = (System.Byte[])value;
								break;
						
						case "AlbaranClienteClitipoIdentificacionFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbaranClienteClitipoIdentificacionFk = (System.Int32?)value;
								break;
						
						case "AlbaranClienteClitipoCalleEnv":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbaranClienteClitipoCalleEnv = (System.Int32?)value;
								break;
						
						case "AlbaranClienteClipaisEnvio":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbaranClienteClipaisEnvio = (System.Int32?)value;
								break;
						
						case "AlbaranClienteClipaisFact":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbaranClienteClipaisFact = (System.Int32?)value;
								break;
						
						case "AlbaranClienteClitipoCalleFact":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbaranClienteClitipoCalleFact = (System.Int32?)value;
								break;
						
						// Dates set here keep their full value, including fractions of a second,
						// unlike dates that go through text.
						case "AlbaranClienteFalta":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.AlbaranClienteFalta = (System.DateTime?)value;
								break;
						
						case "AlbaranClienteFmodifica":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.AlbaranClienteFmodifica = (System.DateTime?)value;
								break;
						
						case "AlbaranClienteTipo":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbaranClienteTipo = (System.Int32?)value;
								break;
						
						case "AlbaranClienteFacturaPagada":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.AlbaranClienteFacturaPagada = (System.Boolean?)value;
								break;
						
						case "AlbaranClienteAlbaranPagado":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.AlbaranClienteAlbaranPagado = (System.Boolean?)value;
								break;
						
						case "AlbaranClienteFacturaFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbaranClienteFacturaFk = (System.Int32?)value;
								break;
						
						case "AlbaranClienteCliaplicaRE":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.AlbaranClienteCliaplicaRE = (System.Boolean?)value;
								break;
						
						case "AlbaranClienteCaja":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbaranClienteCaja = (System.Int32?)value;
								break;
						
						case "AlbaranClienteTipoVenta":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbaranClienteTipoVenta = (System.Int32?)value;
								break;
						
						// The outstanding-amount column follows the same exact-decimal rule, so a
						// value computed as a double must be converted to decimal before it is
						// assigned by name.
						case "AlbaranClientePendiente":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbaranClientePendiente = (System.Decimal?)value;
								break;
						
						case "AlbaranClienteListado":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.AlbaranClienteListado = (System.Boolean?)value;
								break;
						
						case "AlbaranClienteEnviado":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.AlbaranClienteEnviado = (System.Boolean?)value;
								break;
						
						case "AlbaranClienteAgenteFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbaranClienteAgenteFk = (System.Int32?)value;
								break;
						
						case "AlbaranClienteDetallecajaFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbaranClienteDetallecajaFk = (System.Int32?)value;
								break;
						
						case "AlbaranClienteArqueado":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.AlbaranClienteArqueado = (System.Boolean?)value;
								break;
						
						case "AlbaranClienteTraspasado":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.AlbaranClienteTraspasado = (System.Boolean?)value;
								break;
						
						case "AlbaranClienteNumPresup":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbaranClienteNumPresup = (System.Int32?)value;
								break;
						
						case "AlbaranClienteNumObra":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbaranClienteNumObra = (System.Int32?)value;
								break;
						
						case "AlbaranClienteCancelado":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.AlbaranClienteCancelado = (System.Boolean?)value;
								break;
						
						case "AlbaranClienteTotmanoobra":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbaranClienteTotmanoobra = (System.Decimal?)value;
								break;
						
						case "AlbaranClienteTotmaterial":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbaranClienteTotmaterial = (System.Decimal?)value;
								break;
						
						case "AlbaranClienteTotgastos":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbaranClienteTotgastos = (System.Decimal?)value;
								break;
						
						// This percentage column is Int32, so a decimal such as 15m is ignored
						// here. Only a boxed int is stored.
						case "AlbaranClientePorcRetencion":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbaranClientePorcRetencion = (System.Int32?)value;
								break;
						
						case "AlbaranClienteImporteRetencion":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbaranClienteImporteRetencion = (System.Decimal?)value;
								break;
						
						case "AlbaranClienteOConceptoImporte":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbaranClienteOConceptoImporte = (System.Decimal?)value;
								break;
						
						case "AlbaranClienteTotalCobrar":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbaranClienteTotalCobrar = (System.Decimal?)value;
								break;
						
						// The three base and amount pairs follow the same exact-decimal rule as
						// the other money columns.
						case "BaseIva1":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.BaseIva1 = (System.Decimal?)value;
								break;
						
						case "CuotaIva1":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.CuotaIva1 = (System.Decimal?)value;
								break;
						
						case "BaseIva2":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.BaseIva2 = (System.Decimal?)value;
								break;
						
						case "CuotaIva2":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.CuotaIva2 = (System.Decimal?)value;
								break;
						
						case "BaseIva3":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.BaseIva3 = (System.Decimal?)value;
								break;
						
						case "CuotaIva3":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.CuotaIva3 = (System.Decimal?)value;
								break;
						
						// Names of text columns, and metadata names not listed above, end here
						// with no change.
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A column present in the loaded DataTable but absent from the metadata is written
				// as given, with no type check here. The DataRow itself may still reject a value
				// it cannot convert to the column's type.
				this.Row[name] = value;
			}
			else
			{
				// Reached when the name is neither a metadata property nor a table column. The
				// message carries the name so the bad key can be found.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		

		/// <summary>
		/// Each typed property reads and writes one column through the base class's helper for its
		/// type. Column names differ from property names in case and underscores, so raw row access
		/// and query code must use the column name, albaranCliente_Id here.
		/// </summary>
		virtual public System.Int32? AlbaranClienteId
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
		/// Stored in albaranCliente_Num. Through SetProperty it is set only by a boxed int or by
		/// numeric text.
		/// </summary>
		virtual public System.Int32? AlbaranClienteNum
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
		
		/// <summary>
		/// A nullable date column. When read through str, it is formatted with the current
		/// culture's default pattern, which drops fractions of a second.
		/// </summary>
		virtual public System.DateTime? AlbaranClienteFecha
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
		
		/// <summary>
		/// A text column with no case in the typed switch, so SetProperty can set it only from a
		/// string or null.
		/// </summary>
		virtual public System.String AlbaranClienteSerie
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
		/// A nullable flag column. Through str it reads as True or False, or as an empty string
		/// when null.
		/// </summary>
		virtual public System.Boolean? AlbaranClienteActivo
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
		
		/// <summary>
		/// A decimal column in which null stays distinct from zero. Through str, null shows as an
		/// empty string and zero as "0".
		/// </summary>
		virtual public System.Decimal? AlbaranClienteBaseImp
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
		/// Its column, albaranCliente_IVA, keeps the upper-case suffix of the property name.
		/// </summary>
		virtual public System.Decimal? AlbaranClienteIVA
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
		
		/// <summary>
		/// Column albaranCliente_RE, with the same nullable decimal handling as the other amounts.
		/// </summary>
		virtual public System.Decimal? AlbaranClienteRE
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
		/// Its column name starts the suffix with a lower-case letter,
		/// albaranCliente_statusFacturado, unlike the property name.
		/// </summary>
		virtual public System.Int32? AlbaranClienteStatusFacturado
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
		
		/// <summary>
		/// A text column, so a series value is stored exactly as given, apart from empty text
		/// becoming null through str.
		/// </summary>
		virtual public System.String AlbaranClienteSerieFactura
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
		/// An integer column, while the series that goes with it above is text.
		/// </summary>
		virtual public System.Int32? AlbaranClienteNumeroFactura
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
		/// Column albaranCliente_FechaFactura. A boxed DateTime or date text can set it by name.
		/// </summary>
		virtual public System.DateTime? AlbaranClienteFechaFactura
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
		
		/// <summary>
		/// A text column, so any string is accepted with no parsing.
		/// </summary>
		virtual public System.String AlbaranClienteUserFactura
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
		
		/// <summary>
		/// A date column handled like the other dates, through Convert.ToDateTime when text is
		/// used.
		/// </summary>
		virtual public System.DateTime? AlbaranClienteFechaUserFactura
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
		
		/// <summary>
		/// Column albaranCliente_Importe, a nullable decimal.
		/// </summary>
		virtual public System.Decimal? AlbaranClienteImporte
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
		/// Kept as text, not as a number, so any string is accepted and str passes it through
		/// unchanged except that empty becomes null.
		/// </summary>
		virtual public System.String AlbaranClienteEjercicio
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
		
		/// <summary>
		/// Also text, so values such as leading-zero periods keep their exact spelling.
		/// </summary>
		virtual public System.String AlbaranClientePeriodo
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
		/// The only byte-array property. It has no esStrings counterpart and no nullable wrapper,
		/// since arrays can already be null.
		/// </summary>
		virtual public System.Byte[] AlbaranClienteRowVersion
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
		/// A text column, so codes with leading zeros or letters are kept as written.
		/// </summary>
		virtual public System.String AlbaranClienteCodCliente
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
		
		/// <summary>
		/// Although its column name ends in _fk, this column is text-typed, so it is stored and
		/// compared as a string.
		/// </summary>
		virtual public System.String AlbaranClienteCligrupoFk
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
		
		/// <summary>
		/// A text column, like the other customer fields copied into this row.
		/// </summary>
		virtual public System.String AlbaranClienteClinombre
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
		
		virtual public System.String AlbaranClienteClirazonSocial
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
		/// Integer column albaranCliente_clitipoIdentificacion_fk. It is numeric, unlike the
		/// text-typed cligrupo_fk above.
		/// </summary>
		virtual public System.Int32? AlbaranClienteClitipoIdentificacionFk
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
		
		/// <summary>
		/// Text, so identifiers with letters and leading zeros are kept exactly.
		/// </summary>
		virtual public System.String AlbaranClienteCliidentificacionFiscal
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
		/// Integer column, with the billing-side counterpart AlbaranClienteClitipoCalleFact.
		/// </summary>
		virtual public System.Int32? AlbaranClienteClitipoCalleEnv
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
		
		/// <summary>
		/// Text column albaranCliente_clicalleEnv.
		/// </summary>
		virtual public System.String AlbaranClienteClicalleEnv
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
		
		virtual public System.String AlbaranClienteClilocalidadEnv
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
		
		virtual public System.String AlbaranClienteCliprovEnvio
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
		/// Integer column, with the billing-side counterpart AlbaranClienteClipaisFact.
		/// </summary>
		virtual public System.Int32? AlbaranClienteClipaisEnvio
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
		
		/// <summary>
		/// Text column for the billing side, paired with AlbaranClienteClicalleEnv.
		/// </summary>
		virtual public System.String AlbaranClienteClicalleFact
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
		
		virtual public System.String AlbaranClienteClilocalidadFact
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
		
		virtual public System.String AlbaranClienteCliprovinciaFact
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
		
		/// <summary>
		/// Integer column, so text assigned through str must be a whole number.
		/// </summary>
		virtual public System.Int32? AlbaranClienteClipaisFact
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
		/// Postal codes are held as text, so leading zeros survive.
		/// </summary>
		virtual public System.String AlbaranClienteClicodPostalEnvio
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
		
		virtual public System.String AlbaranClienteClicodPostalFact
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
		/// Text column, so symbols and spaces in the stored value pass through untouched.
		/// </summary>
		virtual public System.String AlbaranClienteClitelefono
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
		
		/// <summary>
		/// Integer column albaranCliente_clitipoCalleFact.
		/// </summary>
		virtual public System.Int32? AlbaranClienteClitipoCalleFact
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
		
		virtual public System.String AlbaranClienteClioLocalidadEnv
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
		
		virtual public System.String AlbaranClienteClioLocalidadFact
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
		
		/// <summary>
		/// Text column even though related columns hold codes; str maps empty text to null.
		/// </summary>
		virtual public System.String AlbaranClienteCligrupoIva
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
		
		/// <summary>
		/// Text-typed even though its column name ends in _fk.
		/// </summary>
		virtual public System.String AlbaranClienteClicondicionPagoFk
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
		/// This and the next three bank fields are text columns, so digit strings with leading
		/// zeros keep them.
		/// </summary>
		virtual public System.String AlbaranClienteClibancoCodigo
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
		
		virtual public System.String AlbaranClienteClibancoOficina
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
		
		virtual public System.String AlbaranClienteClibancoDC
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
		
		virtual public System.String AlbaranClienteClibancoCuenta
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
		/// Date column albaranCliente_falta, set by name from a boxed DateTime or from date text.
		/// </summary>
		virtual public System.DateTime? AlbaranClienteFalta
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
		
		/// <summary>
		/// Date column albaranCliente_fmodifica, with the same culture-dependent text parsing as
		/// the other dates.
		/// </summary>
		virtual public System.DateTime? AlbaranClienteFmodifica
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
		
		/// <summary>
		/// Text column albaranCliente_userAlta.
		/// </summary>
		virtual public System.String AlbaranClienteUserAlta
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
		
		virtual public System.String AlbaranClienteUserMod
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
		
		/// <summary>
		/// Free text column; through str an empty entry is stored as null.
		/// </summary>
		virtual public System.String AlbaranClienteObservacion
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
		
		virtual public System.String AlbaranClienteNotaInterna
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
		
		/// <summary>
		/// Text column, while the invoice number itself is an integer.
		/// </summary>
		virtual public System.String AlbaranClienteFacturaEjercicio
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
		
		virtual public System.String AlbaranClienteFacturaPeriodo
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
		/// Integer column albaranCliente_tipo.
		/// </summary>
		virtual public System.Int32? AlbaranClienteTipo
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
		
		/// <summary>
		/// Text column albaranCliente_cajeroAlta.
		/// </summary>
		virtual public System.String AlbaranClienteCajeroAlta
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
		
		virtual public System.String AlbaranClienteClitelefonoFact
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
		/// Flag column; only a boxed bool or the text True or False sets it by name.
		/// </summary>
		virtual public System.Boolean? AlbaranClienteFacturaPagada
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
		
		virtual public System.Boolean? AlbaranClienteAlbaranPagado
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
		
		/// <summary>
		/// A text-typed _fk column, unlike the integer AlbaranClienteFacturaFk below.
		/// </summary>
		virtual public System.String AlbaranClienteFactCondPagoFk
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
		/// Integer column albaranCliente_factura_fk; null leaves the row with no value in it.
		/// </summary>
		virtual public System.Int32? AlbaranClienteFacturaFk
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
		
		/// <summary>
		/// Flag column albaranCliente_cliaplicaRE.
		/// </summary>
		virtual public System.Boolean? AlbaranClienteCliaplicaRE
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
		
		/// <summary>
		/// Integer column albaranCliente_Caja.
		/// </summary>
		virtual public System.Int32? AlbaranClienteCaja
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
		
		virtual public System.Int32? AlbaranClienteTipoVenta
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
		/// Decimal column albaranCliente_Pendiente.
		/// </summary>
		virtual public System.Decimal? AlbaranClientePendiente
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
		
		/// <summary>
		/// Flag column albaranCliente_Listado.
		/// </summary>
		virtual public System.Boolean? AlbaranClienteListado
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
		
		virtual public System.Boolean? AlbaranClienteEnviado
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
		/// Integer column albaranCliente_Agente_fk.
		/// </summary>
		virtual public System.Int32? AlbaranClienteAgenteFk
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
		
		/// <summary>
		/// Integer column albaranCliente_detallecaja_fk.
		/// </summary>
		virtual public System.Int32? AlbaranClienteDetallecajaFk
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
		
		/// <summary>
		/// Flag column albaranCliente_arqueado.
		/// </summary>
		virtual public System.Boolean? AlbaranClienteArqueado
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
		
		virtual public System.Boolean? AlbaranClienteTraspasado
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
		/// The number is an integer column, while its series and year companions below are text.
		/// </summary>
		virtual public System.Int32? AlbaranClienteNumPresup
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
		
		virtual public System.String AlbaranClienteSeriePresup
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
		
		virtual public System.String AlbaranClienteEjercicioPresup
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
		
		/// <summary>
		/// Integer column, with its year companion held as text.
		/// </summary>
		virtual public System.Int32? AlbaranClienteNumObra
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
		
		virtual public System.String AlbaranClienteEjercicioObra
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
		
		/// <summary>
		/// Flag column albaranCliente_cancelado; null, true and false are three distinct states.
		/// </summary>
		virtual public System.Boolean? AlbaranClienteCancelado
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
		/// This and the next two totals are nullable decimals, each in its own column.
		/// </summary>
		virtual public System.Decimal? AlbaranClienteTotmanoobra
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
		
		virtual public System.Decimal? AlbaranClienteTotmaterial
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
		
		virtual public System.Decimal? AlbaranClienteTotgastos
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
		
		/// <summary>
		/// Text column albaranCliente_albProv.
		/// </summary>
		virtual public System.String AlbaranClienteAlbProv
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
		/// Integer, so a percentage with a fraction cannot be stored here. Text such as "15" works
		/// through str, but "15.5" throws.
		/// </summary>
		virtual public System.Int32? AlbaranClientePorcRetencion
		{
			get
			{
				return base.GetSystemInt32("albaranCliente_porcRetencion");
			}
			
			set
			{
				base.SetSystemInt32("albaranCliente_porcRetencion", value);
			}
		}
		
		/// <summary>
		/// Decimal column, separate from the integer percentage above. Nothing here derives one
		/// from the other.
		/// </summary>
		virtual public System.Decimal? AlbaranClienteImporteRetencion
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
		
		/// <summary>
		/// Text column, paired with the decimal amount below.
		/// </summary>
		virtual public System.String AlbaranClienteOConceptoDesc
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
		
		virtual public System.Decimal? AlbaranClienteOConceptoImporte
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
		/// Decimal column albaranCliente_totalCobrar.
		/// </summary>
		virtual public System.Decimal? AlbaranClienteTotalCobrar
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
		/// The column name albarancliente_codzona uses a lower-case c, unlike the other
		/// albaranCliente_ columns.
		/// </summary>
		virtual public System.String AlbaranclienteCodzona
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
		/// Maps to AlbCliLinea_capitulo, a column name outside the albaranCliente_ prefix used by
		/// the rest.
		/// </summary>
		virtual public System.String AlbCliLineaCapitulo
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
		
		/// <summary>
		/// Kept as a text column.
		/// </summary>
		virtual public System.String AlbaranClienteNummovimiento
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
		/// BaseIva1 through CuotaIva3 map to columns of the same names, without the albaranCliente_
		/// prefix, and each is a nullable decimal.
		/// </summary>
		virtual public System.Decimal? BaseIva1
		{
			get
			{
				return base.GetSystemDecimal("BaseIva1");
			}
			
			set
			{
				base.SetSystemDecimal("BaseIva1", value);
			}
		}
		
		virtual public System.Decimal? CuotaIva1
		{
			get
			{
				return base.GetSystemDecimal("CuotaIva1");
			}
			
			set
			{
				base.SetSystemDecimal("CuotaIva1", value);
			}
		}
		
		virtual public System.Decimal? BaseIva2
		{
			get
			{
				return base.GetSystemDecimal("BaseIva2");
			}
			
			set
			{
				base.SetSystemDecimal("BaseIva2", value);
			}
		}
		
		virtual public System.Decimal? CuotaIva2
		{
			get
			{
				return base.GetSystemDecimal("CuotaIva2");
			}
			
			set
			{
				base.SetSystemDecimal("CuotaIva2", value);
			}
		}
		
		virtual public System.Decimal? BaseIva3
		{
			get
			{
				return base.GetSystemDecimal("BaseIva3");
			}
			
			set
			{
				base.SetSystemDecimal("BaseIva3", value);
			}
		}
		
		virtual public System.Decimal? CuotaIva3
		{
			get
			{
				return base.GetSystemDecimal("CuotaIva3");
			}
			
			set
			{
				base.SetSystemDecimal("CuotaIva3", value);
			}
		}
		
		/// <summary>
		/// Text column FormaPago, also unprefixed.
		/// </summary>
		virtual public System.String FormaPago
		{
			get
			{
				return base.GetSystemString("FormaPago");
			}
			
			set
			{
				base.SetSystemString("FormaPago", value);
			}
		}
	
		
		/// <summary>
		/// Gives a text view of this entity. Browsable false hides it from property grids and
		/// design-time binding lists. The same instance is returned on every call until the entity
		/// is deserialized.
		/// </summary>
		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// Built on first use because the backing field is not serialized. After
				// deserialization it is null and is rebuilt here.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}
		

		/// <summary>
		/// Excluded from serialization. Code inside the class should go through str rather than
		/// read this field, which can be null.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;

		#region String Properties
	
		/// <summary>
		/// Text facade over the entity. Each getter reads the typed value and returns it through
		/// Convert.ToString, with String.Empty for null. Each setter parses text back with the
		/// matching Convert method and maps null or empty text to a null column. It holds no values
		/// of its own, so every read reflects the current row, and all conversions use the current
		/// culture.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			/// <summary>
			/// Keeps a reference to the owning entity; every read and write goes straight to it.
			/// </summary>
			public esStrings(esAlbaranesIvaFpago entity)
			{
				this.entity = entity;
			}
			
			/// <summary>
			/// For example, an id of 7 reads as "7" and a null id reads as "". Writing "" clears it
			/// to null, and writing " 7 " gives 7, since Int32 parsing allows surrounding
			/// whitespace.
			/// </summary>
			public System.String AlbaranClienteId
			{
				get
				{
					System.Int32? data = entity.AlbaranClienteId;
					// Convert.ToString on the boxed nullable formats the underlying int with the
					// current culture.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Null and empty text both clear the column. Whitespace-only text is not
					// treated as empty and reaches Convert.ToInt32, which throws FormatException.
					if(value == null || value.Length == 0)
						entity.AlbaranClienteId = null;
					else
						entity.AlbaranClienteId = Convert.ToInt32(value);
				}
			}
			
			public System.String AlbaranClienteNum
			{
				get
				{
					System.Int32? data = entity.AlbaranClienteNum;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteNum = null;
					else
						entity.AlbaranClienteNum = Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// A round trip through text loses fractions of a second. The getter formats with the
			/// default pattern, which has no milliseconds, so writing the read value back truncates
			/// them.
			/// </summary>
			public System.String AlbaranClienteFecha
			{
				get
				{
					System.DateTime? data = entity.AlbaranClienteFecha;
					// Formatting follows the current culture, so the same date reads as day-first
					// or month-first text depending on the machine.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToDateTime parses with the current culture, so text produced by the
					// getter on the same machine parses back.
					if(value == null || value.Length == 0)
						entity.AlbaranClienteFecha = null;
					else
						entity.AlbaranClienteFecha = Convert.ToDateTime(value);
				}
			}
			
			public System.String AlbaranClienteSerie
			{
				get
				{
					System.String data = entity.AlbaranClienteSerie;
					// For text columns, both null and an empty string in the row read as "" here.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Writing "" stores null, so this view can never put an empty string into a
					// text column.
					if(value == null || value.Length == 0)
						entity.AlbaranClienteSerie = null;
					else
						entity.AlbaranClienteSerie = Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// Reads as "True" or "False", and those words, in any case, are what the setter
			/// accepts back.
			/// </summary>
			public System.String AlbaranClienteActivo
			{
				get
				{
					System.Boolean? data = entity.AlbaranClienteActivo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteActivo = null;
					else
						entity.AlbaranClienteActivo = Convert.ToBoolean(value);
				}
			}
			
			public System.String AlbaranClienteBaseImp
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteBaseImp;
					// Decimal text keeps the stored scale, so 12.50 reads as "12.50" or "12,50"
					// depending on the culture's decimal separator.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToDecimal allows group separators under the current culture, so
					// "1,000" can parse as 1000 on one machine and as 1 on another.
					if(value == null || value.Length == 0)
						entity.AlbaranClienteBaseImp = null;
					else
						entity.AlbaranClienteBaseImp = Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbaranClienteIVA
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteIVA;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteIVA = null;
					else
						entity.AlbaranClienteIVA = Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbaranClienteRE
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteRE;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteRE = null;
					else
						entity.AlbaranClienteRE = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Text written here must be a whole number in Int32 range, or Convert throws.
			/// </summary>
			public System.String AlbaranClienteStatusFacturado
			{
				get
				{
					System.Int32? data = entity.AlbaranClienteStatusFacturado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteStatusFacturado = null;
					else
						entity.AlbaranClienteStatusFacturado = Convert.ToInt32(value);
				}
			}
			
			public System.String AlbaranClienteSerieFactura
			{
				get
				{
					System.String data = entity.AlbaranClienteSerieFactura;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteSerieFactura = null;
					else
						entity.AlbaranClienteSerieFactura = Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// Follows the same integer rules: "" clears the column, and "12a" throws
			/// FormatException.
			/// </summary>
			public System.String AlbaranClienteNumeroFactura
			{
				get
				{
					System.Int32? data = entity.AlbaranClienteNumeroFactura;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteNumeroFactura = null;
					else
						entity.AlbaranClienteNumeroFactura = Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// Date text that the current culture cannot read throws FormatException, and the
			/// column keeps its previous value.
			/// </summary>
			public System.String AlbaranClienteFechaFactura
			{
				get
				{
					System.DateTime? data = entity.AlbaranClienteFechaFactura;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteFechaFactura = null;
					else
						entity.AlbaranClienteFechaFactura = Convert.ToDateTime(value);
				}
			}
			
			public System.String AlbaranClienteUserFactura
			{
				get
				{
					System.String data = entity.AlbaranClienteUserFactura;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteUserFactura = null;
					else
						entity.AlbaranClienteUserFactura = Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteFechaUserFactura
			{
				get
				{
					System.DateTime? data = entity.AlbaranClienteFechaUserFactura;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteFechaUserFactura = null;
					else
						entity.AlbaranClienteFechaUserFactura = Convert.ToDateTime(value);
				}
			}
			
			/// <summary>
			/// Null reads as "", not "0", so display code can tell a missing amount from a zero
			/// one.
			/// </summary>
			public System.String AlbaranClienteImporte
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteImporte;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteImporte = null;
					else
						entity.AlbaranClienteImporte = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// A text column passed through unchanged, apart from empty becoming null.
			/// </summary>
			public System.String AlbaranClienteEjercicio
			{
				get
				{
					System.String data = entity.AlbaranClienteEjercicio;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteEjercicio = null;
					else
						entity.AlbaranClienteEjercicio = Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClientePeriodo
			{
				get
				{
					System.String data = entity.AlbaranClientePeriodo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClientePeriodo = null;
					else
						entity.AlbaranClientePeriodo = Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteCodCliente
			{
				get
				{
					System.String data = entity.AlbaranClienteCodCliente;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteCodCliente = null;
					else
						entity.AlbaranClienteCodCliente = Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteCligrupoFk
			{
				get
				{
					System.String data = entity.AlbaranClienteCligrupoFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteCligrupoFk = null;
					else
						entity.AlbaranClienteCligrupoFk = Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteClinombre
			{
				get
				{
					System.String data = entity.AlbaranClienteClinombre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteClinombre = null;
					else
						entity.AlbaranClienteClinombre = Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteClirazonSocial
			{
				get
				{
					System.String data = entity.AlbaranClienteClirazonSocial;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteClirazonSocial = null;
					else
						entity.AlbaranClienteClirazonSocial = Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// Integer text, parsed with Convert.ToInt32.
			/// </summary>
			public System.String AlbaranClienteClitipoIdentificacionFk
			{
				get
				{
					System.Int32? data = entity.AlbaranClienteClitipoIdentificacionFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteClitipoIdentificacionFk = null;
					else
						entity.AlbaranClienteClitipoIdentificacionFk = Convert.ToInt32(value);
				}
			}
			
			public System.String AlbaranClienteCliidentificacionFiscal
			{
				get
				{
					System.String data = entity.AlbaranClienteCliidentificacionFiscal;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteCliidentificacionFiscal = null;
					else
						entity.AlbaranClienteCliidentificacionFiscal = Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteClitipoCalleEnv
			{
				get
				{
					System.Int32? data = entity.AlbaranClienteClitipoCalleEnv;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteClitipoCalleEnv = null;
					else
						entity.AlbaranClienteClitipoCalleEnv = Convert.ToInt32(value);
				}
			}
			
			public System.String AlbaranClienteClicalleEnv
			{
				get
				{
					System.String data = entity.AlbaranClienteClicalleEnv;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteClicalleEnv = null;
					else
						entity.AlbaranClienteClicalleEnv = Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteClilocalidadEnv
			{
				get
				{
					System.String data = entity.AlbaranClienteClilocalidadEnv;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteClilocalidadEnv = null;
					else
						entity.AlbaranClienteClilocalidadEnv = Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteCliprovEnvio
			{
				get
				{
					System.String data = entity.AlbaranClienteCliprovEnvio;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteCliprovEnvio = null;
					else
						entity.AlbaranClienteCliprovEnvio = Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// Integer text; a null column reads as "".
			/// </summary>
			public System.String AlbaranClienteClipaisEnvio
			{
				get
				{
					System.Int32? data = entity.AlbaranClienteClipaisEnvio;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteClipaisEnvio = null;
					else
						entity.AlbaranClienteClipaisEnvio = Convert.ToInt32(value);
				}
			}
			
			public System.String AlbaranClienteClicalleFact
			{
				get
				{
					System.String data = entity.AlbaranClienteClicalleFact;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteClicalleFact = null;
					else
						entity.AlbaranClienteClicalleFact = Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteClilocalidadFact
			{
				get
				{
					System.String data = entity.AlbaranClienteClilocalidadFact;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteClilocalidadFact = null;
					else
						entity.AlbaranClienteClilocalidadFact = Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteCliprovinciaFact
			{
				get
				{
					System.String data = entity.AlbaranClienteCliprovinciaFact;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteCliprovinciaFact = null;
					else
						entity.AlbaranClienteCliprovinciaFact = Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteClipaisFact
			{
				get
				{
					System.Int32? data = entity.AlbaranClienteClipaisFact;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteClipaisFact = null;
					else
						entity.AlbaranClienteClipaisFact = Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// Postal code text passes through unchanged, apart from the empty-to-null rule.
			/// </summary>
			public System.String AlbaranClienteClicodPostalEnvio
			{
				get
				{
					System.String data = entity.AlbaranClienteClicodPostalEnvio;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteClicodPostalEnvio = null;
					else
						entity.AlbaranClienteClicodPostalEnvio = Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteClicodPostalFact
			{
				get
				{
					System.String data = entity.AlbaranClienteClicodPostalFact;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteClicodPostalFact = null;
					else
						entity.AlbaranClienteClicodPostalFact = Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteClitelefono
			{
				get
				{
					System.String data = entity.AlbaranClienteClitelefono;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteClitelefono = null;
					else
						entity.AlbaranClienteClitelefono = Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteClitipoCalleFact
			{
				get
				{
					System.Int32? data = entity.AlbaranClienteClitipoCalleFact;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteClitipoCalleFact = null;
					else
						entity.AlbaranClienteClitipoCalleFact = Convert.ToInt32(value);
				}
			}
			
			public System.String AlbaranClienteClioLocalidadEnv
			{
				get
				{
					System.String data = entity.AlbaranClienteClioLocalidadEnv;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteClioLocalidadEnv = null;
					else
						entity.AlbaranClienteClioLocalidadEnv = Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteClioLocalidadFact
			{
				get
				{
					System.String data = entity.AlbaranClienteClioLocalidadFact;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteClioLocalidadFact = null;
					else
						entity.AlbaranClienteClioLocalidadFact = Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteCligrupoIva
			{
				get
				{
					System.String data = entity.AlbaranClienteCligrupoIva;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteCligrupoIva = null;
					else
						entity.AlbaranClienteCligrupoIva = Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteClicondicionPagoFk
			{
				get
				{
					System.String data = entity.AlbaranClienteClicondicionPagoFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteClicondicionPagoFk = null;
					else
						entity.AlbaranClienteClicondicionPagoFk = Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteClibancoCodigo
			{
				get
				{
					System.String data = entity.AlbaranClienteClibancoCodigo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteClibancoCodigo = null;
					else
						entity.AlbaranClienteClibancoCodigo = Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteClibancoOficina
			{
				get
				{
					System.String data = entity.AlbaranClienteClibancoOficina;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteClibancoOficina = null;
					else
						entity.AlbaranClienteClibancoOficina = Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteClibancoDC
			{
				get
				{
					System.String data = entity.AlbaranClienteClibancoDC;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteClibancoDC = null;
					else
						entity.AlbaranClienteClibancoDC = Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteClibancoCuenta
			{
				get
				{
					System.String data = entity.AlbaranClienteClibancoCuenta;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteClibancoCuenta = null;
					else
						entity.AlbaranClienteClibancoCuenta = Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// Same date rules as AlbaranClienteFecha: current-culture formatting and parsing, with
			/// fractions of a second dropped when read.
			/// </summary>
			public System.String AlbaranClienteFalta
			{
				get
				{
					System.DateTime? data = entity.AlbaranClienteFalta;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteFalta = null;
					else
						entity.AlbaranClienteFalta = Convert.ToDateTime(value);
				}
			}
			
			public System.String AlbaranClienteFmodifica
			{
				get
				{
					System.DateTime? data = entity.AlbaranClienteFmodifica;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteFmodifica = null;
					else
						entity.AlbaranClienteFmodifica = Convert.ToDateTime(value);
				}
			}
			
			public System.String AlbaranClienteUserAlta
			{
				get
				{
					System.String data = entity.AlbaranClienteUserAlta;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteUserAlta = null;
					else
						entity.AlbaranClienteUserAlta = Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteUserMod
			{
				get
				{
					System.String data = entity.AlbaranClienteUserMod;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteUserMod = null;
					else
						entity.AlbaranClienteUserMod = Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteObservacion
			{
				get
				{
					System.String data = entity.AlbaranClienteObservacion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteObservacion = null;
					else
						entity.AlbaranClienteObservacion = Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteNotaInterna
			{
				get
				{
					System.String data = entity.AlbaranClienteNotaInterna;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteNotaInterna = null;
					else
						entity.AlbaranClienteNotaInterna = Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteFacturaEjercicio
			{
				get
				{
					System.String data = entity.AlbaranClienteFacturaEjercicio;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteFacturaEjercicio = null;
					else
						entity.AlbaranClienteFacturaEjercicio = Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteFacturaPeriodo
			{
				get
				{
					System.String data = entity.AlbaranClienteFacturaPeriodo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteFacturaPeriodo = null;
					else
						entity.AlbaranClienteFacturaPeriodo = Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// Integer text; values outside Int32 range throw OverflowException.
			/// </summary>
			public System.String AlbaranClienteTipo
			{
				get
				{
					System.Int32? data = entity.AlbaranClienteTipo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteTipo = null;
					else
						entity.AlbaranClienteTipo = Convert.ToInt32(value);
				}
			}
			
			public System.String AlbaranClienteCajeroAlta
			{
				get
				{
					System.String data = entity.AlbaranClienteCajeroAlta;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteCajeroAlta = null;
					else
						entity.AlbaranClienteCajeroAlta = Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteClitelefonoFact
			{
				get
				{
					System.String data = entity.AlbaranClienteClitelefonoFact;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteClitelefonoFact = null;
					else
						entity.AlbaranClienteClitelefonoFact = Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// Flag text: "true" and "TRUE" both store true, while "yes" throws.
			/// </summary>
			public System.String AlbaranClienteFacturaPagada
			{
				get
				{
					System.Boolean? data = entity.AlbaranClienteFacturaPagada;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteFacturaPagada = null;
					else
						entity.AlbaranClienteFacturaPagada = Convert.ToBoolean(value);
				}
			}
			
			public System.String AlbaranClienteAlbaranPagado
			{
				get
				{
					System.Boolean? data = entity.AlbaranClienteAlbaranPagado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteAlbaranPagado = null;
					else
						entity.AlbaranClienteAlbaranPagado = Convert.ToBoolean(value);
				}
			}
			
			public System.String AlbaranClienteFactCondPagoFk
			{
				get
				{
					System.String data = entity.AlbaranClienteFactCondPagoFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteFactCondPagoFk = null;
					else
						entity.AlbaranClienteFactCondPagoFk = Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteFacturaFk
			{
				get
				{
					System.Int32? data = entity.AlbaranClienteFacturaFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteFacturaFk = null;
					else
						entity.AlbaranClienteFacturaFk = Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// Flag text parsed with Convert.ToBoolean.
			/// </summary>
			public System.String AlbaranClienteCliaplicaRE
			{
				get
				{
					System.Boolean? data = entity.AlbaranClienteCliaplicaRE;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteCliaplicaRE = null;
					else
						entity.AlbaranClienteCliaplicaRE = Convert.ToBoolean(value);
				}
			}
			
			public System.String AlbaranClienteCaja
			{
				get
				{
					System.Int32? data = entity.AlbaranClienteCaja;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteCaja = null;
					else
						entity.AlbaranClienteCaja = Convert.ToInt32(value);
				}
			}
			
			public System.String AlbaranClienteTipoVenta
			{
				get
				{
					System.Int32? data = entity.AlbaranClienteTipoVenta;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteTipoVenta = null;
					else
						entity.AlbaranClienteTipoVenta = Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// Decimal text under current-culture rules.
			/// </summary>
			public System.String AlbaranClientePendiente
			{
				get
				{
					System.Decimal? data = entity.AlbaranClientePendiente;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClientePendiente = null;
					else
						entity.AlbaranClientePendiente = Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbaranClienteListado
			{
				get
				{
					System.Boolean? data = entity.AlbaranClienteListado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteListado = null;
					else
						entity.AlbaranClienteListado = Convert.ToBoolean(value);
				}
			}
			
			public System.String AlbaranClienteEnviado
			{
				get
				{
					System.Boolean? data = entity.AlbaranClienteEnviado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteEnviado = null;
					else
						entity.AlbaranClienteEnviado = Convert.ToBoolean(value);
				}
			}
			
			public System.String AlbaranClienteAgenteFk
			{
				get
				{
					System.Int32? data = entity.AlbaranClienteAgenteFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteAgenteFk = null;
					else
						entity.AlbaranClienteAgenteFk = Convert.ToInt32(value);
				}
			}
			
			public System.String AlbaranClienteDetallecajaFk
			{
				get
				{
					System.Int32? data = entity.AlbaranClienteDetallecajaFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteDetallecajaFk = null;
					else
						entity.AlbaranClienteDetallecajaFk = Convert.ToInt32(value);
				}
			}
			
			public System.String AlbaranClienteArqueado
			{
				get
				{
					System.Boolean? data = entity.AlbaranClienteArqueado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteArqueado = null;
					else
						entity.AlbaranClienteArqueado = Convert.ToBoolean(value);
				}
			}
			
			public System.String AlbaranClienteTraspasado
			{
				get
				{
					System.Boolean? data = entity.AlbaranClienteTraspasado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteTraspasado = null;
					else
						entity.AlbaranClienteTraspasado = Convert.ToBoolean(value);
				}
			}
			
			/// <summary>
			/// Integer text, while its series and year companions are plain strings.
			/// </summary>
			public System.String AlbaranClienteNumPresup
			{
				get
				{
					System.Int32? data = entity.AlbaranClienteNumPresup;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteNumPresup = null;
					else
						entity.AlbaranClienteNumPresup = Convert.ToInt32(value);
				}
			}
			
			public System.String AlbaranClienteSeriePresup
			{
				get
				{
					System.String data = entity.AlbaranClienteSeriePresup;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteSeriePresup = null;
					else
						entity.AlbaranClienteSeriePresup = Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteEjercicioPresup
			{
				get
				{
					System.String data = entity.AlbaranClienteEjercicioPresup;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteEjercicioPresup = null;
					else
						entity.AlbaranClienteEjercicioPresup = Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteNumObra
			{
				get
				{
					System.Int32? data = entity.AlbaranClienteNumObra;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteNumObra = null;
					else
						entity.AlbaranClienteNumObra = Convert.ToInt32(value);
				}
			}
			
			public System.String AlbaranClienteEjercicioObra
			{
				get
				{
					System.String data = entity.AlbaranClienteEjercicioObra;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteEjercicioObra = null;
					else
						entity.AlbaranClienteEjercicioObra = Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteCancelado
			{
				get
				{
					System.Boolean? data = entity.AlbaranClienteCancelado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteCancelado = null;
					else
						entity.AlbaranClienteCancelado = Convert.ToBoolean(value);
				}
			}
			
			public System.String AlbaranClienteTotmanoobra
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteTotmanoobra;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteTotmanoobra = null;
					else
						entity.AlbaranClienteTotmanoobra = Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbaranClienteTotmaterial
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteTotmaterial;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteTotmaterial = null;
					else
						entity.AlbaranClienteTotmaterial = Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbaranClienteTotgastos
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteTotgastos;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteTotgastos = null;
					else
						entity.AlbaranClienteTotgastos = Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbaranClienteAlbProv
			{
				get
				{
					System.String data = entity.AlbaranClienteAlbProv;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteAlbProv = null;
					else
						entity.AlbaranClienteAlbProv = Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// "15" stores 15, while "15.5" throws FormatException because Int32 parsing accepts no
			/// decimal point.
			/// </summary>
			public System.String AlbaranClientePorcRetencion
			{
				get
				{
					System.Int32? data = entity.AlbaranClientePorcRetencion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClientePorcRetencion = null;
					else
						entity.AlbaranClientePorcRetencion = Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// Decimal text, unlike the integer percentage above it.
			/// </summary>
			public System.String AlbaranClienteImporteRetencion
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteImporteRetencion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteImporteRetencion = null;
					else
						entity.AlbaranClienteImporteRetencion = Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbaranClienteOConceptoDesc
			{
				get
				{
					System.String data = entity.AlbaranClienteOConceptoDesc;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteOConceptoDesc = null;
					else
						entity.AlbaranClienteOConceptoDesc = Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteOConceptoImporte
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteOConceptoImporte;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteOConceptoImporte = null;
					else
						entity.AlbaranClienteOConceptoImporte = Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbaranClienteTotalCobrar
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteTotalCobrar;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteTotalCobrar = null;
					else
						entity.AlbaranClienteTotalCobrar = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Reads the lower-case-c column through the entity property, so callers of the view
			/// need not know the column spelling.
			/// </summary>
			public System.String AlbaranclienteCodzona
			{
				get
				{
					System.String data = entity.AlbaranclienteCodzona;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranclienteCodzona = null;
					else
						entity.AlbaranclienteCodzona = Convert.ToString(value);
				}
			}
			
			public System.String AlbCliLineaCapitulo
			{
				get
				{
					System.String data = entity.AlbCliLineaCapitulo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbCliLineaCapitulo = null;
					else
						entity.AlbCliLineaCapitulo = Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteNummovimiento
			{
				get
				{
					System.String data = entity.AlbaranClienteNummovimiento;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteNummovimiento = null;
					else
						entity.AlbaranClienteNummovimiento = Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// For the base and amount pairs, null reads as "", not "0". Writing "0" stores zero,
			/// which is different from clearing the column.
			/// </summary>
			public System.String BaseIva1
			{
				get
				{
					System.Decimal? data = entity.BaseIva1;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.BaseIva1 = null;
					else
						entity.BaseIva1 = Convert.ToDecimal(value);
				}
			}
			
			public System.String CuotaIva1
			{
				get
				{
					System.Decimal? data = entity.CuotaIva1;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CuotaIva1 = null;
					else
						entity.CuotaIva1 = Convert.ToDecimal(value);
				}
			}
			
			public System.String BaseIva2
			{
				get
				{
					System.Decimal? data = entity.BaseIva2;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.BaseIva2 = null;
					else
						entity.BaseIva2 = Convert.ToDecimal(value);
				}
			}
			
			public System.String CuotaIva2
			{
				get
				{
					System.Decimal? data = entity.CuotaIva2;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CuotaIva2 = null;
					else
						entity.CuotaIva2 = Convert.ToDecimal(value);
				}
			}
			
			public System.String BaseIva3
			{
				get
				{
					System.Decimal? data = entity.BaseIva3;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.BaseIva3 = null;
					else
						entity.BaseIva3 = Convert.ToDecimal(value);
				}
			}
			
			public System.String CuotaIva3
			{
				get
				{
					System.Decimal? data = entity.CuotaIva3;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CuotaIva3 = null;
					else
						entity.CuotaIva3 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// The last text column; same empty-to-null rule as the others.
			/// </summary>
			public System.String FormaPago
			{
				get
				{
					System.String data = entity.FormaPago;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.FormaPago = null;
					else
						entity.FormaPago = Convert.ToString(value);
				}
			}
			/// <summary>
			/// The owning entity, set once in the constructor and used by every property above.
			/// </summary>
			private esAlbaranesIvaFpago entity;
		}
		#endregion

		#region Query Logic
	
		/// <summary>
		/// Must run on a query before it loads. It routes the query's result table to OnQueryLoaded
		/// and gives the query this entity's connection.
		/// </summary>
		protected void InitQuery(esAlbaranesIvaFpagoQuery query)
		{
			// Without this delegate, the loaded table would not reach PopulateEntity, and the
			// entity would stay empty.
			query.OnLoadDelegate = this.OnQueryLoaded;
			// Reads the connection through the IEntity interface, so the query uses whatever
			// connection the entity has at this moment.
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// DebuggerNonUserCode makes the debugger step over this method by default.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Fills the entity from the loaded table and records whether any row was found.
			bool dataFound = this.PopulateEntity(table);
			// The check runs after population, so when it throws the entity already holds the
			// rows. Zero or one row passes, and two or more throw.
			if (this.RowCount > 1)
			{
				throw new Exception("esAlbaranesIvaFpago can only hold one record of data");
			}
			
			// Passes the found flag back through the load delegate, so the caller can tell a
			// missing record from a loaded one.
			return dataFound;
		}
		#endregion

	}
}
