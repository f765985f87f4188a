/*
 * Describes the 57 columns of the source "vista_ventas_comparativa_con_stock" for the EntitySpaces
 * runtime, and how each maps to a property name and a provider type. The protected constructor
 * builds the column collection with ordinals 0 to 56: product and supplier text fields, three
 * boolean flags, a stock figure and four groups of twelve decimal columns. The static initializer
 * of _esDefault runs RegisterDelegateesDefault, which creates the single shared instance and the
 * delegate dictionary. It then registers the esDefault builder under the key "esDefault" and calls
 * it once, so the provider metadata is cached before callers reach Meta() or GetProviderMetadata.
 * The constructor, the ColumnNames and PropertyNames constants and the type maps in esDefault all
 * name the same columns and must be edited together.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace BusinessObjects
{
	/// <summary>
	/// Only one instance is ever created, by RegisterDelegateesDefault during static
	/// initialization, because the constructor is protected. Every caller that goes through Meta()
	/// shares that instance, its column collection and its cached provider maps.
	/// </summary>
	[Serializable]
	public class VistaVentasComparativaConStockMetadata : esMetadata, IMetadata
	{
		#region MetaLoaders

		/// <summary>
		/// The shared instance returned by Meta(). It is null until RegisterDelegateesDefault runs,
		/// and that method is reached only through the _esDefault field initializer.
		/// </summary>
		private static VistaVentasComparativaConStockMetadata meta;
		/// <summary>
		/// Maps a provider map name to the delegate that builds its metadata. The only entry is
		/// "esDefault", added once during static initialization and read afterwards by
		/// GetProviderMetadata.
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;

		/// <summary>
		/// Fills the inherited _columns collection in a fixed order. Each column's ordinal equals
		/// its position in the collection, so a new column must take the next free ordinal (57) and
		/// get matching entries in ColumnNames, PropertyNames and esDefault.
		/// </summary>
		protected VistaVentasComparativaConStockMetadata()
        {
			// The collection must exist before the first Add below; the Columns property returns
			// this same object later.
			_columns = new esColumnMetadataCollection();
			 
            // One variable is reused for every column; each block assigns a new esColumnMetadata
            // before it sets properties, so no settings carry over between columns.
            esColumnMetadata c;
			#region ProductoCodigo
			// The first argument is the column name and must equal ColumnNames.ProductoCodigo
			// exactly. The second is the ordinal, 0 here. The CLR type and esSystemType must
			// agree, here string and String.
			c = new esColumnMetadata("producto_codigo", 0, typeof(string), esSystemType.String);
			c.PropertyName = VistaVentasComparativaConStockMetadata.PropertyNames.ProductoCodigo;
			// Text columns carry a maximum length, 50 here, 250 for the description and 100 for
			// the supplier reference. NumericPrecision 0 marks them as non-numeric.
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			// Every column in this collection is nullable, so consumers must expect null values,
			// not just empty strings or zeros.
			c.IsNullable = true;
			_columns.Add(c);
			#endregion
			
			#region ProductoDescripcion
			c = new esColumnMetadata("producto_descripcion", 1, typeof(string), esSystemType.String);
			c.PropertyName = VistaVentasComparativaConStockMetadata.PropertyNames.ProductoDescripcion;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			#endregion
			
			#region ProductoBloqueadoCompra
			// Boolean columns set no CharacterMaxLength and leave precision at 0. Their database
			// type is bit, as given in the esDefault type map.
			c = new esColumnMetadata("producto_bloqueadoCompra", 2, typeof(bool), esSystemType.Boolean);
			c.PropertyName = VistaVentasComparativaConStockMetadata.PropertyNames.ProductoBloqueadoCompra;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			#endregion
			
			#region ProductoBloqueadoVenta
			c = new esColumnMetadata("producto_bloqueadoVenta", 3, typeof(bool), esSystemType.Boolean);
			c.PropertyName = VistaVentasComparativaConStockMetadata.PropertyNames.ProductoBloqueadoVenta;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			#endregion
			
			#region ProductoEnLiquidacion
			c = new esColumnMetadata("producto_en_liquidacion", 4, typeof(bool), esSystemType.Boolean);
			c.PropertyName = VistaVentasComparativaConStockMetadata.PropertyNames.ProductoEnLiquidacion;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			#endregion
			
			#region ProveedorNombre
			c = new esColumnMetadata("proveedor_nombre", 5, typeof(string), esSystemType.String);
			c.PropertyName = VistaVentasComparativaConStockMetadata.PropertyNames.ProveedorNombre;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			#endregion
			
			#region ProductoRefproveedor
			c = new esColumnMetadata("producto_refproveedor", 6, typeof(string), esSystemType.String);
			c.PropertyName = VistaVentasComparativaConStockMetadata.PropertyNames.ProductoRefproveedor;
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			#endregion
			
			#region Almacen
			// This name starts with a capital letter, unlike most column names here. The string is
			// matched as written, so ColumnNames.Almacen and the esDefault type map use the same
			// spelling.
			c = new esColumnMetadata("Almacen", 7, typeof(string), esSystemType.String);
			c.PropertyName = VistaVentasComparativaConStockMetadata.PropertyNames.Almacen;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			#endregion
			
			#region AcumuladoStockReal
			// Precision 18 with scale 6 leaves 12 digits before the decimal point and 6 after, so
			// the largest value is 999999999999.999999.
			c = new esColumnMetadata("acumulado_stockReal", 8, typeof(decimal), esSystemType.Decimal);
			c.PropertyName = VistaVentasComparativaConStockMetadata.PropertyNames.AcumuladoStockReal;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			#endregion
			
			#region EneUn
			// Ordinals 9 to 20 form the first group of twelve "_un" columns, Ene_un through
			// Dic_un. Each has precision 38 and scale 6, which leaves 32 integer digits and 6
			// fractional digits.
			c = new esColumnMetadata("Ene_un", 9, typeof(decimal), esSystemType.Decimal);
			c.PropertyName = VistaVentasComparativaConStockMetadata.PropertyNames.EneUn;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			#endregion
			
			#region FebUn
			c = new esColumnMetadata("Feb_un", 10, typeof(decimal), esSystemType.Decimal);
			c.PropertyName = VistaVentasComparativaConStockMetadata.PropertyNames.FebUn;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			#endregion
			
			#region MarUn
			c = new esColumnMetadata("Mar_un", 11, typeof(decimal), esSystemType.Decimal);
			c.PropertyName = VistaVentasComparativaConStockMetadata.PropertyNames.MarUn;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			#endregion
			
			#region AbrUn
			c = new esColumnMetadata("Abr_un", 12, typeof(decimal), esSystemType.Decimal);
			c.PropertyName = VistaVentasComparativaConStockMetadata.PropertyNames.AbrUn;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			#endregion
			
			#region MayUn
			c = new esColumnMetadata("May_un", 13, typeof(decimal), esSystemType.Decimal);
			c.PropertyName = VistaVentasComparativaConStockMetadata.PropertyNames.MayUn;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			#endregion
			
			#region JunUn
			c = new esColumnMetadata("Jun_un", 14, typeof(decimal), esSystemType.Decimal);
			c.PropertyName = VistaVentasComparativaConStockMetadata.PropertyNames.JunUn;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			#endregion
			
			#region JulUn
			c = new esColumnMetadata("Jul_un", 15, typeof(decimal), esSystemType.Decimal);
			c.PropertyName = VistaVentasComparativaConStockMetadata.PropertyNames.JulUn;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			#endregion
			
			#region AgoUn
			c = new esColumnMetadata("Ago_un", 16, typeof(decimal), esSystemType.Decimal);
			c.PropertyName = VistaVentasComparativaConStockMetadata.PropertyNames.AgoUn;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			#endregion
			
			#region SepUn
			c = new esColumnMetadata("Sep_un", 17, typeof(decimal), esSystemType.Decimal);
			c.PropertyName = VistaVentasComparativaConStockMetadata.PropertyNames.SepUn;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			#endregion
			
			#region OctUn
			c = new esColumnMetadata("Oct_un", 18, typeof(decimal), esSystemType.Decimal);
			c.PropertyName = VistaVentasComparativaConStockMetadata.PropertyNames.OctUn;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			#endregion
			
			#region NovUn
			c = new esColumnMetadata("Nov_un", 19, typeof(decimal), esSystemType.Decimal);
			c.PropertyName = VistaVentasComparativaConStockMetadata.PropertyNames.NovUn;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			#endregion
			
			#region DicUn
			c = new esColumnMetadata("Dic_un", 20, typeof(decimal), esSystemType.Decimal);
			c.PropertyName = VistaVentasComparativaConStockMetadata.PropertyNames.DicUn;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			#endregion
			
			#region EneUnAa
			// Ordinals 21 to 32 repeat the same twelve names with the suffix "_Aa". They keep
			// precision 38 and scale 6 and follow the same month order, so ordinal = 21 + position
			// of the month.
			c = new esColumnMetadata("Ene_un_Aa", 21, typeof(decimal), esSystemType.Decimal);
			c.PropertyName = VistaVentasComparativaConStockMetadata.PropertyNames.EneUnAa;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			#endregion
			
			#region FebUnAa
			c = new esColumnMetadata("Feb_un_Aa", 22, typeof(decimal), esSystemType.Decimal);
			c.PropertyName = VistaVentasComparativaConStockMetadata.PropertyNames.FebUnAa;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			#endregion
			
			#region MarUnAa
			c = new esColumnMetadata("Mar_un_Aa", 23, typeof(decimal), esSystemType.Decimal);
			c.PropertyName = VistaVentasComparativaConStockMetadata.PropertyNames.MarUnAa;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			#endregion
			
			#region AbrUnAa
			c = new esColumnMetadata("Abr_un_Aa", 24, typeof(decimal), esSystemType.Decimal);
			c.PropertyName = VistaVentasComparativaConStockMetadata.PropertyNames.AbrUnAa;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			#endregion
			
			#region MayUnAa
			c = new esColumnMetadata("May_un_Aa", 25, typeof(decimal), esSystemType.Decimal);
			c.PropertyName = VistaVentasComparativaConStockMetadata.PropertyNames.MayUnAa;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			#endregion
			
			#region JunUnAa
			c = new esColumnMetadata("Jun_un_Aa", 26, typeof(decimal), esSystemType.Decimal);
			c.PropertyName = VistaVentasComparativaConStockMetadata.PropertyNames.JunUnAa;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			#endregion
			
			#region JulUnAa
			c = new esColumnMetadata("Jul_un_Aa", 27, typeof(decimal), esSystemType.Decimal);
			c.PropertyName = VistaVentasComparativaConStockMetadata.PropertyNames.JulUnAa;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			#endregion
			
			#region AgoUnAa
			c = new esColumnMetadata("Ago_un_Aa", 28, typeof(decimal), esSystemType.Decimal);
			c.PropertyName = VistaVentasComparativaConStockMetadata.PropertyNames.AgoUnAa;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			#endregion
			
			#region SepUnAa
			c = new esColumnMetadata("Sep_un_Aa", 29, typeof(decimal), esSystemType.Decimal);
			c.PropertyName = VistaVentasComparativaConStockMetadata.PropertyNames.SepUnAa;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			#endregion
			
			#region OctUnAa
			c = new esColumnMetadata("Oct_un_Aa", 30, typeof(decimal), esSystemType.Decimal);
			c.PropertyName = VistaVentasComparativaConStockMetadata.PropertyNames.OctUnAa;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			#endregion
			
			#region NovUnAa
			c = new esColumnMetadata("Nov_un_Aa", 31, typeof(decimal), esSystemType.Decimal);
			c.PropertyName = VistaVentasComparativaConStockMetadata.PropertyNames.NovUnAa;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			#endregion
			
			#region DicUnAa
			c = new esColumnMetadata("Dic_un_Aa", 32, typeof(decimal), esSystemType.Decimal);
			c.PropertyName = VistaVentasComparativaConStockMetadata.PropertyNames.DicUnAa;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			#endregion
			
			#region EneEur
			// Ordinals 33 to 44 form the "_eur" group. Scale 2 keeps two fractional digits and
			// leaves 36 integer digits. For example, a value of 1234.5 fits and is held with scale
			// 2.
			c = new esColumnMetadata("Ene_eur", 33, typeof(decimal), esSystemType.Decimal);
			c.PropertyName = VistaVentasComparativaConStockMetadata.PropertyNames.EneEur;
			c.NumericPrecision = 38;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
			#endregion
			
			#region FebEur
			c = new esColumnMetadata("Feb_eur", 34, typeof(decimal), esSystemType.Decimal);
			c.PropertyName = VistaVentasComparativaConStockMetadata.PropertyNames.FebEur;
			c.NumericPrecision = 38;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
			#endregion
			
			#region MarEur
			c = new esColumnMetadata("Mar_eur", 35, typeof(decimal), esSystemType.Decimal);
			c.PropertyName = VistaVentasComparativaConStockMetadata.PropertyNames.MarEur;
			c.NumericPrecision = 38;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
			#endregion
			
			#region AbrEur
			c = new esColumnMetadata("Abr_eur", 36, typeof(decimal), esSystemType.Decimal);
			c.PropertyName = VistaVentasComparativaConStockMetadata.PropertyNames.AbrEur;
			c.NumericPrecision = 38;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
			#endregion
			
			#region MayEur
			c = new esColumnMetadata("May_eur", 37, typeof(decimal), esSystemType.Decimal);
			c.PropertyName = VistaVentasComparativaConStockMetadata.PropertyNames.MayEur;
			c.NumericPrecision = 38;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
			#endregion
			
			#region JunEur
			c = new esColumnMetadata("Jun_eur", 38, typeof(decimal), esSystemType.Decimal);
			c.PropertyName = VistaVentasComparativaConStockMetadata.PropertyNames.JunEur;
			c.NumericPrecision = 38;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
			#endregion
			
			#region JulEur
			c = new esColumnMetadata("Jul_eur", 39, typeof(decimal), esSystemType.Decimal);
			c.PropertyName = VistaVentasComparativaConStockMetadata.PropertyNames.JulEur;
			c.NumericPrecision = 38;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
			#endregion
			
			#region AgoEur
			c = new esColumnMetadata("Ago_eur", 40, typeof(decimal), esSystemType.Decimal);
			c.PropertyName = VistaVentasComparativaConStockMetadata.PropertyNames.AgoEur;
			c.NumericPrecision = 38;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
			#endregion
			
			#region SepEur
			c = new esColumnMetadata("Sep_eur", 41, typeof(decimal), esSystemType.Decimal);
			c.PropertyName = VistaVentasComparativaConStockMetadata.PropertyNames.SepEur;
			c.NumericPrecision = 38;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
			#endregion
			
			#region OctEur
			c = new esColumnMetadata("Oct_eur", 42, typeof(decimal), esSystemType.Decimal);
			c.PropertyName = VistaVentasComparativaConStockMetadata.PropertyNames.OctEur;
			c.NumericPrecision = 38;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
			#endregion
			
			#region NovEur
			c = new esColumnMetadata("Nov_eur", 43, typeof(decimal), esSystemType.Decimal);
			c.PropertyName = VistaVentasComparativaConStockMetadata.PropertyNames.NovEur;
			c.NumericPrecision = 38;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
			#endregion
			
			#region DicEur
			c = new esColumnMetadata("Dic_eur", 44, typeof(decimal), esSystemType.Decimal);
			c.PropertyName = VistaVentasComparativaConStockMetadata.PropertyNames.DicEur;
			c.NumericPrecision = 38;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
			#endregion
			
			#region EneEurAa
			// Ordinals 45 to 56 form the "_eur_Aa" group, with the same precision 38 and scale 2
			// as the "_eur" columns.
			c = new esColumnMetadata("Ene_eur_Aa", 45, typeof(decimal), esSystemType.Decimal);
			c.PropertyName = VistaVentasComparativaConStockMetadata.PropertyNames.EneEurAa;
			c.NumericPrecision = 38;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
			#endregion
			
			#region FebEurAa
			c = new esColumnMetadata("Feb_eur_Aa", 46, typeof(decimal), esSystemType.Decimal);
			c.PropertyName = VistaVentasComparativaConStockMetadata.PropertyNames.FebEurAa;
			c.NumericPrecision = 38;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
			#endregion
			
			#region MarEurAa
			c = new esColumnMetadata("Mar_eur_Aa", 47, typeof(decimal), esSystemType.Decimal);
			c.PropertyName = VistaVentasComparativaConStockMetadata.PropertyNames.MarEurAa;
			c.NumericPrecision = 38;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
			#endregion
			
			#region AbrEurAa
			c = new esColumnMetadata("Abr_eur_Aa", 48, typeof(decimal), esSystemType.Decimal);
			c.PropertyName = VistaVentasComparativaConStockMetadata.PropertyNames.AbrEurAa;
			c.NumericPrecision = 38;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
			#endregion
			
			#region MayEurAa
			c = new esColumnMetadata("May_eur_Aa", 49, typeof(decimal), esSystemType.Decimal);
			c.PropertyName = VistaVentasComparativaConStockMetadata.PropertyNames.MayEurAa;
			c.NumericPrecision = 38;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
			#endregion
			
			#region JunEurAa
			c = new esColumnMetadata("Jun_eur_Aa", 50, typeof(decimal), esSystemType.Decimal);
			c.PropertyName = VistaVentasComparativaConStockMetadata.PropertyNames.JunEurAa;
			c.NumericPrecision = 38;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
			#endregion
			
			#region JulEurAa
			c = new esColumnMetadata("Jul_eur_Aa", 51, typeof(decimal), esSystemType.Decimal);
			c.PropertyName = VistaVentasComparativaConStockMetadata.PropertyNames.JulEurAa;
			c.NumericPrecision = 38;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
			#endregion
			
			#region AgoEurAa
			c = new esColumnMetadata("Ago_eur_Aa", 52, typeof(decimal), esSystemType.Decimal);
			c.PropertyName = VistaVentasComparativaConStockMetadata.PropertyNames.AgoEurAa;
			c.NumericPrecision = 38;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
			#endregion
			
			#region SepEurAa
			c = new esColumnMetadata("Sep_eur_Aa", 53, typeof(decimal), esSystemType.Decimal);
			c.PropertyName = VistaVentasComparativaConStockMetadata.PropertyNames.SepEurAa;
			c.NumericPrecision = 38;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
			#endregion
			
			#region OctEurAa
			c = new esColumnMetadata("Oct_eur_Aa", 54, typeof(decimal), esSystemType.Decimal);
			c.PropertyName = VistaVentasComparativaConStockMetadata.PropertyNames.OctEurAa;
			c.NumericPrecision = 38;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
			#endregion
			
			#region NovEurAa
			c = new esColumnMetadata("Nov_eur_Aa", 55, typeof(decimal), esSystemType.Decimal);
			c.PropertyName = VistaVentasComparativaConStockMetadata.PropertyNames.NovEurAa;
			c.NumericPrecision = 38;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
			#endregion
			
			#region DicEurAa
			// This is the last column. Ordinal 56 makes 57 entries, the same count as the
			// constants in ColumnNames and PropertyNames and the type map entries in esDefault.
			c = new esColumnMetadata("Dic_eur_Aa", 56, typeof(decimal), esSystemType.Decimal);
			c.PropertyName = VistaVentasComparativaConStockMetadata.PropertyNames.DicEurAa;
			c.NumericPrecision = 38;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
			#endregion
			
		}		

		/// <summary>
		/// Returns the instance built during static initialization. Reading the static field makes
		/// the runtime finish the class's static initializers first, so the result is never the
		/// null it starts as.
		/// </summary>
		public static VistaVentasComparativaConStockMetadata Meta()
		{
			return meta;
		}	
		
		/// <summary>
		/// Exposes the identifier held by the esMetadata base class. This class neither assigns nor
		/// changes it.
		/// </summary>
		public Guid DataID
		{
			get { return base._dataID; }
		}	
		
		/// <summary>
		/// Always false. Only the single "esDefault" map is registered by this class.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}		
			
		/// <summary>
		/// Returns the collection filled by the constructor, in ordinal order 0 to 56.
		/// </summary>
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}	
		
		#region ColumnNames
		/// <summary>
		/// Database column names used in queries and lookups. Each string must equal the first
		/// argument passed to esColumnMetadata in the constructor and the key used in the esDefault
		/// type map.
		/// </summary>
		public class ColumnNames
		{ 
			public const string ProductoCodigo = "producto_codigo";
			public const string ProductoDescripcion = "producto_descripcion";
			public const string ProductoBloqueadoCompra = "producto_bloqueadoCompra";
			public const string ProductoBloqueadoVenta = "producto_bloqueadoVenta";
			public const string ProductoEnLiquidacion = "producto_en_liquidacion";
			public const string ProveedorNombre = "proveedor_nombre";
			public const string ProductoRefproveedor = "producto_refproveedor";
			public const string Almacen = "Almacen";
			public const string AcumuladoStockReal = "acumulado_stockReal";
			public const string EneUn = "Ene_un";
			public const string FebUn = "Feb_un";
			public const string MarUn = "Mar_un";
			public const string AbrUn = "Abr_un";
			public const string MayUn = "May_un";
			public const string JunUn = "Jun_un";
			public const string JulUn = "Jul_un";
			public const string AgoUn = "Ago_un";
			public const string SepUn = "Sep_un";
			public const string OctUn = "Oct_un";
			public const string NovUn = "Nov_un";
			public const string DicUn = "Dic_un";
			public const string EneUnAa = "Ene_un_Aa";
			public const string FebUnAa = "Feb_un_Aa";
			public const string MarUnAa = "Mar_un_Aa";
			public const string AbrUnAa = "Abr_un_Aa";
			public const string MayUnAa = "May_un_Aa";
			public const string JunUnAa = "Jun_un_Aa";
			public const string JulUnAa = "Jul_un_Aa";
			public const string AgoUnAa = "Ago_un_Aa";
			public const string SepUnAa = "Sep_un_Aa";
			public const string OctUnAa = "Oct_un_Aa";
			public const string NovUnAa = "Nov_un_Aa";
			public const string DicUnAa = "Dic_un_Aa";
			public const string EneEur = "Ene_eur";
			public const string FebEur = "Feb_eur";
			public const string MarEur = "Mar_eur";
			public const string AbrEur = "Abr_eur";
			public const string MayEur = "May_eur";
			public const string JunEur = "Jun_eur";
			public const string JulEur = "Jul_eur";
			public const string AgoEur = "Ago_eur";
			public const string SepEur = "Sep_eur";
			public const string OctEur = "Oct_eur";
			public const string NovEur = "Nov_eur";
			public const string DicEur = "Dic_eur";
			public const string EneEurAa = "Ene_eur_Aa";
			public const string FebEurAa = "Feb_eur_Aa";
			public const string MarEurAa = "Mar_eur_Aa";
			public const string AbrEurAa = "Abr_eur_Aa";
			public const string MayEurAa = "May_eur_Aa";
			public const string JunEurAa = "Jun_eur_Aa";
			public const string JulEurAa = "Jul_eur_Aa";
			public const string AgoEurAa = "Ago_eur_Aa";
			public const string SepEurAa = "Sep_eur_Aa";
			public const string OctEurAa = "Oct_eur_Aa";
			public const string NovEurAa = "Nov_eur_Aa";
			public const string DicEurAa = "Dic_eur_Aa";
		}
		#endregion	
	
		#region PropertyNames
		/// <summary>
		/// Property names that the constructor assigns to each column's PropertyName. They are the
		/// column names with underscores removed and words capitalized, for example "Ene_un_Aa"
		/// becomes "EneUnAa".
		/// </summary>
		public class PropertyNames
		{ 
			public const string ProductoCodigo = "ProductoCodigo";
			public const string ProductoDescripcion = "ProductoDescripcion";
			public const string ProductoBloqueadoCompra = "ProductoBloqueadoCompra";
			public const string ProductoBloqueadoVenta = "ProductoBloqueadoVenta";
			public const string ProductoEnLiquidacion = "ProductoEnLiquidacion";
			public const string ProveedorNombre = "ProveedorNombre";
			public const string ProductoRefproveedor = "ProductoRefproveedor";
			public const string Almacen = "Almacen";
			public const string AcumuladoStockReal = "AcumuladoStockReal";
			public const string EneUn = "EneUn";
			public const string FebUn = "FebUn";
			public const string MarUn = "MarUn";
			public const string AbrUn = "AbrUn";
			public const string MayUn = "MayUn";
			public const string JunUn = "JunUn";
			public const string JulUn = "JulUn";
			public const string AgoUn = "AgoUn";
			public const string SepUn = "SepUn";
			public const string OctUn = "OctUn";
			public const string NovUn = "NovUn";
			public const string DicUn = "DicUn";
			public const string EneUnAa = "EneUnAa";
			public const string FebUnAa = "FebUnAa";
			public const string MarUnAa = "MarUnAa";
			public const string AbrUnAa = "AbrUnAa";
			public const string MayUnAa = "MayUnAa";
			public const string JunUnAa = "JunUnAa";
			public const string JulUnAa = "JulUnAa";
			public const string AgoUnAa = "AgoUnAa";
			public const string SepUnAa = "SepUnAa";
			public const string OctUnAa = "OctUnAa";
			public const string NovUnAa = "NovUnAa";
			public const string DicUnAa = "DicUnAa";
			public const string EneEur = "EneEur";
			public const string FebEur = "FebEur";
			public const string MarEur = "MarEur";
			public const string AbrEur = "AbrEur";
			public const string MayEur = "MayEur";
			public const string JunEur = "JunEur";
			public const string JulEur = "JulEur";
			public const string AgoEur = "AgoEur";
			public const string SepEur = "SepEur";
			public const string OctEur = "OctEur";
			public const string NovEur = "NovEur";
			public const string DicEur = "DicEur";
			public const string EneEurAa = "EneEurAa";
			public const string FebEurAa = "FebEurAa";
			public const string MarEurAa = "MarEurAa";
			public const string AbrEurAa = "AbrEurAa";
			public const string MayEurAa = "MayEurAa";
			public const string JunEurAa = "JunEurAa";
			public const string JulEurAa = "JulEurAa";
			public const string AgoEurAa = "AgoEurAa";
			public const string SepEurAa = "SepEurAa";
			public const string OctEurAa = "OctEurAa";
			public const string NovEurAa = "NovEurAa";
			public const string DicEurAa = "DicEurAa";
		}
		#endregion	
		
		/// <summary>
		/// Looks up the builder for mapName and calls it, returning the provider-specific metadata
		/// for that map. With the registration in this class, "esDefault" returns the instance
		/// cached during static initialization.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The Dictionary indexer throws KeyNotFoundException for a name that was never
			// registered, so that case never reaches the null check below. Null is returned only
			// when a registered entry holds a null delegate.
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		#region MAP esDefault
		
		/// <summary>
		/// Runs once, as the initializer of the static _esDefault field. It creates the shared
		/// dictionary and instance, registers the esDefault builder and builds its metadata right
		/// away.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(VistaVentasComparativaConStockMetadata))
			{                					
				// Creates the dictionary only if it is missing, so a second run would reuse the
				// existing dictionary instead of replacing it.
				if(VistaVentasComparativaConStockMetadata.mapDelegates == null)
				{
					VistaVentasComparativaConStockMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				// Creates the singleton only if it is missing. This is the only place the
				// protected constructor is called in this class.
				if(VistaVentasComparativaConStockMetadata.meta == null)
				{
					VistaVentasComparativaConStockMetadata.meta = new VistaVentasComparativaConStockMetadata();
				}
		
				// Binds the delegate to the shared instance, so every later call builds or reads
				// that instance's _providerMetadataMaps rather than another object's.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				// Dictionary.Add throws ArgumentException if "esDefault" is already present, so
				// this registration must not run a second time.
				mapDelegates.Add("esDefault", mapMethod);
				// Calls the builder once up front. The provider metadata is then already cached in
				// the instance when GetProviderMetadata is first called.
				mapMethod("esDefault");				
			}
            
            // The value 0 has no meaning of its own. A return value is needed only so the method
            // can initialize the static int field _esDefault.
            return 0;
		}

		/// <summary>
		/// Builds the provider metadata for a map on its first call and caches it under
		/// "esDefault". Later calls skip the build and return the cached object.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// With the registration in this class, mapName is always "esDefault", so this check
			// tests the same key that the store below writes.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				// Inside this block, meta is a new local object that hides the static singleton
				// field of the same name. The assignments below change this local provider
				// metadata, not the shared instance.
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				// Each column gets a database type and a CLR type name. Text columns map to
				// nvarchar and System.String, and the three flags to bit and System.Boolean.
				meta.AddTypeMap("producto_codigo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_descripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_bloqueadoCompra", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("producto_bloqueadoVenta", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("producto_en_liquidacion", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("proveedor_nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_refproveedor", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Almacen", new esTypeMap("nvarchar", "System.String"));
				// Every numeric column, the stock figure and all 48 month columns, maps to decimal
				// and System.Decimal, matching the esSystemType.Decimal set in the constructor.
				meta.AddTypeMap("acumulado_stockReal", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Ene_un", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Feb_un", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Mar_un", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Abr_un", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("May_un", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Jun_un", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Jul_un", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Ago_un", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Sep_un", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Oct_un", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Nov_un", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Dic_un", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Ene_un_Aa", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Feb_un_Aa", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Mar_un_Aa", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Abr_un_Aa", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("May_un_Aa", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Jun_un_Aa", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Jul_un_Aa", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Ago_un_Aa", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Sep_un_Aa", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Oct_un_Aa", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Nov_un_Aa", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Dic_un_Aa", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Ene_eur", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Feb_eur", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Mar_eur", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Abr_eur", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("May_eur", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Jun_eur", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Jul_eur", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Ago_eur", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Sep_eur", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Oct_eur", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Nov_eur", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Dic_eur", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Ene_eur_Aa", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Feb_eur_Aa", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Mar_eur_Aa", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Abr_eur_Aa", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("May_eur_Aa", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Jun_eur_Aa", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Jul_eur_Aa", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Ago_eur_Aa", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Sep_eur_Aa", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Oct_eur_Aa", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Nov_eur_Aa", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Dic_eur_Aa", new esTypeMap("decimal", "System.Decimal"));			
				
				
				
				// Source and Destination name the same object, so reads and writes both target
				// "vista_ventas_comparativa_con_stock".
				meta.Source = "vista_ventas_comparativa_con_stock";
				meta.Destination = "vista_ventas_comparativa_con_stock";
				
				// Stored procedure names for insert, update, delete, load-all and load-by-key.
				// Each is built from "proc_", the source name and the operation suffix.
				meta.spInsert = "proc_vista_ventas_comparativa_con_stockInsert";				
				meta.spUpdate = "proc_vista_ventas_comparativa_con_stockUpdate";		
				meta.spDelete = "proc_vista_ventas_comparativa_con_stockDelete";
				meta.spLoadAll = "proc_vista_ventas_comparativa_con_stockLoadAll";
				meta.spLoadByPrimaryKey = "proc_vista_ventas_comparativa_con_stockLoadByPrimaryKey";
				
				// Stores the result under the fixed key "esDefault" in the instance's
				// _providerMetadataMaps. Later calls then find it and skip the build.
				this._providerMetadataMaps["esDefault"] = meta;
			}

			// Always reads the entry back from the dictionary, whether it was built in this call
			// or in an earlier one.
			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
		/// <summary>
		/// The only trigger for registration. Static initializers run in textual order, so meta and
		/// mapDelegates are still null when RegisterDelegateesDefault runs and are assigned by it.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		#endregion
	}	
}
