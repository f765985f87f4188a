/*
 * Holds one ErpVistaBono record as an EntitySpaces entity and exposes each column as a nullable
 * typed property that reads and writes the underlying DataRow through the base class's typed
 * accessors. SetProperty and SetProperties route name/value pairs to those properties. Null or
 * string values go through the nested esStrings wrapper, which parses text into the column type.
 * Other values are assigned only when their runtime type matches the column type exactly. The str
 * property creates one wrapper per entity on first use, and InitQuery wires a query so that loaded
 * data reaches OnQueryLoaded, which rejects more than one row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Abstract, so instances come from a concrete subclass. The Serializable attribute lets the
	/// entity be serialized, while the esstrings cache below is excluded from that. Every column
	/// accessor is virtual, and SetProperty assigns through those properties rather than calling
	/// the base getters and setters directly. A subclass can therefore override one property and
	/// still have SetProperty reach the override.
	/// </summary>
	[Serializable]
	abstract public class esErpVistaBono : esEntity
	{
		/// <summary>
		/// Creates an entity with no DataRow attached. SetProperty checks for this case and calls
		/// AddNew before it writes anything.
		/// </summary>
		public esErpVistaBono()
		{
		}
		
		/// <summary>
		/// Wraps an existing DataRow, such as one row of a loaded table, by handing it to the
		/// esEntity base. The typed properties then read and write that row's columns by name
		/// instead of a newly added row.
		/// </summary>
		public esErpVistaBono(DataRow row) : base(row)
		{
		}
		
		/// <summary>
		/// Gets the default DynamicQuery object for this object.
		/// </summary>
		/// <returns>esErpVistaBonoQuery</returns>
		protected virtual esErpVistaBonoQuery GetDynamicQuery() 
		{
			// This base version supplies no query object. Because the method is virtual, a
			// subclass can override it to return a query, and callers of this version must be
			// ready to receive null.
			return null;
		}

		/// <summary>
		/// Applies a batch of name/value pairs by handing each pair to SetProperty, so each entry
		/// gets the same string parsing, exact type matching and unknown-name exception as a single
		/// call. Entries are applied one at a time with no rollback. If the third key is unknown,
		/// the first two have already been written to the row when the exception leaves this
		/// method.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			// The foreach casts each key to string, so a dictionary with a non-string key fails
			// with an InvalidCastException at that key. Entries are applied in whatever order the
			// IDictionary enumerates its keys, which for a Hashtable is not insertion order.
			foreach (string propertyName in values.Keys)
			{
				// The value is fetched again by key instead of from an enumerated entry. A null
				// stored under a key is passed through as null, lands in SetProperty's string
				// branch and assigns null to the property.
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		/// <summary>
		/// Resolves a property name to a column write in three tiers. Names found among the
		/// metadata property names go through the string-parsing or typed switch below. Names that
		/// exist only as columns of the row's DataTable are written raw. Anything else throws. The
		/// first tier matches property names such as "ParteFk", while the second matches the column
		/// names of the row's table.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// Ensures a DataRow exists before any write, because the property setters and the
			// Row.Table lookup further down both need a row. On an entity built with the
			// parameterless constructor, the first SetProperty call therefore creates the new row.
			if (this.Row == null) this.AddNew();
			
			// Looks the name up among the property names held in the entity metadata. A null
			// result means the name is not a mapped property, and the call then goes to the
			// raw-column fallback instead of either switch.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);

			if (col != null)
			{
				// Null and string values take this path because the esStrings setters accept both:
				// null or "" clears the property, and any other text is parsed into the column
				// type. The test compares the full type name, and since System.String is sealed,
				// no other type can match it. For example, SetProperty("Cantidad", "3") comes here
				// and ends as Cantidad = 3m.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						// The text is parsed with Convert.ToInt32, so "42" stores 42 and "" stores
						// null. Text such as "4.2" or "abc" throws FormatException, and
						// "3000000000" throws OverflowException. Any such exception propagates out
						// of SetProperty before the assignment, so the column keeps its previous
						// value.
						case "IdBono": this.str.IdBono = (string)value; break;
						// Foreign-key style Int32 columns such as ParteFk follow the same path as
						// IdBono. The parsing rules for text input live in the esStrings setters,
						// not in this switch.
						case "ParteFk": this.str.ParteFk = (string)value; break;
						case "ContratoFk": this.str.ContratoFk = (string)value; break;
						// Decimal text is parsed in the current culture. Under a comma-decimal
						// culture "1,5" means 1.5, but under a culture that treats the comma as a
						// group separator it means 15.
						case "BonoDuracion": this.str.BonoDuracion = (string)value; break;
						// Boolean text goes through Convert.ToBoolean, which accepts "True" or
						// "False" in any letter case with surrounding white space. Text such as
						// "1", "0" or "yes" throws FormatException.
						case "Caducado": this.str.Caducado = (string)value; break;
						// Date text is parsed with Convert.ToDateTime in the current culture. The
						// same day-and-month text can therefore land on different dates depending
						// on whether the culture puts the day or the month first.
						case "Fecha": this.str.Fecha = (string)value; break;
						case "ParteId": this.str.ParteId = (string)value; break;
						case "ParteFechaalta": this.str.ParteFechaalta = (string)value; break;
						case "ParteFechavisita": this.str.ParteFechavisita = (string)value; break;
						case "ParteFechaprevista": this.str.ParteFechaprevista = (string)value; break;
						// For string-typed columns such as this one, the wrapper stores the text
						// unchanged, except that "" is turned into null. An empty string therefore
						// cannot be stored through this path.
						case "ParteProblema": this.str.ParteProblema = (string)value; break;
						case "ParteSolucion": this.str.ParteSolucion = (string)value; break;
						// ParteTiempo is a Decimal, so fractional text such as "1.25" is accepted
						// here. The same text given to one of the Int32 columns would throw
						// FormatException instead.
						case "ParteTiempo": this.str.ParteTiempo = (string)value; break;
						case "ParteDesplazamiento": this.str.ParteDesplazamiento = (string)value; break;
						case "ParteMantenimiento": this.str.ParteMantenimiento = (string)value; break;
						case "ParteClienteCodigo": this.str.ParteClienteCodigo = (string)value; break;
						case "ParteEstadoId": this.str.ParteEstadoId = (string)value; break;
						case "ParteAlbaran": this.str.ParteAlbaran = (string)value; break;
						case "ParteUsuarioCreaId": this.str.ParteUsuarioCreaId = (string)value; break;
						case "ParteUsuarioRealizaId": this.str.ParteUsuarioRealizaId = (string)value; break;
						case "ParteApartado": this.str.ParteApartado = (string)value; break;
						case "PartePersonaAvisa": this.str.PartePersonaAvisa = (string)value; break;
						case "ParteAtendido": this.str.ParteAtendido = (string)value; break;
						case "ParteLugar": this.str.ParteLugar = (string)value; break;
						case "ParteGarantia": this.str.ParteGarantia = (string)value; break;
						case "ParteFechaFin": this.str.ParteFechaFin = (string)value; break;
						case "ParteFechaPrevistaFin": this.str.ParteFechaPrevistaFin = (string)value; break;
						case "ParteObraId": this.str.ParteObraId = (string)value; break;
						case "ParteConcepto": this.str.ParteConcepto = (string)value; break;
						case "ParteNumserie": this.str.ParteNumserie = (string)value; break;
						case "PartePresupFk": this.str.PartePresupFk = (string)value; break;
						case "ParteTipoFk": this.str.ParteTipoFk = (string)value; break;
						case "Expr1": this.str.Expr1 = (string)value; break;
						case "PartePrioridadFk": this.str.PartePrioridadFk = (string)value; break;
						case "ParteNotaInterna": this.str.ParteNotaInterna = (string)value; break;
						case "ParteNecesitaPresupuesto": this.str.ParteNecesitaPresupuesto = (string)value; break;
						case "ParteDepartamentofk": this.str.ParteDepartamentofk = (string)value; break;
						case "ParteClasificacionfk": this.str.ParteClasificacionfk = (string)value; break;
						case "ParteDireccion": this.str.ParteDireccion = (string)value; break;
						case "ParteCodprov": this.str.ParteCodprov = (string)value; break;
						case "PartePais": this.str.PartePais = (string)value; break;
						case "ParteOtralocalidad": this.str.ParteOtralocalidad = (string)value; break;
						case "ParteCodlocalidad": this.str.ParteCodlocalidad = (string)value; break;
						case "ParteCodpostal": this.str.ParteCodpostal = (string)value; break;
						case "ParteDireccionAviso": this.str.ParteDireccionAviso = (string)value; break;
						case "ParteCargo1": this.str.ParteCargo1 = (string)value; break;
						case "ParteCargo2": this.str.ParteCargo2 = (string)value; break;
						case "ParteContacto1": this.str.ParteContacto1 = (string)value; break;
						case "ParteContacto2": this.str.ParteContacto2 = (string)value; break;
						case "ParteNumeroIncidencia": this.str.ParteNumeroIncidencia = (string)value; break;
						case "ParteViaAviso": this.str.ParteViaAviso = (string)value; break;
						case "ParteDelegaFk": this.str.ParteDelegaFk = (string)value; break;
						case "ParteArea": this.str.ParteArea = (string)value; break;
						case "ParteSubArea": this.str.ParteSubArea = (string)value; break;
						// Id and IdBono map to separate columns, "id" and "id_bono". Setting one
						// through this switch never changes the other.
						case "Id": this.str.Id = (string)value; break;
						case "ServicioFk": this.str.ServicioFk = (string)value; break;
						case "ClienteFk": this.str.ClienteFk = (string)value; break;
						case "Cantidad": this.str.Cantidad = (string)value; break;
						case "Precio": this.str.Precio = (string)value; break;
						// AvisarRenovacion is Boolean, so only the words True or False parse. Any
						// other non-empty text throws, and the column is left as it was.
						case "AvisarRenovacion": this.str.AvisarRenovacion = (string)value; break;
						case "FechaContrato": this.str.FechaContrato = (string)value; break;
						case "FechaVencimiento": this.str.FechaVencimiento = (string)value; break;
						case "PeriodoFk": this.str.PeriodoFk = (string)value; break;
						case "EstadoServiciosFk": this.str.EstadoServiciosFk = (string)value; break;
						// Descuento is parsed as a plain decimal number. A percent sign in the
						// text is not allowed by the number style Convert.ToDecimal uses, so input
						// such as "10%" throws FormatException.
						case "Descuento": this.str.Descuento = (string)value; break;
						case "Observaciones": this.str.Observaciones = (string)value; break;
						case "FormaPagoFk": this.str.FormaPagoFk = (string)value; break;
						case "PrecioFac": this.str.PrecioFac = (string)value; break;
						case "Descripcion": this.str.Descripcion = (string)value; break;
						case "Contacto": this.str.Contacto = (string)value; break;
						// SerieFk is a string column, even though the other names ending in Fk are
						// Int32. Text such as "A" is stored as it is here rather than parsed.
						case "SerieFk": this.str.SerieFk = (string)value; break;
						case "DependienteFk": this.str.DependienteFk = (string)value; break;
						case "EmailFk": this.str.EmailFk = (string)value; break;
						case "DistribuidorFk": this.str.DistribuidorFk = (string)value; break;
						case "FormaPagoFacFk": this.str.FormaPagoFacFk = (string)value; break;
						case "FechaAlta": this.str.FechaAlta = (string)value; break;
						case "HojaInstalacionFk": this.str.HojaInstalacionFk = (string)value; break;
						case "ObraFk": this.str.ObraFk = (string)value; break;
						case "FaseFk": this.str.FaseFk = (string)value; break;
						// Although its name resembles the price columns, PrecioArtRenova is
						// Boolean. Its text must be True or False rather than an amount.
						case "PrecioArtRenova": this.str.PrecioArtRenova = (string)value; break;
						case "NumSerie": this.str.NumSerie = (string)value; break;
						case "FabricanteFk": this.str.FabricanteFk = (string)value; break;
						// Baja is Boolean like Caducado and follows the same True/False parsing.
						// An empty string stores null, which is distinct from false.
						case "Baja": this.str.Baja = (string)value; break;
						case "Capacidad": this.str.Capacidad = (string)value; break;
						case "FechaFabricacion": this.str.FechaFabricacion = (string)value; break;
						case "Agente": this.str.Agente = (string)value; break;
						case "Eficacia": this.str.Eficacia = (string)value; break;
						case "DelegaFk": this.str.DelegaFk = (string)value; break;
						case "FechaAviso": this.str.FechaAviso = (string)value; break;
						case "PropietarioFk": this.str.PropietarioFk = (string)value; break;
						case "IdRecordatorio": this.str.IdRecordatorio = (string)value; break;
						case "FechaUltimoRetimbrado": this.str.FechaUltimoRetimbrado = (string)value; break;
						case "FechaUltimaRevision": this.str.FechaUltimaRevision = (string)value; break;
						case "IdCargo": this.str.IdCargo = (string)value; break;
						case "IdBanco": this.str.IdBanco = (string)value; break;
						case "Descripser": this.str.Descripser = (string)value; break;
						// This switch has no default, so a name the metadata knows but that is not
						// listed here is accepted silently and changes nothing. A column added to
						// the metadata needs a case here, and in the typed switch below, before
						// SetProperty can reach it.
						case "Bonoser": this.str.Bonoser = (string)value; break;
					}
				}
				else
				{
					// Non-string values are assigned only when their runtime type name equals the
					// property's underlying type exactly, and no conversion is attempted.
					// SetProperty("IdBono", 7) stores 7. SetProperty("IdBono", 7L) or a boxed
					// short matches no test and is silently ignored, as is a boxed double given to
					// a Decimal column.
					switch (name)
					{
						case "IdBono":
							// A boxed int? that has a value is boxed as a plain Int32, so it
							// passes this test and the cast back to Int32? succeeds. A boxed enum
							// reports its own enum type name and is skipped even when its
							// underlying type is int.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdBono = (System.Int32?)value;
							break;
						
						case "ParteFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ParteFk = (System.Int32?)value;
							break;
						
						case "ContratoFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ContratoFk = (System.Int32?)value;
							break;
						
						case "BonoDuracion":
							// Only a boxed System.Decimal is accepted for a Decimal column. A
							// double such as 1.5 or an int such as 2 has a different type name and
							// leaves BonoDuracion unchanged, so callers must convert numbers to
							// decimal first.
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.BonoDuracion = (System.Decimal?)value;
							break;
						
						case "Caducado":
							// Boolean columns accept only a boxed bool. A numeric 0 or 1 from
							// another source does not match and is dropped without any error.
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Caducado = (System.Boolean?)value;
							break;
						
						case "Fecha":
							// DateTime columns accept only a boxed DateTime. A DateTimeOffset, or
							// a date carried in any other type, is skipped, while text dates are
							// handled by the string branch above.
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.Fecha = (System.DateTime?)value;
							break;
						
						case "ParteId":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ParteId = (System.Int32?)value;
							break;
						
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
						
						case "ParteTiempo":
							// ParteTiempo accepts a boxed decimal only. An int such as 2 is
							// ignored here, whereas the text "2" would be parsed to 2m by the
							// string branch.
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ParteTiempo = (System.Decimal?)value;
							break;
						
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
						
						case "Expr1":
							// Expr1 is treated like any other Int32 column: a boxed int is stored,
							// and any other numeric type is ignored.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Expr1 = (System.Int32?)value;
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
						
						case "Id":
							// Only the "id" column is touched here. Passing an int for Id does not
							// affect IdBono or any foreign-key column.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Int32?)value;
							break;
						
						case "ServicioFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ServicioFk = (System.Int32?)value;
							break;
						
						case "ClienteFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ClienteFk = (System.Int32?)value;
							break;
						
						case "Cantidad":
							// Cantidad takes a boxed decimal only. Quantities computed as double
							// must be converted first, or the assignment is silently skipped.
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Cantidad = (System.Decimal?)value;
							break;
						
						case "Precio":
							// The same exact-decimal rule as Cantidad applies here. For example,
							// (object)19.99m is stored, while (object)19.99 as a double is not.
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Precio = (System.Decimal?)value;
							break;
						
						case "AvisarRenovacion":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.AvisarRenovacion = (System.Boolean?)value;
							break;
						
						case "FechaContrato":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaContrato = (System.DateTime?)value;
							break;
						
						case "FechaVencimiento":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaVencimiento = (System.DateTime?)value;
							break;
						
						case "PeriodoFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PeriodoFk = (System.Int32?)value;
							break;
						
						case "EstadoServiciosFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.EstadoServiciosFk = (System.Int32?)value;
							break;
						
						case "Descuento":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Descuento = (System.Decimal?)value;
							break;
						
						case "FormaPagoFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.FormaPagoFk = (System.Int32?)value;
							break;
						
						case "PrecioFac":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PrecioFac = (System.Decimal?)value;
							break;
						
						case "DependienteFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.DependienteFk = (System.Int32?)value;
							break;
						
						case "EmailFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.EmailFk = (System.Int32?)value;
							break;
						
						case "DistribuidorFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.DistribuidorFk = (System.Int32?)value;
							break;
						
						case "FormaPagoFacFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.FormaPagoFacFk = (System.Int32?)value;
							break;
						
						case "FechaAlta":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaAlta = (System.DateTime?)value;
							break;
						
						case "HojaInstalacionFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.HojaInstalacionFk = (System.Int32?)value;
							break;
						
						case "ObraFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ObraFk = (System.Int32?)value;
							break;
						
						case "FaseFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.FaseFk = (System.Int32?)value;
							break;
						
						case "PrecioArtRenova":
							// PrecioArtRenova is a Boolean column, unlike Precio and PrecioFac, so
							// this case takes a bool rather than a decimal.
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.PrecioArtRenova = (System.Boolean?)value;
							break;
						
						case "FabricanteFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.FabricanteFk = (System.Int32?)value;
							break;
						
						case "Baja":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Baja = (System.Boolean?)value;
							break;
						
						case "Capacidad":
							// Capacidad is a Decimal, so an integer capacity arriving as a boxed
							// int does not match and is not stored.
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Capacidad = (System.Decimal?)value;
							break;
						
						case "FechaFabricacion":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaFabricacion = (System.DateTime?)value;
							break;
						
						case "Agente":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Agente = (System.Int32?)value;
							break;
						
						case "Eficacia":
							// Eficacia is an Int32 column, so only a boxed int is accepted. A
							// decimal value is ignored rather than rounded.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Eficacia = (System.Int32?)value;
							break;
						
						case "DelegaFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.DelegaFk = (System.Int32?)value;
							break;
						
						case "FechaAviso":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaAviso = (System.DateTime?)value;
							break;
						
						case "PropietarioFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PropietarioFk = (System.Int32?)value;
							break;
						
						case "IdRecordatorio":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdRecordatorio = (System.Int32?)value;
							break;
						
						case "FechaUltimoRetimbrado":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaUltimoRetimbrado = (System.DateTime?)value;
							break;
						
						case "FechaUltimaRevision":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaUltimaRevision = (System.DateTime?)value;
							break;
						
						case "IdCargo":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdCargo = (System.Int32?)value;
							break;
						
						case "IdBanco":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdBanco = (System.Int32?)value;
							break;
						
						case "Bonoser":
							// Bonoser is a Decimal, while the similarly named Descripser is a
							// string and has no case here. A non-string value for Descripser
							// therefore reaches the default.
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Bonoser = (System.Decimal?)value;
							break;
						// String-typed properties such as ParteProblema or ParteConcepto have no
						// case in this switch. A non-string value for them, for instance an int,
						// ends up here and is ignored instead of being converted to text.
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Fallback for names that are not mapped properties but are columns of the row's
				// table, such as an extra column returned by a custom query. The value is written
				// to the DataRow as given, bypassing the typed setters and the string parsing. The
				// DataColumn's own type rules decide whether the value is accepted.
				this.Row[name] = value;
			}
			else
			{
				// Any other name fails with a plain Exception whose message carries the name.
				// Because SetProperties calls this method for each key, one misspelt key stops the
				// rest of the batch.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		
		/// <summary>
		/// Maps to ErpVistaBono.id_bono
		/// </summary>
		virtual public System.Int32? IdBono
		{
			// Reads through the base class's Int32 accessor by column name. That name string is
			// the only link between this property and the data, so it must match the name used by
			// the row's table.
			get
			{
				return base.GetSystemInt32("id_bono");
			}
			
			set
			{
				// Uses the same column name literal as the getter. The two strings must stay
				// identical, or a value written here would not be the one read back.
				base.SetSystemInt32("id_bono", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.parte_fk
		/// </summary>
		virtual public System.Int32? ParteFk
		{
			get
			{
				return base.GetSystemInt32("parte_fk");
			}
			
			set
			{
				base.SetSystemInt32("parte_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.contrato_fk
		/// </summary>
		virtual public System.Int32? ContratoFk
		{
			get
			{
				return base.GetSystemInt32("contrato_fk");
			}
			
			set
			{
				base.SetSystemInt32("contrato_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.bono_duracion
		/// </summary>
		virtual public System.Decimal? BonoDuracion
		{
			get
			{
				return base.GetSystemDecimal("bono_duracion");
			}
			
			set
			{
				base.SetSystemDecimal("bono_duracion", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.caducado
		/// </summary>
		virtual public System.Boolean? Caducado
		{
			get
			{
				// Caducado is a nullable Boolean, so readers must handle three states: true, false
				// and no value.
				return base.GetSystemBoolean("caducado");
			}
			
			set
			{
				base.SetSystemBoolean("caducado", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.fecha
		/// </summary>
		virtual public System.DateTime? Fecha
		{
			get
			{
				// Fecha is a nullable DateTime read through the base DateTime accessor. Unlike the
				// other date properties here, it carries no prefix in either its property name or
				// its column name.
				return base.GetSystemDateTime("fecha");
			}
			
			set
			{
				base.SetSystemDateTime("fecha", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.parte_id
		/// </summary>
		virtual public System.Int32? ParteId
		{
			get
			{
				return base.GetSystemInt32("parte_id");
			}
			
			set
			{
				base.SetSystemInt32("parte_id", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.parte_fechaalta
		/// </summary>
		virtual public System.DateTime? ParteFechaalta
		{
			get
			{
				return base.GetSystemDateTime("parte_fechaalta");
			}
			
			set
			{
				base.SetSystemDateTime("parte_fechaalta", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.parte_fechavisita
		/// </summary>
		virtual public System.DateTime? ParteFechavisita
		{
			get
			{
				return base.GetSystemDateTime("parte_fechavisita");
			}
			
			set
			{
				base.SetSystemDateTime("parte_fechavisita", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.parte_fechaprevista
		/// </summary>
		virtual public System.DateTime? ParteFechaprevista
		{
			get
			{
				return base.GetSystemDateTime("parte_fechaprevista");
			}
			
			set
			{
				base.SetSystemDateTime("parte_fechaprevista", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.parte_problema
		/// </summary>
		virtual public System.String ParteProblema
		{
			get
			{
				// String columns use plain System.String instead of a nullable type, and null
				// stands for no value. The esStrings wrapper shows that null as "".
				return base.GetSystemString("parte_problema");
			}
			
			set
			{
				base.SetSystemString("parte_problema", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.parte_solucion
		/// </summary>
		virtual public System.String ParteSolucion
		{
			get
			{
				return base.GetSystemString("parte_solucion");
			}
			
			set
			{
				base.SetSystemString("parte_solucion", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.parte_tiempo
		/// </summary>
		virtual public System.Decimal? ParteTiempo
		{
			get
			{
				return base.GetSystemDecimal("parte_tiempo");
			}
			
			set
			{
				base.SetSystemDecimal("parte_tiempo", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.parte_desplazamiento
		/// </summary>
		virtual public System.Boolean? ParteDesplazamiento
		{
			get
			{
				return base.GetSystemBoolean("parte_desplazamiento");
			}
			
			set
			{
				base.SetSystemBoolean("parte_desplazamiento", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.parte_mantenimiento
		/// </summary>
		virtual public System.Boolean? ParteMantenimiento
		{
			get
			{
				return base.GetSystemBoolean("parte_mantenimiento");
			}
			
			set
			{
				base.SetSystemBoolean("parte_mantenimiento", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.parte_cliente_codigo
		/// </summary>
		virtual public System.Int32? ParteClienteCodigo
		{
			get
			{
				return base.GetSystemInt32("parte_cliente_codigo");
			}
			
			set
			{
				base.SetSystemInt32("parte_cliente_codigo", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.parte_estado_id
		/// </summary>
		virtual public System.Int32? ParteEstadoId
		{
			get
			{
				return base.GetSystemInt32("parte_estado_id");
			}
			
			set
			{
				base.SetSystemInt32("parte_estado_id", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.parte_albaran
		/// </summary>
		virtual public System.String ParteAlbaran
		{
			get
			{
				return base.GetSystemString("parte_albaran");
			}
			
			set
			{
				base.SetSystemString("parte_albaran", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.parte_usuarioCrea_id
		/// </summary>
		virtual public System.Int32? ParteUsuarioCreaId
		{
			get
			{
				// The column name mixes cases, "parte_usuarioCrea_id", while the property uses
				// Pascal case. The literal must be kept exactly as the table spells it.
				return base.GetSystemInt32("parte_usuarioCrea_id");
			}
			
			set
			{
				base.SetSystemInt32("parte_usuarioCrea_id", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.parte_usuarioRealiza_id
		/// </summary>
		virtual public System.Int32? ParteUsuarioRealizaId
		{
			get
			{
				return base.GetSystemInt32("parte_usuarioRealiza_id");
			}
			
			set
			{
				base.SetSystemInt32("parte_usuarioRealiza_id", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.parte_apartado
		/// </summary>
		virtual public System.Int32? ParteApartado
		{
			get
			{
				return base.GetSystemInt32("parte_apartado");
			}
			
			set
			{
				base.SetSystemInt32("parte_apartado", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.parte_persona_avisa
		/// </summary>
		virtual public System.String PartePersonaAvisa
		{
			get
			{
				return base.GetSystemString("parte_persona_avisa");
			}
			
			set
			{
				base.SetSystemString("parte_persona_avisa", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.parte_atendido
		/// </summary>
		virtual public System.Boolean? ParteAtendido
		{
			get
			{
				return base.GetSystemBoolean("parte_atendido");
			}
			
			set
			{
				base.SetSystemBoolean("parte_atendido", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.parte_lugar
		/// </summary>
		virtual public System.String ParteLugar
		{
			get
			{
				return base.GetSystemString("parte_lugar");
			}
			
			set
			{
				base.SetSystemString("parte_lugar", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.parte_garantia
		/// </summary>
		virtual public System.Boolean? ParteGarantia
		{
			get
			{
				return base.GetSystemBoolean("parte_garantia");
			}
			
			set
			{
				base.SetSystemBoolean("parte_garantia", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.parte_fecha_fin
		/// </summary>
		virtual public System.DateTime? ParteFechaFin
		{
			get
			{
				return base.GetSystemDateTime("parte_fecha_fin");
			}
			
			set
			{
				base.SetSystemDateTime("parte_fecha_fin", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.parte_fecha_prevista_fin
		/// </summary>
		virtual public System.DateTime? ParteFechaPrevistaFin
		{
			get
			{
				return base.GetSystemDateTime("parte_fecha_prevista_fin");
			}
			
			set
			{
				base.SetSystemDateTime("parte_fecha_prevista_fin", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.parte_obra_id
		/// </summary>
		virtual public System.Int32? ParteObraId
		{
			get
			{
				return base.GetSystemInt32("parte_obra_id");
			}
			
			set
			{
				base.SetSystemInt32("parte_obra_id", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.parte_concepto
		/// </summary>
		virtual public System.String ParteConcepto
		{
			get
			{
				return base.GetSystemString("parte_concepto");
			}
			
			set
			{
				base.SetSystemString("parte_concepto", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.parte_numserie
		/// </summary>
		virtual public System.String ParteNumserie
		{
			get
			{
				return base.GetSystemString("parte_numserie");
			}
			
			set
			{
				base.SetSystemString("parte_numserie", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.parte_presup_fk
		/// </summary>
		virtual public System.Int32? PartePresupFk
		{
			get
			{
				return base.GetSystemInt32("parte_presup_fk");
			}
			
			set
			{
				base.SetSystemInt32("parte_presup_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.parte_tipo_fk
		/// </summary>
		virtual public System.Int32? ParteTipoFk
		{
			get
			{
				return base.GetSystemInt32("parte_tipo_fk");
			}
			
			set
			{
				base.SetSystemInt32("parte_tipo_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.Expr1
		/// </summary>
		virtual public System.Int32? Expr1
		{
			get
			{
				// Unlike most columns here, the property and the column share the name "Expr1"
				// verbatim.
				return base.GetSystemInt32("Expr1");
			}
			
			set
			{
				base.SetSystemInt32("Expr1", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.parte_prioridad_fk
		/// </summary>
		virtual public System.Int32? PartePrioridadFk
		{
			get
			{
				return base.GetSystemInt32("parte_prioridad_fk");
			}
			
			set
			{
				base.SetSystemInt32("parte_prioridad_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.parte_nota_interna
		/// </summary>
		virtual public System.String ParteNotaInterna
		{
			get
			{
				return base.GetSystemString("parte_nota_interna");
			}
			
			set
			{
				base.SetSystemString("parte_nota_interna", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.parte_necesita_presupuesto
		/// </summary>
		virtual public System.Boolean? ParteNecesitaPresupuesto
		{
			get
			{
				return base.GetSystemBoolean("parte_necesita_presupuesto");
			}
			
			set
			{
				base.SetSystemBoolean("parte_necesita_presupuesto", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.parte_departamentofk
		/// </summary>
		virtual public System.Int32? ParteDepartamentofk
		{
			get
			{
				return base.GetSystemInt32("parte_departamentofk");
			}
			
			set
			{
				base.SetSystemInt32("parte_departamentofk", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.parte_clasificacionfk
		/// </summary>
		virtual public System.Int32? ParteClasificacionfk
		{
			get
			{
				return base.GetSystemInt32("parte_clasificacionfk");
			}
			
			set
			{
				base.SetSystemInt32("parte_clasificacionfk", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.parte_direccion
		/// </summary>
		virtual public System.String ParteDireccion
		{
			get
			{
				return base.GetSystemString("parte_direccion");
			}
			
			set
			{
				base.SetSystemString("parte_direccion", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.parte_codprov
		/// </summary>
		virtual public System.String ParteCodprov
		{
			get
			{
				return base.GetSystemString("parte_codprov");
			}
			
			set
			{
				base.SetSystemString("parte_codprov", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.parte_pais
		/// </summary>
		virtual public System.Int32? PartePais
		{
			get
			{
				return base.GetSystemInt32("parte_pais");
			}
			
			set
			{
				base.SetSystemInt32("parte_pais", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.parte_otralocalidad
		/// </summary>
		virtual public System.String ParteOtralocalidad
		{
			get
			{
				return base.GetSystemString("parte_otralocalidad");
			}
			
			set
			{
				base.SetSystemString("parte_otralocalidad", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.parte_codlocalidad
		/// </summary>
		virtual public System.String ParteCodlocalidad
		{
			get
			{
				return base.GetSystemString("parte_codlocalidad");
			}
			
			set
			{
				base.SetSystemString("parte_codlocalidad", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.parte_codpostal
		/// </summary>
		virtual public System.String ParteCodpostal
		{
			get
			{
				return base.GetSystemString("parte_codpostal");
			}
			
			set
			{
				base.SetSystemString("parte_codpostal", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.parte_direccion_aviso
		/// </summary>
		virtual public System.String ParteDireccionAviso
		{
			get
			{
				return base.GetSystemString("parte_direccion_aviso");
			}
			
			set
			{
				base.SetSystemString("parte_direccion_aviso", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.parte_cargo1
		/// </summary>
		virtual public System.String ParteCargo1
		{
			get
			{
				return base.GetSystemString("parte_cargo1");
			}
			
			set
			{
				base.SetSystemString("parte_cargo1", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.parte_cargo2
		/// </summary>
		virtual public System.String ParteCargo2
		{
			get
			{
				return base.GetSystemString("parte_cargo2");
			}
			
			set
			{
				base.SetSystemString("parte_cargo2", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.parte_contacto1
		/// </summary>
		virtual public System.String ParteContacto1
		{
			get
			{
				return base.GetSystemString("parte_contacto1");
			}
			
			set
			{
				base.SetSystemString("parte_contacto1", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.parte_contacto2
		/// </summary>
		virtual public System.String ParteContacto2
		{
			get
			{
				return base.GetSystemString("parte_contacto2");
			}
			
			set
			{
				base.SetSystemString("parte_contacto2", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.parte_numero_incidencia
		/// </summary>
		virtual public System.String ParteNumeroIncidencia
		{
			get
			{
				return base.GetSystemString("parte_numero_incidencia");
			}
			
			set
			{
				base.SetSystemString("parte_numero_incidencia", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.parte_via_aviso
		/// </summary>
		virtual public System.String ParteViaAviso
		{
			get
			{
				return base.GetSystemString("parte_via_aviso");
			}
			
			set
			{
				base.SetSystemString("parte_via_aviso", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.parte_delega_fk
		/// </summary>
		virtual public System.Int32? ParteDelegaFk
		{
			get
			{
				return base.GetSystemInt32("parte_delega_fk");
			}
			
			set
			{
				base.SetSystemInt32("parte_delega_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.parte_area
		/// </summary>
		virtual public System.Int32? ParteArea
		{
			get
			{
				return base.GetSystemInt32("parte_area");
			}
			
			set
			{
				base.SetSystemInt32("parte_area", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.parte_sub_area
		/// </summary>
		virtual public System.Int32? ParteSubArea
		{
			get
			{
				return base.GetSystemInt32("parte_sub_area");
			}
			
			set
			{
				base.SetSystemInt32("parte_sub_area", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.id
		/// </summary>
		virtual public System.Int32? Id
		{
			get
			{
				// The column "id" is distinct from "id_bono". Both are Int32 and sit side by side
				// in the same row.
				return base.GetSystemInt32("id");
			}
			
			set
			{
				base.SetSystemInt32("id", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.servicio_fk
		/// </summary>
		virtual public System.Int32? ServicioFk
		{
			get
			{
				return base.GetSystemInt32("servicio_fk");
			}
			
			set
			{
				base.SetSystemInt32("servicio_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.cliente_fk
		/// </summary>
		virtual public System.Int32? ClienteFk
		{
			get
			{
				return base.GetSystemInt32("cliente_fk");
			}
			
			set
			{
				base.SetSystemInt32("cliente_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.cantidad
		/// </summary>
		virtual public System.Decimal? Cantidad
		{
			get
			{
				return base.GetSystemDecimal("cantidad");
			}
			
			set
			{
				base.SetSystemDecimal("cantidad", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.precio
		/// </summary>
		virtual public System.Decimal? Precio
		{
			get
			{
				// Precio is a nullable Decimal, so amounts keep their decimal scale as stored
				// rather than being rounded to a float.
				return base.GetSystemDecimal("precio");
			}
			
			set
			{
				base.SetSystemDecimal("precio", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.avisar_renovacion
		/// </summary>
		virtual public System.Boolean? AvisarRenovacion
		{
			get
			{
				return base.GetSystemBoolean("avisar_renovacion");
			}
			
			set
			{
				base.SetSystemBoolean("avisar_renovacion", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.fecha_contrato
		/// </summary>
		virtual public System.DateTime? FechaContrato
		{
			get
			{
				return base.GetSystemDateTime("fecha_contrato");
			}
			
			set
			{
				base.SetSystemDateTime("fecha_contrato", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.fecha_vencimiento
		/// </summary>
		virtual public System.DateTime? FechaVencimiento
		{
			get
			{
				return base.GetSystemDateTime("fecha_vencimiento");
			}
			
			set
			{
				base.SetSystemDateTime("fecha_vencimiento", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.periodo_fk
		/// </summary>
		virtual public System.Int32? PeriodoFk
		{
			get
			{
				return base.GetSystemInt32("periodo_fk");
			}
			
			set
			{
				base.SetSystemInt32("periodo_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.estado_servicios_fk
		/// </summary>
		virtual public System.Int32? EstadoServiciosFk
		{
			get
			{
				return base.GetSystemInt32("estado_servicios_fk");
			}
			
			set
			{
				base.SetSystemInt32("estado_servicios_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.descuento
		/// </summary>
		virtual public System.Decimal? Descuento
		{
			get
			{
				return base.GetSystemDecimal("descuento");
			}
			
			set
			{
				base.SetSystemDecimal("descuento", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.observaciones
		/// </summary>
		virtual public System.String Observaciones
		{
			get
			{
				return base.GetSystemString("observaciones");
			}
			
			set
			{
				base.SetSystemString("observaciones", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.forma_pago_fk
		/// </summary>
		virtual public System.Int32? FormaPagoFk
		{
			get
			{
				return base.GetSystemInt32("forma_pago_fk");
			}
			
			set
			{
				base.SetSystemInt32("forma_pago_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.precio_fac
		/// </summary>
		virtual public System.Decimal? PrecioFac
		{
			get
			{
				return base.GetSystemDecimal("precio_fac");
			}
			
			set
			{
				base.SetSystemDecimal("precio_fac", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.descripcion
		/// </summary>
		virtual public System.String Descripcion
		{
			get
			{
				return base.GetSystemString("descripcion");
			}
			
			set
			{
				base.SetSystemString("descripcion", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.contacto
		/// </summary>
		virtual public System.String Contacto
		{
			get
			{
				return base.GetSystemString("contacto");
			}
			
			set
			{
				base.SetSystemString("contacto", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.serie_fk
		/// </summary>
		virtual public System.String SerieFk
		{
			get
			{
				// Although it is named like the Int32 foreign-key columns, "serie_fk" is read as a
				// string. Comparisons against it are therefore textual, not numeric.
				return base.GetSystemString("serie_fk");
			}
			
			set
			{
				base.SetSystemString("serie_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.dependiente_fk
		/// </summary>
		virtual public System.Int32? DependienteFk
		{
			get
			{
				return base.GetSystemInt32("dependiente_fk");
			}
			
			set
			{
				base.SetSystemInt32("dependiente_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.email_fk
		/// </summary>
		virtual public System.Int32? EmailFk
		{
			get
			{
				return base.GetSystemInt32("email_fk");
			}
			
			set
			{
				base.SetSystemInt32("email_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.distribuidor_fk
		/// </summary>
		virtual public System.Int32? DistribuidorFk
		{
			get
			{
				return base.GetSystemInt32("distribuidor_fk");
			}
			
			set
			{
				base.SetSystemInt32("distribuidor_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.forma_pago_fac_fk
		/// </summary>
		virtual public System.Int32? FormaPagoFacFk
		{
			get
			{
				return base.GetSystemInt32("forma_pago_fac_fk");
			}
			
			set
			{
				base.SetSystemInt32("forma_pago_fac_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.fecha_alta
		/// </summary>
		virtual public System.DateTime? FechaAlta
		{
			get
			{
				return base.GetSystemDateTime("fecha_alta");
			}
			
			set
			{
				base.SetSystemDateTime("fecha_alta", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.Hoja_instalacion_fk
		/// </summary>
		virtual public System.Int32? HojaInstalacionFk
		{
			get
			{
				// This column name begins with a capital H, "Hoja_instalacion_fk", unlike its
				// neighbours, and the literal has to keep that spelling.
				return base.GetSystemInt32("Hoja_instalacion_fk");
			}
			
			set
			{
				base.SetSystemInt32("Hoja_instalacion_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.obra_fk
		/// </summary>
		virtual public System.Int32? ObraFk
		{
			get
			{
				return base.GetSystemInt32("obra_fk");
			}
			
			set
			{
				base.SetSystemInt32("obra_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.fase_fk
		/// </summary>
		virtual public System.Int32? FaseFk
		{
			get
			{
				return base.GetSystemInt32("fase_fk");
			}
			
			set
			{
				base.SetSystemInt32("fase_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.precio_art_renova
		/// </summary>
		virtual public System.Boolean? PrecioArtRenova
		{
			get
			{
				// PrecioArtRenova reads a nullable Boolean, despite the price-like name shared
				// with Precio and PrecioFac.
				return base.GetSystemBoolean("precio_art_renova");
			}
			
			set
			{
				base.SetSystemBoolean("precio_art_renova", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.num_serie
		/// </summary>
		virtual public System.String NumSerie
		{
			get
			{
				return base.GetSystemString("num_serie");
			}
			
			set
			{
				base.SetSystemString("num_serie", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.fabricante_fk
		/// </summary>
		virtual public System.Int32? FabricanteFk
		{
			get
			{
				return base.GetSystemInt32("fabricante_fk");
			}
			
			set
			{
				base.SetSystemInt32("fabricante_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.baja
		/// </summary>
		virtual public System.Boolean? Baja
		{
			get
			{
				return base.GetSystemBoolean("baja");
			}
			
			set
			{
				base.SetSystemBoolean("baja", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.capacidad
		/// </summary>
		virtual public System.Decimal? Capacidad
		{
			get
			{
				// Capacidad reads a nullable Decimal, so fractional capacities are kept.
				return base.GetSystemDecimal("capacidad");
			}
			
			set
			{
				base.SetSystemDecimal("capacidad", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.fecha_fabricacion
		/// </summary>
		virtual public System.DateTime? FechaFabricacion
		{
			get
			{
				return base.GetSystemDateTime("fecha_fabricacion");
			}
			
			set
			{
				base.SetSystemDateTime("fecha_fabricacion", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.Agente
		/// </summary>
		virtual public System.Int32? Agente
		{
			get
			{
				// "Agente", and "Eficacia" below, are capitalised column names and are read as
				// Int32.
				return base.GetSystemInt32("Agente");
			}
			
			set
			{
				base.SetSystemInt32("Agente", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.Eficacia
		/// </summary>
		virtual public System.Int32? Eficacia
		{
			get
			{
				return base.GetSystemInt32("Eficacia");
			}
			
			set
			{
				base.SetSystemInt32("Eficacia", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.delega_fk
		/// </summary>
		virtual public System.Int32? DelegaFk
		{
			get
			{
				return base.GetSystemInt32("delega_fk");
			}
			
			set
			{
				base.SetSystemInt32("delega_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.fecha_aviso
		/// </summary>
		virtual public System.DateTime? FechaAviso
		{
			get
			{
				return base.GetSystemDateTime("fecha_aviso");
			}
			
			set
			{
				base.SetSystemDateTime("fecha_aviso", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.propietario_fk
		/// </summary>
		virtual public System.Int32? PropietarioFk
		{
			get
			{
				return base.GetSystemInt32("propietario_fk");
			}
			
			set
			{
				base.SetSystemInt32("propietario_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.id_recordatorio
		/// </summary>
		virtual public System.Int32? IdRecordatorio
		{
			get
			{
				return base.GetSystemInt32("id_recordatorio");
			}
			
			set
			{
				base.SetSystemInt32("id_recordatorio", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.fecha_ultimo_retimbrado
		/// </summary>
		virtual public System.DateTime? FechaUltimoRetimbrado
		{
			get
			{
				return base.GetSystemDateTime("fecha_ultimo_retimbrado");
			}
			
			set
			{
				base.SetSystemDateTime("fecha_ultimo_retimbrado", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.fecha_ultima_revision
		/// </summary>
		virtual public System.DateTime? FechaUltimaRevision
		{
			get
			{
				return base.GetSystemDateTime("fecha_ultima_revision");
			}
			
			set
			{
				base.SetSystemDateTime("fecha_ultima_revision", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.id_cargo
		/// </summary>
		virtual public System.Int32? IdCargo
		{
			get
			{
				return base.GetSystemInt32("id_cargo");
			}
			
			set
			{
				base.SetSystemInt32("id_cargo", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.id_banco
		/// </summary>
		virtual public System.Int32? IdBanco
		{
			get
			{
				return base.GetSystemInt32("id_banco");
			}
			
			set
			{
				base.SetSystemInt32("id_banco", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.descripser
		/// </summary>
		virtual public System.String Descripser
		{
			get
			{
				// Descripser is a string column, while its neighbour Bonoser is a Decimal.
				return base.GetSystemString("descripser");
			}
			
			set
			{
				base.SetSystemString("descripser", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaBono.bonoser
		/// </summary>
		virtual public System.Decimal? Bonoser
		{
			get
			{
				// The final mapped column is read as a nullable Decimal and is the last case in
				// both switches of SetProperty.
				return base.GetSystemDecimal("bonoser");
			}
			
			set
			{
				base.SetSystemDecimal("bonoser", value);
			}
		}
		
		/// <summary>
		/// Browsable(false) hides this property from designers and property grids, so only the
		/// typed properties appear there. It returns the text-based view of this entity that
		/// SetProperty uses for null and string input, and that other code can use to read or write
		/// each column as a string.
		/// </summary>
		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// Creates the wrapper on first use and reuses it afterwards. Because the backing
				// field is not serialized, a deserialized entity starts with null here and gets a
				// fresh wrapper on its next access.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}
				
		#region String Properties

		/// <summary>
		/// Marked NonSerialized so that serializing the entity does not also write the wrapper. The
		/// wrapper holds nothing but a reference back to this entity and can be rebuilt at any
		/// time.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
		
		/// <summary>
		/// Exposes each column as text. Getters format the typed value with Convert.ToString in the
		/// current culture and return "" for a missing value. Setters turn null or "" into a
		/// missing value and parse anything else with the matching Convert method. Formatting and
		/// parsing agree only when the thread culture is the same for both.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			/// <summary>
			/// Keeps the owning entity and stores no values of its own, so each read goes to the
			/// entity's current row.
			/// </summary>
			public esStrings(esErpVistaBono entity)
			{
				this.entity = entity;
			}
			public System.String IdBono
			{
				get
				{
					System.Int32? data = entity.IdBono;
					// A missing value becomes "" rather than null, so an Int32 column with no
					// value and a string column holding null both read as "". A stored value of 42
					// reads as "42".
					return !data.HasValue ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Both null and "" clear the column, so assigning back what the getter
					// returned for a missing value keeps it missing. Other text is parsed, and
					// white space around the digits is allowed, so " 42 " stores 42. Text made
					// only of spaces is not empty, though, and throws FormatException.
					if (value == null || value.Length == 0) entity.IdBono = null;
					else entity.IdBono = System.Convert.ToInt32(value);
				}
			}
			
			public System.String ParteFk
			{
				get
				{
					System.Int32? data = entity.ParteFk;
					return !data.HasValue ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ParteFk = null;
					else entity.ParteFk = System.Convert.ToInt32(value);
				}
			}
			
			public System.String ContratoFk
			{
				get
				{
					System.Int32? data = entity.ContratoFk;
					return !data.HasValue ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ContratoFk = null;
					else entity.ContratoFk = System.Convert.ToInt32(value);
				}
			}
			
			public System.String BonoDuracion
			{
				get
				{
					System.Decimal? data = entity.BonoDuracion;
					// Decimal formatting keeps the stored scale, so 2.50m reads as "2.50" and 2m
					// as "2", using the current culture's decimal separator.
					return !data.HasValue ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Parsing uses the current culture, so text produced under one culture may
					// fail or change value when set under another. For example, "2.50" read under
					// a dot-decimal culture parses to 250 under a culture that treats the dot as a
					// group separator.
					if (value == null || value.Length == 0) entity.BonoDuracion = null;
					else entity.BonoDuracion = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String Caducado
			{
				get
				{
					System.Boolean? data = entity.Caducado;
					// Booleans read as "True" or "False", which Convert.ToBoolean in the setter
					// accepts back, so this pair round-trips whatever the culture.
					return !data.HasValue ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Only the words True and False parse, ignoring case and surrounding white
					// space. Text such as "1" or "0" throws FormatException and leaves the column
					// unchanged.
					if (value == null || value.Length == 0) entity.Caducado = null;
					else entity.Caducado = System.Convert.ToBoolean(value);
				}
			}
			
			public System.String Fecha
			{
				get
				{
					System.DateTime? data = entity.Fecha;
					// Dates are formatted with the culture's general pattern, which drops
					// fractions of a second. Reading a value and writing it back through this
					// wrapper can therefore truncate it to whole seconds.
					return !data.HasValue ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Text is parsed in the current culture. A date-only string yields midnight,
					// and text that does not parse throws FormatException.
					if (value == null || value.Length == 0) entity.Fecha = null;
					else entity.Fecha = System.Convert.ToDateTime(value);
				}
			}
			
			public System.String ParteId
			{
				get
				{
					System.Int32? data = entity.ParteId;
					return !data.HasValue ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ParteId = null;
					else entity.ParteId = System.Convert.ToInt32(value);
				}
			}
			
			public System.String ParteFechaalta
			{
				get
				{
					System.DateTime? data = entity.ParteFechaalta;
					return !data.HasValue ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ParteFechaalta = null;
					else entity.ParteFechaalta = System.Convert.ToDateTime(value);
				}
			}
			
			public System.String ParteFechavisita
			{
				get
				{
					System.DateTime? data = entity.ParteFechavisita;
					return !data.HasValue ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ParteFechavisita = null;
					else entity.ParteFechavisita = System.Convert.ToDateTime(value);
				}
			}
			
			public System.String ParteFechaprevista
			{
				get
				{
					System.DateTime? data = entity.ParteFechaprevista;
					return !data.HasValue ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ParteFechaprevista = null;
					else entity.ParteFechaprevista = System.Convert.ToDateTime(value);
				}
			}
			
			public System.String ParteProblema
			{
				get
				{
					System.String data = entity.ParteProblema;
					// For string columns, Convert.ToString returns the same text, so the only
					// change this getter makes is turning null into "".
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Empty text is stored as null, so this wrapper never writes "" into a string
					// column. Reading the column back still gives "" through the getter above.
					if (value == null || value.Length == 0) entity.ParteProblema = null;
					else entity.ParteProblema = System.Convert.ToString(value);
				}
			}
			
			public System.String ParteSolucion
			{
				get
				{
					System.String data = entity.ParteSolucion;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ParteSolucion = null;
					else entity.ParteSolucion = System.Convert.ToString(value);
				}
			}
			
			public System.String ParteTiempo
			{
				get
				{
					System.Decimal? data = entity.ParteTiempo;
					return !data.HasValue ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ParteTiempo = null;
					else entity.ParteTiempo = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String ParteDesplazamiento
			{
				get
				{
					System.Boolean? data = entity.ParteDesplazamiento;
					return !data.HasValue ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ParteDesplazamiento = null;
					else entity.ParteDesplazamiento = System.Convert.ToBoolean(value);
				}
			}
			
			public System.String ParteMantenimiento
			{
				get
				{
					System.Boolean? data = entity.ParteMantenimiento;
					return !data.HasValue ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ParteMantenimiento = null;
					else entity.ParteMantenimiento = System.Convert.ToBoolean(value);
				}
			}
			
			public System.String ParteClienteCodigo
			{
				get
				{
					System.Int32? data = entity.ParteClienteCodigo;
					return !data.HasValue ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ParteClienteCodigo = null;
					else entity.ParteClienteCodigo = System.Convert.ToInt32(value);
				}
			}
			
			public System.String ParteEstadoId
			{
				get
				{
					System.Int32? data = entity.ParteEstadoId;
					return !data.HasValue ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ParteEstadoId = null;
					else entity.ParteEstadoId = System.Convert.ToInt32(value);
				}
			}
			
			public System.String ParteAlbaran
			{
				get
				{
					System.String data = entity.ParteAlbaran;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ParteAlbaran = null;
					else entity.ParteAlbaran = System.Convert.ToString(value);
				}
			}
			
			public System.String ParteUsuarioCreaId
			{
				get
				{
					System.Int32? data = entity.ParteUsuarioCreaId;
					return !data.HasValue ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ParteUsuarioCreaId = null;
					else entity.ParteUsuarioCreaId = System.Convert.ToInt32(value);
				}
			}
			
			public System.String ParteUsuarioRealizaId
			{
				get
				{
					System.Int32? data = entity.ParteUsuarioRealizaId;
					return !data.HasValue ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ParteUsuarioRealizaId = null;
					else entity.ParteUsuarioRealizaId = System.Convert.ToInt32(value);
				}
			}
			
			public System.String ParteApartado
			{
				get
				{
					System.Int32? data = entity.ParteApartado;
					return !data.HasValue ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ParteApartado = null;
					else entity.ParteApartado = System.Convert.ToInt32(value);
				}
			}
			
			public System.String PartePersonaAvisa
			{
				get
				{
					System.String data = entity.PartePersonaAvisa;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.PartePersonaAvisa = null;
					else entity.PartePersonaAvisa = System.Convert.ToString(value);
				}
			}
			
			public System.String ParteAtendido
			{
				get
				{
					System.Boolean? data = entity.ParteAtendido;
					return !data.HasValue ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ParteAtendido = null;
					else entity.ParteAtendido = System.Convert.ToBoolean(value);
				}
			}
			
			public System.String ParteLugar
			{
				get
				{
					System.String data = entity.ParteLugar;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ParteLugar = null;
					else entity.ParteLugar = System.Convert.ToString(value);
				}
			}
			
			public System.String ParteGarantia
			{
				get
				{
					System.Boolean? data = entity.ParteGarantia;
					return !data.HasValue ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ParteGarantia = null;
					else entity.ParteGarantia = System.Convert.ToBoolean(value);
				}
			}
			
			public System.String ParteFechaFin
			{
				get
				{
					System.DateTime? data = entity.ParteFechaFin;
					return !data.HasValue ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ParteFechaFin = null;
					else entity.ParteFechaFin = System.Convert.ToDateTime(value);
				}
			}
			
			public System.String ParteFechaPrevistaFin
			{
				get
				{
					System.DateTime? data = entity.ParteFechaPrevistaFin;
					return !data.HasValue ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ParteFechaPrevistaFin = null;
					else entity.ParteFechaPrevistaFin = System.Convert.ToDateTime(value);
				}
			}
			
			public System.String ParteObraId
			{
				get
				{
					System.Int32? data = entity.ParteObraId;
					return !data.HasValue ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ParteObraId = null;
					else entity.ParteObraId = System.Convert.ToInt32(value);
				}
			}
			
			public System.String ParteConcepto
			{
				get
				{
					System.String data = entity.ParteConcepto;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ParteConcepto = null;
					else entity.ParteConcepto = System.Convert.ToString(value);
				}
			}
			
			public System.String ParteNumserie
			{
				get
				{
					System.String data = entity.ParteNumserie;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ParteNumserie = null;
					else entity.ParteNumserie = System.Convert.ToString(value);
				}
			}
			
			public System.String PartePresupFk
			{
				get
				{
					System.Int32? data = entity.PartePresupFk;
					return !data.HasValue ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.PartePresupFk = null;
					else entity.PartePresupFk = System.Convert.ToInt32(value);
				}
			}
			
			public System.String ParteTipoFk
			{
				get
				{
					System.Int32? data = entity.ParteTipoFk;
					return !data.HasValue ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ParteTipoFk = null;
					else entity.ParteTipoFk = System.Convert.ToInt32(value);
				}
			}
			
			public System.String Expr1
			{
				get
				{
					System.Int32? data = entity.Expr1;
					return !data.HasValue ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.Expr1 = null;
					else entity.Expr1 = System.Convert.ToInt32(value);
				}
			}
			
			public System.String PartePrioridadFk
			{
				get
				{
					System.Int32? data = entity.PartePrioridadFk;
					return !data.HasValue ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.PartePrioridadFk = null;
					else entity.PartePrioridadFk = System.Convert.ToInt32(value);
				}
			}
			
			public System.String ParteNotaInterna
			{
				get
				{
					System.String data = entity.ParteNotaInterna;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ParteNotaInterna = null;
					else entity.ParteNotaInterna = System.Convert.ToString(value);
				}
			}
			
			public System.String ParteNecesitaPresupuesto
			{
				get
				{
					System.Boolean? data = entity.ParteNecesitaPresupuesto;
					return !data.HasValue ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ParteNecesitaPresupuesto = null;
					else entity.ParteNecesitaPresupuesto = System.Convert.ToBoolean(value);
				}
			}
			
			public System.String ParteDepartamentofk
			{
				get
				{
					System.Int32? data = entity.ParteDepartamentofk;
					return !data.HasValue ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ParteDepartamentofk = null;
					else entity.ParteDepartamentofk = System.Convert.ToInt32(value);
				}
			}
			
			public System.String ParteClasificacionfk
			{
				get
				{
					System.Int32? data = entity.ParteClasificacionfk;
					return !data.HasValue ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ParteClasificacionfk = null;
					else entity.ParteClasificacionfk = System.Convert.ToInt32(value);
				}
			}
			
			public System.String ParteDireccion
			{
				get
				{
					System.String data = entity.ParteDireccion;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ParteDireccion = null;
					else entity.ParteDireccion = System.Convert.ToString(value);
				}
			}
			
			public System.String ParteCodprov
			{
				get
				{
					System.String data = entity.ParteCodprov;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ParteCodprov = null;
					else entity.ParteCodprov = System.Convert.ToString(value);
				}
			}
			
			public System.String PartePais
			{
				get
				{
					System.Int32? data = entity.PartePais;
					return !data.HasValue ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.PartePais = null;
					else entity.PartePais = System.Convert.ToInt32(value);
				}
			}
			
			public System.String ParteOtralocalidad
			{
				get
				{
					System.String data = entity.ParteOtralocalidad;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ParteOtralocalidad = null;
					else entity.ParteOtralocalidad = System.Convert.ToString(value);
				}
			}
			
			public System.String ParteCodlocalidad
			{
				get
				{
					System.String data = entity.ParteCodlocalidad;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ParteCodlocalidad = null;
					else entity.ParteCodlocalidad = System.Convert.ToString(value);
				}
			}
			
			public System.String ParteCodpostal
			{
				get
				{
					System.String data = entity.ParteCodpostal;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ParteCodpostal = null;
					else entity.ParteCodpostal = System.Convert.ToString(value);
				}
			}
			
			public System.String ParteDireccionAviso
			{
				get
				{
					System.String data = entity.ParteDireccionAviso;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ParteDireccionAviso = null;
					else entity.ParteDireccionAviso = System.Convert.ToString(value);
				}
			}
			
			public System.String ParteCargo1
			{
				get
				{
					System.String data = entity.ParteCargo1;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ParteCargo1 = null;
					else entity.ParteCargo1 = System.Convert.ToString(value);
				}
			}
			
			public System.String ParteCargo2
			{
				get
				{
					System.String data = entity.ParteCargo2;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ParteCargo2 = null;
					else entity.ParteCargo2 = System.Convert.ToString(value);
				}
			}
			
			public System.String ParteContacto1
			{
				get
				{
					System.String data = entity.ParteContacto1;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ParteContacto1 = null;
					else entity.ParteContacto1 = System.Convert.ToString(value);
				}
			}
			
			public System.String ParteContacto2
			{
				get
				{
					System.String data = entity.ParteContacto2;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ParteContacto2 = null;
					else entity.ParteContacto2 = System.Convert.ToString(value);
				}
			}
			
			public System.String ParteNumeroIncidencia
			{
				get
				{
					System.String data = entity.ParteNumeroIncidencia;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ParteNumeroIncidencia = null;
					else entity.ParteNumeroIncidencia = System.Convert.ToString(value);
				}
			}
			
			public System.String ParteViaAviso
			{
				get
				{
					System.String data = entity.ParteViaAviso;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ParteViaAviso = null;
					else entity.ParteViaAviso = System.Convert.ToString(value);
				}
			}
			
			public System.String ParteDelegaFk
			{
				get
				{
					System.Int32? data = entity.ParteDelegaFk;
					return !data.HasValue ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ParteDelegaFk = null;
					else entity.ParteDelegaFk = System.Convert.ToInt32(value);
				}
			}
			
			public System.String ParteArea
			{
				get
				{
					System.Int32? data = entity.ParteArea;
					return !data.HasValue ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ParteArea = null;
					else entity.ParteArea = System.Convert.ToInt32(value);
				}
			}
			
			public System.String ParteSubArea
			{
				get
				{
					System.Int32? data = entity.ParteSubArea;
					return !data.HasValue ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ParteSubArea = null;
					else entity.ParteSubArea = System.Convert.ToInt32(value);
				}
			}
			
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					// Id is parsed independently of IdBono, so assigning "" here clears only the
					// "id" column.
					return !data.HasValue ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.Id = null;
					else entity.Id = System.Convert.ToInt32(value);
				}
			}
			
			public System.String ServicioFk
			{
				get
				{
					System.Int32? data = entity.ServicioFk;
					return !data.HasValue ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ServicioFk = null;
					else entity.ServicioFk = System.Convert.ToInt32(value);
				}
			}
			
			public System.String ClienteFk
			{
				get
				{
					System.Int32? data = entity.ClienteFk;
					return !data.HasValue ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ClienteFk = null;
					else entity.ClienteFk = System.Convert.ToInt32(value);
				}
			}
			
			public System.String Cantidad
			{
				get
				{
					System.Decimal? data = entity.Cantidad;
					return !data.HasValue ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.Cantidad = null;
					else entity.Cantidad = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String Precio
			{
				get
				{
					System.Decimal? data = entity.Precio;
					// Price text such as "19.99" parses to 19.99m under a dot-decimal culture.
					// Under a comma-decimal culture the same text is read with the dot as a group
					// separator and becomes 1999.
					return !data.HasValue ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.Precio = null;
					else entity.Precio = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String AvisarRenovacion
			{
				get
				{
					System.Boolean? data = entity.AvisarRenovacion;
					return !data.HasValue ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.AvisarRenovacion = null;
					else entity.AvisarRenovacion = System.Convert.ToBoolean(value);
				}
			}
			
			public System.String FechaContrato
			{
				get
				{
					System.DateTime? data = entity.FechaContrato;
					return !data.HasValue ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.FechaContrato = null;
					else entity.FechaContrato = System.Convert.ToDateTime(value);
				}
			}
			
			public System.String FechaVencimiento
			{
				get
				{
					System.DateTime? data = entity.FechaVencimiento;
					return !data.HasValue ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.FechaVencimiento = null;
					else entity.FechaVencimiento = System.Convert.ToDateTime(value);
				}
			}
			
			public System.String PeriodoFk
			{
				get
				{
					System.Int32? data = entity.PeriodoFk;
					return !data.HasValue ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.PeriodoFk = null;
					else entity.PeriodoFk = System.Convert.ToInt32(value);
				}
			}
			
			public System.String EstadoServiciosFk
			{
				get
				{
					System.Int32? data = entity.EstadoServiciosFk;
					return !data.HasValue ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.EstadoServiciosFk = null;
					else entity.EstadoServiciosFk = System.Convert.ToInt32(value);
				}
			}
			
			public System.String Descuento
			{
				get
				{
					System.Decimal? data = entity.Descuento;
					return !data.HasValue ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.Descuento = null;
					else entity.Descuento = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String Observaciones
			{
				get
				{
					System.String data = entity.Observaciones;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.Observaciones = null;
					else entity.Observaciones = System.Convert.ToString(value);
				}
			}
			
			public System.String FormaPagoFk
			{
				get
				{
					System.Int32? data = entity.FormaPagoFk;
					return !data.HasValue ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.FormaPagoFk = null;
					else entity.FormaPagoFk = System.Convert.ToInt32(value);
				}
			}
			
			public System.String PrecioFac
			{
				get
				{
					System.Decimal? data = entity.PrecioFac;
					return !data.HasValue ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.PrecioFac = null;
					else entity.PrecioFac = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String Descripcion
			{
				get
				{
					System.String data = entity.Descripcion;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.Descripcion = null;
					else entity.Descripcion = System.Convert.ToString(value);
				}
			}
			
			public System.String Contacto
			{
				get
				{
					System.String data = entity.Contacto;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.Contacto = null;
					else entity.Contacto = System.Convert.ToString(value);
				}
			}
			
			public System.String SerieFk
			{
				get
				{
					System.String data = entity.SerieFk;
					// SerieFk is text, so unlike the Int32 wrappers with similar names it takes
					// any non-empty string unchanged.
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.SerieFk = null;
					else entity.SerieFk = System.Convert.ToString(value);
				}
			}
			
			public System.String DependienteFk
			{
				get
				{
					System.Int32? data = entity.DependienteFk;
					return !data.HasValue ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.DependienteFk = null;
					else entity.DependienteFk = System.Convert.ToInt32(value);
				}
			}
			
			public System.String EmailFk
			{
				get
				{
					System.Int32? data = entity.EmailFk;
					return !data.HasValue ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.EmailFk = null;
					else entity.EmailFk = System.Convert.ToInt32(value);
				}
			}
			
			public System.String DistribuidorFk
			{
				get
				{
					System.Int32? data = entity.DistribuidorFk;
					return !data.HasValue ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.DistribuidorFk = null;
					else entity.DistribuidorFk = System.Convert.ToInt32(value);
				}
			}
			
			public System.String FormaPagoFacFk
			{
				get
				{
					System.Int32? data = entity.FormaPagoFacFk;
					return !data.HasValue ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.FormaPagoFacFk = null;
					else entity.FormaPagoFacFk = System.Convert.ToInt32(value);
				}
			}
			
			public System.String FechaAlta
			{
				get
				{
					System.DateTime? data = entity.FechaAlta;
					return !data.HasValue ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.FechaAlta = null;
					else entity.FechaAlta = System.Convert.ToDateTime(value);
				}
			}
			
			public System.String HojaInstalacionFk
			{
				get
				{
					System.Int32? data = entity.HojaInstalacionFk;
					return !data.HasValue ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.HojaInstalacionFk = null;
					else entity.HojaInstalacionFk = System.Convert.ToInt32(value);
				}
			}
			
			public System.String ObraFk
			{
				get
				{
					System.Int32? data = entity.ObraFk;
					return !data.HasValue ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.ObraFk = null;
					else entity.ObraFk = System.Convert.ToInt32(value);
				}
			}
			
			public System.String FaseFk
			{
				get
				{
					System.Int32? data = entity.FaseFk;
					return !data.HasValue ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.FaseFk = null;
					else entity.FaseFk = System.Convert.ToInt32(value);
				}
			}
			
			public System.String PrecioArtRenova
			{
				get
				{
					System.Boolean? data = entity.PrecioArtRenova;
					return !data.HasValue ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Expects True or False rather than an amount, because the column behind this
					// wrapper is Boolean.
					if (value == null || value.Length == 0) entity.PrecioArtRenova = null;
					else entity.PrecioArtRenova = System.Convert.ToBoolean(value);
				}
			}
			
			public System.String NumSerie
			{
				get
				{
					System.String data = entity.NumSerie;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.NumSerie = null;
					else entity.NumSerie = System.Convert.ToString(value);
				}
			}
			
			public System.String FabricanteFk
			{
				get
				{
					System.Int32? data = entity.FabricanteFk;
					return !data.HasValue ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.FabricanteFk = null;
					else entity.FabricanteFk = System.Convert.ToInt32(value);
				}
			}
			
			public System.String Baja
			{
				get
				{
					System.Boolean? data = entity.Baja;
					return !data.HasValue ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.Baja = null;
					else entity.Baja = System.Convert.ToBoolean(value);
				}
			}
			
			public System.String Capacidad
			{
				get
				{
					System.Decimal? data = entity.Capacidad;
					return !data.HasValue ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.Capacidad = null;
					else entity.Capacidad = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String FechaFabricacion
			{
				get
				{
					System.DateTime? data = entity.FechaFabricacion;
					return !data.HasValue ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.FechaFabricacion = null;
					else entity.FechaFabricacion = System.Convert.ToDateTime(value);
				}
			}
			
			public System.String Agente
			{
				get
				{
					System.Int32? data = entity.Agente;
					return !data.HasValue ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.Agente = null;
					else entity.Agente = System.Convert.ToInt32(value);
				}
			}
			
			public System.String Eficacia
			{
				get
				{
					System.Int32? data = entity.Eficacia;
					return !data.HasValue ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.Eficacia = null;
					else entity.Eficacia = System.Convert.ToInt32(value);
				}
			}
			
			public System.String DelegaFk
			{
				get
				{
					System.Int32? data = entity.DelegaFk;
					return !data.HasValue ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.DelegaFk = null;
					else entity.DelegaFk = System.Convert.ToInt32(value);
				}
			}
			
			public System.String FechaAviso
			{
				get
				{
					System.DateTime? data = entity.FechaAviso;
					return !data.HasValue ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.FechaAviso = null;
					else entity.FechaAviso = System.Convert.ToDateTime(value);
				}
			}
			
			public System.String PropietarioFk
			{
				get
				{
					System.Int32? data = entity.PropietarioFk;
					return !data.HasValue ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.PropietarioFk = null;
					else entity.PropietarioFk = System.Convert.ToInt32(value);
				}
			}
			
			public System.String IdRecordatorio
			{
				get
				{
					System.Int32? data = entity.IdRecordatorio;
					return !data.HasValue ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.IdRecordatorio = null;
					else entity.IdRecordatorio = System.Convert.ToInt32(value);
				}
			}
			
			public System.String FechaUltimoRetimbrado
			{
				get
				{
					System.DateTime? data = entity.FechaUltimoRetimbrado;
					return !data.HasValue ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.FechaUltimoRetimbrado = null;
					else entity.FechaUltimoRetimbrado = System.Convert.ToDateTime(value);
				}
			}
			
			public System.String FechaUltimaRevision
			{
				get
				{
					System.DateTime? data = entity.FechaUltimaRevision;
					return !data.HasValue ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.FechaUltimaRevision = null;
					else entity.FechaUltimaRevision = System.Convert.ToDateTime(value);
				}
			}
			
			public System.String IdCargo
			{
				get
				{
					System.Int32? data = entity.IdCargo;
					return !data.HasValue ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.IdCargo = null;
					else entity.IdCargo = System.Convert.ToInt32(value);
				}
			}
			
			public System.String IdBanco
			{
				get
				{
					System.Int32? data = entity.IdBanco;
					return !data.HasValue ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.IdBanco = null;
					else entity.IdBanco = System.Convert.ToInt32(value);
				}
			}
			
			public System.String Descripser
			{
				get
				{
					System.String data = entity.Descripser;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) entity.Descripser = null;
					else entity.Descripser = System.Convert.ToString(value);
				}
			}
			
			public System.String Bonoser
			{
				get
				{
					System.Decimal? data = entity.Bonoser;
					return !data.HasValue ? string.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Same decimal parsing as the other Decimal wrappers. For example, "" clears
					// Bonoser, while "0" stores zero, so zero and no value stay distinguishable.
					if (value == null || value.Length == 0) entity.Bonoser = null;
					else entity.Bonoser = System.Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Back-reference to the owning entity. It is set once by the constructor and never
			/// reassigned in this class, so a wrapper stays tied to one entity.
			/// </summary>
			private esErpVistaBono entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Prepares a query to load into this entity by registering OnQueryLoaded as the query's
		/// load callback and giving the query this entity's connection. Without this call, the
		/// query has no delegate from this entity to hand its loaded table to.
		/// </summary>
		protected void InitQuery(esErpVistaBonoQuery query)
		{
			// The query invokes this delegate with the loaded DataTable. Assigning it replaces any
			// delegate set earlier, so the query then loads into this entity only.
			query.OnLoadDelegate = this.OnQueryLoaded;
			// Takes the connection through the IEntity interface, so the query uses the same
			// connection settings that were given to the entity.
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// DebuggerNonUserCode makes the debugger, when Just My Code is enabled, step over this
		/// method instead of stopping inside it.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Loads the table into the entity before any check, so by the time the row-count test
			// below runs, the entity already holds every row of the table.
			bool val = this.PopulateEntity(table);
			
			// An entity of this type models a single record. A table with zero or one row passes,
			// but two or more rows make the load fail, even though those rows have already been
			// populated.
			if (this.RowCount > 1)
			{
				// The exception escapes to whatever invoked the load delegate, so a multi-row
				// result is reported by throwing, not by the returned value.
				throw new Exception("esErpVistaBono can only hold one record of data");
			}
			
			// Passes PopulateEntity's result through unchanged for tables with zero or one row.
			return val;
		}
		#endregion
		
		
	}
}
