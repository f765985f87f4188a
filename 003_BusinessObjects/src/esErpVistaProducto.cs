/*
 * Wraps one row of a product view as a typed entity built on the EntitySpaces esEntity base. Each
 * public property reads or writes one named column through the base Get/Set helpers. The nested
 * esStrings class, reached through str, mirrors most of those properties as text and converts to
 * and from the column type. SetProperty routes a name/value pair by its runtime type: null and
 * strings go through str, other values go through the typed property, and names that only the
 * DataTable knows are written to the raw row. InitQuery ties a query's load callback and
 * connection to this entity, and OnQueryLoaded fills the entity from the loaded table but rejects
 * any result with more than one row.
 */
using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using BusinessObjects;

namespace BusinessObjects
{
	/// <summary>
	/// Abstract, so callers always work with a derived type, which may override GetDynamicQuery and
	/// any of the virtual column properties below. The class is Serializable, but the esStrings
	/// cache is kept out of the serialized state by the field that follows.
	/// </summary>
	[Serializable]
	abstract public class esErpVistaProducto : esEntity
	{
        
        /// <summary>
        /// Lazily built cache behind the str property. Because it is NonSerialized, a deserialized
        /// entity starts with null here, and the str getter builds a new wrapper bound to that
        /// instance on first use.
        /// </summary>
        [System.NonSerialized]
        private esErpVistaProducto.esStrings esstrings;
		/// <summary>
		/// Returns null here. A derived class can override it to supply a query object, so any code
		/// calling it on this base type has to expect a null result.
		/// </summary>
		virtual protected esErpVistaProductoQuery GetDynamicQuery()
		{
			return null;
		}

		/// <summary>
		/// Creates an entity with no row yet. The first SetProperty call creates one through AddNew
		/// before anything is written.
		/// </summary>
		public esErpVistaProducto()
		{
		}

		/// <summary>
		/// Hands an existing DataRow to the base class, so every property getter and setter below
		/// reads and writes that row's columns.
		/// </summary>
		public esErpVistaProducto(DataRow row)
			: base(row)
		{
		}

		/// <summary>
		/// Sets all additional properties, exposed by this object, from dictionary provided.
		/// Elements inside the dictionary must have same names as properties. 
		/// </summary>
		/// <param name="values">Object with name/value pairs</param>
		public override void SetProperties(IDictionary values)
		{
			// The foreach casts each key to string, so a dictionary with a non-string key throws
			// InvalidCastException when that key is reached. Entries are applied one at a time in
			// the dictionary's enumeration order. If one entry fails, for example because of an
			// unknown name or text that cannot be parsed, the entries already applied stay
			// written.
			foreach (string propertyName in values.Keys)
			{
				// Each pair goes through SetProperty, so the same type routing, text parsing and
				// unknown-name exception apply to every entry. A null value is passed through as
				// is.
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Sets the given property with a value. If the property name is not a known column,
		/// the value is written to a row column of that name, or an exception is thrown.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// Guarantees a target row. On a fresh entity built with the parameterless constructor,
			// Row is null, and without this step the column writes and the Row.Table lookup
			// further down would have nothing to work on.
			if (this.Row == null) this.AddNew();

			// The lookup uses the property name, such as "ProductoPrecioVenta1", not the column
			// name "producto_precioVenta1". If the column name is passed and the row's table has
			// that column, the call skips the typed routing and reaches the raw row write below,
			// which does no conversion of its own.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// The test compares the full type name as a string. Null and text both take this
				// branch, where the esStrings setters do the parsing. For example,
				// SetProperty("ProductoStockMinimo", "4.5") reaches str.ProductoStockMinimo and
				// stores 4.5m, and SetProperty("ProductoStockMinimo", null) stores null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Each case hands the raw text to the esStrings setter of the same name. That
					// setter turns null or "" into null and converts any other text with
					// System.Convert, so FormatException or OverflowException from a bad string
					// reaches the caller from here.
					switch (name)
					{
						// The cast to string cannot fail at this point, because the outer test
						// admitted only null or an instance whose type name is System.String.
						case "AcumuladoStockReal": this.str.AcumuladoStockReal = (string)value; break;
						// The text is parsed as Int32. For example, "3" stores 3, "3.5" throws
						// FormatException, and "3000000000" throws OverflowException because it
						// exceeds Int32.MaxValue.
						case "AcumuladoEjercicio": this.str.AcumuladoEjercicio = (string)value; break;
						// AcumuladoPeriodo is a text column, so the string goes through unchanged
						// except that "" is stored as null.
						case "AcumuladoPeriodo": this.str.AcumuladoPeriodo = (string)value; break;
						case "ProductoPorcIvaVenta": this.str.ProductoPorcIvaVenta = (string)value; break;
						// Decimal text is parsed with the current culture, so the decimal
						// separator has to be that culture's. "12.50" stores 12.50m where the
						// period is the separator, and the scale of two places is kept.
						case "ProductoPrecioVenta1": this.str.ProductoPrecioVenta1 = (string)value; break;
						case "ProductoMarcaFk": this.str.ProductoMarcaFk = (string)value; break;
						case "ProductoDescripcion": this.str.ProductoDescripcion = (string)value; break;
						case "ProductoDescCorta": this.str.ProductoDescCorta = (string)value; break;
						case "ProductoDescLarga": this.str.ProductoDescLarga = (string)value; break;
						// Boolean text goes through Convert.ToBoolean, which accepts "True" or
						// "False" in any letter case, with surrounding white space allowed. Text
						// such as "1" or "si" throws FormatException.
						case "ProductoCaduca": this.str.ProductoCaduca = (string)value; break;
						case "ProductoLote": this.str.ProductoLote = (string)value; break;
						case "ProductoTallaColor": this.str.ProductoTallaColor = (string)value; break;
						case "ProductoUserAlta": this.str.ProductoUserAlta = (string)value; break;
						case "ProductoUserMod": this.str.ProductoUserMod = (string)value; break;
						// This column is text, not a date, so no date parsing happens on this
						// path. The string is stored as given.
						case "ProductoFechaMod": this.str.ProductoFechaMod = (string)value; break;
						case "ProductoFamiliaFk": this.str.ProductoFamiliaFk = (string)value; break;
						case "ProductoGarantia": this.str.ProductoGarantia = (string)value; break;
						case "ProductoPorcIvaCompra": this.str.ProductoPorcIvaCompra = (string)value; break;
						case "ProductoCodTipo": this.str.ProductoCodTipo = (string)value; break;
						case "ProductoStockMinimo": this.str.ProductoStockMinimo = (string)value; break;
						case "ProductoStockMaximo": this.str.ProductoStockMaximo = (string)value; break;
						case "ProductoSimilar": this.str.ProductoSimilar = (string)value; break;
						case "ProductoValoracionStock": this.str.ProductoValoracionStock = (string)value; break;
						case "ProductoPrecioModifica": this.str.ProductoPrecioModifica = (string)value; break;
						case "ProductoBloqueadoVenta": this.str.ProductoBloqueadoVenta = (string)value; break;
						case "ProductoBloqueadoCompra": this.str.ProductoBloqueadoCompra = (string)value; break;
						case "ProductoCodigoBarras": this.str.ProductoCodigoBarras = (string)value; break;
						case "ProductoPrecioVenta2": this.str.ProductoPrecioVenta2 = (string)value; break;
						case "ProductoPrecioVenta3": this.str.ProductoPrecioVenta3 = (string)value; break;
						case "ProductoPrecioVenta1SinIva": this.str.ProductoPrecioVenta1SinIva = (string)value; break;
						case "ProductoPrecioVenta2SinIva": this.str.ProductoPrecioVenta2SinIva = (string)value; break;
						case "ProductoPrecioVenta3SinIva": this.str.ProductoPrecioVenta3SinIva = (string)value; break;
						case "ProductoPrecioCompraSinIva": this.str.ProductoPrecioCompraSinIva = (string)value; break;
						case "ProductoControlaSerie": this.str.ProductoControlaSerie = (string)value; break;
						case "ProductoMargenVenta1": this.str.ProductoMargenVenta1 = (string)value; break;
						case "ProductoMargenVenta2": this.str.ProductoMargenVenta2 = (string)value; break;
						case "ProductoMargenVenta3": this.str.ProductoMargenVenta3 = (string)value; break;
						case "ProductoIdentificaCliente": this.str.ProductoIdentificaCliente = (string)value; break;
						case "ProductoCodproveedor": this.str.ProductoCodproveedor = (string)value; break;
						case "ProductoLotepedido": this.str.ProductoLotepedido = (string)value; break;
						case "ProductoSeccion": this.str.ProductoSeccion = (string)value; break;
						case "ProductoPrecioVenta4": this.str.ProductoPrecioVenta4 = (string)value; break;
						case "ProductoPrecioVenta5": this.str.ProductoPrecioVenta5 = (string)value; break;
						case "ProductoPrecioVenta6": this.str.ProductoPrecioVenta6 = (string)value; break;
						case "ProductoPrecioVenta4SinIva": this.str.ProductoPrecioVenta4SinIva = (string)value; break;
						case "ProductoPrecioVenta5SinIva": this.str.ProductoPrecioVenta5SinIva = (string)value; break;
						case "ProductoPrecioVenta6SinIva": this.str.ProductoPrecioVenta6SinIva = (string)value; break;
						case "ProductoMargenVenta4": this.str.ProductoMargenVenta4 = (string)value; break;
						case "ProductoMargenVenta5": this.str.ProductoMargenVenta5 = (string)value; break;
						case "ProductoMargenVenta6": this.str.ProductoMargenVenta6 = (string)value; break;
						case "ProductoRefproveedor": this.str.ProductoRefproveedor = (string)value; break;
						// DateTime text is parsed by Convert.ToDateTime with the current culture,
						// so the day/month order in the string has to follow that culture.
						case "ProductoUltimacompra": this.str.ProductoUltimacompra = (string)value; break;
						case "ProductoUltimaventa": this.str.ProductoUltimaventa = (string)value; break;
						case "ProductoCodseccion": this.str.ProductoCodseccion = (string)value; break;
						case "ProductoRelacionpadre": this.str.ProductoRelacionpadre = (string)value; break;
						case "ProductoRelacionunidad": this.str.ProductoRelacionunidad = (string)value; break;
						case "ProductoPuntopedido": this.str.ProductoPuntopedido = (string)value; break;
						case "ProductoEsFabricado": this.str.ProductoEsFabricado = (string)value; break;
						case "ProductoFormatoCompra": this.str.ProductoFormatoCompra = (string)value; break;
						case "ProductoFormatoCompraEquivalenciaUnidades": this.str.ProductoFormatoCompraEquivalenciaUnidades = (string)value; break;
						case "ProductoOrden": this.str.ProductoOrden = (string)value; break;
						case "ProductoFijarPrecioVenta": this.str.ProductoFijarPrecioVenta = (string)value; break;
						case "ProductoStockDisponibleParaVenta": this.str.ProductoStockDisponibleParaVenta = (string)value; break;
						case "ProductoPvpr": this.str.ProductoPvpr = (string)value; break;
						case "ProductoEnLiquidacion": this.str.ProductoEnLiquidacion = (string)value; break;
						case "ProveedorNombre": this.str.ProveedorNombre = (string)value; break;
						// ProductoId takes the same text path as every other Int32 column. ""
						// clears it to null, and non-numeric text throws before anything is
						// written.
						case "ProductoId": this.str.ProductoId = (string)value; break;
						case "ProductoCodigo": this.str.ProductoCodigo = (string)value; break;
						case "ProductoOperacion": this.str.ProductoOperacion = (string)value; break;
						// This is the last name with a text path. A name that has column metadata
						// but no case in this switch falls out of the switch without any write.
						case "ProductoPedir": this.str.ProductoPedir = (string)value; break;
					}
				}
				else
				{
					// Non-null, non-string values come here. Each case assigns only when the
					// runtime type name matches exactly; there is no widening. For example, a
					// boxed Int32 5 given for ProductoPrecioVenta1 matches no case test, so the
					// row is left unchanged. The caller has to pass 5m instead.
					switch (name)
					{
						// Only a boxed System.Decimal is accepted. A double such as 2.5 does not
						// match and is not converted.
						case "AcumuladoStockReal": if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AcumuladoStockReal = (System.Decimal?)value;
							break;
						// AcumuladoEjercicio requires exactly System.Int32. A long such as 3L or a
						// short such as (short)3 does not match this test.
						case "AcumuladoEjercicio": if (value == null || value.GetType().ToString() == "System.Int32")
								this.AcumuladoEjercicio = (System.Int32?)value;
							break;
						case "ProductoPorcIvaVenta": if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPorcIvaVenta = (System.Decimal?)value;
							break;
						case "ProductoPrecioVenta1": if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPrecioVenta1 = (System.Decimal?)value;
							break;
						// Boolean columns accept only a boxed bool. This branch does not interpret
						// numeric 0 or 1.
						case "ProductoCaduca": if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ProductoCaduca = (System.Boolean?)value;
							break;
						case "ProductoLote": if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ProductoLote = (System.Boolean?)value;
							break;
						case "ProductoTallaColor": if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ProductoTallaColor = (System.Boolean?)value;
							break;
						// ProductoImagen has no esStrings member, so this case is the only path in
						// SetProperty that writes the binary column. It needs a value whose
						// runtime type is exactly byte[].
						case "ProductoImagen": if (value == null || value.GetType().ToString() == "System.Byte[]")
								this.ProductoImagen = (System.Byte[])value;
							break;
						case "ProductoPorcIvaCompra": if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPorcIvaCompra = (System.Decimal?)value;
							break;
						case "ProductoStockMinimo": if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoStockMinimo = (System.Decimal?)value;
							break;
						case "ProductoStockMaximo": if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoStockMaximo = (System.Decimal?)value;
							break;
						// ProductoValoracionStock is an Int32 column, unlike the stock quantity
						// columns around it, which are Decimal. A decimal value for it does not
						// match.
						case "ProductoValoracionStock": if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProductoValoracionStock = (System.Int32?)value;
							break;
						// Only a boxed DateTime matches. A DateTimeOffset or a date held as text
						// takes the text branch or no branch, not this one.
						case "ProductoPrecioModifica": if (value == null || value.GetType().ToString() == "System.DateTime")
								this.ProductoPrecioModifica = (System.DateTime?)value;
							break;
						case "ProductoBloqueadoVenta": if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ProductoBloqueadoVenta = (System.Boolean?)value;
							break;
						case "ProductoBloqueadoCompra": if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ProductoBloqueadoCompra = (System.Boolean?)value;
							break;
						case "ProductoPrecioVenta2": if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPrecioVenta2 = (System.Decimal?)value;
							break;
						case "ProductoPrecioVenta3": if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPrecioVenta3 = (System.Decimal?)value;
							break;
						case "ProductoPrecioVenta1SinIva": if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPrecioVenta1SinIva = (System.Decimal?)value;
							break;
						case "ProductoPrecioVenta2SinIva": if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPrecioVenta2SinIva = (System.Decimal?)value;
							break;
						case "ProductoPrecioVenta3SinIva": if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPrecioVenta3SinIva = (System.Decimal?)value;
							break;
						case "ProductoPrecioCompraSinIva": if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPrecioCompraSinIva = (System.Decimal?)value;
							break;
						case "ProductoControlaSerie": if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ProductoControlaSerie = (System.Boolean?)value;
							break;
						case "ProductoMargenVenta1": if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoMargenVenta1 = (System.Decimal?)value;
							break;
						case "ProductoMargenVenta2": if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoMargenVenta2 = (System.Decimal?)value;
							break;
						case "ProductoMargenVenta3": if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoMargenVenta3 = (System.Decimal?)value;
							break;
						case "ProductoIdentificaCliente": if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ProductoIdentificaCliente = (System.Boolean?)value;
							break;
						case "ProductoLotepedido": if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoLotepedido = (System.Decimal?)value;
							break;
						// ProductoSeccion is stored as Int32, while ProductoCodseccion further
						// down is a separate text column with no typed case.
						case "ProductoSeccion": if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProductoSeccion = (System.Int32?)value;
							break;
						case "ProductoPrecioVenta4": if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPrecioVenta4 = (System.Decimal?)value;
							break;
						case "ProductoPrecioVenta5": if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPrecioVenta5 = (System.Decimal?)value;
							break;
						case "ProductoPrecioVenta6": if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPrecioVenta6 = (System.Decimal?)value;
							break;
						case "ProductoPrecioVenta4SinIva": if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPrecioVenta4SinIva = (System.Decimal?)value;
							break;
						case "ProductoPrecioVenta5SinIva": if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPrecioVenta5SinIva = (System.Decimal?)value;
							break;
						case "ProductoPrecioVenta6SinIva": if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPrecioVenta6SinIva = (System.Decimal?)value;
							break;
						case "ProductoMargenVenta4": if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoMargenVenta4 = (System.Decimal?)value;
							break;
						case "ProductoMargenVenta5": if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoMargenVenta5 = (System.Decimal?)value;
							break;
						case "ProductoMargenVenta6": if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoMargenVenta6 = (System.Decimal?)value;
							break;
						case "ProductoUltimacompra": if (value == null || value.GetType().ToString() == "System.DateTime")
								this.ProductoUltimacompra = (System.DateTime?)value;
							break;
						case "ProductoUltimaventa": if (value == null || value.GetType().ToString() == "System.DateTime")
								this.ProductoUltimaventa = (System.DateTime?)value;
							break;
						case "ProductoRelacionunidad": if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoRelacionunidad = (System.Decimal?)value;
							break;
						case "ProductoPuntopedido": if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPuntopedido = (System.Decimal?)value;
							break;
						case "ProductoEsFabricado": if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ProductoEsFabricado = (System.Boolean?)value;
							break;
						case "ProductoFormatoCompraEquivalenciaUnidades": if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoFormatoCompraEquivalenciaUnidades = (System.Decimal?)value;
							break;
						case "ProductoOrden": if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoOrden = (System.Decimal?)value;
							break;
						// ProductoFijarPrecioVenta is an Int32 column, not a Decimal like the
						// price columns. A value such as 1m does not match; the caller has to pass
						// 1.
						case "ProductoFijarPrecioVenta": if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProductoFijarPrecioVenta = (System.Int32?)value;
							break;
						case "ProductoStockDisponibleParaVenta": if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoStockDisponibleParaVenta = (System.Decimal?)value;
							break;
						case "ProductoPvpr": if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPvpr = (System.Decimal?)value;
							break;
						case "ProductoEnLiquidacion": if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ProductoEnLiquidacion = (System.Boolean?)value;
							break;
						// ProductoId is assigned like any other Int32 column. Nothing in this
						// method checks it for uniqueness or for a value being present.
						case "ProductoId": if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProductoId = (System.Int32?)value;
							break;
						case "ProductoOperacion": if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProductoOperacion = (System.Int32?)value;
							break;
						// This is the final typed case. Text and null for this column were already
						// handled by the first switch.
						case "ProductoPedir": if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPedir = (System.Decimal?)value;
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// This branch covers names that have no column metadata but are present in the
				// DataTable. The value is written with no type check. Any conversion is left to
				// the DataRow, which raises its own exception if the value cannot be stored in the
				// column's data type.
				this.Row[name] = value;
			}
			else
			{
				// This is plain System.Exception, so callers have to catch the base type. For a
				// name such as "Precio", the message reads SetProperty Error: 'Precio' not found.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}	
	
		/// <summary>
		/// Every property below follows this shape: the getter and the setter pass the same
		/// column-name literal to a typed base helper. The literal has to match the view's column
		/// exactly, including mixed casing such as "acumulado_stockReal". Renaming a column means
		/// changing both strings. The properties are virtual, so a derived entity can override any
		/// of them.
		/// </summary>
		virtual public System.Decimal? AcumuladoStockReal
		{
			get
			{
				return base.GetSystemDecimal("acumulado_stockReal");
			}
			
			set
			{
				base.SetSystemDecimal("acumulado_stockReal", value);
			}
		}
		
		/// <summary>
		/// This is an Int32? column. Its esStrings counterpart parses and prints it with
		/// Convert.ToInt32 and Convert.ToString.
		/// </summary>
		virtual public System.Int32? AcumuladoEjercicio
		{
			get
			{
				return base.GetSystemInt32("acumulado_ejercicio");
			}
			
			set
			{
				base.SetSystemInt32("acumulado_ejercicio", value);
			}
		}
		
		/// <summary>
		/// This is a text column, so the type is a plain string reference with null as its empty
		/// state.
		/// </summary>
		virtual public System.String AcumuladoPeriodo
		{
			get
			{
				return base.GetSystemString("acumulado_periodo");
			}
			
			set
			{
				base.SetSystemString("acumulado_periodo", value);
			}
		}
		
		/// <summary>
		/// A Decimal? column read and written through GetSystemDecimal and SetSystemDecimal. The
		/// nullable type lets an absent value reach callers as null rather than 0.
		/// </summary>
		virtual public System.Decimal? ProductoPorcIvaVenta
		{
			get
			{
				return base.GetSystemDecimal("producto_porcIvaVenta");
			}
			
			set
			{
				base.SetSystemDecimal("producto_porcIvaVenta", value);
			}
		}
		
		/// <summary>
		/// This is the first of six price columns named Venta1 to Venta6. Each also has a SinIva
		/// companion and a Margen companion, and all of them are separate Decimal? columns. Nothing
		/// here computes one from another.
		/// </summary>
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
		
		/// <summary>
		/// Stored as text. Nothing in this class checks it against another table.
		/// </summary>
		virtual public System.String ProductoMarcaFk
		{
			get
			{
				return base.GetSystemString("producto_marca_fk");
			}
			
			set
			{
				base.SetSystemString("producto_marca_fk", value);
			}
		}
		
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
		
		virtual public System.String ProductoDescCorta
		{
			get
			{
				return base.GetSystemString("producto_desc_corta");
			}
			
			set
			{
				base.SetSystemString("producto_desc_corta", value);
			}
		}
		
		virtual public System.String ProductoDescLarga
		{
			get
			{
				return base.GetSystemString("producto_desc_larga");
			}
			
			set
			{
				base.SetSystemString("producto_desc_larga", value);
			}
		}
		
		/// <summary>
		/// A Boolean? column, so it has three states: true, false and null. The esStrings getter
		/// prints them as "True", "False" and "".
		/// </summary>
		virtual public System.Boolean? ProductoCaduca
		{
			get
			{
				return base.GetSystemBoolean("producto_caduca");
			}
			
			set
			{
				base.SetSystemBoolean("producto_caduca", value);
			}
		}
		
		virtual public System.Boolean? ProductoLote
		{
			get
			{
				return base.GetSystemBoolean("producto_lote");
			}
			
			set
			{
				base.SetSystemBoolean("producto_lote", value);
			}
		}
		
		virtual public System.Boolean? ProductoTallaColor
		{
			get
			{
				return base.GetSystemBoolean("producto_tallaColor");
			}
			
			set
			{
				base.SetSystemBoolean("producto_tallaColor", value);
			}
		}
		
		virtual public System.String ProductoUserAlta
		{
			get
			{
				return base.GetSystemString("producto_userAlta");
			}
			
			set
			{
				base.SetSystemString("producto_userAlta", value);
			}
		}
		
		virtual public System.String ProductoUserMod
		{
			get
			{
				return base.GetSystemString("producto_userMod");
			}
			
			set
			{
				base.SetSystemString("producto_userMod", value);
			}
		}
		
		/// <summary>
		/// The column is text, so this property and its str counterpart pass strings through
		/// without any date parsing or formatting.
		/// </summary>
		virtual public System.String ProductoFechaMod
		{
			get
			{
				return base.GetSystemString("producto_FechaMod");
			}
			
			set
			{
				base.SetSystemString("producto_FechaMod", value);
			}
		}
		
		virtual public System.String ProductoFamiliaFk
		{
			get
			{
				return base.GetSystemString("producto_familia_fk");
			}
			
			set
			{
				base.SetSystemString("producto_familia_fk", value);
			}
		}
		
		/// <summary>
		/// This is the only binary column. The esStrings class has no member for it, so it is set
		/// directly or through SetProperty with a byte[] value.
		/// </summary>
		virtual public System.Byte[] ProductoImagen
		{
			get
			{
				return base.GetSystemByteArray("producto_imagen");
			}
			
			set
			{
				base.SetSystemByteArray("producto_imagen", value);
			}
		}
		
		virtual public System.String ProductoGarantia
		{
			get
			{
				return base.GetSystemString("producto_garantia");
			}
			
			set
			{
				base.SetSystemString("producto_garantia", value);
			}
		}
		
		/// <summary>
		/// This is the purchase-side counterpart of ProductoPorcIvaVenta and is kept in a separate
		/// Decimal? column.
		/// </summary>
		virtual public System.Decimal? ProductoPorcIvaCompra
		{
			get
			{
				return base.GetSystemDecimal("producto_porcIvaCompra");
			}
			
			set
			{
				base.SetSystemDecimal("producto_porcIvaCompra", value);
			}
		}
		
		virtual public System.String ProductoCodTipo
		{
			get
			{
				return base.GetSystemString("producto_codTipo");
			}
			
			set
			{
				base.SetSystemString("producto_codTipo", value);
			}
		}
		
		virtual public System.Decimal? ProductoStockMinimo
		{
			get
			{
				return base.GetSystemDecimal("producto_stockMinimo");
			}
			
			set
			{
				base.SetSystemDecimal("producto_stockMinimo", value);
			}
		}
		
		virtual public System.Decimal? ProductoStockMaximo
		{
			get
			{
				return base.GetSystemDecimal("producto_stockMaximo");
			}
			
			set
			{
				base.SetSystemDecimal("producto_stockMaximo", value);
			}
		}
		
		virtual public System.String ProductoSimilar
		{
			get
			{
				return base.GetSystemString("producto_similar");
			}
			
			set
			{
				base.SetSystemString("producto_similar", value);
			}
		}
		
		/// <summary>
		/// This is an Int32? column, unlike the neighbouring Decimal stock quantities. Text for it
		/// has to be a whole number.
		/// </summary>
		virtual public System.Int32? ProductoValoracionStock
		{
			get
			{
				return base.GetSystemInt32("producto_valoracionStock");
			}
			
			set
			{
				base.SetSystemInt32("producto_valoracionStock", value);
			}
		}
		
		/// <summary>
		/// This is a DateTime? column. Through str it is printed and parsed with the current
		/// culture's date format.
		/// </summary>
		virtual public System.DateTime? ProductoPrecioModifica
		{
			get
			{
				return base.GetSystemDateTime("producto_precioModifica");
			}
			
			set
			{
				base.SetSystemDateTime("producto_precioModifica", value);
			}
		}
		
		virtual public System.Boolean? ProductoBloqueadoVenta
		{
			get
			{
				return base.GetSystemBoolean("producto_bloqueadoVenta");
			}
			
			set
			{
				base.SetSystemBoolean("producto_bloqueadoVenta", value);
			}
		}
		
		virtual public System.Boolean? ProductoBloqueadoCompra
		{
			get
			{
				return base.GetSystemBoolean("producto_bloqueadoCompra");
			}
			
			set
			{
				base.SetSystemBoolean("producto_bloqueadoCompra", value);
			}
		}
		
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
		
		/// <summary>
		/// The column literal starts with a capital P, "producto_PrecioCompraSinIva", unlike the
		/// neighbouring camelCase names. It has to stay exactly as the view spells it.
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
		
		virtual public System.Boolean? ProductoControlaSerie
		{
			get
			{
				return base.GetSystemBoolean("producto_controlaSerie");
			}
			
			set
			{
				base.SetSystemBoolean("producto_controlaSerie", value);
			}
		}
		
		virtual public System.Decimal? ProductoMargenVenta1
		{
			get
			{
				return base.GetSystemDecimal("producto_margenVenta1");
			}
			
			set
			{
				base.SetSystemDecimal("producto_margenVenta1", value);
			}
		}
		
		virtual public System.Decimal? ProductoMargenVenta2
		{
			get
			{
				return base.GetSystemDecimal("producto_margenVenta2");
			}
			
			set
			{
				base.SetSystemDecimal("producto_margenVenta2", value);
			}
		}
		
		virtual public System.Decimal? ProductoMargenVenta3
		{
			get
			{
				return base.GetSystemDecimal("producto_margenVenta3");
			}
			
			set
			{
				base.SetSystemDecimal("producto_margenVenta3", value);
			}
		}
		
		virtual public System.Boolean? ProductoIdentificaCliente
		{
			get
			{
				return base.GetSystemBoolean("producto_identificaCliente");
			}
			
			set
			{
				base.SetSystemBoolean("producto_identificaCliente", value);
			}
		}
		
		virtual public System.String ProductoCodproveedor
		{
			get
			{
				return base.GetSystemString("producto_codproveedor");
			}
			
			set
			{
				base.SetSystemString("producto_codproveedor", value);
			}
		}
		
		virtual public System.Decimal? ProductoLotepedido
		{
			get
			{
				return base.GetSystemDecimal("producto_lotepedido");
			}
			
			set
			{
				base.SetSystemDecimal("producto_lotepedido", value);
			}
		}
		
		/// <summary>
		/// This is an Int32? column and is a different column from the text column
		/// ProductoCodseccion.
		/// </summary>
		virtual public System.Int32? ProductoSeccion
		{
			get
			{
				return base.GetSystemInt32("producto_seccion");
			}
			
			set
			{
				base.SetSystemInt32("producto_seccion", value);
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
		
		virtual public System.Decimal? ProductoMargenVenta4
		{
			get
			{
				return base.GetSystemDecimal("producto_margenVenta4");
			}
			
			set
			{
				base.SetSystemDecimal("producto_margenVenta4", value);
			}
		}
		
		virtual public System.Decimal? ProductoMargenVenta5
		{
			get
			{
				return base.GetSystemDecimal("producto_margenVenta5");
			}
			
			set
			{
				base.SetSystemDecimal("producto_margenVenta5", value);
			}
		}
		
		virtual public System.Decimal? ProductoMargenVenta6
		{
			get
			{
				return base.GetSystemDecimal("producto_margenVenta6");
			}
			
			set
			{
				base.SetSystemDecimal("producto_margenVenta6", value);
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
		
		virtual public System.String ProductoCodseccion
		{
			get
			{
				return base.GetSystemString("producto_codseccion");
			}
			
			set
			{
				base.SetSystemString("producto_codseccion", value);
			}
		}
		
		virtual public System.String ProductoRelacionpadre
		{
			get
			{
				return base.GetSystemString("producto_relacionpadre");
			}
			
			set
			{
				base.SetSystemString("producto_relacionpadre", value);
			}
		}
		
		virtual public System.Decimal? ProductoRelacionunidad
		{
			get
			{
				return base.GetSystemDecimal("producto_relacionunidad");
			}
			
			set
			{
				base.SetSystemDecimal("producto_relacionunidad", value);
			}
		}
		
		virtual public System.Decimal? ProductoPuntopedido
		{
			get
			{
				return base.GetSystemDecimal("producto_puntopedido");
			}
			
			set
			{
				base.SetSystemDecimal("producto_puntopedido", value);
			}
		}
		
		virtual public System.Boolean? ProductoEsFabricado
		{
			get
			{
				return base.GetSystemBoolean("producto_esFabricado");
			}
			
			set
			{
				base.SetSystemBoolean("producto_esFabricado", value);
			}
		}
		
		virtual public System.String ProductoFormatoCompra
		{
			get
			{
				return base.GetSystemString("producto_formatoCompra");
			}
			
			set
			{
				base.SetSystemString("producto_formatoCompra", value);
			}
		}
		
		virtual public System.Decimal? ProductoFormatoCompraEquivalenciaUnidades
		{
			get
			{
				return base.GetSystemDecimal("producto_formatoCompraEquivalenciaUnidades");
			}
			
			set
			{
				base.SetSystemDecimal("producto_formatoCompraEquivalenciaUnidades", value);
			}
		}
		
		virtual public System.Decimal? ProductoOrden
		{
			get
			{
				return base.GetSystemDecimal("producto_orden");
			}
			
			set
			{
				base.SetSystemDecimal("producto_orden", value);
			}
		}
		
		/// <summary>
		/// The column name here is snake_case, "producto_fijar_precio_venta", while the older
		/// columns use camelCase. The value is an Int32?, not a price.
		/// </summary>
		virtual public System.Int32? ProductoFijarPrecioVenta
		{
			get
			{
				return base.GetSystemInt32("producto_fijar_precio_venta");
			}
			
			set
			{
				base.SetSystemInt32("producto_fijar_precio_venta", value);
			}
		}
		
		virtual public System.Decimal? ProductoStockDisponibleParaVenta
		{
			get
			{
				return base.GetSystemDecimal("producto_stock_disponible_para_venta");
			}
			
			set
			{
				base.SetSystemDecimal("producto_stock_disponible_para_venta", value);
			}
		}
		
		virtual public System.Decimal? ProductoPvpr
		{
			get
			{
				return base.GetSystemDecimal("producto_pvpr");
			}
			
			set
			{
				base.SetSystemDecimal("producto_pvpr", value);
			}
		}
		
		virtual public System.Boolean? ProductoEnLiquidacion
		{
			get
			{
				return base.GetSystemBoolean("producto_en_liquidacion");
			}
			
			set
			{
				base.SetSystemBoolean("producto_en_liquidacion", value);
			}
		}
		
		/// <summary>
		/// This is the only column whose literal does not start with producto_ or acumulado_. It is
		/// still read and written from the same row as the others.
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
		/// ProductoId is an ordinary nullable Int32 accessor. It is null until a value is loaded or
		/// assigned.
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
		
		virtual public System.Int32? ProductoOperacion
		{
			get
			{
				return base.GetSystemInt32("producto_operacion");
			}
			
			set
			{
				base.SetSystemInt32("producto_operacion", value);
			}
		}
		
		virtual public System.Decimal? ProductoPedir
		{
			get
			{
				return base.GetSystemDecimal("producto_pedir");
			}
			
			set
			{
				base.SetSystemDecimal("producto_pedir", value);
			}
		}

		/// <summary>
		/// BrowsableAttribute(false) hides this helper from designers and property grids. The
		/// getter creates the wrapper the first time it is accessed and returns that same instance
		/// afterwards, so every access goes to the same entity.
		/// </summary>
		[BrowsableAttribute( false )]
		public esStrings str
		{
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
		/// This is a text view over the entity. Each getter turns null into "" and formats any
		/// other value with Convert.ToString under the current culture. Each setter turns null or
		/// "" back into null and parses any other text with the System.Convert method for the
		/// column type. Because of this, null and "" round-trip into each other. The class has no
		/// member for the binary image column.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			/// <summary>
			/// The wrapper keeps a reference to the entity, not a copy of its values. Every read
			/// and write goes straight to that entity's current row.
			/// </summary>
			public esStrings(esErpVistaProducto entity)
			{
				this.entity = entity;
			}
			
			public System.String AcumuladoStockReal
			{
				get
				{
					// The value is read through the entity's typed property, so an override in a
					// derived entity is honoured here as well.
					System.Decimal? data = entity.AcumuladoStockReal;
					// A decimal keeps its scale when printed, so 12.50m comes back as "12.50" in a
					// culture that uses a period as the separator, and null comes back as "".
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Both null and an empty string clear the column to null. Other text is
					// parsed, and a FormatException leaves the current value unchanged.
					if( value == null || value.Length == 0) 
						entity.AcumuladoStockReal = null;
					else
						entity.AcumuladoStockReal = Convert.ToDecimal(value);
				}
			}
				
			public System.String AcumuladoEjercicio
			{
				get
				{
					System.Int32? data = entity.AcumuladoEjercicio;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Text such as "3" becomes 3. Text beyond the Int32 range throws
					// OverflowException before the entity is touched.
					if( value == null || value.Length == 0) 
						entity.AcumuladoEjercicio = null;
					else
						entity.AcumuladoEjercicio = Convert.ToInt32(value);
				}
			}
				
			public System.String AcumuladoPeriodo
			{
				get
				{
					System.String data = entity.AcumuladoPeriodo;
					// For a text column, Convert.ToString(string) returns the same string, so the
					// getter only replaces null with "".
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Because "" is mapped to null, a text column cannot be set to an empty string
					// through this wrapper. The typed property on the entity can store one.
					if( value == null || value.Length == 0) 
						entity.AcumuladoPeriodo = null;
					else
						entity.AcumuladoPeriodo = Convert.ToString(value);
				}
			}
				
			public System.String ProductoPorcIvaVenta
			{
				get
				{
					System.Decimal? data = entity.ProductoPorcIvaVenta;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) 
						entity.ProductoPorcIvaVenta = null;
					else
						entity.ProductoPorcIvaVenta = Convert.ToDecimal(value);
				}
			}
				
			public System.String ProductoPrecioVenta1
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta1;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) 
						entity.ProductoPrecioVenta1 = null;
					else
						entity.ProductoPrecioVenta1 = Convert.ToDecimal(value);
				}
			}
				
			public System.String ProductoMarcaFk
			{
				get
				{
					System.String data = entity.ProductoMarcaFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) 
						entity.ProductoMarcaFk = null;
					else
						entity.ProductoMarcaFk = Convert.ToString(value);
				}
			}
				
			public System.String ProductoDescripcion
			{
				get
				{
					System.String data = entity.ProductoDescripcion;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) 
						entity.ProductoDescripcion = null;
					else
						entity.ProductoDescripcion = Convert.ToString(value);
				}
			}
				
			public System.String ProductoDescCorta
			{
				get
				{
					System.String data = entity.ProductoDescCorta;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) 
						entity.ProductoDescCorta = null;
					else
						entity.ProductoDescCorta = Convert.ToString(value);
				}
			}
				
			public System.String ProductoDescLarga
			{
				get
				{
					System.String data = entity.ProductoDescLarga;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) 
						entity.ProductoDescLarga = null;
					else
						entity.ProductoDescLarga = Convert.ToString(value);
				}
			}
				
			public System.String ProductoCaduca
			{
				get
				{
					System.Boolean? data = entity.ProductoCaduca;
					// A bool prints as "True" or "False", and this setter's Convert.ToBoolean
					// parses both back, so a value read here can be written back unchanged.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Accepted text is "true" or "false" in any letter case. Anything else,
					// including "1", throws FormatException.
					if( value == null || value.Length == 0) 
						entity.ProductoCaduca = null;
					else
						entity.ProductoCaduca = Convert.ToBoolean(value);
				}
			}
				
			public System.String ProductoLote
			{
				get
				{
					System.Boolean? data = entity.ProductoLote;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) 
						entity.ProductoLote = null;
					else
						entity.ProductoLote = Convert.ToBoolean(value);
				}
			}
				
			public System.String ProductoTallaColor
			{
				get
				{
					System.Boolean? data = entity.ProductoTallaColor;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) 
						entity.ProductoTallaColor = null;
					else
						entity.ProductoTallaColor = Convert.ToBoolean(value);
				}
			}
				
			public System.String ProductoUserAlta
			{
				get
				{
					System.String data = entity.ProductoUserAlta;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) 
						entity.ProductoUserAlta = null;
					else
						entity.ProductoUserAlta = Convert.ToString(value);
				}
			}
				
			public System.String ProductoUserMod
			{
				get
				{
					System.String data = entity.ProductoUserMod;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) 
						entity.ProductoUserMod = null;
					else
						entity.ProductoUserMod = Convert.ToString(value);
				}
			}
				
			public System.String ProductoFechaMod
			{
				get
				{
					System.String data = entity.ProductoFechaMod;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) 
						entity.ProductoFechaMod = null;
					else
						entity.ProductoFechaMod = Convert.ToString(value);
				}
			}
				
			public System.String ProductoFamiliaFk
			{
				get
				{
					System.String data = entity.ProductoFamiliaFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) 
						entity.ProductoFamiliaFk = null;
					else
						entity.ProductoFamiliaFk = Convert.ToString(value);
				}
			}
				
			public System.String ProductoGarantia
			{
				get
				{
					System.String data = entity.ProductoGarantia;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) 
						entity.ProductoGarantia = null;
					else
						entity.ProductoGarantia = Convert.ToString(value);
				}
			}
				
			public System.String ProductoPorcIvaCompra
			{
				get
				{
					System.Decimal? data = entity.ProductoPorcIvaCompra;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) 
						entity.ProductoPorcIvaCompra = null;
					else
						entity.ProductoPorcIvaCompra = Convert.ToDecimal(value);
				}
			}
				
			public System.String ProductoCodTipo
			{
				get
				{
					System.String data = entity.ProductoCodTipo;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) 
						entity.ProductoCodTipo = null;
					else
						entity.ProductoCodTipo = Convert.ToString(value);
				}
			}
				
			public System.String ProductoStockMinimo
			{
				get
				{
					System.Decimal? data = entity.ProductoStockMinimo;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) 
						entity.ProductoStockMinimo = null;
					else
						entity.ProductoStockMinimo = Convert.ToDecimal(value);
				}
			}
				
			public System.String ProductoStockMaximo
			{
				get
				{
					System.Decimal? data = entity.ProductoStockMaximo;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) 
						entity.ProductoStockMaximo = null;
					else
						entity.ProductoStockMaximo = Convert.ToDecimal(value);
				}
			}
				
			public System.String ProductoSimilar
			{
				get
				{
					System.String data = entity.ProductoSimilar;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) 
						entity.ProductoSimilar = null;
					else
						entity.ProductoSimilar = Convert.ToString(value);
				}
			}
				
			public System.String ProductoValoracionStock
			{
				get
				{
					System.Int32? data = entity.ProductoValoracionStock;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// This is an Int32 column. "2.0" throws FormatException and "3000000000"
					// throws OverflowException, because Convert.ToInt32 takes whole numbers only.
					if( value == null || value.Length == 0) 
						entity.ProductoValoracionStock = null;
					else
						entity.ProductoValoracionStock = Convert.ToInt32(value);
				}
			}
				
			public System.String ProductoPrecioModifica
			{
				get
				{
					System.DateTime? data = entity.ProductoPrecioModifica;
					// The date is printed in the current culture's general format, so the text
					// depends on the thread culture that reads it.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// The text is parsed with the current culture. A string written under one
					// culture and parsed under another can read day and month the other way round
					// or fail to parse.
					if( value == null || value.Length == 0) 
						entity.ProductoPrecioModifica = null;
					else
						entity.ProductoPrecioModifica = Convert.ToDateTime(value);
				}
			}
				
			public System.String ProductoBloqueadoVenta
			{
				get
				{
					System.Boolean? data = entity.ProductoBloqueadoVenta;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) 
						entity.ProductoBloqueadoVenta = null;
					else
						entity.ProductoBloqueadoVenta = Convert.ToBoolean(value);
				}
			}
				
			public System.String ProductoBloqueadoCompra
			{
				get
				{
					System.Boolean? data = entity.ProductoBloqueadoCompra;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) 
						entity.ProductoBloqueadoCompra = null;
					else
						entity.ProductoBloqueadoCompra = Convert.ToBoolean(value);
				}
			}
				
			public System.String ProductoCodigoBarras
			{
				get
				{
					System.String data = entity.ProductoCodigoBarras;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) 
						entity.ProductoCodigoBarras = null;
					else
						entity.ProductoCodigoBarras = Convert.ToString(value);
				}
			}
				
			public System.String ProductoPrecioVenta2
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta2;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) 
						entity.ProductoPrecioVenta2 = null;
					else
						entity.ProductoPrecioVenta2 = Convert.ToDecimal(value);
				}
			}
				
			public System.String ProductoPrecioVenta3
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta3;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) 
						entity.ProductoPrecioVenta3 = null;
					else
						entity.ProductoPrecioVenta3 = Convert.ToDecimal(value);
				}
			}
				
			public System.String ProductoPrecioVenta1SinIva
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta1SinIva;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) 
						entity.ProductoPrecioVenta1SinIva = null;
					else
						entity.ProductoPrecioVenta1SinIva = Convert.ToDecimal(value);
				}
			}
				
			public System.String ProductoPrecioVenta2SinIva
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta2SinIva;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) 
						entity.ProductoPrecioVenta2SinIva = null;
					else
						entity.ProductoPrecioVenta2SinIva = Convert.ToDecimal(value);
				}
			}
				
			public System.String ProductoPrecioVenta3SinIva
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta3SinIva;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) 
						entity.ProductoPrecioVenta3SinIva = null;
					else
						entity.ProductoPrecioVenta3SinIva = Convert.ToDecimal(value);
				}
			}
				
			public System.String ProductoPrecioCompraSinIva
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioCompraSinIva;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) 
						entity.ProductoPrecioCompraSinIva = null;
					else
						entity.ProductoPrecioCompraSinIva = Convert.ToDecimal(value);
				}
			}
				
			public System.String ProductoControlaSerie
			{
				get
				{
					System.Boolean? data = entity.ProductoControlaSerie;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) 
						entity.ProductoControlaSerie = null;
					else
						entity.ProductoControlaSerie = Convert.ToBoolean(value);
				}
			}
				
			public System.String ProductoMargenVenta1
			{
				get
				{
					System.Decimal? data = entity.ProductoMargenVenta1;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) 
						entity.ProductoMargenVenta1 = null;
					else
						entity.ProductoMargenVenta1 = Convert.ToDecimal(value);
				}
			}
				
			public System.String ProductoMargenVenta2
			{
				get
				{
					System.Decimal? data = entity.ProductoMargenVenta2;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) 
						entity.ProductoMargenVenta2 = null;
					else
						entity.ProductoMargenVenta2 = Convert.ToDecimal(value);
				}
			}
				
			public System.String ProductoMargenVenta3
			{
				get
				{
					System.Decimal? data = entity.ProductoMargenVenta3;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) 
						entity.ProductoMargenVenta3 = null;
					else
						entity.ProductoMargenVenta3 = Convert.ToDecimal(value);
				}
			}
				
			public System.String ProductoIdentificaCliente
			{
				get
				{
					System.Boolean? data = entity.ProductoIdentificaCliente;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) 
						entity.ProductoIdentificaCliente = null;
					else
						entity.ProductoIdentificaCliente = Convert.ToBoolean(value);
				}
			}
				
			public System.String ProductoCodproveedor
			{
				get
				{
					System.String data = entity.ProductoCodproveedor;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) 
						entity.ProductoCodproveedor = null;
					else
						entity.ProductoCodproveedor = Convert.ToString(value);
				}
			}
				
			public System.String ProductoLotepedido
			{
				get
				{
					System.Decimal? data = entity.ProductoLotepedido;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) 
						entity.ProductoLotepedido = null;
					else
						entity.ProductoLotepedido = Convert.ToDecimal(value);
				}
			}
				
			public System.String ProductoSeccion
			{
				get
				{
					System.Int32? data = entity.ProductoSeccion;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) 
						entity.ProductoSeccion = null;
					else
						entity.ProductoSeccion = Convert.ToInt32(value);
				}
			}
				
			public System.String ProductoPrecioVenta4
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta4;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) 
						entity.ProductoPrecioVenta4 = null;
					else
						entity.ProductoPrecioVenta4 = Convert.ToDecimal(value);
				}
			}
				
			public System.String ProductoPrecioVenta5
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta5;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) 
						entity.ProductoPrecioVenta5 = null;
					else
						entity.ProductoPrecioVenta5 = Convert.ToDecimal(value);
				}
			}
				
			public System.String ProductoPrecioVenta6
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta6;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) 
						entity.ProductoPrecioVenta6 = null;
					else
						entity.ProductoPrecioVenta6 = Convert.ToDecimal(value);
				}
			}
				
			public System.String ProductoPrecioVenta4SinIva
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta4SinIva;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) 
						entity.ProductoPrecioVenta4SinIva = null;
					else
						entity.ProductoPrecioVenta4SinIva = Convert.ToDecimal(value);
				}
			}
				
			public System.String ProductoPrecioVenta5SinIva
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta5SinIva;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) 
						entity.ProductoPrecioVenta5SinIva = null;
					else
						entity.ProductoPrecioVenta5SinIva = Convert.ToDecimal(value);
				}
			}
				
			public System.String ProductoPrecioVenta6SinIva
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta6SinIva;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) 
						entity.ProductoPrecioVenta6SinIva = null;
					else
						entity.ProductoPrecioVenta6SinIva = Convert.ToDecimal(value);
				}
			}
				
			public System.String ProductoMargenVenta4
			{
				get
				{
					System.Decimal? data = entity.ProductoMargenVenta4;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) 
						entity.ProductoMargenVenta4 = null;
					else
						entity.ProductoMargenVenta4 = Convert.ToDecimal(value);
				}
			}
				
			public System.String ProductoMargenVenta5
			{
				get
				{
					System.Decimal? data = entity.ProductoMargenVenta5;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) 
						entity.ProductoMargenVenta5 = null;
					else
						entity.ProductoMargenVenta5 = Convert.ToDecimal(value);
				}
			}
				
			public System.String ProductoMargenVenta6
			{
				get
				{
					System.Decimal? data = entity.ProductoMargenVenta6;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) 
						entity.ProductoMargenVenta6 = null;
					else
						entity.ProductoMargenVenta6 = Convert.ToDecimal(value);
				}
			}
				
			public System.String ProductoRefproveedor
			{
				get
				{
					System.String data = entity.ProductoRefproveedor;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) 
						entity.ProductoRefproveedor = null;
					else
						entity.ProductoRefproveedor = Convert.ToString(value);
				}
			}
				
			public System.String ProductoUltimacompra
			{
				get
				{
					System.DateTime? data = entity.ProductoUltimacompra;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) 
						entity.ProductoUltimacompra = null;
					else
						entity.ProductoUltimacompra = Convert.ToDateTime(value);
				}
			}
				
			public System.String ProductoUltimaventa
			{
				get
				{
					System.DateTime? data = entity.ProductoUltimaventa;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) 
						entity.ProductoUltimaventa = null;
					else
						entity.ProductoUltimaventa = Convert.ToDateTime(value);
				}
			}
				
			public System.String ProductoCodseccion
			{
				get
				{
					System.String data = entity.ProductoCodseccion;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) 
						entity.ProductoCodseccion = null;
					else
						entity.ProductoCodseccion = Convert.ToString(value);
				}
			}
				
			public System.String ProductoRelacionpadre
			{
				get
				{
					System.String data = entity.ProductoRelacionpadre;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) 
						entity.ProductoRelacionpadre = null;
					else
						entity.ProductoRelacionpadre = Convert.ToString(value);
				}
			}
				
			public System.String ProductoRelacionunidad
			{
				get
				{
					System.Decimal? data = entity.ProductoRelacionunidad;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) 
						entity.ProductoRelacionunidad = null;
					else
						entity.ProductoRelacionunidad = Convert.ToDecimal(value);
				}
			}
				
			public System.String ProductoPuntopedido
			{
				get
				{
					System.Decimal? data = entity.ProductoPuntopedido;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) 
						entity.ProductoPuntopedido = null;
					else
						entity.ProductoPuntopedido = Convert.ToDecimal(value);
				}
			}
				
			public System.String ProductoEsFabricado
			{
				get
				{
					System.Boolean? data = entity.ProductoEsFabricado;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) 
						entity.ProductoEsFabricado = null;
					else
						entity.ProductoEsFabricado = Convert.ToBoolean(value);
				}
			}
				
			public System.String ProductoFormatoCompra
			{
				get
				{
					System.String data = entity.ProductoFormatoCompra;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) 
						entity.ProductoFormatoCompra = null;
					else
						entity.ProductoFormatoCompra = Convert.ToString(value);
				}
			}
				
			public System.String ProductoFormatoCompraEquivalenciaUnidades
			{
				get
				{
					System.Decimal? data = entity.ProductoFormatoCompraEquivalenciaUnidades;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) 
						entity.ProductoFormatoCompraEquivalenciaUnidades = null;
					else
						entity.ProductoFormatoCompraEquivalenciaUnidades = Convert.ToDecimal(value);
				}
			}
				
			public System.String ProductoOrden
			{
				get
				{
					System.Decimal? data = entity.ProductoOrden;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) 
						entity.ProductoOrden = null;
					else
						entity.ProductoOrden = Convert.ToDecimal(value);
				}
			}
				
			public System.String ProductoFijarPrecioVenta
			{
				get
				{
					System.Int32? data = entity.ProductoFijarPrecioVenta;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) 
						entity.ProductoFijarPrecioVenta = null;
					else
						entity.ProductoFijarPrecioVenta = Convert.ToInt32(value);
				}
			}
				
			public System.String ProductoStockDisponibleParaVenta
			{
				get
				{
					System.Decimal? data = entity.ProductoStockDisponibleParaVenta;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) 
						entity.ProductoStockDisponibleParaVenta = null;
					else
						entity.ProductoStockDisponibleParaVenta = Convert.ToDecimal(value);
				}
			}
				
			public System.String ProductoPvpr
			{
				get
				{
					System.Decimal? data = entity.ProductoPvpr;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) 
						entity.ProductoPvpr = null;
					else
						entity.ProductoPvpr = Convert.ToDecimal(value);
				}
			}
				
			public System.String ProductoEnLiquidacion
			{
				get
				{
					System.Boolean? data = entity.ProductoEnLiquidacion;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) 
						entity.ProductoEnLiquidacion = null;
					else
						entity.ProductoEnLiquidacion = Convert.ToBoolean(value);
				}
			}
				
			public System.String ProveedorNombre
			{
				get
				{
					System.String data = entity.ProveedorNombre;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) 
						entity.ProveedorNombre = null;
					else
						entity.ProveedorNombre = Convert.ToString(value);
				}
			}
				
			public System.String ProductoId
			{
				get
				{
					System.Int32? data = entity.ProductoId;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) 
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
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) 
						entity.ProductoCodigo = null;
					else
						entity.ProductoCodigo = Convert.ToString(value);
				}
			}
				
			public System.String ProductoOperacion
			{
				get
				{
					System.Int32? data = entity.ProductoOperacion;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) 
						entity.ProductoOperacion = null;
					else
						entity.ProductoOperacion = Convert.ToInt32(value);
				}
			}
				
			public System.String ProductoPedir
			{
				get
				{
					System.Decimal? data = entity.ProductoPedir;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) 
						entity.ProductoPedir = null;
					else
						entity.ProductoPedir = Convert.ToDecimal(value);
				}
			}
			

			/// <summary>
			/// This is the entity the wrapper reads and writes. It is set only by the constructor.
			/// </summary>
			private esErpVistaProducto entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// This has to run on a query before that query loads. It installs OnQueryLoaded as the
		/// load callback and gives the query the entity's connection, so the rows the query fetches
		/// populate this entity.
		/// </summary>
		protected void InitQuery(esErpVistaProductoQuery query)
		{
			// Without this delegate, loaded rows would not reach PopulateEntity on this instance.
			query.OnLoadDelegate = OnQueryLoaded;
			// The query reuses the entity's connection rather than opening its own.
			query.es.Connection = ((IEntity)this).Connection;
		}


        /// <summary>
        /// DebuggerNonUserCode makes the debugger treat this method as non-user code, so stepping
        /// skips over it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        protected bool OnQueryLoaded(DataTable table)
        {
            // The entity is populated from the table before the row count is checked.
            bool retVal = this.PopulateEntity(table);
            // More than one row makes the load fail. For example, a table with 2 rows throws even
            // though both rows were already populated into the entity by the line above.
            if (this.RowCount > 1)
            {
				// The exception type is plain System.Exception. Code that loads this entity with a
				// query that can return more than one row has to catch it.
				throw new Exception("esErpVistaProducto can only hold one record of data");
			}
            // Passes on PopulateEntity's result to the query that invoked the callback.
            return retVal;
        }			
		#endregion
	}
}
