/*
 * Wraps one data row of line fields in typed nullable properties, each reading and writing one
 * named column through the EntitySpaces base entity's typed getters and setters. A nested text
 * facade, reached through str, exposes all fields except the byte-array row version as strings:
 * null reads as an empty string, and text written back is parsed into the column type. SetProperty
 * takes values by property name. Null and string values go through that facade, and other values
 * reach a typed property only when their runtime type matches exactly. Names without metadata fall
 * back to a raw row column. InitQuery routes a query's loaded table into this entity, and
 * OnQueryLoaded rejects results with more than one row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using System.Diagnostics;
using System.ComponentModel;
using System.Collections.Generic;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Abstract, so instances come from derived types. OnQueryLoaded keeps it to at most one row of
	/// data. It is marked Serializable, but the cached text facade field is NonSerialized and is
	/// rebuilt on first use after deserialization.
	/// </summary>
	[Serializable]
	abstract public class esErpVistaAlbaranClienteLineas : esEntity
	{
		/// <summary>
		/// The base version returns null, and a derived class overrides it to supply its query
		/// object. Any caller that reaches this base version gets null rather than a query.
		/// </summary>
		virtual protected esErpVistaAlbaranClienteLineasQuery GetDynamicQuery()
		{
			return null;
		}
		
		/// <summary>
		/// Starts with no row. The first SetProperty call adds one through AddNew before it writes
		/// anything.
		/// </summary>
		public esErpVistaAlbaranClienteLineas()
		{
		}
		
		/// <summary>
		/// Hands the given DataRow to the base entity, so the typed properties below read and write
		/// that row's columns.
		/// </summary>
		public esErpVistaAlbaranClienteLineas(DataRow row) : base(row)
		{
		}
		
		/// <summary>
		/// Applies each entry through SetProperty in the dictionary's enumeration order. The
		/// foreach casts every key to string, so a non-string key throws InvalidCastException. When
		/// an entry throws, the entries already applied stay applied and the later ones are not
		/// reached. An empty dictionary changes nothing and does not add a row.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		/// <summary>
		/// Assigns one field by property name. Example: ("AlbCliLineaCantidad", "3") takes the
		/// string branch and is parsed by the text facade, and ("AlbCliLineaCantidad", 3m) takes
		/// the typed branch and is assigned directly. An int 3 is ignored, because its type name is
		/// System.Int32 and not System.Decimal.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// Makes sure a row exists before any branch writes to it. This runs before the name is
			// checked, so a call that later throws for an unknown name still leaves the newly
			// added row behind.
			if (this.Row == null) this.AddNew();

			// Looks up the metadata by property name. The raw-column fallback further down is
			// tried only when this lookup returns null.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and strings share this branch. A null reaches the facade setter as a null
				// string, and the setter stores null in the field. Comparing the type name is an
				// exact match, so only a System.String instance qualifies.
				if (value == null || value.GetType().ToString() == "System.String")
				{
 					// Each case forwards to the str property of the same name. A name with no case
 					// here, such as AlbcliLineaRowversion, is left unchanged when given null or a
 					// string.
 					switch (name)
					{							
						// The cast cannot fail, because at this point value is either null or a
						// string.
						case "Benecosto": this.str.Benecosto = (string)value; break;							
						case "Benecostomedio": this.str.Benecostomedio = (string)value; break;							
						case "Benseguncostoporcostomedio": this.str.Benseguncostoporcostomedio = (string)value; break;							
						case "Benseguncostoporultimocosto": this.str.Benseguncostoporultimocosto = (string)value; break;							
						case "Bensegunventaporultimocosto": this.str.Bensegunventaporultimocosto = (string)value; break;							
						case "Bensegunventaporcostemedio": this.str.Bensegunventaporcostemedio = (string)value; break;							
						case "Totalcosto": this.str.Totalcosto = (string)value; break;							
						case "Totalcostomedio": this.str.Totalcostomedio = (string)value; break;							
						// Int32 fields parse with Int32.Parse: "12" becomes 12, while "12.5" or a
						// value beyond the Int32 range throws out of SetProperty.
						case "AlbCliLineaId": this.str.AlbCliLineaId = (string)value; break;							
						case "AlbCliLineaAlbaranFk": this.str.AlbCliLineaAlbaranFk = (string)value; break;							
						// String-typed fields keep the text as given, except that an empty string
						// is stored as null.
						case "AlbCliLineaCodArticulo": this.str.AlbCliLineaCodArticulo = (string)value; break;							
						case "AlbCliLineaAtributo1": this.str.AlbCliLineaAtributo1 = (string)value; break;							
						case "AlbCliLineaAtributo2": this.str.AlbCliLineaAtributo2 = (string)value; break;							
						case "AlbCliLineaMovimientoFk": this.str.AlbCliLineaMovimientoFk = (string)value; break;							
						case "AlbCliLineaCaracteristica1": this.str.AlbCliLineaCaracteristica1 = (string)value; break;							
						case "AlbCliLineaCaracteristica2": this.str.AlbCliLineaCaracteristica2 = (string)value; break;							
						case "AlbCliLineaLoteProducto": this.str.AlbCliLineaLoteProducto = (string)value; break;							
						case "AlbCliLineaPrecio": this.str.AlbCliLineaPrecio = (string)value; break;							
						case "AlbCliLineaCantidad": this.str.AlbCliLineaCantidad = (string)value; break;							
						case "AlbCliLineaPorcDto": this.str.AlbCliLineaPorcDto = (string)value; break;							
						case "AlbCliLineaPorcIVA": this.str.AlbCliLineaPorcIVA = (string)value; break;							
						case "AlbCliLineaTotal": this.str.AlbCliLineaTotal = (string)value; break;							
						// Date text goes through DateTime.Parse, which uses the current culture,
						// so the same text can be read differently under different cultures.
						case "AlbCliLineaFechaCaducidad": this.str.AlbCliLineaFechaCaducidad = (string)value; break;							
						case "AlbCliLineaDctoLineal": this.str.AlbCliLineaDctoLineal = (string)value; break;							
						case "AlbCliLineaProdatributo1Nombre": this.str.AlbCliLineaProdatributo1Nombre = (string)value; break;							
						case "AlbCliLineaProdatributo2Nombre": this.str.AlbCliLineaProdatributo2Nombre = (string)value; break;							
						case "AlbCliLineaProdCaracteristica1Nombre": this.str.AlbCliLineaProdCaracteristica1Nombre = (string)value; break;							
						case "AlbCliLineaProdCaracteristica2Nombre": this.str.AlbCliLineaProdCaracteristica2Nombre = (string)value; break;							
						case "AlbCliLineaProdcodFamilia": this.str.AlbCliLineaProdcodFamilia = (string)value; break;							
						case "AlbCliLineaProdFamiliaDescripcion": this.str.AlbCliLineaProdFamiliaDescripcion = (string)value; break;							
						case "AlbCliLineaCodAlmacen": this.str.AlbCliLineaCodAlmacen = (string)value; break;							
						case "AlbCliLineaAlmacenNombre": this.str.AlbCliLineaAlmacenNombre = (string)value; break;							
						// Boolean fields accept text that Boolean.Parse understands, such as
						// "True" or " false ". Text such as "1" or "yes" throws FormatException.
						case "AlbCliLineaProdcaduca": this.str.AlbCliLineaProdcaduca = (string)value; break;							
						case "AlbCliLineaProdlote": this.str.AlbCliLineaProdlote = (string)value; break;							
						case "AlbCliLineaProdtallaColor": this.str.AlbCliLineaProdtallaColor = (string)value; break;							
						case "AlbCliLineaOrden": this.str.AlbCliLineaOrden = (string)value; break;							
						case "AlbCliLineaProdDescripcion": this.str.AlbCliLineaProdDescripcion = (string)value; break;							
						case "AlbCliLineaProdCodBarras": this.str.AlbCliLineaProdCodBarras = (string)value; break;							
						case "AlbCliLineaPrecioIva": this.str.AlbCliLineaPrecioIva = (string)value; break;							
						case "AlbCliLineaProdNumSerie": this.str.AlbCliLineaProdNumSerie = (string)value; break;							
						case "AlbCliLineaPrecioCosto": this.str.AlbCliLineaPrecioCosto = (string)value; break;							
						case "AlbCliLineaTipoProducto": this.str.AlbCliLineaTipoProducto = (string)value; break;							
						case "AlbCliLineaOferta": this.str.AlbCliLineaOferta = (string)value; break;							
						case "AlbCliLineaIdLineaOferta": this.str.AlbCliLineaIdLineaOferta = (string)value; break;							
						case "AlbCliLineaCodseccion": this.str.AlbCliLineaCodseccion = (string)value; break;							
						case "AlbCliLineaCodTarifa": this.str.AlbCliLineaCodTarifa = (string)value; break;							
						case "AlbCliLineaCapitulo": this.str.AlbCliLineaCapitulo = (string)value; break;							
						case "AlbCliLineaMargen": this.str.AlbCliLineaMargen = (string)value; break;							
						case "AlbCliLineaCuotaIva": this.str.AlbCliLineaCuotaIva = (string)value; break;							
						case "AlbCliLineaCuotaIvaTotal": this.str.AlbCliLineaCuotaIvaTotal = (string)value; break;							
						case "AlbCliLineaTotalIva": this.str.AlbCliLineaTotalIva = (string)value; break;							
						case "AlbCliLineaPedidoLineaId": this.str.AlbCliLineaPedidoLineaId = (string)value; break;							
						case "AlbCliLineaDescLarga": this.str.AlbCliLineaDescLarga = (string)value; break;							
						case "AlbCliLineaRefProveedor": this.str.AlbCliLineaRefProveedor = (string)value; break;							
						case "ALbCliLineaReferenciaWeb": this.str.ALbCliLineaReferenciaWeb = (string)value; break;							
						case "AlbCliLineaPorcentRet": this.str.AlbCliLineaPorcentRet = (string)value; break;							
						case "AlbCliLineaImpRetencion": this.str.AlbCliLineaImpRetencion = (string)value; break;							
						case "AlbCliLineaCostoMedio": this.str.AlbCliLineaCostoMedio = (string)value; break;							
						case "AlbCliLineaLineafacFk": this.str.AlbCliLineaLineafacFk = (string)value; break;							
						case "AlbCliLineaDesglosePadre": this.str.AlbCliLineaDesglosePadre = (string)value; break;							
						case "AlbCliLineaDesgloseIdPadre": this.str.AlbCliLineaDesgloseIdPadre = (string)value; break;							
						case "AlbCliLineaDesglosePrecio": this.str.AlbCliLineaDesglosePrecio = (string)value; break;							
						case "AlbCliLineaDesglosePrecioIVA": this.str.AlbCliLineaDesglosePrecioIVA = (string)value; break;							
						case "AlbCliLineaDescAnidados": this.str.AlbCliLineaDescAnidados = (string)value; break;							
						case "AlbcliLineaUndesAlquiler": this.str.AlbcliLineaUndesAlquiler = (string)value; break;							
						case "AlbcliLineaOrdenCapitulo": this.str.AlbcliLineaOrdenCapitulo = (string)value; break;							
						case "AlbcliLineaIdPadre": this.str.AlbcliLineaIdPadre = (string)value; break;							
						case "AlbcliLineaEsCapitulo": this.str.AlbcliLineaEsCapitulo = (string)value; break;							
						case "Seleccionado": this.str.Seleccionado = (string)value; break;							
						case "AlbcliLineaTasa": this.str.AlbcliLineaTasa = (string)value; break;							
						case "AlbcliLineaIdPadreTasa": this.str.AlbcliLineaIdPadreTasa = (string)value; break;							
						case "AlbcliLineaOrdenCapPre": this.str.AlbcliLineaOrdenCapPre = (string)value; break;							
						case "Ordenpre": this.str.Ordenpre = (string)value; break;							
						case "Cantpendiente": this.str.Cantpendiente = (string)value; break;							
						case "AlbclilineaUnidadesPiezas": this.str.AlbclilineaUnidadesPiezas = (string)value; break;							
						case "AlbclilineaMedida1": this.str.AlbclilineaMedida1 = (string)value; break;							
						case "AlbclilineaMedida2": this.str.AlbclilineaMedida2 = (string)value; break;							
						case "AlbclilineaLibre": this.str.AlbclilineaLibre = (string)value; break;
					}
				}
				else
				{
					// Only non-null, non-string values reach this branch. Each case assigns only
					// when the runtime type name equals the column type exactly. A boxed nullable
					// that holds a value reports its underlying type, so an int? holding 5 matches
					// System.Int32. Any mismatch, such as a double for a Decimal field, is skipped
					// without an error.
					switch (name)
					{
						
						// Decimal fields: a boxed decimal such as 10.5m is unboxed into the
						// nullable property. A float or double with the same numeric value does
						// not match and is dropped.
						case "Benecosto":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Benecosto = (System.Nullable<System.Decimal>)value;
							break;
						
						case "Benecostomedio":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Benecostomedio = (System.Nullable<System.Decimal>)value;
							break;
						
						case "Benseguncostoporcostomedio":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Benseguncostoporcostomedio = (System.Nullable<System.Decimal>)value;
							break;
						
						case "Benseguncostoporultimocosto":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Benseguncostoporultimocosto = (System.Nullable<System.Decimal>)value;
							break;
						
						case "Bensegunventaporultimocosto":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Bensegunventaporultimocosto = (System.Nullable<System.Decimal>)value;
							break;
						
						case "Bensegunventaporcostemedio":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Bensegunventaporcostemedio = (System.Nullable<System.Decimal>)value;
							break;
						
						case "Totalcosto":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Totalcosto = (System.Nullable<System.Decimal>)value;
							break;
						
						case "Totalcostomedio":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Totalcostomedio = (System.Nullable<System.Decimal>)value;
							break;
						
						// Int32 fields: a long or short does not match System.Int32 and is
						// ignored, even when its value would fit.
						case "AlbCliLineaId":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbCliLineaId = (System.Nullable<System.Int32>)value;
							break;
						
						case "AlbCliLineaAlbaranFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbCliLineaAlbaranFk = (System.Nullable<System.Int32>)value;
							break;
						
						case "AlbCliLineaAtributo1":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbCliLineaAtributo1 = (System.Nullable<System.Int32>)value;
							break;
						
						case "AlbCliLineaAtributo2":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbCliLineaAtributo2 = (System.Nullable<System.Int32>)value;
							break;
						
						case "AlbCliLineaMovimientoFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbCliLineaMovimientoFk = (System.Nullable<System.Int32>)value;
							break;
						
						case "AlbCliLineaCaracteristica1":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbCliLineaCaracteristica1 = (System.Nullable<System.Int32>)value;
							break;
						
						case "AlbCliLineaCaracteristica2":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbCliLineaCaracteristica2 = (System.Nullable<System.Int32>)value;
							break;
						
						case "AlbCliLineaPrecio":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbCliLineaPrecio = (System.Nullable<System.Decimal>)value;
							break;
						
						case "AlbCliLineaCantidad":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbCliLineaCantidad = (System.Nullable<System.Decimal>)value;
							break;
						
						case "AlbCliLineaPorcDto":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbCliLineaPorcDto = (System.Nullable<System.Decimal>)value;
							break;
						
						case "AlbCliLineaPorcIVA":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbCliLineaPorcIVA = (System.Nullable<System.Decimal>)value;
							break;
						
						case "AlbCliLineaTotal":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbCliLineaTotal = (System.Nullable<System.Decimal>)value;
							break;
						
						// The one DateTime field. A DateTimeOffset does not match the type name
						// and is ignored. Date strings never get here, because the first branch
						// handled them.
						case "AlbCliLineaFechaCaducidad":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.AlbCliLineaFechaCaducidad = (System.Nullable<System.DateTime>)value;
							break;
						
						case "AlbCliLineaDctoLineal":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbCliLineaDctoLineal = (System.Nullable<System.Decimal>)value;
							break;
						
						// Boolean fields: only a boxed bool matches, so numeric 0 or 1 leaves the
						// field unchanged.
						case "AlbCliLineaProdcaduca":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.AlbCliLineaProdcaduca = (System.Nullable<System.Boolean>)value;
							break;
						
						case "AlbCliLineaProdlote":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.AlbCliLineaProdlote = (System.Nullable<System.Boolean>)value;
							break;
						
						case "AlbCliLineaProdtallaColor":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.AlbCliLineaProdtallaColor = (System.Nullable<System.Boolean>)value;
							break;
						
						case "AlbCliLineaOrden":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbCliLineaOrden = (System.Nullable<System.Decimal>)value;
							break;
						
						case "AlbCliLineaPrecioIva":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbCliLineaPrecioIva = (System.Nullable<System.Decimal>)value;
							break;
						
						case "AlbCliLineaProdNumSerie":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.AlbCliLineaProdNumSerie = (System.Nullable<System.Boolean>)value;
							break;
						
						case "AlbCliLineaPrecioCosto":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbCliLineaPrecioCosto = (System.Nullable<System.Decimal>)value;
							break;
						
						case "AlbCliLineaOferta":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.AlbCliLineaOferta = (System.Nullable<System.Boolean>)value;
							break;
						
						case "AlbCliLineaIdLineaOferta":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbCliLineaIdLineaOferta = (System.Nullable<System.Int32>)value;
							break;
						
						case "AlbCliLineaMargen":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbCliLineaMargen = (System.Nullable<System.Decimal>)value;
							break;
						
						case "AlbCliLineaCuotaIva":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbCliLineaCuotaIva = (System.Nullable<System.Decimal>)value;
							break;
						
						case "AlbCliLineaCuotaIvaTotal":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbCliLineaCuotaIvaTotal = (System.Nullable<System.Decimal>)value;
							break;
						
						case "AlbCliLineaTotalIva":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbCliLineaTotalIva = (System.Nullable<System.Decimal>)value;
							break;
						
						case "AlbCliLineaPedidoLineaId":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbCliLineaPedidoLineaId = (System.Nullable<System.Int32>)value;
							break;
						
						case "AlbCliLineaPorcentRet":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbCliLineaPorcentRet = (System.Nullable<System.Decimal>)value;
							break;
						
						case "AlbCliLineaImpRetencion":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbCliLineaImpRetencion = (System.Nullable<System.Decimal>)value;
							break;
						
						case "AlbCliLineaCostoMedio":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbCliLineaCostoMedio = (System.Nullable<System.Decimal>)value;
							break;
						
						case "AlbCliLineaLineafacFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbCliLineaLineafacFk = (System.Nullable<System.Int32>)value;
							break;
						
						case "AlbCliLineaDesglosePadre":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.AlbCliLineaDesglosePadre = (System.Nullable<System.Boolean>)value;
							break;
						
						case "AlbCliLineaDesgloseIdPadre":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbCliLineaDesgloseIdPadre = (System.Nullable<System.Int32>)value;
							break;
						
						case "AlbCliLineaDesglosePrecio":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbCliLineaDesglosePrecio = (System.Nullable<System.Decimal>)value;
							break;
						
						case "AlbCliLineaDesglosePrecioIVA":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbCliLineaDesglosePrecioIVA = (System.Nullable<System.Decimal>)value;
							break;
						
						case "AlbcliLineaUndesAlquiler":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbcliLineaUndesAlquiler = (System.Nullable<System.Decimal>)value;
							break;
						
						case "AlbcliLineaOrdenCapitulo":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbcliLineaOrdenCapitulo = (System.Nullable<System.Decimal>)value;
							break;
						
						case "AlbcliLineaIdPadre":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbcliLineaIdPadre = (System.Nullable<System.Int32>)value;
							break;
						
						case "AlbcliLineaEsCapitulo":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.AlbcliLineaEsCapitulo = (System.Nullable<System.Boolean>)value;
							break;
						
						case "Seleccionado":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Seleccionado = (System.Nullable<System.Boolean>)value;
							break;
						
						case "AlbcliLineaTasa":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbcliLineaTasa = (System.Nullable<System.Int32>)value;
							break;
						
						case "AlbcliLineaIdPadreTasa":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbcliLineaIdPadreTasa = (System.Nullable<System.Int32>)value;
							break;
						
						// The row-version byte array can be set only through this branch, because
						// the text facade has no member for it. GetType().ToString() on a byte
						// array yields System.Byte[].
						case "AlbcliLineaRowversion":
						
							if (value == null || value.GetType().ToString() == "System.Byte[]")
								this.AlbcliLineaRowversion = (System.Byte[])value;
							break;
						
						case "AlbcliLineaOrdenCapPre":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbcliLineaOrdenCapPre = (System.Nullable<System.Decimal>)value;
							break;
						
						case "Ordenpre":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Ordenpre = (System.Nullable<System.Decimal>)value;
							break;
						
						case "Cantpendiente":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Cantpendiente = (System.Nullable<System.Decimal>)value;
							break;
						
						case "AlbclilineaUnidadesPiezas":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbclilineaUnidadesPiezas = (System.Nullable<System.Decimal>)value;
							break;
						
						case "AlbclilineaMedida1":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbclilineaMedida1 = (System.Nullable<System.Decimal>)value;
							break;
						
						case "AlbclilineaMedida2":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbclilineaMedida2 = (System.Nullable<System.Decimal>)value;
							break;
						
						case "AlbclilineaLibre":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbclilineaLibre = (System.Nullable<System.Decimal>)value;
							break;
					
						// A name found in the metadata but with no case here is ignored when given
						// a non-string value. This covers all the string-typed fields: an int for
						// AlbCliLineaCodArticulo changes nothing.
						default:
							break;
					}				
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Used when the metadata has no entry for the name but the row's table has a
				// column of that name. The value is stored as given, with no type check and no
				// conversion.
				this.Row[name] = value;
			}
			else
			{
				// Neither the metadata nor the table knows the name. Any row added at the top of
				// the method remains after this throw.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}


		
		/// <summary>
		/// Maps to AlbCliLinea.Benecosto
		/// </summary>
		virtual public System.Nullable<System.Decimal> Benecosto
		{
			// The base decimal accessor returns a nullable, so callers must handle a field that
			// has no value. The property is virtual, and SetProperty and the text facade call it
			// through this, so an override in a derived class also takes effect on those paths.
			get
			{
				return base.GetSystemDecimal("Benecosto");
			}
			
			set
			{
				// Writes by column name. The text facade and the typed branch of SetProperty both
				// end up in this setter.
				base.SetSystemDecimal("Benecosto", value);
			}
		}
		
		/// <summary>
		/// Maps to AlbCliLinea.Benecostomedio
		/// </summary>
		virtual public System.Nullable<System.Decimal> Benecostomedio
		{
			// Here the column name and the property name are the same, so the raw-row fallback in
			// SetProperty and the metadata lookup use one identical string.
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
		/// Maps to AlbCliLinea.Benseguncostoporcostomedio
		/// </summary>
		virtual public System.Nullable<System.Decimal> Benseguncostoporcostomedio
		{
			// A plain decimal wrapper. Through str it reads as text, for example 12.50m becomes
			// "12.50", because decimal formatting keeps the stored scale.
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
		/// Maps to AlbCliLinea.Benseguncostoporultimocosto
		/// </summary>
		virtual public System.Nullable<System.Decimal> Benseguncostoporultimocosto
		{
			// Same decimal pattern as the fields above. A null value reads as an empty string
			// through str.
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
		/// Maps to AlbCliLinea.Bensegunventaporultimocosto
		/// </summary>
		virtual public System.Nullable<System.Decimal> Bensegunventaporultimocosto
		{
			// Decimal column read by its own name. SetProperty fills it from a boxed decimal or
			// from decimal text.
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
		/// Maps to AlbCliLinea.Bensegunventaporcostemedio
		/// </summary>
		virtual public System.Nullable<System.Decimal> Bensegunventaporcostemedio
		{
			// The property name is spelled as the column name here, and the metadata lookup in
			// SetProperty must receive exactly this spelling.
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
		/// Maps to AlbCliLinea.Totalcosto
		/// </summary>
		virtual public System.Nullable<System.Decimal> Totalcosto
		{
			// Decimal column whose property and column share the name Totalcosto.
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
		/// Maps to AlbCliLinea.Totalcostomedio
		/// </summary>
		virtual public System.Nullable<System.Decimal> Totalcostomedio
		{
			// Last of the decimal fields whose property and column names match. The fields after
			// this map to columns with an AlbCliLinea_ style prefix.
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
		/// Maps to AlbCliLinea.AlbCliLinea_Id
		/// </summary>
		virtual public System.Nullable<System.Int32> AlbCliLineaId
		{
			// Property and column names differ here. Code uses AlbCliLineaId, but the row column
			// is AlbCliLinea_Id, which is the name the raw-row fallback in SetProperty would need.
			get
			{
				return base.GetSystemInt32("AlbCliLinea_Id");
			}
			
			set
			{
				// Int32 setter. SetProperty assigns it only from a boxed int or int?, or from text
				// that Int32.Parse accepts.
				base.SetSystemInt32("AlbCliLinea_Id", value);
			}
		}
		
		/// <summary>
		/// Maps to AlbCliLinea.AlbCliLinea_albaran_fk
		/// </summary>
		virtual public System.Nullable<System.Int32> AlbCliLineaAlbaranFk
		{
			// Reads column AlbCliLinea_albaran_fk as a nullable Int32. The lowercase part of the
			// column name must match the table exactly as written here.
			get
			{
				return base.GetSystemInt32("AlbCliLinea_albaran_fk");
			}
			
			set
			{
				base.SetSystemInt32("AlbCliLinea_albaran_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to AlbCliLinea.AlbCliLinea_CodArticulo
		/// </summary>
		virtual public System.String AlbCliLineaCodArticulo
		{
			// String field. The typed branch of SetProperty has no case for it, so only null or
			// string values passed to SetProperty change it.
			get
			{
				return base.GetSystemString("AlbCliLinea_CodArticulo");
			}
			
			set
			{
				// Stores whatever string is given, including an empty one. Only the str facade
				// turns an empty string into null.
				base.SetSystemString("AlbCliLinea_CodArticulo", value);
			}
		}
		
		/// <summary>
		/// Maps to AlbCliLinea.AlbCliLinea_Atributo1
		/// </summary>
		virtual public System.Nullable<System.Int32> AlbCliLineaAtributo1
		{
			// Nullable Int32 over column AlbCliLinea_Atributo1. Its text form is the plain
			// integer, for example 7 becomes "7".
			get
			{
				return base.GetSystemInt32("AlbCliLinea_Atributo1");
			}
			
			set
			{
				base.SetSystemInt32("AlbCliLinea_Atributo1", value);
			}
		}
		
		/// <summary>
		/// Maps to AlbCliLinea.AlbCliLinea_Atributo2
		/// </summary>
		virtual public System.Nullable<System.Int32> AlbCliLineaAtributo2
		{
			// Same shape as AlbCliLineaAtributo1, but over column AlbCliLinea_Atributo2.
			get
			{
				return base.GetSystemInt32("AlbCliLinea_Atributo2");
			}
			
			set
			{
				base.SetSystemInt32("AlbCliLinea_Atributo2", value);
			}
		}
		
		/// <summary>
		/// Maps to AlbCliLinea.AlbCliLinea_movimiento_fk
		/// </summary>
		virtual public System.Nullable<System.Int32> AlbCliLineaMovimientoFk
		{
			// Nullable Int32 over column AlbCliLinea_movimiento_fk. The column name uses a
			// lowercase segment, while the property name is in Pascal case.
			get
			{
				return base.GetSystemInt32("AlbCliLinea_movimiento_fk");
			}
			
			set
			{
				base.SetSystemInt32("AlbCliLinea_movimiento_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to AlbCliLinea.AlbCliLinea_Caracteristica1
		/// </summary>
		virtual public System.Nullable<System.Int32> AlbCliLineaCaracteristica1
		{
			// Nullable Int32 over column AlbCliLinea_Caracteristica1.
			get
			{
				return base.GetSystemInt32("AlbCliLinea_Caracteristica1");
			}
			
			set
			{
				base.SetSystemInt32("AlbCliLinea_Caracteristica1", value);
			}
		}
		
		/// <summary>
		/// Maps to AlbCliLinea.AlbCliLinea_Caracteristica2
		/// </summary>
		virtual public System.Nullable<System.Int32> AlbCliLineaCaracteristica2
		{
			// Nullable Int32 over column AlbCliLinea_Caracteristica2.
			get
			{
				return base.GetSystemInt32("AlbCliLinea_Caracteristica2");
			}
			
			set
			{
				base.SetSystemInt32("AlbCliLinea_Caracteristica2", value);
			}
		}
		
		/// <summary>
		/// Maps to AlbCliLinea.AlbCliLinea_LoteProducto
		/// </summary>
		virtual public System.String AlbCliLineaLoteProducto
		{
			// String column. Text set through str loses empty values, which become null, while
			// this setter stores an empty string as given.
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
		/// Maps to AlbCliLinea.AlbCliLinea_Precio
		/// </summary>
		virtual public System.Nullable<System.Decimal> AlbCliLineaPrecio
		{
			// Decimal over column AlbCliLinea_Precio. An int price given to SetProperty is
			// ignored, so callers must pass a decimal or text.
			get
			{
				return base.GetSystemDecimal("AlbCliLinea_Precio");
			}
			
			set
			{
				base.SetSystemDecimal("AlbCliLinea_Precio", value);
			}
		}
		
		/// <summary>
		/// Maps to AlbCliLinea.AlbCliLinea_Cantidad
		/// </summary>
		virtual public System.Nullable<System.Decimal> AlbCliLineaCantidad
		{
			// Decimal over column AlbCliLinea_Cantidad. It is the field used in the SetProperty
			// worked example above.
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
		/// Maps to AlbCliLinea.AlbCliLinea_PorcDto
		/// </summary>
		virtual public System.Nullable<System.Decimal> AlbCliLineaPorcDto
		{
			// Decimal over column AlbCliLinea_PorcDto.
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
		/// Maps to AlbCliLinea.AlbCliLinea_PorcIVA
		/// </summary>
		virtual public System.Nullable<System.Decimal> AlbCliLineaPorcIVA
		{
			// Decimal over column AlbCliLinea_PorcIVA. The capitals in IVA appear in both the
			// property and the column name.
			get
			{
				return base.GetSystemDecimal("AlbCliLinea_PorcIVA");
			}
			
			set
			{
				base.SetSystemDecimal("AlbCliLinea_PorcIVA", value);
			}
		}
		
		/// <summary>
		/// Maps to AlbCliLinea.AlbCliLinea_Total
		/// </summary>
		virtual public System.Nullable<System.Decimal> AlbCliLineaTotal
		{
			// Decimal over column AlbCliLinea_Total. This entity stores the value as given, and no
			// code in this class derives it from other fields.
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
		/// Maps to AlbCliLinea.AlbCliLinea_FechaCaducidad
		/// </summary>
		virtual public System.Nullable<System.DateTime> AlbCliLineaFechaCaducidad
		{
			// Nullable DateTime over column AlbCliLinea_FechaCaducidad. It is the only date field
			// in this class.
			get
			{
				return base.GetSystemDateTime("AlbCliLinea_FechaCaducidad");
			}
			
			set
			{
				// Setter that the typed branch of SetProperty reaches for a boxed DateTime, and
				// that the facade reaches after DateTime.Parse.
				base.SetSystemDateTime("AlbCliLinea_FechaCaducidad", value);
			}
		}
		
		/// <summary>
		/// Maps to AlbCliLinea.AlbCliLinea_DctoLineal
		/// </summary>
		virtual public System.Nullable<System.Decimal> AlbCliLineaDctoLineal
		{
			// Decimal over column AlbCliLinea_DctoLineal.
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
		/// Maps to AlbCliLinea.AlbCliLinea_Prodatributo1Nombre
		/// </summary>
		virtual public System.String AlbCliLineaProdatributo1Nombre
		{
			// String over column AlbCliLinea_Prodatributo1Nombre. The lowercase "atributo" in the
			// name is kept exactly as written.
			get
			{
				return base.GetSystemString("AlbCliLinea_Prodatributo1Nombre");
			}
			
			set
			{
				base.SetSystemString("AlbCliLinea_Prodatributo1Nombre", value);
			}
		}
		
		/// <summary>
		/// Maps to AlbCliLinea.AlbCliLinea_Prodatributo2Nombre
		/// </summary>
		virtual public System.String AlbCliLineaProdatributo2Nombre
		{
			// String over column AlbCliLinea_Prodatributo2Nombre.
			get
			{
				return base.GetSystemString("AlbCliLinea_Prodatributo2Nombre");
			}
			
			set
			{
				base.SetSystemString("AlbCliLinea_Prodatributo2Nombre", value);
			}
		}
		
		/// <summary>
		/// Maps to AlbCliLinea.AlbCliLinea_ProdCaracteristica1Nombre
		/// </summary>
		virtual public System.String AlbCliLineaProdCaracteristica1Nombre
		{
			// String over column AlbCliLinea_ProdCaracteristica1Nombre.
			get
			{
				return base.GetSystemString("AlbCliLinea_ProdCaracteristica1Nombre");
			}
			
			set
			{
				base.SetSystemString("AlbCliLinea_ProdCaracteristica1Nombre", value);
			}
		}
		
		/// <summary>
		/// Maps to AlbCliLinea.AlbCliLinea_ProdCaracteristica2Nombre
		/// </summary>
		virtual public System.String AlbCliLineaProdCaracteristica2Nombre
		{
			// String over column AlbCliLinea_ProdCaracteristica2Nombre.
			get
			{
				return base.GetSystemString("AlbCliLinea_ProdCaracteristica2Nombre");
			}
			
			set
			{
				base.SetSystemString("AlbCliLinea_ProdCaracteristica2Nombre", value);
			}
		}
		
		/// <summary>
		/// Maps to AlbCliLinea.AlbCliLinea_ProdcodFamilia
		/// </summary>
		virtual public System.String AlbCliLineaProdcodFamilia
		{
			// String over column AlbCliLinea_ProdcodFamilia.
			get
			{
				return base.GetSystemString("AlbCliLinea_ProdcodFamilia");
			}
			
			set
			{
				base.SetSystemString("AlbCliLinea_ProdcodFamilia", value);
			}
		}
		
		/// <summary>
		/// Maps to AlbCliLinea.AlbCliLinea_ProdFamiliaDescripcion
		/// </summary>
		virtual public System.String AlbCliLineaProdFamiliaDescripcion
		{
			// String over column AlbCliLinea_ProdFamiliaDescripcion.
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
		/// Maps to AlbCliLinea.AlbCliLinea_CodAlmacen
		/// </summary>
		virtual public System.String AlbCliLineaCodAlmacen
		{
			// String over column AlbCliLinea_CodAlmacen. It is held as text, so any leading zeros
			// in the stored value are preserved.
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
		/// Maps to AlbCliLinea.AlbCliLinea_AlmacenNombre
		/// </summary>
		virtual public System.String AlbCliLineaAlmacenNombre
		{
			// String over column AlbCliLinea_AlmacenNombre.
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
		/// Maps to AlbCliLinea.AlbCliLinea_Prodcaduca
		/// </summary>
		virtual public System.Nullable<System.Boolean> AlbCliLineaProdcaduca
		{
			// Nullable Boolean over column AlbCliLinea_Prodcaduca. Through str it reads as "True",
			// "False" or an empty string.
			get
			{
				return base.GetSystemBoolean("AlbCliLinea_Prodcaduca");
			}
			
			set
			{
				base.SetSystemBoolean("AlbCliLinea_Prodcaduca", value);
			}
		}
		
		/// <summary>
		/// Maps to AlbCliLinea.AlbCliLinea_Prodlote
		/// </summary>
		virtual public System.Nullable<System.Boolean> AlbCliLineaProdlote
		{
			// Nullable Boolean over column AlbCliLinea_Prodlote.
			get
			{
				return base.GetSystemBoolean("AlbCliLinea_Prodlote");
			}
			
			set
			{
				base.SetSystemBoolean("AlbCliLinea_Prodlote", value);
			}
		}
		
		/// <summary>
		/// Maps to AlbCliLinea.AlbCliLinea_ProdtallaColor
		/// </summary>
		virtual public System.Nullable<System.Boolean> AlbCliLineaProdtallaColor
		{
			// Nullable Boolean over column AlbCliLinea_ProdtallaColor.
			get
			{
				return base.GetSystemBoolean("AlbCliLinea_ProdtallaColor");
			}
			
			set
			{
				base.SetSystemBoolean("AlbCliLinea_ProdtallaColor", value);
			}
		}
		
		/// <summary>
		/// Maps to AlbCliLinea.AlbCliLinea_orden
		/// </summary>
		virtual public System.Nullable<System.Decimal> AlbCliLineaOrden
		{
			// A decimal rather than an integer, so values such as 1.5 can be stored. The column
			// name AlbCliLinea_orden uses a lowercase o.
			get
			{
				return base.GetSystemDecimal("AlbCliLinea_orden");
			}
			
			set
			{
				base.SetSystemDecimal("AlbCliLinea_orden", value);
			}
		}
		
		/// <summary>
		/// Maps to AlbCliLinea.AlbCliLinea_prodDescripcion
		/// </summary>
		virtual public System.String AlbCliLineaProdDescripcion
		{
			// String over column AlbCliLinea_prodDescripcion, whose casing differs from the
			// property name.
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
		/// Maps to AlbCliLinea.AlbCliLinea_prodCodBarras
		/// </summary>
		virtual public System.String AlbCliLineaProdCodBarras
		{
			// String over column AlbCliLinea_prodCodBarras. It is kept as text, so long digit runs
			// and leading zeros are stored unchanged.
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
		/// Maps to AlbCliLinea.AlbCliLinea_PrecioIva
		/// </summary>
		virtual public System.Nullable<System.Decimal> AlbCliLineaPrecioIva
		{
			// Decimal over column AlbCliLinea_PrecioIva.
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
		/// Maps to AlbCliLinea.AlbCliLinea_prodNumSerie
		/// </summary>
		virtual public System.Nullable<System.Boolean> AlbCliLineaProdNumSerie
		{
			// The column name suggests a serial number, but the field holds a nullable Boolean, so
			// only true, false or null can be stored.
			get
			{
				return base.GetSystemBoolean("AlbCliLinea_prodNumSerie");
			}
			
			set
			{
				base.SetSystemBoolean("AlbCliLinea_prodNumSerie", value);
			}
		}
		
		/// <summary>
		/// Maps to AlbCliLinea.AlbCliLinea_precioCosto
		/// </summary>
		virtual public System.Nullable<System.Decimal> AlbCliLineaPrecioCosto
		{
			// Decimal over column AlbCliLinea_precioCosto.
			get
			{
				return base.GetSystemDecimal("AlbCliLinea_precioCosto");
			}
			
			set
			{
				base.SetSystemDecimal("AlbCliLinea_precioCosto", value);
			}
		}
		
		/// <summary>
		/// Maps to AlbCliLinea.AlbCliLinea_tipoProducto
		/// </summary>
		virtual public System.String AlbCliLineaTipoProducto
		{
			// String over column AlbCliLinea_tipoProducto.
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
		/// Maps to AlbCliLinea.AlbCliLinea_oferta
		/// </summary>
		virtual public System.Nullable<System.Boolean> AlbCliLineaOferta
		{
			// Nullable Boolean over column AlbCliLinea_oferta.
			get
			{
				return base.GetSystemBoolean("AlbCliLinea_oferta");
			}
			
			set
			{
				base.SetSystemBoolean("AlbCliLinea_oferta", value);
			}
		}
		
		/// <summary>
		/// Maps to AlbCliLinea.AlbCliLinea_idLineaOferta
		/// </summary>
		virtual public System.Nullable<System.Int32> AlbCliLineaIdLineaOferta
		{
			// Nullable Int32 over column AlbCliLinea_idLineaOferta.
			get
			{
				return base.GetSystemInt32("AlbCliLinea_idLineaOferta");
			}
			
			set
			{
				base.SetSystemInt32("AlbCliLinea_idLineaOferta", value);
			}
		}
		
		/// <summary>
		/// Maps to AlbCliLinea.AlbCliLinea_codseccion
		/// </summary>
		virtual public System.String AlbCliLineaCodseccion
		{
			// String over column AlbCliLinea_codseccion.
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
		/// Maps to AlbCliLinea.AlbCliLinea_CodTarifa
		/// </summary>
		virtual public System.String AlbCliLineaCodTarifa
		{
			// String over column AlbCliLinea_CodTarifa.
			get
			{
				return base.GetSystemString("AlbCliLinea_CodTarifa");
			}
			
			set
			{
				base.SetSystemString("AlbCliLinea_CodTarifa", value);
			}
		}
		
		/// <summary>
		/// Maps to AlbCliLinea.AlbCliLinea_capitulo
		/// </summary>
		virtual public System.String AlbCliLineaCapitulo
		{
			// This column is a string, while AlbcliLineaEsCapitulo below is a separate Boolean
			// column.
			get
			{
				return base.GetSystemString("AlbCliLinea_capitulo");
			}
			
			set
			{
				base.SetSystemString("AlbCliLinea_capitulo", value);
			}
		}
		
		/// <summary>
		/// Maps to AlbCliLinea.AlbCliLinea_margen
		/// </summary>
		virtual public System.Nullable<System.Decimal> AlbCliLineaMargen
		{
			// Decimal over column AlbCliLinea_margen.
			get
			{
				return base.GetSystemDecimal("AlbCliLinea_margen");
			}
			
			set
			{
				base.SetSystemDecimal("AlbCliLinea_margen", value);
			}
		}
		
		/// <summary>
		/// Maps to AlbCliLinea.AlbCliLinea_CuotaIva
		/// </summary>
		virtual public System.Nullable<System.Decimal> AlbCliLineaCuotaIva
		{
			// Decimal over column AlbCliLinea_CuotaIva.
			get
			{
				return base.GetSystemDecimal("AlbCliLinea_CuotaIva");
			}
			
			set
			{
				base.SetSystemDecimal("AlbCliLinea_CuotaIva", value);
			}
		}
		
		/// <summary>
		/// Maps to AlbCliLinea.AlbCliLinea_CuotaIvaTotal
		/// </summary>
		virtual public System.Nullable<System.Decimal> AlbCliLineaCuotaIvaTotal
		{
			// Decimal over column AlbCliLinea_CuotaIvaTotal.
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
		/// Maps to AlbCliLinea.AlbCliLinea_TotalIva
		/// </summary>
		virtual public System.Nullable<System.Decimal> AlbCliLineaTotalIva
		{
			// Decimal over column AlbCliLinea_TotalIva.
			get
			{
				return base.GetSystemDecimal("AlbCliLinea_TotalIva");
			}
			
			set
			{
				base.SetSystemDecimal("AlbCliLinea_TotalIva", value);
			}
		}
		
		/// <summary>
		/// Maps to AlbCliLinea.AlbCliLinea_PedidoLinea_Id
		/// </summary>
		virtual public System.Nullable<System.Int32> AlbCliLineaPedidoLineaId
		{
			// Nullable Int32 over column AlbCliLinea_PedidoLinea_Id, whose name contains two
			// underscores.
			get
			{
				return base.GetSystemInt32("AlbCliLinea_PedidoLinea_Id");
			}
			
			set
			{
				base.SetSystemInt32("AlbCliLinea_PedidoLinea_Id", value);
			}
		}
		
		/// <summary>
		/// Maps to AlbCliLinea.AlbCliLinea_Desc_Larga
		/// </summary>
		virtual public System.String AlbCliLineaDescLarga
		{
			// String over column AlbCliLinea_Desc_Larga.
			get
			{
				return base.GetSystemString("AlbCliLinea_Desc_Larga");
			}
			
			set
			{
				base.SetSystemString("AlbCliLinea_Desc_Larga", value);
			}
		}
		
		/// <summary>
		/// Maps to AlbCliLinea.AlbCliLinea_RefProveedor
		/// </summary>
		virtual public System.String AlbCliLineaRefProveedor
		{
			// String over column AlbCliLinea_RefProveedor.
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
		/// Maps to AlbCliLinea.ALbCliLinea_ReferenciaWeb
		/// </summary>
		virtual public System.String ALbCliLineaReferenciaWeb
		{
			// Both the property and the column start with "ALb", with a capital L. SetProperty and
			// str must use that exact spelling, because switch matching on strings is
			// case-sensitive.
			get
			{
				return base.GetSystemString("ALbCliLinea_ReferenciaWeb");
			}
			
			set
			{
				base.SetSystemString("ALbCliLinea_ReferenciaWeb", value);
			}
		}
		
		/// <summary>
		/// Maps to AlbCliLinea.AlbCliLinea_PorcentRet
		/// </summary>
		virtual public System.Nullable<System.Decimal> AlbCliLineaPorcentRet
		{
			// Decimal over column AlbCliLinea_PorcentRet.
			get
			{
				return base.GetSystemDecimal("AlbCliLinea_PorcentRet");
			}
			
			set
			{
				base.SetSystemDecimal("AlbCliLinea_PorcentRet", value);
			}
		}
		
		/// <summary>
		/// Maps to AlbCliLinea.AlbCliLinea_ImpRetencion
		/// </summary>
		virtual public System.Nullable<System.Decimal> AlbCliLineaImpRetencion
		{
			// Decimal over column AlbCliLinea_ImpRetencion.
			get
			{
				return base.GetSystemDecimal("AlbCliLinea_ImpRetencion");
			}
			
			set
			{
				base.SetSystemDecimal("AlbCliLinea_ImpRetencion", value);
			}
		}
		
		/// <summary>
		/// Maps to AlbCliLinea.AlbCliLinea_CostoMedio
		/// </summary>
		virtual public System.Nullable<System.Decimal> AlbCliLineaCostoMedio
		{
			// Decimal over column AlbCliLinea_CostoMedio. It is separate from the Benecostomedio
			// and Totalcostomedio columns at the top of the class.
			get
			{
				return base.GetSystemDecimal("AlbCliLinea_CostoMedio");
			}
			
			set
			{
				base.SetSystemDecimal("AlbCliLinea_CostoMedio", value);
			}
		}
		
		/// <summary>
		/// Maps to AlbCliLinea.AlbCliLinea_lineafac_fk
		/// </summary>
		virtual public System.Nullable<System.Int32> AlbCliLineaLineafacFk
		{
			// Nullable Int32 over column AlbCliLinea_lineafac_fk.
			get
			{
				return base.GetSystemInt32("AlbCliLinea_lineafac_fk");
			}
			
			set
			{
				base.SetSystemInt32("AlbCliLinea_lineafac_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to AlbCliLinea.AlbCliLinea_Desglose_Padre
		/// </summary>
		virtual public System.Nullable<System.Boolean> AlbCliLineaDesglosePadre
		{
			// Nullable Boolean over column AlbCliLinea_Desglose_Padre. The Int32
			// AlbCliLineaDesgloseIdPadre is a separate column.
			get
			{
				return base.GetSystemBoolean("AlbCliLinea_Desglose_Padre");
			}
			
			set
			{
				base.SetSystemBoolean("AlbCliLinea_Desglose_Padre", value);
			}
		}
		
		/// <summary>
		/// Maps to AlbCliLinea.AlbCliLinea_Desglose_Id_Padre
		/// </summary>
		virtual public System.Nullable<System.Int32> AlbCliLineaDesgloseIdPadre
		{
			// Nullable Int32 over column AlbCliLinea_Desglose_Id_Padre.
			get
			{
				return base.GetSystemInt32("AlbCliLinea_Desglose_Id_Padre");
			}
			
			set
			{
				base.SetSystemInt32("AlbCliLinea_Desglose_Id_Padre", value);
			}
		}
		
		/// <summary>
		/// Maps to AlbCliLinea.AlbCliLinea_Desglose_Precio
		/// </summary>
		virtual public System.Nullable<System.Decimal> AlbCliLineaDesglosePrecio
		{
			// Decimal over column AlbCliLinea_Desglose_Precio.
			get
			{
				return base.GetSystemDecimal("AlbCliLinea_Desglose_Precio");
			}
			
			set
			{
				base.SetSystemDecimal("AlbCliLinea_Desglose_Precio", value);
			}
		}
		
		/// <summary>
		/// Maps to AlbCliLinea.AlbCliLinea_Desglose_PrecioIVA
		/// </summary>
		virtual public System.Nullable<System.Decimal> AlbCliLineaDesglosePrecioIVA
		{
			// Decimal over column AlbCliLinea_Desglose_PrecioIVA.
			get
			{
				return base.GetSystemDecimal("AlbCliLinea_Desglose_PrecioIVA");
			}
			
			set
			{
				base.SetSystemDecimal("AlbCliLinea_Desglose_PrecioIVA", value);
			}
		}
		
		/// <summary>
		/// Maps to AlbCliLinea.AlbCliLinea_DescAnidados
		/// </summary>
		virtual public System.String AlbCliLineaDescAnidados
		{
			// String over column AlbCliLinea_DescAnidados.
			get
			{
				return base.GetSystemString("AlbCliLinea_DescAnidados");
			}
			
			set
			{
				base.SetSystemString("AlbCliLinea_DescAnidados", value);
			}
		}
		
		/// <summary>
		/// Maps to AlbCliLinea.AlbcliLinea_Undes_Alquiler
		/// </summary>
		virtual public System.Nullable<System.Decimal> AlbcliLineaUndesAlquiler
		{
			// From here the prefix changes to "Albcli", with a lowercase c, in both the property
			// and column names. Name lookups must use this casing.
			get
			{
				return base.GetSystemDecimal("AlbcliLinea_Undes_Alquiler");
			}
			
			set
			{
				base.SetSystemDecimal("AlbcliLinea_Undes_Alquiler", value);
			}
		}
		
		/// <summary>
		/// Maps to AlbCliLinea.AlbcliLinea_Orden_Capitulo
		/// </summary>
		virtual public System.Nullable<System.Decimal> AlbcliLineaOrdenCapitulo
		{
			// Decimal over column AlbcliLinea_Orden_Capitulo.
			get
			{
				return base.GetSystemDecimal("AlbcliLinea_Orden_Capitulo");
			}
			
			set
			{
				base.SetSystemDecimal("AlbcliLinea_Orden_Capitulo", value);
			}
		}
		
		/// <summary>
		/// Maps to AlbCliLinea.AlbcliLinea_id_padre
		/// </summary>
		virtual public System.Nullable<System.Int32> AlbcliLineaIdPadre
		{
			// Nullable Int32 over column AlbcliLinea_id_padre. It is separate from
			// AlbCliLineaDesgloseIdPadre.
			get
			{
				return base.GetSystemInt32("AlbcliLinea_id_padre");
			}
			
			set
			{
				base.SetSystemInt32("AlbcliLinea_id_padre", value);
			}
		}
		
		/// <summary>
		/// Maps to AlbCliLinea.AlbcliLinea_es_capitulo
		/// </summary>
		virtual public System.Nullable<System.Boolean> AlbcliLineaEsCapitulo
		{
			// Nullable Boolean over column AlbcliLinea_es_capitulo.
			get
			{
				return base.GetSystemBoolean("AlbcliLinea_es_capitulo");
			}
			
			set
			{
				base.SetSystemBoolean("AlbcliLinea_es_capitulo", value);
			}
		}
		
		/// <summary>
		/// Maps to AlbCliLinea.seleccionado
		/// </summary>
		virtual public System.Nullable<System.Boolean> Seleccionado
		{
			// Property Seleccionado maps to the all-lowercase column seleccionado. Only the
			// raw-row fallback in SetProperty would need the lowercase form.
			get
			{
				return base.GetSystemBoolean("seleccionado");
			}
			
			set
			{
				base.SetSystemBoolean("seleccionado", value);
			}
		}
		
		/// <summary>
		/// Maps to AlbCliLinea.AlbcliLinea_tasa
		/// </summary>
		virtual public System.Nullable<System.Int32> AlbcliLineaTasa
		{
			// A nullable Int32, so text set through str must be a whole number. "21" works, while
			// "21.0" throws.
			get
			{
				return base.GetSystemInt32("AlbcliLinea_tasa");
			}
			
			set
			{
				base.SetSystemInt32("AlbcliLinea_tasa", value);
			}
		}
		
		/// <summary>
		/// Maps to AlbCliLinea.AlbcliLinea_id_padre_tasa
		/// </summary>
		virtual public System.Nullable<System.Int32> AlbcliLineaIdPadreTasa
		{
			// Nullable Int32 over column AlbcliLinea_id_padre_tasa.
			get
			{
				return base.GetSystemInt32("AlbcliLinea_id_padre_tasa");
			}
			
			set
			{
				base.SetSystemInt32("AlbcliLinea_id_padre_tasa", value);
			}
		}
		
		/// <summary>
		/// Maps to AlbCliLinea.AlbcliLinea_Rowversion
		/// </summary>
		virtual public System.Byte[] AlbcliLineaRowversion
		{
			// The only field with no nullable wrapper and no text facade member. It reads as a
			// byte array, which is null when there is no value.
			get
			{
				return base.GetSystemByteArray("AlbcliLinea_Rowversion");
			}
			
			set
			{
				// Reached from SetProperty only with a byte[] argument. Null given to SetProperty
				// goes to the string branch, which has no case for this name.
				base.SetSystemByteArray("AlbcliLinea_Rowversion", value);
			}
		}
		
		/// <summary>
		/// Maps to AlbCliLinea.AlbcliLinea_orden_cap_pre
		/// </summary>
		virtual public System.Nullable<System.Decimal> AlbcliLineaOrdenCapPre
		{
			// Decimal over column AlbcliLinea_orden_cap_pre.
			get
			{
				return base.GetSystemDecimal("AlbcliLinea_orden_cap_pre");
			}
			
			set
			{
				base.SetSystemDecimal("AlbcliLinea_orden_cap_pre", value);
			}
		}
		
		/// <summary>
		/// Maps to AlbCliLinea.Ordenpre
		/// </summary>
		virtual public System.Nullable<System.Decimal> Ordenpre
		{
			// Decimal whose property and column are both named Ordenpre.
			get
			{
				return base.GetSystemDecimal("Ordenpre");
			}
			
			set
			{
				base.SetSystemDecimal("Ordenpre", value);
			}
		}
		
		/// <summary>
		/// Maps to AlbCliLinea.Cantpendiente
		/// </summary>
		virtual public System.Nullable<System.Decimal> Cantpendiente
		{
			// Decimal whose property and column are both named Cantpendiente.
			get
			{
				return base.GetSystemDecimal("Cantpendiente");
			}
			
			set
			{
				base.SetSystemDecimal("Cantpendiente", value);
			}
		}
		
		/// <summary>
		/// Maps to AlbCliLinea.Albclilinea_unidades_piezas
		/// </summary>
		virtual public System.Nullable<System.Decimal> AlbclilineaUnidadesPiezas
		{
			// The prefix changes again here, to "Albclilinea" in lowercase, over column
			// Albclilinea_unidades_piezas.
			get
			{
				return base.GetSystemDecimal("Albclilinea_unidades_piezas");
			}
			
			set
			{
				base.SetSystemDecimal("Albclilinea_unidades_piezas", value);
			}
		}
		
		/// <summary>
		/// Maps to AlbCliLinea.Albclilinea_medida1
		/// </summary>
		virtual public System.Nullable<System.Decimal> AlbclilineaMedida1
		{
			// Decimal over column Albclilinea_medida1.
			get
			{
				return base.GetSystemDecimal("Albclilinea_medida1");
			}
			
			set
			{
				base.SetSystemDecimal("Albclilinea_medida1", value);
			}
		}
		
		/// <summary>
		/// Maps to AlbCliLinea.Albclilinea_medida2
		/// </summary>
		virtual public System.Nullable<System.Decimal> AlbclilineaMedida2
		{
			// Decimal over column Albclilinea_medida2.
			get
			{
				return base.GetSystemDecimal("Albclilinea_medida2");
			}
			
			set
			{
				base.SetSystemDecimal("Albclilinea_medida2", value);
			}
		}
		
		/// <summary>
		/// Maps to AlbCliLinea.Albclilinea_libre
		/// </summary>
		virtual public System.Nullable<System.Decimal> AlbclilineaLibre
		{
			// Last field. It is a decimal, so SetProperty needs a boxed decimal or text that
			// Decimal.Parse accepts.
			get
			{
				return base.GetSystemDecimal("Albclilinea_libre");
			}
			
			set
			{
				base.SetSystemDecimal("Albclilinea_libre", value);
			}
		}
		/// <summary>
		/// Built on first access and reused afterwards. The backing field is NonSerialized, so
		/// after deserialization it is null and this getter builds a new facade. Browsable(false)
		/// keeps it out of designer property lists.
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
		
		/// <summary>
		/// Call this before the query loads. It points the query's load callback at OnQueryLoaded,
		/// so the loaded table fills this entity, and it gives the query this entity's connection.
		/// </summary>
		protected void InitQuery(esErpVistaAlbaranClienteLineasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
        /// <summary>
        /// Copies the loaded table in through PopulateEntity and only then checks the row count. A
        /// result with two rows therefore throws after the entity already holds them. Zero or one
        /// row passes, and PopulateEntity's result is returned unchanged.
        /// </summary>
        [DebuggerNonUserCode()]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool dataFound = this.PopulateEntity(table);
			
			if(this.RowCount > 1)
			{
				throw new Exception("esErpVistaAlbaranClienteLineas can only hold one record of data");
			}
			
			return dataFound;
		}		
				
		/// <summary>
		/// Cache behind str. It is excluded from serialization because it only points back at this
		/// entity and can be rebuilt.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
		
		/// <summary>
		/// Each member reads a typed property and formats it, or parses text and assigns it. Null
		/// reads as String.Empty, and null or empty text writes null, so a field with no value
		/// survives a read-then-write round trip unchanged.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			/// <summary>
			/// Every member dereferences this entity, so a facade built with null throws
			/// NullReferenceException on first use.
			/// </summary>
			public esStrings(esErpVistaAlbaranClienteLineas entity)
			{
				this.entity = entity;
			}
			
			public System.String Benecosto
			{
				// Formats through decimal's ToString under the current culture: 1234.5m gives
				// "1234.5" in invariant-style cultures and "1234,5" where a comma is the decimal
				// mark.
				get
				{
					System.Nullable<System.Decimal> data = entity.Benecosto;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					// An empty string and null are treated alike, so a facade cannot store an
					// empty value. Text of only spaces has a nonzero length and goes on to Parse,
					// which throws.
					if(value == null || value.Length == 0)
					{
						entity.Benecosto = null;
					}
					else
					{
						// Decimal.Parse uses the current culture and allows thousands separators.
						// Under an en-US culture "1,000.5" becomes 1000.5. Unparseable text throws
						// FormatException, and the entity keeps its previous value.
						entity.Benecosto = System.Decimal.Parse(value);
					}
				}
			}
			
			public System.String Benecostomedio
			{
				// The same decimal pattern repeats for each decimal field: null becomes an empty
				// string, and other values are formatted by the current culture.
				get
				{
					System.Nullable<System.Decimal> data = entity.Benecostomedio;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						entity.Benecostomedio = null;
					}
					else
					{
						// Text that is too large for a decimal throws OverflowException instead of
						// being stored.
						entity.Benecostomedio = System.Decimal.Parse(value);
					}
				}
			}
			
			public System.String Benseguncostoporcostomedio
			{
				get
				{
					// Reading never throws for a missing value, because null is mapped to an empty
					// string first.
					System.Nullable<System.Decimal> data = entity.Benseguncostoporcostomedio;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						entity.Benseguncostoporcostomedio = null;
					}
					else
					{
						// Decimal text keeps its written scale: "2.50" stores 2.50m and reads back
						// as "2.50".
						entity.Benseguncostoporcostomedio = System.Decimal.Parse(value);
					}
				}
			}
			
			public System.String Benseguncostoporultimocosto
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Benseguncostoporultimocosto;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					// This guard is the only place where text becomes null. Every other text goes
					// through Decimal.Parse.
					if(value == null || value.Length == 0)
					{
						entity.Benseguncostoporultimocosto = null;
					}
					else
					{
						entity.Benseguncostoporultimocosto = System.Decimal.Parse(value);
					}
				}
			}
			
			public System.String Bensegunventaporultimocosto
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Bensegunventaporultimocosto;
					// Same decimal formatting as above. The result depends on the culture of the
					// thread that reads it.
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						entity.Bensegunventaporultimocosto = null;
					}
					else
					{
						// Parses and assigns through the entity's virtual property, so any
						// override of that property runs here as well.
						entity.Bensegunventaporultimocosto = System.Decimal.Parse(value);
					}
				}
			}
			
			public System.String Bensegunventaporcostemedio
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Bensegunventaporcostemedio;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						// Clearing through text works by passing an empty string or null, which
						// stores null in the column.
						entity.Bensegunventaporcostemedio = null;
					}
					else
					{
						entity.Bensegunventaporcostemedio = System.Decimal.Parse(value);
					}
				}
			}
			
			public System.String Totalcosto
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Totalcosto;
					// A value of zero reads as "0", not as an empty string. Only null reads as
					// empty.
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						entity.Totalcosto = null;
					}
					else
					{
						entity.Totalcosto = System.Decimal.Parse(value);
					}
				}
			}
			
			public System.String Totalcostomedio
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Totalcostomedio;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						entity.Totalcostomedio = null;
					}
					else
					{
						// Text written under one culture and read under another can parse
						// differently or fail. For example, "1.234" is one thousand two hundred
						// thirty-four where a period groups thousands.
						entity.Totalcostomedio = System.Decimal.Parse(value);
					}
				}
			}
			
			public System.String AlbCliLineaId
			{
				get
				{
					System.Nullable<System.Int32> data = entity.AlbCliLineaId;
					// Int32 values read as plain digits, with a leading minus sign for negatives,
					// for example -3 becomes "-3".
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						entity.AlbCliLineaId = null;
					}
					else
					{
						// Int32.Parse trims surrounding spaces but rejects decimal points and
						// thousands separators. "2147483648" throws OverflowException.
						entity.AlbCliLineaId = System.Int32.Parse(value);
					}
				}
			}
			
			public System.String AlbCliLineaAlbaranFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.AlbCliLineaAlbaranFk;
					// Same integer pattern as AlbCliLineaId: null gives an empty string.
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						entity.AlbCliLineaAlbaranFk = null;
					}
					else
					{
						// Text for a key column must be a whole number. Any other text throws out
						// of the setter.
						entity.AlbCliLineaAlbaranFk = System.Int32.Parse(value);
					}
				}
			}
			
			public System.String AlbCliLineaCodArticulo
			{
				get
				{
					System.String data = entity.AlbCliLineaCodArticulo;
					// For string fields, ToString returns the same text, so the getter only
					// changes null into an empty string.
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						entity.AlbCliLineaCodArticulo = null;
					}
					else
					{
						// Convert.ToString on a string returns that string, so non-empty text is
						// stored as given, with no trimming.
						entity.AlbCliLineaCodArticulo = System.Convert.ToString(value);
					}
				}
			}
			
			public System.String AlbCliLineaAtributo1
			{
				get
				{
					System.Nullable<System.Int32> data = entity.AlbCliLineaAtributo1;
					// Integer text formatting. The current culture controls only the negative
					// sign.
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						entity.AlbCliLineaAtributo1 = null;
					}
					else
					{
						// Same Int32.Parse rules as the other integer fields: " 4 " is accepted,
						// "4.0" throws.
						entity.AlbCliLineaAtributo1 = System.Int32.Parse(value);
					}
				}
			}
			
			public System.String AlbCliLineaAtributo2
			{
				get
				{
					System.Nullable<System.Int32> data = entity.AlbCliLineaAtributo2;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						entity.AlbCliLineaAtributo2 = null;
					}
					else
					{
						// Nothing is assigned when Parse throws, because the assignment happens
						// only after parsing succeeds.
						entity.AlbCliLineaAtributo2 = System.Int32.Parse(value);
					}
				}
			}
			
			public System.String AlbCliLineaMovimientoFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.AlbCliLineaMovimientoFk;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						entity.AlbCliLineaMovimientoFk = null;
					}
					else
					{
						// Integer text such as "+15" is accepted, since Int32.Parse allows a
						// leading sign.
						entity.AlbCliLineaMovimientoFk = System.Int32.Parse(value);
					}
				}
			}
			
			public System.String AlbCliLineaCaracteristica1
			{
				get
				{
					System.Nullable<System.Int32> data = entity.AlbCliLineaCaracteristica1;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						entity.AlbCliLineaCaracteristica1 = null;
					}
					else
					{
						// Same integer parsing as the other Int32 fields.
						entity.AlbCliLineaCaracteristica1 = System.Int32.Parse(value);
					}
				}
			}
			
			public System.String AlbCliLineaCaracteristica2
			{
				get
				{
					System.Nullable<System.Int32> data = entity.AlbCliLineaCaracteristica2;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						entity.AlbCliLineaCaracteristica2 = null;
					}
					else
					{
						// Same integer parsing. A null or empty string clears the field.
						entity.AlbCliLineaCaracteristica2 = System.Int32.Parse(value);
					}
				}
			}
			
			public System.String AlbCliLineaLoteProducto
			{
				get
				{
					System.String data = entity.AlbCliLineaLoteProducto;
					// A stored empty string also reads as empty, so the text view cannot tell it
					// apart from null.
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						entity.AlbCliLineaLoteProducto = null;
					}
					else
					{
						// Non-empty text is stored unchanged.
						entity.AlbCliLineaLoteProducto = System.Convert.ToString(value);
					}
				}
			}
			
			public System.String AlbCliLineaPrecio
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.AlbCliLineaPrecio;
					// A decimal price reads back with its stored scale, for example 9.900m becomes
					// "9.900".
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						entity.AlbCliLineaPrecio = null;
					}
					else
					{
						// Price text parses with the current culture's decimal mark.
						entity.AlbCliLineaPrecio = System.Decimal.Parse(value);
					}
				}
			}
			
			public System.String AlbCliLineaCantidad
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.AlbCliLineaCantidad;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						entity.AlbCliLineaCantidad = null;
					}
					else
					{
						// A quantity written as "3" stores 3m, and it reads back as "3".
						entity.AlbCliLineaCantidad = System.Decimal.Parse(value);
					}
				}
			}
			
			public System.String AlbCliLineaPorcDto
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.AlbCliLineaPorcDto;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						entity.AlbCliLineaPorcDto = null;
					}
					else
					{
						// Percentage text is stored as typed: "21" stores 21m. This code applies
						// no division or range check.
						entity.AlbCliLineaPorcDto = System.Decimal.Parse(value);
					}
				}
			}
			
			public System.String AlbCliLineaPorcIVA
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.AlbCliLineaPorcIVA;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						entity.AlbCliLineaPorcIVA = null;
					}
					else
					{
						// Same decimal parsing. Negative text such as "-5" is accepted and stored.
						entity.AlbCliLineaPorcIVA = System.Decimal.Parse(value);
					}
				}
			}
			
			public System.String AlbCliLineaTotal
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.AlbCliLineaTotal;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						entity.AlbCliLineaTotal = null;
					}
					else
					{
						// Same decimal parsing as the other decimal fields.
						entity.AlbCliLineaTotal = System.Decimal.Parse(value);
					}
				}
			}
			
			public System.String AlbCliLineaFechaCaducidad
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.AlbCliLineaFechaCaducidad;
					// DateTime ToString uses the current culture's general format, which drops
					// fractional seconds. A value with milliseconds therefore loses them on a
					// read-then-write round trip.
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						entity.AlbCliLineaFechaCaducidad = null;
					}
					else
					{
						// DateTime.Parse reads culture-specific order, so "03/04/2024" can mean
						// March or April depending on the thread's culture. Text it cannot read
						// throws FormatException.
						entity.AlbCliLineaFechaCaducidad = System.DateTime.Parse(value);
					}
				}
			}
			
			public System.String AlbCliLineaDctoLineal
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.AlbCliLineaDctoLineal;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						entity.AlbCliLineaDctoLineal = null;
					}
					else
					{
						// Same decimal parsing as the other decimal fields.
						entity.AlbCliLineaDctoLineal = System.Decimal.Parse(value);
					}
				}
			}
			
			public System.String AlbCliLineaProdatributo1Nombre
			{
				get
				{
					System.String data = entity.AlbCliLineaProdatributo1Nombre;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						entity.AlbCliLineaProdatributo1Nombre = null;
					}
					else
					{
						// String fields from here follow one pattern: empty text becomes null, and
						// other text is stored as given.
						entity.AlbCliLineaProdatributo1Nombre = System.Convert.ToString(value);
					}
				}
			}
			
			public System.String AlbCliLineaProdatributo2Nombre
			{
				get
				{
					System.String data = entity.AlbCliLineaProdatributo2Nombre;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						entity.AlbCliLineaProdatributo2Nombre = null;
					}
					else
					{
						// Same string pattern.
						entity.AlbCliLineaProdatributo2Nombre = System.Convert.ToString(value);
					}
				}
			}
			
			public System.String AlbCliLineaProdCaracteristica1Nombre
			{
				get
				{
					System.String data = entity.AlbCliLineaProdCaracteristica1Nombre;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						entity.AlbCliLineaProdCaracteristica1Nombre = null;
					}
					else
					{
						// Same string pattern.
						entity.AlbCliLineaProdCaracteristica1Nombre = System.Convert.ToString(value);
					}
				}
			}
			
			public System.String AlbCliLineaProdCaracteristica2Nombre
			{
				get
				{
					System.String data = entity.AlbCliLineaProdCaracteristica2Nombre;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						entity.AlbCliLineaProdCaracteristica2Nombre = null;
					}
					else
					{
						// Same string pattern.
						entity.AlbCliLineaProdCaracteristica2Nombre = System.Convert.ToString(value);
					}
				}
			}
			
			public System.String AlbCliLineaProdcodFamilia
			{
				get
				{
					System.String data = entity.AlbCliLineaProdcodFamilia;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						entity.AlbCliLineaProdcodFamilia = null;
					}
					else
					{
						// Same string pattern.
						entity.AlbCliLineaProdcodFamilia = System.Convert.ToString(value);
					}
				}
			}
			
			public System.String AlbCliLineaProdFamiliaDescripcion
			{
				get
				{
					System.String data = entity.AlbCliLineaProdFamiliaDescripcion;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						entity.AlbCliLineaProdFamiliaDescripcion = null;
					}
					else
					{
						// Same string pattern.
						entity.AlbCliLineaProdFamiliaDescripcion = System.Convert.ToString(value);
					}
				}
			}
			
			public System.String AlbCliLineaCodAlmacen
			{
				get
				{
					System.String data = entity.AlbCliLineaCodAlmacen;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						entity.AlbCliLineaCodAlmacen = null;
					}
					else
					{
						// Text keeps any leading zeros or spaces, because no parsing or trimming
						// happens for string fields.
						entity.AlbCliLineaCodAlmacen = System.Convert.ToString(value);
					}
				}
			}
			
			public System.String AlbCliLineaAlmacenNombre
			{
				get
				{
					System.String data = entity.AlbCliLineaAlmacenNombre;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						entity.AlbCliLineaAlmacenNombre = null;
					}
					else
					{
						// Same string pattern.
						entity.AlbCliLineaAlmacenNombre = System.Convert.ToString(value);
					}
				}
			}
			
			public System.String AlbCliLineaProdcaduca
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.AlbCliLineaProdcaduca;
					// Boolean ToString gives "True" or "False", with capitals, whatever the
					// culture.
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						entity.AlbCliLineaProdcaduca = null;
					}
					else
					{
						// Boolean.Parse ignores case and surrounding spaces, so " TRUE " and
						// "false" work, while "1", "0", "si" and "yes" throw FormatException.
						entity.AlbCliLineaProdcaduca = System.Boolean.Parse(value);
					}
				}
			}
			
			public System.String AlbCliLineaProdlote
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.AlbCliLineaProdlote;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						entity.AlbCliLineaProdlote = null;
					}
					else
					{
						// Same Boolean parsing as AlbCliLineaProdcaduca.
						entity.AlbCliLineaProdlote = System.Boolean.Parse(value);
					}
				}
			}
			
			public System.String AlbCliLineaProdtallaColor
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.AlbCliLineaProdtallaColor;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						entity.AlbCliLineaProdtallaColor = null;
					}
					else
					{
						// Same Boolean parsing. An empty string clears the flag to null rather
						// than setting it to false.
						entity.AlbCliLineaProdtallaColor = System.Boolean.Parse(value);
					}
				}
			}
			
			public System.String AlbCliLineaOrden
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.AlbCliLineaOrden;
					// Order values are decimals, so 2.5m reads as "2.5" under a culture that uses
					// a period.
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						entity.AlbCliLineaOrden = null;
					}
					else
					{
						// Order text parses as a decimal, so "10" stores 10m.
						entity.AlbCliLineaOrden = System.Decimal.Parse(value);
					}
				}
			}
			
			public System.String AlbCliLineaProdDescripcion
			{
				get
				{
					System.String data = entity.AlbCliLineaProdDescripcion;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						entity.AlbCliLineaProdDescripcion = null;
					}
					else
					{
						// Same string pattern.
						entity.AlbCliLineaProdDescripcion = System.Convert.ToString(value);
					}
				}
			}
			
			public System.String AlbCliLineaProdCodBarras
			{
				get
				{
					System.String data = entity.AlbCliLineaProdCodBarras;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						entity.AlbCliLineaProdCodBarras = null;
					}
					else
					{
						// Barcode text is stored unchanged, with no numeric conversion.
						entity.AlbCliLineaProdCodBarras = System.Convert.ToString(value);
					}
				}
			}
			
			public System.String AlbCliLineaPrecioIva
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.AlbCliLineaPrecioIva;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						entity.AlbCliLineaPrecioIva = null;
					}
					else
					{
						// Same decimal parsing as the other decimal fields.
						entity.AlbCliLineaPrecioIva = System.Decimal.Parse(value);
					}
				}
			}
			
			public System.String AlbCliLineaProdNumSerie
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.AlbCliLineaProdNumSerie;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						entity.AlbCliLineaProdNumSerie = null;
					}
					else
					{
						// Same Boolean parsing, even though the column name suggests something
						// else.
						entity.AlbCliLineaProdNumSerie = System.Boolean.Parse(value);
					}
				}
			}
			
			public System.String AlbCliLineaPrecioCosto
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.AlbCliLineaPrecioCosto;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						entity.AlbCliLineaPrecioCosto = null;
					}
					else
					{
						// Same decimal parsing as the other decimal fields.
						entity.AlbCliLineaPrecioCosto = System.Decimal.Parse(value);
					}
				}
			}
			
			public System.String AlbCliLineaTipoProducto
			{
				get
				{
					System.String data = entity.AlbCliLineaTipoProducto;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						entity.AlbCliLineaTipoProducto = null;
					}
					else
					{
						// Same string pattern.
						entity.AlbCliLineaTipoProducto = System.Convert.ToString(value);
					}
				}
			}
			
			public System.String AlbCliLineaOferta
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.AlbCliLineaOferta;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						entity.AlbCliLineaOferta = null;
					}
					else
					{
						// Same Boolean parsing as the other Boolean fields.
						entity.AlbCliLineaOferta = System.Boolean.Parse(value);
					}
				}
			}
			
			public System.String AlbCliLineaIdLineaOferta
			{
				get
				{
					System.Nullable<System.Int32> data = entity.AlbCliLineaIdLineaOferta;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						entity.AlbCliLineaIdLineaOferta = null;
					}
					else
					{
						// Same Int32 parsing as the other integer fields.
						entity.AlbCliLineaIdLineaOferta = System.Int32.Parse(value);
					}
				}
			}
			
			public System.String AlbCliLineaCodseccion
			{
				get
				{
					System.String data = entity.AlbCliLineaCodseccion;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						entity.AlbCliLineaCodseccion = null;
					}
					else
					{
						// Same string pattern.
						entity.AlbCliLineaCodseccion = System.Convert.ToString(value);
					}
				}
			}
			
			public System.String AlbCliLineaCodTarifa
			{
				get
				{
					System.String data = entity.AlbCliLineaCodTarifa;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						entity.AlbCliLineaCodTarifa = null;
					}
					else
					{
						// Same string pattern.
						entity.AlbCliLineaCodTarifa = System.Convert.ToString(value);
					}
				}
			}
			
			public System.String AlbCliLineaCapitulo
			{
				get
				{
					System.String data = entity.AlbCliLineaCapitulo;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						entity.AlbCliLineaCapitulo = null;
					}
					else
					{
						// Same string pattern. This field is text, not the Boolean
						// AlbcliLineaEsCapitulo.
						entity.AlbCliLineaCapitulo = System.Convert.ToString(value);
					}
				}
			}
			
			public System.String AlbCliLineaMargen
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.AlbCliLineaMargen;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						entity.AlbCliLineaMargen = null;
					}
					else
					{
						// Same decimal parsing as the other decimal fields.
						entity.AlbCliLineaMargen = System.Decimal.Parse(value);
					}
				}
			}
			
			public System.String AlbCliLineaCuotaIva
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.AlbCliLineaCuotaIva;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						entity.AlbCliLineaCuotaIva = null;
					}
					else
					{
						// Same decimal parsing as the other decimal fields.
						entity.AlbCliLineaCuotaIva = System.Decimal.Parse(value);
					}
				}
			}
			
			public System.String AlbCliLineaCuotaIvaTotal
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.AlbCliLineaCuotaIvaTotal;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						entity.AlbCliLineaCuotaIvaTotal = null;
					}
					else
					{
						// Same decimal parsing as the other decimal fields.
						entity.AlbCliLineaCuotaIvaTotal = System.Decimal.Parse(value);
					}
				}
			}
			
			public System.String AlbCliLineaTotalIva
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.AlbCliLineaTotalIva;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						entity.AlbCliLineaTotalIva = null;
					}
					else
					{
						// Same decimal parsing as the other decimal fields.
						entity.AlbCliLineaTotalIva = System.Decimal.Parse(value);
					}
				}
			}
			
			public System.String AlbCliLineaPedidoLineaId
			{
				get
				{
					System.Nullable<System.Int32> data = entity.AlbCliLineaPedidoLineaId;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						entity.AlbCliLineaPedidoLineaId = null;
					}
					else
					{
						// Same Int32 parsing as the other integer fields.
						entity.AlbCliLineaPedidoLineaId = System.Int32.Parse(value);
					}
				}
			}
			
			public System.String AlbCliLineaDescLarga
			{
				get
				{
					System.String data = entity.AlbCliLineaDescLarga;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						entity.AlbCliLineaDescLarga = null;
					}
					else
					{
						// Same string pattern. Long text is not truncated here.
						entity.AlbCliLineaDescLarga = System.Convert.ToString(value);
					}
				}
			}
			
			public System.String AlbCliLineaRefProveedor
			{
				get
				{
					System.String data = entity.AlbCliLineaRefProveedor;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						entity.AlbCliLineaRefProveedor = null;
					}
					else
					{
						// Same string pattern.
						entity.AlbCliLineaRefProveedor = System.Convert.ToString(value);
					}
				}
			}
			
			public System.String ALbCliLineaReferenciaWeb
			{
				get
				{
					// The member name keeps the "ALb" spelling of the entity property that it
					// reads.
					System.String data = entity.ALbCliLineaReferenciaWeb;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						entity.ALbCliLineaReferenciaWeb = null;
					}
					else
					{
						// Same string pattern.
						entity.ALbCliLineaReferenciaWeb = System.Convert.ToString(value);
					}
				}
			}
			
			public System.String AlbCliLineaPorcentRet
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.AlbCliLineaPorcentRet;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						entity.AlbCliLineaPorcentRet = null;
					}
					else
					{
						// Same decimal parsing as the other decimal fields.
						entity.AlbCliLineaPorcentRet = System.Decimal.Parse(value);
					}
				}
			}
			
			public System.String AlbCliLineaImpRetencion
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.AlbCliLineaImpRetencion;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						entity.AlbCliLineaImpRetencion = null;
					}
					else
					{
						// Same decimal parsing as the other decimal fields.
						entity.AlbCliLineaImpRetencion = System.Decimal.Parse(value);
					}
				}
			}
			
			public System.String AlbCliLineaCostoMedio
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.AlbCliLineaCostoMedio;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						entity.AlbCliLineaCostoMedio = null;
					}
					else
					{
						// Same decimal parsing as the other decimal fields.
						entity.AlbCliLineaCostoMedio = System.Decimal.Parse(value);
					}
				}
			}
			
			public System.String AlbCliLineaLineafacFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.AlbCliLineaLineafacFk;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						entity.AlbCliLineaLineafacFk = null;
					}
					else
					{
						// Same Int32 parsing as the other integer fields.
						entity.AlbCliLineaLineafacFk = System.Int32.Parse(value);
					}
				}
			}
			
			public System.String AlbCliLineaDesglosePadre
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.AlbCliLineaDesglosePadre;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						entity.AlbCliLineaDesglosePadre = null;
					}
					else
					{
						// Same Boolean parsing as the other Boolean fields.
						entity.AlbCliLineaDesglosePadre = System.Boolean.Parse(value);
					}
				}
			}
			
			public System.String AlbCliLineaDesgloseIdPadre
			{
				get
				{
					System.Nullable<System.Int32> data = entity.AlbCliLineaDesgloseIdPadre;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						entity.AlbCliLineaDesgloseIdPadre = null;
					}
					else
					{
						// Same Int32 parsing as the other integer fields.
						entity.AlbCliLineaDesgloseIdPadre = System.Int32.Parse(value);
					}
				}
			}
			
			public System.String AlbCliLineaDesglosePrecio
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.AlbCliLineaDesglosePrecio;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						entity.AlbCliLineaDesglosePrecio = null;
					}
					else
					{
						// Same decimal parsing as the other decimal fields.
						entity.AlbCliLineaDesglosePrecio = System.Decimal.Parse(value);
					}
				}
			}
			
			public System.String AlbCliLineaDesglosePrecioIVA
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.AlbCliLineaDesglosePrecioIVA;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						entity.AlbCliLineaDesglosePrecioIVA = null;
					}
					else
					{
						// Same decimal parsing as the other decimal fields.
						entity.AlbCliLineaDesglosePrecioIVA = System.Decimal.Parse(value);
					}
				}
			}
			
			public System.String AlbCliLineaDescAnidados
			{
				get
				{
					System.String data = entity.AlbCliLineaDescAnidados;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						entity.AlbCliLineaDescAnidados = null;
					}
					else
					{
						// Same string pattern.
						entity.AlbCliLineaDescAnidados = System.Convert.ToString(value);
					}
				}
			}
			
			public System.String AlbcliLineaUndesAlquiler
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.AlbcliLineaUndesAlquiler;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						entity.AlbcliLineaUndesAlquiler = null;
					}
					else
					{
						// Same decimal parsing as the other decimal fields.
						entity.AlbcliLineaUndesAlquiler = System.Decimal.Parse(value);
					}
				}
			}
			
			public System.String AlbcliLineaOrdenCapitulo
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.AlbcliLineaOrdenCapitulo;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						entity.AlbcliLineaOrdenCapitulo = null;
					}
					else
					{
						// Same decimal parsing as the other decimal fields.
						entity.AlbcliLineaOrdenCapitulo = System.Decimal.Parse(value);
					}
				}
			}
			
			public System.String AlbcliLineaIdPadre
			{
				get
				{
					System.Nullable<System.Int32> data = entity.AlbcliLineaIdPadre;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						entity.AlbcliLineaIdPadre = null;
					}
					else
					{
						// Same Int32 parsing as the other integer fields.
						entity.AlbcliLineaIdPadre = System.Int32.Parse(value);
					}
				}
			}
			
			public System.String AlbcliLineaEsCapitulo
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.AlbcliLineaEsCapitulo;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						entity.AlbcliLineaEsCapitulo = null;
					}
					else
					{
						// Same Boolean parsing as the other Boolean fields.
						entity.AlbcliLineaEsCapitulo = System.Boolean.Parse(value);
					}
				}
			}
			
			public System.String Seleccionado
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.Seleccionado;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						entity.Seleccionado = null;
					}
					else
					{
						// Same Boolean parsing. SetProperty("Seleccionado", "True") reaches this
						// setter through the string branch.
						entity.Seleccionado = System.Boolean.Parse(value);
					}
				}
			}
			
			public System.String AlbcliLineaTasa
			{
				get
				{
					System.Nullable<System.Int32> data = entity.AlbcliLineaTasa;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						entity.AlbcliLineaTasa = null;
					}
					else
					{
						// Same Int32 parsing: "21" is accepted, "21.0" throws.
						entity.AlbcliLineaTasa = System.Int32.Parse(value);
					}
				}
			}
			
			public System.String AlbcliLineaIdPadreTasa
			{
				get
				{
					System.Nullable<System.Int32> data = entity.AlbcliLineaIdPadreTasa;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						entity.AlbcliLineaIdPadreTasa = null;
					}
					else
					{
						// Same Int32 parsing as the other integer fields.
						entity.AlbcliLineaIdPadreTasa = System.Int32.Parse(value);
					}
				}
			}
			
			public System.String AlbcliLineaOrdenCapPre
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.AlbcliLineaOrdenCapPre;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						entity.AlbcliLineaOrdenCapPre = null;
					}
					else
					{
						// Same decimal parsing as the other decimal fields.
						entity.AlbcliLineaOrdenCapPre = System.Decimal.Parse(value);
					}
				}
			}
			
			public System.String Ordenpre
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Ordenpre;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						entity.Ordenpre = null;
					}
					else
					{
						// Same decimal parsing as the other decimal fields.
						entity.Ordenpre = System.Decimal.Parse(value);
					}
				}
			}
			
			public System.String Cantpendiente
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Cantpendiente;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						entity.Cantpendiente = null;
					}
					else
					{
						// Same decimal parsing as the other decimal fields.
						entity.Cantpendiente = System.Decimal.Parse(value);
					}
				}
			}
			
			public System.String AlbclilineaUnidadesPiezas
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.AlbclilineaUnidadesPiezas;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						entity.AlbclilineaUnidadesPiezas = null;
					}
					else
					{
						// Same decimal parsing as the other decimal fields.
						entity.AlbclilineaUnidadesPiezas = System.Decimal.Parse(value);
					}
				}
			}
			
			public System.String AlbclilineaMedida1
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.AlbclilineaMedida1;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						entity.AlbclilineaMedida1 = null;
					}
					else
					{
						// Same decimal parsing as the other decimal fields.
						entity.AlbclilineaMedida1 = System.Decimal.Parse(value);
					}
				}
			}
			
			public System.String AlbclilineaMedida2
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.AlbclilineaMedida2;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						entity.AlbclilineaMedida2 = null;
					}
					else
					{
						// Same decimal parsing as the other decimal fields.
						entity.AlbclilineaMedida2 = System.Decimal.Parse(value);
					}
				}
			}
			
			public System.String AlbclilineaLibre
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.AlbclilineaLibre;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
					{
						entity.AlbclilineaLibre = null;
					}
					else
					{
						// Last text member. The byte-array row version has no counterpart here, so
						// it cannot be read or set as text.
						entity.AlbclilineaLibre = System.Decimal.Parse(value);
					}
				}
			}
			
			/// <summary>
			/// Set once by the constructor and not reassigned anywhere in this class. Every member
			/// reads and writes through it.
			/// </summary>
			private esErpVistaAlbaranClienteLineas entity;
		}
	}	
}
