/*
 * Wraps one row of the erp_vista_empresa view as an EntitySpaces entity, with typed accessors and
 * a text mirror of them. Each typed property reads or writes its column through a base
 * GetSystemX/SetSystemX helper, keyed by the column's literal name. The nested esStrings class
 * converts between text and those typed properties. SetProperty and SetProperties take loosely
 * typed values by property name: nulls and strings go through the text mirror, values of exactly
 * the right type go to the typed property, and names without metadata fall back to the raw row
 * column. InitQuery wires a query so that its results come back through OnQueryLoaded, which
 * throws when a load yields more than one record.
 */
using System;
using System.Data;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'erp_vista_empresa' view
	/// </summary>
	[Serializable]
	public abstract class esErpVistaEmpresa : EntitySpaces.Core.esEntity
	{
		/// <summary>
		/// Backing field for the str property; it stays null until str is first read.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;

		#region Query Logic	
		/// <summary>
		/// Returns null at this level. Because the method is virtual, a derived type can override
		/// it to hand back a query for this view, so callers of this implementation must be ready
		/// for a null result.
		/// </summary>
		protected virtual esErpVistaEmpresaQuery GetDynamicQuery()
		{
			return null;
		}
		#endregion

	    
		#region Constructors
		/// <summary>
		/// Creates an entity that may have no row yet. SetProperty checks Row for null and calls
		/// AddNew before writing, so an entity made here can be filled by property name without
		/// loading anything first.
		/// </summary>
		public esErpVistaEmpresa() : base () {}
		/// <summary>
		/// Passes an existing DataRow to the base constructor. The typed getters below then look up
		/// their values by the literal column names they pass to the base helpers, such as
		/// empresa_id.
		/// </summary>
		public esErpVistaEmpresa(System.Data.DataRow row) : base(row) {}
		#endregion 
		
		#region Properties
		/// <summary>
		/// Calls SetProperty once per dictionary entry, with the key as the property name, in the
		/// dictionary's own enumeration order. The foreach casts each key to string, so a
		/// non-string key throws InvalidCastException. Entries applied before a throwing entry stay
		/// applied, because nothing is rolled back. An empty dictionary changes nothing, and it
		/// does not even add a row.
		/// </summary>
		public override void SetProperties(System.Collections.IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Sets one value by property name and picks a path from the value's runtime type. Null and
		/// strings go through the str mirror, which parses text into the column's type. Other
		/// values reach the typed property only when their runtime type matches exactly. Names
		/// without metadata go straight to the row column if one exists, and anything else throws.
		/// For example, SetProperty("EmpresaDecimales", "2") runs str.EmpresaDecimales = "2", which
		/// calls Convert.ToInt32 and stores 2.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// Makes sure there is a row to write into. An entity with no row gets one from AddNew
			// here, so the first SetProperty on a fresh entity both creates and fills the record.
			if (this.Row == null) this.AddNew();

		    #region Validate Type - required for some DBMS (Oracle)
			// The switches below match property names such as EmpresaNombre, while the fallback
			// further down checks the DataTable's column names such as empresa_nombre. The two
			// lookups therefore expect different spellings of the same field.
			EntitySpaces.Interfaces.esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			
		    // When metadata exists for the name, the value is routed through one of two switches.
		    // A name with metadata but no matching case falls through silently, so nothing is
		    // written and no error is raised.
		    if (col != null)
			{
				// Null is sent down the text path together with strings, so a null clears a column
				// through the str setter, which stores null for null or empty text. The test
				// compares the runtime type's full name, so only an exact System.String counts;
				// every other non-null value takes the typed branch below.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
				       				
				        // Each case hands the raw text to the matching str setter, which converts
				        // it. For EmpresaId, "42" becomes Convert.ToInt32("42") = 42, while "4x"
				        // throws FormatException out of SetProperty and leaves the previous value
				        // in place.
				        case "EmpresaId": this.str.EmpresaId = (string)value; break;
						
                        				
				        // For text columns such as EmpresaNombre, the str setter stores the string
				        // as given, except that "" becomes null. A string of one space is stored
				        // unchanged, because only zero length counts as empty.
				        case "EmpresaNombre": this.str.EmpresaNombre = (string)value; break;
						
                        				
				        case "EmpresaDirectorio": this.str.EmpresaDirectorio = (string)value; break;
						
                        				
				        case "EmpresaRazonSocial": this.str.EmpresaRazonSocial = (string)value; break;
						
                        				
				        case "EmpresaCif": this.str.EmpresaCif = (string)value; break;
						
                        				
				        case "EmpresaCodigo": this.str.EmpresaCodigo = (string)value; break;
						
                        				
				        case "EmpresaCalle": this.str.EmpresaCalle = (string)value; break;
						
                        				
				        case "EmpresaLocalidad": this.str.EmpresaLocalidad = (string)value; break;
						
                        				
				        case "EmpresaProvincia": this.str.EmpresaProvincia = (string)value; break;
						
                        				
				        case "EmpresaPais": this.str.EmpresaPais = (string)value; break;
						
                        				
				        case "EmpresaCp": this.str.EmpresaCp = (string)value; break;
						
                        				
				        case "EmpresaTelefono1": this.str.EmpresaTelefono1 = (string)value; break;
						
                        				
				        case "EmpresaTelefono2": this.str.EmpresaTelefono2 = (string)value; break;
						
                        				
				        case "EmpresaFax1": this.str.EmpresaFax1 = (string)value; break;
						
                        				
				        case "EmpresaFax2": this.str.EmpresaFax2 = (string)value; break;
						
                        				
				        case "EmpresaCentralita": this.str.EmpresaCentralita = (string)value; break;
						
                        				
				        case "EmpresaEmail": this.str.EmpresaEmail = (string)value; break;
						
                        				
				        case "EmpresaSitioWeb": this.str.EmpresaSitioWeb = (string)value; break;
						
                        				
				        case "EmpresaCadenaConexion": this.str.EmpresaCadenaConexion = (string)value; break;
						
                        				
				        case "EmpresaClienteContado": this.str.EmpresaClienteContado = (string)value; break;
						
                        				
				        // Text for EmpresaFCreacion is parsed by Convert.ToDateTime under the
				        // current culture. A real DateTime value never comes here; it takes the
				        // typed branch instead.
				        case "EmpresaFCreacion": this.str.EmpresaFCreacion = (string)value; break;
						
                        				
				        // Text for EmpresaInicio goes through Convert.ToBoolean. "TRUE" stores
				        // true, while "1" or "yes" throws FormatException out of SetProperty.
				        case "EmpresaInicio": this.str.EmpresaInicio = (string)value; break;
						
                        				
				        case "EmpresaSerieTicket": this.str.EmpresaSerieTicket = (string)value; break;
						
                        				
				        case "EmpresaCliGrupoiva": this.str.EmpresaCliGrupoiva = (string)value; break;
						
                        				
				        // Decimal text such as "250.75" is parsed by Convert.ToDecimal under the
				        // current culture, so the same text can yield different numbers on
				        // machines with different separator settings.
				        case "EmpresaCliCreditoinicial": this.str.EmpresaCliCreditoinicial = (string)value; break;
						
                        				
				        case "EmpresaCliGrupo": this.str.EmpresaCliGrupo = (string)value; break;
						
                        				
				        case "EmpresaCliFormapago": this.str.EmpresaCliFormapago = (string)value; break;
						
                        				
				        case "EmpresaProvGrupoiva": this.str.EmpresaProvGrupoiva = (string)value; break;
						
                        				
				        case "EmpresaProvCreditoinicial": this.str.EmpresaProvCreditoinicial = (string)value; break;
						
                        				
				        case "EmpresaProvFormapago": this.str.EmpresaProvFormapago = (string)value; break;
						
                        				
				        case "EmpresaCajaactual": this.str.EmpresaCajaactual = (string)value; break;
						
                        				
				        case "EmpresaAlmacen": this.str.EmpresaAlmacen = (string)value; break;
						
                        				
				        case "EmpresaAlmacenRma": this.str.EmpresaAlmacenRma = (string)value; break;
						
                        				
				        case "EmpresaCliSerieFactura": this.str.EmpresaCliSerieFactura = (string)value; break;
						
                        				
				        case "EmpresaCliSerieAlbaran": this.str.EmpresaCliSerieAlbaran = (string)value; break;
						
                        				
				        case "EmpresaCliSeriePresupuesto": this.str.EmpresaCliSeriePresupuesto = (string)value; break;
						
                        				
				        case "EmpresaCliSeriePedido": this.str.EmpresaCliSeriePedido = (string)value; break;
						
                        				
				        case "EmpresaProvSeriePedido": this.str.EmpresaProvSeriePedido = (string)value; break;
						
                        				
				        case "EmpresaProvSerieAlbaran": this.str.EmpresaProvSerieAlbaran = (string)value; break;
						
                        				
				        case "EmpresaDecimales": this.str.EmpresaDecimales = (string)value; break;
						
                        				
				        case "EmpresaEstadorecibos": this.str.EmpresaEstadorecibos = (string)value; break;
						
                        				
				        case "EmpresaCodigoentidadesAlfanum": this.str.EmpresaCodigoentidadesAlfanum = (string)value; break;
						
                        				
				        case "EmpresaGananciaSeguncompra": this.str.EmpresaGananciaSeguncompra = (string)value; break;
						
                        				
				        case "EmpresaGanancia": this.str.EmpresaGanancia = (string)value; break;
						
                        				
				        case "EmpresaActualizapreciocompra": this.str.EmpresaActualizapreciocompra = (string)value; break;
						
                        				
				        case "EmpresaCodcapitulo": this.str.EmpresaCodcapitulo = (string)value; break;
						
                        				
				        case "EmpresaCliSerieObra": this.str.EmpresaCliSerieObra = (string)value; break;
						
                        				
				        case "EmpresaPorcRetObra": this.str.EmpresaPorcRetObra = (string)value; break;
						
                        				
				        case "EmpresaCodFamGastosObra": this.str.EmpresaCodFamGastosObra = (string)value; break;
						
                        				
				        case "EmpresaServidor": this.str.EmpresaServidor = (string)value; break;
						
                        				
				        case "EmpresaUsuariocorreo": this.str.EmpresaUsuariocorreo = (string)value; break;
						
                        				
				        case "EmpresaPasscorreo": this.str.EmpresaPasscorreo = (string)value; break;
						
                        				
				        case "EmpresaCodvarios": this.str.EmpresaCodvarios = (string)value; break;
						
                        				
				        case "EmpresaCodFamOperarios": this.str.EmpresaCodFamOperarios = (string)value; break;
						
                        				
				        case "EmpresaCliSeriealbcredito": this.str.EmpresaCliSeriealbcredito = (string)value; break;
						
                        				
				        case "EmpresaLongCodContable": this.str.EmpresaLongCodContable = (string)value; break;
						
                        				
				        case "EmpresaCodtarifaalbaran": this.str.EmpresaCodtarifaalbaran = (string)value; break;
						
                        				
				        case "EmpresaWebbot": this.str.EmpresaWebbot = (string)value; break;
						
                        				
				        case "EmpresaDecimalescompras": this.str.EmpresaDecimalescompras = (string)value; break;
						
                        				
				        case "EmpresaActualizaprecioventa": this.str.EmpresaActualizaprecioventa = (string)value; break;
						
                        				
				        case "EmpresaProductoslongitudcodigo": this.str.EmpresaProductoslongitudcodigo = (string)value; break;
						
                        				
				        case "EmpresaAlmacenDescarta": this.str.EmpresaAlmacenDescarta = (string)value; break;
						
                        				
				        case "EmpresaTarjetaFidelidad": this.str.EmpresaTarjetaFidelidad = (string)value; break;
						
                        				
				        case "EmpresaFidelidadEuros1Puntos": this.str.EmpresaFidelidadEuros1Puntos = (string)value; break;
						
                        				
				        case "EmpresaFidelidadPuntosEuros": this.str.EmpresaFidelidadPuntosEuros = (string)value; break;
						
                        				
				        case "EmpresaMuestraCambio": this.str.EmpresaMuestraCambio = (string)value; break;
						
                        				
				        case "EmpresaPuntosNuevaTarjeta": this.str.EmpresaPuntosNuevaTarjeta = (string)value; break;
						
                        				
				        case "EmpresaDtomarcas": this.str.EmpresaDtomarcas = (string)value; break;
						
                        				
				        case "EmpresaSjtoRet": this.str.EmpresaSjtoRet = (string)value; break;
						
                        				
				        case "EmpresaPorcentRet": this.str.EmpresaPorcentRet = (string)value; break;
						
                        				
				        case "EmpresaTipoCostoMedio": this.str.EmpresaTipoCostoMedio = (string)value; break;
						
                        				
				        case "EmpresaResumenPorEjercicioSaldo": this.str.EmpresaResumenPorEjercicioSaldo = (string)value; break;
						
                        				
				        case "EmpresaAjusteRejillaDocumento": this.str.EmpresaAjusteRejillaDocumento = (string)value; break;
						
                        				
				        case "EmpresaSeleccionPrecioCompraFijo": this.str.EmpresaSeleccionPrecioCompraFijo = (string)value; break;
						
                        				
				        case "EmpresaCltrDep": this.str.EmpresaCltrDep = (string)value; break;
						
                        				
				        case "EmpresaTextoCopia": this.str.EmpresaTextoCopia = (string)value; break;
						
                        				
				        case "EmpresaFacturaCopia": this.str.EmpresaFacturaCopia = (string)value; break;
						
                        				
				        case "EmpresaPedidoCopia": this.str.EmpresaPedidoCopia = (string)value; break;
						
                        				
				        case "EmpresaAlbaranCopia": this.str.EmpresaAlbaranCopia = (string)value; break;
						
                        				
				        case "EmpresaMesCierreContabilidad": this.str.EmpresaMesCierreContabilidad = (string)value; break;
						
                        				
				        case "EmpresaDiaCierreContabilidad": this.str.EmpresaDiaCierreContabilidad = (string)value; break;
						
                        				
				        case "EmpresaUrlServidorContabilidad": this.str.EmpresaUrlServidorContabilidad = (string)value; break;
						
                        				
				        case "EmpresaIdContabilidad": this.str.EmpresaIdContabilidad = (string)value; break;
						
                        				
				        case "EmpresaPassSuperadmin": this.str.EmpresaPassSuperadmin = (string)value; break;
						
                        				
				        case "EmpresaLoginSuperadmin": this.str.EmpresaLoginSuperadmin = (string)value; break;
						
                        				
				        case "EmpresaEnvioPre": this.str.EmpresaEnvioPre = (string)value; break;
						
                        				
				        case "EmpresaEnvioAlbcli": this.str.EmpresaEnvioAlbcli = (string)value; break;
						
                        				
				        case "EmpresaEnvioPedcli": this.str.EmpresaEnvioPedcli = (string)value; break;
						
                        				
				        case "EmpresaEnvioFac": this.str.EmpresaEnvioFac = (string)value; break;
						
                        				
				        case "EmpresaEnvioPedprov": this.str.EmpresaEnvioPedprov = (string)value; break;
						
                        				
				        case "EmpresaEnvioAlbprov": this.str.EmpresaEnvioAlbprov = (string)value; break;
						
                        				
				        case "EmpresaTextoProteccion": this.str.EmpresaTextoProteccion = (string)value; break;
						
                        				
				        case "EmpresaSaldoDevolucion": this.str.EmpresaSaldoDevolucion = (string)value; break;
						
                        				
				        case "EmpresaDiasDevolRecibo": this.str.EmpresaDiasDevolRecibo = (string)value; break;
						
                        				
				        // This is the final text case. A name that has metadata but is missing
				        // from this switch, such as EmpresaLogotipo, leaves the entity unchanged
				        // for any string or null value.
				        case "EmpresaDiasDevolPagare": this.str.EmpresaDiasDevolPagare = (string)value; break;
						
					}
				}
				else
				{
					// Reached only by non-null, non-string values. Each case accepts the value
					// only when its runtime type name equals the property's underlying type, then
					// unboxes it. A boxed 2 for EmpresaDecimales is System.Int32 and is stored,
					// but 2L (System.Int64) or 2.0 (System.Double) matches no type and is dropped
					// without an error.
					switch (name)
					{
						
                        				
				        // The exact type test matters because the cast that follows is an unboxing
				        // cast. Casting a boxed Int64 to Nullable<Int32> would throw
				        // InvalidCastException, whereas here a mismatch only skips the assignment.
				        case "EmpresaId": if(value == null || value.GetType().ToString() == "System.Int32")
								this.EmpresaId = (System.Nullable<System.Int32>)value;
							break;
							
				        // The test matches the runtime name System.Byte[] exactly. An array of
				        // another element type, or a List<byte>, matches nothing and is dropped.
				        case "EmpresaLogotipo": if(value == null || value.GetType().ToString() == "System.Byte[]")
								this.EmpresaLogotipo = (System.Byte[])value;
							break;
							
				        // Only a System.DateTime is accepted here. A DateTimeOffset matches
				        // nothing and is ignored, and date text never arrives because strings took
				        // the earlier branch.
				        case "EmpresaFCreacion": if(value == null || value.GetType().ToString() == "System.DateTime")
								this.EmpresaFCreacion = (System.Nullable<System.DateTime>)value;
							break;
							
				        case "EmpresaInicio": if(value == null || value.GetType().ToString() == "System.Boolean")
								this.EmpresaInicio = (System.Nullable<System.Boolean>)value;
							break;
							
				        // Decimal columns need a boxed System.Decimal. 100 passed as an int, or
				        // 100.0 as a double, is ignored, so callers that pass numeric literals
				        // must write 100m.
				        case "EmpresaCliCreditoinicial": if(value == null || value.GetType().ToString() == "System.Decimal")
								this.EmpresaCliCreditoinicial = (System.Nullable<System.Decimal>)value;
							break;
							
				        case "EmpresaCliFormapago": if(value == null || value.GetType().ToString() == "System.Int32")
								this.EmpresaCliFormapago = (System.Nullable<System.Int32>)value;
							break;
							
				        case "EmpresaProvCreditoinicial": if(value == null || value.GetType().ToString() == "System.Decimal")
								this.EmpresaProvCreditoinicial = (System.Nullable<System.Decimal>)value;
							break;
							
				        case "EmpresaProvFormapago": if(value == null || value.GetType().ToString() == "System.Int32")
								this.EmpresaProvFormapago = (System.Nullable<System.Int32>)value;
							break;
							
				        case "EmpresaDecimales": if(value == null || value.GetType().ToString() == "System.Int32")
								this.EmpresaDecimales = (System.Nullable<System.Int32>)value;
							break;
							
				        case "EmpresaEstadorecibos": if(value == null || value.GetType().ToString() == "System.Int32")
								this.EmpresaEstadorecibos = (System.Nullable<System.Int32>)value;
							break;
							
				        case "EmpresaCodigoentidadesAlfanum": if(value == null || value.GetType().ToString() == "System.Boolean")
								this.EmpresaCodigoentidadesAlfanum = (System.Nullable<System.Boolean>)value;
							break;
							
				        // Boolean columns take only System.Boolean. An integer 1 or 0 is not read
				        // as true or false here; it simply matches no type and nothing is stored.
				        case "EmpresaGananciaSeguncompra": if(value == null || value.GetType().ToString() == "System.Boolean")
								this.EmpresaGananciaSeguncompra = (System.Nullable<System.Boolean>)value;
							break;
							
				        case "EmpresaGanancia": if(value == null || value.GetType().ToString() == "System.Decimal")
								this.EmpresaGanancia = (System.Nullable<System.Decimal>)value;
							break;
							
				        case "EmpresaActualizapreciocompra": if(value == null || value.GetType().ToString() == "System.Boolean")
								this.EmpresaActualizapreciocompra = (System.Nullable<System.Boolean>)value;
							break;
							
				        case "EmpresaPorcRetObra": if(value == null || value.GetType().ToString() == "System.Int32")
								this.EmpresaPorcRetObra = (System.Nullable<System.Int32>)value;
							break;
							
				        case "EmpresaLongCodContable": if(value == null || value.GetType().ToString() == "System.Int32")
								this.EmpresaLongCodContable = (System.Nullable<System.Int32>)value;
							break;
							
				        case "EmpresaWebbot": if(value == null || value.GetType().ToString() == "System.Boolean")
								this.EmpresaWebbot = (System.Nullable<System.Boolean>)value;
							break;
							
				        case "EmpresaDecimalescompras": if(value == null || value.GetType().ToString() == "System.Int32")
								this.EmpresaDecimalescompras = (System.Nullable<System.Int32>)value;
							break;
							
				        case "EmpresaActualizaprecioventa": if(value == null || value.GetType().ToString() == "System.Boolean")
								this.EmpresaActualizaprecioventa = (System.Nullable<System.Boolean>)value;
							break;
							
				        case "EmpresaProductoslongitudcodigo": if(value == null || value.GetType().ToString() == "System.Int32")
								this.EmpresaProductoslongitudcodigo = (System.Nullable<System.Int32>)value;
							break;
							
				        case "EmpresaTarjetaFidelidad": if(value == null || value.GetType().ToString() == "System.Boolean")
								this.EmpresaTarjetaFidelidad = (System.Nullable<System.Boolean>)value;
							break;
							
				        case "EmpresaFidelidadEuros1Puntos": if(value == null || value.GetType().ToString() == "System.Decimal")
								this.EmpresaFidelidadEuros1Puntos = (System.Nullable<System.Decimal>)value;
							break;
							
				        case "EmpresaFidelidadPuntosEuros": if(value == null || value.GetType().ToString() == "System.Decimal")
								this.EmpresaFidelidadPuntosEuros = (System.Nullable<System.Decimal>)value;
							break;
							
				        case "EmpresaMuestraCambio": if(value == null || value.GetType().ToString() == "System.Boolean")
								this.EmpresaMuestraCambio = (System.Nullable<System.Boolean>)value;
							break;
							
				        case "EmpresaPuntosNuevaTarjeta": if(value == null || value.GetType().ToString() == "System.Int32")
								this.EmpresaPuntosNuevaTarjeta = (System.Nullable<System.Int32>)value;
							break;
							
				        case "EmpresaDtomarcas": if(value == null || value.GetType().ToString() == "System.Boolean")
								this.EmpresaDtomarcas = (System.Nullable<System.Boolean>)value;
							break;
							
				        case "EmpresaSjtoRet": if(value == null || value.GetType().ToString() == "System.Boolean")
								this.EmpresaSjtoRet = (System.Nullable<System.Boolean>)value;
							break;
							
				        case "EmpresaPorcentRet": if(value == null || value.GetType().ToString() == "System.Decimal")
								this.EmpresaPorcentRet = (System.Nullable<System.Decimal>)value;
							break;
							
				        case "EmpresaTipoCostoMedio": if(value == null || value.GetType().ToString() == "System.Int32")
								this.EmpresaTipoCostoMedio = (System.Nullable<System.Int32>)value;
							break;
							
				        case "EmpresaResumenPorEjercicioSaldo": if(value == null || value.GetType().ToString() == "System.Boolean")
								this.EmpresaResumenPorEjercicioSaldo = (System.Nullable<System.Boolean>)value;
							break;
							
				        case "EmpresaAjusteRejillaDocumento": if(value == null || value.GetType().ToString() == "System.Boolean")
								this.EmpresaAjusteRejillaDocumento = (System.Nullable<System.Boolean>)value;
							break;
							
				        case "EmpresaSeleccionPrecioCompraFijo": if(value == null || value.GetType().ToString() == "System.Boolean")
								this.EmpresaSeleccionPrecioCompraFijo = (System.Nullable<System.Boolean>)value;
							break;
							
				        case "EmpresaCltrDep": if(value == null || value.GetType().ToString() == "System.Boolean")
								this.EmpresaCltrDep = (System.Nullable<System.Boolean>)value;
							break;
							
				        case "EmpresaFacturaCopia": if(value == null || value.GetType().ToString() == "System.Boolean")
								this.EmpresaFacturaCopia = (System.Nullable<System.Boolean>)value;
							break;
							
				        case "EmpresaPedidoCopia": if(value == null || value.GetType().ToString() == "System.Boolean")
								this.EmpresaPedidoCopia = (System.Nullable<System.Boolean>)value;
							break;
							
				        case "EmpresaAlbaranCopia": if(value == null || value.GetType().ToString() == "System.Boolean")
								this.EmpresaAlbaranCopia = (System.Nullable<System.Boolean>)value;
							break;
							
				        case "EmpresaMesCierreContabilidad": if(value == null || value.GetType().ToString() == "System.Int32")
								this.EmpresaMesCierreContabilidad = (System.Nullable<System.Int32>)value;
							break;
							
				        case "EmpresaDiaCierreContabilidad": if(value == null || value.GetType().ToString() == "System.Int32")
								this.EmpresaDiaCierreContabilidad = (System.Nullable<System.Int32>)value;
							break;
							
				        // A boxed Int32 is stored directly. Numeric text such as "5" never arrives
				        // here, because strings took the first branch, where they are parsed
				        // instead.
				        case "EmpresaIdContabilidad": if(value == null || value.GetType().ToString() == "System.Int32")
								this.EmpresaIdContabilidad = (System.Nullable<System.Int32>)value;
							break;
							
				        case "EmpresaEnvioPre": if(value == null || value.GetType().ToString() == "System.Boolean")
								this.EmpresaEnvioPre = (System.Nullable<System.Boolean>)value;
							break;
							
				        case "EmpresaEnvioAlbcli": if(value == null || value.GetType().ToString() == "System.Boolean")
								this.EmpresaEnvioAlbcli = (System.Nullable<System.Boolean>)value;
							break;
							
				        case "EmpresaEnvioPedcli": if(value == null || value.GetType().ToString() == "System.Boolean")
								this.EmpresaEnvioPedcli = (System.Nullable<System.Boolean>)value;
							break;
							
				        case "EmpresaEnvioFac": if(value == null || value.GetType().ToString() == "System.Boolean")
								this.EmpresaEnvioFac = (System.Nullable<System.Boolean>)value;
							break;
							
				        case "EmpresaEnvioPedprov": if(value == null || value.GetType().ToString() == "System.Boolean")
								this.EmpresaEnvioPedprov = (System.Nullable<System.Boolean>)value;
							break;
							
				        case "EmpresaEnvioAlbprov": if(value == null || value.GetType().ToString() == "System.Boolean")
								this.EmpresaEnvioAlbprov = (System.Nullable<System.Boolean>)value;
							break;
							
				        case "EmpresaSaldoDevolucion": if(value == null || value.GetType().ToString() == "System.Boolean")
								this.EmpresaSaldoDevolucion = (System.Nullable<System.Boolean>)value;
							break;
							
				        case "EmpresaDiasDevolRecibo": if(value == null || value.GetType().ToString() == "System.Int32")
								this.EmpresaDiasDevolRecibo = (System.Nullable<System.Int32>)value;
							break;
							
				        case "EmpresaDiasDevolPagare": if(value == null || value.GetType().ToString() == "System.Int32")
								this.EmpresaDiasDevolPagare = (System.Nullable<System.Int32>)value;
							break;
							
						// Names that have metadata but a text column, such as EmpresaNombre given
						// an int 5, land here and are ignored. Non-string values for string
						// columns are therefore never converted.
						default:
							break;
					}					
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// No metadata matched the name, but the DataTable has a column with exactly that
				// name. The value is written straight into the row with no type check here, so the
				// DataRow applies its own column type and may throw.
				this.Row[name] = value;
			}
			else
			{
				// Neither metadata nor a table column matches, so the name is reported in a plain
				// Exception. Values set earlier in the same SetProperties call remain set.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		    #endregion
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_id
		/// </summary>
		virtual public System.Nullable<System.Int32> EmpresaId
		{
			// Every typed getter reads through a base GetSystemX helper keyed by the column
			// literal. This one returns Nullable<Int32>, and esStrings.EmpresaId turns a null
			// result into an empty string rather than "0".
			get
			{
				return base.GetSystemInt32("empresa_id");
			}
			
			set
			{
				// The setter passes the value, null included, to the base helper under the same
				// literal as the getter. SetProperty reaches it directly for a boxed Int32 and
				// through esStrings for text, so both paths end here.
				base.SetSystemInt32("empresa_id", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_nombre
		/// </summary>
		virtual public System.String EmpresaNombre
		{
			get
			{
				// Text columns use the String helpers. A null returned here stays null; only the
				// esStrings getter swaps it for an empty string.
				return base.GetSystemString("empresa_nombre");
			}
			
			set
			{
				// Any string is passed through here, including an empty one. Writes made through
				// esStrings, or through SetProperty with "", turn empty text into null before it
				// reaches this setter.
				base.SetSystemString("empresa_nombre", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_directorio
		/// </summary>
		virtual public System.String EmpresaDirectorio
		{
			get
			{
				return base.GetSystemString("empresa_directorio");
			}
			
			set
			{
				base.SetSystemString("empresa_directorio", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_razonSocial
		/// </summary>
		virtual public System.String EmpresaRazonSocial
		{
			get
			{
				// The literal keeps the column's mixed case (razonSocial). Getter and setter must
				// use the identical string, so a rename has to change both.
				return base.GetSystemString("empresa_razonSocial");
			}
			
			set
			{
				base.SetSystemString("empresa_razonSocial", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_cif
		/// </summary>
		virtual public System.String EmpresaCif
		{
			get
			{
				return base.GetSystemString("empresa_cif");
			}
			
			set
			{
				base.SetSystemString("empresa_cif", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_codigo
		/// </summary>
		virtual public System.String EmpresaCodigo
		{
			get
			{
				return base.GetSystemString("empresa_codigo");
			}
			
			set
			{
				base.SetSystemString("empresa_codigo", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_calle
		/// </summary>
		virtual public System.String EmpresaCalle
		{
			get
			{
				return base.GetSystemString("empresa_calle");
			}
			
			set
			{
				base.SetSystemString("empresa_calle", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_localidad
		/// </summary>
		virtual public System.String EmpresaLocalidad
		{
			get
			{
				return base.GetSystemString("empresa_localidad");
			}
			
			set
			{
				base.SetSystemString("empresa_localidad", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_provincia
		/// </summary>
		virtual public System.String EmpresaProvincia
		{
			get
			{
				return base.GetSystemString("empresa_provincia");
			}
			
			set
			{
				base.SetSystemString("empresa_provincia", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_pais
		/// </summary>
		virtual public System.String EmpresaPais
		{
			get
			{
				return base.GetSystemString("empresa_pais");
			}
			
			set
			{
				base.SetSystemString("empresa_pais", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_logotipo
		/// </summary>
		virtual public System.Byte[] EmpresaLogotipo
		{
			get
			{
				// Byte[] is the one property without an esStrings counterpart, so it cannot be
				// read or written as text. SetProperty sets it only when handed an actual
				// System.Byte[].
				return base.GetSystemByteArray("empresa_logotipo");
			}
			
			set
			{
				// Null clears the value through the base helper. Assigning this property directly
				// is the only way to pass null, because SetProperty sends null down its text path,
				// which has no case for this name.
				base.SetSystemByteArray("empresa_logotipo", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_cp
		/// </summary>
		virtual public System.String EmpresaCp
		{
			get
			{
				return base.GetSystemString("empresa_cp");
			}
			
			set
			{
				base.SetSystemString("empresa_cp", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_telefono1
		/// </summary>
		virtual public System.String EmpresaTelefono1
		{
			get
			{
				return base.GetSystemString("empresa_telefono1");
			}
			
			set
			{
				base.SetSystemString("empresa_telefono1", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_telefono2
		/// </summary>
		virtual public System.String EmpresaTelefono2
		{
			get
			{
				return base.GetSystemString("empresa_telefono2");
			}
			
			set
			{
				base.SetSystemString("empresa_telefono2", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_fax1
		/// </summary>
		virtual public System.String EmpresaFax1
		{
			get
			{
				return base.GetSystemString("empresa_fax1");
			}
			
			set
			{
				base.SetSystemString("empresa_fax1", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_fax2
		/// </summary>
		virtual public System.String EmpresaFax2
		{
			get
			{
				return base.GetSystemString("empresa_fax2");
			}
			
			set
			{
				base.SetSystemString("empresa_fax2", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_centralita
		/// </summary>
		virtual public System.String EmpresaCentralita
		{
			get
			{
				return base.GetSystemString("empresa_centralita");
			}
			
			set
			{
				base.SetSystemString("empresa_centralita", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_email
		/// </summary>
		virtual public System.String EmpresaEmail
		{
			get
			{
				return base.GetSystemString("empresa_email");
			}
			
			set
			{
				base.SetSystemString("empresa_email", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_sitioWeb
		/// </summary>
		virtual public System.String EmpresaSitioWeb
		{
			get
			{
				return base.GetSystemString("empresa_sitioWeb");
			}
			
			set
			{
				base.SetSystemString("empresa_sitioWeb", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_cadenaConexion
		/// </summary>
		virtual public System.String EmpresaCadenaConexion
		{
			get
			{
				return base.GetSystemString("empresa_cadenaConexion");
			}
			
			set
			{
				base.SetSystemString("empresa_cadenaConexion", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_clienteContado
		/// </summary>
		virtual public System.String EmpresaClienteContado
		{
			get
			{
				return base.GetSystemString("empresa_clienteContado");
			}
			
			set
			{
				base.SetSystemString("empresa_clienteContado", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_fCreacion
		/// </summary>
		virtual public System.Nullable<System.DateTime> EmpresaFCreacion
		{
			get
			{
				// Returns Nullable<DateTime>. esStrings.EmpresaFCreacion renders it with
				// Convert.ToString, so its text depends on the thread's current culture.
				return base.GetSystemDateTime("empresa_fCreacion");
			}
			
			set
			{
				// Receives values from three paths: direct assignment, SetProperty with a boxed
				// DateTime, and esStrings after Convert.ToDateTime has parsed the text.
				base.SetSystemDateTime("empresa_fCreacion", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_inicio
		/// </summary>
		virtual public System.Nullable<System.Boolean> EmpresaInicio
		{
			get
			{
				// Boolean columns come back as Nullable<Boolean>, which gives three states: true,
				// false and null. esStrings shows them as "True", "False" and "".
				return base.GetSystemBoolean("empresa_inicio");
			}
			
			set
			{
				// esStrings writes null here for both null and "" text, so an empty text field
				// clears this flag rather than setting it to false.
				base.SetSystemBoolean("empresa_inicio", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_serieTicket
		/// </summary>
		virtual public System.String EmpresaSerieTicket
		{
			get
			{
				return base.GetSystemString("empresa_serieTicket");
			}
			
			set
			{
				base.SetSystemString("empresa_serieTicket", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_cli_grupoiva
		/// </summary>
		virtual public System.String EmpresaCliGrupoiva
		{
			get
			{
				return base.GetSystemString("empresa_cli_grupoiva");
			}
			
			set
			{
				base.SetSystemString("empresa_cli_grupoiva", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_cli_creditoinicial
		/// </summary>
		virtual public System.Nullable<System.Decimal> EmpresaCliCreditoinicial
		{
			get
			{
				// Decimal columns read as Nullable<Decimal>. Convert.ToString in the mirror
				// formats a value such as 1500.50 with the current culture's decimal separator,
				// giving "1500.50" or "1500,50".
				return base.GetSystemDecimal("empresa_cli_creditoinicial");
			}
			
			set
			{
				// esStrings feeds this setter after Convert.ToDecimal, which parses with the
				// current culture. "1,5" yields 1.5 where the comma is the decimal separator, but
				// 15 where the comma groups thousands.
				base.SetSystemDecimal("empresa_cli_creditoinicial", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_cli_grupo
		/// </summary>
		virtual public System.String EmpresaCliGrupo
		{
			get
			{
				return base.GetSystemString("empresa_cli_grupo");
			}
			
			set
			{
				base.SetSystemString("empresa_cli_grupo", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_cli_formapago
		/// </summary>
		virtual public System.Nullable<System.Int32> EmpresaCliFormapago
		{
			get
			{
				return base.GetSystemInt32("empresa_cli_formapago");
			}
			
			set
			{
				base.SetSystemInt32("empresa_cli_formapago", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_prov_grupoiva
		/// </summary>
		virtual public System.String EmpresaProvGrupoiva
		{
			get
			{
				return base.GetSystemString("empresa_prov_grupoiva");
			}
			
			set
			{
				base.SetSystemString("empresa_prov_grupoiva", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_prov_creditoinicial
		/// </summary>
		virtual public System.Nullable<System.Decimal> EmpresaProvCreditoinicial
		{
			get
			{
				return base.GetSystemDecimal("empresa_prov_creditoinicial");
			}
			
			set
			{
				base.SetSystemDecimal("empresa_prov_creditoinicial", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_prov_formapago
		/// </summary>
		virtual public System.Nullable<System.Int32> EmpresaProvFormapago
		{
			get
			{
				return base.GetSystemInt32("empresa_prov_formapago");
			}
			
			set
			{
				base.SetSystemInt32("empresa_prov_formapago", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_cajaactual
		/// </summary>
		virtual public System.String EmpresaCajaactual
		{
			get
			{
				return base.GetSystemString("empresa_cajaactual");
			}
			
			set
			{
				base.SetSystemString("empresa_cajaactual", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_almacen
		/// </summary>
		virtual public System.String EmpresaAlmacen
		{
			get
			{
				return base.GetSystemString("empresa_almacen");
			}
			
			set
			{
				base.SetSystemString("empresa_almacen", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_almacen_rma
		/// </summary>
		virtual public System.String EmpresaAlmacenRma
		{
			get
			{
				return base.GetSystemString("empresa_almacen_rma");
			}
			
			set
			{
				base.SetSystemString("empresa_almacen_rma", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_cli_serieFactura
		/// </summary>
		virtual public System.String EmpresaCliSerieFactura
		{
			get
			{
				return base.GetSystemString("empresa_cli_serieFactura");
			}
			
			set
			{
				base.SetSystemString("empresa_cli_serieFactura", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_cli_serieAlbaran
		/// </summary>
		virtual public System.String EmpresaCliSerieAlbaran
		{
			get
			{
				return base.GetSystemString("empresa_cli_serieAlbaran");
			}
			
			set
			{
				base.SetSystemString("empresa_cli_serieAlbaran", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_cli_seriePresupuesto
		/// </summary>
		virtual public System.String EmpresaCliSeriePresupuesto
		{
			get
			{
				return base.GetSystemString("empresa_cli_seriePresupuesto");
			}
			
			set
			{
				base.SetSystemString("empresa_cli_seriePresupuesto", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_cli_seriePedido
		/// </summary>
		virtual public System.String EmpresaCliSeriePedido
		{
			get
			{
				return base.GetSystemString("empresa_cli_seriePedido");
			}
			
			set
			{
				base.SetSystemString("empresa_cli_seriePedido", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_prov_seriePedido
		/// </summary>
		virtual public System.String EmpresaProvSeriePedido
		{
			get
			{
				return base.GetSystemString("empresa_prov_seriePedido");
			}
			
			set
			{
				base.SetSystemString("empresa_prov_seriePedido", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_prov_serieAlbaran
		/// </summary>
		virtual public System.String EmpresaProvSerieAlbaran
		{
			get
			{
				return base.GetSystemString("empresa_prov_serieAlbaran");
			}
			
			set
			{
				base.SetSystemString("empresa_prov_serieAlbaran", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_decimales
		/// </summary>
		virtual public System.Nullable<System.Int32> EmpresaDecimales
		{
			get
			{
				return base.GetSystemInt32("empresa_decimales");
			}
			
			set
			{
				base.SetSystemInt32("empresa_decimales", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_estadorecibos
		/// </summary>
		virtual public System.Nullable<System.Int32> EmpresaEstadorecibos
		{
			get
			{
				// Int32 getter. esStrings shows a stored 3 as "3" and a null as "", so code that
				// compares the text must treat "" as no value, not as zero.
				return base.GetSystemInt32("empresa_estadorecibos");
			}
			
			set
			{
				base.SetSystemInt32("empresa_estadorecibos", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_codigoentidades_alfanum
		/// </summary>
		virtual public System.Nullable<System.Boolean> EmpresaCodigoentidadesAlfanum
		{
			get
			{
				return base.GetSystemBoolean("empresa_codigoentidades_alfanum");
			}
			
			set
			{
				base.SetSystemBoolean("empresa_codigoentidades_alfanum", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_ganancia_seguncompra
		/// </summary>
		virtual public System.Nullable<System.Boolean> EmpresaGananciaSeguncompra
		{
			get
			{
				return base.GetSystemBoolean("empresa_ganancia_seguncompra");
			}
			
			set
			{
				base.SetSystemBoolean("empresa_ganancia_seguncompra", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_ganancia
		/// </summary>
		virtual public System.Nullable<System.Decimal> EmpresaGanancia
		{
			get
			{
				// Nullable<Decimal> getter. Arithmetic on the result needs a null check or
				// GetValueOrDefault, because lifted operators on a null operand give null.
				return base.GetSystemDecimal("empresa_ganancia");
			}
			
			set
			{
				base.SetSystemDecimal("empresa_ganancia", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_actualizapreciocompra
		/// </summary>
		virtual public System.Nullable<System.Boolean> EmpresaActualizapreciocompra
		{
			get
			{
				return base.GetSystemBoolean("empresa_actualizapreciocompra");
			}
			
			set
			{
				base.SetSystemBoolean("empresa_actualizapreciocompra", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_codcapitulo
		/// </summary>
		virtual public System.String EmpresaCodcapitulo
		{
			get
			{
				return base.GetSystemString("empresa_codcapitulo");
			}
			
			set
			{
				base.SetSystemString("empresa_codcapitulo", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_cli_serieObra
		/// </summary>
		virtual public System.String EmpresaCliSerieObra
		{
			get
			{
				return base.GetSystemString("empresa_cli_serieObra");
			}
			
			set
			{
				base.SetSystemString("empresa_cli_serieObra", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_porcRetObra
		/// </summary>
		virtual public System.Nullable<System.Int32> EmpresaPorcRetObra
		{
			get
			{
				return base.GetSystemInt32("empresa_porcRetObra");
			}
			
			set
			{
				base.SetSystemInt32("empresa_porcRetObra", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_CodFamGastosObra
		/// </summary>
		virtual public System.String EmpresaCodFamGastosObra
		{
			get
			{
				// This literal has an uppercase C after the prefix (empresa_CodFamGastosObra),
				// unlike most columns here. The casing must stay as written, because this string
				// is the key passed to the base helpers.
				return base.GetSystemString("empresa_CodFamGastosObra");
			}
			
			set
			{
				base.SetSystemString("empresa_CodFamGastosObra", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_servidor
		/// </summary>
		virtual public System.String EmpresaServidor
		{
			get
			{
				return base.GetSystemString("empresa_servidor");
			}
			
			set
			{
				base.SetSystemString("empresa_servidor", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_usuariocorreo
		/// </summary>
		virtual public System.String EmpresaUsuariocorreo
		{
			get
			{
				return base.GetSystemString("empresa_usuariocorreo");
			}
			
			set
			{
				base.SetSystemString("empresa_usuariocorreo", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_passcorreo
		/// </summary>
		virtual public System.String EmpresaPasscorreo
		{
			get
			{
				return base.GetSystemString("empresa_passcorreo");
			}
			
			set
			{
				base.SetSystemString("empresa_passcorreo", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_codvarios
		/// </summary>
		virtual public System.String EmpresaCodvarios
		{
			get
			{
				return base.GetSystemString("empresa_codvarios");
			}
			
			set
			{
				base.SetSystemString("empresa_codvarios", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_CodFamOperarios
		/// </summary>
		virtual public System.String EmpresaCodFamOperarios
		{
			get
			{
				return base.GetSystemString("empresa_CodFamOperarios");
			}
			
			set
			{
				base.SetSystemString("empresa_CodFamOperarios", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_cli_seriealbcredito
		/// </summary>
		virtual public System.String EmpresaCliSeriealbcredito
		{
			get
			{
				return base.GetSystemString("empresa_cli_seriealbcredito");
			}
			
			set
			{
				base.SetSystemString("empresa_cli_seriealbcredito", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_longCodContable
		/// </summary>
		virtual public System.Nullable<System.Int32> EmpresaLongCodContable
		{
			get
			{
				return base.GetSystemInt32("empresa_longCodContable");
			}
			
			set
			{
				base.SetSystemInt32("empresa_longCodContable", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_codtarifaalbaran
		/// </summary>
		virtual public System.String EmpresaCodtarifaalbaran
		{
			get
			{
				return base.GetSystemString("empresa_codtarifaalbaran");
			}
			
			set
			{
				base.SetSystemString("empresa_codtarifaalbaran", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_webbot
		/// </summary>
		virtual public System.Nullable<System.Boolean> EmpresaWebbot
		{
			get
			{
				// Reading .Value on the result throws InvalidOperationException when the column
				// holds null. Use HasValue or compare with true instead.
				return base.GetSystemBoolean("empresa_webbot");
			}
			
			set
			{
				base.SetSystemBoolean("empresa_webbot", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_decimalescompras
		/// </summary>
		virtual public System.Nullable<System.Int32> EmpresaDecimalescompras
		{
			get
			{
				return base.GetSystemInt32("empresa_decimalescompras");
			}
			
			set
			{
				base.SetSystemInt32("empresa_decimalescompras", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_actualizaprecioventa
		/// </summary>
		virtual public System.Nullable<System.Boolean> EmpresaActualizaprecioventa
		{
			get
			{
				return base.GetSystemBoolean("empresa_actualizaprecioventa");
			}
			
			set
			{
				base.SetSystemBoolean("empresa_actualizaprecioventa", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_productoslongitudcodigo
		/// </summary>
		virtual public System.Nullable<System.Int32> EmpresaProductoslongitudcodigo
		{
			get
			{
				return base.GetSystemInt32("empresa_productoslongitudcodigo");
			}
			
			set
			{
				base.SetSystemInt32("empresa_productoslongitudcodigo", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_AlmacenDescarta
		/// </summary>
		virtual public System.String EmpresaAlmacenDescarta
		{
			get
			{
				return base.GetSystemString("empresa_AlmacenDescarta");
			}
			
			set
			{
				base.SetSystemString("empresa_AlmacenDescarta", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_tarjeta_fidelidad
		/// </summary>
		virtual public System.Nullable<System.Boolean> EmpresaTarjetaFidelidad
		{
			get
			{
				return base.GetSystemBoolean("empresa_tarjeta_fidelidad");
			}
			
			set
			{
				base.SetSystemBoolean("empresa_tarjeta_fidelidad", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_fidelidad_euros_1_puntos
		/// </summary>
		virtual public System.Nullable<System.Decimal> EmpresaFidelidadEuros1Puntos
		{
			get
			{
				// The column literal has the digit 1 between underscores (euros_1_puntos), while
				// the property is named EmpresaFidelidadEuros1Puntos. SetProperty and esStrings
				// use the property name; only this getter and setter use the literal.
				return base.GetSystemDecimal("empresa_fidelidad_euros_1_puntos");
			}
			
			set
			{
				base.SetSystemDecimal("empresa_fidelidad_euros_1_puntos", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_fidelidad_puntos_euros
		/// </summary>
		virtual public System.Nullable<System.Decimal> EmpresaFidelidadPuntosEuros
		{
			get
			{
				return base.GetSystemDecimal("empresa_fidelidad_puntos_euros");
			}
			
			set
			{
				base.SetSystemDecimal("empresa_fidelidad_puntos_euros", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_muestra_cambio
		/// </summary>
		virtual public System.Nullable<System.Boolean> EmpresaMuestraCambio
		{
			get
			{
				return base.GetSystemBoolean("empresa_muestra_cambio");
			}
			
			set
			{
				base.SetSystemBoolean("empresa_muestra_cambio", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_puntos_nueva_tarjeta
		/// </summary>
		virtual public System.Nullable<System.Int32> EmpresaPuntosNuevaTarjeta
		{
			get
			{
				return base.GetSystemInt32("empresa_puntos_nueva_tarjeta");
			}
			
			set
			{
				base.SetSystemInt32("empresa_puntos_nueva_tarjeta", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_dtomarcas
		/// </summary>
		virtual public System.Nullable<System.Boolean> EmpresaDtomarcas
		{
			get
			{
				return base.GetSystemBoolean("empresa_dtomarcas");
			}
			
			set
			{
				base.SetSystemBoolean("empresa_dtomarcas", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_sjtoRet
		/// </summary>
		virtual public System.Nullable<System.Boolean> EmpresaSjtoRet
		{
			get
			{
				return base.GetSystemBoolean("empresa_sjtoRet");
			}
			
			set
			{
				base.SetSystemBoolean("empresa_sjtoRet", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_porcentRet
		/// </summary>
		virtual public System.Nullable<System.Decimal> EmpresaPorcentRet
		{
			get
			{
				return base.GetSystemDecimal("empresa_porcentRet");
			}
			
			set
			{
				base.SetSystemDecimal("empresa_porcentRet", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_tipoCostoMedio
		/// </summary>
		virtual public System.Nullable<System.Int32> EmpresaTipoCostoMedio
		{
			get
			{
				return base.GetSystemInt32("empresa_tipoCostoMedio");
			}
			
			set
			{
				base.SetSystemInt32("empresa_tipoCostoMedio", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_ResumenPorEjercicioSaldo
		/// </summary>
		virtual public System.Nullable<System.Boolean> EmpresaResumenPorEjercicioSaldo
		{
			get
			{
				return base.GetSystemBoolean("empresa_ResumenPorEjercicioSaldo");
			}
			
			set
			{
				base.SetSystemBoolean("empresa_ResumenPorEjercicioSaldo", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_ajuste_rejilla_documento
		/// </summary>
		virtual public System.Nullable<System.Boolean> EmpresaAjusteRejillaDocumento
		{
			get
			{
				return base.GetSystemBoolean("empresa_ajuste_rejilla_documento");
			}
			
			set
			{
				base.SetSystemBoolean("empresa_ajuste_rejilla_documento", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_SeleccionPrecioCompraFijo
		/// </summary>
		virtual public System.Nullable<System.Boolean> EmpresaSeleccionPrecioCompraFijo
		{
			get
			{
				return base.GetSystemBoolean("empresa_SeleccionPrecioCompraFijo");
			}
			
			set
			{
				base.SetSystemBoolean("empresa_SeleccionPrecioCompraFijo", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_cltr_dep
		/// </summary>
		virtual public System.Nullable<System.Boolean> EmpresaCltrDep
		{
			get
			{
				return base.GetSystemBoolean("empresa_cltr_dep");
			}
			
			set
			{
				base.SetSystemBoolean("empresa_cltr_dep", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_texto_copia
		/// </summary>
		virtual public System.String EmpresaTextoCopia
		{
			get
			{
				return base.GetSystemString("empresa_texto_copia");
			}
			
			set
			{
				base.SetSystemString("empresa_texto_copia", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_factura_copia
		/// </summary>
		virtual public System.Nullable<System.Boolean> EmpresaFacturaCopia
		{
			get
			{
				return base.GetSystemBoolean("empresa_factura_copia");
			}
			
			set
			{
				base.SetSystemBoolean("empresa_factura_copia", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_pedido_copia
		/// </summary>
		virtual public System.Nullable<System.Boolean> EmpresaPedidoCopia
		{
			get
			{
				return base.GetSystemBoolean("empresa_pedido_copia");
			}
			
			set
			{
				base.SetSystemBoolean("empresa_pedido_copia", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_albaran_copia
		/// </summary>
		virtual public System.Nullable<System.Boolean> EmpresaAlbaranCopia
		{
			get
			{
				return base.GetSystemBoolean("empresa_albaran_copia");
			}
			
			set
			{
				base.SetSystemBoolean("empresa_albaran_copia", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_mes_cierre_contabilidad
		/// </summary>
		virtual public System.Nullable<System.Int32> EmpresaMesCierreContabilidad
		{
			get
			{
				return base.GetSystemInt32("empresa_mes_cierre_contabilidad");
			}
			
			set
			{
				base.SetSystemInt32("empresa_mes_cierre_contabilidad", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_dia_cierre_contabilidad
		/// </summary>
		virtual public System.Nullable<System.Int32> EmpresaDiaCierreContabilidad
		{
			get
			{
				return base.GetSystemInt32("empresa_dia_cierre_contabilidad");
			}
			
			set
			{
				base.SetSystemInt32("empresa_dia_cierre_contabilidad", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_url_servidor_contabilidad
		/// </summary>
		virtual public System.String EmpresaUrlServidorContabilidad
		{
			get
			{
				return base.GetSystemString("empresa_url_servidor_contabilidad");
			}
			
			set
			{
				base.SetSystemString("empresa_url_servidor_contabilidad", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_id_contabilidad
		/// </summary>
		virtual public System.Nullable<System.Int32> EmpresaIdContabilidad
		{
			get
			{
				return base.GetSystemInt32("empresa_id_contabilidad");
			}
			
			set
			{
				base.SetSystemInt32("empresa_id_contabilidad", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_pass_superadmin
		/// </summary>
		virtual public System.String EmpresaPassSuperadmin
		{
			get
			{
				return base.GetSystemString("empresa_pass_superadmin");
			}
			
			set
			{
				base.SetSystemString("empresa_pass_superadmin", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_login_superadmin
		/// </summary>
		virtual public System.String EmpresaLoginSuperadmin
		{
			get
			{
				return base.GetSystemString("empresa_login_superadmin");
			}
			
			set
			{
				base.SetSystemString("empresa_login_superadmin", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_envio_pre
		/// </summary>
		virtual public System.Nullable<System.Boolean> EmpresaEnvioPre
		{
			get
			{
				return base.GetSystemBoolean("empresa_envio_pre");
			}
			
			set
			{
				base.SetSystemBoolean("empresa_envio_pre", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_envio_albcli
		/// </summary>
		virtual public System.Nullable<System.Boolean> EmpresaEnvioAlbcli
		{
			get
			{
				return base.GetSystemBoolean("empresa_envio_albcli");
			}
			
			set
			{
				base.SetSystemBoolean("empresa_envio_albcli", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_envio_pedcli
		/// </summary>
		virtual public System.Nullable<System.Boolean> EmpresaEnvioPedcli
		{
			get
			{
				return base.GetSystemBoolean("empresa_envio_pedcli");
			}
			
			set
			{
				base.SetSystemBoolean("empresa_envio_pedcli", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_envio_fac
		/// </summary>
		virtual public System.Nullable<System.Boolean> EmpresaEnvioFac
		{
			get
			{
				return base.GetSystemBoolean("empresa_envio_fac");
			}
			
			set
			{
				base.SetSystemBoolean("empresa_envio_fac", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_envio_pedprov
		/// </summary>
		virtual public System.Nullable<System.Boolean> EmpresaEnvioPedprov
		{
			get
			{
				return base.GetSystemBoolean("empresa_envio_pedprov");
			}
			
			set
			{
				base.SetSystemBoolean("empresa_envio_pedprov", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_envio_albprov
		/// </summary>
		virtual public System.Nullable<System.Boolean> EmpresaEnvioAlbprov
		{
			get
			{
				return base.GetSystemBoolean("empresa_envio_albprov");
			}
			
			set
			{
				base.SetSystemBoolean("empresa_envio_albprov", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_texto_proteccion
		/// </summary>
		virtual public System.String EmpresaTextoProteccion
		{
			get
			{
				return base.GetSystemString("empresa_texto_proteccion");
			}
			
			set
			{
				base.SetSystemString("empresa_texto_proteccion", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_saldo_devolucion
		/// </summary>
		virtual public System.Nullable<System.Boolean> EmpresaSaldoDevolucion
		{
			get
			{
				return base.GetSystemBoolean("empresa_saldo_devolucion");
			}
			
			set
			{
				base.SetSystemBoolean("empresa_saldo_devolucion", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_dias_devol_recibo
		/// </summary>
		virtual public System.Nullable<System.Int32> EmpresaDiasDevolRecibo
		{
			get
			{
				return base.GetSystemInt32("empresa_dias_devol_recibo");
			}
			
			set
			{
				base.SetSystemInt32("empresa_dias_devol_recibo", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_empresa.empresa_dias_devol_pagare
		/// </summary>
		virtual public System.Nullable<System.Int32> EmpresaDiasDevolPagare
		{
			get
			{
				return base.GetSystemInt32("empresa_dias_devol_pagare");
			}
			
			set
			{
				// This setter, like every typed property here, is virtual. A subclass override
				// changes how the column is written for all callers, because both esStrings and
				// SetProperty assign through the property and so reach the override.
				base.SetSystemInt32("empresa_dias_devol_pagare", value);
			}
		}
		#endregion

		
		#region String Properties

        /// <summary>
        /// Browsable(false) hides this member from designers and property grids. It returns one
        /// esStrings per entity, created on first use. The wrapper holds no copies of values, so
        /// each read or write goes straight to this entity's typed properties.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public esStrings str
		{
			get
			{
				// The cache is null on first access, and again after deserialization because the
				// field is NonSerialized. In either case a fresh wrapper bound to this instance is
				// built.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}
		#endregion
		

		#region Query Logic
		/// <summary>
		/// Prepares a query for this entity. It sets the query's load callback to OnQueryLoaded, so
		/// a loaded DataTable is handed to this entity, and gives the query the connection this
		/// entity exposes through IEntity.
		/// </summary>
		protected void InitQuery(esErpVistaEmpresaQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((EntitySpaces.Core.IEntity)this).Connection;
		}		

		/// <summary>
		/// DebuggerNonUserCode makes the debugger step over this callback by default. The method
		/// fills the entity from the table first and checks the row count only afterwards. A
		/// two-row table is therefore already loaded into the entity when the exception is thrown,
		/// so a caller that catches it holds a multi-row entity.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool retVal = this.PopulateEntity(table);
			
			// One record is the limit: one row passes, two or more throw. Zero rows also passes
			// this check, and PopulateEntity's result is returned as is.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpVistaEmpresa can only hold one record of data");
			}
		
			return retVal;
		}						
		#endregion 

        #region esStrings Nested Class

		/// <summary>
		/// Text view of the entity. Each member reads the typed property and formats it, or parses
		/// text and writes the typed property. Getters turn null into "", and setters turn null or
		/// "" into null; any other text is converted with Convert.ToX, which uses the current
		/// culture and throws FormatException or OverflowException on bad text.
		/// </summary>
		[System.Serializable]
		public sealed class esStrings
		{
			/// <summary>
			/// Bound to one entity for its lifetime. The str getter creates it, but code can also
			/// build one over any entity; a null entity would fail only on first member access,
			/// with NullReferenceException.
			/// </summary>
			public esStrings(esErpVistaEmpresa entity)
			{
				this.entity = entity;
			}
			
				
			/// <summary>
			/// Round trip example: an entity value of 42 reads as "42". A null reads as "", and
			/// writing that "" back stores null, so an empty read round-trips to null.
			/// </summary>
			public System.String EmpresaId
			{
				get
				{
					System.Nullable<System.Int32> data = entity.EmpresaId;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToInt32 rejects text such as "4.0" or "12a" with FormatException,
					// and "3000000000" with OverflowException. In both cases the entity keeps its
					// previous value, because the assignment never runs. Surrounding whitespace is
					// allowed, so " 7 " parses to 7.
					if(value == null || value.Length == 0) entity.EmpresaId = null;
					else entity.EmpresaId = Convert.ToInt32(value);
				}
			}
				
			public System.String EmpresaNombre
			{
				get
				{
					System.String data = entity.EmpresaNombre;
					// For string columns Convert.ToString returns the same text, so the
					// null-to-empty swap is the getter's only effect.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// An empty name cannot be stored through this setter, because "" becomes null.
					// Whitespace-only text such as " " has length 1 and is stored as is.
					if(value == null || value.Length == 0) entity.EmpresaNombre = null;
					else entity.EmpresaNombre = Convert.ToString(value);
				}
			}
				
			public System.String EmpresaDirectorio
			{
				get
				{
					System.String data = entity.EmpresaDirectorio;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.EmpresaDirectorio = null;
					else entity.EmpresaDirectorio = Convert.ToString(value);
				}
			}
				
			public System.String EmpresaRazonSocial
			{
				get
				{
					System.String data = entity.EmpresaRazonSocial;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.EmpresaRazonSocial = null;
					else entity.EmpresaRazonSocial = Convert.ToString(value);
				}
			}
				
			public System.String EmpresaCif
			{
				get
				{
					System.String data = entity.EmpresaCif;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.EmpresaCif = null;
					else entity.EmpresaCif = Convert.ToString(value);
				}
			}
				
			public System.String EmpresaCodigo
			{
				get
				{
					System.String data = entity.EmpresaCodigo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.EmpresaCodigo = null;
					else entity.EmpresaCodigo = Convert.ToString(value);
				}
			}
				
			public System.String EmpresaCalle
			{
				get
				{
					System.String data = entity.EmpresaCalle;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.EmpresaCalle = null;
					else entity.EmpresaCalle = Convert.ToString(value);
				}
			}
				
			public System.String EmpresaLocalidad
			{
				get
				{
					System.String data = entity.EmpresaLocalidad;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.EmpresaLocalidad = null;
					else entity.EmpresaLocalidad = Convert.ToString(value);
				}
			}
				
			public System.String EmpresaProvincia
			{
				get
				{
					System.String data = entity.EmpresaProvincia;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.EmpresaProvincia = null;
					else entity.EmpresaProvincia = Convert.ToString(value);
				}
			}
				
			public System.String EmpresaPais
			{
				get
				{
					System.String data = entity.EmpresaPais;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.EmpresaPais = null;
					else entity.EmpresaPais = Convert.ToString(value);
				}
			}
				
			public System.String EmpresaCp
			{
				get
				{
					System.String data = entity.EmpresaCp;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.EmpresaCp = null;
					else entity.EmpresaCp = Convert.ToString(value);
				}
			}
				
			public System.String EmpresaTelefono1
			{
				get
				{
					System.String data = entity.EmpresaTelefono1;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.EmpresaTelefono1 = null;
					else entity.EmpresaTelefono1 = Convert.ToString(value);
				}
			}
				
			public System.String EmpresaTelefono2
			{
				get
				{
					System.String data = entity.EmpresaTelefono2;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.EmpresaTelefono2 = null;
					else entity.EmpresaTelefono2 = Convert.ToString(value);
				}
			}
				
			public System.String EmpresaFax1
			{
				get
				{
					System.String data = entity.EmpresaFax1;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.EmpresaFax1 = null;
					else entity.EmpresaFax1 = Convert.ToString(value);
				}
			}
				
			public System.String EmpresaFax2
			{
				get
				{
					System.String data = entity.EmpresaFax2;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.EmpresaFax2 = null;
					else entity.EmpresaFax2 = Convert.ToString(value);
				}
			}
				
			public System.String EmpresaCentralita
			{
				get
				{
					System.String data = entity.EmpresaCentralita;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.EmpresaCentralita = null;
					else entity.EmpresaCentralita = Convert.ToString(value);
				}
			}
				
			public System.String EmpresaEmail
			{
				get
				{
					System.String data = entity.EmpresaEmail;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.EmpresaEmail = null;
					else entity.EmpresaEmail = Convert.ToString(value);
				}
			}
				
			public System.String EmpresaSitioWeb
			{
				get
				{
					System.String data = entity.EmpresaSitioWeb;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.EmpresaSitioWeb = null;
					else entity.EmpresaSitioWeb = Convert.ToString(value);
				}
			}
				
			public System.String EmpresaCadenaConexion
			{
				get
				{
					System.String data = entity.EmpresaCadenaConexion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.EmpresaCadenaConexion = null;
					else entity.EmpresaCadenaConexion = Convert.ToString(value);
				}
			}
				
			public System.String EmpresaClienteContado
			{
				get
				{
					System.String data = entity.EmpresaClienteContado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.EmpresaClienteContado = null;
					else entity.EmpresaClienteContado = Convert.ToString(value);
				}
			}
				
			public System.String EmpresaFCreacion
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.EmpresaFCreacion;
					// A null date reads as "". A set date is formatted by Convert.ToString with
					// the current culture's general pattern, so the same value can read
					// differently on machines with different culture settings.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToDateTime parses with the current culture. Text that writes the day
					// and month as two-digit numbers is read in the order that culture uses, so
					// the same text can give two different dates. Unparsable text throws
					// FormatException and leaves the entity unchanged.
					if(value == null || value.Length == 0) entity.EmpresaFCreacion = null;
					else entity.EmpresaFCreacion = Convert.ToDateTime(value);
				}
			}
				
			public System.String EmpresaInicio
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.EmpresaInicio;
					// Convert.ToString on a Boolean yields "True" or "False" with a capital
					// letter, and the setter below reads both back correctly.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToBoolean accepts "true" or "false" in any letter case, with or
					// without surrounding whitespace. Text such as "1", "0" or "yes" throws
					// FormatException.
					if(value == null || value.Length == 0) entity.EmpresaInicio = null;
					else entity.EmpresaInicio = Convert.ToBoolean(value);
				}
			}
				
			public System.String EmpresaSerieTicket
			{
				get
				{
					System.String data = entity.EmpresaSerieTicket;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.EmpresaSerieTicket = null;
					else entity.EmpresaSerieTicket = Convert.ToString(value);
				}
			}
				
			public System.String EmpresaCliGrupoiva
			{
				get
				{
					System.String data = entity.EmpresaCliGrupoiva;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.EmpresaCliGrupoiva = null;
					else entity.EmpresaCliGrupoiva = Convert.ToString(value);
				}
			}
				
			public System.String EmpresaCliCreditoinicial
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.EmpresaCliCreditoinicial;
					// A decimal keeps its stored scale when formatted, so 10.50m reads as "10.50",
					// not "10.5", under a culture whose separator is a dot.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Parsing allows a sign, group separators and a decimal point, but no
					// exponent, so "1e3" throws FormatException. Text beyond Decimal's range,
					// about 7.9e28, throws OverflowException.
					if(value == null || value.Length == 0) entity.EmpresaCliCreditoinicial = null;
					else entity.EmpresaCliCreditoinicial = Convert.ToDecimal(value);
				}
			}
				
			public System.String EmpresaCliGrupo
			{
				get
				{
					System.String data = entity.EmpresaCliGrupo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.EmpresaCliGrupo = null;
					else entity.EmpresaCliGrupo = Convert.ToString(value);
				}
			}
				
			public System.String EmpresaCliFormapago
			{
				get
				{
					System.Nullable<System.Int32> data = entity.EmpresaCliFormapago;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.EmpresaCliFormapago = null;
					else entity.EmpresaCliFormapago = Convert.ToInt32(value);
				}
			}
				
			public System.String EmpresaProvGrupoiva
			{
				get
				{
					System.String data = entity.EmpresaProvGrupoiva;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.EmpresaProvGrupoiva = null;
					else entity.EmpresaProvGrupoiva = Convert.ToString(value);
				}
			}
				
			public System.String EmpresaProvCreditoinicial
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.EmpresaProvCreditoinicial;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.EmpresaProvCreditoinicial = null;
					else entity.EmpresaProvCreditoinicial = Convert.ToDecimal(value);
				}
			}
				
			public System.String EmpresaProvFormapago
			{
				get
				{
					System.Nullable<System.Int32> data = entity.EmpresaProvFormapago;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.EmpresaProvFormapago = null;
					else entity.EmpresaProvFormapago = Convert.ToInt32(value);
				}
			}
				
			public System.String EmpresaCajaactual
			{
				get
				{
					System.String data = entity.EmpresaCajaactual;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.EmpresaCajaactual = null;
					else entity.EmpresaCajaactual = Convert.ToString(value);
				}
			}
				
			public System.String EmpresaAlmacen
			{
				get
				{
					System.String data = entity.EmpresaAlmacen;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.EmpresaAlmacen = null;
					else entity.EmpresaAlmacen = Convert.ToString(value);
				}
			}
				
			public System.String EmpresaAlmacenRma
			{
				get
				{
					System.String data = entity.EmpresaAlmacenRma;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.EmpresaAlmacenRma = null;
					else entity.EmpresaAlmacenRma = Convert.ToString(value);
				}
			}
				
			public System.String EmpresaCliSerieFactura
			{
				get
				{
					System.String data = entity.EmpresaCliSerieFactura;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.EmpresaCliSerieFactura = null;
					else entity.EmpresaCliSerieFactura = Convert.ToString(value);
				}
			}
				
			public System.String EmpresaCliSerieAlbaran
			{
				get
				{
					System.String data = entity.EmpresaCliSerieAlbaran;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.EmpresaCliSerieAlbaran = null;
					else entity.EmpresaCliSerieAlbaran = Convert.ToString(value);
				}
			}
				
			public System.String EmpresaCliSeriePresupuesto
			{
				get
				{
					System.String data = entity.EmpresaCliSeriePresupuesto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.EmpresaCliSeriePresupuesto = null;
					else entity.EmpresaCliSeriePresupuesto = Convert.ToString(value);
				}
			}
				
			public System.String EmpresaCliSeriePedido
			{
				get
				{
					System.String data = entity.EmpresaCliSeriePedido;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.EmpresaCliSeriePedido = null;
					else entity.EmpresaCliSeriePedido = Convert.ToString(value);
				}
			}
				
			public System.String EmpresaProvSeriePedido
			{
				get
				{
					System.String data = entity.EmpresaProvSeriePedido;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.EmpresaProvSeriePedido = null;
					else entity.EmpresaProvSeriePedido = Convert.ToString(value);
				}
			}
				
			public System.String EmpresaProvSerieAlbaran
			{
				get
				{
					System.String data = entity.EmpresaProvSerieAlbaran;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.EmpresaProvSerieAlbaran = null;
					else entity.EmpresaProvSerieAlbaran = Convert.ToString(value);
				}
			}
				
			public System.String EmpresaDecimales
			{
				get
				{
					System.Nullable<System.Int32> data = entity.EmpresaDecimales;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Text such as "2" becomes 2 here. Nothing in this class limits the number, so
					// "-1" is stored as -1.
					if(value == null || value.Length == 0) entity.EmpresaDecimales = null;
					else entity.EmpresaDecimales = Convert.ToInt32(value);
				}
			}
				
			public System.String EmpresaEstadorecibos
			{
				get
				{
					System.Nullable<System.Int32> data = entity.EmpresaEstadorecibos;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.EmpresaEstadorecibos = null;
					else entity.EmpresaEstadorecibos = Convert.ToInt32(value);
				}
			}
				
			public System.String EmpresaCodigoentidadesAlfanum
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.EmpresaCodigoentidadesAlfanum;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Writing the getter's text back unchanged leaves every state as it was:
					// "True" and "False" parse back, and "" returns null. A form that echoes these
					// values therefore does not alter the flag.
					if(value == null || value.Length == 0) entity.EmpresaCodigoentidadesAlfanum = null;
					else entity.EmpresaCodigoentidadesAlfanum = Convert.ToBoolean(value);
				}
			}
				
			public System.String EmpresaGananciaSeguncompra
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.EmpresaGananciaSeguncompra;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.EmpresaGananciaSeguncompra = null;
					else entity.EmpresaGananciaSeguncompra = Convert.ToBoolean(value);
				}
			}
				
			public System.String EmpresaGanancia
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.EmpresaGanancia;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Negative text such as "-5" parses to -5 and is stored. A percent sign, as in
					// "5%", is not allowed by the parse style and throws FormatException.
					if(value == null || value.Length == 0) entity.EmpresaGanancia = null;
					else entity.EmpresaGanancia = Convert.ToDecimal(value);
				}
			}
				
			public System.String EmpresaActualizapreciocompra
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.EmpresaActualizapreciocompra;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.EmpresaActualizapreciocompra = null;
					else entity.EmpresaActualizapreciocompra = Convert.ToBoolean(value);
				}
			}
				
			public System.String EmpresaCodcapitulo
			{
				get
				{
					System.String data = entity.EmpresaCodcapitulo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.EmpresaCodcapitulo = null;
					else entity.EmpresaCodcapitulo = Convert.ToString(value);
				}
			}
				
			public System.String EmpresaCliSerieObra
			{
				get
				{
					System.String data = entity.EmpresaCliSerieObra;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.EmpresaCliSerieObra = null;
					else entity.EmpresaCliSerieObra = Convert.ToString(value);
				}
			}
				
			public System.String EmpresaPorcRetObra
			{
				get
				{
					System.Nullable<System.Int32> data = entity.EmpresaPorcRetObra;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// The column is Int32, so fractional text such as "15.5" throws
					// FormatException instead of being rounded. Only whole numbers reach the
					// entity.
					if(value == null || value.Length == 0) entity.EmpresaPorcRetObra = null;
					else entity.EmpresaPorcRetObra = Convert.ToInt32(value);
				}
			}
				
			public System.String EmpresaCodFamGastosObra
			{
				get
				{
					System.String data = entity.EmpresaCodFamGastosObra;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Text is stored without trimming or case change, so " A1" and "A1" are kept
					// as different values.
					if(value == null || value.Length == 0) entity.EmpresaCodFamGastosObra = null;
					else entity.EmpresaCodFamGastosObra = Convert.ToString(value);
				}
			}
				
			public System.String EmpresaServidor
			{
				get
				{
					System.String data = entity.EmpresaServidor;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.EmpresaServidor = null;
					else entity.EmpresaServidor = Convert.ToString(value);
				}
			}
				
			public System.String EmpresaUsuariocorreo
			{
				get
				{
					System.String data = entity.EmpresaUsuariocorreo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.EmpresaUsuariocorreo = null;
					else entity.EmpresaUsuariocorreo = Convert.ToString(value);
				}
			}
				
			public System.String EmpresaPasscorreo
			{
				get
				{
					System.String data = entity.EmpresaPasscorreo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.EmpresaPasscorreo = null;
					else entity.EmpresaPasscorreo = Convert.ToString(value);
				}
			}
				
			public System.String EmpresaCodvarios
			{
				get
				{
					System.String data = entity.EmpresaCodvarios;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.EmpresaCodvarios = null;
					else entity.EmpresaCodvarios = Convert.ToString(value);
				}
			}
				
			public System.String EmpresaCodFamOperarios
			{
				get
				{
					System.String data = entity.EmpresaCodFamOperarios;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.EmpresaCodFamOperarios = null;
					else entity.EmpresaCodFamOperarios = Convert.ToString(value);
				}
			}
				
			public System.String EmpresaCliSeriealbcredito
			{
				get
				{
					System.String data = entity.EmpresaCliSeriealbcredito;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.EmpresaCliSeriealbcredito = null;
					else entity.EmpresaCliSeriealbcredito = Convert.ToString(value);
				}
			}
				
			public System.String EmpresaLongCodContable
			{
				get
				{
					System.Nullable<System.Int32> data = entity.EmpresaLongCodContable;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// A leading plus sign and surrounding whitespace are accepted, so "+8" and "
					// 8" both store 8. The getter then reads "8", not the original text.
					if(value == null || value.Length == 0) entity.EmpresaLongCodContable = null;
					else entity.EmpresaLongCodContable = Convert.ToInt32(value);
				}
			}
				
			public System.String EmpresaCodtarifaalbaran
			{
				get
				{
					System.String data = entity.EmpresaCodtarifaalbaran;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.EmpresaCodtarifaalbaran = null;
					else entity.EmpresaCodtarifaalbaran = Convert.ToString(value);
				}
			}
				
			public System.String EmpresaWebbot
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.EmpresaWebbot;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Text such as "TRUE " is accepted, because parsing ignores case and trims
					// whitespace. Reading it back gives "True", so the stored text form is
					// normalized.
					if(value == null || value.Length == 0) entity.EmpresaWebbot = null;
					else entity.EmpresaWebbot = Convert.ToBoolean(value);
				}
			}
				
			public System.String EmpresaDecimalescompras
			{
				get
				{
					System.Nullable<System.Int32> data = entity.EmpresaDecimalescompras;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.EmpresaDecimalescompras = null;
					else entity.EmpresaDecimalescompras = Convert.ToInt32(value);
				}
			}
				
			public System.String EmpresaActualizaprecioventa
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.EmpresaActualizaprecioventa;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.EmpresaActualizaprecioventa = null;
					else entity.EmpresaActualizaprecioventa = Convert.ToBoolean(value);
				}
			}
				
			public System.String EmpresaProductoslongitudcodigo
			{
				get
				{
					System.Nullable<System.Int32> data = entity.EmpresaProductoslongitudcodigo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.EmpresaProductoslongitudcodigo = null;
					else entity.EmpresaProductoslongitudcodigo = Convert.ToInt32(value);
				}
			}
				
			public System.String EmpresaAlmacenDescarta
			{
				get
				{
					System.String data = entity.EmpresaAlmacenDescarta;
					// Convert.ToString of a string returns it unchanged, so a stored value of two
					// spaces reads back as two spaces, not as empty. Only an actual null reads as
					// "".
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.EmpresaAlmacenDescarta = null;
					else entity.EmpresaAlmacenDescarta = Convert.ToString(value);
				}
			}
				
			public System.String EmpresaTarjetaFidelidad
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.EmpresaTarjetaFidelidad;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.EmpresaTarjetaFidelidad = null;
					else entity.EmpresaTarjetaFidelidad = Convert.ToBoolean(value);
				}
			}
				
			public System.String EmpresaFidelidadEuros1Puntos
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.EmpresaFidelidadEuros1Puntos;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Parenthesized negatives such as "(5)" are not allowed by the parse style and
					// throw FormatException; the text must be "-5".
					if(value == null || value.Length == 0) entity.EmpresaFidelidadEuros1Puntos = null;
					else entity.EmpresaFidelidadEuros1Puntos = Convert.ToDecimal(value);
				}
			}
				
			public System.String EmpresaFidelidadPuntosEuros
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.EmpresaFidelidadPuntosEuros;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.EmpresaFidelidadPuntosEuros = null;
					else entity.EmpresaFidelidadPuntosEuros = Convert.ToDecimal(value);
				}
			}
				
			public System.String EmpresaMuestraCambio
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.EmpresaMuestraCambio;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.EmpresaMuestraCambio = null;
					else entity.EmpresaMuestraCambio = Convert.ToBoolean(value);
				}
			}
				
			public System.String EmpresaPuntosNuevaTarjeta
			{
				get
				{
					System.Nullable<System.Int32> data = entity.EmpresaPuntosNuevaTarjeta;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Group separators are not allowed in Int32 text, so "1,000" throws
					// FormatException here, even though the Decimal members accept the same text.
					if(value == null || value.Length == 0) entity.EmpresaPuntosNuevaTarjeta = null;
					else entity.EmpresaPuntosNuevaTarjeta = Convert.ToInt32(value);
				}
			}
				
			public System.String EmpresaDtomarcas
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.EmpresaDtomarcas;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.EmpresaDtomarcas = null;
					else entity.EmpresaDtomarcas = Convert.ToBoolean(value);
				}
			}
				
			public System.String EmpresaSjtoRet
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.EmpresaSjtoRet;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.EmpresaSjtoRet = null;
					else entity.EmpresaSjtoRet = Convert.ToBoolean(value);
				}
			}
				
			public System.String EmpresaPorcentRet
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.EmpresaPorcentRet;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.EmpresaPorcentRet = null;
					else entity.EmpresaPorcentRet = Convert.ToDecimal(value);
				}
			}
				
			public System.String EmpresaTipoCostoMedio
			{
				get
				{
					System.Nullable<System.Int32> data = entity.EmpresaTipoCostoMedio;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Hexadecimal text such as "0x1" is rejected. Convert.ToInt32 with a single
					// string argument reads base-10 digits only.
					if(value == null || value.Length == 0) entity.EmpresaTipoCostoMedio = null;
					else entity.EmpresaTipoCostoMedio = Convert.ToInt32(value);
				}
			}
				
			public System.String EmpresaResumenPorEjercicioSaldo
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.EmpresaResumenPorEjercicioSaldo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.EmpresaResumenPorEjercicioSaldo = null;
					else entity.EmpresaResumenPorEjercicioSaldo = Convert.ToBoolean(value);
				}
			}
				
			public System.String EmpresaAjusteRejillaDocumento
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.EmpresaAjusteRejillaDocumento;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.EmpresaAjusteRejillaDocumento = null;
					else entity.EmpresaAjusteRejillaDocumento = Convert.ToBoolean(value);
				}
			}
				
			public System.String EmpresaSeleccionPrecioCompraFijo
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.EmpresaSeleccionPrecioCompraFijo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.EmpresaSeleccionPrecioCompraFijo = null;
					else entity.EmpresaSeleccionPrecioCompraFijo = Convert.ToBoolean(value);
				}
			}
				
			public System.String EmpresaCltrDep
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.EmpresaCltrDep;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.EmpresaCltrDep = null;
					else entity.EmpresaCltrDep = Convert.ToBoolean(value);
				}
			}
				
			public System.String EmpresaTextoCopia
			{
				get
				{
					System.String data = entity.EmpresaTextoCopia;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.EmpresaTextoCopia = null;
					else entity.EmpresaTextoCopia = Convert.ToString(value);
				}
			}
				
			public System.String EmpresaFacturaCopia
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.EmpresaFacturaCopia;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.EmpresaFacturaCopia = null;
					else entity.EmpresaFacturaCopia = Convert.ToBoolean(value);
				}
			}
				
			public System.String EmpresaPedidoCopia
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.EmpresaPedidoCopia;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.EmpresaPedidoCopia = null;
					else entity.EmpresaPedidoCopia = Convert.ToBoolean(value);
				}
			}
				
			public System.String EmpresaAlbaranCopia
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.EmpresaAlbaranCopia;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.EmpresaAlbaranCopia = null;
					else entity.EmpresaAlbaranCopia = Convert.ToBoolean(value);
				}
			}
				
			public System.String EmpresaMesCierreContabilidad
			{
				get
				{
					System.Nullable<System.Int32> data = entity.EmpresaMesCierreContabilidad;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Text such as "13" or "0" is stored as given. No bounds are applied here or
					// in the typed property.
					if(value == null || value.Length == 0) entity.EmpresaMesCierreContabilidad = null;
					else entity.EmpresaMesCierreContabilidad = Convert.ToInt32(value);
				}
			}
				
			public System.String EmpresaDiaCierreContabilidad
			{
				get
				{
					System.Nullable<System.Int32> data = entity.EmpresaDiaCierreContabilidad;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.EmpresaDiaCierreContabilidad = null;
					else entity.EmpresaDiaCierreContabilidad = Convert.ToInt32(value);
				}
			}
				
			public System.String EmpresaUrlServidorContabilidad
			{
				get
				{
					System.String data = entity.EmpresaUrlServidorContabilidad;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// The text is stored verbatim with no format check, so any non-empty string is
					// accepted.
					if(value == null || value.Length == 0) entity.EmpresaUrlServidorContabilidad = null;
					else entity.EmpresaUrlServidorContabilidad = Convert.ToString(value);
				}
			}
				
			public System.String EmpresaIdContabilidad
			{
				get
				{
					System.Nullable<System.Int32> data = entity.EmpresaIdContabilidad;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Null and 0 are different here: "" stores null, while "0" stores the number 0
					// and reads back as "0".
					if(value == null || value.Length == 0) entity.EmpresaIdContabilidad = null;
					else entity.EmpresaIdContabilidad = Convert.ToInt32(value);
				}
			}
				
			public System.String EmpresaPassSuperadmin
			{
				get
				{
					System.String data = entity.EmpresaPassSuperadmin;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.EmpresaPassSuperadmin = null;
					else entity.EmpresaPassSuperadmin = Convert.ToString(value);
				}
			}
				
			public System.String EmpresaLoginSuperadmin
			{
				get
				{
					System.String data = entity.EmpresaLoginSuperadmin;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.EmpresaLoginSuperadmin = null;
					else entity.EmpresaLoginSuperadmin = Convert.ToString(value);
				}
			}
				
			public System.String EmpresaEnvioPre
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.EmpresaEnvioPre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// A failed parse throws before the assignment. When this is reached through
					// SetProperties, one bad value stops the loop, leaving this flag unchanged and
					// the later entries unapplied.
					if(value == null || value.Length == 0) entity.EmpresaEnvioPre = null;
					else entity.EmpresaEnvioPre = Convert.ToBoolean(value);
				}
			}
				
			public System.String EmpresaEnvioAlbcli
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.EmpresaEnvioAlbcli;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.EmpresaEnvioAlbcli = null;
					else entity.EmpresaEnvioAlbcli = Convert.ToBoolean(value);
				}
			}
				
			public System.String EmpresaEnvioPedcli
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.EmpresaEnvioPedcli;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.EmpresaEnvioPedcli = null;
					else entity.EmpresaEnvioPedcli = Convert.ToBoolean(value);
				}
			}
				
			public System.String EmpresaEnvioFac
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.EmpresaEnvioFac;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.EmpresaEnvioFac = null;
					else entity.EmpresaEnvioFac = Convert.ToBoolean(value);
				}
			}
				
			public System.String EmpresaEnvioPedprov
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.EmpresaEnvioPedprov;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.EmpresaEnvioPedprov = null;
					else entity.EmpresaEnvioPedprov = Convert.ToBoolean(value);
				}
			}
				
			public System.String EmpresaEnvioAlbprov
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.EmpresaEnvioAlbprov;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.EmpresaEnvioAlbprov = null;
					else entity.EmpresaEnvioAlbprov = Convert.ToBoolean(value);
				}
			}
				
			public System.String EmpresaTextoProteccion
			{
				get
				{
					System.String data = entity.EmpresaTextoProteccion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.EmpresaTextoProteccion = null;
					else entity.EmpresaTextoProteccion = Convert.ToString(value);
				}
			}
				
			public System.String EmpresaSaldoDevolucion
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.EmpresaSaldoDevolucion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.EmpresaSaldoDevolucion = null;
					else entity.EmpresaSaldoDevolucion = Convert.ToBoolean(value);
				}
			}
				
			public System.String EmpresaDiasDevolRecibo
			{
				get
				{
					System.Nullable<System.Int32> data = entity.EmpresaDiasDevolRecibo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// "-3" parses to -3 and is stored, because Int32 parsing accepts a leading
					// negative sign from the current culture.
					if(value == null || value.Length == 0) entity.EmpresaDiasDevolRecibo = null;
					else entity.EmpresaDiasDevolRecibo = Convert.ToInt32(value);
				}
			}
				
			public System.String EmpresaDiasDevolPagare
			{
				get
				{
					System.Nullable<System.Int32> data = entity.EmpresaDiasDevolPagare;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// This is the last converter. A new column needs a member here that follows
					// the same null and empty rule, plus its typed property and its cases in both
					// SetProperty switches.
					if(value == null || value.Length == 0) entity.EmpresaDiasDevolPagare = null;
					else entity.EmpresaDiasDevolPagare = Convert.ToInt32(value);
				}
			}
			

			/// <summary>
			/// The wrapper's only state: the entity whose typed properties every member reads and
			/// writes. It is assigned in the constructor and nowhere else in this class.
			/// </summary>
			private esErpVistaEmpresa entity;
		}
		#endregion
	
	}
}
