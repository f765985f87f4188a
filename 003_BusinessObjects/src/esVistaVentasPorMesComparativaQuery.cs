/*
 * Exposes the columns of one database view as items for building EntitySpaces dynamic queries.
 * Each property getter creates a new esQueryItem tied to this query instance, carrying a column
 * name string and its esSystemType, which can then be used in select lists, filters and sorts.
 * Meta supplies the metadata the base class works from, so the column strings and types here must
 * agree with it. Two columns are strings; the other forty-eight are decimals in four groups of
 * twelve, each group running through the same month prefixes.
 */
using System;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Marked serializable so a built query can be serialized along with the state it inherits; the
	/// class adds no fields of its own.
	/// </summary>
	[Serializable]
	public abstract class esVistaVentasPorMesComparativaQuery : esDynamicQuery
	{
		
		/// <summary>
		/// Calls the static Meta method on every access instead of caching the result, so all
		/// instances read the same metadata source.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return VistaVentasPorMesComparativaMetadata.Meta(); }
		}
		
		public esQueryItem Almacen
		{
			// Each read builds a new item, so two reads of Almacen give distinct objects that both
			// refer to this query and the "Almacen" column.
			get { return new esQueryItem(this, "Almacen", esSystemType.String); }
		} 
		
		public esQueryItem ProductoCodigo
		{
			// The property name and the column string differ: renaming the property only affects
			// callers, but changing "Producto_Codigo" changes which column the query targets.
			get { return new esQueryItem(this, "Producto_Codigo", esSystemType.String); }
		} 
		
		/// <summary>
		/// First decimal group: twelve items with the "_un" suffix, in the order Ene through Dic.
		/// </summary>
		public esQueryItem EneUn
		{
			get { return new esQueryItem(this, "Ene_un", esSystemType.Decimal); }
		} 
		
		public esQueryItem FebUn
		{
			get { return new esQueryItem(this, "Feb_un", esSystemType.Decimal); }
		} 
		
		public esQueryItem MarUn
		{
			get { return new esQueryItem(this, "Mar_un", esSystemType.Decimal); }
		} 
		
		public esQueryItem AbrUn
		{
			get { return new esQueryItem(this, "Abr_un", esSystemType.Decimal); }
		} 
		
		public esQueryItem MayUn
		{
			get { return new esQueryItem(this, "May_un", esSystemType.Decimal); }
		} 
		
		public esQueryItem JunUn
		{
			get { return new esQueryItem(this, "Jun_un", esSystemType.Decimal); }
		} 
		
		public esQueryItem JulUn
		{
			get { return new esQueryItem(this, "Jul_un", esSystemType.Decimal); }
		} 
		
		public esQueryItem AgoUn
		{
			get { return new esQueryItem(this, "Ago_un", esSystemType.Decimal); }
		} 
		
		public esQueryItem SepUn
		{
			get { return new esQueryItem(this, "Sep_un", esSystemType.Decimal); }
		} 
		
		public esQueryItem OctUn
		{
			get { return new esQueryItem(this, "Oct_un", esSystemType.Decimal); }
		} 
		
		public esQueryItem NovUn
		{
			get { return new esQueryItem(this, "Nov_un", esSystemType.Decimal); }
		} 
		
		public esQueryItem DicUn
		{
			get { return new esQueryItem(this, "Dic_un", esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// Second decimal group: the same twelve prefixes with the "_un_Aa" suffix, in the same
		/// order as the "_un" group.
		/// </summary>
		public esQueryItem EneUnAa
		{
			get { return new esQueryItem(this, "Ene_un_Aa", esSystemType.Decimal); }
		} 
		
		public esQueryItem FebUnAa
		{
			get { return new esQueryItem(this, "Feb_un_Aa", esSystemType.Decimal); }
		} 
		
		public esQueryItem MarUnAa
		{
			get { return new esQueryItem(this, "Mar_un_Aa", esSystemType.Decimal); }
		} 
		
		public esQueryItem AbrUnAa
		{
			get { return new esQueryItem(this, "Abr_un_Aa", esSystemType.Decimal); }
		} 
		
		public esQueryItem MayUnAa
		{
			get { return new esQueryItem(this, "May_un_Aa", esSystemType.Decimal); }
		} 
		
		public esQueryItem JunUnAa
		{
			get { return new esQueryItem(this, "Jun_un_Aa", esSystemType.Decimal); }
		} 
		
		public esQueryItem JulUnAa
		{
			get { return new esQueryItem(this, "Jul_un_Aa", esSystemType.Decimal); }
		} 
		
		public esQueryItem AgoUnAa
		{
			get { return new esQueryItem(this, "Ago_un_Aa", esSystemType.Decimal); }
		} 
		
		public esQueryItem SepUnAa
		{
			get { return new esQueryItem(this, "Sep_un_Aa", esSystemType.Decimal); }
		} 
		
		public esQueryItem OctUnAa
		{
			get { return new esQueryItem(this, "Oct_un_Aa", esSystemType.Decimal); }
		} 
		
		public esQueryItem NovUnAa
		{
			get { return new esQueryItem(this, "Nov_un_Aa", esSystemType.Decimal); }
		} 
		
		public esQueryItem DicUnAa
		{
			get { return new esQueryItem(this, "Dic_un_Aa", esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// Third decimal group: the twelve prefixes with the "_eur" suffix.
		/// </summary>
		public esQueryItem EneEur
		{
			get { return new esQueryItem(this, "Ene_eur", esSystemType.Decimal); }
		} 
		
		public esQueryItem FebEur
		{
			get { return new esQueryItem(this, "Feb_eur", esSystemType.Decimal); }
		} 
		
		public esQueryItem MarEur
		{
			get { return new esQueryItem(this, "Mar_eur", esSystemType.Decimal); }
		} 
		
		public esQueryItem AbrEur
		{
			get { return new esQueryItem(this, "Abr_eur", esSystemType.Decimal); }
		} 
		
		public esQueryItem MayEur
		{
			get { return new esQueryItem(this, "May_eur", esSystemType.Decimal); }
		} 
		
		public esQueryItem JeurEur
		{
			// The column string here is "Jeur_eur", not built from the "Jun" prefix used in the
			// "_un" groups; it must stay identical to the metadata column name for the query to
			// bind.
			get { return new esQueryItem(this, "Jeur_eur", esSystemType.Decimal); }
		} 
		
		public esQueryItem JulEur
		{
			get { return new esQueryItem(this, "Jul_eur", esSystemType.Decimal); }
		} 
		
		public esQueryItem AgoEur
		{
			get { return new esQueryItem(this, "Ago_eur", esSystemType.Decimal); }
		} 
		
		public esQueryItem SepEur
		{
			get { return new esQueryItem(this, "Sep_eur", esSystemType.Decimal); }
		} 
		
		public esQueryItem OctEur
		{
			get { return new esQueryItem(this, "Oct_eur", esSystemType.Decimal); }
		} 
		
		public esQueryItem NovEur
		{
			get { return new esQueryItem(this, "Nov_eur", esSystemType.Decimal); }
		} 
		
		public esQueryItem DicEur
		{
			get { return new esQueryItem(this, "Dic_eur", esSystemType.Decimal); }
		} 
		
		public esQueryItem EneEurAa
		{
			get { return new esQueryItem(this, "Ene_eur_Aa", esSystemType.Decimal); }
		} 
		
		public esQueryItem FebEurAa
		{
			get { return new esQueryItem(this, "Feb_eur_Aa", esSystemType.Decimal); }
		} 
		
		public esQueryItem MarEurAa
		{
			get { return new esQueryItem(this, "Mar_eur_Aa", esSystemType.Decimal); }
		} 
		
		public esQueryItem AbrEurAa
		{
			get { return new esQueryItem(this, "Abr_eur_Aa", esSystemType.Decimal); }
		} 
		
		public esQueryItem MayEurAa
		{
			get { return new esQueryItem(this, "May_eur_Aa", esSystemType.Decimal); }
		} 
		
		public esQueryItem JeurEurAa
		{
			// As with JeurEur, the string "Jeur_eur_Aa" is used exactly as written and must match
			// the metadata column name.
			get { return new esQueryItem(this, "Jeur_eur_Aa", esSystemType.Decimal); }
		} 
		
		public esQueryItem JulEurAa
		{
			get { return new esQueryItem(this, "Jul_eur_Aa", esSystemType.Decimal); }
		} 
		
		public esQueryItem AgoEurAa
		{
			get { return new esQueryItem(this, "Ago_eur_Aa", esSystemType.Decimal); }
		} 
		
		public esQueryItem SepEurAa
		{
			get { return new esQueryItem(this, "Sep_eur_Aa", esSystemType.Decimal); }
		} 
		
		public esQueryItem OctEurAa
		{
			get { return new esQueryItem(this, "Oct_eur_Aa", esSystemType.Decimal); }
		} 
		
		public esQueryItem NovEurAa
		{
			get { return new esQueryItem(this, "Nov_eur_Aa", esSystemType.Decimal); }
		} 
		
		public esQueryItem DicEurAa
		{
			// To reach a further view column through this class, add a property in this same
			// pattern whose name string and esSystemType match its metadata entry.
			get { return new esQueryItem(this, "Dic_eur_Aa", esSystemType.Decimal); }
		} 
		
	}
}
