/*
 * Describes, for the EntitySpaces ORM, the 79 columns of the ERP_VISTA_ALBARAN_CLIENTE_LINEAS
 * source: each column's .NET type, precision, scale, length and nullability, plus the database
 * type names, the source and destination names, and the stored procedure names for insert, update,
 * delete and load. A single shared instance is built by the static field initializer at the bottom
 * of the class. That initializer runs RegisterDelegateesDefault once: it creates the instance,
 * registers the esDefault builder under the key "esDefault" and calls it at once, so the provider
 * map is cached before any lookup. Callers get the instance through Meta() and ask
 * GetProviderMetadata("esDefault") for the map. The column list, the ColumnNames constants, the
 * PropertyNames constants and the type-map keys must all spell each column exactly the same way.
 */
using System;
using System.Collections.Generic;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Serializable so the metadata object can travel with serialized EntitySpaces objects; the
	/// static singleton and delegate table are static fields, so they are not part of any
	/// serialized instance.
	/// </summary>
	[Serializable]
	public class ErpVistaAlbaranClienteLineasMetadata : esMetadata, IMetadata
	{
		#region Meta Functions
		
		/// <summary>
		/// The one shared instance, set inside RegisterDelegateesDefault under a lock; Meta()
		/// returns it and nothing else assigns it.
		/// </summary>
		private static ErpVistaAlbaranClienteLineasMetadata meta;
		/// <summary>
		/// Maps a provider map name to the method that builds its provider metadata; the only entry
		/// this class adds is "esDefault", pointing at the esDefault method of the singleton.
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;

		/// <summary>
		/// Protected so that outside code cannot create extra copies; the only call is in
		/// RegisterDelegateesDefault. It fills _columns in ordinal order, and each esColumnMetadata
		/// gets the database column name, its ordinal, the .NET type and the EntitySpaces system
		/// type, then property name, size and nullability.
		/// </summary>
		protected ErpVistaAlbaranClienteLineasMetadata()
		{

			// _columns is inherited from esMetadata and is what the Columns property hands back,
			// so this collection is the column list the framework sees for this class.
			_columns = new esColumnMetadataCollection();
			// One variable is reused for every column: each block creates a new esColumnMetadata,
			// sets it up, adds it, then the next block overwrites the variable with a fresh
			// object.
			esColumnMetadata c;


			// The second argument is the ordinal; here ordinals run from 0 to 78 in the order
			// columns are added, matching each column's position in _columns. Precision 38 with
			// scale 12 allows 12 digits after the decimal point and 26 before it.
			c = new esColumnMetadata("Benecosto", 0, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Benecosto";
			c.NumericPrecision = 38;
			c.NumericScale = 12;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Same shape as Benecosto: decimal 38,12 and nullable.
			c = new esColumnMetadata("Benecostomedio", 1, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Benecostomedio";
			c.NumericPrecision = 38;
			c.NumericScale = 12;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Scale drops to 6 for this group of four decimals, so precision 38 leaves 32 digits
			// before the decimal point; values with more than 6 decimals do not fit the declared
			// scale.
			c = new esColumnMetadata("Benseguncostoporcostomedio", 2, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Benseguncostoporcostomedio";
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Benseguncostoporultimocosto", 3, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Benseguncostoporultimocosto";
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Bensegunventaporultimocosto", 4, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Bensegunventaporultimocosto";
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Bensegunventaporcostemedio", 5, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Bensegunventaporcostemedio";
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Precision 37 with scale 12 leaves 25 integer digits, one fewer than the 38,12
			// columns above, so these two totals have a slightly smaller range.
			c = new esColumnMetadata("Totalcosto", 6, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Totalcosto";
			c.NumericPrecision = 37;
			c.NumericScale = 12;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Totalcostomedio", 7, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Totalcostomedio";
			c.NumericPrecision = 37;
			c.NumericScale = 12;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Int32 columns use precision 10 because Int32.MaxValue, 2147483647, has ten digits.
			// This column is the only one whose IsNullable is never set to true, so it keeps the
			// default setting while every other column is marked nullable.
			c = new esColumnMetadata("AlbCliLinea_Id", 8, typeof(System.Int32), esSystemType.Int32);
			// The property name drops the underscore from the column name, AlbCliLinea_Id becoming
			// AlbCliLineaId; the same rule links every ColumnNames entry to its PropertyNames
			// entry.
			c.PropertyName = "AlbCliLineaId";
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			// Column names keep mixed case and underscores exactly as the database spells them,
			// here "albaran_fk" in lower case; the string must match the type-map key below
			// character for character.
			c = new esColumnMetadata("AlbCliLinea_albaran_fk", 9, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "AlbCliLineaAlbaranFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			// String columns carry CharacterMaxLength as their size limit and set NumericPrecision
			// to 0, as no numeric precision applies; this one accepts up to 50 characters and maps
			// to nvarchar.
			c = new esColumnMetadata("AlbCliLinea_CodArticulo", 10, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbCliLineaCodArticulo";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("AlbCliLinea_Atributo1", 11, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "AlbCliLineaAtributo1";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("AlbCliLinea_Atributo2", 12, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "AlbCliLineaAtributo2";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("AlbCliLinea_movimiento_fk", 13, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "AlbCliLineaMovimientoFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("AlbCliLinea_Caracteristica1", 14, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "AlbCliLineaCaracteristica1";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("AlbCliLinea_Caracteristica2", 15, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "AlbCliLineaCaracteristica2";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("AlbCliLinea_LoteProducto", 16, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbCliLineaLoteProducto";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Most money and quantity fields use 18,6: six decimal places and up to 12 digits
			// before the point, so a value such as 123456789012.123456 is the largest shape that
			// fits.
			c = new esColumnMetadata("AlbCliLinea_Precio", 17, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AlbCliLineaPrecio";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Quantity uses the same 18,6 layout as price, so fractional quantities down to
			// 0.000001 are representable.
			c = new esColumnMetadata("AlbCliLinea_Cantidad", 18, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AlbCliLineaCantidad";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("AlbCliLinea_PorcDto", 19, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AlbCliLineaPorcDto";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("AlbCliLinea_PorcIVA", 20, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AlbCliLineaPorcIVA";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("AlbCliLinea_Total", 21, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AlbCliLineaTotal";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			// DateTime has neither precision nor character length here, so only the type and
			// nullability matter; NumericPrecision is still set to 0 as for other non-numeric
			// columns.
			c = new esColumnMetadata("AlbCliLinea_FechaCaducidad", 22, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "AlbCliLineaFechaCaducidad";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("AlbCliLinea_DctoLineal", 23, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AlbCliLineaDctoLineal";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			// The descriptive name columns from here on allow 500 characters each, ten times the
			// 50-character code columns such as the article and warehouse codes.
			c = new esColumnMetadata("AlbCliLinea_Prodatributo1Nombre", 24, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbCliLineaProdatributo1Nombre";
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("AlbCliLinea_Prodatributo2Nombre", 25, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbCliLineaProdatributo2Nombre";
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("AlbCliLinea_ProdCaracteristica1Nombre", 26, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbCliLineaProdCaracteristica1Nombre";
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("AlbCliLinea_ProdCaracteristica2Nombre", 27, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbCliLineaProdCaracteristica2Nombre";
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("AlbCliLinea_ProdcodFamilia", 28, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbCliLineaProdcodFamilia";
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("AlbCliLinea_ProdFamiliaDescripcion", 29, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbCliLineaProdFamiliaDescripcion";
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Warehouse code is a 50-character nvarchar like the other code columns, while its
			// name column just below allows 500.
			c = new esColumnMetadata("AlbCliLinea_CodAlmacen", 30, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbCliLineaCodAlmacen";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("AlbCliLinea_AlmacenNombre", 31, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbCliLineaAlmacenNombre";
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Boolean columns map to the bit database type and use NumericPrecision 0; like the
			// others they are nullable, so a row may hold true, false or no value.
			c = new esColumnMetadata("AlbCliLinea_Prodcaduca", 32, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "AlbCliLineaProdcaduca";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("AlbCliLinea_Prodlote", 33, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "AlbCliLineaProdlote";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("AlbCliLinea_ProdtallaColor", 34, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "AlbCliLineaProdtallaColor";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Ordering values use scale 2, so with precision 18 an order number can hold up to 16
			// integer digits and two decimals, for example 12.50 between 12 and 13.
			c = new esColumnMetadata("AlbCliLinea_orden", 35, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AlbCliLineaOrden";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Product description is another 500-character nvarchar column.
			c = new esColumnMetadata("AlbCliLinea_prodDescripcion", 36, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbCliLineaProdDescripcion";
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Barcode follows the 50-character code layout.
			c = new esColumnMetadata("AlbCliLinea_prodCodBarras", 37, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbCliLineaProdCodBarras";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("AlbCliLinea_PrecioIva", 38, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AlbCliLineaPrecioIva";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Another bit flag, at ordinal 39 among the product flags.
			c = new esColumnMetadata("AlbCliLinea_prodNumSerie", 39, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "AlbCliLineaProdNumSerie";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("AlbCliLinea_precioCosto", 40, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AlbCliLineaPrecioCosto";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("AlbCliLinea_tipoProducto", 41, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbCliLineaTipoProducto";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("AlbCliLinea_oferta", 42, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "AlbCliLineaOferta";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("AlbCliLinea_idLineaOferta", 43, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "AlbCliLineaIdLineaOferta";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("AlbCliLinea_codseccion", 44, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbCliLineaCodseccion";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("AlbCliLinea_CodTarifa", 45, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbCliLineaCodTarifa";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Chapter text allows 250 characters, a size shared only with
			// AlbCliLinea_DescAnidados.
			c = new esColumnMetadata("AlbCliLinea_capitulo", 46, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbCliLineaCapitulo";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Margin keeps two decimals like the ordering columns, not six like prices.
			c = new esColumnMetadata("AlbCliLinea_margen", 47, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AlbCliLineaMargen";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
			// The three IVA amount columns use scale 5 instead of 6, giving 13 integer digits with
			// precision 18.
			c = new esColumnMetadata("AlbCliLinea_CuotaIva", 48, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AlbCliLineaCuotaIva";
			c.NumericPrecision = 18;
			c.NumericScale = 5;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("AlbCliLinea_CuotaIvaTotal", 49, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AlbCliLineaCuotaIvaTotal";
			c.NumericPrecision = 18;
			c.NumericScale = 5;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("AlbCliLinea_TotalIva", 50, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AlbCliLineaTotalIva";
			c.NumericPrecision = 18;
			c.NumericScale = 5;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("AlbCliLinea_PedidoLinea_Id", 51, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "AlbCliLineaPedidoLineaId";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			// 1073741823 equals 2^30 − 1, the character limit of the ntext type this column is
			// mapped to in esDefault, so the length check lines up with the storage type.
			c = new esColumnMetadata("AlbCliLinea_Desc_Larga", 52, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbCliLineaDescLarga";
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("AlbCliLinea_RefProveedor", 53, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbCliLineaRefProveedor";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// The column name starts with "ALb", capital L, and the constants in ColumnNames and
			// PropertyNames repeat that spelling; any code that looks the column up by name has to
			// use it as written.
			c = new esColumnMetadata("ALbCliLinea_ReferenciaWeb", 54, typeof(System.String), esSystemType.String);
			c.PropertyName = "ALbCliLineaReferenciaWeb";
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Retention percentage and retention amount both use the 18,6 layout.
			c = new esColumnMetadata("AlbCliLinea_PorcentRet", 55, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AlbCliLineaPorcentRet";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("AlbCliLinea_ImpRetencion", 56, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AlbCliLineaImpRetencion";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("AlbCliLinea_CostoMedio", 57, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AlbCliLineaCostoMedio";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("AlbCliLinea_lineafac_fk", 58, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "AlbCliLineaLineafacFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Flag column paired with the parent id and breakdown prices that follow.
			c = new esColumnMetadata("AlbCliLinea_Desglose_Padre", 59, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "AlbCliLineaDesglosePadre";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("AlbCliLinea_Desglose_Id_Padre", 60, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "AlbCliLineaDesgloseIdPadre";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("AlbCliLinea_Desglose_Precio", 61, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AlbCliLineaDesglosePrecio";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("AlbCliLinea_Desglose_PrecioIVA", 62, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AlbCliLineaDesglosePrecioIVA";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("AlbCliLinea_DescAnidados", 63, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbCliLineaDescAnidados";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// From here some names start with "Albcli" in lower case; they are separate strings
			// and must be written exactly this way wherever they are used.
			c = new esColumnMetadata("AlbcliLinea_Undes_Alquiler", 64, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AlbcliLineaUndesAlquiler";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("AlbcliLinea_Orden_Capitulo", 65, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AlbcliLineaOrdenCapitulo";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Int32 reference to another line, nullable so a line with no parent holds no value.
			c = new esColumnMetadata("AlbcliLinea_id_padre", 66, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "AlbcliLineaIdPadre";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("AlbcliLinea_es_capitulo", 67, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "AlbcliLineaEsCapitulo";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// The database column is all lower case, "seleccionado", while the property is
			// "Seleccionado"; this pair is the only one that differs just by the case of its first
			// letter.
			c = new esColumnMetadata("seleccionado", 68, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "Seleccionado";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("AlbcliLinea_tasa", 69, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "AlbcliLineaTasa";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("AlbcliLinea_id_padre_tasa", 70, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "AlbcliLineaIdPadreTasa";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Row version column: eight bytes, mapped to the timestamp database type in esDefault.
			// CharacterMaxLength 8 holds the byte length here, as this column has no characters.
			c = new esColumnMetadata("AlbcliLinea_Rowversion", 71, typeof(System.Byte[]), esSystemType.ByteArray);
			c.PropertyName = "AlbcliLineaRowversion";
			c.CharacterMaxLength = 8;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			// IsComputed marks the value as produced by the database, so it is read back rather
			// than supplied by the application.
			c.IsComputed = true;
			// IsConcurrency marks this as the column EntitySpaces uses for optimistic concurrency:
			// the stored value identifies the row version that was loaded.
			c.IsConcurrency = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("AlbcliLinea_orden_cap_pre", 72, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AlbcliLineaOrdenCapPre";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Ordering column with the same 18,2 layout as the other order columns.
			c = new esColumnMetadata("Ordenpre", 73, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Ordenpre";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Precision 38 with scale 6; in esDefault this is the only column mapped to "numeric"
			// instead of "decimal", though both map to System.Decimal.
			c = new esColumnMetadata("Cantpendiente", 74, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Cantpendiente";
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			// The last four columns share the 18,6 layout and are all nullable decimals.
			c = new esColumnMetadata("Albclilinea_unidades_piezas", 75, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AlbclilineaUnidadesPiezas";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Albclilinea_medida1", 76, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AlbclilineaMedida1";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Albclilinea_medida2", 77, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AlbclilineaMedida2";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Ordinal 78 is the last column, which makes 79 columns in total; a new column would
			// follow with ordinal 79 and needs matching entries in ColumnNames, PropertyNames and
			// esDefault.
			c = new esColumnMetadata("Albclilinea_libre", 78, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AlbclilineaLibre";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
		}
		#endregion
	
		/// <summary>
		/// Returns the singleton. Reading the static field meta causes the static field initializer
		/// at the bottom of the class to run first, so by the time this returns,
		/// RegisterDelegateesDefault has already set it.
		/// </summary>
		static public ErpVistaAlbaranClienteLineasMetadata Meta()
		{
			return meta;
		}	
		
		/// <summary>
		/// Passes through the identifier kept by the esMetadata base class; nothing in this class
		/// assigns it.
		/// </summary>
		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Always false: only the single "esDefault" map is registered, so lookups are not split by
		/// provider.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}

		/// <summary>
		/// Exposes the collection built in the constructor; callers get the same collection object,
		/// not a copy, so changing it changes the shared metadata.
		/// </summary>
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
		
		#region ColumnNames
		/// <summary>
		/// Database column names as constants, one per column added in the constructor, in the same
		/// order, so code can refer to columns without typing the literal strings.
		/// </summary>
		public class ColumnNames
		{ 
			public const string Benecosto = "Benecosto";
			public const string Benecostomedio = "Benecostomedio";
			public const string Benseguncostoporcostomedio = "Benseguncostoporcostomedio";
			public const string Benseguncostoporultimocosto = "Benseguncostoporultimocosto";
			public const string Bensegunventaporultimocosto = "Bensegunventaporultimocosto";
			public const string Bensegunventaporcostemedio = "Bensegunventaporcostemedio";
			public const string Totalcosto = "Totalcosto";
			public const string Totalcostomedio = "Totalcostomedio";
			/// <summary>
			/// Constant names drop the underscore while the values keep it, for example
			/// AlbCliLineaId holds "AlbCliLinea_Id".
			/// </summary>
			public const string AlbCliLineaId = "AlbCliLinea_Id";
			public const string AlbCliLineaAlbaranFk = "AlbCliLinea_albaran_fk";
			public const string AlbCliLineaCodArticulo = "AlbCliLinea_CodArticulo";
			public const string AlbCliLineaAtributo1 = "AlbCliLinea_Atributo1";
			public const string AlbCliLineaAtributo2 = "AlbCliLinea_Atributo2";
			public const string AlbCliLineaMovimientoFk = "AlbCliLinea_movimiento_fk";
			public const string AlbCliLineaCaracteristica1 = "AlbCliLinea_Caracteristica1";
			public const string AlbCliLineaCaracteristica2 = "AlbCliLinea_Caracteristica2";
			public const string AlbCliLineaLoteProducto = "AlbCliLinea_LoteProducto";
			public const string AlbCliLineaPrecio = "AlbCliLinea_Precio";
			public const string AlbCliLineaCantidad = "AlbCliLinea_Cantidad";
			public const string AlbCliLineaPorcDto = "AlbCliLinea_PorcDto";
			public const string AlbCliLineaPorcIVA = "AlbCliLinea_PorcIVA";
			public const string AlbCliLineaTotal = "AlbCliLinea_Total";
			public const string AlbCliLineaFechaCaducidad = "AlbCliLinea_FechaCaducidad";
			public const string AlbCliLineaDctoLineal = "AlbCliLinea_DctoLineal";
			public const string AlbCliLineaProdatributo1Nombre = "AlbCliLinea_Prodatributo1Nombre";
			public const string AlbCliLineaProdatributo2Nombre = "AlbCliLinea_Prodatributo2Nombre";
			public const string AlbCliLineaProdCaracteristica1Nombre = "AlbCliLinea_ProdCaracteristica1Nombre";
			public const string AlbCliLineaProdCaracteristica2Nombre = "AlbCliLinea_ProdCaracteristica2Nombre";
			public const string AlbCliLineaProdcodFamilia = "AlbCliLinea_ProdcodFamilia";
			public const string AlbCliLineaProdFamiliaDescripcion = "AlbCliLinea_ProdFamiliaDescripcion";
			public const string AlbCliLineaCodAlmacen = "AlbCliLinea_CodAlmacen";
			public const string AlbCliLineaAlmacenNombre = "AlbCliLinea_AlmacenNombre";
			public const string AlbCliLineaProdcaduca = "AlbCliLinea_Prodcaduca";
			public const string AlbCliLineaProdlote = "AlbCliLinea_Prodlote";
			public const string AlbCliLineaProdtallaColor = "AlbCliLinea_ProdtallaColor";
			public const string AlbCliLineaOrden = "AlbCliLinea_orden";
			public const string AlbCliLineaProdDescripcion = "AlbCliLinea_prodDescripcion";
			public const string AlbCliLineaProdCodBarras = "AlbCliLinea_prodCodBarras";
			public const string AlbCliLineaPrecioIva = "AlbCliLinea_PrecioIva";
			public const string AlbCliLineaProdNumSerie = "AlbCliLinea_prodNumSerie";
			public const string AlbCliLineaPrecioCosto = "AlbCliLinea_precioCosto";
			public const string AlbCliLineaTipoProducto = "AlbCliLinea_tipoProducto";
			public const string AlbCliLineaOferta = "AlbCliLinea_oferta";
			public const string AlbCliLineaIdLineaOferta = "AlbCliLinea_idLineaOferta";
			public const string AlbCliLineaCodseccion = "AlbCliLinea_codseccion";
			public const string AlbCliLineaCodTarifa = "AlbCliLinea_CodTarifa";
			public const string AlbCliLineaCapitulo = "AlbCliLinea_capitulo";
			public const string AlbCliLineaMargen = "AlbCliLinea_margen";
			public const string AlbCliLineaCuotaIva = "AlbCliLinea_CuotaIva";
			public const string AlbCliLineaCuotaIvaTotal = "AlbCliLinea_CuotaIvaTotal";
			public const string AlbCliLineaTotalIva = "AlbCliLinea_TotalIva";
			public const string AlbCliLineaPedidoLineaId = "AlbCliLinea_PedidoLinea_Id";
			public const string AlbCliLineaDescLarga = "AlbCliLinea_Desc_Larga";
			public const string AlbCliLineaRefProveedor = "AlbCliLinea_RefProveedor";
			/// <summary>
			/// Keeps the "ALb" spelling of the database column name.
			/// </summary>
			public const string ALbCliLineaReferenciaWeb = "ALbCliLinea_ReferenciaWeb";
			public const string AlbCliLineaPorcentRet = "AlbCliLinea_PorcentRet";
			public const string AlbCliLineaImpRetencion = "AlbCliLinea_ImpRetencion";
			public const string AlbCliLineaCostoMedio = "AlbCliLinea_CostoMedio";
			public const string AlbCliLineaLineafacFk = "AlbCliLinea_lineafac_fk";
			public const string AlbCliLineaDesglosePadre = "AlbCliLinea_Desglose_Padre";
			public const string AlbCliLineaDesgloseIdPadre = "AlbCliLinea_Desglose_Id_Padre";
			public const string AlbCliLineaDesglosePrecio = "AlbCliLinea_Desglose_Precio";
			public const string AlbCliLineaDesglosePrecioIVA = "AlbCliLinea_Desglose_PrecioIVA";
			public const string AlbCliLineaDescAnidados = "AlbCliLinea_DescAnidados";
			public const string AlbcliLineaUndesAlquiler = "AlbcliLinea_Undes_Alquiler";
			public const string AlbcliLineaOrdenCapitulo = "AlbcliLinea_Orden_Capitulo";
			public const string AlbcliLineaIdPadre = "AlbcliLinea_id_padre";
			public const string AlbcliLineaEsCapitulo = "AlbcliLinea_es_capitulo";
			/// <summary>
			/// Value is lower case to match the database column name.
			/// </summary>
			public const string Seleccionado = "seleccionado";
			public const string AlbcliLineaTasa = "AlbcliLinea_tasa";
			public const string AlbcliLineaIdPadreTasa = "AlbcliLinea_id_padre_tasa";
			public const string AlbcliLineaRowversion = "AlbcliLinea_Rowversion";
			public const string AlbcliLineaOrdenCapPre = "AlbcliLinea_orden_cap_pre";
			public const string Ordenpre = "Ordenpre";
			public const string Cantpendiente = "Cantpendiente";
			public const string AlbclilineaUnidadesPiezas = "Albclilinea_unidades_piezas";
			public const string AlbclilineaMedida1 = "Albclilinea_medida1";
			public const string AlbclilineaMedida2 = "Albclilinea_medida2";
			public const string AlbclilineaLibre = "Albclilinea_libre";
		}
		#endregion
		
		#region PropertyNames
		/// <summary>
		/// Property names as constants, one per column, matching the PropertyName set on each
		/// column in the constructor.
		/// </summary>
		public class PropertyNames
		{
			public const string Benecosto = "Benecosto";
			public const string Benecostomedio = "Benecostomedio";
			public const string Benseguncostoporcostomedio = "Benseguncostoporcostomedio";
			public const string Benseguncostoporultimocosto = "Benseguncostoporultimocosto";
			public const string Bensegunventaporultimocosto = "Bensegunventaporultimocosto";
			public const string Bensegunventaporcostemedio = "Bensegunventaporcostemedio";
			public const string Totalcosto = "Totalcosto";
			public const string Totalcostomedio = "Totalcostomedio";
			/// <summary>
			/// Here the value has no underscore, "AlbCliLineaId", the same string given to
			/// PropertyName for ordinal 8.
			/// </summary>
			public const string AlbCliLineaId = "AlbCliLineaId";
			public const string AlbCliLineaAlbaranFk = "AlbCliLineaAlbaranFk";
			public const string AlbCliLineaCodArticulo = "AlbCliLineaCodArticulo";
			public const string AlbCliLineaAtributo1 = "AlbCliLineaAtributo1";
			public const string AlbCliLineaAtributo2 = "AlbCliLineaAtributo2";
			public const string AlbCliLineaMovimientoFk = "AlbCliLineaMovimientoFk";
			public const string AlbCliLineaCaracteristica1 = "AlbCliLineaCaracteristica1";
			public const string AlbCliLineaCaracteristica2 = "AlbCliLineaCaracteristica2";
			public const string AlbCliLineaLoteProducto = "AlbCliLineaLoteProducto";
			public const string AlbCliLineaPrecio = "AlbCliLineaPrecio";
			public const string AlbCliLineaCantidad = "AlbCliLineaCantidad";
			public const string AlbCliLineaPorcDto = "AlbCliLineaPorcDto";
			public const string AlbCliLineaPorcIVA = "AlbCliLineaPorcIVA";
			public const string AlbCliLineaTotal = "AlbCliLineaTotal";
			public const string AlbCliLineaFechaCaducidad = "AlbCliLineaFechaCaducidad";
			public const string AlbCliLineaDctoLineal = "AlbCliLineaDctoLineal";
			public const string AlbCliLineaProdatributo1Nombre = "AlbCliLineaProdatributo1Nombre";
			public const string AlbCliLineaProdatributo2Nombre = "AlbCliLineaProdatributo2Nombre";
			public const string AlbCliLineaProdCaracteristica1Nombre = "AlbCliLineaProdCaracteristica1Nombre";
			public const string AlbCliLineaProdCaracteristica2Nombre = "AlbCliLineaProdCaracteristica2Nombre";
			public const string AlbCliLineaProdcodFamilia = "AlbCliLineaProdcodFamilia";
			public const string AlbCliLineaProdFamiliaDescripcion = "AlbCliLineaProdFamiliaDescripcion";
			public const string AlbCliLineaCodAlmacen = "AlbCliLineaCodAlmacen";
			public const string AlbCliLineaAlmacenNombre = "AlbCliLineaAlmacenNombre";
			public const string AlbCliLineaProdcaduca = "AlbCliLineaProdcaduca";
			public const string AlbCliLineaProdlote = "AlbCliLineaProdlote";
			public const string AlbCliLineaProdtallaColor = "AlbCliLineaProdtallaColor";
			public const string AlbCliLineaOrden = "AlbCliLineaOrden";
			public const string AlbCliLineaProdDescripcion = "AlbCliLineaProdDescripcion";
			public const string AlbCliLineaProdCodBarras = "AlbCliLineaProdCodBarras";
			public const string AlbCliLineaPrecioIva = "AlbCliLineaPrecioIva";
			public const string AlbCliLineaProdNumSerie = "AlbCliLineaProdNumSerie";
			public const string AlbCliLineaPrecioCosto = "AlbCliLineaPrecioCosto";
			public const string AlbCliLineaTipoProducto = "AlbCliLineaTipoProducto";
			public const string AlbCliLineaOferta = "AlbCliLineaOferta";
			public const string AlbCliLineaIdLineaOferta = "AlbCliLineaIdLineaOferta";
			public const string AlbCliLineaCodseccion = "AlbCliLineaCodseccion";
			public const string AlbCliLineaCodTarifa = "AlbCliLineaCodTarifa";
			public const string AlbCliLineaCapitulo = "AlbCliLineaCapitulo";
			public const string AlbCliLineaMargen = "AlbCliLineaMargen";
			public const string AlbCliLineaCuotaIva = "AlbCliLineaCuotaIva";
			public const string AlbCliLineaCuotaIvaTotal = "AlbCliLineaCuotaIvaTotal";
			public const string AlbCliLineaTotalIva = "AlbCliLineaTotalIva";
			public const string AlbCliLineaPedidoLineaId = "AlbCliLineaPedidoLineaId";
			public const string AlbCliLineaDescLarga = "AlbCliLineaDescLarga";
			public const string AlbCliLineaRefProveedor = "AlbCliLineaRefProveedor";
			public const string ALbCliLineaReferenciaWeb = "ALbCliLineaReferenciaWeb";
			public const string AlbCliLineaPorcentRet = "AlbCliLineaPorcentRet";
			public const string AlbCliLineaImpRetencion = "AlbCliLineaImpRetencion";
			public const string AlbCliLineaCostoMedio = "AlbCliLineaCostoMedio";
			public const string AlbCliLineaLineafacFk = "AlbCliLineaLineafacFk";
			public const string AlbCliLineaDesglosePadre = "AlbCliLineaDesglosePadre";
			public const string AlbCliLineaDesgloseIdPadre = "AlbCliLineaDesgloseIdPadre";
			public const string AlbCliLineaDesglosePrecio = "AlbCliLineaDesglosePrecio";
			public const string AlbCliLineaDesglosePrecioIVA = "AlbCliLineaDesglosePrecioIVA";
			public const string AlbCliLineaDescAnidados = "AlbCliLineaDescAnidados";
			public const string AlbcliLineaUndesAlquiler = "AlbcliLineaUndesAlquiler";
			public const string AlbcliLineaOrdenCapitulo = "AlbcliLineaOrdenCapitulo";
			public const string AlbcliLineaIdPadre = "AlbcliLineaIdPadre";
			public const string AlbcliLineaEsCapitulo = "AlbcliLineaEsCapitulo";
			/// <summary>
			/// Capitalised, unlike the matching ColumnNames value "seleccionado".
			/// </summary>
			public const string Seleccionado = "Seleccionado";
			public const string AlbcliLineaTasa = "AlbcliLineaTasa";
			public const string AlbcliLineaIdPadreTasa = "AlbcliLineaIdPadreTasa";
			public const string AlbcliLineaRowversion = "AlbcliLineaRowversion";
			public const string AlbcliLineaOrdenCapPre = "AlbcliLineaOrdenCapPre";
			public const string Ordenpre = "Ordenpre";
			public const string Cantpendiente = "Cantpendiente";
			public const string AlbclilineaUnidadesPiezas = "AlbclilineaUnidadesPiezas";
			public const string AlbclilineaMedida1 = "AlbclilineaMedida1";
			public const string AlbclilineaMedida2 = "AlbclilineaMedida2";
			public const string AlbclilineaLibre = "AlbclilineaLibre";
		}
		#endregion
		
		/// <summary>
		/// Looks up the builder registered for mapName and runs it. Only "esDefault" is registered,
		/// so GetProviderMetadata("esDefault") returns the cached map that esDefault built during
		/// registration.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The Dictionary indexer throws KeyNotFoundException for a name that was never
			// registered, so an unknown map name fails here and never reaches the null check
			// below.
			MapToMeta mapDelegate = mapDelegates[mapName];

			// Returns null only if a registered entry holds a null delegate; registration here
			// always stores a real delegate.
			if (mapDelegate != null)
				return mapDelegate(mapName);
			else
				return null;
		}
		
		#region MAP esDefault
		
		/// <summary>
		/// Runs once, from the static field initializer at the end of the class. It prepares the
		/// delegate table and singleton, registers the esDefault builder and calls it so the map is
		/// cached from the start.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
            lock (typeof(ErpVistaAlbaranClienteLineasMetadata))
            {
				// Creates the table only if it does not exist yet, so entries already in it are
				// kept.
				if(ErpVistaAlbaranClienteLineasMetadata.mapDelegates == null)
				{
					ErpVistaAlbaranClienteLineasMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				// The singleton is created here and nowhere else; the protected constructor fills
				// the column list during this call.
				if (ErpVistaAlbaranClienteLineasMetadata.meta == null)
				{
					ErpVistaAlbaranClienteLineasMetadata.meta = new ErpVistaAlbaranClienteLineasMetadata();
				}
				
				// The delegate is bound to the singleton instance, so every later call builds into
				// and reads from that one object's _providerMetadataMaps.
				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				// Dictionary.Add throws ArgumentException on a duplicate key, so a second
				// registration of "esDefault" would fail; the single call from the static
				// initializer avoids that.
				mapDelegates.Add("esDefault", mapDelegate);
				// Calls the builder right away, which fills the provider map cache, so the first
				// GetProviderMetadata call finds it ready and the build happens under the lock.
				mapDelegate("esDefault");
			}
			// Returns 0 only so the method can serve as the initializer of an int static field;
			// the number itself is not used.
			return 0;
		}	
		
		/// <summary>
		/// Builds the provider metadata for the default map on first call and caches it in
		/// _providerMetadataMaps, inherited from esMetadata; later calls skip the build. The check
		/// uses mapName, while storing and returning use the literal "esDefault"; with "esDefault"
		/// as the only registered name, both are the same key.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// With the map already cached, nothing is rebuilt and the stored object is returned
			// below.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				// This local named meta hides the static singleton field of the same name inside
				// this block; every meta below refers to the new provider metadata object.
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				// Each type map pairs a column name with its database type name and .NET type
				// name; keys are column names, not property names, and must match the strings in
				// the constructor exactly.
				meta.AddTypeMap("Benecosto", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Benecostomedio", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Benseguncostoporcostomedio", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Benseguncostoporultimocosto", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Bensegunventaporultimocosto", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Bensegunventaporcostemedio", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Totalcosto", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Totalcostomedio", new esTypeMap("decimal", "System.Decimal"));
				// int maps to System.Int32, in line with the Int32 columns in the constructor.
				meta.AddTypeMap("AlbCliLinea_Id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("AlbCliLinea_albaran_fk", new esTypeMap("int", "System.Int32"));
				// nvarchar maps to System.String; the length limits come from CharacterMaxLength
				// in the constructor, not from this map.
				meta.AddTypeMap("AlbCliLinea_CodArticulo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbCliLinea_Atributo1", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("AlbCliLinea_Atributo2", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("AlbCliLinea_movimiento_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("AlbCliLinea_Caracteristica1", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("AlbCliLinea_Caracteristica2", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("AlbCliLinea_LoteProducto", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbCliLinea_Precio", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("AlbCliLinea_Cantidad", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("AlbCliLinea_PorcDto", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("AlbCliLinea_PorcIVA", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("AlbCliLinea_Total", new esTypeMap("decimal", "System.Decimal"));
				// datetime maps to System.DateTime for the single date column.
				meta.AddTypeMap("AlbCliLinea_FechaCaducidad", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("AlbCliLinea_DctoLineal", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("AlbCliLinea_Prodatributo1Nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbCliLinea_Prodatributo2Nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbCliLinea_ProdCaracteristica1Nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbCliLinea_ProdCaracteristica2Nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbCliLinea_ProdcodFamilia", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbCliLinea_ProdFamiliaDescripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbCliLinea_CodAlmacen", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbCliLinea_AlmacenNombre", new esTypeMap("nvarchar", "System.String"));
				// bit maps to System.Boolean for all the flag columns.
				meta.AddTypeMap("AlbCliLinea_Prodcaduca", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("AlbCliLinea_Prodlote", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("AlbCliLinea_ProdtallaColor", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("AlbCliLinea_orden", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("AlbCliLinea_prodDescripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbCliLinea_prodCodBarras", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbCliLinea_PrecioIva", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("AlbCliLinea_prodNumSerie", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("AlbCliLinea_precioCosto", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("AlbCliLinea_tipoProducto", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbCliLinea_oferta", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("AlbCliLinea_idLineaOferta", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("AlbCliLinea_codseccion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbCliLinea_CodTarifa", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbCliLinea_capitulo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbCliLinea_margen", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("AlbCliLinea_CuotaIva", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("AlbCliLinea_CuotaIvaTotal", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("AlbCliLinea_TotalIva", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("AlbCliLinea_PedidoLinea_Id", new esTypeMap("int", "System.Int32"));
				// ntext is the storage type behind the 1073741823 character limit set for this
				// column.
				meta.AddTypeMap("AlbCliLinea_Desc_Larga", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("AlbCliLinea_RefProveedor", new esTypeMap("nvarchar", "System.String"));
				// Key keeps the "ALb" spelling used for this column in the constructor.
				meta.AddTypeMap("ALbCliLinea_ReferenciaWeb", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbCliLinea_PorcentRet", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("AlbCliLinea_ImpRetencion", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("AlbCliLinea_CostoMedio", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("AlbCliLinea_lineafac_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("AlbCliLinea_Desglose_Padre", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("AlbCliLinea_Desglose_Id_Padre", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("AlbCliLinea_Desglose_Precio", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("AlbCliLinea_Desglose_PrecioIVA", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("AlbCliLinea_DescAnidados", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbcliLinea_Undes_Alquiler", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("AlbcliLinea_Orden_Capitulo", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("AlbcliLinea_id_padre", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("AlbcliLinea_es_capitulo", new esTypeMap("bit", "System.Boolean"));
				// Key is lower case, matching the column name given in the constructor.
				meta.AddTypeMap("seleccionado", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("AlbcliLinea_tasa", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("AlbcliLinea_id_padre_tasa", new esTypeMap("int", "System.Int32"));
				// timestamp maps to System.Byte[], the eight-byte row version marked as computed
				// and concurrency in the constructor.
				meta.AddTypeMap("AlbcliLinea_Rowversion", new esTypeMap("timestamp", "System.Byte[]"));
				meta.AddTypeMap("AlbcliLinea_orden_cap_pre", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Ordenpre", new esTypeMap("decimal", "System.Decimal"));
				// The one numeric entry; it still maps to System.Decimal like the decimal columns.
				meta.AddTypeMap("Cantpendiente", new esTypeMap("numeric", "System.Decimal"));
				meta.AddTypeMap("Albclilinea_unidades_piezas", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Albclilinea_medida1", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Albclilinea_medida2", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Albclilinea_libre", new esTypeMap("decimal", "System.Decimal"));
							
				
				
				// Source and destination both name ERP_VISTA_ALBARAN_CLIENTE_LINEAS, so rows are
				// read from and written to the same object.
				meta.Source = "ERP_VISTA_ALBARAN_CLIENTE_LINEAS";
				meta.Destination = "ERP_VISTA_ALBARAN_CLIENTE_LINEAS";
				
				// Stored procedure names for insert, update, delete, load-all and load-by-key,
				// each built from the source name plus the operation; they are stored as text
				// here, and procedures by these names have to exist in the database for those
				// operations.
				meta.spInsert = "proc_ERP_VISTA_ALBARAN_CLIENTE_LINEASInsert";				
				meta.spUpdate = "proc_ERP_VISTA_ALBARAN_CLIENTE_LINEASUpdate";		
				meta.spDelete = "proc_ERP_VISTA_ALBARAN_CLIENTE_LINEASDelete";
				meta.spLoadAll = "proc_ERP_VISTA_ALBARAN_CLIENTE_LINEASLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_ALBARAN_CLIENTE_LINEASLoadByPrimaryKey";
				
				// Stored under the literal "esDefault", which is the key returned below and the
				// name registered in mapDelegates.
				this._providerMetadataMaps["esDefault"] = meta;
			}

			// Returns the cached entry whether it was just built or already present.
			return this._providerMetadataMaps["esDefault"];
		}

		#endregion
		/// <summary>
		/// Static field initializer that triggers registration. It comes after meta and
		/// mapDelegates in the text, and they have no initializers of their own, so the values it
		/// assigns are not overwritten by later static initialization.
		/// </summary>
		static private int RegisterDelegateesDefault_Static = RegisterDelegateesDefault();
	}
}
