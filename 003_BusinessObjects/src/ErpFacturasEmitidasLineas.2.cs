/*
 * Defines the typed query for invoice line rows, where each property names one column and its
 * value type so callers can build filters, selects and sorts without writing column strings. Both
 * classes get their column metadata from ErpFacturasEmitidasLineasMetadata through Meta. The
 * abstract class cannot be created directly because its constructor is protected. The concrete
 * subclass adds a constructor that takes a join alias, so the same columns can be addressed under
 * that alias when the query takes part in a join.
 */
#region Using directives
using System;
using System.Data.SqlClient;
using System.Data.Common;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
#endregion

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpFacturasEmitidasLineasQuery : esDynamicQuery
	{
		/// <summary>
		/// Supplies the column and table metadata the base dynamic query uses to resolve the column
		/// names given by the properties below.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return ErpFacturasEmitidasLineasMetadata.Meta(); }
		}
		
		/// <summary>
		/// Every getter builds a new esQueryItem bound to this query on each call, so reading a
		/// property twice gives two separate items that refer to the same column.
		/// </summary>
		public esQueryItem IdLinea
		{
			get { return new esQueryItem(this, "Id_Linea", esSystemType.Int32); }
		} 
		
		public esQueryItem IdCabeceraFk
		{
			get { return new esQueryItem(this, "Id_Cabecera_fk", esSystemType.Int32); }
		} 
		
		public esQueryItem CodArticulo
		{
			get { return new esQueryItem(this, "Cod_Articulo", esSystemType.String); }
		} 
		
		public esQueryItem Descripcion
		{
			get { return new esQueryItem(this, "Descripcion", esSystemType.String); }
		} 
		
		public esQueryItem LoteProducto
		{
			get { return new esQueryItem(this, "LoteProducto", esSystemType.String); }
		} 
		
		public esQueryItem NumSeria
		{
			get { return new esQueryItem(this, "NumSeria", esSystemType.String); }
		} 
		
		public esQueryItem Precio
		{
			// Monetary and quantity columns in this class are declared as Double, so comparisons
			// against them are made as floating-point values.
			get { return new esQueryItem(this, "Precio", esSystemType.Double); }
		} 
		
		public esQueryItem PrecioCosto
		{
			get { return new esQueryItem(this, "Precio_Costo", esSystemType.Double); }
		} 
		
		public esQueryItem Cantidad
		{
			get { return new esQueryItem(this, "Cantidad", esSystemType.Double); }
		} 
		
		public esQueryItem PorcDto
		{
			get { return new esQueryItem(this, "Porc_Dto", esSystemType.Double); }
		} 
		
		public esQueryItem PorcIva
		{
			get { return new esQueryItem(this, "Porc_Iva", esSystemType.Double); }
		} 
		
		public esQueryItem DtoCantidad
		{
			get { return new esQueryItem(this, "Dto_Cantidad", esSystemType.Double); }
		} 
		
		public esQueryItem CodFamilia
		{
			get { return new esQueryItem(this, "Cod_Familia", esSystemType.String); }
		} 
		
		public esQueryItem DescFamilia
		{
			get { return new esQueryItem(this, "Desc_Familia", esSystemType.String); }
		} 
		
		public esQueryItem Almacen
		{
			get { return new esQueryItem(this, "Almacen", esSystemType.String); }
		} 
		
		public esQueryItem AlmacenNombre
		{
			get { return new esQueryItem(this, "Almacen_Nombre", esSystemType.String); }
		} 
		
		/// <summary>
		/// The column string is the lowercase "orden", which differs in case from the property
		/// name, so the string here is the one sent as the column name.
		/// </summary>
		public esQueryItem Orden
		{
			get { return new esQueryItem(this, "orden", esSystemType.Int32); }
		} 
		
		public esQueryItem CodBarras
		{
			get { return new esQueryItem(this, "Cod_Barras", esSystemType.String); }
		} 
		
		public esQueryItem PrecioIva
		{
			get { return new esQueryItem(this, "Precio_Iva", esSystemType.Double); }
		} 
		
		public esQueryItem CuotaIva
		{
			get { return new esQueryItem(this, "Cuota_Iva", esSystemType.Double); }
		} 
		
		public esQueryItem CuotaIvaTotal
		{
			get { return new esQueryItem(this, "Cuota_Iva_Total", esSystemType.Double); }
		} 
		
		public esQueryItem Total
		{
			get { return new esQueryItem(this, "Total", esSystemType.Double); }
		} 
		
		public esQueryItem TotalLinea
		{
			get { return new esQueryItem(this, "Total_Linea", esSystemType.Double); }
		} 
		
		public esQueryItem DescripcionLarga
		{
			get { return new esQueryItem(this, "Descripcion_Larga", esSystemType.String); }
		} 
		
		public esQueryItem PorcentRet
		{
			get { return new esQueryItem(this, "PorcentRet", esSystemType.Double); }
		} 
		
		public esQueryItem ImporteRet
		{
			get { return new esQueryItem(this, "ImporteRet", esSystemType.Double); }
		} 
		
		public esQueryItem CantAlquiler
		{
			get { return new esQueryItem(this, "cant_alquiler", esSystemType.Double); }
		} 
		
		public esQueryItem RiosFechaDesde
		{
			// These two columns are declared with esSystemType.String, so filters on them compare
			// text rather than date values.
			get { return new esQueryItem(this, "rios_fecha_desde", esSystemType.String); }
		} 
		
		public esQueryItem RiosFechaHasta
		{
			get { return new esQueryItem(this, "rios_fecha_hasta", esSystemType.String); }
		} 
		
		/// <summary>
		/// Protected so that only a subclass such as ErpFacturasEmitidasLineasQuery can be
		/// instantiated.
		/// </summary>
		protected esErpFacturasEmitidasLineasQuery() {}
	}
	
	
	[Serializable]
	public class ErpFacturasEmitidasLineasQuery : esErpFacturasEmitidasLineasQuery
	{
		public ErpFacturasEmitidasLineasQuery() : base() {}	
		/// <summary>
		/// Stores the alias in es.JoinAlias so the columns of this query can be referred to under
		/// that alias when it is joined with another query.
		/// </summary>
		public ErpFacturasEmitidasLineasQuery(string joinAlias) : base() { this.es.JoinAlias = joinAlias; }
	}
	

}
