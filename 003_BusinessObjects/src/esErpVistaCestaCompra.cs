/*
 * Represents one record of erp_vista_cesta_compra as an abstract entity whose typed, nullable
 * properties read and write the underlying DataRow through base-class helpers, each keyed by a
 * column-name constant from ErpVistaCestaCompraMetadata. A nested esStrings wrapper, reached
 * through the lazily created str property, shows every column as text. Reading gives an empty
 * string for null, and writing treats empty text as null and otherwise converts the text to the
 * column's type. SetProperty routes by property name: null and strings go through that wrapper,
 * other values go to a typed property only on an exact type match, unmapped names fall back to raw
 * table columns, and unknown names throw. InitQuery binds a query's load callback and connection
 * to this entity, and OnQueryLoaded rejects results holding more than one row.
 */
using System;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Marked serializable so the entity can be serialized; the cached string wrapper below is
	/// excluded and rebuilt on demand by the str getter.
	/// </summary>
	[Serializable]
	abstract public class esErpVistaCestaCompra : esEntity
	{
		/// <summary>
		/// Used internally by the entity's DynamicQuery mechanism.
		/// 
		/// Allows a dynamically built IDynamicQuery object access
		/// to call protected methods in this interface
		/// </summary>
		protected virtual esErpVistaCestaCompraQuery GetDynamicQuery()
		{
			// The base default supplies no query object; a derived class that overrides this
			// method hands back the query used for dynamic loading.
			return null;
		}

		/// <summary>
		/// Starts with no row; the first SetProperty call creates one through AddNew before any
		/// column is written.
		/// </summary>
		public esErpVistaCestaCompra() { }
		
		/// <summary>
		/// Wraps an existing DataRow, so every property below reads and writes that row's columns
		/// rather than a copy held in fields.
		/// </summary>
		public esErpVistaCestaCompra(DataRow row) : base(row) { }

		/// <summary>
		/// Bulk assignment that feeds each entry to SetProperty, so all per-name routing, parsing
		/// and error rules apply to every key.
		/// </summary>
		override public void SetProperties(System.Collections.IDictionary values)
		{
			// The foreach casts each key to string, so a non-string key throws
			// InvalidCastException; entries are applied in the dictionary's enumeration order.
			foreach (string propertyName in values.Keys)
			{
				// An unknown key throws from SetProperty partway through the loop, and the entries
				// already applied before it stay applied.
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Assigns one value by property name, choosing a route by the value's runtime type and by
		/// whether the metadata knows the name.
		/// </summary>
		override public void SetProperty(string name, object value)
		{
			// A new entity has no row yet; AddNew supplies one so that the setters and the
			// raw-column fallback below have something to write into.
			if (this.Row == null) this.AddNew();
			
			// The lookup is by property name such as "ProductoId", not by database column name;
			// the metadata maps one onto the other.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			
			// A null col means the name is not a mapped property, and the two later branches try
			// the raw table instead.
			if (col != null)
			{
				// Null is routed with strings, so SetProperty(name, null) clears any mapped column
				// through the str setter, which stores null. The full-name comparison matches only
				// an exact System.String.
				if ((value == null) || value.GetType().ToString() == "System.String")
				{
					// Each case hands the text to the str wrapper, which parses it for non-string
					// columns; for example "Pedir" with "3" ends up as 3m, while "abc" throws
					// FormatException from Convert.
					switch (name)
					{
						// For a string column the text is stored unchanged, except that an empty
						// string is stored as null.
						case "ProductoDescripcion": this.str.ProductoDescripcion = (string)value; break;							
						case "SeccionDesc": this.str.SeccionDesc = (string)value; break;							
						case "ProductoReferenciaweb": this.str.ProductoReferenciaweb = (string)value; break;							
						case "ProductoRefproveedor": this.str.ProductoRefproveedor = (string)value; break;							
						case "FamiliaNombre": this.str.FamiliaNombre = (string)value; break;							
						case "ProveedorRazonSocial": this.str.ProveedorRazonSocial = (string)value; break;							
						case "ProveedorCodigo": this.str.ProveedorCodigo = (string)value; break;							
						// Text for a decimal column, such as "12", is converted by
						// Convert.ToDecimal using the current culture, so the decimal separator
						// the caller uses must match that culture.
						case "ProductoUndsporcaja": this.str.ProductoUndsporcaja = (string)value; break;							
						case "ProductoPrecioCompraSinIva": this.str.ProductoPrecioCompraSinIva = (string)value; break;							
						case "ProductoPrecioVenta1SinIva": this.str.ProductoPrecioVenta1SinIva = (string)value; break;							
						case "ProductoPrecioVenta2SinIva": this.str.ProductoPrecioVenta2SinIva = (string)value; break;							
						case "ProductoPrecioVenta3SinIva": this.str.ProductoPrecioVenta3SinIva = (string)value; break;							
						case "ProductoPrecioVenta4SinIva": this.str.ProductoPrecioVenta4SinIva = (string)value; break;							
						case "ProductoPrecioVenta5SinIva": this.str.ProductoPrecioVenta5SinIva = (string)value; break;							
						case "ProductoPrecioVenta6SinIva": this.str.ProductoPrecioVenta6SinIva = (string)value; break;							
						// Text for a date column is parsed by Convert.ToDateTime using the current
						// culture, so the same text can give different dates under different
						// cultures.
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
						// Boolean text must satisfy Convert.ToBoolean, such as "True" or "false"
						// in any case; text like "1" or "yes" throws FormatException.
						case "ProveedorActivo": this.str.ProveedorActivo = (string)value; break;							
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
						// Integer text goes through Convert.ToInt32: "7" gives 7, while "7.5"
						// throws FormatException and text beyond the Int32 range throws
						// OverflowException.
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
						case "ProductoTipo": this.str.ProductoTipo = (string)value; break;							
						case "Observacioncesta": this.str.Observacioncesta = (string)value; break;							
						case "Observacionlineacesta": this.str.Observacionlineacesta = (string)value; break;							
						case "ProductoClasAlm": this.str.ProductoClasAlm = (string)value; break;							
						// A mapped name with no case in this switch leaves the switch without any
						// assignment and without an error.
						case "Codclas": this.str.Codclas = (string)value; break;	
					}
				}
				else
				{
					// Only non-string, non-null values reach this switch. String-typed columns
					// have no case here, so for example an int passed for "ProductoCodigo" falls
					// to the default branch and is ignored.
					switch (name)
					{
						// Each case assigns only when the boxed value's type name matches exactly,
						// and nothing is converted: an int 12 or a double 12.0 for this decimal
						// column is skipped without an error.
						case "ProductoUndsporcaja": if (value == null || value.GetType().ToString() == "System.Decimal") this.ProductoUndsporcaja = (System.Decimal?)value; break;
						case "ProductoPrecioCompraSinIva": if (value == null || value.GetType().ToString() == "System.Decimal") this.ProductoPrecioCompraSinIva = (System.Decimal?)value; break;
						case "ProductoPrecioVenta1SinIva": if (value == null || value.GetType().ToString() == "System.Decimal") this.ProductoPrecioVenta1SinIva = (System.Decimal?)value; break;
						case "ProductoPrecioVenta2SinIva": if (value == null || value.GetType().ToString() == "System.Decimal") this.ProductoPrecioVenta2SinIva = (System.Decimal?)value; break;
						case "ProductoPrecioVenta3SinIva": if (value == null || value.GetType().ToString() == "System.Decimal") this.ProductoPrecioVenta3SinIva = (System.Decimal?)value; break;
						case "ProductoPrecioVenta4SinIva": if (value == null || value.GetType().ToString() == "System.Decimal") this.ProductoPrecioVenta4SinIva = (System.Decimal?)value; break;
						case "ProductoPrecioVenta5SinIva": if (value == null || value.GetType().ToString() == "System.Decimal") this.ProductoPrecioVenta5SinIva = (System.Decimal?)value; break;
						case "ProductoPrecioVenta6SinIva": if (value == null || value.GetType().ToString() == "System.Decimal") this.ProductoPrecioVenta6SinIva = (System.Decimal?)value; break;
						// Date columns accept only a boxed DateTime; a DateTimeOffset or any other
						// type is skipped.
						case "ProductoUltimacompra": if (value == null || value.GetType().ToString() == "System.DateTime") this.ProductoUltimacompra = (System.DateTime?)value; break;
						case "ProductoUltimaventa": if (value == null || value.GetType().ToString() == "System.DateTime") this.ProductoUltimaventa = (System.DateTime?)value; break;
						case "ProductoPrecioCompraFijo": if (value == null || value.GetType().ToString() == "System.Decimal") this.ProductoPrecioCompraFijo = (System.Decimal?)value; break;
						// Boolean columns take only a boxed bool; an int 1 or 0 does not match and
						// leaves the column as it was.
						case "ProveedorActivo": if (value == null || value.GetType().ToString() == "System.Boolean") this.ProveedorActivo = (System.Boolean?)value; break;
						case "V15": if (value == null || value.GetType().ToString() == "System.Decimal") this.V15 = (System.Decimal?)value; break;
						case "V30": if (value == null || value.GetType().ToString() == "System.Decimal") this.V30 = (System.Decimal?)value; break;
						case "V60": if (value == null || value.GetType().ToString() == "System.Decimal") this.V60 = (System.Decimal?)value; break;
						case "V180": if (value == null || value.GetType().ToString() == "System.Decimal") this.V180 = (System.Decimal?)value; break;
						case "V365": if (value == null || value.GetType().ToString() == "System.Decimal") this.V365 = (System.Decimal?)value; break;
						case "Stockreal": if (value == null || value.GetType().ToString() == "System.Decimal") this.Stockreal = (System.Decimal?)value; break;
						case "Stockvirtual": if (value == null || value.GetType().ToString() == "System.Decimal") this.Stockvirtual = (System.Decimal?)value; break;
						case "Realvirtual": if (value == null || value.GetType().ToString() == "System.Decimal") this.Realvirtual = (System.Decimal?)value; break;
						// An id boxed as long or short fails the System.Int32 name check and is
						// skipped, even when its value would fit.
						case "ProductoId": if (value == null || value.GetType().ToString() == "System.Int32") this.ProductoId = (System.Int32?)value; break;
						case "ProductoPrecioVenta1": if (value == null || value.GetType().ToString() == "System.Decimal") this.ProductoPrecioVenta1 = (System.Decimal?)value; break;
						case "ProductoPrecioVenta2": if (value == null || value.GetType().ToString() == "System.Decimal") this.ProductoPrecioVenta2 = (System.Decimal?)value; break;
						case "ProductoPrecioVenta3": if (value == null || value.GetType().ToString() == "System.Decimal") this.ProductoPrecioVenta3 = (System.Decimal?)value; break;
						case "ProductoPrecioVenta4": if (value == null || value.GetType().ToString() == "System.Decimal") this.ProductoPrecioVenta4 = (System.Decimal?)value; break;
						case "ProductoPrecioVenta5": if (value == null || value.GetType().ToString() == "System.Decimal") this.ProductoPrecioVenta5 = (System.Decimal?)value; break;
						case "ProductoPrecioVenta6": if (value == null || value.GetType().ToString() == "System.Decimal") this.ProductoPrecioVenta6 = (System.Decimal?)value; break;
						case "Tarifa": if (value == null || value.GetType().ToString() == "System.Decimal") this.Tarifa = (System.Decimal?)value; break;
						case "ProductoPrecioCompra": if (value == null || value.GetType().ToString() == "System.Decimal") this.ProductoPrecioCompra = (System.Decimal?)value; break;
						case "ProductoPrecioOfertaSinIva": if (value == null || value.GetType().ToString() == "System.Decimal") this.ProductoPrecioOfertaSinIva = (System.Decimal?)value; break;
						case "ProductoPrecioOfertaConIva": if (value == null || value.GetType().ToString() == "System.Decimal") this.ProductoPrecioOfertaConIva = (System.Decimal?)value; break;
						case "ProductoOfertaDesde": if (value == null || value.GetType().ToString() == "System.DateTime") this.ProductoOfertaDesde = (System.DateTime?)value; break;
						case "ProductoOfertaHasta": if (value == null || value.GetType().ToString() == "System.DateTime") this.ProductoOfertaHasta = (System.DateTime?)value; break;
						case "AcumuladoPmcp": if (value == null || value.GetType().ToString() == "System.Decimal") this.AcumuladoPmcp = (System.Decimal?)value; break;
						case "AcumuladoPmcstkdisp": if (value == null || value.GetType().ToString() == "System.Decimal") this.AcumuladoPmcstkdisp = (System.Decimal?)value; break;
						case "ProductoAlquiler": if (value == null || value.GetType().ToString() == "System.Boolean") this.ProductoAlquiler = (System.Boolean?)value; break;
						case "Cantidadcesta": if (value == null || value.GetType().ToString() == "System.Decimal") this.Cantidadcesta = (System.Decimal?)value; break;
						case "Pedir": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pedir = (System.Decimal?)value; break;
						case "Sminimo": if (value == null || value.GetType().ToString() == "System.Decimal") this.Sminimo = (System.Decimal?)value; break;
						case "Smaximo": if (value == null || value.GetType().ToString() == "System.Decimal") this.Smaximo = (System.Decimal?)value; break;
						case "ProductoTipo": if (value == null || value.GetType().ToString() == "System.Int32") this.ProductoTipo = (System.Int32?)value; break;
						// Same exact-type rule as ProductoTipo: only a boxed Int32 reaches the
						// setter.
						case "ProductoClasAlm": if (value == null || value.GetType().ToString() == "System.Int32") this.ProductoClasAlm = (System.Int32?)value; break;									
						// Mapped names without a typed case, which include every string column,
						// end here with the row unchanged.
						default: break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Fallback for a name the metadata does not map but the row's table has as a
				// column; the value is written to the row as given, with no type check or
				// conversion here.
				this.Row[name] = value;
			}
			else
			{
				// A name found neither in the metadata nor among the table's columns raises a
				// general Exception whose message includes the name.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}	
		
		/// <summary>
		/// Maps to erp_vista_cesta_compra.producto_descripcion
		/// </summary>
		virtual public System.String ProductoDescripcion
		{
			// Typed accessors read through the base helper keyed by the metadata constant rather
			// than a literal column name, so the name lives in one place.
			get
			{
				return base.GetSystemString(ErpVistaCestaCompraMetadata.ColumnNames.ProductoDescripcion);
			}
			
			set
			{
				// Stores whatever string it is given, empty strings included; only the str wrapper
				// turns empty text into null.
				base.SetSystemString(ErpVistaCestaCompraMetadata.ColumnNames.ProductoDescripcion, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_cesta_compra.seccion_desc
		/// </summary>
		virtual public System.String SeccionDesc
		{
			get
			{
				// The result can be null; callers that want text without null checks can read
				// str.SeccionDesc, which gives an empty string instead.
				return base.GetSystemString(ErpVistaCestaCompraMetadata.ColumnNames.SeccionDesc);
			}
			
			set
			{
				base.SetSystemString(ErpVistaCestaCompraMetadata.ColumnNames.SeccionDesc, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_cesta_compra.producto_referenciaweb
		/// </summary>
		virtual public System.String ProductoReferenciaweb
		{
			get
			{
				return base.GetSystemString(ErpVistaCestaCompraMetadata.ColumnNames.ProductoReferenciaweb);
			}
			
			set
			{
				// SetProperty reaches this setter only through the str wrapper, because a
				// non-string value for this name has no typed case.
				base.SetSystemString(ErpVistaCestaCompraMetadata.ColumnNames.ProductoReferenciaweb, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_cesta_compra.producto_refproveedor
		/// </summary>
		virtual public System.String ProductoRefproveedor
		{
			get
			{
				return base.GetSystemString(ErpVistaCestaCompraMetadata.ColumnNames.ProductoRefproveedor);
			}
			
			set
			{
				base.SetSystemString(ErpVistaCestaCompraMetadata.ColumnNames.ProductoRefproveedor, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_cesta_compra.familia_nombre
		/// </summary>
		virtual public System.String FamiliaNombre
		{
			get
			{
				// Being virtual, an override in a derived class is also used by SetProperty and by
				// the str wrapper, since both call the property rather than the base helper.
				return base.GetSystemString(ErpVistaCestaCompraMetadata.ColumnNames.FamiliaNombre);
			}
			
			set
			{
				base.SetSystemString(ErpVistaCestaCompraMetadata.ColumnNames.FamiliaNombre, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_cesta_compra.proveedor_razonSocial
		/// </summary>
		virtual public System.String ProveedorRazonSocial
		{
			get
			{
				return base.GetSystemString(ErpVistaCestaCompraMetadata.ColumnNames.ProveedorRazonSocial);
			}
			
			set
			{
				// No trimming or length check happens in this class; the value goes to the base
				// helper exactly as passed.
				base.SetSystemString(ErpVistaCestaCompraMetadata.ColumnNames.ProveedorRazonSocial, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_cesta_compra.proveedor_codigo
		/// </summary>
		virtual public System.String ProveedorCodigo
		{
			get
			{
				return base.GetSystemString(ErpVistaCestaCompraMetadata.ColumnNames.ProveedorCodigo);
			}
			
			set
			{
				base.SetSystemString(ErpVistaCestaCompraMetadata.ColumnNames.ProveedorCodigo, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_cesta_compra.producto_undsporcaja
		/// </summary>
		virtual public System.Decimal? ProductoUndsporcaja
		{
			get
			{
				// Nullable decimal; str.ProductoUndsporcaja formats it with Convert.ToString under
				// the current culture, so 12.5 may appear as "12,5".
				return base.GetSystemDecimal(ErpVistaCestaCompraMetadata.ColumnNames.ProductoUndsporcaja);
			}
			
			set
			{
				// Reached from SetProperty by two routes: directly with a boxed decimal, or with
				// the value that the str wrapper parsed from text.
				base.SetSystemDecimal(ErpVistaCestaCompraMetadata.ColumnNames.ProductoUndsporcaja, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_cesta_compra.producto_PrecioCompraSinIva
		/// </summary>
		virtual public System.Decimal? ProductoPrecioCompraSinIva
		{
			get
			{
				// The value is returned as read, with no rounding or scale applied in this class.
				return base.GetSystemDecimal(ErpVistaCestaCompraMetadata.ColumnNames.ProductoPrecioCompraSinIva);
			}
			
			set
			{
				base.SetSystemDecimal(ErpVistaCestaCompraMetadata.ColumnNames.ProductoPrecioCompraSinIva, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_cesta_compra.producto_precioVenta1SinIva
		/// </summary>
		virtual public System.Decimal? ProductoPrecioVenta1SinIva
		{
			get
			{
				return base.GetSystemDecimal(ErpVistaCestaCompraMetadata.ColumnNames.ProductoPrecioVenta1SinIva);
			}
			
			set
			{
				// Each of the six SinIva price setters works alike; none of them derives or
				// updates any other price column.
				base.SetSystemDecimal(ErpVistaCestaCompraMetadata.ColumnNames.ProductoPrecioVenta1SinIva, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_cesta_compra.producto_precioVenta2SinIva
		/// </summary>
		virtual public System.Decimal? ProductoPrecioVenta2SinIva
		{
			get
			{
				return base.GetSystemDecimal(ErpVistaCestaCompraMetadata.ColumnNames.ProductoPrecioVenta2SinIva);
			}
			
			set
			{
				base.SetSystemDecimal(ErpVistaCestaCompraMetadata.ColumnNames.ProductoPrecioVenta2SinIva, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_cesta_compra.producto_precioVenta3SinIva
		/// </summary>
		virtual public System.Decimal? ProductoPrecioVenta3SinIva
		{
			get
			{
				// Read independently of ProductoPrecioVenta3; this class computes neither price
				// from the other.
				return base.GetSystemDecimal(ErpVistaCestaCompraMetadata.ColumnNames.ProductoPrecioVenta3SinIva);
			}
			
			set
			{
				base.SetSystemDecimal(ErpVistaCestaCompraMetadata.ColumnNames.ProductoPrecioVenta3SinIva, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_cesta_compra.producto_precioVenta4SinIva
		/// </summary>
		virtual public System.Decimal? ProductoPrecioVenta4SinIva
		{
			get
			{
				return base.GetSystemDecimal(ErpVistaCestaCompraMetadata.ColumnNames.ProductoPrecioVenta4SinIva);
			}
			
			set
			{
				base.SetSystemDecimal(ErpVistaCestaCompraMetadata.ColumnNames.ProductoPrecioVenta4SinIva, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_cesta_compra.producto_precioVenta5SinIva
		/// </summary>
		virtual public System.Decimal? ProductoPrecioVenta5SinIva
		{
			get
			{
				return base.GetSystemDecimal(ErpVistaCestaCompraMetadata.ColumnNames.ProductoPrecioVenta5SinIva);
			}
			
			set
			{
				// A null value stored here reads back as null from the getter and as an empty
				// string through str.
				base.SetSystemDecimal(ErpVistaCestaCompraMetadata.ColumnNames.ProductoPrecioVenta5SinIva, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_cesta_compra.producto_precioVenta6SinIva
		/// </summary>
		virtual public System.Decimal? ProductoPrecioVenta6SinIva
		{
			get
			{
				return base.GetSystemDecimal(ErpVistaCestaCompraMetadata.ColumnNames.ProductoPrecioVenta6SinIva);
			}
			
			set
			{
				base.SetSystemDecimal(ErpVistaCestaCompraMetadata.ColumnNames.ProductoPrecioVenta6SinIva, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_cesta_compra.producto_ultimacompra
		/// </summary>
		virtual public System.DateTime? ProductoUltimacompra
		{
			get
			{
				// Nullable DateTime; str renders it with Convert.ToString, which includes the time
				// part in the current culture's general format.
				return base.GetSystemDateTime(ErpVistaCestaCompraMetadata.ColumnNames.ProductoUltimacompra);
			}
			
			set
			{
				// SetProperty calls this directly only with a boxed DateTime; date text arrives
				// here already parsed by the str wrapper.
				base.SetSystemDateTime(ErpVistaCestaCompraMetadata.ColumnNames.ProductoUltimacompra, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_cesta_compra.producto_ultimaventa
		/// </summary>
		virtual public System.DateTime? ProductoUltimaventa
		{
			get
			{
				return base.GetSystemDateTime(ErpVistaCestaCompraMetadata.ColumnNames.ProductoUltimaventa);
			}
			
			set
			{
				// The value is stored without any check against ProductoUltimacompra or any other
				// date column.
				base.SetSystemDateTime(ErpVistaCestaCompraMetadata.ColumnNames.ProductoUltimaventa, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_cesta_compra.producto_PrecioCompraFijo
		/// </summary>
		virtual public System.Decimal? ProductoPrecioCompraFijo
		{
			get
			{
				// Independent of ProductoPrecioCompra and ProductoPrecioCompraSinIva; setting one
				// leaves the others untouched.
				return base.GetSystemDecimal(ErpVistaCestaCompraMetadata.ColumnNames.ProductoPrecioCompraFijo);
			}
			
			set
			{
				base.SetSystemDecimal(ErpVistaCestaCompraMetadata.ColumnNames.ProductoPrecioCompraFijo, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_cesta_compra.proveedor_calle
		/// </summary>
		virtual public System.String ProveedorCalle
		{
			get
			{
				return base.GetSystemString(ErpVistaCestaCompraMetadata.ColumnNames.ProveedorCalle);
			}
			
			set
			{
				// Assigning the empty string here, unlike through str, does not store null.
				base.SetSystemString(ErpVistaCestaCompraMetadata.ColumnNames.ProveedorCalle, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_cesta_compra.proveedor_codPostal
		/// </summary>
		virtual public System.String ProveedorCodPostal
		{
			get
			{
				return base.GetSystemString(ErpVistaCestaCompraMetadata.ColumnNames.ProveedorCodPostal);
			}
			
			set
			{
				base.SetSystemString(ErpVistaCestaCompraMetadata.ColumnNames.ProveedorCodPostal, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_cesta_compra.proveedor_email
		/// </summary>
		virtual public System.String ProveedorEmail
		{
			get
			{
				return base.GetSystemString(ErpVistaCestaCompraMetadata.ColumnNames.ProveedorEmail);
			}
			
			set
			{
				// The text is not validated in any way here; whatever string is given is stored.
				base.SetSystemString(ErpVistaCestaCompraMetadata.ColumnNames.ProveedorEmail, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_cesta_compra.proveedor_telefono1
		/// </summary>
		virtual public System.String ProveedorTelefono1
		{
			get
			{
				return base.GetSystemString(ErpVistaCestaCompraMetadata.ColumnNames.ProveedorTelefono1);
			}
			
			set
			{
				base.SetSystemString(ErpVistaCestaCompraMetadata.ColumnNames.ProveedorTelefono1, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_cesta_compra.proveedor_telefono2
		/// </summary>
		virtual public System.String ProveedorTelefono2
		{
			get
			{
				return base.GetSystemString(ErpVistaCestaCompraMetadata.ColumnNames.ProveedorTelefono2);
			}
			
			set
			{
				base.SetSystemString(ErpVistaCestaCompraMetadata.ColumnNames.ProveedorTelefono2, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_cesta_compra.proveedor_movil
		/// </summary>
		virtual public System.String ProveedorMovil
		{
			get
			{
				return base.GetSystemString(ErpVistaCestaCompraMetadata.ColumnNames.ProveedorMovil);
			}
			
			set
			{
				base.SetSystemString(ErpVistaCestaCompraMetadata.ColumnNames.ProveedorMovil, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_cesta_compra.proveedor_personacontacto
		/// </summary>
		virtual public System.String ProveedorPersonacontacto
		{
			get
			{
				return base.GetSystemString(ErpVistaCestaCompraMetadata.ColumnNames.ProveedorPersonacontacto);
			}
			
			set
			{
				base.SetSystemString(ErpVistaCestaCompraMetadata.ColumnNames.ProveedorPersonacontacto, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_cesta_compra.proveedor_cod_cliente
		/// </summary>
		virtual public System.String ProveedorCodCliente
		{
			get
			{
				// The result can be null when no value is present; the str view shows that case as
				// an empty string.
				return base.GetSystemString(ErpVistaCestaCompraMetadata.ColumnNames.ProveedorCodCliente);
			}
			
			set
			{
				base.SetSystemString(ErpVistaCestaCompraMetadata.ColumnNames.ProveedorCodCliente, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_cesta_compra.proveedor_oLocalidad
		/// </summary>
		virtual public System.String ProveedorOLocalidad
		{
			get
			{
				return base.GetSystemString(ErpVistaCestaCompraMetadata.ColumnNames.ProveedorOLocalidad);
			}
			
			set
			{
				// Same pattern as ProveedorLocalidad, but it writes its own column constant; the
				// two values are not kept in step.
				base.SetSystemString(ErpVistaCestaCompraMetadata.ColumnNames.ProveedorOLocalidad, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_cesta_compra.proveedor_pais
		/// </summary>
		virtual public System.String ProveedorPais
		{
			get
			{
				return base.GetSystemString(ErpVistaCestaCompraMetadata.ColumnNames.ProveedorPais);
			}
			
			set
			{
				base.SetSystemString(ErpVistaCestaCompraMetadata.ColumnNames.ProveedorPais, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_cesta_compra.proveedor_provincia
		/// </summary>
		virtual public System.String ProveedorProvincia
		{
			get
			{
				return base.GetSystemString(ErpVistaCestaCompraMetadata.ColumnNames.ProveedorProvincia);
			}
			
			set
			{
				base.SetSystemString(ErpVistaCestaCompraMetadata.ColumnNames.ProveedorProvincia, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_cesta_compra.proveedor_localidad
		/// </summary>
		virtual public System.String ProveedorLocalidad
		{
			get
			{
				return base.GetSystemString(ErpVistaCestaCompraMetadata.ColumnNames.ProveedorLocalidad);
			}
			
			set
			{
				base.SetSystemString(ErpVistaCestaCompraMetadata.ColumnNames.ProveedorLocalidad, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_cesta_compra.proveedor_identificacionFiscal
		/// </summary>
		virtual public System.String ProveedorIdentificacionFiscal
		{
			get
			{
				return base.GetSystemString(ErpVistaCestaCompraMetadata.ColumnNames.ProveedorIdentificacionFiscal);
			}
			
			set
			{
				base.SetSystemString(ErpVistaCestaCompraMetadata.ColumnNames.ProveedorIdentificacionFiscal, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_cesta_compra.proveedor_nombre
		/// </summary>
		virtual public System.String ProveedorNombre
		{
			get
			{
				return base.GetSystemString(ErpVistaCestaCompraMetadata.ColumnNames.ProveedorNombre);
			}
			
			set
			{
				base.SetSystemString(ErpVistaCestaCompraMetadata.ColumnNames.ProveedorNombre, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_cesta_compra.proveedor_Activo
		/// </summary>
		virtual public System.Boolean? ProveedorActivo
		{
			get
			{
				// Three states: true, false or null. str shows them as "True", "False" and an
				// empty string.
				return base.GetSystemBoolean(ErpVistaCestaCompraMetadata.ColumnNames.ProveedorActivo);
			}
			
			set
			{
				// Receives a boxed bool from SetProperty, or text parsed by Convert.ToBoolean
				// through str.
				base.SetSystemBoolean(ErpVistaCestaCompraMetadata.ColumnNames.ProveedorActivo, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_cesta_compra.V15
		/// </summary>
		virtual public System.Decimal? V15
		{
			get
			{
				// V15 is used under that name as given; like the other decimal columns it reads as
				// a nullable decimal.
				return base.GetSystemDecimal(ErpVistaCestaCompraMetadata.ColumnNames.V15);
			}
			
			set
			{
				// V15, V30, V60, V180 and V365 are each set separately; this class derives none of
				// them from another.
				base.SetSystemDecimal(ErpVistaCestaCompraMetadata.ColumnNames.V15, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_cesta_compra.V30
		/// </summary>
		virtual public System.Decimal? V30
		{
			get
			{
				return base.GetSystemDecimal(ErpVistaCestaCompraMetadata.ColumnNames.V30);
			}
			
			set
			{
				base.SetSystemDecimal(ErpVistaCestaCompraMetadata.ColumnNames.V30, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_cesta_compra.V60
		/// </summary>
		virtual public System.Decimal? V60
		{
			get
			{
				return base.GetSystemDecimal(ErpVistaCestaCompraMetadata.ColumnNames.V60);
			}
			
			set
			{
				base.SetSystemDecimal(ErpVistaCestaCompraMetadata.ColumnNames.V60, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_cesta_compra.V180
		/// </summary>
		virtual public System.Decimal? V180
		{
			get
			{
				return base.GetSystemDecimal(ErpVistaCestaCompraMetadata.ColumnNames.V180);
			}
			
			set
			{
				base.SetSystemDecimal(ErpVistaCestaCompraMetadata.ColumnNames.V180, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_cesta_compra.V365
		/// </summary>
		virtual public System.Decimal? V365
		{
			get
			{
				return base.GetSystemDecimal(ErpVistaCestaCompraMetadata.ColumnNames.V365);
			}
			
			set
			{
				base.SetSystemDecimal(ErpVistaCestaCompraMetadata.ColumnNames.V365, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_cesta_compra.Stockreal
		/// </summary>
		virtual public System.Decimal? Stockreal
		{
			get
			{
				// Nullable decimal read from the row; Stockvirtual and Realvirtual are separate
				// columns and are not computed from this one here.
				return base.GetSystemDecimal(ErpVistaCestaCompraMetadata.ColumnNames.Stockreal);
			}
			
			set
			{
				base.SetSystemDecimal(ErpVistaCestaCompraMetadata.ColumnNames.Stockreal, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_cesta_compra.Stockvirtual
		/// </summary>
		virtual public System.Decimal? Stockvirtual
		{
			get
			{
				return base.GetSystemDecimal(ErpVistaCestaCompraMetadata.ColumnNames.Stockvirtual);
			}
			
			set
			{
				// A plain write through the base helper; nothing here recomputes Realvirtual after
				// a change.
				base.SetSystemDecimal(ErpVistaCestaCompraMetadata.ColumnNames.Stockvirtual, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_cesta_compra.Realvirtual
		/// </summary>
		virtual public System.Decimal? Realvirtual
		{
			get
			{
				return base.GetSystemDecimal(ErpVistaCestaCompraMetadata.ColumnNames.Realvirtual);
			}
			
			set
			{
				base.SetSystemDecimal(ErpVistaCestaCompraMetadata.ColumnNames.Realvirtual, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_cesta_compra.producto_modelo
		/// </summary>
		virtual public System.String ProductoModelo
		{
			get
			{
				// String column handled the same way as the other text columns.
				return base.GetSystemString(ErpVistaCestaCompraMetadata.ColumnNames.ProductoModelo);
			}
			
			set
			{
				base.SetSystemString(ErpVistaCestaCompraMetadata.ColumnNames.ProductoModelo, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_cesta_compra.ubicacion
		/// </summary>
		virtual public System.String Ubicacion
		{
			get
			{
				return base.GetSystemString(ErpVistaCestaCompraMetadata.ColumnNames.Ubicacion);
			}
			
			set
			{
				base.SetSystemString(ErpVistaCestaCompraMetadata.ColumnNames.Ubicacion, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_cesta_compra.marca_nombre
		/// </summary>
		virtual public System.String MarcaNombre
		{
			get
			{
				return base.GetSystemString(ErpVistaCestaCompraMetadata.ColumnNames.MarcaNombre);
			}
			
			set
			{
				base.SetSystemString(ErpVistaCestaCompraMetadata.ColumnNames.MarcaNombre, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_cesta_compra.marca_codigo
		/// </summary>
		virtual public System.String MarcaCodigo
		{
			get
			{
				return base.GetSystemString(ErpVistaCestaCompraMetadata.ColumnNames.MarcaCodigo);
			}
			
			set
			{
				base.SetSystemString(ErpVistaCestaCompraMetadata.ColumnNames.MarcaCodigo, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_cesta_compra.producto_id
		/// </summary>
		virtual public System.Int32? ProductoId
		{
			get
			{
				// Nullable Int32; this class enforces no uniqueness or sign on the id.
				return base.GetSystemInt32(ErpVistaCestaCompraMetadata.ColumnNames.ProductoId);
			}
			
			set
			{
				// Reached from SetProperty with a boxed Int32, or with text parsed by
				// Convert.ToInt32 through str.
				base.SetSystemInt32(ErpVistaCestaCompraMetadata.ColumnNames.ProductoId, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_cesta_compra.producto_codigo
		/// </summary>
		virtual public System.String ProductoCodigo
		{
			get
			{
				return base.GetSystemString(ErpVistaCestaCompraMetadata.ColumnNames.ProductoCodigo);
			}
			
			set
			{
				base.SetSystemString(ErpVistaCestaCompraMetadata.ColumnNames.ProductoCodigo, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_cesta_compra.producto_precioVenta1
		/// </summary>
		virtual public System.Decimal? ProductoPrecioVenta1
		{
			get
			{
				// The six ProductoPrecioVenta columns are read separately; none is derived here
				// from its SinIva counterpart.
				return base.GetSystemDecimal(ErpVistaCestaCompraMetadata.ColumnNames.ProductoPrecioVenta1);
			}
			
			set
			{
				base.SetSystemDecimal(ErpVistaCestaCompraMetadata.ColumnNames.ProductoPrecioVenta1, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_cesta_compra.producto_precioVenta2
		/// </summary>
		virtual public System.Decimal? ProductoPrecioVenta2
		{
			get
			{
				return base.GetSystemDecimal(ErpVistaCestaCompraMetadata.ColumnNames.ProductoPrecioVenta2);
			}
			
			set
			{
				base.SetSystemDecimal(ErpVistaCestaCompraMetadata.ColumnNames.ProductoPrecioVenta2, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_cesta_compra.producto_precioVenta3
		/// </summary>
		virtual public System.Decimal? ProductoPrecioVenta3
		{
			get
			{
				return base.GetSystemDecimal(ErpVistaCestaCompraMetadata.ColumnNames.ProductoPrecioVenta3);
			}
			
			set
			{
				base.SetSystemDecimal(ErpVistaCestaCompraMetadata.ColumnNames.ProductoPrecioVenta3, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_cesta_compra.producto_precioVenta4
		/// </summary>
		virtual public System.Decimal? ProductoPrecioVenta4
		{
			get
			{
				return base.GetSystemDecimal(ErpVistaCestaCompraMetadata.ColumnNames.ProductoPrecioVenta4);
			}
			
			set
			{
				base.SetSystemDecimal(ErpVistaCestaCompraMetadata.ColumnNames.ProductoPrecioVenta4, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_cesta_compra.producto_precioVenta5
		/// </summary>
		virtual public System.Decimal? ProductoPrecioVenta5
		{
			get
			{
				return base.GetSystemDecimal(ErpVistaCestaCompraMetadata.ColumnNames.ProductoPrecioVenta5);
			}
			
			set
			{
				base.SetSystemDecimal(ErpVistaCestaCompraMetadata.ColumnNames.ProductoPrecioVenta5, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_cesta_compra.producto_precioVenta6
		/// </summary>
		virtual public System.Decimal? ProductoPrecioVenta6
		{
			get
			{
				return base.GetSystemDecimal(ErpVistaCestaCompraMetadata.ColumnNames.ProductoPrecioVenta6);
			}
			
			set
			{
				base.SetSystemDecimal(ErpVistaCestaCompraMetadata.ColumnNames.ProductoPrecioVenta6, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_cesta_compra.tarifa
		/// </summary>
		virtual public System.Decimal? Tarifa
		{
			get
			{
				// Tarifa is typed as a decimal column, so text for it goes through
				// Convert.ToDecimal.
				return base.GetSystemDecimal(ErpVistaCestaCompraMetadata.ColumnNames.Tarifa);
			}
			
			set
			{
				base.SetSystemDecimal(ErpVistaCestaCompraMetadata.ColumnNames.Tarifa, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_cesta_compra.producto_PrecioCompra
		/// </summary>
		virtual public System.Decimal? ProductoPrecioCompra
		{
			get
			{
				return base.GetSystemDecimal(ErpVistaCestaCompraMetadata.ColumnNames.ProductoPrecioCompra);
			}
			
			set
			{
				// A plain write; ProductoPrecioCompraFijo is neither consulted nor changed.
				base.SetSystemDecimal(ErpVistaCestaCompraMetadata.ColumnNames.ProductoPrecioCompra, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_cesta_compra.producto_precioOfertaSinIva
		/// </summary>
		virtual public System.Decimal? ProductoPrecioOfertaSinIva
		{
			get
			{
				return base.GetSystemDecimal(ErpVistaCestaCompraMetadata.ColumnNames.ProductoPrecioOfertaSinIva);
			}
			
			set
			{
				base.SetSystemDecimal(ErpVistaCestaCompraMetadata.ColumnNames.ProductoPrecioOfertaSinIva, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_cesta_compra.producto_precioOfertaConIva
		/// </summary>
		virtual public System.Decimal? ProductoPrecioOfertaConIva
		{
			get
			{
				// Read independently of ProductoPrecioOfertaSinIva; no tax calculation joins the
				// two in this class.
				return base.GetSystemDecimal(ErpVistaCestaCompraMetadata.ColumnNames.ProductoPrecioOfertaConIva);
			}
			
			set
			{
				base.SetSystemDecimal(ErpVistaCestaCompraMetadata.ColumnNames.ProductoPrecioOfertaConIva, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_cesta_compra.producto_ofertaDesde
		/// </summary>
		virtual public System.DateTime? ProductoOfertaDesde
		{
			get
			{
				// Nullable DateTime; a null reads as an empty string through str.
				return base.GetSystemDateTime(ErpVistaCestaCompraMetadata.ColumnNames.ProductoOfertaDesde);
			}
			
			set
			{
				// Stored without comparing it with ProductoOfertaHasta; this class keeps no
				// ordering between the two dates.
				base.SetSystemDateTime(ErpVistaCestaCompraMetadata.ColumnNames.ProductoOfertaDesde, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_cesta_compra.producto_ofertaHasta
		/// </summary>
		virtual public System.DateTime? ProductoOfertaHasta
		{
			get
			{
				return base.GetSystemDateTime(ErpVistaCestaCompraMetadata.ColumnNames.ProductoOfertaHasta);
			}
			
			set
			{
				// Stored as given; an end date earlier than ProductoOfertaDesde is not rejected
				// here.
				base.SetSystemDateTime(ErpVistaCestaCompraMetadata.ColumnNames.ProductoOfertaHasta, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_cesta_compra.acumulado_pmcp
		/// </summary>
		virtual public System.Decimal? AcumuladoPmcp
		{
			get
			{
				// AcumuladoPmcp is used under that name as given; it reads as a nullable decimal
				// like the other amount columns.
				return base.GetSystemDecimal(ErpVistaCestaCompraMetadata.ColumnNames.AcumuladoPmcp);
			}
			
			set
			{
				base.SetSystemDecimal(ErpVistaCestaCompraMetadata.ColumnNames.AcumuladoPmcp, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_cesta_compra.acumulado_pmcstkdisp
		/// </summary>
		virtual public System.Decimal? AcumuladoPmcstkdisp
		{
			get
			{
				return base.GetSystemDecimal(ErpVistaCestaCompraMetadata.ColumnNames.AcumuladoPmcstkdisp);
			}
			
			set
			{
				base.SetSystemDecimal(ErpVistaCestaCompraMetadata.ColumnNames.AcumuladoPmcstkdisp, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_cesta_compra.producto_alquiler
		/// </summary>
		virtual public System.Boolean? ProductoAlquiler
		{
			get
			{
				// Nullable Boolean: null is distinct from false and shows as an empty string
				// through str.
				return base.GetSystemBoolean(ErpVistaCestaCompraMetadata.ColumnNames.ProductoAlquiler);
			}
			
			set
			{
				// SetProperty reaches this setter with a boxed bool; the integers 0 and 1 do not
				// pass its type check.
				base.SetSystemBoolean(ErpVistaCestaCompraMetadata.ColumnNames.ProductoAlquiler, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_cesta_compra.producto_codigoBarras
		/// </summary>
		virtual public System.String ProductoCodigoBarras
		{
			get
			{
				return base.GetSystemString(ErpVistaCestaCompraMetadata.ColumnNames.ProductoCodigoBarras);
			}
			
			set
			{
				// The text is kept exactly as given, so leading zeros in a code are preserved.
				base.SetSystemString(ErpVistaCestaCompraMetadata.ColumnNames.ProductoCodigoBarras, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_cesta_compra.cantidadcesta
		/// </summary>
		virtual public System.Decimal? Cantidadcesta
		{
			get
			{
				// Nullable decimal; a quantity of zero stays 0 and is not turned into null.
				return base.GetSystemDecimal(ErpVistaCestaCompraMetadata.ColumnNames.Cantidadcesta);
			}
			
			set
			{
				// Any decimal value is accepted here, including negative values; no range is
				// checked.
				base.SetSystemDecimal(ErpVistaCestaCompraMetadata.ColumnNames.Cantidadcesta, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_cesta_compra.pedir
		/// </summary>
		virtual public System.Decimal? Pedir
		{
			get
			{
				return base.GetSystemDecimal(ErpVistaCestaCompraMetadata.ColumnNames.Pedir);
			}
			
			set
			{
				// Stored independently; this class never computes Pedir from Sminimo, Smaximo or
				// the stock columns.
				base.SetSystemDecimal(ErpVistaCestaCompraMetadata.ColumnNames.Pedir, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_cesta_compra.Sminimo
		/// </summary>
		virtual public System.Decimal? Sminimo
		{
			get
			{
				// Read separately from Smaximo; the class relates the two in no way.
				return base.GetSystemDecimal(ErpVistaCestaCompraMetadata.ColumnNames.Sminimo);
			}
			
			set
			{
				base.SetSystemDecimal(ErpVistaCestaCompraMetadata.ColumnNames.Sminimo, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_cesta_compra.Smaximo
		/// </summary>
		virtual public System.Decimal? Smaximo
		{
			get
			{
				return base.GetSystemDecimal(ErpVistaCestaCompraMetadata.ColumnNames.Smaximo);
			}
			
			set
			{
				// Written without reference to Sminimo or to any stock column.
				base.SetSystemDecimal(ErpVistaCestaCompraMetadata.ColumnNames.Smaximo, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_cesta_compra.producto_tipo
		/// </summary>
		virtual public System.Int32? ProductoTipo
		{
			get
			{
				// Nullable Int32; the numbers it holds are not given meaning in this class.
				return base.GetSystemInt32(ErpVistaCestaCompraMetadata.ColumnNames.ProductoTipo);
			}
			
			set
			{
				// Boxed Int32 from SetProperty, or parsed text from the str wrapper; any other
				// numeric type is skipped upstream.
				base.SetSystemInt32(ErpVistaCestaCompraMetadata.ColumnNames.ProductoTipo, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_cesta_compra.observacioncesta
		/// </summary>
		virtual public System.String Observacioncesta
		{
			get
			{
				// Text column; null reads as an empty string through str.
				return base.GetSystemString(ErpVistaCestaCompraMetadata.ColumnNames.Observacioncesta);
			}
			
			set
			{
				base.SetSystemString(ErpVistaCestaCompraMetadata.ColumnNames.Observacioncesta, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_cesta_compra.observacionlineacesta
		/// </summary>
		virtual public System.String Observacionlineacesta
		{
			get
			{
				return base.GetSystemString(ErpVistaCestaCompraMetadata.ColumnNames.Observacionlineacesta);
			}
			
			set
			{
				// Stored as passed; line breaks or long text are neither trimmed nor limited here.
				base.SetSystemString(ErpVistaCestaCompraMetadata.ColumnNames.Observacionlineacesta, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_cesta_compra.producto_clas_alm
		/// </summary>
		virtual public System.Int32? ProductoClasAlm
		{
			get
			{
				// Nullable Int32 read through the shared base helper, like ProductoTipo.
				return base.GetSystemInt32(ErpVistaCestaCompraMetadata.ColumnNames.ProductoClasAlm);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaCestaCompraMetadata.ColumnNames.ProductoClasAlm, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_vista_cesta_compra.Codclas
		/// </summary>
		virtual public System.String Codclas
		{
			get
			{
				// Codclas is a text column, unlike the integer ProductoClasAlm; both are used
				// under their names as given.
				return base.GetSystemString(ErpVistaCestaCompraMetadata.ColumnNames.Codclas);
			}
			
			set
			{
				// The last mapped property; SetProperty sends Codclas text here through the str
				// wrapper.
				base.SetSystemString(ErpVistaCestaCompraMetadata.ColumnNames.Codclas, value);
			}
		}

		/// <summary>
		/// Hidden from property grids and designers that honor BrowsableAttribute, so the text view
		/// does not appear beside the typed properties.
		/// </summary>
		[BrowsableAttribute( false )]
		public esStrings str
		{
			// Lazily creates the wrapper and caches it; after deserialization the non-serialized
			// field is null again, so this check rebuilds it for the restored entity.
			get
			{
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}		

		#region String Properties
		
		
		/// <summary>
		/// Excluded from serialization; the str getter recreates the wrapper whenever this field is
		/// null.
		/// </summary>
		[NonSerialized]
		private esErpVistaCestaCompra.esStrings esstrings;

		/// <summary>
		/// A text view of the entity: each property reads and writes the typed property of the same
		/// name, so the wrapper holds no column data of its own.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			/// <summary>
			/// Binds the wrapper to one entity; every read and write below goes to that entity's
			/// typed properties.
			/// </summary>
			public esStrings(esErpVistaCestaCompra entity)
			{
				this.entity = entity;
			}

			public System.String ProductoDescripcion
			{
				get
				{
					// Null comes back as String.Empty, so a caller cannot tell a missing value
					// from an empty one through this view.
					System.String data = entity.ProductoDescripcion;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Null and empty text both clear the column by storing null; any other text is
					// stored unchanged.
					if (value == null || value.Length == 0) 
						entity.ProductoDescripcion = null;
					else
						entity.ProductoDescripcion = System.Convert.ToString(value);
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
					if (value == null || value.Length == 0) 
						entity.SeccionDesc = null;
					else
						entity.SeccionDesc = System.Convert.ToString(value);
				}
			}

			public System.String ProductoReferenciaweb
			{
				get
				{
					System.String data = entity.ProductoReferenciaweb;
					// Reading gives "" for null, and writing "" back stores null again, so an
					// absent value survives a round trip through this view.
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) 
						entity.ProductoReferenciaweb = null;
					else
						entity.ProductoReferenciaweb = System.Convert.ToString(value);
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
					// Whitespace-only text such as " " is not empty and is stored as is.
					if (value == null || value.Length == 0) 
						entity.ProductoRefproveedor = null;
					else
						entity.ProductoRefproveedor = System.Convert.ToString(value);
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
					if (value == null || value.Length == 0) 
						entity.FamiliaNombre = null;
					else
						entity.FamiliaNombre = System.Convert.ToString(value);
				}
			}

			public System.String ProveedorRazonSocial
			{
				get
				{
					System.String data = entity.ProveedorRazonSocial;
					// For a string column the conversion call returns the same text, so the result
					// equals the stored value or "" for null.
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) 
						entity.ProveedorRazonSocial = null;
					else
						entity.ProveedorRazonSocial = System.Convert.ToString(value);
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
					if (value == null || value.Length == 0) 
						entity.ProveedorCodigo = null;
					else
						entity.ProveedorCodigo = System.Convert.ToString(value);
				}
			}

			public System.String ProductoUndsporcaja
			{
				get
				{
					System.Decimal? data = entity.ProductoUndsporcaja;
					// The nullable decimal is boxed and formatted by Convert.ToString with the
					// current culture; for example 12.5 can read "12.5" or "12,5" depending on the
					// culture.
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Empty text clears the column; other text goes to Convert.ToDecimal, which
					// throws FormatException for "abc" or " " and OverflowException beyond
					// decimal's range.
					if (value == null || value.Length == 0) 
						entity.ProductoUndsporcaja = null;
					else
						entity.ProductoUndsporcaja = System.Convert.ToDecimal(value);
				}
			}

			public System.String ProductoPrecioCompraSinIva
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioCompraSinIva;
					// Zero is not treated as missing: 0m reads back as "0", while only null gives
					// an empty string.
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) 
						entity.ProductoPrecioCompraSinIva = null;
					else
						entity.ProductoPrecioCompraSinIva = System.Convert.ToDecimal(value);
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
					// Parsing uses the current culture, so writing back a string read under
					// another culture can throw or give a different number.
					if (value == null || value.Length == 0) 
						entity.ProductoPrecioVenta1SinIva = null;
					else
						entity.ProductoPrecioVenta1SinIva = System.Convert.ToDecimal(value);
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
					if (value == null || value.Length == 0) 
						entity.ProductoPrecioVenta2SinIva = null;
					else
						entity.ProductoPrecioVenta2SinIva = System.Convert.ToDecimal(value);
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
					if (value == null || value.Length == 0) 
						entity.ProductoPrecioVenta3SinIva = null;
					else
						entity.ProductoPrecioVenta3SinIva = System.Convert.ToDecimal(value);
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
					if (value == null || value.Length == 0) 
						entity.ProductoPrecioVenta4SinIva = null;
					else
						entity.ProductoPrecioVenta4SinIva = System.Convert.ToDecimal(value);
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
					if (value == null || value.Length == 0) 
						entity.ProductoPrecioVenta5SinIva = null;
					else
						entity.ProductoPrecioVenta5SinIva = System.Convert.ToDecimal(value);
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
					if (value == null || value.Length == 0) 
						entity.ProductoPrecioVenta6SinIva = null;
					else
						entity.ProductoPrecioVenta6SinIva = System.Convert.ToDecimal(value);
				}
			}

			public System.String ProductoUltimacompra
			{
				get
				{
					System.DateTime? data = entity.ProductoUltimacompra;
					// Formats with the current culture's general date and time pattern, so the
					// result includes hours, minutes and seconds.
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Parsed by Convert.ToDateTime with the current culture. Writing back a value
					// read above loses any fraction of a second, because the general format stops
					// at seconds.
					if (value == null || value.Length == 0) 
						entity.ProductoUltimacompra = null;
					else
						entity.ProductoUltimacompra = System.Convert.ToDateTime(value);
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
					if (value == null || value.Length == 0) 
						entity.ProductoUltimaventa = null;
					else
						entity.ProductoUltimaventa = System.Convert.ToDateTime(value);
				}
			}

			public System.String ProductoPrecioCompraFijo
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioCompraFijo;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Like the other decimal columns, text such as "10" becomes 10m and empty text
					// becomes null.
					if (value == null || value.Length == 0) 
						entity.ProductoPrecioCompraFijo = null;
					else
						entity.ProductoPrecioCompraFijo = System.Convert.ToDecimal(value);
				}
			}

			public System.String ProveedorCalle
			{
				get
				{
					System.String data = entity.ProveedorCalle;
					// Text columns pass through Convert.ToString unchanged, so the view and the
					// typed property agree except for null.
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) 
						entity.ProveedorCalle = null;
					else
						entity.ProveedorCalle = System.Convert.ToString(value);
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
					if (value == null || value.Length == 0) 
						entity.ProveedorCodPostal = null;
					else
						entity.ProveedorCodPostal = System.Convert.ToString(value);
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
					// The value is not checked for any format before storing.
					if (value == null || value.Length == 0) 
						entity.ProveedorEmail = null;
					else
						entity.ProveedorEmail = System.Convert.ToString(value);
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
					if (value == null || value.Length == 0) 
						entity.ProveedorTelefono1 = null;
					else
						entity.ProveedorTelefono1 = System.Convert.ToString(value);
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
					if (value == null || value.Length == 0) 
						entity.ProveedorTelefono2 = null;
					else
						entity.ProveedorTelefono2 = System.Convert.ToString(value);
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
					if (value == null || value.Length == 0) 
						entity.ProveedorMovil = null;
					else
						entity.ProveedorMovil = System.Convert.ToString(value);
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
					if (value == null || value.Length == 0) 
						entity.ProveedorPersonacontacto = null;
					else
						entity.ProveedorPersonacontacto = System.Convert.ToString(value);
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
					if (value == null || value.Length == 0) 
						entity.ProveedorCodCliente = null;
					else
						entity.ProveedorCodCliente = System.Convert.ToString(value);
				}
			}

			public System.String ProveedorOLocalidad
			{
				get
				{
					System.String data = entity.ProveedorOLocalidad;
					// Maps only to ProveedorOLocalidad; writing it leaves ProveedorLocalidad
					// unchanged.
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) 
						entity.ProveedorOLocalidad = null;
					else
						entity.ProveedorOLocalidad = System.Convert.ToString(value);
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
					if (value == null || value.Length == 0) 
						entity.ProveedorPais = null;
					else
						entity.ProveedorPais = System.Convert.ToString(value);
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
					if (value == null || value.Length == 0) 
						entity.ProveedorProvincia = null;
					else
						entity.ProveedorProvincia = System.Convert.ToString(value);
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
					if (value == null || value.Length == 0) 
						entity.ProveedorLocalidad = null;
					else
						entity.ProveedorLocalidad = System.Convert.ToString(value);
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
					if (value == null || value.Length == 0) 
						entity.ProveedorIdentificacionFiscal = null;
					else
						entity.ProveedorIdentificacionFiscal = System.Convert.ToString(value);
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
					if (value == null || value.Length == 0) 
						entity.ProveedorNombre = null;
					else
						entity.ProveedorNombre = System.Convert.ToString(value);
				}
			}

			public System.String ProveedorActivo
			{
				get
				{
					System.Boolean? data = entity.ProveedorActivo;
					// The nullable bool is boxed and formatted as "True" or "False", or "" when
					// null.
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Convert.ToBoolean accepts "true" or "false" in any case; "1", "0" or "yes"
					// throw FormatException.
					if (value == null || value.Length == 0) 
						entity.ProveedorActivo = null;
					else
						entity.ProveedorActivo = System.Convert.ToBoolean(value);
				}
			}

			public System.String V15
			{
				get
				{
					System.Decimal? data = entity.V15;
					// Shows the decimal in the current culture, the same as the other amount
					// columns.
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) 
						entity.V15 = null;
					else
						entity.V15 = System.Convert.ToDecimal(value);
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
					if (value == null || value.Length == 0) 
						entity.V30 = null;
					else
						entity.V30 = System.Convert.ToDecimal(value);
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
					if (value == null || value.Length == 0) 
						entity.V60 = null;
					else
						entity.V60 = System.Convert.ToDecimal(value);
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
					if (value == null || value.Length == 0) 
						entity.V180 = null;
					else
						entity.V180 = System.Convert.ToDecimal(value);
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
					// Empty text clears V365; non-numeric text throws rather than storing
					// anything.
					if (value == null || value.Length == 0) 
						entity.V365 = null;
					else
						entity.V365 = System.Convert.ToDecimal(value);
				}
			}

			public System.String Stockreal
			{
				get
				{
					System.Decimal? data = entity.Stockreal;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Empty text clears the column, while "0" stores zero, so the two inputs are
					// not equivalent.
					if (value == null || value.Length == 0) 
						entity.Stockreal = null;
					else
						entity.Stockreal = System.Convert.ToDecimal(value);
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
					if (value == null || value.Length == 0) 
						entity.Stockvirtual = null;
					else
						entity.Stockvirtual = System.Convert.ToDecimal(value);
				}
			}

			public System.String Realvirtual
			{
				get
				{
					System.Decimal? data = entity.Realvirtual;
					// A null Realvirtual shows as an empty string, not as "0".
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) 
						entity.Realvirtual = null;
					else
						entity.Realvirtual = System.Convert.ToDecimal(value);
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
					if (value == null || value.Length == 0) 
						entity.ProductoModelo = null;
					else
						entity.ProductoModelo = System.Convert.ToString(value);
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
					if (value == null || value.Length == 0) 
						entity.Ubicacion = null;
					else
						entity.Ubicacion = System.Convert.ToString(value);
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
					if (value == null || value.Length == 0) 
						entity.MarcaNombre = null;
					else
						entity.MarcaNombre = System.Convert.ToString(value);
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
					if (value == null || value.Length == 0) 
						entity.MarcaCodigo = null;
					else
						entity.MarcaCodigo = System.Convert.ToString(value);
				}
			}

			public System.String ProductoId
			{
				get
				{
					System.Int32? data = entity.ProductoId;
					// Integer formatting does not depend on the decimal separator, so "42" is what
					// 42 shows as.
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Convert.ToInt32 gives 42 for "42", throws FormatException for "4.2" and
					// OverflowException for "3000000000".
					if (value == null || value.Length == 0) 
						entity.ProductoId = null;
					else
						entity.ProductoId = System.Convert.ToInt32(value);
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
					// Stored unchanged, so codes with leading zeros keep them.
					if (value == null || value.Length == 0) 
						entity.ProductoCodigo = null;
					else
						entity.ProductoCodigo = System.Convert.ToString(value);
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
					// A price text like "19.90" parses only where the current culture uses "." as
					// its decimal separator.
					if (value == null || value.Length == 0) 
						entity.ProductoPrecioVenta1 = null;
					else
						entity.ProductoPrecioVenta1 = System.Convert.ToDecimal(value);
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
					if (value == null || value.Length == 0) 
						entity.ProductoPrecioVenta2 = null;
					else
						entity.ProductoPrecioVenta2 = System.Convert.ToDecimal(value);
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
					if (value == null || value.Length == 0) 
						entity.ProductoPrecioVenta3 = null;
					else
						entity.ProductoPrecioVenta3 = System.Convert.ToDecimal(value);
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
					if (value == null || value.Length == 0) 
						entity.ProductoPrecioVenta4 = null;
					else
						entity.ProductoPrecioVenta4 = System.Convert.ToDecimal(value);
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
					if (value == null || value.Length == 0) 
						entity.ProductoPrecioVenta5 = null;
					else
						entity.ProductoPrecioVenta5 = System.Convert.ToDecimal(value);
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
					if (value == null || value.Length == 0) 
						entity.ProductoPrecioVenta6 = null;
					else
						entity.ProductoPrecioVenta6 = System.Convert.ToDecimal(value);
				}
			}

			public System.String Tarifa
			{
				get
				{
					System.Decimal? data = entity.Tarifa;
					// Tarifa follows the decimal rules: empty text clears it and any other text
					// must parse.
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) 
						entity.Tarifa = null;
					else
						entity.Tarifa = System.Convert.ToDecimal(value);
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
					if (value == null || value.Length == 0) 
						entity.ProductoPrecioCompra = null;
					else
						entity.ProductoPrecioCompra = System.Convert.ToDecimal(value);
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
					// No link to ProductoPrecioOfertaConIva is kept; setting one leaves the other
					// as it was.
					if (value == null || value.Length == 0) 
						entity.ProductoPrecioOfertaSinIva = null;
					else
						entity.ProductoPrecioOfertaSinIva = System.Convert.ToDecimal(value);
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
					if (value == null || value.Length == 0) 
						entity.ProductoPrecioOfertaConIva = null;
					else
						entity.ProductoPrecioOfertaConIva = System.Convert.ToDecimal(value);
				}
			}

			public System.String ProductoOfertaDesde
			{
				get
				{
					System.DateTime? data = entity.ProductoOfertaDesde;
					// Empty when no offer start is stored; otherwise the current culture's date
					// and time text.
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) 
						entity.ProductoOfertaDesde = null;
					else
						entity.ProductoOfertaDesde = System.Convert.ToDateTime(value);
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
					// An unparseable date throws FormatException and leaves the stored value
					// unchanged.
					if (value == null || value.Length == 0) 
						entity.ProductoOfertaHasta = null;
					else
						entity.ProductoOfertaHasta = System.Convert.ToDateTime(value);
				}
			}

			public System.String AcumuladoPmcp
			{
				get
				{
					System.Decimal? data = entity.AcumuladoPmcp;
					// Same decimal formatting as the other amount columns.
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) 
						entity.AcumuladoPmcp = null;
					else
						entity.AcumuladoPmcp = System.Convert.ToDecimal(value);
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
					if (value == null || value.Length == 0) 
						entity.AcumuladoPmcstkdisp = null;
					else
						entity.AcumuladoPmcstkdisp = System.Convert.ToDecimal(value);
				}
			}

			public System.String ProductoAlquiler
			{
				get
				{
					System.Boolean? data = entity.ProductoAlquiler;
					// Gives "True", "False" or "" for the three states of the nullable column.
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Empty text clears the flag to null, which is distinct from storing false.
					if (value == null || value.Length == 0) 
						entity.ProductoAlquiler = null;
					else
						entity.ProductoAlquiler = System.Convert.ToBoolean(value);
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
					// Whitespace-only text is not empty and is kept as is.
					if (value == null || value.Length == 0) 
						entity.ProductoCodigoBarras = null;
					else
						entity.ProductoCodigoBarras = System.Convert.ToString(value);
				}
			}

			public System.String Cantidadcesta
			{
				get
				{
					System.Decimal? data = entity.Cantidadcesta;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Writing "0" stores a quantity of zero; only empty text clears it.
					if (value == null || value.Length == 0) 
						entity.Cantidadcesta = null;
					else
						entity.Cantidadcesta = System.Convert.ToDecimal(value);
				}
			}

			public System.String Pedir
			{
				get
				{
					System.Decimal? data = entity.Pedir;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Non-numeric text throws before the entity is touched, so the previous value
					// remains.
					if (value == null || value.Length == 0) 
						entity.Pedir = null;
					else
						entity.Pedir = System.Convert.ToDecimal(value);
				}
			}

			public System.String Sminimo
			{
				get
				{
					System.Decimal? data = entity.Sminimo;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Stored independently of Smaximo; no ordering is checked when the text is
					// applied.
					if (value == null || value.Length == 0) 
						entity.Sminimo = null;
					else
						entity.Sminimo = System.Convert.ToDecimal(value);
				}
			}

			public System.String Smaximo
			{
				get
				{
					System.Decimal? data = entity.Smaximo;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Parsing follows the current culture, as for every decimal column in this
					// wrapper.
					if (value == null || value.Length == 0) 
						entity.Smaximo = null;
					else
						entity.Smaximo = System.Convert.ToDecimal(value);
				}
			}

			public System.String ProductoTipo
			{
				get
				{
					System.Int32? data = entity.ProductoTipo;
					// The nullable Int32 is boxed and formatted, giving "" when null.
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Text must be a whole number within the Int32 range, or Convert.ToInt32
					// throws.
					if (value == null || value.Length == 0) 
						entity.ProductoTipo = null;
					else
						entity.ProductoTipo = System.Convert.ToInt32(value);
				}
			}

			public System.String Observacioncesta
			{
				get
				{
					System.String data = entity.Observacioncesta;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Null or empty text clears the note; any other text is stored verbatim.
					if (value == null || value.Length == 0) 
						entity.Observacioncesta = null;
					else
						entity.Observacioncesta = System.Convert.ToString(value);
				}
			}

			public System.String Observacionlineacesta
			{
				get
				{
					System.String data = entity.Observacionlineacesta;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Same text rules as Observacioncesta, but applied to its own column.
					if (value == null || value.Length == 0) 
						entity.Observacionlineacesta = null;
					else
						entity.Observacionlineacesta = System.Convert.ToString(value);
				}
			}

			public System.String ProductoClasAlm
			{
				get
				{
					System.Int32? data = entity.ProductoClasAlm;
					// An empty string here means the column is null, not zero.
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Follows the same Int32 parsing rules as ProductoTipo.
					if (value == null || value.Length == 0) 
						entity.ProductoClasAlm = null;
					else
						entity.ProductoClasAlm = System.Convert.ToInt32(value);
				}
			}

			public System.String Codclas
			{
				get
				{
					System.String data = entity.Codclas;
					// The last text property; reading gives "" for null.
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Empty text stores null, matching how every other text column in the wrapper
					// is cleared.
					if (value == null || value.Length == 0) 
						entity.Codclas = null;
					else
						entity.Codclas = System.Convert.ToString(value);
				}
			}


			/// <summary>
			/// The owning entity, set once by the constructor and never reassigned.
			/// </summary>
			private esErpVistaCestaCompra entity;
		}
		#endregion
		
		#region IEsEntity Members
		
		/// <summary>
		/// Points a query at this entity: OnQueryLoaded becomes its load callback and it uses this
		/// entity's connection, so call this before the query loads.
		/// </summary>
		protected void InitQuery(esErpVistaCestaCompraQuery query)
		{
			// Registers OnQueryLoaded as the query's load callback, which passes the loaded table
			// into PopulateEntity below.
			query.OnLoadDelegate = this.OnQueryLoaded;
			// The query uses the same connection as this entity instead of its own default.
			query.es.Connection = ((IEntity)this).Connection;	
		}
		
		/// <summary>
		/// DebuggerNonUserCode lets the debugger step over this method when debugging only user
		/// code.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Population runs first and the row-count check after it, so the entity has already
			// taken in the table when the check throws.
			bool retVal = this.PopulateEntity(table);
			
			// The entity holds at most one record: zero or one row passes, while a query that
			// matched three rows throws here.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpVistaCestaCompra can only hold one record of data");
			}
			
			// The result of PopulateEntity is passed back to the query unchanged.
			return retVal;
		}				
		#endregion
	}
}
