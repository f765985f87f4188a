/*
 * Provides a typed set of column references for building dynamic queries on the
 * VistaVentasComparativaConStock source through the EntitySpaces query API. Each public property
 * returns a new esQueryItem bound to this query, carrying one column name string and one
 * esSystemType; callers combine these items into select lists, where clauses and ordering. The
 * Meta override links the query to the metadata returned by
 * VistaVentasComparativaConStockMetadata.Meta(). The class adds no state to what esDynamicQuery
 * holds, so its properties can be read in any order and any number of times.
 */
using System;
namespace BusinessObjects
{
	/// <summary>
	/// Abstract, so only a derived class can be instantiated. Serializable, so query objects built
	/// from it can be serialized along with the state they inherit from esDynamicQuery.
	/// </summary>
	[Serializable]
	abstract public class esVistaVentasComparativaConStockQuery : EntitySpaces.Interfaces.esDynamicQuery
	{
		/// <summary>
		/// Supplies the metadata object that the inherited query machinery works with for this
		/// source.
		/// </summary>
		override protected EntitySpaces.Interfaces.IMetadata Meta
		{
			// Calls the static Meta() accessor on every read instead of caching the result, so
			// this class keeps no reference of its own to the metadata.
			get { return VistaVentasComparativaConStockMetadata.Meta(); }
		}	
	
		
		/// <summary>
		/// String-typed column producto_codigo, the first of 57 column properties in this class.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem ProductoCodigo
		{
			// Each get constructs a new esQueryItem, so two reads of the same property return
			// distinct objects that name the same column. A check by reference equality will
			// therefore never find them equal.
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_codigo", EntitySpaces.Interfaces.esSystemType.String); }
		} 
		
		/// <summary>
		/// String-typed column producto_descripcion.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem ProductoDescripcion
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_descripcion", EntitySpaces.Interfaces.esSystemType.String); }
		} 
		
		/// <summary>
		/// First of three Boolean columns: producto_bloqueadoCompra, producto_bloqueadoVenta and
		/// producto_en_liquidacion. Conditions on these compare against true or false, not text.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem ProductoBloqueadoCompra
		{
			// The column string mixes underscores with camel case. It is passed through exactly as
			// written, so changing its spelling or casing changes which column the generated query
			// names.
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_bloqueadoCompra", EntitySpaces.Interfaces.esSystemType.Boolean); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProductoBloqueadoVenta
		{
			// Same pattern as the previous property; only the suffix after producto_bloqueado
			// differs.
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_bloqueadoVenta", EntitySpaces.Interfaces.esSystemType.Boolean); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem ProductoEnLiquidacion
		{
			// Unlike the two bloqueado columns, this name is all lowercase with underscores.
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_en_liquidacion", EntitySpaces.Interfaces.esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// ProveedorNombre and ProductoRefproveedor go back to the String type.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem ProveedorNombre
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "proveedor_nombre", EntitySpaces.Interfaces.esSystemType.String); }
		} 
		
		/// <summary>
		/// The property capitalises only its first letters, while the column string
		/// producto_refproveedor is all lowercase.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem ProductoRefproveedor
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "producto_refproveedor", EntitySpaces.Interfaces.esSystemType.String); }
		} 
		
		/// <summary>
		/// The property name and the column string are both Almacen, capitalised, unlike the
		/// lowercase producto_ and proveedor_ columns above.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem Almacen
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Almacen", EntitySpaces.Interfaces.esSystemType.String); }
		} 
		
		/// <summary>
		/// acumulado_stockReal is the only Double column outside the four monthly groups that
		/// follow.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem AcumuladoStockReal
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "acumulado_stockReal", EntitySpaces.Interfaces.esSystemType.Double); }
		} 
		
		/// <summary>
		/// First of four groups of twelve Double columns. Each group runs Ene through Dic with a
		/// fixed suffix: _un here, then _un_Aa, _eur and _eur_Aa, for 48 monthly columns in total.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem EneUn
		{
			// Property names drop the underscores from the column strings, so Ene_un becomes
			// EneUn. Adding a column to a group means writing both the property name and the
			// string by hand, because nothing derives one from the other.
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Ene_un", EntitySpaces.Interfaces.esSystemType.Double); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem FebUn
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Feb_un", EntitySpaces.Interfaces.esSystemType.Double); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem MarUn
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Mar_un", EntitySpaces.Interfaces.esSystemType.Double); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem AbrUn
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Abr_un", EntitySpaces.Interfaces.esSystemType.Double); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem MayUn
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "May_un", EntitySpaces.Interfaces.esSystemType.Double); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem JunUn
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Jun_un", EntitySpaces.Interfaces.esSystemType.Double); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem JulUn
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Jul_un", EntitySpaces.Interfaces.esSystemType.Double); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem AgoUn
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Ago_un", EntitySpaces.Interfaces.esSystemType.Double); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem SepUn
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Sep_un", EntitySpaces.Interfaces.esSystemType.Double); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem OctUn
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Oct_un", EntitySpaces.Interfaces.esSystemType.Double); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem NovUn
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Nov_un", EntitySpaces.Interfaces.esSystemType.Double); }
		} 
		
		/// <summary>
		/// Closes the _un group; together with the eleven properties above it, this covers the
		/// twelve prefixes from Ene to Dic.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem DicUn
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Dic_un", EntitySpaces.Interfaces.esSystemType.Double); }
		} 
		
		/// <summary>
		/// Second group: the same twelve month prefixes with the suffix _un_Aa. Properties append
		/// Aa, so Ene_un_Aa becomes EneUnAa.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem EneUnAa
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Ene_un_Aa", EntitySpaces.Interfaces.esSystemType.Double); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem FebUnAa
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Feb_un_Aa", EntitySpaces.Interfaces.esSystemType.Double); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem MarUnAa
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Mar_un_Aa", EntitySpaces.Interfaces.esSystemType.Double); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem AbrUnAa
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Abr_un_Aa", EntitySpaces.Interfaces.esSystemType.Double); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem MayUnAa
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "May_un_Aa", EntitySpaces.Interfaces.esSystemType.Double); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem JunUnAa
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Jun_un_Aa", EntitySpaces.Interfaces.esSystemType.Double); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem JulUnAa
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Jul_un_Aa", EntitySpaces.Interfaces.esSystemType.Double); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem AgoUnAa
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Ago_un_Aa", EntitySpaces.Interfaces.esSystemType.Double); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem SepUnAa
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Sep_un_Aa", EntitySpaces.Interfaces.esSystemType.Double); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem OctUnAa
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Oct_un_Aa", EntitySpaces.Interfaces.esSystemType.Double); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem NovUnAa
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Nov_un_Aa", EntitySpaces.Interfaces.esSystemType.Double); }
		} 
		
		/// <summary>
		/// Closes the _un_Aa group, which keeps the same order as the _un group so the two line up
		/// month for month.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem DicUnAa
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Dic_un_Aa", EntitySpaces.Interfaces.esSystemType.Double); }
		} 
		
		/// <summary>
		/// Third group, suffix _eur, declared esSystemType.Double like the _un groups.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem EneEur
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Ene_eur", EntitySpaces.Interfaces.esSystemType.Double); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem FebEur
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Feb_eur", EntitySpaces.Interfaces.esSystemType.Double); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem MarEur
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Mar_eur", EntitySpaces.Interfaces.esSystemType.Double); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem AbrEur
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Abr_eur", EntitySpaces.Interfaces.esSystemType.Double); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem MayEur
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "May_eur", EntitySpaces.Interfaces.esSystemType.Double); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem JunEur
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Jun_eur", EntitySpaces.Interfaces.esSystemType.Double); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem JulEur
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Jul_eur", EntitySpaces.Interfaces.esSystemType.Double); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem AgoEur
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Ago_eur", EntitySpaces.Interfaces.esSystemType.Double); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem SepEur
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Sep_eur", EntitySpaces.Interfaces.esSystemType.Double); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem OctEur
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Oct_eur", EntitySpaces.Interfaces.esSystemType.Double); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem NovEur
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Nov_eur", EntitySpaces.Interfaces.esSystemType.Double); }
		} 
		
		/// <summary>
		/// Closes the _eur group at Dic_eur.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem DicEur
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Dic_eur", EntitySpaces.Interfaces.esSystemType.Double); }
		} 
		
		/// <summary>
		/// Fourth group, suffix _eur_Aa. It follows the naming of the _eur group with _Aa appended,
		/// just as _un_Aa follows _un.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem EneEurAa
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Ene_eur_Aa", EntitySpaces.Interfaces.esSystemType.Double); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem FebEurAa
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Feb_eur_Aa", EntitySpaces.Interfaces.esSystemType.Double); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem MarEurAa
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Mar_eur_Aa", EntitySpaces.Interfaces.esSystemType.Double); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem AbrEurAa
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Abr_eur_Aa", EntitySpaces.Interfaces.esSystemType.Double); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem MayEurAa
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "May_eur_Aa", EntitySpaces.Interfaces.esSystemType.Double); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem JunEurAa
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Jun_eur_Aa", EntitySpaces.Interfaces.esSystemType.Double); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem JulEurAa
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Jul_eur_Aa", EntitySpaces.Interfaces.esSystemType.Double); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem AgoEurAa
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Ago_eur_Aa", EntitySpaces.Interfaces.esSystemType.Double); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem SepEurAa
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Sep_eur_Aa", EntitySpaces.Interfaces.esSystemType.Double); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem OctEurAa
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Oct_eur_Aa", EntitySpaces.Interfaces.esSystemType.Double); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem NovEurAa
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Nov_eur_Aa", EntitySpaces.Interfaces.esSystemType.Double); }
		} 
		
		/// <summary>
		/// Last of the 57 column properties. A column added to the source gets no typed accessor
		/// here unless a property like this one is written for it, with the column string and
		/// esSystemType to match.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem DicEurAa
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Dic_eur_Aa", EntitySpaces.Interfaces.esSystemType.Double); }
		} 
		
	}
}
