/*
 * Holds one record of the ERP_Vista_PresupuestoLineas view as an entity whose typed properties
 * read and write named columns of the underlying DataRow through the esEntity base helpers.
 * Callers can set any column by property name through SetProperty. It sends strings and nulls
 * through the nested esStrings wrapper, where text is parsed into the column's type, and it sends
 * other values straight to the typed property only when their runtime type matches exactly.
 * esStrings is created lazily, cached per entity and kept out of serialization, and it reads and
 * writes through the owning entity's properties, so both views show the same row. Loading goes
 * through a query prepared by InitQuery, whose callback OnQueryLoaded fills the entity and refuses
 * a result with more than one row.
 */
using System;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
        /// <summary>
        /// Encapsulates the 'ERP_Vista_PresupuestoLineas' table
        /// </summary>

	[Serializable]
	public abstract class esErpVistaPresupuestoLineas : esEntity
	{
		/// <summary>
		/// Creates an entity with no row attached; SetProperty adds one through AddNew on first
		/// use.
		/// </summary>
		public esErpVistaPresupuestoLineas()
		{
		}
	
		/// <summary>
		/// Wraps an existing DataRow, for example one taken from a DataTable filled elsewhere, so
		/// the typed properties work on that row instead of a newly added one.
		/// </summary>
		public esErpVistaPresupuestoLineas(DataRow row) : base(row)
		{
		}
		
		#region Protected query
		/// <summary>When overridded allows control of the Query in LoadAll,LoadByPrimaryKey.
		/// Currently used behind the scenes code generation.
		/// </summary>
		protected virtual esErpVistaPresupuestoLineasQuery GetDynamicQuery()
		{
			// Null tells the caller that no custom query is supplied; a derived class overrides
			// this method to return its own prepared query object instead.
			return null;
		}
		#endregion

		/// <summary>
		/// Applies a batch of property-name/value pairs by handing each one to SetProperty, so
		/// every rule there applies per key: text is parsed, mismatched types are skipped and an
		/// unknown name throws. Pairs are applied one at a time, so an exception on a later key
		/// leaves the earlier keys already written to the row.
		/// </summary>
		override public void SetProperties(System.Collections.IDictionary values)
		{
			// The foreach casts each key to string, so a dictionary holding a non-string key
			// throws InvalidCastException when that key is reached. Assignments happen in the
			// dictionary's own enumeration order.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Sets one column by its property name, for example "PresLineaPrecio" rather than the
		/// column name "PresLinea_Precio". It picks one of three routes: a known property with a
		/// string or null value goes through esStrings parsing, a known property with a typed value
		/// goes to the typed setter, and a name that only matches a raw DataTable column is written
		/// straight into the row.
		/// </summary>
		override public void SetProperty(string name, object value)
		{
			// An entity built with the parameterless constructor has no row yet. AddNew creates
			// one so the assignments below have a row to write to, and so the Row.Table lookup
			// further down does not dereference null.
			if (this.Row == null) this.AddNew();
			
			// The name is looked up as a property name in the entity's column metadata; when
			// nothing matches, col is null and the raw DataTable column check below decides what
			// happens.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			// col is non-null only for names the metadata knows. The two switches below then
			// choose the text or typed route, and neither of them throws for a name it has no case
			// for.
			if (col != null)
			{
				// The test compares the runtime type's full name as text, so only an actual
				// System.String counts as text. Null also takes this branch, which means null for
				// any listed property goes through its str setter, where IsNullOrEmpty turns it
				// into a null column value.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						// Each case hands the raw text to the matching esStrings setter, where an
						// empty string becomes null and any other text is converted. For this
						// Int32 property, "abc" throws FormatException from Convert.ToInt32 and
						// "3000000000" throws OverflowException.
						case "PresLineaId": this.str.PresLineaId = (string)value; break;							
						case "PresLineaPresupuestoFk": this.str.PresLineaPresupuestoFk = (string)value; break;							
						// For text columns such as this one, the esStrings setter stores a
						// non-empty string unchanged but turns "" into null, so SetProperty cannot
						// store an empty string in a text column.
						case "PresLineaCodArticulo": this.str.PresLineaCodArticulo = (string)value; break;							
						case "PresLineaAtributo1": this.str.PresLineaAtributo1 = (string)value; break;							
						case "PresLineaAtributo2": this.str.PresLineaAtributo2 = (string)value; break;							
						case "PresLineaCaracteristica1": this.str.PresLineaCaracteristica1 = (string)value; break;							
						case "PresLineaCaracteristica2": this.str.PresLineaCaracteristica2 = (string)value; break;							
						case "PresLineaLoteProducto": this.str.PresLineaLoteProducto = (string)value; break;							
						// Example: SetProperty("PresLineaPrecio", "") reaches the str setter,
						// which stores null rather than 0, so clearing the text clears the price
						// instead of zeroing it.
						case "PresLineaPrecio": this.str.PresLineaPrecio = (string)value; break;							
						case "PresLineaCantidad": this.str.PresLineaCantidad = (string)value; break;							
						case "PresLineaPorcDto": this.str.PresLineaPorcDto = (string)value; break;							
						case "PresLineaPorcIVA": this.str.PresLineaPorcIVA = (string)value; break;							
						case "PresLineaTotal": this.str.PresLineaTotal = (string)value; break;							
						// Text for this DateTime property goes through Convert.ToDateTime with the
						// current culture, so the same day-and-month text can be read as different
						// dates under different cultures. An empty string clears the column.
						case "PresLineaFechaCaducidad": this.str.PresLineaFechaCaducidad = (string)value; break;							
						case "PresLineaDctoLineal": this.str.PresLineaDctoLineal = (string)value; break;							
						case "PresLineaProdatributo1Nombre": this.str.PresLineaProdatributo1Nombre = (string)value; break;							
						case "PresLineaProdatributo2Nombre": this.str.PresLineaProdatributo2Nombre = (string)value; break;							
						case "PresLineaProdCaracteristica1Nombre": this.str.PresLineaProdCaracteristica1Nombre = (string)value; break;							
						case "PresLineaProdCaracteristica2Nombre": this.str.PresLineaProdCaracteristica2Nombre = (string)value; break;							
						case "PresLineaProdcodFamilia": this.str.PresLineaProdcodFamilia = (string)value; break;							
						case "PresLineaProdFamiliaDescripcion": this.str.PresLineaProdFamiliaDescripcion = (string)value; break;							
						case "PresLineaCodAlmacen": this.str.PresLineaCodAlmacen = (string)value; break;							
						case "PresLineaAlmacenNombre": this.str.PresLineaAlmacenNombre = (string)value; break;							
						case "PresLineaProdcaduca": this.str.PresLineaProdcaduca = (string)value; break;							
						case "PresLineaProdlote": this.str.PresLineaProdlote = (string)value; break;							
						case "PresLineaProdtallaColor": this.str.PresLineaProdtallaColor = (string)value; break;							
						case "PresLineaOrden": this.str.PresLineaOrden = (string)value; break;							
						// Case labels use the exact property spelling, including the lower-case
						// "l" in "Preslinea". String switches in C# are case-sensitive, so
						// "PresLineaProdDescripcion" would match no case here and the call would
						// do nothing.
						case "PreslineaProdDescripcion": this.str.PreslineaProdDescripcion = (string)value; break;							
						case "PresLineaModulo": this.str.PresLineaModulo = (string)value; break;							
						case "PreslineaCapitulo": this.str.PreslineaCapitulo = (string)value; break;							
						case "PreslineaCosto": this.str.PreslineaCosto = (string)value; break;							
						case "PresLineaTipoProducto": this.str.PresLineaTipoProducto = (string)value; break;							
						case "PreslineaOferta": this.str.PreslineaOferta = (string)value; break;							
						case "PresLineaIdLineaOferta": this.str.PresLineaIdLineaOferta = (string)value; break;							
						case "PresLineaCodTarifa": this.str.PresLineaCodTarifa = (string)value; break;							
						case "PresLineaMargen": this.str.PresLineaMargen = (string)value; break;							
						case "PresLineaCuotaIva": this.str.PresLineaCuotaIva = (string)value; break;							
						case "PresLineaCuotaIvaTotal": this.str.PresLineaCuotaIvaTotal = (string)value; break;							
						case "PresLineaPrecioIva": this.str.PresLineaPrecioIva = (string)value; break;							
						case "PresLineaTotalIva": this.str.PresLineaTotalIva = (string)value; break;							
						case "PresLineaDescLarga": this.str.PresLineaDescLarga = (string)value; break;							
						case "PresLineaRefProveedor": this.str.PresLineaRefProveedor = (string)value; break;							
						case "PresLineaReferenciaWeb": this.str.PresLineaReferenciaWeb = (string)value; break;							
						case "PresLineaAccesorio": this.str.PresLineaAccesorio = (string)value; break;							
						case "PresLineaCostoMedio": this.str.PresLineaCostoMedio = (string)value; break;							
						case "PresLineaDescAnidados": this.str.PresLineaDescAnidados = (string)value; break;							
						case "PresLineaUndesAlquiler": this.str.PresLineaUndesAlquiler = (string)value; break;							
						case "PresLineaOrdenCapitulo": this.str.PresLineaOrdenCapitulo = (string)value; break;							
						case "PreslineaIdPadre": this.str.PreslineaIdPadre = (string)value; break;							
						case "PreslineaEsCapitulo": this.str.PreslineaEsCapitulo = (string)value; break;							
						case "Seleccionado": this.str.Seleccionado = (string)value; break;							
						case "PreslineaEjecutado": this.str.PreslineaEjecutado = (string)value; break;							
						case "PreslineaPorcSeleccion": this.str.PreslineaPorcSeleccion = (string)value; break;							
						case "PreslineaEjecutadoSeleccion": this.str.PreslineaEjecutadoSeleccion = (string)value; break;							
						case "PreslineaTasa": this.str.PreslineaTasa = (string)value; break;							
						case "PreslineaIdPadreTasa": this.str.PreslineaIdPadreTasa = (string)value; break;							
						case "Benecosto": this.str.Benecosto = (string)value; break;							
						case "Benecostomedio": this.str.Benecostomedio = (string)value; break;							
						case "Benseguncostoporcostomedio": this.str.Benseguncostoporcostomedio = (string)value; break;							
						case "Benseguncostoporultimocosto": this.str.Benseguncostoporultimocosto = (string)value; break;							
						case "Bensegunventaporultimocosto": this.str.Bensegunventaporultimocosto = (string)value; break;							
						case "Bensegunventaporcostemedio": this.str.Bensegunventaporcostemedio = (string)value; break;							
						case "Totalcosto": this.str.Totalcosto = (string)value; break;							
						case "Totalcostomedio": this.str.Totalcostomedio = (string)value; break;							
						case "PreslineaCantidadEjecutada": this.str.PreslineaCantidadEjecutada = (string)value; break;							
						case "PreslineaCantidadEjecutadaSeleccion": this.str.PreslineaCantidadEjecutadaSeleccion = (string)value; break;							
						case "PreslineaReferenciaPresto": this.str.PreslineaReferenciaPresto = (string)value; break;							
						case "PreslineaUnidadesPiezas": this.str.PreslineaUnidadesPiezas = (string)value; break;							
						case "PreslineaMedida1": this.str.PreslineaMedida1 = (string)value; break;							
						case "PreslineaMedida2": this.str.PreslineaMedida2 = (string)value; break;							
						// This switch has no default. A string or null for a property that the
						// metadata knows but that is absent from this list, such as
						// PreslineaRowversion, leaves the row unchanged and raises no error.
						case "PreslineaLibre": this.str.PreslineaLibre = (string)value; break;						
					}
				}
				else
				{
					// Non-string values reach the typed property only when their runtime type
					// matches the column type exactly. No widening or conversion is done, and a
					// mismatch falls through to break without an error.
					switch (name)
					{
						// Example: a boxed int 7 has the type name "System.Int32" and is stored,
						// while a boxed long 7L or a short is skipped, leaving the previous value
						// in place. Null has already taken the string branch, so value is never
						// null at this point.
						case "PresLineaId": if(value == null || value.GetType().ToString() == "System.Int32") this.PresLineaId = (System.Int32?)value; break;
						case "PresLineaPresupuestoFk": if(value == null || value.GetType().ToString() == "System.Int32") this.PresLineaPresupuestoFk = (System.Int32?)value; break;
						case "PresLineaAtributo1": if(value == null || value.GetType().ToString() == "System.Int32") this.PresLineaAtributo1 = (System.Int32?)value; break;
						case "PresLineaAtributo2": if(value == null || value.GetType().ToString() == "System.Int32") this.PresLineaAtributo2 = (System.Int32?)value; break;
						case "PresLineaCaracteristica1": if(value == null || value.GetType().ToString() == "System.Int32") this.PresLineaCaracteristica1 = (System.Int32?)value; break;
						case "PresLineaCaracteristica2": if(value == null || value.GetType().ToString() == "System.Int32") this.PresLineaCaracteristica2 = (System.Int32?)value; break;
						// Example: SetProperty("PresLineaPrecio", 12) passes a boxed int, whose
						// type name "System.Int32" differs from "System.Decimal", so the price is
						// not changed; passing 12m stores it.
						case "PresLineaPrecio": if(value == null || value.GetType().ToString() == "System.Decimal") this.PresLineaPrecio = (System.Decimal?)value; break;
						case "PresLineaCantidad": if(value == null || value.GetType().ToString() == "System.Decimal") this.PresLineaCantidad = (System.Decimal?)value; break;
						case "PresLineaPorcDto": if(value == null || value.GetType().ToString() == "System.Decimal") this.PresLineaPorcDto = (System.Decimal?)value; break;
						case "PresLineaPorcIVA": if(value == null || value.GetType().ToString() == "System.Decimal") this.PresLineaPorcIVA = (System.Decimal?)value; break;
						case "PresLineaTotal": if(value == null || value.GetType().ToString() == "System.Decimal") this.PresLineaTotal = (System.Decimal?)value; break;
						// Only a boxed DateTime matches here, so a DateTimeOffset is skipped. Date
						// text is handled by the string branch above instead.
						case "PresLineaFechaCaducidad": if(value == null || value.GetType().ToString() == "System.DateTime") this.PresLineaFechaCaducidad = (System.DateTime?)value; break;
						case "PresLineaDctoLineal": if(value == null || value.GetType().ToString() == "System.Decimal") this.PresLineaDctoLineal = (System.Decimal?)value; break;
						// Boolean columns accept only a boxed bool; an int 1 or 0 does not match
						// "System.Boolean" and is ignored.
						case "PresLineaProdcaduca": if(value == null || value.GetType().ToString() == "System.Boolean") this.PresLineaProdcaduca = (System.Boolean?)value; break;
						case "PresLineaProdlote": if(value == null || value.GetType().ToString() == "System.Boolean") this.PresLineaProdlote = (System.Boolean?)value; break;
						case "PresLineaProdtallaColor": if(value == null || value.GetType().ToString() == "System.Boolean") this.PresLineaProdtallaColor = (System.Boolean?)value; break;
						case "PresLineaOrden": if(value == null || value.GetType().ToString() == "System.Decimal") this.PresLineaOrden = (System.Decimal?)value; break;
						case "PresLineaModulo": if(value == null || value.GetType().ToString() == "System.Boolean") this.PresLineaModulo = (System.Boolean?)value; break;
						case "PreslineaCosto": if(value == null || value.GetType().ToString() == "System.Decimal") this.PreslineaCosto = (System.Decimal?)value; break;
						case "PreslineaOferta": if(value == null || value.GetType().ToString() == "System.Boolean") this.PreslineaOferta = (System.Boolean?)value; break;
						case "PresLineaIdLineaOferta": if(value == null || value.GetType().ToString() == "System.Int32") this.PresLineaIdLineaOferta = (System.Int32?)value; break;
						case "PresLineaMargen": if(value == null || value.GetType().ToString() == "System.Decimal") this.PresLineaMargen = (System.Decimal?)value; break;
						case "PresLineaCuotaIva": if(value == null || value.GetType().ToString() == "System.Decimal") this.PresLineaCuotaIva = (System.Decimal?)value; break;
						case "PresLineaCuotaIvaTotal": if(value == null || value.GetType().ToString() == "System.Decimal") this.PresLineaCuotaIvaTotal = (System.Decimal?)value; break;
						case "PresLineaPrecioIva": if(value == null || value.GetType().ToString() == "System.Decimal") this.PresLineaPrecioIva = (System.Decimal?)value; break;
						case "PresLineaTotalIva": if(value == null || value.GetType().ToString() == "System.Decimal") this.PresLineaTotalIva = (System.Decimal?)value; break;
						case "PresLineaAccesorio": if(value == null || value.GetType().ToString() == "System.Boolean") this.PresLineaAccesorio = (System.Boolean?)value; break;
						case "PresLineaCostoMedio": if(value == null || value.GetType().ToString() == "System.Decimal") this.PresLineaCostoMedio = (System.Decimal?)value; break;
						case "PresLineaUndesAlquiler": if(value == null || value.GetType().ToString() == "System.Decimal") this.PresLineaUndesAlquiler = (System.Decimal?)value; break;
						case "PresLineaOrdenCapitulo": if(value == null || value.GetType().ToString() == "System.Decimal") this.PresLineaOrdenCapitulo = (System.Decimal?)value; break;
						case "PreslineaIdPadre": if(value == null || value.GetType().ToString() == "System.Int32") this.PreslineaIdPadre = (System.Int32?)value; break;
						case "PreslineaEsCapitulo": if(value == null || value.GetType().ToString() == "System.Boolean") this.PreslineaEsCapitulo = (System.Boolean?)value; break;
						case "Seleccionado": if(value == null || value.GetType().ToString() == "System.Boolean") this.Seleccionado = (System.Boolean?)value; break;
						case "PreslineaEjecutado": if(value == null || value.GetType().ToString() == "System.Decimal") this.PreslineaEjecutado = (System.Decimal?)value; break;
						case "PreslineaPorcSeleccion": if(value == null || value.GetType().ToString() == "System.Decimal") this.PreslineaPorcSeleccion = (System.Decimal?)value; break;
						case "PreslineaEjecutadoSeleccion": if(value == null || value.GetType().ToString() == "System.Decimal") this.PreslineaEjecutadoSeleccion = (System.Decimal?)value; break;
						case "PreslineaTasa": if(value == null || value.GetType().ToString() == "System.Int32") this.PreslineaTasa = (System.Int32?)value; break;
						case "PreslineaIdPadreTasa": if(value == null || value.GetType().ToString() == "System.Int32") this.PreslineaIdPadreTasa = (System.Int32?)value; break;
						// The byte-array case compares against the array type name
						// "System.Byte[]", so only a byte[] is stored. Neither the string switch
						// nor esStrings has an entry for this property, so this is the only route
						// SetProperty has to it.
						case "PreslineaRowversion": if(value == null || value.GetType().ToString() == "System.Byte[]") this.PreslineaRowversion = (System.Byte[])value; break;
						case "Benecosto": if(value == null || value.GetType().ToString() == "System.Decimal") this.Benecosto = (System.Decimal?)value; break;
						case "Benecostomedio": if(value == null || value.GetType().ToString() == "System.Decimal") this.Benecostomedio = (System.Decimal?)value; break;
						case "Benseguncostoporcostomedio": if(value == null || value.GetType().ToString() == "System.Decimal") this.Benseguncostoporcostomedio = (System.Decimal?)value; break;
						case "Benseguncostoporultimocosto": if(value == null || value.GetType().ToString() == "System.Decimal") this.Benseguncostoporultimocosto = (System.Decimal?)value; break;
						case "Bensegunventaporultimocosto": if(value == null || value.GetType().ToString() == "System.Decimal") this.Bensegunventaporultimocosto = (System.Decimal?)value; break;
						case "Bensegunventaporcostemedio": if(value == null || value.GetType().ToString() == "System.Decimal") this.Bensegunventaporcostemedio = (System.Decimal?)value; break;
						case "Totalcosto": if(value == null || value.GetType().ToString() == "System.Decimal") this.Totalcosto = (System.Decimal?)value; break;
						case "Totalcostomedio": if(value == null || value.GetType().ToString() == "System.Decimal") this.Totalcostomedio = (System.Decimal?)value; break;
						case "PreslineaCantidadEjecutada": if(value == null || value.GetType().ToString() == "System.Decimal") this.PreslineaCantidadEjecutada = (System.Decimal?)value; break;
						case "PreslineaCantidadEjecutadaSeleccion": if(value == null || value.GetType().ToString() == "System.Decimal") this.PreslineaCantidadEjecutadaSeleccion = (System.Decimal?)value; break;
						case "PreslineaUnidadesPiezas": if(value == null || value.GetType().ToString() == "System.Decimal") this.PreslineaUnidadesPiezas = (System.Decimal?)value; break;
						case "PreslineaMedida1": if(value == null || value.GetType().ToString() == "System.Decimal") this.PreslineaMedida1 = (System.Decimal?)value; break;
						case "PreslineaMedida2": if(value == null || value.GetType().ToString() == "System.Decimal") this.PreslineaMedida2 = (System.Decimal?)value; break;
						case "PreslineaLibre": if(value == null || value.GetType().ToString() == "System.Decimal") this.PreslineaLibre = (System.Decimal?)value; break;
						// Text columns such as PresLineaCodArticulo have no case in this switch,
						// so a non-string value for one of them, say a number, lands here and is
						// dropped without an error.
						default: break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A name unknown to the metadata but present as a column of the row's DataTable,
				// for example an extra column added by a custom select, is written directly with
				// no type check. Any conversion or rejection is left to the DataRow itself.
				this.Row[name] = value;
			}
			else
			{
				// Any other name is rejected. The check comes after AddNew, so on an entity with
				// no row, even a failed call has already created one.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		
		/// <summary>
		/// Maps to ERP_Vista_PresupuestoLineas.PresLinea_Id
		/// </summary>
		virtual public System.Int32? PresLineaId
		{
			get
			{
				// Reads the "PresLinea_Id" column through the base helper. The result is Int32?,
				// so an absent value can come back as null instead of a default 0.
				return base.GetSystemInt32("PresLinea_Id");
			}
			
			set
			{
				// The getter and setter must pass the same column string; changing only one of
				// them would make reads and writes hit different columns.
				base.SetSystemInt32("PresLinea_Id", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Vista_PresupuestoLineas.PresLinea_presupuesto_fk
		/// </summary>
		virtual public System.Int32? PresLineaPresupuestoFk
		{
			get
			{
				// The column name keeps a lower-case "fk" suffix while the property uses
				// PascalCase. It is the string passed to the base helpers that binds to the data,
				// not the property name.
				return base.GetSystemInt32("PresLinea_presupuesto_fk");
			}
			
			set
			{
				base.SetSystemInt32("PresLinea_presupuesto_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Vista_PresupuestoLineas.PresLinea_CodArticulo
		/// </summary>
		virtual public System.String PresLineaCodArticulo
		{
			get
			{
				// Text columns come back as System.String, a reference type, so no nullable
				// wrapper is needed; esStrings shows a null here as an empty string.
				return base.GetSystemString("PresLinea_CodArticulo");
			}
			
			set
			{
				base.SetSystemString("PresLinea_CodArticulo", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Vista_PresupuestoLineas.PresLinea_Atributo1
		/// </summary>
		virtual public System.Int32? PresLineaAtributo1
		{
			get
			{
				return base.GetSystemInt32("PresLinea_Atributo1");
			}
			
			set
			{
				base.SetSystemInt32("PresLinea_Atributo1", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Vista_PresupuestoLineas.PresLinea_Atributo2
		/// </summary>
		virtual public System.Int32? PresLineaAtributo2
		{
			get
			{
				return base.GetSystemInt32("PresLinea_Atributo2");
			}
			
			set
			{
				base.SetSystemInt32("PresLinea_Atributo2", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Vista_PresupuestoLineas.PresLinea_Caracteristica1
		/// </summary>
		virtual public System.Int32? PresLineaCaracteristica1
		{
			get
			{
				return base.GetSystemInt32("PresLinea_Caracteristica1");
			}
			
			set
			{
				base.SetSystemInt32("PresLinea_Caracteristica1", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Vista_PresupuestoLineas.PresLinea_Caracteristica2
		/// </summary>
		virtual public System.Int32? PresLineaCaracteristica2
		{
			get
			{
				return base.GetSystemInt32("PresLinea_Caracteristica2");
			}
			
			set
			{
				base.SetSystemInt32("PresLinea_Caracteristica2", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Vista_PresupuestoLineas.PresLinea_LoteProducto
		/// </summary>
		virtual public System.String PresLineaLoteProducto
		{
			get
			{
				return base.GetSystemString("PresLinea_LoteProducto");
			}
			
			set
			{
				base.SetSystemString("PresLinea_LoteProducto", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Vista_PresupuestoLineas.PresLinea_Precio
		/// </summary>
		virtual public System.Decimal? PresLineaPrecio
		{
			get
			{
				// Amounts and quantities use Decimal rather than double, so decimal fractions such
				// as 0.1 are held exactly.
				return base.GetSystemDecimal("PresLinea_Precio");
			}
			
			set
			{
				base.SetSystemDecimal("PresLinea_Precio", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Vista_PresupuestoLineas.PresLinea_Cantidad
		/// </summary>
		virtual public System.Decimal? PresLineaCantidad
		{
			get
			{
				return base.GetSystemDecimal("PresLinea_Cantidad");
			}
			
			set
			{
				base.SetSystemDecimal("PresLinea_Cantidad", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Vista_PresupuestoLineas.PresLinea_PorcDto
		/// </summary>
		virtual public System.Decimal? PresLineaPorcDto
		{
			get
			{
				return base.GetSystemDecimal("PresLinea_PorcDto");
			}
			
			set
			{
				base.SetSystemDecimal("PresLinea_PorcDto", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Vista_PresupuestoLineas.PresLinea_PorcIVA
		/// </summary>
		virtual public System.Decimal? PresLineaPorcIVA
		{
			get
			{
				return base.GetSystemDecimal("PresLinea_PorcIVA");
			}
			
			set
			{
				base.SetSystemDecimal("PresLinea_PorcIVA", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Vista_PresupuestoLineas.PresLinea_Total
		/// </summary>
		virtual public System.Decimal? PresLineaTotal
		{
			get
			{
				return base.GetSystemDecimal("PresLinea_Total");
			}
			
			set
			{
				base.SetSystemDecimal("PresLinea_Total", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Vista_PresupuestoLineas.PresLinea_FechaCaducidad
		/// </summary>
		virtual public System.DateTime? PresLineaFechaCaducidad
		{
			get
			{
				// The date is read as DateTime?, and its esStrings view formats it with the
				// current culture's general pattern.
				return base.GetSystemDateTime("PresLinea_FechaCaducidad");
			}
			
			set
			{
				base.SetSystemDateTime("PresLinea_FechaCaducidad", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Vista_PresupuestoLineas.PresLinea_DctoLineal
		/// </summary>
		virtual public System.Decimal? PresLineaDctoLineal
		{
			get
			{
				return base.GetSystemDecimal("PresLinea_DctoLineal");
			}
			
			set
			{
				base.SetSystemDecimal("PresLinea_DctoLineal", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Vista_PresupuestoLineas.PresLinea_Prodatributo1Nombre
		/// </summary>
		virtual public System.String PresLineaProdatributo1Nombre
		{
			get
			{
				return base.GetSystemString("PresLinea_Prodatributo1Nombre");
			}
			
			set
			{
				base.SetSystemString("PresLinea_Prodatributo1Nombre", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Vista_PresupuestoLineas.PresLinea_Prodatributo2Nombre
		/// </summary>
		virtual public System.String PresLineaProdatributo2Nombre
		{
			get
			{
				return base.GetSystemString("PresLinea_Prodatributo2Nombre");
			}
			
			set
			{
				base.SetSystemString("PresLinea_Prodatributo2Nombre", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Vista_PresupuestoLineas.PresLinea_ProdCaracteristica1Nombre
		/// </summary>
		virtual public System.String PresLineaProdCaracteristica1Nombre
		{
			get
			{
				return base.GetSystemString("PresLinea_ProdCaracteristica1Nombre");
			}
			
			set
			{
				base.SetSystemString("PresLinea_ProdCaracteristica1Nombre", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Vista_PresupuestoLineas.PresLinea_ProdCaracteristica2Nombre
		/// </summary>
		virtual public System.String PresLineaProdCaracteristica2Nombre
		{
			get
			{
				return base.GetSystemString("PresLinea_ProdCaracteristica2Nombre");
			}
			
			set
			{
				base.SetSystemString("PresLinea_ProdCaracteristica2Nombre", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Vista_PresupuestoLineas.PresLinea_ProdcodFamilia
		/// </summary>
		virtual public System.String PresLineaProdcodFamilia
		{
			get
			{
				return base.GetSystemString("PresLinea_ProdcodFamilia");
			}
			
			set
			{
				base.SetSystemString("PresLinea_ProdcodFamilia", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Vista_PresupuestoLineas.PresLinea_ProdFamiliaDescripcion
		/// </summary>
		virtual public System.String PresLineaProdFamiliaDescripcion
		{
			get
			{
				return base.GetSystemString("PresLinea_ProdFamiliaDescripcion");
			}
			
			set
			{
				base.SetSystemString("PresLinea_ProdFamiliaDescripcion", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Vista_PresupuestoLineas.PresLinea_CodAlmacen
		/// </summary>
		virtual public System.String PresLineaCodAlmacen
		{
			get
			{
				return base.GetSystemString("PresLinea_CodAlmacen");
			}
			
			set
			{
				base.SetSystemString("PresLinea_CodAlmacen", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Vista_PresupuestoLineas.PresLinea_AlmacenNombre
		/// </summary>
		virtual public System.String PresLineaAlmacenNombre
		{
			get
			{
				return base.GetSystemString("PresLinea_AlmacenNombre");
			}
			
			set
			{
				base.SetSystemString("PresLinea_AlmacenNombre", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Vista_PresupuestoLineas.PresLinea_Prodcaduca
		/// </summary>
		virtual public System.Boolean? PresLineaProdcaduca
		{
			get
			{
				// Flag columns are Boolean?, so three states exist: true, false and no value.
				// esStrings shows these as "True", "False" and "".
				return base.GetSystemBoolean("PresLinea_Prodcaduca");
			}
			
			set
			{
				base.SetSystemBoolean("PresLinea_Prodcaduca", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Vista_PresupuestoLineas.PresLinea_Prodlote
		/// </summary>
		virtual public System.Boolean? PresLineaProdlote
		{
			get
			{
				return base.GetSystemBoolean("PresLinea_Prodlote");
			}
			
			set
			{
				base.SetSystemBoolean("PresLinea_Prodlote", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Vista_PresupuestoLineas.PresLinea_ProdtallaColor
		/// </summary>
		virtual public System.Boolean? PresLineaProdtallaColor
		{
			get
			{
				return base.GetSystemBoolean("PresLinea_ProdtallaColor");
			}
			
			set
			{
				base.SetSystemBoolean("PresLinea_ProdtallaColor", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Vista_PresupuestoLineas.PresLinea_orden
		/// </summary>
		virtual public System.Decimal? PresLineaOrden
		{
			get
			{
				// This column name is "PresLinea_orden", with a lower-case word after the
				// underscore unlike most of its neighbours, and the literal must keep that exact
				// spelling.
				return base.GetSystemDecimal("PresLinea_orden");
			}
			
			set
			{
				base.SetSystemDecimal("PresLinea_orden", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Vista_PresupuestoLineas.preslinea_prodDescripcion
		/// </summary>
		virtual public System.String PreslineaProdDescripcion
		{
			get
			{
				// The column starts with a lower-case "preslinea" and the property with
				// "Preslinea", so searching for the property's spelling will not find the column
				// name.
				return base.GetSystemString("preslinea_prodDescripcion");
			}
			
			set
			{
				base.SetSystemString("preslinea_prodDescripcion", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Vista_PresupuestoLineas.PresLinea_Modulo
		/// </summary>
		virtual public System.Boolean? PresLineaModulo
		{
			get
			{
				return base.GetSystemBoolean("PresLinea_Modulo");
			}
			
			set
			{
				base.SetSystemBoolean("PresLinea_Modulo", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Vista_PresupuestoLineas.preslinea_capitulo
		/// </summary>
		virtual public System.String PreslineaCapitulo
		{
			get
			{
				return base.GetSystemString("preslinea_capitulo");
			}
			
			set
			{
				base.SetSystemString("preslinea_capitulo", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Vista_PresupuestoLineas.preslinea_costo
		/// </summary>
		virtual public System.Decimal? PreslineaCosto
		{
			get
			{
				return base.GetSystemDecimal("preslinea_costo");
			}
			
			set
			{
				base.SetSystemDecimal("preslinea_costo", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Vista_PresupuestoLineas.presLinea_TipoProducto
		/// </summary>
		virtual public System.String PresLineaTipoProducto
		{
			get
			{
				return base.GetSystemString("presLinea_TipoProducto");
			}
			
			set
			{
				base.SetSystemString("presLinea_TipoProducto", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Vista_PresupuestoLineas.preslinea_oferta
		/// </summary>
		virtual public System.Boolean? PreslineaOferta
		{
			get
			{
				return base.GetSystemBoolean("preslinea_oferta");
			}
			
			set
			{
				base.SetSystemBoolean("preslinea_oferta", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Vista_PresupuestoLineas.PresLinea_idLineaOferta
		/// </summary>
		virtual public System.Int32? PresLineaIdLineaOferta
		{
			get
			{
				return base.GetSystemInt32("PresLinea_idLineaOferta");
			}
			
			set
			{
				base.SetSystemInt32("PresLinea_idLineaOferta", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Vista_PresupuestoLineas.PresLinea_CodTarifa
		/// </summary>
		virtual public System.String PresLineaCodTarifa
		{
			get
			{
				return base.GetSystemString("PresLinea_CodTarifa");
			}
			
			set
			{
				base.SetSystemString("PresLinea_CodTarifa", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Vista_PresupuestoLineas.PresLinea_margen
		/// </summary>
		virtual public System.Decimal? PresLineaMargen
		{
			get
			{
				return base.GetSystemDecimal("PresLinea_margen");
			}
			
			set
			{
				base.SetSystemDecimal("PresLinea_margen", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Vista_PresupuestoLineas.PresLinea_CuotaIva
		/// </summary>
		virtual public System.Decimal? PresLineaCuotaIva
		{
			get
			{
				return base.GetSystemDecimal("PresLinea_CuotaIva");
			}
			
			set
			{
				base.SetSystemDecimal("PresLinea_CuotaIva", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Vista_PresupuestoLineas.PresLinea_CuotaIvaTotal
		/// </summary>
		virtual public System.Decimal? PresLineaCuotaIvaTotal
		{
			get
			{
				return base.GetSystemDecimal("PresLinea_CuotaIvaTotal");
			}
			
			set
			{
				base.SetSystemDecimal("PresLinea_CuotaIvaTotal", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Vista_PresupuestoLineas.PresLinea_PrecioIva
		/// </summary>
		virtual public System.Decimal? PresLineaPrecioIva
		{
			get
			{
				return base.GetSystemDecimal("PresLinea_PrecioIva");
			}
			
			set
			{
				base.SetSystemDecimal("PresLinea_PrecioIva", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Vista_PresupuestoLineas.PresLinea_TotalIva
		/// </summary>
		virtual public System.Decimal? PresLineaTotalIva
		{
			get
			{
				return base.GetSystemDecimal("PresLinea_TotalIva");
			}
			
			set
			{
				base.SetSystemDecimal("PresLinea_TotalIva", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Vista_PresupuestoLineas.PresLinea_Desc_Larga
		/// </summary>
		virtual public System.String PresLineaDescLarga
		{
			get
			{
				return base.GetSystemString("PresLinea_Desc_Larga");
			}
			
			set
			{
				base.SetSystemString("PresLinea_Desc_Larga", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Vista_PresupuestoLineas.PresLinea_RefProveedor
		/// </summary>
		virtual public System.String PresLineaRefProveedor
		{
			get
			{
				return base.GetSystemString("PresLinea_RefProveedor");
			}
			
			set
			{
				base.SetSystemString("PresLinea_RefProveedor", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Vista_PresupuestoLineas.PresLinea_ReferenciaWeb
		/// </summary>
		virtual public System.String PresLineaReferenciaWeb
		{
			get
			{
				return base.GetSystemString("PresLinea_ReferenciaWeb");
			}
			
			set
			{
				base.SetSystemString("PresLinea_ReferenciaWeb", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Vista_PresupuestoLineas.PresLinea_accesorio
		/// </summary>
		virtual public System.Boolean? PresLineaAccesorio
		{
			get
			{
				return base.GetSystemBoolean("PresLinea_accesorio");
			}
			
			set
			{
				base.SetSystemBoolean("PresLinea_accesorio", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Vista_PresupuestoLineas.PresLinea_CostoMedio
		/// </summary>
		virtual public System.Decimal? PresLineaCostoMedio
		{
			get
			{
				return base.GetSystemDecimal("PresLinea_CostoMedio");
			}
			
			set
			{
				base.SetSystemDecimal("PresLinea_CostoMedio", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Vista_PresupuestoLineas.PresLinea_DescAnidados
		/// </summary>
		virtual public System.String PresLineaDescAnidados
		{
			get
			{
				return base.GetSystemString("PresLinea_DescAnidados");
			}
			
			set
			{
				base.SetSystemString("PresLinea_DescAnidados", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Vista_PresupuestoLineas.PresLinea_Undes_Alquiler
		/// </summary>
		virtual public System.Decimal? PresLineaUndesAlquiler
		{
			get
			{
				// Column names with more than one underscore, like this one, map to a property
				// name with every underscore removed.
				return base.GetSystemDecimal("PresLinea_Undes_Alquiler");
			}
			
			set
			{
				base.SetSystemDecimal("PresLinea_Undes_Alquiler", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Vista_PresupuestoLineas.PresLinea_Orden_Capitulo
		/// </summary>
		virtual public System.Decimal? PresLineaOrdenCapitulo
		{
			get
			{
				return base.GetSystemDecimal("PresLinea_Orden_Capitulo");
			}
			
			set
			{
				base.SetSystemDecimal("PresLinea_Orden_Capitulo", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Vista_PresupuestoLineas.Preslinea_id_padre
		/// </summary>
		virtual public System.Int32? PreslineaIdPadre
		{
			get
			{
				return base.GetSystemInt32("Preslinea_id_padre");
			}
			
			set
			{
				base.SetSystemInt32("Preslinea_id_padre", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Vista_PresupuestoLineas.Preslinea_es_capitulo
		/// </summary>
		virtual public System.Boolean? PreslineaEsCapitulo
		{
			get
			{
				return base.GetSystemBoolean("Preslinea_es_capitulo");
			}
			
			set
			{
				base.SetSystemBoolean("Preslinea_es_capitulo", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Vista_PresupuestoLineas.seleccionado
		/// </summary>
		virtual public System.Boolean? Seleccionado
		{
			get
			{
				// The column name is just "seleccionado", without the line prefix that most other
				// columns carry.
				return base.GetSystemBoolean("seleccionado");
			}
			
			set
			{
				base.SetSystemBoolean("seleccionado", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Vista_PresupuestoLineas.Preslinea_ejecutado
		/// </summary>
		virtual public System.Decimal? PreslineaEjecutado
		{
			get
			{
				return base.GetSystemDecimal("Preslinea_ejecutado");
			}
			
			set
			{
				base.SetSystemDecimal("Preslinea_ejecutado", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Vista_PresupuestoLineas.Preslinea_porc_seleccion
		/// </summary>
		virtual public System.Decimal? PreslineaPorcSeleccion
		{
			get
			{
				return base.GetSystemDecimal("Preslinea_porc_seleccion");
			}
			
			set
			{
				base.SetSystemDecimal("Preslinea_porc_seleccion", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Vista_PresupuestoLineas.Preslinea_ejecutado_seleccion
		/// </summary>
		virtual public System.Decimal? PreslineaEjecutadoSeleccion
		{
			get
			{
				return base.GetSystemDecimal("Preslinea_ejecutado_seleccion");
			}
			
			set
			{
				base.SetSystemDecimal("Preslinea_ejecutado_seleccion", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Vista_PresupuestoLineas.Preslinea_tasa
		/// </summary>
		virtual public System.Int32? PreslineaTasa
		{
			get
			{
				return base.GetSystemInt32("Preslinea_tasa");
			}
			
			set
			{
				base.SetSystemInt32("Preslinea_tasa", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Vista_PresupuestoLineas.Preslinea_id_padre_tasa
		/// </summary>
		virtual public System.Int32? PreslineaIdPadreTasa
		{
			get
			{
				return base.GetSystemInt32("Preslinea_id_padre_tasa");
			}
			
			set
			{
				base.SetSystemInt32("Preslinea_id_padre_tasa", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Vista_PresupuestoLineas.Preslinea_Rowversion
		/// </summary>
		virtual public System.Byte[] PreslineaRowversion
		{
			get
			{
				// Returns the raw bytes of the row-version column. Unlike the other properties it
				// is a plain byte[] with no nullable wrapper, and esStrings has no text form for
				// it.
				return base.GetSystemByteArray("Preslinea_Rowversion");
			}
			
			set
			{
				base.SetSystemByteArray("Preslinea_Rowversion", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Vista_PresupuestoLineas.Benecosto
		/// </summary>
		virtual public System.Decimal? Benecosto
		{
			get
			{
				// For Benecosto and the seven columns that follow, the column name equals the
				// property name exactly, so no prefix or underscore mapping applies.
				return base.GetSystemDecimal("Benecosto");
			}
			
			set
			{
				base.SetSystemDecimal("Benecosto", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Vista_PresupuestoLineas.Benecostomedio
		/// </summary>
		virtual public System.Decimal? Benecostomedio
		{
			get
			{
				return base.GetSystemDecimal("Benecostomedio");
			}
			
			set
			{
				base.SetSystemDecimal("Benecostomedio", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Vista_PresupuestoLineas.Benseguncostoporcostomedio
		/// </summary>
		virtual public System.Decimal? Benseguncostoporcostomedio
		{
			get
			{
				return base.GetSystemDecimal("Benseguncostoporcostomedio");
			}
			
			set
			{
				base.SetSystemDecimal("Benseguncostoporcostomedio", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Vista_PresupuestoLineas.Benseguncostoporultimocosto
		/// </summary>
		virtual public System.Decimal? Benseguncostoporultimocosto
		{
			get
			{
				return base.GetSystemDecimal("Benseguncostoporultimocosto");
			}
			
			set
			{
				base.SetSystemDecimal("Benseguncostoporultimocosto", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Vista_PresupuestoLineas.Bensegunventaporultimocosto
		/// </summary>
		virtual public System.Decimal? Bensegunventaporultimocosto
		{
			get
			{
				return base.GetSystemDecimal("Bensegunventaporultimocosto");
			}
			
			set
			{
				base.SetSystemDecimal("Bensegunventaporultimocosto", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Vista_PresupuestoLineas.Bensegunventaporcostemedio
		/// </summary>
		virtual public System.Decimal? Bensegunventaporcostemedio
		{
			get
			{
				return base.GetSystemDecimal("Bensegunventaporcostemedio");
			}
			
			set
			{
				base.SetSystemDecimal("Bensegunventaporcostemedio", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Vista_PresupuestoLineas.Totalcosto
		/// </summary>
		virtual public System.Decimal? Totalcosto
		{
			get
			{
				return base.GetSystemDecimal("Totalcosto");
			}
			
			set
			{
				base.SetSystemDecimal("Totalcosto", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Vista_PresupuestoLineas.Totalcostomedio
		/// </summary>
		virtual public System.Decimal? Totalcostomedio
		{
			get
			{
				return base.GetSystemDecimal("Totalcostomedio");
			}
			
			set
			{
				base.SetSystemDecimal("Totalcostomedio", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Vista_PresupuestoLineas.Preslinea_cantidad_ejecutada
		/// </summary>
		virtual public System.Decimal? PreslineaCantidadEjecutada
		{
			get
			{
				return base.GetSystemDecimal("Preslinea_cantidad_ejecutada");
			}
			
			set
			{
				base.SetSystemDecimal("Preslinea_cantidad_ejecutada", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Vista_PresupuestoLineas.Preslinea_cantidad_ejecutada_seleccion
		/// </summary>
		virtual public System.Decimal? PreslineaCantidadEjecutadaSeleccion
		{
			get
			{
				return base.GetSystemDecimal("Preslinea_cantidad_ejecutada_seleccion");
			}
			
			set
			{
				base.SetSystemDecimal("Preslinea_cantidad_ejecutada_seleccion", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Vista_PresupuestoLineas.Preslinea_referencia_presto
		/// </summary>
		virtual public System.String PreslineaReferenciaPresto
		{
			get
			{
				return base.GetSystemString("Preslinea_referencia_presto");
			}
			
			set
			{
				base.SetSystemString("Preslinea_referencia_presto", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Vista_PresupuestoLineas.Preslinea_unidades_piezas
		/// </summary>
		virtual public System.Decimal? PreslineaUnidadesPiezas
		{
			get
			{
				return base.GetSystemDecimal("Preslinea_unidades_piezas");
			}
			
			set
			{
				base.SetSystemDecimal("Preslinea_unidades_piezas", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Vista_PresupuestoLineas.Preslinea_medida1
		/// </summary>
		virtual public System.Decimal? PreslineaMedida1
		{
			get
			{
				return base.GetSystemDecimal("Preslinea_medida1");
			}
			
			set
			{
				base.SetSystemDecimal("Preslinea_medida1", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Vista_PresupuestoLineas.Preslinea_medida2
		/// </summary>
		virtual public System.Decimal? PreslineaMedida2
		{
			get
			{
				return base.GetSystemDecimal("Preslinea_medida2");
			}
			
			set
			{
				base.SetSystemDecimal("Preslinea_medida2", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_Vista_PresupuestoLineas.Preslinea_libre
		/// </summary>
		virtual public System.Decimal? PreslineaLibre
		{
			get
			{
				// This is the last mapped column. A new column needs a property here, cases in
				// both switches of SetProperty and an esStrings member, or SetProperty will skip
				// values for it without an error.
				return base.GetSystemDecimal("Preslinea_libre");
			}
			
			set
			{
				base.SetSystemDecimal("Preslinea_libre", value);
			}
		}
		
		/// <summary>
		/// Browsable(false) hides str from designer property grids, so only the typed properties
		/// show up there.
		/// </summary>
		[Browsable( false )]
		public esStrings str
		{
			get
			{
				// The wrapper is built on first access and then reused. It holds no values of its
				// own, so one instance per entity is enough.
				if (esstrings == null)
				{
					// Passing this ties the new wrapper to the current entity; every later access
					// returns this same instance.
					esstrings = new esStrings(this);
				}
				
				return esstrings;
			}
		}

		/// <summary>
		/// NonSerialized keeps the wrapper out of the serialized entity. After deserialization the
		/// field is null, and the str getter rebuilds it on next use.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
		
		/// <summary>
		/// Prepares a query that loads into this entity. It must run before the query executes,
		/// because the callback and connection it sets decide where the loaded rows go and which
		/// connection is used.
		/// </summary>
		protected void InitQuery(esErpVistaPresupuestoLineasQuery query)
		{
			// Routes the query's result table to OnQueryLoaded, so loading fills this entity and
			// enforces the one-row limit.
			query.OnLoadDelegate = OnQueryLoaded;
			// Reaches the entity's connection through the explicit IEntity interface, so the query
			// uses the same connection settings as the entity.
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// DebuggerNonUserCode makes the debugger treat this method as outside user code, so
		/// stepping through a load passes over it.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The entity is filled from the loaded table first, and the flag returned by
			// PopulateEntity is passed back to the query unchanged.
			bool retVal = this.PopulateEntity(table);
			// The count is checked only after populating, so a query that returns two rows has
			// already filled the entity when the exception is thrown. Zero or one row passes.
			if (this.RowCount > 1)
			{
				// Throwing here stops the load from completing normally, so the caller sees this
				// exception from whichever load call ran the query.
				throw new Exception("esErpVistaPresupuestoLineas can only hold one record of data");
			}
			
			return retVal;
		}	
	
	

		/// <summary>
		/// Strongly typed string wrapper class that maps to the database. 
		/// Table 'ERP_Vista_PresupuestoLineas'.
		/// Primarily used for databinding in ASP.NET Web Form development;
		/// you can use the BusinessEntity without this object.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			/// <summary>
			/// Keeps a reference to the owning entity. The wrapper stores no data itself, and every
			/// get or set goes through that entity's typed property.
			/// </summary>
			public esStrings(esErpVistaPresupuestoLineas entity)
			{
				this.entity = entity;
			}
			
			public System.String PresLineaId
			{
				get
				{
					System.Int32? data = entity.PresLineaId;
					// Null becomes "" and 42 becomes "42". Int32 formatting adds no group
					// separators, so the text parses back unchanged in the setter.
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					// Empty or null text clears the id. Other text goes through Convert.ToInt32
					// with the current culture: "42" stores 42, " 42 " also stores 42 because
					// leading and trailing spaces are allowed, and "4.2" throws FormatException.
					entity.PresLineaId = string.IsNullOrEmpty(value) ? null : (System.Int32?)Convert.ToInt32(value);
				}
			}
				
			public System.String PresLineaPresupuestoFk
			{
				get
				{
					System.Int32? data = entity.PresLineaPresupuestoFk;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.PresLineaPresupuestoFk = string.IsNullOrEmpty(value) ? null : (System.Int32?)Convert.ToInt32(value);
				}
			}
				
			public System.String PresLineaCodArticulo
			{
				get
				{
					System.String data = entity.PresLineaCodArticulo;
					// For a text column ToString returns the same string, so this getter only
					// replaces null with "".
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					// Text is stored unchanged except that "" becomes null, so reading back
					// through this wrapper gives "" while the typed property gives null.
					entity.PresLineaCodArticulo = string.IsNullOrEmpty(value) ? null : value;
				}
			}
				
			public System.String PresLineaAtributo1
			{
				get
				{
					System.Int32? data = entity.PresLineaAtributo1;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.PresLineaAtributo1 = string.IsNullOrEmpty(value) ? null : (System.Int32?)Convert.ToInt32(value);
				}
			}
				
			public System.String PresLineaAtributo2
			{
				get
				{
					System.Int32? data = entity.PresLineaAtributo2;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.PresLineaAtributo2 = string.IsNullOrEmpty(value) ? null : (System.Int32?)Convert.ToInt32(value);
				}
			}
				
			public System.String PresLineaCaracteristica1
			{
				get
				{
					System.Int32? data = entity.PresLineaCaracteristica1;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.PresLineaCaracteristica1 = string.IsNullOrEmpty(value) ? null : (System.Int32?)Convert.ToInt32(value);
				}
			}
				
			public System.String PresLineaCaracteristica2
			{
				get
				{
					System.Int32? data = entity.PresLineaCaracteristica2;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.PresLineaCaracteristica2 = string.IsNullOrEmpty(value) ? null : (System.Int32?)Convert.ToInt32(value);
				}
			}
				
			public System.String PresLineaLoteProducto
			{
				get
				{
					System.String data = entity.PresLineaLoteProducto;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.PresLineaLoteProducto = string.IsNullOrEmpty(value) ? null : value;
				}
			}
				
			public System.String PresLineaPrecio
			{
				get
				{
					System.Decimal? data = entity.PresLineaPrecio;
					// Decimal.ToString keeps the stored scale, so 12.50m shows as "12.50" and
					// 12.5m as "12.5", each with the current culture's decimal separator.
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					// Convert.ToDecimal uses the current culture. Where the comma is the decimal
					// separator, "12,5" stores 12.5; where the dot is the decimal separator, the
					// same text is read as 125 because the comma counts as a group separator.
					entity.PresLineaPrecio = string.IsNullOrEmpty(value) ? null : (System.Decimal?)Convert.ToDecimal(value);
				}
			}
				
			public System.String PresLineaCantidad
			{
				get
				{
					System.Decimal? data = entity.PresLineaCantidad;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.PresLineaCantidad = string.IsNullOrEmpty(value) ? null : (System.Decimal?)Convert.ToDecimal(value);
				}
			}
				
			public System.String PresLineaPorcDto
			{
				get
				{
					System.Decimal? data = entity.PresLineaPorcDto;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.PresLineaPorcDto = string.IsNullOrEmpty(value) ? null : (System.Decimal?)Convert.ToDecimal(value);
				}
			}
				
			public System.String PresLineaPorcIVA
			{
				get
				{
					System.Decimal? data = entity.PresLineaPorcIVA;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.PresLineaPorcIVA = string.IsNullOrEmpty(value) ? null : (System.Decimal?)Convert.ToDecimal(value);
				}
			}
				
			public System.String PresLineaTotal
			{
				get
				{
					System.Decimal? data = entity.PresLineaTotal;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.PresLineaTotal = string.IsNullOrEmpty(value) ? null : (System.Decimal?)Convert.ToDecimal(value);
				}
			}
				
			public System.String PresLineaFechaCaducidad
			{
				get
				{
					System.DateTime? data = entity.PresLineaFechaCaducidad;
					// DateTime.ToString() uses the current culture's general format, which leaves
					// out fractions of a second, so a value read and written back through this
					// wrapper loses its milliseconds.
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					// Convert.ToDateTime parses with the current culture. Text with only a date
					// yields midnight of that day, and text it cannot parse throws
					// FormatException.
					entity.PresLineaFechaCaducidad = string.IsNullOrEmpty(value) ? null : (System.DateTime?)Convert.ToDateTime(value);
				}
			}
				
			public System.String PresLineaDctoLineal
			{
				get
				{
					System.Decimal? data = entity.PresLineaDctoLineal;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.PresLineaDctoLineal = string.IsNullOrEmpty(value) ? null : (System.Decimal?)Convert.ToDecimal(value);
				}
			}
				
			public System.String PresLineaProdatributo1Nombre
			{
				get
				{
					System.String data = entity.PresLineaProdatributo1Nombre;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.PresLineaProdatributo1Nombre = string.IsNullOrEmpty(value) ? null : value;
				}
			}
				
			public System.String PresLineaProdatributo2Nombre
			{
				get
				{
					System.String data = entity.PresLineaProdatributo2Nombre;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.PresLineaProdatributo2Nombre = string.IsNullOrEmpty(value) ? null : value;
				}
			}
				
			public System.String PresLineaProdCaracteristica1Nombre
			{
				get
				{
					System.String data = entity.PresLineaProdCaracteristica1Nombre;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.PresLineaProdCaracteristica1Nombre = string.IsNullOrEmpty(value) ? null : value;
				}
			}
				
			public System.String PresLineaProdCaracteristica2Nombre
			{
				get
				{
					System.String data = entity.PresLineaProdCaracteristica2Nombre;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.PresLineaProdCaracteristica2Nombre = string.IsNullOrEmpty(value) ? null : value;
				}
			}
				
			public System.String PresLineaProdcodFamilia
			{
				get
				{
					System.String data = entity.PresLineaProdcodFamilia;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.PresLineaProdcodFamilia = string.IsNullOrEmpty(value) ? null : value;
				}
			}
				
			public System.String PresLineaProdFamiliaDescripcion
			{
				get
				{
					System.String data = entity.PresLineaProdFamiliaDescripcion;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.PresLineaProdFamiliaDescripcion = string.IsNullOrEmpty(value) ? null : value;
				}
			}
				
			public System.String PresLineaCodAlmacen
			{
				get
				{
					System.String data = entity.PresLineaCodAlmacen;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.PresLineaCodAlmacen = string.IsNullOrEmpty(value) ? null : value;
				}
			}
				
			public System.String PresLineaAlmacenNombre
			{
				get
				{
					System.String data = entity.PresLineaAlmacenNombre;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.PresLineaAlmacenNombre = string.IsNullOrEmpty(value) ? null : value;
				}
			}
				
			public System.String PresLineaProdcaduca
			{
				get
				{
					System.Boolean? data = entity.PresLineaProdcaduca;
					// A Boolean? formats as "True" or "False", which Convert.ToBoolean in the
					// matching setter accepts back, so a round trip through text keeps the value.
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					// Convert.ToBoolean accepts "true" or "false" in any letter case, with
					// surrounding spaces trimmed. Text such as "1", "0", "yes" or "on" throws
					// FormatException.
					entity.PresLineaProdcaduca = string.IsNullOrEmpty(value) ? null : (System.Boolean?)Convert.ToBoolean(value);
				}
			}
				
			public System.String PresLineaProdlote
			{
				get
				{
					System.Boolean? data = entity.PresLineaProdlote;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.PresLineaProdlote = string.IsNullOrEmpty(value) ? null : (System.Boolean?)Convert.ToBoolean(value);
				}
			}
				
			public System.String PresLineaProdtallaColor
			{
				get
				{
					System.Boolean? data = entity.PresLineaProdtallaColor;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.PresLineaProdtallaColor = string.IsNullOrEmpty(value) ? null : (System.Boolean?)Convert.ToBoolean(value);
				}
			}
				
			public System.String PresLineaOrden
			{
				get
				{
					System.Decimal? data = entity.PresLineaOrden;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.PresLineaOrden = string.IsNullOrEmpty(value) ? null : (System.Decimal?)Convert.ToDecimal(value);
				}
			}
				
			public System.String PreslineaProdDescripcion
			{
				get
				{
					System.String data = entity.PreslineaProdDescripcion;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.PreslineaProdDescripcion = string.IsNullOrEmpty(value) ? null : value;
				}
			}
				
			public System.String PresLineaModulo
			{
				get
				{
					System.Boolean? data = entity.PresLineaModulo;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.PresLineaModulo = string.IsNullOrEmpty(value) ? null : (System.Boolean?)Convert.ToBoolean(value);
				}
			}
				
			public System.String PreslineaCapitulo
			{
				get
				{
					System.String data = entity.PreslineaCapitulo;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.PreslineaCapitulo = string.IsNullOrEmpty(value) ? null : value;
				}
			}
				
			public System.String PreslineaCosto
			{
				get
				{
					System.Decimal? data = entity.PreslineaCosto;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.PreslineaCosto = string.IsNullOrEmpty(value) ? null : (System.Decimal?)Convert.ToDecimal(value);
				}
			}
				
			public System.String PresLineaTipoProducto
			{
				get
				{
					System.String data = entity.PresLineaTipoProducto;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.PresLineaTipoProducto = string.IsNullOrEmpty(value) ? null : value;
				}
			}
				
			public System.String PreslineaOferta
			{
				get
				{
					System.Boolean? data = entity.PreslineaOferta;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.PreslineaOferta = string.IsNullOrEmpty(value) ? null : (System.Boolean?)Convert.ToBoolean(value);
				}
			}
				
			public System.String PresLineaIdLineaOferta
			{
				get
				{
					System.Int32? data = entity.PresLineaIdLineaOferta;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.PresLineaIdLineaOferta = string.IsNullOrEmpty(value) ? null : (System.Int32?)Convert.ToInt32(value);
				}
			}
				
			public System.String PresLineaCodTarifa
			{
				get
				{
					System.String data = entity.PresLineaCodTarifa;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.PresLineaCodTarifa = string.IsNullOrEmpty(value) ? null : value;
				}
			}
				
			public System.String PresLineaMargen
			{
				get
				{
					System.Decimal? data = entity.PresLineaMargen;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.PresLineaMargen = string.IsNullOrEmpty(value) ? null : (System.Decimal?)Convert.ToDecimal(value);
				}
			}
				
			public System.String PresLineaCuotaIva
			{
				get
				{
					System.Decimal? data = entity.PresLineaCuotaIva;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.PresLineaCuotaIva = string.IsNullOrEmpty(value) ? null : (System.Decimal?)Convert.ToDecimal(value);
				}
			}
				
			public System.String PresLineaCuotaIvaTotal
			{
				get
				{
					System.Decimal? data = entity.PresLineaCuotaIvaTotal;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.PresLineaCuotaIvaTotal = string.IsNullOrEmpty(value) ? null : (System.Decimal?)Convert.ToDecimal(value);
				}
			}
				
			public System.String PresLineaPrecioIva
			{
				get
				{
					System.Decimal? data = entity.PresLineaPrecioIva;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.PresLineaPrecioIva = string.IsNullOrEmpty(value) ? null : (System.Decimal?)Convert.ToDecimal(value);
				}
			}
				
			public System.String PresLineaTotalIva
			{
				get
				{
					System.Decimal? data = entity.PresLineaTotalIva;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.PresLineaTotalIva = string.IsNullOrEmpty(value) ? null : (System.Decimal?)Convert.ToDecimal(value);
				}
			}
				
			public System.String PresLineaDescLarga
			{
				get
				{
					System.String data = entity.PresLineaDescLarga;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.PresLineaDescLarga = string.IsNullOrEmpty(value) ? null : value;
				}
			}
				
			public System.String PresLineaRefProveedor
			{
				get
				{
					System.String data = entity.PresLineaRefProveedor;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.PresLineaRefProveedor = string.IsNullOrEmpty(value) ? null : value;
				}
			}
				
			public System.String PresLineaReferenciaWeb
			{
				get
				{
					System.String data = entity.PresLineaReferenciaWeb;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.PresLineaReferenciaWeb = string.IsNullOrEmpty(value) ? null : value;
				}
			}
				
			public System.String PresLineaAccesorio
			{
				get
				{
					System.Boolean? data = entity.PresLineaAccesorio;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.PresLineaAccesorio = string.IsNullOrEmpty(value) ? null : (System.Boolean?)Convert.ToBoolean(value);
				}
			}
				
			public System.String PresLineaCostoMedio
			{
				get
				{
					System.Decimal? data = entity.PresLineaCostoMedio;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.PresLineaCostoMedio = string.IsNullOrEmpty(value) ? null : (System.Decimal?)Convert.ToDecimal(value);
				}
			}
				
			public System.String PresLineaDescAnidados
			{
				get
				{
					System.String data = entity.PresLineaDescAnidados;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.PresLineaDescAnidados = string.IsNullOrEmpty(value) ? null : value;
				}
			}
				
			public System.String PresLineaUndesAlquiler
			{
				get
				{
					System.Decimal? data = entity.PresLineaUndesAlquiler;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.PresLineaUndesAlquiler = string.IsNullOrEmpty(value) ? null : (System.Decimal?)Convert.ToDecimal(value);
				}
			}
				
			public System.String PresLineaOrdenCapitulo
			{
				get
				{
					System.Decimal? data = entity.PresLineaOrdenCapitulo;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.PresLineaOrdenCapitulo = string.IsNullOrEmpty(value) ? null : (System.Decimal?)Convert.ToDecimal(value);
				}
			}
				
			public System.String PreslineaIdPadre
			{
				get
				{
					System.Int32? data = entity.PreslineaIdPadre;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.PreslineaIdPadre = string.IsNullOrEmpty(value) ? null : (System.Int32?)Convert.ToInt32(value);
				}
			}
				
			public System.String PreslineaEsCapitulo
			{
				get
				{
					System.Boolean? data = entity.PreslineaEsCapitulo;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.PreslineaEsCapitulo = string.IsNullOrEmpty(value) ? null : (System.Boolean?)Convert.ToBoolean(value);
				}
			}
				
			public System.String Seleccionado
			{
				get
				{
					System.Boolean? data = entity.Seleccionado;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					// A null or empty string clears the flag rather than setting it to false, so
					// all three states survive text binding.
					entity.Seleccionado = string.IsNullOrEmpty(value) ? null : (System.Boolean?)Convert.ToBoolean(value);
				}
			}
				
			public System.String PreslineaEjecutado
			{
				get
				{
					System.Decimal? data = entity.PreslineaEjecutado;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.PreslineaEjecutado = string.IsNullOrEmpty(value) ? null : (System.Decimal?)Convert.ToDecimal(value);
				}
			}
				
			public System.String PreslineaPorcSeleccion
			{
				get
				{
					System.Decimal? data = entity.PreslineaPorcSeleccion;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.PreslineaPorcSeleccion = string.IsNullOrEmpty(value) ? null : (System.Decimal?)Convert.ToDecimal(value);
				}
			}
				
			public System.String PreslineaEjecutadoSeleccion
			{
				get
				{
					System.Decimal? data = entity.PreslineaEjecutadoSeleccion;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.PreslineaEjecutadoSeleccion = string.IsNullOrEmpty(value) ? null : (System.Decimal?)Convert.ToDecimal(value);
				}
			}
				
			public System.String PreslineaTasa
			{
				get
				{
					System.Int32? data = entity.PreslineaTasa;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					// Convert.ToInt32 rejects text with a decimal point, so "21.0" throws
					// FormatException even though it has a whole value.
					entity.PreslineaTasa = string.IsNullOrEmpty(value) ? null : (System.Int32?)Convert.ToInt32(value);
				}
			}
				
			public System.String PreslineaIdPadreTasa
			{
				get
				{
					System.Int32? data = entity.PreslineaIdPadreTasa;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.PreslineaIdPadreTasa = string.IsNullOrEmpty(value) ? null : (System.Int32?)Convert.ToInt32(value);
				}
			}
				
			public System.String Benecosto
			{
				get
				{
					System.Decimal? data = entity.Benecosto;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.Benecosto = string.IsNullOrEmpty(value) ? null : (System.Decimal?)Convert.ToDecimal(value);
				}
			}
				
			public System.String Benecostomedio
			{
				get
				{
					System.Decimal? data = entity.Benecostomedio;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.Benecostomedio = string.IsNullOrEmpty(value) ? null : (System.Decimal?)Convert.ToDecimal(value);
				}
			}
				
			public System.String Benseguncostoporcostomedio
			{
				get
				{
					System.Decimal? data = entity.Benseguncostoporcostomedio;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.Benseguncostoporcostomedio = string.IsNullOrEmpty(value) ? null : (System.Decimal?)Convert.ToDecimal(value);
				}
			}
				
			public System.String Benseguncostoporultimocosto
			{
				get
				{
					System.Decimal? data = entity.Benseguncostoporultimocosto;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.Benseguncostoporultimocosto = string.IsNullOrEmpty(value) ? null : (System.Decimal?)Convert.ToDecimal(value);
				}
			}
				
			public System.String Bensegunventaporultimocosto
			{
				get
				{
					System.Decimal? data = entity.Bensegunventaporultimocosto;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.Bensegunventaporultimocosto = string.IsNullOrEmpty(value) ? null : (System.Decimal?)Convert.ToDecimal(value);
				}
			}
				
			public System.String Bensegunventaporcostemedio
			{
				get
				{
					System.Decimal? data = entity.Bensegunventaporcostemedio;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.Bensegunventaporcostemedio = string.IsNullOrEmpty(value) ? null : (System.Decimal?)Convert.ToDecimal(value);
				}
			}
				
			public System.String Totalcosto
			{
				get
				{
					System.Decimal? data = entity.Totalcosto;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.Totalcosto = string.IsNullOrEmpty(value) ? null : (System.Decimal?)Convert.ToDecimal(value);
				}
			}
				
			public System.String Totalcostomedio
			{
				get
				{
					System.Decimal? data = entity.Totalcostomedio;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.Totalcostomedio = string.IsNullOrEmpty(value) ? null : (System.Decimal?)Convert.ToDecimal(value);
				}
			}
				
			public System.String PreslineaCantidadEjecutada
			{
				get
				{
					System.Decimal? data = entity.PreslineaCantidadEjecutada;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.PreslineaCantidadEjecutada = string.IsNullOrEmpty(value) ? null : (System.Decimal?)Convert.ToDecimal(value);
				}
			}
				
			public System.String PreslineaCantidadEjecutadaSeleccion
			{
				get
				{
					System.Decimal? data = entity.PreslineaCantidadEjecutadaSeleccion;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.PreslineaCantidadEjecutadaSeleccion = string.IsNullOrEmpty(value) ? null : (System.Decimal?)Convert.ToDecimal(value);
				}
			}
				
			public System.String PreslineaReferenciaPresto
			{
				get
				{
					System.String data = entity.PreslineaReferenciaPresto;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.PreslineaReferenciaPresto = string.IsNullOrEmpty(value) ? null : value;
				}
			}
				
			public System.String PreslineaUnidadesPiezas
			{
				get
				{
					System.Decimal? data = entity.PreslineaUnidadesPiezas;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.PreslineaUnidadesPiezas = string.IsNullOrEmpty(value) ? null : (System.Decimal?)Convert.ToDecimal(value);
				}
			}
				
			public System.String PreslineaMedida1
			{
				get
				{
					System.Decimal? data = entity.PreslineaMedida1;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.PreslineaMedida1 = string.IsNullOrEmpty(value) ? null : (System.Decimal?)Convert.ToDecimal(value);
				}
			}
				
			public System.String PreslineaMedida2
			{
				get
				{
					System.Decimal? data = entity.PreslineaMedida2;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.PreslineaMedida2 = string.IsNullOrEmpty(value) ? null : (System.Decimal?)Convert.ToDecimal(value);
				}
			}
				
			public System.String PreslineaLibre
			{
				get
				{
					System.Decimal? data = entity.PreslineaLibre;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					// Whitespace-only text is not empty to IsNullOrEmpty, so " " reaches
					// Convert.ToDecimal and throws FormatException instead of clearing the value.
					// The same holds for every numeric, date and flag member above.
					entity.PreslineaLibre = string.IsNullOrEmpty(value) ? null : (System.Decimal?)Convert.ToDecimal(value);
				}
			}
			


			/// <summary>
			/// This is the owning entity given to the constructor. No code here reassigns it, so a
			/// wrapper stays tied to one entity for its whole lifetime.
			/// </summary>
			private esErpVistaPresupuestoLineas entity;
		}
		
	}
}
