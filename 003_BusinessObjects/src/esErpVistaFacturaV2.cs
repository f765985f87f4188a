/*
 * Wraps a single data row as an EntitySpaces entity. Typed nullable properties read and write
 * named columns through the base class's GetSystem and SetSystem helpers. The nested esStrings
 * class, reached through str, shows those same properties as text: it stores null for empty text
 * and parses the rest with Convert under the current culture. SetProperty assigns by property name
 * from untyped values, sending strings and nulls through str and other values to the typed
 * properties only on an exact runtime type match. InitQuery points a query's load callback at
 * OnQueryLoaded, which fills the entity and rejects results with more than one row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Xml.Serialization;

namespace BusinessObjects
{
	/// <summary>
	/// Abstract, so callers work with a concrete subclass. It is serializable, but the esstrings
	/// cache is marked NonSerialized, so str rebuilds it on first use after deserialization.
	/// </summary>
	[Serializable]
	abstract public class esErpVistaFacturaV2 : esEntity
	{
		/// <summary>
		/// Returns null at this level; being virtual, a subclass can override it to hand back a
		/// query instance for this entity.
		/// </summary>
		virtual protected esErpVistaFacturaV2Query GetDynamicQuery()
		{
			return null;
		}
		
		/// <summary>
		/// Starts without a row of its own; SetProperty checks for that and calls AddNew before
		/// writing anything.
		/// </summary>
		public esErpVistaFacturaV2()
		{
		}

		/// <summary>
		/// Binds the entity to an existing DataRow through the base constructor, so the typed
		/// properties below read and write that row's columns.
		/// </summary>
		public esErpVistaFacturaV2(DataRow row)
			: base(row)
		{
		}

        /// <summary>
        /// Applies each key/value pair by calling SetProperty, so each pair gets the same routing,
        /// conversion and not-found error as a single call would.
        /// </summary>
        public override void SetProperties(IDictionary values)
        {
            // The loop variable is typed string, so a dictionary key of any other type throws
            // InvalidCastException. Pairs are applied in the dictionary's enumeration order, and
            // earlier pairs stay applied if a later one throws.
            foreach (string propertyName in values.Keys)
            {
                this.SetProperty(propertyName, values[propertyName]);
            }
        }

        /// <summary>
        /// Assigns a value by name in three tiers. A name known to the column metadata goes through
        /// str when the value is null or a string, otherwise through the typed property. A name
        /// unknown to metadata but present as a column of the row's table is written raw, and
        /// anything else throws.
        /// </summary>
        public override void SetProperty(string name, object value)
        {
			// Guarantees a row exists before any tier writes to it or reads Row.Table, which would
			// otherwise be dereferenced on a null Row.
			if (this.Row == null) this.AddNew();

			// Lookup is by property name such as AlbaranClienteNum, not by the underlying column
			// name; a null result sends control to the raw column check further down.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
            {
				// The test compares the type's full name as text, so only an actual System.String
				// counts. Null also lands here and reaches a str setter, which stores null. A
				// known name missing from the switch below is skipped without error.
				if (value == null || value.GetType().ToString() == "System.String") 
                {
					// Use the strongly typed property
					switch (name)
					{	
						// String columns: the str setter stores null for both null and empty
						// input, so an empty string cannot be written through this path; other
						// text is stored unchanged.
						case "AlbaranClienteSerieFactura":		this.str.AlbaranClienteSerieFactura = (string)value; break;
						// Numeric columns parse the text: "42" becomes 42, while "4x" or "4.0"
						// makes Convert.ToInt32 throw FormatException out of SetProperty.
						case "AlbaranClienteNumeroFactura":		this.str.AlbaranClienteNumeroFactura = (string)value; break;
						case "AlbaranClienteFacturaEjercicio":  this.str.AlbaranClienteFacturaEjercicio = (string)value; break;
						// Date text is parsed with Convert.ToDateTime under the current culture,
						// so day-first and month-first text can be read differently depending on
						// which culture is active.
						case "AlbaranClienteFechaFactura":		this.str.AlbaranClienteFechaFactura = (string)value; break;
						case "AlbaranClienteFactCondPagoFk":	this.str.AlbaranClienteFactCondPagoFk = (string)value; break;
						case "AlbaranClienteSerie":				this.str.AlbaranClienteSerie = (string)value; break;
						case "AlbaranClienteNum":				this.str.AlbaranClienteNum = (string)value; break;
						case "AlbaranClienteEjercicio":			this.str.AlbaranClienteEjercicio = (string)value; break;
						case "AlbaranClienteFecha":				this.str.AlbaranClienteFecha = (string)value; break;
						case "AlbaranClienteObservacion":		this.str.AlbaranClienteObservacion = (string)value; break;
						case "AlbaranClienteAgenteFk":			this.str.AlbaranClienteAgenteFk = (string)value; break;
						case "AlbCliLineaCodArticulo":			this.str.AlbCliLineaCodArticulo = (string)value; break;
						case "AlbCliLineaLoteProducto":			this.str.AlbCliLineaLoteProducto = (string)value; break;
						// Decimal text is parsed under the current culture with thousands
						// separators allowed. Where a period is the decimal separator, "12,5"
						// parses as 125 rather than 12.5.
						case "AlbCliLineaPrecio":				this.str.AlbCliLineaPrecio = (string)value; break;
						case "AlbCliLineaCantidad":				this.str.AlbCliLineaCantidad = (string)value; break;
						case "AlbCliLineaPorcDto":				this.str.AlbCliLineaPorcDto = (string)value; break;
						case "AlbCliLineaPorcIVA":				this.str.AlbCliLineaPorcIVA = (string)value; break;
						case "AlbCliLineaTotal":				this.str.AlbCliLineaTotal = (string)value; break;
						case "AlbCliLineaFechaCaducidad":		this.str.AlbCliLineaFechaCaducidad = (string)value; break;
						case "AlbCliLineaDctoLineal":			this.str.AlbCliLineaDctoLineal = (string)value; break;
						case "AlbCliLineaProdcodFamilia":		this.str.AlbCliLineaProdcodFamilia = (string)value; break;
						case "AlbCliLineaProdFamiliaDescripcion": this.str.AlbCliLineaProdFamiliaDescripcion = (string)value; break;
						case "AlbCliLineaCodAlmacen":			this.str.AlbCliLineaCodAlmacen = (string)value; break;
						case "AlbCliLineaAlmacenNombre":		this.str.AlbCliLineaAlmacenNombre = (string)value; break;
						// AlbCliLineaOrden is decimal-backed, so text such as "3" parses to 3m
						// here even though the typed branch below would not accept a boxed int.
						case "AlbCliLineaOrden":				this.str.AlbCliLineaOrden = (string)value; break;
						case "AlbCliLineaProdDescripcion":		this.str.AlbCliLineaProdDescripcion = (string)value; break;
						case "AlbCliLineaProdCodBarras":		this.str.AlbCliLineaProdCodBarras = (string)value; break;
						case "AlbCliLineaPrecioIva":			this.str.AlbCliLineaPrecioIva = (string)value; break;
						case "AlbCliLineaProdNumSerie":			this.str.AlbCliLineaProdNumSerie = (string)value; break;
						// Boolean text goes through Convert.ToBoolean, which accepts "true" or
						// "false" in any letter case; "1" or "yes" throws FormatException.
						case "AlbCliLineaTipoProducto":			this.str.AlbCliLineaTipoProducto = (string)value; break;
						case "AlbCliLineaOferta":				this.str.AlbCliLineaOferta = (string)value; break;
						case "AlbCliLineaIdLineaOferta":		this.str.AlbCliLineaIdLineaOferta = (string)value; break;
						case "AlbCliLineaCodseccion":			this.str.AlbCliLineaCodseccion = (string)value; break;
						case "AlbCliLineaCuotaIvaTotal":		this.str.AlbCliLineaCuotaIvaTotal = (string)value; break;
						case "AlbCliLineaTotalIva":				this.str.AlbCliLineaTotalIva = (string)value; break;
						case "AlbCliLineaDescLarga":			this.str.AlbCliLineaDescLarga = (string)value; break;
						case "AlbCliLineaRefProveedor":			this.str.AlbCliLineaRefProveedor = (string)value; break;
						case "ProductoPvpr":					this.str.ProductoPvpr = (string)value; break;
						// AlbaranClienteId parses as Int32, so text beyond the Int32 range, such
						// as "3000000000", throws OverflowException.
						case "AlbaranClienteId":				this.str.AlbaranClienteId = (string)value; break;
						case "Factura":							this.str.Factura = (string)value; break;
						case "FormaPago":						this.str.FormaPago = (string)value; break;
						case "AlbaranClienteCodCliente":		this.str.AlbaranClienteCodCliente = (string)value; break;
						case "ClienteNombre":					this.str.ClienteNombre = (string)value; break;
						case "ClienteRazonSocial":				this.str.ClienteRazonSocial = (string)value; break;
						case "ClienteIdentificacionFiscal":		this.str.ClienteIdentificacionFiscal = (string)value; break;
						case "ClienteCalleFact":				this.str.ClienteCalleFact = (string)value; break;
						case "ClienteCodPostalFact":			this.str.ClienteCodPostalFact = (string)value; break;
						case "ProvinciaNombre":					this.str.ProvinciaNombre = (string)value; break;
						case "LocalidadNombre":					this.str.LocalidadNombre = (string)value; break;
						case "PaisNombre":						this.str.PaisNombre = (string)value; break;
						case "CuotaIva":						this.str.CuotaIva = (string)value; break;
						case "BaseimpTotal":					this.str.BaseimpTotal = (string)value; break;
						case "ProductoCodproveedor":			this.str.ProductoCodproveedor = (string)value; break;
						case "Totalalbaranes":					this.str.Totalalbaranes = (string)value; break;
						// AlbaranClientePorcRetencion is Int32 while
						// AlbaranClienteImporteRetencion is decimal, so "15.5" throws
						// FormatException here but parses on the next case.
						case "AlbaranClientePorcRetencion":		this.str.AlbaranClientePorcRetencion = (string)value; break;
						case "AlbaranClienteImporteRetencion":	this.str.AlbaranClienteImporteRetencion = (string)value; break;
						case "AlbCliLineaNumSerie":				this.str.AlbCliLineaNumSerie = (string)value; break;
						case "CabIva1":							this.str.CabIva1 = (string)value; break;
						case "CabBase1":						this.str.CabBase1 = (string)value; break;
						case "CabCuotaIva1":					this.str.CabCuotaIva1 = (string)value; break;
						case "CabRec1":							this.str.CabRec1 = (string)value; break;
						case "CabCuotaRec1":					this.str.CabCuotaRec1 = (string)value; break;
						case "CabIva2":							this.str.CabIva2 = (string)value; break;
						case "CabBase2":						this.str.CabBase2 = (string)value; break;
						case "CabCuotaIva2":					this.str.CabCuotaIva2 = (string)value; break;
						case "CabRec2":							this.str.CabRec2 = (string)value; break;
						case "CabCuotaRec2":					this.str.CabCuotaRec2 = (string)value; break;
						case "CabIva3":							this.str.CabIva3 = (string)value; break;
						case "CabBase3":						this.str.CabBase3 = (string)value; break;
						case "CabCuotaIva3":					this.str.CabCuotaIva3 = (string)value; break;
						case "CabRec3":							this.str.CabRec3 = (string)value; break;
						case "CabCuotaRec3":					this.str.CabCuotaRec3 = (string)value; break;
						case "CabExenta":						this.str.CabExenta = (string)value; break;
						case "CecontaContab":					this.str.CecontaContab = (string)value; break;
						// Case labels compare ordinally, so the capital L in
						// ALbCliLineaReferenciaWeb must be matched exactly;
						// "AlbCliLineaReferenciaWeb" would match no case in this switch.
						case "ALbCliLineaReferenciaWeb":		this.str.ALbCliLineaReferenciaWeb = (string)value; break;
					}
				}
				else
				{
					// Non-string values: each case assigns only when the runtime type name equals
					// the property's exact type, with no widening. A long for an Int32 property,
					// or a double for a decimal one, leaves the column unchanged without error.
					// String-backed properties have no case here, so a non-string value for them
					// is skipped as well.
					switch (name)
					{
						// Example: a boxed 7 (Int32) sets AlbaranClienteNumeroFactura to 7, while
						// a boxed 7L (Int64) or 7m (decimal) matches nothing and is dropped.
						case "AlbaranClienteNumeroFactura":		if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranClienteNumeroFactura = (System.Int32?)value; break;
						// Only a boxed DateTime qualifies; a DateTimeOffset is dropped, and date
						// text never reaches this case because strings take the branch above.
						case "AlbaranClienteFechaFactura":		if (value == null || value.GetType().ToString() == "System.DateTime") this.AlbaranClienteFechaFactura = (System.DateTime?)value; break;
						case "AlbaranClienteNum":				if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranClienteNum = (System.Int32?)value; break;
						case "AlbaranClienteFecha":				if (value == null || value.GetType().ToString() == "System.DateTime") this.AlbaranClienteFecha = (System.DateTime?)value; break;
						case "AlbaranClienteAgenteFk":			if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranClienteAgenteFk = (System.Int32?)value; break;
						// Decimal cases need a boxed decimal: 12.5m is stored, but 12.5 as a
						// double is ignored.
						case "AlbCliLineaPrecio":				if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbCliLineaPrecio = (System.Decimal?)value; break;
						case "AlbCliLineaCantidad":				if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbCliLineaCantidad = (System.Decimal?)value; break;
						case "AlbCliLineaPorcDto":				if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbCliLineaPorcDto = (System.Decimal?)value; break;
						case "AlbCliLineaPorcIVA":				if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbCliLineaPorcIVA = (System.Decimal?)value; break;
						case "AlbCliLineaTotal":				if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbCliLineaTotal = (System.Decimal?)value; break;
						case "AlbCliLineaFechaCaducidad":		if (value == null || value.GetType().ToString() == "System.DateTime") this.AlbCliLineaFechaCaducidad = (System.DateTime?)value; break;
						case "AlbCliLineaDctoLineal":			if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbCliLineaDctoLineal = (System.Decimal?)value; break;
						// AlbCliLineaOrden needs a decimal, so an int such as 3 is ignored while
						// 3m is stored.
						case "AlbCliLineaOrden":				if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbCliLineaOrden = (System.Decimal?)value; break;
						case "AlbCliLineaPrecioIva":			if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbCliLineaPrecioIva = (System.Decimal?)value; break;
						// Boolean cases require an actual bool; 0 or 1 as Int32 do not qualify.
						case "AlbCliLineaProdNumSerie":			if (value == null || value.GetType().ToString() == "System.Boolean") this.AlbCliLineaProdNumSerie = (System.Boolean?)value; break;
						case "AlbCliLineaOferta":				if (value == null || value.GetType().ToString() == "System.Boolean") this.AlbCliLineaOferta = (System.Boolean?)value; break;
						case "AlbCliLineaIdLineaOferta":		if (value == null || value.GetType().ToString() == "System.Int32") this.AlbCliLineaIdLineaOferta = (System.Int32?)value; break;
						case "AlbCliLineaCuotaIvaTotal":		if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbCliLineaCuotaIvaTotal = (System.Decimal?)value; break;
						case "AlbCliLineaTotalIva":				if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbCliLineaTotalIva = (System.Decimal?)value; break;
						case "ProductoPvpr":					if (value == null || value.GetType().ToString() == "System.Decimal") this.ProductoPvpr = (System.Decimal?)value; break;
						case "AlbaranClienteId":				if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranClienteId = (System.Int32?)value; break;
						case "CuotaIva":						if (value == null || value.GetType().ToString() == "System.Decimal") this.CuotaIva = (System.Decimal?)value; break;
						case "BaseimpTotal":					if (value == null || value.GetType().ToString() == "System.Decimal") this.BaseimpTotal = (System.Decimal?)value; break;
						case "Totalalbaranes":					if (value == null || value.GetType().ToString() == "System.Decimal") this.Totalalbaranes = (System.Decimal?)value; break;
						// AlbaranClientePorcRetencion takes only Int32, so a decimal such as 15.5m
						// is dropped, whereas the neighbouring AlbaranClienteImporteRetencion case
						// takes decimals.
						case "AlbaranClientePorcRetencion":		if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranClientePorcRetencion = (System.Int32?)value; break;
						case "AlbaranClienteImporteRetencion":	if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranClienteImporteRetencion = (System.Decimal?)value; break;
						// The Cab cases accept only System.Double; a decimal value must be
						// converted to double by the caller before it is stored.
						case "CabIva1":							if (value == null || value.GetType().ToString() == "System.Double") this.CabIva1 = (System.Double?)value; break;
						case "CabBase1":						if (value == null || value.GetType().ToString() == "System.Double") this.CabBase1 = (System.Double?)value; break;
						case "CabCuotaIva1":					if (value == null || value.GetType().ToString() == "System.Double") this.CabCuotaIva1 = (System.Double?)value; break;
						case "CabRec1":							if (value == null || value.GetType().ToString() == "System.Double") this.CabRec1 = (System.Double?)value; break;
						case "CabCuotaRec1":					if (value == null || value.GetType().ToString() == "System.Double") this.CabCuotaRec1 = (System.Double?)value; break;
						case "CabIva2":							if (value == null || value.GetType().ToString() == "System.Double") this.CabIva2 = (System.Double?)value; break;
						case "CabBase2":						if (value == null || value.GetType().ToString() == "System.Double") this.CabBase2 = (System.Double?)value; break;
						case "CabCuotaIva2":					if (value == null || value.GetType().ToString() == "System.Double") this.CabCuotaIva2 = (System.Double?)value; break;
						case "CabRec2":							if (value == null || value.GetType().ToString() == "System.Double") this.CabRec2 = (System.Double?)value; break;
						case "CabCuotaRec2":					if (value == null || value.GetType().ToString() == "System.Double") this.CabCuotaRec2 = (System.Double?)value; break;
						case "CabIva3":							if (value == null || value.GetType().ToString() == "System.Double") this.CabIva3 = (System.Double?)value; break;
						case "CabBase3":						if (value == null || value.GetType().ToString() == "System.Double") this.CabBase3 = (System.Double?)value; break;
						case "CabCuotaIva3":					if (value == null || value.GetType().ToString() == "System.Double") this.CabCuotaIva3 = (System.Double?)value; break;
						case "CabRec3":							if (value == null || value.GetType().ToString() == "System.Double") this.CabRec3 = (System.Double?)value; break;
						case "CabCuotaRec3":					if (value == null || value.GetType().ToString() == "System.Double") this.CabCuotaRec3 = (System.Double?)value; break;
						case "CabExenta":						if (value == null || value.GetType().ToString() == "System.Double") this.CabExenta = (System.Double?)value; break;
						// CecontaContab is the last typed case; ALbCliLineaReferenciaWeb has none
						// here because it is string-backed.
						case "CecontaContab":					if (value == null || value.GetType().ToString() == "System.Boolean") this.CecontaContab = (System.Boolean?)value; break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Raw fallback for names with no metadata entry that do exist as a column of the
				// row's DataTable. No str conversion happens; the DataRow indexer applies its own
				// type check and throws ArgumentException when the value cannot be stored in the
				// column's type.
				this.Row[name] = value;
			}
			else
				throw new Exception("SetProperty Error: '" + name + "' not found");
		}
		
		
		/// <summary>
		/// Maps to erpVistaFacturaV2.albaranCliente_serieFactura
		/// </summary>
		virtual public System.String AlbaranClienteSerieFactura
		{
			// Property and column names differ in case and underscores: this property reads column
			// albaranCliente_serieFactura. SetProperty's metadata tier takes the property name,
			// while its raw tier matches DataTable column names.
			get
			{
				return base.GetSystemString("albaranCliente_serieFactura");
			}
			
			set
			{
				// The str facade calls this setter with null whenever it is given empty text, so a
				// null here may come from an empty string upstream.
				base.SetSystemString("albaranCliente_serieFactura", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaFacturaV2.albaranCliente_numeroFactura
		/// </summary>
		virtual public System.Int32? AlbaranClienteNumeroFactura
		{
			get
			{
				// Nullable Int32 getter; the str facade turns a null result into an empty string
				// and any other value into digits formatted for the current culture.
				return base.GetSystemInt32("albaranCliente_numeroFactura");
			}
			
			set
			{
				// From SetProperty, this setter is reached only with a boxed Int32 or through str
				// after Convert.ToInt32 has parsed the text.
				base.SetSystemInt32("albaranCliente_numeroFactura", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaFacturaV2.albaranCliente_facturaEjercicio
		/// </summary>
		virtual public System.String AlbaranClienteFacturaEjercicio
		{
			get
			{
				// Kept as a string although neighbouring values such as
				// AlbaranClienteNumeroFactura are Int32, so str stores its text as given and never
				// parses it.
				return base.GetSystemString("albaranCliente_facturaEjercicio");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_facturaEjercicio", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaFacturaV2.albaranCliente_FechaFactura
		/// </summary>
		virtual public System.DateTime? AlbaranClienteFechaFactura
		{
			get
			{
				// DateTime? getter. Through str this value becomes text in the current culture's
				// general format, which omits milliseconds, so a str read followed by a str write
				// drops any sub-second part.
				return base.GetSystemDateTime("albaranCliente_FechaFactura");
			}
			
			set
			{
				base.SetSystemDateTime("albaranCliente_FechaFactura", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaFacturaV2.albaranCliente_factCondPago_fk
		/// </summary>
		virtual public System.String AlbaranClienteFactCondPagoFk
		{
			get
			{
				// String-backed even though AlbaranClienteAgenteFk, with a similar suffix, is
				// Int32. SetProperty therefore ignores an Int32 value for this property and
				// accepts only text or null.
				return base.GetSystemString("albaranCliente_factCondPago_fk");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_factCondPago_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaFacturaV2.albaranCliente_Serie
		/// </summary>
		virtual public System.String AlbaranClienteSerie
		{
			get
			{
				return base.GetSystemString("albaranCliente_Serie");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_Serie", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaFacturaV2.albaranCliente_Num
		/// </summary>
		virtual public System.Int32? AlbaranClienteNum
		{
			get
			{
				return base.GetSystemInt32("albaranCliente_Num");
			}
			
			set
			{
				base.SetSystemInt32("albaranCliente_Num", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaFacturaV2.albaranCliente_Ejercicio
		/// </summary>
		virtual public System.String AlbaranClienteEjercicio
		{
			get
			{
				// AlbaranClienteEjercicio is kept as text, so str stores it as given; " 2" and "2"
				// stay distinct values.
				return base.GetSystemString("albaranCliente_Ejercicio");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_Ejercicio", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaFacturaV2.albaranCliente_Fecha
		/// </summary>
		virtual public System.DateTime? AlbaranClienteFecha
		{
			get
			{
				// Same DateTime handling as AlbaranClienteFechaFactura; a null read becomes an
				// empty string through str.
				return base.GetSystemDateTime("albaranCliente_Fecha");
			}
			
			set
			{
				base.SetSystemDateTime("albaranCliente_Fecha", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaFacturaV2.albaranCliente_observacion
		/// </summary>
		virtual public System.String AlbaranClienteObservacion
		{
			get
			{
				// Plain text column; through str an empty value cannot be kept as an empty string
				// and is stored as null.
				return base.GetSystemString("albaranCliente_observacion");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_observacion", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaFacturaV2.albaranCliente_Agente_fk
		/// </summary>
		virtual public System.Int32? AlbaranClienteAgenteFk
		{
			get
			{
				// Int32-backed, so str parses its text with Convert.ToInt32 and SetProperty
				// accepts a boxed Int32; compare AlbaranClienteFactCondPagoFk, which is a string.
				return base.GetSystemInt32("albaranCliente_Agente_fk");
			}
			
			set
			{
				base.SetSystemInt32("albaranCliente_Agente_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaFacturaV2.AlbCliLinea_CodArticulo
		/// </summary>
		virtual public System.String AlbCliLineaCodArticulo
		{
			get
			{
				// Text column read as-is; no trimming or case change happens here or in str.
				return base.GetSystemString("AlbCliLinea_CodArticulo");
			}
			
			set
			{
				base.SetSystemString("AlbCliLinea_CodArticulo", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaFacturaV2.AlbCliLinea_LoteProducto
		/// </summary>
		virtual public System.String AlbCliLineaLoteProducto
		{
			get
			{
				return base.GetSystemString("AlbCliLinea_LoteProducto");
			}
			
			set
			{
				base.SetSystemString("AlbCliLinea_LoteProducto", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaFacturaV2.AlbCliLinea_Precio
		/// </summary>
		virtual public System.Decimal? AlbCliLineaPrecio
		{
			get
			{
				// Decimal? getter. str renders it in the current culture and keeps the stored
				// scale, so 12.50m reads as "12.50" where a period is the decimal separator.
				return base.GetSystemDecimal("AlbCliLinea_Precio");
			}
			
			set
			{
				base.SetSystemDecimal("AlbCliLinea_Precio", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaFacturaV2.AlbCliLinea_Cantidad
		/// </summary>
		virtual public System.Decimal? AlbCliLineaCantidad
		{
			get
			{
				return base.GetSystemDecimal("AlbCliLinea_Cantidad");
			}
			
			set
			{
				base.SetSystemDecimal("AlbCliLinea_Cantidad", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaFacturaV2.AlbCliLinea_PorcDto
		/// </summary>
		virtual public System.Decimal? AlbCliLineaPorcDto
		{
			get
			{
				return base.GetSystemDecimal("AlbCliLinea_PorcDto");
			}
			
			set
			{
				base.SetSystemDecimal("AlbCliLinea_PorcDto", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaFacturaV2.AlbCliLinea_PorcIVA
		/// </summary>
		virtual public System.Decimal? AlbCliLineaPorcIVA
		{
			get
			{
				// AlbCliLineaPorcIVA is decimal-backed, while the Cab columns later on are double.
				// Arithmetic between them in C# needs an explicit cast, because there is no
				// implicit conversion between decimal and double.
				return base.GetSystemDecimal("AlbCliLinea_PorcIVA");
			}
			
			set
			{
				base.SetSystemDecimal("AlbCliLinea_PorcIVA", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaFacturaV2.AlbCliLinea_Total
		/// </summary>
		virtual public System.Decimal? AlbCliLineaTotal
		{
			get
			{
				return base.GetSystemDecimal("AlbCliLinea_Total");
			}
			
			set
			{
				base.SetSystemDecimal("AlbCliLinea_Total", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaFacturaV2.AlbCliLinea_FechaCaducidad
		/// </summary>
		virtual public System.DateTime? AlbCliLineaFechaCaducidad
		{
			get
			{
				// Nullable DateTime; SetProperty writes it only from a boxed DateTime or from text
				// parsed by Convert.ToDateTime.
				return base.GetSystemDateTime("AlbCliLinea_FechaCaducidad");
			}
			
			set
			{
				base.SetSystemDateTime("AlbCliLinea_FechaCaducidad", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaFacturaV2.AlbCliLinea_DctoLineal
		/// </summary>
		virtual public System.Decimal? AlbCliLineaDctoLineal
		{
			get
			{
				return base.GetSystemDecimal("AlbCliLinea_DctoLineal");
			}
			
			set
			{
				base.SetSystemDecimal("AlbCliLinea_DctoLineal", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaFacturaV2.AlbCliLinea_ProdcodFamilia
		/// </summary>
		virtual public System.String AlbCliLineaProdcodFamilia
		{
			get
			{
				// String code column whose stored text is never parsed, so numeric-looking codes
				// such as "007" keep their leading zeros.
				return base.GetSystemString("AlbCliLinea_ProdcodFamilia");
			}
			
			set
			{
				base.SetSystemString("AlbCliLinea_ProdcodFamilia", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaFacturaV2.AlbCliLinea_ProdFamiliaDescripcion
		/// </summary>
		virtual public System.String AlbCliLineaProdFamiliaDescripcion
		{
			get
			{
				return base.GetSystemString("AlbCliLinea_ProdFamiliaDescripcion");
			}
			
			set
			{
				base.SetSystemString("AlbCliLinea_ProdFamiliaDescripcion", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaFacturaV2.AlbCliLinea_CodAlmacen
		/// </summary>
		virtual public System.String AlbCliLineaCodAlmacen
		{
			get
			{
				return base.GetSystemString("AlbCliLinea_CodAlmacen");
			}
			
			set
			{
				base.SetSystemString("AlbCliLinea_CodAlmacen", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaFacturaV2.AlbCliLinea_AlmacenNombre
		/// </summary>
		virtual public System.String AlbCliLineaAlmacenNombre
		{
			get
			{
				return base.GetSystemString("AlbCliLinea_AlmacenNombre");
			}
			
			set
			{
				base.SetSystemString("AlbCliLinea_AlmacenNombre", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaFacturaV2.AlbCliLinea_orden
		/// </summary>
		virtual public System.Decimal? AlbCliLineaOrden
		{
			get
			{
				// Column AlbCliLinea_orden is decimal, so values such as 1.5 are representable;
				// SetProperty will not take an Int32 for it.
				return base.GetSystemDecimal("AlbCliLinea_orden");
			}
			
			set
			{
				base.SetSystemDecimal("AlbCliLinea_orden", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaFacturaV2.AlbCliLinea_prodDescripcion
		/// </summary>
		virtual public System.String AlbCliLineaProdDescripcion
		{
			get
			{
				return base.GetSystemString("AlbCliLinea_prodDescripcion");
			}
			
			set
			{
				base.SetSystemString("AlbCliLinea_prodDescripcion", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaFacturaV2.AlbCliLinea_prodCodBarras
		/// </summary>
		virtual public System.String AlbCliLineaProdCodBarras
		{
			get
			{
				return base.GetSystemString("AlbCliLinea_prodCodBarras");
			}
			
			set
			{
				base.SetSystemString("AlbCliLinea_prodCodBarras", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaFacturaV2.AlbCliLinea_PrecioIva
		/// </summary>
		virtual public System.Decimal? AlbCliLineaPrecioIva
		{
			get
			{
				return base.GetSystemDecimal("AlbCliLinea_PrecioIva");
			}
			
			set
			{
				base.SetSystemDecimal("AlbCliLinea_PrecioIva", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaFacturaV2.AlbCliLinea_prodNumSerie
		/// </summary>
		virtual public System.Boolean? AlbCliLineaProdNumSerie
		{
			get
			{
				// Boolean? column; str reads it as "True" or "False" and reads null as an empty
				// string. AlbCliLineaNumSerie further down is a separate, string-backed column.
				return base.GetSystemBoolean("AlbCliLinea_prodNumSerie");
			}
			
			set
			{
				base.SetSystemBoolean("AlbCliLinea_prodNumSerie", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaFacturaV2.AlbCliLinea_tipoProducto
		/// </summary>
		virtual public System.String AlbCliLineaTipoProducto
		{
			get
			{
				return base.GetSystemString("AlbCliLinea_tipoProducto");
			}
			
			set
			{
				base.SetSystemString("AlbCliLinea_tipoProducto", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaFacturaV2.AlbCliLinea_oferta
		/// </summary>
		virtual public System.Boolean? AlbCliLineaOferta
		{
			get
			{
				// Nullable bool; as with the other Boolean properties, SetProperty ignores numeric
				// 0 or 1 and needs an actual bool or parsable text.
				return base.GetSystemBoolean("AlbCliLinea_oferta");
			}
			
			set
			{
				base.SetSystemBoolean("AlbCliLinea_oferta", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaFacturaV2.AlbCliLinea_idLineaOferta
		/// </summary>
		virtual public System.Int32? AlbCliLineaIdLineaOferta
		{
			get
			{
				// Int32? column; str text outside the Int32 range throws OverflowException in
				// Convert.ToInt32.
				return base.GetSystemInt32("AlbCliLinea_idLineaOferta");
			}
			
			set
			{
				base.SetSystemInt32("AlbCliLinea_idLineaOferta", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaFacturaV2.AlbCliLinea_codseccion
		/// </summary>
		virtual public System.String AlbCliLineaCodseccion
		{
			get
			{
				return base.GetSystemString("AlbCliLinea_codseccion");
			}
			
			set
			{
				base.SetSystemString("AlbCliLinea_codseccion", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaFacturaV2.AlbCliLinea_CuotaIvaTotal
		/// </summary>
		virtual public System.Decimal? AlbCliLineaCuotaIvaTotal
		{
			get
			{
				return base.GetSystemDecimal("AlbCliLinea_CuotaIvaTotal");
			}
			
			set
			{
				base.SetSystemDecimal("AlbCliLinea_CuotaIvaTotal", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaFacturaV2.AlbCliLinea_TotalIva
		/// </summary>
		virtual public System.Decimal? AlbCliLineaTotalIva
		{
			get
			{
				// AlbCliLineaTotalIva and AlbCliLineaCuotaIvaTotal are separate decimal columns;
				// nothing in this class computes either one from other line values.
				return base.GetSystemDecimal("AlbCliLinea_TotalIva");
			}
			
			set
			{
				base.SetSystemDecimal("AlbCliLinea_TotalIva", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaFacturaV2.AlbCliLinea_Desc_Larga
		/// </summary>
		virtual public System.String AlbCliLineaDescLarga
		{
			get
			{
				// Column name AlbCliLinea_Desc_Larga carries an extra underscore that the property
				// name drops; only the column name matches a DataTable column.
				return base.GetSystemString("AlbCliLinea_Desc_Larga");
			}
			
			set
			{
				base.SetSystemString("AlbCliLinea_Desc_Larga", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaFacturaV2.AlbCliLinea_RefProveedor
		/// </summary>
		virtual public System.String AlbCliLineaRefProveedor
		{
			get
			{
				return base.GetSystemString("AlbCliLinea_RefProveedor");
			}
			
			set
			{
				base.SetSystemString("AlbCliLinea_RefProveedor", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaFacturaV2.producto_pvpr
		/// </summary>
		virtual public System.Decimal? ProductoPvpr
		{
			get
			{
				// Decimal? column producto_pvpr, all lower case; property and column spellings
				// must not be mixed up when calling SetProperty.
				return base.GetSystemDecimal("producto_pvpr");
			}
			
			set
			{
				base.SetSystemDecimal("producto_pvpr", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaFacturaV2.albaranCliente_Id
		/// </summary>
		virtual public System.Int32? AlbaranClienteId
		{
			get
			{
				// Int32? column albaranCliente_Id; a str write of "" clears it to null rather than
				// setting 0.
				return base.GetSystemInt32("albaranCliente_Id");
			}
			
			set
			{
				base.SetSystemInt32("albaranCliente_Id", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaFacturaV2.factura
		/// </summary>
		virtual public System.String Factura
		{
			get
			{
				// Text column factura; SetProperty stores strings here through str and ignores any
				// non-string value.
				return base.GetSystemString("factura");
			}
			
			set
			{
				base.SetSystemString("factura", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaFacturaV2.formaPago
		/// </summary>
		virtual public System.String FormaPago
		{
			get
			{
				return base.GetSystemString("formaPago");
			}
			
			set
			{
				base.SetSystemString("formaPago", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaFacturaV2.albaranCliente_CodCliente
		/// </summary>
		virtual public System.String AlbaranClienteCodCliente
		{
			get
			{
				return base.GetSystemString("albaranCliente_CodCliente");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_CodCliente", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaFacturaV2.cliente_nombre
		/// </summary>
		virtual public System.String ClienteNombre
		{
			get
			{
				return base.GetSystemString("cliente_nombre");
			}
			
			set
			{
				base.SetSystemString("cliente_nombre", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaFacturaV2.cliente_razonSocial
		/// </summary>
		virtual public System.String ClienteRazonSocial
		{
			get
			{
				return base.GetSystemString("cliente_razonSocial");
			}
			
			set
			{
				base.SetSystemString("cliente_razonSocial", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaFacturaV2.cliente_identificacionFiscal
		/// </summary>
		virtual public System.String ClienteIdentificacionFiscal
		{
			get
			{
				return base.GetSystemString("cliente_identificacionFiscal");
			}
			
			set
			{
				base.SetSystemString("cliente_identificacionFiscal", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaFacturaV2.cliente_calleFact
		/// </summary>
		virtual public System.String ClienteCalleFact
		{
			get
			{
				return base.GetSystemString("cliente_calleFact");
			}
			
			set
			{
				base.SetSystemString("cliente_calleFact", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaFacturaV2.cliente_codPostalFact
		/// </summary>
		virtual public System.String ClienteCodPostalFact
		{
			get
			{
				// String column, so numeric-looking content such as "00012" keeps its leading
				// zeros, because neither this property nor str parses it.
				return base.GetSystemString("cliente_codPostalFact");
			}
			
			set
			{
				base.SetSystemString("cliente_codPostalFact", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaFacturaV2.provincia_nombre
		/// </summary>
		virtual public System.String ProvinciaNombre
		{
			get
			{
				return base.GetSystemString("provincia_nombre");
			}
			
			set
			{
				base.SetSystemString("provincia_nombre", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaFacturaV2.localidad_nombre
		/// </summary>
		virtual public System.String LocalidadNombre
		{
			get
			{
				return base.GetSystemString("localidad_nombre");
			}
			
			set
			{
				base.SetSystemString("localidad_nombre", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaFacturaV2.pais_nombre
		/// </summary>
		virtual public System.String PaisNombre
		{
			get
			{
				return base.GetSystemString("pais_nombre");
			}
			
			set
			{
				base.SetSystemString("pais_nombre", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaFacturaV2.cuota_iva
		/// </summary>
		virtual public System.Decimal? CuotaIva
		{
			get
			{
				// Decimal? column cuota_iva; it is separate from AlbCliLineaCuotaIvaTotal, and
				// neither property reads or derives the other.
				return base.GetSystemDecimal("cuota_iva");
			}
			
			set
			{
				base.SetSystemDecimal("cuota_iva", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaFacturaV2.BASEIMP_TOTAL
		/// </summary>
		virtual public System.Decimal? BaseimpTotal
		{
			get
			{
				// Reads column BASEIMP_TOTAL, which is upper case unlike most others;
				// SetProperty's typed switch matches the property name BaseimpTotal instead.
				return base.GetSystemDecimal("BASEIMP_TOTAL");
			}
			
			set
			{
				base.SetSystemDecimal("BASEIMP_TOTAL", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaFacturaV2.producto_codproveedor
		/// </summary>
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
		
		/// <summary>
		/// Maps to erpVistaFacturaV2.TOTALALBARANES
		/// </summary>
		virtual public System.Decimal? Totalalbaranes
		{
			get
			{
				// Decimal? column TOTALALBARANES; the str getter gives an empty string when it is
				// null.
				return base.GetSystemDecimal("TOTALALBARANES");
			}
			
			set
			{
				base.SetSystemDecimal("TOTALALBARANES", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaFacturaV2.albaranCliente_porcRetencion
		/// </summary>
		virtual public System.Int32? AlbaranClientePorcRetencion
		{
			get
			{
				// Int32-backed, so fractional values cannot be stored: the str setter throws
				// FormatException for "15.5", and SetProperty drops a boxed 15.5m.
				return base.GetSystemInt32("albaranCliente_porcRetencion");
			}
			
			set
			{
				base.SetSystemInt32("albaranCliente_porcRetencion", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaFacturaV2.albaranCliente_importeRetencion
		/// </summary>
		virtual public System.Decimal? AlbaranClienteImporteRetencion
		{
			get
			{
				// Decimal-backed sibling of AlbaranClientePorcRetencion; it accepts fractional
				// amounts and, through SetProperty's typed branch, only a boxed decimal.
				return base.GetSystemDecimal("albaranCliente_importeRetencion");
			}
			
			set
			{
				base.SetSystemDecimal("albaranCliente_importeRetencion", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaFacturaV2.AlbCliLinea_Num_Serie
		/// </summary>
		virtual public System.String AlbCliLineaNumSerie
		{
			get
			{
				// String column AlbCliLinea_Num_Serie, distinct from the Boolean
				// AlbCliLineaProdNumSerie; the two have similar names but get different
				// conversions in str.
				return base.GetSystemString("AlbCliLinea_Num_Serie");
			}
			
			set
			{
				base.SetSystemString("AlbCliLinea_Num_Serie", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaFacturaV2.CabIva1
		/// </summary>
		virtual public System.Double? CabIva1
		{
			get
			{
				// First of the double-backed Cab columns. These come in three numbered groups of
				// Iva, Base, CuotaIva, Rec and CuotaRec, plus CabExenta, and all of them use
				// GetSystemDouble and SetSystemDouble.
				return base.GetSystemDouble("CabIva1");
			}
			
			set
			{
				base.SetSystemDouble("CabIva1", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaFacturaV2.CabBase1
		/// </summary>
		virtual public System.Double? CabBase1
		{
			get
			{
				// Double storage is binary floating point, so a value such as 0.1 is held only
				// approximately, unlike the decimal columns above.
				return base.GetSystemDouble("CabBase1");
			}
			
			set
			{
				base.SetSystemDouble("CabBase1", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaFacturaV2.CabCuotaIva1
		/// </summary>
		virtual public System.Double? CabCuotaIva1
		{
			get
			{
				return base.GetSystemDouble("CabCuotaIva1");
			}
			
			set
			{
				base.SetSystemDouble("CabCuotaIva1", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaFacturaV2.CabRec1
		/// </summary>
		virtual public System.Double? CabRec1
		{
			get
			{
				return base.GetSystemDouble("CabRec1");
			}
			
			set
			{
				base.SetSystemDouble("CabRec1", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaFacturaV2.CabCuotaRec1
		/// </summary>
		virtual public System.Double? CabCuotaRec1
		{
			get
			{
				return base.GetSystemDouble("CabCuotaRec1");
			}
			
			set
			{
				base.SetSystemDouble("CabCuotaRec1", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaFacturaV2.CabIva2
		/// </summary>
		virtual public System.Double? CabIva2
		{
			get
			{
				// The second group mirrors the first column for column; only the numeric suffix in
				// the column name changes.
				return base.GetSystemDouble("CabIva2");
			}
			
			set
			{
				base.SetSystemDouble("CabIva2", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaFacturaV2.CabBase2
		/// </summary>
		virtual public System.Double? CabBase2
		{
			get
			{
				return base.GetSystemDouble("CabBase2");
			}
			
			set
			{
				base.SetSystemDouble("CabBase2", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaFacturaV2.CabCuotaIva2
		/// </summary>
		virtual public System.Double? CabCuotaIva2
		{
			get
			{
				return base.GetSystemDouble("CabCuotaIva2");
			}
			
			set
			{
				base.SetSystemDouble("CabCuotaIva2", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaFacturaV2.CabRec2
		/// </summary>
		virtual public System.Double? CabRec2
		{
			get
			{
				return base.GetSystemDouble("CabRec2");
			}
			
			set
			{
				base.SetSystemDouble("CabRec2", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaFacturaV2.CabCuotaRec2
		/// </summary>
		virtual public System.Double? CabCuotaRec2
		{
			get
			{
				return base.GetSystemDouble("CabCuotaRec2");
			}
			
			set
			{
				base.SetSystemDouble("CabCuotaRec2", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaFacturaV2.CabIva3
		/// </summary>
		virtual public System.Double? CabIva3
		{
			get
			{
				// Third group. SetProperty lists each of these in both switches, so they accept
				// text or a boxed double.
				return base.GetSystemDouble("CabIva3");
			}
			
			set
			{
				base.SetSystemDouble("CabIva3", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaFacturaV2.CabBase3
		/// </summary>
		virtual public System.Double? CabBase3
		{
			get
			{
				return base.GetSystemDouble("CabBase3");
			}
			
			set
			{
				base.SetSystemDouble("CabBase3", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaFacturaV2.CabCuotaIva3
		/// </summary>
		virtual public System.Double? CabCuotaIva3
		{
			get
			{
				return base.GetSystemDouble("CabCuotaIva3");
			}
			
			set
			{
				base.SetSystemDouble("CabCuotaIva3", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaFacturaV2.CabRec3
		/// </summary>
		virtual public System.Double? CabRec3
		{
			get
			{
				return base.GetSystemDouble("CabRec3");
			}
			
			set
			{
				base.SetSystemDouble("CabRec3", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaFacturaV2.CabCuotaRec3
		/// </summary>
		virtual public System.Double? CabCuotaRec3
		{
			get
			{
				return base.GetSystemDouble("CabCuotaRec3");
			}
			
			set
			{
				base.SetSystemDouble("CabCuotaRec3", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaFacturaV2.CabExenta
		/// </summary>
		virtual public System.Double? CabExenta
		{
			get
			{
				// CabExenta stands outside the numbered groups but uses the same double conversion
				// in SetProperty and str.
				return base.GetSystemDouble("CabExenta");
			}
			
			set
			{
				base.SetSystemDouble("CabExenta", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaFacturaV2.Ceconta_Contab
		/// </summary>
		virtual public System.Boolean? CecontaContab
		{
			get
			{
				// Boolean? column Ceconta_Contab; the property name drops the underscore.
				return base.GetSystemBoolean("Ceconta_Contab");
			}
			
			set
			{
				base.SetSystemBoolean("Ceconta_Contab", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaFacturaV2.ALbCliLinea_ReferenciaWeb
		/// </summary>
		virtual public System.String ALbCliLineaReferenciaWeb
		{
			get
			{
				// Column ALbCliLinea_ReferenciaWeb and property ALbCliLineaReferenciaWeb both have
				// a capital L after the A, unlike the AlbCliLinea names. Callers naming it by
				// string must use that exact spelling to match SetProperty's switch.
				return base.GetSystemString("ALbCliLinea_ReferenciaWeb");
			}
			
			set
			{
				base.SetSystemString("ALbCliLinea_ReferenciaWeb", value);
			}
		}
		
		/// <summary>
		/// Hidden from designers by BrowsableAttribute(false). It hands out one esStrings per
		/// entity, created on first access and then reused, so text conversions read and write this
		/// entity's current values.
		/// </summary>
		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// The backing field is NonSerialized, so it is null both on a new entity and after
				// deserialization; this check covers both cases.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}
		
		/// <summary>
		/// Prepares a query so that its results flow into this entity when it loads: it sets the
		/// load callback and reuses this entity's connection. It must run before the query executes
		/// for the callback to be attached.
		/// </summary>
		protected void InitQuery(esErpVistaFacturaV2Query query)
		{
			// The delegate runs when the query loads and routes the loaded table into this entity
			// through PopulateEntity.
			query.OnLoadDelegate = this.OnQueryLoaded;
			// Read through the IEntity view of this object, so the query uses whatever connection
			// the entity is configured with.
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// Load callback wired up by InitQuery; DebuggerNonUserCode makes the debugger step over it
		/// by default.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Population happens first, so when the row check below throws, the table's rows have
			// already been loaded into the entity.
			bool res = this.PopulateEntity(table);
			
			// Zero or one row passes and returns PopulateEntity's result; two or more rows throw,
			// because this type holds a single record.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpVistaFacturaV2 can only hold one record of data");
			}
			
			return res;
		}				
		
		/// <summary>
		/// Cache behind str; NonSerialized keeps the facade, and its back reference to the entity,
		/// out of the serialized form.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
		
		/// <summary>
		/// Text facade over the entity. Each property mirrors a typed entity property: it reads the
		/// value as a string (empty for null) and writes by parsing non-empty text with Convert. It
		/// holds no values of its own, so reads reflect the entity's current state.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			/// <summary>
			/// Keeps a back reference to the owning entity; each property below reads and writes
			/// through it.
			/// </summary>
			public esStrings(esErpVistaFacturaV2 entity)
			{
				this.entity = entity;
			}
			
			public System.String AlbaranClienteSerieFactura
			{
				get
				{
					// For string-backed columns the getter only maps null to String.Empty;
					// Convert.ToString returns the same text.
					System.String data = entity.AlbaranClienteSerieFactura;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Null and empty text both clear the column to null, so a later read returns
					// "" either way and the two cannot be told apart.
					if(value == null || value.Length == 0) 
						entity.AlbaranClienteSerieFactura = null;
					else
						entity.AlbaranClienteSerieFactura = Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteNumeroFactura
			{
				get
				{
					// Int32 values render in the current culture; a negative value uses that
					// culture's negative sign.
					System.Int32? data = entity.AlbaranClienteNumeroFactura;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Non-empty text goes to Convert.ToInt32: " 12 " parses to 12 because
					// surrounding white space is allowed, while "12.0" throws FormatException.
					if(value == null || value.Length == 0) 
						entity.AlbaranClienteNumeroFactura = null;
					else
						entity.AlbaranClienteNumeroFactura = Convert.ToInt32(value);
				}
			}
			
			public System.String AlbaranClienteFacturaEjercicio
			{
				get
				{
					System.String data = entity.AlbaranClienteFacturaEjercicio;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlbaranClienteFacturaEjercicio = null;
					else
						entity.AlbaranClienteFacturaEjercicio = Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteFechaFactura
			{
				get
				{
					// DateTime values render in the current culture's general format, which leaves
					// out milliseconds.
					System.DateTime? data = entity.AlbaranClienteFechaFactura;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToDateTime parses under the current culture. Text produced by the
					// getter parses back only to the second, and text in another culture's order
					// may throw or be misread.
					if(value == null || value.Length == 0) 
						entity.AlbaranClienteFechaFactura = null;
					else
						entity.AlbaranClienteFechaFactura = Convert.ToDateTime(value);
				}
			}
			
			public System.String AlbaranClienteFactCondPagoFk
			{
				get
				{
					System.String data = entity.AlbaranClienteFactCondPagoFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlbaranClienteFactCondPagoFk = null;
					else
						entity.AlbaranClienteFactCondPagoFk = Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteSerie
			{
				get
				{
					System.String data = entity.AlbaranClienteSerie;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlbaranClienteSerie = null;
					else
						entity.AlbaranClienteSerie = Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteNum
			{
				get
				{
					// Same Int32 conversion as AlbaranClienteNumeroFactura: null reads as "", and
					// "" writes null rather than 0.
					System.Int32? data = entity.AlbaranClienteNum;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlbaranClienteNum = null;
					else
						entity.AlbaranClienteNum = Convert.ToInt32(value);
				}
			}
			
			public System.String AlbaranClienteEjercicio
			{
				get
				{
					System.String data = entity.AlbaranClienteEjercicio;
					// Text pass-through: anything written, apart from empty text, is read back
					// unchanged.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlbaranClienteEjercicio = null;
					else
						entity.AlbaranClienteEjercicio = Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteFecha
			{
				get
				{
					System.DateTime? data = entity.AlbaranClienteFecha;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlbaranClienteFecha = null;
					else
						entity.AlbaranClienteFecha = Convert.ToDateTime(value);
				}
			}
			
			public System.String AlbaranClienteObservacion
			{
				get
				{
					System.String data = entity.AlbaranClienteObservacion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlbaranClienteObservacion = null;
					else
						entity.AlbaranClienteObservacion = Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteAgenteFk
			{
				get
				{
					// Int32 through Convert.ToInt32 in the setter below; "+5" parses to 5 because
					// a leading sign is allowed.
					System.Int32? data = entity.AlbaranClienteAgenteFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlbaranClienteAgenteFk = null;
					else
						entity.AlbaranClienteAgenteFk = Convert.ToInt32(value);
				}
			}
			
			public System.String AlbCliLineaCodArticulo
			{
				get
				{
					System.String data = entity.AlbCliLineaCodArticulo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlbCliLineaCodArticulo = null;
					else
						entity.AlbCliLineaCodArticulo = Convert.ToString(value);
				}
			}
			
			public System.String AlbCliLineaLoteProducto
			{
				get
				{
					System.String data = entity.AlbCliLineaLoteProducto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlbCliLineaLoteProducto = null;
					else
						entity.AlbCliLineaLoteProducto = Convert.ToString(value);
				}
			}
			
			public System.String AlbCliLineaPrecio
			{
				get
				{
					// Decimal values render in the current culture and keep the trailing zeros of
					// the stored scale.
					System.Decimal? data = entity.AlbCliLineaPrecio;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToDecimal parses under the current culture and allows thousands
					// separators. With period decimals, "1,250.5" gives 1250.5 and "12,5" gives
					// 125, so text from another culture can be misread without any error.
					if(value == null || value.Length == 0) 
						entity.AlbCliLineaPrecio = null;
					else
						entity.AlbCliLineaPrecio = Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbCliLineaCantidad
			{
				get
				{
					System.Decimal? data = entity.AlbCliLineaCantidad;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlbCliLineaCantidad = null;
					else
						entity.AlbCliLineaCantidad = Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbCliLineaPorcDto
			{
				get
				{
					System.Decimal? data = entity.AlbCliLineaPorcDto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlbCliLineaPorcDto = null;
					else
						entity.AlbCliLineaPorcDto = Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbCliLineaPorcIVA
			{
				get
				{
					System.Decimal? data = entity.AlbCliLineaPorcIVA;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlbCliLineaPorcIVA = null;
					else
						entity.AlbCliLineaPorcIVA = Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbCliLineaTotal
			{
				get
				{
					System.Decimal? data = entity.AlbCliLineaTotal;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlbCliLineaTotal = null;
					else
						entity.AlbCliLineaTotal = Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbCliLineaFechaCaducidad
			{
				get
				{
					System.DateTime? data = entity.AlbCliLineaFechaCaducidad;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Same DateTime parsing as the other date properties; an unparseable string
					// throws FormatException out of the setter.
					if(value == null || value.Length == 0) 
						entity.AlbCliLineaFechaCaducidad = null;
					else
						entity.AlbCliLineaFechaCaducidad = Convert.ToDateTime(value);
				}
			}
			
			public System.String AlbCliLineaDctoLineal
			{
				get
				{
					System.Decimal? data = entity.AlbCliLineaDctoLineal;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlbCliLineaDctoLineal = null;
					else
						entity.AlbCliLineaDctoLineal = Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbCliLineaProdcodFamilia
			{
				get
				{
					System.String data = entity.AlbCliLineaProdcodFamilia;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlbCliLineaProdcodFamilia = null;
					else
						entity.AlbCliLineaProdcodFamilia = Convert.ToString(value);
				}
			}
			
			public System.String AlbCliLineaProdFamiliaDescripcion
			{
				get
				{
					System.String data = entity.AlbCliLineaProdFamiliaDescripcion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlbCliLineaProdFamiliaDescripcion = null;
					else
						entity.AlbCliLineaProdFamiliaDescripcion = Convert.ToString(value);
				}
			}
			
			public System.String AlbCliLineaCodAlmacen
			{
				get
				{
					System.String data = entity.AlbCliLineaCodAlmacen;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlbCliLineaCodAlmacen = null;
					else
						entity.AlbCliLineaCodAlmacen = Convert.ToString(value);
				}
			}
			
			public System.String AlbCliLineaAlmacenNombre
			{
				get
				{
					System.String data = entity.AlbCliLineaAlmacenNombre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlbCliLineaAlmacenNombre = null;
					else
						entity.AlbCliLineaAlmacenNombre = Convert.ToString(value);
				}
			}
			
			public System.String AlbCliLineaOrden
			{
				get
				{
					System.Decimal? data = entity.AlbCliLineaOrden;
					// Decimal rendering keeps scale: 2m reads as "2" and 2.0m reads as "2.0" where
					// a period is the decimal separator.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlbCliLineaOrden = null;
					else
						entity.AlbCliLineaOrden = Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbCliLineaProdDescripcion
			{
				get
				{
					System.String data = entity.AlbCliLineaProdDescripcion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlbCliLineaProdDescripcion = null;
					else
						entity.AlbCliLineaProdDescripcion = Convert.ToString(value);
				}
			}
			
			public System.String AlbCliLineaProdCodBarras
			{
				get
				{
					System.String data = entity.AlbCliLineaProdCodBarras;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlbCliLineaProdCodBarras = null;
					else
						entity.AlbCliLineaProdCodBarras = Convert.ToString(value);
				}
			}
			
			public System.String AlbCliLineaPrecioIva
			{
				get
				{
					System.Decimal? data = entity.AlbCliLineaPrecioIva;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlbCliLineaPrecioIva = null;
					else
						entity.AlbCliLineaPrecioIva = Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbCliLineaProdNumSerie
			{
				get
				{
					// Boolean values read as "True" or "False", and those strings parse back in
					// the setter.
					System.Boolean? data = entity.AlbCliLineaProdNumSerie;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToBoolean accepts "true" or "false" in any letter case and with
					// surrounding white space; "1", "0" or "yes" throw FormatException.
					if(value == null || value.Length == 0) 
						entity.AlbCliLineaProdNumSerie = null;
					else
						entity.AlbCliLineaProdNumSerie = Convert.ToBoolean(value);
				}
			}
			
			public System.String AlbCliLineaTipoProducto
			{
				get
				{
					System.String data = entity.AlbCliLineaTipoProducto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlbCliLineaTipoProducto = null;
					else
						entity.AlbCliLineaTipoProducto = Convert.ToString(value);
				}
			}
			
			public System.String AlbCliLineaOferta
			{
				get
				{
					System.Boolean? data = entity.AlbCliLineaOferta;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlbCliLineaOferta = null;
					else
						entity.AlbCliLineaOferta = Convert.ToBoolean(value);
				}
			}
			
			public System.String AlbCliLineaIdLineaOferta
			{
				get
				{
					System.Int32? data = entity.AlbCliLineaIdLineaOferta;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Int32 parse; "0" is stored as 0, which stays distinct from the null produced
					// by empty text.
					if(value == null || value.Length == 0) 
						entity.AlbCliLineaIdLineaOferta = null;
					else
						entity.AlbCliLineaIdLineaOferta = Convert.ToInt32(value);
				}
			}
			
			public System.String AlbCliLineaCodseccion
			{
				get
				{
					System.String data = entity.AlbCliLineaCodseccion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlbCliLineaCodseccion = null;
					else
						entity.AlbCliLineaCodseccion = Convert.ToString(value);
				}
			}
			
			public System.String AlbCliLineaCuotaIvaTotal
			{
				get
				{
					System.Decimal? data = entity.AlbCliLineaCuotaIvaTotal;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlbCliLineaCuotaIvaTotal = null;
					else
						entity.AlbCliLineaCuotaIvaTotal = Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbCliLineaTotalIva
			{
				get
				{
					System.Decimal? data = entity.AlbCliLineaTotalIva;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlbCliLineaTotalIva = null;
					else
						entity.AlbCliLineaTotalIva = Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbCliLineaDescLarga
			{
				get
				{
					System.String data = entity.AlbCliLineaDescLarga;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlbCliLineaDescLarga = null;
					else
						entity.AlbCliLineaDescLarga = Convert.ToString(value);
				}
			}
			
			public System.String AlbCliLineaRefProveedor
			{
				get
				{
					System.String data = entity.AlbCliLineaRefProveedor;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlbCliLineaRefProveedor = null;
					else
						entity.AlbCliLineaRefProveedor = Convert.ToString(value);
				}
			}
			
			public System.String ProductoPvpr
			{
				get
				{
					System.Decimal? data = entity.ProductoPvpr;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ProductoPvpr = null;
					else
						entity.ProductoPvpr = Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbaranClienteId
			{
				get
				{
					System.Int32? data = entity.AlbaranClienteId;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// AlbaranClienteId parses with Convert.ToInt32, so "3000000000" exceeds
					// Int32.MaxValue and throws OverflowException.
					if(value == null || value.Length == 0) 
						entity.AlbaranClienteId = null;
					else
						entity.AlbaranClienteId = Convert.ToInt32(value);
				}
			}
			
			public System.String Factura
			{
				get
				{
					System.String data = entity.Factura;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Factura = null;
					else
						entity.Factura = Convert.ToString(value);
				}
			}
			
			public System.String FormaPago
			{
				get
				{
					System.String data = entity.FormaPago;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.FormaPago = null;
					else
						entity.FormaPago = Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteCodCliente
			{
				get
				{
					System.String data = entity.AlbaranClienteCodCliente;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlbaranClienteCodCliente = null;
					else
						entity.AlbaranClienteCodCliente = Convert.ToString(value);
				}
			}
			
			public System.String ClienteNombre
			{
				get
				{
					System.String data = entity.ClienteNombre;
					// The text properties from here through PaisNombre all behave alike: null
					// reads as "", and empty text writes null.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteNombre = null;
					else
						entity.ClienteNombre = Convert.ToString(value);
				}
			}
			
			public System.String ClienteRazonSocial
			{
				get
				{
					System.String data = entity.ClienteRazonSocial;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteRazonSocial = null;
					else
						entity.ClienteRazonSocial = Convert.ToString(value);
				}
			}
			
			public System.String ClienteIdentificacionFiscal
			{
				get
				{
					System.String data = entity.ClienteIdentificacionFiscal;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteIdentificacionFiscal = null;
					else
						entity.ClienteIdentificacionFiscal = Convert.ToString(value);
				}
			}
			
			public System.String ClienteCalleFact
			{
				get
				{
					System.String data = entity.ClienteCalleFact;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteCalleFact = null;
					else
						entity.ClienteCalleFact = Convert.ToString(value);
				}
			}
			
			public System.String ClienteCodPostalFact
			{
				get
				{
					System.String data = entity.ClienteCodPostalFact;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteCodPostalFact = null;
					else
						entity.ClienteCodPostalFact = Convert.ToString(value);
				}
			}
			
			public System.String ProvinciaNombre
			{
				get
				{
					System.String data = entity.ProvinciaNombre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ProvinciaNombre = null;
					else
						entity.ProvinciaNombre = Convert.ToString(value);
				}
			}
			
			public System.String LocalidadNombre
			{
				get
				{
					System.String data = entity.LocalidadNombre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.LocalidadNombre = null;
					else
						entity.LocalidadNombre = Convert.ToString(value);
				}
			}
			
			public System.String PaisNombre
			{
				get
				{
					System.String data = entity.PaisNombre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PaisNombre = null;
					else
						entity.PaisNombre = Convert.ToString(value);
				}
			}
			
			public System.String CuotaIva
			{
				get
				{
					// Decimal? rendered as current-culture text. The setter parses with the same
					// culture, so a read followed by a write keeps the value while the culture is
					// unchanged.
					System.Decimal? data = entity.CuotaIva;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CuotaIva = null;
					else
						entity.CuotaIva = Convert.ToDecimal(value);
				}
			}
			
			public System.String BaseimpTotal
			{
				get
				{
					System.Decimal? data = entity.BaseimpTotal;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.BaseimpTotal = null;
					else
						entity.BaseimpTotal = Convert.ToDecimal(value);
				}
			}
			
			public System.String ProductoCodproveedor
			{
				get
				{
					System.String data = entity.ProductoCodproveedor;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ProductoCodproveedor = null;
					else
						entity.ProductoCodproveedor = Convert.ToString(value);
				}
			}
			
			public System.String Totalalbaranes
			{
				get
				{
					System.Decimal? data = entity.Totalalbaranes;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Totalalbaranes = null;
					else
						entity.Totalalbaranes = Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbaranClientePorcRetencion
			{
				get
				{
					System.Int32? data = entity.AlbaranClientePorcRetencion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Int32 parse of AlbaranClientePorcRetencion: "15" stores 15, while "15.5"
					// throws FormatException instead of rounding.
					if(value == null || value.Length == 0) 
						entity.AlbaranClientePorcRetencion = null;
					else
						entity.AlbaranClientePorcRetencion = Convert.ToInt32(value);
				}
			}
			
			public System.String AlbaranClienteImporteRetencion
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteImporteRetencion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Decimal parse, so "15.5" stores 15.5 here, unlike the Int32 property just
					// above.
					if(value == null || value.Length == 0) 
						entity.AlbaranClienteImporteRetencion = null;
					else
						entity.AlbaranClienteImporteRetencion = Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbCliLineaNumSerie
			{
				get
				{
					System.String data = entity.AlbCliLineaNumSerie;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// String-backed, so nothing is parsed and no FormatException can arise, unlike
					// AlbCliLineaProdNumSerie, which goes through Convert.ToBoolean.
					if(value == null || value.Length == 0) 
						entity.AlbCliLineaNumSerie = null;
					else
						entity.AlbCliLineaNumSerie = Convert.ToString(value);
				}
			}
			
			public System.String CabIva1
			{
				get
				{
					// Double values render through Convert.ToString under the current culture;
					// very large or very small values may come out in exponent form, such as
					// "1E+20".
					System.Double? data = entity.CabIva1;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CabIva1 = null;
					else
						entity.CabIva1 = Convert.ToDouble(value);
				}
			}
			
			public System.String CabBase1
			{
				get
				{
					System.Double? data = entity.CabBase1;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CabBase1 = null;
					else
						entity.CabBase1 = Convert.ToDouble(value);
				}
			}
			
			public System.String CabCuotaIva1
			{
				get
				{
					System.Double? data = entity.CabCuotaIva1;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CabCuotaIva1 = null;
					else
						entity.CabCuotaIva1 = Convert.ToDouble(value);
				}
			}
			
			public System.String CabRec1
			{
				get
				{
					System.Double? data = entity.CabRec1;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CabRec1 = null;
					else
						entity.CabRec1 = Convert.ToDouble(value);
				}
			}
			
			public System.String CabCuotaRec1
			{
				get
				{
					System.Double? data = entity.CabCuotaRec1;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CabCuotaRec1 = null;
					else
						entity.CabCuotaRec1 = Convert.ToDouble(value);
				}
			}
			
			public System.String CabIva2
			{
				get
				{
					// Same double handling as the first Cab group; the five properties of each
					// group differ only in the column they address.
					System.Double? data = entity.CabIva2;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CabIva2 = null;
					else
						entity.CabIva2 = Convert.ToDouble(value);
				}
			}
			
			public System.String CabBase2
			{
				get
				{
					System.Double? data = entity.CabBase2;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CabBase2 = null;
					else
						entity.CabBase2 = Convert.ToDouble(value);
				}
			}
			
			public System.String CabCuotaIva2
			{
				get
				{
					System.Double? data = entity.CabCuotaIva2;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CabCuotaIva2 = null;
					else
						entity.CabCuotaIva2 = Convert.ToDouble(value);
				}
			}
			
			public System.String CabRec2
			{
				get
				{
					System.Double? data = entity.CabRec2;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CabRec2 = null;
					else
						entity.CabRec2 = Convert.ToDouble(value);
				}
			}
			
			public System.String CabCuotaRec2
			{
				get
				{
					System.Double? data = entity.CabCuotaRec2;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CabCuotaRec2 = null;
					else
						entity.CabCuotaRec2 = Convert.ToDouble(value);
				}
			}
			
			public System.String CabIva3
			{
				get
				{
					// Third Cab group; empty text clears the value to null rather than 0, so an
					// absent amount stays distinguishable from zero.
					System.Double? data = entity.CabIva3;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CabIva3 = null;
					else
						entity.CabIva3 = Convert.ToDouble(value);
				}
			}
			
			public System.String CabBase3
			{
				get
				{
					System.Double? data = entity.CabBase3;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CabBase3 = null;
					else
						entity.CabBase3 = Convert.ToDouble(value);
				}
			}
			
			public System.String CabCuotaIva3
			{
				get
				{
					System.Double? data = entity.CabCuotaIva3;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CabCuotaIva3 = null;
					else
						entity.CabCuotaIva3 = Convert.ToDouble(value);
				}
			}
			
			public System.String CabRec3
			{
				get
				{
					System.Double? data = entity.CabRec3;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CabRec3 = null;
					else
						entity.CabRec3 = Convert.ToDouble(value);
				}
			}
			
			public System.String CabCuotaRec3
			{
				get
				{
					System.Double? data = entity.CabCuotaRec3;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CabCuotaRec3 = null;
					else
						entity.CabCuotaRec3 = Convert.ToDouble(value);
				}
			}
			
			public System.String CabExenta
			{
				get
				{
					// CabExenta follows the same double rules: a stored null reads as "" and a
					// stored 0 reads as "0".
					System.Double? data = entity.CabExenta;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CabExenta = null;
					else
						entity.CabExenta = Convert.ToDouble(value);
				}
			}
			
			public System.String CecontaContab
			{
				get
				{
					// Nullable bool rendered as "True" or "False", or as "" for null.
					System.Boolean? data = entity.CecontaContab;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Same Convert.ToBoolean rule as the other Boolean properties; numeric text
					// throws FormatException.
					if(value == null || value.Length == 0) 
						entity.CecontaContab = null;
					else
						entity.CecontaContab = Convert.ToBoolean(value);
				}
			}
			
			public System.String ALbCliLineaReferenciaWeb
			{
				get
				{
					// Last facade property; it is string-backed and keeps the ALb spelling of the
					// entity property it wraps.
					System.String data = entity.ALbCliLineaReferenciaWeb;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ALbCliLineaReferenciaWeb = null;
					else
						entity.ALbCliLineaReferenciaWeb = Convert.ToString(value);
				}
			}
			
			#region Protected/Private Fields
			/// <summary>
			/// Owning entity, set once in the constructor; the facade has no other state.
			/// </summary>
			private esErpVistaFacturaV2 entity;
			#endregion
		}		
	}

}
