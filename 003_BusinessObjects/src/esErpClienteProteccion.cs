/*
 * Wraps one row of the ERP-ClienteProteccion table as an entity on top of the EntitySpaces
 * esEntity base. Each column appears twice. One form is a nullable typed property that reads and
 * writes the row through the base Get/Set helpers, keyed by the ErpClienteProteccionMetadata
 * column names. The other is a string property on the nested esStrings view, reached through str,
 * which converts text to and from the typed properties. SetProperty and SetProperties assign
 * columns by name from loosely typed values, creating a row first when there is none. InitQuery
 * and OnQueryLoaded attach a query to this entity and refuse a result of more than one row.
 */
using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// The class is abstract, so it is only used through a derived class. The Serializable
	/// attribute opts it into runtime serialization, and the str cache field below is excluded from
	/// that.
	/// </summary>
	[Serializable]
	abstract public class esErpClienteProteccion : esEntity
	{
        /// <summary>
        /// Because this field is NonSerialized, a deserialized entity starts with it null. The str
        /// getter then builds a new esStrings bound to the restored entity, so no stale view
        /// survives serialization.
        /// </summary>
        [System.NonSerialized]
		private esStrings esstrings = null;
		/// <summary>
		/// Returns null at this level, and a derived class may override it to supply a query
		/// object. Any caller of this method has to cope with a null result when no override
		/// exists.
		/// </summary>
		protected virtual esErpClienteProteccionQuery GetDynamicQuery()
		{
			return null;
		}

		/// <summary>
		/// Creates an entity with no row yet. The first SetProperty call adds one through AddNew
		/// before it writes anything.
		/// </summary>
		public esErpClienteProteccion()
		{
		}
		
		/// <summary>
		/// Hands an existing DataRow to the esEntity constructor, so the entity is built around
		/// data that was obtained elsewhere instead of starting empty.
		/// </summary>
		public esErpClienteProteccion(DataRow row) : base (row) { }

        /// <summary>
        /// Applies each entry through SetProperty in the dictionary's enumeration order, so the
        /// rules there hold for each entry. The foreach casts every key to string, so a non-string
        /// key throws InvalidCastException. Entries applied before any exception stay applied,
        /// because nothing is rolled back. An empty dictionary changes nothing and, unlike one
        /// SetProperty call, does not create a row.
        /// </summary>
        public override void SetProperties (System.Collections.IDictionary values)
            {
                 foreach (string propertyName in values.Keys)
                 {
                     // The first call creates the row when the entity has none, so every later
                     // entry in the same loop writes into that same row.
                     this.SetProperty(propertyName, values[propertyName]);
                 }
            }            

         /// <summary>
         /// Assigns one column by name from an untyped value. A name known to the metadata is
         /// routed through one of the two switches below. A name that is not mapped but exists as a
         /// column of the row's DataTable is written raw. Any other name throws. Matching uses C#
         /// string switch semantics, so names are case-sensitive: "clienteid" does not match
         /// "ClienteId".
         /// </summary>
         public override void SetProperty (string name, object value)
            {
                // Guarantees a row to write into, since the typed setters, the str setters and the
                // Row.Table lookup below all need one. The row is added before the name is
                // checked. A new entity given an unknown name therefore still ends up with an
                // added, empty row when the exception is thrown.
                if (this.Row == null) this.AddNew();
            
                // Looks the name up among the mapped columns by property name, the same spelling
                // used by the case labels below. The fallback branch further down checks DataTable
                // column names instead.
                esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
                    // A null col means the name is not a mapped property, and control moves on to
                    // the raw-column fallback and then to the exception.
                    if (col != null)
                    {
                        // Null and string values take this branch, and the case hands the value to
                        // the matching str property, which parses text into the column type. Every
                        // str setter turns null into a null column, so SetProperty(name, null)
                        // clears any column listed here. Example: SetProperty("ClienteDiapago",
                        // "15") reaches str.ClienteDiapago, which calls Convert.ToInt32 and stores
                        // 15, while "" stores null. The check compares full type names, which is
                        // exact for string because string is sealed.
                        if (value == null || value.GetType().ToString() == "System.String")
                        {
                            // Use the strongly typed property
                            switch (name)
                            {
                                // The str setter parses this text with Convert.ToInt32. "abc"
                                // therefore escapes SetProperty as a FormatException, and
                                // "3000000000" escapes as an OverflowException because it exceeds
                                // Int32.MaxValue (2147483647).
                                case "ClienteId": this.str.ClienteId = (string)value; break;							
                                // For columns already held as text, the str setter only maps "" to
                                // null. An empty string therefore cannot be stored through
                                // SetProperty; it becomes a null column instead.
                                case "ClienteCodigo": this.str.ClienteCodigo = (string)value; break;							
                                case "ClienteUserAlta": this.str.ClienteUserAlta = (string)value; break;							
                                // Date text is parsed by Convert.ToDateTime under the current
                                // culture. The same text can give different dates on machines with
                                // different regional settings, and text that is not a date throws
                                // FormatException.
                                case "ClienteFechaAlta": this.str.ClienteFechaAlta = (string)value; break;							
                                case "ClienteUserMod": this.str.ClienteUserMod = (string)value; break;							
                                case "ClienteFechaMod": this.str.ClienteFechaMod = (string)value; break;							
                                // Despite the Fk suffix this column is a string, so the text is
                                // stored unchanged with no numeric parsing.
                                // ClienteTipoIdentificacionFk three lines down is parsed as Int32
                                // instead.
                                case "ClienteGrupoFk": this.str.ClienteGrupoFk = (string)value; break;							
                                case "ClienteNombre": this.str.ClienteNombre = (string)value; break;							
                                case "ClienteRazonSocial": this.str.ClienteRazonSocial = (string)value; break;							
                                // Integer key column: "4" becomes 4, while " " (spaces only) is
                                // not empty and so reaches Convert.ToInt32, which throws
                                // FormatException.
                                case "ClienteTipoIdentificacionFk": this.str.ClienteTipoIdentificacionFk = (string)value; break;							
                                case "ClienteIdentificacionFiscal": this.str.ClienteIdentificacionFiscal = (string)value; break;							
                                case "ClienteTipoCalleEnv": this.str.ClienteTipoCalleEnv = (string)value; break;							
                                case "ClienteCalleEnv": this.str.ClienteCalleEnv = (string)value; break;							
                                case "ClienteLocalidadEnv": this.str.ClienteLocalidadEnv = (string)value; break;							
                                // Province of the shipping address is text, while ClientePaisEnvio
                                // on the next line is an integer key. The two neighbouring address
                                // parts follow different parsing rules.
                                case "ClienteProvEnvio": this.str.ClienteProvEnvio = (string)value; break;							
                                case "ClientePaisEnvio": this.str.ClientePaisEnvio = (string)value; break;							
                                case "ClienteCalleFact": this.str.ClienteCalleFact = (string)value; break;							
                                case "ClienteLocalidadFact": this.str.ClienteLocalidadFact = (string)value; break;							
                                case "ClienteProvinciaFact": this.str.ClienteProvinciaFact = (string)value; break;							
                                case "ClientePaisFact": this.str.ClientePaisFact = (string)value; break;							
                                // Postal codes are text, so a value like "08001" keeps its leading
                                // zero when passed through here.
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
                                // Boolean columns parse through Convert.ToBoolean. It accepts
                                // "True" or "False" in any letter case, with surrounding spaces,
                                // but "1", "0" or "yes" throw FormatException.
                                case "ClienteBloqueoAlbaran": this.str.ClienteBloqueoAlbaran = (string)value; break;							
                                case "ClienteBloqueoPedido": this.str.ClienteBloqueoPedido = (string)value; break;							
                                case "ClienteCodigoContable": this.str.ClienteCodigoContable = (string)value; break;							
                                case "ClienteObservacion": this.str.ClienteObservacion = (string)value; break;							
                                case "ClienteDiapago": this.str.ClienteDiapago = (string)value; break;							
                                case "ClienteAplicaRe": this.str.ClienteAplicaRe = (string)value; break;							
                                // Decimal text goes through Convert.ToDecimal with the current
                                // culture's separators. "1,5" is one and a half under a
                                // comma-decimal culture, but under an English or invariant culture
                                // the comma is read as a group separator.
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
                                // Although the name suggests a date, this column is a string, so
                                // no date parsing happens and any text is stored exactly as given.
                                case "ClienteFechafactura": this.str.ClienteFechafactura = (string)value; break;							
                                case "ClienteDiasaviso": this.str.ClienteDiasaviso = (string)value; break;							
                                case "ClienteAlbaranSinValorar": this.str.ClienteAlbaranSinValorar = (string)value; break;							
                                case "ClienteEnvioPorAgencia": this.str.ClienteEnvioPorAgencia = (string)value; break;							
                                case "ClienteSaldoinicialfecha": this.str.ClienteSaldoinicialfecha = (string)value; break;							
                                case "ClienteSaldoinicial": this.str.ClienteSaldoinicial = (string)value; break;							
                                // This column and ClientePersoContacto above are two separate text
                                // columns whose names differ only in spelling. Setting one through
                                // SetProperty leaves the other untouched.
                                case "ClientePersonacontacto": this.str.ClientePersonacontacto = (string)value; break;							
                                case "ClienteSeriepordefecto": this.str.ClienteSeriepordefecto = (string)value; break;							
                                case "ClientePassword": this.str.ClientePassword = (string)value; break;							
                                // The Permiso/Fecha/Localidad groups lack the Cliente prefix but
                                // dispatch the same way: the permit and place values are text, and
                                // only the three Fecha entries are parsed as dates.
                                case "PermisoArmaLarga": this.str.PermisoArmaLarga = (string)value; break;							
                                case "FechaArmaLarga": this.str.FechaArmaLarga = (string)value; break;							
                                case "LocalidadArmaLarga": this.str.LocalidadArmaLarga = (string)value; break;							
                                case "PermisoArmaRayada": this.str.PermisoArmaRayada = (string)value; break;							
                                case "FechaArmaRayada": this.str.FechaArmaRayada = (string)value; break;							
                                case "LocalidadArmaRayada": this.str.LocalidadArmaRayada = (string)value; break;							
                                case "PermisoArmaOtra": this.str.PermisoArmaOtra = (string)value; break;							
                                case "FechaArmaOtra": this.str.FechaArmaOtra = (string)value; break;							
                                case "LocalidadArmaOtra": this.str.LocalidadArmaOtra = (string)value; break;							
                                // Boolean parsing as above. A string that is neither true nor
                                // false in some letter case aborts SetProperty with
                                // FormatException before the column changes.
                                case "ClienteSinIva": this.str.ClienteSinIva = (string)value; break;							
                                case "ClienteSujetoRetencion": this.str.ClienteSujetoRetencion = (string)value; break;							
                                case "ClienteYoMismo": this.str.ClienteYoMismo = (string)value; break;							
                                case "ClienteAlmacenEntrada": this.str.ClienteAlmacenEntrada = (string)value; break;							
                                case "ClienteAlmacenSalida": this.str.ClienteAlmacenSalida = (string)value; break;							
                                case "ClienteAlmacenClientes": this.str.ClienteAlmacenClientes = (string)value; break;							
                                case "ClienteAlmacenDesposito": this.str.ClienteAlmacenDesposito = (string)value; break;							
                                case "ClienteRespresentante": this.str.ClienteRespresentante = (string)value; break;							
                                case "ClienteTipoIndentificacionRepresentante": this.str.ClienteTipoIndentificacionRepresentante = (string)value; break;							
                                case "ClienteIdentificacionFiscalRepresentante": this.str.ClienteIdentificacionFiscalRepresentante = (string)value; break;							
                                case "ClienteTipoComision": this.str.ClienteTipoComision = (string)value; break;							
                                case "ClienteDistribuidor": this.str.ClienteDistribuidor = (string)value; break;							
                                // Parsed as a decimal. A percent sign, as in "5%", is not accepted
                                // by Convert.ToDecimal and throws FormatException, so callers must
                                // pass the bare number.
                                case "ClienteDescuento": this.str.ClienteDescuento = (string)value; break;							
                                case "ClienteAviso": this.str.ClienteAviso = (string)value; break;							
                                case "ClienteCodigoCnaeFk": this.str.ClienteCodigoCnaeFk = (string)value; break;							
                                case "ClientePeriodoFk": this.str.ClientePeriodoFk = (string)value; break;							
                                case "ClientePeriodoFac": this.str.ClientePeriodoFac = (string)value; break;							
                                case "ClienteEstadoFk": this.str.ClienteEstadoFk = (string)value; break;							
                                case "ClienteAdjuntarZip": this.str.ClienteAdjuntarZip = (string)value; break;							
                                case "ClienteIdceges": this.str.ClienteIdceges = (string)value; break;							
                                case "ClienteAplicaGarantiaTotal": this.str.ClienteAplicaGarantiaTotal = (string)value; break;							
                                case "ClientePermisoProteccionDatos": this.str.ClientePermisoProteccionDatos = (string)value; break;							
                                case "ClienteAutorizacionSepa": this.str.ClienteAutorizacionSepa = (string)value; break;							
                                // Integer column, parsed with Convert.ToInt32. A decimal string
                                // such as "2.0" is rejected with FormatException rather than
                                // truncated.
                                case "ClienteTipoOpera": this.str.ClienteTipoOpera = (string)value; break;							
                                case "ClienteTipoEnvio": this.str.ClienteTipoEnvio = (string)value; break;							
                                case "ClienteWebB2B": this.str.ClienteWebB2B = (string)value; break;							
                                case "ClientePassB2B": this.str.ClientePassB2B = (string)value; break;							
                                case "ClientePrefijoEnv": this.str.ClientePrefijoEnv = (string)value; break;							
                                case "ClientePrefijoFac": this.str.ClientePrefijoFac = (string)value; break;							
                                case "ClienteAutorizado": this.str.ClienteAutorizado = (string)value; break;							
                                case "ClienteSinDetalle": this.str.ClienteSinDetalle = (string)value; break;							
                                case "ClienteUserApp": this.str.ClienteUserApp = (string)value; break;							
                                case "ClientePwdApp": this.str.ClientePwdApp = (string)value; break;							
                                case "ClienteGastoFinanciero": this.str.ClienteGastoFinanciero = (string)value; break;							
                                case "ClienteGarantiaBase": this.str.ClienteGarantiaBase = (string)value; break;							
                                // The FirmaClientePendiente entries belong to the same row as the
                                // client columns. Their Id and the two Fk values parse as Int32,
                                // the Fecha as a date, the Procesado as a boolean, and the Texto
                                // stays text.
                                case "FirmaClientePendienteId": this.str.FirmaClientePendienteId = (string)value; break;							
                                case "FirmaClientePendienteEmpleadoFk": this.str.FirmaClientePendienteEmpleadoFk = (string)value; break;							
                                case "FirmaClientePendienteClienteFk": this.str.FirmaClientePendienteClienteFk = (string)value; break;							
                                case "FirmaClientePendienteFecha": this.str.FirmaClientePendienteFecha = (string)value; break;							
                                case "FirmaClientePendienteTexto": this.str.FirmaClientePendienteTexto = (string)value; break;							
                                // Last case of the string switch. A name that is mapped but has no
                                // case here passes through this branch without any assignment.
                                case "FirmaClientePendienteProcesado": this.str.FirmaClientePendienteProcesado = (string)value; break;							
                            }
                        }
                        else
                        {
                            // Non-null, non-string values land here. They are assigned only when
                            // their runtime type name matches the column type exactly. A value of
                            // another type, such as a boxed long for ClienteId, a double for
                            // ClienteCredito or DBNull.Value, leaves the column unchanged without
                            // raising an error. So does any name whose column is text, since text
                            // columns have no case in this switch.
                            switch (name)
                            {
                                // The type check guards the unboxing cast that follows. Unboxing a
                                // boxed long or short straight to Nullable<Int32> would throw
                                // InvalidCastException, so such values never reach the cast.
                                case "ClienteId": if (value == null || value.GetType().ToString() == "System.Int32")
                                                    this.ClienteId = (System.Nullable<System.Int32>)value;
                                                    // The break runs whether or not the type check
                                                    // passed, so a rejected value leaves this case with
                                                    // the column as it was.
                                                    break;
                                // Only a boxed DateTime matches. A DateTimeOffset fails the name
                                // comparison and is skipped, and date strings never get here
                                // because the first branch already took them.
                                case "ClienteFechaAlta": if (value == null || value.GetType().ToString() == "System.DateTime")
                                                    this.ClienteFechaAlta = (System.Nullable<System.DateTime>)value;
                                                    break;
                                case "ClienteFechaMod": if (value == null || value.GetType().ToString() == "System.DateTime")
                                                    this.ClienteFechaMod = (System.Nullable<System.DateTime>)value;
                                                    break;
                                case "ClienteTipoIdentificacionFk": if (value == null || value.GetType().ToString() == "System.Int32")
                                                    this.ClienteTipoIdentificacionFk = (System.Nullable<System.Int32>)value;
                                                    break;
                                case "ClienteTipoCalleEnv": if (value == null || value.GetType().ToString() == "System.Int32")
                                                    this.ClienteTipoCalleEnv = (System.Nullable<System.Int32>)value;
                                                    break;
                                case "ClientePaisEnvio": if (value == null || value.GetType().ToString() == "System.Int32")
                                                    this.ClientePaisEnvio = (System.Nullable<System.Int32>)value;
                                                    break;
                                case "ClientePaisFact": if (value == null || value.GetType().ToString() == "System.Int32")
                                                    this.ClientePaisFact = (System.Nullable<System.Int32>)value;
                                                    break;
                                case "ClienteTipoCalleFact": if (value == null || value.GetType().ToString() == "System.Int32")
                                                    this.ClienteTipoCalleFact = (System.Nullable<System.Int32>)value;
                                                    break;
                                case "ClienteCondicionPagoFk": if (value == null || value.GetType().ToString() == "System.Int32")
                                                    this.ClienteCondicionPagoFk = (System.Nullable<System.Int32>)value;
                                                    break;
                                // Only a boxed bool is accepted. The integers 0 and 1 have type
                                // Int32, fail the check, and are not treated as booleans here.
                                case "ClienteBloqueoAlbaran": if (value == null || value.GetType().ToString() == "System.Boolean")
                                                    this.ClienteBloqueoAlbaran = (System.Nullable<System.Boolean>)value;
                                                    break;
                                case "ClienteBloqueoPedido": if (value == null || value.GetType().ToString() == "System.Boolean")
                                                    this.ClienteBloqueoPedido = (System.Nullable<System.Boolean>)value;
                                                    break;
                                case "ClienteDiapago": if (value == null || value.GetType().ToString() == "System.Int32")
                                                    this.ClienteDiapago = (System.Nullable<System.Int32>)value;
                                                    break;
                                case "ClienteAplicaRe": if (value == null || value.GetType().ToString() == "System.Boolean")
                                                    this.ClienteAplicaRe = (System.Nullable<System.Boolean>)value;
                                                    break;
                                // Only a boxed decimal passes. A double such as 10.5 fails the
                                // type-name check and leaves ClienteCredito unchanged, so callers
                                // holding doubles must convert to decimal first.
                                case "ClienteCredito": if (value == null || value.GetType().ToString() == "System.Decimal")
                                                    this.ClienteCredito = (System.Nullable<System.Decimal>)value;
                                                    break;
                                case "ClienteActivo": if (value == null || value.GetType().ToString() == "System.Boolean")
                                                    this.ClienteActivo = (System.Nullable<System.Boolean>)value;
                                                    break;
                                case "ClienteSaldo": if (value == null || value.GetType().ToString() == "System.Decimal")
                                                    this.ClienteSaldo = (System.Nullable<System.Decimal>)value;
                                                    break;
                                case "ClienteZonaFk": if (value == null || value.GetType().ToString() == "System.Int32")
                                                    this.ClienteZonaFk = (System.Nullable<System.Int32>)value;
                                                    break;
                                case "ClienteAgente1Fk": if (value == null || value.GetType().ToString() == "System.Int32")
                                                    this.ClienteAgente1Fk = (System.Nullable<System.Int32>)value;
                                                    break;
                                case "ClienteAgente2Fk": if (value == null || value.GetType().ToString() == "System.Int32")
                                                    this.ClienteAgente2Fk = (System.Nullable<System.Int32>)value;
                                                    break;
                                case "ClienteAgente3Fk": if (value == null || value.GetType().ToString() == "System.Int32")
                                                    this.ClienteAgente3Fk = (System.Nullable<System.Int32>)value;
                                                    break;
                                case "ClienteComs1": if (value == null || value.GetType().ToString() == "System.Decimal")
                                                    this.ClienteComs1 = (System.Nullable<System.Decimal>)value;
                                                    break;
                                case "ClienteComs2": if (value == null || value.GetType().ToString() == "System.Decimal")
                                                    this.ClienteComs2 = (System.Nullable<System.Decimal>)value;
                                                    break;
                                case "ClienteComs3": if (value == null || value.GetType().ToString() == "System.Decimal")
                                                    this.ClienteComs3 = (System.Nullable<System.Decimal>)value;
                                                    break;
                                case "ClienteEsempresa": if (value == null || value.GetType().ToString() == "System.Boolean")
                                                    this.ClienteEsempresa = (System.Nullable<System.Boolean>)value;
                                                    break;
                                case "ClienteDiasaviso": if (value == null || value.GetType().ToString() == "System.Int32")
                                                    this.ClienteDiasaviso = (System.Nullable<System.Int32>)value;
                                                    break;
                                case "ClienteAlbaranSinValorar": if (value == null || value.GetType().ToString() == "System.Boolean")
                                                    this.ClienteAlbaranSinValorar = (System.Nullable<System.Boolean>)value;
                                                    break;
                                case "ClienteEnvioPorAgencia": if (value == null || value.GetType().ToString() == "System.Boolean")
                                                    this.ClienteEnvioPorAgencia = (System.Nullable<System.Boolean>)value;
                                                    break;
                                // Date columns compare against "System.DateTime" in the same way.
                                // A string date for this column would have gone through str and
                                // Convert.ToDateTime instead.
                                case "ClienteSaldoinicialfecha": if (value == null || value.GetType().ToString() == "System.DateTime")
                                                    this.ClienteSaldoinicialfecha = (System.Nullable<System.DateTime>)value;
                                                    break;
                                case "ClienteSaldoinicial": if (value == null || value.GetType().ToString() == "System.Decimal")
                                                    this.ClienteSaldoinicial = (System.Nullable<System.Decimal>)value;
                                                    break;
                                case "FechaArmaLarga": if (value == null || value.GetType().ToString() == "System.DateTime")
                                                    this.FechaArmaLarga = (System.Nullable<System.DateTime>)value;
                                                    break;
                                case "FechaArmaRayada": if (value == null || value.GetType().ToString() == "System.DateTime")
                                                    this.FechaArmaRayada = (System.Nullable<System.DateTime>)value;
                                                    break;
                                case "FechaArmaOtra": if (value == null || value.GetType().ToString() == "System.DateTime")
                                                    this.FechaArmaOtra = (System.Nullable<System.DateTime>)value;
                                                    break;
                                case "ClienteSinIva": if (value == null || value.GetType().ToString() == "System.Boolean")
                                                    this.ClienteSinIva = (System.Nullable<System.Boolean>)value;
                                                    break;
                                case "ClienteSujetoRetencion": if (value == null || value.GetType().ToString() == "System.Boolean")
                                                    this.ClienteSujetoRetencion = (System.Nullable<System.Boolean>)value;
                                                    break;
                                case "ClienteYoMismo": if (value == null || value.GetType().ToString() == "System.Boolean")
                                                    this.ClienteYoMismo = (System.Nullable<System.Boolean>)value;
                                                    break;
                                case "ClienteAlmacenEntrada": if (value == null || value.GetType().ToString() == "System.Int32")
                                                    this.ClienteAlmacenEntrada = (System.Nullable<System.Int32>)value;
                                                    break;
                                case "ClienteAlmacenSalida": if (value == null || value.GetType().ToString() == "System.Int32")
                                                    this.ClienteAlmacenSalida = (System.Nullable<System.Int32>)value;
                                                    break;
                                case "ClienteAlmacenClientes": if (value == null || value.GetType().ToString() == "System.Int32")
                                                    this.ClienteAlmacenClientes = (System.Nullable<System.Int32>)value;
                                                    break;
                                case "ClienteAlmacenDesposito": if (value == null || value.GetType().ToString() == "System.Int32")
                                                    this.ClienteAlmacenDesposito = (System.Nullable<System.Int32>)value;
                                                    break;
                                // Integer key for the representative's identification type. The
                                // representative's fiscal identifier itself is text and so has no
                                // case in this switch.
                                case "ClienteTipoIndentificacionRepresentante": if (value == null || value.GetType().ToString() == "System.Int32")
                                                    this.ClienteTipoIndentificacionRepresentante = (System.Nullable<System.Int32>)value;
                                                    break;
                                case "ClienteDistribuidor": if (value == null || value.GetType().ToString() == "System.Int32")
                                                    this.ClienteDistribuidor = (System.Nullable<System.Int32>)value;
                                                    break;
                                case "ClienteDescuento": if (value == null || value.GetType().ToString() == "System.Decimal")
                                                    this.ClienteDescuento = (System.Nullable<System.Decimal>)value;
                                                    break;
                                case "ClienteAviso": if (value == null || value.GetType().ToString() == "System.Boolean")
                                                    this.ClienteAviso = (System.Nullable<System.Boolean>)value;
                                                    break;
                                case "ClienteCodigoCnaeFk": if (value == null || value.GetType().ToString() == "System.Int32")
                                                    this.ClienteCodigoCnaeFk = (System.Nullable<System.Int32>)value;
                                                    break;
                                case "ClientePeriodoFk": if (value == null || value.GetType().ToString() == "System.Int32")
                                                    this.ClientePeriodoFk = (System.Nullable<System.Int32>)value;
                                                    break;
                                case "ClientePeriodoFac": if (value == null || value.GetType().ToString() == "System.Int32")
                                                    this.ClientePeriodoFac = (System.Nullable<System.Int32>)value;
                                                    break;
                                case "ClienteEstadoFk": if (value == null || value.GetType().ToString() == "System.Int32")
                                                    this.ClienteEstadoFk = (System.Nullable<System.Int32>)value;
                                                    break;
                                case "ClienteAdjuntarZip": if (value == null || value.GetType().ToString() == "System.Boolean")
                                                    this.ClienteAdjuntarZip = (System.Nullable<System.Boolean>)value;
                                                    break;
                                case "ClienteIdceges": if (value == null || value.GetType().ToString() == "System.Int32")
                                                    this.ClienteIdceges = (System.Nullable<System.Int32>)value;
                                                    break;
                                case "ClienteAplicaGarantiaTotal": if (value == null || value.GetType().ToString() == "System.Boolean")
                                                    this.ClienteAplicaGarantiaTotal = (System.Nullable<System.Boolean>)value;
                                                    break;
                                case "ClientePermisoProteccionDatos": if (value == null || value.GetType().ToString() == "System.Boolean")
                                                    this.ClientePermisoProteccionDatos = (System.Nullable<System.Boolean>)value;
                                                    break;
                                case "ClienteAutorizacionSepa": if (value == null || value.GetType().ToString() == "System.Boolean")
                                                    this.ClienteAutorizacionSepa = (System.Nullable<System.Boolean>)value;
                                                    break;
                                case "ClienteTipoOpera": if (value == null || value.GetType().ToString() == "System.Int32")
                                                    this.ClienteTipoOpera = (System.Nullable<System.Int32>)value;
                                                    break;
                                case "ClienteTipoEnvio": if (value == null || value.GetType().ToString() == "System.Int32")
                                                    this.ClienteTipoEnvio = (System.Nullable<System.Int32>)value;
                                                    break;
                                case "ClienteWebB2B": if (value == null || value.GetType().ToString() == "System.Boolean")
                                                    this.ClienteWebB2B = (System.Nullable<System.Boolean>)value;
                                                    break;
                                case "ClienteAutorizado": if (value == null || value.GetType().ToString() == "System.Boolean")
                                                    this.ClienteAutorizado = (System.Nullable<System.Boolean>)value;
                                                    break;
                                case "ClienteSinDetalle": if (value == null || value.GetType().ToString() == "System.Boolean")
                                                    this.ClienteSinDetalle = (System.Nullable<System.Boolean>)value;
                                                    break;
                                // Decimal columns here and at ClienteDescuento, ClienteSaldo and
                                // the three ClienteComs accept only exact decimals, and the caller
                                // keeps the scale it chose.
                                case "ClienteGastoFinanciero": if (value == null || value.GetType().ToString() == "System.Decimal")
                                                    this.ClienteGastoFinanciero = (System.Nullable<System.Decimal>)value;
                                                    break;
                                case "ClienteGarantiaBase": if (value == null || value.GetType().ToString() == "System.Boolean")
                                                    this.ClienteGarantiaBase = (System.Nullable<System.Boolean>)value;
                                                    break;
                                case "FirmaClientePendienteId": if (value == null || value.GetType().ToString() == "System.Int32")
                                                    this.FirmaClientePendienteId = (System.Nullable<System.Int32>)value;
                                                    break;
                                case "FirmaClientePendienteEmpleadoFk": if (value == null || value.GetType().ToString() == "System.Int32")
                                                    this.FirmaClientePendienteEmpleadoFk = (System.Nullable<System.Int32>)value;
                                                    break;
                                case "FirmaClientePendienteClienteFk": if (value == null || value.GetType().ToString() == "System.Int32")
                                                    this.FirmaClientePendienteClienteFk = (System.Nullable<System.Int32>)value;
                                                    break;
                                case "FirmaClientePendienteFecha": if (value == null || value.GetType().ToString() == "System.DateTime")
                                                    this.FirmaClientePendienteFecha = (System.Nullable<System.DateTime>)value;
                                                    break;
                                case "FirmaClientePendienteProcesado": if (value == null || value.GetType().ToString() == "System.Boolean")
                                                    this.FirmaClientePendienteProcesado = (System.Nullable<System.Boolean>)value;
                                                    break;
                                // The byte array is the only reference-type column in this switch.
                                // The cast passes the same array object, without copying it, to
                                // the typed setter.
                                case "FirmaClientePendienteFirma": if (value == null || value.GetType().ToString() == "System.Byte[]")
                                                    this.FirmaClientePendienteFirma = (System.Byte[])value;
                                                    break;
                            }
                        }
                    }
                    else if (this.Row.Table.Columns.Contains(name))
                    {
                        // Reached for a name the metadata does not map but the row's table has as
                        // a column. The value is written straight into the DataRow, bypassing both
                        // the typed setters and the str parsing. DataColumn conversion rules
                        // apply, and the DataRow throws if the value cannot be converted to that
                        // column's type.
                        this.Row[name] = value;
                    }
                    else
                    {
                        // A plain Exception carrying the rejected name. Callers cannot catch a
                        // narrower type for this case, and the row added at the top of the method
                        // remains in place.
                        throw new Exception("SetProperty Error: '" + name + "' not found");
                    }                
            }
                        
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_id
		/// </summary>
		virtual public System.Nullable<System.Int32> ClienteId
		{
			get
			{
				// Reads through the base helper keyed by the metadata constant, so only
				// ErpClienteProteccionMetadata ties this property to a physical column name. The
				// Nullable<Int32> return type lets a missing value come back as null, which str
				// shows as an empty string.
				return base.GetSystemInt32(ErpClienteProteccionMetadata.ColumnNames.ClienteId);
			}
			
			set
			{
				// Every write to this column arrives here, whether from plain code, from the typed
				// switch in SetProperty, or from str.ClienteId after parsing. This is therefore
				// the one place where the row value changes for this column.
				base.SetSystemInt32(ErpClienteProteccionMetadata.ColumnNames.ClienteId, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_codigo
		/// </summary>
		virtual public System.String ClienteCodigo
		{
			get
			{
				// Returns the stored text as is, so null stays null here. Only str.ClienteCodigo
				// turns null into an empty string.
				return base.GetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClienteCodigo);
			}
			
			set
			{
				// Accepts any string, including "", when called directly. The rule that "" becomes
				// null applies only when writing through str or SetProperty.
				base.SetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClienteCodigo, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_userAlta
		/// </summary>
		virtual public System.String ClienteUserAlta
		{
			get
			{
				// Text column paired by name with ClienteFechaAlta below. Nothing in this class
				// fills either of them automatically; callers set both.
				return base.GetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClienteUserAlta);
			}
			
			set
			{
				base.SetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClienteUserAlta, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_fechaAlta
		/// </summary>
		virtual public System.Nullable<System.DateTime> ClienteFechaAlta
		{
			get
			{
				// Returns Nullable<DateTime>. str.ClienteFechaAlta formats it with
				// Convert.ToString, so its text form depends on the current culture.
				return base.GetSystemDateTime(ErpClienteProteccionMetadata.ColumnNames.ClienteFechaAlta);
			}
			
			set
			{
				// SetProperty reaches this setter directly only with a boxed DateTime. Text takes
				// the longer path, going through str and Convert.ToDateTime first.
				base.SetSystemDateTime(ErpClienteProteccionMetadata.ColumnNames.ClienteFechaAlta, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_userMod
		/// </summary>
		virtual public System.String ClienteUserMod
		{
			get
			{
				return base.GetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClienteUserMod);
			}
			
			set
			{
				base.SetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClienteUserMod, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_fechaMod
		/// </summary>
		virtual public System.Nullable<System.DateTime> ClienteFechaMod
		{
			get
			{
				// Like ClienteFechaAlta, this value is only what callers write; this class never
				// stamps the modification time itself.
				return base.GetSystemDateTime(ErpClienteProteccionMetadata.ColumnNames.ClienteFechaMod);
			}
			
			set
			{
				base.SetSystemDateTime(ErpClienteProteccionMetadata.ColumnNames.ClienteFechaMod, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_grupo_fk
		/// </summary>
		virtual public System.String ClienteGrupoFk
		{
			get
			{
				// Held as a string even though the name marks it as a key. Values compare as text,
				// so "07" and "7" are two different values to anything reading this property.
				return base.GetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClienteGrupoFk);
			}
			
			set
			{
				base.SetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClienteGrupoFk, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_nombre
		/// </summary>
		virtual public System.String ClienteNombre
		{
			get
			{
				return base.GetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClienteNombre);
			}
			
			set
			{
				base.SetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClienteNombre, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_razonSocial
		/// </summary>
		virtual public System.String ClienteRazonSocial
		{
			get
			{
				return base.GetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClienteRazonSocial);
			}
			
			set
			{
				base.SetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClienteRazonSocial, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_tipoIdentificacion_fk
		/// </summary>
		virtual public System.Nullable<System.Int32> ClienteTipoIdentificacionFk
		{
			get
			{
				// Integer key column. Its str form turns "3" into 3 and "" into null.
				return base.GetSystemInt32(ErpClienteProteccionMetadata.ColumnNames.ClienteTipoIdentificacionFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpClienteProteccionMetadata.ColumnNames.ClienteTipoIdentificacionFk, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_identificacionFiscal
		/// </summary>
		virtual public System.String ClienteIdentificacionFiscal
		{
			get
			{
				// Held as text, so leading zeros and letters survive. This class applies no format
				// check to the value.
				return base.GetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClienteIdentificacionFiscal);
			}
			
			set
			{
				base.SetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClienteIdentificacionFiscal, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_tipoCalleEnv
		/// </summary>
		virtual public System.Nullable<System.Int32> ClienteTipoCalleEnv
		{
			get
			{
				// Integer column, while the street itself (ClienteCalleEnv) is text. The same
				// split applies to the Fact pair further down.
				return base.GetSystemInt32(ErpClienteProteccionMetadata.ColumnNames.ClienteTipoCalleEnv);
			}
			
			set
			{
				base.SetSystemInt32(ErpClienteProteccionMetadata.ColumnNames.ClienteTipoCalleEnv, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_calleEnv
		/// </summary>
		virtual public System.String ClienteCalleEnv
		{
			get
			{
				return base.GetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClienteCalleEnv);
			}
			
			set
			{
				base.SetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClienteCalleEnv, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_localidadEnv
		/// </summary>
		virtual public System.String ClienteLocalidadEnv
		{
			get
			{
				return base.GetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClienteLocalidadEnv);
			}
			
			set
			{
				// Free text. ClienteOLocalidadEnv further down is a separate text column, and this
				// class keeps no link between the two.
				base.SetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClienteLocalidadEnv, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_provEnvio
		/// </summary>
		virtual public System.String ClienteProvEnvio
		{
			get
			{
				return base.GetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClienteProvEnvio);
			}
			
			set
			{
				base.SetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClienteProvEnvio, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_paisEnvio
		/// </summary>
		virtual public System.Nullable<System.Int32> ClientePaisEnvio
		{
			get
			{
				// Integer country key for shipping. The billing counterpart is ClientePaisFact;
				// the two are independent and setting one never copies into the other.
				return base.GetSystemInt32(ErpClienteProteccionMetadata.ColumnNames.ClientePaisEnvio);
			}
			
			set
			{
				base.SetSystemInt32(ErpClienteProteccionMetadata.ColumnNames.ClientePaisEnvio, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_calleFact
		/// </summary>
		virtual public System.String ClienteCalleFact
		{
			get
			{
				return base.GetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClienteCalleFact);
			}
			
			set
			{
				base.SetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClienteCalleFact, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_localidadFact
		/// </summary>
		virtual public System.String ClienteLocalidadFact
		{
			get
			{
				return base.GetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClienteLocalidadFact);
			}
			
			set
			{
				base.SetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClienteLocalidadFact, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_provinciaFact
		/// </summary>
		virtual public System.String ClienteProvinciaFact
		{
			get
			{
				return base.GetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClienteProvinciaFact);
			}
			
			set
			{
				base.SetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClienteProvinciaFact, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_paisFact
		/// </summary>
		virtual public System.Nullable<System.Int32> ClientePaisFact
		{
			get
			{
				// Integer country key for billing, converted in str with Convert.ToInt32 like
				// every Int32 column.
				return base.GetSystemInt32(ErpClienteProteccionMetadata.ColumnNames.ClientePaisFact);
			}
			
			set
			{
				base.SetSystemInt32(ErpClienteProteccionMetadata.ColumnNames.ClientePaisFact, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_codPostalEnvio
		/// </summary>
		virtual public System.String ClienteCodPostalEnvio
		{
			get
			{
				// Text postal code. A code such as "08001" keeps its leading zero here, which an
				// integer column could not do.
				return base.GetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClienteCodPostalEnvio);
			}
			
			set
			{
				base.SetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClienteCodPostalEnvio, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_codPostalFact
		/// </summary>
		virtual public System.String ClienteCodPostalFact
		{
			get
			{
				return base.GetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClienteCodPostalFact);
			}
			
			set
			{
				base.SetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClienteCodPostalFact, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_empresa
		/// </summary>
		virtual public System.String ClienteEmpresa
		{
			get
			{
				return base.GetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClienteEmpresa);
			}
			
			set
			{
				base.SetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClienteEmpresa, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_departamento
		/// </summary>
		virtual public System.String ClienteDepartamento
		{
			get
			{
				return base.GetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClienteDepartamento);
			}
			
			set
			{
				base.SetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClienteDepartamento, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_cargo
		/// </summary>
		virtual public System.String ClienteCargo
		{
			get
			{
				return base.GetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClienteCargo);
			}
			
			set
			{
				base.SetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClienteCargo, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_clienteSitioWeb
		/// </summary>
		virtual public System.String ClienteClienteSitioWeb
		{
			get
			{
				return base.GetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClienteClienteSitioWeb);
			}
			
			set
			{
				base.SetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClienteClienteSitioWeb, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_email
		/// </summary>
		virtual public System.String ClienteEmail
		{
			get
			{
				return base.GetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClienteEmail);
			}
			
			set
			{
				base.SetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClienteEmail, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_telefono1
		/// </summary>
		virtual public System.String ClienteTelefono1
		{
			get
			{
				return base.GetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClienteTelefono1);
			}
			
			set
			{
				base.SetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClienteTelefono1, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_telefono2
		/// </summary>
		virtual public System.String ClienteTelefono2
		{
			get
			{
				return base.GetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClienteTelefono2);
			}
			
			set
			{
				base.SetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClienteTelefono2, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_fax
		/// </summary>
		virtual public System.String ClienteFax
		{
			get
			{
				return base.GetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClienteFax);
			}
			
			set
			{
				base.SetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClienteFax, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_movil
		/// </summary>
		virtual public System.String ClienteMovil
		{
			get
			{
				return base.GetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClienteMovil);
			}
			
			set
			{
				base.SetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClienteMovil, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_tipoCalleFact
		/// </summary>
		virtual public System.Nullable<System.Int32> ClienteTipoCalleFact
		{
			get
			{
				// Integer street-type key for the billing address, parallel to ClienteTipoCalleEnv
				// for shipping.
				return base.GetSystemInt32(ErpClienteProteccionMetadata.ColumnNames.ClienteTipoCalleFact);
			}
			
			set
			{
				base.SetSystemInt32(ErpClienteProteccionMetadata.ColumnNames.ClienteTipoCalleFact, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_oLocalidadEnv
		/// </summary>
		virtual public System.String ClienteOLocalidadEnv
		{
			get
			{
				return base.GetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClienteOLocalidadEnv);
			}
			
			set
			{
				base.SetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClienteOLocalidadEnv, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_oLocalidadFact
		/// </summary>
		virtual public System.String ClienteOLocalidadFact
		{
			get
			{
				return base.GetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClienteOLocalidadFact);
			}
			
			set
			{
				base.SetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClienteOLocalidadFact, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_grupoIva
		/// </summary>
		virtual public System.String ClienteGrupoIva
		{
			get
			{
				// Text column, so any group code is stored as typed. Only SetProperty with a
				// string can reach it by name.
				return base.GetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClienteGrupoIva);
			}
			
			set
			{
				base.SetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClienteGrupoIva, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_condicionPago_fk
		/// </summary>
		virtual public System.Nullable<System.Int32> ClienteCondicionPagoFk
		{
			get
			{
				// Integer key. SetProperty accepts it either as a boxed int or as text parsed in
				// str.
				return base.GetSystemInt32(ErpClienteProteccionMetadata.ColumnNames.ClienteCondicionPagoFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpClienteProteccionMetadata.ColumnNames.ClienteCondicionPagoFk, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_bloqueoAlbaran
		/// </summary>
		virtual public System.Nullable<System.Boolean> ClienteBloqueoAlbaran
		{
			get
			{
				// Nullable<bool> has three states: true, false and null. str.ClienteBloqueoAlbaran
				// shows them as "True", "False" and an empty string.
				return base.GetSystemBoolean(ErpClienteProteccionMetadata.ColumnNames.ClienteBloqueoAlbaran);
			}
			
			set
			{
				// ClienteBloqueoPedido below is a separate flag, so setting one leaves the other
				// unchanged.
				base.SetSystemBoolean(ErpClienteProteccionMetadata.ColumnNames.ClienteBloqueoAlbaran, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_bloqueoPedido
		/// </summary>
		virtual public System.Nullable<System.Boolean> ClienteBloqueoPedido
		{
			get
			{
				return base.GetSystemBoolean(ErpClienteProteccionMetadata.ColumnNames.ClienteBloqueoPedido);
			}
			
			set
			{
				base.SetSystemBoolean(ErpClienteProteccionMetadata.ColumnNames.ClienteBloqueoPedido, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_codigoContable
		/// </summary>
		virtual public System.String ClienteCodigoContable
		{
			get
			{
				return base.GetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClienteCodigoContable);
			}
			
			set
			{
				base.SetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClienteCodigoContable, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_observacion
		/// </summary>
		virtual public System.String ClienteObservacion
		{
			get
			{
				return base.GetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClienteObservacion);
			}
			
			set
			{
				base.SetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClienteObservacion, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_diapago
		/// </summary>
		virtual public System.Nullable<System.Int32> ClienteDiapago
		{
			get
			{
				// Integer day value with no range check in this class. Any Int32, including 0 or
				// negatives, is stored as given.
				return base.GetSystemInt32(ErpClienteProteccionMetadata.ColumnNames.ClienteDiapago);
			}
			
			set
			{
				base.SetSystemInt32(ErpClienteProteccionMetadata.ColumnNames.ClienteDiapago, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_aplicaRe
		/// </summary>
		virtual public System.Nullable<System.Boolean> ClienteAplicaRe
		{
			get
			{
				return base.GetSystemBoolean(ErpClienteProteccionMetadata.ColumnNames.ClienteAplicaRe);
			}
			
			set
			{
				base.SetSystemBoolean(ErpClienteProteccionMetadata.ColumnNames.ClienteAplicaRe, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_credito
		/// </summary>
		virtual public System.Nullable<System.Decimal> ClienteCredito
		{
			get
			{
				// Decimal keeps base-10 amounts exact. str prints it with Convert.ToString, so the
				// decimal separator follows the current culture.
				return base.GetSystemDecimal(ErpClienteProteccionMetadata.ColumnNames.ClienteCredito);
			}
			
			set
			{
				// SetProperty reaches this setter only with a boxed decimal or, through str, with
				// text that Convert.ToDecimal accepts.
				base.SetSystemDecimal(ErpClienteProteccionMetadata.ColumnNames.ClienteCredito, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_persoContacto
		/// </summary>
		virtual public System.String ClientePersoContacto
		{
			get
			{
				return base.GetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClientePersoContacto);
			}
			
			set
			{
				base.SetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClientePersoContacto, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_codAgente
		/// </summary>
		virtual public System.String ClienteCodAgente
		{
			get
			{
				return base.GetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClienteCodAgente);
			}
			
			set
			{
				base.SetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClienteCodAgente, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_activo
		/// </summary>
		virtual public System.Nullable<System.Boolean> ClienteActivo
		{
			get
			{
				// Null is distinct from false. ClienteActivo == true treats null like false, while
				// ClienteActivo != false treats null like true, so a test has to pick
				// deliberately.
				return base.GetSystemBoolean(ErpClienteProteccionMetadata.ColumnNames.ClienteActivo);
			}
			
			set
			{
				base.SetSystemBoolean(ErpClienteProteccionMetadata.ColumnNames.ClienteActivo, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_saldo
		/// </summary>
		virtual public System.Nullable<System.Decimal> ClienteSaldo
		{
			get
			{
				// Decimal balance, read and written only through this property in this class; no
				// arithmetic on it happens here.
				return base.GetSystemDecimal(ErpClienteProteccionMetadata.ColumnNames.ClienteSaldo);
			}
			
			set
			{
				base.SetSystemDecimal(ErpClienteProteccionMetadata.ColumnNames.ClienteSaldo, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_Tarifa_fk
		/// </summary>
		virtual public System.String ClienteTarifaFk
		{
			get
			{
				// Text key, like ClienteGrupoFk and ClienteGrupoTarifaFk, whereas ClienteZonaFk
				// below is an integer.
				return base.GetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClienteTarifaFk);
			}
			
			set
			{
				base.SetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClienteTarifaFk, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_GrupoTarifa_fk
		/// </summary>
		virtual public System.String ClienteGrupoTarifaFk
		{
			get
			{
				return base.GetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClienteGrupoTarifaFk);
			}
			
			set
			{
				base.SetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClienteGrupoTarifaFk, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_Zona_fk
		/// </summary>
		virtual public System.Nullable<System.Int32> ClienteZonaFk
		{
			get
			{
				// Integer key. A boxed long passed to SetProperty for this name is skipped,
				// because only System.Int32 matches.
				return base.GetSystemInt32(ErpClienteProteccionMetadata.ColumnNames.ClienteZonaFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpClienteProteccionMetadata.ColumnNames.ClienteZonaFk, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_agente1_fk
		/// </summary>
		virtual public System.Nullable<System.Int32> ClienteAgente1Fk
		{
			get
			{
				// The three agent keys are independent integer columns, and writing one never
				// touches the other two.
				return base.GetSystemInt32(ErpClienteProteccionMetadata.ColumnNames.ClienteAgente1Fk);
			}
			
			set
			{
				base.SetSystemInt32(ErpClienteProteccionMetadata.ColumnNames.ClienteAgente1Fk, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_agente2_fk
		/// </summary>
		virtual public System.Nullable<System.Int32> ClienteAgente2Fk
		{
			get
			{
				return base.GetSystemInt32(ErpClienteProteccionMetadata.ColumnNames.ClienteAgente2Fk);
			}
			
			set
			{
				base.SetSystemInt32(ErpClienteProteccionMetadata.ColumnNames.ClienteAgente2Fk, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_agente3_fk
		/// </summary>
		virtual public System.Nullable<System.Int32> ClienteAgente3Fk
		{
			get
			{
				return base.GetSystemInt32(ErpClienteProteccionMetadata.ColumnNames.ClienteAgente3Fk);
			}
			
			set
			{
				base.SetSystemInt32(ErpClienteProteccionMetadata.ColumnNames.ClienteAgente3Fk, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_coms1
		/// </summary>
		virtual public System.Nullable<System.Decimal> ClienteComs1
		{
			get
			{
				// Decimal column. Each of ClienteComs1 to ClienteComs3 has its own str converter
				// with the same culture-dependent parsing.
				return base.GetSystemDecimal(ErpClienteProteccionMetadata.ColumnNames.ClienteComs1);
			}
			
			set
			{
				base.SetSystemDecimal(ErpClienteProteccionMetadata.ColumnNames.ClienteComs1, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_coms2
		/// </summary>
		virtual public System.Nullable<System.Decimal> ClienteComs2
		{
			get
			{
				return base.GetSystemDecimal(ErpClienteProteccionMetadata.ColumnNames.ClienteComs2);
			}
			
			set
			{
				base.SetSystemDecimal(ErpClienteProteccionMetadata.ColumnNames.ClienteComs2, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_coms3
		/// </summary>
		virtual public System.Nullable<System.Decimal> ClienteComs3
		{
			get
			{
				return base.GetSystemDecimal(ErpClienteProteccionMetadata.ColumnNames.ClienteComs3);
			}
			
			set
			{
				base.SetSystemDecimal(ErpClienteProteccionMetadata.ColumnNames.ClienteComs3, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_esempresa
		/// </summary>
		virtual public System.Nullable<System.Boolean> ClienteEsempresa
		{
			get
			{
				// Three-state flag, shown by str as "True", "False" or "".
				return base.GetSystemBoolean(ErpClienteProteccionMetadata.ColumnNames.ClienteEsempresa);
			}
			
			set
			{
				base.SetSystemBoolean(ErpClienteProteccionMetadata.ColumnNames.ClienteEsempresa, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_fechafactura
		/// </summary>
		virtual public System.String ClienteFechafactura
		{
			get
			{
				// Despite the date-like name this is a string column. No DateTime conversion
				// happens on either path, and str returns the stored text unchanged.
				return base.GetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClienteFechafactura);
			}
			
			set
			{
				base.SetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClienteFechafactura, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_diasaviso
		/// </summary>
		virtual public System.Nullable<System.Int32> ClienteDiasaviso
		{
			get
			{
				// Integer count. The str setter rejects fractional text such as "2.5" with
				// FormatException.
				return base.GetSystemInt32(ErpClienteProteccionMetadata.ColumnNames.ClienteDiasaviso);
			}
			
			set
			{
				base.SetSystemInt32(ErpClienteProteccionMetadata.ColumnNames.ClienteDiasaviso, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_albaranSinValorar
		/// </summary>
		virtual public System.Nullable<System.Boolean> ClienteAlbaranSinValorar
		{
			get
			{
				return base.GetSystemBoolean(ErpClienteProteccionMetadata.ColumnNames.ClienteAlbaranSinValorar);
			}
			
			set
			{
				base.SetSystemBoolean(ErpClienteProteccionMetadata.ColumnNames.ClienteAlbaranSinValorar, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_envioPorAgencia
		/// </summary>
		virtual public System.Nullable<System.Boolean> ClienteEnvioPorAgencia
		{
			get
			{
				return base.GetSystemBoolean(ErpClienteProteccionMetadata.ColumnNames.ClienteEnvioPorAgencia);
			}
			
			set
			{
				base.SetSystemBoolean(ErpClienteProteccionMetadata.ColumnNames.ClienteEnvioPorAgencia, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_saldoinicialfecha
		/// </summary>
		virtual public System.Nullable<System.DateTime> ClienteSaldoinicialfecha
		{
			get
			{
				// A real DateTime column, unlike ClienteFechafactura above, so its str form goes
				// through Convert.ToDateTime.
				return base.GetSystemDateTime(ErpClienteProteccionMetadata.ColumnNames.ClienteSaldoinicialfecha);
			}
			
			set
			{
				base.SetSystemDateTime(ErpClienteProteccionMetadata.ColumnNames.ClienteSaldoinicialfecha, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_saldoinicial
		/// </summary>
		virtual public System.Nullable<System.Decimal> ClienteSaldoinicial
		{
			get
			{
				// Decimal column, read together with the date above only by callers; this class
				// does not relate the two.
				return base.GetSystemDecimal(ErpClienteProteccionMetadata.ColumnNames.ClienteSaldoinicial);
			}
			
			set
			{
				base.SetSystemDecimal(ErpClienteProteccionMetadata.ColumnNames.ClienteSaldoinicial, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_personacontacto
		/// </summary>
		virtual public System.String ClientePersonacontacto
		{
			get
			{
				// A separate column from ClientePersoContacto. The two names differ only in
				// spelling, and writing one leaves the other unchanged.
				return base.GetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClientePersonacontacto);
			}
			
			set
			{
				base.SetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClientePersonacontacto, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_seriepordefecto
		/// </summary>
		virtual public System.String ClienteSeriepordefecto
		{
			get
			{
				return base.GetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClienteSeriepordefecto);
			}
			
			set
			{
				base.SetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClienteSeriepordefecto, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_password
		/// </summary>
		virtual public System.String ClientePassword
		{
			get
			{
				return base.GetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClientePassword);
			}
			
			set
			{
				base.SetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClientePassword, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.Permiso_Arma_Larga
		/// </summary>
		virtual public System.String PermisoArmaLarga
		{
			get
			{
				// Text column. The matching FechaArmaLarga is a date and LocalidadArmaLarga is
				// text, and each is stored independently.
				return base.GetSystemString(ErpClienteProteccionMetadata.ColumnNames.PermisoArmaLarga);
			}
			
			set
			{
				base.SetSystemString(ErpClienteProteccionMetadata.ColumnNames.PermisoArmaLarga, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.Fecha_Arma_Larga
		/// </summary>
		virtual public System.Nullable<System.DateTime> FechaArmaLarga
		{
			get
			{
				// Nullable date. SetProperty accepts it as a boxed DateTime or as text parsed in
				// str.
				return base.GetSystemDateTime(ErpClienteProteccionMetadata.ColumnNames.FechaArmaLarga);
			}
			
			set
			{
				base.SetSystemDateTime(ErpClienteProteccionMetadata.ColumnNames.FechaArmaLarga, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.Localidad_Arma_Larga
		/// </summary>
		virtual public System.String LocalidadArmaLarga
		{
			get
			{
				return base.GetSystemString(ErpClienteProteccionMetadata.ColumnNames.LocalidadArmaLarga);
			}
			
			set
			{
				base.SetSystemString(ErpClienteProteccionMetadata.ColumnNames.LocalidadArmaLarga, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.Permiso_Arma_Rayada
		/// </summary>
		virtual public System.String PermisoArmaRayada
		{
			get
			{
				return base.GetSystemString(ErpClienteProteccionMetadata.ColumnNames.PermisoArmaRayada);
			}
			
			set
			{
				base.SetSystemString(ErpClienteProteccionMetadata.ColumnNames.PermisoArmaRayada, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.Fecha_Arma_Rayada
		/// </summary>
		virtual public System.Nullable<System.DateTime> FechaArmaRayada
		{
			get
			{
				// Same pattern as FechaArmaLarga, stored in its own column.
				return base.GetSystemDateTime(ErpClienteProteccionMetadata.ColumnNames.FechaArmaRayada);
			}
			
			set
			{
				base.SetSystemDateTime(ErpClienteProteccionMetadata.ColumnNames.FechaArmaRayada, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.Localidad_Arma_Rayada
		/// </summary>
		virtual public System.String LocalidadArmaRayada
		{
			get
			{
				return base.GetSystemString(ErpClienteProteccionMetadata.ColumnNames.LocalidadArmaRayada);
			}
			
			set
			{
				base.SetSystemString(ErpClienteProteccionMetadata.ColumnNames.LocalidadArmaRayada, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.Permiso_Arma_Otra
		/// </summary>
		virtual public System.String PermisoArmaOtra
		{
			get
			{
				return base.GetSystemString(ErpClienteProteccionMetadata.ColumnNames.PermisoArmaOtra);
			}
			
			set
			{
				base.SetSystemString(ErpClienteProteccionMetadata.ColumnNames.PermisoArmaOtra, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.Fecha_Arma_Otra
		/// </summary>
		virtual public System.Nullable<System.DateTime> FechaArmaOtra
		{
			get
			{
				// Third date of the same kind, independent of the other two.
				return base.GetSystemDateTime(ErpClienteProteccionMetadata.ColumnNames.FechaArmaOtra);
			}
			
			set
			{
				base.SetSystemDateTime(ErpClienteProteccionMetadata.ColumnNames.FechaArmaOtra, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.Localidad_Arma_Otra
		/// </summary>
		virtual public System.String LocalidadArmaOtra
		{
			get
			{
				return base.GetSystemString(ErpClienteProteccionMetadata.ColumnNames.LocalidadArmaOtra);
			}
			
			set
			{
				base.SetSystemString(ErpClienteProteccionMetadata.ColumnNames.LocalidadArmaOtra, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.Cliente_Sin_Iva
		/// </summary>
		virtual public System.Nullable<System.Boolean> ClienteSinIva
		{
			get
			{
				// Three-state flag. Nothing in this class ties it to ClienteGrupoIva or
				// ClienteAplicaRe.
				return base.GetSystemBoolean(ErpClienteProteccionMetadata.ColumnNames.ClienteSinIva);
			}
			
			set
			{
				base.SetSystemBoolean(ErpClienteProteccionMetadata.ColumnNames.ClienteSinIva, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_SujetoRetencion
		/// </summary>
		virtual public System.Nullable<System.Boolean> ClienteSujetoRetencion
		{
			get
			{
				return base.GetSystemBoolean(ErpClienteProteccionMetadata.ColumnNames.ClienteSujetoRetencion);
			}
			
			set
			{
				base.SetSystemBoolean(ErpClienteProteccionMetadata.ColumnNames.ClienteSujetoRetencion, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_yo_mismo
		/// </summary>
		virtual public System.Nullable<System.Boolean> ClienteYoMismo
		{
			get
			{
				return base.GetSystemBoolean(ErpClienteProteccionMetadata.ColumnNames.ClienteYoMismo);
			}
			
			set
			{
				base.SetSystemBoolean(ErpClienteProteccionMetadata.ColumnNames.ClienteYoMismo, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_almacen_entrada
		/// </summary>
		virtual public System.Nullable<System.Int32> ClienteAlmacenEntrada
		{
			get
			{
				// First of four integer warehouse keys (entrada, salida, clientes, desposito),
				// each stored in its own column.
				return base.GetSystemInt32(ErpClienteProteccionMetadata.ColumnNames.ClienteAlmacenEntrada);
			}
			
			set
			{
				base.SetSystemInt32(ErpClienteProteccionMetadata.ColumnNames.ClienteAlmacenEntrada, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_almacen_salida
		/// </summary>
		virtual public System.Nullable<System.Int32> ClienteAlmacenSalida
		{
			get
			{
				return base.GetSystemInt32(ErpClienteProteccionMetadata.ColumnNames.ClienteAlmacenSalida);
			}
			
			set
			{
				base.SetSystemInt32(ErpClienteProteccionMetadata.ColumnNames.ClienteAlmacenSalida, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_almacen_clientes
		/// </summary>
		virtual public System.Nullable<System.Int32> ClienteAlmacenClientes
		{
			get
			{
				return base.GetSystemInt32(ErpClienteProteccionMetadata.ColumnNames.ClienteAlmacenClientes);
			}
			
			set
			{
				base.SetSystemInt32(ErpClienteProteccionMetadata.ColumnNames.ClienteAlmacenClientes, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_almacen_desposito
		/// </summary>
		virtual public System.Nullable<System.Int32> ClienteAlmacenDesposito
		{
			get
			{
				return base.GetSystemInt32(ErpClienteProteccionMetadata.ColumnNames.ClienteAlmacenDesposito);
			}
			
			set
			{
				base.SetSystemInt32(ErpClienteProteccionMetadata.ColumnNames.ClienteAlmacenDesposito, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_respresentante
		/// </summary>
		virtual public System.String ClienteRespresentante
		{
			get
			{
				// Text column. The representative's identification type is an integer and the
				// fiscal identifier is text.
				return base.GetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClienteRespresentante);
			}
			
			set
			{
				base.SetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClienteRespresentante, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_tipoIndentificacion_Representante
		/// </summary>
		virtual public System.Nullable<System.Int32> ClienteTipoIndentificacionRepresentante
		{
			get
			{
				// Integer column, converted in str with Convert.ToInt32.
				return base.GetSystemInt32(ErpClienteProteccionMetadata.ColumnNames.ClienteTipoIndentificacionRepresentante);
			}
			
			set
			{
				base.SetSystemInt32(ErpClienteProteccionMetadata.ColumnNames.ClienteTipoIndentificacionRepresentante, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_identificacion_fiscal_Representante
		/// </summary>
		virtual public System.String ClienteIdentificacionFiscalRepresentante
		{
			get
			{
				return base.GetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClienteIdentificacionFiscalRepresentante);
			}
			
			set
			{
				base.SetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClienteIdentificacionFiscalRepresentante, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_tipo_comision
		/// </summary>
		virtual public System.String ClienteTipoComision
		{
			get
			{
				// Held as text, unlike every other Tipo column in this class, which are all
				// integers.
				return base.GetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClienteTipoComision);
			}
			
			set
			{
				base.SetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClienteTipoComision, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_distribuidor
		/// </summary>
		virtual public System.Nullable<System.Int32> ClienteDistribuidor
		{
			get
			{
				// Integer column. Although the name does not say so, SetProperty only takes an
				// Int32 or parsable text for it.
				return base.GetSystemInt32(ErpClienteProteccionMetadata.ColumnNames.ClienteDistribuidor);
			}
			
			set
			{
				base.SetSystemInt32(ErpClienteProteccionMetadata.ColumnNames.ClienteDistribuidor, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_descuento
		/// </summary>
		virtual public System.Nullable<System.Decimal> ClienteDescuento
		{
			get
			{
				// Decimal column. Its str setter rejects a trailing percent sign, as noted at the
				// SetProperty case.
				return base.GetSystemDecimal(ErpClienteProteccionMetadata.ColumnNames.ClienteDescuento);
			}
			
			set
			{
				base.SetSystemDecimal(ErpClienteProteccionMetadata.ColumnNames.ClienteDescuento, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_aviso
		/// </summary>
		virtual public System.Nullable<System.Boolean> ClienteAviso
		{
			get
			{
				return base.GetSystemBoolean(ErpClienteProteccionMetadata.ColumnNames.ClienteAviso);
			}
			
			set
			{
				base.SetSystemBoolean(ErpClienteProteccionMetadata.ColumnNames.ClienteAviso, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_codigo_cnae_fk
		/// </summary>
		virtual public System.Nullable<System.Int32> ClienteCodigoCnaeFk
		{
			get
			{
				// Integer key, converted in str like the other Int32 columns.
				return base.GetSystemInt32(ErpClienteProteccionMetadata.ColumnNames.ClienteCodigoCnaeFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpClienteProteccionMetadata.ColumnNames.ClienteCodigoCnaeFk, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_periodo_fk
		/// </summary>
		virtual public System.Nullable<System.Int32> ClientePeriodoFk
		{
			get
			{
				// ClientePeriodoFk and ClientePeriodoFac are two separate integer columns, and
				// this class never copies one into the other.
				return base.GetSystemInt32(ErpClienteProteccionMetadata.ColumnNames.ClientePeriodoFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpClienteProteccionMetadata.ColumnNames.ClientePeriodoFk, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_periodo_fac
		/// </summary>
		virtual public System.Nullable<System.Int32> ClientePeriodoFac
		{
			get
			{
				return base.GetSystemInt32(ErpClienteProteccionMetadata.ColumnNames.ClientePeriodoFac);
			}
			
			set
			{
				base.SetSystemInt32(ErpClienteProteccionMetadata.ColumnNames.ClientePeriodoFac, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_estado_fk
		/// </summary>
		virtual public System.Nullable<System.Int32> ClienteEstadoFk
		{
			get
			{
				// Integer key with no range check here.
				return base.GetSystemInt32(ErpClienteProteccionMetadata.ColumnNames.ClienteEstadoFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpClienteProteccionMetadata.ColumnNames.ClienteEstadoFk, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_adjuntar_zip
		/// </summary>
		virtual public System.Nullable<System.Boolean> ClienteAdjuntarZip
		{
			get
			{
				return base.GetSystemBoolean(ErpClienteProteccionMetadata.ColumnNames.ClienteAdjuntarZip);
			}
			
			set
			{
				base.SetSystemBoolean(ErpClienteProteccionMetadata.ColumnNames.ClienteAdjuntarZip, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_idceges
		/// </summary>
		virtual public System.Nullable<System.Int32> ClienteIdceges
		{
			get
			{
				// Integer column handled like the other Int32 columns.
				return base.GetSystemInt32(ErpClienteProteccionMetadata.ColumnNames.ClienteIdceges);
			}
			
			set
			{
				base.SetSystemInt32(ErpClienteProteccionMetadata.ColumnNames.ClienteIdceges, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_aplica_garantia_total
		/// </summary>
		virtual public System.Nullable<System.Boolean> ClienteAplicaGarantiaTotal
		{
			get
			{
				return base.GetSystemBoolean(ErpClienteProteccionMetadata.ColumnNames.ClienteAplicaGarantiaTotal);
			}
			
			set
			{
				base.SetSystemBoolean(ErpClienteProteccionMetadata.ColumnNames.ClienteAplicaGarantiaTotal, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_permiso_proteccion_datos
		/// </summary>
		virtual public System.Nullable<System.Boolean> ClientePermisoProteccionDatos
		{
			get
			{
				// Three-state flag, so null is a value of its own, distinct from false. str
				// renders it as "".
				return base.GetSystemBoolean(ErpClienteProteccionMetadata.ColumnNames.ClientePermisoProteccionDatos);
			}
			
			set
			{
				base.SetSystemBoolean(ErpClienteProteccionMetadata.ColumnNames.ClientePermisoProteccionDatos, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_autorizacion_sepa
		/// </summary>
		virtual public System.Nullable<System.Boolean> ClienteAutorizacionSepa
		{
			get
			{
				// Three-state flag, set independently of ClientePermisoProteccionDatos.
				return base.GetSystemBoolean(ErpClienteProteccionMetadata.ColumnNames.ClienteAutorizacionSepa);
			}
			
			set
			{
				base.SetSystemBoolean(ErpClienteProteccionMetadata.ColumnNames.ClienteAutorizacionSepa, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_Tipo_Opera
		/// </summary>
		virtual public System.Nullable<System.Int32> ClienteTipoOpera
		{
			get
			{
				// Integer column. In SetProperty only a boxed Int32 or parsable text reaches it.
				return base.GetSystemInt32(ErpClienteProteccionMetadata.ColumnNames.ClienteTipoOpera);
			}
			
			set
			{
				base.SetSystemInt32(ErpClienteProteccionMetadata.ColumnNames.ClienteTipoOpera, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_tipo_envio
		/// </summary>
		virtual public System.Nullable<System.Int32> ClienteTipoEnvio
		{
			get
			{
				return base.GetSystemInt32(ErpClienteProteccionMetadata.ColumnNames.ClienteTipoEnvio);
			}
			
			set
			{
				base.SetSystemInt32(ErpClienteProteccionMetadata.ColumnNames.ClienteTipoEnvio, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_web_B2B
		/// </summary>
		virtual public System.Nullable<System.Boolean> ClienteWebB2B
		{
			get
			{
				// Flag column. The related ClientePassB2B below is plain text, with no link
				// between the two in this class.
				return base.GetSystemBoolean(ErpClienteProteccionMetadata.ColumnNames.ClienteWebB2B);
			}
			
			set
			{
				base.SetSystemBoolean(ErpClienteProteccionMetadata.ColumnNames.ClienteWebB2B, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_pass_B2B
		/// </summary>
		virtual public System.String ClientePassB2B
		{
			get
			{
				return base.GetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClientePassB2B);
			}
			
			set
			{
				base.SetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClientePassB2B, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_prefijo_env
		/// </summary>
		virtual public System.String ClientePrefijoEnv
		{
			get
			{
				// Text column. ClientePrefijoFac below holds the billing counterpart in its own
				// column.
				return base.GetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClientePrefijoEnv);
			}
			
			set
			{
				base.SetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClientePrefijoEnv, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_prefijo_fac
		/// </summary>
		virtual public System.String ClientePrefijoFac
		{
			get
			{
				return base.GetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClientePrefijoFac);
			}
			
			set
			{
				base.SetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClientePrefijoFac, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_autorizado
		/// </summary>
		virtual public System.Nullable<System.Boolean> ClienteAutorizado
		{
			get
			{
				return base.GetSystemBoolean(ErpClienteProteccionMetadata.ColumnNames.ClienteAutorizado);
			}
			
			set
			{
				base.SetSystemBoolean(ErpClienteProteccionMetadata.ColumnNames.ClienteAutorizado, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_sin_detalle
		/// </summary>
		virtual public System.Nullable<System.Boolean> ClienteSinDetalle
		{
			get
			{
				return base.GetSystemBoolean(ErpClienteProteccionMetadata.ColumnNames.ClienteSinDetalle);
			}
			
			set
			{
				base.SetSystemBoolean(ErpClienteProteccionMetadata.ColumnNames.ClienteSinDetalle, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_user_app
		/// </summary>
		virtual public System.String ClienteUserApp
		{
			get
			{
				// Text column, set independently of ClientePwdApp below.
				return base.GetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClienteUserApp);
			}
			
			set
			{
				base.SetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClienteUserApp, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_pwd_app
		/// </summary>
		virtual public System.String ClientePwdApp
		{
			get
			{
				return base.GetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClientePwdApp);
			}
			
			set
			{
				base.SetSystemString(ErpClienteProteccionMetadata.ColumnNames.ClientePwdApp, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_gasto_financiero
		/// </summary>
		virtual public System.Nullable<System.Decimal> ClienteGastoFinanciero
		{
			get
			{
				// Decimal column, converted in str with Convert.ToDecimal.
				return base.GetSystemDecimal(ErpClienteProteccionMetadata.ColumnNames.ClienteGastoFinanciero);
			}
			
			set
			{
				base.SetSystemDecimal(ErpClienteProteccionMetadata.ColumnNames.ClienteGastoFinanciero, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.cliente_garantia_base
		/// </summary>
		virtual public System.Nullable<System.Boolean> ClienteGarantiaBase
		{
			get
			{
				// Flag column, independent of ClienteAplicaGarantiaTotal.
				return base.GetSystemBoolean(ErpClienteProteccionMetadata.ColumnNames.ClienteGarantiaBase);
			}
			
			set
			{
				base.SetSystemBoolean(ErpClienteProteccionMetadata.ColumnNames.ClienteGarantiaBase, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.firma_cliente_pendiente_id
		/// </summary>
		virtual public System.Nullable<System.Int32> FirmaClientePendienteId
		{
			get
			{
				// The FirmaClientePendiente columns sit in the same row as the client columns, so
				// one entity instance carries both sets of values.
				return base.GetSystemInt32(ErpClienteProteccionMetadata.ColumnNames.FirmaClientePendienteId);
			}
			
			set
			{
				base.SetSystemInt32(ErpClienteProteccionMetadata.ColumnNames.FirmaClientePendienteId, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.firma_cliente_pendiente_empleado_fk
		/// </summary>
		virtual public System.Nullable<System.Int32> FirmaClientePendienteEmpleadoFk
		{
			get
			{
				// Integer key, converted in str with Convert.ToInt32.
				return base.GetSystemInt32(ErpClienteProteccionMetadata.ColumnNames.FirmaClientePendienteEmpleadoFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpClienteProteccionMetadata.ColumnNames.FirmaClientePendienteEmpleadoFk, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.firma_cliente_pendiente_cliente_fk
		/// </summary>
		virtual public System.Nullable<System.Int32> FirmaClientePendienteClienteFk
		{
			get
			{
				// An independent column from ClienteId. This class never compares the two or
				// copies one into the other.
				return base.GetSystemInt32(ErpClienteProteccionMetadata.ColumnNames.FirmaClientePendienteClienteFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpClienteProteccionMetadata.ColumnNames.FirmaClientePendienteClienteFk, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.firma_cliente_pendiente_fecha
		/// </summary>
		virtual public System.Nullable<System.DateTime> FirmaClientePendienteFecha
		{
			get
			{
				// Nullable date, handled like the other date columns.
				return base.GetSystemDateTime(ErpClienteProteccionMetadata.ColumnNames.FirmaClientePendienteFecha);
			}
			
			set
			{
				base.SetSystemDateTime(ErpClienteProteccionMetadata.ColumnNames.FirmaClientePendienteFecha, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.firma_cliente_pendiente_texto
		/// </summary>
		virtual public System.String FirmaClientePendienteTexto
		{
			get
			{
				// Text column. Through str or SetProperty an empty string is stored as null.
				return base.GetSystemString(ErpClienteProteccionMetadata.ColumnNames.FirmaClientePendienteTexto);
			}
			
			set
			{
				base.SetSystemString(ErpClienteProteccionMetadata.ColumnNames.FirmaClientePendienteTexto, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.firma_cliente_pendiente_procesado
		/// </summary>
		virtual public System.Nullable<System.Boolean> FirmaClientePendienteProcesado
		{
			get
			{
				// Three-state flag, shown by str as "True", "False" or "".
				return base.GetSystemBoolean(ErpClienteProteccionMetadata.ColumnNames.FirmaClientePendienteProcesado);
			}
			
			set
			{
				base.SetSystemBoolean(ErpClienteProteccionMetadata.ColumnNames.FirmaClientePendienteProcesado, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP-ClienteProteccion.firma_cliente_pendiente_firma
		/// </summary>
		virtual public System.Byte[] FirmaClientePendienteFirma
		{
			get
			{
				// The only byte-array column, and it has no esStrings counterpart. Through
				// SetProperty it can only be set with a byte[] value.
				return base.GetSystemByteArray(ErpClienteProteccionMetadata.ColumnNames.FirmaClientePendienteFirma);
			}
			
			set
			{
				// No length or content check happens in this class. Whatever array, or null, the
				// caller supplies goes straight to the base setter.
				base.SetSystemByteArray(ErpClienteProteccionMetadata.ColumnNames.FirmaClientePendienteFirma, value);
			}
		}
		
		/// <summary>
		/// Browsable(false) hides this helper from designers and property grids, so bound UI shows
		/// the typed columns. The view is created on first access and reused afterwards, so each
		/// entity holds at most one at a time, always bound to itself.
		/// </summary>
		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// Null both before first use and after deserialization, because the field is
				// NonSerialized. In either case a fresh view is built here.
				if (esstrings == null)
				{
					// Passes this so the view reads and writes the live entity. esStrings caches
					// no values, so it never returns stale text after a typed property changes.
					esstrings = new esStrings(this);
				}
				
				return esstrings;
			}
		}
		

		#region Query Logic
		/// <summary>
		/// Prepares a query to feed this entity: the load callback routes the result table into
		/// OnQueryLoaded, and the query takes the entity's own connection object.
		/// </summary>
		protected void InitQuery(esErpClienteProteccionQuery query)
		{
			// A plain assignment, so calling InitQuery again on the same query replaces this
			// callback instead of adding a second one.
			query.OnLoadDelegate = this.OnQueryLoaded;
			// Reads Connection through the IEntity interface and assigns that same object to the
			// query's settings.
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// Marks the method as non-user code for the debugger, which by default steps over it.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Fills the entity from the table first. Its boolean result is kept and passed back
			// unchanged as this method's return value.
			bool dataFound = this.PopulateEntity(table);
			
			// The row count is checked only after populating. With two or more rows the entity
			// already holds them when the exception below propagates, and with zero or one row the
			// method returns normally.
			if (this.RowCount > 1)
			{
				// A plain Exception naming this class, raised whenever the loaded table held more
				// than one record.
				throw new Exception("esErpClienteProteccion can only hold one record of data");
			}
			
			return dataFound;
		}
		#endregion
		
		/// <summary>
		/// Text facade over the entity. Each getter reads the typed value and renders it, with null
		/// becoming an empty string. Each setter parses text with System.Convert, with a null or
		/// empty string becoming a null column. The Serializable attribute is on the type even
		/// though the entity's field that caches it is NonSerialized.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			/// <summary>
			/// Stores the entity reference. A null entity is accepted here, and the first property
			/// access would then throw NullReferenceException.
			/// </summary>
			public esStrings(esErpClienteProteccion entity)
			{
				this.entity = entity;
			}

			
			/// <summary>
			/// Round-trip example: after entity.ClienteId = 42 this reads "42", and a null reads
			/// "". Setting "42" stores 42 and setting "" stores null.
			/// </summary>
			public System.String ClienteId
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ClienteId;
					// For a Nullable<Int32>, comparing with null tests HasValue, so only a missing
					// value becomes ""; a stored 0 reads back as "0".
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Null and empty both clear the column. A string of only spaces is not empty
					// and reaches Convert.ToInt32, which throws FormatException.
					if(value == null || value.Length == 0) 
						entity.ClienteId = null;
					else
						entity.ClienteId = System.Convert.ToInt32(value);
				}
			}

			/// <summary>
			/// For text columns this view only normalizes null and empty. Reading null gives "" and
			/// writing "" gives null, so "" set here reads back from the typed property as null.
			/// </summary>
			public System.String ClienteCodigo
			{
				get
				{
					System.String data = entity.ClienteCodigo;
					// Convert.ToString of a string returns that string, so for text columns this
					// getter only swaps null for "".
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteCodigo = null;
					else
						entity.ClienteCodigo = System.Convert.ToString(value);
				}
			}

			public System.String ClienteUserAlta
			{
				get
				{
					System.String data = entity.ClienteUserAlta;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteUserAlta = null;
					else
						entity.ClienteUserAlta = System.Convert.ToString(value);
				}
			}

			/// <summary>
			/// The getter yields the current culture's general date and time. Feeding that text
			/// back into the setter on the same machine restores the value to the second, but
			/// fractional seconds are lost because the general format omits them.
			/// </summary>
			public System.String ClienteFechaAlta
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.ClienteFechaAlta;
					// Convert.ToString on a DateTime uses the current culture, so two machines can
					// show the same stored date as different text.
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Parsing uses the current culture too. Text that is not a date throws
					// FormatException, and the column keeps its previous value.
					if(value == null || value.Length == 0) 
						entity.ClienteFechaAlta = null;
					else
						entity.ClienteFechaAlta = System.Convert.ToDateTime(value);
				}
			}

			public System.String ClienteUserMod
			{
				get
				{
					System.String data = entity.ClienteUserMod;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteUserMod = null;
					else
						entity.ClienteUserMod = System.Convert.ToString(value);
				}
			}

			public System.String ClienteFechaMod
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.ClienteFechaMod;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteFechaMod = null;
					else
						entity.ClienteFechaMod = System.Convert.ToDateTime(value);
				}
			}

			/// <summary>
			/// Text key column, so no parsing takes place: "07" stays "07".
			/// </summary>
			public System.String ClienteGrupoFk
			{
				get
				{
					System.String data = entity.ClienteGrupoFk;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteGrupoFk = null;
					else
						entity.ClienteGrupoFk = System.Convert.ToString(value);
				}
			}

			public System.String ClienteNombre
			{
				get
				{
					System.String data = entity.ClienteNombre;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteNombre = null;
					else
						entity.ClienteNombre = System.Convert.ToString(value);
				}
			}

			public System.String ClienteRazonSocial
			{
				get
				{
					System.String data = entity.ClienteRazonSocial;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteRazonSocial = null;
					else
						entity.ClienteRazonSocial = System.Convert.ToString(value);
				}
			}

			/// <summary>
			/// Integer conversion. "3000000000" exceeds Int32.MaxValue (2147483647) and makes
			/// Convert.ToInt32 throw OverflowException.
			/// </summary>
			public System.String ClienteTipoIdentificacionFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ClienteTipoIdentificacionFk;
					// A stored value such as -1 reads back as "-1"; only a missing value becomes
					// "".
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Surrounding spaces are allowed by Convert.ToInt32, so " 5 " stores 5, while
					// "5a" throws FormatException.
					if(value == null || value.Length == 0) 
						entity.ClienteTipoIdentificacionFk = null;
					else
						entity.ClienteTipoIdentificacionFk = System.Convert.ToInt32(value);
				}
			}

			public System.String ClienteIdentificacionFiscal
			{
				get
				{
					System.String data = entity.ClienteIdentificacionFiscal;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteIdentificacionFiscal = null;
					else
						entity.ClienteIdentificacionFiscal = System.Convert.ToString(value);
				}
			}

			public System.String ClienteTipoCalleEnv
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ClienteTipoCalleEnv;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteTipoCalleEnv = null;
					else
						entity.ClienteTipoCalleEnv = System.Convert.ToInt32(value);
				}
			}

			public System.String ClienteCalleEnv
			{
				get
				{
					System.String data = entity.ClienteCalleEnv;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteCalleEnv = null;
					else
						entity.ClienteCalleEnv = System.Convert.ToString(value);
				}
			}

			public System.String ClienteLocalidadEnv
			{
				get
				{
					System.String data = entity.ClienteLocalidadEnv;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteLocalidadEnv = null;
					else
						entity.ClienteLocalidadEnv = System.Convert.ToString(value);
				}
			}

			public System.String ClienteProvEnvio
			{
				get
				{
					System.String data = entity.ClienteProvEnvio;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteProvEnvio = null;
					else
						entity.ClienteProvEnvio = System.Convert.ToString(value);
				}
			}

			public System.String ClientePaisEnvio
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ClientePaisEnvio;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClientePaisEnvio = null;
					else
						entity.ClientePaisEnvio = System.Convert.ToInt32(value);
				}
			}

			public System.String ClienteCalleFact
			{
				get
				{
					System.String data = entity.ClienteCalleFact;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteCalleFact = null;
					else
						entity.ClienteCalleFact = System.Convert.ToString(value);
				}
			}

			public System.String ClienteLocalidadFact
			{
				get
				{
					System.String data = entity.ClienteLocalidadFact;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteLocalidadFact = null;
					else
						entity.ClienteLocalidadFact = System.Convert.ToString(value);
				}
			}

			public System.String ClienteProvinciaFact
			{
				get
				{
					System.String data = entity.ClienteProvinciaFact;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteProvinciaFact = null;
					else
						entity.ClienteProvinciaFact = System.Convert.ToString(value);
				}
			}

			public System.String ClientePaisFact
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ClientePaisFact;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClientePaisFact = null;
					else
						entity.ClientePaisFact = System.Convert.ToInt32(value);
				}
			}

			public System.String ClienteCodPostalEnvio
			{
				get
				{
					System.String data = entity.ClienteCodPostalEnvio;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteCodPostalEnvio = null;
					else
						entity.ClienteCodPostalEnvio = System.Convert.ToString(value);
				}
			}

			public System.String ClienteCodPostalFact
			{
				get
				{
					System.String data = entity.ClienteCodPostalFact;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteCodPostalFact = null;
					else
						entity.ClienteCodPostalFact = System.Convert.ToString(value);
				}
			}

			public System.String ClienteEmpresa
			{
				get
				{
					System.String data = entity.ClienteEmpresa;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteEmpresa = null;
					else
						entity.ClienteEmpresa = System.Convert.ToString(value);
				}
			}

			public System.String ClienteDepartamento
			{
				get
				{
					System.String data = entity.ClienteDepartamento;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteDepartamento = null;
					else
						entity.ClienteDepartamento = System.Convert.ToString(value);
				}
			}

			public System.String ClienteCargo
			{
				get
				{
					System.String data = entity.ClienteCargo;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteCargo = null;
					else
						entity.ClienteCargo = System.Convert.ToString(value);
				}
			}

			public System.String ClienteClienteSitioWeb
			{
				get
				{
					System.String data = entity.ClienteClienteSitioWeb;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteClienteSitioWeb = null;
					else
						entity.ClienteClienteSitioWeb = System.Convert.ToString(value);
				}
			}

			public System.String ClienteEmail
			{
				get
				{
					System.String data = entity.ClienteEmail;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteEmail = null;
					else
						entity.ClienteEmail = System.Convert.ToString(value);
				}
			}

			public System.String ClienteTelefono1
			{
				get
				{
					System.String data = entity.ClienteTelefono1;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteTelefono1 = null;
					else
						entity.ClienteTelefono1 = System.Convert.ToString(value);
				}
			}

			public System.String ClienteTelefono2
			{
				get
				{
					System.String data = entity.ClienteTelefono2;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteTelefono2 = null;
					else
						entity.ClienteTelefono2 = System.Convert.ToString(value);
				}
			}

			public System.String ClienteFax
			{
				get
				{
					System.String data = entity.ClienteFax;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteFax = null;
					else
						entity.ClienteFax = System.Convert.ToString(value);
				}
			}

			public System.String ClienteMovil
			{
				get
				{
					System.String data = entity.ClienteMovil;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteMovil = null;
					else
						entity.ClienteMovil = System.Convert.ToString(value);
				}
			}

			public System.String ClienteTipoCalleFact
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ClienteTipoCalleFact;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteTipoCalleFact = null;
					else
						entity.ClienteTipoCalleFact = System.Convert.ToInt32(value);
				}
			}

			public System.String ClienteOLocalidadEnv
			{
				get
				{
					System.String data = entity.ClienteOLocalidadEnv;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteOLocalidadEnv = null;
					else
						entity.ClienteOLocalidadEnv = System.Convert.ToString(value);
				}
			}

			public System.String ClienteOLocalidadFact
			{
				get
				{
					System.String data = entity.ClienteOLocalidadFact;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteOLocalidadFact = null;
					else
						entity.ClienteOLocalidadFact = System.Convert.ToString(value);
				}
			}

			public System.String ClienteGrupoIva
			{
				get
				{
					System.String data = entity.ClienteGrupoIva;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteGrupoIva = null;
					else
						entity.ClienteGrupoIva = System.Convert.ToString(value);
				}
			}

			public System.String ClienteCondicionPagoFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ClienteCondicionPagoFk;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteCondicionPagoFk = null;
					else
						entity.ClienteCondicionPagoFk = System.Convert.ToInt32(value);
				}
			}

			/// <summary>
			/// Reads as "True" or "False", because Boolean.ToString capitalizes, or as "" for null.
			/// </summary>
			public System.String ClienteBloqueoAlbaran
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.ClienteBloqueoAlbaran;
					// Converting a Nullable<bool> that holds a value yields exactly "True" or
					// "False", whatever the culture.
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToBoolean ignores letter case and surrounding whitespace, so "true"
					// and " FALSE " both parse. "1" or "yes" throw FormatException.
					if(value == null || value.Length == 0) 
						entity.ClienteBloqueoAlbaran = null;
					else
						entity.ClienteBloqueoAlbaran = System.Convert.ToBoolean(value);
				}
			}

			public System.String ClienteBloqueoPedido
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.ClienteBloqueoPedido;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteBloqueoPedido = null;
					else
						entity.ClienteBloqueoPedido = System.Convert.ToBoolean(value);
				}
			}

			public System.String ClienteCodigoContable
			{
				get
				{
					System.String data = entity.ClienteCodigoContable;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteCodigoContable = null;
					else
						entity.ClienteCodigoContable = System.Convert.ToString(value);
				}
			}

			public System.String ClienteObservacion
			{
				get
				{
					System.String data = entity.ClienteObservacion;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteObservacion = null;
					else
						entity.ClienteObservacion = System.Convert.ToString(value);
				}
			}

			public System.String ClienteDiapago
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ClienteDiapago;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteDiapago = null;
					else
						entity.ClienteDiapago = System.Convert.ToInt32(value);
				}
			}

			public System.String ClienteAplicaRe
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.ClienteAplicaRe;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteAplicaRe = null;
					else
						entity.ClienteAplicaRe = System.Convert.ToBoolean(value);
				}
			}

			/// <summary>
			/// The getter renders with the current culture, so under a comma-decimal culture 1234.5
			/// reads as "1234,5". The setter parses with the same culture, so this getter's text
			/// parses back to the same value on the same machine.
			/// </summary>
			public System.String ClienteCredito
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.ClienteCredito;
					// Decimal.ToString keeps trailing zeros of the stored scale, so 10.50 reads as
					// "10.50" (with the culture's separator) rather than "10.5".
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToDecimal accepts a leading sign and the culture's group separators.
					// Currency symbols are rejected with FormatException.
					if(value == null || value.Length == 0) 
						entity.ClienteCredito = null;
					else
						entity.ClienteCredito = System.Convert.ToDecimal(value);
				}
			}

			public System.String ClientePersoContacto
			{
				get
				{
					System.String data = entity.ClientePersoContacto;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClientePersoContacto = null;
					else
						entity.ClientePersoContacto = System.Convert.ToString(value);
				}
			}

			public System.String ClienteCodAgente
			{
				get
				{
					System.String data = entity.ClienteCodAgente;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteCodAgente = null;
					else
						entity.ClienteCodAgente = System.Convert.ToString(value);
				}
			}

			/// <summary>
			/// Three-state flag as text: "True", "False" or "" for null, so an empty string here
			/// means unknown, not false.
			/// </summary>
			public System.String ClienteActivo
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.ClienteActivo;
					// Rendering is culture-independent for booleans, unlike the date and decimal
					// views.
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Writing "" stores null, not false, so a caller that needs false has to pass
					// "False".
					if(value == null || value.Length == 0) 
						entity.ClienteActivo = null;
					else
						entity.ClienteActivo = System.Convert.ToBoolean(value);
				}
			}

			public System.String ClienteSaldo
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.ClienteSaldo;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteSaldo = null;
					else
						entity.ClienteSaldo = System.Convert.ToDecimal(value);
				}
			}

			public System.String ClienteTarifaFk
			{
				get
				{
					System.String data = entity.ClienteTarifaFk;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteTarifaFk = null;
					else
						entity.ClienteTarifaFk = System.Convert.ToString(value);
				}
			}

			public System.String ClienteGrupoTarifaFk
			{
				get
				{
					System.String data = entity.ClienteGrupoTarifaFk;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteGrupoTarifaFk = null;
					else
						entity.ClienteGrupoTarifaFk = System.Convert.ToString(value);
				}
			}

			public System.String ClienteZonaFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ClienteZonaFk;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteZonaFk = null;
					else
						entity.ClienteZonaFk = System.Convert.ToInt32(value);
				}
			}

			public System.String ClienteAgente1Fk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ClienteAgente1Fk;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteAgente1Fk = null;
					else
						entity.ClienteAgente1Fk = System.Convert.ToInt32(value);
				}
			}

			public System.String ClienteAgente2Fk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ClienteAgente2Fk;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteAgente2Fk = null;
					else
						entity.ClienteAgente2Fk = System.Convert.ToInt32(value);
				}
			}

			public System.String ClienteAgente3Fk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ClienteAgente3Fk;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteAgente3Fk = null;
					else
						entity.ClienteAgente3Fk = System.Convert.ToInt32(value);
				}
			}

			public System.String ClienteComs1
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.ClienteComs1;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteComs1 = null;
					else
						entity.ClienteComs1 = System.Convert.ToDecimal(value);
				}
			}

			public System.String ClienteComs2
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.ClienteComs2;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteComs2 = null;
					else
						entity.ClienteComs2 = System.Convert.ToDecimal(value);
				}
			}

			public System.String ClienteComs3
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.ClienteComs3;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteComs3 = null;
					else
						entity.ClienteComs3 = System.Convert.ToDecimal(value);
				}
			}

			public System.String ClienteEsempresa
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.ClienteEsempresa;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteEsempresa = null;
					else
						entity.ClienteEsempresa = System.Convert.ToBoolean(value);
				}
			}

			/// <summary>
			/// No conversion in either direction: text goes in and out as is, apart from the null
			/// and "" mapping shared by every text column.
			/// </summary>
			public System.String ClienteFechafactura
			{
				get
				{
					System.String data = entity.ClienteFechafactura;
					// Whatever the stored text is, date-like or not, it is returned unchanged.
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// No date validation, so any non-empty text is accepted.
					if(value == null || value.Length == 0) 
						entity.ClienteFechafactura = null;
					else
						entity.ClienteFechafactura = System.Convert.ToString(value);
				}
			}

			public System.String ClienteDiasaviso
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ClienteDiasaviso;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteDiasaviso = null;
					else
						entity.ClienteDiasaviso = System.Convert.ToInt32(value);
				}
			}

			public System.String ClienteAlbaranSinValorar
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.ClienteAlbaranSinValorar;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteAlbaranSinValorar = null;
					else
						entity.ClienteAlbaranSinValorar = System.Convert.ToBoolean(value);
				}
			}

			public System.String ClienteEnvioPorAgencia
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.ClienteEnvioPorAgencia;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteEnvioPorAgencia = null;
					else
						entity.ClienteEnvioPorAgencia = System.Convert.ToBoolean(value);
				}
			}

			/// <summary>
			/// A real date column, so this view parses with Convert.ToDateTime, unlike
			/// ClienteFechafactura above.
			/// </summary>
			public System.String ClienteSaldoinicialfecha
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.ClienteSaldoinicialfecha;
					// Same culture-dependent rendering as the other date views.
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Invalid date text throws FormatException before the column is touched.
					if(value == null || value.Length == 0) 
						entity.ClienteSaldoinicialfecha = null;
					else
						entity.ClienteSaldoinicialfecha = System.Convert.ToDateTime(value);
				}
			}

			public System.String ClienteSaldoinicial
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.ClienteSaldoinicial;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteSaldoinicial = null;
					else
						entity.ClienteSaldoinicial = System.Convert.ToDecimal(value);
				}
			}

			/// <summary>
			/// Separate view for ClientePersonacontacto. It shares no state with
			/// ClientePersoContacto, whose view appears earlier.
			/// </summary>
			public System.String ClientePersonacontacto
			{
				get
				{
					System.String data = entity.ClientePersonacontacto;
					// Null becomes "" only on the way out; the stored column stays null.
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClientePersonacontacto = null;
					else
						entity.ClientePersonacontacto = System.Convert.ToString(value);
				}
			}

			public System.String ClienteSeriepordefecto
			{
				get
				{
					System.String data = entity.ClienteSeriepordefecto;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteSeriepordefecto = null;
					else
						entity.ClienteSeriepordefecto = System.Convert.ToString(value);
				}
			}

			public System.String ClientePassword
			{
				get
				{
					System.String data = entity.ClientePassword;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClientePassword = null;
					else
						entity.ClientePassword = System.Convert.ToString(value);
				}
			}

			/// <summary>
			/// Text view. The permit value passes through untouched except for the null and ""
			/// mapping.
			/// </summary>
			public System.String PermisoArmaLarga
			{
				get
				{
					System.String data = entity.PermisoArmaLarga;
					// Returns the stored text, or "" when it is null.
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PermisoArmaLarga = null;
					else
						entity.PermisoArmaLarga = System.Convert.ToString(value);
				}
			}

			/// <summary>
			/// Date view for FechaArmaLarga, with the same culture rules as every other date in
			/// this class.
			/// </summary>
			public System.String FechaArmaLarga
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.FechaArmaLarga;
					// Rendered with the current culture's general format, without fractional
					// seconds.
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// An empty string clears the date, while anything else must parse as a date or
					// throw FormatException.
					if(value == null || value.Length == 0) 
						entity.FechaArmaLarga = null;
					else
						entity.FechaArmaLarga = System.Convert.ToDateTime(value);
				}
			}

			public System.String LocalidadArmaLarga
			{
				get
				{
					System.String data = entity.LocalidadArmaLarga;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.LocalidadArmaLarga = null;
					else
						entity.LocalidadArmaLarga = System.Convert.ToString(value);
				}
			}

			public System.String PermisoArmaRayada
			{
				get
				{
					System.String data = entity.PermisoArmaRayada;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PermisoArmaRayada = null;
					else
						entity.PermisoArmaRayada = System.Convert.ToString(value);
				}
			}

			public System.String FechaArmaRayada
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.FechaArmaRayada;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.FechaArmaRayada = null;
					else
						entity.FechaArmaRayada = System.Convert.ToDateTime(value);
				}
			}

			public System.String LocalidadArmaRayada
			{
				get
				{
					System.String data = entity.LocalidadArmaRayada;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.LocalidadArmaRayada = null;
					else
						entity.LocalidadArmaRayada = System.Convert.ToString(value);
				}
			}

			public System.String PermisoArmaOtra
			{
				get
				{
					System.String data = entity.PermisoArmaOtra;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PermisoArmaOtra = null;
					else
						entity.PermisoArmaOtra = System.Convert.ToString(value);
				}
			}

			public System.String FechaArmaOtra
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.FechaArmaOtra;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.FechaArmaOtra = null;
					else
						entity.FechaArmaOtra = System.Convert.ToDateTime(value);
				}
			}

			public System.String LocalidadArmaOtra
			{
				get
				{
					System.String data = entity.LocalidadArmaOtra;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.LocalidadArmaOtra = null;
					else
						entity.LocalidadArmaOtra = System.Convert.ToString(value);
				}
			}

			/// <summary>
			/// Boolean view. "" means the flag is null, distinct from "False".
			/// </summary>
			public System.String ClienteSinIva
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.ClienteSinIva;
					// Shows "True" or "False" for a stored value.
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Case and surrounding whitespace are ignored when parsing, so "true" works as
					// well as "True".
					if(value == null || value.Length == 0) 
						entity.ClienteSinIva = null;
					else
						entity.ClienteSinIva = System.Convert.ToBoolean(value);
				}
			}

			public System.String ClienteSujetoRetencion
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.ClienteSujetoRetencion;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteSujetoRetencion = null;
					else
						entity.ClienteSujetoRetencion = System.Convert.ToBoolean(value);
				}
			}

			public System.String ClienteYoMismo
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.ClienteYoMismo;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteYoMismo = null;
					else
						entity.ClienteYoMismo = System.Convert.ToBoolean(value);
				}
			}

			/// <summary>
			/// Integer view for the first warehouse key. The other three warehouse keys follow with
			/// identical conversions.
			/// </summary>
			public System.String ClienteAlmacenEntrada
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ClienteAlmacenEntrada;
					// Renders the number in plain digits.
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Fractional text such as "1.0" is rejected with FormatException rather than
					// rounded.
					if(value == null || value.Length == 0) 
						entity.ClienteAlmacenEntrada = null;
					else
						entity.ClienteAlmacenEntrada = System.Convert.ToInt32(value);
				}
			}

			public System.String ClienteAlmacenSalida
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ClienteAlmacenSalida;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteAlmacenSalida = null;
					else
						entity.ClienteAlmacenSalida = System.Convert.ToInt32(value);
				}
			}

			public System.String ClienteAlmacenClientes
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ClienteAlmacenClientes;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteAlmacenClientes = null;
					else
						entity.ClienteAlmacenClientes = System.Convert.ToInt32(value);
				}
			}

			public System.String ClienteAlmacenDesposito
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ClienteAlmacenDesposito;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteAlmacenDesposito = null;
					else
						entity.ClienteAlmacenDesposito = System.Convert.ToInt32(value);
				}
			}

			public System.String ClienteRespresentante
			{
				get
				{
					System.String data = entity.ClienteRespresentante;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteRespresentante = null;
					else
						entity.ClienteRespresentante = System.Convert.ToString(value);
				}
			}

			public System.String ClienteTipoIndentificacionRepresentante
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ClienteTipoIndentificacionRepresentante;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteTipoIndentificacionRepresentante = null;
					else
						entity.ClienteTipoIndentificacionRepresentante = System.Convert.ToInt32(value);
				}
			}

			public System.String ClienteIdentificacionFiscalRepresentante
			{
				get
				{
					System.String data = entity.ClienteIdentificacionFiscalRepresentante;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteIdentificacionFiscalRepresentante = null;
					else
						entity.ClienteIdentificacionFiscalRepresentante = System.Convert.ToString(value);
				}
			}

			/// <summary>
			/// Text view, since this Tipo column alone is stored as a string.
			/// </summary>
			public System.String ClienteTipoComision
			{
				get
				{
					System.String data = entity.ClienteTipoComision;
					// Returns the stored text, or "" for null.
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteTipoComision = null;
					else
						entity.ClienteTipoComision = System.Convert.ToString(value);
				}
			}

			public System.String ClienteDistribuidor
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ClienteDistribuidor;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteDistribuidor = null;
					else
						entity.ClienteDistribuidor = System.Convert.ToInt32(value);
				}
			}

			/// <summary>
			/// Decimal view. A trailing percent sign, as in "5%", is not accepted by
			/// Convert.ToDecimal and throws FormatException.
			/// </summary>
			public System.String ClienteDescuento
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.ClienteDescuento;
					// Rendering follows the current culture's decimal separator.
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Group separators of the current culture are accepted, so under an English
					// culture "1,000.5" parses to 1000.5.
					if(value == null || value.Length == 0) 
						entity.ClienteDescuento = null;
					else
						entity.ClienteDescuento = System.Convert.ToDecimal(value);
				}
			}

			public System.String ClienteAviso
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.ClienteAviso;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteAviso = null;
					else
						entity.ClienteAviso = System.Convert.ToBoolean(value);
				}
			}

			public System.String ClienteCodigoCnaeFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ClienteCodigoCnaeFk;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteCodigoCnaeFk = null;
					else
						entity.ClienteCodigoCnaeFk = System.Convert.ToInt32(value);
				}
			}

			public System.String ClientePeriodoFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ClientePeriodoFk;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClientePeriodoFk = null;
					else
						entity.ClientePeriodoFk = System.Convert.ToInt32(value);
				}
			}

			public System.String ClientePeriodoFac
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ClientePeriodoFac;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClientePeriodoFac = null;
					else
						entity.ClientePeriodoFac = System.Convert.ToInt32(value);
				}
			}

			public System.String ClienteEstadoFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ClienteEstadoFk;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteEstadoFk = null;
					else
						entity.ClienteEstadoFk = System.Convert.ToInt32(value);
				}
			}

			public System.String ClienteAdjuntarZip
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.ClienteAdjuntarZip;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteAdjuntarZip = null;
					else
						entity.ClienteAdjuntarZip = System.Convert.ToBoolean(value);
				}
			}

			public System.String ClienteIdceges
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ClienteIdceges;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteIdceges = null;
					else
						entity.ClienteIdceges = System.Convert.ToInt32(value);
				}
			}

			public System.String ClienteAplicaGarantiaTotal
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.ClienteAplicaGarantiaTotal;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteAplicaGarantiaTotal = null;
					else
						entity.ClienteAplicaGarantiaTotal = System.Convert.ToBoolean(value);
				}
			}

			/// <summary>
			/// Boolean view. The empty string stands for a null value of its own, distinct from
			/// "False".
			/// </summary>
			public System.String ClientePermisoProteccionDatos
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.ClientePermisoProteccionDatos;
					// Returns "True", "False" or "".
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClientePermisoProteccionDatos = null;
					else
						entity.ClientePermisoProteccionDatos = System.Convert.ToBoolean(value);
				}
			}

			public System.String ClienteAutorizacionSepa
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.ClienteAutorizacionSepa;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteAutorizacionSepa = null;
					else
						entity.ClienteAutorizacionSepa = System.Convert.ToBoolean(value);
				}
			}

			public System.String ClienteTipoOpera
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ClienteTipoOpera;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteTipoOpera = null;
					else
						entity.ClienteTipoOpera = System.Convert.ToInt32(value);
				}
			}

			public System.String ClienteTipoEnvio
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ClienteTipoEnvio;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteTipoEnvio = null;
					else
						entity.ClienteTipoEnvio = System.Convert.ToInt32(value);
				}
			}

			public System.String ClienteWebB2B
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.ClienteWebB2B;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteWebB2B = null;
					else
						entity.ClienteWebB2B = System.Convert.ToBoolean(value);
				}
			}

			public System.String ClientePassB2B
			{
				get
				{
					System.String data = entity.ClientePassB2B;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClientePassB2B = null;
					else
						entity.ClientePassB2B = System.Convert.ToString(value);
				}
			}

			public System.String ClientePrefijoEnv
			{
				get
				{
					System.String data = entity.ClientePrefijoEnv;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClientePrefijoEnv = null;
					else
						entity.ClientePrefijoEnv = System.Convert.ToString(value);
				}
			}

			public System.String ClientePrefijoFac
			{
				get
				{
					System.String data = entity.ClientePrefijoFac;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClientePrefijoFac = null;
					else
						entity.ClientePrefijoFac = System.Convert.ToString(value);
				}
			}

			public System.String ClienteAutorizado
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.ClienteAutorizado;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteAutorizado = null;
					else
						entity.ClienteAutorizado = System.Convert.ToBoolean(value);
				}
			}

			public System.String ClienteSinDetalle
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.ClienteSinDetalle;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteSinDetalle = null;
					else
						entity.ClienteSinDetalle = System.Convert.ToBoolean(value);
				}
			}

			public System.String ClienteUserApp
			{
				get
				{
					System.String data = entity.ClienteUserApp;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteUserApp = null;
					else
						entity.ClienteUserApp = System.Convert.ToString(value);
				}
			}

			public System.String ClientePwdApp
			{
				get
				{
					System.String data = entity.ClientePwdApp;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClientePwdApp = null;
					else
						entity.ClientePwdApp = System.Convert.ToString(value);
				}
			}

			public System.String ClienteGastoFinanciero
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.ClienteGastoFinanciero;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteGastoFinanciero = null;
					else
						entity.ClienteGastoFinanciero = System.Convert.ToDecimal(value);
				}
			}

			public System.String ClienteGarantiaBase
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.ClienteGarantiaBase;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteGarantiaBase = null;
					else
						entity.ClienteGarantiaBase = System.Convert.ToBoolean(value);
				}
			}

			/// <summary>
			/// Integer view for the FirmaClientePendiente identifier, converted like every Int32
			/// column.
			/// </summary>
			public System.String FirmaClientePendienteId
			{
				get
				{
					System.Nullable<System.Int32> data = entity.FirmaClientePendienteId;
					// Renders the number in plain digits, or "" for null.
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.FirmaClientePendienteId = null;
					else
						entity.FirmaClientePendienteId = System.Convert.ToInt32(value);
				}
			}

			public System.String FirmaClientePendienteEmpleadoFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.FirmaClientePendienteEmpleadoFk;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.FirmaClientePendienteEmpleadoFk = null;
					else
						entity.FirmaClientePendienteEmpleadoFk = System.Convert.ToInt32(value);
				}
			}

			public System.String FirmaClientePendienteClienteFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.FirmaClientePendienteClienteFk;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.FirmaClientePendienteClienteFk = null;
					else
						entity.FirmaClientePendienteClienteFk = System.Convert.ToInt32(value);
				}
			}

			/// <summary>
			/// Date view for FirmaClientePendienteFecha, with the same culture-dependent format and
			/// parsing as the other date views.
			/// </summary>
			public System.String FirmaClientePendienteFecha
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.FirmaClientePendienteFecha;
					// Fractional seconds are dropped in this text form, so a round trip through it
					// can change the stored value slightly.
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Text that is not a date throws FormatException, and the column keeps its old
					// value.
					if(value == null || value.Length == 0) 
						entity.FirmaClientePendienteFecha = null;
					else
						entity.FirmaClientePendienteFecha = System.Convert.ToDateTime(value);
				}
			}

			public System.String FirmaClientePendienteTexto
			{
				get
				{
					System.String data = entity.FirmaClientePendienteTexto;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.FirmaClientePendienteTexto = null;
					else
						entity.FirmaClientePendienteTexto = System.Convert.ToString(value);
				}
			}

			/// <summary>
			/// Last property of the view. The byte-array column FirmaClientePendienteFirma has no
			/// counterpart here.
			/// </summary>
			public System.String FirmaClientePendienteProcesado
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.FirmaClientePendienteProcesado;
					// Returns "True", "False" or "" for null.
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Writing "" stores null, so a caller that needs false must pass "False".
					if(value == null || value.Length == 0) 
						entity.FirmaClientePendienteProcesado = null;
					else
						entity.FirmaClientePendienteProcesado = System.Convert.ToBoolean(value);
				}
			}

			/// <summary>
			/// The only state of the view, set once in the constructor and never reassigned. Every
			/// property goes through it, so the view always reflects the entity's current row.
			/// </summary>
			private esErpClienteProteccion entity;
		}
	}
}
