/*
 * Defines an abstract entity that holds one record in a DataRow and exposes each column as a
 * virtual, nullable, strongly typed property that reads and writes a fixed column name through the
 * base entity's typed accessors. Values supplied by name go through SetProperty. It sends strings
 * and nulls to the nested esStrings wrapper for parsing, and it sends already-typed values to the
 * typed properties only after an exact runtime type check. The esStrings wrapper is created lazily
 * and holds a back reference to its owning entity. It converts between each column and text,
 * mapping empty text to null and null to empty text. Loading is wired by InitQuery, which points a
 * query's load callback at OnQueryLoaded, so the result fills this entity and more than one row is
 * rejected.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Abstract, so it is only used through a derived class. Every typed property is virtual so a
	/// subclass can override individual accessors. Apart from the lazily built esStrings wrapper,
	/// this class keeps no fields of its own. Every property value is read and written only through
	/// base accessors keyed by a column-name string.
	/// </summary>
	[Serializable]
	abstract public class esErpVistaProductoRapida : esEntity
	{
		/// <summary>
		/// Excluded from serialization, so a deserialized instance has this field null and the str
		/// getter rebuilds the wrapper on first use. The wrapper holds nothing but its back
		/// reference, so rebuilding it loses no values.
		/// </summary>
		[System.NonSerialized]
		private esErpVistaProductoRapida.esStrings esstrings;

		/// <summary>
		/// Returns null in this class. Because it is protected virtual, a subclass can override it
		/// to supply a typed query object, so callers of this version must handle a null result.
		/// </summary>
		protected virtual esErpVistaProductoRapidaQuery GetDynamicQuery()
		{
			return null;
		}

		/// <summary>
		/// Leaves row setup to the base class. SetProperty calls AddNew whenever Row is still null,
		/// so a value can be assigned by name right after construction.
		/// </summary>
		public esErpVistaProductoRapida()
		{

		}

		/// <summary>
		/// Wraps an existing DataRow through the base constructor, so the typed properties below
		/// read and write that row's columns by the names they hard-code.
		/// </summary>
		public esErpVistaProductoRapida(DataRow row)
			: base(row)
		{

		}

		/// <summary>
		/// Applies each dictionary entry through SetProperty in key enumeration order, so every
		/// entry follows the same routing and error rules as a single call. The foreach casts each
		/// key to string, so a non-string key raises InvalidCastException. If any SetProperty call
		/// throws, entries already applied stay set and later ones are skipped. An empty dictionary
		/// changes nothing.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				// A null value here is passed straight on, and SetProperty treats it as a request
				// to clear the property.
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Sets one value by property name along one of three paths. A property known to the
		/// metadata is handled by the switches below. A name unknown to the metadata but present as
		/// a column of the row's table is written raw. Anything else throws. For known properties,
		/// null and strings are parsed by the esStrings setters, and other values are assigned only
		/// when their runtime type matches the property's type exactly.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// Makes sure a row exists before anything is written. The fallback branch below
			// dereferences Row.Table, so this step has to come first.
			if (this.Row == null) this.AddNew();

			// The lookup is by property name, such as "ProductoId", not by column name, such as
			// "producto_id". A null result sends the call to the raw-column fallback instead of
			// the switches.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null takes this branch too, and the esStrings setters map null to a null
				// property value, so SetProperty("Tarifa", null) clears Tarifa. DBNull.Value is
				// not null and its type name is "System.DBNull". It therefore falls to the typed
				// switch, where it matches no type check and leaves the value unchanged.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						// Every property has a case here, including numeric, date and boolean
						// ones, so text input is parsed by the matching esStrings setter. For
						// example, "12.5" for V15 becomes a decimal through Convert.ToDecimal
						// under the current culture, "" becomes null, and unparsable text throws
						// FormatException. The switch compares names exactly and with case, so a
						// name that passed the metadata lookup but differs from these labels
						// writes nothing.
						case "ProductoDescripcion": this.str.ProductoDescripcion = (string)value; break;
						case "SeccionDesc": this.str.SeccionDesc = (string)value; break;
						case "ProductoReferenciaweb": this.str.ProductoReferenciaweb = (string)value; break;
						case "ProductoRefproveedor": this.str.ProductoRefproveedor = (string)value; break;
						case "FamiliaNombre": this.str.FamiliaNombre = (string)value; break;
						case "ProveedorRazonSocial": this.str.ProveedorRazonSocial = (string)value; break;
						case "ProveedorCodigo": this.str.ProveedorCodigo = (string)value; break;
						// First non-string column on the string path. Its text goes through
						// Convert.ToDecimal in the wrapper, so " " (a space) is not treated as
						// empty and throws instead of clearing the value.
						case "ProductoUndsporcaja": this.str.ProductoUndsporcaja = (string)value; break;
						case "ProductoPrecioCompraSinIva": this.str.ProductoPrecioCompraSinIva = (string)value; break;
						case "ProductoPrecioVenta1SinIva": this.str.ProductoPrecioVenta1SinIva = (string)value; break;
						case "ProductoPrecioVenta2SinIva": this.str.ProductoPrecioVenta2SinIva = (string)value; break;
						case "ProductoPrecioVenta3SinIva": this.str.ProductoPrecioVenta3SinIva = (string)value; break;
						case "ProductoPrecioVenta4SinIva": this.str.ProductoPrecioVenta4SinIva = (string)value; break;
						case "ProductoPrecioVenta5SinIva": this.str.ProductoPrecioVenta5SinIva = (string)value; break;
						case "ProductoPrecioVenta6SinIva": this.str.ProductoPrecioVenta6SinIva = (string)value; break;
						// Date columns on this path are parsed by Convert.ToDateTime, so the day
						// and month order expected in the text depends on the current culture.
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
						// Int32 columns on this path use Convert.ToInt32. Text with a fractional
						// part throws FormatException, and text beyond the Int32 range throws
						// OverflowException.
						case "Expr1": this.str.Expr1 = (string)value; break;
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
						// Boolean columns on this path use Convert.ToBoolean. It accepts "True" or
						// "False" in any letter case; "1" or "yes" throws FormatException.
						case "ProductoAlquiler": this.str.ProductoAlquiler = (string)value; break;
						case "ProductoCodigoBarras": this.str.ProductoCodigoBarras = (string)value; break;
						case "ProductoTipo": this.str.ProductoTipo = (string)value; break;
						case "Bventa": this.str.Bventa = (string)value; break;
						case "Bcompra": this.str.Bcompra = (string)value; break;
						case "ProductoUnidadMedida": this.str.ProductoUnidadMedida = (string)value; break;
						case "ProductoRetal": this.str.ProductoRetal = (string)value; break;
						case "Dimension": this.str.Dimension = (string)value; break;
						case "Medidacodigo": this.str.Medidacodigo = (string)value; break;
						case "Medidadescrip": this.str.Medidadescrip = (string)value; break;
						case "Stockpordimension": this.str.Stockpordimension = (string)value; break;
						case "Reservado": this.str.Reservado = (string)value; break;
						case "ProductoDesactivado": this.str.ProductoDesactivado = (string)value; break;
					}
				}
				else
				{
					// Only non-null, non-string values reach this switch. Each case assigns only
					// when the boxed type name matches exactly. SetProperty("V15", 5) does nothing
					// because "System.Int32" is not "System.Decimal", and a double 5.0 is ignored
					// the same way. String-typed properties such as ProductoDescripcion have no
					// case here, so a non-string value for them is dropped without error.
					switch (name)
					{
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
						// Date columns accept only a boxed System.DateTime here; a DateTimeOffset
						// or any other type leaves the value unchanged.
						case "ProductoUltimacompra":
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
						// Int32 columns reject other integer widths. A long or short value fails
						// the type-name test and is ignored, even when it would fit.
						case "Expr1":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Expr1 = (System.Int32?)value;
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
						// Boolean columns accept only a boxed bool. An int 0 or 1 is ignored
						// rather than converted.
						case "ProductoAlquiler":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ProductoAlquiler = (System.Boolean?)value;
							break;
						case "ProductoTipo":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProductoTipo = (System.Int32?)value;
							break;
						case "Bventa":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Bventa = (System.Int32?)value;
							break;
						case "Bcompra":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Bcompra = (System.Int32?)value;
							break;
						case "ProductoUnidadMedida":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProductoUnidadMedida = (System.Int32?)value;
							break;
						case "ProductoRetal":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProductoRetal = (System.Int32?)value;
							break;
						case "Dimension":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Dimension = (System.Decimal?)value;
							break;
						case "Stockpordimension":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Stockpordimension = (System.Decimal?)value;
							break;
						case "Reservado":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Reservado = (System.Decimal?)value;
							break;
						case "ProductoDesactivado":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ProductoDesactivado = (System.Boolean?)value;
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Reached only when the metadata has no such property but the row's table has a
				// column of that name. The value is stored into the row as given, with none of the
				// type checks or conversions used above.
				this.Row[name] = value;
			}
			else
			{
				// Neither the metadata nor the table knows the name, so the call fails with a
				// plain Exception that carries the name. A row created by AddNew at the top of
				// this method is not undone.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}

		/// <summary>
		/// Each typed property maps one property name to one hard-coded column name and delegates
		/// to the base Get/Set helper for its type. That mapping is the only logic, so renaming a
		/// column means editing both the getter literal and the setter literal.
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

		virtual public System.String ProductoRefproveedor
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
		/// The column literal has an inner capital ("proveedor_razonSocial"). These strings are the
		/// keys the base helpers receive, so their casing has to stay exactly as written.
		/// </summary>
		virtual public System.String ProveedorRazonSocial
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
		/// First nullable decimal. The setter accepts null to clear the value, and the esStrings
		/// wrapper shows null as empty text rather than "0".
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
		/// Price column names mix capitalisation. This column is "producto_PrecioCompraSinIva" with
		/// a capital P, while the sale-price columns below use a lowercase "precioVenta".
		/// </summary>
		virtual public System.Decimal? ProductoPrecioCompraSinIva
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
		/// The six precioVenta…SinIva properties differ only in the digit inside both the property
		/// name and the column name. SetProperty has a matching case in both switches and esStrings
		/// has a matching wrapper, so adding another one means editing all of these places.
		/// </summary>
		virtual public System.Decimal? ProductoPrecioVenta1SinIva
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
		/// Nullable DateTime. In the esStrings wrapper it is shown through Convert.ToString, so its
		/// text follows the current culture's date and time pattern.
		/// </summary>
		virtual public System.DateTime? ProductoUltimacompra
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
		/// Like the other purchase-price columns, this name keeps the capital P, as in
		/// "producto_PrecioCompraFijo".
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
		/// The column name has an extra underscore ("proveedor_cod_cliente") that the property name
		/// does not reflect, so column names cannot be derived mechanically from property names.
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
		/// ProveedorOLocalidad and ProveedorLocalidad map to separate columns,
		/// "proveedor_oLocalidad" and "proveedor_localidad". Setting one leaves the other
		/// unchanged.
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
		/// The column name is exactly the property name, with no prefix. The same holds for V15
		/// through V365, Stockreal, Stockvirtual, Realvirtual, Bventa, Bcompra, Dimension,
		/// Medidacodigo, Medidadescrip and Stockpordimension.
		/// </summary>
		virtual public System.Int32? Expr1
		{
			get
			{
				return base.GetSystemInt32("Expr1");
			}

			set
			{
				base.SetSystemInt32("Expr1", value);
			}
		}

		/// <summary>
		/// V15, V30, V60, V180 and V365 are all nullable decimals that share one accessor pattern
		/// and have column names equal to their property names.
		/// </summary>
		virtual public System.Decimal? V15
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
		/// Stockreal, Stockvirtual and Realvirtual are independent decimal columns. Nothing in this
		/// class derives one from the others, so each must be set on its own.
		/// </summary>
		virtual public System.Decimal? Stockreal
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
		/// Ubicacion, Tarifa and Reservado use all-lowercase column names ("ubicacion", "tarifa",
		/// "reservado") while their property names are capitalised.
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
		/// A nullable Int32 like Expr1. Nothing in this class uses it to locate or reload the
		/// record.
		/// </summary>
		virtual public System.Int32? ProductoId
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

		virtual public System.Decimal? ProductoPrecioVenta1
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
		/// Tarifa is a nullable decimal, so SetProperty accepts only a boxed decimal or text for
		/// it; an int rate value is ignored.
		/// </summary>
		virtual public System.Decimal? Tarifa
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

		virtual public System.Decimal? ProductoPrecioCompra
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

		virtual public System.DateTime? ProductoOfertaDesde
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
		/// The first nullable Boolean. A null here is distinct from false, and the esStrings
		/// wrapper shows it as "" rather than "False".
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
		/// String-typed, so SetProperty has no typed case for it, and a non-string value such as a
		/// long barcode number is dropped.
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

		virtual public System.Int32? ProductoTipo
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

		virtual public System.Int32? Bventa
		{
			get
			{
				return base.GetSystemInt32("Bventa");
			}

			set
			{
				base.SetSystemInt32("Bventa", value);
			}
		}

		virtual public System.Int32? Bcompra
		{
			get
			{
				return base.GetSystemInt32("Bcompra");
			}

			set
			{
				base.SetSystemInt32("Bcompra", value);
			}
		}

		/// <summary>
		/// The column name "producto_unidad_medida" splits words with underscores the property name
		/// lacks.
		/// </summary>
		virtual public System.Int32? ProductoUnidadMedida
		{
			get
			{
				return base.GetSystemInt32("producto_unidad_medida");
			}

			set
			{
				base.SetSystemInt32("producto_unidad_medida", value);
			}
		}

		virtual public System.Int32? ProductoRetal
		{
			get
			{
				return base.GetSystemInt32("producto_retal");
			}

			set
			{
				base.SetSystemInt32("producto_retal", value);
			}
		}

		virtual public System.Decimal? Dimension
		{
			get
			{
				return base.GetSystemDecimal("Dimension");
			}

			set
			{
				base.SetSystemDecimal("Dimension", value);
			}
		}

		virtual public System.String Medidacodigo
		{
			get
			{
				return base.GetSystemString("Medidacodigo");
			}

			set
			{
				base.SetSystemString("Medidacodigo", value);
			}
		}

		virtual public System.String Medidadescrip
		{
			get
			{
				return base.GetSystemString("Medidadescrip");
			}

			set
			{
				base.SetSystemString("Medidadescrip", value);
			}
		}

		virtual public System.Decimal? Stockpordimension
		{
			get
			{
				return base.GetSystemDecimal("Stockpordimension");
			}

			set
			{
				base.SetSystemDecimal("Stockpordimension", value);
			}
		}

		/// <summary>
		/// Nullable decimal read from the lowercase column "reservado".
		/// </summary>
		virtual public System.Decimal? Reservado
		{
			get
			{
				return base.GetSystemDecimal("reservado");
			}

			set
			{
				base.SetSystemDecimal("reservado", value);
			}
		}

		/// <summary>
		/// Last typed property. Its column is also the last case in both SetProperty switches and
		/// the last esStrings wrapper, and all of these follow the same order as the properties,
		/// which makes a missing case easy to spot.
		/// </summary>
		virtual public System.Boolean? ProductoDesactivado
		{
			get
			{
				return base.GetSystemBoolean("producto_desactivado");
			}

			set
			{
				base.SetSystemBoolean("producto_desactivado", value);
			}
		}

		/// <summary>
		/// Provides access to the strongly typed properties of the object by string name
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public esErpVistaProductoRapida.esStrings str
		{
			get
			{
				// Created on first access and cached in esstrings, so all str reads and writes go
				// through one wrapper per entity. This check also rebuilds the wrapper after
				// deserialization, because that field is not serialized.
				if (esstrings == null)
				{
					esstrings = new esErpVistaProductoRapida.esStrings(this);
				}

				return esstrings;
			}
		}

		/// <summary>
		/// Prepares a query to fill this entity. It registers OnQueryLoaded as the query's load
		/// callback and gives the query this entity's connection.
		/// </summary>
		protected void InitQuery(esErpVistaProductoRapidaQuery query)
		{
			// Replaces any callback already on the query, so the entity that called InitQuery last
			// is the one the query fills.
			query.OnLoadDelegate = OnQueryLoaded;
			// The cast to IEntity reads the Connection exposed through that interface and shares
			// it with the query.
			query.es.Connection = ((IEntity)this).Connection;
		}

		/// <summary>
		/// DebuggerNonUserCode lets a debugger using "Just My Code" step over this callback.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// PopulateEntity runs before the row-count check. When the check below throws, the
			// entity has already been filled from the multi-row table.
			bool dataFound = this.PopulateEntity(table);

			// Enforces the single-record rule. A result with 0 or 1 rows passes; 2 or more rows
			// throws after population.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpVistaProductoRapida can only hold one record of data");
			}

			// Passes PopulateEntity's result through unchanged; this method adds only the
			// row-count check.
			return dataFound;
		}

		/// <summary>
		/// Text view over the owning entity. Each getter reads the typed value and returns it as
		/// text, and each setter parses text back into the typed property. Null and empty text mean
		/// the same thing going in, and null reads back as String.Empty, so a null value
		/// round-trips as "" and back to null. The class stores no column values itself.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			/// <summary>
			/// Stores the owning entity, which every property below reads and writes through. A
			/// null entity is accepted here but makes every property throw NullReferenceException.
			/// </summary>
			public esStrings(esErpVistaProductoRapida entity)
			{
				this.entity = entity;
			}

			public System.String ProductoDescripcion
			{
				get
				{
					System.String data = entity.ProductoDescripcion;
					// For string columns Convert.ToString returns the same text. Null becomes
					// String.Empty, so callers never get null from this wrapper.
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					// Empty text is stored as null, so this wrapper cannot store an empty string.
					// Setting "" and reading it back yields "" only because null reads as empty.
					if (value == null || value.Length == 0) entity.ProductoDescripcion = null;
					else entity.ProductoDescripcion = System.Convert.ToString(value);
				}
			}

			public System.String SeccionDesc
			{
				get
				{
					System.String data = entity.SeccionDesc;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.SeccionDesc = null;
					else entity.SeccionDesc = System.Convert.ToString(value);
				}
			}

			public System.String ProductoReferenciaweb
			{
				get
				{
					System.String data = entity.ProductoReferenciaweb;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.ProductoReferenciaweb = null;
					else entity.ProductoReferenciaweb = System.Convert.ToString(value);
				}
			}

			public System.String ProductoRefproveedor
			{
				get
				{
					System.String data = entity.ProductoRefproveedor;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.ProductoRefproveedor = null;
					else entity.ProductoRefproveedor = System.Convert.ToString(value);
				}
			}

			public System.String FamiliaNombre
			{
				get
				{
					System.String data = entity.FamiliaNombre;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.FamiliaNombre = null;
					else entity.FamiliaNombre = System.Convert.ToString(value);
				}
			}

			public System.String ProveedorRazonSocial
			{
				get
				{
					System.String data = entity.ProveedorRazonSocial;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.ProveedorRazonSocial = null;
					else entity.ProveedorRazonSocial = System.Convert.ToString(value);
				}
			}

			public System.String ProveedorCodigo
			{
				get
				{
					System.String data = entity.ProveedorCodigo;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.ProveedorCodigo = null;
					else entity.ProveedorCodigo = System.Convert.ToString(value);
				}
			}

			public System.String ProductoUndsporcaja
			{
				get
				{
					System.Decimal? data = entity.ProductoUndsporcaja;
					// Decimals are formatted with Convert.ToString under the current culture. For
					// example, 12.5m reads back as "12.5" or "12,5" depending on the culture's
					// decimal separator.
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					// Non-empty text is parsed with Convert.ToDecimal under the current culture.
					// Text that does not parse throws FormatException before the assignment, so
					// the stored value stays as it was.
					if (value == null || value.Length == 0) entity.ProductoUndsporcaja = null;
					else entity.ProductoUndsporcaja = System.Convert.ToDecimal(value);
				}
			}

			public System.String ProductoPrecioCompraSinIva
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioCompraSinIva;
					// A stored 0 reads as "0" while null reads as "", so callers can tell an unset
					// price from a zero price.
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.ProductoPrecioCompraSinIva = null;
					else entity.ProductoPrecioCompraSinIva = System.Convert.ToDecimal(value);
				}
			}

			public System.String ProductoPrecioVenta1SinIva
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta1SinIva;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.ProductoPrecioVenta1SinIva = null;
					else entity.ProductoPrecioVenta1SinIva = System.Convert.ToDecimal(value);
				}
			}

			public System.String ProductoPrecioVenta2SinIva
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta2SinIva;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.ProductoPrecioVenta2SinIva = null;
					else entity.ProductoPrecioVenta2SinIva = System.Convert.ToDecimal(value);
				}
			}

			public System.String ProductoPrecioVenta3SinIva
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta3SinIva;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.ProductoPrecioVenta3SinIva = null;
					else entity.ProductoPrecioVenta3SinIva = System.Convert.ToDecimal(value);
				}
			}

			public System.String ProductoPrecioVenta4SinIva
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta4SinIva;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.ProductoPrecioVenta4SinIva = null;
					else entity.ProductoPrecioVenta4SinIva = System.Convert.ToDecimal(value);
				}
			}

			public System.String ProductoPrecioVenta5SinIva
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta5SinIva;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.ProductoPrecioVenta5SinIva = null;
					else entity.ProductoPrecioVenta5SinIva = System.Convert.ToDecimal(value);
				}
			}

			public System.String ProductoPrecioVenta6SinIva
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta6SinIva;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.ProductoPrecioVenta6SinIva = null;
					else entity.ProductoPrecioVenta6SinIva = System.Convert.ToDecimal(value);
				}
			}

			public System.String ProductoUltimacompra
			{
				get
				{
					System.DateTime? data = entity.ProductoUltimacompra;
					// Dates become text through Convert.ToString, using the current culture's
					// general date and time format. The same culture must be in effect when that
					// text is parsed back.
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					// Convert.ToDateTime uses the current culture, so text written under one
					// culture can fail or give a different day and month order under another.
					if (value == null || value.Length == 0) entity.ProductoUltimacompra = null;
					else entity.ProductoUltimacompra = System.Convert.ToDateTime(value);
				}
			}

			public System.String ProductoUltimaventa
			{
				get
				{
					System.DateTime? data = entity.ProductoUltimaventa;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.ProductoUltimaventa = null;
					else entity.ProductoUltimaventa = System.Convert.ToDateTime(value);
				}
			}

			public System.String ProductoPrecioCompraFijo
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioCompraFijo;
					// Same decimal formatting rule as the other price wrappers: null gives "", and
					// any number gives culture-formatted text.
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.ProductoPrecioCompraFijo = null;
					else entity.ProductoPrecioCompraFijo = System.Convert.ToDecimal(value);
				}
			}

			public System.String ProveedorCalle
			{
				get
				{
					System.String data = entity.ProveedorCalle;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.ProveedorCalle = null;
					else entity.ProveedorCalle = System.Convert.ToString(value);
				}
			}

			public System.String ProveedorCodPostal
			{
				get
				{
					System.String data = entity.ProveedorCodPostal;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.ProveedorCodPostal = null;
					else entity.ProveedorCodPostal = System.Convert.ToString(value);
				}
			}

			public System.String ProveedorEmail
			{
				get
				{
					System.String data = entity.ProveedorEmail;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.ProveedorEmail = null;
					else entity.ProveedorEmail = System.Convert.ToString(value);
				}
			}

			public System.String ProveedorTelefono1
			{
				get
				{
					System.String data = entity.ProveedorTelefono1;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.ProveedorTelefono1 = null;
					else entity.ProveedorTelefono1 = System.Convert.ToString(value);
				}
			}

			public System.String ProveedorTelefono2
			{
				get
				{
					System.String data = entity.ProveedorTelefono2;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.ProveedorTelefono2 = null;
					else entity.ProveedorTelefono2 = System.Convert.ToString(value);
				}
			}

			public System.String ProveedorMovil
			{
				get
				{
					System.String data = entity.ProveedorMovil;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.ProveedorMovil = null;
					else entity.ProveedorMovil = System.Convert.ToString(value);
				}
			}

			public System.String ProveedorPersonacontacto
			{
				get
				{
					System.String data = entity.ProveedorPersonacontacto;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.ProveedorPersonacontacto = null;
					else entity.ProveedorPersonacontacto = System.Convert.ToString(value);
				}
			}

			public System.String ProveedorCodCliente
			{
				get
				{
					System.String data = entity.ProveedorCodCliente;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.ProveedorCodCliente = null;
					else entity.ProveedorCodCliente = System.Convert.ToString(value);
				}
			}

			public System.String ProveedorOLocalidad
			{
				get
				{
					System.String data = entity.ProveedorOLocalidad;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.ProveedorOLocalidad = null;
					else entity.ProveedorOLocalidad = System.Convert.ToString(value);
				}
			}

			public System.String ProveedorPais
			{
				get
				{
					System.String data = entity.ProveedorPais;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.ProveedorPais = null;
					else entity.ProveedorPais = System.Convert.ToString(value);
				}
			}

			public System.String ProveedorProvincia
			{
				get
				{
					System.String data = entity.ProveedorProvincia;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.ProveedorProvincia = null;
					else entity.ProveedorProvincia = System.Convert.ToString(value);
				}
			}

			public System.String ProveedorLocalidad
			{
				get
				{
					System.String data = entity.ProveedorLocalidad;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.ProveedorLocalidad = null;
					else entity.ProveedorLocalidad = System.Convert.ToString(value);
				}
			}

			public System.String ProveedorIdentificacionFiscal
			{
				get
				{
					System.String data = entity.ProveedorIdentificacionFiscal;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.ProveedorIdentificacionFiscal = null;
					else entity.ProveedorIdentificacionFiscal = System.Convert.ToString(value);
				}
			}

			public System.String ProveedorNombre
			{
				get
				{
					System.String data = entity.ProveedorNombre;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.ProveedorNombre = null;
					else entity.ProveedorNombre = System.Convert.ToString(value);
				}
			}

			public System.String Expr1
			{
				get
				{
					System.Int32? data = entity.Expr1;
					// Int32 values format without group separators, so 1500 becomes "1500".
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					// Convert.ToInt32 accepts only whole-number text. "7" gives 7, "7.0" throws
					// FormatException, and "3000000000" throws OverflowException.
					if (value == null || value.Length == 0) entity.Expr1 = null;
					else entity.Expr1 = System.Convert.ToInt32(value);
				}
			}

			public System.String V15
			{
				get
				{
					System.Decimal? data = entity.V15;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					// Same parsing as every decimal wrapper: "" clears V15, and unparsable text
					// throws and leaves the previous value in place.
					if (value == null || value.Length == 0) entity.V15 = null;
					else entity.V15 = System.Convert.ToDecimal(value);
				}
			}

			public System.String V30
			{
				get
				{
					System.Decimal? data = entity.V30;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.V30 = null;
					else entity.V30 = System.Convert.ToDecimal(value);
				}
			}

			public System.String V60
			{
				get
				{
					System.Decimal? data = entity.V60;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.V60 = null;
					else entity.V60 = System.Convert.ToDecimal(value);
				}
			}

			public System.String V180
			{
				get
				{
					System.Decimal? data = entity.V180;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.V180 = null;
					else entity.V180 = System.Convert.ToDecimal(value);
				}
			}

			public System.String V365
			{
				get
				{
					System.Decimal? data = entity.V365;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.V365 = null;
					else entity.V365 = System.Convert.ToDecimal(value);
				}
			}

			public System.String Stockreal
			{
				get
				{
					System.Decimal? data = entity.Stockreal;
					// Reading a stock figure through str gives "" when it is null, so a caller
					// that parses the text back into a number must handle the empty case itself.
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.Stockreal = null;
					else entity.Stockreal = System.Convert.ToDecimal(value);
				}
			}

			public System.String Stockvirtual
			{
				get
				{
					System.Decimal? data = entity.Stockvirtual;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.Stockvirtual = null;
					else entity.Stockvirtual = System.Convert.ToDecimal(value);
				}
			}

			public System.String Realvirtual
			{
				get
				{
					System.Decimal? data = entity.Realvirtual;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.Realvirtual = null;
					else entity.Realvirtual = System.Convert.ToDecimal(value);
				}
			}

			public System.String ProductoModelo
			{
				get
				{
					System.String data = entity.ProductoModelo;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.ProductoModelo = null;
					else entity.ProductoModelo = System.Convert.ToString(value);
				}
			}

			public System.String Ubicacion
			{
				get
				{
					System.String data = entity.Ubicacion;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.Ubicacion = null;
					else entity.Ubicacion = System.Convert.ToString(value);
				}
			}

			public System.String MarcaNombre
			{
				get
				{
					System.String data = entity.MarcaNombre;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.MarcaNombre = null;
					else entity.MarcaNombre = System.Convert.ToString(value);
				}
			}

			public System.String MarcaCodigo
			{
				get
				{
					System.String data = entity.MarcaCodigo;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.MarcaCodigo = null;
					else entity.MarcaCodigo = System.Convert.ToString(value);
				}
			}

			public System.String ProductoId
			{
				get
				{
					System.Int32? data = entity.ProductoId;
					// An unset ProductoId reads as "" rather than "0", so callers can tell null
					// from zero.
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					// Whole-number text only; "12abc" throws FormatException, and no partial value
					// is stored.
					if (value == null || value.Length == 0) entity.ProductoId = null;
					else entity.ProductoId = System.Convert.ToInt32(value);
				}
			}

			public System.String ProductoCodigo
			{
				get
				{
					System.String data = entity.ProductoCodigo;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.ProductoCodigo = null;
					else entity.ProductoCodigo = System.Convert.ToString(value);
				}
			}

			public System.String ProductoPrecioVenta1
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta1;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.ProductoPrecioVenta1 = null;
					else entity.ProductoPrecioVenta1 = System.Convert.ToDecimal(value);
				}
			}

			public System.String ProductoPrecioVenta2
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta2;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.ProductoPrecioVenta2 = null;
					else entity.ProductoPrecioVenta2 = System.Convert.ToDecimal(value);
				}
			}

			public System.String ProductoPrecioVenta3
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta3;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.ProductoPrecioVenta3 = null;
					else entity.ProductoPrecioVenta3 = System.Convert.ToDecimal(value);
				}
			}

			public System.String ProductoPrecioVenta4
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta4;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.ProductoPrecioVenta4 = null;
					else entity.ProductoPrecioVenta4 = System.Convert.ToDecimal(value);
				}
			}

			public System.String ProductoPrecioVenta5
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta5;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.ProductoPrecioVenta5 = null;
					else entity.ProductoPrecioVenta5 = System.Convert.ToDecimal(value);
				}
			}

			public System.String ProductoPrecioVenta6
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta6;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.ProductoPrecioVenta6 = null;
					else entity.ProductoPrecioVenta6 = System.Convert.ToDecimal(value);
				}
			}

			public System.String Tarifa
			{
				get
				{
					System.Decimal? data = entity.Tarifa;
					// Tarifa formats like the other decimals, so its text uses the current
					// culture's decimal separator.
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.Tarifa = null;
					else entity.Tarifa = System.Convert.ToDecimal(value);
				}
			}

			public System.String ProductoPrecioCompra
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioCompra;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.ProductoPrecioCompra = null;
					else entity.ProductoPrecioCompra = System.Convert.ToDecimal(value);
				}
			}

			public System.String ProductoPrecioOfertaSinIva
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioOfertaSinIva;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.ProductoPrecioOfertaSinIva = null;
					else entity.ProductoPrecioOfertaSinIva = System.Convert.ToDecimal(value);
				}
			}

			public System.String ProductoPrecioOfertaConIva
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioOfertaConIva;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.ProductoPrecioOfertaConIva = null;
					else entity.ProductoPrecioOfertaConIva = System.Convert.ToDecimal(value);
				}
			}

			public System.String ProductoOfertaDesde
			{
				get
				{
					System.DateTime? data = entity.ProductoOfertaDesde;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.ProductoOfertaDesde = null;
					else entity.ProductoOfertaDesde = System.Convert.ToDateTime(value);
				}
			}

			public System.String ProductoOfertaHasta
			{
				get
				{
					System.DateTime? data = entity.ProductoOfertaHasta;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.ProductoOfertaHasta = null;
					else entity.ProductoOfertaHasta = System.Convert.ToDateTime(value);
				}
			}

			public System.String AcumuladoPmcp
			{
				get
				{
					System.Decimal? data = entity.AcumuladoPmcp;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.AcumuladoPmcp = null;
					else entity.AcumuladoPmcp = System.Convert.ToDecimal(value);
				}
			}

			public System.String AcumuladoPmcstkdisp
			{
				get
				{
					System.Decimal? data = entity.AcumuladoPmcstkdisp;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.AcumuladoPmcstkdisp = null;
					else entity.AcumuladoPmcstkdisp = System.Convert.ToDecimal(value);
				}
			}

			public System.String ProductoAlquiler
			{
				get
				{
					System.Boolean? data = entity.ProductoAlquiler;
					// Booleans format as "True" or "False".
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					// Convert.ToBoolean accepts "True" or "False" in any letter case, so text from
					// the getter parses back. "1" or "0" throws FormatException.
					if (value == null || value.Length == 0) entity.ProductoAlquiler = null;
					else entity.ProductoAlquiler = System.Convert.ToBoolean(value);
				}
			}

			public System.String ProductoCodigoBarras
			{
				get
				{
					System.String data = entity.ProductoCodigoBarras;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.ProductoCodigoBarras = null;
					else entity.ProductoCodigoBarras = System.Convert.ToString(value);
				}
			}

			public System.String ProductoTipo
			{
				get
				{
					System.Int32? data = entity.ProductoTipo;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					// An Int32 column like Expr1, so "2" sets 2 and "2.5" throws FormatException.
					if (value == null || value.Length == 0) entity.ProductoTipo = null;
					else entity.ProductoTipo = System.Convert.ToInt32(value);
				}
			}

			public System.String Bventa
			{
				get
				{
					System.Int32? data = entity.Bventa;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.Bventa = null;
					else entity.Bventa = System.Convert.ToInt32(value);
				}
			}

			public System.String Bcompra
			{
				get
				{
					System.Int32? data = entity.Bcompra;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.Bcompra = null;
					else entity.Bcompra = System.Convert.ToInt32(value);
				}
			}

			public System.String ProductoUnidadMedida
			{
				get
				{
					System.Int32? data = entity.ProductoUnidadMedida;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.ProductoUnidadMedida = null;
					else entity.ProductoUnidadMedida = System.Convert.ToInt32(value);
				}
			}

			public System.String ProductoRetal
			{
				get
				{
					System.Int32? data = entity.ProductoRetal;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.ProductoRetal = null;
					else entity.ProductoRetal = System.Convert.ToInt32(value);
				}
			}

			public System.String Dimension
			{
				get
				{
					System.Decimal? data = entity.Dimension;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.Dimension = null;
					else entity.Dimension = System.Convert.ToDecimal(value);
				}
			}

			public System.String Medidacodigo
			{
				get
				{
					System.String data = entity.Medidacodigo;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.Medidacodigo = null;
					else entity.Medidacodigo = System.Convert.ToString(value);
				}
			}

			public System.String Medidadescrip
			{
				get
				{
					System.String data = entity.Medidadescrip;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.Medidadescrip = null;
					else entity.Medidadescrip = System.Convert.ToString(value);
				}
			}

			public System.String Stockpordimension
			{
				get
				{
					System.Decimal? data = entity.Stockpordimension;
					// Decimal formatting under the current culture; null gives "".
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.Stockpordimension = null;
					else entity.Stockpordimension = System.Convert.ToDecimal(value);
				}
			}

			public System.String Reservado
			{
				get
				{
					System.Decimal? data = entity.Reservado;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					// "" clears Reservado. Otherwise the text must parse as a decimal under the
					// current culture, or FormatException is thrown.
					if (value == null || value.Length == 0) entity.Reservado = null;
					else entity.Reservado = System.Convert.ToDecimal(value);
				}
			}

			public System.String ProductoDesactivado
			{
				get
				{
					System.Boolean? data = entity.ProductoDesactivado;
					// Same text mapping as ProductoAlquiler: null reads as "", true reads as
					// "True", and false reads as "False".
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					// The text must be "True" or "False" in any letter case; anything else throws
					// before the value is touched.
					if (value == null || value.Length == 0) entity.ProductoDesactivado = null;
					else entity.ProductoDesactivado = System.Convert.ToBoolean(value);
				}
			}


			/// <summary>
			/// Back reference set once in the constructor and never reassigned, so a wrapper stays
			/// bound to the entity that created it.
			/// </summary>
			private esErpVistaProductoRapida entity;
		}
	}
}
