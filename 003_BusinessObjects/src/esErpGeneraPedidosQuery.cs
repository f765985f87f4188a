/*
 * Defines the columns that ErpGeneraPedidos queries can filter, sort and select on. Each property
 * getter builds a new esQueryItem tied to this query, pairing a literal column name with its
 * esSystemType, and the Meta override supplies ErpGeneraPedidosMetadata so the base esDynamicQuery
 * can map those names. Being abstract, it is used through ErpGeneraPedidosQuery.
 */
using System;
using System.Data.Common;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpGeneraPedidosQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get { return ErpGeneraPedidosMetadata.Meta(); }
		}
		
		/// <summary>
		/// A new item is built on every access, so no state is kept between reads; the string is
		/// the column name handed to the base query and must match the column exactly.
		/// </summary>
		public esQueryItem Id
		{
		    get { return new esQueryItem(this, "id", esSystemType.Int32); }
		} 

		public esQueryItem Codigo
		{
		    get { return new esQueryItem(this, "codigo", esSystemType.String); }
		} 

		public esQueryItem ProductoDescripcion
		{
		    get { return new esQueryItem(this, "producto_descripcion", esSystemType.String); }
		} 

		/// <summary>
		/// Numeric columns such as this one are declared Double here, so values compared against
		/// them are typed as floating point, not integers.
		/// </summary>
		public esQueryItem StockMinimo
		{
		    get { return new esQueryItem(this, "stock_minimo", esSystemType.Double); }
		} 

		public esQueryItem StockMaximo
		{
		    get { return new esQueryItem(this, "stock_maximo", esSystemType.Double); }
		} 

		public esQueryItem V15
		{
		    get { return new esQueryItem(this, "v15", esSystemType.Double); }
		} 

		public esQueryItem V30
		{
		    get { return new esQueryItem(this, "v30", esSystemType.Double); }
		} 

		public esQueryItem V60
		{
		    get { return new esQueryItem(this, "v60", esSystemType.Double); }
		} 

		public esQueryItem V180
		{
		    get { return new esQueryItem(this, "v180", esSystemType.Double); }
		} 

		public esQueryItem Vfiltro
		{
		    get { return new esQueryItem(this, "vfiltro", esSystemType.Double); }
		} 

		public esQueryItem Familia
		{
		    get { return new esQueryItem(this, "familia", esSystemType.String); }
		} 

		public esQueryItem Almacen
		{
		    get { return new esQueryItem(this, "almacen", esSystemType.String); }
		} 

		public esQueryItem ReferenciaProveedor
		{
		    get { return new esQueryItem(this, "referencia_proveedor", esSystemType.String); }
		} 

		public esQueryItem StockR
		{
		    get { return new esQueryItem(this, "stock_r", esSystemType.Double); }
		} 

		public esQueryItem StockV
		{
		    get { return new esQueryItem(this, "stock_v", esSystemType.Double); }
		} 

		public esQueryItem Pedir
		{
		    get { return new esQueryItem(this, "pedir", esSystemType.Double); }
		} 

		public esQueryItem UnidadesCaja
		{
		    get { return new esQueryItem(this, "unidades_caja", esSystemType.Double); }
		} 

		public esQueryItem PrecioPacto
		{
		    get { return new esQueryItem(this, "precio_pacto", esSystemType.Double); }
		} 

		/// <summary>
		/// This column name keeps the mixed case precio_UC rather than the lower snake case used by
		/// most columns.
		/// </summary>
		public esQueryItem PrecioUC
		{
		    get { return new esQueryItem(this, "precio_UC", esSystemType.Double); }
		} 

		public esQueryItem ProveedorCodigo
		{
		    get { return new esQueryItem(this, "proveedor_codigo", esSystemType.String); }
		} 

		public esQueryItem RazonSocial
		{
		    get { return new esQueryItem(this, "razon_social", esSystemType.String); }
		} 

		/// <summary>
		/// Declared Int32, not Boolean, unlike Generada and Procesando further down.
		/// </summary>
		public esQueryItem NoDuplicar
		{
		    get { return new esQueryItem(this, "no_duplicar", esSystemType.Int32); }
		} 

		public esQueryItem Seccion
		{
		    get { return new esQueryItem(this, "seccion", esSystemType.String); }
		} 

		public esQueryItem Observaciones
		{
		    get { return new esQueryItem(this, "observaciones", esSystemType.String); }
		} 

		/// <summary>
		/// Existemasbarato and Web are passed with a leading capital, unlike the other column
		/// names.
		/// </summary>
		public esQueryItem Existemasbarato
		{
		    get { return new esQueryItem(this, "Existemasbarato", esSystemType.Int32); }
		} 

		public esQueryItem Web
		{
		    get { return new esQueryItem(this, "Web", esSystemType.String); }
		} 

		public esQueryItem DtoGlobal
		{
		    get { return new esQueryItem(this, "dto_global", esSystemType.Double); }
		} 

		public esQueryItem Dto1
		{
		    get { return new esQueryItem(this, "dto_1", esSystemType.Double); }
		} 

		public esQueryItem Dto2
		{
		    get { return new esQueryItem(this, "dto_2", esSystemType.Double); }
		} 

		public esQueryItem Dto3
		{
		    get { return new esQueryItem(this, "dto_3", esSystemType.Double); }
		} 

		public esQueryItem DtoTotal
		{
		    get { return new esQueryItem(this, "dto_total", esSystemType.Double); }
		} 

		/// <summary>
		/// Generada and Procesando are the only Boolean columns in this list.
		/// </summary>
		public esQueryItem Generada
		{
		    get { return new esQueryItem(this, "generada", esSystemType.Boolean); }
		} 

		public esQueryItem Procesando
		{
		    get { return new esQueryItem(this, "procesando", esSystemType.Boolean); }
		} 

		public esQueryItem ClasificaCod
		{
		    get { return new esQueryItem(this, "clasifica_cod", esSystemType.String); }
		} 

		public esQueryItem ClasificaNombre
		{
		    get { return new esQueryItem(this, "clasifica_nombre", esSystemType.String); }
		} 

		/// <summary>
		/// IdCesta is a String column even though Id is Int32.
		/// </summary>
		public esQueryItem IdCesta
		{
		    get { return new esQueryItem(this, "id_cesta", esSystemType.String); }
		} 

		public esQueryItem V365
		{
		    get { return new esQueryItem(this, "v365", esSystemType.Double); }
		} 

		/// <summary>
		/// Sobrestock is Int32, like NoDuplicar and Existemasbarato.
		/// </summary>
		public esQueryItem Sobrestock
		{
		    get { return new esQueryItem(this, "sobrestock", esSystemType.Int32); }
		} 

		/// <summary>
		/// Fecha is the only DateTime column, so date comparisons go through this item.
		/// </summary>
		public esQueryItem Fecha
		{
		    get { return new esQueryItem(this, "fecha", esSystemType.DateTime); }
		} 

	}
}
