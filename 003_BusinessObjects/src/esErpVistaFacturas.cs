/*
 * Wraps a single data row and exposes each of its columns as a typed nullable property that reads
 * and writes the row by column name through the esEntity base helpers. A nested esStrings class,
 * reached through the lazily built str property, offers the same columns as text. On read it turns
 * null into an empty string, and on write it turns an empty string back into null. SetProperty and
 * SetProperties send name/value pairs either to the typed properties or to that string layer,
 * depending on the value's runtime type. InitQuery must be applied to a query before it loads, so
 * that the loaded table reaches OnQueryLoaded, which fills this entity and rejects any result
 * holding more than one row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Marked serializable so instances can be serialized with their row data; the string helper
	/// field below is excluded from that and rebuilt on demand afterwards.
	/// </summary>
	[Serializable]
	abstract public class esErpVistaFacturas : EntitySpaces.Core.esEntity
	{
		/// <summary>
		/// Not serialized, so after deserialization this is null until the str getter builds a
		/// fresh helper bound to this instance.
		/// </summary>
		[System.NonSerialized]
		private esStrings esstrings;

		/// <summary>
		/// Returns null in this class; a derived class can override it to supply a concrete query
		/// of this type.
		/// </summary>
		virtual protected esErpVistaFacturasQuery GetDynamicQuery()
		{
			return null;
		}

		/// <summary>
		/// Starts with no row; the first SetProperty call creates one through AddNew, while the
		/// typed setters rely on the base class to have a row available.
		/// </summary>
		public esErpVistaFacturas()
		{
			
		}
		
		/// <summary>
		/// Hands an existing DataRow to the base class, so every column property below reads and
		/// writes that row directly rather than a copy made here.
		/// </summary>
		public esErpVistaFacturas(DataRow row) : base(row)
		{
			
		}
		
		/// <summary>
		/// Applies every key of the dictionary through SetProperty, so the same routing, silent
		/// drops and exceptions apply to each pair. Keys must be strings because the foreach casts
		/// each one, and an unknown name throws partway through, leaving the keys already processed
		/// applied to the row.
		/// </summary>
		public override void SetProperties(System.Collections.IDictionary values)
		{
			foreach (string propertyName in values.Keys) 
			{
				// The order in which columns are written is the dictionary's own enumeration
				// order; no key is validated before the loop starts.
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		public override void SetProperty(string name, object value)
		{
			// Guarantees a row exists before anything is written; without it the Row.Table lookup
			// in the fallback branch below would have no row to read from.
			if(this.Row == null) this.AddNew();
			
			// The lookup is by property name, such as "BaseimpIva21", not by column name such as
			// "BASEIMP_IVA21"; a raw column name only succeeds through the fallback branch further
			// down.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if(col != null)
			{
				// Null and string values both go through the str layer, which converts text to the
				// column's type: "12" for AlbaranClienteNumeroFactura stores 12, null or "" stores
				// null, and text that cannot be parsed throws from the Convert call inside the
				// string property.
				if(value == null || value.GetType().ToString() == "System.String")
				{
					// Each case forwards to the esStrings property of the same name, so the
					// empty-to-null rule and the culture-dependent parsing of that class apply
					// here too.
					switch (name)
					{
			
					case "AlbaranClienteSerieFactura": this.str.AlbaranClienteSerieFactura = (string)value; break;
					
					case "AlbaranClienteNumeroFactura": this.str.AlbaranClienteNumeroFactura = (string)value; break;
					
					case "AlbaranClienteFechaFactura": this.str.AlbaranClienteFechaFactura = (string)value; break;
					
					case "AlbaranClienteClinombre": this.str.AlbaranClienteClinombre = (string)value; break;
					
					case "AlbaranClienteClirazonSocial": this.str.AlbaranClienteClirazonSocial = (string)value; break;
					
					case "AlbaranClienteCliidentificacionFiscal": this.str.AlbaranClienteCliidentificacionFiscal = (string)value; break;
					
					case "AlbaranClienteFactCondPagoFk": this.str.AlbaranClienteFactCondPagoFk = (string)value; break;
					
					case "AlbaranClientePorcRetencion": this.str.AlbaranClientePorcRetencion = (string)value; break;
					
					case "AlbaranClienteImporteRetencion": this.str.AlbaranClienteImporteRetencion = (string)value; break;
					
					case "AlbaranClienteOConceptoDesc": this.str.AlbaranClienteOConceptoDesc = (string)value; break;
					
					case "AlbaranClienteOConceptoImporte": this.str.AlbaranClienteOConceptoImporte = (string)value; break;
					
					case "AlbaranClienteNummovimiento": this.str.AlbaranClienteNummovimiento = (string)value; break;
					
					case "AlbaranClienteFacturaEjercicio": this.str.AlbaranClienteFacturaEjercicio = (string)value; break;
					
					case "BaseimpIva18": this.str.BaseimpIva18 = (string)value; break;
					
					case "BaseimpIva16": this.str.BaseimpIva16 = (string)value; break;
					
					case "BaseimpIva8": this.str.BaseimpIva8 = (string)value; break;
					
					case "BaseimpIva7": this.str.BaseimpIva7 = (string)value; break;
					
					case "BaseimpIva4": this.str.BaseimpIva4 = (string)value; break;
					
					case "BaseimpIva0": this.str.BaseimpIva0 = (string)value; break;
					
					case "CuotaIva18": this.str.CuotaIva18 = (string)value; break;
					
					case "CuotaIva16": this.str.CuotaIva16 = (string)value; break;
					
					case "CuotaIva8": this.str.CuotaIva8 = (string)value; break;
					
					case "CuotaIva7": this.str.CuotaIva7 = (string)value; break;
					
					case "CuotaIva4": this.str.CuotaIva4 = (string)value; break;
					
					case "BaseimpTotal": this.str.BaseimpTotal = (string)value; break;
					
					case "ImporteFactura": this.str.ImporteFactura = (string)value; break;
					
					case "TotalCobrar": this.str.TotalCobrar = (string)value; break;
					
					case "AlbaranClienteClicalleFact": this.str.AlbaranClienteClicalleFact = (string)value; break;
					
					case "AlbaranClienteClilocalidadFact": this.str.AlbaranClienteClilocalidadFact = (string)value; break;
					
					case "AlbaranClienteCliprovinciaFact": this.str.AlbaranClienteCliprovinciaFact = (string)value; break;
					
					case "AlbaranClienteClipaisFact": this.str.AlbaranClienteClipaisFact = (string)value; break;
					
					case "AlbaranClienteClicodPostalFact": this.str.AlbaranClienteClicodPostalFact = (string)value; break;
					
					case "AlbaranClienteClitipoCalleFact": this.str.AlbaranClienteClitipoCalleFact = (string)value; break;
					
					case "AlbaranClienteClioLocalidadFact": this.str.AlbaranClienteClioLocalidadFact = (string)value; break;
					
					case "AlbaranClienteFacturaPagada": this.str.AlbaranClienteFacturaPagada = (string)value; break;
					
					case "AlbaranClienteCodCliente": this.str.AlbaranClienteCodCliente = (string)value; break;
					
					case "AlbaranClienteTraspasado": this.str.AlbaranClienteTraspasado = (string)value; break;
					
					case "AlbaranClienteListado": this.str.AlbaranClienteListado = (string)value; break;
					
					case "AlbaranClienteEnviado": this.str.AlbaranClienteEnviado = (string)value; break;
					
					case "AlbaranClienteNumObra": this.str.AlbaranClienteNumObra = (string)value; break;
					
					case "AlbaranClienteRE": this.str.AlbaranClienteRE = (string)value; break;
					
					case "BaseimpIva21": this.str.BaseimpIva21 = (string)value; break;
					
					case "BaseimpIva10": this.str.BaseimpIva10 = (string)value; break;
					
					case "CuotaIva21": this.str.CuotaIva21 = (string)value; break;
					
					case "CuotaIva10": this.str.CuotaIva10 = (string)value; break;
					
					case "PendienteCobroAlbaranes": this.str.PendienteCobroAlbaranes = (string)value; break;
					
					case "Totalalbaranes": this.str.Totalalbaranes = (string)value; break;
					
						// A name known to the metadata but missing from this switch leaves the row
						// unchanged and raises no error.
						default:
							break;
					}		
				}
				else
				{
					// Non-string values are assigned only when their runtime type name matches the
					// column's type exactly. An Int64 of 5 for AlbaranClienteNumeroFactura, or a
					// double of 12.5 for BaseimpIva21, matches no check and is dropped without an
					// error. String columns such as AlbaranClienteSerieFactura have no case here,
					// so a non-string value for them is ignored too.
					switch (name)
					{
						
					// A boxed int? arrives as a plain boxed int, so an int? holding 7 reports
					// "System.Int32" and passes this check.
					case "AlbaranClienteNumeroFactura": if (value == null || value.GetType().ToString() == "System.Int32")
									this.AlbaranClienteNumeroFactura = (System.Int32?)value;
								break;
							
					// Only a DateTime passes; a date given as text has already been handled by the
					// string branch above.
					case "AlbaranClienteFechaFactura": if (value == null || value.GetType().ToString() == "System.DateTime")
									this.AlbaranClienteFechaFactura = (System.DateTime?)value;
								break;
							
					case "AlbaranClientePorcRetencion": if (value == null || value.GetType().ToString() == "System.Int32")
									this.AlbaranClientePorcRetencion = (System.Int32?)value;
								break;
							
					case "AlbaranClienteImporteRetencion": if (value == null || value.GetType().ToString() == "System.Decimal")
									this.AlbaranClienteImporteRetencion = (System.Decimal?)value;
								break;
							
					case "AlbaranClienteOConceptoImporte": if (value == null || value.GetType().ToString() == "System.Decimal")
									this.AlbaranClienteOConceptoImporte = (System.Decimal?)value;
								break;
							
					// Decimal columns accept only a boxed decimal; an int 12 for this column
					// reports "System.Int32" and is dropped, even though the column could hold 12.
					case "BaseimpIva18": if (value == null || value.GetType().ToString() == "System.Decimal")
									this.BaseimpIva18 = (System.Decimal?)value;
								break;
							
					case "BaseimpIva16": if (value == null || value.GetType().ToString() == "System.Decimal")
									this.BaseimpIva16 = (System.Decimal?)value;
								break;
							
					case "BaseimpIva8": if (value == null || value.GetType().ToString() == "System.Decimal")
									this.BaseimpIva8 = (System.Decimal?)value;
								break;
							
					case "BaseimpIva7": if (value == null || value.GetType().ToString() == "System.Decimal")
									this.BaseimpIva7 = (System.Decimal?)value;
								break;
							
					case "BaseimpIva4": if (value == null || value.GetType().ToString() == "System.Decimal")
									this.BaseimpIva4 = (System.Decimal?)value;
								break;
							
					case "BaseimpIva0": if (value == null || value.GetType().ToString() == "System.Decimal")
									this.BaseimpIva0 = (System.Decimal?)value;
								break;
							
					case "CuotaIva18": if (value == null || value.GetType().ToString() == "System.Decimal")
									this.CuotaIva18 = (System.Decimal?)value;
								break;
							
					case "CuotaIva16": if (value == null || value.GetType().ToString() == "System.Decimal")
									this.CuotaIva16 = (System.Decimal?)value;
								break;
							
					case "CuotaIva8": if (value == null || value.GetType().ToString() == "System.Decimal")
									this.CuotaIva8 = (System.Decimal?)value;
								break;
							
					case "CuotaIva7": if (value == null || value.GetType().ToString() == "System.Decimal")
									this.CuotaIva7 = (System.Decimal?)value;
								break;
							
					case "CuotaIva4": if (value == null || value.GetType().ToString() == "System.Decimal")
									this.CuotaIva4 = (System.Decimal?)value;
								break;
							
					case "BaseimpTotal": if (value == null || value.GetType().ToString() == "System.Decimal")
									this.BaseimpTotal = (System.Decimal?)value;
								break;
							
					case "ImporteFactura": if (value == null || value.GetType().ToString() == "System.Decimal")
									this.ImporteFactura = (System.Decimal?)value;
								break;
							
					case "TotalCobrar": if (value == null || value.GetType().ToString() == "System.Decimal")
									this.TotalCobrar = (System.Decimal?)value;
								break;
							
					case "AlbaranClienteClipaisFact": if (value == null || value.GetType().ToString() == "System.Int32")
									this.AlbaranClienteClipaisFact = (System.Int32?)value;
								break;
							
					case "AlbaranClienteClitipoCalleFact": if (value == null || value.GetType().ToString() == "System.Int32")
									this.AlbaranClienteClitipoCalleFact = (System.Int32?)value;
								break;
							
					// This column is typed Int32, so a bool true matches nothing and is dropped,
					// while an int 1 is stored.
					case "AlbaranClienteFacturaPagada": if (value == null || value.GetType().ToString() == "System.Int32")
									this.AlbaranClienteFacturaPagada = (System.Int32?)value;
								break;
							
					// Boolean columns need a real bool; an int such as 1 does not match and leaves
					// the column unchanged.
					case "AlbaranClienteTraspasado": if (value == null || value.GetType().ToString() == "System.Boolean")
									this.AlbaranClienteTraspasado = (System.Boolean?)value;
								break;
							
					case "AlbaranClienteListado": if (value == null || value.GetType().ToString() == "System.Boolean")
									this.AlbaranClienteListado = (System.Boolean?)value;
								break;
							
					case "AlbaranClienteEnviado": if (value == null || value.GetType().ToString() == "System.Boolean")
									this.AlbaranClienteEnviado = (System.Boolean?)value;
								break;
							
					case "AlbaranClienteNumObra": if (value == null || value.GetType().ToString() == "System.Int32")
									this.AlbaranClienteNumObra = (System.Int32?)value;
								break;
							
					case "AlbaranClienteRE": if (value == null || value.GetType().ToString() == "System.Decimal")
									this.AlbaranClienteRE = (System.Decimal?)value;
								break;
							
					case "BaseimpIva21": if (value == null || value.GetType().ToString() == "System.Decimal")
									this.BaseimpIva21 = (System.Decimal?)value;
								break;
							
					case "BaseimpIva10": if (value == null || value.GetType().ToString() == "System.Decimal")
									this.BaseimpIva10 = (System.Decimal?)value;
								break;
							
					case "CuotaIva21": if (value == null || value.GetType().ToString() == "System.Decimal")
									this.CuotaIva21 = (System.Decimal?)value;
								break;
							
					case "CuotaIva10": if (value == null || value.GetType().ToString() == "System.Decimal")
									this.CuotaIva10 = (System.Decimal?)value;
								break;
							
					case "PendienteCobroAlbaranes": if (value == null || value.GetType().ToString() == "System.Decimal")
									this.PendienteCobroAlbaranes = (System.Decimal?)value;
								break;
							
					case "Totalalbaranes": if (value == null || value.GetType().ToString() == "System.Decimal")
									this.Totalalbaranes = (System.Decimal?)value;
								break;
							
						// Names with no typed case end here without touching the row; this
						// includes every string-typed column.
						default:
							break;
					}				
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// The name is not a mapped property but is a column of the row's table, so the
				// value is written straight into the row. Any type conversion or type error is
				// left to the DataRow itself, which is how raw column names such as "TOTAL_COBRAR"
				// can still be set.
				this.Row[name] = value;
			}			
			else
			{
				// Reached when the name is neither a mapped property nor a column of the row's
				// table; a plain Exception carrying the name is thrown and nothing is written.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}			
		}
					
			
		/// <summary>
		/// Each typed property passes a fixed column name to the base class getter and setter. The
		/// column names differ from the property names in casing and underscores, so renaming a
		/// column means changing the string in both accessors, in the matching SetProperty case and
		/// in the esStrings property.
		/// </summary>
		virtual public System.String AlbaranClienteSerieFactura
		{
			get
			{
				return base.GetSystemString("albaranCliente_serieFactura");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_serieFactura", value);
			}
		}
		
		/// <summary>
		/// Int32 columns come back as int?, so a missing value reads as null rather than 0.
		/// </summary>
		virtual public System.Int32? AlbaranClienteNumeroFactura
		{
			get
			{
				return base.GetSystemInt32("albaranCliente_numeroFactura");
			}
			
			set
			{
				base.SetSystemInt32("albaranCliente_numeroFactura", value);
			}
		}
		
		virtual public System.DateTime? AlbaranClienteFechaFactura
		{
			get
			{
				return base.GetSystemDateTime("albaranCliente_FechaFactura");
			}
			
			set
			{
				base.SetSystemDateTime("albaranCliente_FechaFactura", value);
			}
		}
		
		virtual public System.String AlbaranClienteClinombre
		{
			get
			{
				return base.GetSystemString("albaranCliente_clinombre");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_clinombre", value);
			}
		}
		
		virtual public System.String AlbaranClienteClirazonSocial
		{
			get
			{
				return base.GetSystemString("albaranCliente_clirazonSocial");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_clirazonSocial", value);
			}
		}
		
		virtual public System.String AlbaranClienteCliidentificacionFiscal
		{
			get
			{
				return base.GetSystemString("albaranCliente_cliidentificacionFiscal");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_cliidentificacionFiscal", value);
			}
		}
		
		virtual public System.String AlbaranClienteFactCondPagoFk
		{
			get
			{
				return base.GetSystemString("albaranCliente_factCondPago_fk");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_factCondPago_fk", value);
			}
		}
		
		virtual public System.Int32? AlbaranClientePorcRetencion
		{
			get
			{
				return base.GetSystemInt32("albaranCliente_porcRetencion");
			}
			
			set
			{
				base.SetSystemInt32("albaranCliente_porcRetencion", value);
			}
		}
		
		virtual public System.Decimal? AlbaranClienteImporteRetencion
		{
			get
			{
				return base.GetSystemDecimal("albaranCliente_importeRetencion");
			}
			
			set
			{
				base.SetSystemDecimal("albaranCliente_importeRetencion", value);
			}
		}
		
		virtual public System.String AlbaranClienteOConceptoDesc
		{
			get
			{
				return base.GetSystemString("albaranCliente_oConceptoDesc");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_oConceptoDesc", value);
			}
		}
		
		virtual public System.Decimal? AlbaranClienteOConceptoImporte
		{
			get
			{
				return base.GetSystemDecimal("albaranCliente_oConceptoImporte");
			}
			
			set
			{
				base.SetSystemDecimal("albaranCliente_oConceptoImporte", value);
			}
		}
		
		virtual public System.String AlbaranClienteNummovimiento
		{
			get
			{
				return base.GetSystemString("albaranCliente_nummovimiento");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_nummovimiento", value);
			}
		}
		
		virtual public System.String AlbaranClienteFacturaEjercicio
		{
			get
			{
				return base.GetSystemString("albaranCliente_facturaEjercicio");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_facturaEjercicio", value);
			}
		}
		
		/// <summary>
		/// From here some column names are upper case with underscores, unlike the
		/// "albaranCliente_" names above; each string is the column name the base class looks up in
		/// the row.
		/// </summary>
		virtual public System.Decimal? BaseimpIva18
		{
			get
			{
				return base.GetSystemDecimal("BASEIMP_IVA18");
			}
			
			set
			{
				base.SetSystemDecimal("BASEIMP_IVA18", value);
			}
		}
		
		virtual public System.Decimal? BaseimpIva16
		{
			get
			{
				return base.GetSystemDecimal("BASEIMP_IVA16");
			}
			
			set
			{
				base.SetSystemDecimal("BASEIMP_IVA16", value);
			}
		}
		
		virtual public System.Decimal? BaseimpIva8
		{
			get
			{
				return base.GetSystemDecimal("BASEIMP_IVA8");
			}
			
			set
			{
				base.SetSystemDecimal("BASEIMP_IVA8", value);
			}
		}
		
		virtual public System.Decimal? BaseimpIva7
		{
			get
			{
				return base.GetSystemDecimal("BASEIMP_IVA7");
			}
			
			set
			{
				base.SetSystemDecimal("BASEIMP_IVA7", value);
			}
		}
		
		virtual public System.Decimal? BaseimpIva4
		{
			get
			{
				return base.GetSystemDecimal("BASEIMP_IVA4");
			}
			
			set
			{
				base.SetSystemDecimal("BASEIMP_IVA4", value);
			}
		}
		
		virtual public System.Decimal? BaseimpIva0
		{
			get
			{
				return base.GetSystemDecimal("BASEIMP_IVA0");
			}
			
			set
			{
				base.SetSystemDecimal("BASEIMP_IVA0", value);
			}
		}
		
		virtual public System.Decimal? CuotaIva18
		{
			get
			{
				return base.GetSystemDecimal("CUOTA_IVA18");
			}
			
			set
			{
				base.SetSystemDecimal("CUOTA_IVA18", value);
			}
		}
		
		virtual public System.Decimal? CuotaIva16
		{
			get
			{
				return base.GetSystemDecimal("CUOTA_IVA16");
			}
			
			set
			{
				base.SetSystemDecimal("CUOTA_IVA16", value);
			}
		}
		
		virtual public System.Decimal? CuotaIva8
		{
			get
			{
				return base.GetSystemDecimal("CUOTA_IVA8");
			}
			
			set
			{
				base.SetSystemDecimal("CUOTA_IVA8", value);
			}
		}
		
		virtual public System.Decimal? CuotaIva7
		{
			get
			{
				return base.GetSystemDecimal("CUOTA_IVA7");
			}
			
			set
			{
				base.SetSystemDecimal("CUOTA_IVA7", value);
			}
		}
		
		virtual public System.Decimal? CuotaIva4
		{
			get
			{
				return base.GetSystemDecimal("CUOTA_IVA4");
			}
			
			set
			{
				base.SetSystemDecimal("CUOTA_IVA4", value);
			}
		}
		
		/// <summary>
		/// BaseimpTotal, ImporteFactura and TotalCobrar are plain columns: nothing in this class
		/// derives them from the per-rate base or quota columns, so setting one leaves the others
		/// as they were.
		/// </summary>
		virtual public System.Decimal? BaseimpTotal
		{
			get
			{
				return base.GetSystemDecimal("BASEIMP_TOTAL");
			}
			
			set
			{
				base.SetSystemDecimal("BASEIMP_TOTAL", value);
			}
		}
		
		virtual public System.Decimal? ImporteFactura
		{
			get
			{
				return base.GetSystemDecimal("IMPORTE_FACTURA");
			}
			
			set
			{
				base.SetSystemDecimal("IMPORTE_FACTURA", value);
			}
		}
		
		virtual public System.Decimal? TotalCobrar
		{
			get
			{
				return base.GetSystemDecimal("TOTAL_COBRAR");
			}
			
			set
			{
				base.SetSystemDecimal("TOTAL_COBRAR", value);
			}
		}
		
		virtual public System.String AlbaranClienteClicalleFact
		{
			get
			{
				return base.GetSystemString("albaranCliente_clicalleFact");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_clicalleFact", value);
			}
		}
		
		virtual public System.String AlbaranClienteClilocalidadFact
		{
			get
			{
				return base.GetSystemString("albaranCliente_clilocalidadFact");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_clilocalidadFact", value);
			}
		}
		
		virtual public System.String AlbaranClienteCliprovinciaFact
		{
			get
			{
				return base.GetSystemString("albaranCliente_cliprovinciaFact");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_cliprovinciaFact", value);
			}
		}
		
		virtual public System.Int32? AlbaranClienteClipaisFact
		{
			get
			{
				return base.GetSystemInt32("albaranCliente_clipaisFact");
			}
			
			set
			{
				base.SetSystemInt32("albaranCliente_clipaisFact", value);
			}
		}
		
		virtual public System.String AlbaranClienteClicodPostalFact
		{
			get
			{
				return base.GetSystemString("albaranCliente_clicodPostalFact");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_clicodPostalFact", value);
			}
		}
		
		virtual public System.Int32? AlbaranClienteClitipoCalleFact
		{
			get
			{
				return base.GetSystemInt32("albaranCliente_clitipoCalleFact");
			}
			
			set
			{
				base.SetSystemInt32("albaranCliente_clitipoCalleFact", value);
			}
		}
		
		virtual public System.String AlbaranClienteClioLocalidadFact
		{
			get
			{
				return base.GetSystemString("albaranCliente_clioLocalidadFact");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_clioLocalidadFact", value);
			}
		}
		
		virtual public System.Int32? AlbaranClienteFacturaPagada
		{
			get
			{
				return base.GetSystemInt32("albaranCliente_facturaPagada");
			}
			
			set
			{
				base.SetSystemInt32("albaranCliente_facturaPagada", value);
			}
		}
		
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
		/// Boolean columns are nullable, so three states can be read back: true, false and null.
		/// </summary>
		virtual public System.Boolean? AlbaranClienteTraspasado
		{
			get
			{
				return base.GetSystemBoolean("albaranCliente_traspasado");
			}
			
			set
			{
				base.SetSystemBoolean("albaranCliente_traspasado", value);
			}
		}
		
		virtual public System.Boolean? AlbaranClienteListado
		{
			get
			{
				return base.GetSystemBoolean("albaranCliente_Listado");
			}
			
			set
			{
				base.SetSystemBoolean("albaranCliente_Listado", value);
			}
		}
		
		virtual public System.Boolean? AlbaranClienteEnviado
		{
			get
			{
				return base.GetSystemBoolean("albaranCliente_Enviado");
			}
			
			set
			{
				base.SetSystemBoolean("albaranCliente_Enviado", value);
			}
		}
		
		virtual public System.Int32? AlbaranClienteNumObra
		{
			get
			{
				return base.GetSystemInt32("albaranCliente_numObra");
			}
			
			set
			{
				base.SetSystemInt32("albaranCliente_numObra", value);
			}
		}
		
		virtual public System.Decimal? AlbaranClienteRE
		{
			get
			{
				return base.GetSystemDecimal("albaranCliente_RE");
			}
			
			set
			{
				base.SetSystemDecimal("albaranCliente_RE", value);
			}
		}
		
		virtual public System.Decimal? BaseimpIva21
		{
			get
			{
				return base.GetSystemDecimal("BASEIMP_IVA21");
			}
			
			set
			{
				base.SetSystemDecimal("BASEIMP_IVA21", value);
			}
		}
		
		virtual public System.Decimal? BaseimpIva10
		{
			get
			{
				return base.GetSystemDecimal("BASEIMP_IVA10");
			}
			
			set
			{
				base.SetSystemDecimal("BASEIMP_IVA10", value);
			}
		}
		
		virtual public System.Decimal? CuotaIva21
		{
			get
			{
				return base.GetSystemDecimal("CUOTA_IVA21");
			}
			
			set
			{
				base.SetSystemDecimal("CUOTA_IVA21", value);
			}
		}
		
		virtual public System.Decimal? CuotaIva10
		{
			get
			{
				return base.GetSystemDecimal("CUOTA_IVA10");
			}
			
			set
			{
				base.SetSystemDecimal("CUOTA_IVA10", value);
			}
		}
		
		virtual public System.Decimal? PendienteCobroAlbaranes
		{
			get
			{
				return base.GetSystemDecimal("PENDIENTE_COBRO_ALBARANES");
			}
			
			set
			{
				base.SetSystemDecimal("PENDIENTE_COBRO_ALBARANES", value);
			}
		}
		
		virtual public System.Decimal? Totalalbaranes
		{
			get
			{
				return base.GetSystemDecimal("TOTALALBARANES");
			}
			
			set
			{
				base.SetSystemDecimal("TOTALALBARANES", value);
			}
		}
		
		/// <summary>
		/// Builds the string helper on first access and returns the same instance afterwards; the
		/// attribute hides it from property browsers such as a designer's property grid.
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
		/// A text view over the entity's columns. Each property reads the typed property on its
		/// owning entity and formats it, or parses text and writes it back, so both views always
		/// share the same row.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			/// <summary>
			/// The owning entity is fixed here; every property in this class reads and writes
			/// through it.
			/// </summary>
			public esStrings(esErpVistaFacturas entity)
			{
				this.entity = entity;
			}
			
		
	
			/// <summary>
			/// String columns pass the text through unchanged apart from null handling: null reads
			/// as "", and "" is stored as null, so after a round trip "" and null cannot be told
			/// apart. Whitespace such as "  " is not empty and is stored as is.
			/// </summary>
			public System.String AlbaranClienteSerieFactura
			{
				get
				{
					System.String data = entity.AlbaranClienteSerieFactura;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlbaranClienteSerieFactura = null;
					else entity.AlbaranClienteSerieFactura = System.Convert.ToString(value);
				}
			}
				
	
			/// <summary>
			/// An Int32 column as text: 42 reads as "42" and "42" stores 42. Surrounding spaces are
			/// accepted, but "4a" or a space-only string throws FormatException, and a number
			/// beyond the Int32 range throws OverflowException.
			/// </summary>
			public System.String AlbaranClienteNumeroFactura
			{
				get
				{
					System.Int32? data = entity.AlbaranClienteNumeroFactura;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlbaranClienteNumeroFactura = null;
					else entity.AlbaranClienteNumeroFactura = System.Convert.ToInt32(value);
				}
			}
				
	
			/// <summary>
			/// Dates are formatted and parsed with the current culture, so text written under one
			/// culture's date format may not parse under another. Non-date text throws
			/// FormatException.
			/// </summary>
			public System.String AlbaranClienteFechaFactura
			{
				get
				{
					System.DateTime? data = entity.AlbaranClienteFechaFactura;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlbaranClienteFechaFactura = null;
					else entity.AlbaranClienteFechaFactura = System.Convert.ToDateTime(value);
				}
			}
				
	
			public System.String AlbaranClienteClinombre
			{
				get
				{
					System.String data = entity.AlbaranClienteClinombre;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlbaranClienteClinombre = null;
					else entity.AlbaranClienteClinombre = System.Convert.ToString(value);
				}
			}
				
	
			public System.String AlbaranClienteClirazonSocial
			{
				get
				{
					System.String data = entity.AlbaranClienteClirazonSocial;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlbaranClienteClirazonSocial = null;
					else entity.AlbaranClienteClirazonSocial = System.Convert.ToString(value);
				}
			}
				
	
			public System.String AlbaranClienteCliidentificacionFiscal
			{
				get
				{
					System.String data = entity.AlbaranClienteCliidentificacionFiscal;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlbaranClienteCliidentificacionFiscal = null;
					else entity.AlbaranClienteCliidentificacionFiscal = System.Convert.ToString(value);
				}
			}
				
	
			public System.String AlbaranClienteFactCondPagoFk
			{
				get
				{
					System.String data = entity.AlbaranClienteFactCondPagoFk;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlbaranClienteFactCondPagoFk = null;
					else entity.AlbaranClienteFactCondPagoFk = System.Convert.ToString(value);
				}
			}
				
	
			/// <summary>
			/// Parsed as Int32, so text with a fraction such as "7.5" throws FormatException
			/// instead of rounding; only whole numbers can be stored.
			/// </summary>
			public System.String AlbaranClientePorcRetencion
			{
				get
				{
					System.Int32? data = entity.AlbaranClientePorcRetencion;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlbaranClientePorcRetencion = null;
					else entity.AlbaranClientePorcRetencion = System.Convert.ToInt32(value);
				}
			}
				
	
			/// <summary>
			/// Decimals use the current culture's separators both ways: under a culture with a
			/// comma decimal separator, "12,5" stores 12.5 and reads back as "12,5".
			/// </summary>
			public System.String AlbaranClienteImporteRetencion
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteImporteRetencion;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlbaranClienteImporteRetencion = null;
					else entity.AlbaranClienteImporteRetencion = System.Convert.ToDecimal(value);
				}
			}
				
	
			public System.String AlbaranClienteOConceptoDesc
			{
				get
				{
					System.String data = entity.AlbaranClienteOConceptoDesc;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlbaranClienteOConceptoDesc = null;
					else entity.AlbaranClienteOConceptoDesc = System.Convert.ToString(value);
				}
			}
				
	
			public System.String AlbaranClienteOConceptoImporte
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteOConceptoImporte;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlbaranClienteOConceptoImporte = null;
					else entity.AlbaranClienteOConceptoImporte = System.Convert.ToDecimal(value);
				}
			}
				
	
			public System.String AlbaranClienteNummovimiento
			{
				get
				{
					System.String data = entity.AlbaranClienteNummovimiento;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlbaranClienteNummovimiento = null;
					else entity.AlbaranClienteNummovimiento = System.Convert.ToString(value);
				}
			}
				
	
			public System.String AlbaranClienteFacturaEjercicio
			{
				get
				{
					System.String data = entity.AlbaranClienteFacturaEjercicio;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlbaranClienteFacturaEjercicio = null;
					else entity.AlbaranClienteFacturaEjercicio = System.Convert.ToString(value);
				}
			}
				
	
			/// <summary>
			/// A decimal keeps its scale when formatted, so a stored 21.00 reads back with both
			/// trailing zeros, not as "21".
			/// </summary>
			public System.String BaseimpIva18
			{
				get
				{
					System.Decimal? data = entity.BaseimpIva18;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.BaseimpIva18 = null;
					else entity.BaseimpIva18 = System.Convert.ToDecimal(value);
				}
			}
				
	
			public System.String BaseimpIva16
			{
				get
				{
					System.Decimal? data = entity.BaseimpIva16;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.BaseimpIva16 = null;
					else entity.BaseimpIva16 = System.Convert.ToDecimal(value);
				}
			}
				
	
			public System.String BaseimpIva8
			{
				get
				{
					System.Decimal? data = entity.BaseimpIva8;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.BaseimpIva8 = null;
					else entity.BaseimpIva8 = System.Convert.ToDecimal(value);
				}
			}
				
	
			public System.String BaseimpIva7
			{
				get
				{
					System.Decimal? data = entity.BaseimpIva7;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.BaseimpIva7 = null;
					else entity.BaseimpIva7 = System.Convert.ToDecimal(value);
				}
			}
				
	
			public System.String BaseimpIva4
			{
				get
				{
					System.Decimal? data = entity.BaseimpIva4;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.BaseimpIva4 = null;
					else entity.BaseimpIva4 = System.Convert.ToDecimal(value);
				}
			}
				
	
			public System.String BaseimpIva0
			{
				get
				{
					System.Decimal? data = entity.BaseimpIva0;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.BaseimpIva0 = null;
					else entity.BaseimpIva0 = System.Convert.ToDecimal(value);
				}
			}
				
	
			public System.String CuotaIva18
			{
				get
				{
					System.Decimal? data = entity.CuotaIva18;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CuotaIva18 = null;
					else entity.CuotaIva18 = System.Convert.ToDecimal(value);
				}
			}
				
	
			public System.String CuotaIva16
			{
				get
				{
					System.Decimal? data = entity.CuotaIva16;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CuotaIva16 = null;
					else entity.CuotaIva16 = System.Convert.ToDecimal(value);
				}
			}
				
	
			public System.String CuotaIva8
			{
				get
				{
					System.Decimal? data = entity.CuotaIva8;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CuotaIva8 = null;
					else entity.CuotaIva8 = System.Convert.ToDecimal(value);
				}
			}
				
	
			public System.String CuotaIva7
			{
				get
				{
					System.Decimal? data = entity.CuotaIva7;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CuotaIva7 = null;
					else entity.CuotaIva7 = System.Convert.ToDecimal(value);
				}
			}
				
	
			public System.String CuotaIva4
			{
				get
				{
					System.Decimal? data = entity.CuotaIva4;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CuotaIva4 = null;
					else entity.CuotaIva4 = System.Convert.ToDecimal(value);
				}
			}
				
	
			/// <summary>
			/// Like the other totals, this only mirrors its own column; changing a per-rate base
			/// through this class does not update it.
			/// </summary>
			public System.String BaseimpTotal
			{
				get
				{
					System.Decimal? data = entity.BaseimpTotal;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.BaseimpTotal = null;
					else entity.BaseimpTotal = System.Convert.ToDecimal(value);
				}
			}
				
	
			public System.String ImporteFactura
			{
				get
				{
					System.Decimal? data = entity.ImporteFactura;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ImporteFactura = null;
					else entity.ImporteFactura = System.Convert.ToDecimal(value);
				}
			}
				
	
			public System.String TotalCobrar
			{
				get
				{
					System.Decimal? data = entity.TotalCobrar;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.TotalCobrar = null;
					else entity.TotalCobrar = System.Convert.ToDecimal(value);
				}
			}
				
	
			public System.String AlbaranClienteClicalleFact
			{
				get
				{
					System.String data = entity.AlbaranClienteClicalleFact;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlbaranClienteClicalleFact = null;
					else entity.AlbaranClienteClicalleFact = System.Convert.ToString(value);
				}
			}
				
	
			public System.String AlbaranClienteClilocalidadFact
			{
				get
				{
					System.String data = entity.AlbaranClienteClilocalidadFact;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlbaranClienteClilocalidadFact = null;
					else entity.AlbaranClienteClilocalidadFact = System.Convert.ToString(value);
				}
			}
				
	
			public System.String AlbaranClienteCliprovinciaFact
			{
				get
				{
					System.String data = entity.AlbaranClienteCliprovinciaFact;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlbaranClienteCliprovinciaFact = null;
					else entity.AlbaranClienteCliprovinciaFact = System.Convert.ToString(value);
				}
			}
				
	
			public System.String AlbaranClienteClipaisFact
			{
				get
				{
					System.Int32? data = entity.AlbaranClienteClipaisFact;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlbaranClienteClipaisFact = null;
					else entity.AlbaranClienteClipaisFact = System.Convert.ToInt32(value);
				}
			}
				
	
			/// <summary>
			/// Kept as text, so a value such as "00123" keeps its leading zeros, which a numeric
			/// column would lose.
			/// </summary>
			public System.String AlbaranClienteClicodPostalFact
			{
				get
				{
					System.String data = entity.AlbaranClienteClicodPostalFact;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlbaranClienteClicodPostalFact = null;
					else entity.AlbaranClienteClicodPostalFact = System.Convert.ToString(value);
				}
			}
				
	
			public System.String AlbaranClienteClitipoCalleFact
			{
				get
				{
					System.Int32? data = entity.AlbaranClienteClitipoCalleFact;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlbaranClienteClitipoCalleFact = null;
					else entity.AlbaranClienteClitipoCalleFact = System.Convert.ToInt32(value);
				}
			}
				
	
			public System.String AlbaranClienteClioLocalidadFact
			{
				get
				{
					System.String data = entity.AlbaranClienteClioLocalidadFact;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlbaranClienteClioLocalidadFact = null;
					else entity.AlbaranClienteClioLocalidadFact = System.Convert.ToString(value);
				}
			}
				
	
			/// <summary>
			/// This column is Int32, so the text must be a number: "1" stores 1, while "true"
			/// throws FormatException.
			/// </summary>
			public System.String AlbaranClienteFacturaPagada
			{
				get
				{
					System.Int32? data = entity.AlbaranClienteFacturaPagada;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlbaranClienteFacturaPagada = null;
					else entity.AlbaranClienteFacturaPagada = System.Convert.ToInt32(value);
				}
			}
				
	
			public System.String AlbaranClienteCodCliente
			{
				get
				{
					System.String data = entity.AlbaranClienteCodCliente;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlbaranClienteCodCliente = null;
					else entity.AlbaranClienteCodCliente = System.Convert.ToString(value);
				}
			}
				
	
			/// <summary>
			/// Booleans read as "True" or "False". Writing accepts "true" or "false" in any letter
			/// case with surrounding whitespace, while "1" or "yes" throws FormatException.
			/// </summary>
			public System.String AlbaranClienteTraspasado
			{
				get
				{
					System.Boolean? data = entity.AlbaranClienteTraspasado;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlbaranClienteTraspasado = null;
					else entity.AlbaranClienteTraspasado = System.Convert.ToBoolean(value);
				}
			}
				
	
			public System.String AlbaranClienteListado
			{
				get
				{
					System.Boolean? data = entity.AlbaranClienteListado;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlbaranClienteListado = null;
					else entity.AlbaranClienteListado = System.Convert.ToBoolean(value);
				}
			}
				
	
			public System.String AlbaranClienteEnviado
			{
				get
				{
					System.Boolean? data = entity.AlbaranClienteEnviado;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlbaranClienteEnviado = null;
					else entity.AlbaranClienteEnviado = System.Convert.ToBoolean(value);
				}
			}
				
	
			public System.String AlbaranClienteNumObra
			{
				get
				{
					System.Int32? data = entity.AlbaranClienteNumObra;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlbaranClienteNumObra = null;
					else entity.AlbaranClienteNumObra = System.Convert.ToInt32(value);
				}
			}
				
	
			public System.String AlbaranClienteRE
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteRE;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlbaranClienteRE = null;
					else entity.AlbaranClienteRE = System.Convert.ToDecimal(value);
				}
			}
				
	
			public System.String BaseimpIva21
			{
				get
				{
					System.Decimal? data = entity.BaseimpIva21;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.BaseimpIva21 = null;
					else entity.BaseimpIva21 = System.Convert.ToDecimal(value);
				}
			}
				
	
			public System.String BaseimpIva10
			{
				get
				{
					System.Decimal? data = entity.BaseimpIva10;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.BaseimpIva10 = null;
					else entity.BaseimpIva10 = System.Convert.ToDecimal(value);
				}
			}
				
	
			public System.String CuotaIva21
			{
				get
				{
					System.Decimal? data = entity.CuotaIva21;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CuotaIva21 = null;
					else entity.CuotaIva21 = System.Convert.ToDecimal(value);
				}
			}
				
	
			public System.String CuotaIva10
			{
				get
				{
					System.Decimal? data = entity.CuotaIva10;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CuotaIva10 = null;
					else entity.CuotaIva10 = System.Convert.ToDecimal(value);
				}
			}
				
	
			public System.String PendienteCobroAlbaranes
			{
				get
				{
					System.Decimal? data = entity.PendienteCobroAlbaranes;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PendienteCobroAlbaranes = null;
					else entity.PendienteCobroAlbaranes = System.Convert.ToDecimal(value);
				}
			}
				
	
			public System.String Totalalbaranes
			{
				get
				{
					System.Decimal? data = entity.Totalalbaranes;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Totalalbaranes = null;
					else entity.Totalalbaranes = System.Convert.ToDecimal(value);
				}
			}
			

			/// <summary>
			/// The entity this helper works on, assigned once by the constructor.
			/// </summary>
			private esErpVistaFacturas entity;
		}
		#endregion
		
		
		/// <summary>
		/// Apply this to a query before it loads. It registers OnQueryLoaded as the callback that
		/// receives the loaded table, and it gives the query this entity's connection so the load
		/// uses that connection.
		/// </summary>
		protected void InitQuery(esErpVistaFacturasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			// The connection is read through the IEntity interface and shared with the query, not
			// copied into a new connection.
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// The attribute makes the debugger step over this method.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The table is copied into the entity first, and the result of that copy is what the
			// method finally returns.
			bool val = this.PopulateEntity(table);
			
			// The check runs after populating, so when a result has two or more rows the entity
			// has already been filled by the time the exception is raised. An empty result or a
			// single row passes.
			if(this.RowCount > 1) 
			{
				throw new Exception("esErpVistaFacturas can only hold one record of data");
			}
			
			return val;
		}
	}
}
