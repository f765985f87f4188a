/*
 * Gives one data row a strongly typed face. Each nullable property reads or writes one named
 * column through the base class accessors. The nested esStrings adapter exposes every property as
 * text, turning null into an empty string and back. SetProperty and SetProperties take property
 * names at run time: string or null values go through the adapter, and other values go to the
 * typed property only when their runtime type matches exactly. InitQuery sets a query's load
 * callback to OnQueryLoaded, which fills the entity from the loaded table and then throws if more
 * than one row came back. The str property builds the string adapter lazily, and the adapter is
 * not serialized with the entity.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.ComponentModel;
using System.Diagnostics;
using BusinessObjects;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// The class is abstract, so only derived classes can be created. Every property reads and
	/// writes through the base class accessors by column name. Serializable covers the entity, but
	/// the cached esStrings field is marked NonSerialized, so it is rebuilt on first use after
	/// deserialization.
	/// </summary>
	[Serializable]
	abstract public class esErpVistaCestaPresupuesto : esEntity
	{
		/// <summary>
		/// Used internally by the entity's DynamicQuery mechanism.
		/// </summary>
		/// <returns>ErpVistaCestaPresupuestoQuery</returns>
		virtual protected esErpVistaCestaPresupuestoQuery GetDynamicQuery()
		{
			// Here the method yields no query at all, so any caller of GetDynamicQuery on a type
			// that does not override it gets null and must not dereference the result.
			return null;
		}

		/// <summary>
		/// Constructor which initializes the esErpVistaCestaPresupuesto object with no default values.
		/// </summary>
		public esErpVistaCestaPresupuesto()
		{
		}
		
		/// <summary>
		/// Constructor which initializes the esErpVistaCestaPresupuesto object with default values.
		/// </summary>
		/// <param name="row">A DataRow object obtained from an esDynamicQuery object.</param>
		public esErpVistaCestaPresupuesto(DataRow row) : base(row)
		{
		}

		/// <summary>
		/// Sets each property named in the dictionary to its value
		/// by calling SetProperty.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			// Each key is cast to string as it is enumerated, so a dictionary with a non-string
			// key throws an InvalidCastException. Keys are applied in the dictionary's own
			// enumeration order. If a later key fails, the properties set from earlier keys keep
			// their new values.
			foreach (string propertyName in values.Keys)
			{
				// Every entry goes through SetProperty, so all of its rules apply here: the row is
				// created on the first call if missing, type filtering applies, and unknown names
				// throw.
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		/// <summary>
		/// Sets the value for the property with the given name.  String values
		/// are converted through the string properties, other values are set
		/// when their type matches the property.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// Calling SetProperty or SetProperties on an empty entity creates a new row before the
			// first assignment. A single call on a fresh object therefore both adds a row and sets
			// one value in it.
			if (this.Row == null) this.AddNew();
		
			// The lookup uses the property name, such as "CestaId", not the column name "cesta_id"
			// that the accessors below use. When it returns null, the two fallbacks at the end of
			// the method decide the outcome.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			// Three outcomes follow. A known property name goes through the switches below. An
			// unknown name that still matches a column in the row's table is written raw. Anything
			// else throws.
			if (col != null)
			{
				// The test compares the runtime type name as text. A null value and any string
				// both take the string path, where the esStrings setters convert them. For
				// example, SetProperty("CestaId", "42") stores 42, and SetProperty("CestaId",
				// null) stores null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the string properties
					switch (name)
					{
						// The string adapter parses with Convert.ToInt32. "42" becomes 42, an
						// empty string becomes null, and "4.2" or "abc" throws a FormatException,
						// which stops a SetProperties loop at this key.
						case "CestaId": this.str.CestaId = (string)value; break;
						case "CestaProdFk": this.str.CestaProdFk = (string)value; break;
						// CestaAlm is a text column, so this path copies the string as is. The
						// only change is that an empty string is stored as null by the adapter's
						// setter.
						case "CestaAlm": this.str.CestaAlm = (string)value; break;
						// Decimal text is parsed with Convert.ToDecimal under the current culture.
						// "1.5" is one and a half where the decimal separator is a dot, but it is
						// read differently or rejected where the separator is a comma.
						case "CestaCantidad": this.str.CestaCantidad = (string)value; break;
						// Boolean text is parsed by Convert.ToBoolean. "true", "False" and "TRUE"
						// are accepted, while "1", "0" or "yes" throw a FormatException.
						case "CestaGenerado": this.str.CestaGenerado = (string)value; break;
						case "CestaUsuario": this.str.CestaUsuario = (string)value; break;
						case "ProductoDescripcion": this.str.ProductoDescripcion = (string)value; break;
						case "SeccionDesc": this.str.SeccionDesc = (string)value; break;
						case "ProductoReferenciaweb": this.str.ProductoReferenciaweb = (string)value; break;
						case "FamiliaNombre": this.str.FamiliaNombre = (string)value; break;
						case "ProveedorRazonSocial": this.str.ProveedorRazonSocial = (string)value; break;
						case "ProveedorCodigo": this.str.ProveedorCodigo = (string)value; break;
						case "ProductoUndsporcaja": this.str.ProductoUndsporcaja = (string)value; break;
						case "ProductoPrecioCompraSinIva": this.str.ProductoPrecioCompraSinIva = (string)value; break;
						case "ProductoPrecioVenta1SinIva": this.str.ProductoPrecioVenta1SinIva = (string)value; break;
						case "ProductoPrecioVenta2SinIva": this.str.ProductoPrecioVenta2SinIva = (string)value; break;
						case "ProductoPrecioVenta3SinIva": this.str.ProductoPrecioVenta3SinIva = (string)value; break;
						case "ProductoPrecioVenta4SinIva": this.str.ProductoPrecioVenta4SinIva = (string)value; break;
						case "ProductoPrecioVenta5SinIva": this.str.ProductoPrecioVenta5SinIva = (string)value; break;
						case "ProductoPrecioVenta6SinIva": this.str.ProductoPrecioVenta6SinIva = (string)value; break;
						// Date text is parsed by Convert.ToDateTime under the current culture. A
						// string like "03/04/2024" can therefore mean different days on machines
						// with different regional settings.
						case "ProductoUltimacompra": this.str.ProductoUltimacompra = (string)value; break;
						case "ProductoUltimaventa": this.str.ProductoUltimaventa = (string)value; break;
						case "ProductoPrecioCompraFijo": this.str.ProductoPrecioCompraFijo = (string)value; break;
						case "ProveedorCalle": this.str.ProveedorCalle = (string)value; break;
						case "ProveedorCodPostal": this.str.ProveedorCodPostal = (string)value; break;
						case "ProveedorEmail": this.str.ProveedorEmail = (string)value; break;
						case "ProveedorTelefono1": this.str.ProveedorTelefono1 = (string)value; break;
						case "ProveedorTelefono2": this.str.ProveedorTelefono2 = (string)value; break;
						case "ProveedorMovil": this.str.ProveedorMovil = (string)value; break;
						case "ProveedorPersonacontacto": this.str.ProveedorPersonacontacto = (string)value; break;
						case "ProveedorCodCliente": this.str.ProveedorCodCliente = (string)value; break;
						case "ProveedorOLocalidad": this.str.ProveedorOLocalidad = (string)value; break;
						case "ProveedorPais": this.str.ProveedorPais = (string)value; break;
						case "ProveedorProvincia": this.str.ProveedorProvincia = (string)value; break;
						case "ProveedorLocalidad": this.str.ProveedorLocalidad = (string)value; break;
						case "ProveedorIdentificacionFiscal": this.str.ProveedorIdentificacionFiscal = (string)value; break;
						case "ProveedorNombre": this.str.ProveedorNombre = (string)value; break;
						case "ProveedorActivo": this.str.ProveedorActivo = (string)value; break;
						// The V-named columns all hold decimals, so their text goes through the
						// same culture-sensitive Convert.ToDecimal parsing as the price columns
						// above.
						case "V15": this.str.V15 = (string)value; break;
						case "V30": this.str.V30 = (string)value; break;
						case "V60": this.str.V60 = (string)value; break;
						case "V180": this.str.V180 = (string)value; break;
						case "V365": this.str.V365 = (string)value; break;
						case "Stockreal": this.str.Stockreal = (string)value; break;
						case "Stockvirtual": this.str.Stockvirtual = (string)value; break;
						case "Realvirtual": this.str.Realvirtual = (string)value; break;
						case "ProductoModelo": this.str.ProductoModelo = (string)value; break;
						case "Ubicacion": this.str.Ubicacion = (string)value; break;
						case "MarcaNombre": this.str.MarcaNombre = (string)value; break;
						case "MarcaCodigo": this.str.MarcaCodigo = (string)value; break;
						// ProductoId text is parsed as a 32-bit integer. A numeric string beyond
						// Int32 range, such as "3000000000", throws an OverflowException rather
						// than being truncated.
						case "ProductoId": this.str.ProductoId = (string)value; break;
						case "ProductoCodigo": this.str.ProductoCodigo = (string)value; break;
						case "ProductoPrecioVenta1": this.str.ProductoPrecioVenta1 = (string)value; break;
						case "ProductoPrecioVenta2": this.str.ProductoPrecioVenta2 = (string)value; break;
						case "ProductoPrecioVenta3": this.str.ProductoPrecioVenta3 = (string)value; break;
						case "ProductoPrecioVenta4": this.str.ProductoPrecioVenta4 = (string)value; break;
						case "ProductoPrecioVenta5": this.str.ProductoPrecioVenta5 = (string)value; break;
						case "ProductoPrecioVenta6": this.str.ProductoPrecioVenta6 = (string)value; break;
						case "Tarifa": this.str.Tarifa = (string)value; break;
						case "ProductoPrecioCompra": this.str.ProductoPrecioCompra = (string)value; break;
						case "ProductoPrecioOfertaSinIva": this.str.ProductoPrecioOfertaSinIva = (string)value; break;
						case "ProductoPrecioOfertaConIva": this.str.ProductoPrecioOfertaConIva = (string)value; break;
						case "ProductoOfertaDesde": this.str.ProductoOfertaDesde = (string)value; break;
						case "ProductoOfertaHasta": this.str.ProductoOfertaHasta = (string)value; break;
						case "AcumuladoPmcp": this.str.AcumuladoPmcp = (string)value; break;
						case "AcumuladoPmcstkdisp": this.str.AcumuladoPmcstkdisp = (string)value; break;
						case "ProductoAlquiler": this.str.ProductoAlquiler = (string)value; break;
						case "ProductoCodigoBarras": this.str.ProductoCodigoBarras = (string)value; break;
						// Cantidadcesta and CestaCantidad above are separate properties bound to
						// separate columns ("cantidadcesta" and "cesta_cantidad"). Setting one
						// does not change the other.
						case "Cantidadcesta": this.str.Cantidadcesta = (string)value; break;
						case "Pedir": this.str.Pedir = (string)value; break;
						case "Sminimo": this.str.Sminimo = (string)value; break;
						case "Smaximo": this.str.Smaximo = (string)value; break;
						case "Stockrealalm": this.str.Stockrealalm = (string)value; break;
						case "Stockvirtualalm": this.str.Stockvirtualalm = (string)value; break;
						case "Sminimoalm": this.str.Sminimoalm = (string)value; break;
						case "Smaximoalm": this.str.Smaximoalm = (string)value; break;
						case "V15alm": this.str.V15alm = (string)value; break;
						case "V30alm": this.str.V30alm = (string)value; break;
						case "V60alm": this.str.V60alm = (string)value; break;
						case "V180alm": this.str.V180alm = (string)value; break;
						case "V365alm": this.str.V365alm = (string)value; break;
						case "ProductoTipo": this.str.ProductoTipo = (string)value; break;
						case "CestaObservacion": this.str.CestaObservacion = (string)value; break;
						case "Codclas": this.str.Codclas = (string)value; break;
						case "UsuarioCod": this.str.UsuarioCod = (string)value; break;
						case "UsuarioNombre": this.str.UsuarioNombre = (string)value; break;
						// CestaFecha text follows the same culture-dependent date parsing as
						// ProductoUltimacompra above.
						case "CestaFecha": this.str.CestaFecha = (string)value; break;
						// This switch has no default. A name that the metadata knows but that has
						// no case here returns without error and without changing anything.
						case "Presupuesto": this.str.Presupuesto = (string)value; break;
					}
				}
				else
				{
					// Non-null, non-string values land here and are assigned only when their
					// runtime type name matches exactly. A mismatched type is skipped silently,
					// with no exception. For example, a long 5L for CestaId or an int 5 for
					// CestaCantidad, which needs System.Decimal, leaves the column unchanged.
					switch (name)
					{
						case "CestaId":
			
							// Null values never reach this branch, because they took the string
							// path above. A boxed int? holding 5 arrives as System.Int32, so it
							// matches and is assigned.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.CestaId = (System.Int32?)value;
							break;
						case "CestaProdFk":
			
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.CestaProdFk = (System.Int32?)value;
							break;
						// Only a boxed System.Decimal is accepted here. A double 2.5 or a float is
						// skipped silently, so callers passing numbers from other sources must
						// convert to decimal first.
						case "CestaCantidad":
			
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.CestaCantidad = (System.Decimal?)value;
							break;
						// A boxed System.Boolean is required. An integer 1 or 0 does not count as
						// true or false and is ignored.
						case "CestaGenerado":
			
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.CestaGenerado = (System.Boolean?)value;
							break;
						case "CestaUsuario":
			
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.CestaUsuario = (System.Int32?)value;
							break;
						case "ProductoUndsporcaja":
			
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoUndsporcaja = (System.Decimal?)value;
							break;
						case "ProductoPrecioCompraSinIva":
			
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPrecioCompraSinIva = (System.Decimal?)value;
							break;
						case "ProductoPrecioVenta1SinIva":
			
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPrecioVenta1SinIva = (System.Decimal?)value;
							break;
						case "ProductoPrecioVenta2SinIva":
			
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPrecioVenta2SinIva = (System.Decimal?)value;
							break;
						case "ProductoPrecioVenta3SinIva":
			
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPrecioVenta3SinIva = (System.Decimal?)value;
							break;
						case "ProductoPrecioVenta4SinIva":
			
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPrecioVenta4SinIva = (System.Decimal?)value;
							break;
						case "ProductoPrecioVenta5SinIva":
			
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPrecioVenta5SinIva = (System.Decimal?)value;
							break;
						case "ProductoPrecioVenta6SinIva":
			
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPrecioVenta6SinIva = (System.Decimal?)value;
							break;
						case "ProductoUltimacompra":
			
							// Only System.DateTime matches. A DateTimeOffset or a date held in
							// another type leaves ProductoUltimacompra unchanged.
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.ProductoUltimacompra = (System.DateTime?)value;
							break;
						case "ProductoUltimaventa":
			
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.ProductoUltimaventa = (System.DateTime?)value;
							break;
						case "ProductoPrecioCompraFijo":
			
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPrecioCompraFijo = (System.Decimal?)value;
							break;
						// ProveedorActivo follows the same rule as CestaGenerado: only a real
						// Boolean is written, and other types are dropped without notice.
						case "ProveedorActivo":
			
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ProveedorActivo = (System.Boolean?)value;
							break;
						// The V-named and stock columns that follow all take exactly
						// System.Decimal. An int such as 15 is ignored, while 15m is stored.
						case "V15":
			
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.V15 = (System.Decimal?)value;
							break;
						case "V30":
			
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.V30 = (System.Decimal?)value;
							break;
						case "V60":
			
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.V60 = (System.Decimal?)value;
							break;
						case "V180":
			
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.V180 = (System.Decimal?)value;
							break;
						case "V365":
			
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.V365 = (System.Decimal?)value;
							break;
						case "Stockreal":
			
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Stockreal = (System.Decimal?)value;
							break;
						case "Stockvirtual":
			
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Stockvirtual = (System.Decimal?)value;
							break;
						case "Realvirtual":
			
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Realvirtual = (System.Decimal?)value;
							break;
						// ProductoId needs an Int32, the same as CestaProdFk. Both are kept as
						// separate columns, so setting one never fills the other.
						case "ProductoId":
			
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProductoId = (System.Int32?)value;
							break;
						case "ProductoPrecioVenta1":
			
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPrecioVenta1 = (System.Decimal?)value;
							break;
						case "ProductoPrecioVenta2":
			
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPrecioVenta2 = (System.Decimal?)value;
							break;
						case "ProductoPrecioVenta3":
			
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPrecioVenta3 = (System.Decimal?)value;
							break;
						case "ProductoPrecioVenta4":
			
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPrecioVenta4 = (System.Decimal?)value;
							break;
						case "ProductoPrecioVenta5":
			
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPrecioVenta5 = (System.Decimal?)value;
							break;
						case "ProductoPrecioVenta6":
			
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPrecioVenta6 = (System.Decimal?)value;
							break;
						// Tarifa is a decimal column, not text. A whole-number value still has to
						// arrive as 3m rather than 3 to be stored.
						case "Tarifa":
			
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Tarifa = (System.Decimal?)value;
							break;
						case "ProductoPrecioCompra":
			
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPrecioCompra = (System.Decimal?)value;
							break;
						case "ProductoPrecioOfertaSinIva":
			
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPrecioOfertaSinIva = (System.Decimal?)value;
							break;
						case "ProductoPrecioOfertaConIva":
			
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPrecioOfertaConIva = (System.Decimal?)value;
							break;
						case "ProductoOfertaDesde":
			
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.ProductoOfertaDesde = (System.DateTime?)value;
							break;
						case "ProductoOfertaHasta":
			
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.ProductoOfertaHasta = (System.DateTime?)value;
							break;
						case "AcumuladoPmcp":
			
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AcumuladoPmcp = (System.Decimal?)value;
							break;
						case "AcumuladoPmcstkdisp":
			
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AcumuladoPmcstkdisp = (System.Decimal?)value;
							break;
						// ProductoAlquiler is the last Boolean in this switch. As with the others,
						// a string "true" would have been routed to the string branch instead of
						// reaching here.
						case "ProductoAlquiler":
			
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ProductoAlquiler = (System.Boolean?)value;
							break;
						// Cantidadcesta accepts only decimals here. The separate CestaCantidad
						// case above writes a different column.
						case "Cantidadcesta":
			
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Cantidadcesta = (System.Decimal?)value;
							break;
						case "Pedir":
			
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Pedir = (System.Decimal?)value;
							break;
						case "Sminimo":
			
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Sminimo = (System.Decimal?)value;
							break;
						case "Smaximo":
			
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Smaximo = (System.Decimal?)value;
							break;
						case "Stockrealalm":
			
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Stockrealalm = (System.Decimal?)value;
							break;
						case "Stockvirtualalm":
			
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Stockvirtualalm = (System.Decimal?)value;
							break;
						case "Sminimoalm":
			
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Sminimoalm = (System.Decimal?)value;
							break;
						case "Smaximoalm":
			
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Smaximoalm = (System.Decimal?)value;
							break;
						case "V15alm":
			
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.V15alm = (System.Decimal?)value;
							break;
						case "V30alm":
			
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.V30alm = (System.Decimal?)value;
							break;
						case "V60alm":
			
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.V60alm = (System.Decimal?)value;
							break;
						case "V180alm":
			
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.V180alm = (System.Decimal?)value;
							break;
						case "V365alm":
			
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.V365alm = (System.Decimal?)value;
							break;
						// ProductoTipo takes an Int32. A short or byte of the same number does not
						// match the type name and is ignored.
						case "ProductoTipo":
			
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProductoTipo = (System.Int32?)value;
							break;
						// UsuarioCod and CestaUsuario are both integer properties, but they map to
						// separate columns ("usuario_cod" and "cesta_usuario").
						case "UsuarioCod":
			
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.UsuarioCod = (System.Int32?)value;
							break;
						// CestaFecha is the last typed case. It needs a DateTime, the same as the
						// other date columns.
						case "CestaFecha":
			
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.CestaFecha = (System.DateTime?)value;
							break;
						// The string-typed properties, such as CestaAlm, ProductoDescripcion or
						// Presupuesto, have no case in this switch. A non-string value for them,
						// for example the int 7 for CestaAlm, ends here and is discarded.
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// This path skips both switches and the type-name checks. It is reached when the
				// metadata lookup by this name returns null but the row's table has a column with
				// exactly that name, such as "cesta_id", and the value goes straight into the
				// DataRow.
				this.Row[name] = value;
			}
			else
			{
				// A plain Exception carrying the requested name stops the call. Inside
				// SetProperties, properties already set from earlier keys stay changed.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.CestaId
		/// </summary>
		virtual public System.Int32? CestaId
		{
			// Every typed property follows the same shape: the getter passes a fixed column name
			// to the base accessor for its type, and the setter passes the same name with the new
			// value.
			get
			{
				return base.GetSystemInt32("cesta_id");
			}
			
			set
			{
				// Both routes into the entity finish at these setters: the typed switch in
				// SetProperty and the esStrings adapter. A change in column name here therefore
				// affects both.
				base.SetSystemInt32("cesta_id", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.CestaProdFk
		/// </summary>
		virtual public System.Int32? CestaProdFk
		{
			get
			{
				// The column name "cesta_prod_fk" differs from the property name. Renaming the
				// property does not change the column it reads, and the reverse also holds.
				return base.GetSystemInt32("cesta_prod_fk");
			}
			
			set
			{
				base.SetSystemInt32("cesta_prod_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.CestaAlm
		/// </summary>
		virtual public System.String CestaAlm
		{
			get
			{
				// String properties use GetSystemString and are not nullable value types. A
				// missing value reaches callers as null, which the adapter shows as an empty
				// string.
				return base.GetSystemString("cesta_alm");
			}
			
			set
			{
				base.SetSystemString("cesta_alm", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.CestaCantidad
		/// </summary>
		virtual public System.Decimal? CestaCantidad
		{
			get
			{
				// Decimal properties are nullable, so callers must check HasValue or compare with
				// null before doing arithmetic on them.
				return base.GetSystemDecimal("cesta_cantidad");
			}
			
			set
			{
				base.SetSystemDecimal("cesta_cantidad", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.CestaGenerado
		/// </summary>
		virtual public System.Boolean? CestaGenerado
		{
			get
			{
				// The Boolean result is a nullable bool. Null is a third state next to true and
				// false, and it becomes an empty string in esStrings.
				return base.GetSystemBoolean("cesta_generado");
			}
			
			set
			{
				base.SetSystemBoolean("cesta_generado", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.CestaUsuario
		/// </summary>
		virtual public System.Int32? CestaUsuario
		{
			get
			{
				return base.GetSystemInt32("cesta_usuario");
			}
			
			set
			{
				base.SetSystemInt32("cesta_usuario", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.ProductoDescripcion
		/// </summary>
		virtual public System.String ProductoDescripcion
		{
			get
			{
				return base.GetSystemString("producto_descripcion");
			}
			
			set
			{
				base.SetSystemString("producto_descripcion", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.SeccionDesc
		/// </summary>
		virtual public System.String SeccionDesc
		{
			get
			{
				return base.GetSystemString("seccion_desc");
			}
			
			set
			{
				base.SetSystemString("seccion_desc", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.ProductoReferenciaweb
		/// </summary>
		virtual public System.String ProductoReferenciaweb
		{
			get
			{
				return base.GetSystemString("producto_referenciaweb");
			}
			
			set
			{
				base.SetSystemString("producto_referenciaweb", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.FamiliaNombre
		/// </summary>
		virtual public System.String FamiliaNombre
		{
			get
			{
				return base.GetSystemString("familia_nombre");
			}
			
			set
			{
				base.SetSystemString("familia_nombre", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.ProveedorRazonSocial
		/// </summary>
		virtual public System.String ProveedorRazonSocial
		{
			get
			{
				// The column name mixes case ("proveedor_razonSocial"). It has to keep this exact
				// spelling, since it is the key passed to the base accessor.
				return base.GetSystemString("proveedor_razonSocial");
			}
			
			set
			{
				base.SetSystemString("proveedor_razonSocial", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.ProveedorCodigo
		/// </summary>
		virtual public System.String ProveedorCodigo
		{
			get
			{
				return base.GetSystemString("proveedor_codigo");
			}
			
			set
			{
				base.SetSystemString("proveedor_codigo", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.ProductoUndsporcaja
		/// </summary>
		virtual public System.Decimal? ProductoUndsporcaja
		{
			get
			{
				return base.GetSystemDecimal("producto_undsporcaja");
			}
			
			set
			{
				base.SetSystemDecimal("producto_undsporcaja", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.ProductoPrecioCompraSinIva
		/// </summary>
		virtual public System.Decimal? ProductoPrecioCompraSinIva
		{
			get
			{
				// This name starts its second part with a capital letter
				// ("producto_PrecioCompraSinIva"), while the sale price columns below use
				// lowercase ("producto_precioVenta1SinIva"). Each spelling must stay as written.
				return base.GetSystemDecimal("producto_PrecioCompraSinIva");
			}
			
			set
			{
				base.SetSystemDecimal("producto_PrecioCompraSinIva", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.ProductoPrecioVenta1SinIva
		/// </summary>
		virtual public System.Decimal? ProductoPrecioVenta1SinIva
		{
			get
			{
				// The six sale price properties without tax (ProductoPrecioVenta1SinIva to
				// 6SinIva) differ only in the digit inside the column name.
				return base.GetSystemDecimal("producto_precioVenta1SinIva");
			}
			
			set
			{
				base.SetSystemDecimal("producto_precioVenta1SinIva", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.ProductoPrecioVenta2SinIva
		/// </summary>
		virtual public System.Decimal? ProductoPrecioVenta2SinIva
		{
			get
			{
				return base.GetSystemDecimal("producto_precioVenta2SinIva");
			}
			
			set
			{
				base.SetSystemDecimal("producto_precioVenta2SinIva", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.ProductoPrecioVenta3SinIva
		/// </summary>
		virtual public System.Decimal? ProductoPrecioVenta3SinIva
		{
			get
			{
				return base.GetSystemDecimal("producto_precioVenta3SinIva");
			}
			
			set
			{
				base.SetSystemDecimal("producto_precioVenta3SinIva", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.ProductoPrecioVenta4SinIva
		/// </summary>
		virtual public System.Decimal? ProductoPrecioVenta4SinIva
		{
			get
			{
				return base.GetSystemDecimal("producto_precioVenta4SinIva");
			}
			
			set
			{
				base.SetSystemDecimal("producto_precioVenta4SinIva", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.ProductoPrecioVenta5SinIva
		/// </summary>
		virtual public System.Decimal? ProductoPrecioVenta5SinIva
		{
			get
			{
				return base.GetSystemDecimal("producto_precioVenta5SinIva");
			}
			
			set
			{
				base.SetSystemDecimal("producto_precioVenta5SinIva", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.ProductoPrecioVenta6SinIva
		/// </summary>
		virtual public System.Decimal? ProductoPrecioVenta6SinIva
		{
			get
			{
				return base.GetSystemDecimal("producto_precioVenta6SinIva");
			}
			
			set
			{
				base.SetSystemDecimal("producto_precioVenta6SinIva", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.ProductoUltimacompra
		/// </summary>
		virtual public System.DateTime? ProductoUltimacompra
		{
			get
			{
				// DateTime properties pass the column name to GetSystemDateTime, and null stands
				// for no value. The string adapter renders these values with the current culture's
				// general format.
				return base.GetSystemDateTime("producto_ultimacompra");
			}
			
			set
			{
				base.SetSystemDateTime("producto_ultimacompra", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.ProductoUltimaventa
		/// </summary>
		virtual public System.DateTime? ProductoUltimaventa
		{
			get
			{
				return base.GetSystemDateTime("producto_ultimaventa");
			}
			
			set
			{
				base.SetSystemDateTime("producto_ultimaventa", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.ProductoPrecioCompraFijo
		/// </summary>
		virtual public System.Decimal? ProductoPrecioCompraFijo
		{
			get
			{
				return base.GetSystemDecimal("producto_PrecioCompraFijo");
			}
			
			set
			{
				base.SetSystemDecimal("producto_PrecioCompraFijo", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.ProveedorCalle
		/// </summary>
		virtual public System.String ProveedorCalle
		{
			get
			{
				return base.GetSystemString("proveedor_calle");
			}
			
			set
			{
				base.SetSystemString("proveedor_calle", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.ProveedorCodPostal
		/// </summary>
		virtual public System.String ProveedorCodPostal
		{
			get
			{
				return base.GetSystemString("proveedor_codPostal");
			}
			
			set
			{
				base.SetSystemString("proveedor_codPostal", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.ProveedorEmail
		/// </summary>
		virtual public System.String ProveedorEmail
		{
			get
			{
				return base.GetSystemString("proveedor_email");
			}
			
			set
			{
				base.SetSystemString("proveedor_email", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.ProveedorTelefono1
		/// </summary>
		virtual public System.String ProveedorTelefono1
		{
			get
			{
				return base.GetSystemString("proveedor_telefono1");
			}
			
			set
			{
				base.SetSystemString("proveedor_telefono1", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.ProveedorTelefono2
		/// </summary>
		virtual public System.String ProveedorTelefono2
		{
			get
			{
				return base.GetSystemString("proveedor_telefono2");
			}
			
			set
			{
				base.SetSystemString("proveedor_telefono2", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.ProveedorMovil
		/// </summary>
		virtual public System.String ProveedorMovil
		{
			get
			{
				return base.GetSystemString("proveedor_movil");
			}
			
			set
			{
				base.SetSystemString("proveedor_movil", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.ProveedorPersonacontacto
		/// </summary>
		virtual public System.String ProveedorPersonacontacto
		{
			get
			{
				return base.GetSystemString("proveedor_personacontacto");
			}
			
			set
			{
				base.SetSystemString("proveedor_personacontacto", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.ProveedorCodCliente
		/// </summary>
		virtual public System.String ProveedorCodCliente
		{
			get
			{
				return base.GetSystemString("proveedor_cod_cliente");
			}
			
			set
			{
				base.SetSystemString("proveedor_cod_cliente", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.ProveedorOLocalidad
		/// </summary>
		virtual public System.String ProveedorOLocalidad
		{
			get
			{
				return base.GetSystemString("proveedor_oLocalidad");
			}
			
			set
			{
				base.SetSystemString("proveedor_oLocalidad", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.ProveedorPais
		/// </summary>
		virtual public System.String ProveedorPais
		{
			get
			{
				return base.GetSystemString("proveedor_pais");
			}
			
			set
			{
				base.SetSystemString("proveedor_pais", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.ProveedorProvincia
		/// </summary>
		virtual public System.String ProveedorProvincia
		{
			get
			{
				return base.GetSystemString("proveedor_provincia");
			}
			
			set
			{
				base.SetSystemString("proveedor_provincia", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.ProveedorLocalidad
		/// </summary>
		virtual public System.String ProveedorLocalidad
		{
			get
			{
				return base.GetSystemString("proveedor_localidad");
			}
			
			set
			{
				base.SetSystemString("proveedor_localidad", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.ProveedorIdentificacionFiscal
		/// </summary>
		virtual public System.String ProveedorIdentificacionFiscal
		{
			get
			{
				return base.GetSystemString("proveedor_identificacionFiscal");
			}
			
			set
			{
				base.SetSystemString("proveedor_identificacionFiscal", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.ProveedorNombre
		/// </summary>
		virtual public System.String ProveedorNombre
		{
			get
			{
				return base.GetSystemString("proveedor_nombre");
			}
			
			set
			{
				base.SetSystemString("proveedor_nombre", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.ProveedorActivo
		/// </summary>
		virtual public System.Boolean? ProveedorActivo
		{
			get
			{
				// "proveedor_Activo" is spelled with a capital A, unlike most other supplier
				// columns. Keep the exact text when editing.
				return base.GetSystemBoolean("proveedor_Activo");
			}
			
			set
			{
				base.SetSystemBoolean("proveedor_Activo", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.V15
		/// </summary>
		virtual public System.Decimal? V15
		{
			get
			{
				// For the V-named columns the column name matches the property name exactly. The
				// same holds for the stock columns that follow.
				return base.GetSystemDecimal("V15");
			}
			
			set
			{
				base.SetSystemDecimal("V15", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.V30
		/// </summary>
		virtual public System.Decimal? V30
		{
			get
			{
				return base.GetSystemDecimal("V30");
			}
			
			set
			{
				base.SetSystemDecimal("V30", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.V60
		/// </summary>
		virtual public System.Decimal? V60
		{
			get
			{
				return base.GetSystemDecimal("V60");
			}
			
			set
			{
				base.SetSystemDecimal("V60", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.V180
		/// </summary>
		virtual public System.Decimal? V180
		{
			get
			{
				return base.GetSystemDecimal("V180");
			}
			
			set
			{
				base.SetSystemDecimal("V180", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.V365
		/// </summary>
		virtual public System.Decimal? V365
		{
			get
			{
				return base.GetSystemDecimal("V365");
			}
			
			set
			{
				base.SetSystemDecimal("V365", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.Stockreal
		/// </summary>
		virtual public System.Decimal? Stockreal
		{
			get
			{
				// Stockreal, Stockvirtual and Realvirtual are independent decimal columns. Nothing
				// in this class computes one from another.
				return base.GetSystemDecimal("Stockreal");
			}
			
			set
			{
				base.SetSystemDecimal("Stockreal", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.Stockvirtual
		/// </summary>
		virtual public System.Decimal? Stockvirtual
		{
			get
			{
				return base.GetSystemDecimal("Stockvirtual");
			}
			
			set
			{
				base.SetSystemDecimal("Stockvirtual", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.Realvirtual
		/// </summary>
		virtual public System.Decimal? Realvirtual
		{
			get
			{
				return base.GetSystemDecimal("Realvirtual");
			}
			
			set
			{
				base.SetSystemDecimal("Realvirtual", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.ProductoModelo
		/// </summary>
		virtual public System.String ProductoModelo
		{
			get
			{
				return base.GetSystemString("producto_modelo");
			}
			
			set
			{
				base.SetSystemString("producto_modelo", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.Ubicacion
		/// </summary>
		virtual public System.String Ubicacion
		{
			get
			{
				return base.GetSystemString("ubicacion");
			}
			
			set
			{
				base.SetSystemString("ubicacion", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.MarcaNombre
		/// </summary>
		virtual public System.String MarcaNombre
		{
			get
			{
				return base.GetSystemString("marca_nombre");
			}
			
			set
			{
				base.SetSystemString("marca_nombre", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.MarcaCodigo
		/// </summary>
		virtual public System.String MarcaCodigo
		{
			get
			{
				return base.GetSystemString("marca_codigo");
			}
			
			set
			{
				base.SetSystemString("marca_codigo", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.ProductoId
		/// </summary>
		virtual public System.Int32? ProductoId
		{
			get
			{
				// ProductoId reads "producto_id", a separate column from "cesta_prod_fk" behind
				// CestaProdFk. The class does not keep the two in step.
				return base.GetSystemInt32("producto_id");
			}
			
			set
			{
				base.SetSystemInt32("producto_id", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.ProductoCodigo
		/// </summary>
		virtual public System.String ProductoCodigo
		{
			get
			{
				return base.GetSystemString("producto_codigo");
			}
			
			set
			{
				base.SetSystemString("producto_codigo", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.ProductoPrecioVenta1
		/// </summary>
		virtual public System.Decimal? ProductoPrecioVenta1
		{
			get
			{
				// The six sale price properties with tax use "producto_precioVentaN", alongside
				// the "SinIva" variants above. Each reads its own column, with no calculation
				// between them.
				return base.GetSystemDecimal("producto_precioVenta1");
			}
			
			set
			{
				base.SetSystemDecimal("producto_precioVenta1", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.ProductoPrecioVenta2
		/// </summary>
		virtual public System.Decimal? ProductoPrecioVenta2
		{
			get
			{
				return base.GetSystemDecimal("producto_precioVenta2");
			}
			
			set
			{
				base.SetSystemDecimal("producto_precioVenta2", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.ProductoPrecioVenta3
		/// </summary>
		virtual public System.Decimal? ProductoPrecioVenta3
		{
			get
			{
				return base.GetSystemDecimal("producto_precioVenta3");
			}
			
			set
			{
				base.SetSystemDecimal("producto_precioVenta3", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.ProductoPrecioVenta4
		/// </summary>
		virtual public System.Decimal? ProductoPrecioVenta4
		{
			get
			{
				return base.GetSystemDecimal("producto_precioVenta4");
			}
			
			set
			{
				base.SetSystemDecimal("producto_precioVenta4", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.ProductoPrecioVenta5
		/// </summary>
		virtual public System.Decimal? ProductoPrecioVenta5
		{
			get
			{
				return base.GetSystemDecimal("producto_precioVenta5");
			}
			
			set
			{
				base.SetSystemDecimal("producto_precioVenta5", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.ProductoPrecioVenta6
		/// </summary>
		virtual public System.Decimal? ProductoPrecioVenta6
		{
			get
			{
				return base.GetSystemDecimal("producto_precioVenta6");
			}
			
			set
			{
				base.SetSystemDecimal("producto_precioVenta6", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.Tarifa
		/// </summary>
		virtual public System.Decimal? Tarifa
		{
			get
			{
				// Tarifa reads the lowercase column "tarifa" as a decimal. The property name is
				// capitalised, but the key passed to the accessor is not.
				return base.GetSystemDecimal("tarifa");
			}
			
			set
			{
				base.SetSystemDecimal("tarifa", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.ProductoPrecioCompra
		/// </summary>
		virtual public System.Decimal? ProductoPrecioCompra
		{
			get
			{
				// "producto_PrecioCompra" uses the same capitalised pattern as
				// "producto_PrecioCompraSinIva" and "producto_PrecioCompraFijo".
				return base.GetSystemDecimal("producto_PrecioCompra");
			}
			
			set
			{
				base.SetSystemDecimal("producto_PrecioCompra", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.ProductoPrecioOfertaSinIva
		/// </summary>
		virtual public System.Decimal? ProductoPrecioOfertaSinIva
		{
			get
			{
				return base.GetSystemDecimal("producto_precioOfertaSinIva");
			}
			
			set
			{
				base.SetSystemDecimal("producto_precioOfertaSinIva", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.ProductoPrecioOfertaConIva
		/// </summary>
		virtual public System.Decimal? ProductoPrecioOfertaConIva
		{
			get
			{
				return base.GetSystemDecimal("producto_precioOfertaConIva");
			}
			
			set
			{
				base.SetSystemDecimal("producto_precioOfertaConIva", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.ProductoOfertaDesde
		/// </summary>
		virtual public System.DateTime? ProductoOfertaDesde
		{
			get
			{
				// The two offer dates are plain nullable DateTime columns. This class does not
				// check that the start comes before the end.
				return base.GetSystemDateTime("producto_ofertaDesde");
			}
			
			set
			{
				base.SetSystemDateTime("producto_ofertaDesde", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.ProductoOfertaHasta
		/// </summary>
		virtual public System.DateTime? ProductoOfertaHasta
		{
			get
			{
				return base.GetSystemDateTime("producto_ofertaHasta");
			}
			
			set
			{
				base.SetSystemDateTime("producto_ofertaHasta", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.AcumuladoPmcp
		/// </summary>
		virtual public System.Decimal? AcumuladoPmcp
		{
			get
			{
				return base.GetSystemDecimal("acumulado_pmcp");
			}
			
			set
			{
				base.SetSystemDecimal("acumulado_pmcp", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.AcumuladoPmcstkdisp
		/// </summary>
		virtual public System.Decimal? AcumuladoPmcstkdisp
		{
			get
			{
				return base.GetSystemDecimal("acumulado_pmcstkdisp");
			}
			
			set
			{
				base.SetSystemDecimal("acumulado_pmcstkdisp", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.ProductoAlquiler
		/// </summary>
		virtual public System.Boolean? ProductoAlquiler
		{
			get
			{
				return base.GetSystemBoolean("producto_alquiler");
			}
			
			set
			{
				base.SetSystemBoolean("producto_alquiler", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.ProductoCodigoBarras
		/// </summary>
		virtual public System.String ProductoCodigoBarras
		{
			get
			{
				return base.GetSystemString("producto_codigoBarras");
			}
			
			set
			{
				base.SetSystemString("producto_codigoBarras", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.Cantidadcesta
		/// </summary>
		virtual public System.Decimal? Cantidadcesta
		{
			get
			{
				// "cantidadcesta" is all lowercase and separate from "cesta_cantidad". Both are
				// decimals and are read independently.
				return base.GetSystemDecimal("cantidadcesta");
			}
			
			set
			{
				base.SetSystemDecimal("cantidadcesta", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.Pedir
		/// </summary>
		virtual public System.Decimal? Pedir
		{
			get
			{
				return base.GetSystemDecimal("pedir");
			}
			
			set
			{
				base.SetSystemDecimal("pedir", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.Sminimo
		/// </summary>
		virtual public System.Decimal? Sminimo
		{
			get
			{
				// Sminimo and Smaximo are separate decimal columns. This class does not enforce
				// any ordering between them.
				return base.GetSystemDecimal("Sminimo");
			}
			
			set
			{
				base.SetSystemDecimal("Sminimo", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.Smaximo
		/// </summary>
		virtual public System.Decimal? Smaximo
		{
			get
			{
				return base.GetSystemDecimal("Smaximo");
			}
			
			set
			{
				base.SetSystemDecimal("Smaximo", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.Stockrealalm
		/// </summary>
		virtual public System.Decimal? Stockrealalm
		{
			get
			{
				// This column name starts with a lowercase "s" ("stockrealalm"), while the next
				// starts with a capital ("Stockvirtualalm"). The exact text matters as the
				// accessor key.
				return base.GetSystemDecimal("stockrealalm");
			}
			
			set
			{
				base.SetSystemDecimal("stockrealalm", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.Stockvirtualalm
		/// </summary>
		virtual public System.Decimal? Stockvirtualalm
		{
			get
			{
				// The "alm" stock, threshold and V-named columns repeat the names of the columns
				// above with a suffix. Each maps to its own column.
				return base.GetSystemDecimal("Stockvirtualalm");
			}
			
			set
			{
				base.SetSystemDecimal("Stockvirtualalm", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.Sminimoalm
		/// </summary>
		virtual public System.Decimal? Sminimoalm
		{
			get
			{
				return base.GetSystemDecimal("Sminimoalm");
			}
			
			set
			{
				base.SetSystemDecimal("Sminimoalm", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.Smaximoalm
		/// </summary>
		virtual public System.Decimal? Smaximoalm
		{
			get
			{
				return base.GetSystemDecimal("Smaximoalm");
			}
			
			set
			{
				base.SetSystemDecimal("Smaximoalm", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.V15alm
		/// </summary>
		virtual public System.Decimal? V15alm
		{
			get
			{
				return base.GetSystemDecimal("V15alm");
			}
			
			set
			{
				base.SetSystemDecimal("V15alm", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.V30alm
		/// </summary>
		virtual public System.Decimal? V30alm
		{
			get
			{
				return base.GetSystemDecimal("V30alm");
			}
			
			set
			{
				base.SetSystemDecimal("V30alm", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.V60alm
		/// </summary>
		virtual public System.Decimal? V60alm
		{
			get
			{
				return base.GetSystemDecimal("V60alm");
			}
			
			set
			{
				base.SetSystemDecimal("V60alm", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.V180alm
		/// </summary>
		virtual public System.Decimal? V180alm
		{
			get
			{
				return base.GetSystemDecimal("V180alm");
			}
			
			set
			{
				base.SetSystemDecimal("V180alm", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.V365alm
		/// </summary>
		virtual public System.Decimal? V365alm
		{
			get
			{
				return base.GetSystemDecimal("V365alm");
			}
			
			set
			{
				base.SetSystemDecimal("V365alm", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.ProductoTipo
		/// </summary>
		virtual public System.Int32? ProductoTipo
		{
			get
			{
				// ProductoTipo is a nullable Int32. The class attaches no meaning to particular
				// values.
				return base.GetSystemInt32("producto_tipo");
			}
			
			set
			{
				base.SetSystemInt32("producto_tipo", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.CestaObservacion
		/// </summary>
		virtual public System.String CestaObservacion
		{
			get
			{
				return base.GetSystemString("cesta_observacion");
			}
			
			set
			{
				base.SetSystemString("cesta_observacion", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.Codclas
		/// </summary>
		virtual public System.String Codclas
		{
			get
			{
				return base.GetSystemString("Codclas");
			}
			
			set
			{
				base.SetSystemString("Codclas", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.UsuarioCod
		/// </summary>
		virtual public System.Int32? UsuarioCod
		{
			get
			{
				// "usuario_cod" and "cesta_usuario" are distinct integer columns. Both are
				// exposed, and setting one leaves the other unchanged.
				return base.GetSystemInt32("usuario_cod");
			}
			
			set
			{
				base.SetSystemInt32("usuario_cod", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.UsuarioNombre
		/// </summary>
		virtual public System.String UsuarioNombre
		{
			get
			{
				return base.GetSystemString("usuario_nombre");
			}
			
			set
			{
				base.SetSystemString("usuario_nombre", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.CestaFecha
		/// </summary>
		virtual public System.DateTime? CestaFecha
		{
			get
			{
				// CestaFecha is the only DateTime column with the cesta prefix. It goes through
				// the same accessors as the product dates.
				return base.GetSystemDateTime("cesta_fecha");
			}
			
			set
			{
				base.SetSystemDateTime("cesta_fecha", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaCestaPresupuesto.Presupuesto
		/// </summary>
		virtual public System.String Presupuesto
		{
			get
			{
				// Presupuesto is a text column, so SetProperty handles it only on the string path.
				// A non-string value passed for it is discarded.
				return base.GetSystemString("Presupuesto");
			}
			
			set
			{
				base.SetSystemString("Presupuesto", value);
			}
		}
		
		/// <summary>
		/// Gets an esStrings object that has String properties that will
		/// convert values to Strings.  Useful for loading widgets and other
		/// controls that depend on String values.
		/// </summary>
		[BrowsableAttribute( false )]
		public esStrings str
		{
			// The adapter is created on first access and cached in esstrings, so repeated reads of
			// str return the same instance. BrowsableAttribute(false) hides it from designer
			// property grids.
			get
			{
				if (esstrings == null)
				{
					// The adapter keeps only a reference to this entity and stores no values
					// itself. Every read and write through it goes to the entity's current row.
					esstrings = new esStrings(this);
				}
				
				return esstrings;
			}
		}
		
		/// <summary>
		/// NonSerialized keeps the cached adapter out of serialized data. After deserialization the
		/// field is null, and the str getter creates a fresh adapter on next use.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
		#region Query Methods
		

		/// <summary>
		/// Wires up the load delegate and the connection of the dynamic query.
		/// </summary>
		protected void InitQuery(esErpVistaCestaPresupuestoQuery query)
		{
			// The query does not fill the entity itself. It hands the loaded table to
			// OnQueryLoaded, so InitQuery has to run before the query executes for results to
			// reach this entity.
			query.OnLoadDelegate = OnQueryLoaded;
	
			// The query reuses the entity's own connection, read through the IEntity interface. A
			// query initialised here therefore runs against the same connection as the entity.
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		
		
		/// <summary>
		/// DebuggerNonUserCode makes the debugger step over this callback when only user code is
		/// being debugged.
		/// </summary>
		[DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The table is loaded into the entity first. The row count check below therefore runs
			// on the already populated entity.
			bool retVal = this.PopulateEntity( table );
			
			// Zero or one row passes. Two or more rows throw, but only after PopulateEntity has
			// run, so the entity already holds those rows when the exception propagates.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpVistaCestaPresupuesto can only hold one record of data");
			}
			
			// The result of PopulateEntity is passed back unchanged to the query that called this
			// delegate.
			return retVal;
		}
		#endregion

		#region String Properties

		/// <summary>
		/// Used when you wish to retrieve data as strongly typed,
		/// but, you wish the data to be formatted as Strings.
		/// 
		/// Typically used when you're binding to UI controls
		/// or other similar objects.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			#region Private Methods
			/// <summary>
			/// The only state in the adapter is the owning entity. Every property below reads from
			/// and writes to it.
			/// </summary>
			private esErpVistaCestaPresupuesto entity;
			
			public esStrings(esErpVistaCestaPresupuesto entity)
			{
				// The adapter can wrap any esErpVistaCestaPresupuesto passed in. It is not limited
				// to the instance cached by the str property.
				this.entity = entity;

            } // public esStrings(esErpVistaCestaPresupuesto entity)

        
        #endregion

			#region Properties
	
			public System.String CestaId
			{
				get
				{
					System.Nullable<System.Int32> data = entity.CestaId;
					// Null becomes an empty string. Otherwise Convert.ToString formats the boxed
					// Int32 with the current culture, so 42 becomes "42".
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// An empty or null string clears the column to null. Other text goes through
					// Convert.ToInt32, so "007" becomes 7 and "x" throws a FormatException.
					if (value == null || value.Length == 0)
						entity.CestaId = null;
					else
						entity.CestaId = Convert.ToInt32(value);
				}
			}
	
			public System.String CestaProdFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.CestaProdFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.CestaProdFk = null;
					else
						entity.CestaProdFk = Convert.ToInt32(value);
				}
			}
	
			public System.String CestaAlm
			{
				get
				{
					System.String data = entity.CestaAlm;
					// For text columns Convert.ToString returns the string as given. The only
					// change the getter makes is turning null into an empty string.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Because an empty string is stored as null, reading back through this adapter
					// gives an empty string in both cases. A column that held an empty string and
					// one that held null look the same here.
					if (value == null || value.Length == 0)
						entity.CestaAlm = null;
					else
						entity.CestaAlm = Convert.ToString(value);
				}
			}
	
			public System.String CestaCantidad
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.CestaCantidad;
					// Decimals keep their scale when formatted: 1.50m reads as "1.50", or as
					// "1,50" under a culture with a comma separator.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Parsing uses the current culture, so text produced by the getter parses back
					// correctly on the same machine. It may fail or change value under another
					// culture.
					if (value == null || value.Length == 0)
						entity.CestaCantidad = null;
					else
						entity.CestaCantidad = Convert.ToDecimal(value);
				}
			}
	
			public System.String CestaGenerado
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.CestaGenerado;
					// Convert.ToString on a bool gives "True" or "False". Both parse back through
					// the setter below.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToBoolean accepts "true" and "false" in any letter case. "1" or
					// "yes" throws a FormatException instead of being read as true.
					if (value == null || value.Length == 0)
						entity.CestaGenerado = null;
					else
						entity.CestaGenerado = Convert.ToBoolean(value);
				}
			}
	
			public System.String CestaUsuario
			{
				get
				{
					System.Nullable<System.Int32> data = entity.CestaUsuario;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.CestaUsuario = null;
					else
						entity.CestaUsuario = Convert.ToInt32(value);
				}
			}
	
			public System.String ProductoDescripcion
			{
				get
				{
					System.String data = entity.ProductoDescripcion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ProductoDescripcion = null;
					else
						entity.ProductoDescripcion = Convert.ToString(value);
				}
			}
	
			public System.String SeccionDesc
			{
				get
				{
					System.String data = entity.SeccionDesc;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.SeccionDesc = null;
					else
						entity.SeccionDesc = Convert.ToString(value);
				}
			}
	
			public System.String ProductoReferenciaweb
			{
				get
				{
					System.String data = entity.ProductoReferenciaweb;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ProductoReferenciaweb = null;
					else
						entity.ProductoReferenciaweb = Convert.ToString(value);
				}
			}
	
			public System.String FamiliaNombre
			{
				get
				{
					System.String data = entity.FamiliaNombre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.FamiliaNombre = null;
					else
						entity.FamiliaNombre = Convert.ToString(value);
				}
			}
	
			public System.String ProveedorRazonSocial
			{
				get
				{
					System.String data = entity.ProveedorRazonSocial;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ProveedorRazonSocial = null;
					else
						entity.ProveedorRazonSocial = Convert.ToString(value);
				}
			}
	
			public System.String ProveedorCodigo
			{
				get
				{
					System.String data = entity.ProveedorCodigo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ProveedorCodigo = null;
					else
						entity.ProveedorCodigo = Convert.ToString(value);
				}
			}
	
			public System.String ProductoUndsporcaja
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.ProductoUndsporcaja;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ProductoUndsporcaja = null;
					else
						entity.ProductoUndsporcaja = Convert.ToDecimal(value);
				}
			}
	
			public System.String ProductoPrecioCompraSinIva
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.ProductoPrecioCompraSinIva;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ProductoPrecioCompraSinIva = null;
					else
						entity.ProductoPrecioCompraSinIva = Convert.ToDecimal(value);
				}
			}
	
			public System.String ProductoPrecioVenta1SinIva
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.ProductoPrecioVenta1SinIva;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ProductoPrecioVenta1SinIva = null;
					else
						entity.ProductoPrecioVenta1SinIva = Convert.ToDecimal(value);
				}
			}
	
			public System.String ProductoPrecioVenta2SinIva
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.ProductoPrecioVenta2SinIva;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ProductoPrecioVenta2SinIva = null;
					else
						entity.ProductoPrecioVenta2SinIva = Convert.ToDecimal(value);
				}
			}
	
			public System.String ProductoPrecioVenta3SinIva
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.ProductoPrecioVenta3SinIva;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ProductoPrecioVenta3SinIva = null;
					else
						entity.ProductoPrecioVenta3SinIva = Convert.ToDecimal(value);
				}
			}
	
			public System.String ProductoPrecioVenta4SinIva
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.ProductoPrecioVenta4SinIva;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ProductoPrecioVenta4SinIva = null;
					else
						entity.ProductoPrecioVenta4SinIva = Convert.ToDecimal(value);
				}
			}
	
			public System.String ProductoPrecioVenta5SinIva
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.ProductoPrecioVenta5SinIva;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ProductoPrecioVenta5SinIva = null;
					else
						entity.ProductoPrecioVenta5SinIva = Convert.ToDecimal(value);
				}
			}
	
			public System.String ProductoPrecioVenta6SinIva
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.ProductoPrecioVenta6SinIva;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ProductoPrecioVenta6SinIva = null;
					else
						entity.ProductoPrecioVenta6SinIva = Convert.ToDecimal(value);
				}
			}
	
			public System.String ProductoUltimacompra
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.ProductoUltimacompra;
					// Dates are formatted with the current culture's general format, which leaves
					// out milliseconds. A time of 10:15:30.250 read here and written back returns
					// as 10:15:30.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToDateTime reads the text under the current culture. The same string
					// can therefore become a different date where the day and month order differs.
					if (value == null || value.Length == 0)
						entity.ProductoUltimacompra = null;
					else
						entity.ProductoUltimacompra = Convert.ToDateTime(value);
				}
			}
	
			public System.String ProductoUltimaventa
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.ProductoUltimaventa;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ProductoUltimaventa = null;
					else
						entity.ProductoUltimaventa = Convert.ToDateTime(value);
				}
			}
	
			public System.String ProductoPrecioCompraFijo
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.ProductoPrecioCompraFijo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ProductoPrecioCompraFijo = null;
					else
						entity.ProductoPrecioCompraFijo = Convert.ToDecimal(value);
				}
			}
	
			public System.String ProveedorCalle
			{
				get
				{
					System.String data = entity.ProveedorCalle;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ProveedorCalle = null;
					else
						entity.ProveedorCalle = Convert.ToString(value);
				}
			}
	
			public System.String ProveedorCodPostal
			{
				get
				{
					System.String data = entity.ProveedorCodPostal;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ProveedorCodPostal = null;
					else
						entity.ProveedorCodPostal = Convert.ToString(value);
				}
			}
	
			public System.String ProveedorEmail
			{
				get
				{
					System.String data = entity.ProveedorEmail;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ProveedorEmail = null;
					else
						entity.ProveedorEmail = Convert.ToString(value);
				}
			}
	
			public System.String ProveedorTelefono1
			{
				get
				{
					System.String data = entity.ProveedorTelefono1;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ProveedorTelefono1 = null;
					else
						entity.ProveedorTelefono1 = Convert.ToString(value);
				}
			}
	
			public System.String ProveedorTelefono2
			{
				get
				{
					System.String data = entity.ProveedorTelefono2;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ProveedorTelefono2 = null;
					else
						entity.ProveedorTelefono2 = Convert.ToString(value);
				}
			}
	
			public System.String ProveedorMovil
			{
				get
				{
					System.String data = entity.ProveedorMovil;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ProveedorMovil = null;
					else
						entity.ProveedorMovil = Convert.ToString(value);
				}
			}
	
			public System.String ProveedorPersonacontacto
			{
				get
				{
					System.String data = entity.ProveedorPersonacontacto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ProveedorPersonacontacto = null;
					else
						entity.ProveedorPersonacontacto = Convert.ToString(value);
				}
			}
	
			public System.String ProveedorCodCliente
			{
				get
				{
					System.String data = entity.ProveedorCodCliente;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ProveedorCodCliente = null;
					else
						entity.ProveedorCodCliente = Convert.ToString(value);
				}
			}
	
			public System.String ProveedorOLocalidad
			{
				get
				{
					System.String data = entity.ProveedorOLocalidad;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ProveedorOLocalidad = null;
					else
						entity.ProveedorOLocalidad = Convert.ToString(value);
				}
			}
	
			public System.String ProveedorPais
			{
				get
				{
					System.String data = entity.ProveedorPais;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ProveedorPais = null;
					else
						entity.ProveedorPais = Convert.ToString(value);
				}
			}
	
			public System.String ProveedorProvincia
			{
				get
				{
					System.String data = entity.ProveedorProvincia;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ProveedorProvincia = null;
					else
						entity.ProveedorProvincia = Convert.ToString(value);
				}
			}
	
			public System.String ProveedorLocalidad
			{
				get
				{
					System.String data = entity.ProveedorLocalidad;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ProveedorLocalidad = null;
					else
						entity.ProveedorLocalidad = Convert.ToString(value);
				}
			}
	
			public System.String ProveedorIdentificacionFiscal
			{
				get
				{
					System.String data = entity.ProveedorIdentificacionFiscal;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ProveedorIdentificacionFiscal = null;
					else
						entity.ProveedorIdentificacionFiscal = Convert.ToString(value);
				}
			}
	
			public System.String ProveedorNombre
			{
				get
				{
					System.String data = entity.ProveedorNombre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ProveedorNombre = null;
					else
						entity.ProveedorNombre = Convert.ToString(value);
				}
			}
	
			public System.String ProveedorActivo
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.ProveedorActivo;
					// ProveedorActivo follows the same True/False text form as CestaGenerado.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ProveedorActivo = null;
					else
						entity.ProveedorActivo = Convert.ToBoolean(value);
				}
			}
	
			public System.String V15
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.V15;
					// The V-named adapters all format and parse decimals the same way as
					// CestaCantidad.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.V15 = null;
					else
						entity.V15 = Convert.ToDecimal(value);
				}
			}
	
			public System.String V30
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.V30;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.V30 = null;
					else
						entity.V30 = Convert.ToDecimal(value);
				}
			}
	
			public System.String V60
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.V60;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.V60 = null;
					else
						entity.V60 = Convert.ToDecimal(value);
				}
			}
	
			public System.String V180
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.V180;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.V180 = null;
					else
						entity.V180 = Convert.ToDecimal(value);
				}
			}
	
			public System.String V365
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.V365;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.V365 = null;
					else
						entity.V365 = Convert.ToDecimal(value);
				}
			}
	
			public System.String Stockreal
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Stockreal;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Stockreal = null;
					else
						entity.Stockreal = Convert.ToDecimal(value);
				}
			}
	
			public System.String Stockvirtual
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Stockvirtual;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Stockvirtual = null;
					else
						entity.Stockvirtual = Convert.ToDecimal(value);
				}
			}
	
			public System.String Realvirtual
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Realvirtual;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Realvirtual = null;
					else
						entity.Realvirtual = Convert.ToDecimal(value);
				}
			}
	
			public System.String ProductoModelo
			{
				get
				{
					System.String data = entity.ProductoModelo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ProductoModelo = null;
					else
						entity.ProductoModelo = Convert.ToString(value);
				}
			}
	
			public System.String Ubicacion
			{
				get
				{
					System.String data = entity.Ubicacion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Ubicacion = null;
					else
						entity.Ubicacion = Convert.ToString(value);
				}
			}
	
			public System.String MarcaNombre
			{
				get
				{
					System.String data = entity.MarcaNombre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.MarcaNombre = null;
					else
						entity.MarcaNombre = Convert.ToString(value);
				}
			}
	
			public System.String MarcaCodigo
			{
				get
				{
					System.String data = entity.MarcaCodigo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.MarcaCodigo = null;
					else
						entity.MarcaCodigo = Convert.ToString(value);
				}
			}
	
			public System.String ProductoId
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ProductoId;
					// ProductoId text must fit an Int32. "2147483648" throws an OverflowException
					// from Convert.ToInt32.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ProductoId = null;
					else
						entity.ProductoId = Convert.ToInt32(value);
				}
			}
	
			public System.String ProductoCodigo
			{
				get
				{
					System.String data = entity.ProductoCodigo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ProductoCodigo = null;
					else
						entity.ProductoCodigo = Convert.ToString(value);
				}
			}
	
			public System.String ProductoPrecioVenta1
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.ProductoPrecioVenta1;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ProductoPrecioVenta1 = null;
					else
						entity.ProductoPrecioVenta1 = Convert.ToDecimal(value);
				}
			}
	
			public System.String ProductoPrecioVenta2
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.ProductoPrecioVenta2;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ProductoPrecioVenta2 = null;
					else
						entity.ProductoPrecioVenta2 = Convert.ToDecimal(value);
				}
			}
	
			public System.String ProductoPrecioVenta3
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.ProductoPrecioVenta3;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ProductoPrecioVenta3 = null;
					else
						entity.ProductoPrecioVenta3 = Convert.ToDecimal(value);
				}
			}
	
			public System.String ProductoPrecioVenta4
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.ProductoPrecioVenta4;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ProductoPrecioVenta4 = null;
					else
						entity.ProductoPrecioVenta4 = Convert.ToDecimal(value);
				}
			}
	
			public System.String ProductoPrecioVenta5
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.ProductoPrecioVenta5;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ProductoPrecioVenta5 = null;
					else
						entity.ProductoPrecioVenta5 = Convert.ToDecimal(value);
				}
			}
	
			public System.String ProductoPrecioVenta6
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.ProductoPrecioVenta6;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ProductoPrecioVenta6 = null;
					else
						entity.ProductoPrecioVenta6 = Convert.ToDecimal(value);
				}
			}
	
			public System.String Tarifa
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Tarifa;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Tarifa = null;
					else
						entity.Tarifa = Convert.ToDecimal(value);
				}
			}
	
			public System.String ProductoPrecioCompra
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.ProductoPrecioCompra;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ProductoPrecioCompra = null;
					else
						entity.ProductoPrecioCompra = Convert.ToDecimal(value);
				}
			}
	
			public System.String ProductoPrecioOfertaSinIva
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.ProductoPrecioOfertaSinIva;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ProductoPrecioOfertaSinIva = null;
					else
						entity.ProductoPrecioOfertaSinIva = Convert.ToDecimal(value);
				}
			}
	
			public System.String ProductoPrecioOfertaConIva
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.ProductoPrecioOfertaConIva;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ProductoPrecioOfertaConIva = null;
					else
						entity.ProductoPrecioOfertaConIva = Convert.ToDecimal(value);
				}
			}
	
			public System.String ProductoOfertaDesde
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.ProductoOfertaDesde;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ProductoOfertaDesde = null;
					else
						entity.ProductoOfertaDesde = Convert.ToDateTime(value);
				}
			}
	
			public System.String ProductoOfertaHasta
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.ProductoOfertaHasta;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ProductoOfertaHasta = null;
					else
						entity.ProductoOfertaHasta = Convert.ToDateTime(value);
				}
			}
	
			public System.String AcumuladoPmcp
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.AcumuladoPmcp;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.AcumuladoPmcp = null;
					else
						entity.AcumuladoPmcp = Convert.ToDecimal(value);
				}
			}
	
			public System.String AcumuladoPmcstkdisp
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.AcumuladoPmcstkdisp;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.AcumuladoPmcstkdisp = null;
					else
						entity.AcumuladoPmcstkdisp = Convert.ToDecimal(value);
				}
			}
	
			public System.String ProductoAlquiler
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.ProductoAlquiler;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ProductoAlquiler = null;
					else
						entity.ProductoAlquiler = Convert.ToBoolean(value);
				}
			}
	
			public System.String ProductoCodigoBarras
			{
				get
				{
					System.String data = entity.ProductoCodigoBarras;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ProductoCodigoBarras = null;
					else
						entity.ProductoCodigoBarras = Convert.ToString(value);
				}
			}
	
			public System.String Cantidadcesta
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Cantidadcesta;
					// Cantidadcesta as text reads and writes the "cantidadcesta" column, not the
					// one behind CestaCantidad.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Cantidadcesta = null;
					else
						entity.Cantidadcesta = Convert.ToDecimal(value);
				}
			}
	
			public System.String Pedir
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Pedir;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Pedir = null;
					else
						entity.Pedir = Convert.ToDecimal(value);
				}
			}
	
			public System.String Sminimo
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Sminimo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Sminimo = null;
					else
						entity.Sminimo = Convert.ToDecimal(value);
				}
			}
	
			public System.String Smaximo
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Smaximo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Smaximo = null;
					else
						entity.Smaximo = Convert.ToDecimal(value);
				}
			}
	
			public System.String Stockrealalm
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Stockrealalm;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Stockrealalm = null;
					else
						entity.Stockrealalm = Convert.ToDecimal(value);
				}
			}
	
			public System.String Stockvirtualalm
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Stockvirtualalm;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Stockvirtualalm = null;
					else
						entity.Stockvirtualalm = Convert.ToDecimal(value);
				}
			}
	
			public System.String Sminimoalm
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Sminimoalm;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Sminimoalm = null;
					else
						entity.Sminimoalm = Convert.ToDecimal(value);
				}
			}
	
			public System.String Smaximoalm
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Smaximoalm;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Smaximoalm = null;
					else
						entity.Smaximoalm = Convert.ToDecimal(value);
				}
			}
	
			public System.String V15alm
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.V15alm;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.V15alm = null;
					else
						entity.V15alm = Convert.ToDecimal(value);
				}
			}
	
			public System.String V30alm
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.V30alm;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.V30alm = null;
					else
						entity.V30alm = Convert.ToDecimal(value);
				}
			}
	
			public System.String V60alm
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.V60alm;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.V60alm = null;
					else
						entity.V60alm = Convert.ToDecimal(value);
				}
			}
	
			public System.String V180alm
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.V180alm;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.V180alm = null;
					else
						entity.V180alm = Convert.ToDecimal(value);
				}
			}
	
			public System.String V365alm
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.V365alm;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.V365alm = null;
					else
						entity.V365alm = Convert.ToDecimal(value);
				}
			}
	
			public System.String ProductoTipo
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ProductoTipo;
					// ProductoTipo round-trips as plain digits. "3" stores 3, and an empty string
					// stores null.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ProductoTipo = null;
					else
						entity.ProductoTipo = Convert.ToInt32(value);
				}
			}
	
			public System.String CestaObservacion
			{
				get
				{
					System.String data = entity.CestaObservacion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.CestaObservacion = null;
					else
						entity.CestaObservacion = Convert.ToString(value);
				}
			}
	
			public System.String Codclas
			{
				get
				{
					System.String data = entity.Codclas;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Codclas = null;
					else
						entity.Codclas = Convert.ToString(value);
				}
			}
	
			public System.String UsuarioCod
			{
				get
				{
					System.Nullable<System.Int32> data = entity.UsuarioCod;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.UsuarioCod = null;
					else
						entity.UsuarioCod = Convert.ToInt32(value);
				}
			}
	
			public System.String UsuarioNombre
			{
				get
				{
					System.String data = entity.UsuarioNombre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.UsuarioNombre = null;
					else
						entity.UsuarioNombre = Convert.ToString(value);
				}
			}
	
			public System.String CestaFecha
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.CestaFecha;
					// Reading CestaFecha as text drops fractional seconds, the same as the other
					// date adapters. Writing the text back can therefore change the stored time
					// slightly.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.CestaFecha = null;
					else
						entity.CestaFecha = Convert.ToDateTime(value);
				}
			}
	
			public System.String Presupuesto
			{
				get
				{
					System.String data = entity.Presupuesto;
					// Presupuesto is the last text adapter. It follows the same rule as the
					// others: null reads as empty, and empty is written as null.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Presupuesto = null;
					else
						entity.Presupuesto = Convert.ToString(value);
				}
			}
			

			#endregion
		} // End Strings Class
		#endregion
	}
}
