/*
 * Wraps one row of a data view as an EntitySpaces entity, exposing its columns as nullable typed
 * properties that read and write through the base entity's GetSystemX and SetSystemX helpers,
 * keyed by column name. A nested esStrings wrapper, reached through str and built on first use,
 * presents the properties as text: null becomes an empty string on read, and empty text becomes
 * null on write. SetProperty and SetProperties route values by property name. Strings and nulls go
 * through the text wrapper, and other objects reach a typed setter only when their runtime type
 * matches exactly; names missing from the metadata fall back to raw table columns or throw.
 * InitQuery points a query at this entity so that its results load through OnQueryLoaded, which
 * rejects a result holding more than one row. Nothing is computed here: each property returns
 * whatever its column holds.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Abstract, so instances come from a subclass. It is marked Serializable, and the
	/// string-wrapper cache field below is excluded from serialization.
	/// </summary>
	[Serializable]
	abstract public class esErpVistaCestaCompraGestion : esEntity
	{
		/// <summary>
		/// Used internally by the entity's DynamicQuery mechanism.
		/// </summary>
		virtual protected esErpVistaCestaCompraGestionQuery GetDynamicQuery()
		{
			// The base returns no query object. InitQuery dereferences the query it is given, so
			// passing this result there without an override would fail with a
			// NullReferenceException.
			return null;
		}
		
		/// <summary>
		/// Cache behind the str property. Because it is NonSerialized, a deserialized entity starts
		/// with this field null, and the str getter rebuilds it on first use. Rebuilding is enough
		/// because the wrapper holds nothing but a reference back to this entity.
		/// </summary>
		[System.NonSerialized]
		private esErpVistaCestaCompraGestion.esStrings esstrings;

		/// <summary>
		/// Creates an entity with no row yet. SetProperty handles that case itself by calling
		/// AddNew, so it can be used on a fresh instance without a prior AddNew.
		/// </summary>
		public esErpVistaCestaCompraGestion()
		{
			
		}
			
		/// <summary>
		/// Wraps an existing DataRow passed to the base constructor; the typed properties and the
		/// str wrapper then read and write that row.
		/// </summary>
		public esErpVistaCestaCompraGestion(DataRow row) : base(row)
		{
		}
		
		/// <summary>
		///	Fills the esErpVistaCestaCompraGestion's members with the values from the IDictionary.
		/// </summary>
		/// <param name="values">IDictionary of properties with which to populate the esErpVistaCestaCompraGestion.</param>
		public override void SetProperties(IDictionary values)
		{
			// Each key is handed to SetProperty in the dictionary's enumeration order. The foreach
			// casts every key to string, so a non-string key throws InvalidCastException. An
			// unknown name throws from SetProperty partway through, and nothing is rolled back, so
			// properties set by earlier keys keep their new values.
			foreach (string propertyName in values.Keys)
			{
				// Values are passed on unchanged; parsing and type matching happen inside
				// SetProperty.
				this.SetProperty(propertyName, values[propertyName] );
			}				
		}

		/// <summary>
		/// Sets a single property of the current entity by its property name.
		/// </summary>
		/// <param name="name">The property or column name.</param>
		/// <param name="value">The value to assign.</param>
		public override void SetProperty(string name, object value)
		{
			// Makes sure a row exists before any branch below uses this.Row, including the
			// Row.Table lookup in the fallback branch. Without this, the first SetProperty on a
			// parameterless-constructed entity would have no row to work on.
			if (this.Row == null) this.AddNew();

			// The lookup uses the property name (for example "CestaCompraId"), not the column name
			// ("cesta_compra_id"). A null result skips both switches and sends the call to the
			// raw-column fallback further down.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values go through the str wrapper, which parses text into the
				// column's type. The test compares the full runtime type name, so only an actual
				// System.String qualifies. Example: SetProperty("CestaCompraCantidad", "12")
				// reaches str.CestaCompraCantidad, where Convert.ToDecimal gives 12m for the typed
				// setter to store. SetProperty("CestaCompraCantidad", null) stores null, because
				// the wrapper maps null to null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						// A name known to the metadata but missing from this switch falls out of
						// it with no effect and no error. A newly mapped column therefore needs a
						// case here as well as in the typed switch below.
						case "CestaCompraId": this.str.CestaCompraId = (string)value; break;							
						case "CestaCompraProdFk": this.str.CestaCompraProdFk = (string)value; break;							
						case "CestaCompraAlm": this.str.CestaCompraAlm = (string)value; break;							
						// Text for a Decimal column goes through Convert.ToDecimal. Unparseable
						// text such as "abc" raises FormatException, which propagates out of
						// SetProperty and out of any SetProperties loop calling it.
						case "CestaCompraCantidad": this.str.CestaCompraCantidad = (string)value; break;							
						// Boolean text is parsed by Convert.ToBoolean. "True" and "false" in any
						// casing are accepted, but "1" or "yes" raise FormatException.
						case "CestaCompraGenerado": this.str.CestaCompraGenerado = (string)value; break;							
						case "CestaCompraUsuario": this.str.CestaCompraUsuario = (string)value; break;							
						case "ProductoDescripcion": this.str.ProductoDescripcion = (string)value; break;							
						case "SeccionDesc": this.str.SeccionDesc = (string)value; break;							
						case "ProductoReferenciaweb": this.str.ProductoReferenciaweb = (string)value; break;							
						case "ProductoRefproveedor": this.str.ProductoRefproveedor = (string)value; break;							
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
						// DateTime text is parsed by Convert.ToDateTime with the current culture,
						// so the same string can give different dates, or fail, under different
						// culture settings.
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
						// These V-prefixed names follow the same rule as the other decimals: empty
						// text clears the column, and other text must parse as a decimal.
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
						case "CestaCompraObservacion": this.str.CestaCompraObservacion = (string)value; break;							
						case "Codclas": this.str.Codclas = (string)value; break;							
						case "UsuarioCod": this.str.UsuarioCod = (string)value; break;							
						case "UsuarioNombre": this.str.UsuarioNombre = (string)value; break;							
						// Last string case. A string for any property also goes through here when
						// its column type is string, where the wrapper only turns empty text into
						// null.
						case "CestaCompraFecha": this.str.CestaCompraFecha = (string)value; break;												
					}
				}
				else
				{
					// Non-null, non-string values reach a typed setter only when the boxed runtime
					// type matches the column type exactly, with no widening or conversion.
					// Example: SetProperty("CestaCompraId", 5L) passes a boxed Int64, which fails
					// the System.Int32 test and is dropped without error. The same happens to an
					// Int32 10 passed for the Decimal property CestaCompraCantidad.
					switch (name)
					{
						case "CestaCompraId":
						
							// The exact-type guard protects the cast below. Unboxing to Int32?
							// throws InvalidCastException for any boxed type other than Int32, so
							// skipping mismatched values avoids an exception at the cost of
							// silently ignoring them.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.CestaCompraId = (System.Int32?)value;
							break;
						
						case "CestaCompraProdFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.CestaCompraProdFk = (System.Int32?)value;
							break;
						
						case "CestaCompraCantidad":
						
							// Accepts a boxed Decimal only. A Double or Int32 holding the same
							// quantity is skipped rather than converted.
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.CestaCompraCantidad = (System.Decimal?)value;
							break;
						
						case "CestaCompraGenerado":
						
							// Accepts a boxed Boolean only. An integer 0 or 1 is ignored here,
							// while the strings "True" and "False" would have been parsed by the
							// first switch.
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.CestaCompraGenerado = (System.Boolean?)value;
							break;
						
						case "CestaCompraUsuario":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.CestaCompraUsuario = (System.Int32?)value;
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
						
							// Accepts a boxed DateTime only. Any other date-like object is
							// dropped, and date strings take the str path in the first switch
							// instead.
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
						
						// Same exact-Boolean rule as CestaCompraGenerado, applied to the column
						// behind ProveedorActivo.
						case "ProveedorActivo":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ProveedorActivo = (System.Boolean?)value;
							break;
						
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
						
						// ProductoId is a separate column from CestaCompraProdFk. Setting one here
						// does not touch the other, and nothing in this class keeps them equal.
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
						
						case "ProductoAlquiler":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ProductoAlquiler = (System.Boolean?)value;
							break;
						
						// Cantidadcesta and CestaCompraCantidad are two distinct decimal columns.
						// Each case writes only its own column.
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
						
						case "ProductoTipo":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProductoTipo = (System.Int32?)value;
							break;
						
						case "UsuarioCod":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.UsuarioCod = (System.Int32?)value;
							break;
						
						// Accepts a boxed DateTime only, like the other date columns.
						case "CestaCompraFecha":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.CestaCompraFecha = (System.DateTime?)value;
							break;
						// String-typed properties such as CestaCompraAlm or ProductoDescripcion
						// have no case in this switch. A non-string object for them, such as a
						// boxed int, lands here and is discarded without writing the column, as is
						// a name missing from both switches.
						default:
							break;
					}
				}						
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// The value is written as given, with no str parsing and no mapping of empty text
				// to null. Any conversion to the column's type, or rejection of the value, is left
				// to DataRow.
				this.Row[name] = value;
			}
			else
			{
				// Neither the metadata nor the table knows the name. A plain Exception carrying
				// the name is thrown, which also stops a SetProperties loop at this key.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}		
		}
		
		/// <summary>
		/// Maps to column "cesta_compra_id". A null value means the row holds nothing in that
		/// column, and the str wrapper shows that as an empty string.
		/// </summary>
		public virtual System.Int32? CestaCompraId
		{
			get
			{
				// The base reads by column name, so this string must match the column name the
				// metadata uses, not the property name.
				return base.GetSystemInt32("cesta_compra_id");
			}
			
			set
			{
				// Writing null clears the column. SetProperty reaches this setter either directly,
				// with a boxed Int32, or through str.CestaCompraId, with text.
				base.SetSystemInt32("cesta_compra_id", value);
			}
		}
		
		/// <summary>
		/// Maps to "cesta_compra_prod_fk", an Int32 column held apart from ProductoId. No link
		/// between the two is enforced in this class.
		/// </summary>
		public virtual System.Int32? CestaCompraProdFk
		{
			get
			{
				return base.GetSystemInt32("cesta_compra_prod_fk");
			}
			
			set
			{
				base.SetSystemInt32("cesta_compra_prod_fk", value);
			}
		}
		
		/// <summary>
		/// String column "cesta_compra_alm". Through str, an empty string is stored as null, so str
		/// cannot tell an empty value from a missing one.
		/// </summary>
		public virtual System.String CestaCompraAlm
		{
			get
			{
				return base.GetSystemString("cesta_compra_alm");
			}
			
			set
			{
				base.SetSystemString("cesta_compra_alm", value);
			}
		}
		
		/// <summary>
		/// Decimal column "cesta_compra_cantidad", distinct from the "cantidadcesta" column behind
		/// Cantidadcesta.
		/// </summary>
		public virtual System.Decimal? CestaCompraCantidad
		{
			get
			{
				return base.GetSystemDecimal("cesta_compra_cantidad");
			}
			
			set
			{
				base.SetSystemDecimal("cesta_compra_cantidad", value);
			}
		}
		
		/// <summary>
		/// Nullable Boolean, giving three states: true, false and null for a column with no value.
		/// </summary>
		public virtual System.Boolean? CestaCompraGenerado
		{
			get
			{
				return base.GetSystemBoolean("cesta_compra_generado");
			}
			
			set
			{
				base.SetSystemBoolean("cesta_compra_generado", value);
			}
		}
		
		/// <summary>
		/// Int32 column "cesta_compra_usuario", separate from the "usuario_cod" column behind
		/// UsuarioCod.
		/// </summary>
		public virtual System.Int32? CestaCompraUsuario
		{
			get
			{
				return base.GetSystemInt32("cesta_compra_usuario");
			}
			
			set
			{
				base.SetSystemInt32("cesta_compra_usuario", value);
			}
		}
		
		/// <summary>
		/// Plain string column. SetProperty only writes it from a string or null, and non-string
		/// objects are dropped.
		/// </summary>
		public virtual System.String ProductoDescripcion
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
		
		public virtual System.String SeccionDesc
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
		
		public virtual System.String ProductoReferenciaweb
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
		
		public virtual System.String ProductoRefproveedor
		{
			get
			{
				return base.GetSystemString("producto_refproveedor");
			}
			
			set
			{
				base.SetSystemString("producto_refproveedor", value);
			}
		}
		
		public virtual System.String FamiliaNombre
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
		/// The column name mixes casing ("proveedor_razonSocial"). Column keys throughout this
		/// class are written exactly as the base expects them, so they should be copied rather than
		/// normalized.
		/// </summary>
		public virtual System.String ProveedorRazonSocial
		{
			get
			{
				return base.GetSystemString("proveedor_razonSocial");
			}
			
			set
			{
				base.SetSystemString("proveedor_razonSocial", value);
			}
		}
		
		public virtual System.String ProveedorCodigo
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
		/// Decimal column "producto_undsporcaja". The value is returned as stored, with no
		/// rounding.
		/// </summary>
		public virtual System.Decimal? ProductoUndsporcaja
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
		/// "producto_PrecioCompraSinIva" keeps a capital P inside the name, unlike the
		/// "precioVenta" columns below.
		/// </summary>
		public virtual System.Decimal? ProductoPrecioCompraSinIva
		{
			get
			{
				return base.GetSystemDecimal("producto_PrecioCompraSinIva");
			}
			
			set
			{
				base.SetSystemDecimal("producto_PrecioCompraSinIva", value);
			}
		}
		
		/// <summary>
		/// The six SinIva sale-price properties and the six plain sale-price properties further
		/// down map to twelve separate columns. None is derived from another here.
		/// </summary>
		public virtual System.Decimal? ProductoPrecioVenta1SinIva
		{
			get
			{
				return base.GetSystemDecimal("producto_precioVenta1SinIva");
			}
			
			set
			{
				base.SetSystemDecimal("producto_precioVenta1SinIva", value);
			}
		}
		
		public virtual System.Decimal? ProductoPrecioVenta2SinIva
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
		
		public virtual System.Decimal? ProductoPrecioVenta3SinIva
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
		
		public virtual System.Decimal? ProductoPrecioVenta4SinIva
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
		
		public virtual System.Decimal? ProductoPrecioVenta5SinIva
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
		
		public virtual System.Decimal? ProductoPrecioVenta6SinIva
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
		/// Nullable DateTime. Text round-trips through str using the current culture's date format.
		/// </summary>
		public virtual System.DateTime? ProductoUltimacompra
		{
			get
			{
				return base.GetSystemDateTime("producto_ultimacompra");
			}
			
			set
			{
				base.SetSystemDateTime("producto_ultimacompra", value);
			}
		}
		
		public virtual System.DateTime? ProductoUltimaventa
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
		/// ProductoPrecioCompraFijo, ProductoPrecioCompra and ProductoPrecioCompraSinIva each read
		/// their own column. No relation among them is enforced in this class.
		/// </summary>
		public virtual System.Decimal? ProductoPrecioCompraFijo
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
		
		public virtual System.String ProveedorCalle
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
		
		public virtual System.String ProveedorCodPostal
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
		
		public virtual System.String ProveedorEmail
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
		
		public virtual System.String ProveedorTelefono1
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
		
		public virtual System.String ProveedorTelefono2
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
		
		public virtual System.String ProveedorMovil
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
		
		public virtual System.String ProveedorPersonacontacto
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
		/// The column name uses underscores ("proveedor_cod_cliente"), while most supplier columns
		/// use camel case after the prefix.
		/// </summary>
		public virtual System.String ProveedorCodCliente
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
		/// ProveedorOLocalidad ("proveedor_oLocalidad") and ProveedorLocalidad
		/// ("proveedor_localidad") are separate string columns.
		/// </summary>
		public virtual System.String ProveedorOLocalidad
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
		
		public virtual System.String ProveedorPais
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
		
		public virtual System.String ProveedorProvincia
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
		
		public virtual System.String ProveedorLocalidad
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
		
		public virtual System.String ProveedorIdentificacionFiscal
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
		
		public virtual System.String ProveedorNombre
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
		/// Column key "proveedor_Activo" has a capital A. Reads give null when the row holds no
		/// value.
		/// </summary>
		public virtual System.Boolean? ProveedorActivo
		{
			get
			{
				return base.GetSystemBoolean("proveedor_Activo");
			}
			
			set
			{
				base.SetSystemBoolean("proveedor_Activo", value);
			}
		}
		
		/// <summary>
		/// Decimal column named exactly "V15". The property and column names coincide, and V30,
		/// V60, V180 and V365 follow the same pattern.
		/// </summary>
		public virtual System.Decimal? V15
		{
			get
			{
				return base.GetSystemDecimal("V15");
			}
			
			set
			{
				base.SetSystemDecimal("V15", value);
			}
		}
		
		public virtual System.Decimal? V30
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
		
		public virtual System.Decimal? V60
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
		
		public virtual System.Decimal? V180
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
		
		public virtual System.Decimal? V365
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
		/// "Stockreal", "Stockvirtual" and "Realvirtual" are three independent columns. Realvirtual
		/// is read from the row, not calculated from the other two.
		/// </summary>
		public virtual System.Decimal? Stockreal
		{
			get
			{
				return base.GetSystemDecimal("Stockreal");
			}
			
			set
			{
				base.SetSystemDecimal("Stockreal", value);
			}
		}
		
		public virtual System.Decimal? Stockvirtual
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
		
		public virtual System.Decimal? Realvirtual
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
		
		public virtual System.String ProductoModelo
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
		/// String column "ubicacion". Like the other strings, a null read appears as an empty
		/// string through str.
		/// </summary>
		public virtual System.String Ubicacion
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
		
		public virtual System.String MarcaNombre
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
		
		public virtual System.String MarcaCodigo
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
		/// Int32 column "producto_id". The non-string SetProperty path accepts only a boxed Int32
		/// for it.
		/// </summary>
		public virtual System.Int32? ProductoId
		{
			get
			{
				return base.GetSystemInt32("producto_id");
			}
			
			set
			{
				base.SetSystemInt32("producto_id", value);
			}
		}
		
		public virtual System.String ProductoCodigo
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
		
		public virtual System.Decimal? ProductoPrecioVenta1
		{
			get
			{
				return base.GetSystemDecimal("producto_precioVenta1");
			}
			
			set
			{
				base.SetSystemDecimal("producto_precioVenta1", value);
			}
		}
		
		public virtual System.Decimal? ProductoPrecioVenta2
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
		
		public virtual System.Decimal? ProductoPrecioVenta3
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
		
		public virtual System.Decimal? ProductoPrecioVenta4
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
		
		public virtual System.Decimal? ProductoPrecioVenta5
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
		
		public virtual System.Decimal? ProductoPrecioVenta6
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
		/// Decimal column "tarifa". SetProperty rejects a non-Decimal number for it silently, so
		/// callers passing doubles must convert first or go through the string path.
		/// </summary>
		public virtual System.Decimal? Tarifa
		{
			get
			{
				return base.GetSystemDecimal("tarifa");
			}
			
			set
			{
				base.SetSystemDecimal("tarifa", value);
			}
		}
		
		public virtual System.Decimal? ProductoPrecioCompra
		{
			get
			{
				return base.GetSystemDecimal("producto_PrecioCompra");
			}
			
			set
			{
				base.SetSystemDecimal("producto_PrecioCompra", value);
			}
		}
		
		/// <summary>
		/// The SinIva and ConIva offer prices are stored separately, and neither is computed from
		/// the other here.
		/// </summary>
		public virtual System.Decimal? ProductoPrecioOfertaSinIva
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
		
		public virtual System.Decimal? ProductoPrecioOfertaConIva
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
		/// The offer start and end dates are two independent DateTime columns. No ordering between
		/// them is checked.
		/// </summary>
		public virtual System.DateTime? ProductoOfertaDesde
		{
			get
			{
				return base.GetSystemDateTime("producto_ofertaDesde");
			}
			
			set
			{
				base.SetSystemDateTime("producto_ofertaDesde", value);
			}
		}
		
		public virtual System.DateTime? ProductoOfertaHasta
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
		
		public virtual System.Decimal? AcumuladoPmcp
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
		
		public virtual System.Decimal? AcumuladoPmcstkdisp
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
		/// Boolean column "producto_alquiler", with the same three-state rule as the other Boolean
		/// properties.
		/// </summary>
		public virtual System.Boolean? ProductoAlquiler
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
		
		public virtual System.String ProductoCodigoBarras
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
		/// Decimal column "cantidadcesta", independent of CestaCompraCantidad.
		/// </summary>
		public virtual System.Decimal? Cantidadcesta
		{
			get
			{
				return base.GetSystemDecimal("cantidadcesta");
			}
			
			set
			{
				base.SetSystemDecimal("cantidadcesta", value);
			}
		}
		
		public virtual System.Decimal? Pedir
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
		
		public virtual System.Decimal? Sminimo
		{
			get
			{
				return base.GetSystemDecimal("Sminimo");
			}
			
			set
			{
				base.SetSystemDecimal("Sminimo", value);
			}
		}
		
		public virtual System.Decimal? Smaximo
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
		/// Column key "stockrealalm" is all lower case, while the neighbouring "Stockvirtualalm",
		/// "Sminimoalm" and "Smaximoalm" start with a capital letter. The keys must stay exactly as
		/// written.
		/// </summary>
		public virtual System.Decimal? Stockrealalm
		{
			get
			{
				return base.GetSystemDecimal("stockrealalm");
			}
			
			set
			{
				base.SetSystemDecimal("stockrealalm", value);
			}
		}
		
		public virtual System.Decimal? Stockvirtualalm
		{
			get
			{
				return base.GetSystemDecimal("Stockvirtualalm");
			}
			
			set
			{
				base.SetSystemDecimal("Stockvirtualalm", value);
			}
		}
		
		public virtual System.Decimal? Sminimoalm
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
		
		public virtual System.Decimal? Smaximoalm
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
		/// The alm-suffixed V columns parallel V15 through V365 but read their own columns,
		/// "V15alm" through "V365alm".
		/// </summary>
		public virtual System.Decimal? V15alm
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
		
		public virtual System.Decimal? V30alm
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
		
		public virtual System.Decimal? V60alm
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
		
		public virtual System.Decimal? V180alm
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
		
		public virtual System.Decimal? V365alm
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
		/// Int32 column "producto_tipo". Text such as "2.0" fails Convert.ToInt32 with
		/// FormatException when set through str.
		/// </summary>
		public virtual System.Int32? ProductoTipo
		{
			get
			{
				return base.GetSystemInt32("producto_tipo");
			}
			
			set
			{
				base.SetSystemInt32("producto_tipo", value);
			}
		}
		
		public virtual System.String CestaCompraObservacion
		{
			get
			{
				return base.GetSystemString("cesta_compra_observacion");
			}
			
			set
			{
				base.SetSystemString("cesta_compra_observacion", value);
			}
		}
		
		public virtual System.String Codclas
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
		/// Int32 column "usuario_cod". UsuarioNombre is a separate string column, and the two are
		/// not kept in step by this class.
		/// </summary>
		public virtual System.Int32? UsuarioCod
		{
			get
			{
				return base.GetSystemInt32("usuario_cod");
			}
			
			set
			{
				base.SetSystemInt32("usuario_cod", value);
			}
		}
		
		public virtual System.String UsuarioNombre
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
		/// DateTime column "cesta_compra_fecha". A boxed DateTime is stored directly, and text is
		/// parsed with the current culture.
		/// </summary>
		public virtual System.DateTime? CestaCompraFecha
		{
			get
			{
				return base.GetSystemDateTime("cesta_compra_fecha");
			}
			
			set
			{
				base.SetSystemDateTime("cesta_compra_fecha", value);
			}
		}

		/// <summary>
		/// Hidden from designers and property grids by BrowsableAttribute(false), so the text view
		/// does not appear beside the typed properties.
		/// </summary>
		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// Built on first access and then reused, so every caller shares one wrapper per
				// entity. A deserialized entity, whose cache field is null, gets a new one here.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}

				return esstrings;
			}
		}

		#region esStrings
		
		/// <summary>
		/// Text view over the entity. It stores nothing but the entity reference, and each property
		/// converts on every get and set, so reads always reflect the current row.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			/// <summary>
			/// Keeps the entity whose typed properties every get and set below delegate to.
			/// </summary>
			public esStrings(esErpVistaCestaCompraGestion entity)
			{
				this.entity = entity;
			}
			
			/// <summary>
			/// Int32 to text via Convert.ToString, and back via Convert.ToInt32. Example: "42"
			/// stores 42, while "" stores null, "4.5" raises FormatException and "3000000000"
			/// raises OverflowException.
			/// </summary>
			public System.String CestaCompraId
			{
				get
				{
					System.Int32? data = entity.CestaCompraId;
					// A null column reads as String.Empty, so a cleared value and an empty value
					// look the same to callers of str.
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// The null-or-empty check runs first, so Convert.ToInt32 never sees null or
					// empty text. Only non-empty text reaches the parser.
					entity.CestaCompraId = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String CestaCompraProdFk
			{
				get
				{
					System.Int32? data = entity.CestaCompraProdFk;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.CestaCompraProdFk = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String CestaCompraAlm
			{
				get
				{
					System.String data = entity.CestaCompraAlm;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// For string columns, Convert.ToString returns the text unchanged. Only empty
					// text is altered, becoming null, so " " with a space is stored as a space.
					entity.CestaCompraAlm = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// Decimal round trip through the current culture. The string produced by the getter
			/// can be fed back to the setter under the same culture and yields the same value.
			/// </summary>
			public System.String CestaCompraCantidad
			{
				get
				{
					System.Decimal? data = entity.CestaCompraCantidad;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.CestaCompraCantidad = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// The getter yields "True" or "False" through Convert.ToString. The setter accepts
			/// those words in any casing, while "0" or "1" throw FormatException.
			/// </summary>
			public System.String CestaCompraGenerado
			{
				get
				{
					System.Boolean? data = entity.CestaCompraGenerado;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.CestaCompraGenerado = value == null || value.Length == 0 ? (System.Boolean?)null : Convert.ToBoolean(value);
				}
			}
			
			public System.String CestaCompraUsuario
			{
				get
				{
					System.Int32? data = entity.CestaCompraUsuario;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.CestaCompraUsuario = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String ProductoDescripcion
			{
				get
				{
					System.String data = entity.ProductoDescripcion;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ProductoDescripcion = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String SeccionDesc
			{
				get
				{
					System.String data = entity.SeccionDesc;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.SeccionDesc = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String ProductoReferenciaweb
			{
				get
				{
					System.String data = entity.ProductoReferenciaweb;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ProductoReferenciaweb = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String ProductoRefproveedor
			{
				get
				{
					System.String data = entity.ProductoRefproveedor;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ProductoRefproveedor = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String FamiliaNombre
			{
				get
				{
					System.String data = entity.FamiliaNombre;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.FamiliaNombre = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String ProveedorRazonSocial
			{
				get
				{
					System.String data = entity.ProveedorRazonSocial;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ProveedorRazonSocial = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String ProveedorCodigo
			{
				get
				{
					System.String data = entity.ProveedorCodigo;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ProveedorCodigo = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String ProductoUndsporcaja
			{
				get
				{
					System.Decimal? data = entity.ProductoUndsporcaja;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ProductoUndsporcaja = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String ProductoPrecioCompraSinIva
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioCompraSinIva;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ProductoPrecioCompraSinIva = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String ProductoPrecioVenta1SinIva
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta1SinIva;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ProductoPrecioVenta1SinIva = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String ProductoPrecioVenta2SinIva
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta2SinIva;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ProductoPrecioVenta2SinIva = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String ProductoPrecioVenta3SinIva
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta3SinIva;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ProductoPrecioVenta3SinIva = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String ProductoPrecioVenta4SinIva
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta4SinIva;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ProductoPrecioVenta4SinIva = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String ProductoPrecioVenta5SinIva
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta5SinIva;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ProductoPrecioVenta5SinIva = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String ProductoPrecioVenta6SinIva
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta6SinIva;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ProductoPrecioVenta6SinIva = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// DateTime text uses the current culture in both directions. A string written under
			/// one culture may fail to parse, or parse differently, under another.
			/// </summary>
			public System.String ProductoUltimacompra
			{
				get
				{
					System.DateTime? data = entity.ProductoUltimacompra;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ProductoUltimacompra = value == null || value.Length == 0 ? (System.DateTime?)null : Convert.ToDateTime(value);
				}
			}
			
			public System.String ProductoUltimaventa
			{
				get
				{
					System.DateTime? data = entity.ProductoUltimaventa;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ProductoUltimaventa = value == null || value.Length == 0 ? (System.DateTime?)null : Convert.ToDateTime(value);
				}
			}
			
			public System.String ProductoPrecioCompraFijo
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioCompraFijo;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ProductoPrecioCompraFijo = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String ProveedorCalle
			{
				get
				{
					System.String data = entity.ProveedorCalle;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ProveedorCalle = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String ProveedorCodPostal
			{
				get
				{
					System.String data = entity.ProveedorCodPostal;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ProveedorCodPostal = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String ProveedorEmail
			{
				get
				{
					System.String data = entity.ProveedorEmail;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ProveedorEmail = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String ProveedorTelefono1
			{
				get
				{
					System.String data = entity.ProveedorTelefono1;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ProveedorTelefono1 = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String ProveedorTelefono2
			{
				get
				{
					System.String data = entity.ProveedorTelefono2;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ProveedorTelefono2 = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String ProveedorMovil
			{
				get
				{
					System.String data = entity.ProveedorMovil;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ProveedorMovil = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String ProveedorPersonacontacto
			{
				get
				{
					System.String data = entity.ProveedorPersonacontacto;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ProveedorPersonacontacto = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String ProveedorCodCliente
			{
				get
				{
					System.String data = entity.ProveedorCodCliente;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ProveedorCodCliente = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String ProveedorOLocalidad
			{
				get
				{
					System.String data = entity.ProveedorOLocalidad;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ProveedorOLocalidad = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String ProveedorPais
			{
				get
				{
					System.String data = entity.ProveedorPais;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ProveedorPais = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String ProveedorProvincia
			{
				get
				{
					System.String data = entity.ProveedorProvincia;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ProveedorProvincia = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String ProveedorLocalidad
			{
				get
				{
					System.String data = entity.ProveedorLocalidad;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ProveedorLocalidad = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String ProveedorIdentificacionFiscal
			{
				get
				{
					System.String data = entity.ProveedorIdentificacionFiscal;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ProveedorIdentificacionFiscal = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String ProveedorNombre
			{
				get
				{
					System.String data = entity.ProveedorNombre;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ProveedorNombre = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String ProveedorActivo
			{
				get
				{
					System.Boolean? data = entity.ProveedorActivo;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ProveedorActivo = value == null || value.Length == 0 ? (System.Boolean?)null : Convert.ToBoolean(value);
				}
			}
			
			/// <summary>
			/// Same decimal conversion as the other numeric wrappers; "" clears V15, and "x" throws
			/// FormatException.
			/// </summary>
			public System.String V15
			{
				get
				{
					System.Decimal? data = entity.V15;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.V15 = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String V30
			{
				get
				{
					System.Decimal? data = entity.V30;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.V30 = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String V60
			{
				get
				{
					System.Decimal? data = entity.V60;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.V60 = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String V180
			{
				get
				{
					System.Decimal? data = entity.V180;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.V180 = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String V365
			{
				get
				{
					System.Decimal? data = entity.V365;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.V365 = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String Stockreal
			{
				get
				{
					System.Decimal? data = entity.Stockreal;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.Stockreal = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String Stockvirtual
			{
				get
				{
					System.Decimal? data = entity.Stockvirtual;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.Stockvirtual = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String Realvirtual
			{
				get
				{
					System.Decimal? data = entity.Realvirtual;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.Realvirtual = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String ProductoModelo
			{
				get
				{
					System.String data = entity.ProductoModelo;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ProductoModelo = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String Ubicacion
			{
				get
				{
					System.String data = entity.Ubicacion;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.Ubicacion = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String MarcaNombre
			{
				get
				{
					System.String data = entity.MarcaNombre;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.MarcaNombre = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String MarcaCodigo
			{
				get
				{
					System.String data = entity.MarcaCodigo;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.MarcaCodigo = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// Int32 text for ProductoId. A failure here surfaces through SetProperty("ProductoId",
			/// text) as the parser's exception.
			/// </summary>
			public System.String ProductoId
			{
				get
				{
					System.Int32? data = entity.ProductoId;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ProductoId = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String ProductoCodigo
			{
				get
				{
					System.String data = entity.ProductoCodigo;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ProductoCodigo = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String ProductoPrecioVenta1
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta1;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ProductoPrecioVenta1 = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String ProductoPrecioVenta2
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta2;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ProductoPrecioVenta2 = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String ProductoPrecioVenta3
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta3;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ProductoPrecioVenta3 = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String ProductoPrecioVenta4
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta4;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ProductoPrecioVenta4 = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String ProductoPrecioVenta5
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta5;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ProductoPrecioVenta5 = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String ProductoPrecioVenta6
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta6;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ProductoPrecioVenta6 = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String Tarifa
			{
				get
				{
					System.Decimal? data = entity.Tarifa;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.Tarifa = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String ProductoPrecioCompra
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioCompra;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ProductoPrecioCompra = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String ProductoPrecioOfertaSinIva
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioOfertaSinIva;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ProductoPrecioOfertaSinIva = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String ProductoPrecioOfertaConIva
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioOfertaConIva;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ProductoPrecioOfertaConIva = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String ProductoOfertaDesde
			{
				get
				{
					System.DateTime? data = entity.ProductoOfertaDesde;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ProductoOfertaDesde = value == null || value.Length == 0 ? (System.DateTime?)null : Convert.ToDateTime(value);
				}
			}
			
			public System.String ProductoOfertaHasta
			{
				get
				{
					System.DateTime? data = entity.ProductoOfertaHasta;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ProductoOfertaHasta = value == null || value.Length == 0 ? (System.DateTime?)null : Convert.ToDateTime(value);
				}
			}
			
			public System.String AcumuladoPmcp
			{
				get
				{
					System.Decimal? data = entity.AcumuladoPmcp;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AcumuladoPmcp = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String AcumuladoPmcstkdisp
			{
				get
				{
					System.Decimal? data = entity.AcumuladoPmcstkdisp;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AcumuladoPmcstkdisp = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String ProductoAlquiler
			{
				get
				{
					System.Boolean? data = entity.ProductoAlquiler;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ProductoAlquiler = value == null || value.Length == 0 ? (System.Boolean?)null : Convert.ToBoolean(value);
				}
			}
			
			public System.String ProductoCodigoBarras
			{
				get
				{
					System.String data = entity.ProductoCodigoBarras;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ProductoCodigoBarras = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// Text for Cantidadcesta goes only to that column, and CestaCompraCantidad is
			/// unaffected.
			/// </summary>
			public System.String Cantidadcesta
			{
				get
				{
					System.Decimal? data = entity.Cantidadcesta;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.Cantidadcesta = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String Pedir
			{
				get
				{
					System.Decimal? data = entity.Pedir;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.Pedir = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String Sminimo
			{
				get
				{
					System.Decimal? data = entity.Sminimo;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.Sminimo = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String Smaximo
			{
				get
				{
					System.Decimal? data = entity.Smaximo;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.Smaximo = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String Stockrealalm
			{
				get
				{
					System.Decimal? data = entity.Stockrealalm;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.Stockrealalm = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String Stockvirtualalm
			{
				get
				{
					System.Decimal? data = entity.Stockvirtualalm;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.Stockvirtualalm = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String Sminimoalm
			{
				get
				{
					System.Decimal? data = entity.Sminimoalm;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.Sminimoalm = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String Smaximoalm
			{
				get
				{
					System.Decimal? data = entity.Smaximoalm;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.Smaximoalm = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String V15alm
			{
				get
				{
					System.Decimal? data = entity.V15alm;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.V15alm = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String V30alm
			{
				get
				{
					System.Decimal? data = entity.V30alm;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.V30alm = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String V60alm
			{
				get
				{
					System.Decimal? data = entity.V60alm;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.V60alm = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String V180alm
			{
				get
				{
					System.Decimal? data = entity.V180alm;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.V180alm = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String V365alm
			{
				get
				{
					System.Decimal? data = entity.V365alm;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.V365alm = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String ProductoTipo
			{
				get
				{
					System.Int32? data = entity.ProductoTipo;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ProductoTipo = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String CestaCompraObservacion
			{
				get
				{
					System.String data = entity.CestaCompraObservacion;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.CestaCompraObservacion = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String Codclas
			{
				get
				{
					System.String data = entity.Codclas;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.Codclas = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String UsuarioCod
			{
				get
				{
					System.Int32? data = entity.UsuarioCod;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.UsuarioCod = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String UsuarioNombre
			{
				get
				{
					System.String data = entity.UsuarioNombre;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.UsuarioNombre = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// The same culture-dependent DateTime conversion as ProductoUltimacompra, applied to
			/// the cesta_compra_fecha column.
			/// </summary>
			public System.String CestaCompraFecha
			{
				get
				{
					System.DateTime? data = entity.CestaCompraFecha;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.CestaCompraFecha = value == null || value.Length == 0 ? (System.DateTime?)null : Convert.ToDateTime(value);
				}
			}
			

			/// <summary>
			/// The only state the wrapper holds. It is set once in the constructor and never
			/// reassigned.
			/// </summary>
			private esErpVistaCestaCompraGestion entity;
		}
		#endregion
		
		/// <summary>
		/// Used internally by the entity's DynamicQuery mechanism.
		/// </summary>
		protected void InitQuery(esErpVistaCestaCompraGestionQuery query)
		{
			// Registers this entity's OnQueryLoaded as the query's load callback, so rows the
			// query fetches are loaded into this entity rather than returned elsewhere. This must
			// happen before the query loads.
			query.OnLoadDelegate = this.OnQueryLoaded;
			// Copies the entity's connection onto the query, so the query runs over the same
			// connection settings as the entity itself.
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// Used internally by the entity's DynamicQuery mechanism.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Loads the table into this entity first, keeping PopulateEntity's result to return.
			bool val = this.PopulateEntity(table);

			// The row-count check runs after population, so when it throws, the entity already
			// holds the loaded rows. Example: a query returning 3 rows fills the entity, sees
			// RowCount 3 > 1, and throws, while zero or one row passes.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpVistaCestaCompraGestion can only hold one record of data");
			}

			// Passes PopulateEntity's result back to the query machinery unchanged.
			return val;
		}

	}
}
