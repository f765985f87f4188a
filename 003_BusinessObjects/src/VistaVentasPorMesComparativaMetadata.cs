/*
 * Describes one 50-column record shape to the EntitySpaces framework: column layout, property-name
 * mapping, database types, and the source and procedure names used for loading and saving. A
 * static field initializer at the end of the class calls RegisterDelegateesDefault. That builds
 * the single instance, which fills the column collection in its constructor, then registers and
 * immediately runs the esDefault map. Callers reach that shared instance through Meta() and ask
 * GetProviderMetadata("esDefault") for the cached provider map. The column names appear in the
 * constructor, ColumnNames and esDefault; all three must spell each name identically or the
 * lookups will not line up.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	/// <summary>
	/// Serializable, so an instance can travel with serialized business objects; the static
	/// singleton and delegate table are not part of that state.
	/// </summary>
	[Serializable]
	public class VistaVentasPorMesComparativaMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// The one shared instance, set only inside RegisterDelegateesDefault under the type lock
		/// and returned by Meta().
		/// </summary>
		static private VistaVentasPorMesComparativaMetadata meta;
		/// <summary>
		/// Maps a provider map name to the method that builds its metadata; after static
		/// initialization it holds exactly one entry, "esDefault".
		/// </summary>
		static protected Dictionary<string, MapToMeta> mapDelegates;

		#region Protected Constructor
		
		/// <summary>
		/// Protected, so outside code obtains metadata through Meta() rather than creating extra
		/// copies with their own column collections.
		/// </summary>
		protected VistaVentasPorMesComparativaMetadata()
		{	
			// Fills the base class's column collection, which the Columns property exposes; every
			// column is added in ordinal order, with positions 0 through 49.
			_columns = new esColumnMetadataCollection();
			//
			//  Column Almacen
			// 
			esColumnMetadata c;
			// The ordinal is the column's position: Almacen is 0 and Producto_Codigo is 1. The
			// Ene..Dic "_un" group takes 2-13, "_un_Aa" takes 14-25, "_eur" takes 26-37 and
			// "_eur_Aa" takes 38-49. A new column would take 50.
			c = new esColumnMetadata("Almacen", 0, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Almacen;
			// Both text columns allow at most 50 characters, matching the nvarchar type map set
			// for them in esDefault.
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			// Every one of the 50 columns is declared nullable, so generated properties and
			// queries must handle missing values for each of them.
			c.IsNullable = true;
			_columns.Add(c);

			//
			//  Column ProductoCodigo
			// 
			c = new esColumnMetadata("Producto_Codigo", 1, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ProductoCodigo;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			//
			//  Column EneUn
			// 
			c = new esColumnMetadata("Ene_un", 2, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.EneUn;
			// Precision 38 with scale 6 leaves 32 digits before the decimal point; for example
			// 12.5 is held as 12.500000.
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			//
			//  Column FebUn
			// 
			c = new esColumnMetadata("Feb_un", 3, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.FebUn;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			//
			//  Column MarUn
			// 
			c = new esColumnMetadata("Mar_un", 4, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.MarUn;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			//
			//  Column AbrUn
			// 
			c = new esColumnMetadata("Abr_un", 5, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AbrUn;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			//
			//  Column MayUn
			// 
			c = new esColumnMetadata("May_un", 6, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.MayUn;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			//
			//  Column JunUn
			// 
			c = new esColumnMetadata("Jun_un", 7, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.JunUn;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			//
			//  Column JulUn
			// 
			c = new esColumnMetadata("Jul_un", 8, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.JulUn;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			//
			//  Column AgoUn
			// 
			c = new esColumnMetadata("Ago_un", 9, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AgoUn;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			//
			//  Column SepUn
			// 
			c = new esColumnMetadata("Sep_un", 10, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.SepUn;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			//
			//  Column OctUn
			// 
			c = new esColumnMetadata("Oct_un", 11, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.OctUn;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			//
			//  Column NovUn
			// 
			c = new esColumnMetadata("Nov_un", 12, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.NovUn;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			//
			//  Column DicUn
			// 
			c = new esColumnMetadata("Dic_un", 13, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.DicUn;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			//
			//  Column EneUnAa
			// 
			c = new esColumnMetadata("Ene_un_Aa", 14, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.EneUnAa;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			//
			//  Column FebUnAa
			// 
			c = new esColumnMetadata("Feb_un_Aa", 15, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.FebUnAa;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			//
			//  Column MarUnAa
			// 
			c = new esColumnMetadata("Mar_un_Aa", 16, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.MarUnAa;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			//
			//  Column AbrUnAa
			// 
			c = new esColumnMetadata("Abr_un_Aa", 17, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AbrUnAa;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			//
			//  Column MayUnAa
			// 
			c = new esColumnMetadata("May_un_Aa", 18, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.MayUnAa;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			//
			//  Column JunUnAa
			// 
			c = new esColumnMetadata("Jun_un_Aa", 19, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.JunUnAa;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			//
			//  Column JulUnAa
			// 
			c = new esColumnMetadata("Jul_un_Aa", 20, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.JulUnAa;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			//
			//  Column AgoUnAa
			// 
			c = new esColumnMetadata("Ago_un_Aa", 21, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AgoUnAa;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			//
			//  Column SepUnAa
			// 
			c = new esColumnMetadata("Sep_un_Aa", 22, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.SepUnAa;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			//
			//  Column OctUnAa
			// 
			c = new esColumnMetadata("Oct_un_Aa", 23, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.OctUnAa;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			//
			//  Column NovUnAa
			// 
			c = new esColumnMetadata("Nov_un_Aa", 24, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.NovUnAa;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			//
			//  Column DicUnAa
			// 
			c = new esColumnMetadata("Dic_un_Aa", 25, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.DicUnAa;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			//
			//  Column EneEur
			// 
			c = new esColumnMetadata("Ene_eur", 26, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.EneEur;
			c.NumericPrecision = 38;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			//
			//  Column FebEur
			// 
			c = new esColumnMetadata("Feb_eur", 27, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.FebEur;
			c.NumericPrecision = 38;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			//
			//  Column MarEur
			// 
			c = new esColumnMetadata("Mar_eur", 28, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.MarEur;
			c.NumericPrecision = 38;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			//
			//  Column AbrEur
			// 
			c = new esColumnMetadata("Abr_eur", 29, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AbrEur;
			c.NumericPrecision = 38;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			//
			//  Column MayEur
			// 
			c = new esColumnMetadata("May_eur", 30, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.MayEur;
			c.NumericPrecision = 38;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			//
			//  Column JeurEur
			// 
			c = new esColumnMetadata("Jeur_eur", 31, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.JeurEur;
			c.NumericPrecision = 38;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			//
			//  Column JulEur
			// 
			c = new esColumnMetadata("Jul_eur", 32, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.JulEur;
			c.NumericPrecision = 38;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			//
			//  Column AgoEur
			// 
			c = new esColumnMetadata("Ago_eur", 33, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AgoEur;
			c.NumericPrecision = 38;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			//
			//  Column SepEur
			// 
			c = new esColumnMetadata("Sep_eur", 34, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.SepEur;
			c.NumericPrecision = 38;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			//
			//  Column OctEur
			// 
			c = new esColumnMetadata("Oct_eur", 35, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.OctEur;
			c.NumericPrecision = 38;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			//
			//  Column NovEur
			// 
			c = new esColumnMetadata("Nov_eur", 36, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.NovEur;
			c.NumericPrecision = 38;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			//
			//  Column DicEur
			// 
			c = new esColumnMetadata("Dic_eur", 37, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.DicEur;
			c.NumericPrecision = 38;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			//
			//  Column EneEurAa
			// 
			c = new esColumnMetadata("Ene_eur_Aa", 38, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.EneEurAa;
			c.NumericPrecision = 38;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			//
			//  Column FebEurAa
			// 
			c = new esColumnMetadata("Feb_eur_Aa", 39, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.FebEurAa;
			c.NumericPrecision = 38;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			//
			//  Column MarEurAa
			// 
			c = new esColumnMetadata("Mar_eur_Aa", 40, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.MarEurAa;
			c.NumericPrecision = 38;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			//
			//  Column AbrEurAa
			// 
			c = new esColumnMetadata("Abr_eur_Aa", 41, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AbrEurAa;
			c.NumericPrecision = 38;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			//
			//  Column MayEurAa
			// 
			c = new esColumnMetadata("May_eur_Aa", 42, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.MayEurAa;
			c.NumericPrecision = 38;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			//
			//  Column JeurEurAa
			// 
			c = new esColumnMetadata("Jeur_eur_Aa", 43, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.JeurEurAa;
			c.NumericPrecision = 38;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			//
			//  Column JulEurAa
			// 
			c = new esColumnMetadata("Jul_eur_Aa", 44, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.JulEurAa;
			c.NumericPrecision = 38;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			//
			//  Column AgoEurAa
			// 
			c = new esColumnMetadata("Ago_eur_Aa", 45, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AgoEurAa;
			c.NumericPrecision = 38;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			//
			//  Column SepEurAa
			// 
			c = new esColumnMetadata("Sep_eur_Aa", 46, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.SepEurAa;
			c.NumericPrecision = 38;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			//
			//  Column OctEurAa
			// 
			c = new esColumnMetadata("Oct_eur_Aa", 47, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.OctEurAa;
			c.NumericPrecision = 38;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			//
			//  Column NovEurAa
			// 
			c = new esColumnMetadata("Nov_eur_Aa", 48, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.NovEurAa;
			c.NumericPrecision = 38;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			//
			//  Column DicEurAa
			// 
			c = new esColumnMetadata("Dic_eur_Aa", 49, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.DicEurAa;
			c.NumericPrecision = 38;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
		}
		#endregion
		
		/// <summary>
		/// Reading the static field forces type initialization first, so this returns the instance
		/// built by RegisterDelegateesDefault rather than null.
		/// </summary>
		static public VistaVentasPorMesComparativaMetadata Meta()
		{
			return meta;
		}	
		
		/// <summary>
		/// Exposes the identifier held by the base class; nothing in this class assigns it.
		/// </summary>
		public Guid DataID
		{
			get { return base._dataID; }
		}
				
		/// <summary>
		/// Fixed at false; esDefault is the only map this class registers.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}
		
		/// <summary>
		/// Returns the collection the constructor filled, in ordinal order.
		/// </summary>
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
	
		#region ColumnNames
		/// <summary>
		/// Database-side names, with underscores, as passed to esColumnMetadata and used as keys in
		/// the esDefault type maps.
		/// </summary>
		public class ColumnNames
		{ 
			public const string Almacen = "Almacen";
			public const string ProductoCodigo = "Producto_Codigo";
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
			public const string JeurEur = "Jeur_eur";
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
			public const string JeurEurAa = "Jeur_eur_Aa";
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
		/// Object-side names with the underscores removed; the constructor assigns these to each
		/// column's PropertyName, so a rename here changes the property the column binds to.
		/// </summary>
		public class PropertyNames
		{
			public const string Almacen = "Almacen";
			public const string ProductoCodigo = "ProductoCodigo";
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
			public const string JeurEur = "JeurEur";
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
			public const string JeurEurAa = "JeurEurAa";
			public const string JulEurAa = "JulEurAa";
			public const string AgoEurAa = "AgoEurAa";
			public const string SepEurAa = "SepEurAa";
			public const string OctEurAa = "OctEurAa";
			public const string NovEurAa = "NovEurAa";
			public const string DicEurAa = "DicEurAa";
		}
		#endregion
		
		/// <summary>
		/// Looks up the registered builder for mapName and runs it, returning the cached
		/// esProviderSpecificMetadata.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The Dictionary indexer throws KeyNotFoundException for any name other than
			// "esDefault" and ArgumentNullException for a null name, so the null test below never
			// sees those cases.
			MapToMeta mapDelegate = mapDelegates[mapName];

			// Reached only when a key exists but its stored delegate is null, which the
			// registration code does not do.
			if (mapDelegate != null)
				return mapDelegate(mapName);
			else
				return null;
		}

		#region MAP esDefault
		
		/// <summary>
		/// Runs once, as the initializer of _esDefault; its int return value exists only so it can
		/// be used in that field initializer.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(VistaVentasPorMesComparativaMetadata))
			{
				// Both null checks guard the first creation; under the type lock no second thread
				// can create another dictionary or instance at the same time.
				if (VistaVentasPorMesComparativaMetadata.mapDelegates == null)
				{
					VistaVentasPorMesComparativaMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				// Creating the instance here runs the constructor, so Columns is filled before any
				// map is registered.
				if (VistaVentasPorMesComparativaMetadata.meta == null)
				{
					VistaVentasPorMesComparativaMetadata.meta = new VistaVentasPorMesComparativaMetadata();
				}
				
				// The delegate is bound to the singleton, so later GetProviderMetadata calls build
				// on and cache into that instance's _providerMetadataMaps.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				// Dictionary.Add throws ArgumentException on a duplicate key, so this registration
				// must not run a second time for the same type.
				mapDelegates.Add("esDefault", mapMethod);
				// Runs the map eagerly so the provider metadata is already cached before any
				// caller asks for it.
				mapMethod("esDefault");
			}
			// The value is stored in _esDefault and has no other use.
			return 0;
		}		

		/// <summary>
		/// Builds the provider map on the first call and caches it; later calls skip the build and
		/// return the same object.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The check uses the passed mapName, but the result is always stored and read under
			// "esDefault". A caller passing another name would rebuild each time and still receive
			// the "esDefault" entry.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				// This local named meta hides the static singleton field inside this block; the
				// static field can only be reached here by the qualified class name.
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// Type maps are keyed by the database column names, not the property names: the
				// two text columns map to nvarchar and System.String.
				meta.AddTypeMap("Almacen", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Producto_Codigo", new esTypeMap("nvarchar", "System.String"));
				// All 48 numeric columns, Ene_un through Dic_eur_Aa, map to the database decimal
				// type and System.Decimal, matching the column metadata above.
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
				meta.AddTypeMap("Jeur_eur", new esTypeMap("decimal", "System.Decimal"));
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
				meta.AddTypeMap("Jeur_eur_Aa", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Jul_eur_Aa", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Ago_eur_Aa", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Sep_eur_Aa", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Oct_eur_Aa", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Nov_eur_Aa", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Dic_eur_Aa", new esTypeMap("decimal", "System.Decimal"));

				
				
				// Source and Destination use the same name, so reads and writes both target
				// vista_ventas_por_mes_comparativa.
				meta.Source = "vista_ventas_por_mes_comparativa";
				meta.Destination = "vista_ventas_por_mes_comparativa";
				
				// Stored procedure names for insert, update, delete, load-all and load-by-key,
				// each built from the source name with a proc_ prefix.
				meta.spInsert = "proc_vista_ventas_por_mes_comparativaInsert";				
				meta.spUpdate = "proc_vista_ventas_por_mes_comparativaUpdate";		
				meta.spDelete = "proc_vista_ventas_por_mes_comparativaDelete";
				meta.spLoadAll = "proc_vista_ventas_por_mes_comparativaLoadAll";
				meta.spLoadByPrimaryKey = "proc_vista_ventas_por_mes_comparativaLoadByPrimaryKey";
				
	
				// Cached on the instance, so GetProviderMetadata returns this same object on every
				// later call.
				this._providerMetadataMaps["esDefault"] = meta;
			}

			// Always reads the "esDefault" key, whatever mapName was passed in.
			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
		/// <summary>
		/// This static initializer drives the whole setup. The meta and mapDelegates fields have no
		/// initializers of their own, so they are still null when RegisterDelegateesDefault runs.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
