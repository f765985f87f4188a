/*
 * Wraps one row of the vista_productos_con_stock view as an EntitySpaces entity. Each view column
 * is a typed nullable property that reads and writes the underlying DataRow through the base
 * GetSystemX and SetSystemX helpers. Generic callers can assign columns by property name with
 * SetProperty or SetProperties. String and null values go through the nested esStrings converter,
 * exposed as str; other values are stored only when their runtime type exactly matches the
 * column's type. InitQuery hooks a query's load callback to OnQueryLoaded, which fills the entity
 * and rejects results with more than one row. esStrings converts every column except the two
 * byte-array ones to and from text.
 */
using System;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'vista_productos_con_stock' table
	/// </summary>

	[Serializable]
	public abstract class esVistaProductosConStock : esEntity
	{
		/// <summary>
		/// Used internally by the entity's DynamicQuery mechanism.
		/// </summary>
		virtual protected esVistaProductosConStockQuery GetDynamicQuery()
		{
			// Returns null at this level. Because the method is virtual, only a derived override
			// can supply a real query object, so code calling it on this base must cope with a
			// null result.
			return null;
		}

		/// <summary>
		/// Leaves the entity with no row. SetProperty creates one through AddNew on first use, so
		/// property setters called first rely on the base class having a row.
		/// </summary>
		public esVistaProductosConStock()
		{
		}

		/// <summary>
		/// Binds the entity to an existing DataRow through the base constructor, so property reads
		/// and writes act on that row instead of a new one.
		/// </summary>
		public esVistaProductosConStock(DataRow row)
			: base(row)
		{
		}

		/// <summary>
		/// Applies each dictionary entry through SetProperty in the order the dictionary enumerates
		/// its keys. An unknown key makes SetProperty throw: entries applied before it stay in
		/// place and later ones are never applied.
		/// </summary>
		override public void SetProperties(IDictionary values)
		{
			// The foreach casts each key to string, so a dictionary holding a non-string key fails
			// with an InvalidCastException when that key is reached.
			foreach (string propertyName in values.Keys)
			{
				// A key mapped to null is passed on as null. SetProperty sends null down the text
				// route, which clears the column for every property except the two byte-array
				// ones.
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Assigns one column by property name for callers holding only the name and an untyped
		/// value. Names known to the column metadata are dispatched by value type. Other names fall
		/// back to a raw DataRow column with that exact name, and anything else throws. A
		/// recognised name whose value fails the type rules below is dropped silently, with no
		/// error.
		/// </summary>
		override public void SetProperty(string name, object value)
		{
			// Creates a row on first assignment so the typed setters and the raw-column fallback
			// below have a row to write into; an entity built with the parameterless constructor
			// has none until then.
			if (this.Row == null) this.AddNew();

			// Looks the name up by property name, for example 'ProductoId'. When no metadata entry
			// matches, control skips both switches and tries the raw-column check further down.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			// From here a recognised name goes to one of two switches. If the chosen switch has no
			// case for the name, control reaches its default and nothing is written.
			if (col != null)
			{
				// Compares the full runtime type name, so only a real System.String, or null,
				// takes the text route. A char or a StringBuilder goes to the typed switch, where
				// no case accepts either type, so it is ignored.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						// Text is parsed by str: "7" stores 7, "" or null stores null, and "abc"
						// throws a FormatException out of SetProperty, ending a SetProperties run
						// at this key.
						case "AcumuladoEjercicio": this.str.AcumuladoEjercicio = (string)value; break;							
						// A null value arrives here as (string)null. The str setter treats it like
						// an empty string and clears ProductoId.
						case "ProductoId": this.str.ProductoId = (string)value; break;							
						// String columns pass through Convert.ToString unchanged, except that an
						// empty string is stored as null rather than as "".
						case "ProductoCodigo": this.str.ProductoCodigo = (string)value; break;							
						// Parsed by Convert.ToDateTime under the current culture, so the same text
						// can yield different dates, or fail, on machines with different regional
						// settings.
						case "ProductoFCreacion": this.str.ProductoFCreacion = (string)value; break;							
						// Stored as text with no validation. Only zero-length text maps to null,
						// so a single space is kept as a space.
						case "ProductoCuentaContable": this.str.ProductoCuentaContable = (string)value; break;							
						// Decimal text is parsed with the current culture. "21,5" gives 21.5 where
						// the comma is the decimal separator, but under en-US the comma is read as
						// a group separator and the same text gives 215.
						case "ProductoPorcIvaVenta": this.str.ProductoPorcIvaVenta = (string)value; break;							
						// Same culture-dependent decimal parsing as above. A currency symbol such
						// as "12 €" is not accepted by Convert.ToDecimal's default style and
						// throws a FormatException.
						case "ProductoPrecioVenta1": this.str.ProductoPrecioVenta1 = (string)value; break;							
						// Kept as text even though the name ends in Fk; no lookup or integer
						// parsing happens on this route.
						case "ProductoMarcaFk": this.str.ProductoMarcaFk = (string)value; break;							
						case "ProductoDescripcion": this.str.ProductoDescripcion = (string)value; break;							
						case "Ubicacion": this.str.Ubicacion = (string)value; break;							
						// Boolean text goes through Convert.ToBoolean, which accepts "True" or
						// "false" in any letter case but throws a FormatException for "1", "0" or
						// "si".
						case "ProductoCaduca": this.str.ProductoCaduca = (string)value; break;							
						case "ProductoLote": this.str.ProductoLote = (string)value; break;							
						case "ProductoTallaColor": this.str.ProductoTallaColor = (string)value; break;							
						// User-name columns are plain strings, so any non-empty text is stored as
						// given.
						case "ProductoUserAlta": this.str.ProductoUserAlta = (string)value; break;							
						case "ProductoUserMod": this.str.ProductoUserMod = (string)value; break;							
						// This column is typed as a string, so date-like text is stored exactly as
						// written, with no date parsing or culture effects.
						case "ProductoFechaMod": this.str.ProductoFechaMod = (string)value; break;							
						case "ProductoFamiliaFk": this.str.ProductoFamiliaFk = (string)value; break;							
						// Decimal prices given as text must match the current culture's format;
						// the typed branch below handles values that are already decimals.
						case "ProductoPrecioCompra": this.str.ProductoPrecioCompra = (string)value; break;							
						case "ProductoGarantia": this.str.ProductoGarantia = (string)value; break;							
						case "ProductoPorcIvaCompra": this.str.ProductoPorcIvaCompra = (string)value; break;							
						case "ProductoCodTipo": this.str.ProductoCodTipo = (string)value; break;							
						case "ProductoStockMinimo": this.str.ProductoStockMinimo = (string)value; break;							
						// Text such as "0.5" is accepted here only when the point is the current
						// culture's decimal separator; otherwise it is read as a group separator
						// or rejected.
						case "V15": this.str.V15 = (string)value; break;							
						case "V30": this.str.V30 = (string)value; break;							
						case "V60": this.str.V60 = (string)value; break;							
						case "V180": this.str.V180 = (string)value; break;							
						case "V365": this.str.V365 = (string)value; break;							
						// Paired with ProductoStockMinimo; nothing in this class checks that one
						// is not below the other.
						case "ProductoStockMaximo": this.str.ProductoStockMaximo = (string)value; break;							
						case "ProductoSimilar": this.str.ProductoSimilar = (string)value; break;							
						// Integer text like "2" stores 2; "2.0" throws a FormatException because
						// Convert.ToInt32 does not accept a fractional part.
						case "ProductoValoracionStock": this.str.ProductoValoracionStock = (string)value; break;							
						// Date text is parsed under the current culture. An empty string clears
						// the date rather than setting DateTime.MinValue.
						case "ProductoPrecioModifica": this.str.ProductoPrecioModifica = (string)value; break;							
						// The flag becomes null, not false, when the text is empty, so three
						// states can result: true, false or null.
						case "ProductoBloqueadoVenta": this.str.ProductoBloqueadoVenta = (string)value; break;							
						case "ProductoBloqueadoCompra": this.str.ProductoBloqueadoCompra = (string)value; break;							
						case "ProductoCodigoBarras": this.str.ProductoCodigoBarras = (string)value; break;							
						case "ProductoPrecioVenta2": this.str.ProductoPrecioVenta2 = (string)value; break;							
						case "ProductoPrecioVenta3": this.str.ProductoPrecioVenta3 = (string)value; break;							
						case "ProductoPrecioVenta1SinIva": this.str.ProductoPrecioVenta1SinIva = (string)value; break;							
						case "ProductoPrecioVenta2SinIva": this.str.ProductoPrecioVenta2SinIva = (string)value; break;							
						case "ProductoPrecioVenta3SinIva": this.str.ProductoPrecioVenta3SinIva = (string)value; break;							
						case "ProductoPrecioCompraSinIva": this.str.ProductoPrecioCompraSinIva = (string)value; break;							
						case "ProductoCodIvaVenta": this.str.ProductoCodIvaVenta = (string)value; break;							
						case "ProductoCodIvaCompra": this.str.ProductoCodIvaCompra = (string)value; break;							
						case "ProductoControlaSerie": this.str.ProductoControlaSerie = (string)value; break;							
						case "ProductoMargenVenta1": this.str.ProductoMargenVenta1 = (string)value; break;							
						case "ProductoMargenVenta2": this.str.ProductoMargenVenta2 = (string)value; break;							
						case "ProductoMargenVenta3": this.str.ProductoMargenVenta3 = (string)value; break;							
						case "ProductoIdentificaCliente": this.str.ProductoIdentificaCliente = (string)value; break;							
						case "ProductoCodproveedor": this.str.ProductoCodproveedor = (string)value; break;							
						case "ProductoLotepedido": this.str.ProductoLotepedido = (string)value; break;							
						case "ProductoSeccion": this.str.ProductoSeccion = (string)value; break;							
						case "ProductoZona": this.str.ProductoZona = (string)value; break;							
						// Integer text beyond Int32's range, such as "3000000000", makes
						// Convert.ToInt32 throw an OverflowException, which propagates out of
						// SetProperty.
						case "ProductoAgente1Fk": this.str.ProductoAgente1Fk = (string)value; break;							
						case "ProductoAgente2Fk": this.str.ProductoAgente2Fk = (string)value; break;							
						case "ProductoAgente3Fk": this.str.ProductoAgente3Fk = (string)value; break;							
						case "ProductoComs1": this.str.ProductoComs1 = (string)value; break;							
						case "ProductoComs2": this.str.ProductoComs2 = (string)value; break;							
						case "ProductoComs3": this.str.ProductoComs3 = (string)value; break;							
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
						// Date text is parsed with Convert.ToDateTime. "2/3" is read as month/day
						// or day/month depending on the current culture.
						case "ProductoUltimacompra": this.str.ProductoUltimacompra = (string)value; break;							
						case "ProductoUltimaventa": this.str.ProductoUltimaventa = (string)value; break;							
						case "ProductoCodseccion": this.str.ProductoCodseccion = (string)value; break;							
						// Stored as given; this class does not tie this text to ProductoCodseccion
						// or ProductoSeccion in any way.
						case "SeccionDesc": this.str.SeccionDesc = (string)value; break;							
						case "ProductoCuotaiva1": this.str.ProductoCuotaiva1 = (string)value; break;							
						case "ProductoCuotaiva2": this.str.ProductoCuotaiva2 = (string)value; break;							
						case "ProductoCuotaiva3": this.str.ProductoCuotaiva3 = (string)value; break;							
						case "ProductoCuotaiva4": this.str.ProductoCuotaiva4 = (string)value; break;							
						case "ProductoCuotaiva5": this.str.ProductoCuotaiva5 = (string)value; break;							
						case "ProductoCuotaiva6": this.str.ProductoCuotaiva6 = (string)value; break;							
						case "ProductoRelacionpadre": this.str.ProductoRelacionpadre = (string)value; break;							
						case "ProductoRelacionunidad": this.str.ProductoRelacionunidad = (string)value; break;							
						case "ProductoPuntopedido": this.str.ProductoPuntopedido = (string)value; break;							
						// Integer colour code parsed from text. Leading and trailing spaces are
						// accepted by Convert.ToInt32, but inner ones are not.
						case "ProductoColorCodigo": this.str.ProductoColorCodigo = (string)value; break;							
						case "ProductoDimensionAncho": this.str.ProductoDimensionAncho = (string)value; break;							
						case "ProductoDimensionLargo": this.str.ProductoDimensionLargo = (string)value; break;							
						case "ProductoDimensionAlto": this.str.ProductoDimensionAlto = (string)value; break;							
						case "ProductoPeso": this.str.ProductoPeso = (string)value; break;							
						case "ProductoEsFabricado": this.str.ProductoEsFabricado = (string)value; break;							
						case "ProductoFormatoCompra": this.str.ProductoFormatoCompra = (string)value; break;							
						// Decimal equivalence parsed from text. A negative value such as "-1"
						// parses normally; no range check exists here.
						case "ProductoFormatoCompraEquivalenciaUnidades": this.str.ProductoFormatoCompraEquivalenciaUnidades = (string)value; break;							
						case "ProductoOrden": this.str.ProductoOrden = (string)value; break;							
						case "ProductoFormatoPresentacion": this.str.ProductoFormatoPresentacion = (string)value; break;							
						case "ProductoFijarPrecioVenta": this.str.ProductoFijarPrecioVenta = (string)value; break;							
						case "DescFormatoVenta": this.str.DescFormatoVenta = (string)value; break;							
						// Decimal stock figure parsed from text with the current culture.
						case "ProductoStockDisponibleParaVenta": this.str.ProductoStockDisponibleParaVenta = (string)value; break;							
						case "ProductoPvpr": this.str.ProductoPvpr = (string)value; break;							
						case "ProductoEnLiquidacion": this.str.ProductoEnLiquidacion = (string)value; break;							
						case "ProductoAprovisionamiento": this.str.ProductoAprovisionamiento = (string)value; break;							
						case "ProductoPublicarEnWeb": this.str.ProductoPublicarEnWeb = (string)value; break;							
						case "ProductoMostraprecioenweb": this.str.ProductoMostraprecioenweb = (string)value; break;							
						case "ProductoUnidadesminimasweb": this.str.ProductoUnidadesminimasweb = (string)value; break;							
						case "ProductoDescripcionTicket": this.str.ProductoDescripcionTicket = (string)value; break;							
						case "ProductoVisibleIndividualmente": this.str.ProductoVisibleIndividualmente = (string)value; break;							
						case "ProductoProductosAsociados": this.str.ProductoProductosAsociados = (string)value; break;							
						case "ProductoUnidadDeMedida": this.str.ProductoUnidadDeMedida = (string)value; break;							
						case "ProductoCantidadDeUnidadDeMedida": this.str.ProductoCantidadDeUnidadDeMedida = (string)value; break;							
						case "ProductoPrecioOfertaSinIva": this.str.ProductoPrecioOfertaSinIva = (string)value; break;							
						case "ProductoPrecioOfertaConIva": this.str.ProductoPrecioOfertaConIva = (string)value; break;							
						case "ProductoOfertaDesde": this.str.ProductoOfertaDesde = (string)value; break;							
						case "ProductoOfertaHasta": this.str.ProductoOfertaHasta = (string)value; break;							
						// Plain text column; this class runs no lookup and no check against other
						// columns.
						case "MarcaNombre": this.str.MarcaNombre = (string)value; break;							
						case "ProveedorNombre": this.str.ProveedorNombre = (string)value; break;							
						case "Familia": this.str.Familia = (string)value; break;							
						case "AcumuladoLote": this.str.AcumuladoLote = (string)value; break;							
						case "AcumuladoCodAlmacen": this.str.AcumuladoCodAlmacen = (string)value; break;							
						case "FechaUltInventario": this.str.FechaUltInventario = (string)value; break;							
						case "UltInventario": this.str.UltInventario = (string)value; break;							
						// Stock figures arrive as decimal text. Exponent notation such as "1E3" is
						// rejected by Convert.ToDecimal's default number style.
						case "AcumuladoStockReal": this.str.AcumuladoStockReal = (string)value; break;							
						case "AcumuladoTotalCompras": this.str.AcumuladoTotalCompras = (string)value; break;							
						case "AcumuladoPrecioUltimaEntrada": this.str.AcumuladoPrecioUltimaEntrada = (string)value; break;							
						case "AcumuladoImporteCompras": this.str.AcumuladoImporteCompras = (string)value; break;							
						case "Disponibilidad": this.str.Disponibilidad = (string)value; break;							
						case "AcumuladoPmcp": this.str.AcumuladoPmcp = (string)value; break;							
						case "AcumuladoPmcstkdisp": this.str.AcumuladoPmcstkdisp = (string)value; break;							
						case "AcumuladoTotalVentas": this.str.AcumuladoTotalVentas = (string)value; break;							
						case "AcumuladoTotalSalida": this.str.AcumuladoTotalSalida = (string)value; break;							
						case "AcumuladoImporteVentas": this.str.AcumuladoImporteVentas = (string)value; break;							
						case "AcumuladoPmvp": this.str.AcumuladoPmvp = (string)value; break;							
						case "ProductoPadreId": this.str.ProductoPadreId = (string)value; break;							
						case "ProductoDeclinacion": this.str.ProductoDeclinacion = (string)value; break;							
						case "ProductoOrdenHijo": this.str.ProductoOrdenHijo = (string)value; break;							
						case "ProductoDesactivado": this.str.ProductoDesactivado = (string)value; break;							
						// Decimal text parsed with the current culture; no relation to the
						// numbered ProductoPrecioVenta columns is enforced here.
						case "PrecioVenta": this.str.PrecioVenta = (string)value; break;							
						case "Oferta": this.str.Oferta = (string)value; break;							
						case "ProductoReferenciaweb": this.str.ProductoReferenciaweb = (string)value; break;							
						case "ProductoEstado": this.str.ProductoEstado = (string)value; break;							
						case "ProductoVisibilidad": this.str.ProductoVisibilidad = (string)value; break;							
						case "ProductoAlquiler": this.str.ProductoAlquiler = (string)value; break;							
						case "EstadoWeb": this.str.EstadoWeb = (string)value; break;							
						case "VisibilidadWeb": this.str.VisibilidadWeb = (string)value; break;							
						case "Etiquetas": this.str.Etiquetas = (string)value; break;							
						case "Reglaprecios": this.str.Reglaprecios = (string)value; break;							
						case "Precioneto": this.str.Precioneto = (string)value; break;							
						case "Pactoproveedor": this.str.Pactoproveedor = (string)value; break;							
						case "Pactoreferencia": this.str.Pactoreferencia = (string)value; break;							
						case "Pactocantidad": this.str.Pactocantidad = (string)value; break;							
						case "Pactopreciocompra": this.str.Pactopreciocompra = (string)value; break;							
						case "Pactodto1": this.str.Pactodto1 = (string)value; break;							
						case "Pactodto2": this.str.Pactodto2 = (string)value; break;							
						case "Pactodto3": this.str.Pactodto3 = (string)value; break;							
						case "Pactodtoeuros": this.str.Pactodtoeuros = (string)value; break;							
						case "Pactoproveedornombre": this.str.Pactoproveedornombre = (string)value; break;							
						// Integer text for IdPacto. "" clears it, and a non-numeric value throws
						// before anything is written.
						case "IdPacto": this.str.IdPacto = (string)value; break;							
						// Date text for FechaPactoIni and FechaPactoFin is parsed independently;
						// nothing here checks that the start date is not after the end date.
						case "FechaPactoIni": this.str.FechaPactoIni = (string)value; break;							
						case "FechaPactoFin": this.str.FechaPactoFin = (string)value; break;							
						case "Pactoobservaciones": this.str.Pactoobservaciones = (string)value; break;							
						case "PactoDefecto": this.str.PactoDefecto = (string)value; break;							
						case "ProductoReglaActprecio": this.str.ProductoReglaActprecio = (string)value; break;							
						case "Codclas": this.str.Codclas = (string)value; break;							
						case "Nombreclas": this.str.Nombreclas = (string)value; break;							
						case "Modelo": this.str.Modelo = (string)value; break;							
						case "DescCorta": this.str.DescCorta = (string)value; break;							
						case "ProductoDescCorta": this.str.ProductoDescCorta = (string)value; break;							
						case "ProductoTipo": this.str.ProductoTipo = (string)value; break;							
						case "AcumuladoStockVirtual": this.str.AcumuladoStockVirtual = (string)value; break;							
						case "Dimension": this.str.Dimension = (string)value; break;							
						case "Medidacodigo": this.str.Medidacodigo = (string)value; break;							
						case "Medidadescrip": this.str.Medidadescrip = (string)value; break;							
						// Decimal text is parsed with the current culture, as for the other
						// numeric columns.
						case "Stockpordimension": this.str.Stockpordimension = (string)value; break;							
						case "Codretal": this.str.Codretal = (string)value; break;							
						case "Desretal": this.str.Desretal = (string)value; break;							
						case "Grados": this.str.Grados = (string)value; break;							
						case "Cuentacontablecompras": this.str.Cuentacontablecompras = (string)value; break;							
						case "ProductoNoTpv": this.str.ProductoNoTpv = (string)value; break;							
						case "ProductoImagenTpv": this.str.ProductoImagenTpv = (string)value; break;							
						case "ProductoFavoritosTpv": this.str.ProductoFavoritosTpv = (string)value; break;							
						case "ProductoUndsporcaja": this.str.ProductoUndsporcaja = (string)value; break;							
						case "ProductoFechaDisponibilidad": this.str.ProductoFechaDisponibilidad = (string)value; break;							
						// Decimal quantity parsed from text. "1,5" depends on the culture in the
						// same way as the price columns.
						case "Uds": this.str.Uds = (string)value; break;							
						case "Numpiezas": this.str.Numpiezas = (string)value; break;							
						case "OrdenTrabajo": this.str.OrdenTrabajo = (string)value; break;							
						case "Reservado": this.str.Reservado = (string)value; break;							
						case "Disponible": this.str.Disponible = (string)value; break;							
						// Last text case. Of the entity's own properties, only ProductoRowVersion
						// and ProductoImagen have no case in this switch, so text or null sent for
						// them reaches default and is ignored.
						case "Tipoenergetico": this.str.Tipoenergetico = (string)value; break;							
						// Recognised names with no text case fall here and nothing is written,
						// with no error raised.
						default: break;
					}
				}
				else
				{
					// Values that are neither null nor strings are stored only when their runtime
					// type exactly equals the column type. Nothing is widened or converted, so a
					// boxed long 5 sent for ProductoId is dropped silently, while a boxed int 5 is
					// stored.
					switch (name)
					{
						// The check compares exact type names, so a boxed Int16 or Int64 does not
						// match and the assignment is skipped.
						case "AcumuladoEjercicio":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AcumuladoEjercicio = (System.Int32?)value;
							break;
						
						// A boxed int? unboxes as System.Int32, so a nullable int with a value
						// passes the check; a uint does not.
						case "ProductoId":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProductoId = (System.Int32?)value;
							break;
						
						// A DateTimeOffset does not pass this check. Date strings were already
						// handled by the text branch, so only real DateTime values are stored
						// here.
						case "ProductoFCreacion":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.ProductoFCreacion = (System.DateTime?)value;
							break;
						
						// A double such as 21.0 fails the System.Decimal check and is ignored.
						// Callers must pass a decimal, such as 21m, for it to be stored.
						case "ProductoPorcIvaVenta":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPorcIvaVenta = (System.Decimal?)value;
							break;
						
						// An int 10 for a price is dropped, because only System.Decimal matches;
						// convert to decimal before calling SetProperty.
						case "ProductoPrecioVenta1":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPrecioVenta1 = (System.Decimal?)value;
							break;
						
						// Byte arrays can be set only through this branch, because the text switch
						// has no case for them. The array is handed to the setter as received.
						case "ProductoRowVersion":
						
							if (value == null || value.GetType().ToString() == "System.Byte[]")
								this.ProductoRowVersion = (System.Byte[])value;
							break;
						
						// Flags need a boxed bool; an integer 1 or 0 is dropped rather than read
						// as true or false.
						case "ProductoCaduca":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ProductoCaduca = (System.Boolean?)value;
							break;
						
						case "ProductoLote":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ProductoLote = (System.Boolean?)value;
							break;
						
						case "ProductoTallaColor":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ProductoTallaColor = (System.Boolean?)value;
							break;
						
						case "ProductoPrecioCompra":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPrecioCompra = (System.Decimal?)value;
							break;
						
						// Like ProductoRowVersion, this binary column is writable through
						// SetProperty only with a System.Byte[] value.
						case "ProductoImagen":
						
							if (value == null || value.GetType().ToString() == "System.Byte[]")
								this.ProductoImagen = (System.Byte[])value;
							break;
						
						case "ProductoPorcIvaCompra":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPorcIvaCompra = (System.Decimal?)value;
							break;
						
						case "ProductoStockMinimo":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoStockMinimo = (System.Decimal?)value;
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
						
						case "ProductoStockMaximo":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoStockMaximo = (System.Decimal?)value;
							break;
						
						// Only a boxed Int32 matches; an enum value of any type fails the
						// type-name check and is ignored.
						case "ProductoValoracionStock":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProductoValoracionStock = (System.Int32?)value;
							break;
						
						// Only a DateTime instance matches; a date held as a string has already
						// taken the text branch.
						case "ProductoPrecioModifica":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.ProductoPrecioModifica = (System.DateTime?)value;
							break;
						
						case "ProductoBloqueadoVenta":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ProductoBloqueadoVenta = (System.Boolean?)value;
							break;
						
						case "ProductoBloqueadoCompra":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ProductoBloqueadoCompra = (System.Boolean?)value;
							break;
						
						case "ProductoPrecioVenta2":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPrecioVenta2 = (System.Decimal?)value;
							break;
						
						case "ProductoPrecioVenta3":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPrecioVenta3 = (System.Decimal?)value;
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
						
						case "ProductoPrecioCompraSinIva":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPrecioCompraSinIva = (System.Decimal?)value;
							break;
						
						// A boxed bool sets the flag; the string "True" would have gone through
						// the text branch and Convert.ToBoolean instead.
						case "ProductoControlaSerie":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ProductoControlaSerie = (System.Boolean?)value;
							break;
						
						case "ProductoMargenVenta1":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoMargenVenta1 = (System.Decimal?)value;
							break;
						
						case "ProductoMargenVenta2":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoMargenVenta2 = (System.Decimal?)value;
							break;
						
						case "ProductoMargenVenta3":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoMargenVenta3 = (System.Decimal?)value;
							break;
						
						case "ProductoIdentificaCliente":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ProductoIdentificaCliente = (System.Boolean?)value;
							break;
						
						case "ProductoLotepedido":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoLotepedido = (System.Decimal?)value;
							break;
						
						// An Int32 section number; a decimal 3m for this column fails the check
						// and is dropped.
						case "ProductoSeccion":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProductoSeccion = (System.Int32?)value;
							break;
						
						case "ProductoZona":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProductoZona = (System.Int32?)value;
							break;
						
						case "ProductoAgente1Fk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProductoAgente1Fk = (System.Int32?)value;
							break;
						
						case "ProductoAgente2Fk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProductoAgente2Fk = (System.Int32?)value;
							break;
						
						case "ProductoAgente3Fk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProductoAgente3Fk = (System.Int32?)value;
							break;
						
						case "ProductoComs1":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoComs1 = (System.Decimal?)value;
							break;
						
						case "ProductoComs2":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoComs2 = (System.Decimal?)value;
							break;
						
						case "ProductoComs3":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoComs3 = (System.Decimal?)value;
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
						
						case "ProductoMargenVenta4":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoMargenVenta4 = (System.Decimal?)value;
							break;
						
						case "ProductoMargenVenta5":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoMargenVenta5 = (System.Decimal?)value;
							break;
						
						case "ProductoMargenVenta6":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoMargenVenta6 = (System.Decimal?)value;
							break;
						
						// Only a DateTime matches; values of other date types are skipped without
						// error.
						case "ProductoUltimacompra":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.ProductoUltimacompra = (System.DateTime?)value;
							break;
						
						case "ProductoUltimaventa":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.ProductoUltimaventa = (System.DateTime?)value;
							break;
						
						case "ProductoCuotaiva1":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoCuotaiva1 = (System.Decimal?)value;
							break;
						
						case "ProductoCuotaiva2":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoCuotaiva2 = (System.Decimal?)value;
							break;
						
						case "ProductoCuotaiva3":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoCuotaiva3 = (System.Decimal?)value;
							break;
						
						case "ProductoCuotaiva4":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoCuotaiva4 = (System.Decimal?)value;
							break;
						
						case "ProductoCuotaiva5":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoCuotaiva5 = (System.Decimal?)value;
							break;
						
						case "ProductoCuotaiva6":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoCuotaiva6 = (System.Decimal?)value;
							break;
						
						case "ProductoRelacionunidad":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoRelacionunidad = (System.Decimal?)value;
							break;
						
						case "ProductoPuntopedido":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPuntopedido = (System.Decimal?)value;
							break;
						
						// An Int32 colour code; a long from a 64-bit source column would be
						// ignored here.
						case "ProductoColorCodigo":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProductoColorCodigo = (System.Int32?)value;
							break;
						
						case "ProductoDimensionAncho":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoDimensionAncho = (System.Decimal?)value;
							break;
						
						case "ProductoDimensionLargo":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoDimensionLargo = (System.Decimal?)value;
							break;
						
						case "ProductoDimensionAlto":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoDimensionAlto = (System.Decimal?)value;
							break;
						
						case "ProductoPeso":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPeso = (System.Decimal?)value;
							break;
						
						case "ProductoEsFabricado":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ProductoEsFabricado = (System.Boolean?)value;
							break;
						
						case "ProductoFormatoCompraEquivalenciaUnidades":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoFormatoCompraEquivalenciaUnidades = (System.Decimal?)value;
							break;
						
						case "ProductoOrden":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoOrden = (System.Decimal?)value;
							break;
						
						// An Int32 value; a bool or a short for this column fails the exact
						// type-name match.
						case "ProductoFijarPrecioVenta":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProductoFijarPrecioVenta = (System.Int32?)value;
							break;
						
						case "ProductoStockDisponibleParaVenta":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoStockDisponibleParaVenta = (System.Decimal?)value;
							break;
						
						case "ProductoPvpr":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPvpr = (System.Decimal?)value;
							break;
						
						case "ProductoEnLiquidacion":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ProductoEnLiquidacion = (System.Boolean?)value;
							break;
						
						case "ProductoAprovisionamiento":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProductoAprovisionamiento = (System.Int32?)value;
							break;
						
						case "ProductoPublicarEnWeb":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ProductoPublicarEnWeb = (System.Boolean?)value;
							break;
						
						case "ProductoMostraprecioenweb":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ProductoMostraprecioenweb = (System.Boolean?)value;
							break;
						
						case "ProductoUnidadesminimasweb":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProductoUnidadesminimasweb = (System.Int32?)value;
							break;
						
						case "ProductoVisibleIndividualmente":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ProductoVisibleIndividualmente = (System.Boolean?)value;
							break;
						
						case "ProductoCantidadDeUnidadDeMedida":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoCantidadDeUnidadDeMedida = (System.Decimal?)value;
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
						
						case "FechaUltInventario":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaUltInventario = (System.DateTime?)value;
							break;
						
						case "AcumuladoStockReal":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AcumuladoStockReal = (System.Decimal?)value;
							break;
						
						case "AcumuladoTotalCompras":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AcumuladoTotalCompras = (System.Decimal?)value;
							break;
						
						case "AcumuladoPrecioUltimaEntrada":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AcumuladoPrecioUltimaEntrada = (System.Decimal?)value;
							break;
						
						case "AcumuladoImporteCompras":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AcumuladoImporteCompras = (System.Decimal?)value;
							break;
						
						case "Disponibilidad":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Disponibilidad = (System.Decimal?)value;
							break;
						
						case "AcumuladoPmcp":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AcumuladoPmcp = (System.Decimal?)value;
							break;
						
						case "AcumuladoPmcstkdisp":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AcumuladoPmcstkdisp = (System.Decimal?)value;
							break;
						
						case "AcumuladoTotalVentas":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AcumuladoTotalVentas = (System.Decimal?)value;
							break;
						
						case "AcumuladoTotalSalida":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AcumuladoTotalSalida = (System.Decimal?)value;
							break;
						
						case "AcumuladoImporteVentas":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AcumuladoImporteVentas = (System.Decimal?)value;
							break;
						
						case "AcumuladoPmvp":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AcumuladoPmvp = (System.Decimal?)value;
							break;
						
						case "ProductoPadreId":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProductoPadreId = (System.Int32?)value;
							break;
						
						case "ProductoOrdenHijo":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProductoOrdenHijo = (System.Int32?)value;
							break;
						
						// A boxed bool is needed here too; anything else leaves the current value
						// untouched.
						case "ProductoDesactivado":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ProductoDesactivado = (System.Boolean?)value;
							break;
						
						case "PrecioVenta":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PrecioVenta = (System.Decimal?)value;
							break;
						
						case "ProductoEstado":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProductoEstado = (System.Int32?)value;
							break;
						
						case "ProductoVisibilidad":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProductoVisibilidad = (System.Int32?)value;
							break;
						
						case "ProductoAlquiler":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ProductoAlquiler = (System.Boolean?)value;
							break;
						
						case "Precioneto":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Precioneto = (System.Decimal?)value;
							break;
						
						case "Pactocantidad":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Pactocantidad = (System.Decimal?)value;
							break;
						
						case "Pactopreciocompra":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Pactopreciocompra = (System.Decimal?)value;
							break;
						
						case "Pactodto1":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Pactodto1 = (System.Decimal?)value;
							break;
						
						case "Pactodto2":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Pactodto2 = (System.Decimal?)value;
							break;
						
						case "Pactodto3":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Pactodto3 = (System.Decimal?)value;
							break;
						
						case "Pactodtoeuros":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Pactodtoeuros = (System.Decimal?)value;
							break;
						
						// An Int32 id; numeric types read from other sources must be cast to int
						// before being passed in.
						case "IdPacto":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdPacto = (System.Int32?)value;
							break;
						
						case "FechaPactoIni":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaPactoIni = (System.DateTime?)value;
							break;
						
						case "FechaPactoFin":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaPactoFin = (System.DateTime?)value;
							break;
						
						case "PactoDefecto":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.PactoDefecto = (System.Boolean?)value;
							break;
						
						case "ProductoReglaActprecio":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProductoReglaActprecio = (System.Int32?)value;
							break;
						
						case "ProductoTipo":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProductoTipo = (System.Int32?)value;
							break;
						
						case "AcumuladoStockVirtual":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AcumuladoStockVirtual = (System.Decimal?)value;
							break;
						
						case "Dimension":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Dimension = (System.Decimal?)value;
							break;
						
						case "Stockpordimension":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Stockpordimension = (System.Decimal?)value;
							break;
						
						case "Grados":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Grados = (System.Decimal?)value;
							break;
						
						case "ProductoNoTpv":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ProductoNoTpv = (System.Boolean?)value;
							break;
						
						case "ProductoImagenTpv":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ProductoImagenTpv = (System.Boolean?)value;
							break;
						
						case "ProductoFavoritosTpv":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ProductoFavoritosTpv = (System.Boolean?)value;
							break;
						
						case "ProductoUndsporcaja":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoUndsporcaja = (System.Decimal?)value;
							break;
						
						case "ProductoFechaDisponibilidad":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.ProductoFechaDisponibilidad = (System.DateTime?)value;
							break;
						
						case "Uds":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Uds = (System.Decimal?)value;
							break;
						
						// An Int32 count; a decimal 4m fails the type-name check and is ignored.
						case "Numpiezas":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Numpiezas = (System.Int32?)value;
							break;
						
						case "OrdenTrabajo":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.OrdenTrabajo = (System.Boolean?)value;
							break;
						
						case "Reservado":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Reservado = (System.Decimal?)value;
							break;
						
						case "Disponible":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Disponible = (System.Decimal?)value;
							break;
						
						// Reached by string-typed columns given a non-string value, for example an
						// int for ProductoCodigo. Such values are ignored, not converted.
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Reached only when the metadata lookup found nothing. Writes the raw value into a
				// DataRow column with this exact name, bypassing the typed setters and the type
				// checks above.
				this.Row[name] = value;
			}
			else
			{
				// Any other name throws, so a misspelt key stops SetProperties part-way, with
				// earlier keys already applied.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.acumulado_ejercicio'.
		/// </summary>
		virtual public System.Int32? AcumuladoEjercicio
		{
			// Reads through the base Int32 helper, keyed by the same literal the setter uses.
			// Through str, a null here shows as "" and 7 as "7".
			get
			{
				return this.GetSystemInt32("acumulado_ejercicio");
			}
			
			// The SetProperty typed switch reaches this setter only with a boxed Int32; text goes
			// through str, which parses it first.
			set
			{
				this.SetSystemInt32("acumulado_ejercicio", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_id'.
		/// </summary>
		virtual public System.Int32? ProductoId
		{
			// Nullable int, so an unset id reads as null; str shows that as an empty string.
			get
			{
				return this.GetSystemInt32("producto_id");
			}
			
			// The literal must stay identical to the getter's, otherwise reads and writes would
			// address different columns of the row.
			set
			{
				this.SetSystemInt32("producto_id", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_codigo'.
		/// </summary>
		virtual public System.String ProductoCodigo
		{
			// A plain string column, so the getter returns whatever the row holds; str maps null
			// to "".
			get
			{
				return this.GetSystemString("producto_codigo");
			}
			
			// Through str, an empty string arrives here as null, so "" written via str reads back
			// as null from this property.
			set
			{
				this.SetSystemString("producto_codigo", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_fCreacion'.
		/// </summary>
		virtual public System.DateTime? ProductoFCreacion
		{
			// Nullable DateTime. str formats it with DateTime.ToString(), which omits fractional
			// seconds.
			get
			{
				return this.GetSystemDateTime("producto_fCreacion");
			}
			
			// Receives parsed text from str, or a DateTime from SetProperty's typed branch; other
			// date types never reach it through SetProperty.
			set
			{
				this.SetSystemDateTime("producto_fCreacion", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_CuentaContable'.
		/// </summary>
		virtual public System.String ProductoCuentaContable
		{
			// String column read as stored; nothing validates the text.
			get
			{
				return this.GetSystemString("producto_CuentaContable");
			}
			
			set
			{
				this.SetSystemString("producto_CuentaContable", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_porcIvaVenta'.
		/// </summary>
		virtual public System.Decimal? ProductoPorcIvaVenta
		{
			// Nullable decimal read through the base Decimal helper; str renders it with the
			// current culture's decimal separator.
			get
			{
				return this.GetSystemDecimal("producto_porcIvaVenta");
			}
			
			// A double sent through SetProperty never reaches this setter; only decimals or
			// parsable text do.
			set
			{
				this.SetSystemDecimal("producto_porcIvaVenta", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_precioVenta1'.
		/// </summary>
		virtual public System.Decimal? ProductoPrecioVenta1
		{
			// Decimal price. str formats and parses it with the current culture, so text
			// round-trips only under the same culture.
			get
			{
				return this.GetSystemDecimal("producto_precioVenta1");
			}
			
			// Shares the base Decimal helper with the other price columns; only the column literal
			// differs.
			set
			{
				this.SetSystemDecimal("producto_precioVenta1", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_marca_fk'.
		/// </summary>
		virtual public System.String ProductoMarcaFk
		{
			// Held as a string, not an integer, so str passes it through without parsing.
			get
			{
				return this.GetSystemString("producto_marca_fk");
			}
			
			set
			{
				this.SetSystemString("producto_marca_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_descripcion'.
		/// </summary>
		virtual public System.String ProductoDescripcion
		{
			// Text column. Empty text written via str is stored as null.
			get
			{
				return this.GetSystemString("producto_descripcion");
			}
			
			set
			{
				this.SetSystemString("producto_descripcion", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.Ubicacion'.
		/// </summary>
		virtual public System.String Ubicacion
		{
			// The column literal keeps the view's capitalised spelling, and the getter and setter
			// must keep it identical.
			get
			{
				return this.GetSystemString("Ubicacion");
			}
			
			set
			{
				this.SetSystemString("Ubicacion", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_RowVersion'.
		/// </summary>
		virtual public System.Byte[] ProductoRowVersion
		{
			// Binary column read as a byte array; esStrings has no member for it, so str cannot
			// display or set it.
			get
			{
				return this.GetSystemByteArray("producto_RowVersion");
			}
			
			// Reachable from SetProperty only when the value is exactly a System.Byte[]; strings
			// and null sent by name are ignored.
			set
			{
				this.SetSystemByteArray("producto_RowVersion", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_caduca'.
		/// </summary>
		virtual public System.Boolean? ProductoCaduca
		{
			// Nullable flag with three states: true, false or null. str shows null as "".
			get
			{
				return this.GetSystemBoolean("producto_caduca");
			}
			
			// Fed by Convert.ToBoolean via str or by a boxed bool from SetProperty; integers are
			// never converted into it.
			set
			{
				this.SetSystemBoolean("producto_caduca", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_lote'.
		/// </summary>
		virtual public System.Boolean? ProductoLote
		{
			// Nullable flag; str renders a value as "True" or "False".
			get
			{
				return this.GetSystemBoolean("producto_lote");
			}
			
			set
			{
				this.SetSystemBoolean("producto_lote", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_tallaColor'.
		/// </summary>
		virtual public System.Boolean? ProductoTallaColor
		{
			// Three-state flag like the others; null means no value was stored.
			get
			{
				return this.GetSystemBoolean("producto_tallaColor");
			}
			
			set
			{
				this.SetSystemBoolean("producto_tallaColor", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_userAlta'.
		/// </summary>
		virtual public System.String ProductoUserAlta
		{
			// Plain string; no trimming or case folding is applied anywhere in this class.
			get
			{
				return this.GetSystemString("producto_userAlta");
			}
			
			set
			{
				this.SetSystemString("producto_userAlta", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_userMod'.
		/// </summary>
		virtual public System.String ProductoUserMod
		{
			// Plain string read as stored in the row.
			get
			{
				return this.GetSystemString("producto_userMod");
			}
			
			set
			{
				this.SetSystemString("producto_userMod", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_FechaMod'.
		/// </summary>
		virtual public System.String ProductoFechaMod
		{
			// Typed as a string, so date-like content is not parsed or formatted by this class.
			get
			{
				return this.GetSystemString("producto_FechaMod");
			}
			
			set
			{
				this.SetSystemString("producto_FechaMod", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_familia_fk'.
		/// </summary>
		virtual public System.String ProductoFamiliaFk
		{
			// Held as text even though the name ends in Fk; str does no integer conversion on it.
			get
			{
				return this.GetSystemString("producto_familia_fk");
			}
			
			set
			{
				this.SetSystemString("producto_familia_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_PrecioCompra'.
		/// </summary>
		virtual public System.Decimal? ProductoPrecioCompra
		{
			// Decimal purchase price, formatted and parsed by str with the current culture.
			get
			{
				return this.GetSystemDecimal("producto_PrecioCompra");
			}
			
			set
			{
				this.SetSystemDecimal("producto_PrecioCompra", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_imagen'.
		/// </summary>
		virtual public System.Byte[] ProductoImagen
		{
			// Binary image column with no str member; SetProperty accepts it only as a byte array.
			get
			{
				return this.GetSystemByteArray("producto_imagen");
			}
			
			// The array passes to the base helper as received, with no size or content check here.
			set
			{
				this.SetSystemByteArray("producto_imagen", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_garantia'.
		/// </summary>
		virtual public System.String ProductoGarantia
		{
			// Plain text column read as stored.
			get
			{
				return this.GetSystemString("producto_garantia");
			}
			
			set
			{
				this.SetSystemString("producto_garantia", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_porcIvaCompra'.
		/// </summary>
		virtual public System.Decimal? ProductoPorcIvaCompra
		{
			// Decimal percentage; "21" and "21.0" both parse through str, and the format of "21.0"
			// depends on the culture.
			get
			{
				return this.GetSystemDecimal("producto_porcIvaCompra");
			}
			
			set
			{
				this.SetSystemDecimal("producto_porcIvaCompra", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_codTipo'.
		/// </summary>
		virtual public System.String ProductoCodTipo
		{
			// Text code column; an empty code written through str becomes null.
			get
			{
				return this.GetSystemString("producto_codTipo");
			}
			
			set
			{
				this.SetSystemString("producto_codTipo", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_stockMinimo'.
		/// </summary>
		virtual public System.Decimal? ProductoStockMinimo
		{
			// Decimal threshold; nothing in this class compares it with ProductoStockMaximo.
			get
			{
				return this.GetSystemDecimal("producto_stockMinimo");
			}
			
			set
			{
				this.SetSystemDecimal("producto_stockMinimo", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.v15'.
		/// </summary>
		virtual public System.Decimal? V15
		{
			// Decimal read through the base helper; str renders 0 as "0" and null as "".
			get
			{
				return this.GetSystemDecimal("v15");
			}
			
			set
			{
				this.SetSystemDecimal("v15", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.v30'.
		/// </summary>
		virtual public System.Decimal? V30
		{
			// Same decimal handling as V15; only the column literal differs.
			get
			{
				return this.GetSystemDecimal("v30");
			}
			
			set
			{
				this.SetSystemDecimal("v30", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.v60'.
		/// </summary>
		virtual public System.Decimal? V60
		{
			// Decimal column; a double passed to SetProperty for it is ignored.
			get
			{
				return this.GetSystemDecimal("v60");
			}
			
			set
			{
				this.SetSystemDecimal("v60", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.v180'.
		/// </summary>
		virtual public System.Decimal? V180
		{
			// Decimal column handled like the other V columns.
			get
			{
				return this.GetSystemDecimal("v180");
			}
			
			set
			{
				this.SetSystemDecimal("v180", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.v365'.
		/// </summary>
		virtual public System.Decimal? V365
		{
			// Decimal column; text via str is parsed with the current culture.
			get
			{
				return this.GetSystemDecimal("v365");
			}
			
			set
			{
				this.SetSystemDecimal("v365", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_stockMaximo'.
		/// </summary>
		virtual public System.Decimal? ProductoStockMaximo
		{
			// Decimal threshold with no range check against the minimum in this class.
			get
			{
				return this.GetSystemDecimal("producto_stockMaximo");
			}
			
			set
			{
				this.SetSystemDecimal("producto_stockMaximo", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_similar'.
		/// </summary>
		virtual public System.String ProductoSimilar
		{
			// Text column read as stored.
			get
			{
				return this.GetSystemString("producto_similar");
			}
			
			set
			{
				this.SetSystemString("producto_similar", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_valoracionStock'.
		/// </summary>
		virtual public System.Int32? ProductoValoracionStock
		{
			// Nullable int. str parses "2" but throws on "2.5", because Convert.ToInt32 rejects a
			// fractional part.
			get
			{
				return this.GetSystemInt32("producto_valoracionStock");
			}
			
			set
			{
				this.SetSystemInt32("producto_valoracionStock", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_precioModifica'.
		/// </summary>
		virtual public System.DateTime? ProductoPrecioModifica
		{
			// Nullable DateTime; text via str is parsed under the current culture.
			get
			{
				return this.GetSystemDateTime("producto_precioModifica");
			}
			
			set
			{
				this.SetSystemDateTime("producto_precioModifica", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_bloqueadoVenta'.
		/// </summary>
		virtual public System.Boolean? ProductoBloqueadoVenta
		{
			// Three-state flag; null is distinct from false.
			get
			{
				return this.GetSystemBoolean("producto_bloqueadoVenta");
			}
			
			set
			{
				this.SetSystemBoolean("producto_bloqueadoVenta", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_bloqueadoCompra'.
		/// </summary>
		virtual public System.Boolean? ProductoBloqueadoCompra
		{
			// Three-state flag read through the base Boolean helper.
			get
			{
				return this.GetSystemBoolean("producto_bloqueadoCompra");
			}
			
			set
			{
				this.SetSystemBoolean("producto_bloqueadoCompra", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_codigoBarras'.
		/// </summary>
		virtual public System.String ProductoCodigoBarras
		{
			// Kept as text, so leading zeros in a code survive; no numeric parsing happens on any
			// path in this class.
			get
			{
				return this.GetSystemString("producto_codigoBarras");
			}
			
			set
			{
				this.SetSystemString("producto_codigoBarras", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_precioVenta2'.
		/// </summary>
		virtual public System.Decimal? ProductoPrecioVenta2
		{
			// Decimal price column with culture-dependent text conversion through str.
			get
			{
				return this.GetSystemDecimal("producto_precioVenta2");
			}
			
			set
			{
				this.SetSystemDecimal("producto_precioVenta2", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_precioVenta3'.
		/// </summary>
		virtual public System.Decimal? ProductoPrecioVenta3
		{
			// Decimal price column handled like the other numbered prices.
			get
			{
				return this.GetSystemDecimal("producto_precioVenta3");
			}
			
			set
			{
				this.SetSystemDecimal("producto_precioVenta3", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_precioVenta1SinIva'.
		/// </summary>
		virtual public System.Decimal? ProductoPrecioVenta1SinIva
		{
			// Decimal column. Nothing in this class derives it from ProductoPrecioVenta1 or from
			// any VAT column.
			get
			{
				return this.GetSystemDecimal("producto_precioVenta1SinIva");
			}
			
			set
			{
				this.SetSystemDecimal("producto_precioVenta1SinIva", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_precioVenta2SinIva'.
		/// </summary>
		virtual public System.Decimal? ProductoPrecioVenta2SinIva
		{
			// Decimal column; its value is independent of the other price columns in this class.
			get
			{
				return this.GetSystemDecimal("producto_precioVenta2SinIva");
			}
			
			set
			{
				this.SetSystemDecimal("producto_precioVenta2SinIva", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_precioVenta3SinIva'.
		/// </summary>
		virtual public System.Decimal? ProductoPrecioVenta3SinIva
		{
			// Decimal column with no derived relation computed here.
			get
			{
				return this.GetSystemDecimal("producto_precioVenta3SinIva");
			}
			
			set
			{
				this.SetSystemDecimal("producto_precioVenta3SinIva", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_PrecioCompraSinIva'.
		/// </summary>
		virtual public System.Decimal? ProductoPrecioCompraSinIva
		{
			// Decimal purchase price without VAT; this class stores it as given.
			get
			{
				return this.GetSystemDecimal("producto_PrecioCompraSinIva");
			}
			
			set
			{
				this.SetSystemDecimal("producto_PrecioCompraSinIva", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_codIvaVenta'.
		/// </summary>
		virtual public System.String ProductoCodIvaVenta
		{
			// Text code column; empty text via str becomes null.
			get
			{
				return this.GetSystemString("producto_codIvaVenta");
			}
			
			set
			{
				this.SetSystemString("producto_codIvaVenta", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_codIvaCompra'.
		/// </summary>
		virtual public System.String ProductoCodIvaCompra
		{
			// Text code column read as stored.
			get
			{
				return this.GetSystemString("producto_codIvaCompra");
			}
			
			set
			{
				this.SetSystemString("producto_codIvaCompra", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_controlaSerie'.
		/// </summary>
		virtual public System.Boolean? ProductoControlaSerie
		{
			// Three-state flag; str writes only "True"/"False" text or clears it with "".
			get
			{
				return this.GetSystemBoolean("producto_controlaSerie");
			}
			
			set
			{
				this.SetSystemBoolean("producto_controlaSerie", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_margenVenta1'.
		/// </summary>
		virtual public System.Decimal? ProductoMargenVenta1
		{
			// Decimal margin; no computation ties it to any price column in this class.
			get
			{
				return this.GetSystemDecimal("producto_margenVenta1");
			}
			
			set
			{
				this.SetSystemDecimal("producto_margenVenta1", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_margenVenta2'.
		/// </summary>
		virtual public System.Decimal? ProductoMargenVenta2
		{
			// Decimal margin handled like ProductoMargenVenta1.
			get
			{
				return this.GetSystemDecimal("producto_margenVenta2");
			}
			
			set
			{
				this.SetSystemDecimal("producto_margenVenta2", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_margenVenta3'.
		/// </summary>
		virtual public System.Decimal? ProductoMargenVenta3
		{
			// Decimal margin handled like the others.
			get
			{
				return this.GetSystemDecimal("producto_margenVenta3");
			}
			
			set
			{
				this.SetSystemDecimal("producto_margenVenta3", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_identificaCliente'.
		/// </summary>
		virtual public System.Boolean? ProductoIdentificaCliente
		{
			// Three-state flag read through the base Boolean helper.
			get
			{
				return this.GetSystemBoolean("producto_identificaCliente");
			}
			
			set
			{
				this.SetSystemBoolean("producto_identificaCliente", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_codproveedor'.
		/// </summary>
		virtual public System.String ProductoCodproveedor
		{
			// Text column; a numeric-looking code is still stored as text.
			get
			{
				return this.GetSystemString("producto_codproveedor");
			}
			
			set
			{
				this.SetSystemString("producto_codproveedor", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_lotepedido'.
		/// </summary>
		virtual public System.Decimal? ProductoLotepedido
		{
			// Decimal quantity; str parses it with the current culture.
			get
			{
				return this.GetSystemDecimal("producto_lotepedido");
			}
			
			set
			{
				this.SetSystemDecimal("producto_lotepedido", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_seccion'.
		/// </summary>
		virtual public System.Int32? ProductoSeccion
		{
			// Nullable int; the typed branch accepts only a boxed Int32 for it.
			get
			{
				return this.GetSystemInt32("producto_seccion");
			}
			
			set
			{
				this.SetSystemInt32("producto_seccion", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_zona'.
		/// </summary>
		virtual public System.Int32? ProductoZona
		{
			// Nullable int handled like ProductoSeccion.
			get
			{
				return this.GetSystemInt32("producto_zona");
			}
			
			set
			{
				this.SetSystemInt32("producto_zona", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_agente1_fk'.
		/// </summary>
		virtual public System.Int32? ProductoAgente1Fk
		{
			// Nullable int. Unlike the Fk columns held as text, this one is parsed as an integer
			// by str.
			get
			{
				return this.GetSystemInt32("producto_agente1_fk");
			}
			
			set
			{
				this.SetSystemInt32("producto_agente1_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_agente2_fk'.
		/// </summary>
		virtual public System.Int32? ProductoAgente2Fk
		{
			// Nullable int parsed by str with Convert.ToInt32.
			get
			{
				return this.GetSystemInt32("producto_agente2_fk");
			}
			
			set
			{
				this.SetSystemInt32("producto_agente2_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_agente3_fk'.
		/// </summary>
		virtual public System.Int32? ProductoAgente3Fk
		{
			// Nullable int; "" via str clears it to null.
			get
			{
				return this.GetSystemInt32("producto_agente3_fk");
			}
			
			set
			{
				this.SetSystemInt32("producto_agente3_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_coms1'.
		/// </summary>
		virtual public System.Decimal? ProductoComs1
		{
			// Decimal column parsed with the current culture through str.
			get
			{
				return this.GetSystemDecimal("producto_coms1");
			}
			
			set
			{
				this.SetSystemDecimal("producto_coms1", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_coms2'.
		/// </summary>
		virtual public System.Decimal? ProductoComs2
		{
			// Decimal column handled like ProductoComs1.
			get
			{
				return this.GetSystemDecimal("producto_coms2");
			}
			
			set
			{
				this.SetSystemDecimal("producto_coms2", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_coms3'.
		/// </summary>
		virtual public System.Decimal? ProductoComs3
		{
			// Decimal column handled like the other Coms columns.
			get
			{
				return this.GetSystemDecimal("producto_coms3");
			}
			
			set
			{
				this.SetSystemDecimal("producto_coms3", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_precioVenta4'.
		/// </summary>
		virtual public System.Decimal? ProductoPrecioVenta4
		{
			// Decimal price with culture-dependent text conversion.
			get
			{
				return this.GetSystemDecimal("producto_precioVenta4");
			}
			
			set
			{
				this.SetSystemDecimal("producto_precioVenta4", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_precioVenta5'.
		/// </summary>
		virtual public System.Decimal? ProductoPrecioVenta5
		{
			// Decimal price handled like the other numbered prices.
			get
			{
				return this.GetSystemDecimal("producto_precioVenta5");
			}
			
			set
			{
				this.SetSystemDecimal("producto_precioVenta5", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_precioVenta6'.
		/// </summary>
		virtual public System.Decimal? ProductoPrecioVenta6
		{
			// Decimal price handled like the others.
			get
			{
				return this.GetSystemDecimal("producto_precioVenta6");
			}
			
			set
			{
				this.SetSystemDecimal("producto_precioVenta6", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_precioVenta4SinIva'.
		/// </summary>
		virtual public System.Decimal? ProductoPrecioVenta4SinIva
		{
			// Decimal column with no derivation performed in this class.
			get
			{
				return this.GetSystemDecimal("producto_precioVenta4SinIva");
			}
			
			set
			{
				this.SetSystemDecimal("producto_precioVenta4SinIva", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_precioVenta5SinIva'.
		/// </summary>
		virtual public System.Decimal? ProductoPrecioVenta5SinIva
		{
			// Decimal column stored as given.
			get
			{
				return this.GetSystemDecimal("producto_precioVenta5SinIva");
			}
			
			set
			{
				this.SetSystemDecimal("producto_precioVenta5SinIva", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_precioVenta6SinIva'.
		/// </summary>
		virtual public System.Decimal? ProductoPrecioVenta6SinIva
		{
			// Decimal column stored as given.
			get
			{
				return this.GetSystemDecimal("producto_precioVenta6SinIva");
			}
			
			set
			{
				this.SetSystemDecimal("producto_precioVenta6SinIva", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_margenVenta4'.
		/// </summary>
		virtual public System.Decimal? ProductoMargenVenta4
		{
			// Decimal margin column.
			get
			{
				return this.GetSystemDecimal("producto_margenVenta4");
			}
			
			set
			{
				this.SetSystemDecimal("producto_margenVenta4", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_margenVenta5'.
		/// </summary>
		virtual public System.Decimal? ProductoMargenVenta5
		{
			// Decimal margin column.
			get
			{
				return this.GetSystemDecimal("producto_margenVenta5");
			}
			
			set
			{
				this.SetSystemDecimal("producto_margenVenta5", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_margenVenta6'.
		/// </summary>
		virtual public System.Decimal? ProductoMargenVenta6
		{
			// Decimal margin column.
			get
			{
				return this.GetSystemDecimal("producto_margenVenta6");
			}
			
			set
			{
				this.SetSystemDecimal("producto_margenVenta6", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_refproveedor'.
		/// </summary>
		virtual public System.String ProductoRefproveedor
		{
			// Text column read as stored.
			get
			{
				return this.GetSystemString("producto_refproveedor");
			}
			
			set
			{
				this.SetSystemString("producto_refproveedor", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_ultimacompra'.
		/// </summary>
		virtual public System.DateTime? ProductoUltimacompra
		{
			// Nullable DateTime; through str it loses any fractional seconds on a read-then-write
			// round trip.
			get
			{
				return this.GetSystemDateTime("producto_ultimacompra");
			}
			
			set
			{
				this.SetSystemDateTime("producto_ultimacompra", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_ultimaventa'.
		/// </summary>
		virtual public System.DateTime? ProductoUltimaventa
		{
			// Nullable DateTime handled like ProductoUltimacompra.
			get
			{
				return this.GetSystemDateTime("producto_ultimaventa");
			}
			
			set
			{
				this.SetSystemDateTime("producto_ultimaventa", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_codseccion'.
		/// </summary>
		virtual public System.String ProductoCodseccion
		{
			// Text code; this class does not link it to the integer ProductoSeccion.
			get
			{
				return this.GetSystemString("producto_codseccion");
			}
			
			set
			{
				this.SetSystemString("producto_codseccion", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.seccion_desc'.
		/// </summary>
		virtual public System.String SeccionDesc
		{
			// Text column read as stored.
			get
			{
				return this.GetSystemString("seccion_desc");
			}
			
			set
			{
				this.SetSystemString("seccion_desc", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_cuotaiva1'.
		/// </summary>
		virtual public System.Decimal? ProductoCuotaiva1
		{
			// Decimal column; str formats it with the current culture.
			get
			{
				return this.GetSystemDecimal("producto_cuotaiva1");
			}
			
			set
			{
				this.SetSystemDecimal("producto_cuotaiva1", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_cuotaiva2'.
		/// </summary>
		virtual public System.Decimal? ProductoCuotaiva2
		{
			// Decimal column handled like ProductoCuotaiva1.
			get
			{
				return this.GetSystemDecimal("producto_cuotaiva2");
			}
			
			set
			{
				this.SetSystemDecimal("producto_cuotaiva2", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_cuotaiva3'.
		/// </summary>
		virtual public System.Decimal? ProductoCuotaiva3
		{
			// Decimal column handled like the other Cuotaiva columns.
			get
			{
				return this.GetSystemDecimal("producto_cuotaiva3");
			}
			
			set
			{
				this.SetSystemDecimal("producto_cuotaiva3", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_cuotaiva4'.
		/// </summary>
		virtual public System.Decimal? ProductoCuotaiva4
		{
			// Decimal column handled like the others.
			get
			{
				return this.GetSystemDecimal("producto_cuotaiva4");
			}
			
			set
			{
				this.SetSystemDecimal("producto_cuotaiva4", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_cuotaiva5'.
		/// </summary>
		virtual public System.Decimal? ProductoCuotaiva5
		{
			// Decimal column handled like the others.
			get
			{
				return this.GetSystemDecimal("producto_cuotaiva5");
			}
			
			set
			{
				this.SetSystemDecimal("producto_cuotaiva5", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_cuotaiva6'.
		/// </summary>
		virtual public System.Decimal? ProductoCuotaiva6
		{
			// Decimal column handled like the others.
			get
			{
				return this.GetSystemDecimal("producto_cuotaiva6");
			}
			
			set
			{
				this.SetSystemDecimal("producto_cuotaiva6", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_relacionpadre'.
		/// </summary>
		virtual public System.String ProductoRelacionpadre
		{
			// Text column, while ProductoRelacionunidad next to it is a decimal.
			get
			{
				return this.GetSystemString("producto_relacionpadre");
			}
			
			set
			{
				this.SetSystemString("producto_relacionpadre", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_relacionunidad'.
		/// </summary>
		virtual public System.Decimal? ProductoRelacionunidad
		{
			// Decimal column; SetProperty ignores an int value for it.
			get
			{
				return this.GetSystemDecimal("producto_relacionunidad");
			}
			
			set
			{
				this.SetSystemDecimal("producto_relacionunidad", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_puntopedido'.
		/// </summary>
		virtual public System.Decimal? ProductoPuntopedido
		{
			// Decimal column; nothing here compares it with the stock figures.
			get
			{
				return this.GetSystemDecimal("producto_puntopedido");
			}
			
			set
			{
				this.SetSystemDecimal("producto_puntopedido", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_color_codigo'.
		/// </summary>
		virtual public System.Int32? ProductoColorCodigo
		{
			// Nullable int code; str parses it with Convert.ToInt32.
			get
			{
				return this.GetSystemInt32("producto_color_codigo");
			}
			
			set
			{
				this.SetSystemInt32("producto_color_codigo", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_dimension_ancho'.
		/// </summary>
		virtual public System.Decimal? ProductoDimensionAncho
		{
			// Decimal dimension stored as given; negative values are not rejected here.
			get
			{
				return this.GetSystemDecimal("producto_dimension_ancho");
			}
			
			set
			{
				this.SetSystemDecimal("producto_dimension_ancho", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_dimension_largo'.
		/// </summary>
		virtual public System.Decimal? ProductoDimensionLargo
		{
			// Decimal dimension handled like ProductoDimensionAncho.
			get
			{
				return this.GetSystemDecimal("producto_dimension_largo");
			}
			
			set
			{
				this.SetSystemDecimal("producto_dimension_largo", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_dimension_alto'.
		/// </summary>
		virtual public System.Decimal? ProductoDimensionAlto
		{
			// Decimal dimension handled like the others.
			get
			{
				return this.GetSystemDecimal("producto_dimension_alto");
			}
			
			set
			{
				this.SetSystemDecimal("producto_dimension_alto", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_peso'.
		/// </summary>
		virtual public System.Decimal? ProductoPeso
		{
			// Decimal column parsed with the current culture through str.
			get
			{
				return this.GetSystemDecimal("producto_peso");
			}
			
			set
			{
				this.SetSystemDecimal("producto_peso", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_esFabricado'.
		/// </summary>
		virtual public System.Boolean? ProductoEsFabricado
		{
			// Three-state flag.
			get
			{
				return this.GetSystemBoolean("producto_esFabricado");
			}
			
			set
			{
				this.SetSystemBoolean("producto_esFabricado", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_formatoCompra'.
		/// </summary>
		virtual public System.String ProductoFormatoCompra
		{
			// Text column read as stored.
			get
			{
				return this.GetSystemString("producto_formatoCompra");
			}
			
			set
			{
				this.SetSystemString("producto_formatoCompra", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_formatoCompraEquivalenciaUnidades'.
		/// </summary>
		virtual public System.Decimal? ProductoFormatoCompraEquivalenciaUnidades
		{
			// Decimal column; zero is stored like any other value, since no division happens in
			// this class.
			get
			{
				return this.GetSystemDecimal("producto_formatoCompraEquivalenciaUnidades");
			}
			
			set
			{
				this.SetSystemDecimal("producto_formatoCompraEquivalenciaUnidades", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_orden'.
		/// </summary>
		virtual public System.Decimal? ProductoOrden
		{
			// Decimal rather than integer, so fractional values such as 1.5 can be stored.
			get
			{
				return this.GetSystemDecimal("producto_orden");
			}
			
			set
			{
				this.SetSystemDecimal("producto_orden", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_formato_presentacion'.
		/// </summary>
		virtual public System.String ProductoFormatoPresentacion
		{
			// Text column read as stored.
			get
			{
				return this.GetSystemString("producto_formato_presentacion");
			}
			
			set
			{
				this.SetSystemString("producto_formato_presentacion", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_fijar_precio_venta'.
		/// </summary>
		virtual public System.Int32? ProductoFijarPrecioVenta
		{
			// Nullable int, not a flag, so str parses digits and rejects "True".
			get
			{
				return this.GetSystemInt32("producto_fijar_precio_venta");
			}
			
			set
			{
				this.SetSystemInt32("producto_fijar_precio_venta", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.Desc_Formato_Venta'.
		/// </summary>
		virtual public System.String DescFormatoVenta
		{
			// Text column whose literal keeps the view's underscores and capitals.
			get
			{
				return this.GetSystemString("Desc_Formato_Venta");
			}
			
			set
			{
				this.SetSystemString("Desc_Formato_Venta", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_stock_disponible_para_venta'.
		/// </summary>
		virtual public System.Decimal? ProductoStockDisponibleParaVenta
		{
			// Decimal column read through the base helper.
			get
			{
				return this.GetSystemDecimal("producto_stock_disponible_para_venta");
			}
			
			set
			{
				this.SetSystemDecimal("producto_stock_disponible_para_venta", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_pvpr'.
		/// </summary>
		virtual public System.Decimal? ProductoPvpr
		{
			// Decimal column; text via str is parsed with the current culture.
			get
			{
				return this.GetSystemDecimal("producto_pvpr");
			}
			
			set
			{
				this.SetSystemDecimal("producto_pvpr", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_en_liquidacion'.
		/// </summary>
		virtual public System.Boolean? ProductoEnLiquidacion
		{
			// Three-state flag.
			get
			{
				return this.GetSystemBoolean("producto_en_liquidacion");
			}
			
			set
			{
				this.SetSystemBoolean("producto_en_liquidacion", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_aprovisionamiento'.
		/// </summary>
		virtual public System.Int32? ProductoAprovisionamiento
		{
			// Nullable int parsed from text by Convert.ToInt32.
			get
			{
				return this.GetSystemInt32("producto_aprovisionamiento");
			}
			
			set
			{
				this.SetSystemInt32("producto_aprovisionamiento", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_publicarEnWeb'.
		/// </summary>
		virtual public System.Boolean? ProductoPublicarEnWeb
		{
			// Three-state flag.
			get
			{
				return this.GetSystemBoolean("producto_publicarEnWeb");
			}
			
			set
			{
				this.SetSystemBoolean("producto_publicarEnWeb", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_mostraprecioenweb'.
		/// </summary>
		virtual public System.Boolean? ProductoMostraprecioenweb
		{
			// Three-state flag.
			get
			{
				return this.GetSystemBoolean("producto_mostraprecioenweb");
			}
			
			set
			{
				this.SetSystemBoolean("producto_mostraprecioenweb", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_unidadesminimasweb'.
		/// </summary>
		virtual public System.Int32? ProductoUnidadesminimasweb
		{
			// Nullable int; "1.0" via str throws a FormatException instead of storing 1.
			get
			{
				return this.GetSystemInt32("producto_unidadesminimasweb");
			}
			
			set
			{
				this.SetSystemInt32("producto_unidadesminimasweb", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_descripcionTicket'.
		/// </summary>
		virtual public System.String ProductoDescripcionTicket
		{
			// Text column read as stored.
			get
			{
				return this.GetSystemString("producto_descripcionTicket");
			}
			
			set
			{
				this.SetSystemString("producto_descripcionTicket", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_visibleIndividualmente'.
		/// </summary>
		virtual public System.Boolean? ProductoVisibleIndividualmente
		{
			// Three-state flag.
			get
			{
				return this.GetSystemBoolean("producto_visibleIndividualmente");
			}
			
			set
			{
				this.SetSystemBoolean("producto_visibleIndividualmente", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_productosAsociados'.
		/// </summary>
		virtual public System.String ProductoProductosAsociados
		{
			// Stored as a single string; this class does not split or parse it.
			get
			{
				return this.GetSystemString("producto_productosAsociados");
			}
			
			set
			{
				this.SetSystemString("producto_productosAsociados", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_unidadDeMedida'.
		/// </summary>
		virtual public System.String ProductoUnidadDeMedida
		{
			// Text column, while the quantity in the next property is a decimal.
			get
			{
				return this.GetSystemString("producto_unidadDeMedida");
			}
			
			set
			{
				this.SetSystemString("producto_unidadDeMedida", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_cantidadDeUnidadDeMedida'.
		/// </summary>
		virtual public System.Decimal? ProductoCantidadDeUnidadDeMedida
		{
			// Decimal quantity parsed with the current culture.
			get
			{
				return this.GetSystemDecimal("producto_cantidadDeUnidadDeMedida");
			}
			
			set
			{
				this.SetSystemDecimal("producto_cantidadDeUnidadDeMedida", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_precioOfertaSinIva'.
		/// </summary>
		virtual public System.Decimal? ProductoPrecioOfertaSinIva
		{
			// Decimal price stored independently of ProductoPrecioOfertaConIva.
			get
			{
				return this.GetSystemDecimal("producto_precioOfertaSinIva");
			}
			
			set
			{
				this.SetSystemDecimal("producto_precioOfertaSinIva", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_precioOfertaConIva'.
		/// </summary>
		virtual public System.Decimal? ProductoPrecioOfertaConIva
		{
			// Decimal price; nothing here derives it from the price without VAT.
			get
			{
				return this.GetSystemDecimal("producto_precioOfertaConIva");
			}
			
			set
			{
				this.SetSystemDecimal("producto_precioOfertaConIva", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_ofertaDesde'.
		/// </summary>
		virtual public System.DateTime? ProductoOfertaDesde
		{
			// Nullable DateTime; no check against ProductoOfertaHasta exists in this class.
			get
			{
				return this.GetSystemDateTime("producto_ofertaDesde");
			}
			
			set
			{
				this.SetSystemDateTime("producto_ofertaDesde", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_ofertaHasta'.
		/// </summary>
		virtual public System.DateTime? ProductoOfertaHasta
		{
			// Nullable DateTime handled like ProductoOfertaDesde.
			get
			{
				return this.GetSystemDateTime("producto_ofertaHasta");
			}
			
			set
			{
				this.SetSystemDateTime("producto_ofertaHasta", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.marca_nombre'.
		/// </summary>
		virtual public System.String MarcaNombre
		{
			// Text column read as stored.
			get
			{
				return this.GetSystemString("marca_nombre");
			}
			
			set
			{
				this.SetSystemString("marca_nombre", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.proveedor_nombre'.
		/// </summary>
		virtual public System.String ProveedorNombre
		{
			// Text column read as stored.
			get
			{
				return this.GetSystemString("proveedor_nombre");
			}
			
			set
			{
				this.SetSystemString("proveedor_nombre", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.Familia'.
		/// </summary>
		virtual public System.String Familia
		{
			// Text column whose literal is the capitalised view column name.
			get
			{
				return this.GetSystemString("Familia");
			}
			
			set
			{
				this.SetSystemString("Familia", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.acumulado_lote'.
		/// </summary>
		virtual public System.String AcumuladoLote
		{
			// Text column; the like-named ProductoLote is a boolean flag.
			get
			{
				return this.GetSystemString("acumulado_lote");
			}
			
			set
			{
				this.SetSystemString("acumulado_lote", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.acumulado_codAlmacen'.
		/// </summary>
		virtual public System.String AcumuladoCodAlmacen
		{
			// Text code column.
			get
			{
				return this.GetSystemString("acumulado_codAlmacen");
			}
			
			set
			{
				this.SetSystemString("acumulado_codAlmacen", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.Fecha_Ult_Inventario'.
		/// </summary>
		virtual public System.DateTime? FechaUltInventario
		{
			// Nullable DateTime parsed from text by str under the current culture.
			get
			{
				return this.GetSystemDateTime("Fecha_Ult_Inventario");
			}
			
			set
			{
				this.SetSystemDateTime("Fecha_Ult_Inventario", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.Ult_Inventario'.
		/// </summary>
		virtual public System.String UltInventario
		{
			// Text column; no date parsing applies to it.
			get
			{
				return this.GetSystemString("Ult_Inventario");
			}
			
			set
			{
				this.SetSystemString("Ult_Inventario", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.acumulado_stockReal'.
		/// </summary>
		virtual public System.Decimal? AcumuladoStockReal
		{
			// Decimal stock figure read through the base helper.
			get
			{
				return this.GetSystemDecimal("acumulado_stockReal");
			}
			
			set
			{
				this.SetSystemDecimal("acumulado_stockReal", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.acumulado_totalCompras'.
		/// </summary>
		virtual public System.Decimal? AcumuladoTotalCompras
		{
			// Decimal total read as stored.
			get
			{
				return this.GetSystemDecimal("acumulado_totalCompras");
			}
			
			set
			{
				this.SetSystemDecimal("acumulado_totalCompras", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.acumulado_precioUltimaEntrada'.
		/// </summary>
		virtual public System.Decimal? AcumuladoPrecioUltimaEntrada
		{
			// Decimal price read as stored.
			get
			{
				return this.GetSystemDecimal("acumulado_precioUltimaEntrada");
			}
			
			set
			{
				this.SetSystemDecimal("acumulado_precioUltimaEntrada", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.acumulado_importeCompras'.
		/// </summary>
		virtual public System.Decimal? AcumuladoImporteCompras
		{
			// Decimal amount read as stored.
			get
			{
				return this.GetSystemDecimal("acumulado_importeCompras");
			}
			
			set
			{
				this.SetSystemDecimal("acumulado_importeCompras", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.Disponibilidad'.
		/// </summary>
		virtual public System.Decimal? Disponibilidad
		{
			// Decimal column; Disponible further down is a separate decimal column.
			get
			{
				return this.GetSystemDecimal("Disponibilidad");
			}
			
			set
			{
				this.SetSystemDecimal("Disponibilidad", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.acumulado_pmcp'.
		/// </summary>
		virtual public System.Decimal? AcumuladoPmcp
		{
			// Decimal column read as stored.
			get
			{
				return this.GetSystemDecimal("acumulado_pmcp");
			}
			
			set
			{
				this.SetSystemDecimal("acumulado_pmcp", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.acumulado_pmcstkdisp'.
		/// </summary>
		virtual public System.Decimal? AcumuladoPmcstkdisp
		{
			// Decimal column read as stored.
			get
			{
				return this.GetSystemDecimal("acumulado_pmcstkdisp");
			}
			
			set
			{
				this.SetSystemDecimal("acumulado_pmcstkdisp", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.acumulado_totalVentas'.
		/// </summary>
		virtual public System.Decimal? AcumuladoTotalVentas
		{
			// Decimal total read as stored.
			get
			{
				return this.GetSystemDecimal("acumulado_totalVentas");
			}
			
			set
			{
				this.SetSystemDecimal("acumulado_totalVentas", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.acumulado_totalSalida'.
		/// </summary>
		virtual public System.Decimal? AcumuladoTotalSalida
		{
			// Decimal total read as stored.
			get
			{
				return this.GetSystemDecimal("acumulado_totalSalida");
			}
			
			set
			{
				this.SetSystemDecimal("acumulado_totalSalida", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.acumulado_importeVentas'.
		/// </summary>
		virtual public System.Decimal? AcumuladoImporteVentas
		{
			// Decimal amount read as stored.
			get
			{
				return this.GetSystemDecimal("acumulado_importeVentas");
			}
			
			set
			{
				this.SetSystemDecimal("acumulado_importeVentas", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.acumulado_pmvp'.
		/// </summary>
		virtual public System.Decimal? AcumuladoPmvp
		{
			// Decimal column read as stored.
			get
			{
				return this.GetSystemDecimal("acumulado_pmvp");
			}
			
			set
			{
				this.SetSystemDecimal("acumulado_pmvp", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_padreId'.
		/// </summary>
		virtual public System.Int32? ProductoPadreId
		{
			// Nullable int; null and 0 are distinct values here.
			get
			{
				return this.GetSystemInt32("producto_padreId");
			}
			
			set
			{
				this.SetSystemInt32("producto_padreId", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_declinacion'.
		/// </summary>
		virtual public System.String ProductoDeclinacion
		{
			// Text column read as stored.
			get
			{
				return this.GetSystemString("producto_declinacion");
			}
			
			set
			{
				this.SetSystemString("producto_declinacion", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_ordenHijo'.
		/// </summary>
		virtual public System.Int32? ProductoOrdenHijo
		{
			// Nullable int parsed by Convert.ToInt32 through str.
			get
			{
				return this.GetSystemInt32("producto_ordenHijo");
			}
			
			set
			{
				this.SetSystemInt32("producto_ordenHijo", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_desactivado'.
		/// </summary>
		virtual public System.Boolean? ProductoDesactivado
		{
			// Three-state flag.
			get
			{
				return this.GetSystemBoolean("producto_desactivado");
			}
			
			set
			{
				this.SetSystemBoolean("producto_desactivado", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.PrecioVenta'.
		/// </summary>
		virtual public System.Decimal? PrecioVenta
		{
			// Decimal price whose literal has no underscore, unlike the producto_ columns.
			get
			{
				return this.GetSystemDecimal("PrecioVenta");
			}
			
			set
			{
				this.SetSystemDecimal("PrecioVenta", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.Oferta'.
		/// </summary>
		virtual public System.String Oferta
		{
			// Held as text, not a flag or a number.
			get
			{
				return this.GetSystemString("Oferta");
			}
			
			set
			{
				this.SetSystemString("Oferta", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_referenciaweb'.
		/// </summary>
		virtual public System.String ProductoReferenciaweb
		{
			// Text column read as stored.
			get
			{
				return this.GetSystemString("producto_referenciaweb");
			}
			
			set
			{
				this.SetSystemString("producto_referenciaweb", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_estado'.
		/// </summary>
		virtual public System.Int32? ProductoEstado
		{
			// Nullable int. The text in EstadoWeb is a separate column, not derived here.
			get
			{
				return this.GetSystemInt32("producto_estado");
			}
			
			set
			{
				this.SetSystemInt32("producto_estado", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_visibilidad'.
		/// </summary>
		virtual public System.Int32? ProductoVisibilidad
		{
			// Nullable int, distinct from the text column VisibilidadWeb.
			get
			{
				return this.GetSystemInt32("producto_visibilidad");
			}
			
			set
			{
				this.SetSystemInt32("producto_visibilidad", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_alquiler'.
		/// </summary>
		virtual public System.Boolean? ProductoAlquiler
		{
			// Three-state flag.
			get
			{
				return this.GetSystemBoolean("producto_alquiler");
			}
			
			set
			{
				this.SetSystemBoolean("producto_alquiler", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.Estado_web'.
		/// </summary>
		virtual public System.String EstadoWeb
		{
			// Text column read as stored.
			get
			{
				return this.GetSystemString("Estado_web");
			}
			
			set
			{
				this.SetSystemString("Estado_web", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.Visibilidad_Web'.
		/// </summary>
		virtual public System.String VisibilidadWeb
		{
			// Text column read as stored.
			get
			{
				return this.GetSystemString("Visibilidad_Web");
			}
			
			set
			{
				this.SetSystemString("Visibilidad_Web", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.etiquetas'.
		/// </summary>
		virtual public System.String Etiquetas
		{
			// Stored as a single string; no splitting happens in this class.
			get
			{
				return this.GetSystemString("etiquetas");
			}
			
			set
			{
				this.SetSystemString("etiquetas", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.Reglaprecios'.
		/// </summary>
		virtual public System.String Reglaprecios
		{
			// Text column read as stored.
			get
			{
				return this.GetSystemString("Reglaprecios");
			}
			
			set
			{
				this.SetSystemString("Reglaprecios", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.Precioneto'.
		/// </summary>
		virtual public System.Decimal? Precioneto
		{
			// Decimal price read as stored.
			get
			{
				return this.GetSystemDecimal("Precioneto");
			}
			
			set
			{
				this.SetSystemDecimal("Precioneto", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.Pactoproveedor'.
		/// </summary>
		virtual public System.String Pactoproveedor
		{
			// Text column read as stored.
			get
			{
				return this.GetSystemString("Pactoproveedor");
			}
			
			set
			{
				this.SetSystemString("Pactoproveedor", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.Pactoreferencia'.
		/// </summary>
		virtual public System.String Pactoreferencia
		{
			// Text column read as stored.
			get
			{
				return this.GetSystemString("Pactoreferencia");
			}
			
			set
			{
				this.SetSystemString("Pactoreferencia", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.Pactocantidad'.
		/// </summary>
		virtual public System.Decimal? Pactocantidad
		{
			// Decimal quantity.
			get
			{
				return this.GetSystemDecimal("Pactocantidad");
			}
			
			set
			{
				this.SetSystemDecimal("Pactocantidad", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.Pactopreciocompra'.
		/// </summary>
		virtual public System.Decimal? Pactopreciocompra
		{
			// Decimal price.
			get
			{
				return this.GetSystemDecimal("Pactopreciocompra");
			}
			
			set
			{
				this.SetSystemDecimal("Pactopreciocompra", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.Pactodto1'.
		/// </summary>
		virtual public System.Decimal? Pactodto1
		{
			// Decimal column; no discount arithmetic is done in this class.
			get
			{
				return this.GetSystemDecimal("Pactodto1");
			}
			
			set
			{
				this.SetSystemDecimal("Pactodto1", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.Pactodto2'.
		/// </summary>
		virtual public System.Decimal? Pactodto2
		{
			// Decimal column handled like Pactodto1.
			get
			{
				return this.GetSystemDecimal("Pactodto2");
			}
			
			set
			{
				this.SetSystemDecimal("Pactodto2", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.Pactodto3'.
		/// </summary>
		virtual public System.Decimal? Pactodto3
		{
			// Decimal column handled like Pactodto1.
			get
			{
				return this.GetSystemDecimal("Pactodto3");
			}
			
			set
			{
				this.SetSystemDecimal("Pactodto3", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.Pactodtoeuros'.
		/// </summary>
		virtual public System.Decimal? Pactodtoeuros
		{
			// Decimal amount stored as given.
			get
			{
				return this.GetSystemDecimal("Pactodtoeuros");
			}
			
			set
			{
				this.SetSystemDecimal("Pactodtoeuros", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.Pactoproveedornombre'.
		/// </summary>
		virtual public System.String Pactoproveedornombre
		{
			// Text column read as stored.
			get
			{
				return this.GetSystemString("Pactoproveedornombre");
			}
			
			set
			{
				this.SetSystemString("Pactoproveedornombre", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.id_pacto'.
		/// </summary>
		virtual public System.Int32? IdPacto
		{
			// Nullable int id; "" via str clears it to null.
			get
			{
				return this.GetSystemInt32("id_pacto");
			}
			
			set
			{
				this.SetSystemInt32("id_pacto", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.fecha_pacto_ini'.
		/// </summary>
		virtual public System.DateTime? FechaPactoIni
		{
			// Nullable DateTime parsed under the current culture.
			get
			{
				return this.GetSystemDateTime("fecha_pacto_ini");
			}
			
			set
			{
				this.SetSystemDateTime("fecha_pacto_ini", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.fecha_pacto_fin'.
		/// </summary>
		virtual public System.DateTime? FechaPactoFin
		{
			// Nullable DateTime; no ordering against FechaPactoIni is enforced here.
			get
			{
				return this.GetSystemDateTime("fecha_pacto_fin");
			}
			
			set
			{
				this.SetSystemDateTime("fecha_pacto_fin", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.Pactoobservaciones'.
		/// </summary>
		virtual public System.String Pactoobservaciones
		{
			// Free text stored as given.
			get
			{
				return this.GetSystemString("Pactoobservaciones");
			}
			
			set
			{
				this.SetSystemString("Pactoobservaciones", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.pacto_defecto'.
		/// </summary>
		virtual public System.Boolean? PactoDefecto
		{
			// Three-state flag.
			get
			{
				return this.GetSystemBoolean("pacto_defecto");
			}
			
			set
			{
				this.SetSystemBoolean("pacto_defecto", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_regla_actprecio'.
		/// </summary>
		virtual public System.Int32? ProductoReglaActprecio
		{
			// Nullable int parsed by Convert.ToInt32 through str.
			get
			{
				return this.GetSystemInt32("producto_regla_actprecio");
			}
			
			set
			{
				this.SetSystemInt32("producto_regla_actprecio", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.Codclas'.
		/// </summary>
		virtual public System.String Codclas
		{
			// Text code column.
			get
			{
				return this.GetSystemString("Codclas");
			}
			
			set
			{
				this.SetSystemString("Codclas", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.Nombreclas'.
		/// </summary>
		virtual public System.String Nombreclas
		{
			// Text column read as stored.
			get
			{
				return this.GetSystemString("Nombreclas");
			}
			
			set
			{
				this.SetSystemString("Nombreclas", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.Modelo'.
		/// </summary>
		virtual public System.String Modelo
		{
			// Text column read as stored.
			get
			{
				return this.GetSystemString("Modelo");
			}
			
			set
			{
				this.SetSystemString("Modelo", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.DescCorta'.
		/// </summary>
		virtual public System.String DescCorta
		{
			// Text column separate from ProductoDescCorta; the two literals differ.
			get
			{
				return this.GetSystemString("DescCorta");
			}
			
			set
			{
				this.SetSystemString("DescCorta", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_desc_corta'.
		/// </summary>
		virtual public System.String ProductoDescCorta
		{
			// Text column read as stored.
			get
			{
				return this.GetSystemString("producto_desc_corta");
			}
			
			set
			{
				this.SetSystemString("producto_desc_corta", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_tipo'.
		/// </summary>
		virtual public System.Int32? ProductoTipo
		{
			// Nullable int; the text ProductoCodTipo is a separate column.
			get
			{
				return this.GetSystemInt32("producto_tipo");
			}
			
			set
			{
				this.SetSystemInt32("producto_tipo", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.acumulado_StockVirtual'.
		/// </summary>
		virtual public System.Decimal? AcumuladoStockVirtual
		{
			// Decimal stock figure.
			get
			{
				return this.GetSystemDecimal("acumulado_StockVirtual");
			}
			
			set
			{
				this.SetSystemDecimal("acumulado_StockVirtual", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.Dimension'.
		/// </summary>
		virtual public System.Decimal? Dimension
		{
			// Decimal column read as stored.
			get
			{
				return this.GetSystemDecimal("Dimension");
			}
			
			set
			{
				this.SetSystemDecimal("Dimension", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.Medidacodigo'.
		/// </summary>
		virtual public System.String Medidacodigo
		{
			// Text code column.
			get
			{
				return this.GetSystemString("Medidacodigo");
			}
			
			set
			{
				this.SetSystemString("Medidacodigo", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.Medidadescrip'.
		/// </summary>
		virtual public System.String Medidadescrip
		{
			// Text column read as stored.
			get
			{
				return this.GetSystemString("Medidadescrip");
			}
			
			set
			{
				this.SetSystemString("Medidadescrip", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.Stockpordimension'.
		/// </summary>
		virtual public System.Decimal? Stockpordimension
		{
			// Decimal column read as stored.
			get
			{
				return this.GetSystemDecimal("Stockpordimension");
			}
			
			set
			{
				this.SetSystemDecimal("Stockpordimension", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.Codretal'.
		/// </summary>
		virtual public System.String Codretal
		{
			// Text code column.
			get
			{
				return this.GetSystemString("Codretal");
			}
			
			set
			{
				this.SetSystemString("Codretal", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.Desretal'.
		/// </summary>
		virtual public System.String Desretal
		{
			// Text column read as stored.
			get
			{
				return this.GetSystemString("Desretal");
			}
			
			set
			{
				this.SetSystemString("Desretal", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.Grados'.
		/// </summary>
		virtual public System.Decimal? Grados
		{
			// Decimal column; "12,5" through str depends on the culture, like the price columns.
			get
			{
				return this.GetSystemDecimal("Grados");
			}
			
			set
			{
				this.SetSystemDecimal("Grados", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.Cuentacontablecompras'.
		/// </summary>
		virtual public System.String Cuentacontablecompras
		{
			// Text column read as stored.
			get
			{
				return this.GetSystemString("Cuentacontablecompras");
			}
			
			set
			{
				this.SetSystemString("Cuentacontablecompras", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_no_tpv'.
		/// </summary>
		virtual public System.Boolean? ProductoNoTpv
		{
			// Three-state flag.
			get
			{
				return this.GetSystemBoolean("producto_no_tpv");
			}
			
			set
			{
				this.SetSystemBoolean("producto_no_tpv", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_imagen_tpv'.
		/// </summary>
		virtual public System.Boolean? ProductoImagenTpv
		{
			// Three-state flag, not binary image data; ProductoImagen holds the bytes.
			get
			{
				return this.GetSystemBoolean("producto_imagen_tpv");
			}
			
			set
			{
				this.SetSystemBoolean("producto_imagen_tpv", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_favoritos_tpv'.
		/// </summary>
		virtual public System.Boolean? ProductoFavoritosTpv
		{
			// Three-state flag.
			get
			{
				return this.GetSystemBoolean("producto_favoritos_tpv");
			}
			
			set
			{
				this.SetSystemBoolean("producto_favoritos_tpv", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_undsporcaja'.
		/// </summary>
		virtual public System.Decimal? ProductoUndsporcaja
		{
			// Decimal quantity.
			get
			{
				return this.GetSystemDecimal("producto_undsporcaja");
			}
			
			set
			{
				this.SetSystemDecimal("producto_undsporcaja", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.producto_fecha_disponibilidad'.
		/// </summary>
		virtual public System.DateTime? ProductoFechaDisponibilidad
		{
			// Nullable DateTime parsed under the current culture.
			get
			{
				return this.GetSystemDateTime("producto_fecha_disponibilidad");
			}
			
			set
			{
				this.SetSystemDateTime("producto_fecha_disponibilidad", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.Uds'.
		/// </summary>
		virtual public System.Decimal? Uds
		{
			// Decimal quantity.
			get
			{
				return this.GetSystemDecimal("Uds");
			}
			
			set
			{
				this.SetSystemDecimal("Uds", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.Numpiezas'.
		/// </summary>
		virtual public System.Int32? Numpiezas
		{
			// Nullable int; "3.0" via str throws rather than storing 3.
			get
			{
				return this.GetSystemInt32("Numpiezas");
			}
			
			set
			{
				this.SetSystemInt32("Numpiezas", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.OrdenTrabajo'.
		/// </summary>
		virtual public System.Boolean? OrdenTrabajo
		{
			// Three-state flag.
			get
			{
				return this.GetSystemBoolean("OrdenTrabajo");
			}
			
			set
			{
				this.SetSystemBoolean("OrdenTrabajo", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.Reservado'.
		/// </summary>
		virtual public System.Decimal? Reservado
		{
			// Decimal quantity read as stored.
			get
			{
				return this.GetSystemDecimal("Reservado");
			}
			
			set
			{
				this.SetSystemDecimal("Reservado", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.Disponible'.
		/// </summary>
		virtual public System.Decimal? Disponible
		{
			// Decimal quantity; nothing in this class computes it from the other stock figures.
			get
			{
				return this.GetSystemDecimal("Disponible");
			}
			
			set
			{
				this.SetSystemDecimal("Disponible", value);
			}
		}
		
		/// <summary>
		/// Maps to 'vista_productos_con_stock.Tipoenergetico'.
		/// </summary>
		virtual public System.String Tipoenergetico
		{
			// Last typed property; text column read as stored.
			get
			{
				return this.GetSystemString("Tipoenergetico");
			}
			
			set
			{
				this.SetSystemString("Tipoenergetico", value);
			}
		}		
	
		/// <summary>
		/// Provides direct access to the strongly typed Properties of the
		/// esVistaProductosConStock object.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public esStrings str
		{
			// Builds the converter on first access and reuses it afterwards, so every str call on
			// this entity shares one esStrings bound to this instance.
			get
			{
				// The cache is not serialized, so after deserialization it starts as null and is
				// rebuilt here on the next access.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}
		
		/// <summary>
		/// NonSerialized keeps the converter out of the serialized form; str recreates it on
		/// demand, bound to the deserialized entity.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
		
		/// <summary>
		/// Used internally, do not call!
		/// </summary>
		/// <param name="query"></param>
		protected void InitQuery(esVistaProductosConStockQuery query)
		{
			// Routes the query's loaded DataTable into OnQueryLoaded so the results fill this
			// entity. This must be set before the query loads for that to happen.
			query.OnLoadDelegate = new esDynamicQuery.QueryLoadedDelegate(this.OnQueryLoaded);
			// Gives the query the connection this entity uses.
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// Non-user code for the debugger, so stepping skips it; exceptions thrown below still
		/// reach the caller.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Populates first and checks afterwards, so with a multi-row result the entity already
			// holds the loaded data when the exception is thrown.
			bool retVal = this.PopulateEntity(table);
			// Zero or one row passes. Two or more rows throw; a query matching three products
			// fails here.
			if (this.RowCount > 1)
			{
				throw new Exception("esVistaProductosConStock can only hold one record of data");
			}
			// Returns PopulateEntity's result unchanged when at most one row was loaded.
			return retVal;
		}		
	
		/// <summary>
		/// Represents a complex type for accessing the data (strings) of an entity in a strongly typed way.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			/// <summary>
			/// Back-reference to the owning entity. Every property reads and writes through it, so
			/// conversions act on the live row and not on a copy.
			/// </summary>
			private esVistaProductosConStock entity;
			
			/// <summary>
			/// Called by str with its owning entity; the converter keeps no other state.
			/// </summary>
			public esStrings(esVistaProductosConStock entity)
			{
				this.entity = entity;
			}
			
			/// <summary>
			/// Maps to 'vista_productos_con_stock.acumulado_ejercicio'
			/// </summary>
			public string AcumuladoEjercicio
			{
				// Null becomes "", otherwise Int32.ToString; 7 reads as "7", and 0 reads as "0",
				// not "".
				get
				{
					System.Int32? data = entity.AcumuladoEjercicio;
					return (data == null) ? String.Empty : ((System.Int32)data).ToString();
				}
				set
				{
					// Null or zero-length text clears the column; "7" stores 7; "7.5" or "abc"
					// throw a FormatException from Convert.ToInt32.
					if (value == null || value.Length == 0)
						entity.AcumuladoEjercicio = null;
					else
						entity.AcumuladoEjercicio = Convert.ToInt32(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_id'
			/// </summary>
			public string ProductoId
			{
				// A null id reads as "", so text callers cannot tell it apart from an id that was
				// never set.
				get
				{
					System.Int32? data = entity.ProductoId;
					return (data == null) ? String.Empty : ((System.Int32)data).ToString();
				}
				set
				{
					// "3000000000" overflows Int32 and throws an OverflowException; " 42 " with
					// surrounding spaces parses to 42.
					if (value == null || value.Length == 0)
						entity.ProductoId = null;
					else
						entity.ProductoId = Convert.ToInt32(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_codigo'
			/// </summary>
			public string ProductoCodigo
			{
				// For a string column, ToString returns the same string, so this only maps null to
				// "".
				get
				{
					System.String data = entity.ProductoCodigo;
					return (data == null) ? String.Empty : ((System.String)data).ToString();
				}
				set
				{
					// Convert.ToString of a string returns it unchanged, so only the empty-to-null
					// mapping matters here.
					if (value == null || value.Length == 0)
						entity.ProductoCodigo = null;
					else
						entity.ProductoCodigo = Convert.ToString(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_fCreacion'
			/// </summary>
			public string ProductoFCreacion
			{
				// Formats with DateTime.ToString(), the current culture's general pattern, which
				// omits milliseconds; writing the text back loses them.
				get
				{
					System.DateTime? data = entity.ProductoFCreacion;
					return (data == null) ? String.Empty : ((System.DateTime)data).ToString();
				}
				set
				{
					// Convert.ToDateTime parses under the current culture; "2/3" means February 3
					// or March 2 depending on it.
					if (value == null || value.Length == 0)
						entity.ProductoFCreacion = null;
					else
						entity.ProductoFCreacion = Convert.ToDateTime(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_CuentaContable'
			/// </summary>
			public string ProductoCuentaContable
			{
				// Null maps to ""; text is returned unchanged.
				get
				{
					System.String data = entity.ProductoCuentaContable;
					return (data == null) ? String.Empty : ((System.String)data).ToString();
				}
				set
				{
					// Empty text is stored as null, not as an empty string.
					if (value == null || value.Length == 0)
						entity.ProductoCuentaContable = null;
					else
						entity.ProductoCuentaContable = Convert.ToString(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_porcIvaVenta'
			/// </summary>
			public string ProductoPorcIvaVenta
			{
				// Decimal.ToString uses the current culture, so 21.5 reads as "21,5" under
				// cultures with a comma separator.
				get
				{
					System.Decimal? data = entity.ProductoPorcIvaVenta;
					return (data == null) ? String.Empty : ((System.Decimal)data).ToString();
				}
				set
				{
					// Convert.ToDecimal parses with the current culture. Text produced by the
					// getter round-trips only when the culture has not changed in between.
					if (value == null || value.Length == 0)
						entity.ProductoPorcIvaVenta = null;
					else
						entity.ProductoPorcIvaVenta = Convert.ToDecimal(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_precioVenta1'
			/// </summary>
			public string ProductoPrecioVenta1
			{
				// Decimal formatting keeps trailing zeros held in the value, so 10.50m reads as
				// "10.50" under a culture using a point.
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta1;
					return (data == null) ? String.Empty : ((System.Decimal)data).ToString();
				}
				set
				{
					// Culture-dependent parse; "10.50" under a comma-decimal culture is not read
					// as ten and a half.
					if (value == null || value.Length == 0)
						entity.ProductoPrecioVenta1 = null;
					else
						entity.ProductoPrecioVenta1 = Convert.ToDecimal(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_marca_fk'
			/// </summary>
			public string ProductoMarcaFk
			{
				// Text column; null maps to "".
				get
				{
					System.String data = entity.ProductoMarcaFk;
					return (data == null) ? String.Empty : ((System.String)data).ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.ProductoMarcaFk = null;
					else
						entity.ProductoMarcaFk = Convert.ToString(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_descripcion'
			/// </summary>
			public string ProductoDescripcion
			{
				// Text column; null maps to "".
				get
				{
					System.String data = entity.ProductoDescripcion;
					return (data == null) ? String.Empty : ((System.String)data).ToString();
				}
				set
				{
					// A whitespace-only value has non-zero length and is stored as written.
					if (value == null || value.Length == 0)
						entity.ProductoDescripcion = null;
					else
						entity.ProductoDescripcion = Convert.ToString(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.Ubicacion'
			/// </summary>
			public string Ubicacion
			{
				// Text column; null maps to "".
				get
				{
					System.String data = entity.Ubicacion;
					return (data == null) ? String.Empty : ((System.String)data).ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.Ubicacion = null;
					else
						entity.Ubicacion = Convert.ToString(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_caduca'
			/// </summary>
			public string ProductoCaduca
			{
				// Boolean.ToString yields "True" or "False", which the setter parses back.
				get
				{
					System.Boolean? data = entity.ProductoCaduca;
					return (data == null) ? String.Empty : ((System.Boolean)data).ToString();
				}
				set
				{
					// Convert.ToBoolean accepts "true" or "FALSE" in any case; "1", "0" or "yes"
					// throw a FormatException.
					if (value == null || value.Length == 0)
						entity.ProductoCaduca = null;
					else
						entity.ProductoCaduca = Convert.ToBoolean(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_lote'
			/// </summary>
			public string ProductoLote
			{
				// Null maps to "", true to "True".
				get
				{
					System.Boolean? data = entity.ProductoLote;
					return (data == null) ? String.Empty : ((System.Boolean)data).ToString();
				}
				set
				{
					// Empty text clears the flag to null rather than setting it to false.
					if (value == null || value.Length == 0)
						entity.ProductoLote = null;
					else
						entity.ProductoLote = Convert.ToBoolean(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_tallaColor'
			/// </summary>
			public string ProductoTallaColor
			{
				// Null maps to "", false to "False".
				get
				{
					System.Boolean? data = entity.ProductoTallaColor;
					return (data == null) ? String.Empty : ((System.Boolean)data).ToString();
				}
				set
				{
					// Parsed by Convert.ToBoolean; surrounding spaces are accepted.
					if (value == null || value.Length == 0)
						entity.ProductoTallaColor = null;
					else
						entity.ProductoTallaColor = Convert.ToBoolean(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_userAlta'
			/// </summary>
			public string ProductoUserAlta
			{
				// Text column; null maps to "".
				get
				{
					System.String data = entity.ProductoUserAlta;
					return (data == null) ? String.Empty : ((System.String)data).ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.ProductoUserAlta = null;
					else
						entity.ProductoUserAlta = Convert.ToString(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_userMod'
			/// </summary>
			public string ProductoUserMod
			{
				// Text column; null maps to "".
				get
				{
					System.String data = entity.ProductoUserMod;
					return (data == null) ? String.Empty : ((System.String)data).ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.ProductoUserMod = null;
					else
						entity.ProductoUserMod = Convert.ToString(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_FechaMod'
			/// </summary>
			public string ProductoFechaMod
			{
				// The column is a string, so no date formatting is applied to it.
				get
				{
					System.String data = entity.ProductoFechaMod;
					return (data == null) ? String.Empty : ((System.String)data).ToString();
				}
				set
				{
					// Any non-empty text is stored as given, with no date validation.
					if (value == null || value.Length == 0)
						entity.ProductoFechaMod = null;
					else
						entity.ProductoFechaMod = Convert.ToString(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_familia_fk'
			/// </summary>
			public string ProductoFamiliaFk
			{
				// Text column despite the Fk name; returned as stored.
				get
				{
					System.String data = entity.ProductoFamiliaFk;
					return (data == null) ? String.Empty : ((System.String)data).ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.ProductoFamiliaFk = null;
					else
						entity.ProductoFamiliaFk = Convert.ToString(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_PrecioCompra'
			/// </summary>
			public string ProductoPrecioCompra
			{
				// Decimal rendered in the current culture.
				get
				{
					System.Decimal? data = entity.ProductoPrecioCompra;
					return (data == null) ? String.Empty : ((System.Decimal)data).ToString();
				}
				set
				{
					// Parsed with the current culture; "1.234,5" reads as 1234.5 only where the
					// point groups digits and the comma marks decimals.
					if (value == null || value.Length == 0)
						entity.ProductoPrecioCompra = null;
					else
						entity.ProductoPrecioCompra = Convert.ToDecimal(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_garantia'
			/// </summary>
			public string ProductoGarantia
			{
				// Text column; null maps to "".
				get
				{
					System.String data = entity.ProductoGarantia;
					return (data == null) ? String.Empty : ((System.String)data).ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.ProductoGarantia = null;
					else
						entity.ProductoGarantia = Convert.ToString(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_porcIvaCompra'
			/// </summary>
			public string ProductoPorcIvaCompra
			{
				// Decimal rendered in the current culture.
				get
				{
					System.Decimal? data = entity.ProductoPorcIvaCompra;
					return (data == null) ? String.Empty : ((System.Decimal)data).ToString();
				}
				set
				{
					// Culture-dependent decimal parse; invalid text throws before anything is
					// written.
					if (value == null || value.Length == 0)
						entity.ProductoPorcIvaCompra = null;
					else
						entity.ProductoPorcIvaCompra = Convert.ToDecimal(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_codTipo'
			/// </summary>
			public string ProductoCodTipo
			{
				// Text column; null maps to "".
				get
				{
					System.String data = entity.ProductoCodTipo;
					return (data == null) ? String.Empty : ((System.String)data).ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.ProductoCodTipo = null;
					else
						entity.ProductoCodTipo = Convert.ToString(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_stockMinimo'
			/// </summary>
			public string ProductoStockMinimo
			{
				// Decimal rendered in the current culture.
				get
				{
					System.Decimal? data = entity.ProductoStockMinimo;
					return (data == null) ? String.Empty : ((System.Decimal)data).ToString();
				}
				set
				{
					// Culture-dependent parse; "" clears the column.
					if (value == null || value.Length == 0)
						entity.ProductoStockMinimo = null;
					else
						entity.ProductoStockMinimo = Convert.ToDecimal(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.v15'
			/// </summary>
			public string V15
			{
				// Decimal rendered in the current culture.
				get
				{
					System.Decimal? data = entity.V15;
					return (data == null) ? String.Empty : ((System.Decimal)data).ToString();
				}
				set
				{
					// Same decimal parsing as the other numeric columns.
					if (value == null || value.Length == 0)
						entity.V15 = null;
					else
						entity.V15 = Convert.ToDecimal(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.v30'
			/// </summary>
			public string V30
			{
				// Decimal rendered in the current culture.
				get
				{
					System.Decimal? data = entity.V30;
					return (data == null) ? String.Empty : ((System.Decimal)data).ToString();
				}
				set
				{
					// Culture-dependent decimal parse.
					if (value == null || value.Length == 0)
						entity.V30 = null;
					else
						entity.V30 = Convert.ToDecimal(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.v60'
			/// </summary>
			public string V60
			{
				// Decimal rendered in the current culture.
				get
				{
					System.Decimal? data = entity.V60;
					return (data == null) ? String.Empty : ((System.Decimal)data).ToString();
				}
				set
				{
					// Culture-dependent decimal parse.
					if (value == null || value.Length == 0)
						entity.V60 = null;
					else
						entity.V60 = Convert.ToDecimal(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.v180'
			/// </summary>
			public string V180
			{
				// Decimal rendered in the current culture.
				get
				{
					System.Decimal? data = entity.V180;
					return (data == null) ? String.Empty : ((System.Decimal)data).ToString();
				}
				set
				{
					// Culture-dependent decimal parse.
					if (value == null || value.Length == 0)
						entity.V180 = null;
					else
						entity.V180 = Convert.ToDecimal(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.v365'
			/// </summary>
			public string V365
			{
				// Decimal rendered in the current culture.
				get
				{
					System.Decimal? data = entity.V365;
					return (data == null) ? String.Empty : ((System.Decimal)data).ToString();
				}
				set
				{
					// Culture-dependent decimal parse.
					if (value == null || value.Length == 0)
						entity.V365 = null;
					else
						entity.V365 = Convert.ToDecimal(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_stockMaximo'
			/// </summary>
			public string ProductoStockMaximo
			{
				// Decimal rendered in the current culture.
				get
				{
					System.Decimal? data = entity.ProductoStockMaximo;
					return (data == null) ? String.Empty : ((System.Decimal)data).ToString();
				}
				set
				{
					// Culture-dependent decimal parse; no check against the minimum stock.
					if (value == null || value.Length == 0)
						entity.ProductoStockMaximo = null;
					else
						entity.ProductoStockMaximo = Convert.ToDecimal(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_similar'
			/// </summary>
			public string ProductoSimilar
			{
				// Text column; null maps to "".
				get
				{
					System.String data = entity.ProductoSimilar;
					return (data == null) ? String.Empty : ((System.String)data).ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.ProductoSimilar = null;
					else
						entity.ProductoSimilar = Convert.ToString(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_valoracionStock'
			/// </summary>
			public string ProductoValoracionStock
			{
				// Int32 rendered with Int32.ToString, with no group separators.
				get
				{
					System.Int32? data = entity.ProductoValoracionStock;
					return (data == null) ? String.Empty : ((System.Int32)data).ToString();
				}
				set
				{
					// "2" stores 2; "2,000" throws, because Convert.ToInt32 does not accept group
					// separators.
					if (value == null || value.Length == 0)
						entity.ProductoValoracionStock = null;
					else
						entity.ProductoValoracionStock = Convert.ToInt32(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_precioModifica'
			/// </summary>
			public string ProductoPrecioModifica
			{
				// Current-culture general date pattern, without fractional seconds.
				get
				{
					System.DateTime? data = entity.ProductoPrecioModifica;
					return (data == null) ? String.Empty : ((System.DateTime)data).ToString();
				}
				set
				{
					// Parsed by Convert.ToDateTime under the current culture.
					if (value == null || value.Length == 0)
						entity.ProductoPrecioModifica = null;
					else
						entity.ProductoPrecioModifica = Convert.ToDateTime(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_bloqueadoVenta'
			/// </summary>
			public string ProductoBloqueadoVenta
			{
				// Yields "True", "False" or "".
				get
				{
					System.Boolean? data = entity.ProductoBloqueadoVenta;
					return (data == null) ? String.Empty : ((System.Boolean)data).ToString();
				}
				set
				{
					// Case-insensitive "true"/"false" only; anything else throws.
					if (value == null || value.Length == 0)
						entity.ProductoBloqueadoVenta = null;
					else
						entity.ProductoBloqueadoVenta = Convert.ToBoolean(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_bloqueadoCompra'
			/// </summary>
			public string ProductoBloqueadoCompra
			{
				// Yields "True", "False" or "".
				get
				{
					System.Boolean? data = entity.ProductoBloqueadoCompra;
					return (data == null) ? String.Empty : ((System.Boolean)data).ToString();
				}
				set
				{
					// Empty text gives null, a third state beside true and false.
					if (value == null || value.Length == 0)
						entity.ProductoBloqueadoCompra = null;
					else
						entity.ProductoBloqueadoCompra = Convert.ToBoolean(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_codigoBarras'
			/// </summary>
			public string ProductoCodigoBarras
			{
				// Text returned unchanged, leading zeros included.
				get
				{
					System.String data = entity.ProductoCodigoBarras;
					return (data == null) ? String.Empty : ((System.String)data).ToString();
				}
				set
				{
					// Stored as text, so "0012" keeps its zeros.
					if (value == null || value.Length == 0)
						entity.ProductoCodigoBarras = null;
					else
						entity.ProductoCodigoBarras = Convert.ToString(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_precioVenta2'
			/// </summary>
			public string ProductoPrecioVenta2
			{
				// Decimal rendered in the current culture.
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta2;
					return (data == null) ? String.Empty : ((System.Decimal)data).ToString();
				}
				set
				{
					// Culture-dependent decimal parse.
					if (value == null || value.Length == 0)
						entity.ProductoPrecioVenta2 = null;
					else
						entity.ProductoPrecioVenta2 = Convert.ToDecimal(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_precioVenta3'
			/// </summary>
			public string ProductoPrecioVenta3
			{
				// Decimal rendered in the current culture.
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta3;
					return (data == null) ? String.Empty : ((System.Decimal)data).ToString();
				}
				set
				{
					// Culture-dependent decimal parse.
					if (value == null || value.Length == 0)
						entity.ProductoPrecioVenta3 = null;
					else
						entity.ProductoPrecioVenta3 = Convert.ToDecimal(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_precioVenta1SinIva'
			/// </summary>
			public string ProductoPrecioVenta1SinIva
			{
				// Decimal rendered in the current culture.
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta1SinIva;
					return (data == null) ? String.Empty : ((System.Decimal)data).ToString();
				}
				set
				{
					// Culture-dependent decimal parse; nothing is derived from other prices.
					if (value == null || value.Length == 0)
						entity.ProductoPrecioVenta1SinIva = null;
					else
						entity.ProductoPrecioVenta1SinIva = Convert.ToDecimal(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_precioVenta2SinIva'
			/// </summary>
			public string ProductoPrecioVenta2SinIva
			{
				// Decimal rendered in the current culture.
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta2SinIva;
					return (data == null) ? String.Empty : ((System.Decimal)data).ToString();
				}
				set
				{
					// Culture-dependent decimal parse.
					if (value == null || value.Length == 0)
						entity.ProductoPrecioVenta2SinIva = null;
					else
						entity.ProductoPrecioVenta2SinIva = Convert.ToDecimal(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_precioVenta3SinIva'
			/// </summary>
			public string ProductoPrecioVenta3SinIva
			{
				// Decimal rendered in the current culture.
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta3SinIva;
					return (data == null) ? String.Empty : ((System.Decimal)data).ToString();
				}
				set
				{
					// Culture-dependent decimal parse.
					if (value == null || value.Length == 0)
						entity.ProductoPrecioVenta3SinIva = null;
					else
						entity.ProductoPrecioVenta3SinIva = Convert.ToDecimal(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_PrecioCompraSinIva'
			/// </summary>
			public string ProductoPrecioCompraSinIva
			{
				// Decimal rendered in the current culture.
				get
				{
					System.Decimal? data = entity.ProductoPrecioCompraSinIva;
					return (data == null) ? String.Empty : ((System.Decimal)data).ToString();
				}
				set
				{
					// Culture-dependent decimal parse.
					if (value == null || value.Length == 0)
						entity.ProductoPrecioCompraSinIva = null;
					else
						entity.ProductoPrecioCompraSinIva = Convert.ToDecimal(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_codIvaVenta'
			/// </summary>
			public string ProductoCodIvaVenta
			{
				// Text column; null maps to "".
				get
				{
					System.String data = entity.ProductoCodIvaVenta;
					return (data == null) ? String.Empty : ((System.String)data).ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.ProductoCodIvaVenta = null;
					else
						entity.ProductoCodIvaVenta = Convert.ToString(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_codIvaCompra'
			/// </summary>
			public string ProductoCodIvaCompra
			{
				// Text column; null maps to "".
				get
				{
					System.String data = entity.ProductoCodIvaCompra;
					return (data == null) ? String.Empty : ((System.String)data).ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.ProductoCodIvaCompra = null;
					else
						entity.ProductoCodIvaCompra = Convert.ToString(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_controlaSerie'
			/// </summary>
			public string ProductoControlaSerie
			{
				// Yields "True", "False" or "".
				get
				{
					System.Boolean? data = entity.ProductoControlaSerie;
					return (data == null) ? String.Empty : ((System.Boolean)data).ToString();
				}
				set
				{
					// Convert.ToBoolean parse; "" clears to null.
					if (value == null || value.Length == 0)
						entity.ProductoControlaSerie = null;
					else
						entity.ProductoControlaSerie = Convert.ToBoolean(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_margenVenta1'
			/// </summary>
			public string ProductoMargenVenta1
			{
				// Decimal rendered in the current culture.
				get
				{
					System.Decimal? data = entity.ProductoMargenVenta1;
					return (data == null) ? String.Empty : ((System.Decimal)data).ToString();
				}
				set
				{
					// Culture-dependent decimal parse.
					if (value == null || value.Length == 0)
						entity.ProductoMargenVenta1 = null;
					else
						entity.ProductoMargenVenta1 = Convert.ToDecimal(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_margenVenta2'
			/// </summary>
			public string ProductoMargenVenta2
			{
				// Decimal rendered in the current culture.
				get
				{
					System.Decimal? data = entity.ProductoMargenVenta2;
					return (data == null) ? String.Empty : ((System.Decimal)data).ToString();
				}
				set
				{
					// Culture-dependent decimal parse.
					if (value == null || value.Length == 0)
						entity.ProductoMargenVenta2 = null;
					else
						entity.ProductoMargenVenta2 = Convert.ToDecimal(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_margenVenta3'
			/// </summary>
			public string ProductoMargenVenta3
			{
				// Decimal rendered in the current culture.
				get
				{
					System.Decimal? data = entity.ProductoMargenVenta3;
					return (data == null) ? String.Empty : ((System.Decimal)data).ToString();
				}
				set
				{
					// Culture-dependent decimal parse.
					if (value == null || value.Length == 0)
						entity.ProductoMargenVenta3 = null;
					else
						entity.ProductoMargenVenta3 = Convert.ToDecimal(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_identificaCliente'
			/// </summary>
			public string ProductoIdentificaCliente
			{
				// Yields "True", "False" or "".
				get
				{
					System.Boolean? data = entity.ProductoIdentificaCliente;
					return (data == null) ? String.Empty : ((System.Boolean)data).ToString();
				}
				set
				{
					// Convert.ToBoolean parse; "1" throws.
					if (value == null || value.Length == 0)
						entity.ProductoIdentificaCliente = null;
					else
						entity.ProductoIdentificaCliente = Convert.ToBoolean(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_codproveedor'
			/// </summary>
			public string ProductoCodproveedor
			{
				// Text column; null maps to "".
				get
				{
					System.String data = entity.ProductoCodproveedor;
					return (data == null) ? String.Empty : ((System.String)data).ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.ProductoCodproveedor = null;
					else
						entity.ProductoCodproveedor = Convert.ToString(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_lotepedido'
			/// </summary>
			public string ProductoLotepedido
			{
				// Decimal rendered in the current culture.
				get
				{
					System.Decimal? data = entity.ProductoLotepedido;
					return (data == null) ? String.Empty : ((System.Decimal)data).ToString();
				}
				set
				{
					// Culture-dependent decimal parse.
					if (value == null || value.Length == 0)
						entity.ProductoLotepedido = null;
					else
						entity.ProductoLotepedido = Convert.ToDecimal(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_seccion'
			/// </summary>
			public string ProductoSeccion
			{
				// Int32 rendered without separators.
				get
				{
					System.Int32? data = entity.ProductoSeccion;
					return (data == null) ? String.Empty : ((System.Int32)data).ToString();
				}
				set
				{
					// Integer parse; "4.0" throws a FormatException.
					if (value == null || value.Length == 0)
						entity.ProductoSeccion = null;
					else
						entity.ProductoSeccion = Convert.ToInt32(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_zona'
			/// </summary>
			public string ProductoZona
			{
				// Int32 rendered without separators.
				get
				{
					System.Int32? data = entity.ProductoZona;
					return (data == null) ? String.Empty : ((System.Int32)data).ToString();
				}
				set
				{
					// Integer parse; out-of-range text throws an OverflowException.
					if (value == null || value.Length == 0)
						entity.ProductoZona = null;
					else
						entity.ProductoZona = Convert.ToInt32(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_agente1_fk'
			/// </summary>
			public string ProductoAgente1Fk
			{
				// Int32 rendered without separators; null maps to "".
				get
				{
					System.Int32? data = entity.ProductoAgente1Fk;
					return (data == null) ? String.Empty : ((System.Int32)data).ToString();
				}
				set
				{
					// Integer parse, unlike ProductoMarcaFk, which stays text.
					if (value == null || value.Length == 0)
						entity.ProductoAgente1Fk = null;
					else
						entity.ProductoAgente1Fk = Convert.ToInt32(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_agente2_fk'
			/// </summary>
			public string ProductoAgente2Fk
			{
				// Int32 rendered without separators.
				get
				{
					System.Int32? data = entity.ProductoAgente2Fk;
					return (data == null) ? String.Empty : ((System.Int32)data).ToString();
				}
				set
				{
					// Integer parse with Convert.ToInt32.
					if (value == null || value.Length == 0)
						entity.ProductoAgente2Fk = null;
					else
						entity.ProductoAgente2Fk = Convert.ToInt32(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_agente3_fk'
			/// </summary>
			public string ProductoAgente3Fk
			{
				// Int32 rendered without separators.
				get
				{
					System.Int32? data = entity.ProductoAgente3Fk;
					return (data == null) ? String.Empty : ((System.Int32)data).ToString();
				}
				set
				{
					// Integer parse with Convert.ToInt32.
					if (value == null || value.Length == 0)
						entity.ProductoAgente3Fk = null;
					else
						entity.ProductoAgente3Fk = Convert.ToInt32(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_coms1'
			/// </summary>
			public string ProductoComs1
			{
				// Decimal rendered in the current culture.
				get
				{
					System.Decimal? data = entity.ProductoComs1;
					return (data == null) ? String.Empty : ((System.Decimal)data).ToString();
				}
				set
				{
					// Culture-dependent decimal parse.
					if (value == null || value.Length == 0)
						entity.ProductoComs1 = null;
					else
						entity.ProductoComs1 = Convert.ToDecimal(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_coms2'
			/// </summary>
			public string ProductoComs2
			{
				// Decimal rendered in the current culture.
				get
				{
					System.Decimal? data = entity.ProductoComs2;
					return (data == null) ? String.Empty : ((System.Decimal)data).ToString();
				}
				set
				{
					// Culture-dependent decimal parse.
					if (value == null || value.Length == 0)
						entity.ProductoComs2 = null;
					else
						entity.ProductoComs2 = Convert.ToDecimal(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_coms3'
			/// </summary>
			public string ProductoComs3
			{
				// Decimal rendered in the current culture.
				get
				{
					System.Decimal? data = entity.ProductoComs3;
					return (data == null) ? String.Empty : ((System.Decimal)data).ToString();
				}
				set
				{
					// Culture-dependent decimal parse.
					if (value == null || value.Length == 0)
						entity.ProductoComs3 = null;
					else
						entity.ProductoComs3 = Convert.ToDecimal(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_precioVenta4'
			/// </summary>
			public string ProductoPrecioVenta4
			{
				// Decimal rendered in the current culture.
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta4;
					return (data == null) ? String.Empty : ((System.Decimal)data).ToString();
				}
				set
				{
					// Culture-dependent decimal parse.
					if (value == null || value.Length == 0)
						entity.ProductoPrecioVenta4 = null;
					else
						entity.ProductoPrecioVenta4 = Convert.ToDecimal(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_precioVenta5'
			/// </summary>
			public string ProductoPrecioVenta5
			{
				// Decimal rendered in the current culture.
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta5;
					return (data == null) ? String.Empty : ((System.Decimal)data).ToString();
				}
				set
				{
					// Culture-dependent decimal parse.
					if (value == null || value.Length == 0)
						entity.ProductoPrecioVenta5 = null;
					else
						entity.ProductoPrecioVenta5 = Convert.ToDecimal(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_precioVenta6'
			/// </summary>
			public string ProductoPrecioVenta6
			{
				// Decimal rendered in the current culture.
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta6;
					return (data == null) ? String.Empty : ((System.Decimal)data).ToString();
				}
				set
				{
					// Culture-dependent decimal parse.
					if (value == null || value.Length == 0)
						entity.ProductoPrecioVenta6 = null;
					else
						entity.ProductoPrecioVenta6 = Convert.ToDecimal(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_precioVenta4SinIva'
			/// </summary>
			public string ProductoPrecioVenta4SinIva
			{
				// Decimal rendered in the current culture.
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta4SinIva;
					return (data == null) ? String.Empty : ((System.Decimal)data).ToString();
				}
				set
				{
					// Culture-dependent decimal parse.
					if (value == null || value.Length == 0)
						entity.ProductoPrecioVenta4SinIva = null;
					else
						entity.ProductoPrecioVenta4SinIva = Convert.ToDecimal(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_precioVenta5SinIva'
			/// </summary>
			public string ProductoPrecioVenta5SinIva
			{
				// Decimal rendered in the current culture.
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta5SinIva;
					return (data == null) ? String.Empty : ((System.Decimal)data).ToString();
				}
				set
				{
					// Culture-dependent decimal parse.
					if (value == null || value.Length == 0)
						entity.ProductoPrecioVenta5SinIva = null;
					else
						entity.ProductoPrecioVenta5SinIva = Convert.ToDecimal(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_precioVenta6SinIva'
			/// </summary>
			public string ProductoPrecioVenta6SinIva
			{
				// Decimal rendered in the current culture.
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta6SinIva;
					return (data == null) ? String.Empty : ((System.Decimal)data).ToString();
				}
				set
				{
					// Culture-dependent decimal parse.
					if (value == null || value.Length == 0)
						entity.ProductoPrecioVenta6SinIva = null;
					else
						entity.ProductoPrecioVenta6SinIva = Convert.ToDecimal(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_margenVenta4'
			/// </summary>
			public string ProductoMargenVenta4
			{
				// Decimal rendered in the current culture.
				get
				{
					System.Decimal? data = entity.ProductoMargenVenta4;
					return (data == null) ? String.Empty : ((System.Decimal)data).ToString();
				}
				set
				{
					// Culture-dependent decimal parse.
					if (value == null || value.Length == 0)
						entity.ProductoMargenVenta4 = null;
					else
						entity.ProductoMargenVenta4 = Convert.ToDecimal(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_margenVenta5'
			/// </summary>
			public string ProductoMargenVenta5
			{
				// Decimal rendered in the current culture.
				get
				{
					System.Decimal? data = entity.ProductoMargenVenta5;
					return (data == null) ? String.Empty : ((System.Decimal)data).ToString();
				}
				set
				{
					// Culture-dependent decimal parse.
					if (value == null || value.Length == 0)
						entity.ProductoMargenVenta5 = null;
					else
						entity.ProductoMargenVenta5 = Convert.ToDecimal(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_margenVenta6'
			/// </summary>
			public string ProductoMargenVenta6
			{
				// Decimal rendered in the current culture.
				get
				{
					System.Decimal? data = entity.ProductoMargenVenta6;
					return (data == null) ? String.Empty : ((System.Decimal)data).ToString();
				}
				set
				{
					// Culture-dependent decimal parse.
					if (value == null || value.Length == 0)
						entity.ProductoMargenVenta6 = null;
					else
						entity.ProductoMargenVenta6 = Convert.ToDecimal(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_refproveedor'
			/// </summary>
			public string ProductoRefproveedor
			{
				// Text column; null maps to "".
				get
				{
					System.String data = entity.ProductoRefproveedor;
					return (data == null) ? String.Empty : ((System.String)data).ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.ProductoRefproveedor = null;
					else
						entity.ProductoRefproveedor = Convert.ToString(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_ultimacompra'
			/// </summary>
			public string ProductoUltimacompra
			{
				// General date pattern without milliseconds.
				get
				{
					System.DateTime? data = entity.ProductoUltimacompra;
					return (data == null) ? String.Empty : ((System.DateTime)data).ToString();
				}
				set
				{
					// Parsed under the current culture; ambiguous day/month text depends on it.
					if (value == null || value.Length == 0)
						entity.ProductoUltimacompra = null;
					else
						entity.ProductoUltimacompra = Convert.ToDateTime(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_ultimaventa'
			/// </summary>
			public string ProductoUltimaventa
			{
				// General date pattern without milliseconds.
				get
				{
					System.DateTime? data = entity.ProductoUltimaventa;
					return (data == null) ? String.Empty : ((System.DateTime)data).ToString();
				}
				set
				{
					// Parsed under the current culture.
					if (value == null || value.Length == 0)
						entity.ProductoUltimaventa = null;
					else
						entity.ProductoUltimaventa = Convert.ToDateTime(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_codseccion'
			/// </summary>
			public string ProductoCodseccion
			{
				// Text column; null maps to "".
				get
				{
					System.String data = entity.ProductoCodseccion;
					return (data == null) ? String.Empty : ((System.String)data).ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.ProductoCodseccion = null;
					else
						entity.ProductoCodseccion = Convert.ToString(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.seccion_desc'
			/// </summary>
			public string SeccionDesc
			{
				// Text column; null maps to "".
				get
				{
					System.String data = entity.SeccionDesc;
					return (data == null) ? String.Empty : ((System.String)data).ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.SeccionDesc = null;
					else
						entity.SeccionDesc = Convert.ToString(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_cuotaiva1'
			/// </summary>
			public string ProductoCuotaiva1
			{
				// Decimal rendered in the current culture.
				get
				{
					System.Decimal? data = entity.ProductoCuotaiva1;
					return (data == null) ? String.Empty : ((System.Decimal)data).ToString();
				}
				set
				{
					// Culture-dependent decimal parse.
					if (value == null || value.Length == 0)
						entity.ProductoCuotaiva1 = null;
					else
						entity.ProductoCuotaiva1 = Convert.ToDecimal(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_cuotaiva2'
			/// </summary>
			public string ProductoCuotaiva2
			{
				// Decimal rendered in the current culture.
				get
				{
					System.Decimal? data = entity.ProductoCuotaiva2;
					return (data == null) ? String.Empty : ((System.Decimal)data).ToString();
				}
				set
				{
					// Culture-dependent decimal parse.
					if (value == null || value.Length == 0)
						entity.ProductoCuotaiva2 = null;
					else
						entity.ProductoCuotaiva2 = Convert.ToDecimal(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_cuotaiva3'
			/// </summary>
			public string ProductoCuotaiva3
			{
				// Decimal rendered in the current culture.
				get
				{
					System.Decimal? data = entity.ProductoCuotaiva3;
					return (data == null) ? String.Empty : ((System.Decimal)data).ToString();
				}
				set
				{
					// Culture-dependent decimal parse.
					if (value == null || value.Length == 0)
						entity.ProductoCuotaiva3 = null;
					else
						entity.ProductoCuotaiva3 = Convert.ToDecimal(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_cuotaiva4'
			/// </summary>
			public string ProductoCuotaiva4
			{
				// Decimal rendered in the current culture.
				get
				{
					System.Decimal? data = entity.ProductoCuotaiva4;
					return (data == null) ? String.Empty : ((System.Decimal)data).ToString();
				}
				set
				{
					// Culture-dependent decimal parse.
					if (value == null || value.Length == 0)
						entity.ProductoCuotaiva4 = null;
					else
						entity.ProductoCuotaiva4 = Convert.ToDecimal(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_cuotaiva5'
			/// </summary>
			public string ProductoCuotaiva5
			{
				// Decimal rendered in the current culture.
				get
				{
					System.Decimal? data = entity.ProductoCuotaiva5;
					return (data == null) ? String.Empty : ((System.Decimal)data).ToString();
				}
				set
				{
					// Culture-dependent decimal parse.
					if (value == null || value.Length == 0)
						entity.ProductoCuotaiva5 = null;
					else
						entity.ProductoCuotaiva5 = Convert.ToDecimal(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_cuotaiva6'
			/// </summary>
			public string ProductoCuotaiva6
			{
				// Decimal rendered in the current culture.
				get
				{
					System.Decimal? data = entity.ProductoCuotaiva6;
					return (data == null) ? String.Empty : ((System.Decimal)data).ToString();
				}
				set
				{
					// Culture-dependent decimal parse.
					if (value == null || value.Length == 0)
						entity.ProductoCuotaiva6 = null;
					else
						entity.ProductoCuotaiva6 = Convert.ToDecimal(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_relacionpadre'
			/// </summary>
			public string ProductoRelacionpadre
			{
				// Text column; null maps to "".
				get
				{
					System.String data = entity.ProductoRelacionpadre;
					return (data == null) ? String.Empty : ((System.String)data).ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.ProductoRelacionpadre = null;
					else
						entity.ProductoRelacionpadre = Convert.ToString(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_relacionunidad'
			/// </summary>
			public string ProductoRelacionunidad
			{
				// Decimal rendered in the current culture.
				get
				{
					System.Decimal? data = entity.ProductoRelacionunidad;
					return (data == null) ? String.Empty : ((System.Decimal)data).ToString();
				}
				set
				{
					// Culture-dependent decimal parse.
					if (value == null || value.Length == 0)
						entity.ProductoRelacionunidad = null;
					else
						entity.ProductoRelacionunidad = Convert.ToDecimal(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_puntopedido'
			/// </summary>
			public string ProductoPuntopedido
			{
				// Decimal rendered in the current culture.
				get
				{
					System.Decimal? data = entity.ProductoPuntopedido;
					return (data == null) ? String.Empty : ((System.Decimal)data).ToString();
				}
				set
				{
					// Culture-dependent decimal parse.
					if (value == null || value.Length == 0)
						entity.ProductoPuntopedido = null;
					else
						entity.ProductoPuntopedido = Convert.ToDecimal(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_color_codigo'
			/// </summary>
			public string ProductoColorCodigo
			{
				// Int32 rendered without separators.
				get
				{
					System.Int32? data = entity.ProductoColorCodigo;
					return (data == null) ? String.Empty : ((System.Int32)data).ToString();
				}
				set
				{
					// Integer parse with Convert.ToInt32.
					if (value == null || value.Length == 0)
						entity.ProductoColorCodigo = null;
					else
						entity.ProductoColorCodigo = Convert.ToInt32(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_dimension_ancho'
			/// </summary>
			public string ProductoDimensionAncho
			{
				// Decimal rendered in the current culture.
				get
				{
					System.Decimal? data = entity.ProductoDimensionAncho;
					return (data == null) ? String.Empty : ((System.Decimal)data).ToString();
				}
				set
				{
					// Culture-dependent decimal parse; negatives are accepted.
					if (value == null || value.Length == 0)
						entity.ProductoDimensionAncho = null;
					else
						entity.ProductoDimensionAncho = Convert.ToDecimal(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_dimension_largo'
			/// </summary>
			public string ProductoDimensionLargo
			{
				// Decimal rendered in the current culture.
				get
				{
					System.Decimal? data = entity.ProductoDimensionLargo;
					return (data == null) ? String.Empty : ((System.Decimal)data).ToString();
				}
				set
				{
					// Culture-dependent decimal parse.
					if (value == null || value.Length == 0)
						entity.ProductoDimensionLargo = null;
					else
						entity.ProductoDimensionLargo = Convert.ToDecimal(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_dimension_alto'
			/// </summary>
			public string ProductoDimensionAlto
			{
				// Decimal rendered in the current culture.
				get
				{
					System.Decimal? data = entity.ProductoDimensionAlto;
					return (data == null) ? String.Empty : ((System.Decimal)data).ToString();
				}
				set
				{
					// Culture-dependent decimal parse.
					if (value == null || value.Length == 0)
						entity.ProductoDimensionAlto = null;
					else
						entity.ProductoDimensionAlto = Convert.ToDecimal(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_peso'
			/// </summary>
			public string ProductoPeso
			{
				// Decimal rendered in the current culture.
				get
				{
					System.Decimal? data = entity.ProductoPeso;
					return (data == null) ? String.Empty : ((System.Decimal)data).ToString();
				}
				set
				{
					// Culture-dependent decimal parse.
					if (value == null || value.Length == 0)
						entity.ProductoPeso = null;
					else
						entity.ProductoPeso = Convert.ToDecimal(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_esFabricado'
			/// </summary>
			public string ProductoEsFabricado
			{
				// Yields "True", "False" or "".
				get
				{
					System.Boolean? data = entity.ProductoEsFabricado;
					return (data == null) ? String.Empty : ((System.Boolean)data).ToString();
				}
				set
				{
					// Convert.ToBoolean parse.
					if (value == null || value.Length == 0)
						entity.ProductoEsFabricado = null;
					else
						entity.ProductoEsFabricado = Convert.ToBoolean(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_formatoCompra'
			/// </summary>
			public string ProductoFormatoCompra
			{
				// Text column; null maps to "".
				get
				{
					System.String data = entity.ProductoFormatoCompra;
					return (data == null) ? String.Empty : ((System.String)data).ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.ProductoFormatoCompra = null;
					else
						entity.ProductoFormatoCompra = Convert.ToString(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_formatoCompraEquivalenciaUnidades'
			/// </summary>
			public string ProductoFormatoCompraEquivalenciaUnidades
			{
				// Decimal rendered in the current culture.
				get
				{
					System.Decimal? data = entity.ProductoFormatoCompraEquivalenciaUnidades;
					return (data == null) ? String.Empty : ((System.Decimal)data).ToString();
				}
				set
				{
					// Culture-dependent decimal parse; "0" is stored as zero.
					if (value == null || value.Length == 0)
						entity.ProductoFormatoCompraEquivalenciaUnidades = null;
					else
						entity.ProductoFormatoCompraEquivalenciaUnidades = Convert.ToDecimal(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_orden'
			/// </summary>
			public string ProductoOrden
			{
				// Decimal, so an order such as 1.5 is rendered with the culture's separator.
				get
				{
					System.Decimal? data = entity.ProductoOrden;
					return (data == null) ? String.Empty : ((System.Decimal)data).ToString();
				}
				set
				{
					// Culture-dependent decimal parse.
					if (value == null || value.Length == 0)
						entity.ProductoOrden = null;
					else
						entity.ProductoOrden = Convert.ToDecimal(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_formato_presentacion'
			/// </summary>
			public string ProductoFormatoPresentacion
			{
				// Text column; null maps to "".
				get
				{
					System.String data = entity.ProductoFormatoPresentacion;
					return (data == null) ? String.Empty : ((System.String)data).ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.ProductoFormatoPresentacion = null;
					else
						entity.ProductoFormatoPresentacion = Convert.ToString(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_fijar_precio_venta'
			/// </summary>
			public string ProductoFijarPrecioVenta
			{
				// Int32 rendered without separators.
				get
				{
					System.Int32? data = entity.ProductoFijarPrecioVenta;
					return (data == null) ? String.Empty : ((System.Int32)data).ToString();
				}
				set
				{
					// Integer parse; "True" throws even though the name reads like a flag.
					if (value == null || value.Length == 0)
						entity.ProductoFijarPrecioVenta = null;
					else
						entity.ProductoFijarPrecioVenta = Convert.ToInt32(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.Desc_Formato_Venta'
			/// </summary>
			public string DescFormatoVenta
			{
				// Text column; null maps to "".
				get
				{
					System.String data = entity.DescFormatoVenta;
					return (data == null) ? String.Empty : ((System.String)data).ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.DescFormatoVenta = null;
					else
						entity.DescFormatoVenta = Convert.ToString(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_stock_disponible_para_venta'
			/// </summary>
			public string ProductoStockDisponibleParaVenta
			{
				// Decimal rendered in the current culture.
				get
				{
					System.Decimal? data = entity.ProductoStockDisponibleParaVenta;
					return (data == null) ? String.Empty : ((System.Decimal)data).ToString();
				}
				set
				{
					// Culture-dependent decimal parse.
					if (value == null || value.Length == 0)
						entity.ProductoStockDisponibleParaVenta = null;
					else
						entity.ProductoStockDisponibleParaVenta = Convert.ToDecimal(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_pvpr'
			/// </summary>
			public string ProductoPvpr
			{
				// Decimal rendered in the current culture.
				get
				{
					System.Decimal? data = entity.ProductoPvpr;
					return (data == null) ? String.Empty : ((System.Decimal)data).ToString();
				}
				set
				{
					// Culture-dependent decimal parse.
					if (value == null || value.Length == 0)
						entity.ProductoPvpr = null;
					else
						entity.ProductoPvpr = Convert.ToDecimal(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_en_liquidacion'
			/// </summary>
			public string ProductoEnLiquidacion
			{
				// Yields "True", "False" or "".
				get
				{
					System.Boolean? data = entity.ProductoEnLiquidacion;
					return (data == null) ? String.Empty : ((System.Boolean)data).ToString();
				}
				set
				{
					// Convert.ToBoolean parse.
					if (value == null || value.Length == 0)
						entity.ProductoEnLiquidacion = null;
					else
						entity.ProductoEnLiquidacion = Convert.ToBoolean(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_aprovisionamiento'
			/// </summary>
			public string ProductoAprovisionamiento
			{
				// Int32 rendered without separators.
				get
				{
					System.Int32? data = entity.ProductoAprovisionamiento;
					return (data == null) ? String.Empty : ((System.Int32)data).ToString();
				}
				set
				{
					// Integer parse with Convert.ToInt32.
					if (value == null || value.Length == 0)
						entity.ProductoAprovisionamiento = null;
					else
						entity.ProductoAprovisionamiento = Convert.ToInt32(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_publicarEnWeb'
			/// </summary>
			public string ProductoPublicarEnWeb
			{
				// Yields "True", "False" or "".
				get
				{
					System.Boolean? data = entity.ProductoPublicarEnWeb;
					return (data == null) ? String.Empty : ((System.Boolean)data).ToString();
				}
				set
				{
					// Convert.ToBoolean parse.
					if (value == null || value.Length == 0)
						entity.ProductoPublicarEnWeb = null;
					else
						entity.ProductoPublicarEnWeb = Convert.ToBoolean(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_mostraprecioenweb'
			/// </summary>
			public string ProductoMostraprecioenweb
			{
				// Yields "True", "False" or "".
				get
				{
					System.Boolean? data = entity.ProductoMostraprecioenweb;
					return (data == null) ? String.Empty : ((System.Boolean)data).ToString();
				}
				set
				{
					// Convert.ToBoolean parse.
					if (value == null || value.Length == 0)
						entity.ProductoMostraprecioenweb = null;
					else
						entity.ProductoMostraprecioenweb = Convert.ToBoolean(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_unidadesminimasweb'
			/// </summary>
			public string ProductoUnidadesminimasweb
			{
				// Int32 rendered without separators.
				get
				{
					System.Int32? data = entity.ProductoUnidadesminimasweb;
					return (data == null) ? String.Empty : ((System.Int32)data).ToString();
				}
				set
				{
					// Integer parse; "1.0" throws.
					if (value == null || value.Length == 0)
						entity.ProductoUnidadesminimasweb = null;
					else
						entity.ProductoUnidadesminimasweb = Convert.ToInt32(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_descripcionTicket'
			/// </summary>
			public string ProductoDescripcionTicket
			{
				// Text column; null maps to "".
				get
				{
					System.String data = entity.ProductoDescripcionTicket;
					return (data == null) ? String.Empty : ((System.String)data).ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.ProductoDescripcionTicket = null;
					else
						entity.ProductoDescripcionTicket = Convert.ToString(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_visibleIndividualmente'
			/// </summary>
			public string ProductoVisibleIndividualmente
			{
				// Yields "True", "False" or "".
				get
				{
					System.Boolean? data = entity.ProductoVisibleIndividualmente;
					return (data == null) ? String.Empty : ((System.Boolean)data).ToString();
				}
				set
				{
					// Convert.ToBoolean parse.
					if (value == null || value.Length == 0)
						entity.ProductoVisibleIndividualmente = null;
					else
						entity.ProductoVisibleIndividualmente = Convert.ToBoolean(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_productosAsociados'
			/// </summary>
			public string ProductoProductosAsociados
			{
				// Text column returned as one string.
				get
				{
					System.String data = entity.ProductoProductosAsociados;
					return (data == null) ? String.Empty : ((System.String)data).ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.ProductoProductosAsociados = null;
					else
						entity.ProductoProductosAsociados = Convert.ToString(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_unidadDeMedida'
			/// </summary>
			public string ProductoUnidadDeMedida
			{
				// Text column; null maps to "".
				get
				{
					System.String data = entity.ProductoUnidadDeMedida;
					return (data == null) ? String.Empty : ((System.String)data).ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.ProductoUnidadDeMedida = null;
					else
						entity.ProductoUnidadDeMedida = Convert.ToString(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_cantidadDeUnidadDeMedida'
			/// </summary>
			public string ProductoCantidadDeUnidadDeMedida
			{
				// Decimal rendered in the current culture.
				get
				{
					System.Decimal? data = entity.ProductoCantidadDeUnidadDeMedida;
					return (data == null) ? String.Empty : ((System.Decimal)data).ToString();
				}
				set
				{
					// Culture-dependent decimal parse.
					if (value == null || value.Length == 0)
						entity.ProductoCantidadDeUnidadDeMedida = null;
					else
						entity.ProductoCantidadDeUnidadDeMedida = Convert.ToDecimal(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_precioOfertaSinIva'
			/// </summary>
			public string ProductoPrecioOfertaSinIva
			{
				// Decimal rendered in the current culture.
				get
				{
					System.Decimal? data = entity.ProductoPrecioOfertaSinIva;
					return (data == null) ? String.Empty : ((System.Decimal)data).ToString();
				}
				set
				{
					// Culture-dependent decimal parse.
					if (value == null || value.Length == 0)
						entity.ProductoPrecioOfertaSinIva = null;
					else
						entity.ProductoPrecioOfertaSinIva = Convert.ToDecimal(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_precioOfertaConIva'
			/// </summary>
			public string ProductoPrecioOfertaConIva
			{
				// Decimal rendered in the current culture.
				get
				{
					System.Decimal? data = entity.ProductoPrecioOfertaConIva;
					return (data == null) ? String.Empty : ((System.Decimal)data).ToString();
				}
				set
				{
					// Culture-dependent decimal parse.
					if (value == null || value.Length == 0)
						entity.ProductoPrecioOfertaConIva = null;
					else
						entity.ProductoPrecioOfertaConIva = Convert.ToDecimal(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_ofertaDesde'
			/// </summary>
			public string ProductoOfertaDesde
			{
				// General date pattern without milliseconds.
				get
				{
					System.DateTime? data = entity.ProductoOfertaDesde;
					return (data == null) ? String.Empty : ((System.DateTime)data).ToString();
				}
				set
				{
					// Parsed under the current culture.
					if (value == null || value.Length == 0)
						entity.ProductoOfertaDesde = null;
					else
						entity.ProductoOfertaDesde = Convert.ToDateTime(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_ofertaHasta'
			/// </summary>
			public string ProductoOfertaHasta
			{
				// General date pattern without milliseconds.
				get
				{
					System.DateTime? data = entity.ProductoOfertaHasta;
					return (data == null) ? String.Empty : ((System.DateTime)data).ToString();
				}
				set
				{
					// Parsed under the current culture; no check against ProductoOfertaDesde.
					if (value == null || value.Length == 0)
						entity.ProductoOfertaHasta = null;
					else
						entity.ProductoOfertaHasta = Convert.ToDateTime(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.marca_nombre'
			/// </summary>
			public string MarcaNombre
			{
				// Text column; null maps to "".
				get
				{
					System.String data = entity.MarcaNombre;
					return (data == null) ? String.Empty : ((System.String)data).ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.MarcaNombre = null;
					else
						entity.MarcaNombre = Convert.ToString(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.proveedor_nombre'
			/// </summary>
			public string ProveedorNombre
			{
				// Text column; null maps to "".
				get
				{
					System.String data = entity.ProveedorNombre;
					return (data == null) ? String.Empty : ((System.String)data).ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.ProveedorNombre = null;
					else
						entity.ProveedorNombre = Convert.ToString(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.Familia'
			/// </summary>
			public string Familia
			{
				// Text column; null maps to "".
				get
				{
					System.String data = entity.Familia;
					return (data == null) ? String.Empty : ((System.String)data).ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.Familia = null;
					else
						entity.Familia = Convert.ToString(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.acumulado_lote'
			/// </summary>
			public string AcumuladoLote
			{
				// Text column; null maps to "".
				get
				{
					System.String data = entity.AcumuladoLote;
					return (data == null) ? String.Empty : ((System.String)data).ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.AcumuladoLote = null;
					else
						entity.AcumuladoLote = Convert.ToString(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.acumulado_codAlmacen'
			/// </summary>
			public string AcumuladoCodAlmacen
			{
				// Text column; null maps to "".
				get
				{
					System.String data = entity.AcumuladoCodAlmacen;
					return (data == null) ? String.Empty : ((System.String)data).ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.AcumuladoCodAlmacen = null;
					else
						entity.AcumuladoCodAlmacen = Convert.ToString(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.Fecha_Ult_Inventario'
			/// </summary>
			public string FechaUltInventario
			{
				// General date pattern without milliseconds.
				get
				{
					System.DateTime? data = entity.FechaUltInventario;
					return (data == null) ? String.Empty : ((System.DateTime)data).ToString();
				}
				set
				{
					// Parsed under the current culture.
					if (value == null || value.Length == 0)
						entity.FechaUltInventario = null;
					else
						entity.FechaUltInventario = Convert.ToDateTime(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.Ult_Inventario'
			/// </summary>
			public string UltInventario
			{
				// Text column; null maps to "".
				get
				{
					System.String data = entity.UltInventario;
					return (data == null) ? String.Empty : ((System.String)data).ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.UltInventario = null;
					else
						entity.UltInventario = Convert.ToString(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.acumulado_stockReal'
			/// </summary>
			public string AcumuladoStockReal
			{
				// Decimal rendered in the current culture.
				get
				{
					System.Decimal? data = entity.AcumuladoStockReal;
					return (data == null) ? String.Empty : ((System.Decimal)data).ToString();
				}
				set
				{
					// Culture-dependent decimal parse.
					if (value == null || value.Length == 0)
						entity.AcumuladoStockReal = null;
					else
						entity.AcumuladoStockReal = Convert.ToDecimal(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.acumulado_totalCompras'
			/// </summary>
			public string AcumuladoTotalCompras
			{
				// Decimal rendered in the current culture.
				get
				{
					System.Decimal? data = entity.AcumuladoTotalCompras;
					return (data == null) ? String.Empty : ((System.Decimal)data).ToString();
				}
				set
				{
					// Culture-dependent decimal parse.
					if (value == null || value.Length == 0)
						entity.AcumuladoTotalCompras = null;
					else
						entity.AcumuladoTotalCompras = Convert.ToDecimal(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.acumulado_precioUltimaEntrada'
			/// </summary>
			public string AcumuladoPrecioUltimaEntrada
			{
				// Decimal rendered in the current culture.
				get
				{
					System.Decimal? data = entity.AcumuladoPrecioUltimaEntrada;
					return (data == null) ? String.Empty : ((System.Decimal)data).ToString();
				}
				set
				{
					// Culture-dependent decimal parse.
					if (value == null || value.Length == 0)
						entity.AcumuladoPrecioUltimaEntrada = null;
					else
						entity.AcumuladoPrecioUltimaEntrada = Convert.ToDecimal(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.acumulado_importeCompras'
			/// </summary>
			public string AcumuladoImporteCompras
			{
				// Decimal rendered in the current culture.
				get
				{
					System.Decimal? data = entity.AcumuladoImporteCompras;
					return (data == null) ? String.Empty : ((System.Decimal)data).ToString();
				}
				set
				{
					// Culture-dependent decimal parse.
					if (value == null || value.Length == 0)
						entity.AcumuladoImporteCompras = null;
					else
						entity.AcumuladoImporteCompras = Convert.ToDecimal(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.Disponibilidad'
			/// </summary>
			public string Disponibilidad
			{
				// Decimal rendered in the current culture.
				get
				{
					System.Decimal? data = entity.Disponibilidad;
					return (data == null) ? String.Empty : ((System.Decimal)data).ToString();
				}
				set
				{
					// Culture-dependent decimal parse.
					if (value == null || value.Length == 0)
						entity.Disponibilidad = null;
					else
						entity.Disponibilidad = Convert.ToDecimal(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.acumulado_pmcp'
			/// </summary>
			public string AcumuladoPmcp
			{
				// Decimal rendered in the current culture.
				get
				{
					System.Decimal? data = entity.AcumuladoPmcp;
					return (data == null) ? String.Empty : ((System.Decimal)data).ToString();
				}
				set
				{
					// Culture-dependent decimal parse.
					if (value == null || value.Length == 0)
						entity.AcumuladoPmcp = null;
					else
						entity.AcumuladoPmcp = Convert.ToDecimal(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.acumulado_pmcstkdisp'
			/// </summary>
			public string AcumuladoPmcstkdisp
			{
				// Decimal rendered in the current culture.
				get
				{
					System.Decimal? data = entity.AcumuladoPmcstkdisp;
					return (data == null) ? String.Empty : ((System.Decimal)data).ToString();
				}
				set
				{
					// Culture-dependent decimal parse.
					if (value == null || value.Length == 0)
						entity.AcumuladoPmcstkdisp = null;
					else
						entity.AcumuladoPmcstkdisp = Convert.ToDecimal(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.acumulado_totalVentas'
			/// </summary>
			public string AcumuladoTotalVentas
			{
				// Decimal rendered in the current culture.
				get
				{
					System.Decimal? data = entity.AcumuladoTotalVentas;
					return (data == null) ? String.Empty : ((System.Decimal)data).ToString();
				}
				set
				{
					// Culture-dependent decimal parse.
					if (value == null || value.Length == 0)
						entity.AcumuladoTotalVentas = null;
					else
						entity.AcumuladoTotalVentas = Convert.ToDecimal(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.acumulado_totalSalida'
			/// </summary>
			public string AcumuladoTotalSalida
			{
				// Decimal rendered in the current culture.
				get
				{
					System.Decimal? data = entity.AcumuladoTotalSalida;
					return (data == null) ? String.Empty : ((System.Decimal)data).ToString();
				}
				set
				{
					// Culture-dependent decimal parse.
					if (value == null || value.Length == 0)
						entity.AcumuladoTotalSalida = null;
					else
						entity.AcumuladoTotalSalida = Convert.ToDecimal(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.acumulado_importeVentas'
			/// </summary>
			public string AcumuladoImporteVentas
			{
				// Decimal rendered in the current culture.
				get
				{
					System.Decimal? data = entity.AcumuladoImporteVentas;
					return (data == null) ? String.Empty : ((System.Decimal)data).ToString();
				}
				set
				{
					// Culture-dependent decimal parse.
					if (value == null || value.Length == 0)
						entity.AcumuladoImporteVentas = null;
					else
						entity.AcumuladoImporteVentas = Convert.ToDecimal(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.acumulado_pmvp'
			/// </summary>
			public string AcumuladoPmvp
			{
				// Decimal rendered in the current culture.
				get
				{
					System.Decimal? data = entity.AcumuladoPmvp;
					return (data == null) ? String.Empty : ((System.Decimal)data).ToString();
				}
				set
				{
					// Culture-dependent decimal parse.
					if (value == null || value.Length == 0)
						entity.AcumuladoPmvp = null;
					else
						entity.AcumuladoPmvp = Convert.ToDecimal(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_padreId'
			/// </summary>
			public string ProductoPadreId
			{
				// Int32 rendered without separators; null maps to "".
				get
				{
					System.Int32? data = entity.ProductoPadreId;
					return (data == null) ? String.Empty : ((System.Int32)data).ToString();
				}
				set
				{
					// Integer parse with Convert.ToInt32.
					if (value == null || value.Length == 0)
						entity.ProductoPadreId = null;
					else
						entity.ProductoPadreId = Convert.ToInt32(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_declinacion'
			/// </summary>
			public string ProductoDeclinacion
			{
				// Text column; null maps to "".
				get
				{
					System.String data = entity.ProductoDeclinacion;
					return (data == null) ? String.Empty : ((System.String)data).ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.ProductoDeclinacion = null;
					else
						entity.ProductoDeclinacion = Convert.ToString(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_ordenHijo'
			/// </summary>
			public string ProductoOrdenHijo
			{
				// Int32 rendered without separators.
				get
				{
					System.Int32? data = entity.ProductoOrdenHijo;
					return (data == null) ? String.Empty : ((System.Int32)data).ToString();
				}
				set
				{
					// Integer parse with Convert.ToInt32.
					if (value == null || value.Length == 0)
						entity.ProductoOrdenHijo = null;
					else
						entity.ProductoOrdenHijo = Convert.ToInt32(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_desactivado'
			/// </summary>
			public string ProductoDesactivado
			{
				// Yields "True", "False" or "".
				get
				{
					System.Boolean? data = entity.ProductoDesactivado;
					return (data == null) ? String.Empty : ((System.Boolean)data).ToString();
				}
				set
				{
					// Convert.ToBoolean parse.
					if (value == null || value.Length == 0)
						entity.ProductoDesactivado = null;
					else
						entity.ProductoDesactivado = Convert.ToBoolean(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.PrecioVenta'
			/// </summary>
			public string PrecioVenta
			{
				// Decimal rendered in the current culture.
				get
				{
					System.Decimal? data = entity.PrecioVenta;
					return (data == null) ? String.Empty : ((System.Decimal)data).ToString();
				}
				set
				{
					// Culture-dependent decimal parse.
					if (value == null || value.Length == 0)
						entity.PrecioVenta = null;
					else
						entity.PrecioVenta = Convert.ToDecimal(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.Oferta'
			/// </summary>
			public string Oferta
			{
				// Text column; null maps to "".
				get
				{
					System.String data = entity.Oferta;
					return (data == null) ? String.Empty : ((System.String)data).ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.Oferta = null;
					else
						entity.Oferta = Convert.ToString(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_referenciaweb'
			/// </summary>
			public string ProductoReferenciaweb
			{
				// Text column; null maps to "".
				get
				{
					System.String data = entity.ProductoReferenciaweb;
					return (data == null) ? String.Empty : ((System.String)data).ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.ProductoReferenciaweb = null;
					else
						entity.ProductoReferenciaweb = Convert.ToString(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_estado'
			/// </summary>
			public string ProductoEstado
			{
				// Int32 rendered without separators.
				get
				{
					System.Int32? data = entity.ProductoEstado;
					return (data == null) ? String.Empty : ((System.Int32)data).ToString();
				}
				set
				{
					// Integer parse with Convert.ToInt32.
					if (value == null || value.Length == 0)
						entity.ProductoEstado = null;
					else
						entity.ProductoEstado = Convert.ToInt32(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_visibilidad'
			/// </summary>
			public string ProductoVisibilidad
			{
				// Int32 rendered without separators.
				get
				{
					System.Int32? data = entity.ProductoVisibilidad;
					return (data == null) ? String.Empty : ((System.Int32)data).ToString();
				}
				set
				{
					// Integer parse with Convert.ToInt32.
					if (value == null || value.Length == 0)
						entity.ProductoVisibilidad = null;
					else
						entity.ProductoVisibilidad = Convert.ToInt32(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_alquiler'
			/// </summary>
			public string ProductoAlquiler
			{
				// Yields "True", "False" or "".
				get
				{
					System.Boolean? data = entity.ProductoAlquiler;
					return (data == null) ? String.Empty : ((System.Boolean)data).ToString();
				}
				set
				{
					// Convert.ToBoolean parse.
					if (value == null || value.Length == 0)
						entity.ProductoAlquiler = null;
					else
						entity.ProductoAlquiler = Convert.ToBoolean(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.Estado_web'
			/// </summary>
			public string EstadoWeb
			{
				// Text column; null maps to "".
				get
				{
					System.String data = entity.EstadoWeb;
					return (data == null) ? String.Empty : ((System.String)data).ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.EstadoWeb = null;
					else
						entity.EstadoWeb = Convert.ToString(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.Visibilidad_Web'
			/// </summary>
			public string VisibilidadWeb
			{
				// Text column; null maps to "".
				get
				{
					System.String data = entity.VisibilidadWeb;
					return (data == null) ? String.Empty : ((System.String)data).ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.VisibilidadWeb = null;
					else
						entity.VisibilidadWeb = Convert.ToString(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.etiquetas'
			/// </summary>
			public string Etiquetas
			{
				// Text column; null maps to "".
				get
				{
					System.String data = entity.Etiquetas;
					return (data == null) ? String.Empty : ((System.String)data).ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.Etiquetas = null;
					else
						entity.Etiquetas = Convert.ToString(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.Reglaprecios'
			/// </summary>
			public string Reglaprecios
			{
				// Text column; null maps to "".
				get
				{
					System.String data = entity.Reglaprecios;
					return (data == null) ? String.Empty : ((System.String)data).ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.Reglaprecios = null;
					else
						entity.Reglaprecios = Convert.ToString(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.Precioneto'
			/// </summary>
			public string Precioneto
			{
				// Decimal rendered in the current culture.
				get
				{
					System.Decimal? data = entity.Precioneto;
					return (data == null) ? String.Empty : ((System.Decimal)data).ToString();
				}
				set
				{
					// Culture-dependent decimal parse.
					if (value == null || value.Length == 0)
						entity.Precioneto = null;
					else
						entity.Precioneto = Convert.ToDecimal(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.Pactoproveedor'
			/// </summary>
			public string Pactoproveedor
			{
				// Text column; null maps to "".
				get
				{
					System.String data = entity.Pactoproveedor;
					return (data == null) ? String.Empty : ((System.String)data).ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.Pactoproveedor = null;
					else
						entity.Pactoproveedor = Convert.ToString(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.Pactoreferencia'
			/// </summary>
			public string Pactoreferencia
			{
				// Text column; null maps to "".
				get
				{
					System.String data = entity.Pactoreferencia;
					return (data == null) ? String.Empty : ((System.String)data).ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.Pactoreferencia = null;
					else
						entity.Pactoreferencia = Convert.ToString(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.Pactocantidad'
			/// </summary>
			public string Pactocantidad
			{
				// Decimal rendered in the current culture.
				get
				{
					System.Decimal? data = entity.Pactocantidad;
					return (data == null) ? String.Empty : ((System.Decimal)data).ToString();
				}
				set
				{
					// Culture-dependent decimal parse.
					if (value == null || value.Length == 0)
						entity.Pactocantidad = null;
					else
						entity.Pactocantidad = Convert.ToDecimal(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.Pactopreciocompra'
			/// </summary>
			public string Pactopreciocompra
			{
				// Decimal rendered in the current culture.
				get
				{
					System.Decimal? data = entity.Pactopreciocompra;
					return (data == null) ? String.Empty : ((System.Decimal)data).ToString();
				}
				set
				{
					// Culture-dependent decimal parse.
					if (value == null || value.Length == 0)
						entity.Pactopreciocompra = null;
					else
						entity.Pactopreciocompra = Convert.ToDecimal(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.Pactodto1'
			/// </summary>
			public string Pactodto1
			{
				// Decimal rendered in the current culture.
				get
				{
					System.Decimal? data = entity.Pactodto1;
					return (data == null) ? String.Empty : ((System.Decimal)data).ToString();
				}
				set
				{
					// Culture-dependent decimal parse.
					if (value == null || value.Length == 0)
						entity.Pactodto1 = null;
					else
						entity.Pactodto1 = Convert.ToDecimal(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.Pactodto2'
			/// </summary>
			public string Pactodto2
			{
				// Decimal rendered in the current culture.
				get
				{
					System.Decimal? data = entity.Pactodto2;
					return (data == null) ? String.Empty : ((System.Decimal)data).ToString();
				}
				set
				{
					// Culture-dependent decimal parse.
					if (value == null || value.Length == 0)
						entity.Pactodto2 = null;
					else
						entity.Pactodto2 = Convert.ToDecimal(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.Pactodto3'
			/// </summary>
			public string Pactodto3
			{
				// Decimal rendered in the current culture.
				get
				{
					System.Decimal? data = entity.Pactodto3;
					return (data == null) ? String.Empty : ((System.Decimal)data).ToString();
				}
				set
				{
					// Culture-dependent decimal parse.
					if (value == null || value.Length == 0)
						entity.Pactodto3 = null;
					else
						entity.Pactodto3 = Convert.ToDecimal(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.Pactodtoeuros'
			/// </summary>
			public string Pactodtoeuros
			{
				// Decimal rendered in the current culture.
				get
				{
					System.Decimal? data = entity.Pactodtoeuros;
					return (data == null) ? String.Empty : ((System.Decimal)data).ToString();
				}
				set
				{
					// Culture-dependent decimal parse.
					if (value == null || value.Length == 0)
						entity.Pactodtoeuros = null;
					else
						entity.Pactodtoeuros = Convert.ToDecimal(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.Pactoproveedornombre'
			/// </summary>
			public string Pactoproveedornombre
			{
				// Text column; null maps to "".
				get
				{
					System.String data = entity.Pactoproveedornombre;
					return (data == null) ? String.Empty : ((System.String)data).ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.Pactoproveedornombre = null;
					else
						entity.Pactoproveedornombre = Convert.ToString(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.id_pacto'
			/// </summary>
			public string IdPacto
			{
				// Int32 rendered without separators.
				get
				{
					System.Int32? data = entity.IdPacto;
					return (data == null) ? String.Empty : ((System.Int32)data).ToString();
				}
				set
				{
					// Integer parse with Convert.ToInt32.
					if (value == null || value.Length == 0)
						entity.IdPacto = null;
					else
						entity.IdPacto = Convert.ToInt32(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.fecha_pacto_ini'
			/// </summary>
			public string FechaPactoIni
			{
				// General date pattern without milliseconds.
				get
				{
					System.DateTime? data = entity.FechaPactoIni;
					return (data == null) ? String.Empty : ((System.DateTime)data).ToString();
				}
				set
				{
					// Parsed under the current culture.
					if (value == null || value.Length == 0)
						entity.FechaPactoIni = null;
					else
						entity.FechaPactoIni = Convert.ToDateTime(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.fecha_pacto_fin'
			/// </summary>
			public string FechaPactoFin
			{
				// General date pattern without milliseconds.
				get
				{
					System.DateTime? data = entity.FechaPactoFin;
					return (data == null) ? String.Empty : ((System.DateTime)data).ToString();
				}
				set
				{
					// Parsed under the current culture; no ordering check against the start date.
					if (value == null || value.Length == 0)
						entity.FechaPactoFin = null;
					else
						entity.FechaPactoFin = Convert.ToDateTime(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.Pactoobservaciones'
			/// </summary>
			public string Pactoobservaciones
			{
				// Text column; null maps to "".
				get
				{
					System.String data = entity.Pactoobservaciones;
					return (data == null) ? String.Empty : ((System.String)data).ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.Pactoobservaciones = null;
					else
						entity.Pactoobservaciones = Convert.ToString(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.pacto_defecto'
			/// </summary>
			public string PactoDefecto
			{
				// Yields "True", "False" or "".
				get
				{
					System.Boolean? data = entity.PactoDefecto;
					return (data == null) ? String.Empty : ((System.Boolean)data).ToString();
				}
				set
				{
					// Convert.ToBoolean parse.
					if (value == null || value.Length == 0)
						entity.PactoDefecto = null;
					else
						entity.PactoDefecto = Convert.ToBoolean(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_regla_actprecio'
			/// </summary>
			public string ProductoReglaActprecio
			{
				// Int32 rendered without separators.
				get
				{
					System.Int32? data = entity.ProductoReglaActprecio;
					return (data == null) ? String.Empty : ((System.Int32)data).ToString();
				}
				set
				{
					// Integer parse with Convert.ToInt32.
					if (value == null || value.Length == 0)
						entity.ProductoReglaActprecio = null;
					else
						entity.ProductoReglaActprecio = Convert.ToInt32(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.Codclas'
			/// </summary>
			public string Codclas
			{
				// Text column; null maps to "".
				get
				{
					System.String data = entity.Codclas;
					return (data == null) ? String.Empty : ((System.String)data).ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.Codclas = null;
					else
						entity.Codclas = Convert.ToString(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.Nombreclas'
			/// </summary>
			public string Nombreclas
			{
				// Text column; null maps to "".
				get
				{
					System.String data = entity.Nombreclas;
					return (data == null) ? String.Empty : ((System.String)data).ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.Nombreclas = null;
					else
						entity.Nombreclas = Convert.ToString(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.Modelo'
			/// </summary>
			public string Modelo
			{
				// Text column; null maps to "".
				get
				{
					System.String data = entity.Modelo;
					return (data == null) ? String.Empty : ((System.String)data).ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.Modelo = null;
					else
						entity.Modelo = Convert.ToString(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.DescCorta'
			/// </summary>
			public string DescCorta
			{
				// Text column; null maps to "".
				get
				{
					System.String data = entity.DescCorta;
					return (data == null) ? String.Empty : ((System.String)data).ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.DescCorta = null;
					else
						entity.DescCorta = Convert.ToString(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_desc_corta'
			/// </summary>
			public string ProductoDescCorta
			{
				// Text column; null maps to "".
				get
				{
					System.String data = entity.ProductoDescCorta;
					return (data == null) ? String.Empty : ((System.String)data).ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.ProductoDescCorta = null;
					else
						entity.ProductoDescCorta = Convert.ToString(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_tipo'
			/// </summary>
			public string ProductoTipo
			{
				// Int32 rendered without separators.
				get
				{
					System.Int32? data = entity.ProductoTipo;
					return (data == null) ? String.Empty : ((System.Int32)data).ToString();
				}
				set
				{
					// Integer parse with Convert.ToInt32.
					if (value == null || value.Length == 0)
						entity.ProductoTipo = null;
					else
						entity.ProductoTipo = Convert.ToInt32(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.acumulado_StockVirtual'
			/// </summary>
			public string AcumuladoStockVirtual
			{
				// Decimal rendered in the current culture.
				get
				{
					System.Decimal? data = entity.AcumuladoStockVirtual;
					return (data == null) ? String.Empty : ((System.Decimal)data).ToString();
				}
				set
				{
					// Culture-dependent decimal parse.
					if (value == null || value.Length == 0)
						entity.AcumuladoStockVirtual = null;
					else
						entity.AcumuladoStockVirtual = Convert.ToDecimal(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.Dimension'
			/// </summary>
			public string Dimension
			{
				// Decimal rendered in the current culture.
				get
				{
					System.Decimal? data = entity.Dimension;
					return (data == null) ? String.Empty : ((System.Decimal)data).ToString();
				}
				set
				{
					// Culture-dependent decimal parse.
					if (value == null || value.Length == 0)
						entity.Dimension = null;
					else
						entity.Dimension = Convert.ToDecimal(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.Medidacodigo'
			/// </summary>
			public string Medidacodigo
			{
				// Text column; null maps to "".
				get
				{
					System.String data = entity.Medidacodigo;
					return (data == null) ? String.Empty : ((System.String)data).ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.Medidacodigo = null;
					else
						entity.Medidacodigo = Convert.ToString(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.Medidadescrip'
			/// </summary>
			public string Medidadescrip
			{
				// Text column; null maps to "".
				get
				{
					System.String data = entity.Medidadescrip;
					return (data == null) ? String.Empty : ((System.String)data).ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.Medidadescrip = null;
					else
						entity.Medidadescrip = Convert.ToString(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.Stockpordimension'
			/// </summary>
			public string Stockpordimension
			{
				// Decimal rendered in the current culture.
				get
				{
					System.Decimal? data = entity.Stockpordimension;
					return (data == null) ? String.Empty : ((System.Decimal)data).ToString();
				}
				set
				{
					// Culture-dependent decimal parse.
					if (value == null || value.Length == 0)
						entity.Stockpordimension = null;
					else
						entity.Stockpordimension = Convert.ToDecimal(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.Codretal'
			/// </summary>
			public string Codretal
			{
				// Text column; null maps to "".
				get
				{
					System.String data = entity.Codretal;
					return (data == null) ? String.Empty : ((System.String)data).ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.Codretal = null;
					else
						entity.Codretal = Convert.ToString(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.Desretal'
			/// </summary>
			public string Desretal
			{
				// Text column; null maps to "".
				get
				{
					System.String data = entity.Desretal;
					return (data == null) ? String.Empty : ((System.String)data).ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.Desretal = null;
					else
						entity.Desretal = Convert.ToString(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.Grados'
			/// </summary>
			public string Grados
			{
				// Decimal rendered in the current culture.
				get
				{
					System.Decimal? data = entity.Grados;
					return (data == null) ? String.Empty : ((System.Decimal)data).ToString();
				}
				set
				{
					// Culture-dependent decimal parse.
					if (value == null || value.Length == 0)
						entity.Grados = null;
					else
						entity.Grados = Convert.ToDecimal(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.Cuentacontablecompras'
			/// </summary>
			public string Cuentacontablecompras
			{
				// Text column; null maps to "".
				get
				{
					System.String data = entity.Cuentacontablecompras;
					return (data == null) ? String.Empty : ((System.String)data).ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.Cuentacontablecompras = null;
					else
						entity.Cuentacontablecompras = Convert.ToString(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_no_tpv'
			/// </summary>
			public string ProductoNoTpv
			{
				// Yields "True", "False" or "".
				get
				{
					System.Boolean? data = entity.ProductoNoTpv;
					return (data == null) ? String.Empty : ((System.Boolean)data).ToString();
				}
				set
				{
					// Convert.ToBoolean parse.
					if (value == null || value.Length == 0)
						entity.ProductoNoTpv = null;
					else
						entity.ProductoNoTpv = Convert.ToBoolean(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_imagen_tpv'
			/// </summary>
			public string ProductoImagenTpv
			{
				// Yields "True", "False" or "".
				get
				{
					System.Boolean? data = entity.ProductoImagenTpv;
					return (data == null) ? String.Empty : ((System.Boolean)data).ToString();
				}
				set
				{
					// Convert.ToBoolean parse.
					if (value == null || value.Length == 0)
						entity.ProductoImagenTpv = null;
					else
						entity.ProductoImagenTpv = Convert.ToBoolean(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_favoritos_tpv'
			/// </summary>
			public string ProductoFavoritosTpv
			{
				// Yields "True", "False" or "".
				get
				{
					System.Boolean? data = entity.ProductoFavoritosTpv;
					return (data == null) ? String.Empty : ((System.Boolean)data).ToString();
				}
				set
				{
					// Convert.ToBoolean parse.
					if (value == null || value.Length == 0)
						entity.ProductoFavoritosTpv = null;
					else
						entity.ProductoFavoritosTpv = Convert.ToBoolean(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_undsporcaja'
			/// </summary>
			public string ProductoUndsporcaja
			{
				// Decimal rendered in the current culture.
				get
				{
					System.Decimal? data = entity.ProductoUndsporcaja;
					return (data == null) ? String.Empty : ((System.Decimal)data).ToString();
				}
				set
				{
					// Culture-dependent decimal parse.
					if (value == null || value.Length == 0)
						entity.ProductoUndsporcaja = null;
					else
						entity.ProductoUndsporcaja = Convert.ToDecimal(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.producto_fecha_disponibilidad'
			/// </summary>
			public string ProductoFechaDisponibilidad
			{
				// General date pattern without milliseconds.
				get
				{
					System.DateTime? data = entity.ProductoFechaDisponibilidad;
					return (data == null) ? String.Empty : ((System.DateTime)data).ToString();
				}
				set
				{
					// Parsed under the current culture.
					if (value == null || value.Length == 0)
						entity.ProductoFechaDisponibilidad = null;
					else
						entity.ProductoFechaDisponibilidad = Convert.ToDateTime(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.Uds'
			/// </summary>
			public string Uds
			{
				// Decimal rendered in the current culture.
				get
				{
					System.Decimal? data = entity.Uds;
					return (data == null) ? String.Empty : ((System.Decimal)data).ToString();
				}
				set
				{
					// Culture-dependent decimal parse.
					if (value == null || value.Length == 0)
						entity.Uds = null;
					else
						entity.Uds = Convert.ToDecimal(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.Numpiezas'
			/// </summary>
			public string Numpiezas
			{
				// Int32 rendered without separators.
				get
				{
					System.Int32? data = entity.Numpiezas;
					return (data == null) ? String.Empty : ((System.Int32)data).ToString();
				}
				set
				{
					// Integer parse; "3.0" throws.
					if (value == null || value.Length == 0)
						entity.Numpiezas = null;
					else
						entity.Numpiezas = Convert.ToInt32(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.OrdenTrabajo'
			/// </summary>
			public string OrdenTrabajo
			{
				// Yields "True", "False" or "".
				get
				{
					System.Boolean? data = entity.OrdenTrabajo;
					return (data == null) ? String.Empty : ((System.Boolean)data).ToString();
				}
				set
				{
					// Convert.ToBoolean parse.
					if (value == null || value.Length == 0)
						entity.OrdenTrabajo = null;
					else
						entity.OrdenTrabajo = Convert.ToBoolean(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.Reservado'
			/// </summary>
			public string Reservado
			{
				// Decimal rendered in the current culture.
				get
				{
					System.Decimal? data = entity.Reservado;
					return (data == null) ? String.Empty : ((System.Decimal)data).ToString();
				}
				set
				{
					// Culture-dependent decimal parse.
					if (value == null || value.Length == 0)
						entity.Reservado = null;
					else
						entity.Reservado = Convert.ToDecimal(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.Disponible'
			/// </summary>
			public string Disponible
			{
				// Decimal rendered in the current culture.
				get
				{
					System.Decimal? data = entity.Disponible;
					return (data == null) ? String.Empty : ((System.Decimal)data).ToString();
				}
				set
				{
					// Culture-dependent decimal parse.
					if (value == null || value.Length == 0)
						entity.Disponible = null;
					else
						entity.Disponible = Convert.ToDecimal(value);
				}
			}
						
			/// <summary>
			/// Maps to 'vista_productos_con_stock.Tipoenergetico'
			/// </summary>
			public string Tipoenergetico
			{
				// Last converter member; text column where null maps to "".
				get
				{
					System.String data = entity.Tipoenergetico;
					return (data == null) ? String.Empty : ((System.String)data).ToString();
				}
				set
				{
					// Empty text is stored as null, as for every other string column here.
					if (value == null || value.Length == 0)
						entity.Tipoenergetico = null;
					else
						entity.Tipoenergetico = Convert.ToString(value);
				}
			}			
		}
	}
}
