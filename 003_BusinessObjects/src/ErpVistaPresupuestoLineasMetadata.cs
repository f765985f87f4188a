/*
 * Describes the ERP_VISTA_PRESUPUESTO_LINEAS data source to the EntitySpaces framework:
 * seventy-two columns with their database names, property names, .NET types, sizes and
 * nullability, plus a provider map holding SQL type names, source and destination names and stored
 * procedure names. A static field initializer runs once, when the type is first initialized. It
 * creates the delegate dictionary and the single shared instance, whose constructor fills the
 * column collection. It then registers the esDefault map builder and calls it immediately, so the
 * provider map is cached before anyone asks for it. Callers reach the instance through Meta() and
 * then read Columns or call GetProviderMetadata("esDefault"). The ColumnNames and PropertyNames
 * constants hold the same strings the column entries and type maps are built from.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Lets serializers that honour SerializableAttribute handle instances of this metadata class.
	/// </summary>
	[Serializable]
	public class ErpVistaPresupuestoLineasMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// The one shared instance, created inside RegisterDelegateesDefault during type
		/// initialization and handed out by Meta(). It has no initializer of its own, so nothing
		/// resets it after the registration step has set it.
		/// </summary>
		private static ErpVistaPresupuestoLineasMetadata meta;
		/// <summary>
		/// Maps a provider map name to the delegate that builds that map's provider-specific
		/// metadata. Only the "esDefault" entry is ever added in this class, and
		/// GetProviderMetadata reads from this dictionary.
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;
		/// <summary>
		/// Protected so that, within this class, the only instance is the one
		/// RegisterDelegateesDefault creates. Each column is built into the reused local c and
		/// appended in ordinal order, so collection position and ordinal stay equal.
		/// </summary>
		protected ErpVistaPresupuestoLineasMetadata()
		{
			// Assigns a fresh collection to the inherited _columns field; the Columns property
			// later returns this same object.
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			// Ordinal 0. Unlike most columns, this one is left without IsNullable = true.
			// NumericPrecision 10 is the digit count of Int32.MaxValue, 2147483647, and every
			// Int32 column here uses it.
			c = new esColumnMetadata("PresLinea_Id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.PresLineaId;
			c.NumericPrecision = 10;
			_columns.Add(c);

			// The second constructor argument is the ordinal. Ordinals run from 0 to 71 with no
			// gaps or repeats, in the same order as the ColumnNames constants, so a new column
			// must take the next free ordinal.
			c = new esColumnMetadata("PresLinea_presupuesto_fk", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.PresLineaPresupuestoFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// String columns carry a CharacterMaxLength and a NumericPrecision of 0; the 50 here
			// pairs with the "nvarchar" entry for this column in esDefault.
			c = new esColumnMetadata("PresLinea_CodArticulo", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresLineaCodArticulo;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// The two attribute and two characteristic columns are nullable Int32 values, while
			// their display names come later as separate 500-character strings.
			c = new esColumnMetadata("PresLinea_Atributo1", 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.PresLineaAtributo1;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("PresLinea_Atributo2", 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.PresLineaAtributo2;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("PresLinea_Caracteristica1", 5, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.PresLineaCaracteristica1;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("PresLinea_Caracteristica2", 6, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.PresLineaCaracteristica2;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("PresLinea_LoteProducto", 7, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresLineaLoteProducto;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Precision 18 with scale 6 leaves 12 digits before the decimal point and 6 after. For
			// example, 123456789012.123456 fits, but a 13-digit whole part such as 1234567890123
			// does not.
			c = new esColumnMetadata("PresLinea_Precio", 8, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PresLineaPrecio;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("PresLinea_Cantidad", 9, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PresLineaCantidad;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("PresLinea_PorcDto", 10, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PresLineaPorcDto;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("PresLinea_PorcIVA", 11, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PresLineaPorcIVA;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("PresLinea_Total", 12, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PresLineaTotal;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// DateTime columns set no length or scale, only NumericPrecision 0 and nullability.
			c = new esColumnMetadata("PresLinea_FechaCaducidad", 13, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.PresLineaFechaCaducidad;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Shares the 18,6 layout used by the price, quantity, discount, VAT rate and total
			// columns above.
			c = new esColumnMetadata("PresLinea_DctoLineal", 14, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PresLineaDctoLineal;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// The descriptive name columns from here to PresLinea_AlmacenNombre all allow 500
			// characters.
			c = new esColumnMetadata("PresLinea_Prodatributo1Nombre", 15, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresLineaProdatributo1Nombre;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("PresLinea_Prodatributo2Nombre", 16, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresLineaProdatributo2Nombre;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("PresLinea_ProdCaracteristica1Nombre", 17, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresLineaProdCaracteristica1Nombre;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("PresLinea_ProdCaracteristica2Nombre", 18, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresLineaProdCaracteristica2Nombre;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("PresLinea_ProdcodFamilia", 19, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresLineaProdcodFamilia;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("PresLinea_ProdFamiliaDescripcion", 20, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresLineaProdFamiliaDescripcion;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("PresLinea_CodAlmacen", 21, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresLineaCodAlmacen;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("PresLinea_AlmacenNombre", 22, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresLineaAlmacenNombre;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Boolean columns map to "bit" in the esDefault type map and set only precision 0 and
			// nullability.
			c = new esColumnMetadata("PresLinea_Prodcaduca", 23, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.PresLineaProdcaduca;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("PresLinea_Prodlote", 24, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.PresLineaProdlote;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("PresLinea_ProdtallaColor", 25, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.PresLineaProdtallaColor;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Scale 2 keeps two decimal places, so an ordering value such as 1.50 is stored
			// exactly, while 1.505 has more fraction digits than the column holds.
			c = new esColumnMetadata("PresLinea_orden", 26, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PresLineaOrden;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			// This column name starts in lower case. The same spelling and casing appears in
			// ColumnNames and as the type-map key in esDefault, so a rename has to change all
			// three places together.
			c = new esColumnMetadata("preslinea_prodDescripcion", 27, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PreslineaProdDescripcion;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// PresLinea_Modulo and preslinea_capitulo below are, with PresLinea_Id, the three
			// columns left without IsNullable = true.
			c = new esColumnMetadata("PresLinea_Modulo", 28, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.PresLineaModulo;
			c.NumericPrecision = 0;
			_columns.Add(c);

			c = new esColumnMetadata("preslinea_capitulo", 29, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PreslineaCapitulo;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			_columns.Add(c);

			c = new esColumnMetadata("preslinea_costo", 30, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PreslineaCosto;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// Two casing styles appear side by side here: "presLinea_TipoProducto" starts with a
			// lower-case p even though its property name starts with an upper-case one.
			c = new esColumnMetadata("presLinea_TipoProducto", 31, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresLineaTipoProducto;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("preslinea_oferta", 32, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.PreslineaOferta;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("PresLinea_idLineaOferta", 33, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.PresLineaIdLineaOferta;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("PresLinea_CodTarifa", 34, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresLineaCodTarifa;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("PresLinea_margen", 35, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PresLineaMargen;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			// The VAT amount and VAT-inclusive columns from here to PresLinea_TotalIva use scale
			// 5, not the scale 6 used by the price and total columns.
			c = new esColumnMetadata("PresLinea_CuotaIva", 36, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PresLineaCuotaIva;
			c.NumericPrecision = 18;
			c.NumericScale = 5;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("PresLinea_CuotaIvaTotal", 37, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PresLineaCuotaIvaTotal;
			c.NumericPrecision = 18;
			c.NumericScale = 5;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("PresLinea_PrecioIva", 38, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PresLineaPrecioIva;
			c.NumericPrecision = 18;
			c.NumericScale = 5;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("PresLinea_TotalIva", 39, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PresLineaTotalIva;
			c.NumericPrecision = 18;
			c.NumericScale = 5;
			c.IsNullable = true;
			_columns.Add(c);

			// 1073741823 equals 2^30 − 1 and pairs with the "ntext" type this column gets in
			// esDefault; it is the only column with a length other than 8, 50, 100, 250 or 500.
			c = new esColumnMetadata("PresLinea_Desc_Larga", 40, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresLineaDescLarga;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("PresLinea_RefProveedor", 41, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresLineaRefProveedor;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("PresLinea_ReferenciaWeb", 42, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresLineaReferenciaWeb;
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("PresLinea_accesorio", 43, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.PresLineaAccesorio;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("PresLinea_CostoMedio", 44, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PresLineaCostoMedio;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("PresLinea_DescAnidados", 45, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresLineaDescAnidados;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("PresLinea_Undes_Alquiler", 46, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PresLineaUndesAlquiler;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("PresLinea_Orden_Capitulo", 47, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PresLineaOrdenCapitulo;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			// The parent-line and rate columns are nullable Int32 values with the same precision
			// 10 as the other integer columns.
			c = new esColumnMetadata("Preslinea_id_padre", 48, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.PreslineaIdPadre;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Preslinea_es_capitulo", 49, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.PreslineaEsCapitulo;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// This column name has no PresLinea prefix, and its property constant differs only by
			// an upper-case S.
			c = new esColumnMetadata("seleccionado", 50, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.Seleccionado;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Preslinea_ejecutado", 51, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PreslineaEjecutado;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Preslinea_porc_seleccion", 52, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PreslineaPorcSeleccion;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Preslinea_ejecutado_seleccion", 53, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PreslineaEjecutadoSeleccion;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Preslinea_tasa", 54, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.PreslineaTasa;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Preslinea_id_padre_tasa", 55, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.PreslineaIdPadreTasa;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// The row version is an 8-byte array, mapped to "timestamp" in esDefault. IsComputed
			// marks its value as produced by the database, and IsConcurrency marks it as the value
			// the framework uses for concurrency checks on this row.
			c = new esColumnMetadata("Preslinea_Rowversion", 56, typeof(System.Byte[]), esSystemType.ByteArray);
			c.PropertyName = PropertyNames.PreslineaRowversion;
			c.CharacterMaxLength = 8;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			c.IsComputed = true;
			c.IsConcurrency = true;
			_columns.Add(c);

			// Precision 38 with scale 12 allows 26 digits before the decimal point and 12 after;
			// Benecostomedio uses the same layout.
			c = new esColumnMetadata("Benecosto", 57, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Benecosto;
			c.NumericPrecision = 38;
			c.NumericScale = 12;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Benecostomedio", 58, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Benecostomedio;
			c.NumericPrecision = 38;
			c.NumericScale = 12;
			c.IsNullable = true;
			_columns.Add(c);

			// The four Benseg... columns use 38,6, which allows 32 whole digits and 6 fraction
			// digits.
			c = new esColumnMetadata("Benseguncostoporcostomedio", 59, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Benseguncostoporcostomedio;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Benseguncostoporultimocosto", 60, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Benseguncostoporultimocosto;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Bensegunventaporultimocosto", 61, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Bensegunventaporultimocosto;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Bensegunventaporcostemedio", 62, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Bensegunventaporcostemedio;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// Precision 37 with scale 12 leaves 25 whole digits, one fewer than the Bene...
			// columns above.
			c = new esColumnMetadata("Totalcosto", 63, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Totalcosto;
			c.NumericPrecision = 37;
			c.NumericScale = 12;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Totalcostomedio", 64, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Totalcostomedio;
			c.NumericPrecision = 37;
			c.NumericScale = 12;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Preslinea_cantidad_ejecutada", 65, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PreslineaCantidadEjecutada;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Preslinea_cantidad_ejecutada_seleccion", 66, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PreslineaCantidadEjecutadaSeleccion;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Preslinea_referencia_presto", 67, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PreslineaReferenciaPresto;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Preslinea_unidades_piezas", 68, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PreslineaUnidadesPiezas;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Preslinea_medida1", 69, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PreslineaMedida1;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Preslinea_medida2", 70, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PreslineaMedida2;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// Ordinal 71 is the last, so the collection holds 72 columns. A new column needs
			// ordinal 72 plus matching entries in ColumnNames, PropertyNames and the esDefault
			// type map.
			c = new esColumnMetadata("Preslinea_libre", 71, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PreslineaLibre;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
		}

		/// <summary>
		/// Reading the static field meta forces the static field initializers, including the one
		/// for _esDefault, to run first. Because of that, this returns the populated singleton
		/// rather than null.
		/// </summary>
		static public ErpVistaPresupuestoLineasMetadata Meta()
		{
			return meta;
		}

		/// <summary>
		/// Passes through the identifier kept in the inherited _dataID field; nothing in this class
		/// assigns it.
		/// </summary>
		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Always false. Only the esDefault provider map is registered here.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}

		/// <summary>
		/// Returns the inherited collection filled by the constructor itself, not a copy, so any
		/// change a caller makes is seen by every user of the shared instance.
		/// </summary>
		public esColumnMetadataCollection Columns
		{
			get { return base._columns; }
		}

		#region ColumnNames
		/// <summary>
		/// Database column names. Each value equals the first argument of the matching
		/// esColumnMetadata and the key of the matching AddTypeMap call.
		/// </summary>
		public class ColumnNames
		{ 
			/// <summary>
			/// The constant names drop the underscores, but the values keep the database spelling
			/// exactly, including mixed casing such as "PresLinea_presupuesto_fk".
			/// </summary>
			public const string PresLineaId = "PresLinea_Id";
			public const string PresLineaPresupuestoFk = "PresLinea_presupuesto_fk";
			public const string PresLineaCodArticulo = "PresLinea_CodArticulo";
			public const string PresLineaAtributo1 = "PresLinea_Atributo1";
			public const string PresLineaAtributo2 = "PresLinea_Atributo2";
			public const string PresLineaCaracteristica1 = "PresLinea_Caracteristica1";
			public const string PresLineaCaracteristica2 = "PresLinea_Caracteristica2";
			public const string PresLineaLoteProducto = "PresLinea_LoteProducto";
			public const string PresLineaPrecio = "PresLinea_Precio";
			public const string PresLineaCantidad = "PresLinea_Cantidad";
			public const string PresLineaPorcDto = "PresLinea_PorcDto";
			public const string PresLineaPorcIVA = "PresLinea_PorcIVA";
			public const string PresLineaTotal = "PresLinea_Total";
			public const string PresLineaFechaCaducidad = "PresLinea_FechaCaducidad";
			public const string PresLineaDctoLineal = "PresLinea_DctoLineal";
			public const string PresLineaProdatributo1Nombre = "PresLinea_Prodatributo1Nombre";
			public const string PresLineaProdatributo2Nombre = "PresLinea_Prodatributo2Nombre";
			public const string PresLineaProdCaracteristica1Nombre = "PresLinea_ProdCaracteristica1Nombre";
			public const string PresLineaProdCaracteristica2Nombre = "PresLinea_ProdCaracteristica2Nombre";
			public const string PresLineaProdcodFamilia = "PresLinea_ProdcodFamilia";
			public const string PresLineaProdFamiliaDescripcion = "PresLinea_ProdFamiliaDescripcion";
			public const string PresLineaCodAlmacen = "PresLinea_CodAlmacen";
			public const string PresLineaAlmacenNombre = "PresLinea_AlmacenNombre";
			public const string PresLineaProdcaduca = "PresLinea_Prodcaduca";
			public const string PresLineaProdlote = "PresLinea_Prodlote";
			public const string PresLineaProdtallaColor = "PresLinea_ProdtallaColor";
			public const string PresLineaOrden = "PresLinea_orden";
			public const string PreslineaProdDescripcion = "preslinea_prodDescripcion";
			public const string PresLineaModulo = "PresLinea_Modulo";
			public const string PreslineaCapitulo = "preslinea_capitulo";
			public const string PreslineaCosto = "preslinea_costo";
			public const string PresLineaTipoProducto = "presLinea_TipoProducto";
			public const string PreslineaOferta = "preslinea_oferta";
			public const string PresLineaIdLineaOferta = "PresLinea_idLineaOferta";
			public const string PresLineaCodTarifa = "PresLinea_CodTarifa";
			public const string PresLineaMargen = "PresLinea_margen";
			public const string PresLineaCuotaIva = "PresLinea_CuotaIva";
			public const string PresLineaCuotaIvaTotal = "PresLinea_CuotaIvaTotal";
			public const string PresLineaPrecioIva = "PresLinea_PrecioIva";
			public const string PresLineaTotalIva = "PresLinea_TotalIva";
			public const string PresLineaDescLarga = "PresLinea_Desc_Larga";
			public const string PresLineaRefProveedor = "PresLinea_RefProveedor";
			public const string PresLineaReferenciaWeb = "PresLinea_ReferenciaWeb";
			public const string PresLineaAccesorio = "PresLinea_accesorio";
			public const string PresLineaCostoMedio = "PresLinea_CostoMedio";
			public const string PresLineaDescAnidados = "PresLinea_DescAnidados";
			public const string PresLineaUndesAlquiler = "PresLinea_Undes_Alquiler";
			public const string PresLineaOrdenCapitulo = "PresLinea_Orden_Capitulo";
			public const string PreslineaIdPadre = "Preslinea_id_padre";
			public const string PreslineaEsCapitulo = "Preslinea_es_capitulo";
			public const string Seleccionado = "seleccionado";
			public const string PreslineaEjecutado = "Preslinea_ejecutado";
			public const string PreslineaPorcSeleccion = "Preslinea_porc_seleccion";
			public const string PreslineaEjecutadoSeleccion = "Preslinea_ejecutado_seleccion";
			public const string PreslineaTasa = "Preslinea_tasa";
			public const string PreslineaIdPadreTasa = "Preslinea_id_padre_tasa";
			/// <summary>
			/// The concurrency column, whose values are computed by the database.
			/// </summary>
			public const string PreslineaRowversion = "Preslinea_Rowversion";
			public const string Benecosto = "Benecosto";
			public const string Benecostomedio = "Benecostomedio";
			public const string Benseguncostoporcostomedio = "Benseguncostoporcostomedio";
			public const string Benseguncostoporultimocosto = "Benseguncostoporultimocosto";
			public const string Bensegunventaporultimocosto = "Bensegunventaporultimocosto";
			public const string Bensegunventaporcostemedio = "Bensegunventaporcostemedio";
			/// <summary>
			/// Like the Bene... and Benseg... names above, these two values have no PresLinea
			/// prefix and are spelled the same in ColumnNames and PropertyNames.
			/// </summary>
			public const string Totalcosto = "Totalcosto";
			public const string Totalcostomedio = "Totalcostomedio";
			public const string PreslineaCantidadEjecutada = "Preslinea_cantidad_ejecutada";
			public const string PreslineaCantidadEjecutadaSeleccion = "Preslinea_cantidad_ejecutada_seleccion";
			public const string PreslineaReferenciaPresto = "Preslinea_referencia_presto";
			public const string PreslineaUnidadesPiezas = "Preslinea_unidades_piezas";
			public const string PreslineaMedida1 = "Preslinea_medida1";
			public const string PreslineaMedida2 = "Preslinea_medida2";
			public const string PreslineaLibre = "Preslinea_libre";
		}
		#endregion	
	
		#region PropertyNames
		/// <summary>
		/// Property names assigned to each column's PropertyName in the constructor. Each one is
		/// its column name with underscores removed and some letters recased, e.g.
		/// "PresLinea_Undes_Alquiler" becomes "PresLineaUndesAlquiler".
		/// </summary>
		public class PropertyNames
		{ 
			public const string PresLineaId = "PresLineaId";
			public const string PresLineaPresupuestoFk = "PresLineaPresupuestoFk";
			public const string PresLineaCodArticulo = "PresLineaCodArticulo";
			public const string PresLineaAtributo1 = "PresLineaAtributo1";
			public const string PresLineaAtributo2 = "PresLineaAtributo2";
			public const string PresLineaCaracteristica1 = "PresLineaCaracteristica1";
			public const string PresLineaCaracteristica2 = "PresLineaCaracteristica2";
			public const string PresLineaLoteProducto = "PresLineaLoteProducto";
			public const string PresLineaPrecio = "PresLineaPrecio";
			public const string PresLineaCantidad = "PresLineaCantidad";
			public const string PresLineaPorcDto = "PresLineaPorcDto";
			public const string PresLineaPorcIVA = "PresLineaPorcIVA";
			public const string PresLineaTotal = "PresLineaTotal";
			public const string PresLineaFechaCaducidad = "PresLineaFechaCaducidad";
			public const string PresLineaDctoLineal = "PresLineaDctoLineal";
			public const string PresLineaProdatributo1Nombre = "PresLineaProdatributo1Nombre";
			public const string PresLineaProdatributo2Nombre = "PresLineaProdatributo2Nombre";
			public const string PresLineaProdCaracteristica1Nombre = "PresLineaProdCaracteristica1Nombre";
			public const string PresLineaProdCaracteristica2Nombre = "PresLineaProdCaracteristica2Nombre";
			public const string PresLineaProdcodFamilia = "PresLineaProdcodFamilia";
			public const string PresLineaProdFamiliaDescripcion = "PresLineaProdFamiliaDescripcion";
			public const string PresLineaCodAlmacen = "PresLineaCodAlmacen";
			public const string PresLineaAlmacenNombre = "PresLineaAlmacenNombre";
			public const string PresLineaProdcaduca = "PresLineaProdcaduca";
			public const string PresLineaProdlote = "PresLineaProdlote";
			public const string PresLineaProdtallaColor = "PresLineaProdtallaColor";
			public const string PresLineaOrden = "PresLineaOrden";
			public const string PreslineaProdDescripcion = "PreslineaProdDescripcion";
			public const string PresLineaModulo = "PresLineaModulo";
			public const string PreslineaCapitulo = "PreslineaCapitulo";
			public const string PreslineaCosto = "PreslineaCosto";
			public const string PresLineaTipoProducto = "PresLineaTipoProducto";
			public const string PreslineaOferta = "PreslineaOferta";
			public const string PresLineaIdLineaOferta = "PresLineaIdLineaOferta";
			public const string PresLineaCodTarifa = "PresLineaCodTarifa";
			public const string PresLineaMargen = "PresLineaMargen";
			public const string PresLineaCuotaIva = "PresLineaCuotaIva";
			public const string PresLineaCuotaIvaTotal = "PresLineaCuotaIvaTotal";
			public const string PresLineaPrecioIva = "PresLineaPrecioIva";
			public const string PresLineaTotalIva = "PresLineaTotalIva";
			public const string PresLineaDescLarga = "PresLineaDescLarga";
			public const string PresLineaRefProveedor = "PresLineaRefProveedor";
			public const string PresLineaReferenciaWeb = "PresLineaReferenciaWeb";
			public const string PresLineaAccesorio = "PresLineaAccesorio";
			public const string PresLineaCostoMedio = "PresLineaCostoMedio";
			public const string PresLineaDescAnidados = "PresLineaDescAnidados";
			public const string PresLineaUndesAlquiler = "PresLineaUndesAlquiler";
			public const string PresLineaOrdenCapitulo = "PresLineaOrdenCapitulo";
			public const string PreslineaIdPadre = "PreslineaIdPadre";
			public const string PreslineaEsCapitulo = "PreslineaEsCapitulo";
			/// <summary>
			/// The column "seleccionado" maps to this capitalized property name.
			/// </summary>
			public const string Seleccionado = "Seleccionado";
			public const string PreslineaEjecutado = "PreslineaEjecutado";
			public const string PreslineaPorcSeleccion = "PreslineaPorcSeleccion";
			public const string PreslineaEjecutadoSeleccion = "PreslineaEjecutadoSeleccion";
			public const string PreslineaTasa = "PreslineaTasa";
			public const string PreslineaIdPadreTasa = "PreslineaIdPadreTasa";
			/// <summary>
			/// Property name for the computed concurrency column.
			/// </summary>
			public const string PreslineaRowversion = "PreslineaRowversion";
			public const string Benecosto = "Benecosto";
			public const string Benecostomedio = "Benecostomedio";
			public const string Benseguncostoporcostomedio = "Benseguncostoporcostomedio";
			public const string Benseguncostoporultimocosto = "Benseguncostoporultimocosto";
			public const string Bensegunventaporultimocosto = "Bensegunventaporultimocosto";
			public const string Bensegunventaporcostemedio = "Bensegunventaporcostemedio";
			public const string Totalcosto = "Totalcosto";
			public const string Totalcostomedio = "Totalcostomedio";
			public const string PreslineaCantidadEjecutada = "PreslineaCantidadEjecutada";
			public const string PreslineaCantidadEjecutadaSeleccion = "PreslineaCantidadEjecutadaSeleccion";
			public const string PreslineaReferenciaPresto = "PreslineaReferenciaPresto";
			public const string PreslineaUnidadesPiezas = "PreslineaUnidadesPiezas";
			public const string PreslineaMedida1 = "PreslineaMedida1";
			public const string PreslineaMedida2 = "PreslineaMedida2";
			/// <summary>
			/// Last of the 72 property names, matching the column at ordinal 71.
			/// </summary>
			public const string PreslineaLibre = "PreslineaLibre";
		}
		#endregion
	
		/// <summary>
		/// Finds the builder delegate for mapName and runs it. With "esDefault" this returns the
		/// map cached on the shared instance during type initialization.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The Dictionary indexer throws KeyNotFoundException for a name that was never
			// registered, so any name other than "esDefault" ends here rather than in the null
			// branch below.
			MapToMeta mapMethod = mapDelegates[mapName];

			// The null branch is taken only if a null delegate were stored under a registered
			// name.
			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		#region MAP esDefault

		/// <summary>
		/// Runs only as the initializer of _esDefault, which is part of the type initializer, so it
		/// executes once per application domain. It returns 0 only so that it can serve as a field
		/// initializer.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// Locks on the Type object for this class around creating the dictionary and the
			// singleton and registering the builder.
			lock (typeof(ErpVistaPresupuestoLineasMetadata))
			{
				// Creates the dictionary only if no dictionary exists yet.
				if (ErpVistaPresupuestoLineasMetadata.mapDelegates == null)
				{
					ErpVistaPresupuestoLineasMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				// Creates the singleton if needed; its constructor builds all 72 columns before
				// the provider map is built below.
				if (ErpVistaPresupuestoLineasMetadata.meta == null)
				{
					ErpVistaPresupuestoLineasMetadata.meta = new ErpVistaPresupuestoLineasMetadata();
				}

				// Binds the delegate to the singleton's instance method, so the map it builds is
				// cached in that instance's inherited _providerMetadataMaps.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				// Dictionary.Add throws ArgumentException on a duplicate key, so this registration
				// must run only once; the static initializer ensures that.
				mapDelegates.Add("esDefault", mapMethod);
				// Invokes the builder once up front and discards the result; the call's purpose is
				// to fill the cache so later lookups only read it.
				mapMethod("esDefault");
			}
			// The returned 0 is what _esDefault receives.
			return 0;
		}

		/// <summary>
		/// Builds the provider-specific metadata on the first call and caches it. The check uses
		/// mapName, while the store and the return use the literal "esDefault"; the only registered
		/// caller passes "esDefault", so the two agree.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// When the map is already cached, the build is skipped and the cached object is
			// returned.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				// This local variable meta hides the static singleton field of the same name for
				// the rest of the block, so every meta below refers to the new provider map.
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				// Each entry maps a database column name to a pair: the SQL type name and the .NET
				// type name as a string. There is one entry per column, 72 in all, keyed by the
				// same strings as ColumnNames.
				meta.AddTypeMap("PresLinea_Id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("PresLinea_presupuesto_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("PresLinea_CodArticulo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PresLinea_Atributo1", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("PresLinea_Atributo2", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("PresLinea_Caracteristica1", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("PresLinea_Caracteristica2", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("PresLinea_LoteProducto", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PresLinea_Precio", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("PresLinea_Cantidad", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("PresLinea_PorcDto", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("PresLinea_PorcIVA", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("PresLinea_Total", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("PresLinea_FechaCaducidad", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("PresLinea_DctoLineal", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("PresLinea_Prodatributo1Nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PresLinea_Prodatributo2Nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PresLinea_ProdCaracteristica1Nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PresLinea_ProdCaracteristica2Nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PresLinea_ProdcodFamilia", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PresLinea_ProdFamiliaDescripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PresLinea_CodAlmacen", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PresLinea_AlmacenNombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PresLinea_Prodcaduca", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("PresLinea_Prodlote", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("PresLinea_ProdtallaColor", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("PresLinea_orden", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("preslinea_prodDescripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PresLinea_Modulo", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("preslinea_capitulo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("preslinea_costo", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("presLinea_TipoProducto", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("preslinea_oferta", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("PresLinea_idLineaOferta", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("PresLinea_CodTarifa", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PresLinea_margen", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("PresLinea_CuotaIva", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("PresLinea_CuotaIvaTotal", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("PresLinea_PrecioIva", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("PresLinea_TotalIva", new esTypeMap("decimal", "System.Decimal"));
				// "ntext" is the type the 1073741823-character length set in the constructor
				// belongs with.
				meta.AddTypeMap("PresLinea_Desc_Larga", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("PresLinea_RefProveedor", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PresLinea_ReferenciaWeb", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PresLinea_accesorio", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("PresLinea_CostoMedio", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("PresLinea_DescAnidados", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PresLinea_Undes_Alquiler", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("PresLinea_Orden_Capitulo", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Preslinea_id_padre", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Preslinea_es_capitulo", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("seleccionado", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("Preslinea_ejecutado", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Preslinea_porc_seleccion", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Preslinea_ejecutado_seleccion", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Preslinea_tasa", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Preslinea_id_padre_tasa", new esTypeMap("int", "System.Int32"));
				// "timestamp" goes with the 8-byte, computed, concurrency column from the
				// constructor.
				meta.AddTypeMap("Preslinea_Rowversion", new esTypeMap("timestamp", "System.Byte[]"));
				meta.AddTypeMap("Benecosto", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Benecostomedio", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Benseguncostoporcostomedio", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Benseguncostoporultimocosto", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Bensegunventaporultimocosto", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Bensegunventaporcostemedio", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Totalcosto", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Totalcostomedio", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Preslinea_cantidad_ejecutada", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Preslinea_cantidad_ejecutada_seleccion", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Preslinea_referencia_presto", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Preslinea_unidades_piezas", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Preslinea_medida1", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Preslinea_medida2", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Preslinea_libre", new esTypeMap("decimal", "System.Decimal"));
				
				
				
				// Source and Destination name the same object, so loads and saves both target
				// ERP_VISTA_PRESUPUESTO_LINEAS.
				meta.Source = "ERP_VISTA_PRESUPUESTO_LINEAS";
				meta.Destination = "ERP_VISTA_PRESUPUESTO_LINEAS";
				
				// Names of the stored procedures for insert, update, delete, load-all and
				// load-by-primary-key; each is the object name with a proc_ prefix and an
				// operation suffix.
				meta.spInsert = "proc_ERP_VISTA_PRESUPUESTO_LINEASInsert";				
				meta.spUpdate = "proc_ERP_VISTA_PRESUPUESTO_LINEASUpdate";		
				meta.spDelete = "proc_ERP_VISTA_PRESUPUESTO_LINEASDelete";
				meta.spLoadAll = "proc_ERP_VISTA_PRESUPUESTO_LINEASLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_PRESUPUESTO_LINEASLoadByPrimaryKey";

				// Caches the map under "esDefault" in the inherited dictionary, so this whole
				// block runs only once per instance.
				this._providerMetadataMaps["esDefault"] = meta;
			}

			// Returns the cached map, whether it was built just now or on an earlier call.
			return this._providerMetadataMaps["esDefault"];
		}

		/// <summary>
		/// This initializer is what starts the setup; the stored 0 carries no meaning. Because meta
		/// and mapDelegates have no initializers, nothing overwrites what this call sets. If either
		/// field were given an initializer placed after this line, that initializer would run later
		/// and replace the value set here.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		#endregion		
	
	}
}
