/*
 * Fills an EntitySpaces entity that has several hundred columns from loosely typed name/value
 * input, declared as an abstract partial class over esEntity. SetProperties walks a dictionary and
 * hands each pair to SetProperty. SetProperty makes sure a row exists, checks the name against the
 * entity's column metadata, and then dispatches on the value. Null or text goes through one name
 * switch to the member of str with the same name. Any other value goes through a second switch
 * that assigns the typed property only when the runtime type name matches exactly. Names the
 * metadata lacks are written into the underlying DataRow when its table has such a column and
 * otherwise raise an exception, and because the two switches are separate lists, a name may accept
 * text, typed values or both.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{	
	public abstract partial class esErpVistaImpresionParte : EntitySpaces.Core.esEntity
	{
		/// <summary>
		/// Hook through which a derived class can supply its own query object for this entity. The
		/// attribute above exempts the member from CLS compliance checks. Callers that go through
		/// this method on a type that does not override it get no query back and must handle that
		/// case themselves.
		/// </summary>
		[CLSCompliant(false)]
		virtual protected esErpVistaImpresionParteQuery GetDynamicQuery()
		{
			// The base result is always null, so a query object exists only when an override
			// returns one. Nothing else in the shown code calls this method, so the null has no
			// effect inside SetProperty or SetProperties.
			return null;
		}

		/// <summary>
		/// Does no setup of its own beyond the base constructor. If the entity still has no Row
		/// when SetProperty is first called, SetProperty calls AddNew itself, so an instance built
		/// this way can be filled by name without a separate step to create the row.
		/// </summary>
		public esErpVistaImpresionParte()
		{
		}

		/// <summary>
		/// Passes the given DataRow to the esEntity base constructor and adds nothing else. When a
		/// row is attached this way, SetProperty sees a non-null Row, skips its AddNew step and
		/// applies values to the entity that already wraps that row.
		/// </summary>
		public esErpVistaImpresionParte(System.Data.DataRow row)
			: base(row)
		{
		}

		/// <summary>
		/// Applies a batch of name/value pairs by delegating each one to SetProperty, so every rule
		/// of that method holds per key. Null and string values take the str route, other values
		/// must match the column type exactly, and unknown names fall back to the raw row or throw.
		/// Pairs are applied one at a time in the dictionary's enumeration order with no rollback,
		/// so if a later key throws, earlier keys stay assigned. A null dictionary fails at the
		/// Keys access.
		/// </summary>
		public override void SetProperties(System.Collections.IDictionary values)
		{
			// The foreach casts each key to string, so a dictionary holding a non-string key
			// throws InvalidCastException when it reaches that key, and keys already processed
			// keep their values. An empty dictionary does nothing at all; in particular it never
			// triggers the AddNew inside SetProperty, so an entity without a row stays without
			// one.
			foreach (string propertyName in values.Keys)
			{
				// The value is read back by key for every property. A key mapped to null is still
				// forwarded, and SetProperty treats null like text, sending it to the str member
				// of the same name. Example, assuming both names are in the metadata: {ParteId: 7,
				// ParteProblema: "x"} yields one typed assignment of 7 through ParteId and one
				// assignment of "x" to str.ParteProblema.
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Assigns one value by property name in three tiers. A name known to the metadata is
		/// dispatched by value kind to a str member or a typed property. A name unknown to the
		/// metadata but present as a column of the row's table is written straight into the row.
		/// Anything else throws. The C# string switches below compare names exactly and
		/// case-sensitively, so only the spellings listed in the case labels assign anything in the
		/// first tier.
		/// </summary>
		public override void SetProperty(string name, object value)
		{			
			// Creating the row first ensures Row is non-null for the fallback further down that
			// reads Row.Table and writes Row[name]. This step runs before the name is examined, so
			// on an entity without a row, even a call whose name turns out to be unknown and ends
			// in the exception below leaves a newly added row behind.
			if(this.Row == null) this.AddNew();
			
			// Resolves the incoming name against the entity's column metadata by property name. A
			// null result means the name is not one of this entity's mapped properties, and
			// control moves to the raw-row fallback at the bottom of the method instead of either
			// switch.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			// Inside this block the dispatch code raises nothing itself for a mismatched value. An
			// unlisted name or a value of the wrong type reaches a default case or fails a type
			// test and leaves the switch. The call then returns normally with the entity
			// unchanged, so callers get no signal that a value was ignored.
			if (col != null)
			{
				// Null and string values share this first branch. Comparing the runtime type name
				// with "System.String" accepts every string because string cannot be subclassed.
				// As a result, a null meant to clear a column never reaches the typed switch:
				// SetProperty("ParteFechaalta", null) ends in str.ParteFechaalta = null, not in
				// the typed ParteFechaalta property. A boxed DBNull.Value is neither null nor a
				// string, so it goes to the typed switch.
				if ((value == null || value.GetType().ToString() == "System.String"))
				{
					// Each case forwards the value unchanged to the str member of the same name.
					// This method does no parsing, trimming or validation on that path. For
					// example, SetProperty("ParteTiempo", "1,5") passes the string "1,5" as-is to
					// str.ParteTiempo, and any conversion that follows is up to that member.
					switch (name)
					{
					// The list mixes names that also have a typed property in the second switch,
					// such as ParteId here, with names that are handled only as text. For ParteId
					// this string route is also how SetProperty applies a null, since null never
					// reaches the typed switch below.
					case "ParteId":
						this.str.ParteId = (string)value;
						break;					
					case "ParteFechaalta":
						this.str.ParteFechaalta = (string)value;
						break;					
					case "ParteFechavisita":
						this.str.ParteFechavisita = (string)value;
						break;					
					case "ParteFechaprevista":
						this.str.ParteFechaprevista = (string)value;
						break;					
					// ParteProblema has a case here but none in the typed switch, as do many other
					// names such as ParteSolucion, ParteNotaInterna and ParteDireccion. For these
					// names only null or a string value is applied; a number, date or boolean
					// passed for them falls to the typed switch's default and is ignored without
					// error.
					case "ParteProblema":
						this.str.ParteProblema = (string)value;
						break;					
					case "ParteSolucion":
						this.str.ParteSolucion = (string)value;
						break;					
					case "ParteTiempo":
						this.str.ParteTiempo = (string)value;
						break;					
					case "ParteDesplazamiento":
						this.str.ParteDesplazamiento = (string)value;
						break;					
					case "ParteMantenimiento":
						this.str.ParteMantenimiento = (string)value;
						break;					
					case "ParteClienteCodigo":
						this.str.ParteClienteCodigo = (string)value;
						break;					
					case "ParteEstadoId":
						this.str.ParteEstadoId = (string)value;
						break;					
					case "ParteAlbaran":
						this.str.ParteAlbaran = (string)value;
						break;					
					case "ParteUsuarioCreaId":
						this.str.ParteUsuarioCreaId = (string)value;
						break;					
					case "ParteUsuarioRealizaId":
						this.str.ParteUsuarioRealizaId = (string)value;
						break;					
					case "ParteApartado":
						this.str.ParteApartado = (string)value;
						break;					
					case "PartePersonaAvisa":
						this.str.PartePersonaAvisa = (string)value;
						break;					
					case "ParteAtendido":
						this.str.ParteAtendido = (string)value;
						break;					
					case "ParteLugar":
						this.str.ParteLugar = (string)value;
						break;					
					case "ParteGarantia":
						this.str.ParteGarantia = (string)value;
						break;					
					case "ParteFechaFin":
						this.str.ParteFechaFin = (string)value;
						break;					
					case "ParteFechaPrevistaFin":
						this.str.ParteFechaPrevistaFin = (string)value;
						break;					
					case "ParteObraId":
						this.str.ParteObraId = (string)value;
						break;					
					case "ParteConcepto":
						this.str.ParteConcepto = (string)value;
						break;					
					case "ParteNumserie":
						this.str.ParteNumserie = (string)value;
						break;					
					case "PartePresupFk":
						this.str.PartePresupFk = (string)value;
						break;					
					case "ParteTipoFk":
						this.str.ParteTipoFk = (string)value;
						break;					
					case "ContratoFk":
						this.str.ContratoFk = (string)value;
						break;					
					case "PartePrioridadFk":
						this.str.PartePrioridadFk = (string)value;
						break;					
					case "ParteNotaInterna":
						this.str.ParteNotaInterna = (string)value;
						break;					
					case "ParteNecesitaPresupuesto":
						this.str.ParteNecesitaPresupuesto = (string)value;
						break;					
					case "ParteDepartamentofk":
						this.str.ParteDepartamentofk = (string)value;
						break;					
					case "ParteClasificacionfk":
						this.str.ParteClasificacionfk = (string)value;
						break;					
					case "ParteDireccion":
						this.str.ParteDireccion = (string)value;
						break;					
					case "ParteCodprov":
						this.str.ParteCodprov = (string)value;
						break;					
					case "PartePais":
						this.str.PartePais = (string)value;
						break;					
					case "ParteOtralocalidad":
						this.str.ParteOtralocalidad = (string)value;
						break;					
					case "ParteCodlocalidad":
						this.str.ParteCodlocalidad = (string)value;
						break;					
					case "ParteCodpostal":
						this.str.ParteCodpostal = (string)value;
						break;					
					case "ParteDireccionAviso":
						this.str.ParteDireccionAviso = (string)value;
						break;					
					case "ParteCargo1":
						this.str.ParteCargo1 = (string)value;
						break;					
					case "ParteCargo2":
						this.str.ParteCargo2 = (string)value;
						break;					
					case "ParteContacto1":
						this.str.ParteContacto1 = (string)value;
						break;					
					case "ParteContacto2":
						this.str.ParteContacto2 = (string)value;
						break;					
					case "ParteNumeroIncidencia":
						this.str.ParteNumeroIncidencia = (string)value;
						break;					
					case "ParteViaAviso":
						this.str.ParteViaAviso = (string)value;
						break;					
					case "ParteDelegaFk":
						this.str.ParteDelegaFk = (string)value;
						break;					
					case "ParteArea":
						this.str.ParteArea = (string)value;
						break;					
					case "ParteSubArea":
						this.str.ParteSubArea = (string)value;
						break;					
					case "ParteDescripCorta":
						this.str.ParteDescripCorta = (string)value;
						break;					
					case "ParteEsSoporte":
						this.str.ParteEsSoporte = (string)value;
						break;					
					case "PartePrefijo":
						this.str.PartePrefijo = (string)value;
						break;					
					case "ParteClienteGrupo":
						this.str.ParteClienteGrupo = (string)value;
						break;					
					case "ParteLlamado1":
						this.str.ParteLlamado1 = (string)value;
						break;					
					case "ParteLlamado2":
						this.str.ParteLlamado2 = (string)value;
						break;					
					case "ParteContacto":
						this.str.ParteContacto = (string)value;
						break;					
					case "ParteTipoVia":
						this.str.ParteTipoVia = (string)value;
						break;					
					case "ParteSeccion":
						this.str.ParteSeccion = (string)value;
						break;					
					// Kilometraje also has a Decimal case in the typed switch, so it can be set
					// either way. "12.5" as text arrives here and is forwarded to str.Kilometraje,
					// while 12.5m as a boxed decimal would instead be assigned through the typed
					// Kilometraje property.
					case "Kilometraje":
						this.str.Kilometraje = (string)value;
						break;					
					case "ParteCanalEntrada":
						this.str.ParteCanalEntrada = (string)value;
						break;					
					case "ParteFacturada":
						this.str.ParteFacturada = (string)value;
						break;					
					case "ParteCalidad":
						this.str.ParteCalidad = (string)value;
						break;					
					case "ParteEncuesta":
						this.str.ParteEncuesta = (string)value;
						break;					
					// Within the TipoParte group the handling differs by name. TipoParteNombre and
					// TipoParteCodigo, just below, exist only in this string switch. TipoParteId,
					// TipoParteDefecto, TipoParteDefectoServicios and TipoPartePrioridadFk also
					// have typed cases. So within one group some names accept non-string values
					// and others silently do not.
					case "TipoParteId":
						this.str.TipoParteId = (string)value;
						break;					
					case "TipoParteNombre":
						this.str.TipoParteNombre = (string)value;
						break;					
					case "TipoParteCodigo":
						this.str.TipoParteCodigo = (string)value;
						break;					
					case "TipoParteDefecto":
						this.str.TipoParteDefecto = (string)value;
						break;					
					case "TipoParteDefectoServicios":
						this.str.TipoParteDefectoServicios = (string)value;
						break;					
					case "TipoPartePrioridadFk":
						this.str.TipoPartePrioridadFk = (string)value;
						break;					
					// The four ObraFacturar names starting here and ObraFacturarTercero further
					// down also appear as Boolean cases in the typed switch. Text for them comes
					// through this route, and a boxed bool goes through the typed properties.
					case "ObraFacturarMaterial":
						this.str.ObraFacturarMaterial = (string)value;
						break;					
					case "ObraFacturarMaquinaria":
						this.str.ObraFacturarMaquinaria = (string)value;
						break;					
					case "ObraFacturarManoObra":
						this.str.ObraFacturarManoObra = (string)value;
						break;					
					case "ObraFacturarGasto":
						this.str.ObraFacturarGasto = (string)value;
						break;					
					// The eight ObraTipoPrecio names starting here have no typed counterpart in
					// the second switch. A numeric or boolean value for any of them is discarded
					// silently; only text or null is forwarded to str.
					case "ObraTipoPrecioMaterialFac":
						this.str.ObraTipoPrecioMaterialFac = (string)value;
						break;					
					case "ObraTipoPrecioMaterialNoFac":
						this.str.ObraTipoPrecioMaterialNoFac = (string)value;
						break;					
					case "ObraTipoPrecioManoObraFac":
						this.str.ObraTipoPrecioManoObraFac = (string)value;
						break;					
					case "ObraTipoPrecioManoObraNoFac":
						this.str.ObraTipoPrecioManoObraNoFac = (string)value;
						break;					
					case "ObraTipoPrecioMaquinariaFac":
						this.str.ObraTipoPrecioMaquinariaFac = (string)value;
						break;					
					case "ObraTipoPrecioMaquinariaNoFac":
						this.str.ObraTipoPrecioMaquinariaNoFac = (string)value;
						break;					
					case "ObraTipoPrecioTerceroFac":
						this.str.ObraTipoPrecioTerceroFac = (string)value;
						break;					
					case "ObraTipoPrecioTerceroNoFac":
						this.str.ObraTipoPrecioTerceroNoFac = (string)value;
						break;					
					// ParteSerieDefecto and ParteSerieNombre are handled only by this switch, so
					// like other text-only names they ignore any value that is neither null nor a
					// string.
					case "ParteSerieDefecto":
						this.str.ParteSerieDefecto = (string)value;
						break;					
					case "ParteSerieNombre":
						this.str.ParteSerieNombre = (string)value;
						break;					
					case "ObraTipoDesglose":
						this.str.ObraTipoDesglose = (string)value;
						break;					
					case "ObraControlDepar":
						this.str.ObraControlDepar = (string)value;
						break;					
					case "ParteControlCalidad":
						this.str.ParteControlCalidad = (string)value;
						break;					
					case "ObraFacturarTercero":
						this.str.ObraFacturarTercero = (string)value;
						break;					
					case "PlantillaAbierto":
						this.str.PlantillaAbierto = (string)value;
						break;					
					case "PlantillaCerrado":
						this.str.PlantillaCerrado = (string)value;
						break;					
					case "DefectoPresupuesto":
						this.str.DefectoPresupuesto = (string)value;
						break;					
					// From Nomsec through Clasdescrip none of the names has a typed case: after
					// DefectoPresupuesto, the typed switch jumps to Firma1, Firma2 and then Id.
					// Passing, say, an int for Grupo or Coddepart therefore assigns nothing, while
					// the same value as text would reach str.
					case "Nomsec":
						this.str.Nomsec = (string)value;
						break;					
					case "Grupo":
						this.str.Grupo = (string)value;
						break;					
					case "Coddepart":
						this.str.Coddepart = (string)value;
						break;					
					case "Departamento":
						this.str.Departamento = (string)value;
						break;					
					case "Representantelegal":
						this.str.Representantelegal = (string)value;
						break;					
					case "Representantelegalaviso":
						this.str.Representantelegalaviso = (string)value;
						break;					
					case "Codclienteaviso":
						this.str.Codclienteaviso = (string)value;
						break;					
					case "Nombreclienteaviso":
						this.str.Nombreclienteaviso = (string)value;
						break;					
					case "Clascod":
						this.str.Clascod = (string)value;
						break;					
					case "Clasdescrip":
						this.str.Clasdescrip = (string)value;
						break;					
					// Id is listed both here and as an Int32 case in the typed switch.
					// SetProperty("Id", "15") takes this route. SetProperty("Id", 15) assigns
					// through the Id property. SetProperty("Id", 15L) assigns nothing, because a
					// long's type name is System.Int64.
					case "Id":
						this.str.Id = (string)value;
						break;					
					case "Delegacion":
						this.str.Delegacion = (string)value;
						break;					
					case "ClienteFk":
						this.str.ClienteFk = (string)value;
						break;					
					case "CodCentro":
						this.str.CodCentro = (string)value;
						break;					
					case "RolCentro":
						this.str.RolCentro = (string)value;
						break;					
					case "NomRes":
						this.str.NomRes = (string)value;
						break;					
					case "Apellido1Res":
						this.str.Apellido1Res = (string)value;
						break;					
					case "Apellido2Res":
						this.str.Apellido2Res = (string)value;
						break;					
					case "Descripcion":
						this.str.Descripcion = (string)value;
						break;					
					case "Direccion":
						this.str.Direccion = (string)value;
						break;					
					case "CodigoPostal":
						this.str.CodigoPostal = (string)value;
						break;					
					case "Poblacion":
						this.str.Poblacion = (string)value;
						break;					
					case "Provincia":
						this.str.Provincia = (string)value;
						break;					
					// Pais has an Int32 case below, like PartePais. Here both simply hand their
					// text to str, so the string and typed paths differ in which member receives
					// the value and in whether an exact type is required.
					case "Pais":
						this.str.Pais = (string)value;
						break;					
					case "Telefono":
						this.str.Telefono = (string)value;
						break;					
					case "Fax":
						this.str.Fax = (string)value;
						break;					
					case "Web":
						this.str.Web = (string)value;
						break;					
					case "Email":
						this.str.Email = (string)value;
						break;					
					case "Contactos":
						this.str.Contactos = (string)value;
						break;					
					case "CnoCnae":
						this.str.CnoCnae = (string)value;
						break;					
					case "CodInePob":
						this.str.CodInePob = (string)value;
						break;					
					case "ContacAdicionales":
						this.str.ContacAdicionales = (string)value;
						break;					
					case "GLNFisico":
						this.str.GLNFisico = (string)value;
						break;					
					case "PuntoLogico":
						this.str.PuntoLogico = (string)value;
						break;					
					case "FacturaE":
						this.str.FacturaE = (string)value;
						break;					
					case "Bandera":
						this.str.Bandera = (string)value;
						break;					
					case "Nacionalidad":
						this.str.Nacionalidad = (string)value;
						break;					
					case "PaisIdioma":
						this.str.PaisIdioma = (string)value;
						break;					
					case "NumeroBarco":
						this.str.NumeroBarco = (string)value;
						break;					
					case "Nombre":
						this.str.Nombre = (string)value;
						break;					
					case "TipoNaveCod":
						this.str.TipoNaveCod = (string)value;
						break;					
					case "TipoNaveDescrip":
						this.str.TipoNaveDescrip = (string)value;
						break;					
					case "ExentaIva":
						this.str.ExentaIva = (string)value;
						break;					
					case "CodProvincia":
						this.str.CodProvincia = (string)value;
						break;					
					case "CodLocalidad":
						this.str.CodLocalidad = (string)value;
						break;					
					case "OtraLocalidad":
						this.str.OtraLocalidad = (string)value;
						break;					
					case "Matricula":
						this.str.Matricula = (string)value;
						break;					
					case "NumBastidor":
						this.str.NumBastidor = (string)value;
						break;					
					case "Marca":
						this.str.Marca = (string)value;
						break;					
					case "Modelo":
						this.str.Modelo = (string)value;
						break;					
					case "PrioridadId":
						this.str.PrioridadId = (string)value;
						break;					
					case "PrioridadCodigo":
						this.str.PrioridadCodigo = (string)value;
						break;					
					case "PrioridadNombre":
						this.str.PrioridadNombre = (string)value;
						break;					
					case "PrioridadColor":
						this.str.PrioridadColor = (string)value;
						break;					
					case "PrioridadValor":
						this.str.PrioridadValor = (string)value;
						break;					
					case "Estadoparte":
						this.str.Estadoparte = (string)value;
						break;					
					case "Presu":
						this.str.Presu = (string)value;
						break;					
					// For the Cliente names, the typed switch covers identifiers, dates, flags and
					// amounts, while names such as ClienteCodigo, ClienteNombre, ClienteEmail and
					// ClienteObservacion exist only here. When adding a column, keep this split in
					// mind: a name added to one switch but not the other accepts only one kind of
					// value, and the other kind is dropped without error.
					case "ClienteId":
						this.str.ClienteId = (string)value;
						break;					
					case "ClienteCodigo":
						this.str.ClienteCodigo = (string)value;
						break;					
					case "ClienteUserAlta":
						this.str.ClienteUserAlta = (string)value;
						break;					
					case "ClienteFechaAlta":
						this.str.ClienteFechaAlta = (string)value;
						break;					
					case "ClienteUserMod":
						this.str.ClienteUserMod = (string)value;
						break;					
					case "ClienteFechaMod":
						this.str.ClienteFechaMod = (string)value;
						break;					
					case "ClienteGrupoFk":
						this.str.ClienteGrupoFk = (string)value;
						break;					
					case "ClienteNombre":
						this.str.ClienteNombre = (string)value;
						break;					
					case "ClienteRazonSocial":
						this.str.ClienteRazonSocial = (string)value;
						break;					
					case "ClienteTipoIdentificacionFk":
						this.str.ClienteTipoIdentificacionFk = (string)value;
						break;					
					case "ClienteIdentificacionFiscal":
						this.str.ClienteIdentificacionFiscal = (string)value;
						break;					
					case "ClienteTipoCalleEnv":
						this.str.ClienteTipoCalleEnv = (string)value;
						break;					
					case "ClienteCalleEnv":
						this.str.ClienteCalleEnv = (string)value;
						break;					
					case "ClienteLocalidadEnv":
						this.str.ClienteLocalidadEnv = (string)value;
						break;					
					case "ClienteProvEnvio":
						this.str.ClienteProvEnvio = (string)value;
						break;					
					case "ClientePaisEnvio":
						this.str.ClientePaisEnvio = (string)value;
						break;					
					case "ClienteCalleFact":
						this.str.ClienteCalleFact = (string)value;
						break;					
					case "ClienteLocalidadFact":
						this.str.ClienteLocalidadFact = (string)value;
						break;					
					case "ClienteProvinciaFact":
						this.str.ClienteProvinciaFact = (string)value;
						break;					
					case "ClientePaisFact":
						this.str.ClientePaisFact = (string)value;
						break;					
					case "ClienteCodPostalEnvio":
						this.str.ClienteCodPostalEnvio = (string)value;
						break;					
					case "ClienteCodPostalFact":
						this.str.ClienteCodPostalFact = (string)value;
						break;					
					case "ClienteEmpresa":
						this.str.ClienteEmpresa = (string)value;
						break;					
					case "ClienteDepartamento":
						this.str.ClienteDepartamento = (string)value;
						break;					
					case "ClienteCargo":
						this.str.ClienteCargo = (string)value;
						break;					
					case "ClienteClienteSitioWeb":
						this.str.ClienteClienteSitioWeb = (string)value;
						break;					
					case "ClienteEmail":
						this.str.ClienteEmail = (string)value;
						break;					
					case "ClienteTelefono1":
						this.str.ClienteTelefono1 = (string)value;
						break;					
					case "ClienteTelefono2":
						this.str.ClienteTelefono2 = (string)value;
						break;					
					case "ClienteFax":
						this.str.ClienteFax = (string)value;
						break;					
					case "ClienteMovil":
						this.str.ClienteMovil = (string)value;
						break;					
					case "ClienteTipoCalleFact":
						this.str.ClienteTipoCalleFact = (string)value;
						break;					
					case "ClienteOLocalidadEnv":
						this.str.ClienteOLocalidadEnv = (string)value;
						break;					
					case "ClienteOLocalidadFact":
						this.str.ClienteOLocalidadFact = (string)value;
						break;					
					case "ClienteGrupoIva":
						this.str.ClienteGrupoIva = (string)value;
						break;					
					case "ClienteCondicionPagoFk":
						this.str.ClienteCondicionPagoFk = (string)value;
						break;					
					case "ClienteBloqueoAlbaran":
						this.str.ClienteBloqueoAlbaran = (string)value;
						break;					
					case "ClienteBloqueoPedido":
						this.str.ClienteBloqueoPedido = (string)value;
						break;					
					case "ClienteCodigoContable":
						this.str.ClienteCodigoContable = (string)value;
						break;					
					case "ClienteObservacion":
						this.str.ClienteObservacion = (string)value;
						break;					
					case "ClienteDiapago":
						this.str.ClienteDiapago = (string)value;
						break;					
					case "ClienteAplicaRe":
						this.str.ClienteAplicaRe = (string)value;
						break;					
					case "ClienteCredito":
						this.str.ClienteCredito = (string)value;
						break;					
					case "ClientePersoContacto":
						this.str.ClientePersoContacto = (string)value;
						break;					
					case "ClienteCodAgente":
						this.str.ClienteCodAgente = (string)value;
						break;					
					case "ClienteActivo":
						this.str.ClienteActivo = (string)value;
						break;					
					case "ClienteSaldo":
						this.str.ClienteSaldo = (string)value;
						break;					
					case "ClienteTarifaFk":
						this.str.ClienteTarifaFk = (string)value;
						break;					
					case "ClienteGrupoTarifaFk":
						this.str.ClienteGrupoTarifaFk = (string)value;
						break;					
					case "ClienteZonaFk":
						this.str.ClienteZonaFk = (string)value;
						break;					
					case "ClienteAgente1Fk":
						this.str.ClienteAgente1Fk = (string)value;
						break;					
					case "ClienteAgente2Fk":
						this.str.ClienteAgente2Fk = (string)value;
						break;					
					case "ClienteAgente3Fk":
						this.str.ClienteAgente3Fk = (string)value;
						break;					
					case "ClienteComs1":
						this.str.ClienteComs1 = (string)value;
						break;					
					case "ClienteComs2":
						this.str.ClienteComs2 = (string)value;
						break;					
					case "ClienteComs3":
						this.str.ClienteComs3 = (string)value;
						break;					
					case "ClienteEsempresa":
						this.str.ClienteEsempresa = (string)value;
						break;					
					case "ClienteFechafactura":
						this.str.ClienteFechafactura = (string)value;
						break;					
					case "ClienteDiasaviso":
						this.str.ClienteDiasaviso = (string)value;
						break;					
					case "ClienteAlbaranSinValorar":
						this.str.ClienteAlbaranSinValorar = (string)value;
						break;					
					case "ClienteEnvioPorAgencia":
						this.str.ClienteEnvioPorAgencia = (string)value;
						break;					
					case "ClienteSaldoinicialfecha":
						this.str.ClienteSaldoinicialfecha = (string)value;
						break;					
					case "ClienteSaldoinicial":
						this.str.ClienteSaldoinicial = (string)value;
						break;					
					case "ClientePersonacontacto":
						this.str.ClientePersonacontacto = (string)value;
						break;					
					case "ClienteSeriepordefecto":
						this.str.ClienteSeriepordefecto = (string)value;
						break;					
					case "ClientePassword":
						this.str.ClientePassword = (string)value;
						break;					
					case "PermisoArmaLarga":
						this.str.PermisoArmaLarga = (string)value;
						break;					
					case "FechaArmaLarga":
						this.str.FechaArmaLarga = (string)value;
						break;					
					case "LocalidadArmaLarga":
						this.str.LocalidadArmaLarga = (string)value;
						break;					
					case "PermisoArmaRayada":
						this.str.PermisoArmaRayada = (string)value;
						break;					
					case "FechaArmaRayada":
						this.str.FechaArmaRayada = (string)value;
						break;					
					case "LocalidadArmaRayada":
						this.str.LocalidadArmaRayada = (string)value;
						break;					
					case "PermisoArmaOtra":
						this.str.PermisoArmaOtra = (string)value;
						break;					
					case "FechaArmaOtra":
						this.str.FechaArmaOtra = (string)value;
						break;					
					case "LocalidadArmaOtra":
						this.str.LocalidadArmaOtra = (string)value;
						break;					
					case "ClienteSinIva":
						this.str.ClienteSinIva = (string)value;
						break;					
					case "ClienteSujetoRetencion":
						this.str.ClienteSujetoRetencion = (string)value;
						break;					
					case "ClienteYoMismo":
						this.str.ClienteYoMismo = (string)value;
						break;					
					case "ClienteAlmacenEntrada":
						this.str.ClienteAlmacenEntrada = (string)value;
						break;					
					case "ClienteAlmacenSalida":
						this.str.ClienteAlmacenSalida = (string)value;
						break;					
					case "ClienteAlmacenClientes":
						this.str.ClienteAlmacenClientes = (string)value;
						break;					
					case "ClienteAlmacenDesposito":
						this.str.ClienteAlmacenDesposito = (string)value;
						break;					
					case "ClienteRespresentante":
						this.str.ClienteRespresentante = (string)value;
						break;					
					case "ClienteTipoIndentificacionRepresentante":
						this.str.ClienteTipoIndentificacionRepresentante = (string)value;
						break;					
					case "ClienteIdentificacionFiscalRepresentante":
						this.str.ClienteIdentificacionFiscalRepresentante = (string)value;
						break;					
					case "ClienteTipoComision":
						this.str.ClienteTipoComision = (string)value;
						break;					
					case "ClienteDistribuidor":
						this.str.ClienteDistribuidor = (string)value;
						break;					
					case "ClienteDescuento":
						this.str.ClienteDescuento = (string)value;
						break;					
					case "ClienteAviso":
						this.str.ClienteAviso = (string)value;
						break;					
					case "ClienteCodigoCnaeFk":
						this.str.ClienteCodigoCnaeFk = (string)value;
						break;					
					case "ClientePeriodoFk":
						this.str.ClientePeriodoFk = (string)value;
						break;					
					case "ClientePeriodoFac":
						this.str.ClientePeriodoFac = (string)value;
						break;					
					case "ClienteEstadoFk":
						this.str.ClienteEstadoFk = (string)value;
						break;					
					case "ClienteAdjuntarZip":
						this.str.ClienteAdjuntarZip = (string)value;
						break;					
					case "ClienteIdceges":
						this.str.ClienteIdceges = (string)value;
						break;					
					case "ClienteAplicaGarantiaTotal":
						this.str.ClienteAplicaGarantiaTotal = (string)value;
						break;					
					case "ClientePermisoProteccionDatos":
						this.str.ClientePermisoProteccionDatos = (string)value;
						break;					
					case "ClienteAutorizacionSepa":
						this.str.ClienteAutorizacionSepa = (string)value;
						break;					
					case "ClienteTipoOpera":
						this.str.ClienteTipoOpera = (string)value;
						break;					
					case "ClienteTipoEnvio":
						this.str.ClienteTipoEnvio = (string)value;
						break;					
					case "ClienteWebB2B":
						this.str.ClienteWebB2B = (string)value;
						break;					
					case "ClientePassB2B":
						this.str.ClientePassB2B = (string)value;
						break;					
					case "ClientePrefijoEnv":
						this.str.ClientePrefijoEnv = (string)value;
						break;					
					case "ClientePrefijoFac":
						this.str.ClientePrefijoFac = (string)value;
						break;					
					case "ClienteAutorizado":
						this.str.ClienteAutorizado = (string)value;
						break;					
					case "ClienteSinDetalle":
						this.str.ClienteSinDetalle = (string)value;
						break;					
					case "ClienteUserApp":
						this.str.ClienteUserApp = (string)value;
						break;					
					case "ClientePwdApp":
						this.str.ClientePwdApp = (string)value;
						break;					
					case "ClienteGastoFinanciero":
						this.str.ClienteGastoFinanciero = (string)value;
						break;					
					// ObraCodigo, two cases below, is an Int32 in the typed switch. Text such as
					// "0012" reaches str.ObraCodigo unchanged here, whereas the integer 12 would
					// go through the typed ObraCodigo property and a long 12 would go nowhere.
					case "ObraId":
						this.str.ObraId = (string)value;
						break;					
					case "ObraCodigo":
						this.str.ObraCodigo = (string)value;
						break;					
					case "ObraEjercicio":
						this.str.ObraEjercicio = (string)value;
						break;					
					case "ObraNombre":
						this.str.ObraNombre = (string)value;
						break;					
					case "ObraDescripcion":
						this.str.ObraDescripcion = (string)value;
						break;					
					case "ObraCodCliente":
						this.str.ObraCodCliente = (string)value;
						break;					
					case "ObraFechaCreacion":
						this.str.ObraFechaCreacion = (string)value;
						break;					
					case "ObraCodUsuario":
						this.str.ObraCodUsuario = (string)value;
						break;					
					case "ObraCligrupoFk":
						this.str.ObraCligrupoFk = (string)value;
						break;					
					case "ObraClinombre":
						this.str.ObraClinombre = (string)value;
						break;					
					case "ObraClirazonSocial":
						this.str.ObraClirazonSocial = (string)value;
						break;					
					case "ObraClitipoIdentificacionFk":
						this.str.ObraClitipoIdentificacionFk = (string)value;
						break;					
					case "ObraCliidentificacionFiscal":
						this.str.ObraCliidentificacionFiscal = (string)value;
						break;					
					case "ObraClitipoCalleEnv":
						this.str.ObraClitipoCalleEnv = (string)value;
						break;					
					case "ObraClicalleEnv":
						this.str.ObraClicalleEnv = (string)value;
						break;					
					case "ObraClilocalidadEnv":
						this.str.ObraClilocalidadEnv = (string)value;
						break;					
					case "ObraCliprovEnvio":
						this.str.ObraCliprovEnvio = (string)value;
						break;					
					case "ObraClipaisEnvio":
						this.str.ObraClipaisEnvio = (string)value;
						break;					
					case "ObraClicalleFact":
						this.str.ObraClicalleFact = (string)value;
						break;					
					case "ObraClilocalidadFact":
						this.str.ObraClilocalidadFact = (string)value;
						break;					
					case "ObraCliprovinciaFact":
						this.str.ObraCliprovinciaFact = (string)value;
						break;					
					case "ObraClipaisFact":
						this.str.ObraClipaisFact = (string)value;
						break;					
					case "ObraClicodPostalEnvio":
						this.str.ObraClicodPostalEnvio = (string)value;
						break;					
					case "ObraClicodPostalFact":
						this.str.ObraClicodPostalFact = (string)value;
						break;					
					case "ObraClitelefono":
						this.str.ObraClitelefono = (string)value;
						break;					
					case "ObraClitipoCalleFact":
						this.str.ObraClitipoCalleFact = (string)value;
						break;					
					case "ObraClioLocalidadEnv":
						this.str.ObraClioLocalidadEnv = (string)value;
						break;					
					case "ObraClioLocalidadFact":
						this.str.ObraClioLocalidadFact = (string)value;
						break;					
					case "ObraCligrupoIva":
						this.str.ObraCligrupoIva = (string)value;
						break;					
					case "ObraClicondicionPagoFk":
						this.str.ObraClicondicionPagoFk = (string)value;
						break;					
					case "ObraClibancoCodigo":
						this.str.ObraClibancoCodigo = (string)value;
						break;					
					case "ObraClibancoOficina":
						this.str.ObraClibancoOficina = (string)value;
						break;					
					case "ObraClibancoDC":
						this.str.ObraClibancoDC = (string)value;
						break;					
					case "ObraClibancoCuenta":
						this.str.ObraClibancoCuenta = (string)value;
						break;					
					case "ObraCliaplicaRE":
						this.str.ObraCliaplicaRE = (string)value;
						break;					
					case "ObraClitelefonoFact":
						this.str.ObraClitelefonoFact = (string)value;
						break;					
					case "ObraEstado":
						this.str.ObraEstado = (string)value;
						break;					
					case "ObraFechainicio":
						this.str.ObraFechainicio = (string)value;
						break;					
					case "ObraFechaprevistafin":
						this.str.ObraFechaprevistafin = (string)value;
						break;					
					case "ObraFechafin":
						this.str.ObraFechafin = (string)value;
						break;					
					case "ObraUnidades":
						this.str.ObraUnidades = (string)value;
						break;					
					case "ObraActStockPasoDoc":
						this.str.ObraActStockPasoDoc = (string)value;
						break;					
					case "ObraActStockCargo":
						this.str.ObraActStockCargo = (string)value;
						break;					
					// The Expr names are not uniform. Expr1 to Expr4, Expr11, Expr14 and Expr15
					// also have Boolean cases in the typed switch. Expr5 to Expr10, Expr12 and
					// Expr13 are handled only here. The number alone does not tell which of them
					// accept a bool.
					case "Expr1":
						this.str.Expr1 = (string)value;
						break;					
					case "Expr2":
						this.str.Expr2 = (string)value;
						break;					
					case "Expr3":
						this.str.Expr3 = (string)value;
						break;					
					case "Expr4":
						this.str.Expr4 = (string)value;
						break;					
					// Example of the text-only rule: SetProperty("Expr5", true) fails the string
					// test, finds no Expr5 case in the typed switch and returns without changing
					// anything. SetProperty("Expr5", "1") forwards "1" to str.Expr5.
					case "Expr5":
						this.str.Expr5 = (string)value;
						break;					
					case "Expr6":
						this.str.Expr6 = (string)value;
						break;					
					case "Expr7":
						this.str.Expr7 = (string)value;
						break;					
					case "Expr8":
						this.str.Expr8 = (string)value;
						break;					
					case "Expr9":
						this.str.Expr9 = (string)value;
						break;					
					case "Expr10":
						this.str.Expr10 = (string)value;
						break;					
					// ObraTipoAcumularCargo and ObraTipoAcumularPrecio appear only in this switch.
					// In the typed switch the Obra entries resume after Expr4 with
					// ObraFechaPrevistaInicio, so these two names never accept non-string values.
					case "ObraTipoAcumularCargo":
						this.str.ObraTipoAcumularCargo = (string)value;
						break;					
					case "ObraTipoAcumularPrecio":
						this.str.ObraTipoAcumularPrecio = (string)value;
						break;					
					case "ObraFechaPrevistaInicio":
						this.str.ObraFechaPrevistaInicio = (string)value;
						break;					
					case "ObraFechaAdjudicacion":
						this.str.ObraFechaAdjudicacion = (string)value;
						break;					
					case "ObraDuracionPrevista":
						this.str.ObraDuracionPrevista = (string)value;
						break;					
					case "ObraDuracionReal":
						this.str.ObraDuracionReal = (string)value;
						break;					
					case "ObraTotalMaterialesPrevisto":
						this.str.ObraTotalMaterialesPrevisto = (string)value;
						break;					
					case "ObraTotalMaterialesRealizado":
						this.str.ObraTotalMaterialesRealizado = (string)value;
						break;					
					case "ObraTotalManoObraPrevisto":
						this.str.ObraTotalManoObraPrevisto = (string)value;
						break;					
					case "ObraTotalManoObraRealizado":
						this.str.ObraTotalManoObraRealizado = (string)value;
						break;					
					case "ObraTotalGastoPrevisto":
						this.str.ObraTotalGastoPrevisto = (string)value;
						break;					
					case "ObraTotalGastoRealizado":
						this.str.ObraTotalGastoRealizado = (string)value;
						break;					
					case "ObraTotalMaquinariaPrevisto":
						this.str.ObraTotalMaquinariaPrevisto = (string)value;
						break;					
					case "ObraTotalMaquinariaRealizado":
						this.str.ObraTotalMaquinariaRealizado = (string)value;
						break;					
					case "ResTecnicoFk":
						this.str.ResTecnicoFk = (string)value;
						break;					
					case "ResComercialFk":
						this.str.ResComercialFk = (string)value;
						break;					
					case "ObraNumero":
						this.str.ObraNumero = (string)value;
						break;					
					case "Expr11":
						this.str.Expr11 = (string)value;
						break;					
					case "Expr12":
						this.str.Expr12 = (string)value;
						break;					
					case "Expr13":
						this.str.Expr13 = (string)value;
						break;					
					case "ObraTotalTerceroPrevisto":
						this.str.ObraTotalTerceroPrevisto = (string)value;
						break;					
					case "ObraTotalTerceroRealizado":
						this.str.ObraTotalTerceroRealizado = (string)value;
						break;					
					case "ObraTipoContratoFk":
						this.str.ObraTipoContratoFk = (string)value;
						break;					
					case "ObraCreaServicio":
						this.str.ObraCreaServicio = (string)value;
						break;					
					case "ObraServicioEspecial":
						this.str.ObraServicioEspecial = (string)value;
						break;					
					case "ObraPrecioContrato":
						this.str.ObraPrecioContrato = (string)value;
						break;					
					case "ObraEstadoFk":
						this.str.ObraEstadoFk = (string)value;
						break;					
					case "ObraIddepartamento":
						this.str.ObraIddepartamento = (string)value;
						break;					
					case "Expr14":
						this.str.Expr14 = (string)value;
						break;					
					case "Expr15":
						this.str.Expr15 = (string)value;
						break;					
					case "ObraFechaCertificacion":
						this.str.ObraFechaCertificacion = (string)value;
						break;					
					case "ObraPorcGarantia":
						this.str.ObraPorcGarantia = (string)value;
						break;					
					case "ObraFormaPagoGarantia":
						this.str.ObraFormaPagoGarantia = (string)value;
						break;					
					case "ObraClasificaCargos":
						this.str.ObraClasificaCargos = (string)value;
						break;					
					case "ObraClasificacionFk":
						this.str.ObraClasificacionFk = (string)value;
						break;					
					case "ObraPrefijoEnv":
						this.str.ObraPrefijoEnv = (string)value;
						break;					
					case "ObraPrefijoFac":
						this.str.ObraPrefijoFac = (string)value;
						break;					
					case "ObraSinIva":
						this.str.ObraSinIva = (string)value;
						break;					
					case "ObraPlanningAutomatico":
						this.str.ObraPlanningAutomatico = (string)value;
						break;					
					case "ObraTrabajadoresMontaje":
						this.str.ObraTrabajadoresMontaje = (string)value;
						break;					
					case "ObraTipoObra":
						this.str.ObraTipoObra = (string)value;
						break;					
					case "ObraNegocioFk":
						this.str.ObraNegocioFk = (string)value;
						break;					
					case "ObraPrecioHora":
						this.str.ObraPrecioHora = (string)value;
						break;					
					case "ObraPrecioDesplazamiento":
						this.str.ObraPrecioDesplazamiento = (string)value;
						break;					
					// In this ObraFase run, ObraFaseDescripcion, ObraFaseRuta, ObraFaseComentario
					// and ObraFaseSeguimiento have no typed case. The other ObraFase names,
					// including ObraFaseId here, also accept values of the exact type in the typed
					// switch.
					case "ObraFaseId":
						this.str.ObraFaseId = (string)value;
						break;					
					case "ObraFaseObraFk":
						this.str.ObraFaseObraFk = (string)value;
						break;					
					case "ObraFaseDescripcion":
						this.str.ObraFaseDescripcion = (string)value;
						break;					
					case "ObraFaseRuta":
						this.str.ObraFaseRuta = (string)value;
						break;					
					case "ObraFaseRealizada":
						this.str.ObraFaseRealizada = (string)value;
						break;					
					case "ObraFaseFecha":
						this.str.ObraFaseFecha = (string)value;
						break;					
					case "ObraFaseCodigo":
						this.str.ObraFaseCodigo = (string)value;
						break;					
					// This label is spelled ObraFasRequiereadj rather than with the ObraFase
					// prefix the neighbouring names use, and the one for ObrafasePrecioNoAplica
					// below has a lowercase f. Because string switches compare whole names
					// exactly, callers must pass these spellings for the case to be reached, in
					// both switches.
					case "ObraFasRequiereadj":
						this.str.ObraFasRequiereadj = (string)value;
						break;					
					case "ObraFaseComentario":
						this.str.ObraFaseComentario = (string)value;
						break;					
					case "ObraFaseDependienteFk":
						this.str.ObraFaseDependienteFk = (string)value;
						break;					
					case "ObraFaseTotalMaterialesPrevisto":
						this.str.ObraFaseTotalMaterialesPrevisto = (string)value;
						break;					
					case "ObraFaseTotalMaterialesRealizado":
						this.str.ObraFaseTotalMaterialesRealizado = (string)value;
						break;					
					case "ObraFaseTotalManoObraPrevisto":
						this.str.ObraFaseTotalManoObraPrevisto = (string)value;
						break;					
					case "ObraFaseTotalManoObraRealizado":
						this.str.ObraFaseTotalManoObraRealizado = (string)value;
						break;					
					case "ObraFaseTotalGastoPrevisto":
						this.str.ObraFaseTotalGastoPrevisto = (string)value;
						break;					
					case "ObraFaseTotalGastoRealizado":
						this.str.ObraFaseTotalGastoRealizado = (string)value;
						break;					
					case "ObraFaseTotalMaquinariaPrevisto":
						this.str.ObraFaseTotalMaquinariaPrevisto = (string)value;
						break;					
					case "ObraFaseTotalMaquinariaRealizado":
						this.str.ObraFaseTotalMaquinariaRealizado = (string)value;
						break;					
					case "ObraFaseTotalTerceroPrevisto":
						this.str.ObraFaseTotalTerceroPrevisto = (string)value;
						break;					
					case "ObraFaseTotalTerceroRealizado":
						this.str.ObraFaseTotalTerceroRealizado = (string)value;
						break;					
					case "ObraFaseDepartamento":
						this.str.ObraFaseDepartamento = (string)value;
						break;					
					case "ObrafasePrecioNoAplica":
						this.str.ObrafasePrecioNoAplica = (string)value;
						break;					
					case "ObraFaseSeguimiento":
						this.str.ObraFaseSeguimiento = (string)value;
						break;					
					// Of the closing run from IdParteAviso to Cpobrfac, only IdParteAviso,
					// Codusuariocrea and Codusuariorealiza have Int32 cases in the typed switch.
					// The rest accept only text or null: ResourceIDs, the Nombreusuario names, the
					// province and locality names, and the short Prov, Loc and Cp codes.
					case "IdParteAviso":
						this.str.IdParteAviso = (string)value;
						break;					
					case "ResourceIDs":
						this.str.ResourceIDs = (string)value;
						break;					
					case "Codusuariocrea":
						this.str.Codusuariocrea = (string)value;
						break;					
					case "Nombreusuariocrea":
						this.str.Nombreusuariocrea = (string)value;
						break;					
					case "Codusuariorealiza":
						this.str.Codusuariorealiza = (string)value;
						break;					
					case "Nombreusuariorealiza":
						this.str.Nombreusuariorealiza = (string)value;
						break;					
					case "ProvinciaClienteNombre":
						this.str.ProvinciaClienteNombre = (string)value;
						break;					
					case "ProvinciaObraNombre":
						this.str.ProvinciaObraNombre = (string)value;
						break;					
					case "LocalidadClienteNombre":
						this.str.LocalidadClienteNombre = (string)value;
						break;					
					case "LocalidadObraNombre":
						this.str.LocalidadObraNombre = (string)value;
						break;					
					// The twelve names from here to Cpobrfac form a grid of three prefixes (Prov,
					// Loc, Cp) by four suffixes (cltfac, cltenv, obrenv, obrfac). Each needs its
					// own case because the switch matches whole names, so adding a further
					// combination means adding another case here.
					case "Provcltfac":
						this.str.Provcltfac = (string)value;
						break;					
					case "Loccltfac":
						this.str.Loccltfac = (string)value;
						break;					
					case "Cpcltfac":
						this.str.Cpcltfac = (string)value;
						break;					
					case "Provcltenv":
						this.str.Provcltenv = (string)value;
						break;					
					case "Loccltenv":
						this.str.Loccltenv = (string)value;
						break;					
					case "Cpcltenv":
						this.str.Cpcltenv = (string)value;
						break;					
					case "Provobrenv":
						this.str.Provobrenv = (string)value;
						break;					
					case "Locobrenv":
						this.str.Locobrenv = (string)value;
						break;					
					case "Cpobrenv":
						this.str.Cpobrenv = (string)value;
						break;					
					case "Provobrfac":
						this.str.Provobrfac = (string)value;
						break;					
					case "Locobrfac":
						this.str.Locobrfac = (string)value;
						break;					
					case "Cpobrfac":
						this.str.Cpobrfac = (string)value;
						break;		
					// Reached for a name the metadata knows but this switch does not list, such as
					// Firma1 or Firma2 with a null or string value. The call then returns without
					// assigning and without error, so SetProperty cannot clear those two columns
					// with null.
					default:
						break;
					}
				}
				else
				{
					// Handles every value that is neither null nor a string. Each case assigns
					// only when the value's runtime type name equals the exact CLR type of the
					// property, with no numeric widening or conversion. A boxed Int16, Int64,
					// Double or Single therefore never satisfies an Int32 or Decimal case and is
					// dropped. A boxed int? that has a value boxes as a plain int, so it does
					// match System.Int32.
					switch (name)
					{					
					// Example: SetProperty("ParteId", 42) sees "System.Int32", casts the boxed 42
					// to int? and assigns it. SetProperty("ParteId", (long)42) sees
					// "System.Int64", skips the assignment and breaks, so ParteId keeps its
					// previous value and the caller gets no signal.
					case "ParteId":
						// A DBNull.Value argument reaches this switch because it is not null, but
						// its type name System.DBNull matches no case. So a database null cannot
						// clear ParteId or any other column here; only a real null, routed to the
						// string switch, does that.
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.ParteId = (System.Int32?)value;
						break;
						
					// DateTime cases such as this one need a boxed System.DateTime. A
					// DateTimeOffset does not match and is ignored. A date held in a string never
					// gets here, because it has already gone to str.ParteFechaalta.
					case "ParteFechaalta":
						if (value == null || value.GetType().ToString() == "System.DateTime")
							this.ParteFechaalta = (System.DateTime?)value;
						break;
						
					case "ParteFechavisita":
						if (value == null || value.GetType().ToString() == "System.DateTime")
							this.ParteFechavisita = (System.DateTime?)value;
						break;
						
					case "ParteFechaprevista":
						if (value == null || value.GetType().ToString() == "System.DateTime")
							this.ParteFechaprevista = (System.DateTime?)value;
						break;
						
					// Decimal cases need a boxed decimal: 1.5m is assigned, while 1.5 (a double,
					// type name System.Double) or 1.5f fails the comparison and is ignored. The
					// same holds for the other Decimal columns, such as Kilometraje, ClienteSaldo
					// and the Obra totals.
					case "ParteTiempo":
						if (value == null || value.GetType().ToString() == "System.Decimal")
							this.ParteTiempo = (System.Decimal?)value;
						break;
						
					// Boolean cases accept only a boxed bool. An integer flag such as 1 or 0 has
					// the type name System.Int32, fails this test and leaves ParteDesplazamiento
					// as it was.
					case "ParteDesplazamiento":
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.ParteDesplazamiento = (System.Boolean?)value;
						break;
						
					case "ParteMantenimiento":
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.ParteMantenimiento = (System.Boolean?)value;
						break;
						
					case "ParteClienteCodigo":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.ParteClienteCodigo = (System.Int32?)value;
						break;
						
					case "ParteEstadoId":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.ParteEstadoId = (System.Int32?)value;
						break;
						
					case "ParteUsuarioCreaId":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.ParteUsuarioCreaId = (System.Int32?)value;
						break;
						
					case "ParteUsuarioRealizaId":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.ParteUsuarioRealizaId = (System.Int32?)value;
						break;
						
					case "ParteApartado":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.ParteApartado = (System.Int32?)value;
						break;
						
					case "ParteAtendido":
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.ParteAtendido = (System.Boolean?)value;
						break;
						
					case "ParteGarantia":
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.ParteGarantia = (System.Boolean?)value;
						break;
						
					case "ParteFechaFin":
						if (value == null || value.GetType().ToString() == "System.DateTime")
							this.ParteFechaFin = (System.DateTime?)value;
						break;
						
					case "ParteFechaPrevistaFin":
						if (value == null || value.GetType().ToString() == "System.DateTime")
							this.ParteFechaPrevistaFin = (System.DateTime?)value;
						break;
						
					case "ParteObraId":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.ParteObraId = (System.Int32?)value;
						break;
						
					case "PartePresupFk":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.PartePresupFk = (System.Int32?)value;
						break;
						
					case "ParteTipoFk":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.ParteTipoFk = (System.Int32?)value;
						break;
						
					case "ContratoFk":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.ContratoFk = (System.Int32?)value;
						break;
						
					case "PartePrioridadFk":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.PartePrioridadFk = (System.Int32?)value;
						break;
						
					case "ParteNecesitaPresupuesto":
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.ParteNecesitaPresupuesto = (System.Boolean?)value;
						break;
						
					case "ParteDepartamentofk":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.ParteDepartamentofk = (System.Int32?)value;
						break;
						
					case "ParteClasificacionfk":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.ParteClasificacionfk = (System.Int32?)value;
						break;
						
					// PartePais takes an Int32 here, while text for it goes to str.PartePais. Code
					// that passes it as a number must box it as an int, not as a short or long, or
					// nothing is assigned.
					case "PartePais":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.PartePais = (System.Int32?)value;
						break;
						
					case "ParteDelegaFk":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.ParteDelegaFk = (System.Int32?)value;
						break;
						
					case "ParteArea":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.ParteArea = (System.Int32?)value;
						break;
						
					case "ParteSubArea":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.ParteSubArea = (System.Int32?)value;
						break;
						
					case "ParteEsSoporte":
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.ParteEsSoporte = (System.Boolean?)value;
						break;
						
					case "ParteClienteGrupo":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.ParteClienteGrupo = (System.Int32?)value;
						break;
						
					case "ParteTipoVia":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.ParteTipoVia = (System.Int32?)value;
						break;
						
					case "Kilometraje":
						if (value == null || value.GetType().ToString() == "System.Decimal")
							this.Kilometraje = (System.Decimal?)value;
						break;
						
					case "ParteCanalEntrada":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.ParteCanalEntrada = (System.Int32?)value;
						break;
						
					// ParteFacturada is matched as Int32 rather than Boolean, unlike several
					// flag-like neighbours. Passing true fails the type test and assigns nothing,
					// while an int such as 1 is accepted.
					case "ParteFacturada":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.ParteFacturada = (System.Int32?)value;
						break;
						
					case "ParteCalidad":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.ParteCalidad = (System.Int32?)value;
						break;
						
					case "ParteEncuesta":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.ParteEncuesta = (System.Int32?)value;
						break;
						
					case "TipoParteId":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.TipoParteId = (System.Int32?)value;
						break;
						
					case "TipoParteDefecto":
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.TipoParteDefecto = (System.Boolean?)value;
						break;
						
					case "TipoParteDefectoServicios":
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.TipoParteDefectoServicios = (System.Boolean?)value;
						break;
						
					case "TipoPartePrioridadFk":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.TipoPartePrioridadFk = (System.Int32?)value;
						break;
						
					case "ObraFacturarMaterial":
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.ObraFacturarMaterial = (System.Boolean?)value;
						break;
						
					case "ObraFacturarMaquinaria":
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.ObraFacturarMaquinaria = (System.Boolean?)value;
						break;
						
					case "ObraFacturarManoObra":
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.ObraFacturarManoObra = (System.Boolean?)value;
						break;
						
					case "ObraFacturarGasto":
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.ObraFacturarGasto = (System.Boolean?)value;
						break;
						
					case "ObraTipoDesglose":
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.ObraTipoDesglose = (System.Boolean?)value;
						break;
						
					case "ObraControlDepar":
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.ObraControlDepar = (System.Boolean?)value;
						break;
						
					case "ParteControlCalidad":
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.ParteControlCalidad = (System.Boolean?)value;
						break;
						
					case "ObraFacturarTercero":
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.ObraFacturarTercero = (System.Boolean?)value;
						break;
						
					case "PlantillaAbierto":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.PlantillaAbierto = (System.Int32?)value;
						break;
						
					case "PlantillaCerrado":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.PlantillaCerrado = (System.Int32?)value;
						break;
						
					case "DefectoPresupuesto":
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.DefectoPresupuesto = (System.Boolean?)value;
						break;
						
					// Firma1 and Firma2 are the only byte array cases in either switch, and they
					// appear only in this typed switch. The test compares against "System.Byte[]",
					// the type name of a byte[], so any other array type or a stream does not
					// match.
					case "Firma1":
						if (value == null || value.GetType().ToString() == "System.Byte[]")
							this.Firma1 = (System.Byte[])value;
						break;
						
					// As with Firma1, a null never arrives here: null goes to the string switch,
					// which has no Firma2 case. Text stops there too, so only an actual byte array
					// changes this column through SetProperty.
					case "Firma2":
						if (value == null || value.GetType().ToString() == "System.Byte[]")
							this.Firma2 = (System.Byte[])value;
						break;
						
					case "Id":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.Id = (System.Int32?)value;
						break;
						
					case "Delegacion":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.Delegacion = (System.Int32?)value;
						break;
						
					case "ClienteFk":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.ClienteFk = (System.Int32?)value;
						break;
						
					case "Pais":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.Pais = (System.Int32?)value;
						break;
						
					case "FacturaE":
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.FacturaE = (System.Boolean?)value;
						break;
						
					case "TipoNaveCod":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.TipoNaveCod = (System.Int32?)value;
						break;
						
					case "ExentaIva":
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.ExentaIva = (System.Boolean?)value;
						break;
						
					case "PrioridadId":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.PrioridadId = (System.Int32?)value;
						break;
						
					// PrioridadColor is an Int32 case, so only a boxed int is assigned here. Any
					// other representation, including its text form, takes a different route or is
					// dropped.
					case "PrioridadColor":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.PrioridadColor = (System.Int32?)value;
						break;
						
					case "PrioridadValor":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.PrioridadValor = (System.Int32?)value;
						break;
						
					case "ClienteId":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.ClienteId = (System.Int32?)value;
						break;
						
					case "ClienteFechaAlta":
						if (value == null || value.GetType().ToString() == "System.DateTime")
							this.ClienteFechaAlta = (System.DateTime?)value;
						break;
						
					case "ClienteFechaMod":
						if (value == null || value.GetType().ToString() == "System.DateTime")
							this.ClienteFechaMod = (System.DateTime?)value;
						break;
						
					case "ClienteTipoIdentificacionFk":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.ClienteTipoIdentificacionFk = (System.Int32?)value;
						break;
						
					case "ClienteTipoCalleEnv":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.ClienteTipoCalleEnv = (System.Int32?)value;
						break;
						
					case "ClientePaisEnvio":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.ClientePaisEnvio = (System.Int32?)value;
						break;
						
					case "ClientePaisFact":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.ClientePaisFact = (System.Int32?)value;
						break;
						
					case "ClienteTipoCalleFact":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.ClienteTipoCalleFact = (System.Int32?)value;
						break;
						
					case "ClienteCondicionPagoFk":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.ClienteCondicionPagoFk = (System.Int32?)value;
						break;
						
					case "ClienteBloqueoAlbaran":
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.ClienteBloqueoAlbaran = (System.Boolean?)value;
						break;
						
					case "ClienteBloqueoPedido":
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.ClienteBloqueoPedido = (System.Boolean?)value;
						break;
						
					case "ClienteDiapago":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.ClienteDiapago = (System.Int32?)value;
						break;
						
					case "ClienteAplicaRe":
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.ClienteAplicaRe = (System.Boolean?)value;
						break;
						
					// ClienteCredito, ClienteSaldo, ClienteComs1 to ClienteComs3, ClienteDescuento
					// and ClienteSaldoinicial are all Decimal cases. Values from a source that
					// yields double must be converted to decimal before the call, or they are
					// skipped without error.
					case "ClienteCredito":
						if (value == null || value.GetType().ToString() == "System.Decimal")
							this.ClienteCredito = (System.Decimal?)value;
						break;
						
					case "ClienteActivo":
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.ClienteActivo = (System.Boolean?)value;
						break;
						
					case "ClienteSaldo":
						if (value == null || value.GetType().ToString() == "System.Decimal")
							this.ClienteSaldo = (System.Decimal?)value;
						break;
						
					case "ClienteZonaFk":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.ClienteZonaFk = (System.Int32?)value;
						break;
						
					case "ClienteAgente1Fk":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.ClienteAgente1Fk = (System.Int32?)value;
						break;
						
					case "ClienteAgente2Fk":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.ClienteAgente2Fk = (System.Int32?)value;
						break;
						
					case "ClienteAgente3Fk":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.ClienteAgente3Fk = (System.Int32?)value;
						break;
						
					case "ClienteComs1":
						if (value == null || value.GetType().ToString() == "System.Decimal")
							this.ClienteComs1 = (System.Decimal?)value;
						break;
						
					case "ClienteComs2":
						if (value == null || value.GetType().ToString() == "System.Decimal")
							this.ClienteComs2 = (System.Decimal?)value;
						break;
						
					case "ClienteComs3":
						if (value == null || value.GetType().ToString() == "System.Decimal")
							this.ClienteComs3 = (System.Decimal?)value;
						break;
						
					case "ClienteEsempresa":
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.ClienteEsempresa = (System.Boolean?)value;
						break;
						
					case "ClienteDiasaviso":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.ClienteDiasaviso = (System.Int32?)value;
						break;
						
					case "ClienteAlbaranSinValorar":
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.ClienteAlbaranSinValorar = (System.Boolean?)value;
						break;
						
					case "ClienteEnvioPorAgencia":
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.ClienteEnvioPorAgencia = (System.Boolean?)value;
						break;
						
					case "ClienteSaldoinicialfecha":
						if (value == null || value.GetType().ToString() == "System.DateTime")
							this.ClienteSaldoinicialfecha = (System.DateTime?)value;
						break;
						
					case "ClienteSaldoinicial":
						if (value == null || value.GetType().ToString() == "System.Decimal")
							this.ClienteSaldoinicial = (System.Decimal?)value;
						break;
						
					case "FechaArmaLarga":
						if (value == null || value.GetType().ToString() == "System.DateTime")
							this.FechaArmaLarga = (System.DateTime?)value;
						break;
						
					case "FechaArmaRayada":
						if (value == null || value.GetType().ToString() == "System.DateTime")
							this.FechaArmaRayada = (System.DateTime?)value;
						break;
						
					case "FechaArmaOtra":
						if (value == null || value.GetType().ToString() == "System.DateTime")
							this.FechaArmaOtra = (System.DateTime?)value;
						break;
						
					case "ClienteSinIva":
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.ClienteSinIva = (System.Boolean?)value;
						break;
						
					case "ClienteSujetoRetencion":
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.ClienteSujetoRetencion = (System.Boolean?)value;
						break;
						
					case "ClienteYoMismo":
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.ClienteYoMismo = (System.Boolean?)value;
						break;
						
					case "ClienteAlmacenEntrada":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.ClienteAlmacenEntrada = (System.Int32?)value;
						break;
						
					case "ClienteAlmacenSalida":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.ClienteAlmacenSalida = (System.Int32?)value;
						break;
						
					case "ClienteAlmacenClientes":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.ClienteAlmacenClientes = (System.Int32?)value;
						break;
						
					case "ClienteAlmacenDesposito":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.ClienteAlmacenDesposito = (System.Int32?)value;
						break;
						
					case "ClienteTipoIndentificacionRepresentante":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.ClienteTipoIndentificacionRepresentante = (System.Int32?)value;
						break;
						
					case "ClienteDistribuidor":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.ClienteDistribuidor = (System.Int32?)value;
						break;
						
					case "ClienteDescuento":
						if (value == null || value.GetType().ToString() == "System.Decimal")
							this.ClienteDescuento = (System.Decimal?)value;
						break;
						
					case "ClienteAviso":
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.ClienteAviso = (System.Boolean?)value;
						break;
						
					case "ClienteCodigoCnaeFk":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.ClienteCodigoCnaeFk = (System.Int32?)value;
						break;
						
					case "ClientePeriodoFk":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.ClientePeriodoFk = (System.Int32?)value;
						break;
						
					case "ClientePeriodoFac":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.ClientePeriodoFac = (System.Int32?)value;
						break;
						
					case "ClienteEstadoFk":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.ClienteEstadoFk = (System.Int32?)value;
						break;
						
					case "ClienteAdjuntarZip":
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.ClienteAdjuntarZip = (System.Boolean?)value;
						break;
						
					case "ClienteIdceges":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.ClienteIdceges = (System.Int32?)value;
						break;
						
					case "ClienteAplicaGarantiaTotal":
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.ClienteAplicaGarantiaTotal = (System.Boolean?)value;
						break;
						
					case "ClientePermisoProteccionDatos":
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.ClientePermisoProteccionDatos = (System.Boolean?)value;
						break;
						
					case "ClienteAutorizacionSepa":
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.ClienteAutorizacionSepa = (System.Boolean?)value;
						break;
						
					case "ClienteTipoOpera":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.ClienteTipoOpera = (System.Int32?)value;
						break;
						
					case "ClienteTipoEnvio":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.ClienteTipoEnvio = (System.Int32?)value;
						break;
						
					case "ClienteWebB2B":
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.ClienteWebB2B = (System.Boolean?)value;
						break;
						
					case "ClienteAutorizado":
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.ClienteAutorizado = (System.Boolean?)value;
						break;
						
					case "ClienteSinDetalle":
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.ClienteSinDetalle = (System.Boolean?)value;
						break;
						
					case "ClienteGastoFinanciero":
						if (value == null || value.GetType().ToString() == "System.Decimal")
							this.ClienteGastoFinanciero = (System.Decimal?)value;
						break;
						
					// From ObraId onward the typed cases follow the same pattern for the Obra
					// columns. The two switches are independent lists, so supporting a column
					// fully means a case here for typed values and one in the string switch for
					// text and null. A name missing from either switch loses only that kind of
					// value.
					case "ObraId":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.ObraId = (System.Int32?)value;
						break;
						
					case "ObraCodigo":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.ObraCodigo = (System.Int32?)value;
						break;
						
					case "ObraFechaCreacion":
						if (value == null || value.GetType().ToString() == "System.DateTime")
							this.ObraFechaCreacion = (System.DateTime?)value;
						break;
						
					case "ObraClitipoIdentificacionFk":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.ObraClitipoIdentificacionFk = (System.Int32?)value;
						break;
						
					case "ObraClitipoCalleEnv":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.ObraClitipoCalleEnv = (System.Int32?)value;
						break;
						
					case "ObraClipaisEnvio":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.ObraClipaisEnvio = (System.Int32?)value;
						break;
						
					case "ObraClipaisFact":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.ObraClipaisFact = (System.Int32?)value;
						break;
						
					case "ObraClitipoCalleFact":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.ObraClitipoCalleFact = (System.Int32?)value;
						break;
						
					case "ObraCliaplicaRE":
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.ObraCliaplicaRE = (System.Boolean?)value;
						break;
						
					case "ObraEstado":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.ObraEstado = (System.Int32?)value;
						break;
						
					case "ObraFechainicio":
						if (value == null || value.GetType().ToString() == "System.DateTime")
							this.ObraFechainicio = (System.DateTime?)value;
						break;
						
					case "ObraFechaprevistafin":
						if (value == null || value.GetType().ToString() == "System.DateTime")
							this.ObraFechaprevistafin = (System.DateTime?)value;
						break;
						
					case "ObraFechafin":
						if (value == null || value.GetType().ToString() == "System.DateTime")
							this.ObraFechafin = (System.DateTime?)value;
						break;
						
					case "ObraUnidades":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.ObraUnidades = (System.Int32?)value;
						break;
						
					case "ObraActStockPasoDoc":
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.ObraActStockPasoDoc = (System.Boolean?)value;
						break;
						
					case "ObraActStockCargo":
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.ObraActStockCargo = (System.Boolean?)value;
						break;
						
					// Expr1 to Expr4 are Boolean here, followed by Expr11, Expr14 and Expr15
					// further down. Expr5 to Expr10, Expr12 and Expr13 have no typed case, so a
					// bool passed for them reaches the default.
					case "Expr1":
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.Expr1 = (System.Boolean?)value;
						break;
						
					case "Expr2":
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.Expr2 = (System.Boolean?)value;
						break;
						
					case "Expr3":
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.Expr3 = (System.Boolean?)value;
						break;
						
					case "Expr4":
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.Expr4 = (System.Boolean?)value;
						break;
						
					case "ObraFechaPrevistaInicio":
						if (value == null || value.GetType().ToString() == "System.DateTime")
							this.ObraFechaPrevistaInicio = (System.DateTime?)value;
						break;
						
					case "ObraFechaAdjudicacion":
						if (value == null || value.GetType().ToString() == "System.DateTime")
							this.ObraFechaAdjudicacion = (System.DateTime?)value;
						break;
						
					case "ObraDuracionPrevista":
						if (value == null || value.GetType().ToString() == "System.Decimal")
							this.ObraDuracionPrevista = (System.Decimal?)value;
						break;
						
					case "ObraDuracionReal":
						if (value == null || value.GetType().ToString() == "System.Decimal")
							this.ObraDuracionReal = (System.Decimal?)value;
						break;
						
					case "ObraTotalMaterialesPrevisto":
						if (value == null || value.GetType().ToString() == "System.Decimal")
							this.ObraTotalMaterialesPrevisto = (System.Decimal?)value;
						break;
						
					case "ObraTotalMaterialesRealizado":
						if (value == null || value.GetType().ToString() == "System.Decimal")
							this.ObraTotalMaterialesRealizado = (System.Decimal?)value;
						break;
						
					case "ObraTotalManoObraPrevisto":
						if (value == null || value.GetType().ToString() == "System.Decimal")
							this.ObraTotalManoObraPrevisto = (System.Decimal?)value;
						break;
						
					case "ObraTotalManoObraRealizado":
						if (value == null || value.GetType().ToString() == "System.Decimal")
							this.ObraTotalManoObraRealizado = (System.Decimal?)value;
						break;
						
					case "ObraTotalGastoPrevisto":
						if (value == null || value.GetType().ToString() == "System.Decimal")
							this.ObraTotalGastoPrevisto = (System.Decimal?)value;
						break;
						
					case "ObraTotalGastoRealizado":
						if (value == null || value.GetType().ToString() == "System.Decimal")
							this.ObraTotalGastoRealizado = (System.Decimal?)value;
						break;
						
					case "ObraTotalMaquinariaPrevisto":
						if (value == null || value.GetType().ToString() == "System.Decimal")
							this.ObraTotalMaquinariaPrevisto = (System.Decimal?)value;
						break;
						
					case "ObraTotalMaquinariaRealizado":
						if (value == null || value.GetType().ToString() == "System.Decimal")
							this.ObraTotalMaquinariaRealizado = (System.Decimal?)value;
						break;
						
					case "ResTecnicoFk":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.ResTecnicoFk = (System.Int32?)value;
						break;
						
					case "ResComercialFk":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.ResComercialFk = (System.Int32?)value;
						break;
						
					case "ObraNumero":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.ObraNumero = (System.Int32?)value;
						break;
						
					case "Expr11":
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.Expr11 = (System.Boolean?)value;
						break;
						
					case "ObraTotalTerceroPrevisto":
						if (value == null || value.GetType().ToString() == "System.Decimal")
							this.ObraTotalTerceroPrevisto = (System.Decimal?)value;
						break;
						
					case "ObraTotalTerceroRealizado":
						if (value == null || value.GetType().ToString() == "System.Decimal")
							this.ObraTotalTerceroRealizado = (System.Decimal?)value;
						break;
						
					case "ObraTipoContratoFk":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.ObraTipoContratoFk = (System.Int32?)value;
						break;
						
					case "ObraCreaServicio":
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.ObraCreaServicio = (System.Boolean?)value;
						break;
						
					case "ObraServicioEspecial":
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.ObraServicioEspecial = (System.Boolean?)value;
						break;
						
					case "ObraPrecioContrato":
						if (value == null || value.GetType().ToString() == "System.Decimal")
							this.ObraPrecioContrato = (System.Decimal?)value;
						break;
						
					case "ObraEstadoFk":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.ObraEstadoFk = (System.Int32?)value;
						break;
						
					case "ObraIddepartamento":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.ObraIddepartamento = (System.Int32?)value;
						break;
						
					case "Expr14":
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.Expr14 = (System.Boolean?)value;
						break;
						
					case "Expr15":
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.Expr15 = (System.Boolean?)value;
						break;
						
					case "ObraFechaCertificacion":
						if (value == null || value.GetType().ToString() == "System.DateTime")
							this.ObraFechaCertificacion = (System.DateTime?)value;
						break;
						
					case "ObraPorcGarantia":
						if (value == null || value.GetType().ToString() == "System.Decimal")
							this.ObraPorcGarantia = (System.Decimal?)value;
						break;
						
					case "ObraFormaPagoGarantia":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.ObraFormaPagoGarantia = (System.Int32?)value;
						break;
						
					case "ObraClasificaCargos":
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.ObraClasificaCargos = (System.Boolean?)value;
						break;
						
					case "ObraClasificacionFk":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.ObraClasificacionFk = (System.Int32?)value;
						break;
						
					case "ObraSinIva":
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.ObraSinIva = (System.Boolean?)value;
						break;
						
					case "ObraPlanningAutomatico":
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.ObraPlanningAutomatico = (System.Boolean?)value;
						break;
						
					// ObraTrabajadoresMontaje is Decimal rather than Int32, so a whole count such
					// as 3 passed as an int is rejected; it must arrive as 3m to be assigned.
					case "ObraTrabajadoresMontaje":
						if (value == null || value.GetType().ToString() == "System.Decimal")
							this.ObraTrabajadoresMontaje = (System.Decimal?)value;
						break;
						
					case "ObraTipoObra":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.ObraTipoObra = (System.Int32?)value;
						break;
						
					case "ObraNegocioFk":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.ObraNegocioFk = (System.Int32?)value;
						break;
						
					case "ObraPrecioHora":
						if (value == null || value.GetType().ToString() == "System.Decimal")
							this.ObraPrecioHora = (System.Decimal?)value;
						break;
						
					case "ObraPrecioDesplazamiento":
						if (value == null || value.GetType().ToString() == "System.Decimal")
							this.ObraPrecioDesplazamiento = (System.Decimal?)value;
						break;
						
					// The ObraFase typed cases cover identifiers, the date, flags and the ten
					// Previsto/Realizado totals. Each total requires a boxed decimal, just like
					// the Obra totals above.
					case "ObraFaseId":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.ObraFaseId = (System.Int32?)value;
						break;
						
					case "ObraFaseObraFk":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.ObraFaseObraFk = (System.Int32?)value;
						break;
						
					case "ObraFaseRealizada":
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.ObraFaseRealizada = (System.Boolean?)value;
						break;
						
					case "ObraFaseFecha":
						if (value == null || value.GetType().ToString() == "System.DateTime")
							this.ObraFaseFecha = (System.DateTime?)value;
						break;
						
					case "ObraFaseCodigo":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.ObraFaseCodigo = (System.Int32?)value;
						break;
						
					case "ObraFasRequiereadj":
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.ObraFasRequiereadj = (System.Boolean?)value;
						break;
						
					case "ObraFaseDependienteFk":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.ObraFaseDependienteFk = (System.Int32?)value;
						break;
						
					case "ObraFaseTotalMaterialesPrevisto":
						if (value == null || value.GetType().ToString() == "System.Decimal")
							this.ObraFaseTotalMaterialesPrevisto = (System.Decimal?)value;
						break;
						
					case "ObraFaseTotalMaterialesRealizado":
						if (value == null || value.GetType().ToString() == "System.Decimal")
							this.ObraFaseTotalMaterialesRealizado = (System.Decimal?)value;
						break;
						
					case "ObraFaseTotalManoObraPrevisto":
						if (value == null || value.GetType().ToString() == "System.Decimal")
							this.ObraFaseTotalManoObraPrevisto = (System.Decimal?)value;
						break;
						
					case "ObraFaseTotalManoObraRealizado":
						if (value == null || value.GetType().ToString() == "System.Decimal")
							this.ObraFaseTotalManoObraRealizado = (System.Decimal?)value;
						break;
						
					case "ObraFaseTotalGastoPrevisto":
						if (value == null || value.GetType().ToString() == "System.Decimal")
							this.ObraFaseTotalGastoPrevisto = (System.Decimal?)value;
						break;
						
					case "ObraFaseTotalGastoRealizado":
						if (value == null || value.GetType().ToString() == "System.Decimal")
							this.ObraFaseTotalGastoRealizado = (System.Decimal?)value;
						break;
						
					case "ObraFaseTotalMaquinariaPrevisto":
						if (value == null || value.GetType().ToString() == "System.Decimal")
							this.ObraFaseTotalMaquinariaPrevisto = (System.Decimal?)value;
						break;
						
					case "ObraFaseTotalMaquinariaRealizado":
						if (value == null || value.GetType().ToString() == "System.Decimal")
							this.ObraFaseTotalMaquinariaRealizado = (System.Decimal?)value;
						break;
						
					case "ObraFaseTotalTerceroPrevisto":
						if (value == null || value.GetType().ToString() == "System.Decimal")
							this.ObraFaseTotalTerceroPrevisto = (System.Decimal?)value;
						break;
						
					case "ObraFaseTotalTerceroRealizado":
						if (value == null || value.GetType().ToString() == "System.Decimal")
							this.ObraFaseTotalTerceroRealizado = (System.Decimal?)value;
						break;
						
					case "ObraFaseDepartamento":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.ObraFaseDepartamento = (System.Int32?)value;
						break;
						
					case "ObrafasePrecioNoAplica":
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.ObrafasePrecioNoAplica = (System.Boolean?)value;
						break;
						
					// IdParteAviso, Codusuariocrea and Codusuariorealiza are the last three typed
					// cases. The remaining names of the string switch's closing run, from
					// ResourceIDs to Cpobrfac, have no entry here.
					case "IdParteAviso":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.IdParteAviso = (System.Int32?)value;
						break;
						
					case "Codusuariocrea":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.Codusuariocrea = (System.Int32?)value;
						break;
						
					case "Codusuariorealiza":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.Codusuariorealiza = (System.Int32?)value;
						break;
						
					// Reached in two situations: a non-string value for a text-only name, such as
					// a decimal for ParteProblema, or for a name like Expr5 that has no typed
					// case. Nothing is assigned and no error is raised, unlike the exception
					// thrown below for names the metadata does not know.
					default:
						break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Used only for names the metadata lookup did not resolve. If the row's table
				// still has a column of that exact name, the value is stored straight into the
				// DataRow, bypassing both switches and their type tests. The DataRow applies its
				// own conversion to the column's DataType and throws if the value cannot be
				// converted.
				this.Row[name] = value;
			}
			else
			{
				// A name that neither the metadata nor the table's columns know ends here with a
				// plain Exception that carries the name, for example "SetProperty Error: 'Foo' not
				// found". Inside SetProperties this stops the remaining keys, and any row created
				// by AddNew at the start of this call stays in place.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
	}
}
