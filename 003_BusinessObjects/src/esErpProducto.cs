/*
 * Wraps one row of the erp_producto table as a typed entity: each public property reads or writes
 * its column through the EntitySpaces base helpers, and the nested esStrings class exposes the
 * same columns as text, converting with System.Convert in the current culture. SetProperty routes
 * a named value either through that text layer (null or string input) or through an exact-type
 * cast to the typed property, and falls back to a raw DataRow write for columns without property
 * metadata. LoadByPrimaryKey picks dynamic SQL or a stored procedure from the access type; the
 * dynamic route needs a subclass to override GetDynamicQuery, and InitQuery is what links a query
 * to OnQueryLoaded, which fills this entity and rejects more than one row. Three foreign-key
 * setters drop a cached related object whenever the base setter returns true.
 */
using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Abstract, so callers work with a subclass, and only a subclass can make dynamic loading work
	/// because GetDynamicQuery here returns null. The three _UpTo fields below cache related
	/// objects for the keys producto_clas_alm, producto_pacto_defecto_fk and producto_retencion_fk;
	/// they carry CLSCompliant(false) because the CLS does not allow visible names that begin with
	/// an underscore, and the matching property setters null them out. [Serializable] allows binary
	/// serialization of the entity, with the esstrings cache excluded.
	/// </summary>
	[Serializable]
	abstract public class esErpProducto : esEntity
	{
		/// <summary>
		/// Used internally by the entity's hierarchical properties.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpClasificacionAlmacen _UpToErpClasificacionAlmacenByProductoClasAlm;

		/// <summary>
		/// Used internally by the entity's hierarchical properties.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpProveedorPacto _UpToErpProveedorPactoByProductoPactoDefectoFk;

		/// <summary>
		/// Used internally by the entity's hierarchical properties.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpRetencion _UpToErpRetencionByProductoRetencionFk;


		/// <summary>
		/// Cache behind the str property. [NonSerialized] keeps it out of the serialized form, so
		/// after deserialization it is null until str builds a new esStrings on first read.
		/// </summary>
		[NonSerialized]
		private esErpProducto.esStrings esstrings;

		/// <summary>
		/// This version returns null, so LoadByPrimaryKeyDynamic only works in a subclass that
		/// overrides it with a real query; with this body the Where call there would throw a
		/// NullReferenceException.
		/// </summary>
		protected virtual esErpProductoQuery GetDynamicQuery()
		{
			return null;
		}

		/// <summary>
		/// Leaves the entity without a Row; SetProperty creates one through AddNew on first use,
		/// and a load can fill it instead.
		/// </summary>
		public esErpProducto()
		{
		}

		/// <summary>
		/// Hands an existing DataRow to the base constructor so the properties operate on that row,
		/// with no database load involved.
		/// </summary>
		public esErpProducto(DataRow row) : base(row)
		{
		}
		
		/// <summary>
		/// Chooses the load path from the connection's configured SqlAccessType and returns the
		/// bool from whichever path ran.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int productoId)
		{
			// Only DynamicSQL builds a query; every other access type value, not just a
			// stored-procedure setting, takes the else branch.
			if (base.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(productoId);
			else
				return LoadByPrimaryKeyStoredProcedure(productoId);
		}

		/// <summary>
		/// Same dispatch as the one-argument overload, but the caller supplies the access type, so
		/// the connection's setting is ignored for this call only.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int productoId)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(productoId);
			else
				return LoadByPrimaryKeyStoredProcedure(productoId);
		}

		/// <summary>
		/// Filters on producto_id equal to the given key and runs the query; the bool from
		/// query.Load is returned unchanged.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(int productoId)
		{
			// Comes from the subclass override; InitQuery is the method in this class that points
			// a query's load callback at OnQueryLoaded and gives it this entity's connection.
			esErpProductoQuery query = this.GetDynamicQuery();
			// The == here is an overloaded operator on the query column that yields a filter for
			// Where, not a C# comparison of two values.
			query.Where(query.ProductoId == productoId);
			return query.Load();
		}
		
		/// <summary>
		/// Loads through the procedure whose name es.spLoadByPrimaryKey supplies, passing
		/// esQueryType.ByPrimaryKey so the base Load knows what kind of load it is.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(int productoId)
		{
			esParameters parms = new esParameters();
			// The key travels under the name producto_id, so the procedure has to declare a
			// parameter with exactly that name.
			parms.Add("producto_id", productoId);

			return base.Load(esQueryType.ByPrimaryKey, this.es.spLoadByPrimaryKey, parms);
		}

		/// <summary>
		/// Applies each dictionary entry through SetProperty, so every value gets the same routing,
		/// conversion and error rules as a single call.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			// The foreach casts each key to string, so a non-string key throws
			// InvalidCastException. Order follows the dictionary's own enumeration, which a
			// Hashtable does not define, and an exception part-way leaves the entries already
			// handled applied.
			foreach (string propertyName in values.Keys) 
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Writes one value by property name. Null and strings go through the str text converters;
		/// any other value must have the property's exact CLR type or it is skipped without error;
		/// a name with no metadata but a matching DataRow column is stored raw; anything else
		/// throws.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// A fresh entity has no Row, so AddNew runs first; from here on Row is non-null, which
			// the Row.Table lookup further down relies on.
			if (this.Row == null) this.AddNew();

			// Lookup is by property name such as ProductoCodigo, not by column name such as
			// producto_codigo; col is null when the name is not a mapped property.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);

			if (col != null)
			{
				// The type is compared by its name string, so only an exact System.String enters
				// here; null enters too, so SetProperty(name, null) clears the column through the
				// text setter's null branch. Example: SetProperty("ProductoPeso", "2,5") calls
				// str.ProductoPeso, which yields 2.5 under a comma-decimal culture but 25 under
				// en-US, where the comma is a group separator.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						// Text for the key goes through Convert.ToInt32: "42" gives 42, "" gives
						// null, "42.0" throws FormatException and "3000000000" throws
						// OverflowException.
						case "ProductoId": this.str.ProductoId = (string)value; break;
						// For string columns the text setter turns "" into null, so
						// SetProperty("ProductoCodigo", "") stores null, not an empty code.
						case "ProductoCodigo": this.str.ProductoCodigo = (string)value; break;
						// Dates are parsed with Convert.ToDateTime in the current culture, so the
						// same numeric day/month text is read differently under a day-first and a
						// month-first culture.
						case "ProductoFCreacion": this.str.ProductoFCreacion = (string)value; break;
						// Percent text is parsed as a plain decimal; a trailing % sign is not
						// accepted by Convert.ToDecimal and throws FormatException, so "21" rather
						// than "21%" is expected.
						case "ProductoPorcIvaVenta": this.str.ProductoPorcIvaVenta = (string)value; break;
						// Price text uses the current culture's separators; "1.234,50" yields
						// 1234.50 under a culture that groups with dots and uses a decimal comma.
						case "ProductoPrecioVenta1": this.str.ProductoPrecioVenta1 = (string)value; break;
						// ProductoMarcaFk is a string column, so any text is stored as given, with
						// no numeric parse and no cache clearing, unlike the integer keys further
						// down.
						case "ProductoMarcaFk": this.str.ProductoMarcaFk = (string)value; break;
						case "ProductoDescripcion": this.str.ProductoDescripcion = (string)value; break;
						case "ProductoDescCorta": this.str.ProductoDescCorta = (string)value; break;
						case "ProductoDescLarga": this.str.ProductoDescLarga = (string)value; break;
						// Boolean text goes through Convert.ToBoolean, which takes "True" or
						// "false" in any letter case but throws FormatException for "1", "0" or
						// "yes".
						case "ProductoCaduca": this.str.ProductoCaduca = (string)value; break;
						case "ProductoLote": this.str.ProductoLote = (string)value; break;
						case "ProductoTallaColor": this.str.ProductoTallaColor = (string)value; break;
						// User names are plain text; only "" and null collapse to null, while
						// whitespace-only text is kept as it is.
						case "ProductoUserAlta": this.str.ProductoUserAlta = (string)value; break;
						case "ProductoUserMod": this.str.ProductoUserMod = (string)value; break;
						// ProductoFechaMod is a string column whatever its name suggests, so date
						// text is stored verbatim and is neither parsed nor checked.
						case "ProductoFechaMod": this.str.ProductoFechaMod = (string)value; break;
						// Family key is text, so "007" and "7" stay distinct values here.
						case "ProductoFamiliaFk": this.str.ProductoFamiliaFk = (string)value; break;
						case "ProductoPrecioCompra": this.str.ProductoPrecioCompra = (string)value; break;
						case "ProductoGarantia": this.str.ProductoGarantia = (string)value; break;
						case "ProductoPorcIvaCompra": this.str.ProductoPorcIvaCompra = (string)value; break;
						case "ProductoCodTipo": this.str.ProductoCodTipo = (string)value; break;
						// Stock minimum and maximum are parsed one at a time; no cross-field check
						// between them is made here.
						case "ProductoStockMinimo": this.str.ProductoStockMinimo = (string)value; break;
						case "ProductoStockMaximo": this.str.ProductoStockMaximo = (string)value; break;
						case "ProductoSimilar": this.str.ProductoSimilar = (string)value; break;
						// Parsed as Int32, so fractional text such as "1.5" is rejected with
						// FormatException rather than rounded.
						case "ProductoValoracionStock": this.str.ProductoValoracionStock = (string)value; break;
						case "ProductoPrecioModifica": this.str.ProductoPrecioModifica = (string)value; break;
						case "ProductoBloqueadoVenta": this.str.ProductoBloqueadoVenta = (string)value; break;
						case "ProductoBloqueadoCompra": this.str.ProductoBloqueadoCompra = (string)value; break;
						// Barcode text stays a string, so leading zeros in a value like "0012345"
						// survive; a numeric column would lose them.
						case "ProductoCodigoBarras": this.str.ProductoCodigoBarras = (string)value; break;
						case "ProductoPrecioVenta2": this.str.ProductoPrecioVenta2 = (string)value; break;
						case "ProductoPrecioVenta3": this.str.ProductoPrecioVenta3 = (string)value; break;
						// Net-of-tax prices are independent decimal columns; nothing here derives
						// them from the gross prices or tax rates.
						case "ProductoPrecioVenta1SinIva": this.str.ProductoPrecioVenta1SinIva = (string)value; break;
						case "ProductoPrecioVenta2SinIva": this.str.ProductoPrecioVenta2SinIva = (string)value; break;
						case "ProductoPrecioVenta3SinIva": this.str.ProductoPrecioVenta3SinIva = (string)value; break;
						case "ProductoPrecioCompraSinIva": this.str.ProductoPrecioCompraSinIva = (string)value; break;
						// ProductoCodIvaVenta is a text code, separate from the decimal rate in
						// ProductoPorcIvaVenta; setting one leaves the other as it was.
						case "ProductoCodIvaVenta": this.str.ProductoCodIvaVenta = (string)value; break;
						case "ProductoCodIvaCompra": this.str.ProductoCodIvaCompra = (string)value; break;
						// Same Convert.ToBoolean rule: "True"/"False" in any case, anything else
						// such as "1" throws.
						case "ProductoControlaSerie": this.str.ProductoControlaSerie = (string)value; break;
						case "ProductoMargenVenta1": this.str.ProductoMargenVenta1 = (string)value; break;
						case "ProductoMargenVenta2": this.str.ProductoMargenVenta2 = (string)value; break;
						case "ProductoMargenVenta3": this.str.ProductoMargenVenta3 = (string)value; break;
						case "ProductoIdentificaCliente": this.str.ProductoIdentificaCliente = (string)value; break;
						case "ProductoCodproveedor": this.str.ProductoCodproveedor = (string)value; break;
						// Order lot size is decimal, so fractional text is accepted.
						case "ProductoLotepedido": this.str.ProductoLotepedido = (string)value; break;
						case "ProductoSeccion": this.str.ProductoSeccion = (string)value; break;
						case "ProductoZona": this.str.ProductoZona = (string)value; break;
						// The three agent keys are integers parsed with Convert.ToInt32; their
						// property setters clear no cached related object.
						case "ProductoAgente1Fk": this.str.ProductoAgente1Fk = (string)value; break;
						case "ProductoAgente2Fk": this.str.ProductoAgente2Fk = (string)value; break;
						case "ProductoAgente3Fk": this.str.ProductoAgente3Fk = (string)value; break;
						case "ProductoComs1": this.str.ProductoComs1 = (string)value; break;
						case "ProductoComs2": this.str.ProductoComs2 = (string)value; break;
						case "ProductoComs3": this.str.ProductoComs3 = (string)value; break;
						// Price levels 4 to 6 follow the same decimal parsing as levels 1 to 3 and
						// are stored independently.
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
						// Last purchase date is parsed in the current culture; text with only a
						// date gives midnight of that day.
						case "ProductoUltimacompra": this.str.ProductoUltimacompra = (string)value; break;
						case "ProductoUltimaventa": this.str.ProductoUltimaventa = (string)value; break;
						case "ProductoCodseccion": this.str.ProductoCodseccion = (string)value; break;
						// The six tax-amount columns are independent decimals; nothing here ties
						// them to the price levels.
						case "ProductoCuotaiva1": this.str.ProductoCuotaiva1 = (string)value; break;
						case "ProductoCuotaiva2": this.str.ProductoCuotaiva2 = (string)value; break;
						case "ProductoCuotaiva3": this.str.ProductoCuotaiva3 = (string)value; break;
						case "ProductoCuotaiva4": this.str.ProductoCuotaiva4 = (string)value; break;
						case "ProductoCuotaiva5": this.str.ProductoCuotaiva5 = (string)value; break;
						case "ProductoCuotaiva6": this.str.ProductoCuotaiva6 = (string)value; break;
						// Relacionpadre is text while Relacionunidad on the next line is decimal,
						// so only the latter is number-parsed.
						case "ProductoRelacionpadre": this.str.ProductoRelacionpadre = (string)value; break;
						case "ProductoRelacionunidad": this.str.ProductoRelacionunidad = (string)value; break;
						case "ProductoPuntopedido": this.str.ProductoPuntopedido = (string)value; break;
						// The colour code is Int32, so hex text such as "FF00AA" throws
						// FormatException.
						case "ProductoColorCodigo": this.str.ProductoColorCodigo = (string)value; break;
						// Width, length and height are separate decimal columns, each parsed on
						// its own.
						case "ProductoDimensionAncho": this.str.ProductoDimensionAncho = (string)value; break;
						case "ProductoDimensionLargo": this.str.ProductoDimensionLargo = (string)value; break;
						case "ProductoDimensionAlto": this.str.ProductoDimensionAlto = (string)value; break;
						case "ProductoPeso": this.str.ProductoPeso = (string)value; break;
						case "ProductoEsFabricado": this.str.ProductoEsFabricado = (string)value; break;
						case "ProductoFormatoCompra": this.str.ProductoFormatoCompra = (string)value; break;
						// Equivalence is decimal, so fractional unit counts are accepted.
						case "ProductoFormatoCompraEquivalenciaUnidades": this.str.ProductoFormatoCompraEquivalenciaUnidades = (string)value; break;
						// ProductoOrden is decimal and accepts fractional positions, unlike
						// OrdenHijo, OrdenFavorito and OrdenFamilia, which parse as Int32.
						case "ProductoOrden": this.str.ProductoOrden = (string)value; break;
						case "ProductoFormatoPresentacion": this.str.ProductoFormatoPresentacion = (string)value; break;
						// Int32 despite reading like a flag, so text such as "True" throws
						// FormatException here.
						case "ProductoFijarPrecioVenta": this.str.ProductoFijarPrecioVenta = (string)value; break;
						case "ProductoStockDisponibleParaVenta": this.str.ProductoStockDisponibleParaVenta = (string)value; break;
						case "ProductoPvpr": this.str.ProductoPvpr = (string)value; break;
						case "ProductoEnLiquidacion": this.str.ProductoEnLiquidacion = (string)value; break;
						case "ProductoAprovisionamiento": this.str.ProductoAprovisionamiento = (string)value; break;
						// Boolean text; "True"/"false" in any case, other words throw.
						case "ProductoPublicarEnWeb": this.str.ProductoPublicarEnWeb = (string)value; break;
						case "ProductoDescripcionTicket": this.str.ProductoDescripcionTicket = (string)value; break;
						case "ProductoVisibleIndividualmente": this.str.ProductoVisibleIndividualmente = (string)value; break;
						// Stored as one text value; no splitting or validation of its contents
						// happens here.
						case "ProductoProductosAsociados": this.str.ProductoProductosAsociados = (string)value; break;
						// ProductoUnidadDeMedida is a text column distinct from the Int32
						// ProductoUnidadMedida further down; each name reaches only its own
						// column.
						case "ProductoUnidadDeMedida": this.str.ProductoUnidadDeMedida = (string)value; break;
						case "ProductoCantidadDeUnidadDeMedida": this.str.ProductoCantidadDeUnidadDeMedida = (string)value; break;
						case "ProductoPrecioOfertaSinIva": this.str.ProductoPrecioOfertaSinIva = (string)value; break;
						case "ProductoPrecioOfertaConIva": this.str.ProductoPrecioOfertaConIva = (string)value; break;
						// Offer start and end dates are parsed separately; no check that the start
						// precedes the end happens here.
						case "ProductoOfertaDesde": this.str.ProductoOfertaDesde = (string)value; break;
						case "ProductoOfertaHasta": this.str.ProductoOfertaHasta = (string)value; break;
						// ProductoImagenes is text; the byte-array ProductoImagen has no entry in
						// this text switch at all.
						case "ProductoImagenes": this.str.ProductoImagenes = (string)value; break;
						// Parent product key is Int32 and its setter has no cached object to
						// clear.
						case "ProductoPadreId": this.str.ProductoPadreId = (string)value; break;
						case "ProductoDeclinacion": this.str.ProductoDeclinacion = (string)value; break;
						case "ProductoOrdenHijo": this.str.ProductoOrdenHijo = (string)value; break;
						case "ProductoDesactivado": this.str.ProductoDesactivado = (string)value; break;
						case "ProductoPublicarEnWebSinStock": this.str.ProductoPublicarEnWebSinStock = (string)value; break;
						case "ProductoConDesglose": this.str.ProductoConDesglose = (string)value; break;
						case "ProductoMostraprecioenweb": this.str.ProductoMostraprecioenweb = (string)value; break;
						// Minimum web units is Int32, so "2.5" throws FormatException.
						case "ProductoUnidadesminimasweb": this.str.ProductoUnidadesminimasweb = (string)value; break;
						case "ProductoReferenciaweb": this.str.ProductoReferenciaweb = (string)value; break;
						case "ProductoMarcaaguaoferta": this.str.ProductoMarcaaguaoferta = (string)value; break;
						case "ProductoCuentaContable": this.str.ProductoCuentaContable = (string)value; break;
						case "ProductoDisponibleVentaWeb": this.str.ProductoDisponibleVentaWeb = (string)value; break;
						case "ProductoUndsporcaja": this.str.ProductoUndsporcaja = (string)value; break;
						case "ProductoNewdesccorta": this.str.ProductoNewdesccorta = (string)value; break;
						case "ProductoMetatitulo": this.str.ProductoMetatitulo = (string)value; break;
						case "ProductoMetadesc": this.str.ProductoMetadesc = (string)value; break;
						// Goes through the ProductoRetencionFk property, so a key change also
						// drops the cached ErpRetencion object.
						case "ProductoRetencionFk": this.str.ProductoRetencionFk = (string)value; break;
						case "ProductoReglaActprecio": this.str.ProductoReglaActprecio = (string)value; break;
						case "ProductoPrecioCompraFijo": this.str.ProductoPrecioCompraFijo = (string)value; break;
						case "ProductoEstado": this.str.ProductoEstado = (string)value; break;
						case "ProductoVisibilidad": this.str.ProductoVisibilidad = (string)value; break;
						case "ProductoAlquiler": this.str.ProductoAlquiler = (string)value; break;
						case "ProductoNoTocarMargen": this.str.ProductoNoTocarMargen = (string)value; break;
						// Int32 parse; "1,000" throws because integer parsing does not accept
						// group separators.
						case "ProductoIdceges": this.str.ProductoIdceges = (string)value; break;
						// Goes through the ProductoPactoDefectoFk property, whose setter can drop
						// the cached ErpProveedorPacto object.
						case "ProductoPactoDefectoFk": this.str.ProductoPactoDefectoFk = (string)value; break;
						// Goes through the ProductoClasAlm property, whose setter can drop the
						// cached ErpClasificacionAlmacen object.
						case "ProductoClasAlm": this.str.ProductoClasAlm = (string)value; break;
						case "ProductoCantidadEntera": this.str.ProductoCantidadEntera = (string)value; break;
						case "ProductoDescWeb": this.str.ProductoDescWeb = (string)value; break;
						case "ProductoModelo": this.str.ProductoModelo = (string)value; break;
						case "ProductoTipo": this.str.ProductoTipo = (string)value; break;
						case "ProductoOperacion": this.str.ProductoOperacion = (string)value; break;
						case "ProductoPedir": this.str.ProductoPedir = (string)value; break;
						case "ProductoNoAlerta": this.str.ProductoNoAlerta = (string)value; break;
						case "ProductoResumen": this.str.ProductoResumen = (string)value; break;
						case "ProductoGastosEnvio": this.str.ProductoGastosEnvio = (string)value; break;
						case "ProductoPreferenciaDisponibilidad": this.str.ProductoPreferenciaDisponibilidad = (string)value; break;
						case "ProductoEtiquetaStock": this.str.ProductoEtiquetaStock = (string)value; break;
						case "ProductoEtiquetaNoStock": this.str.ProductoEtiquetaNoStock = (string)value; break;
						// Availability date uses the same culture-dependent Convert.ToDateTime
						// parsing as the other date columns.
						case "ProductoFechaDisponibilidad": this.str.ProductoFechaDisponibilidad = (string)value; break;
						// Int32 column, distinct from the text ProductoUnidadDeMedida above.
						case "ProductoUnidadMedida": this.str.ProductoUnidadMedida = (string)value; break;
						case "ProductoDimension": this.str.ProductoDimension = (string)value; break;
						case "ProductoRetal": this.str.ProductoRetal = (string)value; break;
						case "ProductoEsDespiece": this.str.ProductoEsDespiece = (string)value; break;
						// The Min and Mult columns are six independent decimals, each parsed on
						// its own.
						case "ProductoMin1": this.str.ProductoMin1 = (string)value; break;
						case "ProductoMin2": this.str.ProductoMin2 = (string)value; break;
						case "ProductoMin3": this.str.ProductoMin3 = (string)value; break;
						case "ProductoMult1": this.str.ProductoMult1 = (string)value; break;
						case "ProductoMult2": this.str.ProductoMult2 = (string)value; break;
						case "ProductoMult3": this.str.ProductoMult3 = (string)value; break;
						case "ProductoGestionPaquete": this.str.ProductoGestionPaquete = (string)value; break;
						case "ProductoMecanizado": this.str.ProductoMecanizado = (string)value; break;
						// Decimal parse; "12,5" is 12.5 under a comma-decimal culture and 125
						// under en-US.
						case "ProductoGraduacion": this.str.ProductoGraduacion = (string)value; break;
						case "ProductoNoTpv": this.str.ProductoNoTpv = (string)value; break;
						case "ProductoImagenTpv": this.str.ProductoImagenTpv = (string)value; break;
						case "ProductoFavoritosTpv": this.str.ProductoFavoritosTpv = (string)value; break;
						// Piece count is Int32; fractional text throws FormatException.
						case "ProductoNumPiezas": this.str.ProductoNumPiezas = (string)value; break;
						case "ProductoPermiteOrden": this.str.ProductoPermiteOrden = (string)value; break;
						case "ProductoEquivalenciaM": this.str.ProductoEquivalenciaM = (string)value; break;
						case "ProductoEquivalenciaP": this.str.ProductoEquivalenciaP = (string)value; break;
						case "ProductoMultixcaja": this.str.ProductoMultixcaja = (string)value; break;
						case "ProductoMostrarNotaInterna": this.str.ProductoMostrarNotaInterna = (string)value; break;
						case "ProductoNotaInterna": this.str.ProductoNotaInterna = (string)value; break;
						case "ProductoUndsporenvase": this.str.ProductoUndsporenvase = (string)value; break;
						case "ProductoMarcadoParaEtiquetas": this.str.ProductoMarcadoParaEtiquetas = (string)value; break;
						case "ProductoOrdenEtiqueta": this.str.ProductoOrdenEtiqueta = (string)value; break;
						case "ProductoOrdenFavorito": this.str.ProductoOrdenFavorito = (string)value; break;
						case "ProductoOrdenFamilia": this.str.ProductoOrdenFamilia = (string)value; break;
						case "ProductoTipoEnergetico": this.str.ProductoTipoEnergetico = (string)value; break;
						// Course hours are whole numbers; "1.5" throws FormatException.
						case "ProductoHorasCurso": this.str.ProductoHorasCurso = (string)value; break;
						case "ProductoDiploma": this.str.ProductoDiploma = (string)value; break;
						// Course start and end dates are parsed separately, with no ordering check
						// here.
						case "ProductoInicioCurso": this.str.ProductoInicioCurso = (string)value; break;
						case "ProductoFinCurso": this.str.ProductoFinCurso = (string)value; break;
						case "ProductoContenidoCurso": this.str.ProductoContenidoCurso = (string)value; break;
						case "ProductoCursoActivo": this.str.ProductoCursoActivo = (string)value; break;
						// Int32 key with no _UpTo cache field, unlike the three keys whose setters
						// clear one.
						case "ProductoPlantillaCursoFk": this.str.ProductoPlantillaCursoFk = (string)value; break;
					}
				}
				else
				{
					// Reached only with non-null, non-string values. Each case casts only when the
					// runtime type name matches exactly, so SetProperty("ProductoPeso", 2) with an
					// int does nothing because "System.Int32" is not "System.Decimal".
					// String-typed properties have no case here, so a number passed to one is
					// ignored as well.
					switch (name)
					{
						// Accepts only a boxed Int32; a long such as 5L or a short fails the name
						// test and is silently dropped.
						case "ProductoId":
							
							// Unboxing a boxed int into int? is valid, so once the name matches
							// the cast cannot fail.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProductoId = (System.Int32?)value;
							break;
						
						// A DateTimeOffset or SqlDateTime is a different type and is ignored here,
						// not converted.
						case "ProductoFCreacion":
							
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.ProductoFCreacion = (System.DateTime?)value;
							break;
						
						// A double such as 21.0 is ignored; the caller has to pass 21m or the text
						// "21".
						case "ProductoPorcIvaVenta":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPorcIvaVenta = (System.Decimal?)value;
							break;
						
						case "ProductoPrecioVenta1":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPrecioVenta1 = (System.Decimal?)value;
							break;
						
						// Byte arrays are settable through SetProperty only on this branch; the
						// text switch has no RowVersion case, so null or a string for it changes
						// nothing.
						case "ProductoRowVersion":
							
							// For a byte array GetType().ToString() gives "System.Byte[]", which
							// is the string this test matches.
							if (value == null || value.GetType().ToString() == "System.Byte[]")
								this.ProductoRowVersion = (System.Byte[])value;
							break;
						
						// An int 1 is not a Boolean and is ignored here; pass true/false or the
						// text "True".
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
						
						// A null for ProductoImagen never reaches this case: null takes the text
						// branch, which has no ProductoImagen entry, so clearing it needs a direct
						// property assignment.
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
						
						case "ProductoStockMaximo":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoStockMaximo = (System.Decimal?)value;
							break;
						
						// Int32 only; a decimal such as 2m is ignored.
						case "ProductoValoracionStock":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProductoValoracionStock = (System.Int32?)value;
							break;
						
						// Only an exact DateTime is assigned.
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
						
						// Decimal only; an int lot size such as 10 is dropped, 10m is accepted.
						case "ProductoLotepedido":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoLotepedido = (System.Decimal?)value;
							break;
						
						// Int32 only; a byte or long value is ignored.
						case "ProductoSeccion":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProductoSeccion = (System.Int32?)value;
							break;
						
						case "ProductoZona":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProductoZona = (System.Int32?)value;
							break;
						
						// Assigning through the property keeps any behaviour an override adds,
						// since the property is virtual.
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
						
						// Commission values must arrive as decimal; a double such as 0.05 is
						// ignored.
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
						
						// Only an exact DateTime is assigned; a date in text form takes the string
						// branch instead.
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
						
						// Decimal only; an int ratio such as 12 is skipped.
						case "ProductoRelacionunidad":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoRelacionunidad = (System.Decimal?)value;
							break;
						
						case "ProductoPuntopedido":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPuntopedido = (System.Decimal?)value;
							break;
						
						// Int32 only; a hex string would have gone to the text branch and failed
						// there instead.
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
						
						// Int32 only, so a Boolean true is ignored.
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
						
						// Int32 only.
						case "ProductoAprovisionamiento":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProductoAprovisionamiento = (System.Int32?)value;
							break;
						
						case "ProductoPublicarEnWeb":
							
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ProductoPublicarEnWeb = (System.Boolean?)value;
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
						
						// Int32 only; a long parent id is ignored.
						case "ProductoPadreId":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProductoPadreId = (System.Int32?)value;
							break;
						
						case "ProductoOrdenHijo":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProductoOrdenHijo = (System.Int32?)value;
							break;
						
						case "ProductoDesactivado":
							
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ProductoDesactivado = (System.Boolean?)value;
							break;
						
						case "ProductoPublicarEnWebSinStock":
							
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ProductoPublicarEnWebSinStock = (System.Boolean?)value;
							break;
						
						case "ProductoConDesglose":
							
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ProductoConDesglose = (System.Boolean?)value;
							break;
						
						case "ProductoMostraprecioenweb":
							
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ProductoMostraprecioenweb = (System.Boolean?)value;
							break;
						
						// Int32 only; a decimal 2m is skipped.
						case "ProductoUnidadesminimasweb":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProductoUnidadesminimasweb = (System.Int32?)value;
							break;
						
						case "ProductoMarcaaguaoferta":
							
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ProductoMarcaaguaoferta = (System.Boolean?)value;
							break;
						
						case "ProductoDisponibleVentaWeb":
							
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ProductoDisponibleVentaWeb = (System.Boolean?)value;
							break;
						
						case "ProductoUndsporcaja":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoUndsporcaja = (System.Decimal?)value;
							break;
						
						// Assigning through the property keeps its setter's cache-clearing step
						// for the ErpRetencion object.
						case "ProductoRetencionFk":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProductoRetencionFk = (System.Int32?)value;
							break;
						
						case "ProductoReglaActprecio":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProductoReglaActprecio = (System.Int32?)value;
							break;
						
						case "ProductoPrecioCompraFijo":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPrecioCompraFijo = (System.Decimal?)value;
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
						
						case "ProductoNoTocarMargen":
							
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ProductoNoTocarMargen = (System.Boolean?)value;
							break;
						
						case "ProductoIdceges":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProductoIdceges = (System.Int32?)value;
							break;
						
						// Routed through the property so the cached ErpProveedorPacto object can
						// be cleared on change.
						case "ProductoPactoDefectoFk":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProductoPactoDefectoFk = (System.Int32?)value;
							break;
						
						// Routed through the property so the cached ErpClasificacionAlmacen object
						// can be cleared on change.
						case "ProductoClasAlm":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProductoClasAlm = (System.Int32?)value;
							break;
						
						case "ProductoCantidadEntera":
							
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ProductoCantidadEntera = (System.Boolean?)value;
							break;
						
						case "ProductoTipo":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProductoTipo = (System.Int32?)value;
							break;
						
						case "ProductoOperacion":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProductoOperacion = (System.Int32?)value;
							break;
						
						// Decimal only; an int quantity is skipped.
						case "ProductoPedir":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPedir = (System.Decimal?)value;
							break;
						
						case "ProductoNoAlerta":
							
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ProductoNoAlerta = (System.Boolean?)value;
							break;
						
						case "ProductoGastosEnvio":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoGastosEnvio = (System.Decimal?)value;
							break;
						
						case "ProductoPreferenciaDisponibilidad":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProductoPreferenciaDisponibilidad = (System.Int32?)value;
							break;
						
						case "ProductoFechaDisponibilidad":
							
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.ProductoFechaDisponibilidad = (System.DateTime?)value;
							break;
						
						// Int32 only, unlike the text column ProductoUnidadDeMedida, which has no
						// case here.
						case "ProductoUnidadMedida":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProductoUnidadMedida = (System.Int32?)value;
							break;
						
						case "ProductoDimension":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoDimension = (System.Decimal?)value;
							break;
						
						// Int32 only.
						case "ProductoRetal":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProductoRetal = (System.Int32?)value;
							break;
						
						case "ProductoEsDespiece":
							
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ProductoEsDespiece = (System.Boolean?)value;
							break;
						
						case "ProductoMin1":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoMin1 = (System.Decimal?)value;
							break;
						
						case "ProductoMin2":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoMin2 = (System.Decimal?)value;
							break;
						
						case "ProductoMin3":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoMin3 = (System.Decimal?)value;
							break;
						
						case "ProductoMult1":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoMult1 = (System.Decimal?)value;
							break;
						
						case "ProductoMult2":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoMult2 = (System.Decimal?)value;
							break;
						
						case "ProductoMult3":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoMult3 = (System.Decimal?)value;
							break;
						
						case "ProductoGestionPaquete":
							
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ProductoGestionPaquete = (System.Boolean?)value;
							break;
						
						case "ProductoMecanizado":
							
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ProductoMecanizado = (System.Boolean?)value;
							break;
						
						case "ProductoGraduacion":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoGraduacion = (System.Decimal?)value;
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
						
						// Int32 only.
						case "ProductoNumPiezas":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProductoNumPiezas = (System.Int32?)value;
							break;
						
						case "ProductoPermiteOrden":
							
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ProductoPermiteOrden = (System.Boolean?)value;
							break;
						
						case "ProductoEquivalenciaM":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoEquivalenciaM = (System.Decimal?)value;
							break;
						
						case "ProductoEquivalenciaP":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoEquivalenciaP = (System.Decimal?)value;
							break;
						
						case "ProductoMultixcaja":
							
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ProductoMultixcaja = (System.Boolean?)value;
							break;
						
						case "ProductoMostrarNotaInterna":
							
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ProductoMostrarNotaInterna = (System.Boolean?)value;
							break;
						
						case "ProductoUndsporenvase":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoUndsporenvase = (System.Decimal?)value;
							break;
						
						case "ProductoMarcadoParaEtiquetas":
							
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ProductoMarcadoParaEtiquetas = (System.Boolean?)value;
							break;
						
						// Decimal only, while the other order columns OrdenFavorito and
						// OrdenFamilia accept Int32.
						case "ProductoOrdenEtiqueta":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoOrdenEtiqueta = (System.Decimal?)value;
							break;
						
						case "ProductoOrdenFavorito":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProductoOrdenFavorito = (System.Int32?)value;
							break;
						
						case "ProductoOrdenFamilia":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProductoOrdenFamilia = (System.Int32?)value;
							break;
						
						case "ProductoTipoEnergetico":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProductoTipoEnergetico = (System.Int32?)value;
							break;
						
						// Int32 only.
						case "ProductoHorasCurso":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProductoHorasCurso = (System.Int32?)value;
							break;
						
						case "ProductoInicioCurso":
							
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.ProductoInicioCurso = (System.DateTime?)value;
							break;
						
						case "ProductoFinCurso":
							
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.ProductoFinCurso = (System.DateTime?)value;
							break;
						
						case "ProductoCursoActivo":
							
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ProductoCursoActivo = (System.Boolean?)value;
							break;
						
						// Int32 only; no cache field is involved.
						case "ProductoPlantillaCursoFk":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProductoPlantillaCursoFk = (System.Int32?)value;
							break;
						// Mapped names with no case here, which are the string-typed properties,
						// fall through with no change and no exception.
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// The name is a column of the row's table but not a mapped property, such as a
				// column a query added or a raw column name like producto_peso; the value goes in
				// without this class's conversions, and only DataRow's own column typing applies.
				this.Row[name] = value;
			}
			else
			{
				// Neither a mapped property nor a column of the row: the message carries the
				// failing name, and any SetProperties entries handled before it stay applied.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}

		/// <summary>
		/// Maps to erp_producto.producto_id
		/// </summary>
		virtual public System.Int32? ProductoId
		{
			// A null result means the key has no value yet; str.ProductoId turns that into "".
			get
			{
				return base.GetSystemInt32("producto_id");
			}
			
			// Reached from SetProperty only with a boxed Int32 or through str.ProductoId's
			// Convert.ToInt32 parse.
			set
			{
				base.SetSystemInt32("producto_id", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_codigo
		/// </summary>
		virtual public System.String ProductoCodigo
		{
			// str.ProductoCodigo returns this text unchanged, or "" when it is null.
			get
			{
				return base.GetSystemString("producto_codigo");
			}
			
			// Through str or SetProperty an empty string arrives here as null; only a direct
			// assignment can store "".
			set
			{
				base.SetSystemString("producto_codigo", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_fCreacion
		/// </summary>
		virtual public System.DateTime? ProductoFCreacion
		{
			// str.ProductoFCreacion renders this with the current culture's general date pattern,
			// which omits milliseconds.
			get
			{
				return base.GetSystemDateTime("producto_fCreacion");
			}
			
			// Fed by Convert.ToDateTime through str, or by an exact DateTime through SetProperty.
			set
			{
				base.SetSystemDateTime("producto_fCreacion", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_porcIvaVenta
		/// </summary>
		virtual public System.Decimal? ProductoPorcIvaVenta
		{
			// Read back through str as current-culture text, so 21.00m shows as "21,00" under a
			// comma-decimal culture.
			get
			{
				return base.GetSystemDecimal("producto_porcIvaVenta");
			}
			
			// SetProperty assigns here only for a boxed decimal; 21 as an int is ignored.
			set
			{
				base.SetSystemDecimal("producto_porcIvaVenta", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_precioVenta1
		/// </summary>
		virtual public System.Decimal? ProductoPrecioVenta1
		{
			// str.ProductoPrecioVenta1 keeps the stored scale when rendering, so 9.90m reads as
			// "9.90" in en-US.
			get
			{
				return base.GetSystemDecimal("producto_precioVenta1");
			}
			
			// Net price, tax and margin columns are not recalculated when this changes.
			set
			{
				base.SetSystemDecimal("producto_precioVenta1", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_marca_fk
		/// </summary>
		virtual public System.String ProductoMarcaFk
		{
			// The brand key is text, so no numeric conversion happens on read.
			get
			{
				return base.GetSystemString("producto_marca_fk");
			}
			
			// Unlike the Int32 keys with _UpTo fields, setting this key clears no cached object.
			set
			{
				base.SetSystemString("producto_marca_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_descripcion
		/// </summary>
		virtual public System.String ProductoDescripcion
		{
			// Returned as is; str only swaps null for "".
			get
			{
				return base.GetSystemString("producto_descripcion");
			}
			
			// An empty description set through str or SetProperty is stored as null.
			set
			{
				base.SetSystemString("producto_descripcion", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_desc_corta
		/// </summary>
		virtual public System.String ProductoDescCorta
		{
			// Short description, read as text.
			get
			{
				return base.GetSystemString("producto_desc_corta");
			}
			
			set
			{
				base.SetSystemString("producto_desc_corta", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_desc_larga
		/// </summary>
		virtual public System.String ProductoDescLarga
		{
			// Long description, read as text.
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
		/// Maps to erp_producto.producto_RowVersion
		/// </summary>
		virtual public System.Byte[] ProductoRowVersion
		{
			// No str counterpart exists for this byte array, so it is reachable only through this
			// property, the Byte[] case in SetProperty, or the row.
			get
			{
				return base.GetSystemByteArray("producto_RowVersion");
			}
			
			// SetProperty reaches this only with a byte[]; null or text sent there are not applied
			// to this column.
			set
			{
				base.SetSystemByteArray("producto_RowVersion", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_caduca
		/// </summary>
		virtual public System.Boolean? ProductoCaduca
		{
			// str.ProductoCaduca renders true as "True" and false as "False"; null becomes "".
			get
			{
				return base.GetSystemBoolean("producto_caduca");
			}
			
			// Text reaching here went through Convert.ToBoolean, so only "true"/"false" in any
			// letter case succeed.
			set
			{
				base.SetSystemBoolean("producto_caduca", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_lote
		/// </summary>
		virtual public System.Boolean? ProductoLote
		{
			// Nullable, so three states exist: true, false and no value.
			get
			{
				return base.GetSystemBoolean("producto_lote");
			}
			
			// SetProperty assigns an exact Boolean only; an int 0 or 1 is ignored.
			set
			{
				base.SetSystemBoolean("producto_lote", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_tallaColor
		/// </summary>
		virtual public System.Boolean? ProductoTallaColor
		{
			// Rendered through str as "True", "False" or "".
			get
			{
				return base.GetSystemBoolean("producto_tallaColor");
			}
			
			set
			{
				base.SetSystemBoolean("producto_tallaColor", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_userAlta
		/// </summary>
		virtual public System.String ProductoUserAlta
		{
			// Stored as free text.
			get
			{
				return base.GetSystemString("producto_userAlta");
			}
			
			set
			{
				base.SetSystemString("producto_userAlta", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_userMod
		/// </summary>
		virtual public System.String ProductoUserMod
		{
			// Stored as free text.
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
		/// Maps to erp_producto.producto_FechaMod
		/// </summary>
		virtual public System.String ProductoFechaMod
		{
			// Typed as string, so callers get the raw stored text and any date parsing is theirs
			// to do.
			get
			{
				return base.GetSystemString("producto_FechaMod");
			}
			
			// Any text is accepted here; nothing validates it as a date.
			set
			{
				base.SetSystemString("producto_FechaMod", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_familia_fk
		/// </summary>
		virtual public System.String ProductoFamiliaFk
		{
			// Text key; str hands it back unchanged.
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
		/// Maps to erp_producto.producto_PrecioCompra
		/// </summary>
		virtual public System.Decimal? ProductoPrecioCompra
		{
			// Rendered through str in the current culture.
			get
			{
				return base.GetSystemDecimal("producto_PrecioCompra");
			}
			
			// Gross and net purchase prices are separate columns; changing one leaves the other.
			set
			{
				base.SetSystemDecimal("producto_PrecioCompra", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_imagen
		/// </summary>
		virtual public System.Byte[] ProductoImagen
		{
			// Byte array with no text counterpart in esStrings.
			get
			{
				return base.GetSystemByteArray("producto_imagen");
			}
			
			// A null for this column sent through SetProperty lands in the text branch, which has
			// no ProductoImagen case, so only a direct assignment here clears it.
			set
			{
				base.SetSystemByteArray("producto_imagen", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_garantia
		/// </summary>
		virtual public System.String ProductoGarantia
		{
			// Warranty is stored as text, not as a number of months or days.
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
		/// Maps to erp_producto.producto_porcIvaCompra
		/// </summary>
		virtual public System.Decimal? ProductoPorcIvaCompra
		{
			// Purchase tax rate, read as decimal.
			get
			{
				return base.GetSystemDecimal("producto_porcIvaCompra");
			}
			
			set
			{
				base.SetSystemDecimal("producto_porcIvaCompra", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_codTipo
		/// </summary>
		virtual public System.String ProductoCodTipo
		{
			// Type code is text, separate from the Int32 ProductoTipo column.
			get
			{
				return base.GetSystemString("producto_codTipo");
			}
			
			set
			{
				base.SetSystemString("producto_codTipo", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_stockMinimo
		/// </summary>
		virtual public System.Decimal? ProductoStockMinimo
		{
			// Decimal minimum; fractional stock levels are allowed.
			get
			{
				return base.GetSystemDecimal("producto_stockMinimo");
			}
			
			set
			{
				base.SetSystemDecimal("producto_stockMinimo", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_stockMaximo
		/// </summary>
		virtual public System.Decimal? ProductoStockMaximo
		{
			// Decimal maximum; no comparison with the minimum takes place in this class.
			get
			{
				return base.GetSystemDecimal("producto_stockMaximo");
			}
			
			set
			{
				base.SetSystemDecimal("producto_stockMaximo", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_similar
		/// </summary>
		virtual public System.String ProductoSimilar
		{
			// Free text.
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
		/// Maps to erp_producto.producto_valoracionStock
		/// </summary>
		virtual public System.Int32? ProductoValoracionStock
		{
			// Int32 column; str renders it with Convert.ToString.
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
		/// Maps to erp_producto.producto_precioModifica
		/// </summary>
		virtual public System.DateTime? ProductoPrecioModifica
		{
			// Rendered through str with the current culture's general date pattern.
			get
			{
				return base.GetSystemDateTime("producto_precioModifica");
			}
			
			set
			{
				base.SetSystemDateTime("producto_precioModifica", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_bloqueadoVenta
		/// </summary>
		virtual public System.Boolean? ProductoBloqueadoVenta
		{
			// Nullable sales-block flag; null is distinct from false.
			get
			{
				return base.GetSystemBoolean("producto_bloqueadoVenta");
			}
			
			set
			{
				base.SetSystemBoolean("producto_bloqueadoVenta", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_bloqueadoCompra
		/// </summary>
		virtual public System.Boolean? ProductoBloqueadoCompra
		{
			// Nullable purchase-block flag; null is distinct from false.
			get
			{
				return base.GetSystemBoolean("producto_bloqueadoCompra");
			}
			
			set
			{
				base.SetSystemBoolean("producto_bloqueadoCompra", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_codigoBarras
		/// </summary>
		virtual public System.String ProductoCodigoBarras
		{
			// Read as text so leading zeros are kept.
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
		/// Maps to erp_producto.producto_precioVenta2
		/// </summary>
		virtual public System.Decimal? ProductoPrecioVenta2
		{
			// Price level 2, independent of the other levels.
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
		/// Maps to erp_producto.producto_precioVenta3
		/// </summary>
		virtual public System.Decimal? ProductoPrecioVenta3
		{
			// Price level 3, independent of the other levels.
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
		/// Maps to erp_producto.producto_precioVenta1SinIva
		/// </summary>
		virtual public System.Decimal? ProductoPrecioVenta1SinIva
		{
			// Net price 1 is stored, not derived from ProductoPrecioVenta1 on read.
			get
			{
				return base.GetSystemDecimal("producto_precioVenta1SinIva");
			}
			
			set
			{
				base.SetSystemDecimal("producto_precioVenta1SinIva", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_precioVenta2SinIva
		/// </summary>
		virtual public System.Decimal? ProductoPrecioVenta2SinIva
		{
			// Stored net price 2.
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
		/// Maps to erp_producto.producto_precioVenta3SinIva
		/// </summary>
		virtual public System.Decimal? ProductoPrecioVenta3SinIva
		{
			// Stored net price 3.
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
		/// Maps to erp_producto.producto_PrecioCompraSinIva
		/// </summary>
		virtual public System.Decimal? ProductoPrecioCompraSinIva
		{
			// Stored net purchase price.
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
		/// Maps to erp_producto.producto_codIvaVenta
		/// </summary>
		virtual public System.String ProductoCodIvaVenta
		{
			// Tax code for sales, stored as text.
			get
			{
				return base.GetSystemString("producto_codIvaVenta");
			}
			
			set
			{
				base.SetSystemString("producto_codIvaVenta", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_codIvaCompra
		/// </summary>
		virtual public System.String ProductoCodIvaCompra
		{
			// Tax code for purchases, stored as text.
			get
			{
				return base.GetSystemString("producto_codIvaCompra");
			}
			
			set
			{
				base.SetSystemString("producto_codIvaCompra", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_controlaSerie
		/// </summary>
		virtual public System.Boolean? ProductoControlaSerie
		{
			// Nullable flag rendered through str as "True", "False" or "".
			get
			{
				return base.GetSystemBoolean("producto_controlaSerie");
			}
			
			set
			{
				base.SetSystemBoolean("producto_controlaSerie", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_margenVenta1
		/// </summary>
		virtual public System.Decimal? ProductoMargenVenta1
		{
			// Margin 1 is stored, not computed from prices.
			get
			{
				return base.GetSystemDecimal("producto_margenVenta1");
			}
			
			set
			{
				base.SetSystemDecimal("producto_margenVenta1", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_margenVenta2
		/// </summary>
		virtual public System.Decimal? ProductoMargenVenta2
		{
			// Margin 2, stored.
			get
			{
				return base.GetSystemDecimal("producto_margenVenta2");
			}
			
			set
			{
				base.SetSystemDecimal("producto_margenVenta2", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_margenVenta3
		/// </summary>
		virtual public System.Decimal? ProductoMargenVenta3
		{
			// Margin 3, stored.
			get
			{
				return base.GetSystemDecimal("producto_margenVenta3");
			}
			
			set
			{
				base.SetSystemDecimal("producto_margenVenta3", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_identificaCliente
		/// </summary>
		virtual public System.Boolean? ProductoIdentificaCliente
		{
			// Nullable flag.
			get
			{
				return base.GetSystemBoolean("producto_identificaCliente");
			}
			
			set
			{
				base.SetSystemBoolean("producto_identificaCliente", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_codproveedor
		/// </summary>
		virtual public System.String ProductoCodproveedor
		{
			// Supplier code as text.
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
		/// Maps to erp_producto.producto_lotepedido
		/// </summary>
		virtual public System.Decimal? ProductoLotepedido
		{
			// Decimal lot size.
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
		/// Maps to erp_producto.producto_seccion
		/// </summary>
		virtual public System.Int32? ProductoSeccion
		{
			// Int32 section, separate from the text column ProductoCodseccion.
			get
			{
				return base.GetSystemInt32("producto_seccion");
			}
			
			set
			{
				base.SetSystemInt32("producto_seccion", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_zona
		/// </summary>
		virtual public System.Int32? ProductoZona
		{
			// Int32 zone.
			get
			{
				return base.GetSystemInt32("producto_zona");
			}
			
			set
			{
				base.SetSystemInt32("producto_zona", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_agente1_fk
		/// </summary>
		virtual public System.Int32? ProductoAgente1Fk
		{
			// First agent key, Int32.
			get
			{
				return base.GetSystemInt32("producto_agente1_fk");
			}
			
			set
			{
				base.SetSystemInt32("producto_agente1_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_agente2_fk
		/// </summary>
		virtual public System.Int32? ProductoAgente2Fk
		{
			// Second agent key, Int32.
			get
			{
				return base.GetSystemInt32("producto_agente2_fk");
			}
			
			set
			{
				base.SetSystemInt32("producto_agente2_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_agente3_fk
		/// </summary>
		virtual public System.Int32? ProductoAgente3Fk
		{
			// Third agent key, Int32.
			get
			{
				return base.GetSystemInt32("producto_agente3_fk");
			}
			
			set
			{
				base.SetSystemInt32("producto_agente3_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_coms1
		/// </summary>
		virtual public System.Decimal? ProductoComs1
		{
			// Commission 1 as decimal.
			get
			{
				return base.GetSystemDecimal("producto_coms1");
			}
			
			set
			{
				base.SetSystemDecimal("producto_coms1", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_coms2
		/// </summary>
		virtual public System.Decimal? ProductoComs2
		{
			// Commission 2 as decimal.
			get
			{
				return base.GetSystemDecimal("producto_coms2");
			}
			
			set
			{
				base.SetSystemDecimal("producto_coms2", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_coms3
		/// </summary>
		virtual public System.Decimal? ProductoComs3
		{
			// Commission 3 as decimal.
			get
			{
				return base.GetSystemDecimal("producto_coms3");
			}
			
			set
			{
				base.SetSystemDecimal("producto_coms3", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_precioVenta4
		/// </summary>
		virtual public System.Decimal? ProductoPrecioVenta4
		{
			// Price level 4.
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
		/// Maps to erp_producto.producto_precioVenta5
		/// </summary>
		virtual public System.Decimal? ProductoPrecioVenta5
		{
			// Price level 5.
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
		/// Maps to erp_producto.producto_precioVenta6
		/// </summary>
		virtual public System.Decimal? ProductoPrecioVenta6
		{
			// Price level 6.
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
		/// Maps to erp_producto.producto_precioVenta4SinIva
		/// </summary>
		virtual public System.Decimal? ProductoPrecioVenta4SinIva
		{
			// Stored net price 4.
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
		/// Maps to erp_producto.producto_precioVenta5SinIva
		/// </summary>
		virtual public System.Decimal? ProductoPrecioVenta5SinIva
		{
			// Stored net price 5.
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
		/// Maps to erp_producto.producto_precioVenta6SinIva
		/// </summary>
		virtual public System.Decimal? ProductoPrecioVenta6SinIva
		{
			// Stored net price 6.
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
		/// Maps to erp_producto.producto_margenVenta4
		/// </summary>
		virtual public System.Decimal? ProductoMargenVenta4
		{
			// Stored margin 4.
			get
			{
				return base.GetSystemDecimal("producto_margenVenta4");
			}
			
			set
			{
				base.SetSystemDecimal("producto_margenVenta4", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_margenVenta5
		/// </summary>
		virtual public System.Decimal? ProductoMargenVenta5
		{
			// Stored margin 5.
			get
			{
				return base.GetSystemDecimal("producto_margenVenta5");
			}
			
			set
			{
				base.SetSystemDecimal("producto_margenVenta5", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_margenVenta6
		/// </summary>
		virtual public System.Decimal? ProductoMargenVenta6
		{
			// Stored margin 6.
			get
			{
				return base.GetSystemDecimal("producto_margenVenta6");
			}
			
			set
			{
				base.SetSystemDecimal("producto_margenVenta6", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_refproveedor
		/// </summary>
		virtual public System.String ProductoRefproveedor
		{
			// Supplier reference text.
			get
			{
				return base.GetSystemString("producto_refproveedor");
			}
			
			set
			{
				base.SetSystemString("producto_refproveedor", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_ultimacompra
		/// </summary>
		virtual public System.DateTime? ProductoUltimacompra
		{
			// Last purchase date.
			get
			{
				return base.GetSystemDateTime("producto_ultimacompra");
			}
			
			set
			{
				base.SetSystemDateTime("producto_ultimacompra", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_ultimaventa
		/// </summary>
		virtual public System.DateTime? ProductoUltimaventa
		{
			// Last sale date.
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
		/// Maps to erp_producto.producto_codseccion
		/// </summary>
		virtual public System.String ProductoCodseccion
		{
			// Section code as text, separate from the Int32 ProductoSeccion.
			get
			{
				return base.GetSystemString("producto_codseccion");
			}
			
			set
			{
				base.SetSystemString("producto_codseccion", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_cuotaiva1
		/// </summary>
		virtual public System.Decimal? ProductoCuotaiva1
		{
			// Stored tax amount 1; no recalculation happens on read.
			get
			{
				return base.GetSystemDecimal("producto_cuotaiva1");
			}
			
			set
			{
				base.SetSystemDecimal("producto_cuotaiva1", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_cuotaiva2
		/// </summary>
		virtual public System.Decimal? ProductoCuotaiva2
		{
			// Stored tax amount 2.
			get
			{
				return base.GetSystemDecimal("producto_cuotaiva2");
			}
			
			set
			{
				base.SetSystemDecimal("producto_cuotaiva2", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_cuotaiva3
		/// </summary>
		virtual public System.Decimal? ProductoCuotaiva3
		{
			// Stored tax amount 3.
			get
			{
				return base.GetSystemDecimal("producto_cuotaiva3");
			}
			
			set
			{
				base.SetSystemDecimal("producto_cuotaiva3", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_cuotaiva4
		/// </summary>
		virtual public System.Decimal? ProductoCuotaiva4
		{
			// Stored tax amount 4.
			get
			{
				return base.GetSystemDecimal("producto_cuotaiva4");
			}
			
			set
			{
				base.SetSystemDecimal("producto_cuotaiva4", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_cuotaiva5
		/// </summary>
		virtual public System.Decimal? ProductoCuotaiva5
		{
			// Stored tax amount 5.
			get
			{
				return base.GetSystemDecimal("producto_cuotaiva5");
			}
			
			set
			{
				base.SetSystemDecimal("producto_cuotaiva5", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_cuotaiva6
		/// </summary>
		virtual public System.Decimal? ProductoCuotaiva6
		{
			// Stored tax amount 6.
			get
			{
				return base.GetSystemDecimal("producto_cuotaiva6");
			}
			
			set
			{
				base.SetSystemDecimal("producto_cuotaiva6", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_relacionpadre
		/// </summary>
		virtual public System.String ProductoRelacionpadre
		{
			// Text column, while the related ProductoRelacionunidad is decimal.
			get
			{
				return base.GetSystemString("producto_relacionpadre");
			}
			
			set
			{
				base.SetSystemString("producto_relacionpadre", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_relacionunidad
		/// </summary>
		virtual public System.Decimal? ProductoRelacionunidad
		{
			// Decimal ratio.
			get
			{
				return base.GetSystemDecimal("producto_relacionunidad");
			}
			
			set
			{
				base.SetSystemDecimal("producto_relacionunidad", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_puntopedido
		/// </summary>
		virtual public System.Decimal? ProductoPuntopedido
		{
			// Decimal reorder point.
			get
			{
				return base.GetSystemDecimal("producto_puntopedido");
			}
			
			set
			{
				base.SetSystemDecimal("producto_puntopedido", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_color_codigo
		/// </summary>
		virtual public System.Int32? ProductoColorCodigo
		{
			// Int32 colour code; str renders it in decimal digits, for example 255 as "255".
			get
			{
				return base.GetSystemInt32("producto_color_codigo");
			}
			
			set
			{
				base.SetSystemInt32("producto_color_codigo", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_dimension_ancho
		/// </summary>
		virtual public System.Decimal? ProductoDimensionAncho
		{
			// Decimal width.
			get
			{
				return base.GetSystemDecimal("producto_dimension_ancho");
			}
			
			set
			{
				base.SetSystemDecimal("producto_dimension_ancho", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_dimension_largo
		/// </summary>
		virtual public System.Decimal? ProductoDimensionLargo
		{
			// Decimal length.
			get
			{
				return base.GetSystemDecimal("producto_dimension_largo");
			}
			
			set
			{
				base.SetSystemDecimal("producto_dimension_largo", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_dimension_alto
		/// </summary>
		virtual public System.Decimal? ProductoDimensionAlto
		{
			// Decimal height.
			get
			{
				return base.GetSystemDecimal("producto_dimension_alto");
			}
			
			set
			{
				base.SetSystemDecimal("producto_dimension_alto", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_peso
		/// </summary>
		virtual public System.Decimal? ProductoPeso
		{
			// Decimal weight; str reads 2.5m as "2.5" in en-US and "2,5" under a comma-decimal
			// culture.
			get
			{
				return base.GetSystemDecimal("producto_peso");
			}
			
			set
			{
				base.SetSystemDecimal("producto_peso", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_esFabricado
		/// </summary>
		virtual public System.Boolean? ProductoEsFabricado
		{
			// Nullable flag.
			get
			{
				return base.GetSystemBoolean("producto_esFabricado");
			}
			
			set
			{
				base.SetSystemBoolean("producto_esFabricado", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_formatoCompra
		/// </summary>
		virtual public System.String ProductoFormatoCompra
		{
			// Purchase format as text.
			get
			{
				return base.GetSystemString("producto_formatoCompra");
			}
			
			set
			{
				base.SetSystemString("producto_formatoCompra", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_formatoCompraEquivalenciaUnidades
		/// </summary>
		virtual public System.Decimal? ProductoFormatoCompraEquivalenciaUnidades
		{
			// Decimal equivalence for the purchase format.
			get
			{
				return base.GetSystemDecimal("producto_formatoCompraEquivalenciaUnidades");
			}
			
			set
			{
				base.SetSystemDecimal("producto_formatoCompraEquivalenciaUnidades", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_orden
		/// </summary>
		virtual public System.Decimal? ProductoOrden
		{
			// Decimal order position.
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
		/// Maps to erp_producto.producto_formato_presentacion
		/// </summary>
		virtual public System.String ProductoFormatoPresentacion
		{
			// Presentation format as text.
			get
			{
				return base.GetSystemString("producto_formato_presentacion");
			}
			
			set
			{
				base.SetSystemString("producto_formato_presentacion", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_fijar_precio_venta
		/// </summary>
		virtual public System.Int32? ProductoFijarPrecioVenta
		{
			// Int32 column; str parses it with Convert.ToInt32, so "True" does not fit it.
			get
			{
				return base.GetSystemInt32("producto_fijar_precio_venta");
			}
			
			set
			{
				base.SetSystemInt32("producto_fijar_precio_venta", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_stock_disponible_para_venta
		/// </summary>
		virtual public System.Decimal? ProductoStockDisponibleParaVenta
		{
			// Stored decimal; nothing here derives it from the stock minimum or maximum.
			get
			{
				return base.GetSystemDecimal("producto_stock_disponible_para_venta");
			}
			
			set
			{
				base.SetSystemDecimal("producto_stock_disponible_para_venta", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_pvpr
		/// </summary>
		virtual public System.Decimal? ProductoPvpr
		{
			// Stored decimal price.
			get
			{
				return base.GetSystemDecimal("producto_pvpr");
			}
			
			set
			{
				base.SetSystemDecimal("producto_pvpr", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_en_liquidacion
		/// </summary>
		virtual public System.Boolean? ProductoEnLiquidacion
		{
			// Nullable flag.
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
		/// Maps to erp_producto.producto_aprovisionamiento
		/// </summary>
		virtual public System.Int32? ProductoAprovisionamiento
		{
			// Int32 column.
			get
			{
				return base.GetSystemInt32("producto_aprovisionamiento");
			}
			
			set
			{
				base.SetSystemInt32("producto_aprovisionamiento", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_publicarEnWeb
		/// </summary>
		virtual public System.Boolean? ProductoPublicarEnWeb
		{
			// Nullable web-publishing flag.
			get
			{
				return base.GetSystemBoolean("producto_publicarEnWeb");
			}
			
			set
			{
				base.SetSystemBoolean("producto_publicarEnWeb", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_descripcionTicket
		/// </summary>
		virtual public System.String ProductoDescripcionTicket
		{
			// Ticket description text.
			get
			{
				return base.GetSystemString("producto_descripcionTicket");
			}
			
			set
			{
				base.SetSystemString("producto_descripcionTicket", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_visibleIndividualmente
		/// </summary>
		virtual public System.Boolean? ProductoVisibleIndividualmente
		{
			// Nullable flag.
			get
			{
				return base.GetSystemBoolean("producto_visibleIndividualmente");
			}
			
			set
			{
				base.SetSystemBoolean("producto_visibleIndividualmente", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_productosAsociados
		/// </summary>
		virtual public System.String ProductoProductosAsociados
		{
			// Single text value holding whatever the caller stored.
			get
			{
				return base.GetSystemString("producto_productosAsociados");
			}
			
			set
			{
				base.SetSystemString("producto_productosAsociados", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_unidadDeMedida
		/// </summary>
		virtual public System.String ProductoUnidadDeMedida
		{
			// Text column; see ProductoUnidadMedida for the Int32 one.
			get
			{
				return base.GetSystemString("producto_unidadDeMedida");
			}
			
			set
			{
				base.SetSystemString("producto_unidadDeMedida", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_cantidadDeUnidadDeMedida
		/// </summary>
		virtual public System.Decimal? ProductoCantidadDeUnidadDeMedida
		{
			// Decimal quantity.
			get
			{
				return base.GetSystemDecimal("producto_cantidadDeUnidadDeMedida");
			}
			
			set
			{
				base.SetSystemDecimal("producto_cantidadDeUnidadDeMedida", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_precioOfertaSinIva
		/// </summary>
		virtual public System.Decimal? ProductoPrecioOfertaSinIva
		{
			// Stored net offer price.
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
		/// Maps to erp_producto.producto_precioOfertaConIva
		/// </summary>
		virtual public System.Decimal? ProductoPrecioOfertaConIva
		{
			// Stored gross offer price; the two offer prices are not kept in step here.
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
		/// Maps to erp_producto.producto_ofertaDesde
		/// </summary>
		virtual public System.DateTime? ProductoOfertaDesde
		{
			// Offer start date.
			get
			{
				return base.GetSystemDateTime("producto_ofertaDesde");
			}
			
			set
			{
				base.SetSystemDateTime("producto_ofertaDesde", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_ofertaHasta
		/// </summary>
		virtual public System.DateTime? ProductoOfertaHasta
		{
			// Offer end date; not compared with the start in this class.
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
		/// Maps to erp_producto.producto_imagenes
		/// </summary>
		virtual public System.String ProductoImagenes
		{
			// Text column, unrelated to the byte-array ProductoImagen.
			get
			{
				return base.GetSystemString("producto_imagenes");
			}
			
			set
			{
				base.SetSystemString("producto_imagenes", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_padreId
		/// </summary>
		virtual public System.Int32? ProductoPadreId
		{
			// Int32 parent product key; no cached parent object is kept for it.
			get
			{
				return base.GetSystemInt32("producto_padreId");
			}
			
			set
			{
				base.SetSystemInt32("producto_padreId", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_declinacion
		/// </summary>
		virtual public System.String ProductoDeclinacion
		{
			// Text column.
			get
			{
				return base.GetSystemString("producto_declinacion");
			}
			
			set
			{
				base.SetSystemString("producto_declinacion", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_ordenHijo
		/// </summary>
		virtual public System.Int32? ProductoOrdenHijo
		{
			// Int32 child order.
			get
			{
				return base.GetSystemInt32("producto_ordenHijo");
			}
			
			set
			{
				base.SetSystemInt32("producto_ordenHijo", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_desactivado
		/// </summary>
		virtual public System.Boolean? ProductoDesactivado
		{
			// Nullable flag; null is distinct from false.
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
		/// Maps to erp_producto.producto_publicarEnWebSinStock
		/// </summary>
		virtual public System.Boolean? ProductoPublicarEnWebSinStock
		{
			// Nullable flag.
			get
			{
				return base.GetSystemBoolean("producto_publicarEnWebSinStock");
			}
			
			set
			{
				base.SetSystemBoolean("producto_publicarEnWebSinStock", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_conDesglose
		/// </summary>
		virtual public System.Boolean? ProductoConDesglose
		{
			// Nullable flag.
			get
			{
				return base.GetSystemBoolean("producto_conDesglose");
			}
			
			set
			{
				base.SetSystemBoolean("producto_conDesglose", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_mostraprecioenweb
		/// </summary>
		virtual public System.Boolean? ProductoMostraprecioenweb
		{
			// Nullable flag.
			get
			{
				return base.GetSystemBoolean("producto_mostraprecioenweb");
			}
			
			set
			{
				base.SetSystemBoolean("producto_mostraprecioenweb", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_unidadesminimasweb
		/// </summary>
		virtual public System.Int32? ProductoUnidadesminimasweb
		{
			// Int32 minimum web units.
			get
			{
				return base.GetSystemInt32("producto_unidadesminimasweb");
			}
			
			set
			{
				base.SetSystemInt32("producto_unidadesminimasweb", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_referenciaweb
		/// </summary>
		virtual public System.String ProductoReferenciaweb
		{
			// Web reference text.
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
		/// Maps to erp_producto.producto_marcaaguaoferta
		/// </summary>
		virtual public System.Boolean? ProductoMarcaaguaoferta
		{
			// Nullable flag.
			get
			{
				return base.GetSystemBoolean("producto_marcaaguaoferta");
			}
			
			set
			{
				base.SetSystemBoolean("producto_marcaaguaoferta", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_CuentaContable
		/// </summary>
		virtual public System.String ProductoCuentaContable
		{
			// Account as text, so leading zeros are kept.
			get
			{
				return base.GetSystemString("producto_CuentaContable");
			}
			
			set
			{
				base.SetSystemString("producto_CuentaContable", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_disponibleVentaWeb
		/// </summary>
		virtual public System.Boolean? ProductoDisponibleVentaWeb
		{
			// Nullable flag.
			get
			{
				return base.GetSystemBoolean("producto_disponibleVentaWeb");
			}
			
			set
			{
				base.SetSystemBoolean("producto_disponibleVentaWeb", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_undsporcaja
		/// </summary>
		virtual public System.Decimal? ProductoUndsporcaja
		{
			// Decimal units per box.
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
		/// Maps to erp_producto.producto_newdesccorta
		/// </summary>
		virtual public System.String ProductoNewdesccorta
		{
			// Text column.
			get
			{
				return base.GetSystemString("producto_newdesccorta");
			}
			
			set
			{
				base.SetSystemString("producto_newdesccorta", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_metatitulo
		/// </summary>
		virtual public System.String ProductoMetatitulo
		{
			// Text column.
			get
			{
				return base.GetSystemString("producto_metatitulo");
			}
			
			set
			{
				base.SetSystemString("producto_metatitulo", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_metadesc
		/// </summary>
		virtual public System.String ProductoMetadesc
		{
			// Text column.
			get
			{
				return base.GetSystemString("producto_metadesc");
			}
			
			set
			{
				base.SetSystemString("producto_metadesc", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_retencion_fk
		/// </summary>
		virtual public System.Int32? ProductoRetencionFk
		{
			// Int32 key for the ErpRetencion relation cached in
			// _UpToErpRetencionByProductoRetencionFk.
			get
			{
				return base.GetSystemInt32("producto_retencion_fk");
			}
			
			set
			{
				// The cached ErpRetencion reference is dropped only when SetSystemInt32 returns
				// true, so the field stops holding an object tied to the previous key value; every
				// path in this class that sets the key (property, str, SetProperty) passes through
				// here.
				if(base.SetSystemInt32("producto_retencion_fk", value))
					this._UpToErpRetencionByProductoRetencionFk = null;
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_regla_actprecio
		/// </summary>
		virtual public System.Int32? ProductoReglaActprecio
		{
			// Int32 column.
			get
			{
				return base.GetSystemInt32("producto_regla_actprecio");
			}
			
			set
			{
				base.SetSystemInt32("producto_regla_actprecio", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_PrecioCompraFijo
		/// </summary>
		virtual public System.Decimal? ProductoPrecioCompraFijo
		{
			// Stored decimal.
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
		/// Maps to erp_producto.producto_estado
		/// </summary>
		virtual public System.Int32? ProductoEstado
		{
			// Int32 state column.
			get
			{
				return base.GetSystemInt32("producto_estado");
			}
			
			set
			{
				base.SetSystemInt32("producto_estado", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_visibilidad
		/// </summary>
		virtual public System.Int32? ProductoVisibilidad
		{
			// Int32 visibility column.
			get
			{
				return base.GetSystemInt32("producto_visibilidad");
			}
			
			set
			{
				base.SetSystemInt32("producto_visibilidad", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_alquiler
		/// </summary>
		virtual public System.Boolean? ProductoAlquiler
		{
			// Nullable flag.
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
		/// Maps to erp_producto.producto_no_tocar_margen
		/// </summary>
		virtual public System.Boolean? ProductoNoTocarMargen
		{
			// Nullable flag.
			get
			{
				return base.GetSystemBoolean("producto_no_tocar_margen");
			}
			
			set
			{
				base.SetSystemBoolean("producto_no_tocar_margen", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_idceges
		/// </summary>
		virtual public System.Int32? ProductoIdceges
		{
			// Int32 column.
			get
			{
				return base.GetSystemInt32("producto_idceges");
			}
			
			set
			{
				base.SetSystemInt32("producto_idceges", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_pacto_defecto_fk
		/// </summary>
		virtual public System.Int32? ProductoPactoDefectoFk
		{
			// Int32 key for the ErpProveedorPacto relation cached in
			// _UpToErpProveedorPactoByProductoPactoDefectoFk.
			get
			{
				return base.GetSystemInt32("producto_pacto_defecto_fk");
			}
			
			set
			{
				// Only a true result from the base setter clears the cached ErpProveedorPacto, so
				// the cache is left alone when the base setter returns false.
				if(base.SetSystemInt32("producto_pacto_defecto_fk", value))
					this._UpToErpProveedorPactoByProductoPactoDefectoFk = null;
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_clas_alm
		/// </summary>
		virtual public System.Int32? ProductoClasAlm
		{
			// Int32 key for the ErpClasificacionAlmacen relation cached in
			// _UpToErpClasificacionAlmacenByProductoClasAlm.
			get
			{
				return base.GetSystemInt32("producto_clas_alm");
			}
			
			set
			{
				// Only a true result from the base setter clears the cached
				// ErpClasificacionAlmacen.
				if(base.SetSystemInt32("producto_clas_alm", value))
					this._UpToErpClasificacionAlmacenByProductoClasAlm = null;
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_cantidad_entera
		/// </summary>
		virtual public System.Boolean? ProductoCantidadEntera
		{
			// Nullable flag.
			get
			{
				return base.GetSystemBoolean("producto_cantidad_entera");
			}
			
			set
			{
				base.SetSystemBoolean("producto_cantidad_entera", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_desc_web
		/// </summary>
		virtual public System.String ProductoDescWeb
		{
			// Web description text.
			get
			{
				return base.GetSystemString("producto_desc_web");
			}
			
			set
			{
				base.SetSystemString("producto_desc_web", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_modelo
		/// </summary>
		virtual public System.String ProductoModelo
		{
			// Model text.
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
		/// Maps to erp_producto.producto_tipo
		/// </summary>
		virtual public System.Int32? ProductoTipo
		{
			// Int32 type, separate from the text ProductoCodTipo.
			get
			{
				return base.GetSystemInt32("producto_tipo");
			}
			
			set
			{
				base.SetSystemInt32("producto_tipo", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_operacion
		/// </summary>
		virtual public System.Int32? ProductoOperacion
		{
			// Int32 column.
			get
			{
				return base.GetSystemInt32("producto_operacion");
			}
			
			set
			{
				base.SetSystemInt32("producto_operacion", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_pedir
		/// </summary>
		virtual public System.Decimal? ProductoPedir
		{
			// Decimal column.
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
		/// Maps to erp_producto.producto_no_alerta
		/// </summary>
		virtual public System.Boolean? ProductoNoAlerta
		{
			// Nullable flag.
			get
			{
				return base.GetSystemBoolean("producto_no_alerta");
			}
			
			set
			{
				base.SetSystemBoolean("producto_no_alerta", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_resumen
		/// </summary>
		virtual public System.String ProductoResumen
		{
			// Text column.
			get
			{
				return base.GetSystemString("producto_resumen");
			}
			
			set
			{
				base.SetSystemString("producto_resumen", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_gastos_envio
		/// </summary>
		virtual public System.Decimal? ProductoGastosEnvio
		{
			// Decimal shipping cost.
			get
			{
				return base.GetSystemDecimal("producto_gastos_envio");
			}
			
			set
			{
				base.SetSystemDecimal("producto_gastos_envio", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_preferencia_disponibilidad
		/// </summary>
		virtual public System.Int32? ProductoPreferenciaDisponibilidad
		{
			// Int32 column.
			get
			{
				return base.GetSystemInt32("producto_preferencia_disponibilidad");
			}
			
			set
			{
				base.SetSystemInt32("producto_preferencia_disponibilidad", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_etiqueta_stock
		/// </summary>
		virtual public System.String ProductoEtiquetaStock
		{
			// Label text.
			get
			{
				return base.GetSystemString("producto_etiqueta_stock");
			}
			
			set
			{
				base.SetSystemString("producto_etiqueta_stock", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_etiqueta_no_stock
		/// </summary>
		virtual public System.String ProductoEtiquetaNoStock
		{
			// Label text.
			get
			{
				return base.GetSystemString("producto_etiqueta_no_stock");
			}
			
			set
			{
				base.SetSystemString("producto_etiqueta_no_stock", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_fecha_disponibilidad
		/// </summary>
		virtual public System.DateTime? ProductoFechaDisponibilidad
		{
			// Availability date.
			get
			{
				return base.GetSystemDateTime("producto_fecha_disponibilidad");
			}
			
			set
			{
				base.SetSystemDateTime("producto_fecha_disponibilidad", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_unidad_medida
		/// </summary>
		virtual public System.Int32? ProductoUnidadMedida
		{
			// Int32 column.
			get
			{
				return base.GetSystemInt32("producto_unidad_medida");
			}
			
			set
			{
				base.SetSystemInt32("producto_unidad_medida", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_dimension
		/// </summary>
		virtual public System.Decimal? ProductoDimension
		{
			// Decimal column.
			get
			{
				return base.GetSystemDecimal("producto_dimension");
			}
			
			set
			{
				base.SetSystemDecimal("producto_dimension", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_retal
		/// </summary>
		virtual public System.Int32? ProductoRetal
		{
			// Int32 column.
			get
			{
				return base.GetSystemInt32("producto_retal");
			}
			
			set
			{
				base.SetSystemInt32("producto_retal", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_es_despiece
		/// </summary>
		virtual public System.Boolean? ProductoEsDespiece
		{
			// Nullable flag.
			get
			{
				return base.GetSystemBoolean("producto_es_despiece");
			}
			
			set
			{
				base.SetSystemBoolean("producto_es_despiece", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_min_1
		/// </summary>
		virtual public System.Decimal? ProductoMin1
		{
			// Decimal minimum 1.
			get
			{
				return base.GetSystemDecimal("producto_min_1");
			}
			
			set
			{
				base.SetSystemDecimal("producto_min_1", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_min_2
		/// </summary>
		virtual public System.Decimal? ProductoMin2
		{
			// Decimal minimum 2.
			get
			{
				return base.GetSystemDecimal("producto_min_2");
			}
			
			set
			{
				base.SetSystemDecimal("producto_min_2", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_min_3
		/// </summary>
		virtual public System.Decimal? ProductoMin3
		{
			// Decimal minimum 3.
			get
			{
				return base.GetSystemDecimal("producto_min_3");
			}
			
			set
			{
				base.SetSystemDecimal("producto_min_3", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_mult_1
		/// </summary>
		virtual public System.Decimal? ProductoMult1
		{
			// Decimal multiple 1.
			get
			{
				return base.GetSystemDecimal("producto_mult_1");
			}
			
			set
			{
				base.SetSystemDecimal("producto_mult_1", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_mult_2
		/// </summary>
		virtual public System.Decimal? ProductoMult2
		{
			// Decimal multiple 2.
			get
			{
				return base.GetSystemDecimal("producto_mult_2");
			}
			
			set
			{
				base.SetSystemDecimal("producto_mult_2", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_mult_3
		/// </summary>
		virtual public System.Decimal? ProductoMult3
		{
			// Decimal multiple 3.
			get
			{
				return base.GetSystemDecimal("producto_mult_3");
			}
			
			set
			{
				base.SetSystemDecimal("producto_mult_3", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_gestion_paquete
		/// </summary>
		virtual public System.Boolean? ProductoGestionPaquete
		{
			// Nullable flag.
			get
			{
				return base.GetSystemBoolean("producto_gestion_paquete");
			}
			
			set
			{
				base.SetSystemBoolean("producto_gestion_paquete", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_mecanizado
		/// </summary>
		virtual public System.Boolean? ProductoMecanizado
		{
			// Nullable flag.
			get
			{
				return base.GetSystemBoolean("producto_mecanizado");
			}
			
			set
			{
				base.SetSystemBoolean("producto_mecanizado", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_graduacion
		/// </summary>
		virtual public System.Decimal? ProductoGraduacion
		{
			// Decimal column.
			get
			{
				return base.GetSystemDecimal("producto_graduacion");
			}
			
			set
			{
				base.SetSystemDecimal("producto_graduacion", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_no_tpv
		/// </summary>
		virtual public System.Boolean? ProductoNoTpv
		{
			// Nullable flag.
			get
			{
				return base.GetSystemBoolean("producto_no_tpv");
			}
			
			set
			{
				base.SetSystemBoolean("producto_no_tpv", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_imagen_tpv
		/// </summary>
		virtual public System.Boolean? ProductoImagenTpv
		{
			// Nullable flag, not an image; contrast the byte-array ProductoImagen.
			get
			{
				return base.GetSystemBoolean("producto_imagen_tpv");
			}
			
			set
			{
				base.SetSystemBoolean("producto_imagen_tpv", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_favoritos_tpv
		/// </summary>
		virtual public System.Boolean? ProductoFavoritosTpv
		{
			// Nullable flag.
			get
			{
				return base.GetSystemBoolean("producto_favoritos_tpv");
			}
			
			set
			{
				base.SetSystemBoolean("producto_favoritos_tpv", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_num_piezas
		/// </summary>
		virtual public System.Int32? ProductoNumPiezas
		{
			// Int32 piece count.
			get
			{
				return base.GetSystemInt32("producto_num_piezas");
			}
			
			set
			{
				base.SetSystemInt32("producto_num_piezas", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_permite_orden
		/// </summary>
		virtual public System.Boolean? ProductoPermiteOrden
		{
			// Nullable flag.
			get
			{
				return base.GetSystemBoolean("producto_permite_orden");
			}
			
			set
			{
				base.SetSystemBoolean("producto_permite_orden", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_equivalencia_m
		/// </summary>
		virtual public System.Decimal? ProductoEquivalenciaM
		{
			// Decimal column.
			get
			{
				return base.GetSystemDecimal("producto_equivalencia_m");
			}
			
			set
			{
				base.SetSystemDecimal("producto_equivalencia_m", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_equivalencia_p
		/// </summary>
		virtual public System.Decimal? ProductoEquivalenciaP
		{
			// Decimal column.
			get
			{
				return base.GetSystemDecimal("producto_equivalencia_p");
			}
			
			set
			{
				base.SetSystemDecimal("producto_equivalencia_p", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_multixcaja
		/// </summary>
		virtual public System.Boolean? ProductoMultixcaja
		{
			// Nullable flag.
			get
			{
				return base.GetSystemBoolean("producto_multixcaja");
			}
			
			set
			{
				base.SetSystemBoolean("producto_multixcaja", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_mostrar_nota_interna
		/// </summary>
		virtual public System.Boolean? ProductoMostrarNotaInterna
		{
			// Nullable flag that sits beside the text ProductoNotaInterna.
			get
			{
				return base.GetSystemBoolean("producto_mostrar_nota_interna");
			}
			
			set
			{
				base.SetSystemBoolean("producto_mostrar_nota_interna", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_nota_interna
		/// </summary>
		virtual public System.String ProductoNotaInterna
		{
			// Internal note text.
			get
			{
				return base.GetSystemString("producto_nota_interna");
			}
			
			set
			{
				base.SetSystemString("producto_nota_interna", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_undsporenvase
		/// </summary>
		virtual public System.Decimal? ProductoUndsporenvase
		{
			// Decimal units per container.
			get
			{
				return base.GetSystemDecimal("producto_undsporenvase");
			}
			
			set
			{
				base.SetSystemDecimal("producto_undsporenvase", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_marcado_para_etiquetas
		/// </summary>
		virtual public System.Boolean? ProductoMarcadoParaEtiquetas
		{
			// Nullable flag.
			get
			{
				return base.GetSystemBoolean("producto_marcado_para_etiquetas");
			}
			
			set
			{
				base.SetSystemBoolean("producto_marcado_para_etiquetas", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_orden_etiqueta
		/// </summary>
		virtual public System.Decimal? ProductoOrdenEtiqueta
		{
			// Decimal label order, while the favourite and family orders are Int32.
			get
			{
				return base.GetSystemDecimal("producto_orden_etiqueta");
			}
			
			set
			{
				base.SetSystemDecimal("producto_orden_etiqueta", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_orden_favorito
		/// </summary>
		virtual public System.Int32? ProductoOrdenFavorito
		{
			// Int32 favourite order.
			get
			{
				return base.GetSystemInt32("producto_orden_favorito");
			}
			
			set
			{
				base.SetSystemInt32("producto_orden_favorito", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_orden_familia
		/// </summary>
		virtual public System.Int32? ProductoOrdenFamilia
		{
			// Int32 family order.
			get
			{
				return base.GetSystemInt32("producto_orden_familia");
			}
			
			set
			{
				base.SetSystemInt32("producto_orden_familia", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_tipo_energetico
		/// </summary>
		virtual public System.Int32? ProductoTipoEnergetico
		{
			// Int32 column.
			get
			{
				return base.GetSystemInt32("producto_tipo_energetico");
			}
			
			set
			{
				base.SetSystemInt32("producto_tipo_energetico", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_horas_curso
		/// </summary>
		virtual public System.Int32? ProductoHorasCurso
		{
			// Int32 hours.
			get
			{
				return base.GetSystemInt32("producto_horas_curso");
			}
			
			set
			{
				base.SetSystemInt32("producto_horas_curso", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_diploma
		/// </summary>
		virtual public System.String ProductoDiploma
		{
			// Text column.
			get
			{
				return base.GetSystemString("producto_diploma");
			}
			
			set
			{
				base.SetSystemString("producto_diploma", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_inicio_curso
		/// </summary>
		virtual public System.DateTime? ProductoInicioCurso
		{
			// Course start date.
			get
			{
				return base.GetSystemDateTime("producto_inicio_curso");
			}
			
			set
			{
				base.SetSystemDateTime("producto_inicio_curso", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_fin_curso
		/// </summary>
		virtual public System.DateTime? ProductoFinCurso
		{
			// Course end date.
			get
			{
				return base.GetSystemDateTime("producto_fin_curso");
			}
			
			set
			{
				base.SetSystemDateTime("producto_fin_curso", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_contenido_curso
		/// </summary>
		virtual public System.String ProductoContenidoCurso
		{
			// Course content text.
			get
			{
				return base.GetSystemString("producto_contenido_curso");
			}
			
			set
			{
				base.SetSystemString("producto_contenido_curso", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_curso_activo
		/// </summary>
		virtual public System.Boolean? ProductoCursoActivo
		{
			// Nullable flag.
			get
			{
				return base.GetSystemBoolean("producto_curso_activo");
			}
			
			set
			{
				base.SetSystemBoolean("producto_curso_activo", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_producto.producto_plantilla_curso_fk
		/// </summary>
		virtual public System.Int32? ProductoPlantillaCursoFk
		{
			// Int32 key with no cache field.
			get
			{
				return base.GetSystemInt32("producto_plantilla_curso_fk");
			}
			
			set
			{
				base.SetSystemInt32("producto_plantilla_curso_fk", value);
			}
		}
		#region String Properties

		/// <summary>
		/// BrowsableAttribute(false) hides str from property grids and designers, so only the typed
		/// properties show there.
		/// </summary>
		[BrowsableAttribute( false )]
		public esStrings str
		{
			// Built on first read and reused after that, so repeated str calls return the same
			// esStrings object for this entity.
			get
			{
				if (esstrings == null)
				{
					// Passing this gives the text view its back-reference; every esStrings
					// property reads and writes this same entity.
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}
		#endregion
		
		#region String Properties

		/// <summary>
		/// Text view of the entity. Getters turn null into "" and otherwise use Convert.ToString in
		/// the current culture; setters turn null or "" into null and otherwise parse with the
		/// matching Convert method, which throws FormatException or OverflowException on bad text.
		/// Because "" means null, this class cannot store an empty string in a text column.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			/// <summary>
			/// Stores the entity without checking it, so a null entity only fails, with
			/// NullReferenceException, when a property is used.
			/// </summary>
			public esStrings(esErpProducto entity)
			{
				this.entity = entity;
			}
			
	
			/// <summary>
			/// Int32 key as text: 42 reads as "42", and "42" or " 42 " (surrounding spaces allowed)
			/// writes 42.
			/// </summary>
			public System.String ProductoId
			{
				get
				{
					System.Int32? data = entity.ProductoId;
					// Convert.ToString receives the boxed int, so the output follows the current
					// culture's number format, including its negative sign.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Only null and exactly "" count as empty; " " goes on to Convert.ToInt32 and
					// throws FormatException.
					if(value == null || value == System.String.Empty) 
						entity.ProductoId = null;
					else 
						entity.ProductoId = System.Convert.ToInt32(value);
				}
			}
			
	
			/// <summary>
			/// Text column: the getter only swaps null for "", and the setter stores any non-empty
			/// text as given.
			/// </summary>
			public System.String ProductoCodigo
			{
				get
				{
					System.String data = entity.ProductoCodigo;
					// Convert.ToString on a string returns that string, so this is a null-to-empty
					// swap.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoCodigo = null;
					else 
						entity.ProductoCodigo = System.Convert.ToString(value);
				}
			}
			
	
			/// <summary>
			/// Date as text; the current culture's general pattern omits milliseconds, so reading
			/// and writing back through str truncates them.
			/// </summary>
			public System.String ProductoFCreacion
			{
				get
				{
					System.DateTime? data = entity.ProductoFCreacion;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToDateTime uses the current culture; date-only text gives midnight,
					// and unparsable text throws FormatException.
					if(value == null || value == System.String.Empty) 
						entity.ProductoFCreacion = null;
					else 
						entity.ProductoFCreacion = System.Convert.ToDateTime(value);
				}
			}
			
	
			/// <summary>
			/// Decimal as text in the current culture; 21.00m reads "21.00" in en-US and "21,00"
			/// under a comma-decimal culture.
			/// </summary>
			public System.String ProductoPorcIvaVenta
			{
				get
				{
					System.Decimal? data = entity.ProductoPorcIvaVenta;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToDecimal accepts group separators and leading or trailing signs, so
					// "5-" gives -5 and "1,000" gives 1000 in en-US.
					if(value == null || value == System.String.Empty) 
						entity.ProductoPorcIvaVenta = null;
					else 
						entity.ProductoPorcIvaVenta = System.Convert.ToDecimal(value);
				}
			}
			
	
			/// <summary>
			/// Decimal text; "9,99" writes 9.99 under a comma-decimal culture but 999 under en-US.
			/// </summary>
			public System.String ProductoPrecioVenta1
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta1;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoPrecioVenta1 = null;
					else 
						entity.ProductoPrecioVenta1 = System.Convert.ToDecimal(value);
				}
			}
			
	
			/// <summary>
			/// Text key with no parsing.
			/// </summary>
			public System.String ProductoMarcaFk
			{
				get
				{
					System.String data = entity.ProductoMarcaFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoMarcaFk = null;
					else 
						entity.ProductoMarcaFk = System.Convert.ToString(value);
				}
			}
			
	
			/// <summary>
			/// Text column; setting "" stores null.
			/// </summary>
			public System.String ProductoDescripcion
			{
				get
				{
					System.String data = entity.ProductoDescripcion;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoDescripcion = null;
					else 
						entity.ProductoDescripcion = System.Convert.ToString(value);
				}
			}
			
	
			/// <summary>
			/// Text column; setting "" stores null.
			/// </summary>
			public System.String ProductoDescCorta
			{
				get
				{
					System.String data = entity.ProductoDescCorta;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoDescCorta = null;
					else 
						entity.ProductoDescCorta = System.Convert.ToString(value);
				}
			}
			
	
			/// <summary>
			/// Text column; setting "" stores null.
			/// </summary>
			public System.String ProductoDescLarga
			{
				get
				{
					System.String data = entity.ProductoDescLarga;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoDescLarga = null;
					else 
						entity.ProductoDescLarga = System.Convert.ToString(value);
				}
			}
			
	
			/// <summary>
			/// Boolean as text: true reads "True", false "False", null "".
			/// </summary>
			public System.String ProductoCaduca
			{
				get
				{
					System.Boolean? data = entity.ProductoCaduca;
					// Convert.ToString on a bool yields "True" or "False" regardless of culture.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToBoolean accepts "true"/"false" in any case with surrounding
					// spaces; "1" or "yes" throws FormatException.
					if(value == null || value == System.String.Empty) 
						entity.ProductoCaduca = null;
					else 
						entity.ProductoCaduca = System.Convert.ToBoolean(value);
				}
			}
			
	
			/// <summary>
			/// Same Boolean text rules as ProductoCaduca.
			/// </summary>
			public System.String ProductoLote
			{
				get
				{
					System.Boolean? data = entity.ProductoLote;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoLote = null;
					else 
						entity.ProductoLote = System.Convert.ToBoolean(value);
				}
			}
			
	
			/// <summary>
			/// Same Boolean text rules; "False" writes false, "" writes null.
			/// </summary>
			public System.String ProductoTallaColor
			{
				get
				{
					System.Boolean? data = entity.ProductoTallaColor;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoTallaColor = null;
					else 
						entity.ProductoTallaColor = System.Convert.ToBoolean(value);
				}
			}
			
	
			/// <summary>
			/// Text column.
			/// </summary>
			public System.String ProductoUserAlta
			{
				get
				{
					System.String data = entity.ProductoUserAlta;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoUserAlta = null;
					else 
						entity.ProductoUserAlta = System.Convert.ToString(value);
				}
			}
			
	
			/// <summary>
			/// Text column.
			/// </summary>
			public System.String ProductoUserMod
			{
				get
				{
					System.String data = entity.ProductoUserMod;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoUserMod = null;
					else 
						entity.ProductoUserMod = System.Convert.ToString(value);
				}
			}
			
	
			/// <summary>
			/// Text column, so date-like text is stored unparsed.
			/// </summary>
			public System.String ProductoFechaMod
			{
				get
				{
					System.String data = entity.ProductoFechaMod;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoFechaMod = null;
					else 
						entity.ProductoFechaMod = System.Convert.ToString(value);
				}
			}
			
	
			/// <summary>
			/// Text key.
			/// </summary>
			public System.String ProductoFamiliaFk
			{
				get
				{
					System.String data = entity.ProductoFamiliaFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoFamiliaFk = null;
					else 
						entity.ProductoFamiliaFk = System.Convert.ToString(value);
				}
			}
			
	
			/// <summary>
			/// Decimal text in the current culture.
			/// </summary>
			public System.String ProductoPrecioCompra
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioCompra;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoPrecioCompra = null;
					else 
						entity.ProductoPrecioCompra = System.Convert.ToDecimal(value);
				}
			}
			
	
			/// <summary>
			/// Text column.
			/// </summary>
			public System.String ProductoGarantia
			{
				get
				{
					System.String data = entity.ProductoGarantia;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoGarantia = null;
					else 
						entity.ProductoGarantia = System.Convert.ToString(value);
				}
			}
			
	
			/// <summary>
			/// Decimal text; a trailing % throws FormatException.
			/// </summary>
			public System.String ProductoPorcIvaCompra
			{
				get
				{
					System.Decimal? data = entity.ProductoPorcIvaCompra;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoPorcIvaCompra = null;
					else 
						entity.ProductoPorcIvaCompra = System.Convert.ToDecimal(value);
				}
			}
			
	
			/// <summary>
			/// Text column.
			/// </summary>
			public System.String ProductoCodTipo
			{
				get
				{
					System.String data = entity.ProductoCodTipo;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoCodTipo = null;
					else 
						entity.ProductoCodTipo = System.Convert.ToString(value);
				}
			}
			
	
			/// <summary>
			/// Decimal text; " 5 " parses to 5 because surrounding spaces are allowed.
			/// </summary>
			public System.String ProductoStockMinimo
			{
				get
				{
					System.Decimal? data = entity.ProductoStockMinimo;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoStockMinimo = null;
					else 
						entity.ProductoStockMinimo = System.Convert.ToDecimal(value);
				}
			}
			
	
			/// <summary>
			/// Decimal text.
			/// </summary>
			public System.String ProductoStockMaximo
			{
				get
				{
					System.Decimal? data = entity.ProductoStockMaximo;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoStockMaximo = null;
					else 
						entity.ProductoStockMaximo = System.Convert.ToDecimal(value);
				}
			}
			
	
			/// <summary>
			/// Text column.
			/// </summary>
			public System.String ProductoSimilar
			{
				get
				{
					System.String data = entity.ProductoSimilar;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoSimilar = null;
					else 
						entity.ProductoSimilar = System.Convert.ToString(value);
				}
			}
			
	
			/// <summary>
			/// Int32 text; "1.5" and "1,000" both throw FormatException.
			/// </summary>
			public System.String ProductoValoracionStock
			{
				get
				{
					System.Int32? data = entity.ProductoValoracionStock;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoValoracionStock = null;
					else 
						entity.ProductoValoracionStock = System.Convert.ToInt32(value);
				}
			}
			
	
			/// <summary>
			/// Date text, parsed and rendered in the current culture.
			/// </summary>
			public System.String ProductoPrecioModifica
			{
				get
				{
					System.DateTime? data = entity.ProductoPrecioModifica;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoPrecioModifica = null;
					else 
						entity.ProductoPrecioModifica = System.Convert.ToDateTime(value);
				}
			}
			
	
			/// <summary>
			/// Boolean text.
			/// </summary>
			public System.String ProductoBloqueadoVenta
			{
				get
				{
					System.Boolean? data = entity.ProductoBloqueadoVenta;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoBloqueadoVenta = null;
					else 
						entity.ProductoBloqueadoVenta = System.Convert.ToBoolean(value);
				}
			}
			
	
			/// <summary>
			/// Boolean text.
			/// </summary>
			public System.String ProductoBloqueadoCompra
			{
				get
				{
					System.Boolean? data = entity.ProductoBloqueadoCompra;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoBloqueadoCompra = null;
					else 
						entity.ProductoBloqueadoCompra = System.Convert.ToBoolean(value);
				}
			}
			
	
			/// <summary>
			/// Text column; leading zeros survive because nothing parses it.
			/// </summary>
			public System.String ProductoCodigoBarras
			{
				get
				{
					System.String data = entity.ProductoCodigoBarras;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoCodigoBarras = null;
					else 
						entity.ProductoCodigoBarras = System.Convert.ToString(value);
				}
			}
			
	
			/// <summary>
			/// Decimal text.
			/// </summary>
			public System.String ProductoPrecioVenta2
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta2;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoPrecioVenta2 = null;
					else 
						entity.ProductoPrecioVenta2 = System.Convert.ToDecimal(value);
				}
			}
			
	
			/// <summary>
			/// Decimal text.
			/// </summary>
			public System.String ProductoPrecioVenta3
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta3;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoPrecioVenta3 = null;
					else 
						entity.ProductoPrecioVenta3 = System.Convert.ToDecimal(value);
				}
			}
			
	
			/// <summary>
			/// Decimal text.
			/// </summary>
			public System.String ProductoPrecioVenta1SinIva
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta1SinIva;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoPrecioVenta1SinIva = null;
					else 
						entity.ProductoPrecioVenta1SinIva = System.Convert.ToDecimal(value);
				}
			}
			
	
			/// <summary>
			/// Decimal text.
			/// </summary>
			public System.String ProductoPrecioVenta2SinIva
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta2SinIva;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoPrecioVenta2SinIva = null;
					else 
						entity.ProductoPrecioVenta2SinIva = System.Convert.ToDecimal(value);
				}
			}
			
	
			/// <summary>
			/// Decimal text.
			/// </summary>
			public System.String ProductoPrecioVenta3SinIva
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta3SinIva;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoPrecioVenta3SinIva = null;
					else 
						entity.ProductoPrecioVenta3SinIva = System.Convert.ToDecimal(value);
				}
			}
			
	
			/// <summary>
			/// Decimal text.
			/// </summary>
			public System.String ProductoPrecioCompraSinIva
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioCompraSinIva;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoPrecioCompraSinIva = null;
					else 
						entity.ProductoPrecioCompraSinIva = System.Convert.ToDecimal(value);
				}
			}
			
	
			/// <summary>
			/// Text column.
			/// </summary>
			public System.String ProductoCodIvaVenta
			{
				get
				{
					System.String data = entity.ProductoCodIvaVenta;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoCodIvaVenta = null;
					else 
						entity.ProductoCodIvaVenta = System.Convert.ToString(value);
				}
			}
			
	
			/// <summary>
			/// Text column.
			/// </summary>
			public System.String ProductoCodIvaCompra
			{
				get
				{
					System.String data = entity.ProductoCodIvaCompra;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoCodIvaCompra = null;
					else 
						entity.ProductoCodIvaCompra = System.Convert.ToString(value);
				}
			}
			
	
			/// <summary>
			/// Boolean text.
			/// </summary>
			public System.String ProductoControlaSerie
			{
				get
				{
					System.Boolean? data = entity.ProductoControlaSerie;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoControlaSerie = null;
					else 
						entity.ProductoControlaSerie = System.Convert.ToBoolean(value);
				}
			}
			
	
			/// <summary>
			/// Decimal text.
			/// </summary>
			public System.String ProductoMargenVenta1
			{
				get
				{
					System.Decimal? data = entity.ProductoMargenVenta1;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoMargenVenta1 = null;
					else 
						entity.ProductoMargenVenta1 = System.Convert.ToDecimal(value);
				}
			}
			
	
			/// <summary>
			/// Decimal text.
			/// </summary>
			public System.String ProductoMargenVenta2
			{
				get
				{
					System.Decimal? data = entity.ProductoMargenVenta2;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoMargenVenta2 = null;
					else 
						entity.ProductoMargenVenta2 = System.Convert.ToDecimal(value);
				}
			}
			
	
			/// <summary>
			/// Decimal text.
			/// </summary>
			public System.String ProductoMargenVenta3
			{
				get
				{
					System.Decimal? data = entity.ProductoMargenVenta3;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoMargenVenta3 = null;
					else 
						entity.ProductoMargenVenta3 = System.Convert.ToDecimal(value);
				}
			}
			
	
			/// <summary>
			/// Boolean text.
			/// </summary>
			public System.String ProductoIdentificaCliente
			{
				get
				{
					System.Boolean? data = entity.ProductoIdentificaCliente;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoIdentificaCliente = null;
					else 
						entity.ProductoIdentificaCliente = System.Convert.ToBoolean(value);
				}
			}
			
	
			/// <summary>
			/// Text column.
			/// </summary>
			public System.String ProductoCodproveedor
			{
				get
				{
					System.String data = entity.ProductoCodproveedor;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoCodproveedor = null;
					else 
						entity.ProductoCodproveedor = System.Convert.ToString(value);
				}
			}
			
	
			/// <summary>
			/// Decimal text.
			/// </summary>
			public System.String ProductoLotepedido
			{
				get
				{
					System.Decimal? data = entity.ProductoLotepedido;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoLotepedido = null;
					else 
						entity.ProductoLotepedido = System.Convert.ToDecimal(value);
				}
			}
			
	
			/// <summary>
			/// Int32 text.
			/// </summary>
			public System.String ProductoSeccion
			{
				get
				{
					System.Int32? data = entity.ProductoSeccion;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoSeccion = null;
					else 
						entity.ProductoSeccion = System.Convert.ToInt32(value);
				}
			}
			
	
			/// <summary>
			/// Int32 text.
			/// </summary>
			public System.String ProductoZona
			{
				get
				{
					System.Int32? data = entity.ProductoZona;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoZona = null;
					else 
						entity.ProductoZona = System.Convert.ToInt32(value);
				}
			}
			
	
			/// <summary>
			/// Int32 text; the write goes through the entity property and clears no cache.
			/// </summary>
			public System.String ProductoAgente1Fk
			{
				get
				{
					System.Int32? data = entity.ProductoAgente1Fk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoAgente1Fk = null;
					else 
						entity.ProductoAgente1Fk = System.Convert.ToInt32(value);
				}
			}
			
	
			/// <summary>
			/// Int32 text.
			/// </summary>
			public System.String ProductoAgente2Fk
			{
				get
				{
					System.Int32? data = entity.ProductoAgente2Fk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoAgente2Fk = null;
					else 
						entity.ProductoAgente2Fk = System.Convert.ToInt32(value);
				}
			}
			
	
			/// <summary>
			/// Int32 text.
			/// </summary>
			public System.String ProductoAgente3Fk
			{
				get
				{
					System.Int32? data = entity.ProductoAgente3Fk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoAgente3Fk = null;
					else 
						entity.ProductoAgente3Fk = System.Convert.ToInt32(value);
				}
			}
			
	
			/// <summary>
			/// Decimal text.
			/// </summary>
			public System.String ProductoComs1
			{
				get
				{
					System.Decimal? data = entity.ProductoComs1;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoComs1 = null;
					else 
						entity.ProductoComs1 = System.Convert.ToDecimal(value);
				}
			}
			
	
			/// <summary>
			/// Decimal text.
			/// </summary>
			public System.String ProductoComs2
			{
				get
				{
					System.Decimal? data = entity.ProductoComs2;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoComs2 = null;
					else 
						entity.ProductoComs2 = System.Convert.ToDecimal(value);
				}
			}
			
	
			/// <summary>
			/// Decimal text.
			/// </summary>
			public System.String ProductoComs3
			{
				get
				{
					System.Decimal? data = entity.ProductoComs3;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoComs3 = null;
					else 
						entity.ProductoComs3 = System.Convert.ToDecimal(value);
				}
			}
			
	
			/// <summary>
			/// Decimal text.
			/// </summary>
			public System.String ProductoPrecioVenta4
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta4;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoPrecioVenta4 = null;
					else 
						entity.ProductoPrecioVenta4 = System.Convert.ToDecimal(value);
				}
			}
			
	
			/// <summary>
			/// Decimal text.
			/// </summary>
			public System.String ProductoPrecioVenta5
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta5;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoPrecioVenta5 = null;
					else 
						entity.ProductoPrecioVenta5 = System.Convert.ToDecimal(value);
				}
			}
			
	
			/// <summary>
			/// Decimal text.
			/// </summary>
			public System.String ProductoPrecioVenta6
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta6;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoPrecioVenta6 = null;
					else 
						entity.ProductoPrecioVenta6 = System.Convert.ToDecimal(value);
				}
			}
			
	
			/// <summary>
			/// Decimal text.
			/// </summary>
			public System.String ProductoPrecioVenta4SinIva
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta4SinIva;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoPrecioVenta4SinIva = null;
					else 
						entity.ProductoPrecioVenta4SinIva = System.Convert.ToDecimal(value);
				}
			}
			
	
			/// <summary>
			/// Decimal text.
			/// </summary>
			public System.String ProductoPrecioVenta5SinIva
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta5SinIva;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoPrecioVenta5SinIva = null;
					else 
						entity.ProductoPrecioVenta5SinIva = System.Convert.ToDecimal(value);
				}
			}
			
	
			/// <summary>
			/// Decimal text.
			/// </summary>
			public System.String ProductoPrecioVenta6SinIva
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta6SinIva;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoPrecioVenta6SinIva = null;
					else 
						entity.ProductoPrecioVenta6SinIva = System.Convert.ToDecimal(value);
				}
			}
			
	
			/// <summary>
			/// Decimal text.
			/// </summary>
			public System.String ProductoMargenVenta4
			{
				get
				{
					System.Decimal? data = entity.ProductoMargenVenta4;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoMargenVenta4 = null;
					else 
						entity.ProductoMargenVenta4 = System.Convert.ToDecimal(value);
				}
			}
			
	
			/// <summary>
			/// Decimal text.
			/// </summary>
			public System.String ProductoMargenVenta5
			{
				get
				{
					System.Decimal? data = entity.ProductoMargenVenta5;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoMargenVenta5 = null;
					else 
						entity.ProductoMargenVenta5 = System.Convert.ToDecimal(value);
				}
			}
			
	
			/// <summary>
			/// Decimal text.
			/// </summary>
			public System.String ProductoMargenVenta6
			{
				get
				{
					System.Decimal? data = entity.ProductoMargenVenta6;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoMargenVenta6 = null;
					else 
						entity.ProductoMargenVenta6 = System.Convert.ToDecimal(value);
				}
			}
			
	
			/// <summary>
			/// Text column.
			/// </summary>
			public System.String ProductoRefproveedor
			{
				get
				{
					System.String data = entity.ProductoRefproveedor;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoRefproveedor = null;
					else 
						entity.ProductoRefproveedor = System.Convert.ToString(value);
				}
			}
			
	
			/// <summary>
			/// Date text; milliseconds are lost on a read-write round trip.
			/// </summary>
			public System.String ProductoUltimacompra
			{
				get
				{
					System.DateTime? data = entity.ProductoUltimacompra;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoUltimacompra = null;
					else 
						entity.ProductoUltimacompra = System.Convert.ToDateTime(value);
				}
			}
			
	
			/// <summary>
			/// Date text.
			/// </summary>
			public System.String ProductoUltimaventa
			{
				get
				{
					System.DateTime? data = entity.ProductoUltimaventa;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoUltimaventa = null;
					else 
						entity.ProductoUltimaventa = System.Convert.ToDateTime(value);
				}
			}
			
	
			/// <summary>
			/// Text column.
			/// </summary>
			public System.String ProductoCodseccion
			{
				get
				{
					System.String data = entity.ProductoCodseccion;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoCodseccion = null;
					else 
						entity.ProductoCodseccion = System.Convert.ToString(value);
				}
			}
			
	
			/// <summary>
			/// Decimal text.
			/// </summary>
			public System.String ProductoCuotaiva1
			{
				get
				{
					System.Decimal? data = entity.ProductoCuotaiva1;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoCuotaiva1 = null;
					else 
						entity.ProductoCuotaiva1 = System.Convert.ToDecimal(value);
				}
			}
			
	
			/// <summary>
			/// Decimal text.
			/// </summary>
			public System.String ProductoCuotaiva2
			{
				get
				{
					System.Decimal? data = entity.ProductoCuotaiva2;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoCuotaiva2 = null;
					else 
						entity.ProductoCuotaiva2 = System.Convert.ToDecimal(value);
				}
			}
			
	
			/// <summary>
			/// Decimal text.
			/// </summary>
			public System.String ProductoCuotaiva3
			{
				get
				{
					System.Decimal? data = entity.ProductoCuotaiva3;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoCuotaiva3 = null;
					else 
						entity.ProductoCuotaiva3 = System.Convert.ToDecimal(value);
				}
			}
			
	
			/// <summary>
			/// Decimal text.
			/// </summary>
			public System.String ProductoCuotaiva4
			{
				get
				{
					System.Decimal? data = entity.ProductoCuotaiva4;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoCuotaiva4 = null;
					else 
						entity.ProductoCuotaiva4 = System.Convert.ToDecimal(value);
				}
			}
			
	
			/// <summary>
			/// Decimal text.
			/// </summary>
			public System.String ProductoCuotaiva5
			{
				get
				{
					System.Decimal? data = entity.ProductoCuotaiva5;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoCuotaiva5 = null;
					else 
						entity.ProductoCuotaiva5 = System.Convert.ToDecimal(value);
				}
			}
			
	
			/// <summary>
			/// Decimal text.
			/// </summary>
			public System.String ProductoCuotaiva6
			{
				get
				{
					System.Decimal? data = entity.ProductoCuotaiva6;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoCuotaiva6 = null;
					else 
						entity.ProductoCuotaiva6 = System.Convert.ToDecimal(value);
				}
			}
			
	
			/// <summary>
			/// Text column.
			/// </summary>
			public System.String ProductoRelacionpadre
			{
				get
				{
					System.String data = entity.ProductoRelacionpadre;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoRelacionpadre = null;
					else 
						entity.ProductoRelacionpadre = System.Convert.ToString(value);
				}
			}
			
	
			/// <summary>
			/// Decimal text.
			/// </summary>
			public System.String ProductoRelacionunidad
			{
				get
				{
					System.Decimal? data = entity.ProductoRelacionunidad;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoRelacionunidad = null;
					else 
						entity.ProductoRelacionunidad = System.Convert.ToDecimal(value);
				}
			}
			
	
			/// <summary>
			/// Decimal text.
			/// </summary>
			public System.String ProductoPuntopedido
			{
				get
				{
					System.Decimal? data = entity.ProductoPuntopedido;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoPuntopedido = null;
					else 
						entity.ProductoPuntopedido = System.Convert.ToDecimal(value);
				}
			}
			
	
			/// <summary>
			/// Int32 text; "255" writes 255, while "FF" throws FormatException.
			/// </summary>
			public System.String ProductoColorCodigo
			{
				get
				{
					System.Int32? data = entity.ProductoColorCodigo;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoColorCodigo = null;
					else 
						entity.ProductoColorCodigo = System.Convert.ToInt32(value);
				}
			}
			
	
			/// <summary>
			/// Decimal text.
			/// </summary>
			public System.String ProductoDimensionAncho
			{
				get
				{
					System.Decimal? data = entity.ProductoDimensionAncho;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoDimensionAncho = null;
					else 
						entity.ProductoDimensionAncho = System.Convert.ToDecimal(value);
				}
			}
			
	
			/// <summary>
			/// Decimal text.
			/// </summary>
			public System.String ProductoDimensionLargo
			{
				get
				{
					System.Decimal? data = entity.ProductoDimensionLargo;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoDimensionLargo = null;
					else 
						entity.ProductoDimensionLargo = System.Convert.ToDecimal(value);
				}
			}
			
	
			/// <summary>
			/// Decimal text.
			/// </summary>
			public System.String ProductoDimensionAlto
			{
				get
				{
					System.Decimal? data = entity.ProductoDimensionAlto;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoDimensionAlto = null;
					else 
						entity.ProductoDimensionAlto = System.Convert.ToDecimal(value);
				}
			}
			
	
			/// <summary>
			/// Decimal text; "2,5" is 2.5 or 25 depending on the culture's decimal separator.
			/// </summary>
			public System.String ProductoPeso
			{
				get
				{
					System.Decimal? data = entity.ProductoPeso;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoPeso = null;
					else 
						entity.ProductoPeso = System.Convert.ToDecimal(value);
				}
			}
			
	
			/// <summary>
			/// Boolean text.
			/// </summary>
			public System.String ProductoEsFabricado
			{
				get
				{
					System.Boolean? data = entity.ProductoEsFabricado;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoEsFabricado = null;
					else 
						entity.ProductoEsFabricado = System.Convert.ToBoolean(value);
				}
			}
			
	
			/// <summary>
			/// Text column.
			/// </summary>
			public System.String ProductoFormatoCompra
			{
				get
				{
					System.String data = entity.ProductoFormatoCompra;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoFormatoCompra = null;
					else 
						entity.ProductoFormatoCompra = System.Convert.ToString(value);
				}
			}
			
	
			/// <summary>
			/// Decimal text.
			/// </summary>
			public System.String ProductoFormatoCompraEquivalenciaUnidades
			{
				get
				{
					System.Decimal? data = entity.ProductoFormatoCompraEquivalenciaUnidades;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoFormatoCompraEquivalenciaUnidades = null;
					else 
						entity.ProductoFormatoCompraEquivalenciaUnidades = System.Convert.ToDecimal(value);
				}
			}
			
	
			/// <summary>
			/// Decimal text.
			/// </summary>
			public System.String ProductoOrden
			{
				get
				{
					System.Decimal? data = entity.ProductoOrden;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoOrden = null;
					else 
						entity.ProductoOrden = System.Convert.ToDecimal(value);
				}
			}
			
	
			/// <summary>
			/// Text column.
			/// </summary>
			public System.String ProductoFormatoPresentacion
			{
				get
				{
					System.String data = entity.ProductoFormatoPresentacion;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoFormatoPresentacion = null;
					else 
						entity.ProductoFormatoPresentacion = System.Convert.ToString(value);
				}
			}
			
	
			/// <summary>
			/// Int32 text; "True" throws FormatException because this column is numeric.
			/// </summary>
			public System.String ProductoFijarPrecioVenta
			{
				get
				{
					System.Int32? data = entity.ProductoFijarPrecioVenta;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoFijarPrecioVenta = null;
					else 
						entity.ProductoFijarPrecioVenta = System.Convert.ToInt32(value);
				}
			}
			
	
			/// <summary>
			/// Decimal text.
			/// </summary>
			public System.String ProductoStockDisponibleParaVenta
			{
				get
				{
					System.Decimal? data = entity.ProductoStockDisponibleParaVenta;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoStockDisponibleParaVenta = null;
					else 
						entity.ProductoStockDisponibleParaVenta = System.Convert.ToDecimal(value);
				}
			}
			
	
			/// <summary>
			/// Decimal text.
			/// </summary>
			public System.String ProductoPvpr
			{
				get
				{
					System.Decimal? data = entity.ProductoPvpr;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoPvpr = null;
					else 
						entity.ProductoPvpr = System.Convert.ToDecimal(value);
				}
			}
			
	
			/// <summary>
			/// Boolean text.
			/// </summary>
			public System.String ProductoEnLiquidacion
			{
				get
				{
					System.Boolean? data = entity.ProductoEnLiquidacion;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoEnLiquidacion = null;
					else 
						entity.ProductoEnLiquidacion = System.Convert.ToBoolean(value);
				}
			}
			
	
			/// <summary>
			/// Int32 text.
			/// </summary>
			public System.String ProductoAprovisionamiento
			{
				get
				{
					System.Int32? data = entity.ProductoAprovisionamiento;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoAprovisionamiento = null;
					else 
						entity.ProductoAprovisionamiento = System.Convert.ToInt32(value);
				}
			}
			
	
			/// <summary>
			/// Boolean text.
			/// </summary>
			public System.String ProductoPublicarEnWeb
			{
				get
				{
					System.Boolean? data = entity.ProductoPublicarEnWeb;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoPublicarEnWeb = null;
					else 
						entity.ProductoPublicarEnWeb = System.Convert.ToBoolean(value);
				}
			}
			
	
			/// <summary>
			/// Text column.
			/// </summary>
			public System.String ProductoDescripcionTicket
			{
				get
				{
					System.String data = entity.ProductoDescripcionTicket;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoDescripcionTicket = null;
					else 
						entity.ProductoDescripcionTicket = System.Convert.ToString(value);
				}
			}
			
	
			/// <summary>
			/// Boolean text.
			/// </summary>
			public System.String ProductoVisibleIndividualmente
			{
				get
				{
					System.Boolean? data = entity.ProductoVisibleIndividualmente;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoVisibleIndividualmente = null;
					else 
						entity.ProductoVisibleIndividualmente = System.Convert.ToBoolean(value);
				}
			}
			
	
			/// <summary>
			/// Text column.
			/// </summary>
			public System.String ProductoProductosAsociados
			{
				get
				{
					System.String data = entity.ProductoProductosAsociados;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoProductosAsociados = null;
					else 
						entity.ProductoProductosAsociados = System.Convert.ToString(value);
				}
			}
			
	
			/// <summary>
			/// Text column.
			/// </summary>
			public System.String ProductoUnidadDeMedida
			{
				get
				{
					System.String data = entity.ProductoUnidadDeMedida;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoUnidadDeMedida = null;
					else 
						entity.ProductoUnidadDeMedida = System.Convert.ToString(value);
				}
			}
			
	
			/// <summary>
			/// Decimal text.
			/// </summary>
			public System.String ProductoCantidadDeUnidadDeMedida
			{
				get
				{
					System.Decimal? data = entity.ProductoCantidadDeUnidadDeMedida;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoCantidadDeUnidadDeMedida = null;
					else 
						entity.ProductoCantidadDeUnidadDeMedida = System.Convert.ToDecimal(value);
				}
			}
			
	
			/// <summary>
			/// Decimal text.
			/// </summary>
			public System.String ProductoPrecioOfertaSinIva
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioOfertaSinIva;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoPrecioOfertaSinIva = null;
					else 
						entity.ProductoPrecioOfertaSinIva = System.Convert.ToDecimal(value);
				}
			}
			
	
			/// <summary>
			/// Decimal text.
			/// </summary>
			public System.String ProductoPrecioOfertaConIva
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioOfertaConIva;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoPrecioOfertaConIva = null;
					else 
						entity.ProductoPrecioOfertaConIva = System.Convert.ToDecimal(value);
				}
			}
			
	
			/// <summary>
			/// Date text.
			/// </summary>
			public System.String ProductoOfertaDesde
			{
				get
				{
					System.DateTime? data = entity.ProductoOfertaDesde;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoOfertaDesde = null;
					else 
						entity.ProductoOfertaDesde = System.Convert.ToDateTime(value);
				}
			}
			
	
			/// <summary>
			/// Date text.
			/// </summary>
			public System.String ProductoOfertaHasta
			{
				get
				{
					System.DateTime? data = entity.ProductoOfertaHasta;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoOfertaHasta = null;
					else 
						entity.ProductoOfertaHasta = System.Convert.ToDateTime(value);
				}
			}
			
	
			/// <summary>
			/// Text column.
			/// </summary>
			public System.String ProductoImagenes
			{
				get
				{
					System.String data = entity.ProductoImagenes;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoImagenes = null;
					else 
						entity.ProductoImagenes = System.Convert.ToString(value);
				}
			}
			
	
			/// <summary>
			/// Int32 text.
			/// </summary>
			public System.String ProductoPadreId
			{
				get
				{
					System.Int32? data = entity.ProductoPadreId;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoPadreId = null;
					else 
						entity.ProductoPadreId = System.Convert.ToInt32(value);
				}
			}
			
	
			/// <summary>
			/// Text column.
			/// </summary>
			public System.String ProductoDeclinacion
			{
				get
				{
					System.String data = entity.ProductoDeclinacion;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoDeclinacion = null;
					else 
						entity.ProductoDeclinacion = System.Convert.ToString(value);
				}
			}
			
	
			/// <summary>
			/// Int32 text.
			/// </summary>
			public System.String ProductoOrdenHijo
			{
				get
				{
					System.Int32? data = entity.ProductoOrdenHijo;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoOrdenHijo = null;
					else 
						entity.ProductoOrdenHijo = System.Convert.ToInt32(value);
				}
			}
			
	
			/// <summary>
			/// Boolean text.
			/// </summary>
			public System.String ProductoDesactivado
			{
				get
				{
					System.Boolean? data = entity.ProductoDesactivado;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoDesactivado = null;
					else 
						entity.ProductoDesactivado = System.Convert.ToBoolean(value);
				}
			}
			
	
			/// <summary>
			/// Boolean text.
			/// </summary>
			public System.String ProductoPublicarEnWebSinStock
			{
				get
				{
					System.Boolean? data = entity.ProductoPublicarEnWebSinStock;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoPublicarEnWebSinStock = null;
					else 
						entity.ProductoPublicarEnWebSinStock = System.Convert.ToBoolean(value);
				}
			}
			
	
			/// <summary>
			/// Boolean text.
			/// </summary>
			public System.String ProductoConDesglose
			{
				get
				{
					System.Boolean? data = entity.ProductoConDesglose;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoConDesglose = null;
					else 
						entity.ProductoConDesglose = System.Convert.ToBoolean(value);
				}
			}
			
	
			/// <summary>
			/// Boolean text.
			/// </summary>
			public System.String ProductoMostraprecioenweb
			{
				get
				{
					System.Boolean? data = entity.ProductoMostraprecioenweb;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoMostraprecioenweb = null;
					else 
						entity.ProductoMostraprecioenweb = System.Convert.ToBoolean(value);
				}
			}
			
	
			/// <summary>
			/// Int32 text.
			/// </summary>
			public System.String ProductoUnidadesminimasweb
			{
				get
				{
					System.Int32? data = entity.ProductoUnidadesminimasweb;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoUnidadesminimasweb = null;
					else 
						entity.ProductoUnidadesminimasweb = System.Convert.ToInt32(value);
				}
			}
			
	
			/// <summary>
			/// Text column.
			/// </summary>
			public System.String ProductoReferenciaweb
			{
				get
				{
					System.String data = entity.ProductoReferenciaweb;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoReferenciaweb = null;
					else 
						entity.ProductoReferenciaweb = System.Convert.ToString(value);
				}
			}
			
	
			/// <summary>
			/// Boolean text.
			/// </summary>
			public System.String ProductoMarcaaguaoferta
			{
				get
				{
					System.Boolean? data = entity.ProductoMarcaaguaoferta;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoMarcaaguaoferta = null;
					else 
						entity.ProductoMarcaaguaoferta = System.Convert.ToBoolean(value);
				}
			}
			
	
			/// <summary>
			/// Text column.
			/// </summary>
			public System.String ProductoCuentaContable
			{
				get
				{
					System.String data = entity.ProductoCuentaContable;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoCuentaContable = null;
					else 
						entity.ProductoCuentaContable = System.Convert.ToString(value);
				}
			}
			
	
			/// <summary>
			/// Boolean text.
			/// </summary>
			public System.String ProductoDisponibleVentaWeb
			{
				get
				{
					System.Boolean? data = entity.ProductoDisponibleVentaWeb;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoDisponibleVentaWeb = null;
					else 
						entity.ProductoDisponibleVentaWeb = System.Convert.ToBoolean(value);
				}
			}
			
	
			/// <summary>
			/// Decimal text.
			/// </summary>
			public System.String ProductoUndsporcaja
			{
				get
				{
					System.Decimal? data = entity.ProductoUndsporcaja;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoUndsporcaja = null;
					else 
						entity.ProductoUndsporcaja = System.Convert.ToDecimal(value);
				}
			}
			
	
			/// <summary>
			/// Text column.
			/// </summary>
			public System.String ProductoNewdesccorta
			{
				get
				{
					System.String data = entity.ProductoNewdesccorta;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoNewdesccorta = null;
					else 
						entity.ProductoNewdesccorta = System.Convert.ToString(value);
				}
			}
			
	
			/// <summary>
			/// Text column.
			/// </summary>
			public System.String ProductoMetatitulo
			{
				get
				{
					System.String data = entity.ProductoMetatitulo;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoMetatitulo = null;
					else 
						entity.ProductoMetatitulo = System.Convert.ToString(value);
				}
			}
			
	
			/// <summary>
			/// Text column.
			/// </summary>
			public System.String ProductoMetadesc
			{
				get
				{
					System.String data = entity.ProductoMetadesc;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoMetadesc = null;
					else 
						entity.ProductoMetadesc = System.Convert.ToString(value);
				}
			}
			
	
			/// <summary>
			/// Int32 text; the write goes through ProductoRetencionFk, so a changed key drops the
			/// cached ErpRetencion.
			/// </summary>
			public System.String ProductoRetencionFk
			{
				get
				{
					System.Int32? data = entity.ProductoRetencionFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoRetencionFk = null;
					else 
						entity.ProductoRetencionFk = System.Convert.ToInt32(value);
				}
			}
			
	
			/// <summary>
			/// Int32 text.
			/// </summary>
			public System.String ProductoReglaActprecio
			{
				get
				{
					System.Int32? data = entity.ProductoReglaActprecio;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoReglaActprecio = null;
					else 
						entity.ProductoReglaActprecio = System.Convert.ToInt32(value);
				}
			}
			
	
			/// <summary>
			/// Decimal text.
			/// </summary>
			public System.String ProductoPrecioCompraFijo
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioCompraFijo;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoPrecioCompraFijo = null;
					else 
						entity.ProductoPrecioCompraFijo = System.Convert.ToDecimal(value);
				}
			}
			
	
			/// <summary>
			/// Int32 text.
			/// </summary>
			public System.String ProductoEstado
			{
				get
				{
					System.Int32? data = entity.ProductoEstado;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoEstado = null;
					else 
						entity.ProductoEstado = System.Convert.ToInt32(value);
				}
			}
			
	
			/// <summary>
			/// Int32 text.
			/// </summary>
			public System.String ProductoVisibilidad
			{
				get
				{
					System.Int32? data = entity.ProductoVisibilidad;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoVisibilidad = null;
					else 
						entity.ProductoVisibilidad = System.Convert.ToInt32(value);
				}
			}
			
	
			/// <summary>
			/// Boolean text.
			/// </summary>
			public System.String ProductoAlquiler
			{
				get
				{
					System.Boolean? data = entity.ProductoAlquiler;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoAlquiler = null;
					else 
						entity.ProductoAlquiler = System.Convert.ToBoolean(value);
				}
			}
			
	
			/// <summary>
			/// Boolean text.
			/// </summary>
			public System.String ProductoNoTocarMargen
			{
				get
				{
					System.Boolean? data = entity.ProductoNoTocarMargen;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoNoTocarMargen = null;
					else 
						entity.ProductoNoTocarMargen = System.Convert.ToBoolean(value);
				}
			}
			
	
			/// <summary>
			/// Int32 text.
			/// </summary>
			public System.String ProductoIdceges
			{
				get
				{
					System.Int32? data = entity.ProductoIdceges;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoIdceges = null;
					else 
						entity.ProductoIdceges = System.Convert.ToInt32(value);
				}
			}
			
	
			/// <summary>
			/// Int32 text; the write passes through the cache-clearing setter of
			/// ProductoPactoDefectoFk.
			/// </summary>
			public System.String ProductoPactoDefectoFk
			{
				get
				{
					System.Int32? data = entity.ProductoPactoDefectoFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoPactoDefectoFk = null;
					else 
						entity.ProductoPactoDefectoFk = System.Convert.ToInt32(value);
				}
			}
			
	
			/// <summary>
			/// Int32 text; the write passes through the cache-clearing setter of ProductoClasAlm.
			/// </summary>
			public System.String ProductoClasAlm
			{
				get
				{
					System.Int32? data = entity.ProductoClasAlm;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoClasAlm = null;
					else 
						entity.ProductoClasAlm = System.Convert.ToInt32(value);
				}
			}
			
	
			/// <summary>
			/// Boolean text.
			/// </summary>
			public System.String ProductoCantidadEntera
			{
				get
				{
					System.Boolean? data = entity.ProductoCantidadEntera;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoCantidadEntera = null;
					else 
						entity.ProductoCantidadEntera = System.Convert.ToBoolean(value);
				}
			}
			
	
			/// <summary>
			/// Text column.
			/// </summary>
			public System.String ProductoDescWeb
			{
				get
				{
					System.String data = entity.ProductoDescWeb;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoDescWeb = null;
					else 
						entity.ProductoDescWeb = System.Convert.ToString(value);
				}
			}
			
	
			/// <summary>
			/// Text column.
			/// </summary>
			public System.String ProductoModelo
			{
				get
				{
					System.String data = entity.ProductoModelo;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoModelo = null;
					else 
						entity.ProductoModelo = System.Convert.ToString(value);
				}
			}
			
	
			/// <summary>
			/// Int32 text.
			/// </summary>
			public System.String ProductoTipo
			{
				get
				{
					System.Int32? data = entity.ProductoTipo;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoTipo = null;
					else 
						entity.ProductoTipo = System.Convert.ToInt32(value);
				}
			}
			
	
			/// <summary>
			/// Int32 text.
			/// </summary>
			public System.String ProductoOperacion
			{
				get
				{
					System.Int32? data = entity.ProductoOperacion;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoOperacion = null;
					else 
						entity.ProductoOperacion = System.Convert.ToInt32(value);
				}
			}
			
	
			/// <summary>
			/// Decimal text.
			/// </summary>
			public System.String ProductoPedir
			{
				get
				{
					System.Decimal? data = entity.ProductoPedir;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoPedir = null;
					else 
						entity.ProductoPedir = System.Convert.ToDecimal(value);
				}
			}
			
	
			/// <summary>
			/// Boolean text.
			/// </summary>
			public System.String ProductoNoAlerta
			{
				get
				{
					System.Boolean? data = entity.ProductoNoAlerta;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoNoAlerta = null;
					else 
						entity.ProductoNoAlerta = System.Convert.ToBoolean(value);
				}
			}
			
	
			/// <summary>
			/// Text column.
			/// </summary>
			public System.String ProductoResumen
			{
				get
				{
					System.String data = entity.ProductoResumen;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoResumen = null;
					else 
						entity.ProductoResumen = System.Convert.ToString(value);
				}
			}
			
	
			/// <summary>
			/// Decimal text.
			/// </summary>
			public System.String ProductoGastosEnvio
			{
				get
				{
					System.Decimal? data = entity.ProductoGastosEnvio;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoGastosEnvio = null;
					else 
						entity.ProductoGastosEnvio = System.Convert.ToDecimal(value);
				}
			}
			
	
			/// <summary>
			/// Int32 text.
			/// </summary>
			public System.String ProductoPreferenciaDisponibilidad
			{
				get
				{
					System.Int32? data = entity.ProductoPreferenciaDisponibilidad;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoPreferenciaDisponibilidad = null;
					else 
						entity.ProductoPreferenciaDisponibilidad = System.Convert.ToInt32(value);
				}
			}
			
	
			/// <summary>
			/// Text column.
			/// </summary>
			public System.String ProductoEtiquetaStock
			{
				get
				{
					System.String data = entity.ProductoEtiquetaStock;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoEtiquetaStock = null;
					else 
						entity.ProductoEtiquetaStock = System.Convert.ToString(value);
				}
			}
			
	
			/// <summary>
			/// Text column.
			/// </summary>
			public System.String ProductoEtiquetaNoStock
			{
				get
				{
					System.String data = entity.ProductoEtiquetaNoStock;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoEtiquetaNoStock = null;
					else 
						entity.ProductoEtiquetaNoStock = System.Convert.ToString(value);
				}
			}
			
	
			/// <summary>
			/// Date text.
			/// </summary>
			public System.String ProductoFechaDisponibilidad
			{
				get
				{
					System.DateTime? data = entity.ProductoFechaDisponibilidad;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoFechaDisponibilidad = null;
					else 
						entity.ProductoFechaDisponibilidad = System.Convert.ToDateTime(value);
				}
			}
			
	
			/// <summary>
			/// Int32 text.
			/// </summary>
			public System.String ProductoUnidadMedida
			{
				get
				{
					System.Int32? data = entity.ProductoUnidadMedida;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoUnidadMedida = null;
					else 
						entity.ProductoUnidadMedida = System.Convert.ToInt32(value);
				}
			}
			
	
			/// <summary>
			/// Decimal text.
			/// </summary>
			public System.String ProductoDimension
			{
				get
				{
					System.Decimal? data = entity.ProductoDimension;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoDimension = null;
					else 
						entity.ProductoDimension = System.Convert.ToDecimal(value);
				}
			}
			
	
			/// <summary>
			/// Int32 text.
			/// </summary>
			public System.String ProductoRetal
			{
				get
				{
					System.Int32? data = entity.ProductoRetal;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoRetal = null;
					else 
						entity.ProductoRetal = System.Convert.ToInt32(value);
				}
			}
			
	
			/// <summary>
			/// Boolean text.
			/// </summary>
			public System.String ProductoEsDespiece
			{
				get
				{
					System.Boolean? data = entity.ProductoEsDespiece;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoEsDespiece = null;
					else 
						entity.ProductoEsDespiece = System.Convert.ToBoolean(value);
				}
			}
			
	
			/// <summary>
			/// Decimal text.
			/// </summary>
			public System.String ProductoMin1
			{
				get
				{
					System.Decimal? data = entity.ProductoMin1;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoMin1 = null;
					else 
						entity.ProductoMin1 = System.Convert.ToDecimal(value);
				}
			}
			
	
			/// <summary>
			/// Decimal text.
			/// </summary>
			public System.String ProductoMin2
			{
				get
				{
					System.Decimal? data = entity.ProductoMin2;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoMin2 = null;
					else 
						entity.ProductoMin2 = System.Convert.ToDecimal(value);
				}
			}
			
	
			/// <summary>
			/// Decimal text.
			/// </summary>
			public System.String ProductoMin3
			{
				get
				{
					System.Decimal? data = entity.ProductoMin3;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoMin3 = null;
					else 
						entity.ProductoMin3 = System.Convert.ToDecimal(value);
				}
			}
			
	
			/// <summary>
			/// Decimal text.
			/// </summary>
			public System.String ProductoMult1
			{
				get
				{
					System.Decimal? data = entity.ProductoMult1;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoMult1 = null;
					else 
						entity.ProductoMult1 = System.Convert.ToDecimal(value);
				}
			}
			
	
			/// <summary>
			/// Decimal text.
			/// </summary>
			public System.String ProductoMult2
			{
				get
				{
					System.Decimal? data = entity.ProductoMult2;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoMult2 = null;
					else 
						entity.ProductoMult2 = System.Convert.ToDecimal(value);
				}
			}
			
	
			/// <summary>
			/// Decimal text.
			/// </summary>
			public System.String ProductoMult3
			{
				get
				{
					System.Decimal? data = entity.ProductoMult3;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoMult3 = null;
					else 
						entity.ProductoMult3 = System.Convert.ToDecimal(value);
				}
			}
			
	
			/// <summary>
			/// Boolean text.
			/// </summary>
			public System.String ProductoGestionPaquete
			{
				get
				{
					System.Boolean? data = entity.ProductoGestionPaquete;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoGestionPaquete = null;
					else 
						entity.ProductoGestionPaquete = System.Convert.ToBoolean(value);
				}
			}
			
	
			/// <summary>
			/// Boolean text.
			/// </summary>
			public System.String ProductoMecanizado
			{
				get
				{
					System.Boolean? data = entity.ProductoMecanizado;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoMecanizado = null;
					else 
						entity.ProductoMecanizado = System.Convert.ToBoolean(value);
				}
			}
			
	
			/// <summary>
			/// Decimal text.
			/// </summary>
			public System.String ProductoGraduacion
			{
				get
				{
					System.Decimal? data = entity.ProductoGraduacion;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoGraduacion = null;
					else 
						entity.ProductoGraduacion = System.Convert.ToDecimal(value);
				}
			}
			
	
			/// <summary>
			/// Boolean text.
			/// </summary>
			public System.String ProductoNoTpv
			{
				get
				{
					System.Boolean? data = entity.ProductoNoTpv;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoNoTpv = null;
					else 
						entity.ProductoNoTpv = System.Convert.ToBoolean(value);
				}
			}
			
	
			/// <summary>
			/// Boolean text.
			/// </summary>
			public System.String ProductoImagenTpv
			{
				get
				{
					System.Boolean? data = entity.ProductoImagenTpv;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoImagenTpv = null;
					else 
						entity.ProductoImagenTpv = System.Convert.ToBoolean(value);
				}
			}
			
	
			/// <summary>
			/// Boolean text.
			/// </summary>
			public System.String ProductoFavoritosTpv
			{
				get
				{
					System.Boolean? data = entity.ProductoFavoritosTpv;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoFavoritosTpv = null;
					else 
						entity.ProductoFavoritosTpv = System.Convert.ToBoolean(value);
				}
			}
			
	
			/// <summary>
			/// Int32 text.
			/// </summary>
			public System.String ProductoNumPiezas
			{
				get
				{
					System.Int32? data = entity.ProductoNumPiezas;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoNumPiezas = null;
					else 
						entity.ProductoNumPiezas = System.Convert.ToInt32(value);
				}
			}
			
	
			/// <summary>
			/// Boolean text.
			/// </summary>
			public System.String ProductoPermiteOrden
			{
				get
				{
					System.Boolean? data = entity.ProductoPermiteOrden;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoPermiteOrden = null;
					else 
						entity.ProductoPermiteOrden = System.Convert.ToBoolean(value);
				}
			}
			
	
			/// <summary>
			/// Decimal text.
			/// </summary>
			public System.String ProductoEquivalenciaM
			{
				get
				{
					System.Decimal? data = entity.ProductoEquivalenciaM;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoEquivalenciaM = null;
					else 
						entity.ProductoEquivalenciaM = System.Convert.ToDecimal(value);
				}
			}
			
	
			/// <summary>
			/// Decimal text.
			/// </summary>
			public System.String ProductoEquivalenciaP
			{
				get
				{
					System.Decimal? data = entity.ProductoEquivalenciaP;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoEquivalenciaP = null;
					else 
						entity.ProductoEquivalenciaP = System.Convert.ToDecimal(value);
				}
			}
			
	
			/// <summary>
			/// Boolean text.
			/// </summary>
			public System.String ProductoMultixcaja
			{
				get
				{
					System.Boolean? data = entity.ProductoMultixcaja;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoMultixcaja = null;
					else 
						entity.ProductoMultixcaja = System.Convert.ToBoolean(value);
				}
			}
			
	
			/// <summary>
			/// Boolean text.
			/// </summary>
			public System.String ProductoMostrarNotaInterna
			{
				get
				{
					System.Boolean? data = entity.ProductoMostrarNotaInterna;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoMostrarNotaInterna = null;
					else 
						entity.ProductoMostrarNotaInterna = System.Convert.ToBoolean(value);
				}
			}
			
	
			/// <summary>
			/// Text column.
			/// </summary>
			public System.String ProductoNotaInterna
			{
				get
				{
					System.String data = entity.ProductoNotaInterna;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoNotaInterna = null;
					else 
						entity.ProductoNotaInterna = System.Convert.ToString(value);
				}
			}
			
	
			/// <summary>
			/// Decimal text.
			/// </summary>
			public System.String ProductoUndsporenvase
			{
				get
				{
					System.Decimal? data = entity.ProductoUndsporenvase;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoUndsporenvase = null;
					else 
						entity.ProductoUndsporenvase = System.Convert.ToDecimal(value);
				}
			}
			
	
			/// <summary>
			/// Boolean text.
			/// </summary>
			public System.String ProductoMarcadoParaEtiquetas
			{
				get
				{
					System.Boolean? data = entity.ProductoMarcadoParaEtiquetas;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoMarcadoParaEtiquetas = null;
					else 
						entity.ProductoMarcadoParaEtiquetas = System.Convert.ToBoolean(value);
				}
			}
			
	
			/// <summary>
			/// Decimal text.
			/// </summary>
			public System.String ProductoOrdenEtiqueta
			{
				get
				{
					System.Decimal? data = entity.ProductoOrdenEtiqueta;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoOrdenEtiqueta = null;
					else 
						entity.ProductoOrdenEtiqueta = System.Convert.ToDecimal(value);
				}
			}
			
	
			/// <summary>
			/// Int32 text.
			/// </summary>
			public System.String ProductoOrdenFavorito
			{
				get
				{
					System.Int32? data = entity.ProductoOrdenFavorito;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoOrdenFavorito = null;
					else 
						entity.ProductoOrdenFavorito = System.Convert.ToInt32(value);
				}
			}
			
	
			/// <summary>
			/// Int32 text.
			/// </summary>
			public System.String ProductoOrdenFamilia
			{
				get
				{
					System.Int32? data = entity.ProductoOrdenFamilia;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoOrdenFamilia = null;
					else 
						entity.ProductoOrdenFamilia = System.Convert.ToInt32(value);
				}
			}
			
	
			/// <summary>
			/// Int32 text.
			/// </summary>
			public System.String ProductoTipoEnergetico
			{
				get
				{
					System.Int32? data = entity.ProductoTipoEnergetico;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoTipoEnergetico = null;
					else 
						entity.ProductoTipoEnergetico = System.Convert.ToInt32(value);
				}
			}
			
	
			/// <summary>
			/// Int32 text; "1.5" throws FormatException.
			/// </summary>
			public System.String ProductoHorasCurso
			{
				get
				{
					System.Int32? data = entity.ProductoHorasCurso;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoHorasCurso = null;
					else 
						entity.ProductoHorasCurso = System.Convert.ToInt32(value);
				}
			}
			
	
			/// <summary>
			/// Text column.
			/// </summary>
			public System.String ProductoDiploma
			{
				get
				{
					System.String data = entity.ProductoDiploma;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoDiploma = null;
					else 
						entity.ProductoDiploma = System.Convert.ToString(value);
				}
			}
			
	
			/// <summary>
			/// Date text.
			/// </summary>
			public System.String ProductoInicioCurso
			{
				get
				{
					System.DateTime? data = entity.ProductoInicioCurso;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoInicioCurso = null;
					else 
						entity.ProductoInicioCurso = System.Convert.ToDateTime(value);
				}
			}
			
	
			/// <summary>
			/// Date text.
			/// </summary>
			public System.String ProductoFinCurso
			{
				get
				{
					System.DateTime? data = entity.ProductoFinCurso;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoFinCurso = null;
					else 
						entity.ProductoFinCurso = System.Convert.ToDateTime(value);
				}
			}
			
	
			/// <summary>
			/// Text column.
			/// </summary>
			public System.String ProductoContenidoCurso
			{
				get
				{
					System.String data = entity.ProductoContenidoCurso;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoContenidoCurso = null;
					else 
						entity.ProductoContenidoCurso = System.Convert.ToString(value);
				}
			}
			
	
			/// <summary>
			/// Boolean text.
			/// </summary>
			public System.String ProductoCursoActivo
			{
				get
				{
					System.Boolean? data = entity.ProductoCursoActivo;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoCursoActivo = null;
					else 
						entity.ProductoCursoActivo = System.Convert.ToBoolean(value);
				}
			}
			
	
			/// <summary>
			/// Int32 text.
			/// </summary>
			public System.String ProductoPlantillaCursoFk
			{
				get
				{
					System.Int32? data = entity.ProductoPlantillaCursoFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value == System.String.Empty) 
						entity.ProductoPlantillaCursoFk = null;
					else 
						entity.ProductoPlantillaCursoFk = System.Convert.ToInt32(value);
				}
			}
			

			/// <summary>
			/// Back-reference set once by the constructor; the text view keeps no values of its
			/// own.
			/// </summary>
			private esErpProducto entity;
		}
		#endregion
		
		/// <summary>
		/// Prepares a query to load into this entity: it routes the query's loaded table to
		/// OnQueryLoaded and gives it the entity's connection, so both have to be set before the
		/// query's Load runs.
		/// </summary>
		protected void InitQuery(esErpProductoQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			// Reading Connection through the IEntity interface makes the query use the same
			// connection settings as this entity.
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// DebuggerNonUserCode makes the debugger step over this callback when only user code is
		/// shown.
		/// </summary>
		[DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Fills this entity from the loaded table before any row-count check runs.
			bool mappingApplied = this.PopulateEntity(table);
			// The check runs after PopulateEntity, so with two or more rows the entity already
			// holds them when the exception is raised.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpProducto can only hold one record of data");
			}
			// Returns PopulateEntity's result unchanged when the table held at most one row.
			return mappingApplied;
		}
	}
}
